// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraEditors.CustomEditor
{
    public partial class AnyControlEditViewInfo
    {
    }
    public partial interface IAnyControlEdit
    {
    }
    public partial class RepositoryItemAnyControl : global::DevExpress.XtraEditors.Repository.RepositoryItem
    {
        public virtual object Control { get; set; }
    }
}
