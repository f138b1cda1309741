/*
 * Hosts the shipment editing screen as a DevExpress user control, with designer-declared fields
 * for the layout, lookups, grids and menus, and connects them to the shipment data held by a
 * ShipmentCrudProcessor. Setup runs in two stages and needs both, in order. The four-argument
 * constructor builds the controls, hides two tab pages, places two tug editor child controls in
 * their tab pages and binds three grids to collections under context.Governor. AfterParentLoad
 * then loads the child editors, calls ResetDataSource and fills the lookup binding sources from
 * the common service and the template. A ServiceException in that stage is swallowed, and any
 * other exception is logged.
 */
using System;
using System.Windows.Forms;
using System.Linq;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraBars;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;

using welnerio.Interfaces.CRM;
using welnerio.Services;

namespace norrevik.Shipments.ShipmentEditors
{
    public partial class ShipmentEditorControl : XtraUserControl
    {
        /// <summary>
        /// Host window from the four-argument constructor. It is passed to both tug editors and to
        /// CommonService, and AfterParentLoad uses it for the interface factory and for logging. It
        /// stays null when the parameterless constructor is used.
        /// </summary>
        private IMainForm mainForm = null;
        /// <summary>
        /// Role container passed on unchanged to both tug editors and to the CommonService built in
        /// the constructor.
        /// </summary>
        private RoleContainer role = null;
        /// <summary>
        /// Shipment state and service access, shared with both tug editors so all three edit the
        /// same shipment. The constructor reads context.Governor for the EAD documents and the air
        /// and sea schedules. AfterParentLoad reads context.Template, context.Governor.Main and
        /// context.GetCommonService().
        /// </summary>
        private ShipmentCrudProcessor context = null;
        private ShipmentEditorForm editor = null;
        /// <summary>
        /// Child editor placed inside tabPageTugs. It is created with the same form, role and
        /// context as this control.
        /// </summary>
        private ShipmentTugsEditorControl shipmentTugsEditorControl = null;
        /// <summary>
        /// Second tug editor, placed inside tabPageTugsR. The constructor hides that tab page, yet
        /// the editor is still created and still gets AfterParentLoad.
        /// </summary>
        private ShipmentTugsREditorControl shipmentTugsREditorControl = null;
        /// <summary>
        /// Assigned as the last step of AfterParentLoad from the host's interface factory. If any
        /// earlier step in that method throws, it stays null.
        /// </summary>
        private welnerio.Interfaces.CRM.ICRMAccountInfo cRMAccountInfo = null;
        /// <summary>
        /// Private by default, since it has no modifier. Built in the constructor from the host
        /// form and role. AfterParentLoad uses this instance, not context.GetCommonService(), to
        /// fetch the customer's payment conditions.
        /// </summary>
        welnerio.Services.CommonService commonService;

