/*
 * Runs batch consistency checks and index builds against a SOAP service from one dialog. Each menu
 * handler fetches a list of ids (invoices, IMS invoices, cost documents, shipments or courses) or
 * a list of role configurations through one of three services. It then makes one or two service
 * calls per item and gathers the error-type log entries into a fresh list bound to the grid. The
 * loops run on the UI thread and call Application.DoEvents, so the window repaints and the Stop
 * item can set the shared stopRequest flag, which is read between items behind a confirmation
 * prompt. The btnErrorsFix check item decides whether the checks run as dry runs, and the grid
 * contents can be saved to an .xlsx file.
 */
#region using

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using AldedorSvc = enolasoapclient.AldedorSvc;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

#endregion using

namespace zendelio.FinancialControlling {
    public partial class NightCrollersForm : DevExpress.XtraEditors.XtraForm {
        #region private members

        /// <summary>
        /// Host window that supplies the session key sent with every service request and the logger
        /// used by each handler's outer catch block.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Its Key is sent as RoleKey on every request, and the same object is passed to the three
        /// services built in the constructor.
        /// </summary>
        private RoleContainer role;
        /// <summary>
        /// Supplies the invoice, IMS invoice and cost document id lists that the three accounting
        /// checks iterate over.
        /// </summary>
        private AccountingService accountingService;
        /// <summary>
        /// Loads the BRIRENEX role configurations whose profiles drive the filter comparison check.
        /// </summary>
        private ConfigurationService configurationService;
        /// <summary>
        /// Supplies the shipment and course id lists for the BRIRENEX loops and runs the single S
        /// filter creation call.
        /// </summary>
        private BrirenexService brirenexService;
        /// <summary>
        /// Set by the Stop item while a loop runs and read after each item, or after each role
        /// configuration in the filter comparison. Each run clears it at the start; it stays true
        /// after a loop only when the user confirmed the stop, and that is how the title suffix is
        /// chosen.
        /// </summary>
        private bool stopRequest = false;

        #endregion private members

        /// <summary>
        /// Builds only the controls; mainForm, role, the three services and the btnErrorsFix value
        /// are left unset, and the handlers below read all of them.
        /// </summary>
        public NightCrollersForm() {
            InitializeComponent();
        }

        #region Constructors

