/*
 * Looks up an article by a typed or scanned barcode and shows its stock in a two-level grid.
 * Pressing Enter or the editor button runs SearchByBarcode, which asks the service for the article
 * within the configured warehouse group and keeps it in the article field. GetArticleInventory
 * then fetches that article's inventory, including per-location rows, and binds it to the grid.
 * Both calls rely on mainForm, role and config from the three-argument constructor. Service
 * errors, empty responses and exceptions are reported through the main form's logger.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using enolasoapclient.AldedorSvc;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

using welnerio;
using welnerio.Utils;

namespace dordania.Inventory
{
    public class SearchByBarcodeControl : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private WmsWarehouseConfig config;
        /// <summary>
        /// Set only when a search finds an article, and read by GetArticleInventory for its
        /// ArticleId. After a failed search it still holds the previous article.
        /// </summary>
        private ArticleContainer article;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private ButtonEdit searchEdit;
        private GridControl articleInventoryGrid;
        private BindingSource articleInventoryBindingSource;
        private GridView articleInventoryView;
        private GridColumn colQuantityFree;
        private GridColumn colQuantityInStock;
        private GridColumn colQuantityReserved;
        private GridColumn colWarehouseName;
        private GridView locationItemsView;
        private GridColumn colLocationTitle;
        private GridColumn colExpiryDate;
        private GridColumn colLot;
        private GridColumn colQuantityInStock1;
        private GridColumn colQuantityReserved1;
        private GridColumn colQuantityFree1;
        private PanelControl panelControl1;
        private LabelControl infoLabel1;

        /// <summary>
        /// Leaves mainForm, role and config null, so searching needs the three-argument
        /// constructor.
        /// </summary>
        public SearchByBarcodeControl()
        {
            InitializeComponent();
        }

        public SearchByBarcodeControl(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            config = Config;
        }

        #region UI methods

        /// <summary>
        /// Puts keyboard focus in the barcode box so scanned input lands there. The hosting form
        /// calls this after it has loaded.
        /// </summary>
        public void SetActiveUIControl()
        {
            this.ActiveControl = searchEdit;
        }

        /// <summary>
        /// Търсене на артикул по баркод
        /// </summary>
        private void SearchByBarcode()
        {
            try
            {
                // Each service call opens its own client, which is disposed when the using block
                // ends.
                using (var svc = new IenolasvcClient())
                {
                    // Captured before the box is cleared so the request and the not-found message
                    // both use the scanned value.
                    var barcode = searchEdit.Text;

                    var response = svc.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.SEARCH_BY_BARCODE,
                        WarehouseGroupId = config.WarehouseGroupId,
                        Barcode = barcode
                    });

                    // Cleared whatever the outcome so the next scan starts empty. If the service
                    // call throws, this line is not reached and the text stays.
                    searchEdit.Text = "";

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive return from LogAldedorResponse means the service reported a
                    // problem, so the search stops there.
                    if (mainForm.GetLogger().LogAldedorResponse("Търсене на артикул по баркод", response.Log, true) > 0) return;

                    if (response.Article == null)
                    {
                        mainForm.GetLogger().LogError($"Артикул с баркод {barcode} не е намерен.", true);
                        return;
                    }

                    // Must be assigned before GetArticleInventory runs, because that method reads
                    // article.ArticleId.
                    article = response.Article;

                    GetArticleInventory();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Наличности на артикул
        /// </summary>
        private void GetArticleInventory()
        {
            try
            {
                using (var svc = new IenolasvcClient())
                {
                    // IncludeLocationsInventory fills each item's LocationItems, which the detail
                    // view shows under every warehouse row.
                    var response = svc.WMS_InventoryControl(new WMS_InventoryControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMS_InventoryControlCommandTypes.GET_ARTICLE_INVENTORY,
                        ArticleId = article.ArticleId,
                        IncludeLocationsInventory = true
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Търсене на артикул по баркод", response.Log, true) > 0) return;

                    if (response.InventoryItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // With an empty list the label is cleared so no previous article is shown.
                    if (response.InventoryItems.Count > 0)
                    {
                        // Code and name come from the first item only, so every item is taken to
                        // belong to the same article.
                        infoLabel1.Text = $"{response.InventoryItems[0].ArticleCode} - {response.InventoryItems[0].ArticleName}";
                    }
                    else
                    {
                        infoLabel1.Text = "";
                    }

                    // Replaces all grid rows. The early returns above skip this, so the grid and
                    // label keep the previous article's data.
                    articleInventoryBindingSource.DataSource = response.InventoryItems;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        #endregion
        #region control handlers
        private void searchEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles scanners that end their input with Enter, as well as typing.
            if (e.KeyCode == Keys.Enter)
            {
                SearchByBarcode();
            }
        }

        private void searchEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchByBarcode();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The level node's RelationName "LocationItems" links locationItemsView to that collection
        /// on each InventoryItemContainer. The grid is added to Controls first, so it fills
        /// whatever space the two top-docked panels leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            GridLevelNode gridLevelNode1 = new GridLevelNode();
            this.layoutControl1 = new LayoutControl();
            this.searchEdit = new ButtonEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.articleInventoryGrid = new GridControl();
            this.articleInventoryBindingSource = new BindingSource(this.components);
            this.articleInventoryView = new GridView();
            this.colQuantityFree = new GridColumn();
            this.colQuantityInStock = new GridColumn();
            this.colQuantityReserved = new GridColumn();
            this.colWarehouseName = new GridColumn();
            this.locationItemsView = new GridView();
            this.colLocationTitle = new GridColumn();
            this.colExpiryDate = new GridColumn();
            this.colLot = new GridColumn();
            this.colQuantityInStock1 = new GridColumn();
            this.colQuantityReserved1 = new GridColumn();
            this.colQuantityFree1 = new GridColumn();
            this.panelControl1 = new PanelControl();
            this.infoLabel1 = new LabelControl();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.searchEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.articleInventoryGrid)).BeginInit();
            ((ISupportInitialize)(this.articleInventoryBindingSource)).BeginInit();
            ((ISupportInitialize)(this.articleInventoryView)).BeginInit();
            ((ISupportInitialize)(this.locationItemsView)).BeginInit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.searchEdit);
            this.layoutControl1.Dock = DockStyle.Top;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = Color.LightGray;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new Font("Tahoma", 10.25F);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Center;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(831, 30);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // searchEdit
            // 
            this.searchEdit.Location = new Point(230, 5);
            this.searchEdit.Name = "searchEdit";
            this.searchEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)9)});
            this.searchEdit.Size = new Size(596, 20);
            this.searchEdit.StyleController = this.layoutControl1;
            this.searchEdit.TabIndex = 0;
            this.searchEdit.ButtonClick += new ButtonPressedEventHandler(this.searchEdit_ButtonClick);
            this.searchEdit.KeyDown += new KeyEventHandler(this.searchEdit_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem1});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new Size(831, 30);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchEdit;
            this.layoutControlItem1.CustomizationFormText = "Въведете (сканирайте) баркод на артикул";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(831, 30);
            this.layoutControlItem1.Text = "Въведете (сканирайте) баркод на артикул";
            this.layoutControlItem1.TextSize = new Size(220, 13);
            // 
            // articleInventoryGrid
            // 
            this.articleInventoryGrid.DataSource = this.articleInventoryBindingSource;
            this.articleInventoryGrid.Dock = DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.locationItemsView;
            gridLevelNode1.RelationName = "LocationItems";
            this.articleInventoryGrid.LevelTree.Nodes.AddRange(new GridLevelNode[] {
                gridLevelNode1});
            this.articleInventoryGrid.Location = new Point(0, 80);
            this.articleInventoryGrid.MainView = this.articleInventoryView;
            this.articleInventoryGrid.Name = "articleInventoryGrid";
            this.articleInventoryGrid.Size = new Size(831, 394);
            this.articleInventoryGrid.TabIndex = 1;
            this.articleInventoryGrid.ViewCollection.AddRange(new BaseView[] {
                this.articleInventoryView,
                this.locationItemsView});
            // 
            // articleInventoryBindingSource
            // 
            this.articleInventoryBindingSource.DataSource = typeof(InventoryItemContainer);
            // 
            // articleInventoryView
            // 
            this.articleInventoryView.Columns.AddRange(new GridColumn[] {
                this.colWarehouseName,
                this.colQuantityFree,
                this.colQuantityInStock,
                this.colQuantityReserved});
            this.articleInventoryView.GridControl = this.articleInventoryGrid;
            this.articleInventoryView.Name = "articleInventoryView";
            this.articleInventoryView.OptionsBehavior.Editable = false;
            this.articleInventoryView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.articleInventoryView.OptionsView.EnableAppearanceEvenRow = true;
            this.articleInventoryView.OptionsView.EnableAppearanceOddRow = true;
            this.articleInventoryView.OptionsView.ShowGroupPanel = false;
            this.articleInventoryView.OptionsView.ShowIndicator = false;
            // 
            // colQuantityFree
            // 
            this.colQuantityFree.Caption = "Свободни";
            this.colQuantityFree.FieldName = "QuantityFree";
            this.colQuantityFree.Name = "colQuantityFree";
            this.colQuantityFree.OptionsColumn.FixedWidth = true;
            this.colQuantityFree.Visible = true;
            this.colQuantityFree.VisibleIndex = 3;
            // 
            // colQuantityInStock
            // 
            this.colQuantityInStock.Caption = "Налични";
            this.colQuantityInStock.FieldName = "QuantityInStock";
            this.colQuantityInStock.Name = "colQuantityInStock";
            this.colQuantityInStock.OptionsColumn.FixedWidth = true;
            this.colQuantityInStock.Visible = true;
            this.colQuantityInStock.VisibleIndex = 1;
            // 
            // colQuantityReserved
            // 
            this.colQuantityReserved.Caption = "Резервирани";
            this.colQuantityReserved.FieldName = "QuantityReserved";
            this.colQuantityReserved.Name = "colQuantityReserved";
            this.colQuantityReserved.OptionsColumn.FixedWidth = true;
            this.colQuantityReserved.Visible = true;
            this.colQuantityReserved.VisibleIndex = 2;
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.Caption = "Склад";
            this.colWarehouseName.FieldName = "WarehouseName";
            this.colWarehouseName.Name = "colWarehouseName";
            this.colWarehouseName.Visible = true;
            this.colWarehouseName.VisibleIndex = 0;
            this.colWarehouseName.Width = 240;
            // 
            // locationItemsView
            // 
            this.locationItemsView.Columns.AddRange(new GridColumn[] {
                this.colLocationTitle,
                this.colExpiryDate,
                this.colLot,
                this.colQuantityInStock1,
                this.colQuantityReserved1,
                this.colQuantityFree1});
            this.locationItemsView.GridControl = this.articleInventoryGrid;
            this.locationItemsView.Name = "locationItemsView";
            this.locationItemsView.OptionsBehavior.Editable = false;
            this.locationItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.locationItemsView.OptionsView.ShowGroupPanel = false;
            this.locationItemsView.OptionsView.ShowIndicator = false;
            this.locationItemsView.ViewCaption = "Наличност по адреси";
            // 
            // colLocationTitle
            // 
            this.colLocationTitle.Caption = "Адрес";
            this.colLocationTitle.FieldName = "LocationTitle";
            this.colLocationTitle.Name = "colLocationTitle";
            this.colLocationTitle.Visible = true;
            this.colLocationTitle.VisibleIndex = 0;
            // 
            // colExpiryDate
            // 
            this.colExpiryDate.Caption = "Годно до";
            this.colExpiryDate.FieldName = "ExpiryDate";
            this.colExpiryDate.Name = "colExpiryDate";
            this.colExpiryDate.OptionsColumn.FixedWidth = true;
            this.colExpiryDate.Visible = true;
            this.colExpiryDate.VisibleIndex = 1;
            this.colExpiryDate.Width = 120;
            // 
            // colLot
            // 
            this.colLot.Caption = "Партида";
            this.colLot.FieldName = "Lot";
            this.colLot.Name = "colLot";
            this.colLot.OptionsColumn.FixedWidth = true;
            this.colLot.Visible = true;
            this.colLot.VisibleIndex = 2;
            // 
            // colQuantityInStock1
            // 
            this.colQuantityInStock1.Caption = "Налични";
            this.colQuantityInStock1.FieldName = "QuantityInStock";
            this.colQuantityInStock1.Name = "colQuantityInStock1";
            this.colQuantityInStock1.OptionsColumn.FixedWidth = true;
            this.colQuantityInStock1.Visible = true;
            this.colQuantityInStock1.VisibleIndex = 3;
            // 
            // colQuantityReserved1
            // 
            this.colQuantityReserved1.Caption = "Резервирани";
            this.colQuantityReserved1.FieldName = "QuantityReserved";
            this.colQuantityReserved1.Name = "colQuantityReserved1";
            this.colQuantityReserved1.OptionsColumn.FixedWidth = true;
            this.colQuantityReserved1.Visible = true;
            this.colQuantityReserved1.VisibleIndex = 4;
            // 
            // colQuantityFree1
            // 
            this.colQuantityFree1.Caption = "Свободни";
            this.colQuantityFree1.FieldName = "QuantityFree";
            this.colQuantityFree1.Name = "colQuantityFree1";
            this.colQuantityFree1.OptionsColumn.FixedWidth = true;
            this.colQuantityFree1.Visible = true;
            this.colQuantityFree1.VisibleIndex = 5;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.infoLabel1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 30);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(831, 50);
            this.panelControl1.TabIndex = 2;
            // 
            // infoLabel1
            // 
            this.infoLabel1.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.infoLabel1.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            this.infoLabel1.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.infoLabel1.AutoSizeMode = LabelAutoSizeMode.None;
            this.infoLabel1.Dock = DockStyle.Fill;
            this.infoLabel1.Location = new Point(0, 0);
            this.infoLabel1.Name = "infoLabel1";
            this.infoLabel1.Padding = new Padding(4);
            this.infoLabel1.Size = new Size(831, 50);
            this.infoLabel1.TabIndex = 0;
            // 
            // SearchByBarcodeControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.articleInventoryGrid);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.layoutControl1);
            this.Name = "SearchByBarcodeControl";
            this.Size = new Size(831, 474);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.searchEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.articleInventoryGrid)).EndInit();
            ((ISupportInitialize)(this.articleInventoryBindingSource)).EndInit();
            ((ISupportInitialize)(this.articleInventoryView)).EndInit();
            ((ISupportInitialize)(this.locationItemsView)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
