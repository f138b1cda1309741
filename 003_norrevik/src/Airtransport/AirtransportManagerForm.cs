/*
 * Runs the air-shipment manager: a ribbon form whose upper grid lists shipments fetched from
 * BrirenexService by status toggles and a period filter, and whose lower tab strip shows details
 * of the focused shipment. On load a one-shot timer loads the role configuration, which supplies
 * the profile lines, and then fills the list. Each change of the focused row restarts a second
 * timer, so the details refresh once the cursor settles. The profile selected in the ribbon header
 * feeds the create, copy, edit, confirm, invoicing, cost and insurance actions, and most of them
 * call Rfl afterwards. Each detail control is created the first time its tab is shown and is
 * reused after that.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using enolasoapclient;
using welnerio;
using welnerio.Interfaces;
using welnerio.Interfaces.BRIRENEX;
using welnerio.NDoc;
using welnerio.NE;
using welnerio.Services;
using welnerio.Utils;
using norrevik.Airtransport.Parts;
using norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails;
using norrevik.NE.BrirenexManager.ShipmentManager.ShipmentSearch;
using norrevik.NE.TS;
using norrevik.Shipments;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using norrevik.Shipments.ShipmentEditors;
using norrevik.Shipments.ShipmentSearch;
using zendelio.AccountingDocuments.Wizards;

namespace norrevik.Airtransport
{
    /// <summary>
    /// The AirtransportManagerForm class represents a form for managing air transport operations within
    /// the eNolawin application.
    /// </summary>
    public partial class AirtransportManagerForm : RibbonForm, IMessageReceiver, ICaseContext, IShipmentLocator, NE.BrirenexManager.IBrirenexContextSelector
    {
        /// <summary>
        /// mainForm and role are handed to every service, control and dialog this form creates.
        /// mainForm also supplies the logger that the catch blocks use.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Set by LoadConfiguration. Its Lines list becomes the data source of the profile lookup
        /// in the ribbon header.
        /// </summary>
        private NE_BrirenexRoleConfig ne_BrirenexRoleConfig;
        private BrirenexService brirenexService;
        private ConfigurationService configurationService;
        private CommonService commonService;
        private AccountingService accountingService;
        /// <summary>
        /// Detail controls, one for each lower tab page. Each stays null until RflDetails first
        /// shows its page, and is then kept and refreshed in place.
        /// </summary>
        private NE_ShipmentRequestDataControl shipmentDetailsControl;
        private ShipmentAvioDetailsControl shipmentAvioDetailsControl;
        private NE_ShipmentRouteComponent01 shipmentRouteComponent01;
        private NE_ShipmentFinancesControl shipmentFinancesControl;
        private Parts.ShipmentDocumentsControl shipmentDocumentsControl;
        private Parts.ShipmentReferencesControl shipmentReferencesControl;
        private Parts.ShipmentTransportUnitsControl shipmentTransportUnitsControl;
        private ShipmentCustomsControl shipmentCustomsControl;
        /// <summary>
        /// Cached search window. btnShipmentsFind_ItemClick creates it when it is null or has been
        /// disposed, and reuses it otherwise.
        /// </summary>
        private NE_ShipmentSearchForm searchShipmentForm;

        /// <summary>
        /// Only builds the designer layout. mainForm, role and the services stay unset, so only the
        /// two-argument constructor prepares the form for the handlers below.
        /// </summary>
        public AirtransportManagerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The constructor for the AirtransportManagerForm class takes in the main form and role container as
        /// parameters and initializes the necessary variables and services.
        /// </summary>
        /// <param name="MainForm">The main form of the application, which is the form that hosts all the other forms and
        /// provides the main user interface.</param>
        /// <param name="Role">The Role parameter is an object that contains information about the
        /// user's role or permissions within the application. It is used to determine what actions the user is
        /// allowed to perform and what data they have access to.</param>
        public AirtransportManagerForm(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            // Hides the outer tab headers, so the user sees only xtraTabPage1, the designer's
            // selected page, which holds the grid and the detail tabs.
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.mainForm = MainForm;
            this.role = Role;

            // The services are built once here and shared by every handler. BrirenexService also
            // receives this form, and AccountingService receives null as its third argument.
            brirenexService = new BrirenexService(mainForm, role, this);
            configurationService = new ConfigurationService(mainForm, role);
            commonService = new CommonService(mainForm, role);
            accountingService = new AccountingService(mainForm, role, null);

            // Fills the period choices and preselects the first one. The editor starts hidden,
            // because at construction only the "new" and "dep" toggles are checked in the
            // designer.
            this.backShipmentEditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
            this.backShipmentEdit.EditValue = this.backShipmentEditRepository.Items[0];
            this.backShipmentEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Called once from init_Tick, before the first Rfl. If it fails, ne_BrirenexRoleConfig
        /// stays null and the lookup stays empty. Most profile-dependent handlers then return
        /// early, because EditValue is not an NE_McoBrirenexLine. A ServiceException is dropped
        /// without logging, while other exceptions are logged.
        /// </summary>
        private void LoadConfiguration()
        {
            try
            {
                NE_BrirenexRoleConfigLoadRes res;

                // зареждаме конфигурационните данни свързани с авио-роли
                res = brirenexService.NE_BrirenexRoleConfigLoad(new NE_BrirenexRoleConfigLoadReq());

                ne_BrirenexRoleConfig = res.NE_BrirenexRoleConfig;
                // Rebinding linesBS loads the lines into the lookup, which shows each line by its
                // LineName.
                this.linesBS.DataSource = ne_BrirenexRoleConfig.Lines;

                // With zero lines the lookup is disabled and shows its NullText. With exactly one
                // line it is enabled, read-only and preselected. With two or more lines the user
                // can choose.
                this.beProfileEdit.Enabled = ne_BrirenexRoleConfig.Lines.Count > 0;
                // With more than one line the profile lookup stays editable, and with one or none
                // it becomes read-only. Enabled and ReadOnly are set separately, so changing one
                // rule does not change the other.
                this.beProfileRepositoryEdit.ReadOnly = ne_BrirenexRoleConfig.Lines.Count <= 1;

                // избираме първия профил за по подразбиране
                if (ne_BrirenexRoleConfig.Lines.Count > 0)
                {
                    // The line object itself becomes EditValue, not a key. That is why every
                    // handler casts EditValue back to NE_McoBrirenexLine.
                    this.beProfileEdit.EditValue = ne_BrirenexRoleConfig.Lines[0];
                }
            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return;
            }
        }

        /// <summary>
        /// The Rfl function is used to re-populate the AirtransportManagerForm with the latest shipment list.
        /// </summary>
        public void Rfl()
        {
            // Builds a status filter from the five toggles. With the startup state ("Нови" and
            // "Пътуващи" on), the list is ["new","dep"]. Adding "Анулирани" gives
            // ["new","dep","can"]. When every toggle is off, an empty list is sent. LineCodes is
            // always sent empty.
            try
            {
                NE_ShipmentsAvioSelectRes NE_ShipmentsAvioSelectRes;

                List<string> statusCodes = new List<string>();

                if (btnShipmentsFilter1.Checked)
                    statusCodes.Add("new");
                if (btnShipmentsFilter2.Checked)
                    statusCodes.Add("dep");
                if (btnShipmentsFilter3.Checked)
                    statusCodes.Add("arv");
                if (btnShipmentsFilter4.Checked)
                    statusCodes.Add("arc");
                if (btnShipmentsFilter5.Checked)
                    statusCodes.Add("can");

                // The period is read whether or not its editor is visible, so the selected period
                // is also applied while only "new" and "dep" are on. UpdateDates runs on the
                // selected item before its dates are read. Without a selection, a fresh item with
                // default dates is used.
                PeriodFilterItem pfi = this.backShipmentEdit.EditValue as PeriodFilterItem;
                if (pfi != null)
                {
                    pfi.UpdateDates();
                }
                else
                {
                    pfi = new PeriodFilterItem();
                    pfi.UpdateDatesDefault();
                }

                NE_ShipmentsAvioSelectReq req = new NE_ShipmentsAvioSelectReq()
                {
                    BegDate = pfi.BegDate,
                    EndDate = pfi.EndDate,
                    LineCodes = new List<string>(),
                    StatusCodes = statusCodes
                };

                // If this call throws, shipmentsBS keeps its previous list and the method returns.
                // A ServiceException is not logged; any other exception is.
                NE_ShipmentsAvioSelectRes = brirenexService.NE_ShipmentsAvioSelect(req);

                // Replacing the data source resets the current row. That raises CurrentChanged,
                // which restarts the detail timer for the new focused shipment.
                this.shipmentsBS.DataSource = NE_ShipmentsAvioSelectRes.Shipments;
            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return;
            }
        }

        // тази функция рефрешва детайлите за реда от таблицата където е фокуса в момента
        private void RflDetails()
        {
            // Only the selected detail tab is created or refreshed. Hidden tabs catch up when
            // xtraTabControlD_SelectedPageChanged calls this method again. With no focused row it
            // returns at once, and the previous details stay on screen.
            try
            {
                NE_Shipment03DTO NE_Shipment03DTO;

                NE_Shipment03DTO = shipmentsBS.Current as NE_Shipment03DTO;
                if (NE_Shipment03DTO == null)
                {
                    return;
                }

                if (xtraTabControlD.SelectedTabPage == this.xtraTabPageD1)
                {
                    // On first use the control is created, placed on its tab page and docked to
                    // fill it. Later calls only refresh it with the current shipment id.
                    if (shipmentDetailsControl == null)
                    {
                        // Initialize control
                        shipmentDetailsControl = new NE_ShipmentRequestDataControl(
                            new StartupContext()
                            {
                                MainForm = mainForm,
                                Role = role
                            });
                        shipmentDetailsControl.Parent = this.xtraTabPageD1;
                        shipmentDetailsControl.Dock = DockStyle.Fill;
                    }
                    // Rfl control
                    shipmentDetailsControl.Rfl(NE_Shipment03DTO.shipment_id);
                }
                if (xtraTabControlD.SelectedTabPage == this.xtraTabPageD2)
                {
                    // Unlike the other detail controls, this one also receives this form itself.
                    if (shipmentAvioDetailsControl == null)
                    {
                        // Initialize control
                        shipmentAvioDetailsControl = new ShipmentAvioDetailsControl(mainForm, role, this);
                        shipmentAvioDetailsControl.Parent = this.xtraTabPageD2;
                        shipmentAvioDetailsControl.Dock = DockStyle.Fill;
                    }
                    // Rfl control
                    shipmentAvioDetailsControl.Rfl(NE_Shipment03DTO.shipment_id);
                }
                if (xtraTabControlD.SelectedTabPage == this.xtraTabPageD3)
                {
                    if (shipmentRouteComponent01 == null)
                    {
                        // Initialize control
                        shipmentRouteComponent01 = new NE_ShipmentRouteComponent01(
                            new StartupContext()
                            {
                                Role = role,
                                MainForm = mainForm
                            });
                        shipmentRouteComponent01.Parent = this.xtraTabPageD3;
                        shipmentRouteComponent01.Dock = DockStyle.Fill;
                    }

                    // Rfl control
                    shipmentRouteComponent01.Rfl(NE_Shipment03DTO.shipment_id);
                }
                // The finances tab refreshes through RefillObligations, not Rfl, and its control
                // receives this form as a second argument.
                if (xtraTabControlD.SelectedTabPage == this.xtraTabPageD4)
                {
                    if (shipmentFinancesControl == null)
                    {
                        // Initialize control
                        shipmentFinancesControl = new NE_ShipmentFinancesControl(
                            new StartupContext()
                            {
                                MainForm = mainForm,
                                Role = role
                            }, this);
                        shipmentFinancesControl.Parent = this.xtraTabPageD4;
                        shipmentFinancesControl.Dock = DockStyle.Fill;
                    }
                    // Rfl control
                    shipmentFinancesControl.RefillObligations(NE_Shipment03DTO.shipment_id);
                }
                // The documents, references, transport units and customs tabs are built from
                // mainForm and role directly, without a StartupContext.
                if (xtraTabControlD.SelectedTabPage == this.xtraTabPageD5)
                {
                    if (shipmentDocumentsControl == null)
                    {
                        shipmentDocumentsControl = new Parts.ShipmentDocumentsControl(mainForm, role);
                        shipmentDocumentsControl.Parent = this.xtraTabPageD5;
                        shipmentDocumentsControl.Dock = DockStyle.Fill;
                    }
                    shipmentDocumentsControl.Rfl(NE_Shipment03DTO.shipment_id);
                }
                if (xtraTabControlD.SelectedTabPage == this.xtraTabPageD6)
                {
                    if (shipmentReferencesControl == null)
                    {
                        shipmentReferencesControl = new Parts.ShipmentReferencesControl(mainForm, role);
                        shipmentReferencesControl.Parent = this.xtraTabPageD6;
                        shipmentReferencesControl.Dock = DockStyle.Fill;
                    }
                    shipmentReferencesControl.Rfl(NE_Shipment03DTO.shipment_id);
                }
                if (xtraTabControlD.SelectedTabPage == this.xtraTabPageD7)
                {
                    if (shipmentTransportUnitsControl == null)
                    {
                        shipmentTransportUnitsControl = new Parts.ShipmentTransportUnitsControl(mainForm, role);
                        shipmentTransportUnitsControl.Parent = this.xtraTabPageD7;
                        shipmentTransportUnitsControl.Dock = DockStyle.Fill;
                    }
                    shipmentTransportUnitsControl.Rfl(NE_Shipment03DTO.shipment_id);
                }
                if (xtraTabControlD.SelectedTabPage == this.xtraTabPageD8)
                {
                    if (shipmentCustomsControl == null)
                    {
                        shipmentCustomsControl = new ShipmentCustomsControl(mainForm, role);
                        shipmentCustomsControl.Parent = this.xtraTabPageD8;
                        shipmentCustomsControl.Dock = DockStyle.Fill;
                    }
                    shipmentCustomsControl.Rfl(NE_Shipment03DTO.shipment_id);
                }
            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return;
            }
        }

        /// <summary>
        /// Message texts are compared exactly and case-sensitively. Each of the two outcomes, OK
        /// and FAILED, is matched in a short form and in a service-prefixed form. Any other text
        /// falls through without action.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            try
            {
                if (MessageText == "shipment list RFL OK" || MessageText == "welnerio.Services.BrirenexService: shipment list refill OK")
                {
                    ;
                }
                else if (MessageText == "shipment list RFL FAILED" || MessageText == "welnerio.Services.BrirenexService: shipment list refill FAILED")
                {
                    ;
                }
            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return;
            }
        }

        /// <summary>
        /// Load only starts the init timer. Configuration and list loading therefore run on the
        /// first Tick, after the form is shown. The designer sets no Interval, so the WinForms
        /// default of 100 ms applies.
        /// </summary>
        private void AirtransportManagerForm_Load(object sender, EventArgs e)
        {
            this.init.Enabled = true;
        }

        // with the init event initiate the shipments table RFL with default filters
        private void init_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so this tick runs only once. Left enabled, it would
            // reload the configuration and the list on every interval.
            this.init.Enabled = false;
            LoadConfiguration();
            Rfl();
        }

        /// <summary>
        /// Debounce: disabling and then re-enabling restarts the countdown. While a user arrows
        /// through rows, only one RflDetails runs, one interval after the last move.
        /// </summary>
        private void shipmentsBS_CurrentChanged(object sender, EventArgs e)
        {
            rflD.Enabled = false;
            rflD.Enabled = true;
        }

        private void rflD_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer is stopped before the refresh, so each restart produces a single
            // detail reload.
            rflD.Enabled = false;
            RflDetails();
        }

        /// <summary>
        /// A tab switch refreshes immediately, without the debounce, so a newly shown page is
        /// filled at once.
        /// </summary>
        private void xtraTabControlD_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            RflDetails();
        }
        
        /// <summary>
        /// The glyph button in the colMenu cell opens the same popup as a right-click, at the mouse
        /// pointer.
        /// </summary>
        private void menuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.shipmentsMenu.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        private void shipmentsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Row and user-area menus show shipmentsMenu. Other grid menu types, such as column
            // headers, are left to the grid.
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
            {
                this.shipmentsMenu.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }

        /// <summary>
        /// Ribbon "Нова пратка" action. It returns when no profile is selected. Otherwise it turns
        /// the selected line into a BrirenexAvioRoleConfigProfile, starts creation and then reloads
        /// the list. The result of CreateNewAvioShipment is not checked, so Rfl runs either way.
        /// </summary>
        private void btnShipmentNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            NE_McoBrirenexLine neMcoBrirenexLine;
            if ((neMcoBrirenexLine = this.beProfileEdit.EditValue as NE_McoBrirenexLine) == null)
                return;

            BrirenexAvioRoleConfigProfile brirenexAvioRoleConfigProfile;
            brirenexAvioRoleConfigProfile = new BrirenexAvioRoleConfigProfile()
            {
                Name = neMcoBrirenexLine.LineName,
                CompanyId = neMcoBrirenexLine.CompanyId,
                ShipmentDestinations = neMcoBrirenexLine.ShipmentTemplates,
            };

            ShipmentCrudProcessor shipmentCrudProcessor = new ShipmentCrudProcessor(mainForm, role, brirenexAvioRoleConfigProfile);
            shipmentCrudProcessor.CreateNewAvioShipment();
            Rfl();
        }

        /// <summary>
        /// Popup-menu "Нова" action. Its logic matches btnShipmentNew_ItemClick, so a change to one
        /// usually belongs in both.
        /// </summary>
        private void btnShipmentNew1_ItemClick(object sender, ItemClickEventArgs e)
        {
            NE_McoBrirenexLine neMcoBrirenexLine;
            if ((neMcoBrirenexLine = this.beProfileEdit.EditValue as NE_McoBrirenexLine) == null)
                return;

            BrirenexAvioRoleConfigProfile brirenexAvioRoleConfigProfile;
            brirenexAvioRoleConfigProfile = new BrirenexAvioRoleConfigProfile()
            {
                Name = neMcoBrirenexLine.LineName,
                CompanyId = neMcoBrirenexLine.CompanyId,
                ShipmentDestinations = neMcoBrirenexLine.ShipmentTemplates,
            };

            ShipmentCrudProcessor shipmentCrudProcessor = new ShipmentCrudProcessor(mainForm, role, brirenexAvioRoleConfigProfile);
            shipmentCrudProcessor.CreateNewAvioShipment();
            Rfl();
        }

        /// <summary>
        /// Needs both a focused row and a selected profile, checked in that order. Copying goes
        /// through ShipmentCrudProcessor.CopyShipment with the focused shipment id, and the list is
        /// reloaded afterwards.
        /// </summary>
        private void btnShipmentCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            NE_Shipment03DTO NE_Shipment03DTO;

            NE_Shipment03DTO = shipmentsBS.Current as NE_Shipment03DTO;
            if (NE_Shipment03DTO == null)
            {
                return;
            }

            NE_McoBrirenexLine neMcoBrirenexLine;
            if ((neMcoBrirenexLine = this.beProfileEdit.EditValue as NE_McoBrirenexLine) == null)
                return;

            BrirenexAvioRoleConfigProfile brirenexAvioRoleConfigProfile;
            brirenexAvioRoleConfigProfile = new BrirenexAvioRoleConfigProfile()
            {
                Name = neMcoBrirenexLine.LineName,
                CompanyId = neMcoBrirenexLine.CompanyId,
                ShipmentDestinations = neMcoBrirenexLine.ShipmentTemplates,
            };

            ShipmentCrudProcessor shipmentCrudProcessor = new ShipmentCrudProcessor(mainForm, role, brirenexAvioRoleConfigProfile);
            shipmentCrudProcessor.CopyShipment(NE_Shipment03DTO.shipment_id);
            Rfl();
        }

        /// <summary>
        /// Edits the focused shipment under the selected profile, then reloads the whole list so
        /// the grid shows any changed values.
        /// </summary>
        private void btnShipmentEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            NE_Shipment03DTO NE_Shipment03DTO;

            NE_Shipment03DTO = shipmentsBS.Current as NE_Shipment03DTO;
            if (NE_Shipment03DTO == null)
            {
                return;
            }

            NE_McoBrirenexLine neMcoBrirenexLine;
            if ((neMcoBrirenexLine = this.beProfileEdit.EditValue as NE_McoBrirenexLine) == null)
                return;

            BrirenexAvioRoleConfigProfile brirenexAvioRoleConfigProfile;
            brirenexAvioRoleConfigProfile = new BrirenexAvioRoleConfigProfile()
            {
                Name = neMcoBrirenexLine.LineName,
                CompanyId = neMcoBrirenexLine.CompanyId,
                ShipmentDestinations = neMcoBrirenexLine.ShipmentTemplates,
            };

            ShipmentCrudProcessor shipmentCrudProcessor = new ShipmentCrudProcessor(mainForm, role, brirenexAvioRoleConfigProfile);
            shipmentCrudProcessor.EditShipment(NE_Shipment03DTO.shipment_id);
            Rfl();
        }

        /// <summary>
        /// Opens the schedule dialog for the focused shipment, and needs no profile. When the
        /// dialog closes, rflD is enabled, so only the details refresh after one interval and the
        /// list is not reloaded. Only the general catch exists, so a ServiceException is logged
        /// here too.
        /// </summary>
        private void btnShipmentTsExecute_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_Shipment03DTO NE_Shipment03DTO;

                NE_Shipment03DTO = shipmentsBS.Current as NE_Shipment03DTO;
                if (NE_Shipment03DTO == null)
                {
                    return;
                }

                StartupContext startupContext = new StartupContext();
                startupContext.MainForm = mainForm;
                startupContext.Role = role;
                using (TsResultSelectForm form = new TsResultSelectForm(startupContext, NE_Shipment03DTO.shipment_id))
                {
                    form.ShowDialog();
                    this.rflD.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return;
            }
            
        }        

        /// <summary>
        /// Confirms the focused shipment for the selected line's company. The list is reloaded
        /// right after the service call, before any document is fetched.
        /// </summary>
        private void btnShipmentConfirm_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_Shipment03DTO NE_Shipment03DTO;

                NE_Shipment03DTO = shipmentsBS.Current as NE_Shipment03DTO;
                if (NE_Shipment03DTO == null)
                {
                    return;
                }

                NE_McoBrirenexLine neMcoBrirenexLine;
                if ((neMcoBrirenexLine = this.beProfileEdit.EditValue as NE_McoBrirenexLine) == null)
                    return;

                BrirenexAvioRoleConfigProfile brirenexAvioRoleConfigProfile;
                brirenexAvioRoleConfigProfile = new BrirenexAvioRoleConfigProfile()
                {
                    Name = neMcoBrirenexLine.LineName,
                    CompanyId = neMcoBrirenexLine.CompanyId,
                    ShipmentDestinations = neMcoBrirenexLine.ShipmentTemplates,
                };

                ShipmentConfirmReq req = new ShipmentConfirmReq()
                { 
                    ShipmentId = NE_Shipment03DTO.shipment_id,
                    CompanyId = brirenexAvioRoleConfigProfile.CompanyId
                };
                ShipmentConfirmRes res;
                res = brirenexService.ShipmentConfirm(req);
                Rfl();

                // When a confirmation document was created, its hard copy is requested
                // (GetHardCopy = true) and the returned bytes are shown in a modal PDF viewer
                // titled with the document title. If this download fails, the confirmation already
                // stands and the error is only logged.
                if (res.ConformationDocumentCreated)
                {
                    // Initialize download
                    GetNdocContentReq req1 = new GetNdocContentReq()
                    {
                        NDocId = res.NDoc.NDocId,
                        GetHardCopy = true
                    };

                    GetNdocContentRes res1 = commonService.GetNdocContent(req1);

                    // send it to pdf viewer
                    using (var form = new welnerio.CommonForms.PdfViewerForm(res.NDoc.Title, false))
                    {
                        form.LoadFromByteArray(res1.NDocHardCopy.HardCopyBytes);
                        form.ShowDialog();
                    }
                }

            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return;
            }
        }

        /// <summary>
        /// Passes the focused shipment's id and customer name to the close dialog. The list is
        /// reloaded only when the dialog returns OK.
        /// </summary>
        private void btnShipmentClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_Shipment03DTO NE_Shipment03DTO;

                NE_Shipment03DTO = shipmentsBS.Current as NE_Shipment03DTO;
                if (NE_Shipment03DTO == null)
                {
                    return;
                }

                using (ShipmentCloseForm shipmentStatusForm = new ShipmentCloseForm(mainForm, role,
                    new ShipmentContainer()
                    {
                        ShipmentId = NE_Shipment03DTO.shipment_id,
                        CustomerName = NE_Shipment03DTO.customer_name
                    }
                    ))
                {
                    if (shipmentStatusForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    Rfl();
                }

            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return;
            }
        }

        /// <summary>
        /// Cancels without needing a profile. The user must answer Yes to the prompt, which names
        /// the reference number. The service call is then made and the list is reloaded.
        /// </summary>
        private void btnShipmentCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_Shipment03DTO NE_Shipment03DTO;

                NE_Shipment03DTO = shipmentsBS.Current as NE_Shipment03DTO;
                if (NE_Shipment03DTO == null)
                {
                    return;
                }

                // да има потвърждение че искаме да анулираме
                DialogResult res = XtraMessageBox.Show($"Избрахте анулиране на пратка реф. номер {NE_Shipment03DTO.shipment_id}. Моля потвърдете"
                    , "Анулиране на пратка", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res != DialogResult.Yes)
                {
                    return;
                }

                ShipmentCancelReq req = new ShipmentCancelReq()
                {
                    ShipmentId = NE_Shipment03DTO.shipment_id
                };
                brirenexService.ShipmentCancel(req);
                Rfl();

            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return;
            }
        }

        // IBrirenexContextSelector
        public object GetParam(string ParamName)
        {
            // Under the key "BrirenexAvioRoleConfigProfile" the selected NE_McoBrirenexLine is returned, or
            // null when none is selected. Any other key returns null.
            if (ParamName == "BrirenexAvioRoleConfigProfile")
            {
                return this.beProfileEdit.EditValue;
            }

            return null;
        }

        /// <summary>
        /// IShipmentLocator entry point. Every call opens a new, non-modal ShipmentsSearchForm,
        /// which is not cached the way searchShipmentForm is. The window is made topmost and
        /// searched by the given reference.
        /// </summary>
        public void Locate(int ShipmentId)
        {
            ShipmentsSearchForm finderForm = new ShipmentsSearchForm(mainForm, role);
            finderForm.Show();
            finderForm.TopMost = true;
            finderForm.SearchByReference(ShipmentId);
        }

        /// <summary>
        /// Builds a BrirenexRoleProfile from the selected line. Only its finance-center ids and
        /// FolderOu reach the invoice dialog, together with this form as locator and a document
        /// processor. The list is not reloaded afterwards.
        /// </summary>
        private void btnInvoiceCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_McoBrirenexLine neMcoBrirenexLine;
                if ((neMcoBrirenexLine = this.beProfileEdit.EditValue as NE_McoBrirenexLine) == null)
                    return;

                BrirenexRoleProfile brirenexRoleProfile;
                brirenexRoleProfile = new BrirenexRoleProfile()
                {
                    Name = neMcoBrirenexLine.LineName,
                    CompanyId = neMcoBrirenexLine.CompanyId,
                    ShipmentDestinations = neMcoBrirenexLine.ShipmentTemplates,
                    AllowedFinanceCentersIds = neMcoBrirenexLine.AllowedFinanceCentersIds,
                    FolderOu = neMcoBrirenexLine.FolderOu,
                };

                ShipmentDocumentProcessor ShipmentDocumentProcessor = new ShipmentDocumentProcessor(mainForm, role);

                PrepareInvoice10Form f = new PrepareInvoice10Form(
                    new PrepareInvoice10FormContext()
                    {
                        MainForm = mainForm,
                        Role = role,
                        SupplierProfitCentersIds = brirenexRoleProfile.AllowedFinanceCentersIds,
                        FolderOu = brirenexRoleProfile.FolderOu,
                        ShipmentLocator = this,
                        NDocProcessor = ShipmentDocumentProcessor
                    }
                    );

                using (f) { f.ShowDialog(); }
            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return;
            }
        }

        /// <summary>
        /// Opens the cost-document dialog with the selected line's CompanyId and FolderOu, and this
        /// form as locator. Only the general catch exists, so a ServiceException is logged as well.
        /// </summary>
        private void btnCostdocCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_McoBrirenexLine neMcoBrirenexLine;
                if ((neMcoBrirenexLine = this.beProfileEdit.EditValue as NE_McoBrirenexLine) == null)
                    return;

                BrirenexRoleProfile brirenexRoleProfile;
                brirenexRoleProfile = new BrirenexRoleProfile()
                {
                    Name = neMcoBrirenexLine.LineName,
                    CompanyId = neMcoBrirenexLine.CompanyId,
                    ShipmentDestinations = neMcoBrirenexLine.ShipmentTemplates,
                    AllowedFinanceCentersIds = neMcoBrirenexLine.AllowedFinanceCentersIds,
                    FolderOu = neMcoBrirenexLine.FolderOu,
                };

                PrepareInvoice06Form f = new PrepareInvoice06Form(
                    new PrepareInvoice06FormContext()
                    {
                        CompanyId = brirenexRoleProfile.CompanyId,
                        FolderOu = brirenexRoleProfile.FolderOu,
                        MainForm = mainForm,
                        Role = role,
                        ShipmentLocator = this
                    }
                    );
                using (f) { f.ShowDialog(); }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return;
            }
        }

        /// <summary>
        /// Without a profile this throws into its own catch, so the user gets a logged error
        /// instead of a silent return. The line is captured when the window is created. Choosing
        /// another profile later has no effect on an open window until it is disposed and
        /// recreated.
        /// </summary>
        private void btnShipmentsFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_McoBrirenexLine neMcoBrirenexLine;
                if ((neMcoBrirenexLine = this.beProfileEdit.EditValue as NE_McoBrirenexLine) == null)
                    throw new Exception("Current NE_McoBrirenexLine is null");

                if (searchShipmentForm == null)
                {
                    searchShipmentForm = new NE_ShipmentSearchForm(
                        new StartupContext()
                        {
                            MainForm = mainForm,
                            Role = role
                        }, neMcoBrirenexLine);
                }
                if (searchShipmentForm.IsDisposed)
                {
                    searchShipmentForm = new NE_ShipmentSearchForm(
                        new StartupContext()
                        {
                            MainForm = mainForm,
                            Role = role
                        }, neMcoBrirenexLine);
                }

                // Open form
                searchShipmentForm.BringToFront();
                // BringToFront raises a window that is already open. Show displays a newly created
                // one.
                searchShipmentForm.Show();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
                return;
            }
        }

        /// <summary>
        /// Manual reload with the current toggles and period.
        /// </summary>
        private void btnShipmentsListRefill_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }

        /// <summary>
        /// Passes the selected line's company as SupplierId, its FolderOu, this form as locator and
        /// a document processor to the insurance dialog. The list is reloaded after the dialog
        /// closes, whatever its result.
        /// </summary>
        private void btnIssueBulkInsurancePolicy_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_McoBrirenexLine neMcoBrirenexLine;
                if ((neMcoBrirenexLine = this.beProfileEdit.EditValue as NE_McoBrirenexLine) == null)
                    return;

                BrirenexRoleProfile brirenexRoleProfile;
                brirenexRoleProfile = new BrirenexRoleProfile()
                {
                    Name = neMcoBrirenexLine.LineName,
                    CompanyId = neMcoBrirenexLine.CompanyId,
                    ShipmentDestinations = neMcoBrirenexLine.ShipmentTemplates,
                    AllowedFinanceCentersIds = neMcoBrirenexLine.AllowedFinanceCentersIds,
                    FolderOu = neMcoBrirenexLine.FolderOu,
                };

                ShipmentDocumentProcessor ShipmentDocumentProcessor = new ShipmentDocumentProcessor(mainForm, role);

                int accId = accountingService.GetАccountingIdByCompanyId(brirenexRoleProfile.CompanyId);

                using (PrepareInsurancePolicy01Form form = new PrepareInsurancePolicy01Form(new PrepareInsurancePolicy01FormContext()
                {
                    MainForm = mainForm,
                    Role = role,
                    FolderOu = brirenexRoleProfile.FolderOu,
                    ShipmentLocator = this,
                    SupplierId = brirenexRoleProfile.CompanyId,
                    NDocProcessor = ShipmentDocumentProcessor,
                }))
                {
                    form.ShowDialog();
                }

                Rfl();
            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return;
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler for all five toggles. The period editor is visible only
        /// while "arv", "arc" or "can" is on. For example, "Нови" plus "Пътуващи" hides it, and
        /// switching on "Архивирани" shows it. Every toggle change reloads the list.
        /// </summary>
        private void btnShipmentsFilter1_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (btnShipmentsFilter3.Checked || btnShipmentsFilter4.Checked || btnShipmentsFilter5.Checked)
            {
                this.backShipmentEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                this.backShipmentEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            Rfl();
        }

        /// <summary>
        /// Runs when the period changes. A from-date-to-date item opens an editor on that item. Any
        /// other type reloads the list directly.
        /// </summary>
        private void backShipmentEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                PeriodFilterItem pfi = this.backShipmentEdit.EditValue as PeriodFilterItem;

                if (pfi == null)
                {
                    return;
                }

                if (pfi.ItemType == PeriodFilterItemTypes.FromDateToDate)
                {
                    PeriodFilterItem periodFilterItem = new PeriodFilterItem()
                    {
                        ItemType = PeriodFilterItemTypes.FromDateToDate,
                        BegDate = pfi.BegDate,
                        EndDate = pfi.EndDate
                    };

                    using (PeriodFilterItemEditor1 form = new PeriodFilterItemEditor1(pfi))
                    {
                        if (form.ShowDialog() != DialogResult.OK)
                        {
                            // On cancel the selection goes back to the first item. Setting it
                            // re-enters this handler, and that inner call does the reload, hence
                            // the return.
                            this.backShipmentEdit.EditValue = this.backShipmentEditRepository.Items[0];
                            return;
                        }

                        // The handler is detached while EditValue is cleared and set back to the
                        // same item. This makes the combo show the edited item without re-entering
                        // the handler and opening the editor again. Rfl then runs once below.
                        this.backShipmentEdit.EditValueChanged -= backShipmentEdit_EditValueChanged;
                        this.backShipmentEdit.EditValue = null;
                        this.backShipmentEdit.EditValue = pfi;
                        this.backShipmentEdit.EditValueChanged += backShipmentEdit_EditValueChanged;

                    }
                }

                Rfl();

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                return;
            }
        }

        /// <summary>
        /// Returns the selected profile line, or null when none is selected.
        /// </summary>
        public NE_McoBrirenexLine GetCurrentLine()
        {
            return this.beProfileEdit.EditValue as NE_McoBrirenexLine;
        }

        /// <summary>
        /// Sets both flags on the focused row's object in memory only; no service call is made
        /// here. The next Rfl replaces these objects with fresh data from the service.
        /// </summary>
        public void UpdateFlags(bool Flag1, bool Flag2)
        {
            NE_Shipment03DTO NE_Shipment03DTO;

            NE_Shipment03DTO = shipmentsBS.Current as NE_Shipment03DTO;
            if (NE_Shipment03DTO == null)
            {
                return;
            }

            NE_Shipment03DTO.AirSeaFlag1 = Flag1;
            NE_Shipment03DTO.AirSeaFlag2 = Flag2;
        }
    }
}
