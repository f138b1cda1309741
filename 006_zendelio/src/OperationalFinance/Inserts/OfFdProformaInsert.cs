/*
 * Shows the proformas of one accounting period in a list and the details of the selected proforma
 * underneath. Exec stores the period and calls Rfl, which fills proformasBindingSource from
 * AccountingService; the simple grid and the banded grid both read that one source, so they always
 * share the same current row. When the current row or the detail tab changes, the detailsRefil
 * timer restarts. When it fires, the tick handler records currentProforma and reloads only the
 * grid on the visible detail tab. ProcessCommand lets the host refresh the list, switch views or
 * open the invoice-preparation dialog.
 */
using System;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using zendelio.AccountingDocuments.Editors;
using zendelio.AccountingDocuments.Wizards;

namespace zendelio.OperationalFinance.Inserts
{
    public partial class OfFdProformaInsert : DevExpress.XtraEditors.XtraUserControl, IOfInsert
    {
        IMainForm mainForm;
        RoleContainer role;
        AccountingPeriodContainer accountingPeriod;
        AccountingService service;
        ProformaContainer currentProforma;

        /// <summary>
        /// Builds only the controls; mainForm, role and service stay null, so Exec and the refresh
        /// methods rely on the other constructor.
        /// </summary>
        public OfFdProformaInsert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public OfFdProformaInsert(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            // Hides both tab strips so the user cannot switch between the simple and complicated
            // pages; only SetSimpleView and SetComplicatedView change them.
            accDocumentsListTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            accDocumentObligationsTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            SetSimpleView();
            mainForm = MainForm;
            role = Role;
            this.service = new AccountingService(this.mainForm, this.role, null);
        }

        /// <summary>
        /// Must run before any "Rfl" command, because Rfl reads
        /// accountingPeriod.AccountingPeriodId.
        /// </summary>
        public void Exec(Control Parent, AccountingPeriodContainer AccountingPeriod)
        {
            this.Parent = Parent;
            this.Dock = DockStyle.Fill;
            BringToFront();
            this.accountingPeriod = AccountingPeriod;
            // The list is loaded only after the period is stored.
            Rfl();
        }

        public void ProcessCommand(string Command, object Param, object Sender)
        {
            switch (Command)
            {
                case "Rfl":
                    Rfl();
                    break;
                case "SwitchSimpleView":
                    SetSimpleView();
                    break;
                case "SwitchComplicatedView":
                    SetComplicatedView();
                    break;
                case "ExecPrepareInvoice02Form":
                    // Any Param that is not an AccountingPeriodContainer falls through without
                    // opening anything.
                    AccountingPeriodContainer ap = Param as AccountingPeriodContainer;
                    if (ap != null)
                    {
                        IndexProcessor processor = new IndexProcessor(ap.AccountingPeriodIndex);
                        PrepareInvoiceOptions options = new PrepareInvoiceOptions();
                        // Only this one index entry of the period is passed on to the dialog as
                        // options.
                        options.FolderOu = processor.GetIndexValue("0101_FolderOu");
                        // The using block disposes the modal form after it closes, and nothing is
                        // refreshed afterwards.
                        using (PrepareInvoice02Form pif = new PrepareInvoice02Form(mainForm, role, options, ap))
                        {
                            pif.ShowDialog();
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        private void Rfl()
        {
            try
            {
                // If the call throws, the exception is dropped and the grids keep whatever list
                // they showed before.
                this.proformasBindingSource.DataSource = this.service.GetProformasForAp(this.accountingPeriod.AccountingPeriodId);
            }
            catch
            {
            }
        }

        private void RflDetails()
        {
            // Only the visible tab is loaded, so switching tabs relies on the SelectedPageChanged
            // handler to trigger a load.
            if (this.xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                this.RflProformaContent();
            }
            else if (this.xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                this.RflInvoiceObligations();
            }
        }

        /// <summary>
        /// Освежава documentLinesGrid
        /// </summary>
        private void RflProformaContent()
        {
            try
            {
                this.proformaItemsBindingSource.DataSource = this.service.GetProformaContent(this.currentProforma.ProformaId);
            }
            catch (Exception exc)
            {
                // Clearing the source on failure keeps the previous proforma's lines from showing
                // under the new selection.
                this.proformaItemsBindingSource.DataSource = null;
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, false);
            }
        }

        /// <summary>
        /// Зарежда позициите на фактурата
        /// </summary>
        private void RflInvoiceObligations()
        {
            try
            {
                this.obligationsBindingSource.DataSource = this.service.GetProformaObligations(this.currentProforma.ProformaId);
            }
            catch (Exception exc)
            {
                this.obligationsBindingSource.DataSource = null;
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, false);
            }
        }

        /// <summary>
        /// Проста версия
        /// </summary>
        private void SetSimpleView()
        {
            // Both the list and the obligations area switch together, so the list page and the
            // positions page always match.
            accDocumentsListTabControl.SelectedTabPage = this.accDocumentsListTabSimple;
            accDocumentObligationsTabControl.SelectedTabPage = this.accDocumentObligationsTabSimple;
        }

        /// <summary>
        /// Сложна версия
        /// </summary>
        private void SetComplicatedView()
        {
            accDocumentsListTabControl.SelectedTabPage = this.accDocumentsListTabComplicated;
            accDocumentObligationsTabControl.SelectedTabPage = this.accDocumentObligationsTabComplecated;
        }

        /// <summary>
        /// Редактиране на фактурата
        /// </summary>
        private void EditProforma()
        {
            try
            {
                FdDocumentEditorFormSettings options = new FdDocumentEditorFormSettings();
                options.ShowUnitPrice = false;
                // Edits currentProforma as last set by detailsRefil_Tick, not the grid row read at
                // click time; a null currentProforma throws here and is logged by the catch below.
                using (zendelio.AccountingDocuments.Editors.ProformaEditor01Form editor = new zendelio.AccountingDocuments.Editors.ProformaEditor01Form(mainForm, role, this.currentProforma.ProformaId, options))
                {
                    editor.ShowDialog();
                    // Reloads the whole list after the dialog closes, whatever the result, so
                    // changed totals appear.
                    this.Rfl();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, false);
            }
        }

        private void proformasBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on restarts its interval (100 ms by default). Scrolling
            // through rows quickly therefore triggers one detail load after the last change, not
            // one per row.
            detailsRefil.Enabled = false;
            detailsRefil.Enabled = true;
        }

        private void detailsRefil_Tick(object sender, EventArgs e)
        {
            // Stops the timer first so each restart gives exactly one load.
            this.detailsRefil.Enabled = false;
            this.currentProforma = this.proformasBindingSource.Current as ProformaContainer;
            // With an empty list or no current row, nothing is loaded and the detail grids keep
            // their previous content.
            if (this.currentProforma == null) return;
            this.RflDetails();
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Uses the same delay as a row change, so the newly shown tab is filled for the
            // current proforma.
            this.detailsRefil.Enabled = false;
            this.detailsRefil.Enabled = true;
        }

        private void menuEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Both menu-button columns open the same popup, whose actions act on currentProforma.
            this.documentsPopup.ShowPopup(Cursor.Position);
        }

        private void documentsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Other menu types, such as the footer or group panel, are left to the grid's own
            // handling.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row ||
                e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                this.documentsPopup.ShowPopup(Cursor.Position);
            }
        }

        private void menuEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.documentsPopup.ShowPopup(Cursor.Position);
        }

        private void documentsAdvancedView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row ||
                e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                this.documentsPopup.ShowPopup(Cursor.Position);
            }
        }

        private void btnEditProforma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.EditProforma();
        }
    }
}
