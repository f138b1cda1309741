using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.Administrative;
using welnerio.Ents;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's raw configuration editor: the JSON of the chosen record, edited and confirmed, is
    /// stored back under the same record; a configuration created from the menu is listed.
    /// </summary>
    public class CalverixRawConfigurationEditorTests
    {
        [Fact]
        public void EditedJsonIsStoredBackUnderTheSameRecord()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var editor = new RawConfigurationEditor())
            {
                server.Store.Save(new ConfigurationRecordContainer { Container = "{\"Warehouses\":[]}" });
                server.Store.Save(new ConfigurationRecordContainer { Container = "{\"Enabled\":false}" });
                editor.Exec(host, server.MainForm, server.Role);
                var records = (BindingSource)editor.GetType().GetField("configurationRecordsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
                // Position 1 is the second record saved, so the dialog must show that record's
                // JSON rather than the first one's.
                records.Position = 1;

                string shown = null;
                Dialogs.OnShown<JSONEditor>(json =>
                {
                    // The text is captured before it is replaced, so the assert below can compare
                    // it with the focused record.
                    shown = json.GetScriptText();
                    json.SetScriptText("{\"Enabled\":true}");
                    // The OK handler is invoked directly, with a null sender, to confirm the edit
                    // as the button would.
                    json.GetType().GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(json, new object[] { null, EventArgs.Empty });
                });
                ((DevExpress.XtraBars.BarItem)editor.GetType().GetField("btnEditConfiguration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor)).PerformClick();

                Assert.Empty(server.Errors);
                Assert.Equal("{\"Enabled\":false}", shown);
                var stored = server.Store.Items(typeof(ConfigurationRecordContainer)).Cast<ConfigurationRecordContainer>().ToList();
                // Ordered by id, the two records must be the untouched first JSON and the edited
                // text, and there must be only two. The edit therefore replaced the record instead
                // of adding one.
                Assert.Equal(new[] { "{\"Warehouses\":[]}", "{\"Enabled\":true}" }, stored.OrderBy(r => r.ConfigurationRecordId).Select(r => r.Container));
            }
        }

        [Fact]
        public void CreatedCrmConfigIsListed()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var editor = new RawConfigurationEditor())
            {
                editor.Exec(host, server.MainForm, server.Role);

                ((DevExpress.XtraBars.BarItem)editor.GetType().GetField("btnCreateCrmConfig", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor)).PerformClick();

                Assert.Empty(server.Errors);
                var records = (BindingSource)editor.GetType().GetField("configurationRecordsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
                // A one-name array proves the click created exactly one record, of type CrmConfig,
                // and that the list was refilled to show it.
                Assert.Equal(new[] { "CrmConfig" }, records.Cast<ConfigurationRecordContainer>().Select(r => r.RecordTypeName));
            }
        }
    }
}
