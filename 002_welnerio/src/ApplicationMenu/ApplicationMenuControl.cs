/*
 * Shows the modules a user may open as a multi-row card grid inside a backstage tab, each card
 * drawn by an ApplicationMenuTile hosted in one unbound column that receives the whole row object.
 * The host calls ShowApplicationMenuControl to load the startup configuration through
 * ConfigurationService and bind its list, and the search box then filters that loaded list in
 * memory. Double-clicking a card starts its module through the main form's module starter, and the
 * right-click menu flips the module's autostart flag and reloads. Load and start failures are
 * logged through the main form's logger, not thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System.ComponentModel;
using welnerio.Utils;
using System.Linq;
using System.Drawing;

namespace welnerio.ApplicationMenu
{
    public class ApplicationMenuControl : DevExpress.XtraEditors.XtraUserControl
    {
        IMainForm mainForm;
        RoleContainer role;
        ConfigurationService configurationService;
        /// <summary>
        /// Null until ShowApplicationMenuControl first loads successfully; the search handler does
        /// nothing while it is null.
        /// </summary>
        StartupUserConfiguration startupUserConfiguration;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl userModulesGrid;
        private DevExpress.XtraGrid.Views.Layout.LayoutView userModulesView;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private System.Windows.Forms.BindingSource userModulesBindingSource;
        /// <summary>
        /// The only column of each card; it has no data field and hosts the tile editor set up in
        /// the constructor.
        /// </summary>
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutFakeColumn;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnAlterAutostart;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl l1;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraEditors.TextEdit moduleFindEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        #region ctor
        public ApplicationMenuControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fields are assigned before InitializeComponent so that ConfigurationService can be built
        /// from them right after.
        /// </summary>
        public ApplicationMenuControl(IMainForm MainForm, RoleContainer Role)
        {
            #region fields
            mainForm = MainForm;
            role = Role;
            #endregion
            InitializeComponent();
            configurationService = new ConfigurationService(mainForm, role);
            // If the column already has an editor, the constructor returns here, which also skips
            // setting the label text below.
            if (layoutFakeColumn.ColumnEdit != null)
                return;
            // A RepositoryItemAnyControl lets an arbitrary control, here ApplicationMenuTile, draw
            // each card's cell; it is registered in the grid's repository before being assigned to
            // the column.
            var repo = new DevExpress.XtraEditors.CustomEditor.RepositoryItemAnyControl();
            repo.Control = new ApplicationMenuTile();
            layoutFakeColumn.View.GridControl.RepositoryItems.Add(repo);
            layoutFakeColumn.ColumnEdit = repo;
            l1.Text = string.Format("Навигатор на модулите - разрешени модули за потребител {0}", mainForm.GetEmployeeInfo().PersonName);
        }
        #endregion
        #region methods
        public void ShowApplicationMenuControl()
        {
            try
            {
                startupUserConfiguration = configurationService.LoadStartupUserConfiguration();
                // Binding replaces any filtered list with the full StatupInfo list.
                userModulesBindingSource.DataSource = startupUserConfiguration.StatupInfo;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(string.Format("Проблем при зареждане на конфигурацията: {0}", ex.Message), ex, true);
            }
        }
        #endregion
        #region events
        /// <summary>
        /// Supplies the whole row object as the unbound column's value, so each tile gets the
        /// entire UserModuleStatupInfo and not a single field.
        /// </summary>
        private void userModulesView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
                e.Value = e.Row;
        }

        private void userModulesView_DoubleClick(object sender, EventArgs e)
        {
            try 
            {
                // Current is the focused card's row; the as cast yields null if it is not a
                // UserModuleStatupInfo.
                var currentData = userModulesBindingSource.Current as UserModuleStatupInfo;
                mainForm.GetModuleStarterService().StartModule(currentData);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(string.Format("Проблем при стартиване на модул: {0}", ex.Message), ex, true);
            }
        }

        private void userModulesView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                popupMenu.ShowPopup(Cursor.Position);
        }

        private void btnAlterAutostart_ItemClick(object sender, ItemClickEventArgs e)
        {
            var currentData = userModulesBindingSource.Current as UserModuleStatupInfo;
            if (currentData == null)
                return;
            // Writes the inverted Autostart for this role and module type, then reloads so the
            // card shows the stored value.
            configurationService.SetStartupUserConfigurationAutostart(currentData.RoleKey, currentData.ModuleType, !currentData.Autostart);
            ShowApplicationMenuControl();
        }
        #endregion

        private void moduleFindEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (startupUserConfiguration == null)
                return;
            // Matching is case-insensitive because both the search text and every field are
            // lowered before comparison.
            var searchString = Utils.Misc.Normalize(moduleFindEdit.Text).ToLower();
            if (searchString.Length == 0)
            {
                userModulesBindingSource.DataSource = startupUserConfiguration.StatupInfo;
                return;
            }

            // A row matches if its module name, role name or Autostart text contains the search
            // string; Autostart prints as True or False, so typing "true" lists autostart modules.
            // ToList gives the binding source a concrete list.
            userModulesBindingSource.DataSource = startupUserConfiguration.StatupInfo.Where(w => (w.ModuleName?.ToLower().Contains(searchString) == true)
                                                                   || (w.Autostart.ToString().ToLower().Contains(searchString) == true)
                                                                   || (w.RoleName?.ToLower().Contains(searchString) == true))
                                                         .ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the card view around one unbound Object column whose data comes from
        /// userModulesView_CustomUnboundColumnData, and wires the double-click, right-click and
        /// search handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            userModulesGrid = new DevExpress.XtraGrid.GridControl();
            userModulesBindingSource = new System.Windows.Forms.BindingSource(components);
            userModulesView = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            layoutFakeColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            l1 = new DevExpress.XtraEditors.LabelControl();
            bm = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            btnAlterAutostart = new DevExpress.XtraBars.BarButtonItem();
            popupMenu = new DevExpress.XtraBars.PopupMenu(components);
            backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            backstageViewTabItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            moduleFindEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(userModulesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(userModulesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(userModulesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(backstageViewControl1)).BeginInit();
            backstageViewControl1.SuspendLayout();
            backstageViewClientControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(moduleFindEdit.Properties)).BeginInit();
            SuspendLayout();
            // 
            // userModulesGrid
            // 
            userModulesGrid.DataSource = userModulesBindingSource;
            userModulesGrid.Dock = DockStyle.Fill;
            userModulesGrid.Location = new Point(0, 93);
            userModulesGrid.MainView = userModulesView;
            userModulesGrid.Name = "userModulesGrid";
            userModulesGrid.Size = new Size(1403, 708);
            userModulesGrid.TabIndex = 0;
            userModulesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { userModulesView });
            // 
            // userModulesBindingSource
            // 
            userModulesBindingSource.DataSource = typeof(UserModuleStatupInfo);
            // 
            // userModulesView
            // 
            userModulesView.CardMinSize = new Size(300, 100);
            userModulesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] { layoutFakeColumn });
            userModulesView.GridControl = userModulesGrid;
            userModulesView.Name = "userModulesView";
            userModulesView.OptionsBehavior.AllowExpandCollapse = false;
            userModulesView.OptionsBehavior.Editable = false;
            userModulesView.OptionsItemText.AlignMode = DevExpress.XtraGrid.Views.Layout.FieldTextAlignMode.AlignGlobal;
            userModulesView.OptionsItemText.TextToControlDistance = 10;
            userModulesView.OptionsView.AllowHotTrackFields = false;
            userModulesView.OptionsView.CardsAlignment = DevExpress.XtraGrid.Views.Layout.CardsAlignment.Near;
            userModulesView.OptionsView.ContentAlignment = ContentAlignment.TopLeft;
            userModulesView.OptionsView.ShowCardLines = false;
            userModulesView.OptionsView.ShowHeaderPanel = false;
            userModulesView.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiRow;
            userModulesView.TemplateCard = layoutViewCard1;
            userModulesView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(userModulesView_CustomUnboundColumnData);
            userModulesView.MouseUp += new MouseEventHandler(userModulesView_MouseUp);
            userModulesView.DoubleClick += new EventHandler(userModulesView_DoubleClick);
            // 
            // layoutFakeColumn
            // 
            layoutFakeColumn.Caption = "layoutFakeColumn";
            layoutFakeColumn.FieldName = "layoutFakeColumn";
            layoutFakeColumn.LayoutViewField = layoutViewField_layoutViewColumn1;
            layoutFakeColumn.Name = "layoutFakeColumn";
            layoutFakeColumn.OptionsColumn.AllowEdit = false;
            layoutFakeColumn.OptionsColumn.AllowMove = false;
            layoutFakeColumn.OptionsColumn.AllowSize = false;
            layoutFakeColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
            layoutFakeColumn.OptionsColumn.ReadOnly = true;
            layoutFakeColumn.OptionsColumn.ShowInCustomizationForm = false;
            layoutFakeColumn.OptionsFilter.AllowAutoFilter = false;
            layoutFakeColumn.OptionsFilter.AllowFilter = false;
            layoutFakeColumn.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // layoutViewField_layoutViewColumn1
            // 
            layoutViewField_layoutViewColumn1.EditorPreferredWidth = 0;
            layoutViewField_layoutViewColumn1.Location = new Point(0, 0);
            layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            layoutViewField_layoutViewColumn1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutViewField_layoutViewColumn1.Size = new Size(267, 36);
            layoutViewField_layoutViewColumn1.TextSize = new Size(0, 0);
            layoutViewField_layoutViewColumn1.TextVisible = false;
            // 
            // layoutViewCard1
            // 
            layoutViewCard1.HeaderButtonsLocation = GroupElementLocation.AfterText;
            layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutViewField_layoutViewColumn1 });
            layoutViewCard1.Name = "layoutViewCard1";
            layoutViewCard1.OptionsItemText.TextToControlDistance = 10;
            layoutViewCard1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutViewCard1.TextVisible = false;
            // 
            // panelControl1
            // 
            panelControl1.Appearance.Options.UseTextOptions = true;
            panelControl1.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(moduleFindEdit);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(l1);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(1403, 93);
            panelControl1.TabIndex = 1;
            // 
            // l1
            // 
            l1.Appearance.Font = new Font("Tahoma", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            l1.Appearance.Options.UseFont = true;
            l1.Appearance.Options.UseTextOptions = true;
            l1.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            l1.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            l1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            l1.Dock = DockStyle.Top;
            l1.Location = new Point(0, 0);
            l1.Name = "l1";
            l1.Padding = new Padding(10, 0, 10, 0);
            l1.Size = new Size(1403, 44);
            l1.TabIndex = 0;
            l1.Text = "Навигатор на модулите - разрешени модули за потребител";
            // 
            // bm
            // 
            bm.DockControls.Add(barDockControlTop);
            bm.DockControls.Add(barDockControlBottom);
            bm.DockControls.Add(barDockControlLeft);
            bm.DockControls.Add(barDockControlRight);
            bm.Form = this;
            bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnAlterAutostart });
            bm.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = bm;
            barDockControlTop.Size = new Size(1535, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 801);
            barDockControlBottom.Manager = bm;
            barDockControlBottom.Size = new Size(1535, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Manager = bm;
            barDockControlLeft.Size = new Size(0, 801);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(1535, 0);
            barDockControlRight.Manager = bm;
            barDockControlRight.Size = new Size(0, 801);
            // 
            // btnAlterAutostart
            // 
            btnAlterAutostart.Caption = "Зареждане на модула при стартиране на приложението";
            btnAlterAutostart.Id = 0;
            btnAlterAutostart.Name = "btnAlterAutostart";
            btnAlterAutostart.ItemClick += new ItemClickEventHandler(btnAlterAutostart_ItemClick);
            // 
            // popupMenu
            // 
            popupMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(btnAlterAutostart) });
            popupMenu.Manager = bm;
            popupMenu.Name = "popupMenu";
            // 
            // backstageViewControl1
            // 
            backstageViewControl1.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Yellow;
            backstageViewControl1.Controls.Add(backstageViewClientControl1);
            backstageViewControl1.Dock = DockStyle.Fill;
            backstageViewControl1.Items.Add(backstageViewTabItem1);
            backstageViewControl1.Location = new Point(0, 0);
            backstageViewControl1.Name = "backstageViewControl1";
            backstageViewControl1.SelectedTab = backstageViewTabItem1;
            backstageViewControl1.SelectedTabIndex = 0;
            backstageViewControl1.Size = new Size(1535, 801);
            backstageViewControl1.TabIndex = 2;
            backstageViewControl1.Text = "backstageViewControl1";
            backstageViewControl1.VisibleInDesignTime = true;
            // 
            // backstageViewClientControl1
            // 
            backstageViewClientControl1.Controls.Add(userModulesGrid);
            backstageViewClientControl1.Controls.Add(panelControl1);
            backstageViewClientControl1.Location = new Point(132, 0);
            backstageViewClientControl1.Name = "backstageViewClientControl1";
            backstageViewClientControl1.Size = new Size(1403, 801);
            backstageViewClientControl1.TabIndex = 0;
            // 
            // backstageViewTabItem1
            // 
            backstageViewTabItem1.Caption = "Модули";
            backstageViewTabItem1.ContentControl = backstageViewClientControl1;
            backstageViewTabItem1.Name = "backstageViewTabItem1";
            backstageViewTabItem1.Selected = true;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(18, 57);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(42, 13);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "Търсене";
            // 
            // moduleFindEdit
            // 
            moduleFindEdit.Location = new Point(74, 54);
            moduleFindEdit.MenuManager = bm;
            moduleFindEdit.Name = "moduleFindEdit";
            moduleFindEdit.Size = new Size(293, 20);
            moduleFindEdit.TabIndex = 2;
            moduleFindEdit.EditValueChanged += new EventHandler(moduleFindEdit_EditValueChanged);
            // 
            // ApplicationMenuControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(backstageViewControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ApplicationMenuControl";
            Size = new Size(1535, 801);
            ((System.ComponentModel.ISupportInitialize)(userModulesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(userModulesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(userModulesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(backstageViewControl1)).EndInit();
            backstageViewControl1.ResumeLayout(false);
            backstageViewClientControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(moduleFindEdit.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
