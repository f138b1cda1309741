/*
 * Lists the purchase proforma invoices of one accounting period and shows the lines or payments of
 * the selected one. Exec docks the control into its parent, stores the period and loads the list
 * through Rfl. The simple and banded list grids share one binding source, so switching views keeps
 * the same rows and current row. Each change of current row or detail tab restarts the
 * detailsRefil timer, and only its tick loads the detail tab that is open. Cancelling asks for
 * confirmation, calls the service, then reloads the whole list.
 */
using System;


using System.Windows.Forms;

using enolasoapclient.AldedorSvc;

using DevExpress.XtraBars;
using welnerio.Services;

namespace zendelio.OperationalFinance.Inserts
{
    public partial class OfFdCostrocProformaInsert : DevExpress.XtraEditors.XtraUserControl, IOfInsert
    {
        welnerio.IMainForm mainForm;

        RoleContainer role;
        AccountingPeriodContainer accountingPeriod;
        welnerio.Services.AccountingService service;
        CostdocProformaContainer currentCostdocProforma;

        /// <summary>
        /// Builds the controls only. The main form, role, service and period all stay null.
        /// </summary>
        public OfFdCostrocProformaInsert()
        {
            InitializeComponent();
        }

        public OfFdCostrocProformaInsert(welnerio.IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            // Tab headers are hidden, so the only way to switch between the simple and complicated
            // pages is through the commands handled in ProcessCommand.
            accDocumentsListTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            accDocumentObligationsTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            SetSimpleView();


            mainForm = MainForm;
            role = Role;

            // The service keeps the main form and role given here, and every data call below goes
            // through it.
            service = new welnerio.Services.AccountingService(mainForm, role, null);
        }


        public void Exec(System.Windows.Forms.Control Parent, AccountingPeriodContainer AccountingPeriod)
        {
            this.Parent = Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();

            // Rfl reads this period, so it has to be set before the first load. If the "Rfl"
            // command arrives before Exec, the null period throws inside Rfl's try and the list is
            // emptied.
            accountingPeriod = AccountingPeriod;

            Rfl();
        }

        /// <summary>
        /// Dispatches on exact, case-sensitive command strings. Any other command is ignored.
        /// </summary>
        public void ProcessCommand(string Command, object Param, object Sender)
        {
            if (Command == "Rfl")
            {
                Rfl();
            }
            else if (Command == "SwitchSimpleView")
            {
                SetSimpleView();
            }
            else if (Command == "SwitchComplicatedView")
            {
                SetComplicatedView();
            }
            else if (Command == "ExecPrepareInvoice02Form")
            {
                AccountingPeriodContainer ap = Param as AccountingPeriodContainer;

                // If Param is not an AccountingPeriodContainer, nothing happens.
                if (ap != null)
                {
                    IndexProcessor ip = new IndexProcessor(ap.AccountingPeriodIndex);

                    zendelio.AccountingDocuments.Wizards.PrepareInvoiceOptions options =
                        new AccountingDocuments.Wizards.PrepareInvoiceOptions();

                    // The folder value is looked up by key in the period's index string, and that
                    // value is passed to the wizard unchanged.
                    options.FolderOu = ip.GetIndexValue("0101_FolderOu");

                    using (zendelio.AccountingDocuments.Wizards.PrepareCostdoc02Form form =
                        new AccountingDocuments.Wizards.PrepareCostdoc02Form(mainForm, role, options, ap))
                    {
                        // The dialog is modal and is disposed on exit. The list is not reloaded
                        // afterwards.
                        form.ShowDialog();
                    }
                }
            }
        }


        void Rfl()
        {
            // A service failure, which the service shows itself, empties the grid.
            try
            {                
                costdocProformasBindingSource.DataSource = service.GetCostdocProformasForAp(accountingPeriod.AccountingPeriodId);
            }
            catch
            {
                costdocProformasBindingSource.DataSource = null;
            }
            // The details follow the new list even when it comes back empty.
            costdocProformasBindingSource_CurrentChanged(this, EventArgs.Empty);
        }

