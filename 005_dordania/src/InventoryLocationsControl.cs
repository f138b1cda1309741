/*
 * Shows how much of one article sits at each storage location of one warehouse, with quantity
 * totals in the grid footer and a right-click menu to move stock, switch to inactive locations and
 * reload. The configured constructor stores the session objects and hides the columns that the
 * warehouse configuration does not use. The public Refill then records the warehouse and article
 * pair that every later reload reuses. Each reload opens a fresh service client, asks for that
 * article's locations of the chosen list type and puts the returned items into the binding source
 * behind the grid. Closing the relocation dialog and using either menu item all lead to the same
 * reload.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using welnerio;
using welnerio.Utils;
using enolasoapclient;
using enolasoapclient.AldedorSvc;
using EnolaSvc = enolasoapclient.AldedorSvc;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace dordania {	public class InventoryLocationsControl : DevExpress.XtraEditors.XtraUserControl {

		#region attributes
		IMainForm mainForm;
        EnolaSvc.RoleContainer role;
		/// <summary>
		/// Read only by UpdateControls, to decide which optional columns are visible.
		/// </summary>
		EnolaSvc.WmsWarehouseConfig config;
		EnolaSvc.WmsWarehouseRoleConfig roleConfig;
		/// <summary>
		/// Both ids stay 0 until the public Refill sets them, so a reload triggered from the menu
		/// before that sends 0 for warehouse and article.
		/// </summary>
		int articleId;
		int warehouseId;
		#endregion

		#region constructor
		public InventoryLocationsControl() {
			InitializeComponent();
		}
		/// <summary>
		/// This overload needs non-null Config, because UpdateControls reads it at once; the
		/// parameterless one leaves all references null, so Refill would fail on mainForm.
		/// </summary>
		public InventoryLocationsControl(IMainForm MainForm, EnolaSvc.RoleContainer Role, EnolaSvc.WmsWarehouseConfig Config, EnolaSvc.WmsWarehouseRoleConfig RoleConfig) {
			InitializeComponent();
			mainForm = MainForm;
            role = Role;
			config = Config;
            roleConfig = RoleConfig;
			UpdateControls();
		}
		#endregion

		#region methods
		/// <summary>
		/// Columns are shown or hidden from the warehouse configuration once, at construction; the
		/// three package columns share one flag.
		/// </summary>
		void UpdateControls() {
			colLot.Visible = config.WorksWithLot;
			colExpiryDate.Visible = config.WorksWithExpieryDates;
			colPackageCount.Visible = config.WorksWithExportInits;
			colPackageQuantity.Visible = config.WorksWithExportInits;
            colPackageTypeAlias.Visible = config.WorksWithExportInits;
        }
		/// <summary>
		/// Stores the warehouse and article that every later refresh from the popup menu reuses.
		/// </summary>
		public void Refill(int WarehouseId, int ArticleId) {
			articleId = ArticleId;
			warehouseId = WarehouseId;
			Refill();
		}
		void Refill() {
			// Any exception from the client, the call or the binding is caught below and logged
			// with its message, and the current rows stay in place.
			try {
				// The list type follows only the check state of btnShowInactive1: checked asks for
				// inactive locations, unchecked for active ones.
				var listType = InventoryListTypes.ActiveLocations;
				if (!btnShowInactive1.Checked)
					listType = InventoryListTypes.ActiveLocations;
				else
					listType = InventoryListTypes.InactiveLocations;
                // A new service client is opened per refresh and disposed when the block ends;
                // nothing is kept between calls.
                using (IenolasvcClient wsm = new IenolasvcClient()) {
					// The session key is read from the main form at call time and is not stored in
					// the control.
					WMS_InventoryControlResponse response = wsm.WMS_InventoryControl(new WMS_InventoryControlRequest() {
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = WMS_InventoryControlCommandTypes.GetArticleLocations,
						WarehouseId = warehouseId,
						ArticleId = articleId,
						ListType = listType
					});
					// Each early return below leaves the binding source unchanged, so the grid
					// keeps showing the previous list when the call fails or returns nothing.
					if (response == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }
					// A positive result from LogAldedorResponse stops the refresh before the item
					// list is read, so a response that carries log entries counting above zero is
					// never bound.
					if (mainForm.GetLogger().LogAldedorResponse("Опресняване на наличността по адреси", response.Log, true) > 0) return;
					// A null item list is logged as a separate error from a null response, and the
					// two are told apart by the (1) or (2) at the end of the message.
					if (response.InventoryLocationItems == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return; }
					// Only the binding source's DataSource is replaced, so the grid, which stays
					// bound to this source, shows the new rows without being rebound. The designer
					// sets the item type here first, so the columns exist before the first load.
					locationInventoryBindingSource.DataSource = response.InventoryLocationItems;
				}
			} catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); }
			return;
		}
		#endregion

		#region events
		private void BtnMove_Click(object sender, EventArgs e) {

		}
		private void BtnRefill_Click(object sender, EventArgs e) {

		}
		private void BtnShowActive_CheckedChanged(object sender, EventArgs e) {

		}
		private void BtnShowInactive_CheckedChanged(object sender, EventArgs e) {
		}
		private void LocationsView_MouseUp(object sender, MouseEventArgs e) {
			// The popup opens at the screen cursor position rather than at the grid coordinates
			// carried in e.
			if (e.Button == MouseButtons.Right) locationsPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
		}
		private void btnReallocate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// Current is the focused row of the grid; with no row focused or an empty list, the
			// cast yields null and no dialog opens.
			EnolaSvc.InventoryLocationItemContainer location = locationInventoryBindingSource.Current as EnolaSvc.InventoryLocationItemContainer;
			if (location == null) return;
			// The dialog receives the focused row object itself, together with the main form and
			// role.
			using (Editors.LocationChangeForm editor = new Editors.LocationChangeForm(mainForm, role, location)) {
				editor.ShowDialog();
				// The list is reloaded after the dialog closes however it was closed, so
				// quantities moved in the dialog show up here.
				Refill();
			}
		}
		/// <summary>
		/// Runs when the menu check item toggles. Refill then reads its new Checked state to choose
		/// between active and inactive locations.
		/// </summary>
		private void btnShowInactive1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			Refill();
		}
		/// <summary>
		/// Reloads using the stored warehouse and article and the current check state.
		/// </summary>
		private void btnRefill1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			Refill();
		}
		#endregion

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// components owns the binding source, popup menu and bar manager created with it in
			// InitializeComponent, so disposing it also releases them.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryLocationsControl));
			this.LocationsGrid = new DevExpress.XtraGrid.GridControl();
			this.locationInventoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.LocationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colLocationTitle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colExpiryDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPackageCount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPackageQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPackageTypeAlias = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQuantityInStock = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQuantityReserved = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQuantityFree = new DevExpress.XtraGrid.Columns.GridColumn();
			this.locationsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
			this.btnReallocate = new DevExpress.XtraBars.BarButtonItem();
			this.btnShowInactive1 = new DevExpress.XtraBars.BarCheckItem();
			this.btnRefill1 = new DevExpress.XtraBars.BarButtonItem();
			this.bm = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			((System.ComponentModel.ISupportInitialize)(this.LocationsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.locationInventoryBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LocationsView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.locationsPopup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
			this.SuspendLayout();
			// 
			// LocationsGrid
			// 
			this.LocationsGrid.DataSource = this.locationInventoryBindingSource;
			resources.ApplyResources(this.LocationsGrid, "LocationsGrid");
			this.LocationsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.LocationsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.LocationsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.LocationsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.LocationsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.LocationsGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("LocationsGrid.EmbeddedNavigator.TextStringFormat");
			this.LocationsGrid.MainView = this.LocationsView;
			this.LocationsGrid.Name = "LocationsGrid";
			this.LocationsGrid.UseEmbeddedNavigator = true;
			this.LocationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.LocationsView});
			// 
			// locationInventoryBindingSource
			// 
			this.locationInventoryBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.InventoryLocationItemContainer);
			// 
			// LocationsView
			// 
			this.LocationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLocationTitle,
            this.colLot,
            this.colExpiryDate,
            this.colPackageCount,
            this.colPackageQuantity,
            this.colPackageTypeAlias,
            this.colQuantityInStock,
            this.colQuantityReserved,
            this.colQuantityFree});
			this.LocationsView.GridControl = this.LocationsGrid;
			this.LocationsView.Name = "LocationsView";
			this.LocationsView.OptionsBehavior.Editable = false;
			this.LocationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.LocationsView.OptionsView.EnableAppearanceEvenRow = true;
			this.LocationsView.OptionsView.EnableAppearanceOddRow = true;
			this.LocationsView.OptionsView.ShowFooter = true;
			this.LocationsView.OptionsView.ShowGroupPanel = false;
			this.LocationsView.OptionsView.ShowIndicator = false;
			this.LocationsView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LocationsView_MouseUp);
			// 
			// colLocationTitle
			// 
			resources.ApplyResources(this.colLocationTitle, "colLocationTitle");
			this.colLocationTitle.FieldName = "LocationTitle";
			this.colLocationTitle.Name = "colLocationTitle";
			// 
			// colLot
			// 
			resources.ApplyResources(this.colLot, "colLot");
			this.colLot.FieldName = "Lot";
			this.colLot.Name = "colLot";
			this.colLot.OptionsColumn.FixedWidth = true;
			// 
			// colExpiryDate
			// 
			resources.ApplyResources(this.colExpiryDate, "colExpiryDate");
			this.colExpiryDate.FieldName = "ExpiryDate";
			this.colExpiryDate.Name = "colExpiryDate";
			this.colExpiryDate.OptionsColumn.FixedWidth = true;
			// 
			// colPackageCount
			// 
			resources.ApplyResources(this.colPackageCount, "colPackageCount");
			this.colPackageCount.FieldName = "PackageCount";
			this.colPackageCount.Name = "colPackageCount";
			this.colPackageCount.OptionsColumn.FixedWidth = true;
			// 
			// colPackageQuantity
			// 
			resources.ApplyResources(this.colPackageQuantity, "colPackageQuantity");
			this.colPackageQuantity.FieldName = "PackageQuantity";
			this.colPackageQuantity.Name = "colPackageQuantity";
			this.colPackageQuantity.OptionsColumn.FixedWidth = true;
			// 
			// colPackageTypeAlias
			// 
			resources.ApplyResources(this.colPackageTypeAlias, "colPackageTypeAlias");
			this.colPackageTypeAlias.FieldName = "PackageTypeAlias";
			this.colPackageTypeAlias.Name = "colPackageTypeAlias";
			this.colPackageTypeAlias.OptionsColumn.FixedWidth = true;
			// 
			// colQuantityInStock
			// 
			resources.ApplyResources(this.colQuantityInStock, "colQuantityInStock");
			this.colQuantityInStock.DisplayFormat.FormatString = "#########0";
			this.colQuantityInStock.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colQuantityInStock.FieldName = "QuantityInStock";
			this.colQuantityInStock.Name = "colQuantityInStock";
			this.colQuantityInStock.OptionsColumn.FixedWidth = true;
			this.colQuantityInStock.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colQuantityInStock.Summary"))))});
			// 
			// colQuantityReserved
			// 
			resources.ApplyResources(this.colQuantityReserved, "colQuantityReserved");
			this.colQuantityReserved.DisplayFormat.FormatString = "#########0";
			this.colQuantityReserved.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colQuantityReserved.FieldName = "QuantityReserved";
			this.colQuantityReserved.Name = "colQuantityReserved";
			this.colQuantityReserved.OptionsColumn.FixedWidth = true;
			this.colQuantityReserved.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colQuantityReserved.Summary"))))});
			// 
			// colQuantityFree
			// 
			resources.ApplyResources(this.colQuantityFree, "colQuantityFree");
			this.colQuantityFree.DisplayFormat.FormatString = "#########0";
			this.colQuantityFree.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colQuantityFree.FieldName = "QuantityFree";
			this.colQuantityFree.Name = "colQuantityFree";
			this.colQuantityFree.OptionsColumn.FixedWidth = true;
			this.colQuantityFree.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colQuantityFree.Summary"))))});
			// 
			// locationsPopup
			// 
			this.locationsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReallocate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowInactive1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefill1, true)});
			this.locationsPopup.Manager = this.bm;
			this.locationsPopup.Name = "locationsPopup";
			// 
			// btnReallocate
			// 
			resources.ApplyResources(this.btnReallocate, "btnReallocate");
			this.btnReallocate.Id = 0;
			this.btnReallocate.Name = "btnReallocate";
			this.btnReallocate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReallocate_ItemClick);
			// 
			// btnShowInactive1
			// 
			resources.ApplyResources(this.btnShowInactive1, "btnShowInactive1");
			this.btnShowInactive1.Id = 2;
			this.btnShowInactive1.Name = "btnShowInactive1";
			this.btnShowInactive1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowInactive1_CheckedChanged);
			// 
			// btnRefill1
			// 
			resources.ApplyResources(this.btnRefill1, "btnRefill1");
			this.btnRefill1.Id = 1;
			this.btnRefill1.Name = "btnRefill1";
			this.btnRefill1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill1_ItemClick);
			// 
			// bm
			// 
			this.bm.DockControls.Add(this.barDockControlTop);
			this.bm.DockControls.Add(this.barDockControlBottom);
			this.bm.DockControls.Add(this.barDockControlLeft);
			this.bm.DockControls.Add(this.barDockControlRight);
			this.bm.Form = this;
			this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnReallocate,
            this.btnRefill1,
            this.btnShowInactive1});
			this.bm.MaxItemId = 3;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
			// 
			// InventoryLocationsControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.LocationsGrid);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "InventoryLocationsControl";
			((System.ComponentModel.ISupportInitialize)(this.LocationsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.locationInventoryBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LocationsView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.locationsPopup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private DevExpress.XtraGrid.GridControl LocationsGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView LocationsView;
		/// <summary>
		/// The grid's data source. Each successful Refill swaps the list it holds.
		/// </summary>
		private System.Windows.Forms.BindingSource locationInventoryBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colLocationTitle;
		/// <summary>
		/// The in-stock, reserved and free quantity columns show whole numbers and have a footer
		/// summary whose type is loaded from the resources.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colQuantityInStock;
		private DevExpress.XtraGrid.Columns.GridColumn colQuantityReserved;
		private DevExpress.XtraGrid.Columns.GridColumn colQuantityFree;
		/// <summary>
		/// The lot and expiry columns are hidden by UpdateControls when the configuration does not
		/// use lots or expiry dates.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colLot;
		private DevExpress.XtraGrid.Columns.GridColumn colExpiryDate;
		/// <summary>
		/// Opened by a right-click on the grid. It holds the reallocate, show-inactive and refresh
		/// items, and the refresh item starts a new group.
		/// </summary>
		private DevExpress.XtraBars.PopupMenu locationsPopup;
		private DevExpress.XtraBars.BarButtonItem btnReallocate;
		private DevExpress.XtraBars.BarCheckItem btnShowInactive1;
		private DevExpress.XtraBars.BarButtonItem btnRefill1;
		private DevExpress.XtraBars.BarManager bm;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		/// <summary>
		/// These three package columns are shown only when the configuration's WorksWithExportInits
		/// is true.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colPackageCount;
		private DevExpress.XtraGrid.Columns.GridColumn colPackageQuantity;
		private DevExpress.XtraGrid.Columns.GridColumn colPackageTypeAlias;
    }
}
