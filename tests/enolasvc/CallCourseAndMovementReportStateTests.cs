/*
 * Drives three flows through the program's own controller, service and processor classes against
 * the StandInServer, then reads what they left. Saving a planned outgoing call with execution
 * comments must move it from the uncompleted daily actions list to the completed one. Cancelling
 * one course and setting financial closing on another must leave given status names in the store.
 * The inventory movement report, delivered to an IMessageReceiver, must list only articles with
 * stock. Private fields are reached through the Field helper, and refills that may finish later
 * are awaited with server.WaitFor before any assertion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What the server stand-in's writes change, through the program's own code: a processed planned call, a course's
    /// cancel and financial closing under the codes its toggles list, the inventory movement report's rows.
    /// </summary>
    public class EnolasvcCallCourseAndMovementReportStateTests
    {
        /// <summary>
        /// Reads a private instance field declared on the owner's runtime type itself; the returned
        /// object is cast by the caller.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void ProcessedPlannedCallIsListedAsCompleted()
        {
            using (var server = new StandInServer())
            {
                // Both planned calls belong to employee 1 but to different accounts; only call 50
                // is saved again below, so call 51 shows what an untouched planned call lists as.
                server.Store.Save(new CRMActionContactContainer { CRMActionId = 50, CRMAccountId = 3, ContactType = CRMActionContactType.OutgoingPhone, Status = CRMActionStatusTypes.Planned, ResponsableEmployeeId = 1, PreparationComments = "Неплатена фактура" });
                server.Store.Save(new CRMActionContactContainer { CRMActionId = 51, CRMAccountId = 1, ContactType = CRMActionContactType.OutgoingPhone, Status = CRMActionStatusTypes.Planned, ResponsableEmployeeId = 1, PreparationComments = "Оферта до Букурещ" });

                // The saved container matches the seeded call 50 except for the added
                // ExecutionComments, and its status is still Planned; the test expects this save
                // alone to list it as completed.
                new selvano.Controllers.Actions.OutgoingPhonecallController(server.MainForm, server.Role).Save(new CRMActionContactContainer { CRMActionId = 50, CRMAccountId = 3, ContactType = CRMActionContactType.OutgoingPhone, Status = CRMActionStatusTypes.Planned, ResponsableEmployeeId = 1, PreparationComments = "Неплатена фактура", ExecutionComments = "Ще плати до петък" });

                using (var list = new selvano.DailyActionsControl(server.MainForm, server.Role))
                {
                    // Employee 1, who owns both calls, is the only allowed employee here.
                    list.CrmManagerConfig = new CrmManagerConfig { AllowedEmployees = new List<EmployeeContainer> { new EmployeeContainer { EmployeeId = 1 } } };
                    var actions = (BindingSource)Field(list, "DailyActionsBindingSource");
                    // The ids are copied into a list at once, because the next refill rebinds the
                    // same BindingSource.
                    list.TryRefillAll(ActionsControlCommandTypes.ShowCompleted, true, true, null);
                    server.WaitFor(() => actions.Count > 0);
                    var completed = actions.Cast<selvano.Controllers.DailyActionsView>().Select(a => a.Container.CRMActionId).ToList();
                    list.TryRefillAll(ActionsControlCommandTypes.ShowUncompleted, true, true, null);
                    // The wait is on id 51 rather than on a count, since the source may still hold
                    // the completed list's row from the previous refill.
                    server.WaitFor(() => actions.Cast<selvano.Controllers.DailyActionsView>().Any(a => a.Container.CRMActionId == 51));

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { 50 }, completed);
                    Assert.Equal(new[] { 51 }, actions.Cast<selvano.Controllers.DailyActionsView>().Select(a => a.Container.CRMActionId));
                }
            }
        }

        [Fact]
        public void CourseTakesTheCodeItsToggleListsOnCancelAndFinancialClosing()
        {
            using (var server = new StandInServer())
            {
                // Each course is saved twice: as a registered RoadCourseContainer and as an
                // NE_CourseDTO carrying its starting status name.
                foreach (var course in new[] { Tuple.Create(201, "new"), Tuple.Create(202, "dep"), Tuple.Create(205, "fch") })
                {
                    server.Store.Save(new RoadCourseContainer { CourseId = course.Item1, Status = ShipmentStatusTypes.Register });
                    server.Store.Save(new NE_CourseDTO { CourseId = course.Item1, CourseStatusName = course.Item2 });
                }
                var service = new BrirenexService(server.MainForm, server.Role);
                // Reads the status name straight from the store rather than through the service,
                // so it shows what the writes persisted.
                Func<int, string> status = id => server.Store.Items(typeof(NE_CourseDTO)).Cast<NE_CourseDTO>().Single(c => c.CourseId == id).CourseStatusName;

                // The select runs before both writes and is given the status codes new and can;
                // can is the code course 202 must carry after the cancel.
                service.NE_CoursesSelect(new NE_CoursesSelectReq { LineCodes = new List<string>(), StatusCodes = new List<string> { "new", "can" } });
                service.NE_CourseCancel(new NE_CourseCancelReq { CourseId = 202 });
                // Course 201 starts as new and must end as fch, the status name course 205 already
                // holds in the seed.
                service.RoadCourseFinancialClosingSet(new RoadCourseFinancialClosingSetReq { CourseId = 201 });

                Assert.Empty(server.Errors);
                Assert.Equal("can", status(202));
                Assert.Equal("fch", status(201));
            }
        }

        /// <summary>
        /// Takes the processor's result: each ProcessMessage call keeps its MessageContent in
        /// Report, overwriting any earlier one, and ignores the text and sender.
        /// </summary>
        private class Window : IMessageReceiver
        {
            public object Report { get; private set; }

            public void ProcessMessage(string MessageText, object MessageContent, object Sender)
            {
                Report = MessageContent;
            }
        }

        [Fact]
        public void MovementReportListsEachArticleInStockWithItsBalances()
        {
            using (var server = new StandInServer())
            using (var parent = new Form())
            using (var control = new dordania.Inventory.InventoryAndMovementReportControl())
            {
                // The template's WarehouseId is 1, the same number passed to the processor below.
                server.Store.Save(new WarehoseConfigTemplate { TemplateName = "Централен склад", Config = new WmsWarehouseConfig { WarehouseId = 1 } });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 1, ArticleCode = "A-100", ArticleName = "Кашон вода", QuantityInStock = "10" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 2, ArticleCode = "B-200", ArticleName = "Палет захар", QuantityInStock = "3" });
                // C-300 has zero in stock and must be absent from the report; stock quantities are
                // held as strings.
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 3, ArticleCode = "C-300", ArticleName = "Празен кашон", QuantityInStock = "0" });
                var window = new Window();
                // While the using block lasts, each InventoryMovementReportWizard that is shown
                // gets its OK button clicked, so Exec runs without user input.
                using (Dialogs.OnShown<dordania.Reports.InventoryMovementReportWizard>(f => f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick()))
                {
                    new dordania.Inventory.InventoryAndMovementReportProcessor(server.MainForm, server.Role, 1, parent, window).Exec();
                }
                // The report arrives through the window and may come after Exec returns, so the
                // test waits for Report to be set.
                server.WaitFor(() => window.Report != null);
                control.SetReport((InventoryMovementReport)window.Report);
                var rows = ((BindingSource)Field(control, "itemsBindingSource")).Cast<Item>().ToList();

                Assert.Empty(server.Errors);
                // With no movements seeded, each row's opening and closing balances equal its
                // stock, e.g. B-200 with 3 in stock gives B-200 3 3.
                Assert.Equal(new[] { "A-100 10 10", "B-200 3 3" }, rows.Select(r => r.ArticleCode + " " + r.OpeningBalance + " " + r.ClosingBalance));
            }
        }
    }
}
