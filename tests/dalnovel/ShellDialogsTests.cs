using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Configurations;
using Xunit;

namespace tests
{
    /// <summary>
    /// The shell's dialogs: the news from the customer-service desk's button, the reported problems, the shipment search window and the e-mail sent through the SMTP server of the user's configuration.
    /// </summary>
    public class ShellDialogsTests
    {
        /// <summary>
        /// The role and employee must be stored and the session created before MainForm is
        /// constructed. The static Logger field is set by reflection because the form is built
        /// outside the program's own start. The form is returned unshown and the caller disposes
        /// it.
        /// </summary>
        static dalnovel.MainForm SignedInMainForm(StandInServer server)
        {
            server.Store.Save(new RoleContainer { Key = "test", IsDefault = true });
            server.Store.Save(new EmployeeContainer { EmployeeId = 1 });
            SignInTests.CreateSession("тест", "парола");
            typeof(dalnovel.MainForm).Assembly.GetType("dalnovel.Program").GetField("Logger").SetValue(null, new dalnovel.Infrastructure.Logger());
            return new dalnovel.MainForm();
        }

        [Fact]
        public void NewsDialogShowsTheServersNews()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new enolaNewsTopicContainer { Title = "Нова версия", Resume = "Подробности" });
                server.Store.Save(new CrmConfig());
                using (var form = SignedInMainForm(server))
                {
                    string shown = "";
                    // Every 100 ms the timer looks for the news window and copies its content
                    // text. It closes the window once the text is not empty, so the button click
                    // below can finish.
                    using (var timer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true })
                    {
                        timer.Tick += (s, e) =>
                        {
                            var news = Application.OpenForms.OfType<dalnovel.NewsBrowser>().FirstOrDefault();
                            // Find with true searches nested controls, and indexing [0] throws if
                            // no control has that name.
                            shown = news == null ? "" : news.Controls.Find("newsContent", true)[0].Text;
                            if (shown.Length > 0) news.Close();
                        };
                        using (var desk = new selvano.ShipmentRequest.Srb2CsForm(form, server.Role))
                        {
                            ((DevExpress.XtraBars.BarItem)typeof(selvano.ShipmentRequest.Srb2CsForm).GetField("btnShowNews", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(desk)).PerformClick();
                        }
                    }
                    Assert.Contains("Нова версия", shown);
                }
            }
        }

        [Fact]
        public void ReportedProblemsListWhatTheServerAnswers()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new RedAlertSubscriptionSsts { Address = "admin@enola.bg", Channel = "EMAIL" });
                // The form loads its list as it is built, so the grid is read right after
                // construction.
                using (var form = new dalnovel.SstsUserTicketBrowserForm(server.MainForm, server.Role))
                {
                    // The grid field is declared on the base ListSelectForm, so it is looked up on
                    // that type and not on the form's own type.
                    var grid = (DataGridView)typeof(welnerio.CommonForms.ListSelectForm).GetField("grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

                    Assert.Empty(server.Errors);
                    Assert.Equal("admin@enola.bg", ((IEnumerable<RedAlertSubscriptionSsts>)grid.DataSource).Single().Address);
                }
            }
        }

        [Fact]
        public void ShipmentSearchWindowIsReusedUntilClosed()
        {
            using (var server = new StandInServer())
            using (var form = SignedInMainForm(server))
            {
                var context = new welnerio.NE.StartupContext { MainForm = server.MainForm, Role = server.Role };
                // The second call must find and reuse the open window; Single would throw if a
                // second window had been opened.
                form.SearchByShipmentExecute(context, null);
                var first = Application.OpenForms.OfType<norrevik.NE.BrirenexManager.ShipmentManager.ShipmentSearch.NE_ShipmentSearchForm>().Single();
                form.SearchByShipmentExecute(context, null);
                Assert.Same(first, Application.OpenForms.OfType<norrevik.NE.BrirenexManager.ShipmentManager.ShipmentSearch.NE_ShipmentSearchForm>().Single());

                // After the first window closes, the next call opens a new window.
                first.Close();
                form.SearchByShipmentExecute(context, null);
                var second = Application.OpenForms.OfType<norrevik.NE.BrirenexManager.ShipmentManager.ShipmentSearch.NE_ShipmentSearchForm>().Single();
                Assert.NotSame(first, second);
                second.Close();
            }
        }

        [Fact]
        public void MailIsSentThroughTheConfiguredSmtpServer()
        {
            // Port 0 lets the system pick a free loopback port, which is read back below for the
            // configuration.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string received = "";
            // Replies 220, then reads lines until QUIT or the stream ends, recording each. DATA
            // gets 354. Before DATA every line gets 250. After it, body lines get no reply until
            // the lone "." gets 250. EHLO → 250, DATA → 354, Subject line → none, "." → 250, QUIT
            // → 221.
            var smtp = new Thread(() =>
            {
                using (var client = listener.AcceptTcpClient())
                using (var reader = new StreamReader(client.GetStream()))
                using (var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                {
                    writer.WriteLine("220 test");
                    for (string line; (line = reader.ReadLine()) != null && !line.StartsWith("QUIT");)
                    {
                        received += line + "\n";
                        string answer = line == "DATA" ? "354 go" : line == "." || !received.Contains("DATA") ? "250 ok" : null;
                        if (answer != null) writer.WriteLine(answer);
                    }
                    writer.WriteLine("221 bye");
                }
            });
            smtp.Start();
            using (var server = new StandInServer())
            using (var form = SignedInMainForm(server))
            {
                // These settings are static and are set before the module starts, so the send form
                // reads them when it sends.
                SmtpServerConfiguration.SmtpServerAddress = "127.0.0.1";
                SmtpServerConfiguration.SmtpServerPort = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
                SmtpServerConfiguration.SmtpSecurityMode = "None";
                SmtpServerConfiguration.SmtpUserName = "admin@enola.bg";
                // The handler fills the recipient and subject, then calls the base form's send
                // handler directly.
                using (Dialogs.OnShown<selvano.Email.EmailSendForm2>(f =>
                {
                    f.Controls.Find("toEdit", true)[0].Text = "client@example.com";
                    f.Controls.Find("subjectEdit", true)[0].Text = "Проба";
                    typeof(welnerio.CommonForms.EmailSendForm).GetMethod("btnSend_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                }))
                {
                    form.StartModule("ExecEmailSendForm");
                }
            }
            // The responder thread is given at most 5 s to finish before the listener stops and
            // the recorded lines are checked.
            smtp.Join(5000);
            listener.Stop();
            // The recipient typed into the form must reach the server as an RCPT TO command.
            Assert.Contains("RCPT TO:<client@example.com>", received);
        }
    }
}
