/*
 * Shows CRM accounts from the service in a grid, with detail tabs for the current row, and routes
 * account actions to controllers, dialogs and direct service calls. A list load is started by
 * RefillAccountsList or RefillAccountsListForEmploee. Only one load can be pending at a time,
 * tracked by asyncRefillClient. The completion handler binds the result, sorted or filtered
 * through RefillByOptionalCommand, and then re-enables the parent's actions. Changing the current
 * row restarts the DetailsRefill timer, and its tick reloads only the selected tab. Row check
 * boxes decide whether the parent is sent SHOW_ACCOUNTS_MULTY_GROUP (more than one checked) or
 * HIDE_ACCOUNTS_MULTY_GROUP.
 */
using DevExpress.Utils.Svg;
using enolasoapclient.AldedorSvc;
using welnerio;
using selvano.Controllers.Actions;
using selvano.Controls;
using selvano.Editors;
using selvano.Model;
using selvano.ShipmentRequest;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace selvano
{
    public partial class AccountsControl : DevExpress.XtraEditors.XtraUserControl, IMessageReceiver
    {
        /// <summary>
        /// Status filter sent with every list request. AddToStatusList keeps it free of duplicates.
        /// Only the full constructor creates it.
        /// </summary>
        List<CRMAccountStatusTypes> statusList;
        /// <summary>
        /// Filter name from the latest RefillAccountsList call. While it is non-null, list results
        /// go through RefillByOptionalCommand instead of being bound whole.
        /// </summary>
        string optionalCommand = null;
        /// <summary>
        /// Unfiltered result of the last load that ran with an optional command. It is reused when
        /// the change count has not grown, and it is searched by GetBySubjectReg and
        /// GetBySubjectVat.
        /// </summary>
        List<CRMAccountBrowserContainer> accounts;
        IMainForm mainForm;
        /// <summary>
        /// Setting this field directly does not reach the actions tab; the Config setter does.
        /// </summary>
        public CrmManagerConfig config;
        RoleContainer role;
        AccountContactsControl accountContactsControl;
        AccountDestinationsControl accountDestinationsControl;
        AccountActionsControl accountActionsControl;
        AccountShipmentsControl accountShipmentsControl;
        AccountFinancesControl accountFinancesControl;
        ShipmentRequestBrowserControl shipmentRequestBrowserControl;
        /// <summary>
        /// Non-null while a list request is pending. Both refill methods return early while it is
        /// set, so a second load cannot overlap the first.
        /// </summary>
        IenolasvcClient asyncRefillClient = null;
        AccountControlSearchModeTypes searchType;
        AccountControlEditModeTypes editOptions;
        IMessageReceiver parentComponentMessageReceiver;
        /// <summary>
        /// Last server change count seen for "CRMAccounts". It starts at 0, so the first non-forced
        /// refill loads whenever the server count is above zero.
        /// </summary>
        int accountChangeCount;

        /// <summary>
        /// Null when the binding source has no current row or the row is not a
        /// CRMAccountBrowserContainer.
        /// </summary>
        public CRMAccountBrowserContainer SelectedAccount
        {
            get
            {
                return AccountsBindingSource.Current as CRMAccountBrowserContainer;
            }
        }

        public CrmManagerConfig Config
        {
            get
            {
                return config;
            }
            // The actions tab keeps its own copy of the config, so every new value is pushed to it
            // as well once the constructor has created it.
            set
            {
                config = value;
                if (accountActionsControl != null)
                    accountActionsControl.Config = config;
            }
        }

        /// <summary>
        /// Server makes each search edit query the service. Client leaves filtering to the grid's
        /// own search control, which is bound to AccountsGrid in the designer.
        /// </summary>
        public enum AccountControlSearchModeTypes
        {
            Client,
            Server
        }

        /// <summary>
        /// Only NoEditOptions is tested here, and it turns editing off in the actions tab.
        /// </summary>
        public enum AccountControlEditModeTypes
        {
            NoEditOptions,
            MasterEditOptions,
            MasterAndDetailEditOptions
        }

        /// <summary>
        /// Builds only the designer controls; the tab controls, the status list and the main form
        /// stay null.
        /// </summary>
        public AccountsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The parent receiver passed here is called without a null check on most paths, so callers
        /// must supply one.
        /// </summary>
        public AccountsControl(IMainForm MainForm,
                               RoleContainer Role,
                               AccountControlSearchModeTypes SearchType,
                               AccountControlEditModeTypes EditOptions,
                               IMessageReceiver ParentComponentMessageReceiver)
        {
            InitializeComponent();
            optionalCommand = null;
            accountChangeCount = 0;
            mainForm = MainForm;
            role = Role;
            searchType = SearchType;
            editOptions = EditOptions;
            parentComponentMessageReceiver = ParentComponentMessageReceiver;
            bool isEditonAllowed = true;
            if (EditOptions == AccountControlEditModeTypes.NoEditOptions)
                isEditonAllowed = false;

            //Инициализация на табовете
            accountContactsControl = new AccountContactsControl(MainForm, Role, null);
            // Parenting each detail control to its tab page and docking it Fill makes the control
            // fill that page.
            accountContactsControl.Parent = xtraTabPage1_Contacts;
            accountContactsControl.Dock = DockStyle.Fill;

            accountDestinationsControl = new AccountDestinationsControl(MainForm, Role);
            accountDestinationsControl.Parent = xtraTabPage2_Destinations;
            accountDestinationsControl.Dock = DockStyle.Fill;

            accountActionsControl = new AccountActionsControl(MainForm, Role, isEditonAllowed, false);
            accountActionsControl.Parent = xtraTabPage3_Actions;
            accountActionsControl.Dock = DockStyle.Fill;

            accountShipmentsControl = new AccountShipmentsControl(MainForm, Role);
            accountShipmentsControl.Parent = xtraTabPage4_Shipments;
            accountShipmentsControl.Dock = DockStyle.Fill;

            accountFinancesControl = new AccountFinancesControl(MainForm, Role);
            accountFinancesControl.Parent = xtraTabPage5_Finance;
            accountFinancesControl.Dock = DockStyle.Fill;

            SearchEdit.Text = "";
            // Reports the initially selected tab (Contacts) to the parent so its command set
            // matches, and enables DetailsRefill for the first detail load.
            xtraTabControl1_SelectedPageChanged(null, null);

            // Starts empty, so list requests go out with no statuses until AddToStatusList is
            // called.
            statusList = new List<CRMAccountStatusTypes>();
        }

        public void ClearStatusList()
        {
            statusList.Clear();
        }

        /// <summary>
        /// A status that is already in the list is ignored, so each status is sent at most once.
        /// </summary>
        public void AddToStatusList(CRMAccountStatusTypes Status)
        {
            if(statusList.Contains(Status))
                return;
            statusList.Add(Status);
        }

        /// <summary>
        /// Removing a status that is not in the list has no effect.
        /// </summary>
        public void RemoveFromStatusList(CRMAccountStatusTypes Status)
        {
            statusList.Remove(Status);
        }

        /// <summary>
        /// Centres the panel in the control; for example, an 800x600 control and a 200x100 panel
        /// give a location of (300, 250). Null texts become empty strings. DoEvents lets the panel
        /// paint before the caller continues.
        /// </summary>
        private void ShowPP(string Title, string Message)
        {
            Title = Title == null ? "" : Title;
            Message = Message == null ? "" : Message;

            pp.Location = new System.Drawing.Point((Size.Width - pp.Size.Width) / 2, (Size.Height - pp.Size.Height) / 2);
            pp.Visible = true;
            pp.BringToFront();
            pp.Caption = Title;
            pp.Description = Message;
            Application.DoEvents();
        }

        /// <summary>
        /// DoEvents repaints at once so the panel disappears before the next step.
        /// </summary>
        private void HidePP()
        {
            pp.Visible = false;
            Application.DoEvents();
        }

        /// <summary>
        /// Unless Force is set, asks the server for the change count first and avoids a reload when
        /// nothing has changed. A real load is asynchronous and finishes in
        /// AsyncRefillClient_CRM_AccountControlCompleted.
        /// </summary>
        public void RefillAccountsList(bool Force, string OptionalCommand = null)
        {
            // Stored before the change-count test, so a new filter also takes effect when the
            // reload is skipped.
            optionalCommand = OptionalCommand;
            if (!Force)
            {
                var changeCountContainer= welnerio.Utils.Infrastructure.GetChangeCount(mainForm.GetSessionKey(), role.Key, "CRMAccounts");
                // Example: the stored count and the server count are both 5. With a cached list,
                // the new filter is reapplied locally. With no cache and no filter,
                // RefillByOptionalCommand returns at once and the grid is unchanged. With no cache
                // but a filter, control falls through to a real load.
                if(accountChangeCount >= changeCountContainer.ChangeCount && (accounts != null || optionalCommand == null))
                {
                    RefillByOptionalCommand(accounts);
                    return;
                }

                // The count is recorded before the request, so a failed load still counts as seen
                // by the next non-forced call.
                accountChangeCount = changeCountContainer.ChangeCount;
            }

            try
            {
                // A load is already pending; this call is dropped rather than queued.
                if (asyncRefillClient != null)
                    return;

                // The parent's account actions stay disabled until the completion handler's
                // finally block sends EnableAccountsActions.
                parentComponentMessageReceiver.ProcessMessage("DisableAccountsActions", null, null);
                ShowPP("Опресняване", "Опресняване на списъка с акаунти");
                asyncRefillClient = new IenolasvcClient();
                asyncRefillClient.CRM_AccountControlCompleted += AsyncRefillClient_CRM_AccountControlCompleted;
                // Returns at once; the reply is raised on CRM_AccountControlCompleted, which is
                // subscribed just above.
                asyncRefillClient.CRM_AccountControlAsync(new CRM_AccountControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = AccountControlCommandTypes.List,
                    CRMSetId = Config.CrmSetId,
                    StatusList = statusList
                });
            }
            catch (Exception e)
            {
                // Clearing the client lets a later refill start again after the failure, and the
                // grid is emptied.
                asyncRefillClient = null;
                HidePP();
                AccountsBindingSource.Clear();
                mainForm.GetLogger().LogException("AccountsControl.RefillAccountsList", e, true);
            }
        }

        /// <summary>
        /// Same flow as RefillAccountsList, but it uses the ListByEmployeeId command and keeps any
        /// earlier optional command, which then also filters this result. When the count has not
        /// grown it returns without touching the grid.
        /// </summary>
        public void RefillAccountsListForEmploee(bool Force, int ResponsableEmployeeId)
        {
            if (!Force)
            {
                var changeCountContainer = welnerio.Utils.Infrastructure.GetChangeCount(mainForm.GetSessionKey(), role.Key, "CRMAccounts");
                if (accountChangeCount >= changeCountContainer.ChangeCount)
                    return;

                accountChangeCount = changeCountContainer.ChangeCount;
            }

            try
            {
                if (asyncRefillClient != null)
                    return;

                parentComponentMessageReceiver.ProcessMessage("DisableAccountsActions", null, null);
                ShowPP("Опресняване", "Опресняване на списъка с акаунти");
                asyncRefillClient = new IenolasvcClient();
                asyncRefillClient.CRM_AccountControlCompleted += AsyncRefillClient_CRM_AccountControlCompleted;
                asyncRefillClient.CRM_AccountControlAsync(new CRM_AccountControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = AccountControlCommandTypes.ListByEmployeeId,
                    CRMSetId = Config.CrmSetId,
                    StatusList = statusList,
                    ResponsableEmployeeId = ResponsableEmployeeId
                });
            }
            catch (Exception e)
            {
                asyncRefillClient = null;
                HidePP();
                AccountsBindingSource.Clear();
                mainForm.GetLogger().LogException("AccountsControl.RefillAccountsListForEmploee", e, true);
            }
        }

        /// <summary>
        /// Handles the reply to a pending list request: decorates each row, binds the rows, tells
        /// the parent whether several rows are checked, and releases the client. The finally block
        /// always re-enables the parent's actions and hides the progress panel.
        /// </summary>
        private void AsyncRefillClient_CRM_AccountControlCompleted(object sender,
                                                          CRM_AccountControlCompletedEventArgs e)
        {
            try
            {
                // Only list replies update the grid, the cache and the client state here.
                if (e.Result.Command == AccountControlCommandTypes.List || e.Result.Command == AccountControlCommandTypes.ListByEmployeeId)
                {
                    CRM_AccountControlResponse RefillResult = e.Result;
                    if (RefillResult == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (AccountsControl.AsyncRefillClient_CRM_AccountControlCompleted) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // A positive count from LogAldedorResponse means the server reported errors and
                    // they have already been shown. The list is left as it was.
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", RefillResult.Log, true) > 0)
                        return;
                    if (RefillResult.Items == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (AccountsControl.AsyncRefillClient_CRM_AccountControlCompleted) - сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // ASYNC WORKER COMPLETED
                    foreach (var ac in e.Result.Items)
                    {
                        // Both text fields are drawn as HTML. The Pin24 image key comes from ic1,
                        // which is the HtmlImages source of AttachmentCountEdit. An account with
                        // zero attachments shows an empty cell.
                        ac.StatusName = AccountStatusNameLookup.ResolveAsHtml(ac.Status);
                        ac.AttachmentsCountText = ac.AttachmentsCount == 0 ? "" : "<image=Pin24>";
                    }

                    // Without a filter the rows are bound sorted by SubjectName, and the accounts
                    // cache keeps its previous value.
                    if (optionalCommand == null)
                        AccountsBindingSource.DataSource = RefillResult.Items.OrderBy(o => o.SubjectName).ToList();
                    else
                    {
                        // The unfiltered list is cached before filtering so later filter changes
                        // can run without a reload.
                        accounts = RefillResult.Items;
                        RefillByOptionalCommand(RefillResult.Items);
                    }

                    if (parentComponentMessageReceiver != null)
                    {
                        // Counts checked rows over the whole bound list, not only the rows visible
                        // after filtering.
                        if (((List<CRMAccountBrowserContainer>)AccountsBindingSource.DataSource).Where(p => p.IsChecked).Count() >1) 
                        {
                            parentComponentMessageReceiver.ProcessMessage("SHOW_ACCOUNTS_MULTY_GROUP", null, null);
                        }
                        else
                        {
                            parentComponentMessageReceiver.ProcessMessage("HIDE_ACCOUNTS_MULTY_GROUP", null, null);
                        }
                    }

                    if (asyncRefillClient == null)
                        throw new Exception();
                    // Closing and clearing the client here means the finally block has nothing to
                    // abort on success, and the next refill is allowed.
                    asyncRefillClient.Close();
                    if (asyncRefillClient != null)
                        ((IDisposable)asyncRefillClient).Dispose();
                    asyncRefillClient = null;
                }
                // Search results are bound as returned: unsorted, and without the status and
                // attachment text set above.
                if (e.Result.Command == AccountControlCommandTypes.SearchByString)
                {
                    AccountsBindingSource.DataSource = e.Result.Items;
                }

                using (var client1 = new IenolasvcClient())
                {
                    var res = client1.CRM_AccountControl(new CRM_AccountControlRequest() 
                    { 
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AccountControlCommandTypes.GetOne,
                        CRMAccountId = 193
                    }).AccountBrowserContainer;
                }
            }
            catch(Exception ex)
            {
                // On any error the grid is emptied, so no stale rows remain.
                HidePP();
                AccountsBindingSource.Clear();
                mainForm.GetLogger().LogException("AccountsControl.AsyncRefillClient_CRM_AccountControlCompleted", ex, true);
            }
            finally
            {
                // On the error path the client is still set; aborting and clearing it lets a later
                // refill start.
                if (asyncRefillClient != null)
                {
                    asyncRefillClient.Abort();
                    asyncRefillClient = null;
                }
                parentComponentMessageReceiver.ProcessMessage("EnableAccountsActions", null, null);
                HidePP();
            }
        }

        /// <summary>
        /// Applies the first filter whose name is a substring of optionalCommand, tested in the
        /// order below, so the order decides which filter wins when several match. The test is
        /// case-sensitive. An unmatched name leaves the grid as it is. Accounts must be non-null
        /// whenever a command is set.
        /// </summary>
        void RefillByOptionalCommand(List<CRMAccountBrowserContainer> Accounts)
        {
            if (optionalCommand == null)
                return;

            if (optionalCommand.Contains("Dowbled EIKs"))
            {
                // Keys that occur more than once. Example: regs A, A, B, null, null give the keys
                // A and null. The filter below drops null and empty keys, which leaves the two A
                // rows, sorted by reg and then by name.
                var Eiks = Accounts.GroupBy(g => new
                {
                   g.SubjectReg
                })
               .Select(s => new
                {
                    Eik = s.Key.SubjectReg,
                    Count = s.Count()
                }).Where(w => w.Count > 1)
                .Select(s => s.Eik).ToList();

                AccountsBindingSource.DataSource = Accounts.Where(w => 
                   w.SubjectReg != null && w.SubjectReg != "" && Eiks.Contains(w.SubjectReg)).OrderBy(o => o.SubjectReg).ThenBy(o => o.SubjectName).ToList();
                return;
            }

            if (optionalCommand.Contains("Dowbled Vats"))
            {
                // Same as the reg case but on SubjectVat, sorted by VAT and then by name.
                var Vats = Accounts.GroupBy(g => new
                {
                    g.SubjectVat
                })
                .Select(s => new
                {
                    Vat = s.Key.SubjectVat,
                    Count = s.Count()
                }).Where(w => w.Count > 1)
                .Select(s => s.Vat).ToList();

                AccountsBindingSource.DataSource = Accounts.Where(w =>
                   w.SubjectVat != null && w.SubjectVat != "" && Vats.Contains(w.SubjectVat)).OrderBy(o => o.SubjectVat).ThenBy(o => o.SubjectName).ToList();
                return;
            }

            // Rows with no reg but with a VAT.
            if (optionalCommand.Contains("No EIK"))
            {
                  AccountsBindingSource.DataSource = Accounts.Where(w =>
                   (w.SubjectReg == null || w.SubjectReg == "") &&
                   (w.SubjectVat != null && w.SubjectVat != "")).OrderBy(o => o.SubjectName).ToList();
                return;
            }


            // Rows with a reg but no VAT. The name is matched in upper case exactly as written.
            if (optionalCommand.Contains("NO VAT"))
            {
                AccountsBindingSource.DataSource = Accounts.Where(w =>
                   (w.SubjectVat == null || w.SubjectVat == "") &&
                   (w.SubjectReg != null && w.SubjectReg != "")).OrderBy(o => o.SubjectName).ToList();
                return;
            }

            // Rows that have neither a reg nor a VAT.
            if (optionalCommand.Contains("NIDER EIK OR VAT"))
            {
                AccountsBindingSource.DataSource = Accounts.Where(w =>
                   (w.SubjectVat == null || w.SubjectVat == "") &&
                   (w.SubjectReg == null || w.SubjectReg == "")).OrderBy(o => o.SubjectName).ToList();
                return;
            }
        }

        /// <summary>
        /// Any ServiceException is ignored without a message, and other errors are logged. The list
        /// is not reloaded afterwards.
        /// </summary>
        public void NewAccountSimpleEditor()
        {
            try
            {
                AccountController aController = new AccountController(mainForm, role);
                aController.CreateCrmAccount();
            }
            catch (welnerio.Services.ServiceException)
            {
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e, true);
            }
        }

        /// <summary>
        /// The controller is given SubjectId, not CRMAccountId, of the current row.
        /// </summary>
        public void EditAccount()
        {
            try
            {
                CRMAccountBrowserContainer SelectedAccount = AccountsBindingSource.Current as CRMAccountBrowserContainer;
                if (SelectedAccount==null)
                    return;

                AccountController aController = new AccountController(mainForm, role);
                aController.EditCrmAccount(SelectedAccount.SubjectId);
            }
            catch (welnerio.Services.ServiceException)
            {
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e, true);
            }
        }

        /// <summary>
        /// The status dialog does the change. Only an OK result forces a reload so the new status
        /// shows in the grid.
        /// </summary>
        public void DeactivateAccount()
        {
            CRMAccountBrowserContainer SelectedAccount = AccountsBindingSource.Current as CRMAccountBrowserContainer;
            if (SelectedAccount == null)
                return;

            try
            {
                using (ChangeAccountStatus cas = new selvano.Editors.ChangeAccountStatus(mainForm))
                {
                    cas.CRMAccountId = SelectedAccount.CRMAccountId;
                    cas.CRMAccountName = SelectedAccount.SubjectName;
                    if (cas.ShowDialog() == DialogResult.OK)
                    {
                        RefillAccountsList(true);
                    }
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("AccountsControl.DeactivateAccount", e, true);
            }
        }

        /// <summary>
        /// Sets the current account to Active with one synchronous call and shows any server
        /// errors. It does not reload the list; BtnAccountActivate_ItemClick does that afterwards,
        /// whatever the outcome.
        /// </summary>
        public void ActivateAccount()
        {
            CRMAccountBrowserContainer SelectedAccount = AccountsBindingSource.Current as CRMAccountBrowserContainer;
            if (SelectedAccount == null)
                return;

            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_AccountControlResponse SetResult = client.CRM_AccountControl(new CRM_AccountControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = "",
                        Command = AccountControlCommandTypes.UpdateStatus,
                        CRMAccountId = SelectedAccount.CRMAccountId,
                        NewStatus = CRMAccountStatusTypes.Active,
                        NewStatusComment = ""
                    });
                    if (SetResult == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (AccountsControl.ActivateAccount) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на акаунт", SetResult.Log, true) > 0)
                        return;
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("AccountsControl.ActivateAccount", e, true);
            }
        }

        /// <summary>
        /// Modal dialog; its result is not read here and the list is not reloaded.
        /// </summary>
        public void GetCustomerFromBRIRENEX()
        {
            using (CreateAccountFromBRIRENEX cat = new CreateAccountFromBRIRENEX())
            {
                cat.ShowDialog();
            }
        }

        /// <summary>
        /// Runs the merge dialog modally; the list is not reloaded afterwards.
        /// </summary>
        public void MergeClients()
        {
            using(CRMAccountsMergeForm mca = new CRMAccountsMergeForm(mainForm, role))
            {
                mca.ShowDialog();
            }
        }

        public void FocusSearchEdit()
        {
            this.ActiveControl = SearchEdit;
        }

        /// <summary>
        /// The contact and destination commands below forward to the tab controls, which work on
        /// the account they were last refilled with.
        /// </summary>
        public void NewContact()
        {
            accountContactsControl.NewContact();
        }

        public void EditContact()
        {
            accountContactsControl.EditContact();
        }

        public void DeleteContact()
        {
            accountContactsControl.DeleteContact();
        }

        public void NewDestination()
        {
            accountDestinationsControl.NewDestination();
        }

        public void EditDestination()
        {
            accountDestinationsControl.EditDestination();
        }

        public void DeleteDestination()
        {
            accountDestinationsControl.DeleteDestination();
        }


        /// <summary>
        /// Opens the editor for a conducted outgoing call with priority 2, owned by the signed-in
        /// employee. It then enables DetailsRefill so the selected tab reloads on the next tick.
        /// </summary>
        public void NewOutgoingCall()
        {
            try
            {
                CRMAccountBrowserContainer SelectedAccount = AccountsBindingSource.Current as CRMAccountBrowserContainer;
                if (SelectedAccount == null)
                    return;

                CRMActionContactContainer newEvent = new CRMActionContactContainer()
                {
                    CRMAccountId = SelectedAccount.CRMAccountId,
                    ContactType = CRMActionContactType.Outgoing,
                    Status = CRMActionStatusTypes.Conducted,
                    Priority = 2,
                    ResponsableEmployeeId = mainForm.GetEmployeeInfo().EmployeeId
                };

                OutgoingPhonecallController mController = new OutgoingPhonecallController(mainForm, role);
                mController.EditOutgoingPhonecall(config, newEvent);

                DetailsRefill.Enabled = true;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("AccountsControl.SceduleNewMeeting", e, true);
            }
        }

        public void NewScheduledOutgoingCall()
        {
            try
            {
                CRMAccountBrowserContainer SelectedAccount = AccountsBindingSource.Current as CRMAccountBrowserContainer;
                if (SelectedAccount == null)
                    return;

                // The day starts from today's date with the time fixed at 10:00.
                DateTime t = DateTime.Today;
                DateTime start = new DateTime(t.Year, t.Month, t.Day, 10, 0, 0);

                // A follow-up call is placed on the next working day at 10:00. A call created on
                // Friday moves to Monday, three days later. Saturday moves to Monday, two days
                // later, and Sunday adds one day, giving Monday.
                if (start.DayOfWeek == DayOfWeek.Friday)
                    start = start.AddDays(3);
                else if (start.DayOfWeek == DayOfWeek.Saturday)
                    start = start.AddDays(2);
                else
                    start = start.AddDays(1);

                CRMActionContactContainer newEvent = new CRMActionContactContainer()
                {
                    CRMAccountId = SelectedAccount.CRMAccountId,
                    ContactType = CRMActionContactType.Outgoing,
                    Status = CRMActionStatusTypes.Scheduled,
                    Priority = 2,
                    ResponsableEmployeeId = mainForm.GetEmployeeInfo().EmployeeId,
                    ScheduledOn = start
                };

                OutgoingPhonecallController mController = new OutgoingPhonecallController(mainForm, role);
                mController.EditScheduleOutgoingPhonecall(config, newEvent);

                // Enabling the timer reloads the selected tab so the new call appears there.
                DetailsRefill.Enabled = true;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("AccountsControl.SceduleNewMeeting", e, true);
            }
        }

        public void NewShipmentRequest()
        {
            // The actions control works on the account last handed to it by the detail refill:
            // hand it the current one first, whichever tab was shown.
            if (SelectedAccount == null)
                return;
            accountActionsControl.Refill(SelectedAccount);
            accountActionsControl.NewShipmentRequest();
        }


        /// <summary>
        /// Same pattern as NewShipmentRequest: the actions tab is refilled with the current account
        /// before the complaint editor opens.
        /// </summary>
        public void NewComplain()
        {
            if (SelectedAccount == null)
                return;
            accountActionsControl.Refill(SelectedAccount);
            accountActionsControl.NewComplain();
        }   

        /// <summary>
        /// Lets the user pick a new owner for the current account. The list excludes the present
        /// owner, and a confirmed choice is saved and then forces a reload.
        /// </summary>
        public void ChangeResponsebleEmployee()
        {
            var Current = AccountsBindingSource.Current as CRMAccountBrowserContainer;
            if (Current == null)
                return;


            try
            {
                using (SelectEmployeeForm ef = new SelectEmployeeForm())
                {
                    List<EmployeeContainer> ecl = new List<EmployeeContainer>();
                    ecl.AddRange(Config.AllowedEmployees);
                    // Example: allowed employees 3, 7 and 9 with current owner 7 leave 3 and 9 to
                    // choose from.
                    ecl.RemoveAll(p => p.EmployeeId == Current.ResponsableEmployeeId);
                    ef.EmployeeList = ecl;

                    if (ef.ShowDialog() == DialogResult.OK)
                    {
                        ChangeResponsebleEmployee(Current.CRMAccountId, ef.SelectedEmployee.EmployeeId);
                        RefillAccountsList(true);
                    }
                }

            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("AccountsControl.ChangeResponsebleEmployee", e, true);
            }
        }

        /// <summary>
        /// Assigns one chosen employee to every checked account in the bound list, including rows
        /// hidden by the grid filter. A cancelled dialog returns before any change is made.
        /// </summary>
        public void ChangeResponsebleEmployeeM()
        {
            try
            {
                int id = 0;
                using (SelectEmployeeForm ef = new SelectEmployeeForm())
                {
                    List<EmployeeContainer> ecl = new List<EmployeeContainer>();
                    ecl.AddRange(Config.AllowedEmployees);
                    ef.EmployeeList = ecl;

                    if (ef.ShowDialog() == DialogResult.OK)
                        id = ef.SelectedEmployee.EmployeeId;
                    else
                        return;
                } 

                // The cast requires the bound data source to be a List of accounts, as set by the
                // load and search paths in this class.
                var clients = ((List<CRMAccountBrowserContainer>)AccountsBindingSource.DataSource).Where(p => p.IsChecked).ToList();
                foreach (var cl in clients)
                    ChangeResponsebleEmployee(cl.CRMAccountId, id);
                
                // One forced reload after all updates, not one per account.
                RefillAccountsList(true);
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("AccountsControl.ChangeResponsebleEmployeeM", e, true);
            }
        }

        /// <summary>
        /// Makes one synchronous update call. Server errors and exceptions are logged and not
        /// thrown, so the loop in ChangeResponsebleEmployeeM moves on to the next account after a
        /// failure.
        /// </summary>
        public void ChangeResponsebleEmployee(int AccountId, int NewResponsableEmployeeId)
        { 
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_AccountControlResponse Response = client.CRM_AccountControl(new CRM_AccountControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AccountControlCommandTypes.UpdateResponsableEmployeeId,
                        CRMAccountId = AccountId,
                        ResponsableEmployeeId = NewResponsableEmployeeId
                    });
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (AccountsControl.ChangeResponsebleEmployee) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Промяна на отговорника на маркетинг акаунт", Response.Log, true) > 0)
                        return;

                    if (Response.Items == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (AccountsControl.ChangeResponsebleEmployee) - сървъра не върна резултат (2)"), true);
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("AccountsControl.ChangeResponsebleEmployee", e, true);
            }
        }
        /// <summary>
        /// DataRowCount counts only rows that pass the current filter and search, so indexes 0 to
        /// n-1 return the visible rows in view order. After an error the rows collected so far are
        /// returned.
        /// </summary>
        public List<CRMAccountBrowserContainer> GetFiltered()
        {
            List<CRMAccountBrowserContainer> ret = new List<CRMAccountBrowserContainer>();
            try
            {
                for (int i = 0; i < AccountsView.DataRowCount; i++)
                {
                    var o = AccountsView.GetRow(i) as CRMAccountBrowserContainer;
                    ret.Add(o);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("AccountsControl.GetFiltered", ex, true);
            }
            return ret;
        }

        /// <summary>
        /// Checks only the visible rows; hidden rows keep their state. SHOW_ACCOUNTS_MULTY_GROUP is
        /// sent even when fewer than two rows are visible.
        /// </summary>
        public void SelectAllVisible() 
        {
            try
            {
                     foreach (var o in GetFiltered())
                        {
                            o.IsChecked = true;
                        }
                    // ResetBindings makes the grid redraw the changed IsChecked values.
                    AccountsBindingSource.ResetBindings(false);
                    parentComponentMessageReceiver.ProcessMessage("SHOW_ACCOUNTS_MULTY_GROUP", null, null);
   
            }
            catch(Exception e)
            {
                mainForm.GetLogger().LogException("AccountsControl.SelectAllVisible", e, true);
            }
        }
        /// <summary>
        /// Unchecks only the visible rows, yet sends HIDE_ACCOUNTS_MULTY_GROUP even if hidden rows
        /// are still checked.
        /// </summary>
        public void DeselectAllVisible() 
        {
            try
            {
                foreach (var o in GetFiltered())
                {
                    o.IsChecked = false;
                }
                AccountsBindingSource.ResetBindings(false);
                parentComponentMessageReceiver.ProcessMessage("HIDE_ACCOUNTS_MULTY_GROUP", null, null);

            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("AccountsControl.DeselectAllVisible", e, true);
            }
        }


        /// <summary>
        /// Uploads a chosen file to the current account as a BusinessOrder document. The grid's
        /// attachment icon is not refreshed afterwards.
        /// </summary>
        public void AttachFile()
        {
            CRMAccountBrowserContainer SelectedAccount = AccountsBindingSource.Current as CRMAccountBrowserContainer;
            if (SelectedAccount == null)
                return;

            string FileName = "";
            string ReportName = "";

            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Всички файлове|*.*";
                ofd.Title = string.Format("Прикачане на файл към {0}", SelectedAccount.SubjectName);
                if (ofd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
                FileName = ofd.FileName;
            }

            DciRelationToCrmAccountContainer rel = new DciRelationToCrmAccountContainer()
            {
                CRMAccountId = SelectedAccount.CRMAccountId,
                DocumentType = DocumentCatalogItemTypes.BusinessOrder
            };

            AttachmentFileTypes ft = AttachmentFileTypes.Excel;
            // ToUpper makes the test case-insensitive: "offer.pdf" becomes PDF, while "list.docx"
            // or a file with no extension stays Excel.
            if (System.IO.Path.GetExtension(FileName).ToUpper() == ".PDF")
                ft = AttachmentFileTypes.PDF;

            // Only the name is sent; for example, C:\docs\a.pdf is sent as a.pdf.
            ReportName = System.IO.Path.GetFileName(FileName);
            // The whole file is read into memory before the request is built, and a read error
            // here is logged and ends the attach.
            byte[] Content;
            try
            {
                Content = System.IO.File.ReadAllBytes(FileName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("AccountsControl.AttachFile", ex, true);
                return;
            }

            AttachmentBinary Att = new AttachmentBinary()
            {
                AttachmentType = ft,
                FileName = ReportName,
                Content = Content
            };

            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_DocumentControlResponse response = client.CRM_DocumentControl(new CRM_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CrmDocumentControlCommandTypes.New,
                        Relation = rel,
                        Attachment = Att
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (AccountsControl.AttachFile) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Прикачане на файл към маркетинг акаунт", response.Log, true) > 0)
                        return;

                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("AccountsControl.AttachFile", e, true);
            }
        }


        /// <summary>
        /// Creates a planned meeting for the current account through the controller, then enables
        /// DetailsRefill so the selected tab shows it.
        /// </summary>
        public void SceduleNewMeeting()
        {
            try
            {
                CRMAccountBrowserContainer SelectedAccount = AccountsBindingSource.Current as CRMAccountBrowserContainer;
                if (SelectedAccount == null)
                    return;

                MeetingController mController = new MeetingController(mainForm, role);
                mController.CreatePlannedMeeting(config, SelectedAccount.CRMAccountId);
                
                DetailsRefill.Enabled = true;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("AccountsControl.SceduleNewMeeting", e, true);
            }
        }

        /// <summary>
        /// Same as SceduleNewMeeting, but for a meeting that has already taken place.
        /// </summary>
        public void RegisterConductedMeeting()
        {
            try
            {
                CRMAccountBrowserContainer SelectedAccount = AccountsBindingSource.Current as CRMAccountBrowserContainer;
                if (SelectedAccount == null)
                    return;

                MeetingController mController = new MeetingController(mainForm, role);
                mController.CreateConductedMeeting(config, SelectedAccount.CRMAccountId);

                DetailsRefill.Enabled = true;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("AccountsControl.RegisterConductedMeeting", e, true);
            }
        }

        /// <summary>
        /// Searches the cached unfiltered list, which is filled only by loads that ran with an
        /// optional command. Returns null when there is no cache or no current row. When the
        /// current reg is null, it matches every row whose reg is null.
        /// </summary>
        public List<CRMAccountBrowserContainer> GetBySubjectReg()
        { 
            if (accounts == null)
                return null;

            var currentBrowserAccount = AccountsBindingSource.Current as CRMAccountBrowserContainer;
            if (currentBrowserAccount == null)
                return null;

            return  accounts.Where(w => w.SubjectReg == currentBrowserAccount.SubjectReg).ToList();
        }

        /// <summary>
        /// Same as GetBySubjectReg, matching on SubjectVat.
        /// </summary>
        public List<CRMAccountBrowserContainer> GetBySubjectVat()
        {
            if (accounts == null)
                return null;

            var currentBrowserAccount = AccountsBindingSource.Current as CRMAccountBrowserContainer;
            if (currentBrowserAccount == null)
                return null;

            return accounts.Where(w => w.SubjectVat == currentBrowserAccount.SubjectVat).ToList();
        }

        /// <summary>
        /// Turning the timer off and back on restarts its interval, so rapid row changes produce
        /// one detail load after the last change. The designer sets no interval, so the WinForms
        /// default applies.
        /// </summary>
        private void AccountsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            DetailsRefill.Enabled = false;
            DetailsRefill.Enabled = true;
        }

        /// <summary>
        /// Disables itself first, so each restart produces a single detail load. Only the selected
        /// tab is reloaded; the other tabs load when they are selected, because SelectedPageChanged
        /// enables the timer again.
        /// </summary>
        private void DetailsRefill_Tick(object sender, EventArgs e)
        {
            DetailsRefill.Enabled = false;
            
            var o = AccountsBindingSource.Current as CRMAccountBrowserContainer;
            if (o == null)
                return;

            if (xtraTabControl1.SelectedTabPage == xtraTabPage1_Contacts)
                accountContactsControl.Refill(o.CRMAccountId, o.SubjectName);

            if (xtraTabControl1.SelectedTabPage == xtraTabPage2_Destinations)
                accountDestinationsControl.Refill(o.CRMAccountId, o.SubjectName);

            if (xtraTabControl1.SelectedTabPage == xtraTabPage3_Actions)
                accountActionsControl.Refill(o);

            if (xtraTabControl1.SelectedTabPage == xtraTabPage4_Shipments)
                accountShipmentsControl.Refill(o.SubjectId);

            if (xtraTabControl1.SelectedTabPage == xtraTabPage5_Finance)
                accountFinancesControl.Refill(o.SubjectId);

            // The shipment requests tab loads through SelectedPageChanged, which returns before
            // re-enabling the timer.
            if (xtraTabControl1.SelectedTabPage == xtraTabPage_ShipmentRequests)
                xtraTabControl1_SelectedPageChanged(null, null);

        }

        /// <summary>
        /// In Client mode nothing happens here, because the grid's search control filters on its
        /// own. In Server mode each edit makes a synchronous query.
        /// </summary>
        private void SearchEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (Config == null)
                return;

            if (searchType == AccountControlSearchModeTypes.Server)
            {
                string value = SearchEdit.Text;
                value = value == null ? "" : value;
                // Needs at least four characters; for example, "Ace" sends nothing while "Acme"
                // queries the service.
                if (value.Length < 4)
                    return;

                try
                {
                    using (IenolasvcClient asClient = new IenolasvcClient())
                    {
                        var searchResult = asClient.CRM_AccountControl(new CRM_AccountControlRequest() 
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            Command = AccountControlCommandTypes.SearchByString,
                            RoleKey = role.Key,
                            CRMSetId = Config.CrmSetId,
                            SearchString = value
                        });
                        // A reply without items leaves the current rows in place.
                        if (searchResult != null && searchResult.Items != null)
                            AccountsBindingSource.DataSource = searchResult.Items;
                    }
                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException("AccountsControl.SearchEdit_EditValueChanged", ex, true);
                }
            }
        }

        /// <summary>
        /// Sends the parent the command set for the selected tab and enables DetailsRefill for a
        /// detail load. The shipment requests tab loads directly instead and returns without the
        /// timer. With no parent receiver, every tab, shipment requests included, only enables the
        /// timer.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (parentComponentMessageReceiver != null)
            {
                if (xtraTabControl1.SelectedTabPage == xtraTabPage1_Contacts)
                    parentComponentMessageReceiver.ProcessMessage("SHOW_ACCOUNT_CONTACT_COMANDS", null, null);
                if (xtraTabControl1.SelectedTabPage == xtraTabPage2_Destinations)
                    parentComponentMessageReceiver.ProcessMessage("SHOW_ACCOUNT_DESTINATIONS_COMANDS", null, null);
                if (xtraTabControl1.SelectedTabPage == xtraTabPage3_Actions)
                    parentComponentMessageReceiver.ProcessMessage("SHOW_ACCOUNT_ACTIONS_COMANDS", null, null);
                if (xtraTabControl1.SelectedTabPage == xtraTabPage4_Shipments)
                    parentComponentMessageReceiver.ProcessMessage("SHOW_OPERATIONS_COMANDS", null, null);
                if (xtraTabControl1.SelectedTabPage == xtraTabPage5_Finance)
                    parentComponentMessageReceiver.ProcessMessage("SHOW_FINANCE_COMANDS", null, null);
                if (xtraTabControl1.SelectedTabPage == xtraTabPage_ShipmentRequests)
                {
                    CRMAccountBrowserContainer SelectedAccount = AccountsBindingSource.Current as CRMAccountBrowserContainer;
                    if (SelectedAccount == null)
                        return;

                    if (shipmentRequestBrowserControl == null)
                    {
                        // Created on the first visit with a current row and reused after that.
                        shipmentRequestBrowserControl = new ShipmentRequestBrowserControl(mainForm, role, config, false);
                        shipmentRequestBrowserControl.Parent = xtraTabPage_ShipmentRequests;
                        shipmentRequestBrowserControl.Dock = DockStyle.Fill;
                        shipmentRequestBrowserControl.ColapsePanel2();
                    }

                    var crms = new List<int>();
                    crms.Add(SelectedAccount.CRMAccountId);

                    var stss = new List<ShipmentRequestStatusTypes>();
                    stss.Add(ShipmentRequestStatusTypes.Сontracted);
                    stss.Add(ShipmentRequestStatusTypes.Created);
                    stss.Add(ShipmentRequestStatusTypes.Canceled);
                    stss.Add(ShipmentRequestStatusTypes.Destroyed);
                    stss.Add(ShipmentRequestStatusTypes.New);
                    stss.Add(ShipmentRequestStatusTypes.Opened);
                    stss.Add(ShipmentRequestStatusTypes.UnderNegotiation);
                    stss.Add(ShipmentRequestStatusTypes.Initial);
                    stss.Add(ShipmentRequestStatusTypes.Archived);
                    // The months-back restriction is combined with the status list above when
                    // requests are loaded for the single account.
                    var el = new AldedorListRestriction()
                    {
                        RestrictionType = AldedorEnumsAldedorListRestrictions.DateTimeSpanByMonthsBacks,
                        MonthsBack = 900
                    };
                    shipmentRequestBrowserControl.TryRefillRequestsListByCrmIds(
                        crms, stss, el);

                    return;
                }
            }
            DetailsRefill.Enabled = true;
        }



        /// <summary>
        /// The text is upper-cased before comparison, so "refill" and "REFILL" reach the same
        /// branch.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            if (MessageText.ToUpper() == "REFILL")
            {
            }
            else if (MessageText.ToUpper() == "OK")
            {
            }
            else
            {
            }
        }

        /// <summary>
        /// The hyperlink cell opens the account menu at the mouse position;
        /// AccountPopup_BeforePopup sets which items are enabled.
        /// </summary>
        private void ProcessEdit_Click(object sender, EventArgs e)
        {
            AccountPopup.ShowPopup(Cursor.Position);
        }

        private void BtnAccountEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditAccount();
        }

        private void BtnAccountDeactivate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeactivateAccount();
        }

        /// <summary>
        /// Reloads after activation because ActivateAccount does not refresh the grid itself.
        /// </summary>
        private void BtnAccountActivate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ActivateAccount();
            RefillAccountsList(true);
        }

        private void BtnAccountMerge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MergeClients();
        }

        /// <summary>
        /// A click in the check column flips every selected row one by one. For example, selected
        /// rows that are checked and unchecked become unchecked and checked.
        /// </summary>
        private void AccountsGrid_Click(object sender, EventArgs e)
        {
            if (AccountsView.FocusedColumn.FieldName == "IsChecked" && AccountsView.GetSelectedRows().Count() >0 )
            {
                foreach (var h in AccountsView.GetSelectedRows())
                {
                    CRMAccountBrowserContainer o = AccountsView.GetRow(h) as CRMAccountBrowserContainer;
                    o.IsChecked = !o.IsChecked;
                }
                AccountsBindingSource.ResetBindings(false);
                if (((List<CRMAccountBrowserContainer>)AccountsBindingSource.DataSource).Where(p => p.IsChecked).Count() > 1)
                {
                    parentComponentMessageReceiver.ProcessMessage("SHOW_ACCOUNTS_MULTY_GROUP", null, null);
                }
                else
                {
                    parentComponentMessageReceiver.ProcessMessage("HIDE_ACCOUNTS_MULTY_GROUP", null, null);
                }

            }


        }

        private void AccountsView_DoubleClick(object sender, EventArgs e)
        {
            EditAccount();
        }

        
        
        /// <summary>
        /// A right click anywhere in the view opens the select-all and deselect-all menu.
        /// </summary>
        private void AccountsView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CheckColumnPopup.ShowPopup(Cursor.Position);
            }
        }

        private void BtnSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectAllVisible();
        }

        private void BtnDeselectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeselectAllVisible();
        }

        /// <summary>
        /// Accounts in Blacklist, Deactivated or Archive status may only be activated; any other
        /// status may be edited or deactivated. Attach and change-owner stay as they are. With no
        /// current row the items keep their previous states.
        /// </summary>
        private void AccountPopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CRMAccountBrowserContainer o = AccountsBindingSource.Current as CRMAccountBrowserContainer;
            if (o == null)
                return;

            switch (o.Status)
            {
                case CRMAccountStatusTypes.Blacklist:
                case CRMAccountStatusTypes.Deactivated:
                case CRMAccountStatusTypes.Archive: 
                        {
                            BtnAccountDeactivate.Enabled = false;
                            BtnAccountActivate.Enabled = true;
                            BtnAccountEdit.Enabled = false;
                            break;
                        }
                default:
                    {
                        BtnAccountDeactivate.Enabled = true;
                        BtnAccountActivate.Enabled = false;
                        BtnAccountEdit.Enabled = true;
                    }
                    break;
            }
        }

        private void BtnAttachFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AttachFile();
        }

        private void AttachmentCountEdit_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the attachment browser only for a click in the attachment column on an account
        /// that has attachments.
        /// </summary>
        private void AccountsView_Click(object sender, EventArgs e)
        {
            CRMAccountBrowserContainer o = AccountsBindingSource.Current as CRMAccountBrowserContainer;
            if (o == null)
                return;

            if (AccountsView.FocusedColumn.FieldName == "AttachmentsCountText" && o.AttachmentsCount>0)
            {
                using (AccountAttachmentBrowser aab = new AccountAttachmentBrowser(mainForm, role, o,
                    string.Format("Прикачени документи към {0}", o.SubjectName)))
                {
                    aab.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Recounts checked rows over the whole bound list after each check change and tells the
        /// parent whether more than one is checked.
        /// </summary>
        private void IsCheckedEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (((List<CRMAccountBrowserContainer>)AccountsBindingSource.DataSource).Where(p => p.IsChecked).Count() > 1)
            {
                parentComponentMessageReceiver.ProcessMessage("SHOW_ACCOUNTS_MULTY_GROUP", null, null);
            }
            else
            {
                parentComponentMessageReceiver.ProcessMessage("HIDE_ACCOUNTS_MULTY_GROUP", null, null);
            }
        }

        private void BtnChangeResponsableEmployee_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangeResponsebleEmployee();
        }
    }
}
