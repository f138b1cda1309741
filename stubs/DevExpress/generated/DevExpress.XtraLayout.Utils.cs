// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraLayout.Utils
{
    public partial class Padding
    {
        public Padding() { }
        public Padding(int p0, int p1, int p2, int p3) { }
    }
}
