// Stand-in for the DevExpress WinForms suite (commercial, not served): a middle click on a tab header stands for
// the header's close button and raises CloseButtonClick for that page.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl
    {
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Middle) return;
            for (int i = 0; i < base.TabPages.Count; i++)
                if (GetTabRect(i).Contains(e.Location) && base.TabPages[i] is XtraTabPage page)
                    CloseButtonClick?.Invoke(this, new ViewInfo.ClosePageButtonEventArgs(page));
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public partial class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }
}
