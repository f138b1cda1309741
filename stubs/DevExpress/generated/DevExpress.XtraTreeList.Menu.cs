// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraTreeList.Menu
{
    public enum TreeListMenuType
    {
        Node,
        User,
        Column,
    }
}
