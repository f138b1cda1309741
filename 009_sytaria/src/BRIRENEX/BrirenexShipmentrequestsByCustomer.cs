/*
 * A report panel that asks the enola SOAP service for shipment requests in a chosen date range and
 * shows the returned items in a read-only grid. Rfl sends the asynchronous request, and the
 * completion handler binds the result to dataBS. The inRflState flag keeps a second request from
 * starting and disables the filter and sharing buttons until the reply arrives or fails. Date
 * shortcut buttons set both edits and then call Rfl. The grid can be saved as xlsx or pdf or sent
 * by e-mail, and a row can open a shipment search form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Utils;
using Cursor = System.Windows.Forms.Cursor;

namespace sytaria.BRIRENEX {
    public class BrirenexShipmentrequestsByCustomer : XtraUserControl, IReportPanel {
        private IMainForm mainForm;
        private RoleContainer role;
        private DwReportDescription dwReportDescription;
        private DWService dWService;
        private IenolasvcClient aldedorSOAPClient;

        /// <summary>
        /// True from SetInRflState until ResetInRflState; Rfl returns at once while it is set, so
        /// only one request is in flight.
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
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegAt;
        private DevExpress.XtraGrid.Columns.GridColumn colLpCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colLpPostCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUpCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colUpPostCode;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colLm;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceOur;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceCon;

        public BrirenexShipmentrequestsByCustomer() {
            InitializeComponent();
        }

        /// <summary>
        /// mainForm and role must be set for Rfl, the logger, the e-mail form and the shipment
        /// search, so this overload is the one to use at run time.
        /// </summary>
        public BrirenexShipmentrequestsByCustomer(IMainForm MainForm, RoleContainer Role, DwReportDescription DwReportDescription) {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            dwReportDescription = DwReportDescription;
            dWService = new DWService(mainForm, role);
            waitComponent = new WaitComponent();
        }
        
        /// <summary>
        /// The last-month handler fills both date edits and calls Rfl, so the panel loads data as
        /// soon as it is initialised.
        /// </summary>
        public void Init() {
            // начални стойности за дати
            btnDatesSetLastMonth_ItemClick(this, null);
        }

        public void Rfl() {
            try {
                if (inRflState) return;
                // Both dates are needed because they are unboxed as DateTime in the request below.
                if (begDateEdit.EditValue == null || endDateEdit.EditValue == null) {
                    mainForm.GetLogger().LogError("Попълването на полетата 'От дата' и 'До дата' е задължително");
                    return;
                }

                // The flag is set before any network work, so repeated clicks during the call are
                // ignored by the check above.
                SetInRflState();

                // A client left from an earlier request is detached before Abort, so nothing it
                // raises reaches this control's handler.
                if (aldedorSOAPClient != null) {
                    aldedorSOAPClient.COM_DWControlCompleted -= aldedorSOAPClient_COM_DWControlCompleted;
                    aldedorSOAPClient.Abort();
                }
                aldedorSOAPClient = new IenolasvcClient();
                aldedorSOAPClient.COM_DWControlCompleted += aldedorSOAPClient_COM_DWControlCompleted;
                aldedorSOAPClient.COM_DWControlAsync(new COM_DWControlRequest {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = DWControlCommandTypes.cdwfCrmShipmentRequestReport,
                    CrmShipmentRequestReportReq = new CrmShipmentRequestReportReq {
                        BegDate = (DateTime)begDateEdit.EditValue,
                        EndDate = (DateTime)endDateEdit.EditValue
                    }
                });
            } catch (Exception e) {
                // Any exception here, such as an EditValue that is not a DateTime, clears the busy
                // state so the buttons work again.
                ResetInRflState();
                mainForm.GetLogger().LogException(e.Message, e);
            }
        }

        /// <summary>
        /// Each failure path ends in ResetInRflState, so the panel never stays locked.
        /// ServiceException marks failures that are already logged, so its catch only resets.
        /// Reading e.Result when the call faulted throws, and that lands in the general catch,
        /// which logs it.
        /// </summary>
        private void aldedorSOAPClient_COM_DWControlCompleted(object sender, COM_DWControlCompletedEventArgs e) {
            try {
                var result = e.Result;
                if (result == null) {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }
                // The server log is passed to the logger; a count above zero counts as failure,
                // and the grid keeps its old data.
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", result.Log) > 0) {
                    throw new ServiceException();
                }
                if (result.CrmShipmentRequestReport == null) {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }
                var rflResult = result.CrmShipmentRequestReport;
                // A successful reply replaces the grid's rows with the report items.
                dataBS.DataSource = rflResult.Items;
                ResetInRflState();
            } catch (ServiceException) {
                ResetInRflState();
            } catch (Exception ex) {
                ResetInRflState();
                mainForm.GetLogger().LogException(ex.Message, ex);
            }
        }

        /// <summary>
        /// The flag is set first because UpdateControlsVsInRflState reads it.
        /// </summary>
        private void SetInRflState() {
            inRflState = true;
            UpdateControlsVsInRflState();
            waitComponent.ShowPP(this, "Изготвяне на справката", "Извличане на данните. Моля изчакайте...");
        }

        private void ResetInRflState() {
            inRflState = false;
            UpdateControlsVsInRflState();
            waitComponent.HidePP();
        }

        /// <summary>
        /// Help and the shipment-details item are not toggled, so they stay usable while a request
        /// runs; btnExportReport is left as the designer set it.
        /// </summary>
        private void UpdateControlsVsInRflState() {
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
        /// The as-cast gives null when there is no current row or the row is of another type, and
        /// then nothing opens.
        /// </summary>
        private void ShowShipmentDetails() {
            var selectedItem = dataBS.Current as ShipmentZeroObligationItem;
            if (selectedItem == null) return;
            var form = new norrevik.Shipments.ShipmentSearch.ShipmentsSearchForm(mainForm, role);
            form.SearchByReference(selectedItem.ShipmentId);
            // TopMost keeps the search form in front of the main window.
            form.TopMost = true;
            form.Show();
        }

        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Rfl();
        }

        /// <summary>
        /// A day in month M gives the first of M as start and the first of M+1 as end; in December,
        /// AddMonths rolls the end into January of the next year.
        /// </summary>
        private void btnDatesSetThisMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            DateTime dt = DateTime.Now;
            begDateEdit.EditValue = new DateTime(dt.Year, dt.Month, 1);
            endDateEdit.EditValue = new DateTime(dt.Year, dt.Month, 1).AddMonths(1);
            Rfl();
        }

        private void btnDatesSetLastMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            DateTime dt = DateTime.Now;
            // AddMonths(-1) handles year wrap: any day in January gives the first of December of
            // the previous year through the first of January.
            begDateEdit.EditValue = new DateTime(dt.Year, dt.Month, 1).AddMonths(-1);
            endDateEdit.EditValue = new DateTime(dt.Year, dt.Month, 1);
            Rfl();
        }

        private void btnDatesSetThisYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            DateTime dt = DateTime.Now;
            // Start is the first of January, and end is the first of January of the following
            // year.
            begDateEdit.EditValue = new DateTime(dt.Year, 1, 1);
            endDateEdit.EditValue = new DateTime(dt.Year, 1, 1).AddYears(1);
            Rfl();
        }

        private void begDateEdit_EditValueChanged(object sender, EventArgs e) {
        }

        private void endDateEdit_EditValueChanged(object sender, EventArgs e) {
        }

        private void btnSaveReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            using (var sfd = new SaveFileDialog()) {
                sfd.Filter = @"Excel файлове|*.xlsx|PDF файлове|*.pdf";
                sfd.Title = @"Експорт на справката";
                if (sfd.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                // The extension is upper-cased so ".xlsx" and ".XLSX" both match; any other
                // extension exports nothing.
                switch (Path.GetExtension(sfd.FileName).ToUpper()) {
                    case ".XLSX":
                        shipmentZeroObligationsGrid.ExportToXlsx(sfd.FileName);
                            break;
                        case ".PDF":
                        shipmentZeroObligationsGrid.ExportToPdf(sfd.FileName);
                            break;
                }
            }
        }

        /// <summary>
        /// The grid is written as xlsx into memory and handed to the e-mail form as an attachment,
        /// so no file is written to disk.
        /// </summary>
        private void btnEmailReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // вадиме грида
            var ms = new MemoryStream();
            shipmentZeroObligationsGrid.ExportToXlsx(ms);
            // изпращаме имейла
            using (var f = new EmailSendForm(mainForm, role, null)) {
                f.SetSubject("Изпращане на справка за запитвания по клиенти");
                var attachmentName = string.Format("{0}.{1}", "Запитвания по клиенти", "xlsx");
                f.AddAttachment(new EmailMessageStreamAttachment {
                    Attachment = ms,
                    AttachmentName = attachmentName
                });
                f.ShowDialog();
            }
        }

        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The help address comes from the report description; nothing is started when it
            // normalises to an empty string.
            string helpUrl = Misc.Normalize(dwReportDescription.HelpUrl);
            if (helpUrl.Length > 0)
                Process.Start(helpUrl);
        }

        /// <summary>
        /// The context menu, whose only item opens shipment details, appears only for a right-click
        /// on a row or on the empty user area.
        /// </summary>
        private void shipmentZeroObligationsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            if (e.MenuType == GridMenuType.Row ||
                e.MenuType == GridMenuType.User) {
                contextMenu.ShowPopup(Cursor.Position);
            }
        }

        private void btnShipmentDetailsShow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ShowShipmentDetails();
        }

        private void shipmentZeroObligationsView_DoubleClick(object sender, EventArgs e) {
            ShowShipmentDetails();
        }

        /// <summary>
        /// The SOAP client is detached and aborted here so that a reply arriving after disposal
        /// cannot run the completion handler against controls that are gone.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            if (disposing && aldedorSOAPClient != null) {
                aldedorSOAPClient.COM_DWControlCompleted -= aldedorSOAPClient_COM_DWControlCompleted;
                aldedorSOAPClient.Abort();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon with filter, sharing and help groups and the read-only grid bound
        /// through dataBS. dataBS starts with the report item type as its source, so the columns
        /// bind by field name before any data exists. btnExportReport has no click handler and
        /// starts disabled. Right-click and double-click on the grid both lead to
        /// ShowShipmentDetails.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            begDateEdit = new DevExpress.XtraBars.BarEditItem();
            begDateEditRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            endDateEdit = new DevExpress.XtraBars.BarEditItem();
            endDateEditRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            btnDatesSetThisMonth = new DevExpress.XtraBars.BarButtonItem();
            btnDatesSetLastMonth = new DevExpress.XtraBars.BarButtonItem();
            btnDatesSetThisYear = new DevExpress.XtraBars.BarButtonItem();
            btnRefill = new DevExpress.XtraBars.BarButtonItem();
            btnSaveReport = new DevExpress.XtraBars.BarButtonItem();
            btnExportReport = new DevExpress.XtraBars.BarButtonItem();
            btnEmailReport = new DevExpress.XtraBars.BarButtonItem();
            btnHelp = new DevExpress.XtraBars.BarButtonItem();
            btnShipmentDetailsShow = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            dataBS = new System.Windows.Forms.BindingSource(components);
            shipmentZeroObligationsGrid = new DevExpress.XtraGrid.GridControl();
            shipmentZeroObligationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            contextMenu = new DevExpress.XtraBars.PopupMenu(components);
            colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            colRegAt = new DevExpress.XtraGrid.Columns.GridColumn();
            colLpCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            colLpPostCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colUpCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            colUpPostCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            colLm = new DevExpress.XtraGrid.Columns.GridColumn();
            colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colPriceOur = new DevExpress.XtraGrid.Columns.GridColumn();
            colPriceCon = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)begDateEditRepo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)begDateEditRepo.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)endDateEditRepo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)endDateEditRepo.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataBS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shipmentZeroObligationsGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shipmentZeroObligationsView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)contextMenu).BeginInit();
            SuspendLayout();
            // ribbonControl1
            ribbonControl1.AutoSizeItems = true;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                ribbonControl1.ExpandCollapseItem,
                begDateEdit,
                endDateEdit,
                btnDatesSetThisMonth,
                btnDatesSetLastMonth,
                btnDatesSetThisYear,
                btnRefill,
                btnSaveReport,
                btnExportReport,
                btnEmailReport,
                btnHelp,
                btnShipmentDetailsShow});
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 15;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { begDateEditRepo, endDateEditRepo });
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.Size = new System.Drawing.Size(1385, 117);
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // begDateEdit
            begDateEdit.Caption = "От дата";
            begDateEdit.Edit = begDateEditRepo;
            begDateEdit.Id = 1;
            begDateEdit.Name = "begDateEdit";
            begDateEdit.Width = 150;
            begDateEdit.EditValueChanged += begDateEdit_EditValueChanged;
            // begDateEditRepo
            begDateEditRepo.AutoHeight = false;
            begDateEditRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            begDateEditRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            begDateEditRepo.Name = "begDateEditRepo";
            // endDateEdit
            endDateEdit.Caption = "До дата";
            endDateEdit.Edit = endDateEditRepo;
            endDateEdit.Id = 2;
            endDateEdit.Name = "endDateEdit";
            endDateEdit.Width = 150;
            endDateEdit.EditValueChanged += endDateEdit_EditValueChanged;
            // endDateEditRepo
            endDateEditRepo.AutoHeight = false;
            endDateEditRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            endDateEditRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            endDateEditRepo.Name = "endDateEditRepo";
            // btnDatesSetThisMonth
            btnDatesSetThisMonth.Caption = "Този месец";
            btnDatesSetThisMonth.Glyph = Images.filter_16;
            btnDatesSetThisMonth.Id = 6;
            btnDatesSetThisMonth.Name = "btnDatesSetThisMonth";
            btnDatesSetThisMonth.ItemClick += btnDatesSetThisMonth_ItemClick;
            // btnDatesSetLastMonth
            btnDatesSetLastMonth.Caption = "Миналия месец";
            btnDatesSetLastMonth.Glyph = Images.filter_16;
            btnDatesSetLastMonth.Id = 7;
            btnDatesSetLastMonth.Name = "btnDatesSetLastMonth";
            btnDatesSetLastMonth.ItemClick += btnDatesSetLastMonth_ItemClick;
            // btnDatesSetThisYear
            btnDatesSetThisYear.Caption = "Тази година";
            btnDatesSetThisYear.Glyph = Images.filter_16;
            btnDatesSetThisYear.Id = 8;
            btnDatesSetThisYear.Name = "btnDatesSetThisYear";
            btnDatesSetThisYear.ItemClick += btnDatesSetThisYear_ItemClick;
            // btnRefill
            btnRefill.Caption = "Опресняване";
            btnRefill.Id = 9;
            btnRefill.LargeGlyph = Images.refresh_48;
            btnRefill.Name = "btnRefill";
            btnRefill.ItemClick += btnRefill_ItemClick;
            // btnSaveReport
            btnSaveReport.Caption = "Запис";
            btnSaveReport.Id = 10;
            btnSaveReport.LargeGlyph = Images.save_50;
            btnSaveReport.Name = "btnSaveReport";
            btnSaveReport.ItemClick += btnSaveReport_ItemClick;
            // btnExportReport
            btnExportReport.Caption = "Експорт";
            btnExportReport.Enabled = false;
            btnExportReport.Id = 11;
            btnExportReport.LargeGlyph = Images.export_50;
            btnExportReport.Name = "btnExportReport";
            // btnEmailReport
            btnEmailReport.Caption = "Изпращане по e-mail";
            btnEmailReport.Id = 12;
            btnEmailReport.LargeGlyph = Images.email_50;
            btnEmailReport.Name = "btnEmailReport";
            btnEmailReport.ItemClick += btnEmailReport_ItemClick;
            // btnHelp
            btnHelp.Caption = "Помощ";
            btnHelp.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            btnHelp.Id = 13;
            btnHelp.LargeGlyph = Images.help_50;
            btnHelp.Name = "btnHelp";
            btnHelp.ItemClick += btnHelp_ItemClick;
            // btnShipmentDetailsShow
            btnShipmentDetailsShow.Caption = "Детайли за пратката";
            btnShipmentDetailsShow.Id = 14;
            btnShipmentDetailsShow.Name = "btnShipmentDetailsShow";
            btnShipmentDetailsShow.ItemClick += btnShipmentDetailsShow_ItemClick;
            // ribbonPage1
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1, ribbonPageGroup2, ribbonPageGroup3 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "Действия";
            // ribbonPageGroup1
            ribbonPageGroup1.ItemLinks.Add(begDateEdit);
            ribbonPageGroup1.ItemLinks.Add(endDateEdit);
            ribbonPageGroup1.ItemLinks.Add(btnDatesSetThisMonth, true);
            ribbonPageGroup1.ItemLinks.Add(btnDatesSetLastMonth);
            ribbonPageGroup1.ItemLinks.Add(btnDatesSetThisYear);
            ribbonPageGroup1.ItemLinks.Add(btnRefill, true);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Филтър";
            // ribbonPageGroup2
            ribbonPageGroup2.ItemLinks.Add(btnSaveReport);
            ribbonPageGroup2.ItemLinks.Add(btnEmailReport);
            ribbonPageGroup2.ItemLinks.Add(btnExportReport);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = " Споделяне";
            // ribbonPageGroup3
            ribbonPageGroup3.ItemLinks.Add(btnHelp);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            ribbonPageGroup3.Text = "Документация";
            // dataBS
            dataBS.DataSource = typeof(CrmShipmentRequestReportItem);
            // shipmentZeroObligationsGrid
            shipmentZeroObligationsGrid.DataSource = dataBS;
            shipmentZeroObligationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            shipmentZeroObligationsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            shipmentZeroObligationsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            shipmentZeroObligationsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            shipmentZeroObligationsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            shipmentZeroObligationsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            shipmentZeroObligationsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            shipmentZeroObligationsGrid.Location = new System.Drawing.Point(0, 117);
            shipmentZeroObligationsGrid.MainView = shipmentZeroObligationsView;
            shipmentZeroObligationsGrid.MenuManager = ribbonControl1;
            shipmentZeroObligationsGrid.Name = "shipmentZeroObligationsGrid";
            shipmentZeroObligationsGrid.Size = new System.Drawing.Size(1385, 685);
            shipmentZeroObligationsGrid.TabIndex = 1;
            shipmentZeroObligationsGrid.UseEmbeddedNavigator = true;
            shipmentZeroObligationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { shipmentZeroObligationsView });
            // shipmentZeroObligationsView
            shipmentZeroObligationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colCustomerName,
                colRegAt,
                colLpCountry,
                colLpPostCode,
                colUpCountry,
                colUpPostCode,
                colQuantity,
                colWeight,
                colVolume,
                colLm,
                colStatus,
                colPriceOur,
                colPriceCon});
            shipmentZeroObligationsView.GridControl = shipmentZeroObligationsGrid;
            shipmentZeroObligationsView.Name = "shipmentZeroObligationsView";
            shipmentZeroObligationsView.OptionsBehavior.Editable = false;
            shipmentZeroObligationsView.OptionsView.ShowGroupPanel = false;
            shipmentZeroObligationsView.OptionsView.ShowIndicator = false;
            shipmentZeroObligationsView.PopupMenuShowing += shipmentZeroObligationsView_PopupMenuShowing;
            shipmentZeroObligationsView.DoubleClick += shipmentZeroObligationsView_DoubleClick;
            // contextMenu
            contextMenu.ItemLinks.Add(btnShipmentDetailsShow);
            contextMenu.Name = "contextMenu";
            contextMenu.Ribbon = ribbonControl1;
            // colCustomerName
            colCustomerName.Caption = "Клиент";
            colCustomerName.FieldName = "CustomerName";
            colCustomerName.Name = "colCustomerName";
            colCustomerName.Visible = true;
            colCustomerName.VisibleIndex = 0;
            // colRegAt
            colRegAt.Caption = "Рег. на";
            colRegAt.FieldName = "RegAt";
            colRegAt.Name = "colRegAt";
            colRegAt.OptionsColumn.FixedWidth = true;
            colRegAt.Visible = true;
            colRegAt.VisibleIndex = 1;
            // colLpCountry
            colLpCountry.Caption = "ТП държава";
            colLpCountry.FieldName = "LpCountry";
            colLpCountry.Name = "colLpCountry";
            colLpCountry.OptionsColumn.FixedWidth = true;
            colLpCountry.Visible = true;
            colLpCountry.VisibleIndex = 2;
            // colLpPostCode
            colLpPostCode.Caption = "ТП П.К.";
            colLpPostCode.FieldName = "LpPostCode";
            colLpPostCode.Name = "colLpPostCode";
            colLpPostCode.OptionsColumn.FixedWidth = true;
            colLpPostCode.Visible = true;
            colLpPostCode.VisibleIndex = 3;
            // colUpCountry
            colUpCountry.Caption = "РП държава";
            colUpCountry.FieldName = "UpCountry";
            colUpCountry.Name = "colUpCountry";
            colUpCountry.OptionsColumn.FixedWidth = true;
            colUpCountry.Visible = true;
            colUpCountry.VisibleIndex = 4;
            // colUpPostCode
            colUpPostCode.Caption = "РП П.К.";
            colUpPostCode.FieldName = "UpPostCode";
            colUpPostCode.Name = "colUpPostCode";
            colUpPostCode.OptionsColumn.FixedWidth = true;
            colUpPostCode.Visible = true;
            colUpPostCode.VisibleIndex = 5;
            // colQuantity
            colQuantity.Caption = "К-во";
            colQuantity.FieldName = "Quantity";
            colQuantity.Name = "colQuantity";
            colQuantity.OptionsColumn.FixedWidth = true;
            colQuantity.Visible = true;
            colQuantity.VisibleIndex = 6;
            // colWeight
            colWeight.Caption = "Тегло";
            colWeight.FieldName = "Weight";
            colWeight.Name = "colWeight";
            colWeight.OptionsColumn.FixedWidth = true;
            colWeight.Visible = true;
            colWeight.VisibleIndex = 7;
            // colVolume
            colVolume.Caption = "Обем";
            colVolume.FieldName = "Volume";
            colVolume.Name = "colVolume";
            colVolume.OptionsColumn.FixedWidth = true;
            colVolume.Visible = true;
            colVolume.VisibleIndex = 8;
            // colLm
            colLm.Caption = "Тов. метри";
            colLm.FieldName = "Lm";
            colLm.Name = "colLm";
            colLm.OptionsColumn.FixedWidth = true;
            colLm.Visible = true;
            colLm.VisibleIndex = 9;
            // colStatus
            colStatus.Caption = "Статус";
            colStatus.FieldName = "Status";
            colStatus.Name = "colStatus";
            colStatus.OptionsColumn.FixedWidth = true;
            colStatus.Visible = true;
            colStatus.VisibleIndex = 10;
            // colPriceOur
            colPriceOur.Caption = "Цена";
            colPriceOur.FieldName = "PriceOur";
            colPriceOur.Name = "colPriceOur";
            colPriceOur.OptionsColumn.FixedWidth = true;
            colPriceOur.Visible = true;
            colPriceOur.VisibleIndex = 11;
            // colPriceCon
            colPriceCon.Caption = "Цена конкуренция";
            colPriceCon.FieldName = "PriceCon";
            colPriceCon.Name = "colPriceCon";
            colPriceCon.OptionsColumn.FixedWidth = true;
            colPriceCon.Visible = true;
            colPriceCon.VisibleIndex = 12;
            // BrirenexShipmentrequestsByCustomer
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(shipmentZeroObligationsGrid);
            Controls.Add(ribbonControl1);
            Name = "BrirenexShipmentrequestsByCustomer";
            Size = new System.Drawing.Size(1385, 802);
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)begDateEditRepo.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)begDateEditRepo).EndInit();
            ((System.ComponentModel.ISupportInitialize)endDateEditRepo.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)endDateEditRepo).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataBS).EndInit();
            ((System.ComponentModel.ISupportInitialize)shipmentZeroObligationsGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)shipmentZeroObligationsView).EndInit();
            ((System.ComponentModel.ISupportInitialize)contextMenu).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
