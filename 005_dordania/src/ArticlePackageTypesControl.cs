/*
 * Shows the package types of one inventory item's article in a read-only grid, and lets the user
 * add, edit, delete or reload them from a right-click menu. The public Refill(item) stores the
 * article's id, code and name, and every later action reuses them. Until it is called, those
 * fields keep their default values. Add and edit pass a container to the editor form and, if the
 * dialog returns OK, save that same object through the article service. Delete asks for
 * confirmation first. Errors from saving or deleting are swallowed, and the grid is reloaded
 * either way.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using enolasoapclient.AldedorSvc;
using System;
using System.Windows.Forms;

namespace dordania
{
    public partial class ArticlePackageTypesControl : XtraUserControl
    {
        private welnerio.IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Set only by Refill(item). Reload and delete use the id, new rows copy all three values,
        /// and the delete prompt shows the code and name.
        /// </summary>
        private int articleId;
        private String articleCode;
        private String articleName;
        private WmsWarehouseConfig config;
        private dordania.Services.ArticleService articleService;

        /// <summary>
        /// Builds only the designer controls. The main form, role, config and article service stay
        /// null.
        /// </summary>
        public ArticlePackageTypesControl()
        {
            InitializeComponent();
        }

        public ArticlePackageTypesControl(welnerio.IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            config = Config;

            // The service receives the same main form and role this control was given.
            articleService = new dordania.Services.ArticleService(mainForm, role);
        }

        public void Refill(InventoryItemContainer Item)
        {
            articleId = Item.ArticleId;
            articleCode = Item.ArticleCode;
            articleName = Item.ArticleName;

            Refill();
        }

        /// <summary>
        /// Reloads the rows for the last stored article id.
        /// </summary>
        private void Refill()
        {
            try
            {
                // Any failure, already shown by the service, clears the list, so no other article's
                // rows stay bound.
                articlePackageTypesBindingSource.DataSource = articleService.GetArticlePackageTypes(articleId);
            }
            catch
            {
                // Binding to the type instead of a list leaves the grid columns in place with no
                // rows.
                articlePackageTypesBindingSource.DataSource = typeof(ArticlePackageTypeContainer);
            }
        }

        private void NewPackingType()
        {
            // The new container is stamped with the stored article before editing, so the saved
            // row belongs to that article.
            ArticlePackageTypeContainer c = new ArticlePackageTypeContainer() { ArticleCode = articleCode, ArticleName = articleName, ArticleId = articleId };
            using (AdditionalForms.ArticlePackingTypeEditorForm f = new AdditionalForms.ArticlePackingTypeEditorForm(mainForm, role, config, c))
            {
                // A cancelled dialog saves nothing and skips the reload.
                if (f.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    articleService.SaveArticlePackageType(c);
                }
                catch
                {
                }
                // The reload runs whether the save succeeded or threw, so the grid shows what the
                // service holds now.
                Refill();
            }
        }

        private void EditPackingType()
        {
            ArticlePackageTypeContainer c = articlePackageTypesBindingSource.Current as ArticlePackageTypeContainer;
            // Current is null when the grid has no rows, so the action does nothing.
            if (c == null)
                return;

            using (AdditionalForms.ArticlePackingTypeEditorForm f = new AdditionalForms.ArticlePackingTypeEditorForm(mainForm, role, config, c))
            {
                if (f.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    articleService.SaveArticlePackageType(c);
                }
                catch
                {
                }
                Refill();
            }
        }

        private void DeletePackingType()
        {
            ArticlePackageTypeContainer c = articlePackageTypesBindingSource.Current as ArticlePackageTypeContainer;
            if (c == null)
                return;

            if (XtraMessageBox.Show($"Избрахте изтриване на тип опаковка {c.PackageTypeName} за артикул {articleCode}-{articleName}. Моля потвърдете изтриването.", "Изтриване на тип опаковка", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            try
            {
                // Only the package type id is sent to the service.
                articleService.DeleteArticlePackageType(c.ArticlePackageTypeId);
            }
            catch
            {
            }
            Refill();
        }


        private void articlePackageTypesView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only the menus for rows and column headers open this popup at the cursor position.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                popup.ShowPopup(Cursor.Position);
            }
        }

        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Refill();
        }

        private void btnNewPacking_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewPackingType();
        }

        private void btnEditPacking_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditPackingType();
        }

        private void btnDeletePacking_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeletePackingType();
        }
    }
}
