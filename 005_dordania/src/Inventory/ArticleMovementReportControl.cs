/*
 * Shows one article movement report as a header of article, warehouse and period fields, a grid of
 * its movement lines and a footer of balances and article feature flags, all bound to a single
 * report object. The three-argument constructor stores the main form, role and warehouse config,
 * and SetReport then binds the report and matches grid columns and toggles to it. SetReport must
 * run before ShowReportInInternalExcel, which sends that same report object to the server and
 * opens the returned spreadsheet. Service errors are logged through the main form's logger and end
 * the export without rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using welnerio;
using welnerio.CommonForms;
using welnerio.Excel;
using welnerio.Exceptions;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;
using enolasoapclient;

namespace dordania.Inventory
{
    /// <summary>
    /// Both SetReport and ShowReportInInternalExcel dereference config, mainForm and role, so they
    /// need the three-argument constructor; the parameterless one leaves those fields null.
    /// </summary>
    public class ArticleMovementReportControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Supplies the session key for the server call and the logger used for every error path.
        /// </summary>
        IMainForm mainForm;
        enolasoapclient.AldedorSvc.RoleContainer role;
        /// <summary>
        /// Supplies the report template catalog and the lot, expiry, export-unit and serial feature
        /// switches that decide which toggles the user may change.
        /// </summary>
        enolasoapclient.AldedorSvc.WmsWarehouseConfig config;
        /// <summary>
        /// The object the header and footer editors are bound to, so period and toggle values
        /// edited on screen reach the server request with it.
        /// </summary>
        enolasoapclient.AldedorSvc.ArticleMovementReport report;

        public ArticleMovementReportControl()
        {
            InitializeComponent();
        }

        public ArticleMovementReportControl(
            IMainForm MainForm,
            enolasoapclient.AldedorSvc.RoleContainer Role,
            enolasoapclient.AldedorSvc.WmsWarehouseConfig Config)
        {
            InitializeComponent();
            
            mainForm = MainForm;
            role = Role;
            config = Config;
        }

        /// <summary>
        /// Assigning the data source also feeds the grid, because the items binding source reads
        /// the Items member of this binding source.
        /// </summary>
        public void SetReport(enolasoapclient.AldedorSvc.ArticleMovementReport Report)
        {
            this.report = Report;
            this.articleMovementReportBindingSource.DataSource = Report;

            // CheckedChanged fires only when the value changes, so the handlers are called
            // directly to make column visibility match the newly bound flags; the sender and
            // arguments are unused, so null is passed.
            this.ShowLotExpInfoCheckEdit_CheckedChanged(null, null);
            this.ShowEuInfoCheckEdit_CheckedChanged(null, null);
            this.ShowSerialsInfoCheckEdit_CheckedChanged(null, null);

            // Enabling comes after the visibility sync, so a toggle disabled by the config still
            // leaves its columns shown if the report's flag is already true. The lot and expiry
            // toggle stays usable when either feature is on.
            this.ShowLotExpInfoCheckEdit.Enabled = this.config.WorksWithExpieryDates || this.config.WorksWithLot;
            this.ShowEuInfoCheckEdit.Enabled = this.config.WorksWithExportInits;
            this.ShowSerialsInfoCheckEdit.Enabled = this.config.WorksWithSerials;
        }

        /// <summary>
        /// Runs in three stages: pick a template, request the report from the server, then show the
        /// returned workbook in the internal spreadsheet dialog. Expected service failures throw
        /// ServiceCallException after logging, so the catch only hides the wait panel; any other
        /// exception is hidden and logged as well.
        /// </summary>
        public void ShowReportInInternalExcel()
        {
            WaitComponent waitComponent = new WaitComponent();

            try
            {
                // Retrieve all available templates
                List<TemplateCatalogItem> availableTemplates;
                // With no template catalog, or none of the article movement report type, the list
                // is empty and templateName stays an empty string for the request.
                if(config.Templates != null)
                    availableTemplates = (from w in config.Templates
                                          where ((w.TemplateType == TemplateCatalogItemTypes.TP_XtraReport_MovementReport) &&
                                                 !w.DeletedAt.HasValue)
                                          select w).ToList();
                else availableTemplates = new List<TemplateCatalogItem>();

                // Select one template to use
                String templateName = "";
                // A single matching template is used without asking; the dialog appears only when
                // there is a real choice.
                if (availableTemplates.Count == 1)
                    templateName = availableTemplates[0].TemplateUri;
                else if (availableTemplates.Count > 1)
                {
                    using (TemplateCatalogItemSelectForm tcisf = new TemplateCatalogItemSelectForm(availableTemplates))
                    {
                        // Cancelling returns before the wait panel is shown and before any server
                        // call, so nothing needs hiding.
                        if (tcisf.ShowDialog() != DialogResult.OK)
                            return;

                        TemplateCatalogItem selectedTemplateCatalogItem = tcisf.GetSelectedItem();

                        // If the dialog closes with OK but no item selected, templateName stays
                        // empty, the same as having no templates.
                        if (selectedTemplateCatalogItem != null)
                            templateName = selectedTemplateCatalogItem.TemplateUri;
                    }
                }

                // Fetch data from the server
                waitComponent.ShowPP(this, "Зареждане на данните", "Извличане на справката...");
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The whole report object goes with the command, carrying the period and
                    // display toggles the user set.
                    WMS_InventoryControlResponse response = client.WMS_InventoryControl(
                        new WMS_InventoryControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WMS_InventoryControlCommandTypes.WMS_ArticleMovementReport,
                            ArticleMovementReport = report,
                            TemplateName = templateName,
                            RerunReport = false
                        }
                    );

                    // The null response is numbered (1) and the missing workbook (2) in the
                    // messages so the two cases can be told apart.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallException();
                    }

                    // A positive return from LogAldedorResponse means the server log held errors;
                    // it has already shown them, so the method just aborts.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", response.Log, true) > 0)
                        throw new ServiceCallException();

                    // Checked after the server log, so a response whose log holds errors aborts on
                    // those errors even when no workbook came back.
                    if (response.ExcelStream == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceCallException();
                    }

                    waitComponent.ShowPP(this, "Зареждане на данните", "Обработка на резултата...");

                    // The title and mail subject include the article name; the file name leaves it
                    // out. For code A1, name Nail and warehouse Main the file name ends in
                    // "артикул A1, склад Main".
                    InternalExcelParameters iep = new InternalExcelParameters()
                    {
                        Title = String.Format("Справка за движение на артикул {0} - {1}, склад {2}",
                                              this.report.ArticleCode, this.report.ArticleName, this.report.WarehouseName),
                        FileName = String.Format("Справка за движение на артикул {0}, склад {1}", 
                                                 this.report.ArticleCode, this.report.WarehouseName),
                        MailSubject = String.Format("Справка за движение на артикул {0} - {1}, склад {2}",
                                                    this.report.ArticleCode, this.report.ArticleName, this.report.WarehouseName),
                        MainForm = mainForm,
                        Role = role
                    };

                    // The wait component is handed over so the dialog can update or close the
                    // progress panel while it loads the workbook.
                    using (InternalExcel iex = new InternalExcel(waitComponent,
                                                                 InternalExcel.FormModeTypes.ShowReportFromRemote,
                                                                 iep))
                    {

                        // Content must be set before ShowDialog, which blocks until the user
                        // closes the dialog; the using block then disposes it.
                        iex.SetXlsContent(response.ExcelStream);
                        iex.ShowDialog();
                    }

                }
            }
            catch (ServiceCallException) { waitComponent.HidePP(); }
            catch (Exception exc)
            {
                waitComponent.HidePP();
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", exc.Message), exc, true);
            }
        }

        /// <summary>
        /// Lot and expiry date share one toggle, matching the config check that enables it when
        /// either feature is on.
        /// </summary>
        private void ShowLotExpInfoCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            this.colLot.Visible = this.ShowLotExpInfoCheckEdit.Checked;
            this.colExpireDate.Visible = this.ShowLotExpInfoCheckEdit.Checked;
        }

        /// <summary>
        /// The three package columns appear and disappear together.
        /// </summary>
        private void ShowEuInfoCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            this.colPackageCount.Visible = this.ShowEuInfoCheckEdit.Checked;
            this.colPackageQuantity.Visible = this.ShowEuInfoCheckEdit.Checked;
            this.colPackageTypeName.Visible = this.ShowEuInfoCheckEdit.Checked;
        }

        private void ShowSerialsInfoCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            this.colSerialNumber.Visible = this.ShowSerialsInfoCheckEdit.Checked;
        }

        /// <summary>
        /// A whole-period report has no date bounds, so both date editors are disabled while this
        /// box is checked. SetReport does not call this handler, so the editors follow the box only
        /// after it changes.
        /// </summary>
        private void IsForAllPeriodCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            this.BegDateDateEdit.Enabled = !this.IsForAllPeriodCheckEdit.Checked;
            this.EndDateDateEdit.Enabled = !this.IsForAllPeriodCheckEdit.Checked;
        }

        /// <summary>
        /// Disposes the container that owns both binding sources; the base class disposes the child
        /// controls.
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
        /// Builds the layout from top to bottom: header panel docked to the top, footer panel
        /// docked to the bottom, and the grid filling the space between. The header and footer
        /// editors bind to the report binding source, most of them read-only. Only the period
        /// editors and the check boxes can be edited. The grid is read-only, and its columns bind
        /// to the report's Items. Columns without Visible set, such as document number, date and
        /// supplier or customer, start hidden but can be shown through the grid's column
        /// customization.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colTransactionTypeIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ArticleCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.articleMovementReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ArticleMuNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ArticleNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BegDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.EndDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.IsForAllPeriodCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ShowEuInfoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ShowLotExpInfoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ShowSerialsInfoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.WarehouseNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForArticleCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBegDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWarehouseName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForArticleName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForArticleMuName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsForAllPeriod = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForShowLotExpInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForShowEuInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForShowSerialsInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ClosingBalanceSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.HasEUCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.HasExpieryDateCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.HasLotCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.HasSerialsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.TotalDeliveredSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.TotalReservedSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.TotalShippedSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.OpeningBalanceSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForClosingBalance = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOpeningBalance = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalDelivered = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalReserved = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalShipped = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHasLot = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHasExpieryDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHasEU = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHasSerials = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.articleMovementReportGrid = new DevExpress.XtraGrid.GridControl();
            this.itemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.articleMovementReportView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransactionTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentResume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityWithSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierOrCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArticleCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleMovementReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArticleMuNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArticleNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BegDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BegDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsForAllPeriodCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowEuInfoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowLotExpInfoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowSerialsInfoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArticleCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBegDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWarehouseName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArticleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArticleMuName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsForAllPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShowLotExpInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShowEuInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShowSerialsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).BeginInit();
            this.dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClosingBalanceSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasEUCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasExpieryDateCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasLotCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasSerialsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalDeliveredSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalReservedSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalShippedSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpeningBalanceSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForClosingBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOpeningBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalDelivered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalReserved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalShipped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasExpieryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasEU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasSerials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleMovementReportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleMovementReportView)).BeginInit();
            this.SuspendLayout();
            // 
            // colTransactionTypeIndex
            // 
            this.colTransactionTypeIndex.FieldName = "TransactionTypeIndex";
            this.colTransactionTypeIndex.Name = "colTransactionTypeIndex";
            this.colTransactionTypeIndex.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.AutoScroll = false;
            this.dataLayoutControl1.Controls.Add(this.ArticleCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ArticleMuNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ArticleNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BegDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.EndDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.IsForAllPeriodCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ShowEuInfoCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ShowLotExpInfoCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ShowSerialsInfoCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.WarehouseNameTextEdit);
            this.dataLayoutControl1.DataSource = this.articleMovementReportBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl1.OptionsView.UseSkinIndents = false;
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1104, 121);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // ArticleCodeTextEdit
            // 
            this.ArticleCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "ArticleCode", true));
            this.ArticleCodeTextEdit.Location = new System.Drawing.Point(81, 5);
            this.ArticleCodeTextEdit.Name = "ArticleCodeTextEdit";
            this.ArticleCodeTextEdit.Properties.ReadOnly = true;
            this.ArticleCodeTextEdit.Size = new System.Drawing.Size(145, 20);
            this.ArticleCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.ArticleCodeTextEdit.TabIndex = 4;
            // 
            // articleMovementReportBindingSource
            // 
            this.articleMovementReportBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ArticleMovementReport);
            // 
            // ArticleMuNameTextEdit
            // 
            this.ArticleMuNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "ArticleMuName", true));
            this.ArticleMuNameTextEdit.Location = new System.Drawing.Point(633, 5);
            this.ArticleMuNameTextEdit.Name = "ArticleMuNameTextEdit";
            this.ArticleMuNameTextEdit.Properties.ReadOnly = true;
            this.ArticleMuNameTextEdit.Size = new System.Drawing.Size(189, 20);
            this.ArticleMuNameTextEdit.StyleController = this.dataLayoutControl1;
            this.ArticleMuNameTextEdit.TabIndex = 7;
            // 
            // ArticleNameTextEdit
            // 
            this.ArticleNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "ArticleName", true));
            this.ArticleNameTextEdit.Location = new System.Drawing.Point(245, 5);
            this.ArticleNameTextEdit.Name = "ArticleNameTextEdit";
            this.ArticleNameTextEdit.Properties.ReadOnly = true;
            this.ArticleNameTextEdit.Size = new System.Drawing.Size(302, 20);
            this.ArticleNameTextEdit.StyleController = this.dataLayoutControl1;
            this.ArticleNameTextEdit.TabIndex = 8;
            // 
            // BegDateDateEdit
            // 
            this.BegDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "BegDate", true));
            this.BegDateDateEdit.EditValue = null;
            this.BegDateDateEdit.Location = new System.Drawing.Point(81, 64);
            this.BegDateDateEdit.Name = "BegDateDateEdit";
            this.BegDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BegDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BegDateDateEdit.Size = new System.Drawing.Size(189, 20);
            this.BegDateDateEdit.StyleController = this.dataLayoutControl1;
            this.BegDateDateEdit.TabIndex = 9;
            // 
            // EndDateDateEdit
            // 
            this.EndDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "EndDate", true));
            this.EndDateDateEdit.EditValue = null;
            this.EndDateDateEdit.Location = new System.Drawing.Point(81, 94);
            this.EndDateDateEdit.Name = "EndDateDateEdit";
            this.EndDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDateDateEdit.Size = new System.Drawing.Size(189, 20);
            this.EndDateDateEdit.StyleController = this.dataLayoutControl1;
            this.EndDateDateEdit.TabIndex = 11;
            // 
            // IsForAllPeriodCheckEdit
            // 
            this.IsForAllPeriodCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "IsForAllPeriod", true));
            this.IsForAllPeriodCheckEdit.Location = new System.Drawing.Point(5, 35);
            this.IsForAllPeriodCheckEdit.Name = "IsForAllPeriodCheckEdit";
            this.IsForAllPeriodCheckEdit.Properties.Caption = "За целия период";
            this.IsForAllPeriodCheckEdit.Size = new System.Drawing.Size(542, 19);
            this.IsForAllPeriodCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsForAllPeriodCheckEdit.TabIndex = 16;
            this.IsForAllPeriodCheckEdit.CheckedChanged += new System.EventHandler(this.IsForAllPeriodCheckEdit_CheckedChanged);
            // 
            // ShowEuInfoCheckEdit
            // 
            this.ShowEuInfoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "ShowEuInfo", true));
            this.ShowEuInfoCheckEdit.Location = new System.Drawing.Point(557, 64);
            this.ShowEuInfoCheckEdit.Name = "ShowEuInfoCheckEdit";
            this.ShowEuInfoCheckEdit.Properties.Caption = "Показвай информация за експортни опаковки";
            this.ShowEuInfoCheckEdit.Size = new System.Drawing.Size(542, 19);
            this.ShowEuInfoCheckEdit.StyleController = this.dataLayoutControl1;
            this.ShowEuInfoCheckEdit.TabIndex = 18;
            this.ShowEuInfoCheckEdit.CheckedChanged += new System.EventHandler(this.ShowEuInfoCheckEdit_CheckedChanged);
            // 
            // ShowLotExpInfoCheckEdit
            // 
            this.ShowLotExpInfoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "ShowLotExpInfo", true));
            this.ShowLotExpInfoCheckEdit.Location = new System.Drawing.Point(557, 35);
            this.ShowLotExpInfoCheckEdit.Name = "ShowLotExpInfoCheckEdit";
            this.ShowLotExpInfoCheckEdit.Properties.Caption = "Показвай информация за партиди и срокове на годност";
            this.ShowLotExpInfoCheckEdit.Size = new System.Drawing.Size(542, 19);
            this.ShowLotExpInfoCheckEdit.StyleController = this.dataLayoutControl1;
            this.ShowLotExpInfoCheckEdit.TabIndex = 19;
            this.ShowLotExpInfoCheckEdit.CheckedChanged += new System.EventHandler(this.ShowLotExpInfoCheckEdit_CheckedChanged);
            // 
            // ShowSerialsInfoCheckEdit
            // 
            this.ShowSerialsInfoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "ShowSerialsInfo", true));
            this.ShowSerialsInfoCheckEdit.Location = new System.Drawing.Point(557, 94);
            this.ShowSerialsInfoCheckEdit.Name = "ShowSerialsInfoCheckEdit";
            this.ShowSerialsInfoCheckEdit.Properties.Caption = "Показвай информация за серийни номера";
            this.ShowSerialsInfoCheckEdit.Size = new System.Drawing.Size(542, 19);
            this.ShowSerialsInfoCheckEdit.StyleController = this.dataLayoutControl1;
            this.ShowSerialsInfoCheckEdit.TabIndex = 20;
            this.ShowSerialsInfoCheckEdit.CheckedChanged += new System.EventHandler(this.ShowSerialsInfoCheckEdit_CheckedChanged);
            // 
            // WarehouseNameTextEdit
            // 
            this.WarehouseNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "WarehouseName", true));
            this.WarehouseNameTextEdit.Location = new System.Drawing.Point(869, 5);
            this.WarehouseNameTextEdit.Name = "WarehouseNameTextEdit";
            this.WarehouseNameTextEdit.Properties.ReadOnly = true;
            this.WarehouseNameTextEdit.Size = new System.Drawing.Size(230, 20);
            this.WarehouseNameTextEdit.StyleController = this.dataLayoutControl1;
            this.WarehouseNameTextEdit.TabIndex = 25;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1104, 121);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForArticleCode,
            this.ItemForBegDate,
            this.ItemForEndDate,
            this.ItemForWarehouseName,
            this.ItemForArticleName,
            this.ItemForArticleMuName,
            this.ItemForIsForAllPeriod,
            this.ItemForShowLotExpInfo,
            this.ItemForShowEuInfo,
            this.ItemForShowSerialsInfo,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(1104, 121);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForArticleCode
            // 
            this.ItemForArticleCode.Control = this.ArticleCodeTextEdit;
            this.ItemForArticleCode.CustomizationFormText = "Article Code";
            this.ItemForArticleCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForArticleCode.Name = "ItemForArticleCode";
            this.ItemForArticleCode.Size = new System.Drawing.Size(231, 30);
            this.ItemForArticleCode.Text = "Артикул";
            this.ItemForArticleCode.TextSize = new System.Drawing.Size(71, 13);
            // 
            // ItemForBegDate
            // 
            this.ItemForBegDate.Control = this.BegDateDateEdit;
            this.ItemForBegDate.CustomizationFormText = "Beg Date";
            this.ItemForBegDate.Location = new System.Drawing.Point(0, 59);
            this.ItemForBegDate.Name = "ItemForBegDate";
            this.ItemForBegDate.Size = new System.Drawing.Size(275, 30);
            this.ItemForBegDate.Text = "Начална дата";
            this.ItemForBegDate.TextSize = new System.Drawing.Size(71, 13);
            // 
            // ItemForEndDate
            // 
            this.ItemForEndDate.Control = this.EndDateDateEdit;
            this.ItemForEndDate.CustomizationFormText = "End Date";
            this.ItemForEndDate.Location = new System.Drawing.Point(0, 89);
            this.ItemForEndDate.Name = "ItemForEndDate";
            this.ItemForEndDate.Size = new System.Drawing.Size(275, 32);
            this.ItemForEndDate.Text = "Крайна дата";
            this.ItemForEndDate.TextSize = new System.Drawing.Size(71, 13);
            // 
            // ItemForWarehouseName
            // 
            this.ItemForWarehouseName.Control = this.WarehouseNameTextEdit;
            this.ItemForWarehouseName.CustomizationFormText = "Warehouse Name";
            this.ItemForWarehouseName.Location = new System.Drawing.Point(827, 0);
            this.ItemForWarehouseName.Name = "ItemForWarehouseName";
            this.ItemForWarehouseName.Size = new System.Drawing.Size(277, 30);
            this.ItemForWarehouseName.Text = "Склад";
            this.ItemForWarehouseName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForWarehouseName.TextSize = new System.Drawing.Size(32, 13);
            this.ItemForWarehouseName.TextToControlDistance = 5;
            // 
            // ItemForArticleName
            // 
            this.ItemForArticleName.Control = this.ArticleNameTextEdit;
            this.ItemForArticleName.CustomizationFormText = "Article Name";
            this.ItemForArticleName.Location = new System.Drawing.Point(231, 0);
            this.ItemForArticleName.Name = "ItemForArticleName";
            this.ItemForArticleName.Size = new System.Drawing.Size(321, 30);
            this.ItemForArticleName.Text = "-";
            this.ItemForArticleName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForArticleName.TextSize = new System.Drawing.Size(4, 13);
            this.ItemForArticleName.TextToControlDistance = 5;
            // 
            // ItemForArticleMuName
            // 
            this.ItemForArticleMuName.Control = this.ArticleMuNameTextEdit;
            this.ItemForArticleMuName.CustomizationFormText = "Article Mu Name";
            this.ItemForArticleMuName.Location = new System.Drawing.Point(552, 0);
            this.ItemForArticleMuName.Name = "ItemForArticleMuName";
            this.ItemForArticleMuName.Size = new System.Drawing.Size(275, 30);
            this.ItemForArticleMuName.Text = "Мерна е-ца";
            this.ItemForArticleMuName.TextSize = new System.Drawing.Size(71, 13);
            // 
            // ItemForIsForAllPeriod
            // 
            this.ItemForIsForAllPeriod.Control = this.IsForAllPeriodCheckEdit;
            this.ItemForIsForAllPeriod.CustomizationFormText = "Is For All Period";
            this.ItemForIsForAllPeriod.Location = new System.Drawing.Point(0, 30);
            this.ItemForIsForAllPeriod.Name = "ItemForIsForAllPeriod";
            this.ItemForIsForAllPeriod.Size = new System.Drawing.Size(552, 29);
            this.ItemForIsForAllPeriod.Text = "За целия период";
            this.ItemForIsForAllPeriod.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIsForAllPeriod.TextVisible = false;
            // 
            // ItemForShowLotExpInfo
            // 
            this.ItemForShowLotExpInfo.Control = this.ShowLotExpInfoCheckEdit;
            this.ItemForShowLotExpInfo.CustomizationFormText = "Show Lot Exp Info";
            this.ItemForShowLotExpInfo.Location = new System.Drawing.Point(552, 30);
            this.ItemForShowLotExpInfo.Name = "ItemForShowLotExpInfo";
            this.ItemForShowLotExpInfo.Size = new System.Drawing.Size(552, 29);
            this.ItemForShowLotExpInfo.Text = " ";
            this.ItemForShowLotExpInfo.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForShowLotExpInfo.TextVisible = false;
            // 
            // ItemForShowEuInfo
            // 
            this.ItemForShowEuInfo.Control = this.ShowEuInfoCheckEdit;
            this.ItemForShowEuInfo.CustomizationFormText = "Show Eu Info";
            this.ItemForShowEuInfo.Location = new System.Drawing.Point(552, 59);
            this.ItemForShowEuInfo.Name = "ItemForShowEuInfo";
            this.ItemForShowEuInfo.Size = new System.Drawing.Size(552, 30);
            this.ItemForShowEuInfo.Text = " ";
            this.ItemForShowEuInfo.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForShowEuInfo.TextVisible = false;
            // 
            // ItemForShowSerialsInfo
            // 
            this.ItemForShowSerialsInfo.Control = this.ShowSerialsInfoCheckEdit;
            this.ItemForShowSerialsInfo.CustomizationFormText = "Show Serials Info";
            this.ItemForShowSerialsInfo.Location = new System.Drawing.Point(552, 89);
            this.ItemForShowSerialsInfo.Name = "ItemForShowSerialsInfo";
            this.ItemForShowSerialsInfo.Size = new System.Drawing.Size(552, 32);
            this.ItemForShowSerialsInfo.Text = " ";
            this.ItemForShowSerialsInfo.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForShowSerialsInfo.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(275, 59);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(277, 30);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(275, 89);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(277, 32);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // dataLayoutControl2
            // 
            this.dataLayoutControl2.AutoScroll = false;
            this.dataLayoutControl2.Controls.Add(this.ClosingBalanceSpinEdit);
            this.dataLayoutControl2.Controls.Add(this.HasEUCheckEdit);
            this.dataLayoutControl2.Controls.Add(this.HasExpieryDateCheckEdit);
            this.dataLayoutControl2.Controls.Add(this.HasLotCheckEdit);
            this.dataLayoutControl2.Controls.Add(this.HasSerialsCheckEdit);
            this.dataLayoutControl2.Controls.Add(this.TotalDeliveredSpinEdit);
            this.dataLayoutControl2.Controls.Add(this.TotalReservedSpinEdit);
            this.dataLayoutControl2.Controls.Add(this.TotalShippedSpinEdit);
            this.dataLayoutControl2.Controls.Add(this.OpeningBalanceSpinEdit);
            this.dataLayoutControl2.DataSource = this.articleMovementReportBindingSource;
            this.dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataLayoutControl2.Location = new System.Drawing.Point(0, 680);
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl2.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.dataLayoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dataLayoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl2.OptionsView.UseSkinIndents = false;
            this.dataLayoutControl2.Root = this.layoutControlGroup3;
            this.dataLayoutControl2.Size = new System.Drawing.Size(1104, 151);
            this.dataLayoutControl2.TabIndex = 1;
            this.dataLayoutControl2.Text = "dataLayoutControl2";
            // 
            // ClosingBalanceSpinEdit
            // 
            this.ClosingBalanceSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "ClosingBalance", true));
            this.ClosingBalanceSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ClosingBalanceSpinEdit.Location = new System.Drawing.Point(88, 125);
            this.ClosingBalanceSpinEdit.Name = "ClosingBalanceSpinEdit";
            this.ClosingBalanceSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.ClosingBalanceSpinEdit.Properties.ReadOnly = true;
            this.ClosingBalanceSpinEdit.Size = new System.Drawing.Size(182, 20);
            this.ClosingBalanceSpinEdit.StyleController = this.dataLayoutControl2;
            this.ClosingBalanceSpinEdit.TabIndex = 10;
            // 
            // HasEUCheckEdit
            // 
            this.HasEUCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "HasEU", true));
            this.HasEUCheckEdit.Location = new System.Drawing.Point(557, 65);
            this.HasEUCheckEdit.Name = "HasEUCheckEdit";
            this.HasEUCheckEdit.Properties.Caption = "Артикула поддържа експортни опаковки";
            this.HasEUCheckEdit.Properties.ReadOnly = true;
            this.HasEUCheckEdit.Size = new System.Drawing.Size(542, 19);
            this.HasEUCheckEdit.StyleController = this.dataLayoutControl2;
            this.HasEUCheckEdit.TabIndex = 12;
            // 
            // HasExpieryDateCheckEdit
            // 
            this.HasExpieryDateCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "HasExpieryDate", true));
            this.HasExpieryDateCheckEdit.Location = new System.Drawing.Point(557, 35);
            this.HasExpieryDateCheckEdit.Name = "HasExpieryDateCheckEdit";
            this.HasExpieryDateCheckEdit.Properties.Caption = "Артикула поддържа срок на годност";
            this.HasExpieryDateCheckEdit.Properties.ReadOnly = true;
            this.HasExpieryDateCheckEdit.Size = new System.Drawing.Size(542, 19);
            this.HasExpieryDateCheckEdit.StyleController = this.dataLayoutControl2;
            this.HasExpieryDateCheckEdit.TabIndex = 13;
            // 
            // HasLotCheckEdit
            // 
            this.HasLotCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "HasLot", true));
            this.HasLotCheckEdit.Location = new System.Drawing.Point(557, 5);
            this.HasLotCheckEdit.Name = "HasLotCheckEdit";
            this.HasLotCheckEdit.Properties.Caption = "Артикула поддържа партида";
            this.HasLotCheckEdit.Properties.ReadOnly = true;
            this.HasLotCheckEdit.Size = new System.Drawing.Size(542, 19);
            this.HasLotCheckEdit.StyleController = this.dataLayoutControl2;
            this.HasLotCheckEdit.TabIndex = 14;
            // 
            // HasSerialsCheckEdit
            // 
            this.HasSerialsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "HasSerials", true));
            this.HasSerialsCheckEdit.Location = new System.Drawing.Point(557, 95);
            this.HasSerialsCheckEdit.Name = "HasSerialsCheckEdit";
            this.HasSerialsCheckEdit.Properties.Caption = "Артикула поддържа серийни номера";
            this.HasSerialsCheckEdit.Properties.ReadOnly = true;
            this.HasSerialsCheckEdit.Size = new System.Drawing.Size(542, 19);
            this.HasSerialsCheckEdit.StyleController = this.dataLayoutControl2;
            this.HasSerialsCheckEdit.TabIndex = 15;
            // 
            // TotalDeliveredSpinEdit
            // 
            this.TotalDeliveredSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "TotalDelivered", true));
            this.TotalDeliveredSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TotalDeliveredSpinEdit.Location = new System.Drawing.Point(88, 35);
            this.TotalDeliveredSpinEdit.Name = "TotalDeliveredSpinEdit";
            this.TotalDeliveredSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.TotalDeliveredSpinEdit.Properties.ReadOnly = true;
            this.TotalDeliveredSpinEdit.Size = new System.Drawing.Size(182, 20);
            this.TotalDeliveredSpinEdit.StyleController = this.dataLayoutControl2;
            this.TotalDeliveredSpinEdit.TabIndex = 21;
            // 
            // TotalReservedSpinEdit
            // 
            this.TotalReservedSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "TotalReserved", true));
            this.TotalReservedSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TotalReservedSpinEdit.Location = new System.Drawing.Point(88, 65);
            this.TotalReservedSpinEdit.Name = "TotalReservedSpinEdit";
            this.TotalReservedSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.TotalReservedSpinEdit.Properties.ReadOnly = true;
            this.TotalReservedSpinEdit.Size = new System.Drawing.Size(182, 20);
            this.TotalReservedSpinEdit.StyleController = this.dataLayoutControl2;
            this.TotalReservedSpinEdit.TabIndex = 22;
            // 
            // TotalShippedSpinEdit
            // 
            this.TotalShippedSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "TotalShipped", true));
            this.TotalShippedSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TotalShippedSpinEdit.Location = new System.Drawing.Point(88, 95);
            this.TotalShippedSpinEdit.Name = "TotalShippedSpinEdit";
            this.TotalShippedSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.TotalShippedSpinEdit.Properties.ReadOnly = true;
            this.TotalShippedSpinEdit.Size = new System.Drawing.Size(182, 20);
            this.TotalShippedSpinEdit.StyleController = this.dataLayoutControl2;
            this.TotalShippedSpinEdit.TabIndex = 23;
            // 
            // OpeningBalanceSpinEdit
            // 
            this.OpeningBalanceSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleMovementReportBindingSource, "OpeningBalance", true));
            this.OpeningBalanceSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OpeningBalanceSpinEdit.Location = new System.Drawing.Point(88, 5);
            this.OpeningBalanceSpinEdit.Name = "OpeningBalanceSpinEdit";
            this.OpeningBalanceSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.OpeningBalanceSpinEdit.Properties.ReadOnly = true;
            this.OpeningBalanceSpinEdit.Size = new System.Drawing.Size(182, 20);
            this.OpeningBalanceSpinEdit.StyleController = this.dataLayoutControl2;
            this.OpeningBalanceSpinEdit.TabIndex = 17;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(1104, 151);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AllowDrawBackground = false;
            this.layoutControlGroup4.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForClosingBalance,
            this.ItemForOpeningBalance,
            this.ItemForTotalDelivered,
            this.ItemForTotalReserved,
            this.ItemForTotalShipped,
            this.ItemForHasLot,
            this.ItemForHasExpieryDate,
            this.ItemForHasEU,
            this.ItemForHasSerials,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.emptySpaceItem8});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "autoGeneratedGroup0";
            this.layoutControlGroup4.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup4.Size = new System.Drawing.Size(1104, 151);
            this.layoutControlGroup4.Text = "autoGeneratedGroup0";
            // 
            // ItemForClosingBalance
            // 
            this.ItemForClosingBalance.Control = this.ClosingBalanceSpinEdit;
            this.ItemForClosingBalance.CustomizationFormText = "Крайно салдо";
            this.ItemForClosingBalance.Location = new System.Drawing.Point(0, 120);
            this.ItemForClosingBalance.Name = "ItemForClosingBalance";
            this.ItemForClosingBalance.Size = new System.Drawing.Size(275, 31);
            this.ItemForClosingBalance.Text = "Крайно салдо";
            this.ItemForClosingBalance.TextSize = new System.Drawing.Size(78, 13);
            // 
            // ItemForOpeningBalance
            // 
            this.ItemForOpeningBalance.Control = this.OpeningBalanceSpinEdit;
            this.ItemForOpeningBalance.CustomizationFormText = "Начално салдо";
            this.ItemForOpeningBalance.Location = new System.Drawing.Point(0, 0);
            this.ItemForOpeningBalance.Name = "ItemForOpeningBalance";
            this.ItemForOpeningBalance.Size = new System.Drawing.Size(275, 30);
            this.ItemForOpeningBalance.Text = "Начално салдо";
            this.ItemForOpeningBalance.TextSize = new System.Drawing.Size(78, 13);
            // 
            // ItemForTotalDelivered
            // 
            this.ItemForTotalDelivered.Control = this.TotalDeliveredSpinEdit;
            this.ItemForTotalDelivered.CustomizationFormText = "Доставени";
            this.ItemForTotalDelivered.Location = new System.Drawing.Point(0, 30);
            this.ItemForTotalDelivered.Name = "ItemForTotalDelivered";
            this.ItemForTotalDelivered.Size = new System.Drawing.Size(275, 30);
            this.ItemForTotalDelivered.Text = "Доставени";
            this.ItemForTotalDelivered.TextSize = new System.Drawing.Size(78, 13);
            // 
            // ItemForTotalReserved
            // 
            this.ItemForTotalReserved.Control = this.TotalReservedSpinEdit;
            this.ItemForTotalReserved.CustomizationFormText = "Комисиониране";
            this.ItemForTotalReserved.Location = new System.Drawing.Point(0, 60);
            this.ItemForTotalReserved.Name = "ItemForTotalReserved";
            this.ItemForTotalReserved.Size = new System.Drawing.Size(275, 30);
            this.ItemForTotalReserved.Text = "Комисиониране";
            this.ItemForTotalReserved.TextSize = new System.Drawing.Size(78, 13);
            // 
            // ItemForTotalShipped
            // 
            this.ItemForTotalShipped.Control = this.TotalShippedSpinEdit;
            this.ItemForTotalShipped.CustomizationFormText = "Експедирани";
            this.ItemForTotalShipped.Location = new System.Drawing.Point(0, 90);
            this.ItemForTotalShipped.Name = "ItemForTotalShipped";
            this.ItemForTotalShipped.Size = new System.Drawing.Size(275, 30);
            this.ItemForTotalShipped.Text = "Експедирани";
            this.ItemForTotalShipped.TextSize = new System.Drawing.Size(78, 13);
            // 
            // ItemForHasLot
            // 
            this.ItemForHasLot.Control = this.HasLotCheckEdit;
            this.ItemForHasLot.CustomizationFormText = "Has Lot";
            this.ItemForHasLot.Location = new System.Drawing.Point(552, 0);
            this.ItemForHasLot.Name = "ItemForHasLot";
            this.ItemForHasLot.Size = new System.Drawing.Size(552, 30);
            this.ItemForHasLot.Text = "Has Lot";
            this.ItemForHasLot.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasLot.TextVisible = false;
            // 
            // ItemForHasExpieryDate
            // 
            this.ItemForHasExpieryDate.Control = this.HasExpieryDateCheckEdit;
            this.ItemForHasExpieryDate.CustomizationFormText = "Has Expiery Date";
            this.ItemForHasExpieryDate.Location = new System.Drawing.Point(552, 30);
            this.ItemForHasExpieryDate.Name = "ItemForHasExpieryDate";
            this.ItemForHasExpieryDate.Size = new System.Drawing.Size(552, 30);
            this.ItemForHasExpieryDate.Text = "Has Expiery Date";
            this.ItemForHasExpieryDate.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasExpieryDate.TextVisible = false;
            // 
            // ItemForHasEU
            // 
            this.ItemForHasEU.Control = this.HasEUCheckEdit;
            this.ItemForHasEU.CustomizationFormText = "Has EU";
            this.ItemForHasEU.Location = new System.Drawing.Point(552, 60);
            this.ItemForHasEU.Name = "ItemForHasEU";
            this.ItemForHasEU.Size = new System.Drawing.Size(552, 30);
            this.ItemForHasEU.Text = "Has EU";
            this.ItemForHasEU.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasEU.TextVisible = false;
            // 
            // ItemForHasSerials
            // 
            this.ItemForHasSerials.Control = this.HasSerialsCheckEdit;
            this.ItemForHasSerials.CustomizationFormText = "Has Serials";
            this.ItemForHasSerials.Location = new System.Drawing.Point(552, 90);
            this.ItemForHasSerials.Name = "ItemForHasSerials";
            this.ItemForHasSerials.Size = new System.Drawing.Size(552, 30);
            this.ItemForHasSerials.Text = "Has Serials";
            this.ItemForHasSerials.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasSerials.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(552, 120);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(552, 31);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(275, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(277, 30);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(275, 30);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(277, 30);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(275, 60);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(277, 30);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(275, 90);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(277, 30);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(275, 120);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(277, 31);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // articleMovementReportGrid
            // 
            this.articleMovementReportGrid.DataSource = this.itemsBindingSource;
            this.articleMovementReportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.articleMovementReportGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.articleMovementReportGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.articleMovementReportGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.articleMovementReportGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.articleMovementReportGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.articleMovementReportGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.articleMovementReportGrid.Location = new System.Drawing.Point(0, 121);
            this.articleMovementReportGrid.MainView = this.articleMovementReportView;
            this.articleMovementReportGrid.Name = "articleMovementReportGrid";
            this.articleMovementReportGrid.Size = new System.Drawing.Size(1104, 559);
            this.articleMovementReportGrid.TabIndex = 2;
            this.articleMovementReportGrid.UseEmbeddedNavigator = true;
            this.articleMovementReportGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.articleMovementReportView});
            // 
            // itemsBindingSource
            // 
            this.itemsBindingSource.DataMember = "Items";
            this.itemsBindingSource.DataSource = this.articleMovementReportBindingSource;
            // 
            // articleMovementReportView
            // 
            this.articleMovementReportView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransactionTypeName,
            this.colDocumentResume,
            this.colDocumentNumber,
            this.colDocumentDate,
            this.colLot,
            this.colExpireDate,
            this.colPackageCount,
            this.colPackageTypeName,
            this.colPackageQuantity,
            this.colSerialNumber,
            this.colQuantity,
            this.colQuantityWithSign,
            this.colTransactionDate,
            this.colSupplierOrCustomerName,
            this.colTransactionTypeIndex});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colTransactionTypeIndex;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = 1;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.articleMovementReportView.FormatRules.Add(gridFormatRule1);
            this.articleMovementReportView.GridControl = this.articleMovementReportGrid;
            this.articleMovementReportView.Name = "articleMovementReportView";
            this.articleMovementReportView.OptionsBehavior.Editable = false;
            this.articleMovementReportView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.articleMovementReportView.OptionsView.EnableAppearanceEvenRow = true;
            this.articleMovementReportView.OptionsView.EnableAppearanceOddRow = true;
            this.articleMovementReportView.OptionsView.ShowGroupPanel = false;
            this.articleMovementReportView.OptionsView.ShowIndicator = false;
            // 
            // colTransactionTypeName
            // 
            this.colTransactionTypeName.Caption = "Посока";
            this.colTransactionTypeName.FieldName = "TransactionTypeName";
            this.colTransactionTypeName.Name = "colTransactionTypeName";
            this.colTransactionTypeName.OptionsColumn.FixedWidth = true;
            this.colTransactionTypeName.Visible = true;
            this.colTransactionTypeName.VisibleIndex = 0;
            // 
            // colDocumentResume
            // 
            this.colDocumentResume.Caption = "Документ, дата";
            this.colDocumentResume.FieldName = "DocumentResume";
            this.colDocumentResume.Name = "colDocumentResume";
            this.colDocumentResume.Visible = true;
            this.colDocumentResume.VisibleIndex = 1;
            this.colDocumentResume.Width = 227;
            // 
            // colDocumentNumber
            // 
            this.colDocumentNumber.Caption = "Документ";
            this.colDocumentNumber.FieldName = "DocumentNumber";
            this.colDocumentNumber.Name = "colDocumentNumber";
            this.colDocumentNumber.OptionsColumn.FixedWidth = true;
            // 
            // colDocumentDate
            // 
            this.colDocumentDate.Caption = "Дата на документа";
            this.colDocumentDate.FieldName = "DocumentDate";
            this.colDocumentDate.Name = "colDocumentDate";
            this.colDocumentDate.OptionsColumn.FixedWidth = true;
            // 
            // colLot
            // 
            this.colLot.Caption = "Партида";
            this.colLot.FieldName = "Lot";
            this.colLot.Name = "colLot";
            this.colLot.OptionsColumn.FixedWidth = true;
            this.colLot.Visible = true;
            this.colLot.VisibleIndex = 2;
            // 
            // colExpireDate
            // 
            this.colExpireDate.Caption = "Годно до";
            this.colExpireDate.FieldName = "ExpireDate";
            this.colExpireDate.Name = "colExpireDate";
            this.colExpireDate.OptionsColumn.FixedWidth = true;
            this.colExpireDate.Visible = true;
            this.colExpireDate.VisibleIndex = 3;
            this.colExpireDate.Width = 80;
            // 
            // colPackageCount
            // 
            this.colPackageCount.Caption = "Брой ЕО";
            this.colPackageCount.FieldName = "PackageCount";
            this.colPackageCount.Name = "colPackageCount";
            this.colPackageCount.OptionsColumn.FixedWidth = true;
            this.colPackageCount.Visible = true;
            this.colPackageCount.VisibleIndex = 4;
            // 
            // colPackageTypeName
            // 
            this.colPackageTypeName.Caption = "Вид ЕО";
            this.colPackageTypeName.FieldName = "PackageTypeName";
            this.colPackageTypeName.Name = "colPackageTypeName";
            this.colPackageTypeName.OptionsColumn.FixedWidth = true;
            this.colPackageTypeName.Visible = true;
            this.colPackageTypeName.VisibleIndex = 5;
            // 
            // colPackageQuantity
            // 
            this.colPackageQuantity.Caption = "Количество в ЕО";
            this.colPackageQuantity.FieldName = "PackageQuantity";
            this.colPackageQuantity.Name = "colPackageQuantity";
            this.colPackageQuantity.OptionsColumn.FixedWidth = true;
            this.colPackageQuantity.Visible = true;
            this.colPackageQuantity.VisibleIndex = 6;
            this.colPackageQuantity.Width = 100;
            // 
            // colSerialNumber
            // 
            this.colSerialNumber.Caption = "Сериен номер";
            this.colSerialNumber.FieldName = "SerialNumber";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.OptionsColumn.FixedWidth = true;
            this.colSerialNumber.Visible = true;
            this.colSerialNumber.VisibleIndex = 7;
            this.colSerialNumber.Width = 90;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Количество";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 8;
            // 
            // colQuantityWithSign
            // 
            this.colQuantityWithSign.Caption = "Количество (+/-)";
            this.colQuantityWithSign.FieldName = "QuantityWithSign";
            this.colQuantityWithSign.Name = "colQuantityWithSign";
            this.colQuantityWithSign.OptionsColumn.FixedWidth = true;
            this.colQuantityWithSign.Visible = true;
            this.colQuantityWithSign.VisibleIndex = 9;
            this.colQuantityWithSign.Width = 100;
            // 
            // colTransactionDate
            // 
            this.colTransactionDate.Caption = "Дата на операцията";
            this.colTransactionDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colTransactionDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTransactionDate.FieldName = "TransactionDate";
            this.colTransactionDate.Name = "colTransactionDate";
            this.colTransactionDate.OptionsColumn.FixedWidth = true;
            this.colTransactionDate.Visible = true;
            this.colTransactionDate.VisibleIndex = 10;
            this.colTransactionDate.Width = 120;
            // 
            // colSupplierOrCustomerName
            // 
            this.colSupplierOrCustomerName.Caption = "Доставчик/клиент";
            this.colSupplierOrCustomerName.FieldName = "SupplierOrCustomerName";
            this.colSupplierOrCustomerName.Name = "colSupplierOrCustomerName";
            // 
            // ArticleMovementReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.articleMovementReportGrid);
            this.Controls.Add(this.dataLayoutControl2);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "ArticleMovementReportControl";
            this.Size = new System.Drawing.Size(1104, 831);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ArticleCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleMovementReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArticleMuNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArticleNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BegDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BegDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsForAllPeriodCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowEuInfoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowLotExpInfoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowSerialsInfoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArticleCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBegDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWarehouseName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArticleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArticleMuName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsForAllPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShowLotExpInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShowEuInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShowSerialsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).EndInit();
            this.dataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ClosingBalanceSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasEUCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasExpieryDateCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasLotCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasSerialsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalDeliveredSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalReservedSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalShippedSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpeningBalanceSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForClosingBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOpeningBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalDelivered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalReserved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalShipped)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasExpieryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasEU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasSerials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleMovementReportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleMovementReportView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit ArticleCodeTextEdit;
        /// <summary>
        /// Typed to ArticleMovementReport at design time so the bindings resolve; SetReport
        /// replaces this with a live instance.
        /// </summary>
        private System.Windows.Forms.BindingSource articleMovementReportBindingSource;
        private DevExpress.XtraEditors.TextEdit ArticleMuNameTextEdit;
        private DevExpress.XtraEditors.TextEdit ArticleNameTextEdit;
        private DevExpress.XtraEditors.DateEdit BegDateDateEdit;
        private DevExpress.XtraEditors.DateEdit EndDateDateEdit;
        private DevExpress.XtraEditors.CheckEdit IsForAllPeriodCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ShowEuInfoCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ShowLotExpInfoCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ShowSerialsInfoCheckEdit;
        private DevExpress.XtraEditors.TextEdit WarehouseNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForArticleCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForArticleMuName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForArticleName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBegDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEndDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsForAllPeriod;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShowEuInfo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShowLotExpInfo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShowSerialsInfo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWarehouseName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraEditors.SpinEdit ClosingBalanceSpinEdit;
        private DevExpress.XtraEditors.CheckEdit HasEUCheckEdit;
        private DevExpress.XtraEditors.CheckEdit HasExpieryDateCheckEdit;
        private DevExpress.XtraEditors.CheckEdit HasLotCheckEdit;
        private DevExpress.XtraEditors.CheckEdit HasSerialsCheckEdit;
        private DevExpress.XtraEditors.SpinEdit TotalDeliveredSpinEdit;
        private DevExpress.XtraEditors.SpinEdit TotalReservedSpinEdit;
        private DevExpress.XtraEditors.SpinEdit TotalShippedSpinEdit;
        private DevExpress.XtraEditors.SpinEdit OpeningBalanceSpinEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForClosingBalance;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOpeningBalance;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalDelivered;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalReserved;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalShipped;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasLot;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasExpieryDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasEU;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasSerials;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraGrid.GridControl articleMovementReportGrid;
        /// <summary>
        /// Bound to the Items member of the report binding source, so it follows whichever report
        /// SetReport assigns.
        /// </summary>
        private System.Windows.Forms.BindingSource itemsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView articleMovementReportView;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityWithSign;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentResume;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierOrCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNumber;
        /// <summary>
        /// Never made visible and hidden from the customization form; it exists only as the column
        /// of the format rule that shows a whole row in bold when its TransactionTypeIndex equals
        /// 1.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionTypeIndex;
    }
}
