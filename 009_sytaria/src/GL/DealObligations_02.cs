/*
 * Loads deal obligations for a chosen date range from a SOAP service and shows them in a pivot
 * grid that can be saved to a file or e-mailed. Init links the pivot's field list to the docked
 * panel and applies the last-month preset, which calls Rfl. Rfl checks both dates, enters the busy
 * state and sends an async request with the dates and the ReportType and CompanyId parameters of
 * the report description. The completion handler validates the reply, binds its obligations to
 * dataBS, which feeds the pivot, and leaves the busy state. The inRflState flag, shared by these
 * steps, disables the controls that could start another load while one is pending.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using welnerio.CommonForms;
using enolasoapclient.AldedorSvc;

namespace sytaria.GL
{
    public class DealObligations_02 : DevExpress.XtraEditors.XtraUserControl, IReportPanel
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private DwReportDescription dwReportDescription;
        private DWService dWService;
        /// <summary>
        /// Replaced by a new client on every Rfl call, and aborted by the completion handler once
        /// its reply is handled.
        /// </summary>
        private IenolasvcClient aldedorSOAPClient;
        /// <summary>
        /// Set by SetInRflState and cleared by ResetInRflState, which runs on every exit path of
        /// the completion handler and on a failure inside Rfl.
        /// </summary>
        private bool inRflState = false;
        private WaitComponent waitComponent;
        /// <summary>
        /// True while a date preset writes both dates, so the edit-value handlers leave the load
        /// to the preset's own call.
        /// </summary>
        private bool settingDates = false;

        private IContainer components = null;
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
        private DevExpress.XtraPivotGrid.PivotGridControl dataPivot;
        private BindingSource dataBS;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPeriodMontYear;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServiceName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAmountIncStat;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAmountCstStat;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBalanceStat;
        private DevExpress.XtraBars.Docking.DockManager dm;
        private DevExpress.XtraBars.Docking.DockPanel fieldsPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNote;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSupplier;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSupplierFc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomer;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerFc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCreatedAt;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCreatedBy;
        private DevExpress.XtraBars.BarButtonItem btnSaveReport;
        private DevExpress.XtraBars.BarButtonItem btnExportReport;
        private DevExpress.XtraBars.BarButtonItem btnEmailReport;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFinanceCenterInfo;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldServiceGroup;

        /// <summary>
        /// Builds only the controls. mainForm, role, the services and waitComponent stay null, so
        /// Init and Rfl need the three-argument constructor.
        /// </summary>
        public DealObligations_02()
        {
            InitializeComponent();
        }

        public DealObligations_02(IMainForm MainForm, RoleContainer Role, DwReportDescription DwReportDescription)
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
            // Hands the pivot's field customization list to the docked panel, so the user drags
            // fields between areas there.
            dataPivot.FieldsCustomization(fieldsPanel);
            btnDatesSetLastMonth_ItemClick(this, null);
        }

        public void Rfl()
        {
            try
            {
                // A null date stops the load with a logged error before any busy state or request
                // is created.
                if (begDateEdit.EditValue == null || endDateEdit.EditValue == null)
                {
                    mainForm.GetLogger().LogError("Попълването на полетата 'От дата' и 'До дата' е задължително", true);
                    return;
                }

                // Entered before the request so the date editors and presets are disabled and
                // cannot start a second load until the reply arrives.
                SetInRflState();

                aldedorSOAPClient = new IenolasvcClient();
                // The handler is attached to the fresh client, so each reply reaches exactly the
                // handler of the request that made it.
                aldedorSOAPClient.COM_DWControlCompleted += new EventHandler<COM_DWControlCompletedEventArgs>(aldedorSOAPClient_COM_DWControlCompleted);
                var dwGetDealObligationsReq = new DwGetDealObligationsReq()
                {
                    BegDate = (DateTime)begDateEdit.EditValue,
                    EndDate = (DateTime)endDateEdit.EditValue,
                    ModeId = dwReportDescription.GetParamAsString("ReportType"),
                    CompanyId = dwReportDescription.GetParamAsInt("CompanyId")
                };
                aldedorSOAPClient.COM_DWControlAsync(new COM_DWControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = DWControlCommandTypes.DwGetDealObligations,
                    DwGetDealObligationsReq = dwGetDealObligationsReq
                });
            }
            catch (ServiceException)
            {
                // A ServiceException is not logged here, and the busy state is reset only if the
                // failure came after SetInRflState.
                if (inRflState)
                    ResetInRflState();
            }
            catch (Exception ex)
            {
                if (inRflState)
                    ResetInRflState();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Rejects the reply in three stages: a null result, a positive return from
        /// LogAldedorResponse for the server log, and a null obligation collection. Each stage
        /// throws ServiceException, so all of them reach the same reset path without logging twice.
        /// The finally block aborts the client that raised the event even when binding succeeds.
        /// </summary>
        private void aldedorSOAPClient_COM_DWControlCompleted(object sender, COM_DWControlCompletedEventArgs e)
        {
            try
            {
                var response = e.Result;
                if (response == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceException();
                }
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", response.Log, true) > 0)
                    throw new ServiceException();

                if (response.FactDealObligationCollection == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    throw new ServiceException();
                }

                FactDealObligationCollection coll = response.FactDealObligationCollection;

                // The BindingSource is typed to FactDealObligation at design time, so the pivot
                // fields bind by property name as soon as the list arrives.
                dataBS.DataSource = coll.Obligations;

                ResetInRflState();
            }
            catch (ServiceException)
            {
                ResetInRflState();
            }
            catch (Exception ex)
            {
                ResetInRflState();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
            finally
            {
                (sender as IenolasvcClient)?.Abort();
            }
        }

        private void SetInRflState()
        {
            inRflState = true;
            UpdateControlsVsInRflState();
            waitComponent.ShowPP(this, "Изготвяне на справката", "Извличане на данните. Моля изчакайте...");
        }

        private void ResetInRflState()
        {
            inRflState = false;
            UpdateControlsVsInRflState();
            waitComponent.HidePP();
        }

        /// <summary>
        /// btnExportReport is not in this list. Its enabled state comes only from the designer.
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

        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Rfl();
        }

        /// <summary>
        /// The end date is the first day of the following month, not the last day of the current
        /// one. For month M, the range is day 1 of M to day 1 of M+1. In December, AddMonths moves
        /// into January of the next year.
        /// </summary>
        private void btnDatesSetThisMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime now = DateTime.Now;
            // Setting EditValue raises begDateEdit_EditValueChanged; settingDates keeps that
            // handler from calling Rfl, so only the call below loads.
            settingDates = true;
            begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
            endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(1);
            settingDates = false;
            Rfl();
        }

        private void btnDatesSetLastMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime now = DateTime.Now;
            settingDates = true;
            // AddMonths(-1) on day 1 of January gives day 1 of December of the previous year.
            begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(-1);
            endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
            settingDates = false;
            Rfl();
        }

        private void btnDatesSetThisYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime now = DateTime.Now;
            settingDates = true;
            begDateEdit.EditValue = new DateTime(now.Year, 1, 1);
            // The range runs from day 1 of January of this year to day 1 of January of the next
            // year.
            endDateEdit.EditValue = new DateTime(now.Year, 1, 1).AddYears(1);
            settingDates = false;
            Rfl();
        }

        /// <summary>
        /// Reloads when the user edits a date, but only when both dates are set and no preset is
        /// writing them.
        /// </summary>
        private void begDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!settingDates && begDateEdit.EditValue != null && endDateEdit.EditValue != null)
            {
                Rfl();
            }
        }

        private void endDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!settingDates && begDateEdit.EditValue != null && endDateEdit.EditValue != null)
            {
                Rfl();
            }
        }

        private void btnSaveReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel файлове|*.xlsx|PDF файлове|*.pdf";
                dlg.Title = "Експорт на справката";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The extension is compared in upper case, so ".xlsx", ".XLSX" and ".Xlsx" all
                    // export to Excel. Any other extension closes the dialog without writing a
                    // file.
                    string ext = Path.GetExtension(dlg.FileName).ToUpper();
                    switch (ext)
                    {
                        case ".XLSX":
                            dataPivot.ExportToXlsx(dlg.FileName);
                            break;
                        case ".PDF":
                            dataPivot.ExportToPdf(dlg.FileName);
                            break;
                        default:
                            return;
                    }
                }
            }
        }

        private void btnEmailReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The pivot is written as xlsx into memory, and that stream is attached directly,
            // without creating a temporary file.
            MemoryStream ms = new MemoryStream();
            dataPivot.ExportToXlsx(ms);

            using (var frm = new EmailSendForm(mainForm, role, (List<CRMActionContactContainer>)null))
            {
                frm.SetSubject("Изпращане на справка за разходите");
                string attName = string.Format("{0}.{1}",
                                "Справка за разходи",
                                "xlsx");
                frm.AddAttachment(new EmailMessageStreamAttachment() { Attachment = ms, AttachmentName = attName }, (NDocDTO)null);
                frm.ShowDialog();
            }
        }

        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Normalize's result is checked by length. A URL that normalizes to empty opens
            // nothing, and any other value is passed to Process.Start.
            string url = Misc.Normalize(dwReportDescription.HelpUrl);
            if (url.Length > 0)
            {
                System.Diagnostics.Process.Start(url);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon, the pivot and the dock layout. BalanceStat is the only data field
        /// visible at start. PeriodMontYear and FinanceCenterInfo form the row axis, and
        /// FinanceCenterInfo is sorted by the balance summary. The other fields start hidden and
        /// can be added from the fields panel.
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
            this.dataPivot = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.dataBS = new BindingSource(this.components);
            this.fieldPeriodMontYear = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFinanceCenterInfo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBalanceStat = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAmountIncStat = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAmountCstStat = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldNote = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSupplier = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSupplierFc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomer = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerFc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCreatedAt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCreatedBy = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldServiceName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.dm = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.fieldsPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.fieldServiceGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            ((ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((ISupportInitialize)(this.begDateEditRepo)).BeginInit();
            ((ISupportInitialize)(this.begDateEditRepo.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.endDateEditRepo)).BeginInit();
            ((ISupportInitialize)(this.endDateEditRepo.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dataPivot)).BeginInit();
            ((ISupportInitialize)(this.dataBS)).BeginInit();
            ((ISupportInitialize)(this.dm)).BeginInit();
            this.fieldsPanel.SuspendLayout();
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
            this.btnHelp});
            this.ribbonControl1.Location = new Point(0, 0);
            this.ribbonControl1.MaxItemId = 14;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.begDateEditRepo,
            this.endDateEditRepo});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new Size(1385, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // begDateEdit
            // 
            this.begDateEdit.Caption = "От дата";
            this.begDateEdit.Edit = this.begDateEditRepo;
            this.begDateEdit.Id = 1;
            this.begDateEdit.Name = "begDateEdit";
            this.begDateEdit.Width = 150;
            this.begDateEdit.EditValueChanged += new EventHandler(this.begDateEdit_EditValueChanged);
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
            this.endDateEdit.EditValueChanged += new EventHandler(this.endDateEdit_EditValueChanged);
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
            this.btnHelp.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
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
            this.dataPivot.Dock = DockStyle.Fill;
            this.dataPivot.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldPeriodMontYear,
            this.fieldFinanceCenterInfo,
            this.fieldAmountIncStat,
            this.fieldAmountCstStat,
            this.fieldBalanceStat,
            this.fieldNote,
            this.fieldSupplier,
            this.fieldSupplierFc,
            this.fieldCustomer,
            this.fieldCustomerFc,
            this.fieldCreatedAt,
            this.fieldCreatedBy,
            this.fieldServiceName,
            this.fieldServiceGroup});
            this.dataPivot.Location = new Point(0, 117);
            this.dataPivot.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dataPivot.Name = "dataPivot";
            this.dataPivot.Size = new Size(1099, 685);
            this.dataPivot.TabIndex = 1;
            // 
            // dataBS
            // 
            this.dataBS.DataSource = typeof(FactDealObligation);
            // 
            // fieldPeriodMontYear
            // 
            this.fieldPeriodMontYear.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldPeriodMontYear.AreaIndex = 0;
            this.fieldPeriodMontYear.Caption = "Месец/година";
            this.fieldPeriodMontYear.FieldName = "PeriodMontYear";
            this.fieldPeriodMontYear.Name = "fieldPeriodMontYear";
            this.fieldPeriodMontYear.Width = 120;
            // 
            // fieldFinanceCenterInfo
            // 
            this.fieldFinanceCenterInfo.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldFinanceCenterInfo.AreaIndex = 1;
            this.fieldFinanceCenterInfo.Caption = "Финансови центрове";
            this.fieldFinanceCenterInfo.FieldName = "FinanceCenterInfo";
            this.fieldFinanceCenterInfo.Name = "fieldFinanceCenterInfo";
            this.fieldFinanceCenterInfo.SortBySummaryInfo.Field = this.fieldBalanceStat;
            this.fieldFinanceCenterInfo.Width = 400;
            // 
            // fieldBalanceStat
            // 
            this.fieldBalanceStat.Appearance.Cell.BackColor = Color.PapayaWhip;
            this.fieldBalanceStat.Appearance.Cell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.fieldBalanceStat.Appearance.Cell.Options.UseBackColor = true;
            this.fieldBalanceStat.Appearance.Cell.Options.UseFont = true;
            this.fieldBalanceStat.Appearance.Header.Options.UseFont = true;
            this.fieldBalanceStat.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldBalanceStat.AreaIndex = 0;
            this.fieldBalanceStat.Caption = "Баланс";
            this.fieldBalanceStat.CellFormat.FormatString = "### ##0.00";
            this.fieldBalanceStat.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldBalanceStat.DisplayFolder = "Метрики";
            this.fieldBalanceStat.FieldName = "BalanceStat";
            this.fieldBalanceStat.Name = "fieldBalanceStat";
            this.fieldBalanceStat.Width = 150;
            // 
            // fieldAmountIncStat
            // 
            this.fieldAmountIncStat.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldAmountIncStat.AreaIndex = 0;
            this.fieldAmountIncStat.Caption = "Приход";
            this.fieldAmountIncStat.CellFormat.FormatString = "### ##0.00";
            this.fieldAmountIncStat.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldAmountIncStat.DisplayFolder = "Метрики";
            this.fieldAmountIncStat.FieldName = "AmountIncStat";
            this.fieldAmountIncStat.Name = "fieldAmountIncStat";
            this.fieldAmountIncStat.Visible = false;
            this.fieldAmountIncStat.Width = 150;
            // 
            // fieldAmountCstStat
            // 
            this.fieldAmountCstStat.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldAmountCstStat.AreaIndex = 0;
            this.fieldAmountCstStat.Caption = "Разход";
            this.fieldAmountCstStat.CellFormat.FormatString = "### ##0.00";
            this.fieldAmountCstStat.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldAmountCstStat.DisplayFolder = "Метрики";
            this.fieldAmountCstStat.FieldName = "AmountCstStat";
            this.fieldAmountCstStat.Name = "fieldAmountCstStat";
            this.fieldAmountCstStat.Visible = false;
            this.fieldAmountCstStat.Width = 150;
            // 
            // fieldNote
            // 
            this.fieldNote.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldNote.AreaIndex = 0;
            this.fieldNote.Caption = "Забалежка";
            this.fieldNote.FieldName = "Note";
            this.fieldNote.Name = "fieldNote";
            this.fieldNote.Visible = false;
            // 
            // fieldSupplier
            // 
            this.fieldSupplier.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSupplier.AreaIndex = 0;
            this.fieldSupplier.Caption = "Доставчик";
            this.fieldSupplier.FieldName = "Supplier";
            this.fieldSupplier.Name = "fieldSupplier";
            this.fieldSupplier.Visible = false;
            // 
            // fieldSupplierFc
            // 
            this.fieldSupplierFc.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSupplierFc.AreaIndex = 0;
            this.fieldSupplierFc.Caption = "Доставчик ФЦ";
            this.fieldSupplierFc.FieldName = "SupplierFc";
            this.fieldSupplierFc.Name = "fieldSupplierFc";
            this.fieldSupplierFc.Visible = false;
            // 
            // fieldCustomer
            // 
            this.fieldCustomer.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustomer.AreaIndex = 0;
            this.fieldCustomer.Caption = "Клиент";
            this.fieldCustomer.FieldName = "Customer";
            this.fieldCustomer.Name = "fieldCustomer";
            this.fieldCustomer.Visible = false;
            // 
            // fieldCustomerFc
            // 
            this.fieldCustomerFc.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustomerFc.AreaIndex = 0;
            this.fieldCustomerFc.Caption = "Клиент ФЦ";
            this.fieldCustomerFc.FieldName = "CustomerFc";
            this.fieldCustomerFc.Name = "fieldCustomerFc";
            this.fieldCustomerFc.Visible = false;
            // 
            // fieldCreatedAt
            // 
            this.fieldCreatedAt.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCreatedAt.AreaIndex = 0;
            this.fieldCreatedAt.Caption = "Създадена на";
            this.fieldCreatedAt.FieldName = "CreatedAt";
            this.fieldCreatedAt.Name = "fieldCreatedAt";
            this.fieldCreatedAt.Visible = false;
            // 
            // fieldCreatedBy
            // 
            this.fieldCreatedBy.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCreatedBy.AreaIndex = 0;
            this.fieldCreatedBy.Caption = "Създадена от";
            this.fieldCreatedBy.FieldName = "CreatedBy";
            this.fieldCreatedBy.Name = "fieldCreatedBy";
            this.fieldCreatedBy.Visible = false;
            // 
            // fieldServiceName
            // 
            this.fieldServiceName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldServiceName.AreaIndex = 1;
            this.fieldServiceName.Caption = "Услуга";
            this.fieldServiceName.FieldName = "ServiceName";
            this.fieldServiceName.Name = "fieldServiceName";
            this.fieldServiceName.Visible = false;
            this.fieldServiceName.Width = 350;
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
            this.fieldsPanel.ID = new Guid("232d8921-e4ef-4e79-a535-7ce2bcd9ac50");
            this.fieldsPanel.Location = new Point(1099, 117);
            this.fieldsPanel.Name = "fieldsPanel";
            this.fieldsPanel.OriginalSize = new Size(286, 200);
            this.fieldsPanel.Size = new Size(286, 685);
            this.fieldsPanel.Text = "Полета";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new Size(278, 658);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // fieldServiceGroup
            // 
            this.fieldServiceGroup.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldServiceGroup.AreaIndex = 0;
            this.fieldServiceGroup.Caption = "Група на услугата";
            this.fieldServiceGroup.FieldName = "ServiceGroup";
            this.fieldServiceGroup.Name = "fieldServiceGroup";
            this.fieldServiceGroup.Visible = false;
            // 
            // DealObligations_02
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dataPivot);
            this.Controls.Add(this.fieldsPanel);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "DealObligations_02";
            this.Size = new Size(1385, 802);
            ((ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((ISupportInitialize)(this.begDateEditRepo.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.begDateEditRepo)).EndInit();
            ((ISupportInitialize)(this.endDateEditRepo.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.endDateEditRepo)).EndInit();
            ((ISupportInitialize)(this.dataPivot)).EndInit();
            ((ISupportInitialize)(this.dataBS)).EndInit();
            ((ISupportInitialize)(this.dm)).EndInit();
            this.fieldsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
