/*
 * Shows stock comparisons for a warehouse in two modes, chosen by whether WarehouseId is zero.
 * With a zero warehouse, the list panel is hidden and the single comparison given by
 * inventoryComparisonId is loaded. Otherwise the warehouse's external inventories fill a grid,
 * newest first, and a change of the current row loads that row's comparison after a short timer
 * delay. Loading begins from a one-shot startup timer rather than in the constructor. Loaded lines
 * are kept in inventoryItems, and the ribbon check buttons narrow them by the sign of Difference
 * before passing them to the hosted control.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace dordania.ExternalInventory
{
    public class ExternalInventoryBrowserForm : RibbonForm
    {
        /// <summary>
        /// Supplies the session key and logger for every service request and error report.
        /// </summary>
        private IMainForm mainForm = null;
        private RoleContainer role = null;
        private ExternalInventoryBrowserControl externalInventoryBrowserControl = null;
        /// <summary>
        /// Starts as the constructor argument; in warehouse mode detailsRefill_Tick overwrites it
        /// with the selected row's comparison before each load.
        /// </summary>
        private int inventoryComparisonId = 0;
        /// <summary>
        /// Zero selects single-comparison mode; any other value selects the warehouse list mode in
        /// startup_Tick.
        /// </summary>
        private int warehouseId = 0;
        /// <summary>
        /// Stays null until a LoadComparison call gets past all of its checks; the filter handlers
        /// return early while it is null.
        /// </summary>
        private List<ExternalInventoryItemContainer> inventoryItems = null;

        //-------------------------------------------------------------------------------
        public ExternalInventoryBrowserForm()
        {
            InitializeComponent();
        }

        //-------------------------------------------------------------------------------
        public ExternalInventoryBrowserForm(IMainForm MainForm, RoleContainer Role, int InventoryComparisonId, int WarehouseId) : this()
        {
            this.mainForm = MainForm;
            this.role = Role;
            this.inventoryComparisonId = InventoryComparisonId;
            this.warehouseId = WarehouseId;

            // The control is created here, not in InitializeComponent, and docked into
            // panelControl2, so it fills the right-hand side under the title.
            this.externalInventoryBrowserControl = new ExternalInventoryBrowserControl();

            this.externalInventoryBrowserControl.Parent = this.panelControl2;
            this.externalInventoryBrowserControl.Dock = DockStyle.Fill;

            // With no warehouse there is no list to pick from, so only Panel2 stays visible.
            if (WarehouseId == 0)
            {
                this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            }
        }

        //-------------------------------------------------------------------------------
        private void WarehouseComparisons()
        {
            try
            {
                // The client is disposed after the single call, and a new one is opened for each
                // load.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_InventoryControlResponse response = client.WMS_InventoryControl(new WMS_InventoryControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WMS_InventoryControlCommandTypes.WarehouseExternalInventories,
                        WarehouseId = this.warehouseId,
                    });

                    // Each early return leaves the grid and its previous contents unchanged; only
                    // the error is logged.
                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }

                    // A positive result from LogAldedorResponse stops the load, after the server
                    // log has been passed to the logger.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", response.Log) > 0)
                    {
                        return;
                    }

                    if (response.ExternalInventories == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return;
                    }

                    // Sorting by ExternalInventoryCreatedAt descending puts the latest comparison
                    // in the first row.
                    this.externalInventoriesBindingSource.DataSource= response.ExternalInventories.OrderByDescending(o => o.ExternalInventoryCreatedAt).ToList();
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }
        }

        //-------------------------------------------------------------------------------
        private void LoadComparison()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_InventoryControlResponse response = client.WMS_InventoryControl(new WMS_InventoryControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WMS_InventoryControlCommandTypes.ExternalInventoryComparisonDetails,
                        InventoryComparisonId = this.inventoryComparisonId,
                    });

                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", response.Log) > 0)
                    {
                        return;
                    }

                    if (response.ExternalInventory == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return;
                    }

                    // The previous comparison's lines are replaced only here, after every check
                    // has passed.
                    this.inventoryItems = response.ExternalInventory.Items;
                    // The control receives the lines narrowed by whichever filter button is still
                    // pressed, so after switching comparisons the shown lines match that button.
                    if (this.btnFilterPlus.Down)
                    {
                        // The handlers do not read their event args, so passing null is enough to
                        // reapply the filter.
                        this.btnFilterPlus_ItemClick(this.btnFilterPlus, null);
                    }
                    else if (this.btnFilterMinus.Down)
                    {
                        this.btnFilterMinus_ItemClick(this.btnFilterMinus, null);
                    }
                    else if (this.btnFilterDiff.Down)
                    {
                        this.btnFilterDiff_ItemClick(this.btnFilterDiff, null);
                    }
                    else
                    {
                        this.externalInventoryBrowserControl.SetItems(this.inventoryItems);
                    }
                    // The window text carries the warehouse name, and the title also adds the
                    // creation time in the same format as the grid column.
                    this.Text = string.Format("Сравнение на наличностите {0}", response.ExternalInventory.WarehouseName);
                    this.Title.Text = string.Format("Сравнение на наличностите {0} - {1}", response.ExternalInventory.WarehouseName, 
                        response.ExternalInventory.ExternalInventoryCreatedAt.ToString("dd/MM/yyyy HH:mm"));
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }
        }

        //-------------------------------------------------------------------------------
        private void ExternalInventoryBrowserForm_Load(object sender, EventArgs e)
        {
            // The actual load happens on the first Tick, 250 ms later, and not inside the Load
            // event.
            this.startup.Enabled = true;
        }

        //-------------------------------------------------------------------------------
        private void startup_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes it fire once, so the load runs only once per Load.
            this.startup.Enabled = false;

            if (this.warehouseId == 0)
            {
                this.LoadComparison();
            }
            else
            {
                this.WarehouseComparisons();
            }
        }

        //-------------------------------------------------------------------------------
        private void externalInventoriesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Switching the timer off and on restarts its 250 ms countdown. If the current row
            // changes three times within 100 ms, only one Tick follows, 250 ms after the last
            // change, and only that last row's comparison loads.
            this.detailsRefill.Enabled = false;
            this.detailsRefill.Enabled = true;
        }

        //-------------------------------------------------------------------------------
        private void detailsRefill_Tick(object sender, EventArgs e)
        {
            // Disabled at once so each restart yields a single load.
            this.detailsRefill.Enabled = false;

            // Current is null when the list is empty, and then nothing loads.
            ExternalInventoryContainer item = this.externalInventoriesBindingSource.Current as ExternalInventoryContainer;

            if (item == null)
            {
                return;
            }

            // LoadComparison reads the id from the field, so it must be set before the call.
            this.inventoryComparisonId = item.InventoryComparisonId;
           
            this.LoadComparison();
        }

        //-------------------------------------------------------------------------------
        private void btnFilterAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the stored list unfiltered and in server order, unlike the other filters,
            // which sort by ArticleCode.
            this.externalInventoryBrowserControl.SetItems(this.inventoryItems);
        }

        //-------------------------------------------------------------------------------
        private void btnFilterPlus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.inventoryItems == null)
            {
                return;
            }
            // For lines with Difference 3, 0 and -2, this keeps only the 3; the minus filter keeps
            // -2, and the diff filter keeps both 3 and -2.
            this.externalInventoryBrowserControl.SetItems(this.inventoryItems.Where(w => w.Difference > 0).OrderBy(o => o.ArticleCode).ToList());
        }

        //-------------------------------------------------------------------------------
        private void btnFilterMinus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.inventoryItems == null)
            {
                return;
            }
            this.externalInventoryBrowserControl.SetItems(this.inventoryItems.Where(w => w.Difference < 0).OrderBy(o => o.ArticleCode).ToList());
        }

        //-------------------------------------------------------------------------------
        private void btnFilterDiff_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.inventoryItems == null)
            {
                return;
            }
            this.externalInventoryBrowserControl.SetItems(this.inventoryItems.Where(w => w.Difference != 0).OrderBy(o => o.ArticleCode).ToList());
        }

        //-------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // The components container owns both timers and the binding source, so disposing it
            // stops the timers.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //-------------------------------------------------------------------------------
        #region Windows Form Designer generated code

        private IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        /// <summary>
        /// One-shot timer that starts the first load after the form's Load event.
        /// </summary>
        private Timer startup;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl Title;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl externalInventoriesGrid;
        /// <summary>
        /// Its current row drives detailsRefill through CurrentChanged.
        /// </summary>
        private BindingSource externalInventoriesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView externalInventoriesView;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalInventoryCreatedAt;
        /// <summary>
        /// Delay timer restarted on every current-row change.
        /// </summary>
        private Timer detailsRefill;
        /// <summary>
        /// All four filter buttons are check buttons sharing GroupIndex 1, so pressing one releases
        /// the others; All starts pressed, and LoadComparison reads the Down states to reapply the
        /// active filter.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnFilterAll;
        private DevExpress.XtraBars.BarButtonItem btnFilterPlus;
        private DevExpress.XtraBars.BarButtonItem btnFilterMinus;
        private DevExpress.XtraBars.BarButtonItem btnFilterDiff;


        /// <summary>
        /// Designer layout: the ribbon holds the filter buttons, the split container's Panel1 holds
        /// the comparisons grid, and Panel2 holds the title strip above panelControl2, which hosts
        /// the browser control added in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalInventoryBrowserForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnFilterAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterPlus = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterMinus = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterDiff = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.startup = new System.Windows.Forms.Timer(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.Title = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.externalInventoriesGrid = new DevExpress.XtraGrid.GridControl();
            this.externalInventoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.externalInventoriesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExternalInventoryCreatedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailsRefill = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.externalInventoriesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalInventoriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalInventoriesView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnFilterAll,
            this.btnFilterPlus,
            this.btnFilterMinus,
            this.btnFilterDiff});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 5;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1290, 144);
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnFilterAll
            // 
            this.btnFilterAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterAll.Caption = "Всички";
            this.btnFilterAll.Down = true;
            this.btnFilterAll.GroupIndex = 1;
            this.btnFilterAll.Id = 1;
            this.btnFilterAll.LargeGlyph = Images.Filter50;
            this.btnFilterAll.Name = "btnFilterAll";
            this.btnFilterAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterAll_ItemClick);
            // 
            // btnFilterPlus
            // 
            this.btnFilterPlus.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterPlus.Caption = "Само плюсовете";
            this.btnFilterPlus.GroupIndex = 1;
            this.btnFilterPlus.Id = 2;
            this.btnFilterPlus.LargeGlyph = Images.Filter50;
            this.btnFilterPlus.Name = "btnFilterPlus";
            this.btnFilterPlus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterPlus_ItemClick);
            // 
            // btnFilterMinus
            // 
            this.btnFilterMinus.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterMinus.Caption = "Само минусите";
            this.btnFilterMinus.GroupIndex = 1;
            this.btnFilterMinus.Id = 3;
            this.btnFilterMinus.LargeGlyph = Images.Filter50;
            this.btnFilterMinus.Name = "btnFilterMinus";
            this.btnFilterMinus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterMinus_ItemClick);
            // 
            // btnFilterDiff
            // 
            this.btnFilterDiff.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterDiff.Caption = "Само разликите";
            this.btnFilterDiff.GroupIndex = 1;
            this.btnFilterDiff.Id = 4;
            this.btnFilterDiff.LargeGlyph = Images.Filter50;
            this.btnFilterDiff.Name = "btnFilterDiff";
            this.btnFilterDiff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterDiff_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterAll);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterPlus);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterMinus);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterDiff);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // startup
            // 
            this.startup.Interval = 250;
            this.startup.Tick += new System.EventHandler(this.startup_Tick);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.Title);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1137, 40);
            this.panelControl1.TabIndex = 2;
            // 
            // Title
            // 
            this.Title.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Title.Location = new System.Drawing.Point(0, 0);
            this.Title.Name = "Title";
            this.Title.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.Title.Size = new System.Drawing.Size(1137, 40);
            this.Title.TabIndex = 0;
            this.Title.Text = " ";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 40);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1137, 724);
            this.panelControl2.TabIndex = 3;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 144);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.externalInventoriesGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1290, 764);
            this.splitContainerControl1.SplitterPosition = 148;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // externalInventoriesGrid
            // 
            this.externalInventoriesGrid.DataSource = this.externalInventoriesBindingSource;
            this.externalInventoriesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.externalInventoriesGrid.Location = new System.Drawing.Point(0, 0);
            this.externalInventoriesGrid.MainView = this.externalInventoriesView;
            this.externalInventoriesGrid.MenuManager = this.ribbon;
            this.externalInventoriesGrid.Name = "externalInventoriesGrid";
            this.externalInventoriesGrid.Size = new System.Drawing.Size(148, 764);
            this.externalInventoriesGrid.TabIndex = 0;
            this.externalInventoriesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.externalInventoriesView});
            // 
            // externalInventoriesBindingSource
            // 
            this.externalInventoriesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ExternalInventoryContainer);
            this.externalInventoriesBindingSource.CurrentChanged += new System.EventHandler(this.externalInventoriesBindingSource_CurrentChanged);
            // 
            // externalInventoriesView
            // 
            this.externalInventoriesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExternalInventoryCreatedAt});
            this.externalInventoriesView.GridControl = this.externalInventoriesGrid;
            this.externalInventoriesView.Name = "externalInventoriesView";
            this.externalInventoriesView.OptionsBehavior.Editable = false;
            this.externalInventoriesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.externalInventoriesView.OptionsView.ShowDetailButtons = false;
            this.externalInventoriesView.OptionsView.ShowGroupPanel = false;
            this.externalInventoriesView.OptionsView.ShowIndicator = false;
            // 
            // colExternalInventoryCreatedAt
            // 
            this.colExternalInventoryCreatedAt.Caption = "Сравнения";
            this.colExternalInventoryCreatedAt.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colExternalInventoryCreatedAt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExternalInventoryCreatedAt.FieldName = "ExternalInventoryCreatedAt";
            this.colExternalInventoryCreatedAt.Name = "colExternalInventoryCreatedAt";
            this.colExternalInventoryCreatedAt.Visible = true;
            this.colExternalInventoryCreatedAt.VisibleIndex = 0;
            // 
            // detailsRefill
            // 
            this.detailsRefill.Interval = 250;
            this.detailsRefill.Tick += new System.EventHandler(this.detailsRefill_Tick);
            // 
            // ExternalInventoryBrowserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1290, 908);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ExternalInventoryBrowserForm";
            this.Ribbon = this.ribbon;
            this.Text = "Сравнение на наличностите";
            this.Load += new System.EventHandler(this.ExternalInventoryBrowserForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.externalInventoriesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalInventoriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalInventoriesView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
