// Stand-in for the DevExpress WinForms suite (commercial, not served): the program-wide look and feel.
// No skins are painted here: SkinName is kept so that it can be read back and saved.
namespace DevExpress.LookAndFeel
{
    public partial class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();

        public static UserLookAndFeel Default
        {
            get { return defaultLookAndFeel; }
        }

        public string SkinName { get; set; }
    }
}