        /// <summary>
        /// Designer container that collects components so they can be disposed together with the
        /// control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl mainPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl LoadingPointGroup;
        private DevExpress.XtraEditors.GroupControl UnloadingGroupControl;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1_TransportUnitGroups;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2_AdditionalData;
        /// <summary>
        /// Filled in AfterParentLoad from context.GetCommonService().GetCountries(). Until then its
        /// lookups have no rows from this code.
        /// </summary>
        private System.Windows.Forms.BindingSource countriesBindingSource;
        private System.Windows.Forms.BindingSource currenciesBindingSource;
        private System.Windows.Forms.BindingSource transportUnitTypesBindingSource;
        /// <summary>
        /// Hidden by the four-argument constructor through PageVisible = false. The page and its
        /// child controls are still created by InitializeComponent.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        /// <summary>
        /// Bound in AfterParentLoad to the items of the INCOTERMS file lookup. It is left
        /// unassigned when that lookup comes back null.
        /// </summary>
        private System.Windows.Forms.BindingSource incotermsBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SearchLookUpEdit invoiceCurrencyCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.SpinEdit invoiceValueEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.CheckEdit hasToBeInsuredEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        /// <summary>
        /// Disabled by the four-argument constructor right after the designer layout is built.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit isInvoiceValueCodValueEdit;
        private DevExpress.XtraEditors.CheckEdit hasCodEdit;
        private DevExpress.XtraEditors.CheckEdit isInvoiceValueInsuranceValueEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.SpinEdit codValueEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit insuranceCurrencyCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private DevExpress.XtraEditors.SpinEdit insuranceValueEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.SearchLookUpEdit codCurrencyCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit3View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        /// <summary>
        /// Holds the payment conditions of the shipment's customer. AfterParentLoad assigns it only
        /// when context.Governor.Main.CustomerId is greater than zero.
        /// </summary>
        private System.Windows.Forms.BindingSource payCondBS;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL3;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code1;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL4;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code2;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4_AdditionalData;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit tcustomsEdit;
        private DevExpress.XtraEditors.TextEdit fcustomsEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.MemoEdit lpMemoEdit;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.MemoEdit upMemoEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraGrid.GridControl shipmentReferencesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentReferencesView;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colRefrerence;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit shipmentReferencesMenuEdit;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnEditReference;
        private DevExpress.XtraBars.BarButtonItem btnDeleteReference;
        private DevExpress.XtraBars.PopupMenu shipmentReferencesPopup;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.MemoEdit cMR_13Edit;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.MemoEdit cMR_19Edit;
        private DevExpress.XtraEditors.CheckEdit needsCustomsClearanceEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit usr3Edit;
        private DevExpress.XtraEditors.TextEdit usr2Edit;
        private DevExpress.XtraEditors.TextEdit usr1Edit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        /// <summary>
        /// Receives context.Template.BrandedServices in AfterParentLoad.
        /// </summary>
        private System.Windows.Forms.BindingSource brandedServiceBindingSource;
        private System.Windows.Forms.BindingSource spRefBindingSource;
        private DevExpress.XtraEditors.SearchLookUpEdit countryOfOriginCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraGrid.Columns.GridColumn colCode3;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL6;
        private DevExpress.XtraBars.BarSubItem btnNewRefSubmenu;
        private DevExpress.XtraBars.BarButtonItem btnNewRefPartner;
        private DevExpress.XtraBars.BarButtonItem btnNewRefCustomer;
        private DevExpress.XtraBars.BarButtonItem btnNewRefConsignor;
        private DevExpress.XtraBars.BarButtonItem btnNewRefConsignee;
        private DevExpress.XtraBars.BarButtonItem btnNewRefLp;
        private DevExpress.XtraBars.BarButtonItem btnNewRefUp;
        private DevExpress.XtraEditors.SimpleButton btnNewRef1;
        private DevExpress.XtraBars.BarButtonItem btnNewRefPartner1;
        private DevExpress.XtraBars.BarButtonItem btnNewRefCustomer1;
        private DevExpress.XtraBars.BarButtonItem btnNewRefConsignor1;
        private DevExpress.XtraBars.BarButtonItem btnNewRefConsignee1;
        private DevExpress.XtraBars.BarButtonItem btnNewRefLp1;
        private DevExpress.XtraBars.BarButtonItem btnNewRefUp1;
        private DevExpress.XtraBars.PopupMenu newShipmentRefPopup;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        /// <summary>
        /// Page hosting shipmentTugsEditorControl, which the constructor docks to fill it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPageTugs;
        /// <summary>
        /// Page hosting shipmentTugsREditorControl. The constructor sets PageVisible to false after
        /// adding that editor.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPageTugsR;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.LookUpEdit incoterms1Edit;
        private DevExpress.XtraEditors.ButtonEdit consignorEdit;
        private DevExpress.XtraEditors.LookUpEdit serviceEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutServiceEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutConsignorEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutIncoterms1Edit;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.SearchLookUpEdit incoterms2Edit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.ButtonEdit customerEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutCustomerEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.TextEdit incoterms3Edit;
        private DevExpress.XtraEditors.ButtonEdit consigneeEdit;
        private DevExpress.XtraEditors.LookUpEdit paymentConditionsEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutPaymentConditionsEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutConsigneeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraEditors.CheckEdit lpDateIsFixedEdit;
        private DevExpress.XtraEditors.CheckEdit lpNeedsTiltLiftEdit;
        private DevExpress.XtraEditors.DateEdit loadingDateTEdit;
        private DevExpress.XtraEditors.DateEdit loadingDateFEdit;
        private DevExpress.XtraEditors.TextEdit lpContactEmailsEdit;
        private DevExpress.XtraEditors.TextEdit lpContactPhonesEdit;
        private DevExpress.XtraEditors.TextEdit lpContactsEdit;
        private DevExpress.XtraEditors.TextEdit lpAddressEdit;
        private DevExpress.XtraEditors.TextEdit lpCityNameEdit;
        private DevExpress.XtraEditors.TextEdit lpPostCodeEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit lpCountryCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.ButtonEdit lpCompanyEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraEditors.CheckEdit upDateIsFixedEdit;
        private DevExpress.XtraEditors.CheckEdit upNeedsTiltLiftEdit;
        private DevExpress.XtraEditors.DateEdit unloadingDateTEdit;
        private DevExpress.XtraEditors.DateEdit unloadingDateFEdit;
        private DevExpress.XtraEditors.TextEdit upContactEmailsEdit;
        private DevExpress.XtraEditors.TextEdit upContactPhonesEdit;
        private DevExpress.XtraEditors.TextEdit upContactsEdit;
        private DevExpress.XtraEditors.TextEdit upAddressEdit;
        private DevExpress.XtraEditors.TextEdit upCityNameEdit;
        private DevExpress.XtraEditors.TextEdit upPostCodeEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit upCountryCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.ButtonEdit upCompanyEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL;
        private DevExpress.XtraGrid.Columns.GridColumn colCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL1;
        private DevExpress.XtraGrid.Columns.GridColumn colCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL2;
        private DevExpress.XtraEditors.SimpleButton btnLpLat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.SimpleButton btnUpLat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraEditors.TextEdit cmCaCodeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.DateEdit cmDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraEditors.TextEdit cmNumberEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraEditors.TextEdit cmStatiaEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraEditors.CheckEdit lpTerminalEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraEditors.CheckEdit upTerminalEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.MemoEdit customerSpecialConditionsEdit;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraEditors.TextEdit packingToReturnEdit;
        private DevExpress.XtraEditors.TextEdit documentsToReturnEdit;
        private DevExpress.XtraEditors.CheckEdit hasPackingToReturnEdit;
        private DevExpress.XtraEditors.CheckEdit hasDocumentsToReturnEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraEditors.CheckEdit isFreeForUnloadingEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl c3bp;
        private DevExpress.XtraEditors.CheckEdit isFreeForLoadingEdit;
        private DevExpress.XtraGrid.GridControl eadDocumentsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView eadDocumentsView;
        /// <summary>
        /// Bound in the constructor to context.Governor.Customs.EadDocuments. The EAD grid
        /// therefore works on that collection of the context, not on a list of its own.
        /// </summary>
        private System.Windows.Forms.BindingSource eadDocumentsBS;
        private DevExpress.XtraGrid.Columns.GridColumn colCaCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCaDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCaNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDutyAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colExciseAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colVatAmount;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Avio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraEditors.TextEdit aeroportOfArrivalEdit;
        private DevExpress.XtraEditors.TextEdit aeroportOfDepartureEdit;
        private DevExpress.XtraEditors.TextEdit HAWBEdit;
        private DevExpress.XtraEditors.TextEdit MAWBEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraEditors.DateEdit latestAcceptanceTimeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraGrid.GridControl avioScheduleGrid;
        /// <summary>
        /// Bound in the constructor to context.Governor.Memo.AvioSchedule, the collection behind
        /// the flight schedule grid.
        /// </summary>
        private System.Windows.Forms.BindingSource avioScheduleBS;
        private DevExpress.XtraGrid.Views.Grid.GridView avioScheduleView;
        private DevExpress.XtraGrid.Columns.GridColumn colFlightNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colFlightDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAirportOfDeparture;
        private DevExpress.XtraGrid.Columns.GridColumn colAirportOfArrival;
        private DevExpress.XtraGrid.Columns.GridColumn colSTD;
        private DevExpress.XtraGrid.Columns.GridColumn colSTA;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteCommand;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit deleteCommand;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        private DevExpress.XtraEditors.TextEdit containerAgentEdit;
        private DevExpress.XtraEditors.TextEdit containerLineEdit;
        private DevExpress.XtraEditors.TextEdit containerNumberEdit;
        private DevExpress.XtraEditors.TextEdit hblEdit;
        private DevExpress.XtraEditors.TextEdit mblEdit;
        private DevExpress.XtraEditors.TextEdit podEdit;
        private DevExpress.XtraEditors.TextEdit polEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraGrid.GridControl seaScheduleGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView seaScheduleView;
        /// <summary>
        /// Bound in the constructor to context.Governor.Memo.SeaSchedule, the collection behind the
        /// sea schedule grid.
        /// </summary>
        private System.Windows.Forms.BindingSource seaScheduleBS;
        private DevExpress.XtraGrid.Columns.GridColumn colETA;
        private DevExpress.XtraGrid.Columns.GridColumn colETD;
        private DevExpress.XtraGrid.Columns.GridColumn colPOD;
        private DevExpress.XtraGrid.Columns.GridColumn colPOL;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit deleteEdit;
        private DevExpress.XtraEditors.ComboBoxEdit containerTypeEdit;

