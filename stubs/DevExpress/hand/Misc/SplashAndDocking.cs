// Stand-in for the DevExpress WinForms suite (commercial, not served): plain WinForms-based replacement.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Start-up form; commands sent by SplashScreenManager arrive in ProcessCommand.</summary>
    public partial class SplashScreen : XtraForm
    {
        public SplashScreen()
        {
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
        }

        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>Shows a splash form modeless on the calling thread and closes it.</summary>
    public partial class SplashScreenManager : Component
    {
        static Form form;

        public static SplashScreenManager Default { get; } = new SplashScreenManager();

        public static bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;

        public static void ShowForm(Type type) => ShowForm(null, type, false, false);
        public static void ShowForm(Form parentForm, Type type) => ShowForm(parentForm, type, false, false);
        /// <summary>
        /// The fade flags are ignored, and the form runs on the calling thread and is painted once
        /// through DoEvents; DevExpress shows splash forms on a thread of their own.
        /// </summary>
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut)
        {
            CloseForm();
            form = (Form)Activator.CreateInstance(type);
            if (parentForm != null) form.StartPosition = FormStartPosition.CenterParent;
            form.Show();
            form.Refresh();
            Application.DoEvents();
        }

        public static void CloseForm() => CloseForm(false);
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (form == null)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form is already closed.");
                return;
            }
            var f = form;
            form = null;
            if (!f.IsDisposed)
            {
                f.Close();
                f.Dispose();
            }
        }

        /// <summary>Hands a command to the shown splash form.</summary>
        public void SendCommand(Enum cmd, object arg)
        {
            if (form is SplashScreen splash && !splash.IsDisposed)
            {
                splash.ProcessCommand(cmd, arg);
                splash.Refresh();
                Application.DoEvents();
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    /// <summary>Side panel docked to an edge of its form.</summary>
    public partial class DockPanel : Panel
    {
        DockingStyle dock = DockingStyle.Left;
        DockVisibility visibility;

        public DockPanel() { base.Dock = DockStyle.Left; }

        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                // Float gives DockStyle.None and leaves the panel in its form, whereas DevExpress
                // moves a floating panel into a window of its own.
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom : value == DockingStyle.Right ? DockStyle.Right : value == DockingStyle.Fill ? DockStyle.Fill : value == DockingStyle.Left ? DockStyle.Left : DockStyle.None;
            }
        }

        public DockVisibility Visibility
        {
            get => visibility;
            // AutoHide leaves the panel fully shown here; DevExpress collapses an auto-hidden
            // panel to a tab on its edge.
            set { visibility = value; Visible = value != DockVisibility.Hidden; }
        }

        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public DockManager DockManager { get; internal set; }
    }

    public partial class ControlContainer : Panel
    {
        public ControlContainer() { base.Dock = DockStyle.Fill; }
    }

    public partial class DockPanelCollection : CollectionBase
    {
        readonly DockManager manager;
        internal DockPanelCollection(DockManager manager) { this.manager = manager; }
        public DockPanel this[int index] => (DockPanel)List[index];
        public int Add(DockPanel panel) => List.Add(panel);
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) List.Add(p); }
        protected override void OnInsertComplete(int index, object value) { ((DockPanel)value).DockManager = manager; manager.Place((DockPanel)value); }
    }

    /// <summary>Holds the dock panels of a form.</summary>
    public partial class DockManager : Component, ISupportInitialize
    {
        ContainerControl form;

        public DockManager() { RootPanels = new DockPanelCollection(this); }
        public DockManager(IContainer container) : this() { container?.Add(this); }

        public DockPanelCollection RootPanels { get; }

        public ContainerControl Form
        {
            get => form;
            set { form = value; foreach (DockPanel p in RootPanels) Place(p); }
        }

        int initCount;

        /// <summary>Docks a panel to the form; while the form is laid out (between BeginInit and EndInit) the designer adds it itself, in its order.</summary>
        internal void Place(DockPanel panel)
        {
            if (form != null && panel.Parent == null && initCount == 0) form.Controls.Add(panel);
        }

        public void BeginInit() => initCount++;
        public void EndInit()
        {
            if (initCount > 0) initCount--;
            foreach (DockPanel p in RootPanels) Place(p);
        }
    }
}
