// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.UserSkins
{
    public partial class BonusSkins
    {
        public static void Register() {  }
    }
}
