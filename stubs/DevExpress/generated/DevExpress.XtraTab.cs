// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode
    {
        InAllTabPageHeaders,
    }
    public partial class ControlsCollection
    {
        /// <summary>
        /// Every Add overload drops its control in this stub, whereas the DevExpress collection
        /// adds it as a child.
        /// </summary>
        public virtual void Add(global::DevExpress.XtraGrid.GridControl p0) {  }
        public virtual void Add(global::DevExpress.XtraDataLayout.DataLayoutControl p0) {  }
        public virtual void Add(global::System.Windows.Forms.TableLayoutPanel p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.SplitContainerControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.PanelControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.LabelControl p0) {  }
        public virtual void Add(global::DevExpress.XtraPivotGrid.PivotGridControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.GroupControl p0) {  }
        public virtual void Add(global::DevExpress.XtraLayout.LayoutControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.MemoEdit p0) {  }
        public virtual void Add(global::System.Windows.Forms.ListBox p0) {  }
        public virtual void Add(global::DevExpress.XtraRichEdit.RichEditControl p0) {  }
        public virtual void Add(global::DevExpress.XtraWaitForm.ProgressPanel p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.XtraScrollableControl p0) {  }
        public virtual void Add(global::DevExpress.XtraTab.XtraTabControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.TextEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.DateEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.SearchLookUpEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.SpinEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.CheckEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.LookUpEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.PictureEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.SimpleButton p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.ButtonEdit p0) {  }
        public virtual void Add(global::DevExpress.XtraVerticalGrid.VGridControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.SearchControl p0) {  }
        public virtual void Add(global::System.Windows.Forms.FlowLayoutPanel p0) {  }
    }
    public enum TabButtons
    {
        Close,
        Default,
    }
    public enum TabHeaderLocation
    {
        Left,
        Right,
        Bottom,
        Top,
    }
    public enum TabOrientation
    {
        Horizontal,
    }
    public partial class TabPageChangedEventArgs
    {
    }
    public partial class TabPageChangingEventArgs
    {
    }
    public partial class XtraTabControl : global::System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Nothing here raises CloseButtonClick, while DevExpress raises it when a close button is
        /// clicked.
        /// </summary>
        public event global::System.EventHandler CloseButtonClick;
        public virtual global::DevExpress.XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public virtual global::DevExpress.Utils.DefaultBoolean HeaderAutoFill { get; set; }
        public virtual global::DevExpress.XtraTab.TabButtons HeaderButtons { get; set; }
        /// <summary>
        /// HeaderLocation starts at Left here, the first enum member, while DevExpress places
        /// headers at Top by default.
        /// </summary>
        public virtual global::DevExpress.XtraTab.TabHeaderLocation HeaderLocation { get; set; }
        public virtual global::DevExpress.XtraTab.TabOrientation HeaderOrientation { get; set; }
        public virtual string PaintStyleName { get; set; }
    }
    public partial class XtraTabPage
    {
        public virtual object Image { get; set; }
        public virtual global::DevExpress.Utils.DefaultBoolean ShowCloseButton { get; set; }
    }
}
