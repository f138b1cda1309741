/*
 * A DevExpress user control for searching shipments and browsing their details. The constructor
 * builds five detail controls and three services, and Init loads the configured search methods and
 * the two country lists. Picking a search method switches a headerless tab control to that
 * method's criteria page, and each Search button validates its inputs, sends a SearchShipmentsReq
 * and binds the returned shipments to the result grid. A change of current row restarts a one-shot
 * timer whose tick reloads the shipment and fills only the selected detail tab; switching tabs
 * refills at once. Each method swallows ServiceException silently and logs any other exception
 * through the main form's logger.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using welnerio;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using norrevik.Shipments.ShipmentSearch;
using welnerio.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using welnerio.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using enolasoapclient.AldedorSvc;

namespace norrevik.Shipments.ShipmentSearch
{
    public partial class ShipmentsSearchComponent : XtraUserControl, IMessageReceiver
    {
        /// <summary>
        /// The main form and role come from the two-argument constructor and are handed to every
        /// child control and service built there.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;
        /// <summary>
        /// Loaded in Init; its ShipmentSearchMethods items feed the search method lookup.
        /// </summary>
        BrirenexConfig brirenexConfig;

        /// <summary>
        /// Detail controls created in the constructor, each docked to fill one page of
        /// xtraTabControl1; RefillShipmentDetails feeds only the one on the selected page.
        /// </summary>
        ShipmentRequestDataControl shipmentRequestDataControl;
        ShipmentFinancesControl shipmentFinancesControl;
        ShipmentDocumentsControl shipmentDocumentsControl;
        ShipmentReferencesControl shipmentReferencesControl;
        ShipmentTransportUnitsControl shipmentTransportUnitsControl;

        ConfigurationService configurationService;
        CommonService commonService;
        /// <summary>
        /// Performs the shipment searches and loads, and is the only service built with this
        /// component as an extra argument.
        /// </summary>
        BrirenexService service;
        WaitComponent waitPlease;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl OneLineShipmentsGrid;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        /// <summary>
        /// Holds the result rows of the latest search; its Current row drives the detail tabs and
        /// GetSelected.
        /// </summary>
        private System.Windows.Forms.BindingSource shipmentsBindingSource;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView OneLineShipmentsView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDestination;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegBy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegDate;
        /// <summary>
        /// One-shot debounce timer, restarted on every current-row change and stopped again in its
        /// own Tick handler.
        /// </summary>
        private System.Windows.Forms.Timer refillShipmentDetails;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLoadingDateF;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnloadingDateF;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit sisFEdit;
        private DevExpress.Utils.ImageCollection il1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        /// <summary>
        /// Connected-shipments page, shown only while the loaded shipment carries the courier
        /// consolidation index.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraGrid.GridControl connectedShipmentsGrid;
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
        /// <summary>
        /// Filled with the courier consolidation shipments of the current row when xtraTabPage9 is
        /// selected.
        /// </summary>
        private System.Windows.Forms.BindingSource connectedShipmentsBindingSource;
        private DevExpress.XtraBars.Docking.DockManager dm;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LookUpEdit shipmentSearchMethodEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Bound to the configured search methods that the shipmentSearchMethodEdit lookup offers.
        /// </summary>
        private System.Windows.Forms.BindingSource searchMethodsBS;
        /// <summary>
        /// Holds one criteria page per search method; its header is hidden, so pages change only
        /// from code.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlSearchMethod;
        private DevExpress.XtraTab.XtraTabPage searchMethodTab2;
        private DevExpress.XtraTab.XtraTabPage searchMethodTab1;
        private DevExpress.XtraTab.XtraTabPage searchMethodTab3;
        private DevExpress.XtraTab.XtraTabPage searchMethodTab4;
        private DevExpress.XtraTab.XtraTabPage searchMethodTab5;
        private DevExpress.XtraTab.XtraTabPage searchMethodTab6;
        private DevExpress.XtraTab.XtraTabPage searchMethodTab7;
        private DevExpress.XtraTab.XtraTabPage searchMethodTab8;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.SimpleButton btnByReferenceSearch;
        private DevExpress.XtraEditors.TextEdit referenceEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraEditors.SimpleButton btnByCustomerSearch;
        private DevExpress.XtraEditors.TextEdit customerNameEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnByConsignorSearch;
        private DevExpress.XtraEditors.TextEdit consignorNameEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnByConsigneeSearch;
        private DevExpress.XtraEditors.TextEdit consigneeNameEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnByLpPropsSearch;
        private DevExpress.XtraEditors.TextEdit lpPostCodeEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit lpCountryEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton btnByUpPropsSearch;
        private DevExpress.XtraEditors.TextEdit upPostCodeEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit upCountryEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton btnByRegDateSearch;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.DateEdit begDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.SimpleButton btnByExternalReferenceSearch;
        private DevExpress.XtraEditors.TextEdit externalReferenceEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        /// <summary>
        /// Country lists for the loading and unloading criteria lookups, each filled by its own
        /// GetCountries call in Init.
        /// </summary>
        private System.Windows.Forms.BindingSource lpCountriesBS;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLongNameNL;
        private System.Windows.Forms.BindingSource upCountriesBS;
        private DevExpress.XtraGrid.Columns.GridColumn colCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colLongNameNL1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraGrid.GridControl shipmentLocationsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentLocationsView;
        private System.Windows.Forms.BindingSource shipmentLocationsBS;
        private DevExpress.XtraGrid.Columns.GridColumn colProfileName;
        private DevExpress.XtraGrid.Columns.GridColumn colRoleName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusName1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        /// <summary>
        /// Enabled at the end of a successful Init.
        /// </summary>
        private System.Windows.Forms.Timer initTimer;

        /// <summary>
        /// Builds only the designer layout; services, child controls and the main form stay null,
        /// so Init, the searches and the refills need the two-argument constructor.
        /// </summary>
        public ShipmentsSearchComponent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the layout, then creates the detail controls and services. Init must still be
        /// called before searching, since the search method list and country lookups are empty
        /// until then.
        /// </summary>
        public ShipmentsSearchComponent( IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            // The user cannot click between criteria pages;
            // shipmentSearchMethodEdit_EditValueChanged and SearchByReference choose the page
            // instead.
            xtraTabControlSearchMethod.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // Starts hidden; RefillShipmentDetails shows it once a loaded shipment has the
            // consolidation index.
            xtraTabPage9.PageVisible = false;
            mainForm = MainForm;
            role = Role;

            // Setting Parent to a tab page places each control there, and DockStyle.Fill sizes it
            // to the page.
            shipmentRequestDataControl = new ShipmentRequestDataControl(mainForm, role);
            shipmentRequestDataControl.Parent = xtraTabPage1;
            shipmentRequestDataControl.Dock = DockStyle.Fill;

            shipmentFinancesControl = new ShipmentFinancesControl(mainForm, role);
            shipmentFinancesControl.Parent = xtraTabPage3;
            shipmentFinancesControl.Dock = DockStyle.Fill;
            // The finances control is the only detail control given this call.
            shipmentFinancesControl.SetAsPartOfSearchWindow();

            shipmentDocumentsControl = new ShipmentDocumentsControl(mainForm, role);
            shipmentDocumentsControl.Parent = xtraTabPage4;
            shipmentDocumentsControl.Dock = DockStyle.Fill;

            shipmentReferencesControl = new ShipmentReferencesControl(mainForm, role);
            shipmentReferencesControl.Parent = xtraTabPage7;
            shipmentReferencesControl.Dock = DockStyle.Fill;

            shipmentTransportUnitsControl = new ShipmentTransportUnitsControl(mainForm, role);
            shipmentTransportUnitsControl.Parent = xtraTabPage8;
            shipmentTransportUnitsControl.Dock = DockStyle.Fill;

            commonService = new CommonService(mainForm, role);
            // Unlike the other two services, this one also receives the component itself, which
            // implements IMessageReceiver.
            service = new BrirenexService(mainForm, role, this);
            configurationService = new ConfigurationService(mainForm, role);
            waitPlease = new WaitComponent();
        }

        /// <summary>
        /// Loads the configuration and lookup data in order. If any step throws, the remaining
        /// steps are skipped, so initTimer stays disabled and lists bound later stay empty.
        /// </summary>
        public void Init()
        {
            try
            {
                brirenexConfig = configurationService.LoadBrirenexConfig();
                // The lookup shows whatever items the configuration returns, in their order.
                searchMethodsBS.DataSource = brirenexConfig.ShipmentSearchMethods.Items;
                // With zero configured methods nothing is preselected, and the criteria tab stays
                // on its designer default page.
                if (brirenexConfig.ShipmentSearchMethods.Items.Count > 0)
                {
                    // Selecting the first method raises EditValueChanged, which switches
                    // xtraTabControlSearchMethod to that method's criteria page.
                    shipmentSearchMethodEdit.EditValue = brirenexConfig.ShipmentSearchMethods.Items[0];
                }

                // Each lookup gets the result of its own GetCountries call, bound through a
                // separate binding source.
                lpCountriesBS.DataSource = commonService.GetCountries();
                upCountriesBS.DataSource = commonService.GetCountries();

                // Reached only when the configuration and both country lists loaded without an
                // exception.
                initTimer.Enabled = true;
            }
            catch (ServiceException)
            {
            }
            catch (Exception error)
            {
                // Non-service errors are logged with their message and exception; ServiceException
                // above is dropped without logging.
                mainForm.GetLogger().LogException(error.Message, error, true);
            }
        }

        /// <summary>
        /// Reloads the current result row from the service and feeds the result to the selected
        /// detail tab only. Unselected tabs keep older data until they are selected, which is why a
        /// tab change calls this again.
        /// </summary>
        private void RefillShipmentDetails()
        {
            try
            {
                // Current is null when the grid is empty or has no current row; nothing is then
                // loaded, and the detail tabs keep what they last showed.
                ShipmentContainer cont = shipmentsBindingSource.Current as ShipmentContainer;
                if (cont == null)
                {
                    return;
                }

                // ReturnContainer = true asks for the container as well; the response's
                // ShipmentContainer and Sg are both used below. This load runs for every selected
                // tab, including the page with no branch.
                SgLoadRes r = service.LoadShipment(new SgLoadReq { ShipmentId = cont.ShipmentId , ReturnContainer = true});

                ShipmentContainer shipment = r.ShipmentContainer;
                Sg sg = r.Sg;

                // The loaded container takes the SisF value of the grid row, so the detail tabs
                // see the same SisF as the result list.
                shipment.SisF = cont.SisF;

                // The visibility of the connected-shipments page depends only on this index check.
                // A shipment without "0602-OwnCourierConsolidation" hides the page, and the next
                // one that has it shows it again.
                IndexProcessor proc = new IndexProcessor(shipment.ShipmentIndex);

                if (proc.HasIndex("0602-OwnCourierConsolidation")){
                    xtraTabPage9.PageVisible = true;
                }else{
                    xtraTabPage9.PageVisible = false;
                }

                // Only one branch runs per call, chosen by the selected page of xtraTabControl1.
                // The request data tab gets the Sg part of the response, and most other tabs get
                // the container or its id.
                if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
                {
                    shipmentRequestDataControl.SetDataSource(sg);
                }
                else if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
                {
                }
                else if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
                {
                    shipmentFinancesControl.RefillObligations(shipment.ShipmentId);
                }
                else if (xtraTabControl1.SelectedTabPage == xtraTabPage4)
                {
                    shipmentDocumentsControl.Rfl(shipment);
                }
                else if (xtraTabControl1.SelectedTabPage == xtraTabPage7)
                {
                    shipmentReferencesControl.Rfl(shipment.ShipmentId);
                }
                else if (xtraTabControl1.SelectedTabPage == xtraTabPage8)
                {
                    shipmentTransportUnitsControl.SetDataSource(shipment);
                }else if (xtraTabControl1.SelectedTabPage == xtraTabPage9){
                    // This branch and the locations branch use the grid row's id, not the loaded
                    // container's.
                    connectedShipmentsBindingSource.DataSource = service
                        .GetCourierConsolidationShipments(cont.ShipmentId);
                }else if (xtraTabControl1.SelectedTabPage == xtraTabPage5){
                    RflShipmentLocations(cont);
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception error)
            {
                mainForm.GetLogger().LogException(error.Message, error, true);
            }            
        }

        /// <summary>
        /// Has its own try/catch, so a failed locations call is handled here and never reaches
        /// RefillShipmentDetails' handlers. On a ServiceException the grid keeps its previous
        /// locations.
        /// </summary>
        private void RflShipmentLocations(ShipmentContainer Shipment)
        {
            try
            {
                GetShipmentLocationsReq req = new GetShipmentLocationsReq();
                req.ShipmentId = Shipment.ShipmentId;

                GetShipmentLocationsRes r = service.GetShipmentLocations(req);
                shipmentLocationsBS.DataSource = r.Locations;
            }
            catch (ServiceException)
            {
            }
            catch (Exception err)
            {
                mainForm.GetLogger().LogException(err.Message, err, true);
            }
        }

        /// <summary>
        /// Public entry point that runs a reference search for a given number. It shows the
        /// reference criteria page and fills the editor, but it leaves shipmentSearchMethodEdit
        /// unchanged. The number is sent as its decimal string without Misc.Normalize or an empty
        /// check; for example, 4711 is sent as "4711".
        /// </summary>
        public void SearchByReference(int ShipmentReference)
        {
            try
            {
                xtraTabControlSearchMethod.SelectedTabPage = searchMethodTab1;
                referenceEdit.EditValue = ShipmentReference;

                SearchShipmentsReq req = new SearchShipmentsReq();
                req.SearchMethodType = ShipmentSearchMethodTypes.FindByReference;
                req.Reference = ShipmentReference.ToString();

                SearchShipmentsRes r = service.SearchShipments(req);

                // Replacing the DataSource resets the current row, which raises CurrentChanged and
                // schedules a detail refill through the timer.
                shipmentsBindingSource.DataSource = r.Shipments;
            }
            catch (ServiceException)
            {
            }
            catch (Exception error)
            {
                mainForm.GetLogger().LogException(error.Message, error, true);
            }
        }

        /// <summary>
        /// Returns the grid row object, not the reloaded container built in RefillShipmentDetails,
        /// or null when there is no current row.
        /// </summary>
        public ShipmentContainer GetSelected()
        {
            return shipmentsBindingSource.Current as ShipmentContainer;
        }

        /// <summary>
        /// Implements IMessageReceiver without handling anything; every message passed in is
        /// ignored.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
        }

        /// <summary>
        /// Turning the timer off and on again restarts its countdown, so rapid row changes trigger
        /// only one reload. For example, arrowing across five rows faster than the interval loads
        /// just the fifth.
        /// </summary>
        private void ShipmentsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            refillShipmentDetails.Enabled = false;
            refillShipmentDetails.Enabled = true;
        }

        private void RefillShipmentDetails_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes it one-shot; otherwise it would reload the same
            // shipment on every interval.
            refillShipmentDetails.Enabled = false;
            RefillShipmentDetails();
        }

        /// <summary>
        /// A tab change refills at once, without the debounce timer, because the newly shown tab
        /// may hold data for an earlier row.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            RefillShipmentDetails();
        }

        /// <summary>
        /// Maps the chosen method's Code to its criteria page. A null or non-ShipmentSearchMethod
        /// value returns early, and a code not listed in the switch leaves the current page as it
        /// is.
        /// </summary>
        private void shipmentSearchMethodEdit_EditValueChanged(object sender, EventArgs e)
        {
            ShipmentSearchMethod searchMethod = shipmentSearchMethodEdit.EditValue as ShipmentSearchMethod;
            if (searchMethod == null)
            {
                return;
            }

            switch (searchMethod.Code)
            {
                case ShipmentSearchMethodTypes.FindByReference:
                    xtraTabControlSearchMethod.SelectedTabPage = searchMethodTab1;
                    break;
                case ShipmentSearchMethodTypes.FindByCustomer:
                    xtraTabControlSearchMethod.SelectedTabPage = searchMethodTab2;
                    break;
                case ShipmentSearchMethodTypes.FindByConsignor:
                    xtraTabControlSearchMethod.SelectedTabPage = searchMethodTab3;
                    break;
                case ShipmentSearchMethodTypes.FindByConsignee:
                    xtraTabControlSearchMethod.SelectedTabPage = searchMethodTab4;
                    break;
                case ShipmentSearchMethodTypes.FindByLpProps:
                    xtraTabControlSearchMethod.SelectedTabPage = searchMethodTab5;
                    break;
                case ShipmentSearchMethodTypes.FindByUpProps:
                    xtraTabControlSearchMethod.SelectedTabPage = searchMethodTab6;
                    break;
                case ShipmentSearchMethodTypes.FindByRegDate:
                    xtraTabControlSearchMethod.SelectedTabPage = searchMethodTab7;
                    break;
                case ShipmentSearchMethodTypes.FindByExternalReference:
                    xtraTabControlSearchMethod.SelectedTabPage = searchMethodTab8;
                    break;
            }
        }

        /// <summary>
        /// Reference search from the criteria page. The trimmed or normalized text must be
        /// non-empty, and on a ServiceException the grid keeps its previous results because
        /// DataSource is assigned only after a successful call.
        /// </summary>
        private void btnByReferenceSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string reference = Misc.Normalize(referenceEdit.Text);
                // An empty value sets the editor's ErrorText, which DevExpress shows as an error
                // mark beside the field, repeats the message in an error box and sends no request.
                if (reference.Length == 0)
                {
                    string msg = "Моля въведете стойност в полето за референция";
                    referenceEdit.ErrorText = msg;

                    XtraMessageBox.Show(msg, "Търсене", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                SearchShipmentsReq req = new SearchShipmentsReq();
                req.SearchMethodType = ShipmentSearchMethodTypes.FindByReference;
                // Unlike SearchByReference, the text is sent as typed after normalizing and is not
                // converted to a number here.
                req.Reference = reference;

                SearchShipmentsRes r = service.SearchShipments(req);

                shipmentsBindingSource.DataSource = r.Shipments;
            }
            catch (ServiceException)
            {
            }
            catch (Exception error)
            {
                mainForm.GetLogger().LogException(error.Message, error, true);
            }
        }

        /// <summary>
        /// Same validate, search and bind sequence as the reference search, using the customer name
        /// field.
        /// </summary>
        private void btnByCustomerSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string customerName = Misc.Normalize(customerNameEdit.Text);
                if (customerName.Length == 0)
                {
                    string msg = "Моля въведете стойност в полето за име на клиент";
                    customerNameEdit.ErrorText = msg;

                    XtraMessageBox.Show(msg, "Търсене", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                SearchShipmentsReq req = new SearchShipmentsReq();
                req.SearchMethodType = ShipmentSearchMethodTypes.FindByCustomer;
                req.CustomerName = customerName;

                SearchShipmentsRes r = service.SearchShipments(req);

                shipmentsBindingSource.DataSource = r.Shipments;
            }
            catch (ServiceException)
            {
            }
            catch (Exception error)
            {
                mainForm.GetLogger().LogException(error.Message, error, true);
            }
        }

        /// <summary>
        /// Same pattern for the consignor name; only the criteria field and SearchMethodType
        /// differ.
        /// </summary>
        private void btnByConsignorSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string consignorName = Misc.Normalize(consignorNameEdit.Text);
                if (consignorName.Length == 0)
                {
                    string msg = "Моля въведете стойност в полето за име на изпращач";
                    consignorNameEdit.ErrorText = msg;                    
                    XtraMessageBox.Show(msg, "Търсене", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                SearchShipmentsReq req = new SearchShipmentsReq();
                req.SearchMethodType = ShipmentSearchMethodTypes.FindByConsignor;
                req.ConsignorName = consignorName;

                SearchShipmentsRes r = service.SearchShipments(req);

                shipmentsBindingSource.DataSource = r.Shipments;
            }
            catch (ServiceException)
            {
            }
            catch (Exception error)
            {
                mainForm.GetLogger().LogException(error.Message, error, true);
            }
        }

        /// <summary>
        /// Same pattern for the consignee name, filling ConsigneeName in the request.
        /// </summary>
        private void btnByConsigneeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string consigneeName = Misc.Normalize(consigneeNameEdit.Text);
                if (consigneeName.Length == 0)
                {
                    string msg = "Моля въведете стойност в полето за име на получател";
                    consigneeNameEdit.ErrorText = msg;
                    XtraMessageBox.Show(msg, "Търсене", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                SearchShipmentsReq req = new SearchShipmentsReq();
                req.SearchMethodType = ShipmentSearchMethodTypes.FindByConsignee;
                req.ConsigneeName = consigneeName;

                SearchShipmentsRes r = service.SearchShipments(req);

                shipmentsBindingSource.DataSource = r.Shipments;
            }
            catch (ServiceException)
            {
            }
            catch (Exception error)
            {
                mainForm.GetLogger().LogException(error.Message, error, true);
            }
        }

        /// <summary>
        /// Loading-place search: a country must be chosen in the lookup, while the post code is
        /// optional.
        /// </summary>
        private void btnByLpPropsSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // EditValue is cast to CountryContainer, so this check needs the lookup's edit
                // value to be the whole country object, not a key field.
                CountryContainer country = lpCountryEdit.EditValue as CountryContainer;
                if (country == null)
                {
                    string msg = "Моля изберете код на държава";
                    lpCountryEdit.ErrorText = msg;
                    XtraMessageBox.Show(msg, "Търсене", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The post code is not checked, so an empty normalized value is sent as is
                // together with the country code.
                string postCode = Misc.Normalize(lpPostCodeEdit.Text);

                SearchShipmentsReq req = new SearchShipmentsReq();
                req.SearchMethodType = ShipmentSearchMethodTypes.FindByLpProps;
                // Only the country's Code is sent, not the whole container.
                req.LpCountry = country.Code;
                req.LpPostCode = postCode;

                SearchShipmentsRes r = service.SearchShipments(req);

                shipmentsBindingSource.DataSource = r.Shipments;
            }
            catch (ServiceException)
            {
            }
            catch (Exception error)
            {
                mainForm.GetLogger().LogException(error.Message, error, true);
            }
        }

        /// <summary>
        /// Unloading-place counterpart of btnByLpPropsSearch_Click, reading the up* editors and
        /// filling UpCountry and UpPostCode.
        /// </summary>
        private void btnByUpPropsSearch_Click(object sender, EventArgs e)
        {
            try
            {
                CountryContainer country = upCountryEdit.EditValue as CountryContainer;
                if (country == null)
                {
                    string msg = "Моля изберете код на държава";
                    upCountryEdit.ErrorText = msg;
                    XtraMessageBox.Show(msg, "Търсене", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string postCode = Misc.Normalize(upPostCodeEdit.Text);

                SearchShipmentsReq req = new SearchShipmentsReq();
                req.SearchMethodType = ShipmentSearchMethodTypes.FindByUpProps;
                req.UpCountry = country.Code;
                req.UpPostCode = postCode;

                SearchShipmentsRes r = service.SearchShipments(req);

                // As in every search here, a successful result replaces the grid contents and
                // restarts the detail refill timer through CurrentChanged.
                shipmentsBindingSource.DataSource = r.Shipments;
            }
            catch (ServiceException)
            {
            }
            catch (Exception error)
            {
                mainForm.GetLogger().LogException(error.Message, error, true);
            }
        }
    }
}
