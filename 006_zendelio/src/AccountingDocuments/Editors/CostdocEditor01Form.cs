/*
 * Shows one cost document loaded by id from an accounting service and saves edits back to it. The
 * constructor stores the context and the id. Loading waits until the form has loaded: Load starts
 * a timer, and its tick loads the document into the binding source that feeds every bound editor.
 */
using System;
using System.Windows.Forms;
using renvomex;
using welnerio.AppTools;
using welnerio;
using welnerio.Services;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraEditors.Mask;
using welnerio.Reporting;

namespace zendelio.AccountingDocuments.Editors
{
    public partial class CostdocEditor01Form : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        // Context and Services
        IMainForm mainForm;
        RoleContainer role;
        AccountingService service;

        int costdocId;

        // Object
        CostdocContainer costdoc;

        /// <summary>
        /// Dezignerski konstruktor. Не го използвай.
        /// </summary>
        public CostdocEditor01Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Конструктор за редактиране на Насрещен документ.
        /// </summary>
        public CostdocEditor01Form(IMainForm MainForm, RoleContainer Role, int CostdocId)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            costdocId = CostdocId;

            // Create services
            service = new AccountingService(mainForm, role, null);
        }

        private void LoadCostdoc()
        {
            costdoc = service.LoadCostdoc(costdocId);

            // Binfings
            costdocBindingSource.DataSource = costdoc;
        }

        private void InvoiceEditor01Form_Load(object sender, EventArgs e)
        {
            init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // Turning the timer off first makes each Load trigger exactly one load.
            init.Enabled = false;

            try
            {
                LoadCostdoc();
            }
            catch
            {
                // If loading throws, the form closes and never shows without a document.
                this.Close();
            }
        }

        private void btnSaveDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Pushes the value still pending in the focused editor into costdoc, so the save
                // includes it.
                costdocBindingSource.EndEdit();

                // A ServiceException is caught silently, and any other exception goes to the main
                // form's logger.
                service.SaveCostdoc(costdoc);
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
