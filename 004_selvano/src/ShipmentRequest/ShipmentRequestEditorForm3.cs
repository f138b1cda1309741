/*
 * Backs a DevExpress ribbon form for editing the shipment request attached to a CRM action. The
 * constructor collects the editors into two control groups and the ribbon buttons into three pairs
 * of button lists. It also seeds the baseline-hash table, hosts two daily-actions panels and an
 * account-detail panel in tab pages, and creates the status-name lookup, controller and CRM
 * service. Change tracking compares hashes of the edited ShipmentRequestContainer against stored
 * baselines. CvaRequestModified hashes the whole container to drive the Save button and the title
 * asterisk. CvaTsParamChangedC hashes only the transport-schema fields to set TsPriceDirty, then
 * hands over to CvaTsParamChangedU.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.LookupResolvers;
using welnerio.Services;
using selvano.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using welnerio.Utils;
using DevExpress.XtraEditors;
using selvano.Controllers.Actions;
using welnerio.Controllers;

namespace selvano.ShipmentRequest
{
    public partial class ShipmentRequestEditorForm3 : DevExpress.XtraEditors.XtraForm, IMessageReceiver
    {
        /// <summary>
        /// Host window, user role and CRM configuration passed into the parameterized constructor;
        /// the parameterless constructor leaves them null.
        /// </summary>
        readonly IMainForm mainForm;
        readonly RoleContainer role;
        readonly CrmManagerConfig config;

        /// <summary>
        /// First of two identically configured daily-actions panels, docked to fill xtraTabPage1.
        /// </summary>
        DailyActionsControl dailyActionsControl;
        /// <summary>
        /// Second daily-actions panel, configured like the first but docked in xtraTabPage9.
        /// </summary>
        DailyActionsControl dailyActionsControl1;

        /// <summary>
        /// The live request being edited; both Cva methods read its ShipmentRequestContainer.
        /// </summary>
        CRMActionShipmentRequestContainer cRMShipmentRequest;
        /// <summary>
        /// Copy made with Misc.CopyObject at construction, so it holds the request as it was when
        /// the form opened, before any edits.
        /// </summary>
        CRMActionShipmentRequestContainer cRMShipmentRequestO;

        /// <summary>
        /// Account detail panel created in the constructor and docked to fill xtraTabPage5.
        /// </summary>
        AccountDetailControl accountDetailControl;

        /// <summary>
        /// Account shown in the title; while it is null, CvaRequestModified changes the save state
        /// but leaves the window text alone.
        /// </summary>
        CRMAccountBrowserContainer account;
        /// <summary>
        /// Starts false; the constructor also calls CvaEnableActions(false), so the form opens with
        /// actions off.
        /// </summary>
        bool actionsEnabled = false;
        ShipmentRequestRoleConfig roleConfig;

        /// <summary>
        /// Set by CvaRequestModified to true when the container's current hash differs from the
        /// AllParams baseline, and reset to false when it matches again.
        /// </summary>
        bool shipmentRequestModified = false;

        /// <summary>
        /// Created in the constructor from the same main form and role as the other child objects.
        /// </summary>
        ShipmentRequestController controller;

        /// <summary>
        /// Maps each status value to its display name for the title. CvaRequestModified indexes it
        /// with the current status, so the lookup must contain every status the request can hold or
        /// a KeyNotFoundException is thrown.
        /// </summary>
        Dictionary<ShipmentRequestStatusTypes, string> statusNames;

        /// <summary>
        /// Copied from the constructor argument of the same name.
        /// </summary>
        bool calledFromCustomerServiceBrowser;

        /// <summary>
        /// The form always opens outside administrative mode; the constructor also hides the
        /// indicator for it.
        /// </summary>
        bool inAdminMode = false;

        bool refillInRogress = false;

        /// <summary>
        /// Editors for the route, sizes and counts, loading and unloading dates, goods flags, fixed
        /// times, notes, the transport-unit, departure, deadline and obligations controls.
        /// </summary>
        List<Control> firstClassControls;
        /// <summary>
        /// Party editors for both ends (consigner/consignee, company, address, contacts, customs)
        /// plus payment conditions.
        /// </summary>
        List<Control> secondClassControls;

        /// <summary>
        /// Three pairs of ribbon button lists. Within each pair, the V and U lists split the same
        /// eight action buttons with no overlap. Set 1 puts all eight in V. Set 2 puts Save,
        /// GetFeedback, MakeShipmentOrder and Cancel in V, and the offer, confirm and two email
        /// buttons in U. Set 3 puts all eight in U.
        /// </summary>
        List<BarBaseButtonItem> actionsSet1V;
        List<BarBaseButtonItem> actionsSet1U;
        List<BarBaseButtonItem> actionsSet2V;
        List<BarBaseButtonItem> actionsSet2U;
        List<BarBaseButtonItem> actionsSet3V;
        List<BarBaseButtonItem> actionsSet3U;

        /// <summary>
        /// Built with this form as its third argument; the form implements IMessageReceiver.
        /// </summary>
        CRMService cRMService;
        BrirenexConfig brirenexConfig;

        /// <summary>
        /// Keys for the two baseline hashes: one over the whole container, one over only the
        /// transport-schema fields.
        /// </summary>
        enum originalObjectHashTypes { AllParams, TransportSchemaParams };
        /// <summary>
        /// Property names hashed by Misc.GetObjectHashN to decide TsPriceDirty. A change to route
        /// countries, postcodes, weight, volume or Lm marks the price dirty; edits to any other
        /// field do not. nameof keeps the strings in step if a property is renamed.
        /// </summary>
        readonly string[] fieldsImportantForTs = new string[] {nameof(ShipmentRequestContainer.FromCountryCode), nameof(ShipmentRequestContainer.FromPostCode), nameof(ShipmentRequestContainer.ToCountryCode), nameof(ShipmentRequestContainer.ToPostCode), nameof(ShipmentRequestContainer.Weight), nameof(ShipmentRequestContainer.Volume), nameof(ShipmentRequestContainer.Lm) };
        /// <summary>
        /// Baseline hashes that the Cva methods compare the current container against, one entry
        /// per originalObjectHashTypes value.
        /// </summary>
        Dictionary<originalObjectHashTypes,string> originalObjectHashTable;

        #region Designer fields

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl LpGroupBox;
        private DevExpress.XtraEditors.GroupControl UpGroupBox;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit loadingPointCityEdit;
        private DevExpress.XtraEditors.TextEdit loadingPointPostcodeEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit loadingPointCountryEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit unloadingPointCityEdit;
        private DevExpress.XtraEditors.TextEdit unloadingPointPostcodeEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit unloadingPointCountryEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.DateEdit loadingDateFromEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CheckEdit needsCustomsClearanceEdit;
        private DevExpress.XtraEditors.CheckEdit isAdrEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.MemoEdit notesEdit;
        private System.Windows.Forms.BindingSource FrCountryBindingSource;
        private System.Windows.Forms.BindingSource ShipmentRequestBindingSource;
        private System.Windows.Forms.BindingSource ToCountryBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL;
        private DevExpress.XtraGrid.Columns.GridColumn colCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL1;
        private System.Windows.Forms.Timer Startup;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.DropDownButton btnSendRequest;
        private DevExpress.XtraGrid.GridControl ChatGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ChatView;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private System.Windows.Forms.BindingSource ChatBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLine1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit Line1Edit;
        private DevExpress.XtraEditors.MemoEdit ChatEdit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.DateEdit departureDateEdit;
        private System.Windows.Forms.BindingSource PossibilitiesBindingSource;
        private DevExpress.XtraEditors.DateEdit orderDeadlineEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSpecialConditions;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDepartureDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderDeadline;
        private DevExpress.XtraEditors.DataNavigator dataNavigator1;
        private DevExpress.XtraGrid.GridControl obligationsGrid;
        private System.Windows.Forms.BindingSource ObligationsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView ObligationsView;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyCode;
        private DevExpress.XtraEditors.CheckEdit canBeStackedEdit;
        private DevExpress.XtraEditors.DateEdit unloadingDateFromEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.TextEdit descriptionOfGoodsEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraGrid.GridControl transportUnitGroupsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView TransportUnitGroupsView;
        private System.Windows.Forms.BindingSource TransportUnitGroupsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraGrid.Columns.GridColumn colLoadingMeters;
        private DevExpress.XtraGrid.Columns.GridColumn colPalleteLocationsCount;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitCount;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitType;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox UnitTypeEdit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnSendOffer;
        private DevExpress.XtraBars.BarButtonItem btnGetFeedback;
        private DevExpress.XtraBars.BarButtonItem btnMakeShipmentOrder;
        private DevExpress.XtraBars.BarButtonItem btnCancelShipmentRequest;
        private DevExpress.XtraBars.BarButtonItem btnShowShipmentRequestDocuments;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private System.Windows.Forms.BindingSource paymentConditionsBindingSource;
        private DevExpress.XtraEditors.PanelControl gridValidationPanel;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraEditors.TextEdit consignerNameEdit;
        private DevExpress.XtraEditors.TextEdit lpCompanyNameEdit;
        private DevExpress.XtraEditors.TextEdit fromContactNamesEdit;
        private DevExpress.XtraEditors.TextEdit fromAddressEdit;
        private DevExpress.XtraEditors.TextEdit LoadingPointSummaryEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.TextEdit toContactNamesEdit;
        private DevExpress.XtraEditors.TextEdit toAddressEdit;
        private DevExpress.XtraEditors.TextEdit UnloadingPointSummaryEdit;
        private DevExpress.XtraEditors.TextEdit upCompanyNameEdit;
        private DevExpress.XtraEditors.TextEdit consigneeNameEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.LookUpEdit paymentConditionsEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.SpinEdit loadingFixedHoursEdit;
        private DevExpress.XtraEditors.DateEdit loadingFixedDateEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SpinEdit unloadingFixedHoursEdit;
        private DevExpress.XtraEditors.DateEdit unloadingFixedDateEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.TextEdit toCustomsEdit;
        private DevExpress.XtraEditors.TextEdit fromCustomsEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraBars.BarButtonItem btnConfirmShipmentRequest;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit specialConditionsTextEdit;
        private DevExpress.XtraEditors.CheckEdit isFragileEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.DateEdit loadingDateToEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.DateEdit unloadingDateToEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraBars.BarStaticItem shipmentRequestStatusLabel;
        private DevExpress.XtraBars.BarButtonItem btnShipmentRequestReload;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton BtnManagePossibilities;
        private DevExpress.XtraBars.BarButtonItem btnNewShipmentRequest;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraBars.BarStaticItem administrativeModeEnabledIndicator;
        private DevExpress.XtraEditors.SimpleButton btnManageChatAttendants;
        private DevExpress.XtraEditors.TextEdit imsRefEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonItem btnEmailAdditionalInfo;
        private DevExpress.XtraBars.BarButtonItem btnEmailNoPosibillity;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.SpinEdit weightEdit;
        private DevExpress.XtraEditors.SpinEdit volumeEdit;
        private DevExpress.XtraEditors.SpinEdit lmEdit;
        private DevExpress.XtraEditors.SpinEdit colliCountEdit;
        private DevExpress.XtraEditors.SpinEdit europalleteCountEdit;
        private DevExpress.XtraEditors.SpinEdit nonEuropalleteCountEdit;
        private DevExpress.XtraEditors.SpinEdit palleteLocationsCountEdit;
        private DevExpress.XtraEditors.TextEdit customerSpecialConditionsEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarEditItem languageEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit languageRepositoryEdit;
        private System.Windows.Forms.BindingSource languagesBindingSource;
        private DevExpress.XtraBars.BarButtonItem btnEditAccountData;
        private DevExpress.XtraBars.BarButtonItem btnExecTsSelector;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.HyperlinkLabelControl tsLineEdit;
        private DevExpress.XtraEditors.CheckEdit fromTiltLiftEdit;
        private DevExpress.XtraEditors.SimpleButton btnLpTerminal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.CheckEdit toTiltLiftEdit;
        private DevExpress.XtraEditors.SimpleButton btnUpTerminal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl obligationsByTsGrid;
        private System.Windows.Forms.BindingSource obligationsByTsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView obligationsByTsView;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyCode1;

        #endregion

        #region Constructors

        /// <summary>
        /// Only builds the designer controls. The lists, dependencies, hash table and child panels
        /// stay null, so the Cva methods need an instance from the parameterized constructor.
        /// </summary>
        public ShipmentRequestEditorForm3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the editor for one CRM action's shipment request.
        /// CalledFromCustomerServiceBrowser is only stored here.
        /// </summary>
        public ShipmentRequestEditorForm3(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, CRMActionShipmentRequestContainer CRMShipmentRequest, bool CalledFromCustomerServiceBrowser)
        {

            // Must run first: the control and button lists below capture designer-created
            // references, which would all be null before this call.
            InitializeComponent();

            // The list holds the same control references that the designer placed on the form, so
            // anything applied through it affects the live editors directly.
            firstClassControls = new List<Control>() {
                loadingPointCountryEdit, loadingPointPostcodeEdit, loadingPointCityEdit, btnLpTerminal, fromTiltLiftEdit, unloadingPointCountryEdit, unloadingPointPostcodeEdit, unloadingPointCityEdit, btnUpTerminal, toTiltLiftEdit,
                weightEdit, colliCountEdit, volumeEdit, europalleteCountEdit, lmEdit, nonEuropalleteCountEdit,
                loadingDateFromEdit, loadingDateToEdit, unloadingDateFromEdit, unloadingDateToEdit,
                palleteLocationsCountEdit, descriptionOfGoodsEdit, customerSpecialConditionsEdit, isAdrEdit, canBeStackedEdit, isFragileEdit,
                needsCustomsClearanceEdit, 
                loadingFixedDateEdit, loadingFixedHoursEdit, unloadingFixedDateEdit, unloadingFixedHoursEdit, notesEdit,
                transportUnitGroupsGrid, departureDateEdit, orderDeadlineEdit,
                specialConditionsTextEdit,
                obligationsGrid
            };


            secondClassControls = new List<Control>()
            {
                consignerNameEdit, lpCompanyNameEdit, fromAddressEdit, fromContactNamesEdit, fromCustomsEdit, consigneeNameEdit, upCompanyNameEdit, toAddressEdit, toContactNamesEdit, toCustomsEdit,
                paymentConditionsEdit
            };

            // Built before the dependencies are assigned; these lists depend only on designer
            // buttons.
            actionsSet1V = new List<BarBaseButtonItem>() { btnSave, btnSendOffer, btnGetFeedback, btnMakeShipmentOrder, btnCancelShipmentRequest, btnConfirmShipmentRequest, btnEmailAdditionalInfo, btnEmailNoPosibillity };
            actionsSet1U = new List<BarBaseButtonItem>() {  };

            actionsSet2V = new List<BarBaseButtonItem>() { btnSave, btnGetFeedback, btnMakeShipmentOrder, btnCancelShipmentRequest };
            actionsSet2U = new List<BarBaseButtonItem>() { btnSendOffer, btnConfirmShipmentRequest, btnEmailAdditionalInfo, btnEmailNoPosibillity };

            actionsSet3V = new List<BarBaseButtonItem>() { };
            actionsSet3U = new List<BarBaseButtonItem>() { btnSave, btnSendOffer, btnGetFeedback, btnMakeShipmentOrder, btnCancelShipmentRequest, btnConfirmShipmentRequest, btnEmailAdditionalInfo, btnEmailNoPosibillity };

            // Seeds both keys so the indexer lookups in the Cva methods find an entry instead of
            // throwing KeyNotFoundException.
            originalObjectHashTable = new();
            originalObjectHashTable.Add(originalObjectHashTypes.AllParams, "");
            originalObjectHashTable.Add(originalObjectHashTypes.TransportSchemaParams, "");

            // Admin mode off, its ribbon indicator hidden and actions disabled. This happens
            // before mainForm, role and config are assigned below.
            inAdminMode = false;
            administrativeModeEnabledIndicator.Visibility = BarItemVisibility.Never;
            CvaEnableActions(false);

            mainForm = MainForm;
            role = Role;
            config = Config;
            cRMShipmentRequest = CRMShipmentRequest;
            // Snapshot taken before anything else touches the request, so it reflects the object
            // exactly as passed in.
            cRMShipmentRequestO = Misc.CopyObject(cRMShipmentRequest);

            calledFromCustomerServiceBrowser = CalledFromCustomerServiceBrowser;

            // Hides the tab headers of xtraTabControl2, so the user cannot switch its pages by
            // clicking headers.
            xtraTabControl2.ShowTabHeader = DefaultBoolean.False;

            // Passes null as the third constructor argument and turns off the search line, the
            // process command and the filters dock panel, keeping the preview and the two-line
            // view.
            dailyActionsControl = new DailyActionsControl(MainForm, Role, null);
            dailyActionsControl.SearchLineVisible = false;
            dailyActionsControl.PreviewVisible = true;
            dailyActionsControl.ProcessCommandVisible = false;
            dailyActionsControl.Parent = xtraTabPage1;
            dailyActionsControl.Dock = DockStyle.Fill;
            dailyActionsControl.FiltersDockPanelVisibility = false;
            dailyActionsControl.CrmManagerConfig = Config;
            dailyActionsControl.ViewType = DailyActionsControl.DailyActionsControlViewTypes.TwoLines;

            // Same setup as the first panel; only the parent tab page differs.
            dailyActionsControl1 = new DailyActionsControl(MainForm, Role, null);
            dailyActionsControl1.SearchLineVisible = false;
            dailyActionsControl1.PreviewVisible = true;
            dailyActionsControl1.ProcessCommandVisible = false;
            dailyActionsControl1.Parent = xtraTabPage9;
            dailyActionsControl1.Dock = DockStyle.Fill;
            dailyActionsControl1.FiltersDockPanelVisibility = false;
            dailyActionsControl1.CrmManagerConfig = Config;
            dailyActionsControl1.ViewType = DailyActionsControl.DailyActionsControlViewTypes.TwoLines;

            // Unlike the daily-actions panels, this one receives the CRM configuration through its
            // constructor.
            accountDetailControl = new AccountDetailControl(MainForm, Role, Config);
            accountDetailControl.Parent = xtraTabPage5;
            accountDetailControl.Dock = DockStyle.Fill;

            // Status-name dictionary that CvaRequestModified uses to build the window title.
            statusNames = ShpmentRequestStatusLookupResolver.GetResolverAsDictionary();

            controller = new ShipmentRequestController(mainForm, role);

            // Created last, after the form's other fields are set, because it receives this form
            // as its message receiver.
            cRMService = new CRMService(mainForm, role, this);
        }

        #endregion

        #region Controller Control Access

        /// <summary>
        /// Recomputes the full-container hash on each call and compares it with the AllParams
        /// baseline. Because it compares with the baseline rather than latching a flag, reverting
        /// an edit to its original value turns Save off again.
        /// </summary>
        private void CvaRequestModified()
        {                      
            // Misc.GetObjectHash over the whole container, so a change to any hashed property
            // counts as a modification.
            var newMainObjectHash = Misc.GetObjectHash(cRMShipmentRequest.ShipmentRequestContainer);

            // A differing hash marks the request modified, enables Save and appends an asterisk to
            // the title. For example, with subject name "A" and status name "B", the title ends in
            // "- A (B)*".
            if (originalObjectHashTable[originalObjectHashTypes.AllParams] != newMainObjectHash)
            {
                shipmentRequestModified = true;
                btnSave.Enabled = true;

                // The title is only rebuilt when an account is loaded; otherwise the previous text
                // stays while the Save state still changes.
                if (account != null)
                {
                    Text = string.Format("Запитване за пратка - {0} ({1})*", account.SubjectName, statusNames[cRMShipmentRequest.ShipmentRequestContainer.Status]);
                }
            }
            else
            {
                // Hash matches the baseline: the request is treated as unmodified and Save is
                // disabled.
                shipmentRequestModified = false;
                btnSave.Enabled = false;
              
                if (account != null)
                {
                    // Same title format as above but without the trailing asterisk, so the
                    // asterisk alone signals unsaved changes.
                    Text = string.Format("Запитване за пратка - {0} ({1})", account.SubjectName, statusNames[cRMShipmentRequest.ShipmentRequestContainer.Status]);
                }
            }
        }

        /// <summary>
        /// Decides whether the transport-schema price is out of date by hashing only the fields in
        /// fieldsImportantForTs. For example, changing Weight sets TsPriceDirty, changing it back
        /// clears it, and editing notes leaves it unchanged.
        /// </summary>
        private void CvaTsParamChangedC()
        {
            // Misc.GetObjectHashN limits the hash to the named properties, so other fields cannot
            // affect the result.
            var newObjectHashN = Misc.GetObjectHashN(cRMShipmentRequest.ShipmentRequestContainer, fieldsImportantForTs);
            // Recomputed from the baseline on every call rather than only ever set to true, so the
            // flag can go back to false.
            cRMShipmentRequest.ShipmentRequestContainer.TsPriceDirty = originalObjectHashTable[originalObjectHashTypes.TransportSchemaParams] != newObjectHashN;
            // Runs after the flag is written, so CvaTsParamChangedU sees the updated TsPriceDirty
            // value.
            CvaTsParamChangedU();
        }

        #endregion
    }
}
