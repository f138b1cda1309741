// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        Ascending,
        None,
    }
    public partial class RowDeletedEventArgs : global::System.EventArgs
    {
    }
    public delegate void RowDeletedEventHandler(object sender, global::DevExpress.Data.RowDeletedEventArgs e);
    public partial class SelectionChangedEventArgs
    {
    }
    public enum SummaryItemType
    {
        Sum,
        Count,
    }
    public enum UnboundColumnType
    {
        Bound,
        Integer,
        String,
        Decimal,
        Boolean,
        Object,
    }
}
