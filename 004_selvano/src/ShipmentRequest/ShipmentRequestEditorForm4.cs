/*
 * A WinForms ribbon editor for one shipment request, whose code here covers setup and refresh
 * helpers. The main constructor stores the main form, role and request id, and creates the service
 * objects. It docks two CRM action browsers and an account detail control into tab pages, then
 * registers the ribbon buttons with a ComponentEnableManager that starts them disabled. Most
 * helpers read the loaded request from srgLoadRes: three status buttons are recoloured, both
 * action browsers are refreshed with one action id, and the account panel is filled from the
 * request's account id. Two summary boxes are rebuilt from country, postcode and city editors, and
 * the offer button's icon is chosen from a language string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Customization;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CRM;
using welnerio.ReferentDetailsEditorForms;
using welnerio.Services;
using welnerio.Utils;
using zendelio;

namespace selvano.ShipmentRequest
{
    public partial class ShipmentRequestEditorForm4 : XtraForm, IMessageReceiver
    {
        #region " Окна "
        /// <summary>
        /// Runs only the designer initialisation, so mainForm, role, the services, the two action
        /// browsers, the account control and allComponents all stay null; helpers that use those
        /// fields need the three-argument constructor.
        /// </summary>
        public ShipmentRequestEditorForm4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Main constructor: every member that the helpers below depend on is created here, in a
        /// fixed order, before the form is shown.
        /// </summary>
        public ShipmentRequestEditorForm4(
            IMainForm MainForm,
            RoleContainer Role,
            int ShipmentRequestId)
        {
            // Designer controls must exist first, because the lines below read xtraTabControl2 and
            // the tab pages and attach child controls to them.
            InitializeComponent();

            // Kept so helpers can reach the main form; RflCrmAccountData uses it to get the
            // logger.
            this.mainForm = MainForm;

            role = Role;

            // The id is only stored; nothing in this constructor loads the request it refers to.
            this.shipmentRequestId = ShipmentRequestId;

            // With the header hidden, the user cannot switch between the pages of this tab control
            // by clicking; the selected page can only be changed from code.
            this.xtraTabControl2.ShowTabHeader = DefaultBoolean.False;

            // Each service is given the main form and role. CRMService is the only one that also
            // gets the form itself, which implements IMessageReceiver; BrirenexService gets null
            // as its third argument.
            cRMService = new CRMService(mainForm, role, this);
            configService = new ConfigurationService(mainForm, role);
            commonService = new CommonService(mainForm, role);
            securityService = new SecurityService(mainForm, role);
            brirenexService = new BrirenexService(mainForm, role, null);
            subjectService = new SubjectService(mainForm, role);

            // The two action browsers are separate instances with the same main form and role,
            // hosted on different tab pages; RflThread always refreshes both with the same id so
            // they show the same action.
            crmActionsBrowser1 = new ControlsEx.CrmActionsBrowser(MainForm, Role);
            crmActionsBrowser1.Parent = this.xtraTabPage1;
            crmActionsBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;

            crmActionsBrowser2 = new ControlsEx.CrmActionsBrowser(MainForm, Role);
            crmActionsBrowser2.Parent = this.xtraTabPage9;
            crmActionsBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;

            // Placed on xtraTabPage5 and filled with data only when RflCrmAccountData assigns its
            // Account property.
            accountDetailControl = new ControlsEx.AccountDetailControl(MainForm, Role);
            accountDetailControl.Parent = this.xtraTabPage5;
            accountDetailControl.Dock = System.Windows.Forms.DockStyle.Fill;

            // Groups the ribbon buttons so they can be disabled or enabled as one set instead of
            // one by one.
            allComponents = new ComponentEnableManager();

            // btnSave, btnTransfetToIMS, btnSendRequest and the mflow menu items are not in this
            // list, so the group calls here do not change them.
            allComponents.AddComponents(
                this.btnExecTsSelector,
                this.btnSendOffer,
                this.btnGetFeedback,
                this.btnConfirmShipmentRequest,
                this.btnMakeShipmentOrder,
                this.btnCancelShipmentRequest,
                this.btnShowShipmentRequestDocuments,
                this.btnEditAccountData,
                this.btnEmailAdditionalInfo,
                this.btnEmailNoPosibillity,
                this.btnNewShipmentRequest,
                this.btnExit,
                this.btnChangeAccount);

            // Every registered button starts disabled and stays that way until allComponents is
            // told otherwise.
            allComponents.Disable();
        }
        #endregion

        /// <summary>
        /// Account panel on xtraTabPage5, created in the constructor rather than by the designer.
        /// </summary>
        private ControlsEx.AccountDetailControl accountDetailControl;

        /// <summary>
        /// Last account returned by GetAccountById. If a later fetch throws, this keeps its
        /// previous value.
        /// </summary>
        private CRMAccountBrowserContainer account;

        private bool actionsEnabled;

        private bool refillInRogress;

        private BrirenexConfig brirenexConfig;

        private IMainForm mainForm;

        private RoleContainer role;

        private ControlsEx.CrmActionsBrowser crmActionsBrowser1;

        private ControlsEx.CrmActionsBrowser crmActionsBrowser2;

        /// <summary>
        /// Service objects created once per form in the constructor, each bound to the same main
        /// form and role.
        /// </summary>
        private CRMService cRMService;
        private ConfigurationService configService;
        private CommonService commonService;
        private SecurityService securityService;
        private BrirenexService brirenexService;
        private SubjectService subjectService;

        private CrmConfig crmConfig;
        private CrmRoleConfig crmRoleConfig;

        /// <summary>
        /// Set once by the main constructor; stays 0 when the parameterless constructor is used.
        /// </summary>
        private int shipmentRequestId;

        /// <summary>
        /// Loaded request data that the helpers below read. CvaUpdateControls checks its
        /// ShipmentContainer and Srg for null, but RflThread and RflCrmAccountData read Srg
        /// directly, so it and its Srg must be assigned before those two run.
        /// </summary>
        private SrgLoadRes srgLoadRes;

        private CRMActionShipmentRequestContainer cRMShipmentRequest;

        private List<TransportUnitTypeContainer> transportUnitTypes;

        private string contentHash;

        /// <summary>
        /// Owner of the enable/disable group built in the constructor.
        /// </summary>
        private ComponentEnableManager allComponents;

        /// <summary>
        /// The fields from here on are designer-created controls, binding sources and grid columns.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl lpGroupBox;
        private DevExpress.XtraEditors.GroupControl UpGroupBox;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SearchLookUpEdit loadingPointCountryEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SearchLookUpEdit unloadingPointCountryEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.DateEdit loadingDateFromEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private System.Windows.Forms.BindingSource fCountryesBS;
        private System.Windows.Forms.BindingSource tCountryesBS;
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
        private DevExpress.XtraEditors.DateEdit orderDeadlineEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSpecialConditions;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDepartureDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderDeadline;
        private DevExpress.XtraEditors.DateEdit unloadingDateFromEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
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
        private System.Windows.Forms.BindingSource payCondBS;
        private DevExpress.XtraEditors.PanelControl gridValidationPanel;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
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
        private DevExpress.XtraEditors.TextEdit toCustomsEdit;
        private DevExpress.XtraEditors.TextEdit fromCustomsEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraBars.BarButtonItem btnConfirmShipmentRequest;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.TextEdit specialConditionsTextEdit;
        private DevExpress.XtraEditors.DateEdit loadingDateToEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.DateEdit unloadingDateToEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraBars.BarStaticItem shipmentRequestStatusLabel;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraBars.BarButtonItem btnNewShipmentRequest;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraBars.BarStaticItem changeIndicator;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit languageRepositoryEdit;
        private DevExpress.XtraBars.BarButtonItem btnEditAccountData;
        private DevExpress.XtraBars.BarButtonItem btnExecTsSelector;
        private DevExpress.XtraEditors.CheckEdit fromTiltLiftEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.CheckEdit toTiltLiftEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraGrid.GridControl obligationsByTsGrid;
        private System.Windows.Forms.BindingSource obligationsBS;
        private DevExpress.XtraGrid.Views.Grid.GridView obligationsByTsView;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyCode1;
        private DevExpress.XtraGrid.GridControl srpTugsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView srpTugsView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit unitTypeEdit;
        private System.Windows.Forms.BindingSource tuTypesBS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalVolume;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn colEditDeleteInlineMenu;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btnExecTugsEditor;
        private System.Windows.Forms.BindingSource srpLpBS;
        private System.Windows.Forms.BindingSource srpDestinationBS;
        private System.Windows.Forms.BindingSource srpDatesBS;
        private System.Windows.Forms.BindingSource srpTranspProposalBS;
        private System.Windows.Forms.BindingSource srpUpBS;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.BindingSource srpTugsBS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnFillCodDetails;
        private DevExpress.XtraEditors.SimpleButton btnFillInsuranceDetails;
        private DevExpress.XtraEditors.SimpleButton btnFillCustomsDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colSysAmount;
        private DevExpress.XtraEditors.ButtonEdit loadingPointPostcodeEdit;
        private DevExpress.XtraEditors.ButtonEdit loadingPointCityEdit;
        private DevExpress.XtraEditors.ButtonEdit unloadingPointPostcodeEdit;
        private DevExpress.XtraEditors.ButtonEdit unloadingPointCityEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colBookingAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colStatisticalAmount;
        private DevExpress.XtraBars.BarButtonItem btnMflowNew;
        private DevExpress.XtraBars.BarButtonItem btnMflowEdit;
        private DevExpress.XtraBars.BarButtonItem btnMflowDelete;
        private DevExpress.XtraBars.PopupMenu mflowPopup;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit;
        private DevExpress.XtraBars.BarButtonItem btnTransfetToIMS;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraBars.BarButtonItem btnChangeAccount;
        private DevExpress.XtraEditors.ButtonEdit consignorNameEdit;
        private DevExpress.XtraEditors.ButtonEdit consigneeNameEdit;
        private DevExpress.XtraEditors.ButtonEdit upCompanyNameEdit;
        private DevExpress.XtraEditors.ButtonEdit lpCompanyNameEdit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        private DevExpress.XtraGrid.GridControl scheduleGrid;
        private System.Windows.Forms.BindingSource scheduleBS;
        private DevExpress.XtraGrid.Views.Grid.GridView scheduleView;
        private DevExpress.XtraGrid.Columns.GridColumn colArvCDWarehouseCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDepCDWarehouseCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLegType;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierFullName;
        private DevExpress.XtraEditors.SimpleButton btnSelectLPTerminal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton btnSelectUPTerminal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit packagesToReturnEdit;
        private DevExpress.XtraEditors.CheckEdit packagesToReturnFlag;
        private DevExpress.XtraEditors.TextEdit documentsToReturnEdit;
        private DevExpress.XtraEditors.CheckEdit documentsToReturnFlag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;

        /// <summary>
        /// Sets the caption and colour of the three detail buttons from the destination flags. Red
        /// marks a flag that is set: customs clearance, insurance or cash on delivery. Green with
        /// the negative wording marks a flag that is not set.
        /// </summary>
        private void CvaUpdateControls()
        {
            // If either the shipment container or the Srg is missing, the method returns before
            // touching any button, so all three keep whatever text and colour they had. srgLoadRes
            // itself and Srg.Destination are not checked.
            if (this.srgLoadRes.ShipmentContainer == null)
                return;

            if (this.srgLoadRes.Srg == null)
                return;

            // Each of the three flags is handled on its own, so any mix is possible; for example
            // NeedsCustomsClearance true and HasToBeInsured false gives a red customs button and a
            // green insurance button.
            if (this.srgLoadRes.Srg.Destination.NeedsCustomsClearance)
            {
                btnFillCustomsDetails.Text = "Изисква митническа обработка";
                btnFillCustomsDetails.Appearance.ForeColor = Color.Red;
            }
            else
            {
                btnFillCustomsDetails.Text = "Не изисква митническа обработка";
                btnFillCustomsDetails.Appearance.ForeColor = Color.Green;
            }

            if (this.srgLoadRes.Srg.Destination.HasToBeInsured)
            {
                btnFillInsuranceDetails.Text = "Изисква се застраховка";
                btnFillInsuranceDetails.Appearance.ForeColor = Color.Red;
            }
            else
            {
                btnFillInsuranceDetails.Text = "Няма застраховка";
                btnFillInsuranceDetails.Appearance.ForeColor = Color.Green;
            }

            // The cash-on-delivery button follows the same rule as the two above, and its text is
            // always overwritten in either branch.
            if (this.srgLoadRes.Srg.Destination.HasCod)
            {
                btnFillCodDetails.Text = "Има наложен платеж";
                btnFillCodDetails.Appearance.ForeColor = Color.Red;
            }
            else
            {
                btnFillCodDetails.Text = "Няма наложен платеж";
                btnFillCodDetails.Appearance.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// Rebuilds the read-only loading point summary from the country, postcode and city
        /// editors, trimming each value and using an empty string for a null Text.
        /// </summary>
        private void CvaLpSummaryEditChange()
        {
            try
            {
                // Example: country "BG", postcode " 1000 " and city "X" give "BG, пощ. код: 1000,
                // град: X". With all three empty, the result is ", пощ. код: , град: ", because
                // the labels and separators are always written.
                LoadingPointSummaryEdit.Text = string.Format("{0}, пощ. код: {1}, град: {2}",
                    loadingPointCountryEdit.Text == null ? "" : loadingPointCountryEdit.Text.Trim(),
                    loadingPointPostcodeEdit.Text == null ? "" : loadingPointPostcodeEdit.Text.Trim(),
                    loadingPointCityEdit.Text == null ? "" : loadingPointCityEdit.Text.Trim());
            }
            catch
            { }
        }

        /// <summary>
        /// Mirror of CvaLpSummaryEditChange for the unloading point. It writes
        /// UnloadingPointSummaryEdit from the unloading country, postcode and city editors in the
        /// same format, with the same null handling and the same swallowed exceptions.
        /// </summary>
        private void CvaUlSummaryEditChange()
        {
            try
            {
                UnloadingPointSummaryEdit.Text = string.Format("{0}, пощ. код: {1}, град: {2}",
                    unloadingPointCountryEdit.Text == null ? "" : unloadingPointCountryEdit.Text.Trim(),
                    unloadingPointPostcodeEdit.Text == null ? "" : unloadingPointPostcodeEdit.Text.Trim(),
                    unloadingPointCityEdit.Text == null ? "" : unloadingPointCityEdit.Text.Trim());
            }
            catch
            { }
        }

        /// <summary>
        /// Chooses the large icon of the send-offer button from a language value, using a
        /// case-insensitive substring match.
        /// </summary>
        private void CvaChangeBtnSendOfferIcon(string Language)
        {
            try
            {
                // A null language becomes an empty string, which matches neither test and falls
                // through to the generic icon.
                Language = Language == null ? "" : Language.Trim();

                // BG is tested before EN and Contains is used rather than equality. So "bg-BG"
                // picks the BG icon, "en" picks the EN icon, and a value holding both codes, such
                // as "BG/EN", also picks the BG icon.
                if (Language.ToUpper().Contains("BG"))
                    btnSendOffer.LargeGlyph = global::selvano.Images.Document_FilledBg;
                else if (Language.ToUpper().Contains("EN"))
                    btnSendOffer.LargeGlyph = global::selvano.Images.Document_FilledEn;
                else
                    btnSendOffer.LargeGlyph = global::selvano.Images.Document_Filled;
            }
            catch
            { }
        }

        /// <summary>
        /// Refreshes both action browsers with one CRM action id, running on the calling thread. A
        /// non-zero CRMParentActionId wins over CRMActionId.
        /// </summary>
        private void RflThread()
        {
            // Example: parent id 12 and action id 34 refresh both browsers with 12; parent id 0
            // and action id 34 refresh them with 34.
            if (this.srgLoadRes.Srg.CRMParentActionId != 0)
            {
                crmActionsBrowser1.Rfl(this.srgLoadRes.Srg.CRMParentActionId);
                crmActionsBrowser2.Rfl(this.srgLoadRes.Srg.CRMParentActionId);
            }
            else
            {
                // When both ids are 0, neither browser's Rfl is called, so the browsers keep
                // whatever they showed before.
                if (this.srgLoadRes.Srg.CRMActionId != 0)
                {
                    crmActionsBrowser1.Rfl(this.srgLoadRes.Srg.CRMActionId);
                    crmActionsBrowser2.Rfl(this.srgLoadRes.Srg.CRMActionId);
                }
            }
        }

        /// <summary>
        /// Fetches the request's CRM account by Srg.CRMAccountId, stores it in account and hands it
        /// to the account detail control.
        /// </summary>
        private void RflCrmAccountData()
        {
            try
            {
                // Both assignments sit after the fetch, so if GetAccountById throws, neither
                // account nor the control's Account is changed.
                account = cRMService.GetAccountById(this.srgLoadRes.Srg.CRMAccountId);
                accountDetailControl.Account = account;
            }
            catch(ServiceException)
            {
            }
            catch (Exception e)
            {
                // Any other exception is passed to the main form's logger with its message and the
                // exception object, and the method then returns normally, so the caller is never
                // told that the refresh failed.
                mainForm.GetLogger().LogException(e.Message, e, true);
            }
        }
    }
}