        void RflDetails()
        {
            // Loads only the visible detail tab. The other tab keeps its old rows until it is
            // selected, which restarts the timer.
            if (xtraTabControl1.SelectedTabPage == xtraTabPage2) RflInvoiceObligations();
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage3) RflPayments();
        }

        void RflInvoiceObligations()
        {
            try
            {
                // Callers go through detailsRefil_Tick, which returns before reaching here when
                // there is no current proforma.
                obligationsBindingSource.DataSource = service.GetCostdocProformaObligations(currentCostdocProforma.CostdocProformaId);
            }
            catch
            {
                obligationsBindingSource.DataSource = null;
            }
        }

        void SetSimpleView()
        {
            // Both the list page and the lines page are switched together, so the two tab controls
            // always show the same level of detail.
            accDocumentsListTabControl.SelectedTabPage = accDocumentsListTabSimple;
            accDocumentObligationsTabControl.SelectedTabPage = accDocumentObligationsTabSimple;
        }

        void SetComplicatedView()
        {
            accDocumentsListTabControl.SelectedTabPage = accDocumentsListTabComplicated;
            accDocumentObligationsTabControl.SelectedTabPage = accDocumentObligationsTabComplecated;
        }


        void RflPayments()
        {
            try
            {
                paymentsBindingSource.DataSource = service.GetCashOrBankTransactionsForCostdocProforma(currentCostdocProforma.CostdocProformaId);
            }
            catch
            {
                paymentsBindingSource.DataSource = null;
            }
        }

        void CancelCostdocProforma()
        {
            try
            {
                // Both list grids are bound to this source, so the current row is the one focused
                // in whichever view is shown.
                CostdocProformaContainer cont =  costdocProformasBindingSource.Current as CostdocProformaContainer;

                if (cont == null) return;

                // Answering No or closing the box leaves the document untouched.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Избрахте анулиране на проформа фактура (покупки) {0} от дата {1}, доставчик {2}. Моля потвърдете.",
                    cont.DocNum, cont.DocDate.ToShortDateString(), cont.SupplierName) ,"Анулиране на проформа", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                service.CancelCostdocProforma(cont.CostdocProformaId);

                // After the reload, the details refresh through CurrentChanged and the timer.
                Rfl();
            }
            catch { }
        }    

        //мяна в текущия документ
        private void costdocProformasBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on restarts its countdown (default 100 ms with no Interval
            // set). Several row changes in a row therefore lead to only one detail load, after the
            // last change.
            detailsRefil.Enabled = false;
            detailsRefil.Enabled = true;
        }       

        private void detailsRefil_Tick(object sender, EventArgs e)
        {
            // The timer fires once per restart.
            detailsRefil.Enabled = false;

            currentCostdocProforma = costdocProformasBindingSource.Current as CostdocProformaContainer;
            // With no current proforma (empty list or a DataSource with no rows) the detail grids
            // are cleared.
            if (currentCostdocProforma == null)
            {
                obligationsBindingSource.DataSource = null;
                paymentsBindingSource.DataSource = null;
                return;
            }

            RflDetails();
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Debounced in the same way as a row change, so the newly shown tab is loaded for the
            // current proforma.
            detailsRefil.Enabled = false;
            detailsRefil.Enabled = true;
        }

        private void menuEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The popup opens at the mouse position rather than at the cell, and it acts on the
            // focused row.
            documentsPopup.ShowPopup(Cursor.Position);
        }

        private void documentsView_PopupMenuShowing(object sender,  DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only row and user-area menus are replaced with the document menu. Other menu types
            // are left to the grid.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row
                ||
                e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User
                )
            documentsPopup.ShowPopup(Cursor.Position);
        }

        private void menuEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same menu as the simple grid's button, so both views offer identical actions.
            documentsPopup.ShowPopup(Cursor.Position);
        }

        private void documentsAdvancedView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row
                ||
                e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User
                )
            documentsPopup.ShowPopup(Cursor.Position);
        }

        private void btnCancelCostdockProforma_ItemClick(object sender, ItemClickEventArgs e)
        {
            CancelCostdocProforma();
        }
    }
}
