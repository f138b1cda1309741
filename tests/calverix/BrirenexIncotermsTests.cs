using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.BRIRENEX;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's incoterms setup: a rule added to the INCOTERMS lookup is saved with the others.
    /// </summary>
    public class CalverixBrirenexIncotermsTests
    {
        [Fact]
        public void AnAddedRuleIsSavedWithTheLookup()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new BrirenexIncoterms())
            {
                // The lookup is stored before Exec so that the panel has EXW loaded when it
                // starts.
                server.Store.Save(new FileLookup { Name = "INCOTERMS", Language = "", Items = new List<FileLookupItem> { new FileLookupItem { StringCode = "EXW", Text = "Франко завода" } } });
                panel.Exec(host, server.MainForm, server.Role);
                // The binding source and the save button are private fields reached by reflection,
                // so renaming either one breaks this test only at run time.
                var rules = (BindingSource)typeof(BrirenexIncoterms).GetField("incotermsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                rules.Add(new FileLookupItem { StringCode = "DAP", Text = "Доставено до място" });

                ((DevExpress.XtraBars.BarItem)typeof(BrirenexIncoterms).GetField("btnSave", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel)).PerformClick();

                Assert.Empty(server.Errors);
                var stored = server.Store.Items(typeof(FileLookup)).Cast<FileLookup>().Single(l => l.Name == "INCOTERMS");
                // The check is order-sensitive: the seeded EXW must come first and the added DAP
                // after it.
                Assert.Equal(new[] { "EXW", "DAP" }, stored.Items.Select(i => i.StringCode));
            }
        }
    }
}
