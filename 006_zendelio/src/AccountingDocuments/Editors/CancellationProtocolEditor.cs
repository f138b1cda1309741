/*
 * Edits a cancellation protocol and sends it to the accounting service. The protocol passed to the
 * constructor becomes the binding source's data, so the bound editors read and write its
 * properties directly. Save, save-and-exit and print each send the whole protocol in an update
 * request and keep the returned document in nDoc. A timer started on Load runs LoadNextDocs once,
 * after the form has loaded.
 */
using System;
using System.Windows.Forms;

using welnerio;
using welnerio.Services;

using zendelio.Globals;

using DevExpress.XtraEditors;

using enolasoapclient.AldedorSvc;

namespace zendelio.AccountingDocuments.Editors
{
    public partial class CancellationProtocolEditor : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private IMainForm mainForm;
        private RoleContainer role;

        private CancellationProtocol cancellationProtocol;
        private NDocDTO nDoc;
        private AccountingService accountingService;

        public CancellationProtocolEditor()
        {
            InitializeComponent();
        }

        public CancellationProtocolEditor(IMainForm MainForm, RoleContainer Role, CancellationProtocol CancellationProtocol, NDocDTO NDoc)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;

            cancellationProtocol = CancellationProtocol;
            nDoc = NDoc;
            // Binding to the same instance that Save sends means there is no copy step: an edit is
            // in the request once the binding has committed it.
            cpBS.DataSource = cancellationProtocol;
            accountingService = new AccountingService(mainForm, role, null);
        }

        private void LoadNextDocs()
        {
        }

        private bool ValidateData()
        {
            // Commits any pending editor value into cancellationProtocol so the request carries
            // the latest edit; with no other checks this always returns true.
            cpBS.EndEdit();

            return true;
        }

        /// <summary>
        /// Returns true only when the service call returned, after replacing nDoc with the
        /// response's document; any exception leaves nDoc unchanged and returns false.
        /// </summary>
        private bool Save()
        {
            try
            {
                if (!ValidateData()) { return false; }

                CancellationDocumentUpdateReq CancellationDocumentUpdateReq = new CancellationDocumentUpdateReq();
                CancellationDocumentUpdateReq.CancellationProtocol = cancellationProtocol;
                CancellationDocumentUpdateRes CancellationDocumentUpdateRes = accountingService.CancellationDocumentUpdate(CancellationDocumentUpdateReq);

                nDoc = CancellationDocumentUpdateRes.Doc;
                return true;
            }
            catch (ServiceException ex)
            {
            }
            catch (Exception ex)
            {
                // ServiceException is caught above without logging, as the service has already
                // shown it; only other exceptions reach the logger.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
            return false;
        }

        /// <summary>
        /// Sends the same request as Save but checks with the form's Validate. DialogResult is set
        /// to OK only on success, so a failed call leaves the form open.
        /// </summary>
        private void SaveAndExit()
        {
            try
            {
                if (!base.Validate()) { return; }

                CancellationDocumentUpdateReq CancellationDocumentUpdateReq = new CancellationDocumentUpdateReq();
                CancellationDocumentUpdateReq.CancellationProtocol = cancellationProtocol;
                CancellationDocumentUpdateRes CancellationDocumentUpdateRes = accountingService.CancellationDocumentUpdate(CancellationDocumentUpdateReq);

                nDoc = CancellationDocumentUpdateRes.Doc;
                this.DialogResult = DialogResult.OK;
            }
            catch (ServiceException ex)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }

        }

        private void CancellationProtocolEditor_Load(object sender, EventArgs e)
        {
            init.Enabled = true;
        }

        /// <summary>
        /// Disabling the timer first makes this a one-shot: LoadNextDocs runs on the first tick
        /// only.
        /// </summary>
        private void init_Tick(object sender, EventArgs e)
        {
            init.Enabled = false;
            LoadNextDocs();
        }

        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closes without sending anything, so unsaved edits remain only in the bound protocol
            // object.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save();
        }

        private void btnSaveAndExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveAndExit();
        }

        private void newDocNumEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Acts only when the edit value is an InvoiceContainer; any other value, null
            // included, leaves the protocol unchanged.
            InvoiceContainer invoiceContainer = newDocNumEdit.EditValue as InvoiceContainer;

            if (invoiceContainer == null)
            {
                return;
            }

            cancellationProtocol.NewDocDate = invoiceContainer.DocDate;
            // The text form is day/month/four-digit year, with two-digit day and month.
            cancellationProtocol.NewDocDateToString = invoiceContainer.DocDate.ToString("dd/MM/yyyy");
            cancellationProtocol.NewDocNum = invoiceContainer.DocNum;
            cancellationProtocol.NewDocumentId = invoiceContainer.InvoiceId;
        }

        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Print uses nDoc as left by Save, and only when the update succeeded.
            if (Save())
            {
                mainForm.GetInterfaceFactory().GetNDocProcessor(role).Print(nDoc);
            }
        }
    }
}
