/*
 * Inventory screen for one warehouse: an overview grid of articles, a per-location grid, and
 * report tabs that stay hidden until a report is produced. When the current overview row changes,
 * a short timer restarts; when it fires, the detail controls in the lower tab pages reload for
 * that article. Each list loads asynchronously through its own service client field, and that
 * field also serves as the busy flag for its load. Completion handlers rebind the grid and refocus
 * the previously focused row by id. Menu actions work on the current or selected rows, and
 * finished report data reaches the report tabs through ProcessMessage. Exports call the service
 * synchronously and open the returned workbook in an internal Excel form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Excel;
using welnerio.Utils;
using dordania.AdditionalForms;
using dordania.Controllers;
using dordania.Editors;
using dordania.Inventory;
using dordania.Receiving.Projects.ELLERIX;
using dordania.Reports;

namespace dordania {
    public partial class InventoryControl : XtraUserControl, IMessageReceiver {
        /// <summary>
        /// Supplies the session key for every service request and the logger that reports all
        /// errors to the user.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Its Key is sent as RoleKey with every request, and the role is passed on to every child
        /// control, form and controller.
        /// </summary>
        private RoleContainer role;
        /// <summary>
        /// Warehouse settings: lot and expiry column visibility, the five user-defined column
        /// titles, the export templates and the WarehouseId used by reports and exports.
        /// </summary>
        private WmsWarehouseConfig config;
        /// <summary>
        /// Role permissions that enable the menu items and double-click editing, plus the
        /// WarehouseId used for list loads and detail refills.
        /// </summary>
        private WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// Client of the overview load in progress. It is non-null only while a load is pending and
        /// is reset in the completion handler.
        /// </summary>
        private IenolasvcClient refillClient;
        /// <summary>
        /// Separate client for the per-location list, so an overview load and a location load can
        /// be pending at the same time without blocking each other.
        /// </summary>
        private IenolasvcClient refillClient2;
        /// <summary>
        /// Optional parent receiver that is told to show or hide the multi-row action group. When
        /// it is null, no notification is sent.
        /// </summary>
        private IMessageReceiver messageReceiver;
        /// <summary>
        /// This and the five detail controls below it are created once in the constructor, docked
        /// into the lower tab pages, and refilled together by DetailsRefill_Tick.
        /// </summary>
        private InventoryCodesControl inventoryCodesControl;
        private InventoryLocationsControl inventoryLocationsControl;
        /// <summary>
        /// The three report controls start null and are created on the first report of their kind,
        /// then reused for later reports.
        /// </summary>
        private ArticleMovementReportControl articleMovementReportControl;
        private InventoryReportControl inventoryReportControl;
        private InventoryAndMovementReportControl inventoryAndMovementReportControl;
        private ArticlePackageTypesControl articlePackageTypesControl;
        private ArticleWarehouseLocationsControl articleWarehouseLocationsControl;
        private ArticleDocumentsControl articleDocumentPaperControl;
        private ReservationsByArticleControl reservationsByArticleControl;
        /// <summary>
        /// Holds the settings from the last inventory report wizard. It is null until a report has
        /// been requested.
        /// </summary>
        private InventoryReportSettings inventoryReportSettings;
        /// <summary>
        /// Set by Refill. It is sent with the overview request and decides whether exports include
        /// items with zero inventory.
        /// </summary>
        private InventoryListTypes listType;
        /// <summary>
        /// Id of the overview row that had focus when the last load started. Zero means there is no
        /// row to refocus.
        /// </summary>
        private int currentInventoryItemId;
        /// <summary>
        /// Same role as currentInventoryItemId, but for the per-location grid and its
        /// InventoryLocationItemId.
        /// </summary>
        private int currentInventoryByLocationItemId;
        /// <summary>
        /// Wait panel shared by both asynchronous loads. Exports create their own panel instead of
        /// using this one.
        /// </summary>
        private WaitComponent wait;

        /// <summary>
        /// Builds only the designer layout. Config, role and client fields stay unset, so a working
        /// control needs the five-argument constructor.
        /// </summary>
        public InventoryControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the tab pages and columns exist before
        /// the detail controls are parented into them.
        /// </summary>
        public InventoryControl(IMainForm MainForm, RoleContainer Role,
            WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig,
            IMessageReceiver MessageReceiver)
            : this() {
            inventoryReportSettings = null;
            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;
            messageReceiver = MessageReceiver;
            // Each detail control is docked into its own lower tab page and stays there for the
            // control's lifetime. The timer tick later refills all of them for the current
            // article.
            inventoryLocationsControl = new InventoryLocationsControl(mainForm, role, config, roleConfig);
            inventoryLocationsControl.Parent = xtraTabPage1_Locations;
            inventoryLocationsControl.Dock = DockStyle.Fill;
            inventoryCodesControl = new InventoryCodesControl(MainForm, Role, RoleConfig);
            inventoryCodesControl.Parent = xtraTabPage2_Codes;
            inventoryCodesControl.Dock = DockStyle.Fill;
            articlePackageTypesControl = new ArticlePackageTypesControl(MainForm, Role, Config);
            articlePackageTypesControl.Parent = xtraTabPage6;
            articlePackageTypesControl.Dock = DockStyle.Fill;
            articleWarehouseLocationsControl = new ArticleWarehouseLocationsControl(MainForm, Role, Config);
            articleWarehouseLocationsControl.Parent = xtraTabPage7;
            articleWarehouseLocationsControl.Dock = DockStyle.Fill;
            articleDocumentPaperControl = new ArticleDocumentsControl(MainForm, Role);
            articleDocumentPaperControl.Parent = xtraTabPage8;
            articleDocumentPaperControl.Dock = DockStyle.Fill;
            reservationsByArticleControl = new ReservationsByArticleControl(mainForm, role);
            reservationsByArticleControl.Parent = xtraTabPage9;
            reservationsByArticleControl.Dock = DockStyle.Fill;
            // The three report tabs start hidden and are shown only when a report of their kind
            // has been produced.
            xtraTabPage3.PageVisible = false;
            xtraTabPage4.PageVisible = false;
            xtraTabPage5.PageVisible = false;
            refillClient = null;
            // Both calls read config and roleConfig, so they must stay after those fields are
            // assigned above.
            UpdateControls();
            UpdateCommandStatus();
            // Each of the five user-defined columns is shown only when config enables it, and it
            // then takes its caption from config. Otherwise it is hidden, whatever the designer
            // set.
            if(config.Usr1OnArticleUse) {
                colUsr1.Visible = true;
                colUsr1.Caption = config.Usr1OnArticleTitle;
            } else {
                colUsr1.Visible = false;
            }

            if(config.Usr2OnArticleUse) {
                colUsr2.Visible = true;
                colUsr2.Caption = config.Usr2OnArticleTitle;
            } else {
                colUsr2.Visible = false;
            }

            if(config.Usr3OnArticleUse) {
                colUsr3.Visible = true;
                colUsr3.Caption = config.Usr3OnArticleTitle;
            } else {
                colUsr3.Visible = false;
            }

            if(config.Usr4OnArticleUse) {
                colUsr4.Visible = true;
                colUsr4.Caption = config.Usr4OnArticleTitle;
            } else {
                colUsr4.Visible = false;
            }

            if(config.Usr5OnArticleUse) {
                colUsr5.Visible = true;
                colUsr5.Caption = config.Usr5OnArticleTitle;
            } else {
                colUsr5.Visible = false;
            }

            // The shared wait panel is created last. Nothing in this constructor starts a load, so
            // the panel exists before RefillInventiryAsync can use it.
            wait = new WaitComponent();
        }

        /// <summary>
        /// Lot and expiry columns in both grids follow the warehouse flags. They are set once here;
        /// loading data never changes them.
        /// </summary>
        private void UpdateControls() {
            colHasLot.Visible = config.WorksWithLot;
            colHasExpieryDate.Visible = config.WorksWithExpieryDates;
            colHasLot1.Visible = config.WorksWithLot;
            colHasExpieryDate1.Visible = config.WorksWithExpieryDates;
            colLot.Visible = config.WorksWithLot;
            colExpiryDate.Visible = config.WorksWithExpieryDates;
            return;
        }

        /// <summary>
        /// Edit, deactivate and activate items stay visible but are disabled without the
        /// permission, while the two label items are hidden entirely. Called once from the
        /// constructor.
        /// </summary>
        private void UpdateCommandStatus() {
            btnEditArticle.Enabled = roleConfig.IaEditSku;
            btnDeactivateArticle.Enabled = roleConfig.IaDeactivateSku;
            btnActivateArticle.Enabled = roleConfig.IaActivateSku;
            btnPrintArticleLabels.Visibility = (roleConfig.IaPrintLabel) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnPrintEllerixLabel.Visibility = (roleConfig.IaPrintEllerixLabel) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            return;
        }

        /// <summary>
        /// Prepares a blank article that has one warehouse parameter per warehouse in the role's
        /// warehouse group, then opens the article editor on it. The warehouse list is fetched
        /// synchronously first.
        /// </summary>
        public void NewSku() {
            ArticleContainer ac = new ArticleContainer() {
                WarehouseGroupId = this.roleConfig.WarehouseGroupId
            };
            // The client is disposed as soon as the warehouse list has been read, before the
            // editor dialog opens.
            using(IenolasvcClient c = new IenolasvcClient()) {
                WMS_WarehouseControlResponse res = c.WMS_WarehouseControl(new WMS_WarehouseControlRequest() {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WarehouseControlCommandTypes.GetWarehouses,
                    WarehouseGroupId = roleConfig.WarehouseGroupId
                });
                // A missing response, or a missing warehouse list further down, logs an error and
                // ends without opening the editor.
                if(res == null) {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                // A positive result from LogAldedorResponse is treated as errors already reported to
                // the user, and processing stops.
                if(mainForm.GetLogger().LogAldedorResponse("Запис на артикул", res.Log, true) > 0) {
                    return;
                }

                if(res.WarehouseItems == null) {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                // Example: a group with two warehouses gives two entries, both active, with lot,
                // expiry, serials and extra unit switched off and rounding left Undefine.
                ac.WarehouseParameters = new List<ArticleWarehouseParameterContainer>();
                foreach(WarehouseContainer wc in res.WarehouseItems) {
                    ac.WarehouseParameters.Add(new ArticleWarehouseParameterContainer() {
                        AdditionalMeasurementUnitAccuracy=0,
                        AdditionalMeasurementUnitId=null,
                        HasAdditionalMeasurementUnitOnEnter=false,
                        HasAdditionalMeasurementUnitOnExit=false,
                        HasExpieryDate=false,
                        HasIOByEU=false,
                        HasLot=false,
                        HasSerials=false,
                        IsActive=true,
                        IsMarkedForDeactivate=false,
                        MustBeRoundedToEU= RoundToEU.Undefine,
                        RestrictedForUpdate="",
                        WarehouseId = wc.WarehouseId,
                        WarehouseName = wc.Name
                    });
                }
            }

            // The editor is modal and its dialog result is not checked here.
            using(ArticleEditorForm02 frm = new ArticleEditorForm02(mainForm, role, ac, config, roleConfig)) {
                frm.ShowDialog();
            }

            return;
        }

        /// <summary>
        /// Loads a fresh copy of the current overview row's article by ArticleId, opens the editor
        /// on it, then starts an overview reload so the edits appear. Any exception is logged.
        /// </summary>
        public void EditSku() {
            try {
                InventoryItemContainer itm = inventoryBindingSource.Current as InventoryItemContainer;
                // With no current row, for example an empty list, nothing happens.
                if(itm == null) {
                    return;
                }

                ArticleController articleController = new ArticleController(mainForm, role);
                ArticleContainer article = articleController.GetArticleById(itm.ArticleId);
                if(article == null) {
                    return;
                }

                using(ArticleEditorForm02 form = new ArticleEditorForm02(mainForm, role, article, config, roleConfig)) {
                    form.ShowDialog();
                    // The reload starts before the form is disposed, but it is asynchronous and
                    // returns at once. It is dropped if an overview load is already pending, and
                    // its completion refocuses the same row by InventoryItemId.
                    RefillInventiryAsync();
                }

                return;
            } catch(Exception ex) {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        public void DeleteSku() {
            MessageBox.Show("Delete SKU");
        }

        /// <summary>
        /// Public entry point. It stores the list type first so the request sent next carries it,
        /// then reloads whichever list tab is selected.
        /// </summary>
        public void Refill(InventoryListTypes ListType) {
            listType = ListType;
            RefillSelectedInventoryTab();
        }

        /// <summary>
        /// Also runs on every top-level tab switch. Only the two list tabs trigger a load; the
        /// report tabs load nothing.
        /// </summary>
        private void RefillSelectedInventoryTab() {
            if(xtraTabControl2.SelectedTabPage == xtraTabPage1) {
                RefillInventiryAsync();
            }

            if(xtraTabControl2.SelectedTabPage == xtraTabPage2) {
                RefillInventoryByLocationsAsync();
            }

            return;
        }

        private void RefillInventiryAsync() {
            try {
                // This field doubles as the in-flight guard: while a refresh is pending, further
                // refresh requests are dropped, not queued. It is cleared in the finally block of
                // the completion handler, or below if the start fails.
                if(this.refillClient != null) {
                    return;
                }

                // A new client is created for each load, and its completed event is wired only to
                // this handler.
                this.refillClient = new IenolasvcClient();
                refillClient.WMS_InventoryControlCompleted += RefillInventiryAsyncCompleted;
                wait.ShowPP(this, "Опресняване", "Опресняване на списъка с наличностите");
                // Records the focused row's id so the completion handler can find that row again
                // after rebinding.
                currentInventoryItemId = 0;
                InventoryItemContainer itm = inventoryBindingSource.Current as InventoryItemContainer;
                if(itm != null) {
                    currentInventoryItemId = itm.InventoryItemId;
                }

                refillClient.WMS_InventoryControlAsync(new WMS_InventoryControlRequest() {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WMS_InventoryControlCommandTypes.GetInventoryOverview,
                    WarehouseId = roleConfig.WarehouseId,
                    ListType = listType
                });
            } catch(Exception ex) {
                // Clearing the guard after a failed start lets the next refresh request try again.
                refillClient = null;
                wait.HidePP();
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Hides the wait panel first, so the panel closes on every exit path. It then checks, in
        /// order, for a null response, reported errors and a null item list.
        /// </summary>
        private void RefillInventiryAsyncCompleted(object sender, WMS_InventoryControlCompletedEventArgs e) {
            try {
                wait.HidePP();
                // Reading Result throws when the call itself failed. The catch below logs that
                // failure.
                WMS_InventoryControlResponse res = e.Result;
                if(res == null) {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                if(mainForm.GetLogger().LogAldedorResponse("Зареждане на наличностите", res.Log, true) > 0) {
                    return;
                }

                if(res.InventoryItems == null) {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }

                // Replaces the whole list bound to the grid with the new server result.
                inventoryBindingSource.DataSource = res.InventoryItems;
                // The temperature column appears only when at least one item carries the flag. For
                // example, 0 flagged items out of 500 keeps it hidden.
                if(res.InventoryItems.Where(w => w.HasTemperatureConditions).Count() > 0) {
                    colHasTemperatureConditions.Visible = true;
                } else {
                    colHasTemperatureConditions.Visible = false;
                }

                // Same rule for the unbound user-manual column, whose designer expression tests
                // the same marker text. Items with a null ArticleIndex never count.
                if(res.InventoryItems.Where(w => w.ArticleIndex != null && w.ArticleIndex.Contains("0200-UserManual")).Count() > 0) {
                    colHasUserManual.Visible = true;
                } else {
                    colHasUserManual.Visible = false;
                }


                // LocateByValue returns int.MinValue when the remembered id is no longer in the
                // list. In that case focus stays wherever the rebinding left it.
                if(currentInventoryItemId > 0) {
                    int h = inventoryView.LocateByValue("InventoryItemId", currentInventoryItemId);
                    if(h != int.MinValue) {
                        ActiveControl = inventoryGrid;
                        inventoryView.FocusedRowHandle = h;
                        inventoryView.MakeRowVisible(h);
                        inventoryView.Focus();
                    }
                }

                return;
            } catch(Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                return;
            } finally {
                // Close failures are swallowed so the field is always reset. A client left
                // non-null would block every later overview load.
                try {
                    refillClient.Close();
                } catch {
                }

                refillClient = null;
            }
        }

        /// <summary>
        /// Same pattern as the overview load, using refillClient2 and the location row id. No list
        /// type is sent, so Refill's filter affects only the overview.
        /// </summary>
        private void RefillInventoryByLocationsAsync() {
            try {
                if(this.refillClient2 != null) {
                    return;
                }

                this.refillClient2 = new IenolasvcClient();
                refillClient2.WMS_InventoryControlCompleted += RefillInventoryByLocationsAsyncCompleted;
                wait.ShowPP(this, "Опресняване", "Опресняване на списъка с наличностите");
                currentInventoryByLocationItemId = 0;
                InventoryLocationItemContainer itm = inventoryLocationsBindingSource.Current as InventoryLocationItemContainer;
                if(itm != null) {
                    currentInventoryByLocationItemId = itm.InventoryLocationItemId;
                }

                refillClient2.WMS_InventoryControlAsync(new WMS_InventoryControlRequest() {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WMS_InventoryControlCommandTypes.GetInventoryLocationsOverview,
                    WarehouseId = roleConfig.WarehouseId
                });
            } catch(Exception ex) {
                refillClient2 = null;
                wait.HidePP();
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Mirrors RefillInventiryAsyncCompleted for the per-location grid: hide the wait panel,
        /// validate, rebind, refocus by InventoryLocationItemId, then close and clear the client.
        /// </summary>
        private void RefillInventoryByLocationsAsyncCompleted(object sender, WMS_InventoryControlCompletedEventArgs e) {
            try {
                wait.HidePP();
                WMS_InventoryControlResponse res = e.Result;
                if(res == null) {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                if(mainForm.GetLogger().LogAldedorResponse("Зареждане на складовите локации", res.Log, true) > 0) {
                    return;
                }

                if(res.InventoryLocationItems == null) {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }

                // No columns are shown or hidden here. Lot and expiry visibility in this grid was
                // fixed once by UpdateControls.
                inventoryLocationsBindingSource.DataSource = res.InventoryLocationItems;
                if(currentInventoryByLocationItemId > 0) {
                    int h = inventoryLocationsView.LocateByValue("InventoryLocationItemId", currentInventoryByLocationItemId);
                    if(h != int.MinValue) {
                        ActiveControl = inventoryLocationsGrid;
                        inventoryLocationsView.FocusedRowHandle = h;
                        inventoryLocationsView.MakeRowVisible(h);
                        inventoryLocationsView.Focus();
                    }
                }

                return;
            } catch(Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                return;
            } finally {
                try {
                    refillClient2.Close();
                } catch {
                }

                refillClient2 = null;
            }
        }

        /// <summary>
        /// Movement report for the current overview row. The wizard supplies the settings,
        /// ArticleId is then forced from the row, the processor runs, and the result is shown in
        /// the third top-level tab.
        /// </summary>
        private void F10Report() {
            try {
                InventoryItemContainer row = inventoryBindingSource.Current as InventoryItemContainer;
                if(row == null) {
                    return;
                }


                using(ArticleMovementReportWizard frm = new ArticleMovementReportWizard(mainForm, role, config)) {
                    // Cancelling the wizard leaves everything unchanged.
                    if(frm.ShowDialog() == DialogResult.OK) {
                        ArticleMovementReportSettings rs = frm.GetReportSettings();
                        rs.ArticleId = row.ArticleId;
                        ArticleMovementReportProcessor processor = new ArticleMovementReportProcessor(mainForm, role);
                        ArticleMovementReport report = processor.Exec(this, row, rs);
                        // A null report leaves the tabs as they are.
                        if(report == null) {
                            return;
                        }

                        // The report control is created on the first run and reused afterwards.
                        // SetReport replaces its content each time.
                        if(articleMovementReportControl == null) {
                            articleMovementReportControl = new ArticleMovementReportControl(mainForm, role, config);
                            articleMovementReportControl.Parent = xtraTabPage3;
                            articleMovementReportControl.Dock = DockStyle.Fill;
                        }

                        articleMovementReportControl.SetReport(report);
                        xtraTabPage3.PageVisible = true;
                        xtraTabControl2.SelectedTabPage = xtraTabPage3;
                    }
                }
            } catch(Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }

            return;
        }

        /// <summary>
        /// Keeps the wizard's settings in inventoryReportSettings and passes this control to the
        /// processor. A report that later arrives with the text "Inventory report ready" is shown
        /// by ProcessMessage.
        /// </summary>
        public void MakeInventoryReport() {
            try {
                using(InventoryReportWizard frm = new InventoryReportWizard(mainForm, role, config)) {
                    if(frm.ShowDialog() != DialogResult.OK) {
                        return;
                    }

                    inventoryReportSettings = frm.GetInventoryReportSettings();
                    InventoryReportProcessor processor = new InventoryReportProcessor(mainForm, role, this, this);
                    // The warehouse is set from config after the wizard returns, so the report
                    // always targets this warehouse whatever the wizard held.
                    inventoryReportSettings.WarehouseId = config.WarehouseId;
                    processor.Exec(inventoryReportSettings);
                }
            } catch(Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }

            return;
        }

        /// <summary>
        /// Starts the movement report without a wizard, passing only this warehouse's id and this
        /// control. ProcessMessage shows the result under "Inventory movement report ready".
        /// </summary>
        public void MakeInventoryMovementReport() {
            try {
                InventoryAndMovementReportProcessor processor = new InventoryAndMovementReportProcessor(mainForm, role, this.config.WarehouseId, this, this);
                processor.Exec();
            } catch(Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }

            return;
        }

        /// <summary>
        /// Matches the two exact message texts; any other text is ignored. For each match, content
        /// of the wrong type is ignored; otherwise the report control is created on first use,
        /// filled, and its tab is shown and selected.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender) {
            if(MessageText == "Inventory report ready") {
                InventoryReport report = MessageContent as InventoryReport;
                if(report == null) {
                    return;
                }

                if(inventoryReportControl == null) {
                    inventoryReportControl = new InventoryReportControl(mainForm, role, config);
                    inventoryReportControl.Parent = xtraTabPage4;
                    inventoryReportControl.Dock = DockStyle.Fill;
                }

                inventoryReportControl.SetReport(report);
                xtraTabPage4.PageVisible = true;
                // Selecting a report tab raises SelectedPageChanged. RefillSelectedInventoryTab
                // loads nothing for report tabs, so no list reload follows.
                xtraTabControl2.SelectedTabPage = xtraTabPage4;
            }

            if(MessageText == "Inventory movement report ready") {
                InventoryMovementReport report = MessageContent as InventoryMovementReport;
                if(report == null) {
                    return;
                }

                if(inventoryAndMovementReportControl == null) {
                    inventoryAndMovementReportControl = new InventoryAndMovementReportControl();
                    inventoryAndMovementReportControl.Parent = xtraTabPage5;
                    inventoryAndMovementReportControl.Dock = DockStyle.Fill;
                }

                inventoryAndMovementReportControl.SetReport(report);
                xtraTabPage5.PageVisible = true;
                xtraTabControl2.SelectedTabPage = xtraTabPage5;
            }

            return;
        }

        /// <summary>
        /// Builds a one-item label request for the current row with a count of 1. The same request
        /// object given to the dialog is printed after OK; Cancel prints nothing.
        /// </summary>
        private void PrintArticleLabelsForCurrent() {
            try {
                InventoryItemContainer row = inventoryBindingSource.Current as InventoryItemContainer;
                if(row == null) {
                    return;
                }

                GetArticleLabelsRequest r = new GetArticleLabelsRequest();
                r.Items = new List<GetArticleLabelsRequestItem>();
                r.Items.Add(new GetArticleLabelsRequestItem() {
                    ArticleId = row.ArticleId,
                    ArticleCaption = string.Format("Печат на баркод етикети за артикул {0} - {1}", row.ArticleCode, row.ArticleName),
                    LabelCount = 1,
                    IsSelected = true
                });
                using(PrintArticleBarcodesSingle frmBarcodes = new PrintArticleBarcodesSingle(r)) {
                    if(frmBarcodes.ShowDialog() != DialogResult.OK) {
                        return;
                    }
                }

                PaperDocumentController controller = new PaperDocumentController(mainForm, role);
                controller.PrintArticleLabels(config, r);
            } catch(Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Builds one label request item per selected overview row, each with a count of 1, then
        /// prints the request after the dialog returns OK.
        /// </summary>
        public void PrintArticleLabelsMultiple() {
            try {
                // GetSelected returns a list even when nothing is selected, so an empty selection
                // yields a request with no items.
                List<InventoryItemContainer> list = GetSelected();
                if(list == null) {
                    return;
                }

                GetArticleLabelsRequest r = new GetArticleLabelsRequest();
                r.Items = new List<GetArticleLabelsRequestItem>();
                foreach(InventoryItemContainer row in list) {
                    r.Items.Add(new GetArticleLabelsRequestItem() {
                        ArticleId = row.ArticleId,
                        ArticleCaption = string.Format("Печат на баркод етикети за артикул {0} - {1}", row.ArticleCode, row.ArticleName),
                        LabelCount = 1,
                        IsSelected = true
                    });
                }

                using(PrintArticleBarcodesMultiple frmBarcodes = new PrintArticleBarcodesMultiple(r)) {
                    if(frmBarcodes.ShowDialog() != DialogResult.OK) {
                        return;
                    }
                }

                PaperDocumentController controller = new PaperDocumentController(mainForm, role);
                controller.PrintArticleLabels(config, r);
            } catch(Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }

            return;
        }

        /// <summary>
        /// Collects the selected rows in the order of the view's selected handles. The as-cast
        /// leaves a null entry for any handle whose row is not an InventoryItemContainer.
        /// </summary>
        private List<InventoryItemContainer> GetSelected() {
            List<InventoryItemContainer> l = new List<InventoryItemContainer>();
            foreach(int i in inventoryView.GetSelectedRows()) {
                l.Add(inventoryView.GetRow(i) as InventoryItemContainer);
            }

            return l;
        }

        /// <summary>
        /// Sends this text to the parent receiver when one exists. HideMultyActionsGroup below
        /// sends the matching hide text.
        /// </summary>
        private void ShowMultyActionsGroup() {
            if(messageReceiver != null) {
                messageReceiver.ProcessMessage("ShowInvManyActionsGroup", null, null);
            }

            return;
        }

        private void HideMultyActionsGroup() {
            if(messageReceiver != null) {
                messageReceiver.ProcessMessage("HideInvManyActionsGroup", null, null);
            }

            return;
        }

        /// <summary>
        /// Runs the export that belongs to the selected top-level tab. The report tabs can only be
        /// visible after their control has been created, so these member calls have an object to
        /// act on.
        /// </summary>
        public void Export() {
            if(xtraTabControl2.SelectedTabPage == xtraTabPage1) {
                ShowInventoryInInternalExcel();
            }

            if(xtraTabControl2.SelectedTabPage == xtraTabPage2) {
                ShowExtendedInventoryInInternalExcel();
            }

            if(xtraTabControl2.SelectedTabPage == xtraTabPage3) {
                this.articleMovementReportControl.ShowReportInInternalExcel();
            }

            if(xtraTabControl2.SelectedTabPage == xtraTabPage4) {
                this.inventoryReportControl.ShowReportInInternalExcel();
            }
        }

        /// <summary>
        /// Exports the plain inventory through the service as a workbook. The template is chosen
        /// from config, and the result opens in the internal Excel form.
        /// </summary>
        private void ShowInventoryInInternalExcel() {
            WaitComponent wcomp = new WaitComponent();
            try {
                // Items with zero inventory are included only while the list type is Inventory.
                // Lot, expiry and extra-unit details are left out.
                InventoryReport report = new InventoryReport() {
                    IsForToday = true,
                    ShowEuInfo = false,
                    ShowItemsWithZeroInventory = (listType == InventoryListTypes.Inventory),
                    ShowLotExpInfo = false,
                    WarehouseId = config.WarehouseId
                };

                List<TemplateCatalogItem> templates;
                if(config.Templates != null) {
                    // Only live templates of the plain export type are considered; a null template
                    // catalog is treated as empty.
                    templates = config.Templates.Where(w => w.TemplateType == TemplateCatalogItemTypes.ExportInventoryXlsx && w.DeletedAt == null).ToList();
                } else {
                    templates = new List<TemplateCatalogItem>();
                }

                string templateName = "";
                // Zero templates leave the name empty and one template is used without asking. For
                // example, two templates open the picker, and cancelling it ends the export before
                // any service call.
                if(templates.Count == 1) {
                    templateName = templates[0].TemplateUri;
                } else if(templates.Count > 1) {
                    using(TemplateCatalogItemSelectForm frmFrmAllocation = new TemplateCatalogItemSelectForm(templates)) {
                        if(frmFrmAllocation.ShowDialog() != DialogResult.OK) {
                            return;
                        }

                        TemplateCatalogItem templateCatalogItem = frmFrmAllocation.GetSelectedItem();
                        // OK with no item picked leaves the template name empty.
                        if(templateCatalogItem != null) {
                            templateName = templateCatalogItem.TemplateUri;
                        }
                    }
                }


                // The service call below is synchronous and blocks the UI until it returns, so the
                // wait panel is shown first.
                wcomp.ShowPP(this, "Зареждане на данните", "Извличане на справката...");
                using(IenolasvcClient c = new IenolasvcClient()) {
                    WMS_InventoryControlResponse res = c.WMS_InventoryControl(new WMS_InventoryControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMS_InventoryControlCommandTypes.GetInventoryReportExcel,
                        InventoryReport = report,
                        TemplateName = templateName,
                        RerunReport = true
                    });
                    if(res == null) {
                        wcomp.HidePP();
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", res.Log, true) > 0) {
                        wcomp.HidePP();
                        return;
                    }

                    if(res.ExcelStream == null) {
                        wcomp.HidePP();
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Switches the same panel's text to the processing stage; the panel then goes
                    // to the Excel form.
                    wcomp.ShowPP(this, "Зареждане на данните", "Обработка на резултата...");
                    InternalExcelParameters p = new InternalExcelParameters() {
                        Title = string.Format("Складова наличност на склад {0} от дата {1}", report.WarehouseName, report.TillDate.ToShortDateString()),
                        FileName = string.Format("Складова наличност на склад {0} от дата {1}.xlsx", report.WarehouseName, report.TillDate.ToShortDateString()),
                        MailSubject = string.Format("Складова наличност на склад {0} от дата {1}", report.WarehouseName, report.TillDate.ToShortDateString()),
                        MainForm = mainForm,
                        Role = role
                    };
                    using(InternalExcel frmExcel = new InternalExcel(wcomp, InternalExcel.FormModeTypes.Document, p)) {
                        frmExcel.SetXlsContent(res.ExcelStream);
                        frmExcel.ShowDialog();
                    }
                }
            } catch(Exception ex) {
                // The wait panel is hidden here on an exception and before the early returns; on
                // the normal path it is handed to the Excel form.
                wcomp.HidePP();
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Same flow as ShowInventoryInInternalExcel, but it uses the extended template type and
        /// the extended report command.
        /// </summary>
        private void ShowExtendedInventoryInInternalExcel() {
            WaitComponent wcomp = new WaitComponent();
            try {
                // Unlike the plain export, lot and expiry details follow config.WorksWithLot.
                InventoryReport report = new InventoryReport() {
                    IsForToday = true,
                    ShowEuInfo = false,
                    ShowItemsWithZeroInventory = (listType == InventoryListTypes.Inventory),
                    ShowLotExpInfo = config.WorksWithLot,
                    WarehouseId=this.config.WarehouseId
                };

                List<TemplateCatalogItem> templates;
                if(config.Templates != null) {
                    templates = config.Templates.Where(w => w.TemplateType == TemplateCatalogItemTypes.ExportInventoryExtendedXlsx && w.DeletedAt == null).ToList();
                } else {
                    templates = new List<TemplateCatalogItem>();
                }

                string templateName = "";
                if(templates.Count == 1) {
                    templateName = templates[0].TemplateUri;
                } else if(templates.Count > 1) {
                    using(TemplateCatalogItemSelectForm frmFrmAllocation = new TemplateCatalogItemSelectForm(templates)) {
                        if(frmFrmAllocation.ShowDialog() != DialogResult.OK) {
                            return;
                        }

                        TemplateCatalogItem templateCatalogItem = frmFrmAllocation.GetSelectedItem();
                        if(templateCatalogItem != null) {
                            templateName = templateCatalogItem.TemplateUri;
                        }
                    }
                }

                wcomp.ShowPP(this, "Зареждане на данните", "Извличане на справката...");
                using(IenolasvcClient c = new IenolasvcClient()) {
                    WMS_InventoryControlResponse res = c.WMS_InventoryControl(new WMS_InventoryControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMS_InventoryControlCommandTypes.GetInventoryReportExcelExtended,
                        InventoryReport = report,
                        TemplateName = templateName,
                        RerunReport = true
                    });
                    if(res == null) {
                        wcomp.HidePP();
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", res.Log, true) > 0) {
                        wcomp.HidePP();
                        return;
                    }

                    if(res.ExcelStream == null) {
                        wcomp.HidePP();
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    wcomp.ShowPP(this, "Зареждане на данните", "Обработка на резултата...");
                    InternalExcelParameters p = new InternalExcelParameters() {
                        Title = string.Format("Складова наличност на склад {0} от дата {1}", report.WarehouseName, report.TillDate.ToShortDateString()),
                        FileName = string.Format("Складова наличност на склад {0} от дата {1}.xlsx", report.WarehouseName, report.TillDate.ToShortDateString()),
                        MailSubject = string.Format("Складова наличност на склад {0} от дата {1}", report.WarehouseName, report.TillDate.ToShortDateString()),
                        MainForm = mainForm,
                        Role = role
                    };
                    using(InternalExcel frmExcel = new InternalExcel(wcomp, InternalExcel.FormModeTypes.Document, p)) {
                        frmExcel.SetXlsContent(res.ExcelStream);
                        frmExcel.ShowDialog();
                    }
                }
            } catch(Exception ex) {
                wcomp.HidePP();
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Switching the timer off and on restarts its 250 ms countdown. Moving quickly through
        /// several rows therefore causes one detail refill, after the user stops.
        /// </summary>
        private void InventoryBindingSource_CurrentChanged(object sender, EventArgs e) {
            DetailsRefill.Enabled = false;
            DetailsRefill.Enabled = true;
        }

        /// <summary>
        /// Disabling the timer first makes each burst of row changes fire only once. A null current
        /// row, for example in an empty list, refills nothing.
        /// </summary>
        private void DetailsRefill_Tick(object sender, EventArgs e) {
            DetailsRefill.Enabled = false;
            InventoryItemContainer item = inventoryBindingSource.Current as InventoryItemContainer;
            if(item == null) {
                return;
            }

            // The location and reservation controls take the role's warehouse id, while the other
            // four need only the article or the row.
            inventoryLocationsControl.Refill(roleConfig.WarehouseId, item.ArticleId);
            inventoryCodesControl.RefillArticleBarcodes(item.ArticleId, item.ArticleCode, item.ArticleName);
            articlePackageTypesControl.Refill(item);
            articleWarehouseLocationsControl.Refill(item);
            articleDocumentPaperControl.Refill(item.ArticleId);
            reservationsByArticleControl.Rfl(roleConfig.WarehouseId, item.ArticleId);
            return;
        }

        /// <summary>
        /// Double-click editing uses the same permission flag that enables the edit menu item.
        /// </summary>
        private void InventoryView_DoubleClick(object sender, EventArgs e) {
            if(roleConfig.IaEditSku == false) {
                return;
            }

            EditSku();
        }

        private void InventoryView_MouseDown(object sender, MouseEventArgs e) {
        }

        private void btnEditArticle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            EditSku();
        }

        private void btnF10Report_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            F10Report();
        }

        /// <summary>
        /// Every switch to a list tab reloads that list. Switching back to the overview refreshes
        /// it each time.
        /// </summary>
        private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
            RefillSelectedInventoryTab();
        }

        private void xtraTabControl2_CloseButtonClick(object sender, EventArgs e) {
            // A closed report tab is only hidden; the next report shows it again.
            ((DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs)e).Page.PageVisible = false;
            xtraTabControl2.SelectedTabPage = xtraTabPage1;
        }

        /// <summary>
        /// The button in the Process column opens the same action popup at the mouse. Its items act
        /// on the binding source's current row.
        /// </summary>
        private void processEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            this.processPopup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Row and empty-area right-clicks show the action popup at the cursor. Other grid menu
        /// types keep the grid's own behaviour.
        /// </summary>
        private void InventoryView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            if(e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User) {
                processPopup.ShowPopup(Cursor.Position);
            }
        }

        private void btnPrintArticleLabels_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            PrintArticleLabelsForCurrent();
        }

        /// <summary>
        /// The group is always hidden first and shown again only when more than one row is
        /// selected. For example, one selected row leaves it hidden, while three rows hide it and
        /// then show it.
        /// </summary>
        private void InventoryView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) {
            int cnt = inventoryView.GetSelectedRows().Count();
            HideMultyActionsGroup();
            if(cnt > 1) {
                ShowMultyActionsGroup();
            }
        }

        /// <summary>
        /// Opens the label form named after this menu item for the current overview row's article.
        /// It does nothing when there is no current row, and logs any exception.
        /// </summary>
        private void btnPrintEllerixLabel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                InventoryItemContainer row = inventoryBindingSource.Current as InventoryItemContainer;
                if(row == null) {
                    return;
                }

                using(EllerixArticleLabelForm frm = new EllerixArticleLabelForm(mainForm, role, config, row.ArticleId)) {
                    frm.ShowDialog();
                }


                return;
            } catch(Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }
    }
}
