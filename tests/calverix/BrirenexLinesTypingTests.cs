/*
 * Drives the transport lines page as a user would: a page is opened on a host form, and text is
 * put into grid cells through the grid's own editing box. A second page is then opened on the same
 * server and must list what the first one saved. The first test waits for the delayed save by
 * pumping messages. The second closes the page straight after the edit, so only the closing path
 * can save it. Both tests end by checking that the server recorded no errors.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.BRIRENEX;
using Xunit;

namespace tests
{
    /// <summary>
    /// The transport lines (calverix BrirenexLinesControl): a line typed into the grid's new row is saved a moment after
    /// the last key, and is there when the page is opened again.
    /// </summary>
    public class BrirenexLinesTypingTests
    {
        /// <summary>
        /// Reads the non-public instance field "Grid" of the grid control, which the tests cast to
        /// the DataGridView that receives the keys.
        /// </summary>
        static readonly FieldInfo GridField = typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// Gets the page's private grid control by name and returns its inner DataGridView through
        /// GridField.
        /// </summary>
        static DataGridView Grid(BrirenexLinesControl control) => (DataGridView)GridField.GetValue(Private.Get<DevExpress.XtraGrid.GridControl>(control, "transportLinesGrid"));

        [Fact]
        public void ALineTypedIntoTheNewRowIsKeptAfterReopening()
        {
            using (var server = new StandInServer())
            using (var host = new Form { Width = 800, Height = 400 })
            {
                // Starts from a saved, authorized set with no lines, so the only line after
                // reopening is the typed one.
                server.Store.Save(new BrirenexTransportLines { SystemId = 20, ModuleId = 421, Authorized = true, Lines = new System.Collections.Generic.List<BrirenexTransportLine>() });
                var control = new BrirenexLinesControl();
                control.Exec(host, server.MainForm, server.Role);
                host.Show();
                var grid = Grid(control);
                grid.Focus();
                // The first text goes into cell 0 of the new row, which is row 0 while the list is
                // empty. After that edit the line sits at row 0, so the second text goes into its
                // cell 1.
                foreach (var text in new[] { "BG-SOF", "Линия София" })
                {
                    // The user types into the next cell of the new row (the first key starts its edit, as the grid's editor does).
                    grid.CurrentCell = grid.Rows[text == "BG-SOF" ? grid.NewRowIndex : 0].Cells[text == "BG-SOF" ? 0 : 1];
                    // BeginEdit(true) opens the editing box with its text selected, so the
                    // SelectedText below replaces that text.
                    grid.BeginEdit(true);
                    var box = (TextBox)grid.EditingControl;
                    // Marks the box as changed by the user before its text is replaced.
                    box.Modified = true;
                    box.SelectedText = text;
                    // One message pass lets the grid take the value before the next cell is
                    // chosen.
                    Application.DoEvents();
                }
                // About 100 × 20 ms = 2 s of pumped messages, so a save timed after the last key
                // fires while the first page is still open.
                for (int i = 0; i < 100; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                // Removes the first page from the host before the second one is opened on it.
                host.Controls.Clear();

                var reopened = new BrirenexLinesControl();
                reopened.Exec(host, server.MainForm, server.Role);
                // The reopened page's binding source, filled from what the server returns.
                var lines = Private.Get<BindingSource>(reopened, "transportLineяBindingSource").Cast<BrirenexTransportLine>().ToList();
                Assert.Equal(new[] { "BG-SOF/Линия София" }, lines.Select(l => l.Destination + "/" + l.LineName));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void ALineTypedJustBeforeThePageClosesIsKept()
        {
            using (var server = new StandInServer())
            using (var host = new Form { Width = 800, Height = 400 })
            {
                // The set starts with one line, whose name is then replaced.
                server.Store.Save(new BrirenexTransportLines { SystemId = 20, ModuleId = 421, Authorized = true, Lines = new System.Collections.Generic.List<BrirenexTransportLine> { new BrirenexTransportLine { Destination = "BG-SOF", LineName = "Линия София" } } });
                var control = new BrirenexLinesControl();
                control.Exec(host, server.MainForm, server.Role);
                host.Show();
                var grid = Grid(control);
                grid.Focus();
                // The user renames the line and closes the page at once, before the autosave's second has passed.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                grid.BeginEdit(true);
                var box = (TextBox)grid.EditingControl;
                box.Modified = true;
                // Selects the whole old name so the new text replaces it instead of being added to
                // it.
                box.SelectAll();
                box.SelectedText = "Линия Пловдив";
                Application.DoEvents();
                // Closed after a single message pass, well before the delayed save, so the new
                // name can only reach the server as the page closes.
                control.Shutdown();

                var reopened = new BrirenexLinesControl();
                reopened.Exec(host, server.MainForm, server.Role);
                var lines = Private.Get<BindingSource>(reopened, "transportLineяBindingSource").Cast<BrirenexTransportLine>().ToList();
                Assert.Equal(new[] { "BG-SOF/Линия Пловдив" }, lines.Select(l => l.Destination + "/" + l.LineName));
                Assert.Empty(server.Errors);
            }
        }
    }
}
