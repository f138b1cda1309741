/*
 * Loads per-customer shipment request counts for a chosen date range from a SOAP service and shows
 * them in a read-only grid. The grid can be saved, e-mailed or opened into a shipment search. The
 * date presets and the refresh button all call Rfl. Rfl locks the filter controls, shows a wait
 * popup and starts an asynchronous call. The completion handler binds the returned items to
 * dataBS, then unlocks the controls. Rfl and its handler use mainForm and role, which only the
 * three-argument constructor sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Utils;
using norrevik.Shipments.ShipmentSearch;
using System.IO;
using System.Windows.Forms;

namespace sytaria.BRIRENEX
{
    /// <summary>
    /// The grid is bound through dataBS. Its design-time item type is replaced by the service's
    /// item list each time a load completes.
    /// </summary>
    public class BrirenexShipmentrequestsByCustomer02 : DevExpress.XtraEditors.XtraUserControl, IReportPanel
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private DwReportDescription dwReportDescription;
        private DWService dWService;
        /// <summary>
        /// A new client is created on every Rfl, with its own Completed subscription, and the
        /// previous one is aborted first.
        /// </summary>
        private IenolasvcClient aldedorSOAPClient;

        /// <summary>
        /// True from SetInRflState until ResetInRflState. While it is set, Rfl returns at once and
        /// the filter, save and e-mail controls are disabled, so this panel has only one request
        /// pending at a time.
        /// </summary>
        private bool inRflState;

        /// <summary>
        /// Shown by SetInRflState and hidden by ResetInRflState.
        /// </summary>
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
        private System.Windows.Forms.BindingSource dataBS;
        private DevExpress.XtraBars.BarButtonItem btnSaveReport;
        private DevExpress.XtraBars.BarButtonItem btnExportReport;
        private DevExpress.XtraBars.BarButtonItem btnEmailReport;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraGrid.GridControl shipmentZeroObligationsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentZeroObligationsView;
        private DevExpress.XtraBars.BarButtonItem btnShipmentDetailsShow;
        private DevExpress.XtraBars.PopupMenu contextMenu;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalRequestCount;
        private DevExpress.XtraGrid.Columns.GridColumn colS40;
        private DevExpress.XtraGrid.Columns.GridColumn colS40P;
        private DevExpress.XtraGrid.Columns.GridColumn colS50;
        private DevExpress.XtraGrid.Columns.GridColumn colS50P;
        private DevExpress.XtraGrid.Columns.GridColumn colS60;
        private DevExpress.XtraGrid.Columns.GridColumn colS60P;
        private DevExpress.XtraGrid.Columns.GridColumn colLastOrderDate;

        /// <summary>
        /// Builds only the layout and leaves mainForm, role, dWService and waitComponent null.
        /// </summary>
        public BrirenexShipmentrequestsByCustomer02()
        {
            InitializeComponent();
        }

        public BrirenexShipmentrequestsByCustomer02(IMainForm MainForm, RoleContainer Role, DwReportDescription DwReportDescription)
        {
            InitializeComponent();

            this.mainForm = MainForm;
            this.role = Role;
            this.dwReportDescription = DwReportDescription;
            this.dWService = new DWService(mainForm, role);

            this.waitComponent = new WaitComponent();
        }

        /// <summary>
        /// Starts with the previous calendar month. The handler ignores its event args, so passing
        /// null is harmless.
        /// </summary>
        public void Init()
        {
            btnDatesSetLastMonth_ItemClick(this, null);
        }

        /// <summary>
        /// Sends an asynchronous request for the selected range. The grid is filled later in
        /// aldedorSOAPClient_COM_DWControlCompleted, not here.
        /// </summary>
        public void Rfl()
        {
            try
            {
                // Clicks made while a request is pending are dropped, not queued.
                if (inRflState) { return; }

                // Both dates are required. Otherwise the message is logged and no state changes,
                // so the controls stay enabled.
                if ((begDateEdit.EditValue == null) || (endDateEdit.EditValue == null))
                {
                    mainForm.GetLogger().LogError("Попълването на полетата 'От дата' и 'До дата' е задължително", true);
                    return;
                }

                // The state is set before the client is built, so the catch below can undo it if
                // any later step throws.
                this.SetInRflState();

                if (aldedorSOAPClient != null) aldedorSOAPClient.Abort();
                aldedorSOAPClient = new IenolasvcClient();
                aldedorSOAPClient.COM_DWControlCompleted += aldedorSOAPClient_COM_DWControlCompleted;
                // The request carries only the two dates. The presets set EndDate to the first day
                // after the period, at midnight.
                CrmShipmentRequestByCustomerReportReq shipmentZeroObligationsReq = new CrmShipmentRequestByCustomerReportReq()
                {
                    BegDate = (DateTime)begDateEdit.EditValue,
                    EndDate    = (DateTime)endDateEdit.EditValue
                };
                // Returns immediately. Rows arrive later through
                // aldedorSOAPClient_COM_DWControlCompleted.
                aldedorSOAPClient.COM_DWControlAsync(new COM_DWControlRequest()
                {
                    SessionKey     = mainForm.GetSessionKey(),
                    RoleKey        = role.Key,
                    Command        = DWControlCommandTypes.GetShipmentrequestsByCustomerDW,
                    CrmShipmentRequestByCustomerReportReq = shipmentZeroObligationsReq
                });
            }
            catch (Exception e)
            {
                // Re-enables the controls and hides the wait popup, so the panel is not left
                // locked after a failed start.
                ResetInRflState();
                mainForm.GetLogger().LogException(e.Message, e, true);
            }
        }

        /// <summary>
        /// Runs three checks in order: a null response, errors logged from result.Log, and a
        /// missing report. Each failure throws ServiceException after its message is logged.
        /// Reading e.Result throws when the asynchronous call itself failed, and the general catch
        /// logs that.
        /// </summary>
        private void aldedorSOAPClient_COM_DWControlCompleted(object sender, COM_DWControlCompletedEventArgs e)
        {
            try
            {
                COM_DWControlResponse result = e.Result;
                if (result == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceException();
                }

                // Any positive count stops here, before dataBS is touched, so the rows from the
                // previous load stay on screen.
                int errCnt = mainForm.GetLogger().LogAldedorResponse("Извличане на данни", result.Log, true);
                if (errCnt > 0) throw new ServiceException();

                if (result.CrmShipmentRequestByCustomerReport == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    throw new ServiceException();
                }

                CrmShipmentRequestByCustomerReport snapshot = result.CrmShipmentRequestByCustomerReport;
				// Replaces the whole data source, which resets the grid to the new item list.
				this.dataBS.DataSource = snapshot.Items;

                // Unlocks only after the rows are bound.
                ResetInRflState();

            }
            catch (ServiceException)
            {
                // The message was already logged where the exception was thrown, so only the state
                // is reset.
                ResetInRflState();
            }
            catch (Exception exc)
            {
                ResetInRflState();
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// The flag is set first so that UpdateControlsVsInRflState reads the new value.
        /// </summary>
        private void SetInRflState()
        {
            this.inRflState = true;
            this.UpdateControlsVsInRflState();

            this.waitComponent.ShowPP(this, "Изготвяне на справката", "Извличане на данните. Моля изчакайте...");
        }

        private void ResetInRflState()
        {
            this.inRflState = false;
            this.UpdateControlsVsInRflState();

            this.waitComponent.HidePP();
        }

        /// <summary>
        /// btnExportReport is disabled in the designer and is not toggled here. The grid and its
        /// context menu stay usable during a load.
        /// </summary>
        private void UpdateControlsVsInRflState()
        {
            btnRefill.Enabled = !inRflState;
            begDateEdit.Enabled = !inRflState;
            endDateEdit.Enabled = !inRflState;
            btnDatesSetThisMonth.Enabled = !inRflState;
            btnDatesSetLastMonth.Enabled = !inRflState;
            btnDatesSetThisYear.Enabled = !inRflState;
            btnSaveReport.Enabled = !inRflState;
            btnEmailReport.Enabled = !inRflState;
        }

        /// <summary>
        /// Does nothing unless the binding source's current row is a ShipmentZeroObligationItem.
        /// Otherwise it opens a non-modal, topmost search form, searched by that row's ShipmentId.
        /// </summary>
        private void ShowShipmentDetails()
        {
            ShipmentZeroObligationItem item = dataBS.Current as ShipmentZeroObligationItem;
            if (item == null) return;

            ShipmentsSearchForm form = new ShipmentsSearchForm(mainForm, role);
            form.SearchByReference(item.ShipmentId);
            form.TopMost = true;
            form.Show();
        }

        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Rfl();
        }

        /// <summary>
        /// In month M, begin is day 1 of M and end is day 1 of M+1. In December, AddMonths rolls
        /// the end into January of the next year.
        /// </summary>
        private void btnDatesSetThisMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime now = DateTime.Now;

            begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
            endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(1);

            this.Rfl();
        }

        /// <summary>
        /// In month M, begin is day 1 of M-1 and end is day 1 of M. In January, AddMonths(-1) gives
        /// December of the previous year.
        /// </summary>
        private void btnDatesSetLastMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime now = DateTime.Now;

            begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(-1);
            endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);

            this.Rfl();
        }

        /// <summary>
        /// Covers the whole current year, from 1 January up to 1 January of the next year.
        /// </summary>
        private void btnDatesSetThisYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime now = DateTime.Now;

            begDateEdit.EditValue = new DateTime(now.Year, 1, 1);
            endDateEdit.EditValue = new DateTime(now.Year, 1, 1).AddYears(1);

            this.Rfl();
        }
        /// <summary>
        /// Editing a date by hand starts no load. The new range is used on the next refresh or
        /// preset click.
        /// </summary>
        private void begDateEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void endDateEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The format is chosen by the file extension, compared case-insensitively through ToUpper.
        /// A cancelled dialog or any other extension writes nothing.
        /// </summary>
        private void btnSaveReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "Excel файлове|*.xlsx|PDF файлове|*.pdf";
                sfd.Title = "Експорт на справката";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string ext = System.IO.Path.GetExtension(sfd.FileName).ToUpper();
                    switch (ext)
                    {
                        case ".XLSX":
                            shipmentZeroObligationsGrid.ExportToXlsx(sfd.FileName);
                            break;
                        case ".PDF":
                            shipmentZeroObligationsGrid.ExportToPdf(sfd.FileName);
                            break;
                    }
                }
            }
        }

        private void btnEmailReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Save report to Excel
            MemoryStream gridStream = new MemoryStream();
            shipmentZeroObligationsGrid.ExportToXlsx(gridStream);

            // The grid is exported in memory as xlsx and attached under a fixed name. The e-mail
            // form is then shown modally.
            using (EmailSendForm emailForm = new EmailSendForm(mainForm, role, null))
            {
                emailForm.SetSubject("Изпращане на справка за запитвания по клиенти");

                EmailMessageStreamAttachment attachment = new EmailMessageStreamAttachment();
                attachment.Attachment       = gridStream;
                attachment.AttachmentName   = string.Format("{0}.{1}", "Запитвания по клиенти", "xlsx");
                emailForm.AddAttachment(attachment, null);
                emailForm.ShowDialog();
            }
        }

        /// <summary>
        /// The browser or shell is started only when the normalized help address is non-empty.
        /// </summary>
        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string u = Misc.Normalize(this.dwReportDescription.HelpUrl);
            if (u.Length > 0) System.Diagnostics.Process.Start(u);
        }

        /// <summary>
        /// Shows the ribbon-linked contextMenu at the cursor for row and empty-area menus. For
        /// every other menu type this handler does nothing.
        /// </summary>
        private void shipmentZeroObligationsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if ((e.MenuType == GridMenuType.Row) || (e.MenuType == GridMenuType.User))
                contextMenu.ShowPopup(Cursor.Position);
        }

        private void btnShipmentDetailsShow_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowShipmentDetails();
        }

        /// <summary>
        /// Opens details for the current row, wherever in the view the double-click happened.
        /// </summary>
        private void shipmentZeroObligationsView_DoubleClick(object sender, EventArgs e)
        {
            ShowShipmentDetails();
        }

        /// <summary>
        /// The components container owns dataBS and contextMenu, which were created with it, so
        /// disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All event subscriptions are made here, so a handler removed above must also be unhooked
        /// here. The ribbon item Ids run from 0 to 14, below MaxItemId 15.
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
            this.btnShipmentDetailsShow = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dataBS = new System.Windows.Forms.BindingSource(this.components);
            this.shipmentZeroObligationsGrid = new DevExpress.XtraGrid.GridControl();
            this.shipmentZeroObligationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalRequestCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colS40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colS40P = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colS50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colS50P = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colS60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colS60P = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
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
            // btnShipmentDetailsShow
            // 
            this.btnShipmentDetailsShow.Caption = "Детайли за пратката";
            this.btnShipmentDetailsShow.Id = 14;
            this.btnShipmentDetailsShow.Name = "btnShipmentDetailsShow";
            this.btnShipmentDetailsShow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentDetailsShow_ItemClick);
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
            this.dataBS.DataSource = typeof(CrmShipmentRequestByCustomerReportItem);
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
            this.colCustomer,
            this.colTotalRequestCount,
            this.colS40,
            this.colS40P,
            this.colS50,
            this.colS50P,
            this.colS60,
            this.colS60P,
            this.colLastOrderDate});
            this.shipmentZeroObligationsView.GridControl = this.shipmentZeroObligationsGrid;
            this.shipmentZeroObligationsView.Name = "shipmentZeroObligationsView";
            this.shipmentZeroObligationsView.OptionsBehavior.Editable = false;
            this.shipmentZeroObligationsView.OptionsView.ShowGroupPanel = false;
            this.shipmentZeroObligationsView.OptionsView.ShowIndicator = false;
            this.shipmentZeroObligationsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.shipmentZeroObligationsView_PopupMenuShowing);
            this.shipmentZeroObligationsView.DoubleClick += new System.EventHandler(this.shipmentZeroObligationsView_DoubleClick);
            // 
            // contextMenu
            // 
            this.contextMenu.ItemLinks.Add(this.btnShipmentDetailsShow);
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Ribbon = this.ribbonControl1;
            // 
            // colCustomer
            // 
            this.colCustomer.Caption = "Клиент";
            this.colCustomer.FieldName = "Customer";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 0;
            // 
            // colTotalRequestCount
            // 
            this.colTotalRequestCount.Caption = "Общо";
            this.colTotalRequestCount.FieldName = "TotalRequestCount";
            this.colTotalRequestCount.Name = "colTotalRequestCount";
            this.colTotalRequestCount.OptionsColumn.FixedWidth = true;
            this.colTotalRequestCount.Visible = true;
            this.colTotalRequestCount.VisibleIndex = 1;
            // 
            // colS40
            // 
            this.colS40.Caption = "Потвърдени";
            this.colS40.FieldName = "S40";
            this.colS40.Name = "colS40";
            this.colS40.OptionsColumn.FixedWidth = true;
            this.colS40.Visible = true;
            this.colS40.VisibleIndex = 2;
            // 
            // colS40P
            // 
            this.colS40P.Caption = "Потвърдени %";
            this.colS40P.FieldName = "S40P";
            this.colS40P.Name = "colS40P";
            this.colS40P.OptionsColumn.FixedWidth = true;
            this.colS40P.Visible = true;
            this.colS40P.VisibleIndex = 3;
            // 
            // colS50
            // 
            this.colS50.Caption = "Отказани";
            this.colS50.FieldName = "S50";
            this.colS50.Name = "colS50";
            this.colS50.OptionsColumn.FixedWidth = true;
            this.colS50.Visible = true;
            this.colS50.VisibleIndex = 4;
            // 
            // colS50P
            // 
            this.colS50P.Caption = "Отказани %";
            this.colS50P.FieldName = "S50P";
            this.colS50P.Name = "colS50P";
            this.colS50P.OptionsColumn.FixedWidth = true;
            this.colS50P.Visible = true;
            this.colS50P.VisibleIndex = 5;
            // 
            // colS60
            // 
            this.colS60.Caption = "Няма възможност";
            this.colS60.FieldName = "S60";
            this.colS60.Name = "colS60";
            this.colS60.OptionsColumn.FixedWidth = true;
            this.colS60.Visible = true;
            this.colS60.VisibleIndex = 6;
            // 
            // colS60P
            // 
            this.colS60P.Caption = "Няма възможност %";
            this.colS60P.FieldName = "S60P";
            this.colS60P.Name = "colS60P";
            this.colS60P.OptionsColumn.FixedWidth = true;
            this.colS60P.Visible = true;
            this.colS60P.VisibleIndex = 7;
            // 
            // colLastOrderDate
            // 
            this.colLastOrderDate.Caption = "Последно запитване от";
            this.colLastOrderDate.FieldName = "LastOrderDate";
            this.colLastOrderDate.Name = "colLastOrderDate";
            this.colLastOrderDate.OptionsColumn.FixedWidth = true;
            this.colLastOrderDate.Visible = true;
            this.colLastOrderDate.VisibleIndex = 8;
            // 
            // BrirenexShipmentrequestsByCustomer02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.shipmentZeroObligationsGrid);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "BrirenexShipmentrequestsByCustomer02";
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
