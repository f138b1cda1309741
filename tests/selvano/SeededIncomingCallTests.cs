/*
 * Loads the seed and searches the incoming-call form for an account. It picks one company by exact
 * name and accepts it as a double-click would. It then checks which CRM account the form's action
 * container received, and the form's title.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The server stand-in's seed as the CRM's incoming call reads it: a company chosen in the
    /// search is attached by the CRM account of its own SubjectId, not by another firm's.
    /// </summary>
    public class SeededIncomingCallTests
    {
        [Fact]
        public void ChosenCompanyAttachesItsOwnCrmAccount()
        {
            using (var server = new StandInServer())
            {
                server.Store.LoadSeed(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "enolasvc.seed.json"));
                var config = server.Store.Items(typeof(CrmManagerConfig)).Cast<CrmManagerConfig>().First();

                using (var form = new selvano.IncomingPhoneCall.IncomingPhoneCallCreateForm(server.MainForm, server.Role, config))
                {
                    var companies = Field<BindingSource>(form, "companiesBindingSource");
                    form.SearchAccount("Алфа");
                    server.WaitFor(() => companies.Current is CompanyContainer);
                    // Positions on the exact name, since the search can return several matching
                    // companies. FindIndex gives -1 if that name is absent.
                    companies.Position = companies.Cast<CompanyContainer>().ToList().FindIndex(c => c.Name == "Алфа Транс ЕООД");
                    Call(form, "AccountSearchResultView_DoubleClick", null, EventArgs.Empty);

                    var account = server.Store.Items(typeof(CRMAccountBrowserContainer)).Cast<CRMAccountBrowserContainer>()
                        .Single(a => a.CRMAccountId == ((CRMActionContainer)Field<object>(form, "container")).CRMAccountId);
                    Assert.Equal("Алфа Транс ЕООД", account.SubjectName);
                    // The title ends with the chosen name in upper case.
                    Assert.EndsWith("АЛФА ТРАНС ЕООД", form.Text);
                }
                Assert.Empty(server.Errors);
            }
        }

        /// <summary>
        /// These helpers reach non-public instance methods and fields declared on the runtime type.
        /// A missing name leaves a null, and the next call throws.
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
