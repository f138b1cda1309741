/*
 * Shows a pivot report of income, cost and balance amounts for one company over a chosen date
 * range, loaded from a SOAP service. The host builds it with a report description that supplies
 * the company id and the Exclude_1 value, then calls Init, which attaches the field list to the
 * docked panel and loads last month. Rfl checks both dates, locks the filter and sharing buttons
 * behind a wait popup, and sends an async request. The completion handler checks the response and
 * its log, binds the returned items to the pivot, and unlocks the controls on every path. The
 * finished pivot can be saved as XLSX or PDF, or e-mailed as an XLSX attachment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Utils;
using System.IO;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraEditors.Controls;

namespace sytaria.GL
{
    public partial class ObligarionsSelectV1_01 : DevExpress.XtraEditors.XtraUserControl, IReportPanel
    {
        // private
        // field
        private IMainForm mainForm;
        private RoleContainer role;
        private DwReportDescription dwReportDescription;
        private DWService dWService;
        private IenolasvcClient aldedorSOAPClient;
        /// <summary>
        /// True from SetInRflState until ResetInRflState; UpdateControlsVsInRflState reads it to
        /// enable or disable the ribbon items.
        /// </summary>
        private Boolean inRflState;
        private WaitComponent waitComponent;
        /// <summary>
        /// Read once in the constructor from the CompanyId parameter and sent with every request.
        /// </summary>
        private int companyId;
        private String exclude_1;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private BarEditItem begDateEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit begDateEditRepo;
        private BarEditItem endDateEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit endDateEditRepo;
        private BarButtonItem btnDatesSetThisMonth;
        private BarButtonItem btnDatesSetLastMonth;
        private BarButtonItem btnDatesSetThisYear;
        private BarButtonItem btnRefill;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraPivotGrid.PivotGridControl dataPivot;
        /// <summary>
        /// The pivot reads from this binding source; the completion handler replaces its DataSource
        /// with the returned items, so each pivot field's FieldName must match a property of those
        /// items.
        /// </summary>
        private BindingSource dataBS;
        private DevExpress.XtraBars.Docking.DockManager dm;
        private DevExpress.XtraBars.Docking.DockPanel fieldsPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private BarButtonItem btnSaveReport;
        private BarButtonItem btnExportReport;
        private BarButtonItem btnEmailReport;
        private BarButtonItem btnHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        /// <summary>
        /// The three data-area measures are income, cost and balance; a format rule in
        /// InitializeComponent paints balance cells bold and red when the value is below zero.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridField fieldAmountIncSC;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAmountCstSC;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBalanceSC;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOGgrouplevel1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOGgrouplevel2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOGgrouplevel3;
        /// <summary>
        /// Every field from here down starts hidden in the column area, so the user can only add it
        /// from the fields panel.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridField fieldPeriod;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodDate;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodMonth;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodMonthYear;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodYear;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServiceName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProfitCenter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProfitCentergroup1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProfitCentergroup2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProfitCentergroup3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerFcName;
        private PivotGridField fieldSupplierName;
        private PivotGridField fieldSupplierFcName;
        // operations
        public ObligarionsSelectV1_01()
        {
            // Leaves mainForm, role and the description unset, so Rfl and the sharing buttons need
            // the three-argument constructor.
            InitializeComponent();
        }
        public ObligarionsSelectV1_01(IMainForm MainForm, RoleContainer Role, DwReportDescription DwReportDescription)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            dwReportDescription = DwReportDescription;
            // Find returns null when no parameter has that name, so the description must contain
            // both CompanyId and Exclude_1 for construction to succeed.
            companyId = Convert.ToInt32(DwReportDescription.Parameters.Items.Find(w => w.Name == "CompanyId").Value);
            exclude_1 = Misc.Normalize(DwReportDescription.Parameters.Items.Find(w => w.Name == "Exclude_1").Value);

            dWService = new DWService(mainForm, role);
            waitComponent = new WaitComponent();
        }
        public void Init()
        {
            // Shows the pivot's field list inside the docked panel, which is how the hidden column
            // fields can be brought in.
            dataPivot.FieldsCustomization(fieldsPanel);
            // Picks last month, which also calls Rfl, so the pivot fills as soon as the host calls
            // Init.
            btnDatesSetLastMonth_ItemClick(this, null);
        }
        public void Rfl()
        {
            try
            {
                // Either empty date stops the request before any state is locked or any client is
                // created.
                if (begDateEdit.EditValue == null || endDateEdit.EditValue == null)
                {
                    mainForm.GetLogger().LogError("Попълването на полетата 'От дата' и 'До дата' е задължително", true);
                    return;
                }

                // protect inRfl...
                SetInRflState();

                // call the service...
                if (aldedorSOAPClient != null)
                {
                    // Detaches and aborts any earlier client first, so a late reply to an older
                    // date range cannot overwrite the grid after the new request is sent.
                    aldedorSOAPClient.COM_DWControlCompleted -= this.aldedorSOAPClient_COM_DWControlCompleted;
                    aldedorSOAPClient.Abort();
                }
                aldedorSOAPClient = new IenolasvcClient();
                aldedorSOAPClient.COM_DWControlCompleted += this.aldedorSOAPClient_COM_DWControlCompleted;
                // The request carries the casted edit values, so both editors must hold DateTime
                // values by this point.
                var request = new ObligarionsSelectV1Req()
                {
                    CompanyId = companyId,
                    BegDate = (DateTime)begDateEdit.EditValue,
                    EndDate = (DateTime)endDateEdit.EditValue,
                    Exclude_1 = exclude_1,
                };
                aldedorSOAPClient.COM_DWControlAsync(new COM_DWControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = DWControlCommandTypes.ObligarionsSelectV1,
                    ObligarionsSelectV1Req = request,
                });
            }
            catch (ServiceException)
            {
                // do nothing...
            }
            catch (Exception ex)
            {
                // An unexpected error here unlocks the controls, since no completion event will
                // arrive to do it.
                ResetInRflState();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        /// <summary>
        /// Runs when the async call finishes. Each failed check logs and throws ServiceException,
        /// which jumps to the catch that only unlocks. Otherwise the items are bound and the lock
        /// is released.
        /// </summary>
        private void aldedorSOAPClient_COM_DWControlCompleted(object sender, COM_DWControlCompletedEventArgs e)
        {
            try
            {
                // get response...
                COM_DWControlResponse response = e.Result;
                if (response == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceException();
                }
                // A positive return is treated as an error reported in the service log, and no
                // data is bound.
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", response.Log, true) > 0)
                {
                    // in log messages...
                    throw new ServiceException();
                }
                if (response.ObligarionsSelectV1Res == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    throw new ServiceException();
                }

                var _data = response.ObligarionsSelectV1Res;

                // handle result...
                dataBS.DataSource = _data.Items;

                ResetInRflState();
            }
            catch (ServiceException)
            {
                ResetInRflState();
                // do nothing...
            }
            catch (Exception ex)
            {
                ResetInRflState();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        private void SetInRflState()
        {
            inRflState = true;
            UpdateControlsVsInRflState();
            // The popup stays up until ResetInRflState hides it; the two calls must stay paired.
            waitComponent.ShowPP(this, "Изготвяне на справката", "Извличане на данните. Моля изчакайте...");
        }
        private void ResetInRflState()
        {
            inRflState = false;
            UpdateControlsVsInRflState();
            waitComponent.HidePP();
        }
        private void UpdateControlsVsInRflState()
        {
            // Help and Export are never toggled here, so Help stays usable during a load.
            btnRefill.Enabled = !inRflState;
            begDateEdit.Enabled = !inRflState;
            endDateEdit.Enabled = !inRflState;
            btnDatesSetThisMonth.Enabled = !inRflState;
            btnDatesSetLastMonth.Enabled = !inRflState;
            btnDatesSetThisYear.Enabled = !inRflState;
            btnSaveReport.Enabled = !inRflState;
            btnEmailReport.Enabled = !inRflState;

        }
        private void btnRefill_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }
        private void btnDatesSetThisMonth_ItemClick(object sender, ItemClickEventArgs e)
        {
            DateTime _dt = DateTime.Now;
            begDateEdit.EditValue = new DateTime(_dt.Year, _dt.Month, 1);
            // The end is the first day of the next month. Called in December, AddMonths moves it
            // to the first of January of the next year.
            endDateEdit.EditValue = new DateTime(_dt.Year, _dt.Month, 1).AddMonths(1);
            Rfl();
        }
        private void btnDatesSetLastMonth_ItemClick(object sender, ItemClickEventArgs e)
        {
            DateTime _dt = DateTime.Now;
            // The range runs from the first of the previous month to the first of the current one.
            // Called in January, this gives the first of December of the previous year through the
            // first of January.
            begDateEdit.EditValue = new DateTime(_dt.Year, _dt.Month, 1).AddMonths(-1);
            endDateEdit.EditValue = new DateTime(_dt.Year, _dt.Month, 1);
            Rfl();
        }

        private void btnDatesSetThisYear_ItemClick(object sender, ItemClickEventArgs e)
        {
            DateTime _dt = DateTime.Now;
            begDateEdit.EditValue = new DateTime(_dt.Year, 1, 1);
            // Covers the first of January of this year through the first of January of the next
            // year.
            endDateEdit.EditValue = new DateTime(_dt.Year, 1, 1).AddYears(1);
            Rfl();
        }

        /// <summary>
        /// Wired to the editor but empty, so changing a date by hand loads nothing until Refresh or
        /// a preset button is clicked.
        /// </summary>
        private void begDateEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void endDateEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnSaveReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (SaveFileDialog dl = new SaveFileDialog())
            {
                dl.Filter = "Excel файлове|*.xlsx" + "|" +
                            "PDF файлове|*.pdf";
                dl.Title = "Експорт на справката";
                if (dl.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Upper-casing lets both ".xlsx" and ".XLSX" match. A name with any other
                    // extension matches neither case, and nothing is written.
                    String _ext = System.IO.Path.GetExtension(dl.FileName).ToUpper();
                    switch (_ext)
                    {
                        case ".XLSX":
                            {
                                dataPivot.ExportToXlsx(dl.FileName);
                            }
                            break;
                        case ".PDF":
                            {
                                dataPivot.ExportToPdf(dl.FileName);
                            }
                            break;
                    }
                }
            }
        }

        private void btnEmailReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The pivot is written as XLSX into memory and handed to the e-mail form as an
            // attachment, with no file saved to disk.
            MemoryStream _stream = new MemoryStream();
            dataPivot.ExportToXlsx(_stream);

            using (EmailSendForm f = new EmailSendForm(mainForm, role, null))
            {
                f.SetSubject("Изпращане на справка за разходите");

                // file name...
                String _attachmentName = String.Format("{0}.{1}", "Справка за разходи", "xlsx");

                f.AddAttachment(
                    new EmailMessageStreamAttachment() { Attachment = _stream, AttachmentName = _attachmentName }, null);

                f.ShowDialog();
            }
        }

        private void btnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only a non-empty value after normalizing is opened; otherwise the button does
            // nothing.
            String _url = Misc.Normalize(dwReportDescription.HelpUrl);
            if (_url.Length > 0)
            {
                System.Diagnostics.Process.Start(_url);
            }
        }
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
                // Detaching and aborting the current client keeps a reply that arrives after
                // disposal from reaching the handler and touching disposed controls.
                if (aldedorSOAPClient != null)
                {
                    aldedorSOAPClient.COM_DWControlCompleted -= this.aldedorSOAPClient_COM_DWControlCompleted;
                    aldedorSOAPClient.Abort();
                    aldedorSOAPClient = null;
                }
            }

            base.Dispose(disposing);
        }
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraPivotGrid.PivotGridFormatRule pivotGridFormatRule1 = new DevExpress.XtraPivotGrid.PivotGridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings formatRuleTotalTypeSettings1 = new DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings();
            this.fieldBalanceSC = new DevExpress.XtraPivotGrid.PivotGridField();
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
            this.dataPivot = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.dataBS = new System.Windows.Forms.BindingSource(this.components);
            this.fieldAmountIncSC = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAmountCstSC = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOGgrouplevel3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOGgrouplevel2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOGgrouplevel1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPeriod = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPeriodDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPeriodMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPeriodMonthYear = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPeriodYear = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldServiceName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProfitCenter = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProfitCentergroup1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProfitCentergroup2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProfitCentergroup3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.dm = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.fieldsPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.fieldCustomerName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerFcName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSupplierName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSupplierFcName = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPivot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).BeginInit();
            this.fieldsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // fieldBalanceSC
            // 
            this.fieldBalanceSC.Appearance.Cell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.fieldBalanceSC.Appearance.Cell.Options.UseFont = true;
            this.fieldBalanceSC.Appearance.CellGrandTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.fieldBalanceSC.Appearance.CellGrandTotal.Options.UseFont = true;
            this.fieldBalanceSC.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldBalanceSC.AreaIndex = 2;
            this.fieldBalanceSC.Caption = "Баланс";
            this.fieldBalanceSC.CellFormat.FormatString = "### ##0.00";
            this.fieldBalanceSC.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldBalanceSC.FieldName = "BalanceSC";
            this.fieldBalanceSC.Name = "fieldBalanceSC";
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
            this.btnHelp});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 14;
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
            // dataPivot
            // 
            this.dataPivot.Appearance.TotalCell.Options.UseFont = true;
            this.dataPivot.DataSource = this.dataBS;
            this.dataPivot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPivot.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldAmountIncSC,
            this.fieldAmountCstSC,
            this.fieldBalanceSC,
            this.fieldOGgrouplevel3,
            this.fieldOGgrouplevel2,
            this.fieldOGgrouplevel1,
            this.fieldPeriod,
            this.fieldPeriodDate,
            this.fieldPeriodMonth,
            this.fieldPeriodMonthYear,
            this.fieldPeriodYear,
            this.fieldServiceName,
            this.fieldProfitCenter,
            this.fieldProfitCentergroup1,
            this.fieldProfitCentergroup2,
            this.fieldProfitCentergroup3,
            this.fieldCustomerName,
            this.fieldCustomerFcName,
            this.fieldSupplierName,
            this.fieldSupplierFcName});
            pivotGridFormatRule1.Measure = this.fieldBalanceSC;
            pivotGridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Tomato;
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Less;
            formatConditionRuleValue1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            pivotGridFormatRule1.Rule = formatConditionRuleValue1;
            pivotGridFormatRule1.Settings = formatRuleTotalTypeSettings1;
            this.dataPivot.FormatRules.Add(pivotGridFormatRule1);
            this.dataPivot.Location = new System.Drawing.Point(0, 117);
            this.dataPivot.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dataPivot.Name = "dataPivot";
            this.dataPivot.Size = new System.Drawing.Size(1099, 685);
            this.dataPivot.TabIndex = 1;
            // 
            // dataBS
            // 
            this.dataBS.DataSource = typeof(enolasoapclient.AldedorSvc.ObligarionsSelectV1DTO);
            // 
            // fieldAmountIncSC
            // 
            this.fieldAmountIncSC.Appearance.Cell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.fieldAmountIncSC.Appearance.Cell.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.fieldAmountIncSC.Appearance.Cell.Options.UseFont = true;
            this.fieldAmountIncSC.Appearance.Cell.Options.UseForeColor = true;
            this.fieldAmountIncSC.Appearance.CellGrandTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fieldAmountIncSC.Appearance.CellGrandTotal.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.fieldAmountIncSC.Appearance.CellGrandTotal.Options.UseFont = true;
            this.fieldAmountIncSC.Appearance.CellGrandTotal.Options.UseForeColor = true;
            this.fieldAmountIncSC.Appearance.Value.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.fieldAmountIncSC.Appearance.Value.Options.UseFont = true;
            this.fieldAmountIncSC.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldAmountIncSC.AreaIndex = 0;
            this.fieldAmountIncSC.Caption = "Приход";
            this.fieldAmountIncSC.CellFormat.FormatString = "### ##0.00";
            this.fieldAmountIncSC.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldAmountIncSC.FieldName = "AmountIncSC";
            this.fieldAmountIncSC.Name = "fieldAmountIncSC";
            // 
            // fieldAmountCstSC
            // 
            this.fieldAmountCstSC.Appearance.Cell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.fieldAmountCstSC.Appearance.Cell.ForeColor = System.Drawing.Color.Tomato;
            this.fieldAmountCstSC.Appearance.Cell.Options.UseFont = true;
            this.fieldAmountCstSC.Appearance.Cell.Options.UseForeColor = true;
            this.fieldAmountCstSC.Appearance.CellGrandTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.fieldAmountCstSC.Appearance.CellGrandTotal.ForeColor = System.Drawing.Color.Tomato;
            this.fieldAmountCstSC.Appearance.CellGrandTotal.Options.UseFont = true;
            this.fieldAmountCstSC.Appearance.CellGrandTotal.Options.UseForeColor = true;
            this.fieldAmountCstSC.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldAmountCstSC.AreaIndex = 1;
            this.fieldAmountCstSC.Caption = "Разход";
            this.fieldAmountCstSC.CellFormat.FormatString = "### ##0.00";
            this.fieldAmountCstSC.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldAmountCstSC.FieldName = "AmountCstSC";
            this.fieldAmountCstSC.Name = "fieldAmountCstSC";
            // 
            // fieldOGgrouplevel3
            // 
            this.fieldOGgrouplevel3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldOGgrouplevel3.AreaIndex = 0;
            this.fieldOGgrouplevel3.Caption = "Група услуги ниво 3";
            this.fieldOGgrouplevel3.FieldName = "OG_group_level_3";
            this.fieldOGgrouplevel3.Name = "fieldOGgrouplevel3";
            this.fieldOGgrouplevel3.Width = 200;
            // 
            // fieldOGgrouplevel2
            // 
            this.fieldOGgrouplevel2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldOGgrouplevel2.AreaIndex = 1;
            this.fieldOGgrouplevel2.Caption = "Група услуги ниво 2";
            this.fieldOGgrouplevel2.FieldName = "OG_group_level_2";
            this.fieldOGgrouplevel2.Name = "fieldOGgrouplevel2";
            this.fieldOGgrouplevel2.Width = 200;
            // 
            // fieldOGgrouplevel1
            // 
            this.fieldOGgrouplevel1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldOGgrouplevel1.AreaIndex = 2;
            this.fieldOGgrouplevel1.Caption = "Група услуги ниво 1";
            this.fieldOGgrouplevel1.FieldName = "OG_group_level_1";
            this.fieldOGgrouplevel1.Name = "fieldOGgrouplevel1";
            this.fieldOGgrouplevel1.Width = 200;
            // 
            // fieldPeriod
            // 
            this.fieldPeriod.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPeriod.AreaIndex = 0;
            this.fieldPeriod.Caption = "Период";
            this.fieldPeriod.FieldName = "Period";
            this.fieldPeriod.Name = "fieldPeriod";
            this.fieldPeriod.Visible = false;
            // 
            // fieldPeriodDate
            // 
            this.fieldPeriodDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPeriodDate.AreaIndex = 0;
            this.fieldPeriodDate.Caption = "Период дата";
            this.fieldPeriodDate.FieldName = "PeriodDate";
            this.fieldPeriodDate.Name = "fieldPeriodDate";
            this.fieldPeriodDate.Visible = false;
            // 
            // fieldPeriodMonth
            // 
            this.fieldPeriodMonth.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPeriodMonth.AreaIndex = 0;
            this.fieldPeriodMonth.Caption = "Период месец";
            this.fieldPeriodMonth.FieldName = "PeriodMonth";
            this.fieldPeriodMonth.Name = "fieldPeriodMonth";
            this.fieldPeriodMonth.Visible = false;
            // 
            // fieldPeriodMonthYear
            // 
            this.fieldPeriodMonthYear.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPeriodMonthYear.AreaIndex = 0;
            this.fieldPeriodMonthYear.Caption = "Период година/месец";
            this.fieldPeriodMonthYear.FieldName = "PeriodMonthYear";
            this.fieldPeriodMonthYear.Name = "fieldPeriodMonthYear";
            this.fieldPeriodMonthYear.Visible = false;
            // 
            // fieldPeriodYear
            // 
            this.fieldPeriodYear.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldPeriodYear.AreaIndex = 0;
            this.fieldPeriodYear.Caption = "Период година";
            this.fieldPeriodYear.FieldName = "PeriodYear";
            this.fieldPeriodYear.Name = "fieldPeriodYear";
            this.fieldPeriodYear.Visible = false;
            // 
            // fieldServiceName
            // 
            this.fieldServiceName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldServiceName.AreaIndex = 0;
            this.fieldServiceName.Caption = "Услуга";
            this.fieldServiceName.FieldName = "ServiceName";
            this.fieldServiceName.Name = "fieldServiceName";
            this.fieldServiceName.Visible = false;
            // 
            // fieldProfitCenter
            // 
            this.fieldProfitCenter.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProfitCenter.AreaIndex = 0;
            this.fieldProfitCenter.Caption = "Фин. център";
            this.fieldProfitCenter.FieldName = "ProfitCenter";
            this.fieldProfitCenter.Name = "fieldProfitCenter";
            this.fieldProfitCenter.Visible = false;
            // 
            // fieldProfitCentergroup1
            // 
            this.fieldProfitCentergroup1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProfitCentergroup1.AreaIndex = 0;
            this.fieldProfitCentergroup1.Caption = "Група на фин. център ниво 1";
            this.fieldProfitCentergroup1.FieldName = "ProfitCenter_group1";
            this.fieldProfitCentergroup1.Name = "fieldProfitCentergroup1";
            this.fieldProfitCentergroup1.Visible = false;
            // 
            // fieldProfitCentergroup2
            // 
            this.fieldProfitCentergroup2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProfitCentergroup2.AreaIndex = 0;
            this.fieldProfitCentergroup2.Caption = "Група на фин. център ниво 2";
            this.fieldProfitCentergroup2.FieldName = "ProfitCenter_group2";
            this.fieldProfitCentergroup2.Name = "fieldProfitCentergroup2";
            this.fieldProfitCentergroup2.Visible = false;
            // 
            // fieldProfitCentergroup3
            // 
            this.fieldProfitCentergroup3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldProfitCentergroup3.AreaIndex = 0;
            this.fieldProfitCentergroup3.Caption = "Група на фин. център ниво 3";
            this.fieldProfitCentergroup3.FieldName = "ProfitCenter_group3";
            this.fieldProfitCentergroup3.Name = "fieldProfitCentergroup3";
            this.fieldProfitCentergroup3.Visible = false;
            // 
            // dm
            // 
            this.dm.Form = this;
            this.dm.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.fieldsPanel});
            this.dm.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // fieldsPanel
            // 
            this.fieldsPanel.Controls.Add(this.dockPanel1_Container);
            this.fieldsPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.fieldsPanel.ID = new System.Guid("232d8921-e4ef-4e79-a535-7ce2bcd9ac50");
            this.fieldsPanel.Location = new System.Drawing.Point(1099, 117);
            this.fieldsPanel.Name = "fieldsPanel";
            this.fieldsPanel.OriginalSize = new System.Drawing.Size(286, 200);
            this.fieldsPanel.Size = new System.Drawing.Size(286, 685);
            this.fieldsPanel.Text = "Полета";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(278, 658);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // fieldCustomerName
            // 
            this.fieldCustomerName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustomerName.AreaIndex = 0;
            this.fieldCustomerName.Caption = "Клиент";
            this.fieldCustomerName.FieldName = "CustomerName";
            this.fieldCustomerName.Name = "fieldCustomerName";
            this.fieldCustomerName.Visible = false;
            // 
            // fieldCustomerFcName
            // 
            this.fieldCustomerFcName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustomerFcName.AreaIndex = 0;
            this.fieldCustomerFcName.Caption = "Клиент фин. център";
            this.fieldCustomerFcName.FieldName = "CustomerFcName";
            this.fieldCustomerFcName.Name = "fieldCustomerFcName";
            this.fieldCustomerFcName.Visible = false;
            // 
            // fieldSupplierName
            // 
            this.fieldSupplierName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSupplierName.AreaIndex = 0;
            this.fieldSupplierName.Caption = "Доставчик";
            this.fieldSupplierName.FieldName = "SupplierName";
            this.fieldSupplierName.Name = "fieldSupplierName";
            this.fieldSupplierName.Visible = false;
            // 
            // fieldSupplierFcName
            // 
            this.fieldSupplierFcName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSupplierFcName.AreaIndex = 0;
            this.fieldSupplierFcName.Caption = "Доставчик фин. център";
            this.fieldSupplierFcName.FieldName = "SupplierFcName";
            this.fieldSupplierFcName.Name = "fieldSupplierFcName";
            this.fieldSupplierFcName.Visible = false;
            // 
            // ObligarionsSelectV1_01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataPivot);
            this.Controls.Add(this.fieldsPanel);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ObligarionsSelectV1_01";
            this.Size = new System.Drawing.Size(1385, 802);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPivot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).EndInit();
            this.fieldsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
