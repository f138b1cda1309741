/*
 * Shows a warehouse role's picking documents in a DevExpress header grid bound through
 * documentsBindingSource, with detail tabs and a paper-document control on the fourth tab. The
 * parameterized constructor stores the main form, role, warehouse and role configuration, then
 * shows or hides columns and buttons according to configuration flags. A caller passes a status
 * list, month count and date range to the public Refill, which sends one asynchronous
 * document-control request to the service. The completion handler turns status and priority values
 * into display texts, rebinds the grid and focuses again the document that was focused before. The
 * refillClient field links the two halves: it is non-null while a request is in flight, which
 * blocks a second request, and it is cleared in the handler's finally block or when a request
 * fails to start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using enolasoapclient;
using AldedorSvc = enolasoapclient.AldedorSvc;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using welnerio;
using welnerio.Utils;
using welnerio.Services;
using zendelio;
using System.ServiceModel;
using dordania.AdditionalForms;
using welnerio.BrirenexServices;

namespace dordania
{
    public partial class PickingDocumentsControl : XtraUserControl
    {
        /// <summary>
        /// Where the control is hosted; the constructor stores the value and
        /// EnforcePickingDocumentsControlUsage switches on it.
        /// </summary>
        public enum PickingDocumentsControlUsageTypes
        {
            InWarehouseManager,
            InShippingModuleAsListOfFreeDocuments,
            InShippingModuleAsListOfDocumentsInShipmnt
        }

        /// <summary>
        /// Supplies the session key for each request and the logger used on every error path.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Its Key is sent as RoleKey with each list request, and the role is also passed to the
        /// paper control and the warehouse service.
        /// </summary>
        private AldedorSvc.RoleContainer role;
        /// <summary>
        /// Warehouse flags read during construction decide which optional columns are visible: user
        /// fields, lot, expiry, priority, deadline, task queue and delivery columns.
        /// </summary>
        private AldedorSvc.WmsWarehouseConfig config;
        /// <summary>
        /// Supplies the warehouse id sent with each request and the flag for the free-form
        /// transport label button.
        /// </summary>
        private AldedorSvc.WmsWarehouseRoleConfig roleConfig;

        /// <summary>
        /// Maps a history status to the text put into StatusName; when a status is missing from the
        /// map, StatusName keeps the value the server sent.
        /// </summary>
        private Dictionary<AldedorSvc.PickingDocumentHistoryStatusTypes, string> statusResolver;
        /// <summary>
        /// Maps a priority type to the display text put into PriorityTypeAsString.
        /// </summary>
        private Dictionary<AldedorSvc.WmsPickingPriorityTypes, string> priorityTypeResolver1;
        /// <summary>
        /// Maps a priority type to the image index put into PriorityTypeIconIndex.
        /// </summary>
        private Dictionary<AldedorSvc.WmsPickingPriorityTypes, int> priorityTypeResolver2;

        /// <summary>
        /// The last filter given to the public Refill; the private Refill reads these four fields,
        /// so a repeated refresh reuses the same filter.
        /// </summary>
        private List<AldedorSvc.PickingDocumentHistoryStatusTypes> statusList;
        private int montsBefore;
        private DateTime begDate;
        private DateTime endDate;

        /// <summary>
        /// Non-null only while a list request is in flight; the private Refill treats it as a busy
        /// flag and the completion handler clears it.
        /// </summary>
        private AldedorSvc.IenolasvcClient refillClient;
        /// <summary>
        /// May be null; EnforceConfig checks for null before sending a message.
        /// </summary>
        private IMessageReceiver messageReceiver;
        private PickingDocumentsControlUsageTypes pickingDocumentsControlUsage;

        /// <summary>
        /// Created in the constructor and docked to fill the fourth tab page.
        /// </summary>
        private PickingDocumentPaperControl pickingDocumentPaperControl;

        private WmsWarehouseService service;

        /// <summary>
        /// Wait panel shown while the list loads; it is created at the end of the parameterized
        /// constructor.
        /// </summary>
        private WaitComponent waitPlease;

        /// <summary>
        /// Id of the row that was focused when a refresh started, or 0 when none was; the
        /// completion handler uses it to restore that focus.
        /// </summary>
        private int currentDocumentId;

        /// <summary>
        /// Designer components created and laid out by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControl searchLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl DocumentHeadersGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView DocumentHeadersView;
        private DevExpress.XtraGrid.GridControl DocumentBodyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView documentBodyView;
        private DevExpress.XtraGrid.Columns.GridColumn colPorno;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReserved;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityPicked;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuMuName;
        private DevExpress.XtraEditors.SearchControl SearchEdit;
        private DevExpress.XtraLayout.LayoutControlItem SearchEditLayout;
        private System.Windows.Forms.BindingSource documentsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusName;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private System.Windows.Forms.Timer DetailsRefresh;
        private System.Windows.Forms.BindingSource documentItemsBindingSource;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu Process1Popup;
        private DevExpress.XtraBars.PopupMenu Process2Popup;
        private DevExpress.XtraBars.PopupMenu Process3Popup;
        private DevExpress.XtraBars.PopupMenu Process4Popup;
        private DevExpress.XtraBars.PopupMenu Process5Popup;
        private DevExpress.XtraBars.PopupMenu Process6Popup;
        private DevExpress.XtraBars.BarButtonItem BtnEditProcess1Popup;
        private DevExpress.XtraBars.BarButtonItem BtnReserveProcess1Popup;
        private DevExpress.XtraBars.BarButtonItem BtnCancelProcess1Popup;
        private DevExpress.XtraBars.BarButtonItem BtnCountingProcess2Popup;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit StatusEdit;
        private DevExpress.XtraBars.BarButtonItem btnActivatePickingDocument;
        private DevExpress.XtraBars.BarButtonItem btnCountDocument3;
        private DevExpress.XtraBars.BarButtonItem btnShipDocument;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl shippingPackagesGrid;
        private System.Windows.Forms.BindingSource shippingPackagesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView shippingPackagesView;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageId;
        private DevExpress.XtraGrid.Views.Grid.GridView shippingPackageItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraGrid.Columns.GridColumn colНeight;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityInStock;
        private DevExpress.XtraGrid.Columns.GridColumn colRowCount;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityInReceiving;
        private DevExpress.XtraGrid.Columns.GridColumn colQ1;
        private DevExpress.XtraGrid.Columns.GridColumn colQ2;
        private DevExpress.XtraBars.BarButtonItem BtnEditProcess7Popup;
        private DevExpress.XtraBars.PopupMenu Process7Popup;
        private DevExpress.XtraBars.BarButtonItem BtnReserveManualProcess1Popup;
        private DevExpress.XtraBars.BarButtonItem btnCancelProcess2Popup;
        private DevExpress.XtraBars.BarButtonItem btnCancelProcess3Popup;
        private DevExpress.XtraBars.BarButtonItem btnCancelProcess4Popup;
        private DevExpress.XtraGrid.Columns.GridColumn colQ3;
        private DevExpress.XtraBars.PopupMenu process4PopupA;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnShipDocumentPartial;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityDispatched;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl partialDispatchProtocolsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView partialDispatchProtocolsView;
        private System.Windows.Forms.BindingSource partialDispatchProtocolsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colProtocolDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusName1;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit partialDicpatchProtocolProcessEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView protocolItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemainingQuantity;
        private DevExpress.XtraBars.BarButtonItem btnCancelPartialProtocol;
        private DevExpress.XtraBars.PopupMenu protocolsPopup;
        private DevExpress.XtraBars.BarButtonItem btnPrintPartialProtocol;
        private DevExpress.XtraBars.BarButtonItem btnCreateShippingDocument;
        private DevExpress.XtraBars.BarButtonItem btnCreatePackingListSimple;
        private DevExpress.XtraBars.BarButtonItem btnCreatePackingListPickAndPack;
        private DevExpress.XtraBars.BarButtonItem btnCreatePickingList;
        private DevExpress.XtraBars.BarButtonItem btnRecheckWarehouseShortage;
        private DevExpress.XtraBars.BarButtonItem btnConfirmWarehouseShortage;
        private DevExpress.XtraBars.PopupMenu Process8Popup;
        private DevExpress.XtraBars.BarButtonItem btnCancelProcess7Popup;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLot;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLotAsInt;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDateAsInt;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByName;
        private DevExpress.XtraBars.BarButtonItem btnCreateShipmentByPickingDocument;
        private DevExpress.XtraBars.BarButtonItem btnEditExportUnit;
        private DevExpress.XtraBars.PopupMenu exportUnitsPopup;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit exportUnitsProcessEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageTypeName;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit destinationResumeEdit;
        private DevExpress.Utils.ImageCollection ilDocumentPurposeIcons;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox documentTypeIconEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentPurposeIconIndex;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem btnDispatchManualToTaskQueue;
        private DevExpress.XtraGrid.Columns.GridColumn colTaskQueueName;
        private DevExpress.XtraBars.BarButtonItem btnUndoDispatchManualToTaskQueue;
        private DevExpress.XtraBars.BarButtonItem btnManualReserve7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraBars.BarButtonItem btnSetDocumentPriority;
        private DevExpress.XtraGrid.Columns.GridColumn colDeadlineDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorityTypeAsString;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorityTypeIconIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colPickingDocumentId;
        private DevExpress.XtraBars.BarButtonItem btnPrintExternalDocuments;
        private DevExpress.XtraGrid.Columns.GridColumn colUsr1;
        private DevExpress.XtraGrid.Columns.GridColumn colUsr2;
        private DevExpress.XtraGrid.Columns.GridColumn colUsr3;
        private DevExpress.XtraGrid.Columns.GridColumn colUsr4;
        private DevExpress.XtraGrid.Columns.GridColumn colUsr5;
        private DevExpress.XtraBars.BarButtonItem btnTransportLabelsFf;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliverySiteName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraGrid.GridControl ItlGrid;
        private System.Windows.Forms.BindingSource ItlBS;
        private DevExpress.XtraGrid.Views.Grid.GridView ItlView;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName2;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity2;
        private DevExpress.XtraGrid.Columns.GridColumn colLot1;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationName;
        private DevExpress.XtraGrid.Columns.GridColumn colHasCr;
        private DevExpress.XtraBars.BarButtonItem btnPickingListExCreate;

        /// <summary>
        /// Builds only the designer components and sets none of the fields, such as config, role or
        /// waitPlease, that the other members read.
        /// </summary>
        public PickingDocumentsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent has to run first, because every later step sets properties on
        /// controls it creates. EnforceConfig may call the message receiver during construction,
        /// before the control is shown.
        /// </summary>
        public PickingDocumentsControl(IMainForm MainForm, AldedorSvc.RoleContainer Role, AldedorSvc.WmsWarehouseConfig Config, AldedorSvc.WmsWarehouseRoleConfig RoleConfig, IMessageReceiver MessageReceiver, PickingDocumentsControlUsageTypes PickingDocumentsControlUsage)
        {
            InitializeComponent();

            // The search layout and the second and third tab pages start out hidden.
            searchLayout.Visible = false;

            xtraTabPage2.PageVisible = false;

            xtraTabPage3.PageVisible = false;

            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;
            messageReceiver = MessageReceiver;
            pickingDocumentsControlUsage = PickingDocumentsControlUsage;

            // The three lookups are built once here and reused for every refresh result.
            statusResolver = dordania.Utils.LookupResolverFactory.GetPickingDocumentStatusResolver();
            priorityTypeResolver1 = welnerio.LookupResolvers.WmsPickingPriorityTypesLookupResolver.GetResolverAsDictionary();
            priorityTypeResolver2 = welnerio.LookupResolvers.WmsPickingPriorityTypesLookupResolver.GetResolverAsDictionaryForIconIndex();


            // A null client marks the control as idle, so the first Refill is allowed to start.
            refillClient = null;

            // The paper control shares the main form, role and warehouse configuration, and fills
            // the fourth tab page.
            pickingDocumentPaperControl = new PickingDocumentPaperControl(mainForm, role, config);
            pickingDocumentPaperControl.Parent = xtraTabPage4;
            pickingDocumentPaperControl.Dock = DockStyle.Fill;

            EnforceConfig();
            EnforcePickingDocumentsControlUsage();

            // Lot, expiry and transport-label visibility are set before the user and optional
            // columns below.
            UpdateControls();

            // Each of the five user columns is visible only when its Use flag is set, and then
            // takes its caption from the matching Title; for example, Usr1OnPickingUse true with
            // the title "Route" shows colUsr1 captioned "Route".
            if (config.Usr1OnPickingUse)
            {
                colUsr1.Visible = true;
                colUsr1.Caption = config.Usr1OnPickingTitle;
            }
            else
            {
                colUsr1.Visible = false;
            }

            if (config.Usr2OnPickingUse)
            {
                colUsr2.Visible = true;
                colUsr2.Caption = config.Usr2OnPickingTitle;
            }
            else
            {
                colUsr2.Visible = false;
            }

            if (config.Usr3OnPickingUse)
            {
                colUsr3.Visible = true;
                colUsr3.Caption = config.Usr3OnPickingTitle;
            }
            else
            {
                colUsr3.Visible = false;
            }

            if (config.Usr4OnPickingUse)
            {
                colUsr4.Visible = true;
                colUsr4.Caption = config.Usr4OnPickingTitle;
            }
            else
            {
                colUsr4.Visible = false;
            }

            if (config.Usr5OnPickingUse)
            {
                colUsr5.Visible = true;
                colUsr5.Caption = config.Usr5OnPickingTitle;
            }
            else
            {
                colUsr5.Visible = false;
            }

            // The priority text and deadline columns follow the schedule-management flag together.
            if (config.UsesPickingScheduleManagement == true)
            {
                colPriorityTypeAsString.Visible = true;
                colDeadlineDate.Visible = true;
            }
            else
            {
                colPriorityTypeAsString.Visible = false;
                colDeadlineDate.Visible = false;
            }

            // The last assignment in each branch decides, so colTaskQueueName ends up visible only
            // when UseTaskManagerForPicking is true.
            if (config.UseTaskManagerForPicking == true)
            {
                colTaskQueueName.Visible = true;
                colTaskQueueName.Visible = true;
            }
            else
            {
                colTaskQueueName.Visible = true;
                colTaskQueueName.Visible = false;
            }




            // The shipping template, delivery address and delivery site columns are shown only
            // when the BRIRENEX module is enabled.
            if (config.BrirenexModuleEnabled == true)
            {
                colShippingTemplate.Visible = true;
                colDeliveryAddress.Visible = true;
                colDeliverySiteName.Visible = true;
            } 
            else
            {
                colShippingTemplate.Visible = false;
                colDeliveryAddress.Visible = false;
                colDeliverySiteName.Visible = false;
            }



            // Created last, so ShowPP and HidePP can be used only once the constructor has
            // finished.
            waitPlease = new WaitComponent();
            service = new WmsWarehouseService(mainForm, role);



        }


        /// <summary>
        /// Binds the lot and expiry columns to the warehouse flags and the free-form transport
        /// label button to the role flag.
        /// </summary>
        private void UpdateControls()
        {
            colLot.Visible = config.WorksWithLot;
            colExpireDate.Visible = config.WorksWithExpieryDates;

            // BarItemVisibility.Never hides the button entirely for roles without the free-form
            // transport label flag, rather than merely disabling it.
            btnTransportLabelsFf.Visibility = roleConfig.PdaTransportLabelFreeForm ? BarItemVisibility.Always : BarItemVisibility.Never;
        }



        /// <summary>
        /// When BRIRENEX is enabled the host is asked to show its BRIRENEX button; nothing is sent when no
        /// message receiver was given.
        /// </summary>
        private void EnforceConfig()
        {
            if (config.BrirenexModuleEnabled == true)
            {
                if (messageReceiver != null)
                {
                    messageReceiver.ProcessMessage("ShowBrirenexButton", null, null);
                }
            }
        }


        /// <summary>
        /// 1) From warehouse manager.
        /// 2) From module shipping screen: List of free documents.
        /// 3) From module shipping screen: List of packages in shipment.
        /// </summary>
        private void EnforcePickingDocumentsControlUsage()
        {
            // Each case block is empty, so this method leaves the control unchanged whatever usage
            // was passed.
            switch (pickingDocumentsControlUsage)
            {
                case PickingDocumentsControlUsageTypes.InWarehouseManager:                    
                    {

                    }
                    break;

                case PickingDocumentsControlUsageTypes.InShippingModuleAsListOfFreeDocuments:                    
                    {

                    }
                    break;

                case PickingDocumentsControlUsageTypes.InShippingModuleAsListOfDocumentsInShipmnt:                    
                    {

                    }
                    break;
            }
        }




        /// <summary>
        /// Shows the wait panel over this control with the given title and message; a refresh hides
        /// it again in its completion handler or in its catch block.
        /// </summary>
        private void ShowPP(string Title, string Message)
        {
            waitPlease.ShowPP(this, Title, Message);
        }

        private void HidePP()
        {
            waitPlease.HidePP();
        }



        /// <summary>
        /// Stores the filter and then starts a refresh. When a refresh is already running, the new
        /// filter is kept but no second request is sent, so it takes effect only on the next call.
        /// </summary>
        public void Refill(List<AldedorSvc.PickingDocumentHistoryStatusTypes> StatusList, int MontsBefore, DateTime BegDate, DateTime EndDate)
        {
            statusList = StatusList;
            montsBefore = MontsBefore;
            begDate = BegDate;
            endDate = EndDate;

            Refill();
        }



        /// <summary>
        /// Starts the asynchronous list request, whose result arrives in
        /// RefillClient_WMS_DocumentControlCompleted. It returns at once while refillClient is set,
        /// so overlapping calls never send two requests.
        /// </summary>
        private void Refill()
        {
            if (refillClient != null)
            {
                return;
            }

            try
            {


                // Reset first, so that a grid with no focused document leaves 0, which the
                // completion handler reads as nothing to restore.
                currentDocumentId = 0;

                AldedorSvc.PickingDocumentContainer doc = documentsBindingSource.Current as AldedorSvc.PickingDocumentContainer;
                if (doc != null)
                {
                    currentDocumentId = doc.PickingDocumentId;
                }

                // The wait panel appears before the client is created and stays up until the
                // completion handler or the catch block hides it.
                ShowPP("Опресняване", "Опресняване на списъка с документите");

                // Each refresh uses a new client, so this handler is attached only to the client
                // for this one request.
                refillClient = new AldedorSvc.IenolasvcClient();
                refillClient.WMS_DocumentControlCompleted += RefillClient_WMS_DocumentControlCompleted;
                AldedorSvc.WMS_DocumentControlRequest request = new AldedorSvc.WMS_DocumentControlRequest();
                request.SessionKey = mainForm.GetSessionKey();
                request.RoleKey = role.Key;
                // The command always asks for the warehouse-manager document list, whatever usage
                // value the control was built with.
                request.Command = AldedorSvc.WmsDocumentControlCommandTypes.GetPickingDocumentListForWarehouseManager;
                request.PickingDocumentsStatusList = statusList;
                request.MontsBefore = montsBefore;
                request.WarehouseId = roleConfig.WarehouseId;
                request.BegDate = begDate;
                request.EndDate = endDate;
                // Returns without waiting for the server; the grid is filled later by the
                // completion handler.
                refillClient.WMS_DocumentControlAsync(request);
            }
            catch (Exception exc)
            {
                HidePP();
                // Reached only when building or sending the request throws; the client is aborted
                // and cleared, so a later Refill is not blocked by the busy check.
                if (refillClient != null)
                {
                    try
                    {
                        // Errors from Abort are ignored because the client is discarded right
                        // after.
                        refillClient.Abort();
                    }
                    catch
                    {
                    }

                    refillClient = null;
                }
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }

        /// <summary>
        /// Completion of the list request. In the event-based async pattern this event is raised
        /// through the synchronization context captured when the call started, so a call made on
        /// the UI thread lets this handler update the grid directly. Every exit, including the
        /// early returns, passes through the finally block that closes and clears refillClient.
        /// </summary>
        void RefillClient_WMS_DocumentControlCompleted(object sender, AldedorSvc.WMS_DocumentControlCompletedEventArgs e)
        {
            try
            {
                HidePP();


                // Reading Result throws when the call itself failed; that exception reaches the
                // outer catch and is logged.
                AldedorSvc.WMS_DocumentControlResponse response = e.Result;
                // A missing response is logged and the grid keeps its previous rows.
                if (response == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                // A positive count from LogAldedorResponse means the server reported errors; the
                // grid then keeps its previous contents.
                if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъка с документите", response.Log, true) > 0)
                {
                    return;
                }

                // A null list is treated as a server fault and leaves the grid untouched, unlike
                // an empty list, which clears it.
                if (response.PickingDocumentItems == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }


                #region: .. Convert enum values to resolved lookup texts ..

                // Each lookup has its own try, so a value missing from one dictionary leaves only
                // that field unset. For example, a priority type absent from priorityTypeResolver2
                // keeps the icon index it was received with, while its status name and priority
                // text are still filled in.
                try
                {
                    foreach (var item in response.PickingDocumentItems)
                    {
                        try
                        {
                            item.StatusName = statusResolver[item.Status];
                        }
                        catch
                        {
                        }

                        try
                        {
                            item.PriorityTypeAsString = priorityTypeResolver1[item.PriorityType];
                        }
                        catch
                        {
                        }

                        try
                        {
                            item.PriorityTypeIconIndex = priorityTypeResolver2[item.PriorityType];
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }

                #endregion: .. Convert enum values to resolved lookup texts ..



                // The list goes through the formatter before it is bound, so any change the
                // formatter makes is already in place when the grid reads the rows.
                new dordania.Controllers.DocumentVisualFormatter().FormatCustomerField(response.PickingDocumentItems);


                // An empty list is bound and then cleared so that no earlier rows remain on
                // screen. A non-empty list is bound and refreshed with ResetBindings(false), which
                // makes the grid reread the items without treating it as a schema change.
                if (response.PickingDocumentItems.Count == 0)
                {                    
                    documentsBindingSource.DataSource = response.PickingDocumentItems;
                    documentsBindingSource.Clear();                                    
                }
                else
                {                    
                    documentsBindingSource.DataSource = response.PickingDocumentItems;
                    documentsBindingSource.ResetBindings(false);
                }



                // Restores focus. For example, if document 42 was focused before the refresh,
                // LocateByValue finds its new row handle and the grid focuses that row and scrolls
                // to it. If 42 is no longer in the list, it returns int.MinValue and the focus
                // stays where rebinding left it.
                if (currentDocumentId > 0)
                {
                    int target = DocumentHeadersView.LocateByValue("PickingDocumentId", currentDocumentId);
                    if (target != int.MinValue)
                    {
                        // The header grid becomes the active control before its focused row is
                        // set.
                        ActiveControl = DocumentHeadersGrid;
                        DocumentHeadersView.FocusedRowHandle = target;
                        DocumentHeadersView.MakeRowVisible(target);
                    }
                }


                return;
            }
            catch (Exception exc)
            {
                // Any unexpected error while handling the result is logged, and the finally block
                // still releases the client.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
            finally
            {
                try
                {
                    // Close may throw on a faulted channel; the error is ignored because the
                    // client is discarded right after.
                    refillClient.Close();
                }
                catch
                {
                }

                // Clearing the field ends the busy state, so the next Refill can send a new
                // request.
                refillClient = null;
            }
        }
    }
}
