/*
 * Shows a modal dialog listing the shipments linked to one CD warehouse and returns the ones the
 * user picks to the caller. Loading is deferred: the Load handler only starts the init timer, and
 * its first tick switches the timer off and calls Rfl. Rfl asks CDWarehouseService for the
 * warehouse's shipments, builds two one-line address summaries per item and binds the list to
 * shipmentsBS. On OK, GetSelected copies the highlighted rows of OneLineShipmentsView into
 * SelectedShipments, and the dialog closes only if at least one row was chosen. Loading and error
 * logging rely on the main form, role and warehouse id, which only the three-argument constructor
 * sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace norrevik.Shipments.ShipmentSearch
{
    public partial class ShipmentsForCdExpSelect : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Host window. Both catch blocks get their logger from it, and it is handed to the service
        /// at construction, so it must be set before Rfl or GetSelected run.
        /// </summary>
        private welnerio.IMainForm mainForm;
        /// <summary>
        /// Passed unchanged to CDWarehouseService in the constructor; no other code here reads it.
        /// </summary>
        private enolasoapclient.AldedorSvc.RoleContainer role;
        /// <summary>
        /// Created once in the three-argument constructor and reused by every Rfl call for the life
        /// of the form.
        /// </summary>
        private welnerio.Services.CDWarehouseService cDWarehouseService;
        /// <summary>
        /// Warehouse whose shipments are listed; its value is copied into CDWarehouseId of each
        /// request that Rfl sends.
        /// </summary>
        private int cdWarehouseId;
        /// <summary>
        /// Container for components created by InitializeComponent; Dispose releases it together
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The controls declared from here down are built by InitializeComponent. Of these, the
        /// shown methods use only shipmentsBS, OneLineShipmentsView and the init timer.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl OneLineShipmentsGrid;
        private System.Windows.Forms.BindingSource shipmentsBS;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView OneLineShipmentsView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDestination;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLoadingDateF;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnloadingDateF;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegBy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegDate;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit sisFEdit;
        private DevExpress.Utils.ImageCollection il1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraGrid.GridControl connectedShipmentsGrid;
        private System.Windows.Forms.BindingSource connectedShipmentsBindingSource;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView connectedShipmentsView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit connectedShipmentsMenu;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraGrid.GridControl shipmentLocationsGrid;
        private System.Windows.Forms.BindingSource shipmentLocationsBS;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentLocationsView;
        private DevExpress.XtraGrid.Columns.GridColumn colRoleName;
        private DevExpress.XtraGrid.Columns.GridColumn colProfileName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusName1;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlSearchMethod;
        private DevExpress.XtraTab.XtraTabPage searchMethodTab2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton btnByCustomerSearch;
        private DevExpress.XtraEditors.TextEdit customerNameEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraTab.XtraTabPage searchMethodTab1;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.SimpleButton btnByReferenceSearch;
        private DevExpress.XtraEditors.TextEdit referenceEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraTab.XtraTabPage searchMethodTab3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SimpleButton btnByConsignorSearch;
        private DevExpress.XtraEditors.TextEdit consignorNameEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraTab.XtraTabPage searchMethodTab4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btnByConsigneeSearch;
        private DevExpress.XtraEditors.TextEdit consigneeNameEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraTab.XtraTabPage searchMethodTab5;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraEditors.SimpleButton btnByLpPropsSearch;
        private DevExpress.XtraEditors.TextEdit lpPostCodeEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit lpCountryEdit;
        private System.Windows.Forms.BindingSource lpCountriesBS;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLongNameNL;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraTab.XtraTabPage searchMethodTab6;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.SimpleButton btnByUpPropsSearch;
        private DevExpress.XtraEditors.TextEdit upPostCodeEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit upCountryEdit;
        private System.Windows.Forms.BindingSource upCountriesBS;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private DevExpress.XtraGrid.Columns.GridColumn colCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colLongNameNL1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraTab.XtraTabPage searchMethodTab7;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.SimpleButton btnByRegDateSearch;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.DateEdit begDateEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraTab.XtraTabPage searchMethodTab8;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraEditors.SimpleButton btnByExternalReferenceSearch;
        private DevExpress.XtraEditors.TextEdit externalReferenceEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LookUpEdit shipmentSearchMethodEdit;
        private System.Windows.Forms.BindingSource searchMethodsBS;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// One-shot timer. The Load handler enables it and the tick handler disables it, so the
        /// first service call runs only after Load has returned.
        /// </summary>
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Null until OK is first clicked. It is assigned on every OK click, even when nothing is
        /// selected, so it can hold an empty list while the dialog stays open. After the dialog
        /// closes with DialogResult.OK it holds at least one shipment.
        /// </summary>
        public List<enolasoapclient.AldedorSvc.ShipmentContainer> SelectedShipments { get; private set; }

        /// <summary>
        /// Only builds the controls. mainForm, role, the service and the warehouse id stay unset,
        /// so loading data requires the other constructor.
        /// </summary>
        public ShipmentsForCdExpSelect()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the caller's context and creates the service. Nothing is fetched here; the first
        /// fetch waits for the Load event and the timer tick.
        /// </summary>
        public ShipmentsForCdExpSelect(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, int CdWarehouseId)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            // The service gets this form's main form and role. The third argument is an explicit
            // null cast to IMessageReceiver, so no message receiver is attached.
            cDWarehouseService = new welnerio.Services.CDWarehouseService(mainForm, role, (welnerio.IMessageReceiver)null);
            cdWarehouseId = CdWarehouseId;
        }

        /// <summary>
        /// Fetches the shipments for cdWarehouseId, fills the loading and unloading summary fields
        /// on each item, and binds the result. It is called only from the timer tick, so it runs
        /// once per form.
        /// </summary>
        private void Rfl()
        {
            // A ServiceException is caught without logging, and shipmentsBS keeps whatever data
            // source it had before. Any other exception is logged with its message through the
            // main form's logger.
            try
            {
                // A synchronous call on the UI thread. The form does not respond until the service
                // returns, which is one reason it runs after Load rather than inside it.
                var res = cDWarehouseService.CDShipmentsForExtransExpSelect(new enolasoapclient.AldedorSvc.CDShipmentsForExtransExpSelectReq()
                {
                    CDWarehouseId = cdWarehouseId
                });
                // Each returned item is changed in place before binding, so the summary columns
                // already hold values when the grid first reads the rows.
                foreach (var r in res.Items)
                {
                    // LpResume joins the loading-point country code, post code, city and address
                    // with ", " into a single display string.
                    r.LpResume = welnerio.Utils.Misc.StringsJoin(", ", r.LpCountryCode, r.LpPostCode, r.LpCityName, r.LpAddress);
                    // UpResume is built the same way from the unloading-point fields.
                    r.UpResume = welnerio.Utils.Misc.StringsJoin(", ", r.UpCountryCode, r.UpPostCode, r.UpCityName, r.UpAddress);
                }
                // Binding happens only after every summary is filled. If an exception occurs
                // earlier in the try block, this assignment is skipped.
                shipmentsBS.DataSource = res.Items;
            }
            catch (welnerio.Services.ServiceException)
            {
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(e.Message, e, true);
            }
        }

        /// <summary>
        /// Returns the rows currently selected in OneLineShipmentsView, in the order the view
        /// reports their handles. With no selection it returns an empty list. On an exception it
        /// logs the error and returns whatever it collected up to that point, so the caller never
        /// receives null.
        /// </summary>
        public List<enolasoapclient.AldedorSvc.ShipmentContainer> GetSelected()
        {
            var sel = new List<enolasoapclient.AldedorSvc.ShipmentContainer>();
            try
            {
                // GetSelectedRows yields row handles, which are view positions rather than indexes
                // into the bound list. GetRow converts each handle back into the data object.
                foreach (int rowHandle in OneLineShipmentsView.GetSelectedRows())
                {
                    // The "as" cast adds null instead of throwing for any row that is not a
                    // ShipmentContainer, so the list can contain null entries.
                    sel.Add(OneLineShipmentsView.GetRow(rowHandle) as enolasoapclient.AldedorSvc.ShipmentContainer);
                }
            }
            catch (Exception e)
            {
                // Unlike Rfl, this path first wraps the message with GetInternalErrorMessage
                // before logging.
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e, true);
            }
            // Returned after the catch as well, so a partial list can reach btnOk_Click.
            return sel;
        }

        /// <summary>
        /// Wired to the form's Load event despite its name. It does no loading itself and only arms
        /// the timer.
        /// </summary>
        private void ShipmentsForCdRcvSelect_Load(object sender, EventArgs e)
        {
            // The tick fires later from the message loop, which lets the form appear before the
            // service call blocks.
            init.Enabled = true;
        }

        /// <summary>
        /// Runs the deferred first load exactly once.
        /// </summary>
        private void init_Tick(object sender, EventArgs e)
        {
            // The timer is disabled before Rfl so that a slow service call cannot let further
            // ticks start overlapping refreshes.
            init.Enabled = false;
            // Any exceptions are handled inside Rfl, so none escape into the timer's event
            // handler.
            Rfl();
        }

        private void ShipmentsBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void btnByCustomerSearch_Click(object sender, EventArgs e)
        {

        }

        private void customerNameEdit_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void btnByReferenceSearch_Click(object sender, EventArgs e)
        {

        }

        private void referenceEdit_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void btnByConsignorSearch_Click(object sender, EventArgs e)
        {

        }

        private void consignorNameEdit_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void btnByConsigneeSearch_Click(object sender, EventArgs e)
        {

        }

        private void consigneeNameEdit_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void btnByLpPropsSearch_Click(object sender, EventArgs e)
        {

        }

        private void lpPostCodeEdit_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void btnByUpPropsSearch_Click(object sender, EventArgs e)
        {

        }

        private void upPostCodeEdit_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void btnByRegDateSearch_Click(object sender, EventArgs e)
        {

        }

        private void btnByExternalReferenceSearch_Click(object sender, EventArgs e)
        {

        }

        private void externalReferenceEdit_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void shipmentSearchMethodEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

        }

        /// <summary>
        /// Accepts the dialog only when at least one shipment is selected. Otherwise it shows a
        /// notice and keeps the form open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Assigned before the check, so the property reflects the latest OK attempt even when
            // that attempt is rejected.
            SelectedShipments = GetSelected();
            // Zero can mean either that the user selected nothing or that GetSelected failed
            // before adding a row. Both cases are handled the same way.
            if (SelectedShipments.Count == 0)
            {
                // Informational message box telling the user that no shipments are selected and
                // asking them to select some.
                DevExpress.XtraEditors.XtraMessageBox.Show("Не са избрани пратки. Моля изберете пратки", "Избор на пратки",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Returns without setting DialogResult, so a modal dialog stays open and the user
                // can select rows and press OK again.
                return;
            }
            // Setting DialogResult on a form shown with ShowDialog closes it, and the caller
            // receives OK. The caller should read SelectedShipments only in that case.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Standard dispose pattern: managed components are released only when called with
        /// disposing true, then the base form cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers forms whose designer created no non-visual components, in
            // which case the container is never allocated.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always called, including when disposing is false, so the base class can release its
            // window handle and resources.
            base.Dispose(disposing);
        }
    }
}
