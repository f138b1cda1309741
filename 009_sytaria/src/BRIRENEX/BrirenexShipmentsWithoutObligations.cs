/*
 * Shows the rows returned by the DW service's ShipmentZeroObligationReport command for a chosen
 * date range, with ribbon buttons to pick the range, refresh, save, e-mail and open help. Init and
 * the three date presets fill the two date editors and call Rfl, which starts an asynchronous
 * request on a new client; the completed handler checks the response and binds its items to
 * dataBS, which feeds the grid. The inRflState flag is the state these methods share:
 * SetInRflState and ResetInRflState toggle it together with the ribbon buttons and the wait popup.
 * A double click or the context menu opens the current shipment in a search form.
 */
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace sytaria.BRIRENEX
{
    public class BrirenexShipmentsWithoutObligations : DevExpress.XtraEditors.XtraUserControl, IReportPanel
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private DwReportDescription dwReportDescription;
        private DWService dWService;
        /// <summary>
        /// Only the latest refresh's client is kept here; Rfl replaces it and Dispose detaches and
        /// aborts it, so after either step its completion no longer reaches this panel.
        /// </summary>
        private IenolasvcClient aldedorSOAPClient;
        /// <summary>
        /// True from SetInRflState until ResetInRflState; while it is set, Rfl returns at once and
        /// the filter and sharing buttons stay disabled.
        /// </summary>
        private bool inRflState;
        private WaitComponent waitComponent;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarEditItem begDateEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit begDateEditRepo;
        private DevExpress.XtraBars.BarEditItem endDateEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit endDateEditRepo;
        private DevExpress.XtraBars.BarButtonItem btnDatesSetThisMonth;
        private DevExpress.XtraBars.BarButtonItem btnDatesSetLastMonth;
        private DevExpress.XtraBars.BarButtonItem btnDatesSetThisYear;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private BindingSource dataBS;
        private DevExpress.XtraBars.BarButtonItem btnSaveReport;
        private DevExpress.XtraBars.BarButtonItem btnExportReport;
        private DevExpress.XtraBars.BarButtonItem btnEmailReport;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraGrid.GridControl shipmentZeroObligationsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentZeroObligationsView;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colDestination;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colFinancePositionsCount;
        private DevExpress.XtraGrid.Columns.GridColumn colMonthOfRegistration;
        private DevExpress.XtraBars.BarButtonItem btnShipmentDetailsShow;
        private DevExpress.XtraBars.PopupMenu contextMenu;

        /// <summary>
        /// Only builds the controls; mainForm, role, dwReportDescription and waitComponent stay
        /// null, so Init, Rfl and the e-mail and help buttons need the other constructor.
        /// </summary>
        public BrirenexShipmentsWithoutObligations()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the host, role and report description for later calls; the SOAP client is not made
        /// here but on each Rfl.
        /// </summary>
        public BrirenexShipmentsWithoutObligations(IMainForm MainForm, RoleContainer Role, DwReportDescription DwReportDescription)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;

            dwReportDescription = DwReportDescription;

            dWService = new DWService(mainForm, role);
            waitComponent = new WaitComponent();
        }

        public void Init()
        {
            // Init selects the previous calendar month and loads it at once, so the grid is filled
            // on first display without a click.
            btnDatesSetLastMonth_ItemClick(this, null);
        }

        /// <summary>
        /// Checks the dates, enters the busy state and starts the request without waiting for it;
        /// the grid is filled later by aldedorSOAPClient_COM_DWControlCompleted.
        /// </summary>
        public void Rfl()
        {
            try
            {
                // Re-entry guard: a click while a request is still pending is ignored, so at most
                // one COM_DWControlAsync call is outstanding from this panel.
                if (inRflState)
                {
                    return;
                }
                // The date check comes before SetInRflState, so a missing date only logs an error
                // and the buttons stay enabled.
                if (begDateEdit.EditValue == null || endDateEdit.EditValue == null)
                {
                    mainForm.GetLogger().LogError("Попълването на полетата 'От дата' и 'До дата' е задължително", true);
                    return;
                }
                // The busy state is entered before the client is built and the call starts; every
                // exit path, whether the completed handler or the catch below, must call
                // ResetInRflState or the filter buttons stay disabled.
                SetInRflState();

                // A new client and a new handler subscription are made on each refresh, so each
                // completion event belongs to the request that started it.
                if (aldedorSOAPClient != null)
                {
                    // Rfl gets here only when no request is pending, so the old client is detached
                    // first and then aborted, which closes it without waiting.
                    aldedorSOAPClient.COM_DWControlCompleted -= aldedorSOAPClient_COM_DWControlCompleted;
                    aldedorSOAPClient.Abort();
                }
                aldedorSOAPClient = new IenolasvcClient();
                aldedorSOAPClient.COM_DWControlCompleted += aldedorSOAPClient_COM_DWControlCompleted;

                // The end date is passed as the first day of the following period (for example 1
                // March to 1 April for March), so the range reads as start inclusive and end
                // exclusive.
                ShipmentZeroObligationReportReq shipmentZeroObligationReportReq = new ShipmentZeroObligationReportReq()
                {
                    BegDate = (DateTime)begDateEdit.EditValue,
                    EndDate = (DateTime)endDateEdit.EditValue,
                    Mode = "ALL"
                };

                // The Async call returns at once; if either editor held a value that is not a
                // DateTime, the casts above have already thrown and the catch below clears the
                // busy state.
                aldedorSOAPClient.COM_DWControlAsync(new COM_DWControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = DWControlCommandTypes.ShipmentZeroObligationReport,
                    ShipmentZeroObligationReportReq = shipmentZeroObligationReportReq
                });
            }
            catch (Exception ex)
            {
                // Only reached when starting the request fails synchronously; an asynchronous
                // failure comes back through the completed handler instead.
                ResetInRflState();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Every path through this handler ends in ResetInRflState: after binding on success, or in
        /// one of the two catches on failure.
        /// </summary>
        private void aldedorSOAPClient_COM_DWControlCompleted(object sender, COM_DWControlCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result rethrows any transport or service fault raised by the async
                // call; the general catch below reports it.
                COM_DWControlResponse response = e.Result;

                if (response == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    // ServiceException only unwinds to the matching catch, which clears the busy
                    // state without logging again, since the message has already been shown.
                    throw new ServiceException();
                }

                // A positive return is taken as an error count from the server log; in that case
                // the grid keeps its previous rows rather than being cleared.
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", response.Log, true) > 0)
                {
                    throw new ServiceException();
                }

                // A response without ShipmentZeroObligations is treated as an error even when the
                // log reported none.
                if (response.ShipmentZeroObligations == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    throw new ServiceException();
                }

                ShipmentZeroObligations shipmentZeroObligations = response.ShipmentZeroObligations;

                // The grid is rebound only after every check has passed, so a failed refresh never
                // leaves it half filled.
                dataBS.DataSource = shipmentZeroObligations.Items;

                ResetInRflState();
            }
            catch (ServiceException) 
            {
                ResetInRflState();
            }
            catch (Exception ex)
            {
                // Any other exception ends here, including a fault rethrown by e.Result or an
                // error while binding the rows; its message is logged after the busy state is
                // cleared.
                ResetInRflState();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void SetInRflState()
        {
            inRflState = true;
            UpdateControlsVsInRflState();

            // The popup is shown over this panel and stays until ResetInRflState calls HidePP.
            waitComponent.ShowPP(this, "Изготвяне на справката", "Извличане на данните. Моля изчакайте...");
        }

        private void ResetInRflState()
        {
            inRflState = false;
            UpdateControlsVsInRflState();

            waitComponent.HidePP();
        }

        /// <summary>
        /// The export item and the grid are left out, so the current rows stay visible while a new
        /// request is pending.
        /// </summary>
        private void UpdateControlsVsInRflState()
        {
            // btnHelp and btnShipmentDetailsShow are not touched either, so help and the details
            // form stay available while a request runs.
            btnRefill.Enabled = !inRflState;
            begDateEdit.Enabled = !inRflState;
            endDateEdit.Enabled = !inRflState;
            btnDatesSetThisMonth.Enabled = !inRflState;
            btnDatesSetLastMonth.Enabled = !inRflState;
            btnDatesSetThisYear.Enabled = !inRflState;
            btnSaveReport.Enabled = !inRflState;
            btnEmailReport.Enabled = !inRflState;
        }

        private void ShowShipmentDetails()
        {
            // Current is null when the list is empty, so a double click or menu click on an empty
            // grid does nothing.
            ShipmentZeroObligationItem selectedItem = dataBS.Current as ShipmentZeroObligationItem;
            if (selectedItem == null)
            {
                return;
            }
            // A new search form is made on each call and shown without blocking, so repeated
            // clicks open separate windows.
            norrevik.Shipments.ShipmentSearch.ShipmentsSearchForm shipmentsSearchForm = new norrevik.Shipments.ShipmentSearch.ShipmentsSearchForm(mainForm, role);
            // The report row carries only the shipment id; the details come from a separate search
            // form that opens without blocking this panel.
            shipmentsSearchForm.SearchByReference(selectedItem.ShipmentId);
            shipmentsSearchForm.Show();
        }

        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Rfl();
        }

        private void btnDatesSetThisMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The presets use the local clock and give dates at midnight; the ribbon disables them
            // while a request runs, so each click starts a new refresh.
            DateTime now = DateTime.Now;
            begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
            // Example: any day in May 2024 gives 1 May 2024 to 1 June 2024.
            endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(1);
            Rfl();
        }

        /// <summary>
        /// Init calls this handler with a null event argument, which works because neither sender
        /// nor e is read.
        /// </summary>
        private void btnDatesSetLastMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime now = DateTime.Now;
            // Example: any day in January 2024 gives 1 December 2023 to 1 January 2024; AddMonths
            // handles the year change.
            begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(-1);
            endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
            Rfl();
        }

        private void btnDatesSetThisYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime now = DateTime.Now;
            begDateEdit.EditValue = new DateTime(now.Year, 1, 1);
            // Example: any day in 2024 gives 1 January 2024 to 1 January 2025.
            endDateEdit.EditValue = new DateTime(now.Year, 1, 1).AddYears(1);
            Rfl();
        }

        /// <summary>
        /// Both EditValueChanged handlers are empty, so a date typed or picked by hand is used only
        /// on the next Rfl.
        /// </summary>
        private void begDateEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void endDateEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disabled while a request runs, so the file is always written from the rows of the last
        /// completed refresh.
        /// </summary>
        private void btnSaveReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Excel файлове|*.xlsx|PDF файлове|*.pdf";
                saveFileDialog.Title = "Експорт на справката";
                // SaveFileDialog asks before overwriting an existing file by default; a cancelled
                // dialog writes nothing.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The extension is upper-cased so the match does not depend on case; a name
                    // with any other extension writes nothing.
                    string ext = Path.GetExtension(saveFileDialog.FileName).ToUpper();
                    switch (ext)
                    {
                        case ".XLSX":
                            // Both exports write the view's visible columns in their VisibleIndex
                            // order.
                            shipmentZeroObligationsGrid.ExportToXlsx(saveFileDialog.FileName);
                            break;
                        case ".PDF":
                            shipmentZeroObligationsGrid.ExportToPdf(saveFileDialog.FileName);
                            break;
                        default:
                            return;
                    }
                }
            }
        }

        private void btnEmailReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The workbook is built in memory from the rows now in the grid, so the e-mail matches
            // what is on screen, including any grid filtering or sorting.
            MemoryStream stream = new MemoryStream();
            shipmentZeroObligationsGrid.ExportToXlsx(stream);

            // The typed nulls here and in AddAttachment pick the overloads that take those types,
            // passing no contacts and no document.
            using (EmailSendForm frmEmailSendForm = new EmailSendForm(mainForm, role, (List<CRMActionContactContainer>)null))
            {
                frmEmailSendForm.SetSubject("Изпращане на справка за пратки без финансови позиции");

                // The file name is the fixed text plus .xlsx, matching the workbook format written
                // above.
                string attachmentName = string.Format("{0}.{1}", "Пратки без финансови позиции", "xlsx");

                // The stream is handed to the form as is, with no disposal here.
                frmEmailSendForm.AddAttachment(new EmailMessageStreamAttachment()
                {
                    Attachment = stream,
                    AttachmentName = attachmentName
                }, (NDocDTO)null);

                // ShowDialog blocks until the e-mail form closes; the using block then disposes
                // the form.
                frmEmailSendForm.ShowDialog();
            }
        }

        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string helpUrl = Misc.Normalize(dwReportDescription.HelpUrl);
            // An empty help address after Normalize means the report has no help page, so nothing
            // is opened.
            if (helpUrl.Length == 0)
            {
                return;
            }
            // Process.Start passes the address to the shell, which opens it with the system's
            // default handler.
            Process.Start(helpUrl);
        }

        private void shipmentZeroObligationsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The custom menu appears only on data rows and empty grid space; column header and
            // footer menus keep the grid's default behaviour.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            {
                // The menu opens at the mouse position in screen coordinates; its only item calls
                // ShowShipmentDetails, which uses dataBS.Current.
                contextMenu.ShowPopup(Cursor.Position);
            }
        }

        private void btnShipmentDetailsShow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowShipmentDetails();
        }

        private void shipmentZeroObligationsView_DoubleClick(object sender, EventArgs e)
        {
            // The view's DoubleClick does not check which part of the grid was clicked;
            // ShowShipmentDetails acts on dataBS.Current.
            ShowShipmentDetails();
        }

        /// <summary>
        /// Besides the designer components, the last SOAP client is detached and aborted, so a
        /// request still pending when the panel goes away cannot call the completed handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && aldedorSOAPClient != null)
            {
                aldedorSOAPClient.COM_DWControlCompleted -= aldedorSOAPClient_COM_DWControlCompleted;
                aldedorSOAPClient.Abort();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon with its three groups, the grid bound through dataBS to
        /// ShipmentZeroObligationItem fields, and the row context menu. Column VisibleIndex puts
        /// the registration month (3) before the position count (4), although the columns are added
        /// in the other order. Ribbon item Ids stay below MaxItemId 15, so a new item needs an
        /// unused Id.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.begDateEdit = new DevExpress.XtraBars.BarEditItem();
            this.begDateEditRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.endDateEdit = new DevExpress.XtraBars.BarEditItem();
            this.endDateEditRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.btnDatesSetThisMonth = new DevExpress.XtraBars.BarButtonItem();
            this.btnDatesSetLastMonth = new DevExpress.XtraBars.BarButtonItem();
            this.btnDatesSetThisYear = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnEmailReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dataBS = new System.Windows.Forms.BindingSource(this.components);
            this.shipmentZeroObligationsGrid = new DevExpress.XtraGrid.GridControl();
            this.shipmentZeroObligationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShipmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinancePositionsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonthOfRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnShipmentDetailsShow = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentZeroObligationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentZeroObligationsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AutoSizeItems = true;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.begDateEdit,
            this.endDateEdit,
            this.btnDatesSetThisMonth,
            this.btnDatesSetLastMonth,
            this.btnDatesSetThisYear,
            this.btnRefill,
            this.btnSaveReport,
            this.btnExportReport,
            this.btnEmailReport,
            this.btnHelp,
            this.btnShipmentDetailsShow});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 15;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.begDateEditRepo,
            this.endDateEditRepo});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new System.Drawing.Size(1385, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // begDateEdit
            // 
            this.begDateEdit.Caption = "От дата";
            this.begDateEdit.Edit = this.begDateEditRepo;
            this.begDateEdit.Id = 1;
            this.begDateEdit.Name = "begDateEdit";
            this.begDateEdit.Width = 150;
            this.begDateEdit.EditValueChanged += new System.EventHandler(this.begDateEdit_EditValueChanged);
            // 
            // begDateEditRepo
            // 
            this.begDateEditRepo.AutoHeight = false;
            this.begDateEditRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.begDateEditRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.begDateEditRepo.Name = "begDateEditRepo";
            // 
            // endDateEdit
            // 
            this.endDateEdit.Caption = "До дата";
            this.endDateEdit.Edit = this.endDateEditRepo;
            this.endDateEdit.Id = 2;
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Width = 150;
            this.endDateEdit.EditValueChanged += new System.EventHandler(this.endDateEdit_EditValueChanged);
            // 
            // endDateEditRepo
            // 
            this.endDateEditRepo.AutoHeight = false;
            this.endDateEditRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEditRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEditRepo.Name = "endDateEditRepo";
            // 
            // btnDatesSetThisMonth
            // 
            this.btnDatesSetThisMonth.Caption = "Този месец";
            this.btnDatesSetThisMonth.Glyph = Images.filter_16;
            this.btnDatesSetThisMonth.Id = 6;
            this.btnDatesSetThisMonth.Name = "btnDatesSetThisMonth";
            this.btnDatesSetThisMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatesSetThisMonth_ItemClick);
            // 
            // btnDatesSetLastMonth
            // 
            this.btnDatesSetLastMonth.Caption = "Миналия месец";
            this.btnDatesSetLastMonth.Glyph = Images.filter_16;
            this.btnDatesSetLastMonth.Id = 7;
            this.btnDatesSetLastMonth.Name = "btnDatesSetLastMonth";
            this.btnDatesSetLastMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatesSetLastMonth_ItemClick);
            // 
            // btnDatesSetThisYear
            // 
            this.btnDatesSetThisYear.Caption = "Тази година";
            this.btnDatesSetThisYear.Glyph = Images.filter_16;
            this.btnDatesSetThisYear.Id = 8;
            this.btnDatesSetThisYear.Name = "btnDatesSetThisYear";
            this.btnDatesSetThisYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatesSetThisYear_ItemClick);
            // 
            // btnRefill
            // 
            this.btnRefill.Caption = "Опресняване";
            this.btnRefill.Id = 9;
            this.btnRefill.LargeGlyph = Images.refresh_48;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // btnSaveReport
            // 
            this.btnSaveReport.Caption = "Запис";
            this.btnSaveReport.Id = 10;
            this.btnSaveReport.LargeGlyph = Images.save_50;
            this.btnSaveReport.Name = "btnSaveReport";
            this.btnSaveReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveReport_ItemClick);
            // 
            // btnExportReport
            // 
            this.btnExportReport.Caption = "Експорт";
            this.btnExportReport.Enabled = false;
            this.btnExportReport.Id = 11;
            this.btnExportReport.LargeGlyph = Images.export_50;
            this.btnExportReport.Name = "btnExportReport";
            // 
            // btnEmailReport
            // 
            this.btnEmailReport.Caption = "Изпращане по e-mail";
            this.btnEmailReport.Id = 12;
            this.btnEmailReport.LargeGlyph = Images.email_50;
            this.btnEmailReport.Name = "btnEmailReport";
            this.btnEmailReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmailReport_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Помощ";
            this.btnHelp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnHelp.Id = 13;
            this.btnHelp.LargeGlyph = Images.help_50;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.begDateEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.endDateEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDatesSetThisMonth, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDatesSetLastMonth);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDatesSetThisYear);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Филтър";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSaveReport);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnEmailReport);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnExportReport);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = " Споделяне";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnHelp);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Документация";
            // 
            // dataBS
            // 
            this.dataBS.DataSource = typeof(ShipmentZeroObligationItem);
            // 
            // shipmentZeroObligationsGrid
            // 
            this.shipmentZeroObligationsGrid.DataSource = this.dataBS;
            this.shipmentZeroObligationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shipmentZeroObligationsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.shipmentZeroObligationsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.shipmentZeroObligationsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.shipmentZeroObligationsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.shipmentZeroObligationsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.shipmentZeroObligationsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.shipmentZeroObligationsGrid.Location = new System.Drawing.Point(0, 117);
            this.shipmentZeroObligationsGrid.MainView = this.shipmentZeroObligationsView;
            this.shipmentZeroObligationsGrid.MenuManager = this.ribbonControl1;
            this.shipmentZeroObligationsGrid.Name = "shipmentZeroObligationsGrid";
            this.shipmentZeroObligationsGrid.Size = new System.Drawing.Size(1385, 685);
            this.shipmentZeroObligationsGrid.TabIndex = 1;
            this.shipmentZeroObligationsGrid.UseEmbeddedNavigator = true;
            this.shipmentZeroObligationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.shipmentZeroObligationsView});
            // 
            // shipmentZeroObligationsView
            // 
            this.shipmentZeroObligationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShipmentId,
            this.colDestination,
            this.colCustomerName,
            this.colFinancePositionsCount,
            this.colMonthOfRegistration});
            this.shipmentZeroObligationsView.GridControl = this.shipmentZeroObligationsGrid;
            this.shipmentZeroObligationsView.Name = "shipmentZeroObligationsView";
            this.shipmentZeroObligationsView.OptionsBehavior.Editable = false;
            this.shipmentZeroObligationsView.OptionsView.ShowGroupPanel = false;
            this.shipmentZeroObligationsView.OptionsView.ShowIndicator = false;
            this.shipmentZeroObligationsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.shipmentZeroObligationsView_PopupMenuShowing);
            this.shipmentZeroObligationsView.DoubleClick += new System.EventHandler(this.shipmentZeroObligationsView_DoubleClick);
            // 
            // colShipmentId
            // 
            this.colShipmentId.Caption = "Пратка";
            this.colShipmentId.FieldName = "ShipmentId";
            this.colShipmentId.Name = "colShipmentId";
            this.colShipmentId.OptionsColumn.FixedWidth = true;
            this.colShipmentId.Visible = true;
            this.colShipmentId.VisibleIndex = 0;
            // 
            // colDestination
            // 
            this.colDestination.Caption = "Дестинация";
            this.colDestination.FieldName = "Destination";
            this.colDestination.Name = "colDestination";
            this.colDestination.OptionsColumn.FixedWidth = true;
            this.colDestination.Visible = true;
            this.colDestination.VisibleIndex = 1;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Клиент";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            this.colCustomerName.Width = 1644;
            // 
            // colFinancePositionsCount
            // 
            this.colFinancePositionsCount.Caption = "Брой позиции";
            this.colFinancePositionsCount.FieldName = "FinancePositionsCount";
            this.colFinancePositionsCount.Name = "colFinancePositionsCount";
            this.colFinancePositionsCount.OptionsColumn.FixedWidth = true;
            this.colFinancePositionsCount.Visible = true;
            this.colFinancePositionsCount.VisibleIndex = 4;
            this.colFinancePositionsCount.Width = 91;
            // 
            // colMonthOfRegistration
            // 
            this.colMonthOfRegistration.Caption = "Регистрирана (месец)";
            this.colMonthOfRegistration.FieldName = "MonthOfRegistration";
            this.colMonthOfRegistration.Name = "colMonthOfRegistration";
            this.colMonthOfRegistration.OptionsColumn.FixedWidth = true;
            this.colMonthOfRegistration.Visible = true;
            this.colMonthOfRegistration.VisibleIndex = 3;
            this.colMonthOfRegistration.Width = 140;
            // 
            // contextMenu
            // 
            this.contextMenu.ItemLinks.Add(this.btnShipmentDetailsShow);
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Ribbon = this.ribbonControl1;
            // 
            // btnShipmentDetailsShow
            // 
            this.btnShipmentDetailsShow.Caption = "Детайли за пратката";
            this.btnShipmentDetailsShow.Id = 14;
            this.btnShipmentDetailsShow.Name = "btnShipmentDetailsShow";
            this.btnShipmentDetailsShow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentDetailsShow_ItemClick);
            // 
            // BrirenexShipmentsWithoutObligations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.shipmentZeroObligationsGrid);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "BrirenexShipmentsWithoutObligations";
            this.Size = new System.Drawing.Size(1385, 802);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentZeroObligationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentZeroObligationsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