        /// <summary>
        /// Builds only the designer layout. Every context, service and child-editor field stays
        /// null, and AfterParentLoad depends on the fields that the four-argument constructor sets.
        /// </summary>
        public ShipmentEditorControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the control for one shipment. It stores the host, role, context and owning form,
        /// adds the two tug editors and binds the customs and schedule grids to the context's
        /// collections. Lookup lists are not loaded here; AfterParentLoad does that afterwards.
        /// </summary>
        public ShipmentEditorControl(IMainForm MainForm, RoleContainer Role, ShipmentCrudProcessor Context, ShipmentEditorForm Editor)
        {
            // Must come first, because every designer field touched below is null until it has
            // run.
            InitializeComponent();
            xtraTabPage4.PageVisible = false;
            this.isInvoiceValueCodValueEdit.Enabled = false;

            // These fields are stored before the tug editors and CommonService are built, since
            // those constructors receive the same mainForm, role and context.
            this.mainForm = MainForm;
            this.role = Role;
            this.context = Context;
            this.editor = Editor;

            // Parent attaches the editor to the tab page, and Dock = Fill makes it use the page's
            // client area.
            shipmentTugsEditorControl = new ShipmentTugsEditorControl(this.mainForm, this.role, this.context);
            shipmentTugsEditorControl.Parent = this.tabPageTugs;
            shipmentTugsEditorControl.Dock = DockStyle.Fill;
            // BringToFront moves the editor to the front of the page's controls. WinForms docks
            // the front-most control last, so a Fill control there takes whatever space other
            // docked controls leave.
            shipmentTugsEditorControl.BringToFront();

            // Set up exactly like the first tug editor, but on tabPageTugsR, whose page is hidden
            // right afterwards.
            shipmentTugsREditorControl = new ShipmentTugsREditorControl(this.mainForm, this.role, this.context);
            shipmentTugsREditorControl.Parent = this.tabPageTugsR;
            shipmentTugsREditorControl.Dock = DockStyle.Fill;
            shipmentTugsREditorControl.BringToFront();
            this.tabPageTugsR.PageVisible = false;

            // Created only after mainForm and role are assigned, since it takes both.
            commonService = new welnerio.Services.CommonService(this.mainForm, this.role);

            // context.Governor.Customs and context.Governor.Memo must be non-null when the control
            // is constructed, or these assignments throw. The binding sources point at the
            // context's own collections, so grid changes reach the shipment data the context
            // holds.
            eadDocumentsBS.DataSource = context.Governor.Customs.EadDocuments;

            avioScheduleBS.DataSource = context.Governor.Memo.AvioSchedule;
            seaScheduleBS.DataSource = context.Governor.Memo.SeaSchedule;
        }

