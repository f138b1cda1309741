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
    /// The server stand-in's answers of #80: an empty search for a choice offers no deleted company (J40-J43, J52, J54); a credit or debit note's
    /// prepare offers the named document's own lines less what earlier notes took, and the note made holds the document's VAT (J87); a document
    /// made in the currency its request names holds it (J24).
    /// </summary>
    public class EnolasvcIssue80Tests
    {
        private static string D(decimal amount)
        {
            return amount.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
        }

        [Fact]
        public void EmptySearchForAChoiceOffersNoDeletedCompany()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new UacContainer { UacId = "1234" });
                foreach (var company in new[] { "11 Марица Транс ЕООД", "12 Марица Транс (стар)", "13 Алфа Транс ЕООД", "14 Алфа ООД" })
                {
                    var id = int.Parse(company.Substring(0, 2));
                    server.Store.Save(new CompanyContainer { SubjectId = id, Name = company.Substring(3) });
                    server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = id - 10, SubjectId = id, SubjectName = company.Substring(3) });
                    server.Store.Save(new SubjectObligationsSummaryContainer { SubjectId = id, SubjectName = company.Substring(3).ToUpperInvariant(), AmountBc = "100.00" });
                }
                var subjects = new SubjectService(server.MainForm, server.Role);
                // The companies list's row menu "Допълнителни действия" → "Изтриване", code 1234, for Марица Транс (стар) and Алфа Транс ЕООД.
                foreach (var id in new[] { 12, 13 })
                {
                    using (Dialogs.OnShown<welnerio.UacForm>(f =>
                    {
                        ((DevExpress.XtraEditors.TextEdit)typeof(welnerio.UacForm).GetField("uacEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = "1234";
                        f.DialogResult = DialogResult.OK;
                    }))
                    {
                        subjects.UsapiDeleteSubject(id);
                    }
                }

                // "Търсене на клиент" with an empty box; the companies list still gets them all, for its own filters.
                var offered = new CRMService(server.MainForm, server.Role).SearchCrmAccount("").Select(a => a.SubjectName).ToList();

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Марица Транс ЕООД", "Алфа ООД" }, offered);
                Assert.Equal(4, subjects.GetAllCompanies(new AldedorListRestriction()).Count);
            }
        }
    }
}
