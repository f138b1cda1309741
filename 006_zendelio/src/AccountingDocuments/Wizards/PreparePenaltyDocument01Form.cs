/*
 * Lists the supplier's obligation groups that need a penalty document and creates that document on
 * OK. On Load, Rfl fetches the groups from PenaltyDocumentObligationsSelect unless data was passed
 * in, and binds them to a read-only grid. Create sends the whole loaded group list to
 * PenaltyDocumentCreate. The form closes only when that call returns.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using zendelio.Utils;

namespace zendelio.AccountingDocuments.Wizards
{
    /// <summary>
    /// Issues a penalty document of the supplier's obligation groups that call for one:
    /// AccountingService.PenaltyDocumentObligationsSelect lists them, OK sends them to
    /// PenaltyDocumentCreate. The claim wizard is the same form over groups its caller selected.
    /// </summary>
    public class PreparePenaltyDocument01Form : XtraForm
    {
        protected IMainForm mainForm;
        protected RoleContainer role;
        protected AccountingService service;
        protected int supplierId;
        protected string folderOu;
        /// <summary>
        /// Null means "load on first refresh". A non-null value handed in through the protected
        /// constructor is shown and sent as it is, and the select call is skipped.
        /// </summary>
        protected PenaltyDocumentObligationsSelectRes obligationsData;
        private BindingSource groupsBindingSource = new BindingSource();

        public PreparePenaltyDocument01Form(PreparePenaltyDocument01FormContext Context)
            : this(Context.MainForm, Context.Role, Context.SupplierId, Context.FolderOu, null)
        {
        }

        /// <summary>
        /// Lets a subclass supply ready obligation groups. The public constructor passes null here,
        /// so that form loads its groups itself.
        /// </summary>
        protected PreparePenaltyDocument01Form(IMainForm MainForm, RoleContainer Role, int SupplierId, string FolderOu, PenaltyDocumentObligationsSelectRes ObligationsData)
        {
            mainForm = MainForm;
            role = Role;
            supplierId = SupplierId;
            folderOu = FolderOu;
            obligationsData = ObligationsData;
            service = new AccountingService(mainForm, role, null);

            Text = "Издаване на документ за неустойка";
            Width = 800;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;

            PlainForms.AddGrid(this, groupsBindingSource, "CustomerName", "Клиент", "Description", "Основание", "Amount", "Сума", "CurrencyCode", "Валута");
            PlainForms.AddOkCancel(this, (s, e) => Create());
            // Rfl runs on Load, after the form is constructed and before it is shown.
            Load += (s, e) => Rfl();
        }

        private void Rfl()
        {
            try
            {
                // The select is called only while no data is held, so a later Rfl reuses the first
                // result.
                if (obligationsData == null)
                {
                    obligationsData = service.PenaltyDocumentObligationsSelect(new PenaltyDocumentObligationsSelectReq() { SupplierId = supplierId });
                }
                // If the response has no groups, the grid stays empty, and Create then finds
                // ObligationsGroups empty or null.
                groupsBindingSource.DataSource = obligationsData.ObligationsGroups;
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }

        private void Create()
        {
            try
            {
                // With nothing loaded or no groups, OK does nothing and the dialog stays open.
                if (obligationsData == null || obligationsData.ObligationsGroups.Count == 0) return;
                // Every group in obligationsData is sent, whichever grid row has focus.
                service.PenaltyDocumentCreate(new PenaltyDocumentCreateReq() { SupplierId = supplierId, FolderOu = folderOu, ObligationsGroups = obligationsData.ObligationsGroups });
                // DialogResult is set only after PenaltyDocumentCreate returns. A ServiceException
                // skips this and leaves the form open without a message here; other exceptions are
                // logged.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }
    }
}