        /// <summary>
        /// Creates the three services with the same host window and role that the per-item service
        /// requests use.
        /// </summary>
        public NightCrollersForm(IMainForm MainForm, RoleContainer Role) {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.accountingService = new AccountingService(this.mainForm, this.role, null);
            this.configurationService = new ConfigurationService(this.mainForm, this.role);
            this.brirenexService = new BrirenexService(this.mainForm, this.role, null);
            // Starting the btnErrorsFix value at false gives each handler's (bool) unboxing of
            // EditValue a real bool, and makes every check a dry run until the user ticks the
            // item.
            this.btnErrorsFix.EditValue = false;
            // Stop is shown only while a loop runs; each looping handler makes it visible before
            // its loop and hides it again once the loop is left.
            this.btnStop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        #endregion Constructors
        /// <summary>
        /// Checks every invoice id returned by InvoiceAllSelect with the InvoiceNonConformityCheck
        /// command, one service call per invoice. The other per-item handlers follow the same
        /// shape: clear the stop flag, read the dry-run mode, fetch ids, size the progress bar,
        /// bind a new error list, loop with per-item error capture, then finish the title.
        /// </summary>
        private void btnInvoicesCheck_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                // A confirmed stop in an earlier run leaves the flag true, so it has to be cleared
                // or this loop would prompt after its first item.
                this.stopRequest = false;
                // The btnErrorsFix check item holds the mode: unchecked (false) gives IsDryRun =
                // true, so problems are only reported; checked sends IsDryRun = false to the
                // service for each invoice.
                bool isDryRun = !(bool)btnErrorsFix.EditValue;
                this.title.Text = string.Format("Проверка на фактури ({0})", isDryRun ? "без поправяне на грешки" : "С ПОПРАВЯНЕ НА ГРЕШКИ");
                // Lets the new title paint before the id list is fetched, because that fetch
                // blocks the UI thread until it returns.
                Application.DoEvents();
                // A failure here, or a null InvoicesIds list when its Count is read, skips the
                // loop entirely and reaches the outer catch, which sends it to the host window's
                // logger.
                InvoiceAllSelectRes invsel = this.accountingService.InvoiceAllSelect(new InvoiceAllSelectReq() { });
                this.pb1.Properties.Minimum = 0;
                // The bar runs from 0 to the number of ids and Position is advanced once per id,
                // so for 250 invoices it ends at 250 when no stop is confirmed, or at the count
                // reached when the user stops.
                this.pb1.Properties.Maximum = invsel.InvoicesIds.Count;
                this.pb1.Position = 0;
                // A new list per run replaces the previous run's entries in the grid; this same
                // list object is then filled during the loop and shown through ResetBindings.
                List<ProcedureStepLog> errors = new List<ProcedureStepLog>();
                this.messagesBindingSource.DataSource = errors;
                this.btnStop.Visibility = BarItemVisibility.Always;
                foreach (int invId in invsel.InvoicesIds) {
                    // Position is read before it is incremented, so it counts the items already
                    // done: with three ids the text shows 0, 1 and 2 of 3.
                    this.message.Text = string.Format("Проверка на {0}, {1} от {2}", invId, this.pb1.Position, this.pb1.Properties.Maximum);
                    try {
                        // A new client is created for each id and disposed when the block ends, so
                        // each service call is made through its own client.
                        using (AldedorSvc.IenolasvcClient ws = new AldedorSvc.IenolasvcClient()) {
                            InvoiceNCCheckReq invNCReq = new InvoiceNCCheckReq() {
                                InvoiceId = invId,
                                IsDryRun = isDryRun,
                            };
                            // The session key is requested from the host window on every call
                            // instead of being read once before the loop.
                            ACC_DocumentControlResponse res = ws.ACC_DocumentControl(
                                    new ACC_DocumentControlRequest() {
                                        SessionKey = this.mainForm.GetSessionKey(),
                                        RoleKey = this.role.Key,

                                        Command = DocumentControlCommandTypes.InvoiceNonConformityCheck,

                                        InvoiceNCCheckReq = invNCReq
                                    });
                            // A null response is recorded with the suffix (1) and a response
                            // without a log with (2), so the two cases can be told apart in the
                            // grid; both use EventCode 10 and name the document id.
                            if (res == null) {
                                errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Документ {0} - сървъра не върна резултат (1)", invId) });
                            }
                            else {
                                if (res.Log == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Документ {0} - сървъра не върна резултат (2)", invId) });
                                }
                                // A document with no errors adds nothing to the log.
                                else if (res.Log.ErrorCount > 0) {
                                    // Only entries of the four error kinds are kept; any other
                                    // event types in the server's log are dropped. If ErrorCount
                                    // is positive but ProcedureStepLog is null, Where throws and
                                    // the catch below records the exception message instead.
                                    errors.AddRange(res.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                            || p.EventType == EventTypes.CriticalError
                                                                            || p.EventType == EventTypes.WrongParameter
                                                                            || p.EventType == EventTypes.WrongParameterValue
                                                                            ).ToList());
                                }
                            }

                        }
                    }
                    catch (Exception ex) {
                        // Any exception from creating the client or from the call becomes a grid
                        // entry carrying only ex.Message, without the document id, and the loop
                        // goes on with the next id.
                        errors.Add(
                                new ProcedureStepLog() {
                                    EventType = EventTypes.Error,
                                    RegDate = DateTime.Now,
                                    EventCode = 10,
                                    EventMessage = string.Format("{0}", ex.Message)
                                });
                    }

                    // The bound List raises no change notifications, so the binding source is told
                    // to reread it after each item; false means the item type and its columns are
                    // unchanged.
                    this.messagesBindingSource.ResetBindings(false);
                    this.pb1.Position++;
                    // Pumps the message queue so the grid, progress bar and labels repaint and a
                    // click on Stop can run btnStop_ItemClick before the flag is read just below.
                    Application.DoEvents();
                    // The flag is read only here, between items, so the current service call
                    // always completes before the confirmation prompt appears.
                    if (this.stopRequest) {
                        DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте прекъсване на процеса. Моля потвърдете.",
                                                    "Прекъсване",
                                                    MessageBoxButtons.YesNo,
                                                    System.Windows.Forms.MessageBoxIcon.Question);
                        // Yes leaves stopRequest true and leaves the loop; the flag is then read
                        // again after the loop to choose the title suffix.
                        if (dr == System.Windows.Forms.DialogResult.Yes) {
                            break;
                        }
                        // No clears the flag, so the loop carries on and, if it later runs to the
                        // end, the title is marked as completed.
                        this.stopRequest = false;
                    }
                }
                this.btnStop.Visibility = BarItemVisibility.Never;
                // True here only after a confirmed stop, which adds the interrupted suffix to the
                // title; a loop that ran to the end gets the completed suffix instead.
                if (this.stopRequest) {
                    this.title.Text = string.Format("{0} - прекъсната", this.title.Text);
                }
                else {
                    this.title.Text = string.Format("{0} - приключена", this.title.Text);
                }


            }
            catch (Exception ex) {
                // Failures outside the per-item try, such as fetching the ids or unboxing
                // EditValue, end the run here and are handed to the host window's logger.
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }

        }

        /// <summary>
        /// Only raises the flag; the running loop notices it after its current item, once DoEvents
        /// has let this click through.
        /// </summary>
        private void btnStop_ItemClick(object sender, ItemClickEventArgs e) {
            this.stopRequest = true;

        }

        /// <summary>
        /// Same loop as the invoice check, but ids come from InvoiceIMSAllSelect and each is sent
        /// as ExternalNoteId with the ExternalNoteNonConformityCheck command.
        /// </summary>
        private void btnInvoicesIMSCheck_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                this.stopRequest = false;
                bool isDryRun = !(bool)btnErrorsFix.EditValue;
                this.title.Text = string.Format("Проверка на фактури IMS ({0})", isDryRun ? "без поправяне на грешки" : "С ПОПРАВЯНЕ НА ГРЕШКИ");
                Application.DoEvents();
                // The IMS result also exposes its ids as InvoicesIds; their count sizes the
                // progress bar and each one becomes an external note id below.
                InvoiceIMSAllSelectRes invselims = this.accountingService.InvoiceIMSAllSelect(new InvoiceIMSAllSelectReq() { });
                this.pb1.Properties.Minimum = 0;
                this.pb1.Properties.Maximum = invselims.InvoicesIds.Count;
                this.pb1.Position = 0;
                List<ProcedureStepLog> errors = new List<ProcedureStepLog>();
                this.messagesBindingSource.DataSource = errors;
                this.btnStop.Visibility = BarItemVisibility.Always;
                foreach (int invImsId in invselims.InvoicesIds) {
                    this.message.Text = string.Format("Проверка на {0}, {1} от {2}", invImsId, this.pb1.Position, this.pb1.Properties.Maximum);
                    try {
                        using (AldedorSvc.IenolasvcClient ws = new AldedorSvc.IenolasvcClient()) {
                            // The IMS id goes into an ExternalNoteNCCheckReq together with the
                            // same dry-run flag, and the request's Command picks the external note
                            // check on the server.
                            ExternalNoteNCCheckReq invNCIMSReq = new ExternalNoteNCCheckReq() {
                                ExternalNoteId = invImsId,
                                IsDryRun = isDryRun,
                            };
                            ACC_DocumentControlResponse res = ws.ACC_DocumentControl(
                                    new ACC_DocumentControlRequest() {
                                        SessionKey = this.mainForm.GetSessionKey(),
                                        RoleKey = this.role.Key,

                                        Command = DocumentControlCommandTypes.ExternalNoteNonConformityCheck,

                                        ExternalNoteNCCheckReq = invNCIMSReq
                                    });
                            if (res == null) {
                                errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Документ {0} - сървъра не върна резултат (1)", invImsId) });
                            }
                            else {
                                if (res.Log == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Документ {0} - сървъра не върна резултат (2)", invImsId) });
                                }
                                else if (res.Log.ErrorCount > 0) {
                                    errors.AddRange(res.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                            || p.EventType == EventTypes.CriticalError
                                                                            || p.EventType == EventTypes.WrongParameter
                                                                            || p.EventType == EventTypes.WrongParameterValue
                                                                            ).ToList());
                                }
                            }

                        }
                    }
                    catch (Exception ex) {

                        errors.Add(
                            new ProcedureStepLog() {
                                EventType = EventTypes.Error,
                                RegDate = DateTime.Now,
                                EventCode = 10,
                                EventMessage = string.Format("{0}", ex.Message)
                            });

                    }

                    // Refresh, progress and stop handling match the invoice loop: the grid shows
                    // the new entries and the flag is read only after this id's call has finished.
                    this.messagesBindingSource.ResetBindings(false);

                    this.pb1.Position++;
                    Application.DoEvents();
                    if (this.stopRequest) {
                        DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте прекъсване на процеса. Моля потвърдете.",
                                                    "Прекъсване",
                                                    MessageBoxButtons.YesNo,
                                                    System.Windows.Forms.MessageBoxIcon.Question);
                        if (dr == System.Windows.Forms.DialogResult.Yes) {
                            break;
                        }
                        this.stopRequest = false;
                    }
                }
                this.btnStop.Visibility = BarItemVisibility.Never;
                if (this.stopRequest) {
                    this.title.Text = string.Format("{0} - прекъсната", this.title.Text);
                }
                else {
                    this.title.Text = string.Format("{0} - приключена", this.title.Text);
                }


            }
            catch (Exception ex) {
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same loop as the invoice check for cost documents: ids come from CostdocAllSelect and
        /// each is sent as CostdocId with the CostdocNonConformityCheck command.
        /// </summary>
        private void btnCostdocsCheck_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                this.stopRequest = false;
                bool isDryRun = !(bool)btnErrorsFix.EditValue;
                this.title.Text = string.Format("Проверка на насрещни фактури ({0})", isDryRun ? "без поправяне на грешки" : "С ПОПРАВЯНЕ НА ГРЕШКИ");
                Application.DoEvents();
                // The cost document result also lists its ids under InvoicesIds; they are used as
                // cost document ids in CostdocId below.
                CostdocAllSelectRes costAllSel = this.accountingService.CostdocAllSelect(new CostdocAllSelectReq() { });
                this.pb1.Properties.Minimum = 0;
                this.pb1.Properties.Maximum = costAllSel.InvoicesIds.Count;
                this.pb1.Position = 0;
                List<ProcedureStepLog> errors = new List<ProcedureStepLog>();
                this.messagesBindingSource.DataSource = errors;
                this.btnStop.Visibility = BarItemVisibility.Always;
                foreach (int costdocId in costAllSel.InvoicesIds) {
                    this.message.Text = string.Format("Проверка на {0}, {1} от {2}", costdocId, this.pb1.Position, this.pb1.Properties.Maximum);
                    try {
                        using (AldedorSvc.IenolasvcClient ws = new AldedorSvc.IenolasvcClient()) {
                            CostdocNCCheckReq costdocReq = new CostdocNCCheckReq() {
                                CostdocId = costdocId,
                                IsDryRun = isDryRun,


                            };
                            ACC_DocumentControlResponse res = ws.ACC_DocumentControl(
                                    new ACC_DocumentControlRequest() {
                                        SessionKey = this.mainForm.GetSessionKey(),
                                        RoleKey = this.role.Key,

                                        Command = DocumentControlCommandTypes.CostdocNonConformityCheck,

                                        CostdocNCCheckReq = costdocReq
                                    });
                            if (res == null) {
                                errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Документ {0} - сървъра не върна резултат (1)", costdocId) });
                            }
                            else {
                                if (res.Log == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Документ {0} - сървъра не върна резултат (2)", costdocId) });
                                }
                                else if (res.Log.ErrorCount > 0) {
                                    errors.AddRange(res.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                            || p.EventType == EventTypes.CriticalError
                                                                            || p.EventType == EventTypes.WrongParameter
                                                                            || p.EventType == EventTypes.WrongParameterValue
                                                                            ).ToList());
                                }
                            }

                        }
                    }
                    catch (Exception ex) {
                        errors.Add(
                                new ProcedureStepLog() {
                                    EventType = EventTypes.Error,
                                    RegDate = DateTime.Now,
                                    EventCode = 10,
                                    EventMessage = string.Format("{0}", ex.Message)
                                });
                    }

                    this.messagesBindingSource.ResetBindings(false);

                    this.pb1.Position++;
                    Application.DoEvents();
                    if (this.stopRequest) {
                        DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте прекъсване на процеса. Моля потвърдете.",
                                                    "Прекъсване",
                                                    MessageBoxButtons.YesNo,
                                                    System.Windows.Forms.MessageBoxIcon.Question);
                        if (dr == System.Windows.Forms.DialogResult.Yes) {
                            break;
                        }
                        this.stopRequest = false;
                    }
                }
                // As in the other checks, the interrupted suffix appears only after the user
                // answered Yes, since answering No resets the flag inside the loop.
                this.btnStop.Visibility = BarItemVisibility.Never;
                if (this.stopRequest) {
                    this.title.Text = string.Format("{0} - прекъсната", this.title.Text);
                }
                else {
                    this.title.Text = string.Format("{0} - приключена", this.title.Text);
                }


            }
            catch (Exception ex) {
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }

        }

        /// <summary>
        /// Checks the delivered status of active shipments through the BRIRENEX shipment endpoint. The
        /// request with no settings selects the default active set.
        /// </summary>
        private void btnArrivalStatusCheck_ItemClick(object sender, ItemClickEventArgs e) {
            // Differs from the document checks only in the id source, which is the brirenex
            // service, in the endpoint and request type, and in the entries' text, which names a
            // shipment instead of a document.
            try {
                this.stopRequest = false;
                bool isDryRun = !(bool)btnErrorsFix.EditValue;
                this.title.Text = string.Format("Статус на пратка 'Доставени' ({0})", isDryRun ? "без поправяне на грешки" : "С ПОПРАВЯНЕ НА ГРЕШКИ");
                Application.DoEvents();
                ShipmentActiveSelectRes shipsel = brirenexService.ShipmentActiveSelect(new ShipmentActiveSelectReq() { });
                this.pb1.Properties.Minimum = 0;
                this.pb1.Properties.Maximum = shipsel.ShipmentsIds.Count;
                this.pb1.Position = 0;
                List<ProcedureStepLog> errors = new List<ProcedureStepLog>();
                this.messagesBindingSource.DataSource = errors;
                this.btnStop.Visibility = BarItemVisibility.Always;
                foreach (int shipId in shipsel.ShipmentsIds) {
                    this.message.Text = string.Format("Проверка на {0}, {1} от {2}", shipId, this.pb1.Position, this.pb1.Properties.Maximum);
                    try {
                        using (AldedorSvc.IenolasvcClient ws = new AldedorSvc.IenolasvcClient()) {
                            // This is the only per-shipment BRIRENEX request here that carries
                            // IsDryRun, so the btnErrorsFix item affects it the same way it
                            // affects the document checks.
                            ShipmentArrivalStatusNCCheckReq shipNCReq = new ShipmentArrivalStatusNCCheckReq() {
                                ShipmentId = shipId,
                                IsDryRun = isDryRun,
                            };
                            // The arrival-status check goes through BRIRENEX_ShipmentControl rather
                            // than ACC_DocumentControl, but its log is handled the same way.
                            BRIRENEX_ShipmentControlResponse res = ws.BRIRENEX_ShipmentControl(
                                new BRIRENEX_ShipmentControlRequest() {
                                    SessionKey = this.mainForm.GetSessionKey(),
                                    RoleKey = this.role.Key,
                                    Command = ShipmentControllCommandTypes.ShipmentArrivalStatusNonConformityCheck,

                                    ShipmentArrivalStatusNCCheckReq = shipNCReq
                                });
                            if (res == null) {
                                // Null handling and the four-kind error filter are the same as in
                                // the document checks, with (1) for a missing response and (2) for
                                // a missing log.
                                errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Пратка {0} - сървъра не върна резултат (1)", shipId) });
                            }
                            else {
                                if (res.Log == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Пратка {0} - сървъра не върна резултат (2)", shipId) });
                                }
                                else if (res.Log.ErrorCount > 0) {
                                    errors.AddRange(res.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                            || p.EventType == EventTypes.CriticalError
                                                                            || p.EventType == EventTypes.WrongParameter
                                                                            || p.EventType == EventTypes.WrongParameterValue
                                                                            ).ToList());
                                }
                            }

                        }
                    }
                    catch (Exception ex) {
                        errors.Add(
                                new ProcedureStepLog() {
                                    EventType = EventTypes.Error,
                                    RegDate = DateTime.Now,
                                    EventCode = 10,
                                    EventMessage = string.Format("{0}", ex.Message)
                                });
                    }

                    this.messagesBindingSource.ResetBindings(false);

                    this.pb1.Position++;
                    Application.DoEvents();
                    if (this.stopRequest) {
                        DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте прекъсване на процеса. Моля потвърдете.",
                                                    "Прекъсване",
                                                    MessageBoxButtons.YesNo,
                                                    System.Windows.Forms.MessageBoxIcon.Question);
                        if (dr == System.Windows.Forms.DialogResult.Yes) {
                            break;
                        }
                        this.stopRequest = false;
                    }
                }
                this.btnStop.Visibility = BarItemVisibility.Never;
                if (this.stopRequest) {
                    this.title.Text = string.Format("{0} - прекъсната", this.title.Text);
                }
                else {
                    this.title.Text = string.Format("{0} - приключена", this.title.Text);
                }


            }
            catch (Exception ex) {
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Saves what the grid view shows, which is the latest run's list, to the chosen .xlsx
        /// file; cancelling the dialog writes nothing.
        /// </summary>
        private void btnLogExport_ItemClick(object sender, ItemClickEventArgs e) {
            using (SaveFileDialog sf = new SaveFileDialog()) {
                sf.Filter = "Excel файлове|*.xlsx";
                sf.Title = "Експорт на съобщенията";
                // The dialog's filter offers only .xlsx, and the chosen path is passed on
                // unchanged.
                if (sf.ShowDialog() == DialogResult.OK) {
                    string fileName = sf.FileName;
                    this.mesagesView.ExportToXlsx(fileName);
                }
            }

        }

        /// <summary>
        /// Runs one service call with no progress bar, stop handling or grid output. A
        /// ServiceException is dropped without any log entry; every other exception goes to the
        /// host window's logger.
        /// </summary>
        private void btnSFiltersCreate_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                this.brirenexService.SfiltersCreate();
            }
            catch (ServiceException) {
                //ignore
            }
            catch (Exception ex) {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Builds the S filter index shipment by shipment: one SFilterShipmentIndexCreate call per
        /// shipment id, with results reported the same way as in the checks.
        /// </summary>
        private void btnSfilterShipmentIndex_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                this.stopRequest = false;
                // Used only for the title text; the index request below carries no dry-run flag.
                bool isDryRun = !(bool)btnErrorsFix.EditValue;
                this.title.Text = string.Format("Индексиране на пратка ({0})", isDryRun ? "без поправяне на грешки" : "С ПОПРАВЯНЕ НА ГРЕШКИ");
                Application.DoEvents();
                // SelectAll = true, unlike the arrival-status check's empty request, so the
                // shipment list can be wider than the set that check iterates over.
                AldedorSvc.ShipmentActiveSelectRes shipsel = this.brirenexService.ShipmentActiveSelect(new AldedorSvc.ShipmentActiveSelectReq() { SelectAll = true });
                this.pb1.Properties.Minimum = 0;
                this.pb1.Properties.Maximum = shipsel.ShipmentsIds.Count;
                this.pb1.Position = 0;
                List<ProcedureStepLog> errors = new List<ProcedureStepLog>();
                this.messagesBindingSource.DataSource = errors;
                this.btnStop.Visibility = BarItemVisibility.Always;
                foreach (int shipId in shipsel.ShipmentsIds) {
                    this.message.Text = string.Format("Проверка на {0}, {1} от {2}", shipId, this.pb1.Position, this.pb1.Properties.Maximum);
                    try {
                        using (AldedorSvc.IenolasvcClient ws = new AldedorSvc.IenolasvcClient()) {
                            // Only the shipment id is sent; the Command on the outer request
                            // selects index creation on the server.
                            SFilterShipmentIndexCreateReq req = new SFilterShipmentIndexCreateReq() {
                                ShipmentId = shipId
                            };
                            BRIRENEX_ShipmentControlResponse res = ws.BRIRENEX_ShipmentControl(
                                new BRIRENEX_ShipmentControlRequest() {
                                    SessionKey = this.mainForm.GetSessionKey(),
                                    RoleKey = this.role.Key,
                                    Command = ShipmentControllCommandTypes.SFilterShipmentIndexCreate,

                                    SFilterShipmentIndexCreateReq = req
                                });
                            if (res == null) {
                                errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Пратка {0} - сървъра не върна резултат (1)", shipId) });
                            }
                            else {
                                if (res.Log == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Пратка {0} - сървъра не върна резултат (2)", shipId) });
                                }
                                else if (res.Log.ErrorCount > 0) {
                                    errors.AddRange(res.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                            || p.EventType == EventTypes.CriticalError
                                                                            || p.EventType == EventTypes.WrongParameter
                                                                            || p.EventType == EventTypes.WrongParameterValue
                                                                            ).ToList());
                                }
                            }

                        }
                    }
                    catch (Exception ex) {
                        errors.Add(
                                new ProcedureStepLog() {
                                    EventType = EventTypes.Error,
                                    RegDate = DateTime.Now,
                                    EventCode = 10,
                                    EventMessage = string.Format("{0}", ex.Message)
                                });
                    }

                    this.messagesBindingSource.ResetBindings(false);

                    // Position counts every processed shipment, including those whose call failed
                    // and left an entry in the grid.
                    this.pb1.Position++;
                    Application.DoEvents();
                    if (this.stopRequest) {
                        DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте прекъсване на процеса. Моля потвърдете.",
                                                    "Прекъсване",
                                                    MessageBoxButtons.YesNo,
                                                    System.Windows.Forms.MessageBoxIcon.Question);
                        if (dr == System.Windows.Forms.DialogResult.Yes) {
                            break;
                        }
                        this.stopRequest = false;
                    }
                }
                this.btnStop.Visibility = BarItemVisibility.Never;
                if (this.stopRequest) {
                    this.title.Text = string.Format("{0} - прекъсната", this.title.Text);
                }
                else {
                    this.title.Text = string.Format("{0} - приключена", this.title.Text);
                }


            }
            catch (Exception ex) {
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }

        }

        /// <summary>
        /// Same flow as the shipment index, per course: ids come from CourseActiveSelect and each
        /// is sent as CourseId with SFilterCourseIndexCreate over the BRIRENEX_ShipmentControl
        /// endpoint.
        /// </summary>
        private void btnSfilterCourseIndex_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                this.stopRequest = false;
                // As with the shipment index, this flag only shapes the title; the course request
                // has no IsDryRun.
                bool isDryRun = !(bool)btnErrorsFix.EditValue;
                this.title.Text = string.Format("Индексиране на курс ({0})", isDryRun ? "без поправяне на грешки" : "С ПОПРАВЯНЕ НА ГРЕШКИ");
                Application.DoEvents();
                // Takes no request argument, unlike the shipment select calls above, and its ids
                // come from CoursesIds.
                AldedorSvc.CourseActiveSelectRes coursel = this.brirenexService.CourseActiveSelect();
                this.pb1.Properties.Minimum = 0;
                this.pb1.Properties.Maximum = coursel.CoursesIds.Count;
                this.pb1.Position = 0;
                List<ProcedureStepLog> errors = new List<ProcedureStepLog>();
                this.messagesBindingSource.DataSource = errors;
                this.btnStop.Visibility = BarItemVisibility.Always;
                foreach (int courseId in coursel.CoursesIds) {
                    this.message.Text = string.Format("Проверка на {0}, {1} от {2}", courseId, this.pb1.Position, this.pb1.Properties.Maximum);
                    try {
                        using (AldedorSvc.IenolasvcClient ws = new AldedorSvc.IenolasvcClient()) {
                            SFilterCourseIndexCreateReq req = new SFilterCourseIndexCreateReq() {
                                CourseId = courseId
                            };
                            BRIRENEX_ShipmentControlResponse res = ws.BRIRENEX_ShipmentControl(
                                new BRIRENEX_ShipmentControlRequest() {
                                    SessionKey = this.mainForm.GetSessionKey(),
                                    RoleKey = this.role.Key,
                                    Command = ShipmentControllCommandTypes.SFilterCourseIndexCreate,

                                    SFilterCourseIndexCreateReq = req
                                });
                            if (res == null) {
                                errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Пратка {0} - сървъра не върна резултат (1)", courseId) });
                            }
                            else {
                                if (res.Log == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Пратка {0} - сървъра не върна резултат (2)", courseId) });
                                }
                                else if (res.Log.ErrorCount > 0) {
                                    errors.AddRange(res.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                            || p.EventType == EventTypes.CriticalError
                                                                            || p.EventType == EventTypes.WrongParameter
                                                                            || p.EventType == EventTypes.WrongParameterValue
                                                                            ).ToList());
                                }
                            }

                        }
                    }
                    catch (Exception ex) {
                        errors.Add(
                                new ProcedureStepLog() {
                                    EventType = EventTypes.Error,
                                    RegDate = DateTime.Now,
                                    EventCode = 10,
                                    EventMessage = string.Format("{0}", ex.Message)
                                });
                    }

                    this.messagesBindingSource.ResetBindings(false);

                    // One step per course id; with no confirmed stop the bar ends at the course
                    // count.
                    this.pb1.Position++;
                    Application.DoEvents();
                    if (this.stopRequest) {
                        DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте прекъсване на процеса. Моля потвърдете.",
                                                    "Прекъсване",
                                                    MessageBoxButtons.YesNo,
                                                    System.Windows.Forms.MessageBoxIcon.Question);
                        if (dr == System.Windows.Forms.DialogResult.Yes) {
                            break;
                        }
                        this.stopRequest = false;
                    }
                }
                this.btnStop.Visibility = BarItemVisibility.Never;
                if (this.stopRequest) {
                    this.title.Text = string.Format("{0} - прекъсната", this.title.Text);
                }
                else {
                    this.title.Text = string.Format("{0} - приключена", this.title.Text);
                }


            }
            catch (Exception ex) {
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Compares, for every filter in every profile of every BRIRENEX role configuration, the
        /// ids that the stored index returns with the ids that the configuration returns for the
        /// filter's MGUID. S and S1 filters compare shipments, C filters compare road courses. A
        /// difference adds one entry with the counts found only on each side; the requests carry no
        /// dry-run flag.
        /// </summary>
        private void btnStandertRflVsSfilterCheck_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                this.stopRequest = false;
                bool isDryRun = !(bool)btnErrorsFix.EditValue;
                this.title.Text = string.Format("StdRfl VS Sfilters ({0})", isDryRun ? "без поправяне на грешки" : "С ПОПРАВЯНЕ НА ГРЕШКИ");
                Application.DoEvents();
                // The progress bar and the stop prompt count role configurations, not filters, so
                // one step can cover many service calls.
                List<BrirenexRoleConfig> roleConfigs = configurationService.LoadAllBrirenexRoleConfigs();
                this.pb1.Properties.Minimum = 0;
                this.pb1.Properties.Maximum = roleConfigs.Count;
                this.pb1.Position = 0;
                List<ProcedureStepLog> errors = new List<ProcedureStepLog>();
                this.messagesBindingSource.DataSource = errors;
                this.btnStop.Visibility = BarItemVisibility.Always;

                // Each configuration can hold several profiles, and each profile is walked through
                // its S, C and S1 filter lists in that order.
                foreach (BrirenexRoleConfig tr in roleConfigs) {

                    foreach (BrirenexRoleProfile profile in tr.Profiles) {
                        this.message.Text = string.Format("Проверка на {0}", profile.Name);
                        //sfilters
                        foreach (IndexFilterItem item in profile.SFilters) {
                            // DoEvents right after the label change repaints it before the
                            // blocking calls and lets a Stop click register, though the flag is
                            // only read after the whole configuration.
                            this.message.Text = string.Format("Проверка на SFilters {0}/{1}", profile.Name, item.Name);
                            Application.DoEvents();

                            // The try is per filter, so an exception on one filter adds an entry
                            // with its message and the next filter is still checked.
                            try {
                            using (AldedorSvc.IenolasvcClient ws = new AldedorSvc.IenolasvcClient()) {

                                // First call: the shipments that the index returns for this one
                                // filter, via ShipmentOrderIndexesGet with the item as the only
                                // entry of ShipmentIndexList.
                                BRIRENEX_ShipmentOrderControlResponse first =
                                    ws.BRIRENEX_ShipmentOrderControl(
                                            new BRIRENEX_ShipmentOrderControlRequest() {
                                                SessionKey = this.mainForm.GetSessionKey(),
                                                RoleKey = this.role.Key,

                                                Command = ShipmentOrderControllCommandTypes.ShipmentOrderIndexesGet,
                                                ListFilter = new ShipmentListFilter() {
                                                    ShipmentIndexList = new List<IndexFilterItem>() { item }
                                                }
                                            });
                                if (first == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Филтър {0} - сървъра не върна резултат (1)", item.Name) });
                                    // continue leaves the using block, disposing the client, and
                                    // moves to the next filter in the same list; no comparison is
                                    // made for this one.
                                    continue;
                                }
                                if (first.Log == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Филтър  {0} - сървъра не върна резултат (2)", item.Name) });
                                    continue;
                                }
                                // Unlike the document checks, server errors here also skip the
                                // second call and the comparison for this filter, after the error
                                // entries are copied to the grid list.
                                if (first.Log.ErrorCount > 0) {
                                    errors.AddRange(first.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                            || p.EventType == EventTypes.CriticalError
                                                                            || p.EventType == EventTypes.WrongParameter
                                                                            || p.EventType == EventTypes.WrongParameterValue
                                                                            ).ToList());
                                    continue;
                                }
                                // Second call: the shipments configured for the filter's MGUID,
                                // via ShipmentConfigurationGetByMGuids with a single-entry MGuids
                                // list.
                                BRIRENEX_ShipmentOrderControlResponse second =
                                ws.BRIRENEX_ShipmentOrderControl(
                                        new BRIRENEX_ShipmentOrderControlRequest() {
                                            SessionKey = this.mainForm.GetSessionKey(),
                                            RoleKey = this.role.Key,

                                            Command = ShipmentOrderControllCommandTypes.ShipmentConfigurationGetByMGuids,
                                            ShipmentsGetReq = new ShipmentsGetReq() {
                                                MGuids = new List<string>() { item.MGUID }
                                            },


                                        });
                                if (second == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Филтър {0} - сървъра не върна резултат (1)", item.Name) });
                                    continue;
                                }
                                if (second.Log == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Филтър  {0} - сървъра не върна резултат (2)", item.Name) });
                                    continue;
                                }
                                if (second.Log.ErrorCount > 0) {
                                    errors.AddRange(second.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                            || p.EventType == EventTypes.CriticalError
                                                                            || p.EventType == EventTypes.WrongParameter
                                                                            || p.EventType == EventTypes.WrongParameterValue
                                                                            ).ToList());
                                    continue;
                                }
                                // Each list holds shipment ids; a null Shipments or
                                // ShipmentsGetRes makes this throw, and the catch below records
                                // the message.
                                List<int> f = first.Shipments.Select(s => s.ShipmentId).ToList();
                                List<int> m = second.ShipmentsGetRes.Shipments.Select(s => s.ShipmentId).ToList();
                                // Except gives set differences with duplicates removed. Example: f
                                // = [5, 7, 7, 9] and m = [7, 9, 11] give onlyf = [5] and onlym =
                                // [11], so the entry reports 1 - 1; f = [7, 7] and m = [7] give
                                // two empty lists and no entry.
                                List<int> onlyf = f.Except(m).ToList();
                                List<int> onlym = m.Except(f).ToList();
                                // Only the counts from each side are reported, not the ids
                                // themselves; equal id sets add nothing.
                                if (onlyf.Count > 0 || onlym.Count > 0) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("S Филтър {0} - {1} - проблем при сравнение {2} - {3}", profile.Name, item.Name, onlyf.Count, onlym.Count) });
                                    Application.DoEvents();

                                }
                            }
                            }
                            catch (Exception ex) {
                                // The entry holds only ex.Message; the profile and filter names
                                // are not added to it.
                                errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("{0}", ex.Message) });
                            }
                        }//sfilters
                        // C filters repeat the pattern for road courses through
                        // BRIRENEX_RoadCourseControl: the index result's RoadCourses against the
                        // configuration result's CoursesGetRes.Courses, compared by CourseId.
                        foreach (IndexFilterItem item in profile.CFilters) {
                            this.message.Text = string.Format("Проверка на CFilters {0}/{1}", profile.Name, item.Name);
                            Application.DoEvents();
                            try {
                            using (AldedorSvc.IenolasvcClient ws = new AldedorSvc.IenolasvcClient()) {
                                // The item is passed as the only entry of CourseIndexList with the
                                // RoadCourseIndexesGet command.
                                BRIRENEX_RoadCourseControlResponse first =
                                    ws.BRIRENEX_RoadCourseControl(
                                            new BRIRENEX_RoadCourseControlRequest() {
                                                SessionKey = this.mainForm.GetSessionKey(),
                                                RoleKey = this.role.Key,
                                                Command = RoadCourseControlCommandTypes.RoadCourseIndexesGet,
                                                CourseListFilter = new CourseListFilter() {
                                                    CourseIndexList = new List<IndexFilterItem>() { item }
                                                },

                                            });
                                if (first == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Филтър {0} - сървъра не върна резултат (1)", item.Name) });
                                    continue;
                                }
                                if (first.Log == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Филтър  {0} - сървъра не върна резултат (2)", item.Name) });
                                    continue;
                                }
                                if (first.Log.ErrorCount > 0) {
                                    errors.AddRange(first.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                            || p.EventType == EventTypes.CriticalError
                                                                            || p.EventType == EventTypes.WrongParameter
                                                                            || p.EventType == EventTypes.WrongParameterValue
                                                                            ).ToList());
                                    continue;
                                }

                                // RoadCourseConfigurationGetByMGuids returns the courses
                                // configured for this filter's MGUID, the counterpart of the
                                // shipment lookup.
                                BRIRENEX_RoadCourseControlResponse second =
                                ws.BRIRENEX_RoadCourseControl(
                                        new BRIRENEX_RoadCourseControlRequest() {
                                            SessionKey = this.mainForm.GetSessionKey(),
                                            RoleKey = this.role.Key,
                                            Command = RoadCourseControlCommandTypes.RoadCourseConfigurationGetByMGuids,

                                            CoursesGetReq = new CoursesGetReq() {
                                                MGuids = new List<string>() { item.MGUID }
                                            },


                                        });
                                if (second == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Филтър {0} - сървъра не върна резултат (1)", item.Name) });
                                    continue;
                                }
                                if (second.Log == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Филтър  {0} - сървъра не върна резултат (2)", item.Name) });
                                    continue;
                                }
                                if (second.Log.ErrorCount > 0) {
                                    errors.AddRange(second.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                            || p.EventType == EventTypes.CriticalError
                                                                            || p.EventType == EventTypes.WrongParameter
                                                                            || p.EventType == EventTypes.WrongParameterValue
                                                                            ).ToList());
                                    continue;
                                }
                                // A null RoadCourses or CoursesGetRes throws here and is recorded
                                // by the catch below; the difference check then works as for S
                                // filters.
                                List<int> f = first.RoadCourses.Select(s => s.CourseId).ToList();
                                List<int> m = second.CoursesGetRes.Courses.Select(s => s.CourseId).ToList();
                                List<int> onlyf = f.Except(m).ToList();
                                List<int> onlym = m.Except(f).ToList();
                                if (onlyf.Count > 0 || onlym.Count > 0) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("C Филтър {0} - {1} - проблем при сравнение {2} - {3}", profile.Name, item.Name, onlyf.Count, onlym.Count) });
                                    Application.DoEvents();

                                }
                            }
                            }
                            catch (Exception ex) {
                                errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("{0}", ex.Message) });
                            }
                        }//cfilters

                        // S1 filters use the same endpoint and first call as S filters; only the
                        // second request differs, because it can carry an extended filter.
                        foreach (IndexFilterItem item in profile.S1Filters) {
                            this.message.Text = string.Format("Проверка на S1Filters {0}/{1}", profile.Name, item.Name);
                            Application.DoEvents();

                            try {
                            using (AldedorSvc.IenolasvcClient ws = new AldedorSvc.IenolasvcClient()) {

                                BRIRENEX_ShipmentOrderControlResponse first =
                                    ws.BRIRENEX_ShipmentOrderControl(
                                            new BRIRENEX_ShipmentOrderControlRequest() {
                                                SessionKey = this.mainForm.GetSessionKey(),
                                                RoleKey = this.role.Key,

                                                Command = ShipmentOrderControllCommandTypes.ShipmentOrderIndexesGet,
                                                ListFilter = new ShipmentListFilter() {
                                                    ShipmentIndexList = new List<IndexFilterItem>() { item }
                                                }
                                            });
                                if (first == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Филтър {0} - сървъра не върна резултат (1)", item.Name) });
                                    continue;
                                }
                                if (first.Log == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Филтър  {0} - сървъра не върна резултат (2)", item.Name) });
                                    continue;
                                }
                                if (first.Log.ErrorCount > 0) {
                                    errors.AddRange(first.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                            || p.EventType == EventTypes.CriticalError
                                                                            || p.EventType == EventTypes.WrongParameter
                                                                            || p.EventType == EventTypes.WrongParameterValue
                                                                            ).ToList());
                                    continue;
                                }
                                // Both lists start empty rather than null, so whichever branch
                                // runs, the request holds exactly one filled list.
                                ShipmentsGetReq shGetReq = new ShipmentsGetReq() { ExReq = new List<ShipmentsGetExReq>(), MGuids = new List<string>() };
                                // Only the first IndexFilters entry is consulted: when it has an
                                // ExtendedShipmentFilter, the request switches to ExReq with that
                                // filter paired with the item's MGUID; a null or empty
                                // IndexFilters, or a first entry without one, falls back to the
                                // plain MGUID lookup.
                                if (item.IndexFilters != null && item.IndexFilters.Count > 0 && item.IndexFilters[0].ExtendedShipmentFilter != null) {
                                    shGetReq.UseExReq = true;
                                    shGetReq.ExReq.Add(new ShipmentsGetExReq() { ExtendedShipmentFilter = item.IndexFilters[0].ExtendedShipmentFilter, MGuid = item.MGUID });
                                }
                                else {
                                    // Without an extended filter the second call matches the S
                                    // filter case, a lookup by MGUID alone.
                                    shGetReq.MGuids.Add(item.MGUID);
                                }
                                BRIRENEX_ShipmentOrderControlResponse second =
                                ws.BRIRENEX_ShipmentOrderControl(
                                        new BRIRENEX_ShipmentOrderControlRequest() {
                                            SessionKey = this.mainForm.GetSessionKey(),
                                            RoleKey = this.role.Key,

                                            Command = ShipmentOrderControllCommandTypes.ShipmentConfigurationGetByMGuids,
                                            ShipmentsGetReq = shGetReq

                                        });
                                if (second == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Филтър {0} - сървъра не върна резултат (1)", item.Name) });
                                    continue;
                                }
                                if (second.Log == null) {
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("Филтър  {0} - сървъра не върна резултат (2)", item.Name) });
                                    continue;
                                }
                                if (second.Log.ErrorCount > 0) {
                                    errors.AddRange(second.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                            || p.EventType == EventTypes.CriticalError
                                                                            || p.EventType == EventTypes.WrongParameter
                                                                            || p.EventType == EventTypes.WrongParameterValue
                                                                            ).ToList());
                                    continue;
                                }
                                List<int> f = first.Shipments.Select(s => s.ShipmentId).ToList();
                                List<int> m = second.ShipmentsGetRes.Shipments.Select(s => s.ShipmentId).ToList();
                                List<int> onlyf = f.Except(m).ToList();
                                List<int> onlym = m.Except(f).ToList();
                                if (onlyf.Count > 0 || onlym.Count > 0) {
                                    // The S1 prefix separates these entries from the S filter
                                    // ones, which compare the same kind of shipment ids.
                                    errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("S1 Филтър {0} - {1} - проблем при сравнение {2} - {3}", profile.Name, item.Name, onlyf.Count, onlym.Count) });
                                    Application.DoEvents();

                                }
                            }
                            }
                            catch (Exception ex) {
                                errors.Add(new ProcedureStepLog() { EventType = EventTypes.Error, RegDate = DateTime.Now, EventCode = 10, EventMessage = string.Format("{0}", ex.Message) });
                            }
                        }//s1filters

                    }
                    // Refreshed once per role configuration, so entries from a configuration with
                    // many filters appear in the grid only after all of its filters are done.
                    this.messagesBindingSource.ResetBindings(false);

                    // Advances once per configuration: with 4 configurations the bar moves in
                    // quarters, however many filters each one has.
                    this.pb1.Position++;
                    Application.DoEvents();
                    // A Stop click during a configuration takes effect only after all its profiles
                    // and filters have been processed.
                    if (this.stopRequest) {
                        DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте прекъсване на процеса. Моля потвърдете.",
                                                    "Прекъсване",
                                                    MessageBoxButtons.YesNo,
                                                    System.Windows.Forms.MessageBoxIcon.Question);
                        if (dr == System.Windows.Forms.DialogResult.Yes) {
                            break;
                        }
                        this.stopRequest = false;
                    }
                }
                // From here the ending matches the other handlers: Stop is hidden and the title
                // gets the interrupted or completed suffix.
                this.btnStop.Visibility = BarItemVisibility.Never;
                if (this.stopRequest) {
                    this.title.Text = string.Format("{0} - прекъсната", this.title.Text);
                }
                else {
                    this.title.Text = string.Format("{0} - приключена", this.title.Text);
                }


            }
            catch (Exception ex) {
                // A failure while loading configurations, or a null Profiles or filter list, which
                // throws outside the per-filter try, ends the run here.
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }

        }
    }
}
