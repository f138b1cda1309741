/*
 * Opens real sessions through the service client against a StandInServer, then reads the session
 * browser's private binding source and grid view to check listing and closing. SignIn starts a
 * session for a stored login and returns its key. The tests sign in before Exec, so the sessions
 * exist when the browser first reads them. They wait on the binding source's count before
 * asserting, since the list is filled only after Exec.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.Administrative;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's sessions browser: "Active" lists the open sessions, "All" the closed ones too,
    /// newest first.
    /// </summary>
    public class CalverixSessionBrowserTests
    {
        private static string SignIn(string user)
        {
            // The short pause keeps each session's start time apart from the one before it, so the
            // newest-first order the tests check is fixed.
            Thread.Sleep(20);
            using (var client = new IenolasvcClient())
            {
                // Starts a session with the login's password; the returned SessionKey is the value
                // that CloseSessionByProcess takes later.
                return client.INFR_SessionControl(new INFR_SessionControlRequest
                {
                    Command = SessionControlCommandTypes.InitiateSessionWithEncryptedPassword,
                    UserId = user,
                    Password = "парола"
                }).SessionKey;
            }
        }

        [Fact]
        public void AllListsClosedSessionsTooNewestFirst()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var browser = new SessionBrowserControl())
            {
                server.Store.Logins.Add(new enolasvc.Login { Name = "петров", Password = "парола", EmployeeId = 2 });
                // Two sessions are opened for the same login and only the first is closed. Active
                // therefore shows one of them and All shows both.
                var closed = SignIn("петров");
                SignIn("петров");
                using (var client = new IenolasvcClient())
                {
                    client.INFR_SessionControl(new INFR_SessionControlRequest { Command = SessionControlCommandTypes.CloseSessionByProcess, SessionKey1 = closed });
                }
                var sessions = (BindingSource)browser.GetType().GetField("sessionsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser);
                var shown = new System.Func<List<string>>(() => sessions.Cast<SessionLogContainer>().Select(s => s.UserId).ToList());

                browser.Exec(host, server.MainForm, server.Role);
                server.WaitFor(() => sessions.Count > 0);
                // Active lists the seeded login's open session, then the entry listed under тест,
                // newest first.
                Assert.Equal(new[] { "петров", "тест" }, shown());

                ((DevExpress.XtraBars.BarItem)browser.GetType().GetField("btnShowAll", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser)).PerformClick();
                // All adds the closed session, so the count goes past two.
                server.WaitFor(() => sessions.Count > 2);
                Assert.Equal(new[] { "петров", "петров", "тест" }, shown());
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void CloseSelectedEndsTheChosenSessionsOnly()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var browser = new SessionBrowserControl())
            {
                server.Store.Logins.Add(new enolasvc.Login { Name = "петров", Password = "парола", EmployeeId = 2 });
                SignIn("петров");
                browser.Exec(host, server.MainForm, server.Role);
                host.Show();
                var sessions = (BindingSource)browser.GetType().GetField("sessionsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser);
                server.WaitFor(() => sessions.Count > 1);
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)browser.GetType().GetField("sessionsView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser);
                view.ClearSelection();
                // Clears any selection, then selects only the seeded login's row, found by its
                // index in the binding source.
                view.SelectRow(sessions.Cast<SessionLogContainer>().ToList().FindIndex(s => s.UserId == "петров"));

                // Clicks the multi-close button, answers the confirmation with Yes and the result
                // message with OK, and returns the texts the dialogs showed, in order.
                var shown = Dialogs.Answer(() => ((DevExpress.XtraBars.BarItem)browser.GetType().GetField("btnMultyCloseSession", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser)).PerformClick(), DialogResult.Yes, DialogResult.OK);
                // Once the chosen session is closed, the list holds only one entry.
                server.WaitFor(() => sessions.Count == 1);

                Assert.Equal(new[] { "Изтриване на сесии", "Затваряне на 1 сесии" }, shown);
                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "тест" }, sessions.Cast<SessionLogContainer>().Select(s => s.UserId));
            }
        }
    }
}
