/*
 * Seeds rows into a StandInServer's store, then runs a report, two services and a company editor's
 * create and save against it. Each test checks that a list returns only the rows of the month,
 * document, group or saved company asked for. Every test also ends by asserting that server.Errors
 * is empty, so a call that recorded an error fails the test even when its rows match. The report's
 * private fields are reached through the Field helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// Lists that hold only their own rows: the shipments without obligations of the month asked,
    /// a cost document's positions, the services of a finance position,
    /// a new company cancelled in its editor.
    /// </summary>
    public class EnolasvcOwnRowsSelectionTests
    {
        /// <summary>
        /// Reads a non-public instance field by reflection, so the test can set and read a report's
        /// controls through fields it does not expose.
        /// </summary>
        private static object Field(object owner, string name)
        {
            // A private field declared on a base class is not found this way. A wrong name makes
            // GetField return null, so GetValue throws NullReferenceException.
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void ShipmentsWithoutObligationsAreThoseRegisteredInTheMonthAsked()
        {
            using (var server = new StandInServer())
            {
                // The two rows are a month apart, so a request for November or December should
                // return exactly one of them.
                server.Store.Save(new ShipmentZeroObligations { Items = new List<ShipmentZeroObligationItem>
                {
                    new ShipmentZeroObligationItem { ShipmentId = 1, CustomerName = "Алфа ООД", MonthOfRegistration = "12.2026" },
                    new ShipmentZeroObligationItem { ShipmentId = 103, CustomerName = "Гама ЕООД", MonthOfRegistration = "11.2026" },
                } });
                using (var report = new sytaria.BRIRENEX.BrirenexShipmentsWithoutObligations(server.MainForm, server.Role, new DwReportDescription()))
                {
                    // Sets the range from the first of month m to the first of the next month and
                    // refreshes. For example, m = 11 gives 1 Nov 2026 to 1 Dec 2026. It then
                    // returns the customer names bound in dataBS.
                    Func<int, IEnumerable<string>> month = m =>
                    {
                        ((DevExpress.XtraBars.BarEditItem)Field(report, "begDateEdit")).EditValue = new DateTime(2026, m, 1);
                        ((DevExpress.XtraBars.BarEditItem)Field(report, "endDateEdit")).EditValue = new DateTime(2026, m, 1).AddMonths(1);
                        report.Rfl();
                        // The rows are read only once inRflState reads false, so the assertion
                        // never sees the rows of an unfinished refresh.
                        server.WaitFor(() => !(bool)Field(report, "inRflState"));
                        return ((BindingSource)Field(report, "dataBS")).Cast<ShipmentZeroObligationItem>().Select(i => i.CustomerName).ToList();
                    };

                    // November is asked first, so December's call must replace those rows rather
                    // than add to them. The November end date of 1 Dec must not pull in the
                    // December row.
                    Assert.Equal(new[] { "Гама ЕООД" }, month(11));
                    Assert.Equal(new[] { "Алфа ООД" }, month(12));
                    Assert.Empty(server.Errors);
                }
            }
        }

        [Fact]
        public void CostDocumentListsOnlyItsOwnPositions()
        {
            using (var server = new StandInServer())
            {
                // Only the second obligation is tied to cost document 1 through FdType and FdId.
                // The first belongs to the same deal but has no document.
                server.Store.Save(new ObligationContainer { ObligationId = 1, DealId = 1, ArticleName = "Транспортна услуга" });
                server.Store.Save(new ObligationContainer { ObligationId = 2, DealId = 1, ArticleName = "Горива", FdType = ObligationFdTypes.Costdoc, FdId = 1 });
                var service = new AccountingService(server.MainForm, server.Role);

                Assert.Equal(new[] { "Горива" }, service.GetCostdocObligations(1).Select(o => o.ArticleName));
                // A document id with no positions gives an empty list, not an error.
                Assert.Empty(service.GetCostdocObligations(2));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void ServicesOfAFinancePositionAreThoseOfTheDealsGroup()
        {
            using (var server = new StandInServer())
            {
                // Both articles share company accounting 1, so only ServiceGroupCode separates
                // them: group "1" gives TR and group "2" gives SK.
                server.Store.Save(new ArticleContainer { ArticleId = 1, Code = "TR", Name = "Транспортна услуга", CompanyAccountingId = 1, ServiceGroupCode = "1" });
                server.Store.Save(new ArticleContainer { ArticleId = 2, Code = "SK", Name = "Складиране", CompanyAccountingId = 1, ServiceGroupCode = "2" });
                var service = new AccountingService(server.MainForm, server.Role);

                Assert.Equal(new[] { "TR" }, service.GetArticlesInGroupByGroupCode(1, "1").Select(a => a.Code));
                Assert.Equal(new[] { "SK" }, service.GetArticlesInGroupByGroupCode(1, "2").Select(a => a.Code));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void NewCompanyCancelledInItsEditorIsNotListed()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CompanyContainer { SubjectId = 1, Name = "Енола ООД" });
                var service = new CommonService(server.MainForm, server.Role);
                // Two companies are created but only the first is saved. The second is never
                // saved, as when its editor is cancelled, and must not appear in the list.
                var saved = service.MivatixCreateCompany();
                service.MivatixCreateCompany();
                saved.Main.Name = "Зета ООД";
                service.MivatixSaveCompany(new MivatixSaveReq { Governor = saved, SaveAll = true });

                var listed = new SubjectService(server.MainForm, server.Role).GetAllCompanies(new AldedorListRestriction());
                // The expected order is the seeded company first, then the one saved here.
                Assert.Equal(new[] { "Енола ООД", "Зета ООД" }, listed.Select(c => c.Name));
                Assert.Empty(server.Errors);
            }
        }
    }
}