        /// <summary>
        /// Second setup stage, called after the four-argument constructor. It loads the child tug
        /// editors, calls ResetDataSource, then fills the lookup binding sources and fetches the
        /// CRM account interface. All steps share one try block, so the first step that throws ends
        /// the method and the lookups after it stay unfilled.
        /// </summary>
        public void AfterParentLoad()
        {
            // A ServiceException is caught and ignored without any message. Any other exception is
            // logged through the host's logger. In both cases the remaining steps are skipped and
            // nothing is rethrown.
            try
            {
                // The child editors load first, before ResetDataSource runs and before any lookup
                // here is assigned.
                shipmentTugsEditorControl.AfterParentLoad();
                shipmentTugsREditorControl.AfterParentLoad();
                ResetDataSource();
                brandedServiceBindingSource.DataSource = context.Template.BrandedServices;
                // Countries, currencies and transport unit types each come from a separate
                // context.GetCommonService() call, not from the commonService field.
                countriesBindingSource.DataSource = context.GetCommonService().GetCountries();
                currenciesBindingSource.DataSource = context.GetCommonService().GetCurrencyList();
                // Only unit types flagged IsBrirenexUnit are offered. ToList materialises the filtered
                // sequence, so the binding source gets a fixed list rather than a query that would
                // re-run on each enumeration.
                transportUnitTypesBindingSource.DataSource = context.GetCommonService().GetTransportUnitTypes().Where(w => w.IsBrirenexUnit).ToList();
                // The INCOTERMS lookup is requested with an empty second argument. A null result
                // just leaves incotermsBindingSource unassigned, and the method carries on.
                FileLookup payCondFL = context.GetCommonService().LoadFileLookup("INCOTERMS", "");
                if (payCondFL != null) { 
                    incotermsBindingSource.DataSource = payCondFL.Items;
                }
                // Only a positive CustomerId triggers the request. For example, with CustomerId 0
                // no service call is made and payCondBS keeps no list from this method, while with
                // CustomerId 42 the conditions for company 42 are loaded.
                if (context.Governor.Main.CustomerId > 0)
                {
                    // The request carries only the customer's id as CompanyId. The
                    // PaymentConditions of the response go straight into payCondBS.
                    payCondBS.DataSource = commonService.GetCompanyPaymentConditionsAsCustomer(
                        new GetCompanyPayCondAsCustomerReq() { CompanyId = context.Governor.Main.CustomerId }).PaymentConditions;
                }
                // Runs last, so an exception in any earlier step leaves cRMAccountInfo null.
                cRMAccountInfo = mainForm.GetInterfaceFactory().GetICRMAccountInfo();
            }
            catch (ServiceException){}
            catch (Exception ex)
            {
                // The exception message is formatted through Misc.GetInternalErrorMessage with a
                // "{0}" pattern, and the exception object itself is passed along for logging.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

    }
}
