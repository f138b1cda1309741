using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The new-article editor (dordania.Editors.ArticleEditorForm02) takes its layout from its localized
    /// resources: each editor of the article's fields has its own place and size above the tabs.
    /// </summary>
    public class DordaniaArticleEditorTests
    {
        [Fact]
        public void TheNewArticleFieldsStandApartAboveTheTabs()
        {
            using (var server = new StandInServer())
            using (var form = new dordania.Editors.ArticleEditorForm02(server.MainForm, server.Role, new ArticleContainer(), new WmsWarehouseConfig(), new WmsWarehouseRoleConfig()))
            {
                var layout = Private.Get<Control>(form, "dataLayoutControl1");
                var editors = layout.Controls.OfType<DevExpress.XtraEditors.BaseEdit>().ToList();

                Assert.Equal(12, editors.Count);
                Assert.All(editors, e => Assert.True(e.Width > 0 && e.Height > 0 && e.Right <= layout.Width && e.Bottom <= layout.Height, e.Name));
                Assert.Equal(editors.Count, editors.Select(e => e.Location).Distinct().Count());
                Assert.True(layout.Height > 0 && layout.Bottom <= Private.Get<Control>(form, "xtraTabControl1").Top);
            }
        }

        [Fact]
        public void AnUnsavedArticleWithNoCodeStaysOffTheInventoryCodesTab()
        {
            using (var server = new StandInServer())
            using (var form = new dordania.Editors.ArticleEditorForm02(server.MainForm, server.Role, new ArticleContainer(), new WmsWarehouseConfig(), new WmsWarehouseRoleConfig()))
            {
                form.Show();
                var tabs = Private.Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1");
                var first = tabs.SelectedTabPage;

                // The user opens the inventory codes tab of a new article with no code or name: the save fails.
                tabs.SelectedTabPage = Private.Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage3");

                Assert.Single(server.Errors);
                Assert.Same(first, tabs.SelectedTabPage);
            }
        }
    }
}
