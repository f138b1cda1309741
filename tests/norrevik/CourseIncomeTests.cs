/*
 * Works the course and shipment finance controls through their private fields and handlers,
 * answering the modal dialogs they open from callbacks. The first test adds an income of 450 on
 * course 201, whose carrier is an outside company, and on course 202, whose carrier is the own
 * company 1. It expects only 201's income to be stored and one data-check message to be shown. The
 * second shows a shipment's incomes, ends the server session, and refreshes for another shipment,
 * expecting the list to be emptied. The third enters an admin code twice that the store denies and
 * expects no admin editor to open.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using norrevik.NE.BrirenexManager.CourseManager.CourseDetails;
using norrevik.NE.BrirenexManager.CourseManager.CourseEditors;
using welnerio.NE;
using Xunit;

namespace tests
{
    /// <summary>
    /// A course's new income is booked to the course's carrier; the editor asks for the customer's finance centre only
    /// where that carrier is one of the own companies, and then saves nothing.
    /// </summary>
    public class NorrevikCourseIncomeTests
    {
        /// <summary>
        /// Reads a non-public instance field declared on owner's runtime type.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Click(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, null });
        }

        [Fact]
        public void NewIncomeIsBookedToTheCarrierAndAnOwnCompanyCarrierNeedsItsFinanceCentre()
        {
            using (var server = new StandInServer())
            {
                // Company 1 is the own company, and course 202's carrier id 1 matches it.
                server.Store.Save(new CompanyAccountingContainer { CompanyAccountingId = 1, CompanyId = 1, CompanyName = "Енола ООД" });
                server.Store.Save(new SubjectContainer { SubjectId = 1, Name = "Енола ООД", NormalizedName = "ЕНОЛА ООД" });
                server.Store.Save(new CurrencyContainer { A3Code = "EUR", Name = "Евро" });
                server.Store.Save(new ArticleContainer { ArticleId = 11, Code = "TR", Name = "Транспортна услуга", IsService = true, CompanyAccountingId = 1, ServiceGroupCode = "1" });
                // Course 201's carrier 9 has no company accounting record, so it counts as an
                // outside carrier.
                server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierId = 9, CarrierName = "Карго Транс ЕООД" });
                server.Store.Save(new RoadCourseContainer { CourseId = 202, CarrierId = 1, CarrierName = "Енола ООД" });
                var line = new NE_McoBrirenexLine { CompanyId = 1, DefaultFinanceCenterId = 1, ServiceGroupId = 1, DefCurrencyCode = "EUR",
                    IncomeOt = new IncomeOt { RowIndex = "0001-Road|^0020-TsIncome|^" }, CostOt = new CostOt { RowIndex = "0001-Road|^0021-TsCost|^" } };
                var shown = new List<string>();
                using (var control = new NE_CourseFinancesControl(new StartupContext { MainForm = server.MainForm, Role = server.Role }))
                {
                    control.SetLine(line);
                    foreach (var courseId in new[] { 201, 202 })
                    {
                        control.Rfl(courseId);
                        // For each course the editor is filled with article 11 and amount 450,
                        // then OK is clicked. The messages that click shows are added to shown,
                        // and an editor still visible afterwards is cancelled, as for course 202,
                        // where the finance centre is asked for.
                        var editor = Dialogs.OnShown<FinancePositionEditor21Form>(f =>
                        {
                            ((DevExpress.XtraEditors.BaseEdit)Field(f, "articleIdEdit")).EditValue = 11;
                            ((DevExpress.XtraEditors.BaseEdit)Field(f, "amountEdit")).EditValue = 450m;
                            shown.AddRange(Dialogs.Answer(() => Click(f, "btnOk_Click"), DialogResult.OK));
                            if (f.Visible) f.DialogResult = DialogResult.Cancel;
                        });
                        // The watcher must be set up before this click, because the editor opens
                        // modally inside it.
                        Click(control, "btnNewIncome_Click");
                        editor.Stop();
                    }
                }

                Assert.Empty(server.Errors);
                // Single() shows course 202 saved nothing. The customer on 201's income is its
                // carrier, id 9 with its name.
                var income = server.Store.Items(typeof(ObligationContainer)).Cast<ObligationContainer>().Single();
                Assert.Equal(201, income.CourseId);
                Assert.Equal(9, income.CustomerId);
                Assert.Equal("Карго Транс ЕООД", income.CustomerName);
                Assert.Equal(450m, income.Amount);
                // One message, from course 202's OK; course 201's OK shows none.
                Assert.Equal(new[] { "Проверка на данните" }, shown);
            }
        }

        [Fact]
        public void AShipmentWhosePositionsFailToLoadShowsNoneOfTheShipmentBefore()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ObligationContainer { ObligationId = 1, ShipmentId = 101, RowIndex = "0001-Road|^0020-TsIncome|^", Amount = 450m });
                using (var control = new norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails.NE_ShipmentFinancesControl(new StartupContext { MainForm = server.MainForm, Role = server.Role }, null))
                {
                    var incomes = (BindingSource)Field(control, "incomesBS");
                    // Loads shipment 101's one stored income into incomesBS.
                    control.RefillObligations(101);
                    Assert.Equal(1, incomes.Count);
                    // The session ends on the server; the user goes on to the next shipment.
                    using (var client = new IenolasvcClient())
                    {
                        // Closes the session the form works under, so the next server call fails.
                        client.INFR_SessionControl(new INFR_SessionControlRequest { Command = SessionControlCommandTypes.CloseSessionByProcess, SessionKey1 = server.MainForm.GetSessionKey() });
                    }
                    control.RefillObligations(102);

                    // The single error comes from the failed load for 102. A count of 0 shows
                    // 101's rows were cleared rather than left on screen.
                    Assert.Single(server.Errors);
                    Assert.Equal(0, incomes.Count);
                }
            }
        }

        [Fact]
        public void ARefusedAdminCodeIsAskedForAgainAndOpensNoEditor()
        {
            using (var server = new StandInServer())
            {
                // Code "7431" exists but does not grant shipment_obligation_admin_mode.
                server.Store.Save(new UacContainer { UacId = "7431", Rules = new Rules { Items = new List<UacDescriptionItem>
                    { new UacDescriptionItem { Key = "shipment_obligation_admin_mode", IsGranted = false } } } });
                server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierName = "Карго Транс ЕООД" });
                server.Store.Save(new ObligationContainer { ObligationId = 1, CourseId = 201, RowIndex = "0001-Road|^0020-TsIncome|^", Amount = 450m });
                var shown = new List<string>();
                // Every 100 ms the timer finds the last opened visible modal form and records its
                // type name. It types the code into a UacForm and accepts it, and cancels any
                // other modal form.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (modal == null) return;
                    shown.Add(modal.GetType().Name);
                    if (modal is welnerio.UacForm) ((DevExpress.XtraEditors.TextEdit)Field(modal, "uacEdit")).Text = "7431";
                    modal.DialogResult = modal is welnerio.UacForm ? DialogResult.OK : DialogResult.Cancel;
                };
                using (var control = new NE_CourseFinancesControl(new StartupContext { MainForm = server.MainForm, Role = server.Role }))
                {
                    control.Rfl(201);
                    timer.Start();
                    // Clicked twice; each click is expected to ask for the code once, which gives
                    // the two UacForm entries checked below.
                    Click(control, "btnAdminIncomeEdit_ItemClick");
                    Click(control, "btnAdminIncomeEdit_ItemClick");
                    timer.Dispose();
                }

                Assert.Equal(2, shown.Count(n => n == "UacForm"));
                // A refused code must not open the admin income editor.
                Assert.DoesNotContain("FinancePositionEditor21AForm", shown);
            }
        }
    }
}
