/*
 * Lets the user pick an article from the warehouse group's catalogue. Load asks the server for the
 * group's article list and keeps it. ShowArticles filters that list by the search text into the
 * list box, both after loading and on each edit. GetSelectedArticle turns the chosen entry into a
 * small container for the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;

namespace dordania.Receiving.Projects.ELLERIX
{
    /// <summary>
    /// Избор на артикул от номенклатурата на складовата група за сортиране при приемане.
    /// </summary>
    public class SelectArticleForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// Starts empty so filtering works even before the server list has arrived.
        /// </summary>
        private List<ArticleContainer> articles = new List<ArticleContainer>();
        private TextEdit searchEdit;
        private ListBox articlesList;

        public SelectArticleForm(IMainForm MainForm, RoleContainer Role, WmsWarehouseRoleConfig RoleConfig)
        {
            mainForm = MainForm;
            role = Role;
            roleConfig = RoleConfig;

            Text = "Избор на артикул";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(500, 420);
            searchEdit = new TextEdit() { Left = 12, Top = 12, Width = 476 };
            articlesList = new ListBox() { Left = 12, Top = 42, Width = 476, Height = 330 };
            // Each entry is displayed as code - name.
            articlesList.Format += (s, e) =>
            {
                var article = e.ListItem as ArticleContainer;
                if (article != null) e.Value = string.Format("{0} - {1}", article.Code, article.Name);
            };
            var btnOk = new SimpleButton() { Left = 322, Top = 382, Width = 80, Text = "Избор" };
            var btnCancel = new SimpleButton() { Left = 408, Top = 382, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            // OK does nothing until an item is selected.
            btnOk.Click += (s, e) =>
            {
                if (articlesList.SelectedItem == null) return;
                DialogResult = DialogResult.OK;
            };
            articlesList.DoubleClick += (s, e) => btnOk.PerformClick();
            // The filter is applied again on every change to the search text.
            searchEdit.EditValueChanged += (s, e) => ShowArticles();
            Controls.AddRange(new Control[] { searchEdit, articlesList, btnOk, btnCancel });
            CancelButton = btnCancel;
            Load += (s, e) => Rfl();
        }

        private void Rfl()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Asks the server to refill the article list for the role's warehouse group.
                    WMS_SkuControlResponse response = client.WMS_SkuControl(new WMS_SkuControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SkuControlCommandTypes.RefillArticlesListCommand,
                        WarehouseGroupId = roleConfig.WarehouseGroupId
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на артикулната номенклатура", response.Log, true) > 0) return;
                    // A null list from the server becomes empty, so the filter never sees null.
                    articles = response.ArticlesList ?? new List<ArticleContainer>();
                }
                // Applies whatever search text is already typed.
                ShowArticles();
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and the previous list stays.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        private void ShowArticles()
        {
            // Trimming and upper-casing makes the match case-insensitive. The search " ab "
            // becomes AB and matches code xab1. An empty search shows every non-deleted article.
            string search = (searchEdit.Text ?? "").Trim().ToUpper();
            // A new list is bound on each call, which resets the current selection.
            articlesList.DataSource = articles
                .Where(w => !w.IsDeleted)
                .Where(w => search.Length == 0 || (w.Code ?? "").ToUpper().Contains(search) || (w.Name ?? "").ToUpper().Contains(search))
                .ToList();
        }

        public ArticleMinimalWithPictureContainer GetSelectedArticle()
        {
            // Returns null when nothing is selected. Otherwise only the id, code and name are
            // copied into the returned container.
            var article = articlesList.SelectedItem as ArticleContainer;
            if (article == null) return null;
            return new ArticleMinimalWithPictureContainer() { ArticleId = article.ArticleId, Code = article.Code, Name = article.Name };
        }
    }
}
