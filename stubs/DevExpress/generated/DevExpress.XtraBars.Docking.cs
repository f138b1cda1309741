// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraBars.Docking
{
    public partial class ControlContainer
    {
    }
    public partial class ControlsCollection
    {
        /// <summary>
        /// Each Add overload does nothing in this stub, whereas DevExpress parents the control
        /// inside the container.
        /// </summary>
        public virtual void Add(global::DevExpress.XtraTreeList.TreeList p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.LabelControl p0) {  }
        public virtual void Add(global::DevExpress.XtraVerticalGrid.VGridControl p0) {  }
        public virtual void Add(global::DevExpress.XtraGrid.GridControl p0) {  }
        public virtual void Add(global::DevExpress.XtraTab.XtraTabControl p0) {  }
        public virtual void Add(global::DevExpress.XtraLayout.LayoutControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.PanelControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.XtraScrollableControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.SplitContainerControl p0) {  }
        public virtual void Add(global::DevExpress.XtraEditors.GroupControl p0) {  }
    }
    public partial class DockManager : global::System.ComponentModel.ISupportInitialize
    {
        private global::DevExpress.XtraBars.Docking.HiddenPanels _hiddenPanels;
        public virtual global::DevExpress.XtraBars.Docking.HiddenPanels HiddenPanels { get => _hiddenPanels ??= new global::DevExpress.XtraBars.Docking.HiddenPanels(); set => _hiddenPanels = value; }
        private global::DevExpress.XtraBars.BarManager _menuManager;
        public virtual global::DevExpress.XtraBars.BarManager MenuManager { get => _menuManager ??= new global::DevExpress.XtraBars.BarManager(); set => _menuManager = value; }
        /// <summary>
        /// Restoring reads nothing and saving writes nothing to the stream here, unlike DevExpress,
        /// which saves and reloads the dock layout.
        /// </summary>
        public virtual void RestoreLayoutFromStream(global::System.IO.MemoryStream p0) {  }
        public virtual void SaveLayoutToStream(global::System.IO.MemoryStream p0) {  }
        private global::DevExpress.XtraBars.Docking.TopZIndexControls _topZIndexControls;
        public virtual global::DevExpress.XtraBars.Docking.TopZIndexControls TopZIndexControls { get => _topZIndexControls ??= new global::DevExpress.XtraBars.Docking.TopZIndexControls(); set => _topZIndexControls = value; }
    }
    public partial class DockPanel
    {
        public virtual global::DevExpress.XtraBars.Docking.DockPanel ActiveChild { get; set; }
        /// <summary>
        /// Never raised in this stub, so closing a panel can't be cancelled through it.
        /// </summary>
        public event global::DevExpress.XtraBars.Docking.DockPanelCancelEventHandler ClosingPanel;
        public virtual bool FloatVertical { get; set; }
        private global::DevExpress.XtraBars.Docking.Options _options;
        public virtual global::DevExpress.XtraBars.Docking.Options Options { get => _options ??= new global::DevExpress.XtraBars.Docking.Options(); set => _options = value; }
        public virtual global::DevExpress.XtraBars.Docking.DockingStyle SavedDock { get; set; }
        public virtual int SavedIndex { get; set; }
        public virtual bool Tabbed { get; set; }
    }
    public partial class DockPanelCancelEventArgs : global::System.EventArgs
    {
        public virtual bool Cancel { get; set; }
    }
    public delegate void DockPanelCancelEventHandler(object sender, global::DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e);
    public partial class HiddenPanels
    {
        public virtual void AddRange(global::DevExpress.XtraBars.Docking.DockPanel[] p0) {  }
    }
    public partial class Options
    {
        public virtual bool ShowCloseButton { get; set; }
    }
    public partial class TopZIndexControls
    {
        public virtual void AddRange(string[] p0) {  }
    }
}
