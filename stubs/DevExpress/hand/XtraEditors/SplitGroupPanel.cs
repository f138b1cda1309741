// Stand-in for the DevExpress WinForms suite (commercial, not served): plain WinForms-based replacement.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>One side of a SplitContainerControl as the designers use it: the WinForms panel beneath, initialisable.</summary>
    public class SplitGroupPanel : ISupportInitialize
    {
        readonly SplitterPanel panel;

        public SplitGroupPanel(SplitterPanel panel)
        {
            this.panel = panel;
        }

        public Control.ControlCollection Controls => panel.Controls;

        public string Text { get => panel.Text; set => panel.Text = value; }

        public BorderStyles BorderStyle { get; set; }

        public void SuspendLayout() => panel.SuspendLayout();

        public void ResumeLayout(bool performLayout) => panel.ResumeLayout(performLayout);

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }

        public static implicit operator SplitterPanel(SplitGroupPanel p) => p.panel;
    }

    public partial class SplitContainerControl
    {
        SplitGroupPanel panel1, panel2;

        public new SplitGroupPanel Panel1 => panel1 ?? (panel1 = new SplitGroupPanel(base.Panel1));

        public new SplitGroupPanel Panel2 => panel2 ?? (panel2 = new SplitGroupPanel(base.Panel2));
    }
}
