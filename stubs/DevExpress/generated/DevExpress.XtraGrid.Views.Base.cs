// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraGrid.Views.Base
{
    public partial class BaseView
    {
        public virtual void RestoreLayoutFromXml(string p0) {  }
        public virtual void SaveLayoutToXml(string p0) {  }
    }
    public partial class CellValueChangedEventArgs
    {
        public CellValueChangedEventArgs(int p0, global::DevExpress.XtraGrid.Columns.GridColumn p1, int p2) { }
    }
    public partial class ColumnView
    {
    }
    public partial class ColumnViewOptionsBehavior
    {
        public virtual bool Editable { get; set; } = true;
    }
    public partial class CustomColumnDataEventArgs : global::System.EventArgs
    {
        public virtual bool IsGetData { get; set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, global::System.EventArgs e);
    public partial class RowObjectEventArgs
    {
    }
    public enum ShowButtonModeEnum
    {
        ShowAlways,
    }
    public enum ShowFilterPanelMode
    {
        Never,
    }
}
