/*
 * Builds the warehouse manager window: the full constructor hides ribbon groups, pages and
 * buttons, stores the host, role and both configs, and refreshes those configs from the server
 * through RefillWarehouseConfig. It then fills the period combo boxes and month lookups and
 * creates the five list controls, each docked into its own tab page. Every child control gets the
 * refreshed configs and this form. The title and status bar text are built last, from
 * roleConfig.WarehouseName and the warehouse's lot, expiry date, export packaging and serial
 * number flags.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Common;
using welnerio.Utils;
using dordania.Controllers;
using dordania.LocationsMap;
using dordania.Reporting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using dordania.ShippingModule;
using dordania.Finances;

namespace dordania {
	public partial class WarehouseManagerForm : RibbonForm, IMessageReceiver {
		/// <summary>
		/// Host application services: passed to every child control, and used by
		/// RefillWarehouseConfig for the controller and the error logger.
		/// </summary>
		private IMainForm mainForm;
		private RoleContainer role;
		/// <summary>
		/// Starts as the constructor argument and is replaced by the server copy whenever
		/// RefillWarehouseConfig gets a non-null result, so the child controls and the title read
		/// the refreshed value.
		/// </summary>
		private WmsWarehouseConfig config;
		/// <summary>
		/// Replaced during construction only when the server result holds a role template whose
		/// RoleKey matches role.Key; otherwise the caller's value stays.
		/// </summary>
		private WmsWarehouseRoleConfig roleConfig;
		private DeliveryOrdersControl deliveryOrdersControl;
		private DeliveryDocumentsControl deliveryDocumentsControl;
		/// <summary>
		/// The constructor sets this to null explicitly and never creates the control, unlike the
		/// five controls built there.
		/// </summary>
		private InventoryControl inventoryControl;
		private PickingOrdersControl pickingOrdersControl;
		private PickingDocumentsControl pickingDocumentsControl;
		private ArticlesControl articlesControl;
		private LocationsBrowser locationsBrowser;
		private ShippingModuleManagerComponent shippingModule;
		private FinancesManager financesManager;

        /// <summary>
        /// One list instance feeds all three months-before binding sources, so any change to it
        /// shows in all three.
        /// </summary>
        List<LookupItemInt> monthsBeforeLookupDataSource;

		WmsPickingDocumentReservationSchemaTypes pickingDocument01RST;
		WmsPickingDocumentReservationSchemaTypes pickingDocument03RST;
		bool bypassBtnFilterDeliveryDocumentCheckedChanged;
		bool bypassBtnFilterPickingDocumentCheckedChanged;
		/// <summary>
		/// Set to true as the very first step of the full constructor, so it is already true while
		/// InitializeComponent runs; the parameterless constructor leaves it false.
		/// </summary>
		bool inInitialization;
        
        /// <summary>
		/// Конфигурация на склада
		/// </summary>
        public WmsWarehouseRoleConfig RoleConfig {
			get {
				return roleConfig;
			}
		}

        private WmsReportingNavigator wmsReportingNavigator;
        private ReportBrowserControl reportBrowserControl;

		private WmsManager1PersonalConfig wmsManager1PersonalConfig;

		/// <summary>
		/// Начало на избрания период за отчет
		/// </summary>
		private DateTime reportBegDate;
	
		/// <summary>
		/// Край на избрания период за отчет
		/// </summary>
        private DateTime reportEndDate;

		/// <summary>
		/// Брояч на събитията за дата - за oтлагане
		/// </summary>
		private int reportBegEndDateChangeCommitCounter;
	
		/// <summary>
		/// Максималната стойност на брояча reportBegEndDateChangeCommitCounter;
		/// </summary>
        private readonly int reportBegEndDateChangeCommitCounterMaxValue = 5;

		/// <summary>
		/// Designer-created components and ribbon items from here on exist only after
		/// InitializeComponent, so the constructors must call it before touching any of them.
		/// </summary>
		private IContainer components;
		private RibbonControl RibbonControl;
		private RibbonPage DeliveryOrdersPage;
		private RibbonPageGroup DeliveryOrdersMainActionsPageGroup;
		private RibbonStatusBar ribbonStatusBar;
		private RibbonPage DeliveryDocumentsPage;
		private RibbonPage InventoryPage;
		private RibbonPage PickupOrdersPage;
		private RibbonPage PickupDocumentsPage;
		private XtraTabControl MasterTabControl;
		private XtraTabPage xtraTabPage1_DeliveryOrders;
		private XtraTabPage xtraTabPage2_DeliveryDocuments;
		private XtraTabPage xtraTabPage3_Inventory;
		private XtraTabPage xtraTabPage4_PickupOrders;
		private XtraTabPage xtraTabPage5_PickupDocuments;
		private BarButtonItem BtnNewDeliveryOrder;
		private BarButtonItem BtnNewDeliveryDocument;
		private BarButtonItem BtnNewSku;
		private BarButtonItem BtnRefillSkuList;
		private BarButtonItem BtnNewPickupOrder;
		private BarButtonItem barButtonItem19;
		private BarButtonItem newPickingDocument;
		private RibbonPageGroup DeliveryDocumentsMainActionsPageGroup;
		private RibbonPageGroup InventoryMainActionsPageGroup;
		private RibbonPageGroup PickupOrdersMainActionsPageGroup;
		private RibbonPageGroup PickupDocumentsMainActionsPageGroup;
		private BarButtonItem BtnRefillDeliveryOrders;
		private BarButtonItem barButtonItem26;
		private BarButtonItem BtnRefillPickupOrdersList;
		private BarButtonItem barButtonItem28;
		private System.Windows.Forms.Timer StartupTimer;
		private BarButtonItem BtnImportSkuList;
		private BarButtonItem btnExportSkuList;
		private BarButtonItem BtnStartFilterEditor;
		private BarStaticItem labelWhoAmI;
		private BarButtonItem BtnImportDeliveryOrder;
		private BarButtonItem BtnExportDeliveryOrder;
		private RibbonPageGroup DeliveryOrdersViewActionsPageGroup;
		private BarButtonItem BtnImportDeliveryDocument;
		private BarButtonItem BtnExportDeliveryDocument;
		private RibbonPageGroup DeliveryDocumentsViewActionsPageGroup;
		private BarCheckItem BtnFilterDeliveryDocument1;
		private BarCheckItem BtnFilterDeliveryDocument2;
		private BarCheckItem BtnFilterDeliveryDocument3;
		private BarCheckItem BtnFilterDeliveryDocument4;
		private BarCheckItem BtnFilterDeliveryDocument5;
		private BarCheckItem BtnFilterDeliveryDocument6;
		private BindingSource deliveryDocumentsMonthsBeforeBindingSource;
		private DevExpress.Utils.ImageCollection il16;
		private BarCheckItem BtnFilterInventory1;
		private BarCheckItem BtnFilterInventory2;
		private RibbonPageGroup InventoryViewActionsPageGroup;
		private BarButtonItem BtnImportPickingOrder;
		private BarButtonItem BtnExportPickingOrder;
		private BarButtonItem BtnImportPickingDocument;
		private BarButtonItem BtnExportPickingDocument;
		private RibbonPageGroup PickupOrdersViewActionsPageGroup;
		private BindingSource pickingOrdersMonthsBeforeBindingSource;
		private BarCheckItem BtnFilterPickingDocument1;
		private BarCheckItem BtnFilterPickingDocument2;
		private BarCheckItem BtnFilterPickingDocument3;
		private BarCheckItem BtnFilterPickingDocument4;
		private BarCheckItem BtnFilterPickingDocument5;
		private BarCheckItem BtnFilterPickingDocument6;
		private RibbonPageGroup PickupDocumentsViewActionsPageGroup;
		private BindingSource PickingDocumentsMonthsBeforeBindingSource;
		private BarButtonItem btnDoShowActive;
		private BarButtonItem btnDoShowClosed;
		private BarButtonItem btnDoShowCanceled;
		private BarEditItem backDOEdit;
		private RepositoryItemComboBox backDOEditRepository;
		private BarButtonItem btnPoShowActive;
		private BarButtonItem btnPoShowClosed;
		private BarButtonItem btnPoShowCanceled;
		private BarEditItem backDDEdit;
		private RepositoryItemComboBox backDDEditRepository;
		private BarEditItem backPOEdit;
		private RepositoryItemComboBox backPOEditRepository;
		private BarEditItem backPDEdit;
		private RepositoryItemComboBox backPDEditRepository;
		private BarButtonItem btnFeSetup;
		private BarButtonItem btnAlert;
		private BarButtonItem btnQuataZa;
		private BarButtonItem btnUserChangePassword;
		private BarButtonItem btnExit;
		private BarSubItem btnUser;
		private BarButtonItem btnHelp;
		private BarButtonItem btnMakeInventoryReport;
		private RibbonPageGroup ribbonPageGroup1;
		private BarButtonItem btnMakeInventoryMovementReport;
		private BarButtonItem btnMultyReceiveDocuments;
		private BarButtonItem btnMultyCancelDdocuments;
		private BarButtonItem btnMultyActivateDdocuments;
		private RibbonPageGroup ddManyActionsGroup;
		private RibbonPageGroup pdManyActionsGroup;
		private BarButtonItem btnMultyReservePdocuments;
		private BarButtonItem btnMultyControlPdocuments;
		private BarButtonItem btnMultyShipPdocuments;
		private BarButtonItem btnExecAdminMode;
		private BarButtonItem btnNewTransferDocument;
		private BarButtonItem btnNewDeliveryDocumentForCorrection;
		private BarButtonItem newTransferOrder;
		private BarButtonItem btnNewPickingDocumentForCorrection;
		private BarButtonItem btnNewScrapDocument;
		private BarSubItem newPickingDocumentSubItem;
		private BarSubItem btnNewTransferDocumentSubItem;
		private BarButtonItem newPickingDocumentA;
		private BarButtonItem newPickingDocumentB;
		private BarButtonItem btnNewTransferDocumentA;
		private BarButtonItem btnNewTransferDocumentB;
		private BarButtonItem newPickingDocumentC;
		private BarButtonItem btnNewTransferDocumentC;
		private BarStaticItem statWarehouseName;
		private BarButtonItem btnExecShippingModuleManager;
		private BarButtonItem btnSearchByBarcode;
		private BarButtonItem btnExternalInventoryReport;
		private BarButtonItem btnComparisionHistory;
		private RibbonPageGroup inventoryComparePageGroup;
		private RibbonPage ArticlesPage;
		private BarButtonItem btnShowArticleList;
		private XtraTabPage xtraTabPage6_Articles;
		private BarButtonItem btnRefillArticlesList;
		private RibbonPageGroup ribbonPageGroup3;
		private BarButtonItem btnBarcodeLocator;
		private BarButtonItem btnMultyCancelDorders;
		private BarButtonItem btnMultyActivateDorders;
		private RibbonPageGroup doManyActionsGroup;
		private BarButtonItem btnMultyReservePorders;
		private BarButtonItem btnMultyCancelPorders;
		private BarButtonItem btnMultyActivatePorders;
		private RibbonPageGroup poManyActionsGroup;
		private BarButtonItem btnMultyCancelPdocuments;
		private BarButtonItem btnMultyActivatePdocuments;
		private BarButtonItem btnFiltersClear;
		private BarButtonItem btnFilterConfig1;
		private BarButtonItem btnFilterConfig2;
		private BarButtonItem btnPdocFiltersClear;
		private BarButtonItem btnPdocFilters1;
		private BarButtonItem btnPdocFilters2;
		private BarButtonItem btnShowLocations;
		private RibbonPage LocationsPage;
		private XtraTabPage xtraTabPage7_LocationsMap;
		private BarButtonItem btnRefill7;
		private RibbonPageGroup ribbonPageGroup4;
		private RibbonPage ShippingModulePage;
		private XtraTabPage xtraTabPage8_ShippingModule;
		private BarButtonItem btnNewShipment;
		private RibbonPageGroup ribbonPageGroup5;
		private BarButtonItem btnShippingModuleShipmentsRefill;
		private BarButtonItem btnShowActiveShippingModuleShipments;
		private BarButtonItem btnShowProcessedShippingModuleShipments;
		private BarButtonItem btnShowCandeledShippingModuleShipments;
		private RibbonPageGroup ribbonPageGroup6;
		private BarEditItem backSMEdit;
		private RepositoryItemComboBox backSMEditRepository;
		private BarButtonItem btnDispatchManualToTaskQueueMulty;
		private BarButtonItem btnUndoDispatchManualToTaskQueueMulty;
		private RibbonPageGroup invManyActionsGroup;
		private BarButtonItem btnPrintArticleBArcodeLabels;
		private BarButtonItem btnNewDocumentProjectEllerix;
		private RibbonPage ReportingPage;
		private RibbonPageGroup ribbonPageGroup2;
		private XtraTabPage xtraTabPage9_ReportingModule;
		private BarButtonItem btnReportsListRefill;
		private RibbonPageGroup ParamGroupBegEndDate;
		private RibbonPageGroup ParamGroupYearMonth;
		private BarEditItem reportsBegEndDate1;
		private RepositoryItemDateEdit repositoryItemDateEdit1;
		private BarEditItem reportsBegEndDate2;
		private RepositoryItemDateEdit repositoryItemDateEdit2;
		private BarButtonItem btnReportExport;
		private BarButtonItem btnReportsBegEndDateRefresh;
		private BarButtonItem btnReportsBegEndDateThisMonth;
		private BarButtonItem btnReportsBegEndDateLastMonth;
		private BarButtonItem btnReportsBegEndDateLast3Months;
		private System.Windows.Forms.Timer reportBegEndDateChange;
		private BarButtonItem btnStartRemoteSupport;
		private RibbonPage FinansesPage;
		private XtraTabPage xtraTabPage10_Finances;
		private BarButtonItem barButtonItem1;
		private RibbonPageGroup ribbonPageGroupFinancesGfa;
		private RibbonPageGroup ribbonPageGroupFinancesFpp;
		private RibbonPageGroup ribbonPageGroupFinancesFd;
		private BarButtonItem btnFinancesFpNew;
		private BarButtonItem btnFpListRefill;
		private BarButtonItem btnMakeInvoice;
		private BarButtonItem btnUninvoicedPositionsReportCreate;
		private BarButtonItem btnFdPrint;
		private BarButtonItem btnFdEmal;
		private BarButtonItem btnFdReport;
		private BarButtonItem btnFdListRefill;
		private BarButtonItem btnFinancesFpEdit;
		private BarButtonItem btnIwoLabeling;
		private BarButtonItem btnIwoPromoPacks;
		private BarButtonItem btnIwoStreching;
		private BarButtonItem btnGaRfl;
		private BarButtonItem btnGroundsForAccrualReportCreate;
		private BarButtonItem btnDeliveryDocumentsWithItemCountAndQantitiesReportExec;
		private BarButtonItem btnPickingDocumentsWithItemCountAndQantitiesReportExec;
		private BarButtonItem btnDocumentsByUserReport;
		private BarButtonItem btnActivityByUserReport;
		private BarButtonItem btnUsersPickingTimeReport;
		private BarButtonItem btnArticlesMovementReport;

		/// <summary>
		/// Runs designer initialization only, leaving the host, role, configs and every child
		/// control null and all tab pages empty.
		/// </summary>
		public WarehouseManagerForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Order matters: UI defaults first, then the arguments are stored, then the configs are
		/// refreshed, and only after that are child controls created and the title built. The
		/// RoleConfig parameter hides the property of the same name inside this constructor.
		/// </summary>
		public WarehouseManagerForm(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig) {
			// Raised before InitializeComponent so the flag is already set while the designer code
			// and the setup below run.
			inInitialization = true;
			InitializeComponent();
			
            // The five period combo editors start hidden, but they still get their items and a
            // selected first entry further down.
            backDOEdit.Visibility = BarItemVisibility.Never;
			backDDEdit.Visibility = BarItemVisibility.Never;
			backPOEdit.Visibility = BarItemVisibility.Never;
			backPDEdit.Visibility = BarItemVisibility.Never;
			backSMEdit.Visibility = BarItemVisibility.Never;

            // The finance groups, the reporting page and both report parameter groups start
            // hidden.
            ribbonPageGroupFinancesGfa.Visible = false;
            ribbonPageGroupFinancesFpp.Visible = false;
			ribbonPageGroupFinancesFd.Visible = false;
            ReportingPage.Visible = false;
            ParamGroupBegEndDate.Visible = false;
			ParamGroupYearMonth.Visible = false;

			// Explicit null, so the articles tab has no control after construction.
			articlesControl = null;

			// The plain and C variants of the new picking and new transfer buttons, and both of
			// their sub-menus, are hidden; the A and B variants keep their designer visibility.
			newPickingDocument.Visibility = BarItemVisibility.Never;
            newPickingDocumentC.Visibility = BarItemVisibility.Never;
			newPickingDocumentSubItem.Visibility = BarItemVisibility.Never;
			btnNewTransferDocument.Visibility = BarItemVisibility.Never;
			btnNewTransferDocumentC.Visibility = BarItemVisibility.Never;
			btnNewTransferDocumentSubItem.Visibility = BarItemVisibility.Never;

			// The articles, locations and shipping module pages start hidden.
			ArticlesPage.Visible = false;
			LocationsPage.Visible = false;
			ShippingModulePage.Visible = false;
			
			// Must come before RefillWarehouseConfig, which reads mainForm, role and
			// config.WarehouseId; calling it earlier would work on null fields.
			mainForm = MainForm;
			role = Role;
			config = Config;
			roleConfig = RoleConfig;
			// Runs before any child control is built, so each one receives the refreshed config
			// and roleConfig rather than the arguments. If the server call fails, the arguments
			// stay in use.
			RefillWarehouseConfig();
			// All five bulk action groups (delivery orders and documents, inventory, picking
			// orders and documents) start hidden.
			doManyActionsGroup.Visible = false;
			ddManyActionsGroup.Visible = false;
			invManyActionsGroup.Visible = false;
			poManyActionsGroup.Visible = false;
			pdManyActionsGroup.Visible = false;
			
			// Setup, alert, the btnQuataZa item and admin mode start hidden.
			btnFeSetup.Visibility = BarItemVisibility.Never;
			btnAlert.Visibility = BarItemVisibility.Never;
			btnQuataZa.Visibility = BarItemVisibility.Never;
			btnExecAdminMode.Visibility = BarItemVisibility.Never;

            // Key is a month count (1, 3, 6, 12, 24, 48 or 72) and DisplayText is the Bulgarian
            // label shown for it.
            monthsBeforeLookupDataSource = new List<LookupItemInt>() {
				new LookupItemInt() { Key = 1, DisplayText = "месец назад" },
				new LookupItemInt() { Key = 3, DisplayText = "три месеца назад" },
				new LookupItemInt() { Key = 6, DisplayText = "шест месеца назад" },
				new LookupItemInt() { Key = 12, DisplayText = "12 назад" },
				new LookupItemInt() { Key = 24, DisplayText = "24 месеца назад" },
				new LookupItemInt() { Key = 48, DisplayText = "48 месеца назад" },
				new LookupItemInt() { Key = 72, DisplayText = "72 месеца назад" }
			};

			// Each combo gets its own call to GetPeriodFilterItems and selects its first entry;
			// indexing Items[0] needs that call to return at least one item.
			backDOEditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
			backDOEdit.EditValue = backDOEditRepository.Items[0];
			backDDEditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
			backDDEdit.EditValue = backDDEditRepository.Items[0];
			backPOEditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
			backPOEdit.EditValue = backPOEditRepository.Items[0];
			backPDEditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
			backPDEdit.EditValue = backPDEditRepository.Items[0];
			backSMEditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
			backSMEdit.EditValue = backSMEditRepository.Items[0];

			// All three binding sources share the same list instance built above.
			deliveryDocumentsMonthsBeforeBindingSource.DataSource = monthsBeforeLookupDataSource;
			pickingOrdersMonthsBeforeBindingSource.DataSource = monthsBeforeLookupDataSource;
			PickingDocumentsMonthsBeforeBindingSource.DataSource = monthsBeforeLookupDataSource;

			// With tab headers hidden, the user cannot switch pages by clicking a tab, so the
			// visible page must be chosen in code.
			MasterTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

			// A first title from config.WarehouseName; both branches of the flag check below
			// replace it with one based on roleConfig.WarehouseName.
			Text = string.Format("WMS - клиент {0}", config.WarehouseName);

			// Uses the MainForm parameter directly; GetEmployeeInfo must return a non-null object
			// here, or construction fails.
			labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}", MainForm.GetEmployeeInfo().PersonName, Role.Name);

			// Each list control gets the same host, role, configs and this form, and is parented
			// to its tab page and docked to fill it.
			deliveryOrdersControl = new DeliveryOrdersControl(MainForm, Role, config, roleConfig, this);
			deliveryOrdersControl.Parent = xtraTabPage1_DeliveryOrders;
			deliveryOrdersControl.Dock = DockStyle.Fill;

			deliveryDocumentsControl = new DeliveryDocumentsControl(MainForm, Role, config, roleConfig, this);
			deliveryDocumentsControl.Parent = xtraTabPage2_DeliveryDocuments;
			deliveryDocumentsControl.Dock = DockStyle.Fill;

			inventoryControl = new InventoryControl(MainForm, Role, config, roleConfig, this);
			inventoryControl.Parent = xtraTabPage3_Inventory;
			inventoryControl.Dock = DockStyle.Fill;

			pickingOrdersControl = new PickingOrdersControl(MainForm, Role, config, roleConfig, this);
			pickingOrdersControl.Parent = xtraTabPage4_PickupOrders;
			pickingOrdersControl.Dock = DockStyle.Fill;

			// Same pattern as the other controls, plus a usage mode that marks the control as
			// hosted in the warehouse manager.
			pickingDocumentsControl = new PickingDocumentsControl(MainForm, Role, config, roleConfig, this,
				PickingDocumentsControl.PickingDocumentsControlUsageTypes.InWarehouseManager);
			pickingDocumentsControl.Parent = xtraTabPage5_PickupDocuments;
			pickingDocumentsControl.Dock = DockStyle.Fill;

			// Collects a label for each enabled feature in a fixed order. Example: with
			// WorksWithLot and WorksWithSerials true and the rest false, the list is партиди and
			// серийни номера, and the title becomes "WMS - <name> (партиди, серийни номера)".
			if (config.WorksWithLot || config.WorksWithExpieryDates || config.WorksWithExportInits || config.WorksWithSerials) {
				List<string> configInfo = new List<string>();
				if (config.WorksWithLot) {
					configInfo.Add("партиди");
				}
				if (config.WorksWithExpieryDates) {
					configInfo.Add("срокове на годност");
				}
				if (config.WorksWithExportInits) {
					configInfo.Add("експортни опаковки");
				}
				if (config.WorksWithSerials) {
					configInfo.Add("серийни номера");
				}

				string configInfoDescription = string.Join(", ", configInfo);
				Text = string.Format("WMS - {0} ({1})", roleConfig.WarehouseName, configInfoDescription);
            }
			else {
				// With none of the four flags set, the title is just the warehouse name, with no
				// parentheses.
				Text = string.Format("WMS - {0}", roleConfig.WarehouseName);	
			}

            // The status bar shows the same text as the final window title.
            statWarehouseName.Caption = Text;
		}
	
		/// <summary>
		/// Метод за обновяване на конфигурация за работа от клиента
		/// </summary>
		void RefillWarehouseConfig() {
            try {
                // A new controller is built for each call. A null result leaves both configs
                // untouched, and a non-null result always replaces config, even when no role
                // template matches.
                WarehouseController wrk = new WarehouseController(mainForm, role);
                var res = wrk.GetWarehouseConfig(config.WarehouseId);
                if (res != null) {
					config = res.Config;
					// Picks the first template whose RoleKey equals role.Key; if several match,
					// the later ones are ignored.
					var rr = res.RoleTemplates.Where(w => w.Config.RoleKey == role.Key).Select(s => s.Config).FirstOrDefault();
					if (rr != null) {
						roleConfig = rr;
					}
                }
			}
			catch (Exception e) {
                // Any exception in the fetch or the lookup is logged and swallowed, so the
                // constructor goes on with whatever config and roleConfig held before the call.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
		}

    }
}
