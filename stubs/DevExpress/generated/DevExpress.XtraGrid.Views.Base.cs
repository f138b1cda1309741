// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
    }
    public partial class ColumnViewOptionsBehavior
    {
        public virtual global::DevExpress.Utils.DefaultBoolean AllowAddRows { get; set; } = global::DevExpress.Utils.DefaultBoolean.Default;
        public virtual global::DevExpress.Utils.DefaultBoolean AllowDeleteRows { get; set; }
        public virtual bool Editable { get; set; } = true;
        /// <summary>
        /// Defaults to EditForm, the only member of this stub's enum, whereas DevExpress defaults
        /// to GridEditingMode.Default.
        /// </summary>
        public virtual global::DevExpress.XtraGrid.Views.Grid.GridEditingMode EditingMode { get; set; }
    }
    public partial class CustomColumnDataEventArgs : global::System.EventArgs
    {
        public virtual bool IsGetData { get; set; }
        public virtual object Row { get; set; }
        public virtual object Value { get; set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, global::DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e);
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
