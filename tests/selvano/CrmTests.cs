/*
 * A set of CRM scenarios. Each one builds its own server, seeds its store with containers, drives
 * a controller, control or form, and then asserts on the store, on a private binding source read
 * by reflection, or on rows a service returns. Most also assert that server.Errors is empty. UI
 * scenarios reach private fields and handlers through Call and Field, answer modal windows through
 * Dialogs hooks or Windows Forms timers, and poll with WaitFor when the rows can arrive after a
 * call returns. SeedCrmConfiguration stores the manager, role and change-count configuration
 * seeded before the account, planner and call-list screens are built.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// selvano's CRM rules: an incoming call registered through its controller comes back in the
    /// account's daily activity list; a processed complaint is stored closed with its outcome.
    /// </summary>
    public class SelvanoCrmTests
    {
        /// <summary>
        /// Saves an incoming call on account 7 through its controller, then refills the daily list
        /// for account 7. The list must return exactly that call, matched by the id Save returned
        /// and by its preparation comment.
        /// </summary>
        [Fact]
        public void IncomingCallComesBackInTheDailyActivityList()
        {
            using (var server = new StandInServer())
            {
                // Save returns a container whose CRMActionId is the value the listed row is later
                // compared with.
                var call = new selvano.Controllers.Actions.IncomingPhonecallController(server.MainForm, server.Role).Save(new CRMActionContactContainer
                {
                    CRMAccountId = 7,
                    ContactType = CRMActionContactType.PhoneCall_1,
                    PreparationComments = "Клиентът пита за цена до Букурещ",
                    RegisteredOn = DateTime.Now
                });
                Assert.NotNull(call);

                using (var list = new selvano.DailyActionsControl(server.MainForm, server.Role))
                {
                    list.TryRefillByAccount(7, 0);
                    var actions = (BindingSource)list.GetType().GetField("DailyActionsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
                    server.WaitFor(() => actions.Count > 0);

                    Assert.Empty(server.Errors);
                    // Single fails if the list holds anything besides the one saved call, so an
                    // extra unrelated row breaks this check.
                    var shown = actions.Cast<selvano.Controllers.DailyActionsView>().Single();
                    Assert.Equal(call.CRMActionId, shown.Container.CRMActionId);
                    Assert.Equal("Клиентът пита за цена до Букурещ", shown.Container.PreparationComments);
                }
            }
        }

        /// <summary>
        /// Saves a complaint as New, then opens it in the process form. ExecutionComments is set on
        /// the same object before the private close handler runs. The single stored complaint must
        /// end Closed and carry that comment.
        /// </summary>
        [Fact]
        public void ProcessedComplaintIsStoredClosedWithItsOutcome()
        {
            using (var server = new StandInServer())
            {
                var complaint = new selvano.Controllers.Actions.ComplainController(server.MainForm, server.Role).Save(new CRMActionComplainContainer
                {
                    CRMAccountId = 7,
                    Status = CRMActionStatusTypes.New,
                    Priority = 3,
                    PreparationComments = "Повредена пратка"
                });

                using (var form = new selvano.Complain.ComplainProcessForm(server.MainForm, server.Role, new CrmManagerConfig(), complaint))
                {
                    // The comment is set on the container the form was given, not typed into an
                    // editor, so the close handler has to take it from that instance.
                    complaint.ExecutionComments = "Обезщетение по протокол";
                    // btnClose_Click is private, so it is invoked by reflection with
                    // EventArgs.Empty; afterwards the form's DialogResult must be OK.
                    form.GetType().GetMethod("btnClose_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }

                Assert.Empty(server.Errors);
                // Single also proves that closing updated the existing complaint and did not add a
                // second one.
                var stored = server.Store.Items(typeof(CRMActionComplainContainer)).Cast<CRMActionComplainContainer>().Single();
                Assert.Equal(CRMActionStatusTypes.Closed, stored.Status);
                Assert.Equal("Обезщетение по протокол", stored.ExecutionComments);
            }
        }

        /// <summary>
        /// The first CreateCrmShipmentRequest call has false as its last argument; it must return a
        /// draft with id 0 and store nothing. The second call has the same arguments with true; it
        /// must store one container with 7 as account, 3 as parent action, 12 as subject and 1 as
        /// responsible employee, and its request status must be Register.
        /// </summary>
        [Fact]
        public void ShipmentRequestRegisteredOnAnAccountIsSavedInItsThread()
        {
            using (var server = new StandInServer())
            {
                var controller = new selvano.Controllers.Actions.ShipmentRequestController(server.MainForm, server.Role);
                var draft = controller.CreateCrmShipmentRequest(7, 3, 12, 1, 1, false);
                Assert.Equal(0, draft.CRMActionId);
                // An empty store after the false call is what separates building a draft from
                // saving one.
                Assert.Empty(server.Store.Items(typeof(CRMActionShipmentRequestContainer)));

                var saved = controller.CreateCrmShipmentRequest(7, 3, 12, 1, 1, true);

                Assert.Empty(server.Errors);
                // Single proves that the second call stored exactly one row and the first stored
                // none.
                var stored = server.Store.Items(typeof(CRMActionShipmentRequestContainer)).Cast<CRMActionShipmentRequestContainer>().Single();
                Assert.Equal(saved.CRMActionId, stored.CRMActionId);
                Assert.NotEqual(0, stored.CRMActionId);
                Assert.Equal(7, stored.CRMAccountId);
                Assert.Equal(3, stored.CRMParentActionId);
                Assert.Equal(12, stored.AccountSubjectId);
                Assert.Equal(1, stored.ResponsableEmployeeId);
                Assert.Equal(ShipmentRequestStatusTypes.Register, stored.ShipmentRequestContainer.Status);
            }
        }

        /// <summary>
        /// A Planned meeting for tomorrow is saved and gets a non-zero id. CancelPlannedMeeting is
        /// then run twice. With the confirmation answered No, a Planned row must remain; after Yes,
        /// no stored meeting may be Planned.
        /// </summary>
        [Fact]
        public void PlannedMeetingIsSavedAndCancelledOnlyAfterConfirmation()
        {
            using (var server = new StandInServer())
            {
                var controller = new selvano.Controllers.Actions.MeetingController(server.MainForm, server.Role);
                var meeting = controller.Save(new CRMActionMeetingContainer
                {
                    CRMAccountId = 7,
                    AccountName = "Енола ООД",
                    Status = CRMActionStatusTypes.Planned,
                    MeetingSubject = "Годишен договор",
                    ScheduledOn = DateTime.Today.AddDays(1)
                });
                Assert.NotEqual(0, meeting.CRMActionId);

                // Dialogs.Answer supplies No to the question this call raises, so the meeting has
                // to stay Planned.
                Dialogs.Answer(() => controller.CancelPlannedMeeting(meeting), DialogResult.No);
                Assert.Contains(server.Store.Items(typeof(CRMActionMeetingContainer)).Cast<CRMActionMeetingContainer>(), m => m.Status == CRMActionStatusTypes.Planned);

                Dialogs.Answer(() => controller.CancelPlannedMeeting(meeting), DialogResult.Yes);
                Assert.Empty(server.Errors);
                Assert.DoesNotContain(server.Store.Items(typeof(CRMActionMeetingContainer)).Cast<CRMActionMeetingContainer>(), m => m.Status == CRMActionStatusTypes.Planned);
            }
        }

        /// <summary>
        /// The assertion rejects only a row with the call's id that has neither DeletedOn set nor
        /// status Deleted. So DeleteAction passes if it marks the row either way, or if it removes
        /// the row altogether.
        /// </summary>
        [Fact]
        public void DeletedActionIsNoLongerLive()
        {
            using (var server = new StandInServer())
            {
                var call = new selvano.Controllers.Actions.IncomingPhonecallController(server.MainForm, server.Role).Save(new CRMActionContactContainer
                {
                    CRMAccountId = 7,
                    ContactType = CRMActionContactType.PhoneCall_1,
                    RegisteredOn = DateTime.Now
                });

                new selvano.Controllers.Actions.ActionController(server.MainForm, server.Role).DeleteAction(call);

                Assert.Empty(server.Errors);
                Assert.DoesNotContain(server.Store.Items(typeof(CRMActionContainer)).Cast<CRMActionContainer>(), a => a.CRMActionId == call.CRMActionId && a.DeletedOn == null && a.Status != CRMActionStatusTypes.Deleted);
            }
        }

        /// <summary>
        /// One stored report holds two customers with request counts 3 and 12. Refilling in
        /// Positive mode must put the count-12 customer at row 0; Negative mode must put the
        /// count-3 customer there. Both are read from the dash's private items source.
        /// </summary>
        [Fact]
        public void StatisticsListTheCustomersBestOrWorstFirst()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CrmShipmentRequestByCustomerReport
                {
                    Items = new System.Collections.Generic.List<CrmShipmentRequestByCustomerReportItem>
                    {
                        new CrmShipmentRequestByCustomerReportItem { Customer = "Марица Транс ЕООД", TotalRequestCount = 3 },
                        new CrmShipmentRequestByCustomerReportItem { Customer = "Енола ООД", TotalRequestCount = 12 }
                    }
                });
                using (var dash = new selvano.DW.ShipmentRequestDash(server.MainForm, server.Role))
                {
                    // The binding source is fetched once and read after each refill, so both
                    // refills have to fill this same instance for the checks to see them.
                    var items = (BindingSource)dash.GetType().GetField("itemsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dash);

                    // Only the mode differs between the two calls; both cover the same one-month
                    // range.
                    dash.RefillStatistics(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), selvano.DW.StatisticsMode.Positive);
                    Assert.Equal("Енола ООД", ((CrmShipmentRequestByCustomerReportItem)items[0]).Customer);

                    dash.RefillStatistics(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), selvano.DW.StatisticsMode.Negative);
                    Assert.Equal("Марица Транс ЕООД", ((CrmShipmentRequestByCustomerReportItem)items[0]).Customer);
                    Assert.Empty(server.Errors);
                }
            }
        }

        /// <summary>
        /// Looks up a private instance method on the target's runtime type, so a private handler
        /// declared only on a base class is not found this way. The args array must match the
        /// handler's parameters.
        /// </summary>
        private static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// Reads a private instance field by name from the target's runtime type and casts it to T.
        /// A wrong name makes GetField return null and GetValue throw; a wrong T throws
        /// InvalidCastException.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Stores a manager config that allows employee 1, a role config with RoleKey "test" and
        /// the accounts page enabled, and a change count of 1 for the accounts object. It returns
        /// the manager config so callers can assign it to a control's Config or add more allowed
        /// employees.
        /// </summary>
        private static CrmManagerConfig SeedCrmConfiguration(StandInServer server)
        {
            var config = new CrmManagerConfig { SystemId = 40, ModuleId = 400001, ClientId1 = 1, RoleKey = "", Authorized = true, CrmSetId = 1, AllowedEmployeeIds = new System.Collections.Generic.List<int> { 1 }, AllowedEmployees = new System.Collections.Generic.List<EmployeeContainer> { new EmployeeContainer { EmployeeId = 1, PersonName = "Администратор на системата" } } };
            server.Store.Save(config);
            server.Store.Save(new CrmManagerRoleConfig { SystemId = 40, ModuleId = 400001, ClientId1 = 1, RoleKey = "test", Authorized = true, AccountsPage_Enabled = true });
            server.Store.Save(new ObjectChangeCountContainer { ObjectId = "CRMAccounts", ChangeCount = 1 });
            return config;
        }

        /// <summary>
        /// CreateCrmAccount opens a company editor, and the OnShown hook runs the editor's
        /// save-and-exit handler. The returned id must be non-zero and equal the CRMAccountId of
        /// the single stored company. A second run, whose editor is cancelled, must return 0.
        /// </summary>
        [Fact]
        public void NewCrmAccountIsRegisteredThroughTheCompanyEditorAndItsIdReturned()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new SubjectPaymentConditions());
                server.Store.Save(new BrirenexConfig { CustomerPaymentConditions = new System.Collections.Generic.List<CustomerPaymentCondition>() });
                // id starts at 0, so the non-zero check passes only if the call inside the hook's
                // scope returns a real id.
                int id = 0;
                using (Dialogs.OnShown<welnerio.Subjects.MivatixForms.MivatixCompanyEditor>(editor => Call(editor, "btnSaveAndExit_ItemClick", null, null)))
                {
                    id = new selvano.Controllers.Actions.AccountController(server.MainForm, server.Role).CreateCrmAccount();
                }

                Assert.Empty(server.Errors);
                Assert.NotEqual(0, id);
                var company = server.Store.Items(typeof(Mivatix)).Cast<Mivatix>().Single();
                Assert.Equal(id, company.CRMAccountId);

                // Here the hook only sets DialogResult to Cancel, and CreateCrmAccount is expected
                // to report that by returning 0.
                using (Dialogs.OnShown<welnerio.Subjects.MivatixForms.MivatixCompanyEditor>(editor => editor.DialogResult = DialogResult.Cancel))
                {
                    Assert.Equal(0, new selvano.Controllers.Actions.AccountController(server.MainForm, server.Role).CreateCrmAccount());
                }
            }
        }

        /// <summary>
        /// Refills the contacts control for account 3, then NewContact opens the contact editor.
        /// The hook types a person name into the editor's text edit and presses OK. The control's
        /// private contacts source must then list one contact with that name.
        /// </summary>
        [Fact]
        public void NewContactIsListedOnItsAccount()
        {
            using (var server = new StandInServer())
            using (var contacts = new selvano.Controls.AccountContactsControl(server.MainForm, server.Role))
            {
                contacts.Refill(3, "Марица Транс ЕООД");
                using (Dialogs.OnShown<selvano.Editors.ContactEditor>(editor =>
                {
                    // Controls.Find with true searches nested controls by name, and Single fails
                    // if no edit, or more than one, has that name.
                    editor.Controls.Find("PersonNameEdit", true).Cast<DevExpress.XtraEditors.TextEdit>().Single().EditValue = "Иван Петров";
                    Call(editor, "btnOk_Click", null, EventArgs.Empty);
                }))
                {
                    contacts.NewContact();
                }

                var listed = Field<BindingSource>(contacts, "ContactsBindingSource");
                // Checking the type of Current waits until the list holds contact rows, not just
                // any count, before it is read.
                server.WaitFor(() => listed.Count > 0 && listed.Current is CRMContactContainer);
                Assert.Empty(server.Errors);
                Assert.Equal("Иван Петров", listed.Cast<CRMContactContainer>().Single().PersonName);
            }
        }

        /// <summary>
        /// Seeds three accounts, of which only account 4 has status MergedBySomeone. Showing the
        /// history form must list just that account in its inner AccountsControl, which is reached
        /// through two Field reads.
        /// </summary>
        [Fact]
        public void MergeHistoryListsOnlyTheMergedAccounts()
        {
            using (var server = new StandInServer())
            {
                SeedCrmConfiguration(server);
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 1, SubjectName = "Енола ООД", SubjectReg = "121212121", Status = CRMAccountStatusTypes.Contracted });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 2, SubjectName = "Енола ООД (2)", SubjectReg = "121212121", Status = CRMAccountStatusTypes.SelfCreated });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 4, SubjectName = "Марица (стар)", Status = CRMAccountStatusTypes.MergedBySomeone });

                using (var history = new selvano.CRMAccountsMergeHistoryForm(server.MainForm, server.Role))
                {
                    history.Show();
                    // The history form keeps an AccountsControl in a private field, and that
                    // control's own private source carries the rows.
                    var merged = Field<BindingSource>(Field<selvano.AccountsControl>(history, "accountsControl"), "AccountsBindingSource");
                    server.WaitFor(() => merged.Count > 0 && merged.Current is CRMAccountBrowserContainer);
                    Assert.Equal(4, merged.Cast<CRMAccountBrowserContainer>().Single().CRMAccountId);
                }
                Assert.Empty(server.Errors);
            }
        }

        /// <summary>
        /// Seeds a planned meeting at 10:00 today and a phone call at 9:00, both for employee 1.
        /// The planner must show only the meeting, as one appointment running from 10:00 to 10:10.
        /// </summary>
        [Fact]
        public void PlannerShowsThePlannedMeetingsAndNotTheCalls()
        {
            using (var server = new StandInServer())
            {
                var config = SeedCrmConfiguration(server);
                server.Store.Save(new CRMActionMeetingContainer { CRMAccountId = 3, AccountName = "Марица Транс ЕООД", Status = CRMActionStatusTypes.Planned, MeetingSubject = "Годишен договор", ScheduledOn = DateTime.Today.AddHours(10), ResponsableEmployeeId = 1 });
                server.Store.Save(new CRMActionContactContainer { CRMAccountId = 1, ContactType = CRMActionContactType.PhoneCall_1, ScheduledOn = DateTime.Today.AddHours(9), ResponsableEmployeeId = 1 });

                using (var planner = new selvano.PlannerControl(server.MainForm, server.Role) { Config = config })
                {
                    var appointments = Field<BindingSource>(planner, "AppointmentsBindingSource");
                    planner.Refill();
                    // The wait checks the list's runtime type, a List of ScheduleAppointment, so
                    // it passes once the refill has assigned its result, even an empty one; Single
                    // then catches a wrong count.
                    server.WaitFor(() => appointments.List is System.Collections.Generic.List<selvano.Model.ScheduleAppointment>);

                    Assert.Empty(server.Errors);
                    var meeting = appointments.Cast<selvano.Model.ScheduleAppointment>().Single();
                    Assert.Equal(DateTime.Today.AddHours(10), meeting.StartTime);
                    // The seed sets only ScheduledOn, so the 10-minute end has to be derived on
                    // the way to the planner: start 10:00 plus 10 minutes gives 10:10.
                    Assert.Equal(DateTime.Today.AddHours(10).AddMinutes(10), meeting.EndTime);
                }
            }
        }

        /// <summary>
        /// Two requests are registered a day apart. The desk must list request 2, which has the
        /// later RegDate, before request 1.
        /// </summary>
        [Fact]
        public void CustomerServiceDeskListsTheShipmentRequestsNewestFirst()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CrmConfig());
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 1, Version = 2, CustomerName = "Марица Транс ЕООД", RegDate = new DateTime(2026, 12, 13, 15, 30, 0) });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 2, Version = 2, CustomerName = "Енола ООД", RegDate = new DateTime(2026, 12, 14, 11, 0, 0) });

                using (var desk = new selvano.ShipmentRequest.Srb2CsControl(server.MainForm, server.Role, null))
                {
                    // Rows are read right after Rfl returns, with no WaitFor, so this check relies
                    // on Rfl filling the list before it returns.
                    desk.Rfl(new GetShipmentRequestsReq { RequestStatus = GetShipmentRequestStatus.Active, BegDate = DateTime.Today.AddMonths(-1), EndDate = DateTime.Today.AddDays(1) });

                    Assert.Empty(server.Errors);
                    var rows = Field<BindingSource>(desk, "shipmentRequestsBS").Cast<ShipmentRequestContainer>().ToList();
                    Assert.Equal(new[] { 2, 1 }, rows.Select(r => r.ShipmentRequestId));
                }
            }
        }

        /// <summary>
        /// Items rated 3 and 4 must be listed with the rating-4 item first, so the ids read 2 then
        /// 1.
        /// </summary>
        [Fact]
        public void EverydayCallListShowsTheBestRatedCustomersFirst()
        {
            using (var server = new StandInServer())
            {
                SeedCrmConfiguration(server);
                // A role config that allows cancelling and processing items is stored before the
                // form is shown.
                server.Store.Save(new CrmWeekCallListRoleConfig { CanCancelItem = true, CanProcessItem = true });
                server.Store.Save(new CallListItemContainer { CallListItemId = 1, CRMAccountId = 3, SubjectName = "Марица Транс ЕООД", OverralRating = 3 });
                server.Store.Save(new CallListItemContainer { CallListItemId = 2, CRMAccountId = 1, SubjectName = "Енола ООД", OverralRating = 4 });

                using (var form = new selvano.CallLists.StandartCallListForm(server.MainForm, server.Role))
                {
                    form.Show();
                    var items = Field<BindingSource>(form, "callListItemsBindingSource");
                    server.WaitFor(() => items.Count == 2 && items.Current is CallListItemContainer);

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { 2, 1 }, items.Cast<CallListItemContainer>().Select(i => i.CallListItemId));
                }
            }
        }

        /// <summary>
        /// Seeds a key-account config with one checked manager who owns account 1. Showing the form
        /// for company 1 must make that manager current in the employees source and list account 1
        /// in the key-accounts source.
        /// </summary>
        [Fact]
        public void KeyAccountDeskListsTheManagersOfItsCompany()
        {
            using (var server = new StandInServer())
            {
                SeedCrmConfiguration(server);
                server.Store.Save(new CrmManagerKACConfig
                {
                    SystemId = 40, ModuleId = 500, ClientId1 = 1, RoleKey = "test", Authorized = true,
                    KeyAccountManagers = new System.Collections.Generic.List<CrmManagerKACConfigKAM>
                    {
                        new CrmManagerKACConfigKAM { IsChecked = true, MarketingAccounts = new System.Collections.Generic.List<MarketingAccount> { new MarketingAccount { CRMAccountId = 1 } } }
                    }
                });

                using (var form = new selvano.ShipmentRequest.ShipmentRequestBrowserForKeyAccountsForm(server.MainForm, server.Role, new MsipForKeyAccountCrmManager { CompanyId = 1 }))
                {
                    form.Show();
                    var managers = Field<BindingSource>(form, "employeesBindingSource");
                    server.WaitFor(() => managers.Current is CrmManagerKACConfigKAM);

                    Assert.True(((CrmManagerKACConfigKAM)managers.Current).IsChecked);
                    Assert.Equal(1, Field<BindingSource>(form, "keyAccountsBindingSource").Cast<MarketingAccount>().Single().CRMAccountId);
                }
            }
        }

        /// <summary>
        /// An IMessageReceiver whose ProcessMessage does nothing, passed as the receiver argument
        /// when AccountsControl is built; messages sent to it are dropped.
        /// </summary>
        private class Window : welnerio.IMessageReceiver
        {
            public void ProcessMessage(string MessageText, object MessageContent, object Sender) { }
        }

        /// <summary>
        /// Two accounts both start with employee 1, and only account 3 is checked. The picker hook
        /// moves to position 1 and confirms, which, with employees 1 and 2 allowed, picks employee
        /// 2. After the background work ends, account 1 must still have employee 1 and account 3
        /// must have employee 2.
        /// </summary>
        [Fact]
        public void OnlyTheCheckedAccountsPassToTheChosenEmployee()
        {
            using (var server = new StandInServer())
            {
                var config = SeedCrmConfiguration(server);
                // Added after the seed, so the allowed list holds employee 1 then employee 2,
                // which makes index 1 the second employee.
                config.AllowedEmployees.Add(new EmployeeContainer { EmployeeId = 2, PersonName = "Мария Петрова" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 1, SubjectName = "Енола ООД", ResponsableEmployeeId = 1 });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 3, SubjectName = "Марица Транс ЕООД", ResponsableEmployeeId = 1 });

                using (var accounts = new selvano.AccountsControl(server.MainForm, server.Role, selvano.AccountsControl.AccountControlSearchModeTypes.Client, selvano.AccountsControl.AccountControlEditModeTypes.MasterAndDetailEditOptions, new Window()) { Config = config })
                {
                    var list = Field<BindingSource>(accounts, "AccountsBindingSource");
                    accounts.RefillAccountsList(true);
                    server.WaitFor(() => list.Count == 2 && list.Current is CRMAccountBrowserContainer);
                    // IsChecked is set on the row object inside the binding source, so the change
                    // command has to read the check marks from these rows.
                    list.Cast<CRMAccountBrowserContainer>().Single(a => a.CRMAccountId == 3).IsChecked = true;

                    using (Dialogs.OnShown<selvano.Editors.SelectEmployeeForm>(f => { Field<BindingSource>(f, "employeesBindingSource").Position = 1; f.DialogResult = DialogResult.OK; }))
                    {
                        accounts.ChangeResponsebleEmployeeM();
                    }
                    // A null asyncRefillClient is taken as the end of the background work the
                    // change started, so the store is read only after that point.
                    server.WaitFor(() => Field<object>(accounts, "asyncRefillClient") == null);
                }

                Assert.Empty(server.Errors);
                var stored = server.Store.Items(typeof(CRMAccountBrowserContainer)).Cast<CRMAccountBrowserContainer>().ToDictionary(a => a.CRMAccountId, a => a.ResponsableEmployeeId);
                Assert.Equal(1, stored[1]);
                Assert.Equal(2, stored[3]);
            }
        }

        /// <summary>
        /// The form edits the config object it was given. Setting the interval to 120 on that
        /// object before OK must leave a single stored personal config with 120.
        /// </summary>
        [Fact]
        public void PreferencesAreSavedAsTheUsersPersonalConfiguration()
        {
            using (var server = new StandInServer())
            {
                var config = new CrmManager1PersonalConfig { SystemId = 20, ModuleId = 54, Authorized = true, AutorefreshInterval = 1 };
                using (var form = new selvano.CrmManagerFormPreferences(config, server.MainForm, server.Role))
                {
                    config.AutorefreshInterval = 120;
                    // btnOk_Click is private to the PersonalConfigPreferencesForm base, so it is
                    // looked up on that type; Call would search the derived type and miss it.
                    typeof(selvano.PersonalConfigPreferencesForm).GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }

                Assert.Empty(server.Errors);
                Assert.Equal(120, server.Store.Items(typeof(CrmManager1PersonalConfig)).Cast<CrmManager1PersonalConfig>().Single().AutorefreshInterval);
            }
        }

        /// <summary>
        /// A company and account 7 share subject 3. Searching part of the name, double-clicking the
        /// result and saving the call must store one contact on account 7 with status Accepted.
        /// </summary>
        [Fact]
        public void IncomingCallOnTheDeskIsSavedOnTheCallersAccount()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CompanyContainer { SubjectId = 3, Name = "Марица Транс ЕООД", NormalizedName = "МАРИЦА ТРАНС ЕООД" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 7, SubjectId = 3, SubjectName = "Марица Транс ЕООД" });

                using (var form = new selvano.IncomingPhoneCall.CreateSrFromIcForm(server.MainForm, server.Role))
                {
                    var companies = Field<BindingSource>(form, "companiesBindingSource");
                    form.SearchAccount("Марица");
                    // Waits until a company row is current, so the double-click handler has a
                    // selection to act on.
                    server.WaitFor(() => companies.Current is CompanyContainer);
                    Call(form, "AccountSearchResultView_DoubleClick", null, EventArgs.Empty);
                    Call(form, "btnSaveIncomingCall_ItemClick", null, null);
                }

                var call = server.Store.Items(typeof(CRMActionContactContainer)).Cast<CRMActionContactContainer>().Single();
                Assert.Equal(7, call.CRMAccountId);
                Assert.Equal(CRMActionStatusTypes.Accepted, call.Status);
            }
        }

        /// <summary>
        /// Three registered mails are seeded, two in one mailbox and one in another. GetRegistered
        /// for that one mailbox must return mail 3 before mail 1, later received first, and leave
        /// out mail 2.
        /// </summary>
        [Fact]
        public void RegisteredEmailsOfTheDesksMailboxesComeNewestFirst()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new EmailMessage { EmailMessageId = 1, Email = "sales@enola.bg", Subject = "Запитване Пловдив - Солун", CRMStatus = "Registered", ReceivedDate = new DateTime(2026, 12, 14, 8, 30, 0) });
                server.Store.Save(new EmailMessage { EmailMessageId = 2, Email = "office@enola.bg", Subject = "Фактура", CRMStatus = "Registered", ReceivedDate = new DateTime(2026, 12, 14, 9, 0, 0) });
                server.Store.Save(new EmailMessage { EmailMessageId = 3, Email = "sales@enola.bg", Subject = "Запитване София - Букурещ", CRMStatus = "Registered", ReceivedDate = new DateTime(2026, 12, 14, 10, 0, 0) });

                var mails = new selvano.Controllers.Emailator(server.MainForm, server.Role).GetRegistered(new System.Collections.Generic.List<string> { "sales@enola.bg" });

                Assert.Equal(new[] { 3, 1 }, mails.Select(m => m.EmailMessageId));
            }
        }

        /// <summary>
        /// Searching by reference 101 must leave shipment 101 selected in the form's private search
        /// component.
        /// </summary>
        [Fact]
        public void ShipmentSearchOfTheDeskFindsTheShipmentByItsReference()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new BrirenexConfig());
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, CustomerName = "Алфа ООД" });

                using (var form = new norrevik.Shipments.ShipmentSearch.ShipmentsSearchForm(server.MainForm, server.Role))
                {
                    form.SearchByReference(101);
                    Assert.Equal(101, Field<norrevik.Shipments.ShipmentSearch.ShipmentsSearchComponent>(form, "shipmentsSearchComponent").GetSelected().ShipmentId);
                }
                Assert.Empty(server.Errors);
            }
        }

        /// <summary>
        /// Two source customers are processed in GenEverydayCallList mode. The form must be marked
        /// executed, show no messages, and the store must hold one call-list item per customer, in
        /// source order.
        /// </summary>
        [Fact]
        public void GeneratedCallListHoldsEachSourceCustomer()
        {
            using (var server = new StandInServer())
            {
                var customers = new System.Collections.Generic.List<CrmCallListSourceItemContainer> { new CrmCallListSourceItemContainer { SubjectName = "Енола ООД" }, new CrmCallListSourceItemContainer { SubjectName = "Марица Транс ЕООД" } };
                using (var form = new selvano.CallLists.Common.CallListSourceMultyForm(server.MainForm, server.Role, new CallListSourceContainer { Items = customers }, customers, selvano.CallLists.Common.CallListSourceMultyForm.FormAction.GenEverydayCallList))
                {
                    Call(form, "BtnProcess_Click", null, EventArgs.Empty);
                    Assert.True(form.IsExecuted);
                    Assert.Empty(Field<BindingSource>(form, "messagesBindingSource"));
                }

                Assert.Equal(new[] { "Енола ООД", "Марица Транс ЕООД" }, server.Store.Items(typeof(CallListItemContainer)).Cast<CallListItemContainer>().Select(i => i.SubjectName));
            }
        }

        /// <summary>
        /// Seeds request 3, its CRM action 2 and its Srg, whose Lp.SiteName starts as a different
        /// city. Double-clicking the desk row opens a ShipmentRequestEditorForm4, where a timer
        /// sets the loading point city edit, saves and closes. The single stored Srg must then
        /// carry the new site name.
        /// </summary>
        [Fact]
        public void NewerRequestOpenedFromTheDeskSavesItsEditedLoadingPoint()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CrmConfig());
                server.Store.Save(new CrmRoleConfig());
                server.Store.Save(new BrirenexConfig());
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 3, Version = 1, CustomerName = "Енола ООД", RegDate = DateTime.Today });
                server.Store.Save(new CRMActionShipmentRequestContainer { CRMActionId = 2, CRMAccountId = 1, Status = CRMActionStatusTypes.New, ShipmentRequestContainer = new ShipmentRequestContainer { ShipmentRequestId = 3 } });
                server.Store.Save(new Srg { ShipmentRequestId = 3, CustomerId = 1, CRMActionId = 2, Lp = new Lp { CountryCode = "BG", SiteName = "Варна" }, Up = new Up(), Destination = new SrpDestination(), Dates = new SrgDates(), Proposal = new Proposal(), Tugs = new Tugs() });

                using (var desk = new selvano.ShipmentRequest.Srb2CsControl(server.MainForm, server.Role, null))
                using (var edit = new Timer { Interval = 100 })
                {
                    desk.Rfl(new GetShipmentRequestsReq { RequestStatus = GetShipmentRequestStatus.Active, BegDate = DateTime.Today.AddMonths(-1), EndDate = DateTime.Today.AddDays(1) });
                    int ticks = 0;
                    // Windows Forms timers tick on the UI thread while messages are pumped, so
                    // these ticks run while the double-click handler is still inside the editor it
                    // opened.
                    edit.Tick += (s, e) =>
                    {
                        // An editor counts as ready only once it is visible and its private
                        // srgLoadRes is loaded, so no edit is made while it is still loading.
                        var editor = Application.OpenForms.OfType<selvano.ShipmentRequest.ShipmentRequestEditorForm4>().FirstOrDefault(f => f.Visible && Field<SrgLoadRes>(f, "srgLoadRes") != null);
                        // ticks grows only on ticks that find no ready editor. After 151 of them,
                        // about 15 seconds at 100 ms, every open editor of this type is disposed
                        // instead of waiting any longer.
                        if (editor == null && ++ticks > 150) Application.OpenForms.OfType<selvano.ShipmentRequest.ShipmentRequestEditorForm4>().ToList().ForEach(f => f.Dispose());
                        if (editor == null) return;
                        // Stopping first keeps a later tick from repeating the edit while save or
                        // close is still running.
                        edit.Stop();
                        Field<DevExpress.XtraEditors.ButtonEdit>(editor, "loadingPointCityEdit").EditValue = "Русе";
                        Call(editor, "BtnSave_ItemClick", null, null);
                        // Close runs inside Dialogs.Answer with No, which answers any question
                        // that closing raises.
                        Dialogs.Answer(() => editor.Close(), DialogResult.No);
                    };
                    edit.Start();
                    Call(desk, "shipmentRequestsView_DoubleClick", null, EventArgs.Empty);
                }

                Assert.Empty(server.Errors);
                Assert.Equal("Русе", server.Store.Items(typeof(Srg)).Cast<Srg>().Single().Lp.SiteName);
            }
        }

        /// <summary>
        /// The client's incoming e-mail 5 sits under action 2. Sending the no-possibility e-mail
        /// for that request, with the send form confirmed OK, must store one outgoing e-mail under
        /// parent 2. It must be addressed to the incoming sender, with the incoming subject
        /// prefixed by Re: and followed by a fixed suffix. Shipment request 1 must also be
        /// Canceled.
        /// </summary>
        [Fact]
        public void RequestWithNoPossibilityIsAnsweredInItsThreadAndCancelled()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 1, Version = 2, Status = ShipmentRequestStatusTypes.Register });
                server.Store.Save(new CRMActionContactContainer { CRMActionId = 5, CRMParentActionId = 2, CRMAccountId = 1, ContactType = CRMActionContactType.EmailFromClient, From = "office@maritza-trans.bg", Subject = "Превоз до Солун", ReceivedAt = DateTime.Today });
                var request = new CRMActionShipmentRequestContainer { CRMActionId = 2, CRMAccountId = 1, AccountName = "Енола ООД", ShipmentRequestContainer = new ShipmentRequestContainer { ShipmentRequestId = 1 } };

                using (Dialogs.OnShown<selvano.Email.EmailSendForm2>(form => form.DialogResult = DialogResult.OK))
                {
                    new selvano.Controllers.Actions.OutgoingEmails(server.MainForm, server.Role, new CrmManagerConfig()).SendEmailForNoPossibility(request);
                }

                Assert.Empty(server.Errors);
                var sent = server.Store.Items(typeof(CRMActionContactContainer)).Cast<CRMActionContactContainer>().Single(a => a.ContactType == CRMActionContactType.EmailToClient);
                Assert.Equal(2, sent.CRMParentActionId);
                Assert.Equal("office@maritza-trans.bg", sent.To);
                Assert.Equal("Re: Превоз до Солун - липса на възможност", sent.Subject);
                Assert.Equal(ShipmentRequestStatusTypes.Canceled, server.Store.Items(typeof(ShipmentRequestContainer)).Cast<ShipmentRequestContainer>().Single().Status);
            }
        }

        /// <summary>
        /// Same setup as the previous scenario, but the sender is a display name with the address
        /// in angle brackets. The stored body must contain the address with its brackets
        /// HTML-escaped as &amp;lt; and &amp;gt;, followed by a line-break tag.
        /// </summary>
        [Fact]
        public void QuotedSenderWithItsAddressInBracketsKeepsTheAddress()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 1, Version = 2, Status = ShipmentRequestStatusTypes.Register });
                server.Store.Save(new CRMActionContactContainer { CRMActionId = 5, CRMParentActionId = 2, CRMAccountId = 1, ContactType = CRMActionContactType.EmailFromClient, From = "Марица Транс <office@maritza-trans.bg>", Subject = "Превоз до Солун", ReceivedAt = DateTime.Today });
                var request = new CRMActionShipmentRequestContainer { CRMActionId = 2, CRMAccountId = 1, AccountName = "Енола ООД", ShipmentRequestContainer = new ShipmentRequestContainer { ShipmentRequestId = 1 } };

                using (Dialogs.OnShown<selvano.Email.EmailSendForm2>(form => form.DialogResult = DialogResult.OK))
                {
                    new selvano.Controllers.Actions.OutgoingEmails(server.MainForm, server.Role, new CrmManagerConfig()).SendEmailForNoPossibility(request);
                }

                Assert.Empty(server.Errors);
                var sent = server.Store.Items(typeof(CRMActionContactContainer)).Cast<CRMActionContactContainer>().Single(a => a.ContactType == CRMActionContactType.EmailToClient);
                Assert.Contains("&lt;office@maritza-trans.bg&gt;<br>", sent.MailBody);
            }
        }

        /// <summary>
        /// In Server search mode, setting the private SearchEdit's text to part of the name must by
        /// itself load account 3; the assertion follows straight after, with no WaitFor.
        /// </summary>
        [Fact]
        public void ServerSearchShowsTheAccountsFound()
        {
            using (var server = new StandInServer())
            {
                var config = SeedCrmConfiguration(server);
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 3, SubjectId = 3, SubjectName = "Марица Транс ЕООД" });

                using (var accounts = new selvano.AccountsControl(server.MainForm, server.Role, selvano.AccountsControl.AccountControlSearchModeTypes.Server, selvano.AccountsControl.AccountControlEditModeTypes.MasterAndDetailEditOptions, new Window()) { Config = config })
                {
                    Field<DevExpress.XtraEditors.SearchControl>(accounts, "SearchEdit").Text = "Марица";

                    Assert.Empty(server.Errors);
                    Assert.Equal(3, Field<BindingSource>(accounts, "AccountsBindingSource").Cast<CRMAccountBrowserContainer>().Single().CRMAccountId);
                }
            }
        }

        /// <summary>
        /// A Closed request 2 is the only row listed under the Closed scope. Activating it must
        /// empty the list at once, and a later Active refill must list it again.
        /// </summary>
        [Fact]
        public void ActivatedRequestLeavesTheClosedRequestsOfTheDesk()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CrmConfig());
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 2, Version = 2, CustomerName = "Марица Транс ЕООД", Status = ShipmentRequestStatusTypes.Closed, RegDate = DateTime.Today });

                using (var desk = new selvano.ShipmentRequest.Srb2CsControl(server.MainForm, server.Role, null))
                {
                    var rows = Field<BindingSource>(desk, "shipmentRequestsBS");
                    desk.Rfl(new GetShipmentRequestsReq { RequestStatus = GetShipmentRequestStatus.Closed, BegDate = DateTime.Today.AddMonths(-1), EndDate = DateTime.Today.AddDays(1) });
                    Assert.Equal(2, rows.Cast<ShipmentRequestContainer>().Single().ShipmentRequestId);

                    // With one row in the list, the activate handler acts on request 2 as the
                    // current row.
                    Call(desk, "btnActivateShipmentRequest_ItemClick", null, null);
                    Assert.Empty(rows);

                    desk.Rfl(new GetShipmentRequestsReq { RequestStatus = GetShipmentRequestStatus.Active, BegDate = DateTime.Today.AddMonths(-1), EndDate = DateTime.Today.AddDays(1) });
                    Assert.Equal(2, rows.Cast<ShipmentRequestContainer>().Single().ShipmentRequestId);
                    Assert.Empty(server.Errors);
                }
            }
        }

        /// <summary>
        /// Opening a Register request with weight 800 must leave Save disabled. Setting the private
        /// weight edit to 2200 must enable Save and write 2200 into the request's container.
        /// </summary>
        [Fact]
        public void UntouchedRequestOpensUnmodifiedAndAnEditEnablesSaving()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CrmRoleConfig());
                server.Store.Save(new BrirenexConfig { CustomerPaymentConditions = new System.Collections.Generic.List<CustomerPaymentCondition>() });
                server.Store.Save(new ShipmentRequestRoleConfig { RoleKey = "test" });
                server.Store.Save(new LanguageItem { LanguageCode = "bg-BG", Language = "Български" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 1, SubjectId = 1, SubjectName = "Енола ООД" });
                var request = new CRMActionShipmentRequestContainer { CRMActionId = 2, CRMAccountId = 1, PreferedLanguage = "bg-BG", ShipmentRequestContainer = new ShipmentRequestContainer { ShipmentRequestId = 1, Status = ShipmentRequestStatusTypes.Register, Weight = 800 } };

                using (var editor = new selvano.ShipmentRequest.ShipmentRequestEditorForm3(server.MainForm, server.Role, SeedCrmConfiguration(server), request, false))
                {
                    editor.Show();
                    // Startup_Tick is called directly rather than waiting for the editor's start
                    // timer, so startup has finished before the checks run.
                    Call(editor, "Startup_Tick", null, EventArgs.Empty);
                    var save = Field<DevExpress.XtraBars.BarButtonItem>(editor, "btnSave");
                    Assert.False(save.Enabled);

                    Field<DevExpress.XtraEditors.SpinEdit>(editor, "weightEdit").EditValue = 2200m;
                    Assert.True(save.Enabled);
                    Assert.Equal(2200, request.ShipmentRequestContainer.Weight);
                }
                Assert.Empty(server.Errors);
            }
        }

        /// <summary>
        /// The desk opens request 1's editor by double-click while a 100 ms timer acts as the user.
        /// The timer confirms the speditor picker, answers No to any other modal box, writes the
        /// chat text on the 21st editor tick and closes the editor on the 40th. One chat item must
        /// be stored; it must contain the text and list the seeded speditor's login among its
        /// attendants.
        /// </summary>
        [Fact]
        public void ChatMessageOfARequestIsPostedToTheChosenSpeditor()
        {
            using (var server = new StandInServer())
            {
                SeedCrmConfiguration(server);
                server.Store.Save(new CrmConfig());
                server.Store.Save(new CrmRoleConfig());
                server.Store.Save(new BrirenexConfig { CustomerPaymentConditions = new System.Collections.Generic.List<CustomerPaymentCondition>() });
                server.Store.Save(new ShipmentRequestRoleConfig { RoleKey = "test" });
                server.Store.Save(new LanguageItem { LanguageCode = "bg-BG", Language = "Български" });
                server.Store.Save(new CountryContainer { Code = "BG", Name = "България" });
                server.Store.Save(new CountryContainer { Code = "RO", Name = "Румъния" });
                server.Store.Save(new SpeditorList { SystemId = 20, ModuleId = 200010, Authorized = true, Speditors = new System.Collections.Generic.List<SpeditorListItem> { new SpeditorListItem { EmployeeId = 2, Login = "mpetrova", SpeditorName = "Мария Петрова" } } });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 1, SubjectId = 1, SubjectName = "Енола ООД" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 1, Version = 2, CustomerName = "Енола ООД", RegDate = DateTime.Today });
                server.Store.Save(new CRMActionShipmentRequestContainer { CRMActionId = 2, CRMAccountId = 1, Status = CRMActionStatusTypes.New, PreferedLanguage = "bg-BG", ShipmentRequestContainer = new ShipmentRequestContainer { ShipmentRequestId = 1, Status = ShipmentRequestStatusTypes.Register, FromCountryCode = "BG", FromPostCode = "1000", ToCountryCode = "RO", ToPostCode = "010011", LoadingDateFrom = DateTime.Today.AddDays(2), Weight = 800, ColliCount = 2 } });

                using (var desk = new selvano.ShipmentRequest.Srb2CsControl(server.MainForm, server.Role, null))
                using (var user = new Timer { Interval = 100 })
                {
                    desk.Rfl(new GetShipmentRequestsReq { RequestStatus = GetShipmentRequestStatus.Active, BegDate = DateTime.Today.AddMonths(-1), EndDate = DateTime.Today.AddDays(1) });
                    int ticks = 0;
                    user.Tick += (s, e) =>
                    {
                        // The user writes to the opened request's chat, picks the speditor it goes to and answers No to any question that follows.
                        var speditors = Application.OpenForms.OfType<welnerio.CommonForms.SpeditorListSearchForm>().FirstOrDefault(f => f.Visible);
                        var editor = Application.OpenForms.OfType<selvano.ShipmentRequest.ShipmentRequestEditorForm3>().FirstOrDefault(f => f.Visible);
                        // box is the last visible modal form; when it is not the editor itself, it
                        // is answered No.
                        var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                        if (speditors != null) speditors.DialogResult = DialogResult.OK;
                        else if (box != null && box != editor) box.DialogResult = DialogResult.No;
                        else if (editor != null && ticks++ == 20)
                        {
                            Field<DevExpress.XtraEditors.MemoEdit>(editor, "ChatEdit").Text = "Може ли цена за 4 палета?";
                            // BeginInvoke posts the send to the message queue, so this tick
                            // handler returns first and later ticks can answer any dialog the send
                            // opens.
                            editor.BeginInvoke((Action)(() => Call(editor, "BtnSendRequest_Click", null, EventArgs.Empty)));
                        }
                        else if (editor != null && ticks == 40) editor.BeginInvoke((Action)editor.Close);
                    };
                    user.Start();
                    Call(desk, "shipmentRequestsView_DoubleClick", null, EventArgs.Empty);
                }

                Assert.Empty(server.Errors);
                var posted = server.Store.Items(typeof(ChatItemContainer)).Cast<ChatItemContainer>().Single();
                Assert.Contains("Може ли цена за 4 палета?", posted.Body);
                Assert.Contains(posted.ChatAttendants, a => a.Attendant == "mpetrova");
            }
        }

        /// <summary>
        /// With the attendant list never loaded, TryAddAttendant opens the speditor picker and the
        /// hook cancels it. The scenario passes if the call throws nothing and no server error is
        /// logged.
        /// </summary>
        [Fact]
        public void ChatAttendantCanBeAddedWhenTheListIsNotLoaded()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new SpeditorList { SystemId = 20, ModuleId = 200010, Authorized = true, Speditors = new System.Collections.Generic.List<SpeditorListItem> { new SpeditorListItem { EmployeeId = 2, Login = "mpetrova", SpeditorName = "Мария Петрова" } } });
                using (var form = new welnerio.CommonForms.ChatAttendantManagerForm(server.MainForm, server.Role, 1, 0))
                using (Dialogs.OnShown<welnerio.CommonForms.SpeditorListSearchForm>(f => f.DialogResult = DialogResult.Cancel))
                {
                    Call(form, "TryAddAttendant");
                }
                Assert.Empty(server.Errors);
            }
        }

        /// <summary>
        /// Two accounts are listed and account 3 is made current. NewShipmentRequest, with its
        /// dialogs answered Cancel then No, must still store one request action whose account and
        /// subject are both 3, taken from the selected row.
        /// </summary>
        [Fact]
        public void ShipmentRequestOnTheAccountsPageIsRegisteredForTheSelectedAccount()
        {
            using (var server = new StandInServer())
            {
                var config = SeedCrmConfiguration(server);
                server.Store.Save(new CrmRoleConfig());
                server.Store.Save(new BrirenexConfig { CustomerPaymentConditions = new System.Collections.Generic.List<CustomerPaymentCondition>() });
                server.Store.Save(new ShipmentRequestRoleConfig { RoleKey = "test" });
                // The editor's start timer reads the languages where it ticks before the editor is cancelled, as the seed holds them.
                server.Store.Save(new LanguageItem { LanguageCode = "bg-BG", Language = "Български" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 1, SubjectId = 1, SubjectName = "Енола ООД" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 3, SubjectId = 3, SubjectName = "Марица Транс ЕООД" });

                // The account's actions tab was never shown: the contacts tab is.
                using (var accounts = new selvano.AccountsControl(server.MainForm, server.Role, selvano.AccountsControl.AccountControlSearchModeTypes.Client, selvano.AccountsControl.AccountControlEditModeTypes.MasterAndDetailEditOptions, new Window()) { Config = config })
                {
                    var list = Field<BindingSource>(accounts, "AccountsBindingSource");
                    accounts.RefillAccountsList(true);
                    server.WaitFor(() => list.Count == 2 && list.Current is CRMAccountBrowserContainer);
                    list.Position = list.IndexOf(list.Cast<CRMAccountBrowserContainer>().Single(a => a.CRMAccountId == 3));

                    // Cancel and No are handed, in that order, to the dialogs this call raises.
                    Dialogs.Answer(() => accounts.NewShipmentRequest(), DialogResult.Cancel, DialogResult.No);
                }

                Assert.Empty(server.Errors);
                var stored = server.Store.Items(typeof(CRMActionShipmentRequestContainer)).Cast<CRMActionShipmentRequestContainer>().Single();
                Assert.Equal(3, stored.CRMAccountId);
                Assert.Equal(3, stored.AccountSubjectId);
            }
        }

        /// <summary>
        /// Opens a request that an earlier pricing run priced at 1450.00 EUR. The price line shows
        /// that price until the weight changes to 1800, when it switches to the not-calculated
        /// text. Choosing the second of two stored services, priced 2100, must show 2100 EUR. The
        /// store must then hold weight 1800, the chosen service's id and one income obligation of
        /// 2100 with the account's name and SysAmountSet true.
        /// </summary>
        [Fact]
        public void PriceAndPossibilityStoresTheChosenServiceAndShowsTheRequestPricedAgain()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CrmRoleConfig());
                server.Store.Save(new BrirenexConfig { CustomerPaymentConditions = new System.Collections.Generic.List<CustomerPaymentCondition>() });
                server.Store.Save(new ShipmentRequestRoleConfig { RoleKey = "test" });
                server.Store.Save(new LanguageItem { LanguageCode = "bg-BG", Language = "Български" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 3, SubjectId = 3, SubjectName = "Марица Транс ЕООД" });
                var evaluated = new ShipmentRequestContainer { ShipmentRequestId = 2, Version = 2, Status = ShipmentRequestStatusTypes.Register, FromCountryCode = "BG", FromPostCode = "4000", ToCountryCode = "GR", ToPostCode = "54622", LoadingDateFrom = DateTime.Today.AddDays(2), Weight = 1500, IsTsExecuted = true, TsPrice = "1450.00", TsPriceCurrency = "EUR", TsPricePercent = 95 };
                server.Store.Save(evaluated);
                server.Store.Save(new Srg { ShipmentRequestId = 2, CustomerId = 3, CRMAccountId = 3, CRMActionId = 4, Lp = new Lp(), Up = new Up(), Destination = new SrpDestination(), Dates = new SrgDates(), Proposal = new Proposal { Obligations = new System.Collections.Generic.List<ObligationContainer>() }, Tugs = new Tugs() });
                // service builds one option whose id is also its name, with a single EUR income
                // obligation of the given amount.
                Func<string, int, TSPriceAndOpportunity> service = (id, amount) => new TSPriceAndOpportunity { OpportunityId = id, OpportunityName = id, Obligations = new Obligations { Items = new System.Collections.Generic.List<TsResObligation> { new TsResObligation { RowIndex = "0020-TsIncome-1", ServiceName = "Превоз", Amount = amount, CurrencyCode = "EUR", CustomerId = -1 } } } };
                server.Store.Save(service("RD-BGDE", 1200));
                server.Store.Save(service("FT-BGGR", 2100));
                var request = new CRMActionShipmentRequestContainer { CRMActionId = 4, CRMAccountId = 3, AccountName = "Марица Транс ЕООД", PreferedLanguage = "bg-BG", ShipmentRequestContainer = welnerio.Utils.Misc.CopyObject(evaluated) };
                server.Store.Save(request);

                using (var editor = new selvano.ShipmentRequest.ShipmentRequestEditorForm3(server.MainForm, server.Role, SeedCrmConfiguration(server), request, false))
                {
                    editor.Show();
                    Call(editor, "Startup_Tick", null, EventArgs.Empty);
                    var line = Field<DevExpress.XtraEditors.HyperlinkLabelControl>(editor, "tsLineEdit");
                    // Right after startup, the line shows the stored TsPrice together with its
                    // currency.
                    Assert.Contains("1450.00 EUR", line.Text);

                    // More cargo: the price is not for these parameters any more.
                    Field<DevExpress.XtraEditors.SpinEdit>(editor, "weightEdit").EditValue = 1800m;
                    Assert.Contains("не е пресмятана", line.Text);

                    // SelectedIndex 1 picks the second entry in the list box, the 2100 option, and
                    // PerformClick raises the OK button's click.
                    using (Dialogs.OnShown<norrevik.NE.TS.TsResultSelectForm03>(selector => { Field<ListBox>(selector, "listBox").SelectedIndex = 1; Field<DevExpress.XtraEditors.SimpleButton>(selector, "btnOk").PerformClick(); }))
                    {
                        Call(editor, "btnExecTsSelector_ItemClick", null, null);
                    }
                    Assert.Contains("2100 EUR", line.Text);
                }

                Assert.Empty(server.Errors);
                // Single proves that request 2 was updated in place and that the edited weight of
                // 1800 reached the store.
                Assert.Equal(1800, server.Store.Items(typeof(ShipmentRequestContainer)).Cast<ShipmentRequestContainer>().Single().Weight);
                var proposal = server.Store.Items(typeof(Srg)).Cast<Srg>().Single().Proposal;
                Assert.Equal("FT-BGGR", proposal.Opportunity.OpportunityId);
                var income = proposal.Obligations.Single();
                Assert.Equal(2100, income.Amount);
                Assert.Equal("Марица Транс ЕООД", income.CustomerFullName);
                Assert.True(income.SysAmountSet);
            }
        }
    }
}
