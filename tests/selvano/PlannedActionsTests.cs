/*
 * Runs the planned-call and meeting flows through their controllers. Each modal editor is answered
 * by a handler registered with Dialogs.OnShown before the controller call that opens it. After
 * each flow, a daily actions control is refilled with uncompleted or completed actions, and the
 * test waits on the server for the list. It then checks the first text line of the single listed
 * action. Three small helpers fill an editor field and press its "Запис" button, call a non-public
 * method, and read a non-public field.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using selvano.Controllers;
using selvano.Controllers.Actions;
using Xunit;

namespace tests
{
    /// <summary>
    /// selvano's planned calls and meetings: a call planned from the CRM window is listed with its text in the daily list and
    /// cancelled from it; a planned and a held meeting are listed with their texts.
    /// </summary>
    public class SelvanoPlannedActionsTests
    {
        [Fact]
        public void PlannedCallIsListedWithItsTextAndCancelledFromTheDailyList()
        {
            using (var server = new StandInServer())
            {
                var config = new CrmManagerConfig { CrmSetId = 1, AllowedEmployees = new System.Collections.Generic.List<EmployeeContainer> { new EmployeeContainer { EmployeeId = 1 } } };
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 3, SubjectName = "Марица Транс ЕООД" });

                // The user picks the account, writes the call's topic and saves.
                Timer editor = null;
                // The schedule form's handler is registered from inside the search dialog's
                // handler, so it is only in place once the search has been shown. Its handle is
                // kept outside and disposed after the controller returns.
                using (Dialogs.OnShown<selvano.AccountSerach2>(search =>
                {
                    Call(search, "BtnSearch_Click", null, EventArgs.Empty);
                    // Setting DialogResult on a modal form closes it with that result.
                    search.DialogResult = DialogResult.OK;
                    editor = Dialogs.OnShown<selvano.OutgoingPhoneCall.OutgoingPhoneCallScheduleForm>(form => Save(form, "PreparationCommentsEdit", "Напомняне за фактура 1001"));
                }))
                {
                    new OutgoingPhonecallController(server.MainForm, server.Role).ScheduleOutgoingPhonecall(config);
                }
                editor.Dispose();

                using (var list = new selvano.DailyActionsControl(server.MainForm, server.Role) { CrmManagerConfig = config })
                {
                    var actions = Field<BindingSource>(list, "DailyActionsBindingSource");
                    // The refill is asynchronous; the wait below ends once the action appears.
                    list.TryRefillAll(ActionsControlCommandTypes.ShowUncompleted, true, false, new AldedorListRestriction());
                    server.WaitFor(() => actions.Count > 0);
                    // Single requires exactly one uncompleted action, the call just planned.
                    Assert.Contains("Марица Транс ЕООД - изходящ телефонен разговор планиран за", actions.Cast<DailyActionsView>().Single().Content_Line1);

                    // Dialogs.Answer answers the prompt raised during this call with Yes. The
                    // handler is given null for both its sender and its event arguments.
                    Dialogs.Answer(() => Call(list, "btnOutgoingCallScheduleCancel_ItemClick", null, null), DialogResult.Yes);
                    server.WaitFor(() => actions.Count == 0);
                }

                Assert.Empty(server.Errors);
                // The cancel is checked in the store: the one contact action there must carry
                // Cancelled.
                Assert.Equal(CRMActionStatusTypes.Cancelled, server.Store.Items(typeof(CRMActionContactContainer)).Cast<CRMActionContactContainer>().Single().Status);
            }
        }

        [Fact]
        public void PlannedAndHeldMeetingsAreListedWithTheirTexts()
        {
            using (var server = new StandInServer())
            {
                var config = new CrmManagerConfig { CrmSetId = 1, AllowedEmployees = new System.Collections.Generic.List<EmployeeContainer> { new EmployeeContainer { EmployeeId = 1 } } };
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 1, SubjectName = "Енола ООД" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 3, SubjectName = "Марица Транс ЕООД" });
                var meetings = new MeetingController(server.MainForm, server.Role);

                using (Dialogs.OnShown<selvano.Meeting.MeetingPlannedEditorForm>(form => Save(form, "MeetingSubjectEdit", "Годишен договор")))
                {
                    // The planned meeting is on account 3 and the held meeting below on account 1.
                    // The completed list is told apart by that account.
                    meetings.CreatePlannedMeeting(config, 3);
                }
                using (Dialogs.OnShown<selvano.Meeting.MeetingConductedEditorForm>(form => Save(form, "MeetingSubjectEdit", "Цени за 2027")))
                {
                    meetings.CreateConductedMeeting(config, 1);
                }

                using (var list = new selvano.DailyActionsControl(server.MainForm, server.Role) { CrmManagerConfig = config })
                {
                    var actions = Field<BindingSource>(list, "DailyActionsBindingSource");
                    list.TryRefillAll(ActionsControlCommandTypes.ShowUncompleted, true, false, new AldedorListRestriction());
                    server.WaitFor(() => actions.Count > 0);
                    Assert.Contains("среща планирана за", actions.Cast<DailyActionsView>().Single().Content_Line1);

                    list.TryRefillAll(ActionsControlCommandTypes.ShowCompleted, true, false, new AldedorListRestriction());
                    // The wait is on account 1 rather than on a count, because the list still
                    // holds the planned meeting until the completed refill replaces it.
                    server.WaitFor(() => actions.Cast<DailyActionsView>().Any(a => a.Container.CRMAccountId == 1));
                    Assert.Contains("среща проведена на", actions.Cast<DailyActionsView>().Single().Content_Line1);
                }
                Assert.Empty(server.Errors);
            }
        }

        /// <summary>Writes the text into the action editor's field and presses "Запис".</summary>
        private static void Save(Form form, string field, string text)
        {
            ((DevExpress.XtraEditors.BaseEdit)form.Controls.Find(field, true).Single()).EditValue = text;
            // Searches only the form's grandchildren, so the button must sit directly inside one
            // of the form's own child controls. Single throws if no button, or more than one, is
            // labelled "Запис".
            form.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "Запис").PerformClick();
        }

        /// <summary>
        /// GetMethod sees only non-public instance methods of the runtime type. A null element in
        /// args is passed through as a null argument.
        /// </summary>
        private static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }
    }
}
