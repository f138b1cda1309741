/*
 * Seeds subject and deal-obligation rows, then reads them back in two ways. One is a persons
 * browser that reports its list through a message receiver; the other is DWService's deal
 * obligations for a month's date range. The tests check that the persons list drops subjects that
 * also have a company row, and that each month returns only its own obligations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// Lists that follow what their read names: the persons list leaves out the companies, and the deal pivots keep the
    /// obligations of the period asked, a row holding its month as text.
    /// </summary>
    public class EnolasvcPersonsAndDealPeriodSelectionTests
    {
        /// <summary>
        /// Keeps the content of the "GetAllPersonsAsync completed" message and leaves Persons
        /// unchanged for any other message. Content that is not an IList sets Persons to null, so
        /// the wait below goes on polling.
        /// </summary>
        private class Receiver : welnerio.IMessageReceiver
        {
            public IList Persons;

            public void ProcessMessage(string MessageText, object MessageContent, object Sender)
            {
                Persons = MessageText == "GetAllPersonsAsync completed" ? MessageContent as IList : Persons;
            }
        }

        [Fact]
        public void PersonsListLeavesOutTheCompanies()
        {
            using (var server = new StandInServer())
            using (var parent = new System.Windows.Forms.Form())
            {
                // Subject 1 has both a browser row and a company row, while subject 21 has only a
                // browser row, so only Иван Петров counts as a person.
                server.Store.Save(new SubjectBrowserContainer { SubjectId = 1, Name = "Алфа ООД", NormalizedName = "АЛФА ООД" });
                server.Store.Save(new SubjectBrowserContainer { SubjectId = 21, Name = "Иван Петров", NormalizedName = "ИВАН ПЕТРОВ" });
                server.Store.Save(new CompanyContainer { SubjectId = 1, Name = "Алфа ООД" });
                var receiver = new Receiver();
                var browser = new welnerio.Subjects.Companies.PersonsListBrowser(server.MainForm, server.Role, receiver) { Parent = parent };

                browser.GetSubjectsList(null);
                // GetSubjectsList answers through the receiver, so the test waits for Persons to
                // be set before asserting.
                server.WaitFor(() => receiver.Persons != null);

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Иван Петров" }, receiver.Persons.Cast<SubjectBrowserContainer>().Select(p => p.Name));
            }
        }

        [Fact]
        public void DealObligationsAreThoseOfThePeriodAsked()
        {
            using (var server = new StandInServer())
            {
                // One obligation carries only an income amount and the other only a cost amount,
                // so neither amount field can decide which rows are listed.
                server.Store.Save(new FactDealObligationCollection { Obligations = new List<FactDealObligation>
                {
                    new FactDealObligation { ServiceName = "Транспорт", PeriodMontYear = "12.2026", AmountIncStat = 1500 },
                    new FactDealObligation { ServiceName = "Складиране", PeriodMontYear = "11.2026", AmountCstStat = 300 },
                } });
                var service = new DWService(server.MainForm, server.Role);
                // The range runs from the first to the last day of month m; for example, m = 11
                // gives 1 Nov to 30 Nov 2026. The expected names follow each row's PeriodMontYear
                // text, such as "11.2026".
                Func<int, IEnumerable<string>> month = m => service.DwGetDealObligations(new DwGetDealObligationsReq
                    { BegDate = new DateTime(2026, m, 1), EndDate = new DateTime(2026, m, 1).AddMonths(1).AddDays(-1) }).Obligations.Select(o => o.ServiceName);

                Assert.Equal(new[] { "Складиране" }, month(11));
                Assert.Equal(new[] { "Транспорт" }, month(12));
                Assert.Empty(server.Errors);
            }
        }
    }
}
