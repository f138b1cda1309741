/*
 * Lists the fixed storage locations of one article in one warehouse and lets the user add, edit,
 * delete and reload them from the grid's right-click menu. Refill(Item) stores the article's id,
 * code and name, then loads that article's rows for config.WarehouseId into the binding source.
 * Each add, edit or delete ends with the private Refill, so the grid is reloaded from the service
 * after every change. The reload runs even when a save or delete throws, because those exceptions
 * are caught and dropped.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using welnerio;
using dordania.Services;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraVerticalGrid.Rows;

namespace dordania
{
    public partial class ArticleWarehouseLocationsControl : DevExpress.XtraEditors.XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private int articleId;
        private string articleCode;
        private string articleName;
        private WmsWarehouseConfig config;

        private ArticleService articleService;

        /// <summary>
        /// Leaves mainForm, role, config and articleService unset, so loading and editing need the
        /// three-argument constructor.
        /// </summary>
        public ArticleWarehouseLocationsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the ArticleService from the same main form and role that are passed on to every
        /// editor form.
        /// </summary>
        public ArticleWarehouseLocationsControl(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            config = Config;
            articleService = new ArticleService(mainForm, role);
        }

        /// <summary>
        /// Item must not be null. Its code and name are kept for the defaults of a new location and
        /// for the delete prompt.
        /// </summary>
        public void Refill(InventoryItemContainer Item)
        {
            articleId = Item.ArticleId;
            articleCode = Item.ArticleCode;
            articleName = Item.ArticleName;
            Refill();
        }

        private void Refill()
        {
            try
            {
                this.articleWarehouseLocationsBindingSource.DataSource = this.articleService.GetArticleWarehouseLocations(this.config.WarehouseId, this.articleId);
            }
            catch
            {
                // The service has already shown the error. The list is cleared, so no other
                // article's rows stay bound.
                this.articleWarehouseLocationsBindingSource.DataSource = typeof(ArticleWarehouseLocationContainer);
            }
        }

        private void NewLocation()
        {
            // Starts from the current article and warehouse. The same instance goes to the editor
            // and then to the save, so whatever the editor sets on it is what gets saved.
            ArticleWarehouseLocationContainer ArticleWarehouseLocation = new ArticleWarehouseLocationContainer()
            {
                ArticleCode = this.articleCode,
                ArticleName = this.articleName,
                ArticleId = this.articleId,
                WarehouseId = this.config.WarehouseId
            };

            using(AdditionalForms.ArticleWarehouseLocationEditorForm frm = new AdditionalForms.ArticleWarehouseLocationEditorForm(mainForm, role, config, ArticleWarehouseLocation))
            {
                // On cancel, nothing is saved and the grid is not reloaded.
                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                try
                {
                    this.articleService.SaveArticleWarehouseLocation(ArticleWarehouseLocation);
                }
                catch { }

                Refill();
            }
        }

        private void EditLocation()
        {
            // Current is null when the grid has no rows, and then nothing happens.
            ArticleWarehouseLocationContainer ArticleWarehouseLocation = this.articleWarehouseLocationsBindingSource.Current as ArticleWarehouseLocationContainer;
            if (ArticleWarehouseLocation == null)
                return;

            // The editor gets the bound row object itself, and on OK that object is saved.
            using (AdditionalForms.ArticleWarehouseLocationEditorForm frm = new AdditionalForms.ArticleWarehouseLocationEditorForm(mainForm, role, config, ArticleWarehouseLocation))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                try
                {
                    this.articleService.SaveArticleWarehouseLocation(ArticleWarehouseLocation);
                }
                catch { }

                // Reloads whether or not the save threw, so the grid shows the service's rows
                // rather than the edited object.
                Refill();
            }
        }

        private void DeleteLocation()
        {
            ArticleWarehouseLocationContainer ArticleWarehouseLocation = this.articleWarehouseLocationsBindingSource.Current as ArticleWarehouseLocationContainer;
            if (ArticleWarehouseLocation == null)
                return;

            // Only an explicit Yes deletes. The prompt shows the location description and the
            // article as code-name.
            if (XtraMessageBox.Show(String.Format("Избрахте изтриване на статичен адрес {0} за артикул {1}-{2}. Моля потвърдете изтриването.", ArticleWarehouseLocation.LocationDescription, this.articleCode, this.articleName),
                                    "Изтриване на тип опаковка", 
                                    MessageBoxButtons.YesNo, 
                                    MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            try
            {
                // The delete sends only the row's id.
                this.articleService.DeleteArticleWarehouseLocation(ArticleWarehouseLocation.ArticleWarehouseLocationId);
            }
            catch { }

            Refill();
        }

        private void articleWarehouseLocationsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Right-clicks on a row or on the grid's empty area open the shared popup at the
            // cursor. Other menu types are left to the grid.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            {
                this.popup.ShowPopup(Cursor.Position);
            }
        }

        private void btnNewLocation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewLocation();
        }

        private void btnEditLocation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditLocation();
        }

        private void btnDeleteLocation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteLocation();
        }

        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Refill();
        }
    }
}
