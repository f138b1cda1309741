/*
 * Each test builds a window on a StandInServer, reaches its private controls by name and drives
 * them as a user would, pumping Application.DoEvents so handlers run before the checks. The
 * navigator test moves the tree's current row and expects the persons tab, with focus left on the
 * tree. The EDI test clicks a ribbon filter and measures the room beside the period picker. The
 * course test picks the second search method and expects its tab and a focused box.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// Navigators and pickers a user works by mouse and keys: the companies window's node tree (welnerio SubjectBrowser),
    /// the road manager's EDI period picker (norrevik NE_BrirenexManagerForm) and the course search method (norrevik CourseSearchControl).
    /// </summary>
    public class NavigatorClickTests
    {
        /// <summary>
        /// The field is declared on GridControl, so GetValue needs a GridControl or a type derived
        /// from it; it is also applied to the navigator's TreeList.
        /// </summary>
        static readonly FieldInfo GridField = typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance);

        [Fact]
        public void ANodeChosenInTheSubjectsNavigatorOpensItsPageAndKeepsTheFocusForTheArrowKeys()
        {
            using (var server = new StandInServer())
            {
                // Item order sets the tree's rows: row 1, chosen below, is "Лица".
                server.Store.Save(new SubjectsRoleConfiguration
                {
                    CompanyInfoPermissions = new CompanyInfoPermissions(),
                    SubjectsNavigator = new List<SubjectsNavigatorItem>
                    {
                        new SubjectsNavigatorItem { Id = 1, Title = "Фирми", ItemType = "Companies" },
                        new SubjectsNavigatorItem { Id = 2, Title = "Лица", ItemType = "Persons" },
                        new SubjectsNavigatorItem { Id = 3, Title = "Справочници", ItemType = "LupManager" },
                    },
                });
                using (var browser = new welnerio.Subjects.SubjectBrowser(server.MainForm, server.Role))
                {
                    browser.Show();
                    var navigator = Private.Get<BindingSource>(browser, "subjectNavigatorBindingSource");
                    // All three nodes must be bound before row 1 exists to be made current.
                    server.WaitFor(() => navigator.Count == 3);
                    var tree = (DataGridView)GridField.GetValue(Private.Get<DevExpress.XtraTreeList.TreeList>(browser, "subjectNavigatorListView"));
                    // Focus is given before the move so the final Focused check shows that
                    // choosing a node did not take it away.
                    tree.Focus();
                    Application.DoEvents();

                    // The user goes down to "Лица" (a click on its row or the Down key makes it the current cell).
                    tree.CurrentCell = tree.Rows[1].Cells[0];
                    Application.DoEvents();

                    // The binding source's Current follows the tree's current row.
                    Assert.Equal("Лица", ((SubjectsNavigatorItem)navigator.Current).Title);
                    var tabs = Private.Get<DevExpress.XtraTab.XtraTabControl>(browser, "xtraTabControl1");
                    // Assert.Same compares references: the selected page must be the browser's own
                    // tabPagePersons instance.
                    Assert.Same(Private.Get<DevExpress.XtraTab.XtraTabPage>(browser, "tabPagePersons"), tabs.SelectedTabPage);
                    Assert.True(tree.Focused);
                }
            }
        }

        [Fact]
        public void TheEdiPeriodPickerShownByTheProcessedFilterHasABoxToPickIn()
        {
            using (var server = new StandInServer())
            using (var form = new norrevik.NE.BrirenexManager.NE_BrirenexManagerForm(new welnerio.NE.StartupContext { MainForm = server.MainForm, Role = server.Role }))
            {
                form.Show();
                Application.DoEvents();
                var ribbon = Private.Get<DevExpress.XtraBars.Ribbon.RibbonControl>(form, "ribbon");
                // The EDI page is selected and its layout pumped before its button is clicked.
                ribbon.SelectedPage = Private.Get<DevExpress.XtraBars.Ribbon.RibbonPage>(form, "EDIPage");
                Application.DoEvents();

                // The user presses "processed" on the EDI page: the period picker appears beside its caption.
                Private.Get<DevExpress.XtraBars.BarBaseButtonItem>(form, "btnEDIFilter3").PerformClick();
                Application.DoEvents();

                var periods = Private.Get<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(form, "ediBackEditRepository");
                // EditValue and the item are both typed object, so == compares references. The
                // picker is the one ComboBoxEdit anywhere in the form that holds that very first
                // item, and Single fails on none or several.
                var picker = All(form).OfType<DevExpress.XtraEditors.ComboBoxEdit>().Single(e => e.EditValue == periods.Items[0]);
                // This is the room from the picker's left edge to its parent's right edge, not the
                // picker's own Width.
                var shown = picker.Parent.ClientSize.Width - picker.Left;
                Assert.True(shown >= 100, "the picker box shows " + shown + " pixels beside its caption");
            }
        }

        /// <summary>
        /// Yields every descendant of root but not root itself, each control followed by its own
        /// descendants, produced lazily by recursion.
        /// </summary>
        static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        [Fact]
        public void TheCarrierSearchMethodChosenWithTheKeysOpensItsTabAndBox()
        {
            using (var server = new StandInServer())
            using (var form = new Form())
            using (var search = new norrevik.Courses.CourseSearchControl(server.MainForm, server.Role) { Dock = DockStyle.Fill })
            {
                form.Controls.Add(search);
                form.Show();
                search.Init();
                Application.DoEvents();
                var method = Private.Get<DevExpress.XtraEditors.LookUpEdit>(search, "searchMethodEdit");
                // The LookUpEdit must hold exactly one ComboBox child; that child receives the
                // keyboard pick.
                var list = method.Controls.OfType<ComboBox>().Single();
                list.Focus();
                // The user opens the list, goes down to "по превозвач" and presses Enter.
                list.DroppedDown = true;
                list.SelectedIndex = 1;
                list.DroppedDown = false;
                Application.DoEvents();

                Assert.Same(Private.Get<DevExpress.XtraTab.XtraTabPage>(search, "xtraTabPage2"), Private.Get<DevExpress.XtraTab.XtraTabControl>(search, "xtraTabControl1").SelectedTabPage);
                // ContainsFocus also holds when focus is in a child of the edit.
                Assert.True(Private.Get<DevExpress.XtraEditors.TextEdit>(search, "carrierSearchEdit").ContainsFocus);
            }
        }
    }
}
