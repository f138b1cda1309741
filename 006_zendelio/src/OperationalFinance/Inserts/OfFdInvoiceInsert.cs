/*
 * Shows the financial documents of one accounting period in a list, with detail tabs and row
 * actions around it. Exec stores the period and calls Rfl, which loads the period's invoices into
 * invoicesBindingSource. A change of current row or of detail tab restarts the detailsRefil timer.
 * Its Tick copies the current row into currentInvoice and calls RflDetails, which fetches only the
 * visible tab from the accounting service. Row actions read invoicesBindingSource.Current, most
 * pass a UAC code check and a yes/no prompt, then call the service or open a modal form and
 * usually reload the list with Rfl.
 */
using welnerio;
using welnerio.NDoc;
using welnerio.Services;
using welnerio.Utils;
using zendelio.AccountingDocuments.Editors;
using zendelio.AccountingDocuments.Wizards;
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;

namespace zendelio.OperationalFinance.Inserts
{
    public partial class OfFdInvoiceInsert : DevExpress.XtraEditors.XtraUserControl, IOfInsert
    {
        /// <summary>
        /// Runs only InitializeComponent; mainForm, the services and waitComponent stay null, so
        /// Exec, ProcessCommand and the row actions need the two-argument constructor.
        /// </summary>
        public OfFdInvoiceInsert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Host form: it supplies the logger used in the catch blocks and is passed to every
        /// service, editor and NDocProcessor built here.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;

        private WaitComponent waitComponent;
        /// <summary>
        /// Set by Exec and read by Rfl. Until Exec runs it is null, so an early Rfl throws inside
        /// its own try, hides the wait popup and logs the error.
        /// </summary>
        private AccountingPeriodContainer accountingPeriod;
        private SecurityService securityService;
        private AccountingService service;
        private CommonService commonService;
        /// <summary>
        /// Row whose details are shown. It is set only in detailsRefil_Tick, so the detail loaders
        /// see the row that was current when the timer fired. They use it without a null check and
        /// rely on the Tick returning early when no row is current.
        /// </summary>
        private InvoiceContainer currentInvoice;

        public OfFdInvoiceInsert(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            // With both headers hidden, the simple and complicated pages can only be switched
            // through SetSimpleView and SetComplicatedView, that is, the SwitchSimpleView and
            // SwitchComplicatedView commands.
            this.accDocumentsListTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.accDocumentObligationsTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            SetSimpleView();

            this.mainForm = MainForm;
            this.role = Role;

            // The services are created once per control and reused by every refresh and every row
            // action.
            service = new AccountingService(mainForm, role, null);
            commonService = new CommonService(mainForm, role);
            securityService = new SecurityService(mainForm, role);
            waitComponent = new WaitComponent(this);
        }

        /// <summary>
        /// Attaches the control to Parent so that it fills it and lies above its siblings, then
        /// loads the list. The period must be stored before Rfl, because Rfl reads it.
        /// </summary>
        public void Exec(System.Windows.Forms.Control Parent, AccountingPeriodContainer AccountingPeriod)
        {
            this.Parent = Parent;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BringToFront();
            accountingPeriod = AccountingPeriod;
            Rfl();
        }

        public void ProcessCommand(string Command, object Param, object Sender)
        {
            // Commands are matched by exact, case-sensitive string; an unrecognised command does
            // nothing.
            switch (Command)
            {
                case ("Rfl"):
                    Rfl();
                    break;

                case ("SwitchSimpleView"):
                    SetSimpleView();
                    break;

                case ("SwitchComplicatedView"):
                    SetComplicatedView();
                    break;

                case ("PrepareInvoice"):
                    {
                        PrepareInvoice();
                        break;
                    }

                case ("RflDetails"):
                    {
                        // Runs directly and uses currentInvoice as last set by the timer, without
                        // waiting for a new Tick.
                        RflDetails();
                        break;
                    }
            }
        }

