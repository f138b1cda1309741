using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The incoming call (selvano IncomingPhoneCallCreateForm): an account found and chosen while the focus stays in the
    /// search box (the keyboard's way) shows the call's page with "Запис" on; the page switches don't move the focus into
    /// the box again, whose Enter would go back to the search and turn "Запис" off.
    /// </summary>
    public class IncomingCallKeyboardTests
    {
        [Fact]
        public void AnAccountChosenWithTheFocusInTheSearchBoxCanBeSaved()
        {
            using (var server = new StandInServer())
            {
                server.Store.LoadSeed(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "enolasvc.seed.json"));
                var config = server.Store.Items(typeof(CrmManagerConfig)).Cast<CrmManagerConfig>().First();
                using (var form = new selvano.IncomingPhoneCall.IncomingPhoneCallCreateForm(server.MainForm, server.Role, config))
                {
                    form.Show();
                    var search = Private.Get<DevExpress.XtraEditors.TextEdit>(form, "AccountSearchEdit");
                    // The form puts the focus into the search box a moment after it opens.
                    for (int i = 0; i < 30; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    Assert.True(search.ContainsFocus);
                    int entered = 0;
                    search.Enter += (s, e) => entered++;

                    var companies = Private.Get<BindingSource>(form, "companiesBindingSource");
                    form.SearchAccount("Алфа");
                    server.WaitFor(() => companies.Current is CompanyContainer);
                    Private.Get<DevExpress.XtraEditors.SimpleButton>(form, "BtnSelectAccount").PerformClick();
                    Application.DoEvents();

                    Assert.Equal(0, entered);
                    Assert.True(search.ContainsFocus);
                    Assert.Same(Private.Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage4"), Private.Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControlLeft").SelectedTabPage);
                    Assert.True(Private.Get<DevExpress.XtraBars.BarItem>(form, "btnSaveIncomingCall").Enabled);
                }
                Assert.Empty(server.Errors);
            }
        }
    }
}
