using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Shipments.ShipmentDocumentEditors
{
    /// <summary>
    /// Common part of the shipment document editors (CMR, way bills, air, sea and internal bills,
    /// loading orders): LoadDocument reads the document from the server and shows its printable
    /// copy; the document data are edited on the server side, where the document is generated.
    /// </summary>
    public class NDocEditorForm : XtraForm
    {
        protected IMainForm mainForm;
        protected RoleContainer role;
        protected int nDocId;
        private TextBox browser;

        public NDocEditorForm(IMainForm MainForm, RoleContainer Role, string Title)
        {
            mainForm = MainForm;
            role = Role;
            browser = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };
            Controls.Add(browser);
            ClientSize = new Size(900, 700);
            StartPosition = FormStartPosition.CenterParent;
            Text = Title;
        }

        public void LoadDocument(int NDocId)
        {
            nDocId = NDocId;
            try
            {
                GetNdocContentRes res = new CommonService(mainForm, role).GetNdocContent(new GetNdocContentReq { NDocId = NDocId, GetHardCopy = true });
                if (res.NDocHardCopy == null)
                    return;
                if (!string.IsNullOrEmpty(res.NDocHardCopy.HardCopyText))
                    browser.Text = res.NDocHardCopy.HardCopyText;
                else if (res.NDocHardCopy.HardCopyBytes != null)
                    browser.Text = Encoding.UTF8.GetString(res.NDocHardCopy.HardCopyBytes);
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }

    public class CMREditor : NDocEditorForm
    {
        public CMREditor(IMainForm MainForm, RoleContainer Role) : base(MainForm, Role, "ЧМР") { }
    }

    public class WayBillEditor : NDocEditorForm
    {
        public WayBillEditor(IMainForm MainForm, RoleContainer Role) : base(MainForm, Role, "Товарителница") { }
    }

    public class InternalBillEditor : NDocEditorForm
    {
        public InternalBillEditor(IMainForm MainForm, RoleContainer Role) : base(MainForm, Role, "Вътрешна товарителница") { }
    }

    public class CesiaEditor : NDocEditorForm
    {
        public CesiaEditor(IMainForm MainForm, RoleContainer Role) : base(MainForm, Role, "Товарителница въздух") { }
    }

    public class BolEditor : NDocEditorForm
    {
        public BolEditor(IMainForm MainForm, RoleContainer Role) : base(MainForm, Role, "Товарителница море") { }
    }

    public class FblEditor : NDocEditorForm
    {
        public FblEditor(IMainForm MainForm, RoleContainer Role) : base(MainForm, Role, "Товарителница експорт за консолидация") { }
    }

    public class LoadingOrderEditor : NDocEditorForm
    {
        private object options;

        public LoadingOrderEditor(IMainForm MainForm, RoleContainer Role) : base(MainForm, Role, "Нареждане за товарене") { }

        /// <summary>Keeps the options the document was created with.</summary>
        public void SetNDocOprions(object Options)
        {
            options = Options;
        }
    }
}