        /// <summary>
        /// Replaces the list's data source with the period's invoices behind a wait popup. When
        /// this moves the current row, CurrentChanged restarts detailsRefil, so the detail tabs
        /// follow the new list.
        /// </summary>
        private void Rfl()
        {
            try
            {
                this.waitComponent.ShowPP(this, "Опресняване", "Опресняване на списъка с документи...");

                invoicesBindingSource.DataSource = service.GetInvoicesForAp(accountingPeriod.AccountingPeriodId);

                // HidePP is repeated on every path so the popup always closes. A ServiceException
                // only closes it and is not logged; any other exception is also logged.
                this.waitComponent.HidePP();
            }
            catch (ServiceException)
            {
                this.waitComponent.HidePP();
            }
            catch (Exception ex)
            {
                this.waitComponent.HidePP();
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Loads only the visible detail tab. Switching tabs restarts the timer through
        /// SelectedPageChanged, so each tab is filled when it is shown. A page not listed here
        /// changes nothing.
        /// </summary>
        private void RflDetails()
        {
            if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage1) //Document details
            {
                RflInvoiceContent();
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage2) //Document obligations
            {
                RflInvoiceObligations();
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage3) //Document payments
            {
                RflPayments();
            }
        }

        /// <summary>
        /// Fills the Details tab. The line grid comes from a fresh LoadInvoice call, while the
        /// labels are built from currentInvoice, the row already in the list: l11 shows creation,
        /// l12 cancel or payment state, l13 booking and l14 overdue state. l15 is not set here.
        /// </summary>
        private void RflInvoiceContent()
        {
            try
            {
                // l12 and l14 are cleared first. A canceled document writes l12 only and never
                // touches l14, which would otherwise keep the previous row's text.
                this.l12.Text = "";
                this.l14.Text = "";

                InvoiceContainer invoice = service.LoadInvoice(currentInvoice.InvoiceId);

                servicesBgBS.DataSource = invoice.DocumentBody.ServicesBG;

                // Dates use fixed dd/MM/yyyy patterns, so the text does not change with the
                // machine's culture. The labels have AllowHtmlString set, which is why the texts
                // below carry color and bold tags.
                this.l11.Text = string.Format("Създаден на {0} от {1} ({2}).", this.currentInvoice.CreationDate.ToString("dd/MM/yyyy HH:mm:ss"), this.currentInvoice.CreatedByName, this.currentInvoice.CreatedBy);

                if (this.currentInvoice.IsCanceled)
                {
                    // A canceled document without a cancel date is shown with an empty date.
                    this.l12.Text = string.Format("<color=red>Анулиран на {0} от {1} ({2}).</color>",
                       this.currentInvoice.CancelationDate.HasValue ? this.currentInvoice.CancelationDate.Value.ToString("dd/MM/yyyy HH:mm:ss") : "", this.currentInvoice.CanceledByName, this.currentInvoice.CanceledBy);
                }
                else
                {
                    // The payment text is chosen in order: a final payment date wins, then a last
                    // partial payment date, then a blue no-payments notice. For example, a row
                    // with only LastPaymentAt set gets the partial-payment text.
                    if (this.currentInvoice.FinalPaymentDate.HasValue)
                    {
                        this.l12.Text = string.Format("Документа е платен, дата на окончателно плащане {0}, регистрирано от {1} ({2}).",
                            this.currentInvoice.FinalPaymentDate.Value.ToString("dd/MM/yyyy HH:mm:ss"), this.currentInvoice.FinalPayedByName, this.currentInvoice.FinalPayedBy);
                    }
                    else if (this.currentInvoice.LastPaymentAt.HasValue)
                    {
                        this.l12.Text = string.Format("Документа е платен частично, дата на последно плащане {0}.", this.currentInvoice.LastPaymentAt.Value.ToString("dd/MM/yyyy HH:mm:ss"));
                    }
                    else
                    {
                        this.l12.Text = string.Format("<color=blue>По документа не са постъпвали плащания.</color>");
                    }

                    // If IsOverdue is set and OverdueInDays is 0, the document is due today. Any
                    // other count, for example 5, gives a bold red line with the due date and 5
                    // days. DueDate.Value is read there, so an overdue row must carry a due date.
                    if (this.currentInvoice.IsOverdue)
                    {
                        if (this.currentInvoice.OverdueInDays == 0)
                        {
                            this.l14.Text = string.Format("Падежа на документа настъпва днес.");
                        }
                        else
                        {
                            this.l14.Text = string.Format("<color=red><b>Документа е просрочен. Дата на падеж {0}, просрочие {1} дни.</b></color>",
                                this.currentInvoice.DueDate.Value.ToString("dd/MM/yyyy"), this.currentInvoice.OverdueInDays);
                        }
                    }
                    else
                    {
                        this.l14.Text = string.Format("Документа не е просрочен.");
                    }
                }

                // The booking state is written for canceled and uncanceled documents alike.
                if (this.currentInvoice.BookingDate.HasValue)
                {
                    this.l13.Text = string.Format("Документа е осчетоводен на {0} от {1} ({2}).", this.currentInvoice.BookingDate.Value.ToString("dd/MM/yyyy HH:mm:ss"),
                        this.currentInvoice.BookedByName, this.currentInvoice.BookedBy);
                }
                else
                {
                    this.l13.Text = string.Format("Документа не е осчетоводен.");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the positions of currentInvoice and fills ConObjSummary before binding, so the
        /// Object column has its text when the grid first reads it. The simple and the complicated
        /// positions grids share obligationsBindingSource, so one load feeds both.
        /// </summary>
        private void RflInvoiceObligations()
        {
            try
            {
                List<ObligationContainer> obligations = service.GetInvoiceObligations(currentInvoice.InvoiceId);

                foreach (ObligationContainer oblContainer in obligations)
                {
                    // The checks are not exclusive, and a later one overwrites an earlier one.
                    // With ShipmentId 7 and DealId 3 the summary ends as the deal text. A row with
                    // no id above 0 keeps the ConObjSummary the service returned.
                    if (oblContainer.ShipmentId > 0)
                    {
                        oblContainer.ConObjSummary = string.Format("пратка {0}", oblContainer.ShipmentId);
                    }
                    if (oblContainer.CourseId > 0)
                    {
                        oblContainer.ConObjSummary = string.Format("курс {0}", oblContainer.CourseId);
                    }
                    if (oblContainer.DealId > 0)
                    {
                        oblContainer.ConObjSummary = string.Format("сделка {0}", oblContainer.DealId);
                    }
                }

                obligationsBindingSource.DataSource = obligations;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Binds the cash or bank transactions of currentInvoice to the Payments tab. On a
        /// ServiceException the assignment is skipped and the previous list stays bound; other
        /// errors are logged.
        /// </summary>
        private void RflPayments()
        {
            try
            {
                this.paymentsBindingSource.DataSource = service.GetCashOrBankTransactionsForInvoice(currentInvoice.InvoiceId);
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Switches the list and the positions area together so both show the same level of detail.
        /// The pages of each pair share a binding source, so switching needs no reload.
        /// </summary>
        private void SetSimpleView()
        {
            this.accDocumentsListTabControl.SelectedTabPage = this.accDocumentsListTabSimple;
            this.accDocumentObligationsTabControl.SelectedTabPage = this.accDocumentObligationsTabSimple;
        }

        private void SetComplicatedView()
        {
            this.accDocumentsListTabControl.SelectedTabPage = this.accDocumentsListTabComplicated;
            this.accDocumentObligationsTabControl.SelectedTabPage = this.accDocumentObligationsTabComplecated;
        }

        /// <summary>
        /// Opens the editor for the current row after a UAC code check against the
        /// acc_invoicing_01_edit rule; a refused code shows a warning and stops. The list is
        /// reloaded after the modal editor closes, whatever its result.
        /// </summary>
        private void EditInvoice()
        {
            try
            {
                InvoiceContainer invoice = invoicesBindingSource.Current as InvoiceContainer;
                if (invoice == null) { return; }

                string uac = UacForm.UacCheck();

                CheckUacRuleRes check = this.securityService.CheckUacRule(uac, "acc_invoicing_01_edit");
                if (!check.IsGranted)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Предоставения код няма достъп до редактиране на финансов документ", "Редактиране на финансов документ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                FdDocumentEditorFormSettings settings = new FdDocumentEditorFormSettings() { ShowUnitPrice = false };

                // The focused row is read directly, like the other row actions.
                using (InvoiceEditor01Form frm = new InvoiceEditor01Form(mainForm, role, invoice.InvoiceId, settings))
                {
                    frm.ShowDialog();

                    Rfl();
                }
            }
            catch (welnerio.Exceptions.AbortException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, false);
            }
        }

        private void PrepareInvoice()
        {
        }

        private List<InvoiceContainer> GetFiltered()
        {
            List<InvoiceContainer> filteredInvoices = new List<InvoiceContainer>();

            try
            {
                for (int i = 0; i < this.documentsView.DataRowCount; i++)
                {
                    InvoiceContainer invoice = this.documentsView.GetRow(i) as InvoiceContainer;

                    filteredInvoices.Add(invoice);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }

            return filteredInvoices;
        }

        /// <summary>
        /// Returns the rows behind documentsView's selected handles, in the order the view reports
        /// them. It reads only the simple view, not documentsAdvancedView. On an exception it logs
        /// and returns the rows gathered so far.
        /// </summary>
        public List<InvoiceContainer> GetSelected()
        {
            List<InvoiceContainer> selectedInvoices = new List<InvoiceContainer>();

            try
            {
                foreach (int rowHandle in this.documentsView.GetSelectedRows())
                {
                    selectedInvoices.Add(this.documentsView.GetRow(rowHandle) as InvoiceContainer);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }

            return selectedInvoices;
        }

        /// <summary>
        /// Turning the timer off and on restarts its interval. Rapid row changes, such as holding
        /// an arrow key, then give one details load after the last change instead of one per row.
        /// </summary>
        private void invoicesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            detailsRefil.Enabled = false;
            detailsRefil.Enabled = true;
        }

        /// <summary>
        /// Disabling first makes each restart fire at most once. With no current row, for example
        /// an empty list, currentInvoice becomes null and nothing loads, so the detail grids keep
        /// their old contents.
        /// </summary>
        private void detailsRefil_Tick(object sender, EventArgs e)
        {
            detailsRefil.Enabled = false;
            currentInvoice = invoicesBindingSource.Current as InvoiceContainer;
            if (currentInvoice == null) { return; }

            RflDetails();
        }

        /// <summary>
        /// Uses the same restart as a row change, so after a tab switch that tab loads for the
        /// current row once the delay passes.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            detailsRefil.Enabled = false;
            detailsRefil.Enabled = true;
        }

        /// <summary>
        /// For row and user menu types, documentsPopup is shown at the cursor. Column, footer and
        /// other menu types are left to the grid.
        /// </summary>
        private void documentsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            {
                this.documentsPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }

        /// <summary>
        /// The glyph button in the popup column opens the same menu, at the mouse position and not
        /// beside the cell.
        /// </summary>
        private void documentsPopupEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.documentsPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        private void btnEditInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditInvoice();
        }

        /// <summary>
        /// Asks the common service for the last default print of this financial document, type
        /// NDocTypes.fd, and prints the first entry returned. There is no UAC check and no reload.
        /// </summary>
        private void btnInvoicePrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                InvoiceContainer invoice = invoicesBindingSource.Current as InvoiceContainer;
                if (invoice == null) { return; }

                GetNdocsRes res = commonService.GetNdocs(new GetNdocsReq() { Id = invoice.InvoiceId, NDocType = NDocTypes.fd, RequestType = GetNdocsRequestTypes.LastDefaultPrint, FilterByType = true });
                NDocProcessor processor = new NDocProcessor(mainForm, role);
                processor.Print(res.NDocs[0]);
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// A double-click on the simple view opens the editor for the current row, behind the same
        /// UAC check as the menu item.
        /// </summary>
        private void documentsView_DoubleClick(object sender, EventArgs e)
        {
            EditInvoice();
        }

        /// <summary>
        /// Cancels the current document. It checks the acc_invoicing_01 rule, asks a yes/no
        /// question naming the number, date and customer, then makes two service calls in order.
        /// </summary>
        private void btnInvoiceCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                InvoiceContainer invoice = invoicesBindingSource.Current as InvoiceContainer;
                if (invoice == null) { return; }

                string uac = UacForm.UacCheck();

                CheckUacRuleRes check = this.securityService.CheckUacRule(uac, "acc_invoicing_01");
                if (!check.IsGranted)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Предоставения код няма достъп до анулиране на финансов документ", "Анулиране на финансов документ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Анулиране на {0} от дата {1}, клиент {2}. Моля потвърдете.",
                    invoice.DocNum, invoice.DocDate.ToShortDateString(), invoice.CustomerName), "Анулиране на фактура", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }

                // InvoiceCancel runs before CancellationDocumentCreate. If it throws, the catch
                // skips both the second call and the reload, so no cancellation document is
                // requested after a failed cancel.
                service.InvoiceCancel(new InvoiceCancelReq() { InvoiceId = invoice.InvoiceId });

                CancellationDocumentCreateReq req = new CancellationDocumentCreateReq()
                {
                    InvoiceId = invoice.InvoiceId
                };

                service.CancellationDocumentCreate(req);

                // After the reload the row is drawn struck out by the IsCanceled format rule on
                // documentsView, which applies to the whole row and stops further rules.
                Rfl();
            }
            catch (welnerio.Exceptions.AbortException) { }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Looks up the document the same way as printing; the first entry and its Title are passed
        /// to Email.
        /// </summary>
        private void btnInvoiceSendByEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                InvoiceContainer invoice = invoicesBindingSource.Current as InvoiceContainer;
                if (invoice == null) { return; }

                GetNdocsRes res = commonService.GetNdocs(new GetNdocsReq() { Id = invoice.InvoiceId, NDocType = NDocTypes.fd, RequestType = GetNdocsRequestTypes.LastDefaultPrint, FilterByType = true });
                NDocProcessor processor = new NDocProcessor(mainForm, role);
                processor.Email(res.NDocs[0], res.NDocs[0].Title);
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Credit notes go to InvoiceCreditNoteRecreate, with the row id sent as CreditNoteId.
        /// Every other document goes to InvoiceRecreate.
        /// </summary>
        private void btnInvoiceRecreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                InvoiceContainer invoice = invoicesBindingSource.Current as InvoiceContainer;
                if (invoice == null) { return; }

                if (invoice.IsCreditNote)
                {
                    service.InvoiceCreditNoteRecreate(new InvoiceCreditNoteRecreateReq() { CreditNoteId = invoice.InvoiceId });
                }
                else
                {
                    service.InvoiceRecreate(new InvoiceRecreateReq() { InvoiceId = invoice.InvoiceId });
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Opens the credit-note wizard for the current row and reloads the list after it closes,
        /// whether or not a note was created.
        /// </summary>
        private void btnCreditNoteCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                InvoiceContainer invoice = invoicesBindingSource.Current as InvoiceContainer;
                if (invoice == null) { return; }

                using (PrepareInvoiceCreditNote02Form frm = new PrepareInvoiceCreditNote02Form(mainForm, role, invoice.InvoiceId))
                {
                    frm.ShowDialog();

                    Rfl();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Checks the invoice_write_off rule and asks for confirmation. It then sends the request
        /// along with the UAC code itself, while cancel sends only the invoice id.
        /// </summary>
        private void btnInvoiceWriteOff_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                InvoiceContainer invoice = invoicesBindingSource.Current as InvoiceContainer;
                if (invoice == null) { return; }

                string uac = UacForm.UacCheck();

                CheckUacRuleRes check = this.securityService.CheckUacRule(uac, "invoice_write_off");
                if (!check.IsGranted)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Предоставения код няма достъп до отписване на финансов документ", "Отписване на финансов документ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Отписване на {0} от дата {1}, клиент {2}. Моля потвърдете.",
                    invoice.DocNum, invoice.DocDate.ToShortDateString(), invoice.CustomerName), "Отписване на фактура", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }

                service.InvoiceWriteOff(new InvoiceWriteOffReq() { InvoiceId = invoice.InvoiceId }, uac);

                Rfl();
            }
            catch (welnerio.Exceptions.AbortException) { }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Reverses a write-off. It uses the same rule name, request type and prompt text as the
        /// write-off, then reloads the list.
        /// </summary>
        private void btnInvoiceWriteOffBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                InvoiceContainer invoice = invoicesBindingSource.Current as InvoiceContainer;
                if (invoice == null) { return; }

                string uac = UacForm.UacCheck();

                CheckUacRuleRes check = this.securityService.CheckUacRule(uac, "invoice_write_off");
                if (!check.IsGranted)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Предоставения код няма достъп до отписване на финансов документ", "Отписване на финансов документ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Отписване на {0} от дата {1}, клиент {2}. Моля потвърдете.",
                    invoice.DocNum, invoice.DocDate.ToShortDateString(), invoice.CustomerName), "Отписване на фактура", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }

