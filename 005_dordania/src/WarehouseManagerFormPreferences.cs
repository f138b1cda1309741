/*
 * A preferences dialog that edits a personal config object through data binding, and edits a
 * workstation's default printers for two groups of paper documents. The workstation record is
 * fetched from the service on the first tick of a timer, after Load. Its two printer lists are
 * bound to grids, whose printer combos are filled with the names of the locally installed
 * printers. When the dialog closes, pending grid edits are committed and the record is sent back
 * with a save command. Service failures are reported through the main form's logger.
 */
namespace dordania
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using enolasoapclient.AldedorSvc;
    using welnerio;

    public class WarehouseManagerFormPreferences : XtraForm
    {
        private WmsManager1PersonalConfig wmsManager1PersonalConfig;
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Null until LoadWorkstationMdo succeeds; the closing handler saves only when it is set.
        /// </summary>
        private WorkstationMdo workstationMdo;
        private IContainer components;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private SimpleButton btnOk;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private SimpleButton btnLookAndFeelChange;
        private CheckEdit checkEdit4;
        private LabelControl labelControl1;
        private SpinEdit spinEdit1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private SpinEdit spinEdit2;
        private BindingSource configBindingSource;
        private GroupControl groupControl1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl pickingPaperDocumentsPrintersGrid;
        private BindingSource pickingPaperDocumentsPrintersBindingSource;
        private GridView pickingPaperDocumentsPrintersView;
        private DevExpress.XtraGrid.Columns.GridColumn colPaperDocumentTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrinterName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox pickingPaperDocumentsPrintersEdit;
        private XtraTabPage xtraTabPage2;
        /// <summary>
        /// One-shot timer that moves loading out of Load; its Interval is left at the Timer
        /// default.
        /// </summary>
        private Timer startup;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoPrint;
        private DevExpress.XtraGrid.Columns.GridColumn colCloseAfterPrint;
        private DevExpress.XtraGrid.GridControl articlePaperDocumentPrintersGrid;
        private GridView articlePaperDocumentPrintersView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox articlePaperDocumentsPrintersEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private BindingSource articlePaperDocumentPrintersBindingSource;

        public WarehouseManagerFormPreferences()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The caller's config object is changed in place: a stored timeout below 7 is raised to 7,
        /// for example 3 becomes 7. This matches spinEdit2's minimum of 7.
        /// </summary>
        public WarehouseManagerFormPreferences(WmsManager1PersonalConfig WmsManager1PersonalConfig, IMainForm MainForm, RoleContainer Role)
        {
            this.InitializeComponent();
            this.wmsManager1PersonalConfig = WmsManager1PersonalConfig;
            if (this.wmsManager1PersonalConfig.ToasterNotificationsTimeout < 7)
            {
                this.wmsManager1PersonalConfig.ToasterNotificationsTimeout = 7;
            }
            // Bound after the clamp, so the spin editor shows the corrected value. This replaces
            // the design-time type set in InitializeComponent.
            this.configBindingSource.DataSource = this.wmsManager1PersonalConfig;
            this.mainForm = MainForm;
            this.role = Role;
        }

        /// <summary>
        /// Asks the service to load this session's workstation record and binds its two printer
        /// lists to the grids. Any of the three failure checks returns with workstationMdo still
        /// null, so nothing is saved on close. An exception is logged and the dialog is closed.
        /// </summary>
        private void LoadWorkstationMdo()
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    COM_MdoControlResponse comMdoControlResponse = ienolasvcClient.COM_MdoControl(new COM_MdoControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = MdoControlActions.WorkstationsLoad
                    });
                    if (comMdoControlResponse == null)
                    {
                        this.mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // A positive result from logging the response's log stops the load, even
                    // though a response arrived.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на артикулите", comMdoControlResponse.Log, true) > 0)
                    {
                        return;
                    }
                    if (comMdoControlResponse.WorkstationMdo == null)
                    {
                        this.mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    this.workstationMdo = comMdoControlResponse.WorkstationMdo;
                    // The grids edit these lists in place, so grid changes land directly in the
                    // record that SaveWorkstationMdo sends back.
                    this.pickingPaperDocumentsPrintersBindingSource.DataSource = comMdoControlResponse.WorkstationMdo.WmsPickingPaperDocumentsPrinters;
                    this.articlePaperDocumentPrintersBindingSource.DataSource = comMdoControlResponse.WorkstationMdo.WmsArticlePaperDocumentPrinters;
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                this.Close();
            }
        }

        /// <summary>
        /// Both grids offer the same installed printer names. Each call appends the names again, so
        /// it is called once, from the one-shot tick.
        /// </summary>
        private void GetPrinters()
        {
            foreach (string str in PrinterSettings.InstalledPrinters)
            {
                this.pickingPaperDocumentsPrintersEdit.Items.Add(str);
                this.articlePaperDocumentsPrintersEdit.Items.Add(str);
            }
        }

        /// <summary>
        /// Sends the whole loaded record with the save command. Only the null check and the log
        /// count are inspected; nothing from the response is read back.
        /// </summary>
        private void SaveWorkstationMdo()
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    COM_MdoControlResponse comMdoControlResponse = ienolasvcClient.COM_MdoControl(new COM_MdoControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = MdoControlActions.WorkstationsSave,
                        WorkstationMdo = this.workstationMdo
                    });
                    if (comMdoControlResponse == null)
                    {
                        this.mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на артикулите", comMdoControlResponse.Log, true) > 0)
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                this.Close();
            }
        }

        private void WarehouseManagerFormPreferences_Load(object sender, EventArgs e)
        {
            // The service call waits for the first tick, so Load returns without running it.
            this.startup.Enabled = true;
        }

        private void startup_Tick(object sender, EventArgs e)
        {
            // Disabled before the work so the tick runs only once, even if loading is slow.
            this.startup.Enabled = false;
            this.LoadWorkstationMdo();
            this.GetPrinters();
        }

        private void ShipmentRequestBrowserForCustomerServiceFormPreferences_FormClosing(object sender, FormClosingEventArgs e)
        {
            // These calls push edits still open in a control or a grid cell into the bound
            // objects. Without them, the last value typed would be missing from the saved record.
            this.configBindingSource.EndEdit();
            this.pickingPaperDocumentsPrintersView.CloseEditor();
            this.pickingPaperDocumentsPrintersView.UpdateCurrentRow();
            this.articlePaperDocumentPrintersView.CloseEditor();
            this.articlePaperDocumentPrintersView.UpdateCurrentRow();
            // Saving runs on every close where a workstation was loaded, whichever way the dialog
            // is closed, since the only button just sets DialogResult.
            if (this.workstationMdo != null)
            {
                this.SaveWorkstationMdo();
            }
        }

        private void btnLookAndFeelChange_Click(object sender, EventArgs e)
        {
            // Hands control to the main form's skin-change module, passing this role and this
            // form.
            this.mainForm.StartModule("SKIN_CHANGE", this.role, this, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Spin editors accept whole numbers: 1–30 for the refresh period and 7–360 for the
        /// notification timeout. The printer columns use combos with their text editor hidden, so a
        /// printer is picked from the list rather than typed. The design-time binding sources point
        /// at types; the constructor and LoadWorkstationMdo replace them with live objects.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WarehouseManagerFormPreferences));
            this.panelControl1 = new PanelControl();
            this.panelControl2 = new PanelControl();
            this.btnOk = new SimpleButton();
            this.btnLookAndFeelChange = new SimpleButton();
            this.checkEdit1 = new CheckEdit();
            this.configBindingSource = new BindingSource();
            this.checkEdit2 = new CheckEdit();
            this.checkEdit4 = new CheckEdit();
            this.labelControl1 = new LabelControl();
            this.spinEdit1 = new SpinEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.spinEdit2 = new SpinEdit();
            this.groupControl1 = new GroupControl();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.pickingPaperDocumentsPrintersGrid = new DevExpress.XtraGrid.GridControl();
            this.pickingPaperDocumentsPrintersBindingSource = new BindingSource();
            this.pickingPaperDocumentsPrintersView = new GridView();
            this.colPaperDocumentTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrinterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pickingPaperDocumentsPrintersEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colAutoPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCloseAfterPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new XtraTabPage();
            this.articlePaperDocumentPrintersGrid = new DevExpress.XtraGrid.GridControl();
            this.articlePaperDocumentPrintersBindingSource = new BindingSource();
            this.articlePaperDocumentPrintersView = new GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.articlePaperDocumentsPrintersEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.startup = new Timer();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)this.checkEdit1.Properties).BeginInit();
            ((ISupportInitialize)this.configBindingSource).BeginInit();
            ((ISupportInitialize)this.checkEdit2.Properties).BeginInit();
            ((ISupportInitialize)this.checkEdit4.Properties).BeginInit();
            ((ISupportInitialize)this.spinEdit1.Properties).BeginInit();
            ((ISupportInitialize)this.spinEdit2.Properties).BeginInit();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)this.xtraTabControl1).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)this.pickingPaperDocumentsPrintersGrid).BeginInit();
            ((ISupportInitialize)this.pickingPaperDocumentsPrintersBindingSource).BeginInit();
            ((ISupportInitialize)this.pickingPaperDocumentsPrintersView).BeginInit();
            ((ISupportInitialize)this.pickingPaperDocumentsPrintersEdit).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((ISupportInitialize)this.articlePaperDocumentPrintersGrid).BeginInit();
            ((ISupportInitialize)this.articlePaperDocumentPrintersBindingSource).BeginInit();
            ((ISupportInitialize)this.articlePaperDocumentPrintersView).BeginInit();
            ((ISupportInitialize)this.articlePaperDocumentsPrintersEdit).BeginInit();
            this.SuspendLayout();
            // panelControl1
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.btnLookAndFeelChange);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 392);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(638, 36);
            this.panelControl1.TabIndex = 0;
            // panelControl2
            this.panelControl2.BorderStyle = BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnOk);
            this.panelControl2.Dock = DockStyle.Right;
            this.panelControl2.Location = new Point(509, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(129, 36);
            this.panelControl2.TabIndex = 0;
            // btnOk
            this.btnOk.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(3, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(121, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Изход";
            // btnLookAndFeelChange
            this.btnLookAndFeelChange.Location = new Point(26, 6);
            this.btnLookAndFeelChange.Name = "btnLookAndFeelChange";
            this.btnLookAndFeelChange.Size = new Size(259, 23);
            this.btnLookAndFeelChange.TabIndex = 2;
            this.btnLookAndFeelChange.Text = "Промяна на външния вид на приложението";
            this.btnLookAndFeelChange.Click += new EventHandler(this.btnLookAndFeelChange_Click);
            // checkEdit1
            this.checkEdit1.DataBindings.Add(new Binding("EditValue", this.configBindingSource, "SaveGridLayout", true));
            this.checkEdit1.Location = new Point(23, 12);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Зареждане/запазване на подредбата на таблиците.";
            this.checkEdit1.Size = new Size(578, 19);
            this.checkEdit1.TabIndex = 1;
            // configBindingSource
            this.configBindingSource.DataSource = typeof(WmsManager1PersonalConfig);
            // checkEdit2
            this.checkEdit2.DataBindings.Add(new Binding("EditValue", this.configBindingSource, "SaveFormLayout", true));
            this.checkEdit2.Location = new Point(23, 37);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Зареждане/запазване на подредбата на формата.";
            this.checkEdit2.Size = new Size(578, 19);
            this.checkEdit2.TabIndex = 1;
            // checkEdit4
            this.checkEdit4.DataBindings.Add(new Binding("EditValue", this.configBindingSource, "AutorefreshShipmentRequestList", true));
            this.checkEdit4.Location = new Point(23, 62);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "Автоматично опресняване на списъците.";
            this.checkEdit4.Size = new Size(578, 19);
            this.checkEdit4.TabIndex = 4;
            // labelControl1
            this.labelControl1.Location = new Point(26, 89);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(121, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Период на опресняване";
            // spinEdit1
            this.spinEdit1.DataBindings.Add(new Binding("EditValue", this.configBindingSource, "AutorefreshInterval", true));
            this.spinEdit1.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEdit1.Location = new Point(153, 86);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.spinEdit1.Properties.IsFloatValue = false;
            this.spinEdit1.Properties.Mask.EditMask = "N00";
            this.spinEdit1.Properties.MaxValue = new decimal(new int[] { 30, 0, 0, 0 });
            this.spinEdit1.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEdit1.Size = new Size(56, 20);
            this.spinEdit1.TabIndex = 6;
            // labelControl2
            this.labelControl2.Location = new Point(215, 89);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(40, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "минути.";
            // labelControl3
            this.labelControl3.Location = new Point(26, 115);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(265, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Напомнящите съобщения да престояват на екрана ";
            // labelControl4
            this.labelControl4.Location = new Point(359, 115);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(46, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "секунди.";
            // spinEdit2
            this.spinEdit2.DataBindings.Add(new Binding("EditValue", this.configBindingSource, "ToasterNotificationsTimeout", true));
            this.spinEdit2.EditValue = new decimal(new int[] { 7, 0, 0, 0 });
            this.spinEdit2.Location = new Point(297, 112);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.spinEdit2.Properties.IsFloatValue = false;
            this.spinEdit2.Properties.Mask.EditMask = "N00";
            this.spinEdit2.Properties.MaxValue = new decimal(new int[] { 360, 0, 0, 0 });
            this.spinEdit2.Properties.MinValue = new decimal(new int[] { 7, 0, 0, 0 });
            this.spinEdit2.Size = new Size(56, 20);
            this.spinEdit2.TabIndex = 6;
            // groupControl1
            this.groupControl1.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.xtraTabControl1);
            this.groupControl1.Location = new Point(26, 144);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(607, 238);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Настройка на принтери по подразбиране";
            // xtraTabControl1
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(2, 21);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(603, 215);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            // xtraTabPage1
            this.xtraTabPage1.Controls.Add(this.pickingPaperDocumentsPrintersGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(597, 187);
            this.xtraTabPage1.Text = "Документи за експедиция";
            // pickingPaperDocumentsPrintersGrid
            this.pickingPaperDocumentsPrintersGrid.DataSource = this.pickingPaperDocumentsPrintersBindingSource;
            this.pickingPaperDocumentsPrintersGrid.Dock = DockStyle.Fill;
            this.pickingPaperDocumentsPrintersGrid.Location = new Point(0, 0);
            this.pickingPaperDocumentsPrintersGrid.MainView = this.pickingPaperDocumentsPrintersView;
            this.pickingPaperDocumentsPrintersGrid.Name = "pickingPaperDocumentsPrintersGrid";
            this.pickingPaperDocumentsPrintersGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.pickingPaperDocumentsPrintersEdit });
            this.pickingPaperDocumentsPrintersGrid.Size = new Size(597, 187);
            this.pickingPaperDocumentsPrintersGrid.TabIndex = 0;
            this.pickingPaperDocumentsPrintersGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.pickingPaperDocumentsPrintersView });
            // pickingPaperDocumentsPrintersBindingSource
            this.pickingPaperDocumentsPrintersBindingSource.DataSource = typeof(WmsPickingPaperDocumentsPrinters);
            // pickingPaperDocumentsPrintersView
            this.pickingPaperDocumentsPrintersView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colPaperDocumentTypeName, this.colPrinterName, this.colAutoPrint, this.colCloseAfterPrint });
            this.pickingPaperDocumentsPrintersView.GridControl = this.pickingPaperDocumentsPrintersGrid;
            this.pickingPaperDocumentsPrintersView.Name = "pickingPaperDocumentsPrintersView";
            this.pickingPaperDocumentsPrintersView.OptionsView.ShowGroupPanel = false;
            this.pickingPaperDocumentsPrintersView.OptionsView.ShowIndicator = false;
            // colPaperDocumentTypeName
            this.colPaperDocumentTypeName.Caption = "Тип документ";
            this.colPaperDocumentTypeName.FieldName = "PaperDocumentTypeName";
            this.colPaperDocumentTypeName.Name = "colPaperDocumentTypeName";
            this.colPaperDocumentTypeName.Visible = true;
            this.colPaperDocumentTypeName.VisibleIndex = 0;
            this.colPaperDocumentTypeName.Width = 239;
            // colPrinterName
            this.colPrinterName.Caption = "Принтер";
            this.colPrinterName.ColumnEdit = this.pickingPaperDocumentsPrintersEdit;
            this.colPrinterName.FieldName = "PrinterName";
            this.colPrinterName.Name = "colPrinterName";
            this.colPrinterName.Visible = true;
            this.colPrinterName.VisibleIndex = 1;
            this.colPrinterName.Width = 241;
            // pickingPaperDocumentsPrintersEdit
            this.pickingPaperDocumentsPrintersEdit.AutoHeight = false;
            this.pickingPaperDocumentsPrintersEdit.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.pickingPaperDocumentsPrintersEdit.Name = "pickingPaperDocumentsPrintersEdit";
            this.pickingPaperDocumentsPrintersEdit.TextEditStyle = TextEditStyles.HideTextEditor;
            // colAutoPrint
            this.colAutoPrint.Caption = "АП";
            this.colAutoPrint.FieldName = "AutoPrint";
            this.colAutoPrint.Name = "colAutoPrint";
            this.colAutoPrint.OptionsColumn.FixedWidth = true;
            this.colAutoPrint.ToolTip = "Автоматичен печат";
            this.colAutoPrint.Visible = true;
            this.colAutoPrint.VisibleIndex = 2;
            this.colAutoPrint.Width = 40;
            // colCloseAfterPrint
            this.colCloseAfterPrint.Caption = "З";
            this.colCloseAfterPrint.FieldName = "CloseAfterPrint";
            this.colCloseAfterPrint.Name = "colCloseAfterPrint";
            this.colCloseAfterPrint.OptionsColumn.FixedWidth = true;
            this.colCloseAfterPrint.ToolTip = "Затвори прозореца след изпечатването";
            this.colCloseAfterPrint.Visible = true;
            this.colCloseAfterPrint.VisibleIndex = 3;
            this.colCloseAfterPrint.Width = 40;
            // xtraTabPage2
            this.xtraTabPage2.Controls.Add(this.articlePaperDocumentPrintersGrid);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(597, 187);
            this.xtraTabPage2.Text = "Документи към артикул";
            // articlePaperDocumentPrintersGrid
            this.articlePaperDocumentPrintersGrid.DataSource = this.articlePaperDocumentPrintersBindingSource;
            this.articlePaperDocumentPrintersGrid.Dock = DockStyle.Fill;
            this.articlePaperDocumentPrintersGrid.Location = new Point(0, 0);
            this.articlePaperDocumentPrintersGrid.MainView = this.articlePaperDocumentPrintersView;
            this.articlePaperDocumentPrintersGrid.Name = "articlePaperDocumentPrintersGrid";
            this.articlePaperDocumentPrintersGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.articlePaperDocumentsPrintersEdit });
            this.articlePaperDocumentPrintersGrid.Size = new Size(597, 187);
            this.articlePaperDocumentPrintersGrid.TabIndex = 0;
            this.articlePaperDocumentPrintersGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.articlePaperDocumentPrintersView });
            // articlePaperDocumentPrintersBindingSource
            this.articlePaperDocumentPrintersBindingSource.DataSource = typeof(WmsArticlePaperDocumentPrinters);
            // articlePaperDocumentPrintersView
            this.articlePaperDocumentPrintersView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4 });
            this.articlePaperDocumentPrintersView.GridControl = this.articlePaperDocumentPrintersGrid;
            this.articlePaperDocumentPrintersView.Name = "articlePaperDocumentPrintersView";
            this.articlePaperDocumentPrintersView.OptionsView.ShowGroupPanel = false;
            this.articlePaperDocumentPrintersView.OptionsView.ShowIndicator = false;
            // gridColumn1
            this.gridColumn1.Caption = "Тип документ";
            this.gridColumn1.FieldName = "PaperDocumentTypeName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 239;
            // gridColumn2
            this.gridColumn2.Caption = "Принтер";
            this.gridColumn2.ColumnEdit = this.articlePaperDocumentsPrintersEdit;
            this.gridColumn2.FieldName = "PrinterName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 241;
            // articlePaperDocumentsPrintersEdit
            this.articlePaperDocumentsPrintersEdit.AutoHeight = false;
            this.articlePaperDocumentsPrintersEdit.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.articlePaperDocumentsPrintersEdit.Name = "articlePaperDocumentsPrintersEdit";
            this.articlePaperDocumentsPrintersEdit.TextEditStyle = TextEditStyles.HideTextEditor;
            // gridColumn3
            this.gridColumn3.Caption = "АП";
            this.gridColumn3.FieldName = "AutoPrint";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.ToolTip = "Автоматичен печат";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 40;
            // gridColumn4
            this.gridColumn4.Caption = "З";
            this.gridColumn4.FieldName = "CloseAfterPrint";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.ToolTip = "Затвори прозореца след изпечатването";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 40;
            // startup
            this.startup.Tick += new EventHandler(this.startup_Tick);
            // WarehouseManagerFormPreferences
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(638, 428);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.spinEdit2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.spinEdit1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkEdit4);
            this.Controls.Add(this.checkEdit2);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WarehouseManagerFormPreferences";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "WMS модул - настройка на предпочитанията";
            this.FormClosing += new FormClosingEventHandler(this.ShipmentRequestBrowserForCustomerServiceFormPreferences_FormClosing);
            this.Load += new EventHandler(this.WarehouseManagerFormPreferences_Load);
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)this.checkEdit1.Properties).EndInit();
            ((ISupportInitialize)this.configBindingSource).EndInit();
            ((ISupportInitialize)this.checkEdit2.Properties).EndInit();
            ((ISupportInitialize)this.checkEdit4.Properties).EndInit();
            ((ISupportInitialize)this.spinEdit1.Properties).EndInit();
            ((ISupportInitialize)this.spinEdit2.Properties).EndInit();
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)this.xtraTabControl1).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((ISupportInitialize)this.pickingPaperDocumentsPrintersGrid).EndInit();
            ((ISupportInitialize)this.pickingPaperDocumentsPrintersBindingSource).EndInit();
            ((ISupportInitialize)this.pickingPaperDocumentsPrintersView).EndInit();
            ((ISupportInitialize)this.pickingPaperDocumentsPrintersEdit).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((ISupportInitialize)this.articlePaperDocumentPrintersGrid).EndInit();
            ((ISupportInitialize)this.articlePaperDocumentPrintersBindingSource).EndInit();
            ((ISupportInitialize)this.articlePaperDocumentPrintersView).EndInit();
            ((ISupportInitialize)this.articlePaperDocumentsPrintersEdit).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
