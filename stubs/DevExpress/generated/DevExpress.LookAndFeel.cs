// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        UltraFlat,
        Flat,
    }
    public partial class UserLookAndFeel
    {
    }
}
