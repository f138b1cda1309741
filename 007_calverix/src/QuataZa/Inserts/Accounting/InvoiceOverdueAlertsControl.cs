/*
 * Shows overdue-invoice alerts from the AldedorSvc SOAP service in an upper grid and the
 * notification history of the focused alert in a lower grid. Refill asks the server for the list,
 * scoped either to active alerts or to a chosen period of closed ones. Moving the grid's current
 * row restarts a short timer, and its tick loads that row's history through RefillHistory. The
 * right-click or row-button menus send one command per action, for the invoice or for all of its
 * customer's documents, and then call Refill again so the grid shows the server's new state. Grid
 * layout and scroll preferences are loaded and saved as a personal config, and the layout captured
 * at construction can be restored on request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraBars;

using welnerio;
using welnerio.ApplicationMenu;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;

namespace calverix.QuataZa.Inserts.Accounting
{
    public partial class InvoiceOverdueAlertsControl : DevExpress.XtraEditors.XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// Host window that supplies the session key, logger, employee info, permissions and the
        /// application menu; every server call and log entry goes through it.
        /// </summary>
        IMainForm mainForm;

        /// <summary>
        /// Role whose Key goes into each COM_RedControlRequest and whose Name is shown in the
        /// status bar.
        /// </summary>
        RoleContainer role;

        /// <summary>
        /// Personal settings for this browser, filled by TryLoadPersonalConfig; it may stay null
        /// when nothing is loaded, and the methods that read it check for that first.
        /// </summary>
        InvoiceOverdueAlertBrowserPersonalConfig invoiceOverdueAlertBrowserPersonalConfig;
        /// <summary>
        /// Snapshot of the alerts grid layout taken in the constructor, before any personal layout
        /// is applied, so the preferences dialog can reset the grid to it.
        /// </summary>
        System.IO.MemoryStream invoiceOverdueAlertsViewDesignTimeLayout;
        /// <summary>
        /// Application menu from the host window; it becomes the ribbon's application-button
        /// drop-down and is shown from ribbonControl1_ApplicationButtonClick.
        /// </summary>
        ApplicationMenuControl amc;

        /// <summary>
        /// Parameterless constructor; it only builds the controls and the period list and sets no
        /// host window or role, so server calls need the fields set later, for example by Exec.
        /// </summary>
        public InvoiceOverdueAlertsControl()
        {
            InitializeComponent();

            // Добавяне на периоди през които могат да се филтрират данните.
            backEdit.Visibility = BarItemVisibility.Never;
            // Fills the period combo with the choices from PeriodFilterItem; Refill later reads
            // the selected item's ItemType to build the server restriction.
            backEditRepository.Items.AddRange(welnerio.Utils.PeriodFilterItem.GetPeriodFilterItems());
            // Selects the first period so backEdit.EditValue already holds a PeriodFilterItem when
            // the closed list is first requested.
            backEdit.EditValue = backEditRepository.Items[0];
        }

        /// <summary>
        /// Main constructor: builds the controls, stores the host window and role, captures the
        /// default layout, then sets the status label and the header-button visibility from the
        /// role's permissions.
        /// </summary>
        public InvoiceOverdueAlertsControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            // Добавяне на периоди през които могат да се филтрират данните.
            backEdit.Visibility = BarItemVisibility.Never;
            backEditRepository.Items.AddRange(welnerio.Utils.PeriodFilterItem.GetPeriodFilterItems());
            backEdit.EditValue = backEditRepository.Items[0];

            // The host window must be stored before Init, TryLoadSettingsPermission and
            // GetApplicationMenuControl below, since each of them calls through it.
            this.mainForm = MainForm;
            this.role = Role;

            // The layout is saved here, right after InitializeComponent and before any personal
            // layout is restored, so the stream holds the layout as built by the designer.
            invoiceOverdueAlertsViewDesignTimeLayout = new System.IO.MemoryStream();
            invoiceOverdueAlertsView.SaveLayoutToStream(invoiceOverdueAlertsViewDesignTimeLayout);

            // Init only sets the user and role caption; data is not loaded here but in Refill.
            Init();
            // Hides or shows the preference, alerts, settings and admin buttons before the control
            // is displayed.
            TryLoadSettingsPermission();

            // Hooks the host's application menu to the ribbon's application button so clicking it
            // can open that menu.
            amc = this.mainForm.GetApplicationMenuControl();
            ribbon.ApplicationButtonDropDownControl = amc;
        }

        /// <summary>
        /// Writes "user, role" into the status bar label; any failure, such as missing employee
        /// info, is logged and the label keeps its "..." placeholder.
        /// </summary>
        public void Init()
        {
            try
            {
                labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}",
                    this.mainForm.GetEmployeeInfo().PersonName, role.Name);
            }
            catch (Exception GridEx)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка (selvano.ShipmentRequest.LoadConfiguration#1)", GridEx, true);
            }
        }

        /// <summary>
        /// Reloads the alert list from the server and binds it to the upper grid; any failure is
        /// logged and leaves the current rows in place.
        /// </summary>
        public void Refill()
        {
            try
            {
                // The restriction object carries the list scope and, for closed alerts, the period
                // sent to the server.
                AldedorListRestriction elr = new AldedorListRestriction();
                // btnShowActive and btnShowClosed are check buttons in the same group, so exactly
                // one is down; Down on the active button means the active list is wanted.
                if (btnShowActive.Down)
                {
                    elr.RestrictionScope = AldedorEnumsAldedorListScope.Active;
                }
                else
                {
                    // Closed alerts are requested with the MonthsBack scope, and the restriction
                    // type is then chosen from the selected period kind.
                    elr.RestrictionScope = AldedorEnumsAldedorListScope.MonthsBack;

                    // The period comes from the ribbon combo, which the constructors fill and
                    // preselect with its first item.
                    welnerio.Utils.PeriodFilterItem pf = backEdit.EditValue as welnerio.Utils.PeriodFilterItem;
                    // The "All" choice is sent as a months-back restriction with a very large
                    // month count instead of a separate restriction type.
                    if (pf.ItemType == welnerio.Utils.PeriodFilterItemTypes.All)
                    {
                        elr.RestrictionType = AldedorEnumsAldedorListRestrictions.MonthsBack;
                        elr.MonthsBack = 99999999;
                    }

                    // A month choice passes its own MonthsBack count, so an item covering three
                    // months sends MonthsBack = 3.
                    if (pf.ItemType == welnerio.Utils.PeriodFilterItemTypes.Month)
                    {
                        elr.RestrictionType = AldedorEnumsAldedorListRestrictions.MonthsBack;
                        elr.MonthsBack = pf.MonthsBack;
                    }
                    // A custom range sends its begin and end dates; these dates can be changed in
                    // backEdit_HiddenEditor before Refill runs.
                    if (pf.ItemType == welnerio.Utils.PeriodFilterItemTypes.FromDateToDate)
                    {
                        elr.RestrictionType = AldedorEnumsAldedorListRestrictions.DateFromTo;
                        elr.BegDate = pf.BegDate;
                        elr.EndDate = pf.EndDate;
                    }
                }

                // A new service client is created per call and disposed by the using block once
                // the response has been read.
                using (enolasoapclient.AldedorSvc.IenolasvcClient invoiceOverdueClient = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.COM_RedControlResponse invoiceOverdueResponse = invoiceOverdueClient.COM_RedControl(
                        new enolasoapclient.AldedorSvc.COM_RedControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = RedControlActions.GetInvoiceOverdueAlerts,
                            ListRestriction = elr
                        });

                    // A null response is logged as an error and the grid keeps its previous data.
                    if (invoiceOverdueResponse == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // The service log is passed to the logger; a positive return stops the method
                    // before the grid is touched, so an errored response never replaces the list.
                    if (mainForm.GetLogger().LogAldedorResponse("", invoiceOverdueResponse.Log, true) > 0)
                        return;
                    // The same guard covers a response that holds no alert array.
                    if (invoiceOverdueResponse.InvoiceOverdueAlerts == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // The status and notification type arrive as raw values; the lookups turn them
                    // into the display names bound to the "last status" and "next notification"
                    // columns.
                    foreach (InvoiceOverdueAlert item in invoiceOverdueResponse.InvoiceOverdueAlerts)
                    {
                        item.LastNotificationStatusName = Utils.InvoiceOverdueAlertLastNotificationStatusLookup.Resolve(item.LastNotificationStatus);
                        item.NextNotificationTypeName = Utils.InvoiceOverdueAlertNextNotificationTypeLookup.Resolve(item.NextNotificationType);
                    }

                    // Rebinding the data source moves the current row, which fires CurrentChanged
                    // and so, through the timer, reloads the history for the new row.
                    invoiceOverdueAlertsBindingSource.DataSource = invoiceOverdueResponse.InvoiceOverdueAlerts;
                }
            }
            catch (Exception refillEx)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", refillEx, true);
            }
        }

        /// <summary>
        /// Loads the notification history of the current alert into the lower grid; it does nothing
        /// when no alert row is current.
        /// </summary>
        private void RefillHistory()
        {
            // The current row of the binding source is the alert whose history is requested; its
            // InvoiceOverdueAlertId goes into the request.
            InvoiceOverdueAlert oa = invoiceOverdueAlertsBindingSource.Current as InvoiceOverdueAlert;
            if (oa == null)
                return;

            try
            {
                // The request has the same shape as Refill's but uses the history command and an
                // alert id instead of a list restriction.
                using (enolasoapclient.AldedorSvc.IenolasvcClient invoiceOverdueClient = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.COM_RedControlResponse invoiceOverdueResponse = invoiceOverdueClient.COM_RedControl(
                        new enolasoapclient.AldedorSvc.COM_RedControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = RedControlActions.GetInvoiceOverdueAlertHistory,
                            InvoiceOverdueAlertId = oa.InvoiceOverdueAlertId
                        });

                    // On a null response or a logged server error the lower grid keeps the history
                    // of the previously shown alert.
                    if (invoiceOverdueResponse == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("", invoiceOverdueResponse.Log, true) > 0)
                        return;
                    if (invoiceOverdueResponse.InvoiceOverdueAlertHistory == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Translates each raw AlertStatus into the name shown in the "Result" column.
                    foreach (InvoiceOverdueAlertHistory item in invoiceOverdueResponse.InvoiceOverdueAlertHistory)
                    {
                        item.AlertStatusName = Utils.InvoiceOverdueAlertHistoryStatusLookup.Resolve(item.AlertStatus);
                    }

                    // Only the history grid is rebound here; the alert list is left as it is.
                    invoiceOverdueAlertsHistoryBindingSource.DataSource = invoiceOverdueResponse.InvoiceOverdueAlertHistory;
                }
            }
            catch (Exception refillEx)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", refillEx, true);
            }
        }

        /// <summary>
        /// Opens the exception dialog for the current alert and, depending on its exit code, asks
        /// the server to exempt either this invoice or all documents of its customer, then reloads
        /// the list.
        /// </summary>
        private void AddException()
        {
            try
            {
                // Without a current alert the method returns before any dialog opens.
                InvoiceOverdueAlert selInvoice = invoiceOverdueAlertsBindingSource.Current as InvoiceOverdueAlert;
                if (selInvoice == null)
                    return;

                // The dialog only shows the invoice number, the short-date invoice date and the
                // customer name; the ids sent to the server are taken from the alert itself.
                using (Editors.InvoiceOverdueAlertMakeExceptionForm o = new Editors.InvoiceOverdueAlertMakeExceptionForm(
                        selInvoice.InvoiceNumber, selInvoice.InvoiceDate.ToShortDateString(), selInvoice.InvoiceCustomerName))
                {
                    // The dialog result is ignored; the branch is chosen from ExitCode alone, and
                    // an exit code matching neither case sends nothing.
                    o.ShowDialog();

                    switch (o.ExitCode)
                    {
                        // The invoice-only exception is keyed by the invoice id in DocumentId.
                        case Editors.InvoiceOverdueAlertMakeExceptionForm.ExitCodes.InvoiceOnly:
                            {
                                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                                {
                                    enolasoapclient.AldedorSvc.COM_RedControlResponse r = client.COM_RedControl(
                                        new enolasoapclient.AldedorSvc.COM_RedControlRequest()
                                        {
                                            SessionKey = mainForm.GetSessionKey(),
                                            RoleKey = this.role.Key,
                                            Command = RedControlActions.SetInvoiceOverdueAlertPaymentExceptionForInvoice,
                                            DocumentId = selInvoice.InvoiceId
                                        });
                                    if (r == null)
                                    {
                                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                                        return;
                                    }
                                    if (mainForm.GetLogger().LogAldedorResponse("", r.Log, true) > 0)
                                        return;

                                    // Refill runs only after a response that is not null and logs
                                    // no error, so the grid shows the exception marker set by the
                                    // server.
                                    Refill();
                                }

                                break;
                            }
                        // The client-wide exception is keyed by the customer id in CustomerId
                        // instead of the invoice id.
                        case Editors.InvoiceOverdueAlertMakeExceptionForm.ExitCodes.AllDocumentsForThisClient:
                            {
                                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                                {
                                    enolasoapclient.AldedorSvc.COM_RedControlResponse r = client.COM_RedControl(
                                        new enolasoapclient.AldedorSvc.COM_RedControlRequest()
                                        {
                                            SessionKey = mainForm.GetSessionKey(),
                                            RoleKey = this.role.Key,
                                            Command = RedControlActions.SetInvoiceOverdueAlertPaymentExceptionForClient,
                                            CustomerId = selInvoice.InvoiceCustomerId
                                        });
                                    if (r == null)
                                    {
                                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                                        return;
                                    }
                                    if (mainForm.GetLogger().LogAldedorResponse("", r.Log, true) > 0)
                                        return;

                                    Refill();
                                }

                                break;
                            }
                    }
                }
            }
            catch (Exception refillEx)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", refillEx, true);
            }
        }

        /// <summary>
        /// Removes the exception on the current alert, choosing between the invoice and customer
        /// command from the alert's ExceptionType, then reloads the list.
        /// </summary>
        private void RemoveException()
        {
            try
            {
                InvoiceOverdueAlert selInvoice = invoiceOverdueAlertsBindingSource.Current as InvoiceOverdueAlert;
                if (selInvoice == null)
                    return;

                // ExceptionType 0 means the alert has no exception, so there is nothing to remove
                // and no request is sent.
                if (selInvoice.ExceptionType == 0)
                    return;

                RedControlActions ra;
                // Type 1 removes the invoice-level exception; any other non-zero type is treated
                // as customer-level.
                if (selInvoice.ExceptionType == 1)
                    ra = RedControlActions.RemoveInvoiceOverdueAlertPaymentExceptionForInvoice;
                else
                    ra = RedControlActions.RemoveInvoiceOverdueAlertPaymentExceptionForClient;

                // Both ids are sent regardless of the command, so one request shape covers the
                // invoice and the customer case.
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.COM_RedControlResponse r = client.COM_RedControl(
                        new enolasoapclient.AldedorSvc.COM_RedControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = ra,
                            CustomerId = selInvoice.InvoiceCustomerId,
                            DocumentId = selInvoice.InvoiceId
                        });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("", r.Log, true) > 0)
                        return;

                    Refill();
                }
            }
            catch (Exception refillEx)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", refillEx, true);
            }
        }

        /// <summary>
        /// Puts the current alert, or all of its customer's alerts, into the final state through
        /// the abandon dialog, sending the comment entered there, then reloads the list.
        /// </summary>
        private void AbandonDocument()
        {
            try
            {
                InvoiceOverdueAlert selInvoice = invoiceOverdueAlertsBindingSource.Current as InvoiceOverdueAlert;
                if (selInvoice == null)
                    return;
                
                // Like the other action dialogs, it receives only display values of the selected
                // invoice.
                using (Editors.InvoiceOverdueAlertAbandonForm o = new Editors.InvoiceOverdueAlertAbandonForm(
                        selInvoice.InvoiceNumber, selInvoice.InvoiceDate.ToShortDateString(), selInvoice.InvoiceCustomerName))
                {
                    o.ShowDialog();

                    switch (o.ExitCode)
                    {
                        case Editors.InvoiceOverdueAlertAbandonForm.ExitCodes.InvoiceOnly:
                            {
                                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                                {
                                    enolasoapclient.AldedorSvc.COM_RedControlResponse r = client.COM_RedControl(
                                        new enolasoapclient.AldedorSvc.COM_RedControlRequest()
                                        {
                                            SessionKey = mainForm.GetSessionKey(),
                                            RoleKey = this.role.Key,
                                            Command = RedControlActions.SetInvoiceOverdueAlertInFinalStateForInvoice,
                                            DocumentId = selInvoice.InvoiceId,
                                            Comment = o.GetAbandonComments()
                                        });
                                    if (r == null)
                                    {
                                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                                        return;
                                    }
                                    if (mainForm.GetLogger().LogAldedorResponse("", r.Log, true) > 0)
                                        return;

                                    Refill();
                                }

                                break;
                            }
                        // The customer-wide variant sends the customer id and the same comment
                        // from the dialog.
                        case Editors.InvoiceOverdueAlertAbandonForm.ExitCodes.AllDocumentsForThisClient:
                            {
                                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                                {
                                    enolasoapclient.AldedorSvc.COM_RedControlResponse r = client.COM_RedControl(
                                        new enolasoapclient.AldedorSvc.COM_RedControlRequest()
                                        {
                                            SessionKey = mainForm.GetSessionKey(),
                                            RoleKey = this.role.Key,
                                            Command = RedControlActions.SetInvoiceOverdueAlertInFinalStateForClient,
                                            CustomerId = selInvoice.InvoiceCustomerId,
                                            Comment = o.GetAbandonComments()
                                        });
                                    if (r == null)
                                    {
                                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                                        return;
                                    }
                                    if (mainForm.GetLogger().LogAldedorResponse("", r.Log, true) > 0)
                                        return;

                                    Refill();
                                }

                                break;
                            }
                    }
                }
            }
            catch (Exception refillEx)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", refillEx, true);
            }
        }

        /// <summary>
        /// Brings alerts back from the final state for the invoice or for the whole customer,
        /// sending the activation comment from the dialog, then reloads the list; it backs the item
        /// in the closed-list menu.
        /// </summary>
        private void AbandonDocumentBack()
        {
            try
            {
                InvoiceOverdueAlert selInvoice = invoiceOverdueAlertsBindingSource.Current as InvoiceOverdueAlert;
                if (selInvoice == null)
                    return;

                using (Editors.InvoiceOverdueAlertAbandonBackForm o = new Editors.InvoiceOverdueAlertAbandonBackForm(
                        selInvoice.InvoiceNumber, selInvoice.InvoiceDate.ToShortDateString(), selInvoice.InvoiceCustomerName))
                {
                    o.ShowDialog();

                    switch (o.ExitCode)
                    {
                        case Editors.InvoiceOverdueAlertAbandonBackForm.ExitCodes.InvoiceOnly:
                            {
                                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                                {
                                    enolasoapclient.AldedorSvc.COM_RedControlResponse r = client.COM_RedControl(
                                        new enolasoapclient.AldedorSvc.COM_RedControlRequest()
                                        {
                                            SessionKey = mainForm.GetSessionKey(),
                                            RoleKey = this.role.Key,
                                            Command = RedControlActions.RemoveInvoiceOverdueAlertInFinalStateForInvoice,
                                            DocumentId = selInvoice.InvoiceId,
                                            Comment = o.GetActivationComments()
                                        });
                                    if (r == null)
                                    {
                                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                                        return;
                                    }
                                    if (mainForm.GetLogger().LogAldedorResponse("", r.Log, true) > 0)
                                        return;

                                    Refill();
                                }

                                break;
                            }
                        case Editors.InvoiceOverdueAlertAbandonBackForm.ExitCodes.AllDocumentsForThisClient:
                            {
                                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                                {
                                    enolasoapclient.AldedorSvc.COM_RedControlResponse r = client.COM_RedControl(
                                        new enolasoapclient.AldedorSvc.COM_RedControlRequest()
                                        {
                                            SessionKey = mainForm.GetSessionKey(),
                                            RoleKey = this.role.Key,
                                            Command = RedControlActions.RemoveInvoiceOverdueAlertInFinalStateForClient,
                                            CustomerId = selInvoice.InvoiceCustomerId,
                                            Comment = o.GetActivationComments()
                                        });
                                    if (r == null)
                                    {
                                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                                        return;
                                    }
                                    if (mainForm.GetLogger().LogAldedorResponse("", r.Log, true) > 0)
                                        return;

                                    Refill();
                                }

                                break;
                            }
                    }
                }
            }
            catch (Exception refillEx)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", refillEx, true);
            }
        }

        /// <summary>
        /// Asks the server to move the next notification date, for the invoice or for the whole
        /// customer, to the date chosen in the dialog, along with its comment, then reloads the
        /// list.
        /// </summary>
        private void ChangeNextNtfDateDocument()
        {
            try
            {
                InvoiceOverdueAlert selInvoice = invoiceOverdueAlertsBindingSource.Current as InvoiceOverdueAlert;
                if (selInvoice == null)
                    return;

                // The date and comment are read from the dialog after ShowDialog returns and
                // before it is disposed by the using block.
                using (Editors.InvoiceOverdueAlertChangeNextNtfDateForm o = new Editors.InvoiceOverdueAlertChangeNextNtfDateForm(
                        selInvoice.InvoiceNumber, selInvoice.InvoiceDate.ToShortDateString(), selInvoice.InvoiceCustomerName))
                {
                    o.ShowDialog();

                    switch (o.ExitCode)
                    {
                        case Editors.InvoiceOverdueAlertChangeNextNtfDateForm.ExitCodes.InvoiceOnly:
                            {
                                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                                {
                                    // The invoice-only request carries DocumentId; the customer
                                    // variant below carries CustomerId with the same date and
                                    // comment.
                                    enolasoapclient.AldedorSvc.COM_RedControlResponse r = client.COM_RedControl(
                                        new enolasoapclient.AldedorSvc.COM_RedControlRequest()
                                        {
                                            SessionKey = mainForm.GetSessionKey(),
                                            RoleKey = this.role.Key,
                                            Command = RedControlActions.ChangeNtfDateForDocument,
                                            DocumentId = selInvoice.InvoiceId,
                                            Comment = o.GetNextNtfDateComments(),
                                            NextNotificationDate = o.GetNextNtfDate(),
                                        });
                                    if (r == null)
                                    {
                                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                                        return;
                                    }
                                    if (mainForm.GetLogger().LogAldedorResponse("", r.Log, true) > 0)
                                        return;

                                    Refill();
                                }

                                break;
                            }
                        case Editors.InvoiceOverdueAlertChangeNextNtfDateForm.ExitCodes.AllDocumentsForThisClient:
                            {
                                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                                {
                                    enolasoapclient.AldedorSvc.COM_RedControlResponse r = client.COM_RedControl(
                                        new enolasoapclient.AldedorSvc.COM_RedControlRequest()
                                        {
                                            SessionKey = mainForm.GetSessionKey(),
                                            RoleKey = this.role.Key,
                                            Command = RedControlActions.ChangeNtfDateForClient,
                                            CustomerId = selInvoice.InvoiceCustomerId,
                                            Comment = o.GetNextNtfDateComments(),
                                            NextNotificationDate = o.GetNextNtfDate()
                                        });
                                    if (r == null)
                                    {
                                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                                        return;
                                    }
                                    if (mainForm.GetLogger().LogAldedorResponse("", r.Log, true) > 0)
                                        return;

                                    Refill();
                                }

                                break;
                            }
                    }
                }
            }
            catch (Exception refillEx)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", refillEx, true);
            }
        }

        /// <summary>
        /// Opens a read-only details dialog for the focused history row; it is reached by
        /// double-clicking the history grid.
        /// </summary>
        private void ShowStatusHistoryAdditionalInfo()
        {
            InvoiceOverdueAlertHistory oah = invoiceOverdueAlertsHistoryBindingSource.Current as InvoiceOverdueAlertHistory;
            if (oah == null)
                return;

            // The whole history record is handed to the dialog, which is disposed when it closes.
            using (Editors.InvoiceOverdueAlertStatusAdditionalInfoForm o = new Editors.InvoiceOverdueAlertStatusAdditionalInfoForm(oah))
            {
                o.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the action menu that fits the current alert at the mouse position; it is called on
        /// a right click in the grid and on the row's process button.
        /// </summary>
        private void DoInvoiceListPopup()
        {
            // An empty grid has no current alert, so no menu appears.
            InvoiceOverdueAlert selLo = invoiceOverdueAlertsBindingSource.Current as InvoiceOverdueAlert;
            if (selLo == null)
                return;

            // Ако документът е в крайно състояние, то шествува само ограничен списък.
            if (selLo.NextNotificationType == "InFinalState")
            {
                // For an alert in the final state, only the restore menu may open, and only when
                // the invoice is marked abandoned; otherwise no menu opens.
                if (selLo.InvoiceAbandoned)
                {
                    invoiceClosedListPopup.ShowPopup(Cursor.Position);
                    return;
                }
            }
            else
            {
                // Every alert not in the final state gets the full action menu; its BeforePopup
                // handler picks between the add and remove exception items.
                invoiceListPopup.ShowPopup(Cursor.Position);
            }


            
        }

        /// <summary>
        /// Loads the personal config for this module and, when it asks for a saved grid layout,
        /// restores that layout and the horizontal-scroll setting; failures are logged without a
        /// message to the user.
        /// </summary>
        public void TryLoadPersonalConfig()
        {
            try
            {
                // The key object carries the system id, module id, title and defaults that
                // MdoUtils uses to find or create the stored config.
                InvoiceOverdueAlertBrowserPersonalConfig invoiceOverdueBrowserPersonalConfigLoadKey = new InvoiceOverdueAlertBrowserPersonalConfig();
                invoiceOverdueBrowserPersonalConfigLoadKey.SystemId = 50;
                invoiceOverdueBrowserPersonalConfigLoadKey.ModuleId = 70;
                invoiceOverdueBrowserPersonalConfigLoadKey.Authorized = true;
                invoiceOverdueBrowserPersonalConfigLoadKey.Title = "Персонални настройки в модула изпращане на съобщения за просрочени задължения.";
                invoiceOverdueBrowserPersonalConfigLoadKey.AutorefreshInterval = 1;
                invoiceOverdueBrowserPersonalConfigLoadKey.AutorefreshShipmentRequestList = true;
                // The defaults are stored first, but the load below replaces them, so the field
                // ends up null if the loaded object is not this config type.
                invoiceOverdueAlertBrowserPersonalConfig = invoiceOverdueBrowserPersonalConfigLoadKey;

                welnerio.Utils.MdoUtils mu = new welnerio.Utils.MdoUtils(mainForm, role);

                // The second argument is passed as true here; its meaning is defined inside
                // MdoUtils.
                invoiceOverdueAlertBrowserPersonalConfig = mu.LoadPersonalMdo(invoiceOverdueBrowserPersonalConfigLoadKey, true) 
                    as InvoiceOverdueAlertBrowserPersonalConfig;

                // A missing config only raises a warning; the grid keeps its designer layout and
                // the field stays null.
                if (invoiceOverdueAlertBrowserPersonalConfig != null)
                {
                    // The layout part is skipped unless the user chose to keep it, though the
                    // scroll setting is still applied from the preferences dialog.
                    if (invoiceOverdueAlertBrowserPersonalConfig.SaveGridLayout == true)
                    {
                        try
                        {
                            // UnNull maps a missing layout to an empty string so the length check
                            // below covers both null and empty.
                            string layoutXml = Misc.UnNull(invoiceOverdueAlertBrowserPersonalConfig.GridLayout);

                            // An empty layout is thrown into the inner catch, so it is logged and
                            // the rest of the config is still used.
                            if (layoutXml.Length == 0)
                                throw new System.Exception("конфигурацията не съдържа подредба на таблицата");

                            // The stored layout is Base64 text; it is decoded back to XML and
                            // turned into UTF-8 bytes, the reverse of TrySavePersonalConfig.
                            string layoutXmlDec = Misc.Base64Decode(layoutXml);
                            System.IO.MemoryStream layoutStream =
                                new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(layoutXmlDec));
                            // The stream is rewound to the start so RestoreLayoutFromStream reads
                            // the whole layout.
                            layoutStream.Position = 0;

                            invoiceOverdueAlertsView.RestoreLayoutFromStream(layoutStream);
                            // Auto width fits every column into the visible width; turning it off
                            // when the grid is horizontally scrollable lets the columns keep their
                            // own widths.
                            invoiceOverdueAlertsView.OptionsView.ColumnAutoWidth =
                                !invoiceOverdueAlertBrowserPersonalConfig.GridIsHorizontalScrollable;
                            if (invoiceOverdueAlertBrowserPersonalConfig.GridIsHorizontalScrollable == true)
                            {
                                // With auto width off, the customer column's designer width of
                                // 1477 is reduced to 600 so the other columns stay within reach.
                                colInvoiceCustomerName.Width = 600;
                            }
                        }
                        catch (Exception GridEx)
                        {
                            mainForm.GetLogger().LogException(
                                "ShipmentRequestBrowserControl.SerializeShipmentRequestsGridLayout", GridEx, false);
                        }
                    }
                }
                else
                {
                    mainForm.GetLogger().LogWarning("InvoiceOverdueAlertsControl: no personal config", false);
                }
            }
            catch (Exception PersonalConfigLoadEx)
            {
                mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.TryLoadPersonalConfig",
                    PersonalConfigLoadEx, false);
            }
        }

        /// <summary>
        /// Writes the current grid layout into the personal config when the config asks for it,
        /// then saves the config through MdoUtils; errors are logged without a message to the user.
        /// </summary>
        public void TrySavePersonalConfig()
        {
            try
            {
                // Without a loaded config there is nothing to save, so the method returns before
                // touching the grid.
                if (invoiceOverdueAlertBrowserPersonalConfig == null)
                    return;

                // This sets ColumnAutoWidth to the opposite of the scrollable flag before the layout is
                // saved, so the auto-width state is written into the serialized layout.
                invoiceOverdueAlertsView.OptionsView.ColumnAutoWidth =
                    !invoiceOverdueAlertBrowserPersonalConfig.GridIsHorizontalScrollable;

                // When SaveGridLayout is off, only the other config values are saved and
                // GridLayout keeps its old value.
                if (invoiceOverdueAlertBrowserPersonalConfig.SaveGridLayout == true)
                {
                    try
                    {
                        System.IO.MemoryStream layoutStream = new System.IO.MemoryStream();
                        invoiceOverdueAlertsView.SaveLayoutToStream(layoutStream);

                        // SaveLayoutToStream leaves the position at the end, so the stream is
                        // rewound before the reader reads it back as UTF-8 text.
                        layoutStream.Position = 0;
                        string layoutXml = "";
                        using (System.IO.StreamReader sr = new System.IO.StreamReader(
                            layoutStream, System.Text.Encoding.UTF8))
                        {
                            layoutXml = sr.ReadToEnd();
                            // Base64 encoding stores the XML as plain text in the config;
                            // TryLoadPersonalConfig decodes it the same way.
                            layoutXml = Misc.Base64Encode(layoutXml);
                        }

                        // If the layout step throws, GridLayout keeps its previous value and the
                        // config is still saved below.
                        invoiceOverdueAlertBrowserPersonalConfig.GridLayout = layoutXml;
                    }
                    catch (Exception GridEx)
                    {
                        mainForm.GetLogger().LogException(
                            "ShipmentRequestBrowserControl.SerializeShipmentRequestsGridLayout", GridEx, false);
                    }
                }

                // The whole config, with or without a new layout, is sent to the server here.
                new welnerio.Utils.MdoUtils(mainForm, role).SaveMdoPersonal(invoiceOverdueAlertBrowserPersonalConfig);
            }
            catch (Exception PersonalConfigSaveEx)
            {
                mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.TrySavePersonalConfig",
                    PersonalConfigSaveEx, false);
            }
        }

        /// <summary>
        /// Shows the preferences, alerts, settings and admin buttons in the ribbon header only
        /// where the host's settings permission allows each one.
        /// </summary>
        private void TryLoadSettingsPermission()
        {
            try
            {
                // The permission object comes from the host window, not from the role passed to
                // this control.
                RoleSettingsPermission settingsRole = mainForm.GetSettingsPermission();

                // With no permission object, all four header buttons are hidden.
                if (settingsRole == null)
                {
                    btnFeSetup.Visibility = BarItemVisibility.Never;
                    btnAlert.Visibility = BarItemVisibility.Never;
                    btnQuataZa.Visibility = BarItemVisibility.Never;
                    btnExecAdminMode.Visibility = BarItemVisibility.Never;
                    return;
                }

                // Each flag maps one to one to one button: true shows it, false hides it.
                btnFeSetup.Visibility = settingsRole.UserPreferences_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnAlert.Visibility = settingsRole.Alerts_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnQuataZa.Visibility = settingsRole.Settings_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                btnExecAdminMode.Visibility = settingsRole.AdminMode_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            catch (Exception SysSetupViewEx)
            {
                mainForm.GetLogger().LogException(
                    "ShipmentRequestBrowserForCustomerServiceForm.TryLoadSettingsPermission", SysSetupViewEx, false);
            }
        }

        #region IQuataZaInsert Members

        /// <summary>
        /// Entry point used by the host to show this control: it stores the host and role again,
        /// docks the control into the given parent and loads the alert list.
        /// </summary>
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;

            // The parent is cast to Control, so the object passed in must be a WinForms control or
            // the cast throws.
            this.Parent = (Control)(Parent);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BringToFront();

            // Refill runs after docking, so the first server call uses the host window and role
            // just set.
            this.Refill();
        }



        /// <summary>
        /// Shutdown disposes the control through the base class.
        /// </summary>
        public void Shutdown()
        {
            base.Dispose();
        }

        #endregion

        /// <summary>
        /// Restarts the history timer on every change of the current alert, so quick moves through
        /// several rows within 250 ms lead to a single history request.
        /// </summary>
        private void invoiceOverdueAlertsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on again resets its countdown to the full 250 ms interval.
            detailsRefill.Enabled = false;
            detailsRefill.Enabled = true;
        }

        /// <summary>
        /// The timer is stopped first, so each change of row yields only one history load.
        /// </summary>
        private void detailsRefill_Tick(object sender, EventArgs e)
        {
            detailsRefill.Enabled = false;
            RefillHistory();
        }

        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            Refill();
        }

        /// <summary>
        /// Switching to active alerts hides the period combo, since the active scope ignores it,
        /// and reloads the list.
        /// </summary>
        private void btnShowActive_ItemClick(object sender, ItemClickEventArgs e)
        {
            backEdit.Visibility = BarItemVisibility.Never;
            Refill();
        }

        /// <summary>
        /// Switching to closed alerts shows the period combo, whose selection Refill then reads,
        /// and reloads the list.
        /// </summary>
        private void btnShowClosed_ItemClick(object sender, ItemClickEventArgs e)
        {
            backEdit.Visibility = BarItemVisibility.Always;
            Refill();
        }

        /// <summary>
        /// Runs when the period combo closes: for a custom range it opens the date editor and then
        /// reloads the list with the chosen period.
        /// </summary>
        private void backEdit_HiddenEditor(object sender, ItemClickEventArgs e)
        {
            #region Custom date

            // A null or non-period value returns at once without reloading.
            welnerio.Utils.PeriodFilterItem pf = backEdit.EditValue as welnerio.Utils.PeriodFilterItem;
            if (pf == null)
            {
                return;
            }

            // Only the custom range needs extra input; the other period kinds carry their own
            // values and go straight to Refill.
            if (pf.ItemType == welnerio.Utils.PeriodFilterItemTypes.FromDateToDate)
            {
                // The current dates are copied first because the editor receives the period item
                // itself and may change its dates.
                welnerio.Utils.PeriodFilterItem pfiSave = new welnerio.Utils.PeriodFilterItem()
                {
                    ItemType = welnerio.Utils.PeriodFilterItemTypes.FromDateToDate,
                    BegDate = pf.BegDate,
                    EndDate = pf.EndDate
                };
                using (welnerio.Utils.PeriodFilterItemEditor1 f = new welnerio.Utils.PeriodFilterItemEditor1(pf))
                {
                    // On any result other than OK the copied dates are written back, so a
                    // cancelled edit keeps the previous range.
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        pf.BegDate = pfiSave.BegDate;
                        pf.EndDate = pfiSave.EndDate;
                    }
                }
            }

            #endregion

            // The list is reloaded after both confirming and cancelling the date editor.
            Refill();
        }

        /// <summary>
        /// Opens the modal browser for the notification e-mail addresses, passing the host window
        /// and role.
        /// </summary>
        private void btnManageEmailAddressBook_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (Editors.CustomerNotificationEmailBrowser o = new Editors.CustomerNotificationEmailBrowser(mainForm, role))
            {
                o.ShowDialog();
            }
        }

        /// <summary>
        /// The row's process button opens the same menu as a right click on the grid.
        /// </summary>
        private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DoInvoiceListPopup();
        }

        private void btnAddException_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddException();
        }

        private void btnSetInFinalStateManual_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbandonDocument();
        }

        private void btnSetNextDateManual_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeNextNtfDateDocument();
        }

        /// <summary>
        /// Only a right mouse button release opens the context menu; other buttons do nothing here.
        /// </summary>
        private void invoiceOverdueAlertsView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DoInvoiceListPopup();
            }
        }

        private void invoiceOverdueAlertsHistoryView_DoubleClick(object sender, EventArgs e)
        {
            ShowStatusHistoryAdditionalInfo();
        }

        /// <summary>
        /// Before the full action menu opens, it shows "add exception" when the alert has none and
        /// "remove exception" when it has one, never both.
        /// </summary>
        private void invoiceListPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            InvoiceOverdueAlert selLo = invoiceOverdueAlertsBindingSource.Current as InvoiceOverdueAlert;
            if (selLo == null)
                return;

            // ExceptionType 0 is the no-exception value, as in RemoveException.
            if (selLo.ExceptionType == 0)
            {
                btnAddException.Visibility = BarItemVisibility.Always;
                btnRemoveException.Visibility = BarItemVisibility.Never;
            }
            else
            {
                btnAddException.Visibility = BarItemVisibility.Never;
                btnRemoveException.Visibility = BarItemVisibility.Always;
            }
        }

        private void btnRemoveException_ItemClick(object sender, ItemClickEventArgs e)
        {
            RemoveException();
        }

        private void btnRestoreFromFinalStateManual_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbandonDocumentBack();
        }

        /// <summary>
        /// Opens the preferences dialog on the personal config and reacts to its result: Yes saves
        /// the config, No restores the designer layout, and in both cases the scroll setting is
        /// applied.
        /// </summary>
        private void btnFeSetup_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (Editors.InvoiceOverdueAlertsControlPreferences f = new Editors.InvoiceOverdueAlertsControlPreferences(
                invoiceOverdueAlertBrowserPersonalConfig, mainForm, role))
            {
                DialogResult dlgRes = f.ShowDialog();

                // A Yes result saves the config, including the current grid layout if the config
                // asks for it.
                if (dlgRes == DialogResult.Yes)
                {
                    TrySavePersonalConfig();
                }

                // A No result resets the grid to the layout captured in the constructor.
                if (dlgRes == DialogResult.No)
                {
                    // The snapshot stream was left at its end when it was written, so it is
                    // rewound before each restore.
                    invoiceOverdueAlertsViewDesignTimeLayout.Position = 0;
                    invoiceOverdueAlertsView.RestoreLayoutFromStream(invoiceOverdueAlertsViewDesignTimeLayout);
                }

                // The scroll setting is applied for any dialog result, as long as a config is
                // loaded.
                if (invoiceOverdueAlertBrowserPersonalConfig != null)
                {
                    invoiceOverdueAlertsView.OptionsView.ColumnAutoWidth = !invoiceOverdueAlertBrowserPersonalConfig.GridIsHorizontalScrollable;
                    if (invoiceOverdueAlertBrowserPersonalConfig.GridIsHorizontalScrollable == true)
                    {
                        colInvoiceCustomerName.Width = 600;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the settings module for this role from the host window.
        /// </summary>
        private void btnQuataZa_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainForm.GetQuataZa(this.role).Exec();
        }

        private void btnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Starts the password change module by its name through the host's module starter.
        /// </summary>
        private void btnUserChangePassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainForm.GetModuleStarter().StartModule("ChangeLoginPassword");
        }

        private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Shows the host's application menu from the ribbon's application button.
        /// </summary>
        private void ribbonControl1_ApplicationButtonClick(object sender, EventArgs e)
        {
            // Извикване на контекстното меню на главния прозорец
            try
            {
                // Any exception from the menu is swallowed, so a failure here changes nothing on
                // the screen.
                amc.ShowApplicationMenuControl();
            }
            catch
            {
                // ignored
            }
        }
    }
}