                service.InvoiceWriteOffBack(new InvoiceWriteOffReq() { InvoiceId = invoice.InvoiceId }, uac);

                Rfl();
            }
            catch (welnerio.Exceptions.AbortException) { }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Loads the cancellation protocol and its document for the current row and opens them in a
        /// modal editor. The list is not reloaded afterwards.
        /// </summary>
        private void btnCancelationProtocolEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                InvoiceContainer invoice = invoicesBindingSource.Current as InvoiceContainer;
                if (invoice == null) { return; }

                CancellationDocumentSelectRes cancelDoc = service.CancellationDocumentSelect(new CancellationDocumentSelectReq() { InvoiceId = invoice.InvoiceId });

                using (CancellationProtocolEditor frm = new CancellationProtocolEditor(this.mainForm, this.role, cancelDoc.CancellationProtocol, cancelDoc.NDoc))
                {
                    frm.ShowDialog();
                }
            }
            catch (welnerio.Exceptions.AbortException) { }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Works like the credit-note action, with the debit-note wizard, and reloads the list once
        /// it closes.
        /// </summary>
        private void btnDebitNoteCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                InvoiceContainer invoice = invoicesBindingSource.Current as InvoiceContainer;
                if (invoice == null) { return; }

                using (PrepareInvoiceDebitNote02Form frm = new PrepareInvoiceDebitNote02Form(mainForm, role, invoice.InvoiceId))
                {
                    frm.ShowDialog();

                    Rfl();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
