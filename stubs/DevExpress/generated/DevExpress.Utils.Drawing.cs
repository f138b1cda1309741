// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.Utils.Drawing
{
    public partial class GraphicsCache
    {
    }
}
