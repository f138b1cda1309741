/*
 * A DevExpress user control that lists outgoing EDI trips in a grid on the upper half of a
 * vertical split and shows the current trip's truck details in the lower half. The public Rfl
 * stores a list restriction and reloads the binding source from EDIService. Each change of the
 * current row restarts a timer, and its tick loads that trip into the details component. A context
 * menu, opened from a row button or a right-click, offers refresh and a cancel item gated on the
 * trip's state.
 */
namespace norrevik.Red.Export
{
    using DevExpress.XtraEditors;
    using enolasoapclient.AldedorSvc;
    using welnerio;
    using welnerio.Services;
    using System;
    using System.ComponentModel;
    using EnolaListRestriction = enolasoapclient.AldedorSvc.AldedorListRestriction;
    using Images = norrevik.Images;


    public class ExportTripsListVerticalComponent : XtraUserControl
    {
        #region Constructors

        /// <summary>
        /// Builds only the designer layout; mainForm, role, eDIService and the details component
        /// stay null, so Rfl and the timer tick rely on the parameterized constructor.
        /// </summary>
        public ExportTripsListVerticalComponent()
        {
            InitializeComponent();
        }

        // <!-- parameterized constructor
        /// <summary>
        /// Make and initilizes the object
        /// </summary>
        /// <param name="MainForm">Reference to the MainForm</param>
        /// <param name="Role">Current user logged in role</param>
        /// <param name="Profile">Profile droplist ds</param>
        public ExportTripsListVerticalComponent(IMainForm MainForm, RoleContainer Role, BrirenexRoleProfile Profile)
        {
            InitializeComponent();

            this.mainForm = MainForm;
            this.role = Role;
            this.profile = Profile;

            // The details component needs mainForm and role, so it is built after they are stored;
            // docking it Fill makes it take the whole lower panel.
            this.exportTruckDetailsComponent = new ExportTruckDetailsComponent(mainForm, role);
            this.exportTruckDetailsComponent.Parent = this.detailsPanel;
            this.exportTruckDetailsComponent.Dock = System.Windows.Forms.DockStyle.Fill;

            eDIService = new EDIService(mainForm, role);
        }
        // !--
        #endregion


        #region private variable
        private IMainForm mainForm;
        private RoleContainer role;
        private BrirenexRoleProfile profile;
        /// <summary>
        /// Holds the last restriction passed to the public Rfl; the private Rfl and the menu
        /// refresh reuse it, passing null if no restriction was ever set.
        /// </summary>
        private EnolaListRestriction listRestriction;
        private EDIService eDIService;
        private ExportTruckDetailsComponent exportTruckDetailsComponent;
        #endregion


        #region Designer variables
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl eDITripGrid;
        private System.Windows.Forms.BindingSource eDITripsBS;
        private DevExpress.XtraGrid.Views.Grid.GridView eDITripView;
        private DevExpress.XtraGrid.Columns.GridColumn colDelayIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox delayIndexEdit;
        private DevExpress.Utils.ImageCollection ic_1;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processTripEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBySystemId;
        private DevExpress.XtraGrid.Columns.GridColumn colSender;
        private DevExpress.XtraGrid.Columns.GridColumn colSenderTripReference;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiver;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiverTripReference;
        private DevExpress.XtraGrid.Columns.GridColumn colCarrierName;
        private DevExpress.XtraGrid.Columns.GridColumn colRTD;
        private DevExpress.XtraGrid.Columns.GridColumn colETA;
        private DevExpress.XtraGrid.Columns.GridColumn colRegPlate1;
        private DevExpress.XtraGrid.Columns.GridColumn colRegPlate2;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessedAt;
        private DevExpress.XtraEditors.PanelControl detailsPanel;
        /// <summary>
        /// Acts as a delay between row changes and details loading; no Interval is set, so it uses
        /// the WinForms Timer default of 100 ms.
        /// </summary>
        private System.Windows.Forms.Timer eDITripsRflDetails;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnContextMenuCancelTrip;
        private DevExpress.XtraBars.BarButtonItem btnContextMenuRfl;
        private DevExpress.XtraBars.PopupMenu contextMenu;
        #endregion


        #region Public Methods
        public void Rfl(EnolaListRestriction ListRestriction)
        {

            this.listRestriction = ListRestriction;
            Rfl();
        }

        /// <summary>
        /// Any exception from the service is swallowed; because Clear runs first, a failed load
        /// leaves an empty grid rather than the old rows.
        /// </summary>
        private void Rfl()
        {
            try
            {
                eDITripsBS.Clear();
                eDITripsBS.DataSource = eDIService.GetOutgoingTrips(this.listRestriction);
            }
            catch {; }
        }

        /// <summary>
        /// Only stores the profile; the list is not reloaded.
        /// </summary>
        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
            this.profile = Profile;
        }
        #endregion


        #region Events

        private void eDITripsBS_CurrentChanged(object sender, EventArgs e)
        {
            // Disabling and re-enabling restarts the countdown, so rapid row changes load details
            // once: moving across five rows within 100 ms loads only the last one.
            eDITripsRflDetails.Enabled = false;
            eDITripsRflDetails.Enabled = true;
        }

        private void eDITripsRflDetails_Tick(object sender, EventArgs e)
        {
            // Stopped first so each restart produces exactly one tick.
            eDITripsRflDetails.Enabled = false;
            // Details are cleared before the null check, so when there is no current row, for
            // example after Clear, the panel stays empty.
            this.exportTruckDetailsComponent.ResetDataSourse();
            var _selected = this.eDITripsBS.Current as EDITrip;
            if (_selected == null) { return; }
            this.exportTruckDetailsComponent.Rfl(_selected);
        }

        private void processTripEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.contextMenu.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        private void eDITripView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {

            // Only row and empty-area menus are replaced by the custom menu; header and other grid
            // menus keep their default behaviour.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row ||
                e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            {
                this.contextMenu.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }

        private void contextMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            // Reset to disabled on every popup so an earlier row's state does not carry over; it
            // is enabled only when the current item is an EDITrip with neither ProcessedAt nor
            // CanceledAt set.
            this.btnContextMenuCancelTrip.Enabled = false;
            var _selected = this.eDITripsBS.Current as EDITrip;
            if (_selected == null) { return; }
            if (_selected.ProcessedAt == null && _selected.CanceledAt == null)
            {
                this.btnContextMenuCancelTrip.Enabled = true;

            }
        }

        private void btnContextMenuRfl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Rfl();
        }
        #endregion


        #region Component Designer generated code

        /// <summary>
        /// Components created with this.components, such as the binding source, timer, bar manager,
        /// image collection and popup menu, are released through that container.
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
        /// Designer layout: the grid binds to eDITripsBS with columns matched to EDITrip properties
        /// by FieldName, and DelayIndex values 0 to 3 are shown as the ic_1 image with the same
        /// index.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportTripsListVerticalComponent));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.eDITripGrid = new DevExpress.XtraGrid.GridControl();
            this.eDITripsBS = new System.Windows.Forms.BindingSource(this.components);
            this.eDITripView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDelayIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.delayIndexEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ic_1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processTripEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBillNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBySystemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenderTripReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiverTripReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarrierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colETA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegPlate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegPlate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailsPanel = new DevExpress.XtraEditors.PanelControl();
            this.eDITripsRflDetails = new System.Windows.Forms.Timer(this.components);
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnContextMenuCancelTrip = new DevExpress.XtraBars.BarButtonItem();
            this.btnContextMenuRfl = new DevExpress.XtraBars.BarButtonItem();
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eDITripGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDITripsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDITripView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delayIndexEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processTripEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.eDITripGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.detailsPanel);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(931, 771);
            this.splitContainerControl1.SplitterPosition = 386;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // eDITripGrid
            // 
            this.eDITripGrid.DataSource = this.eDITripsBS;
            this.eDITripGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eDITripGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.eDITripGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.eDITripGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.eDITripGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.eDITripGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.eDITripGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.eDITripGrid.Location = new System.Drawing.Point(0, 0);
            this.eDITripGrid.MainView = this.eDITripView;
            this.eDITripGrid.Name = "eDITripGrid";
            this.eDITripGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processTripEdit,
            this.delayIndexEdit});
            this.eDITripGrid.Size = new System.Drawing.Size(931, 386);
            this.eDITripGrid.TabIndex = 0;
            this.eDITripGrid.UseEmbeddedNavigator = true;
            this.eDITripGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.eDITripView});
            // 
            // eDITripsBS
            // 
            this.eDITripsBS.DataSource = typeof(enolasoapclient.AldedorSvc.EDITrip);
            this.eDITripsBS.CurrentChanged += new System.EventHandler(this.eDITripsBS_CurrentChanged);
            // 
            // eDITripView
            // 
            this.eDITripView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDelayIndex,
            this.colProcess,
            this.colBillNumber,
            this.colBillDate,
            this.colCreatedAt,
            this.colCreatedBySystemId,
            this.colSender,
            this.colSenderTripReference,
            this.colReceiver,
            this.colReceiverTripReference,
            this.colCarrierName,
            this.colRTD,
            this.colETA,
            this.colRegPlate1,
            this.colRegPlate2,
            this.colProcessedAt});
            this.eDITripView.GridControl = this.eDITripGrid;
            this.eDITripView.Name = "eDITripView";
            this.eDITripView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.eDITripView.OptionsView.EnableAppearanceEvenRow = true;
            this.eDITripView.OptionsView.EnableAppearanceOddRow = true;
            this.eDITripView.OptionsView.ShowDetailButtons = false;
            this.eDITripView.OptionsView.ShowGroupPanel = false;
            this.eDITripView.OptionsView.ShowIndicator = false;
            this.eDITripView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.eDITripView_PopupMenuShowing);
            // 
            // colDelayIndex
            // 
            this.colDelayIndex.Caption = " ";
            this.colDelayIndex.ColumnEdit = this.delayIndexEdit;
            this.colDelayIndex.FieldName = "DelayIndex";
            this.colDelayIndex.Name = "colDelayIndex";
            this.colDelayIndex.OptionsColumn.AllowEdit = false;
            this.colDelayIndex.OptionsColumn.FixedWidth = true;
            this.colDelayIndex.OptionsColumn.ReadOnly = true;
            this.colDelayIndex.Visible = true;
            this.colDelayIndex.VisibleIndex = 0;
            this.colDelayIndex.Width = 20;
            // 
            // delayIndexEdit
            // 
            this.delayIndexEdit.AutoHeight = false;
            this.delayIndexEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.delayIndexEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 3)});
            this.delayIndexEdit.Name = "delayIndexEdit";
            this.delayIndexEdit.SmallImages = this.ic_1;
            // 
            // ic_1
            // 
            this.ic_1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ic_1.ImageStream")));
            this.ic_1.Images.SetKeyName(0, "LedOff16.png");
            this.ic_1.Images.SetKeyName(1, "LedGreen16.png");
            this.ic_1.Images.SetKeyName(2, "LedYellow16.png");
            this.ic_1.Images.SetKeyName(3, "LedRed16.png");
            // 
            // colProcess
            // 
            this.colProcess.Caption = " ";
            this.colProcess.ColumnEdit = this.processTripEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            this.colProcess.Visible = true;
            this.colProcess.VisibleIndex = 1;
            this.colProcess.Width = 30;
            // 
            // processTripEdit
            // 
            this.processTripEdit.AutoHeight = false;
            this.processTripEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Обработка", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.processTripEdit.Name = "processTripEdit";
            this.processTripEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.processTripEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processTripEdit_ButtonClick);
            // 
            // colBillNumber
            // 
            this.colBillNumber.Caption = "Бордеро";
            this.colBillNumber.FieldName = "BillNumber";
            this.colBillNumber.Name = "colBillNumber";
            this.colBillNumber.OptionsColumn.AllowEdit = false;
            this.colBillNumber.OptionsColumn.FixedWidth = true;
            this.colBillNumber.OptionsColumn.ReadOnly = true;
            this.colBillNumber.Visible = true;
            this.colBillNumber.VisibleIndex = 2;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "Дата";
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.AllowEdit = false;
            this.colBillDate.OptionsColumn.FixedWidth = true;
            this.colBillDate.OptionsColumn.ReadOnly = true;
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 3;
            this.colBillDate.Width = 100;
            // 
            // colCreatedAt
            // 
            this.colCreatedAt.Caption = "Импортиран на";
            this.colCreatedAt.FieldName = "CreatedAt";
            this.colCreatedAt.Name = "colCreatedAt";
            this.colCreatedAt.OptionsColumn.AllowEdit = false;
            this.colCreatedAt.OptionsColumn.FixedWidth = true;
            this.colCreatedAt.OptionsColumn.ReadOnly = true;
            this.colCreatedAt.Visible = true;
            this.colCreatedAt.VisibleIndex = 4;
            this.colCreatedAt.Width = 100;
            // 
            // colCreatedBySystemId
            // 
            this.colCreatedBySystemId.Caption = "Модул";
            this.colCreatedBySystemId.FieldName = "CreatedBySystemId";
            this.colCreatedBySystemId.Name = "colCreatedBySystemId";
            this.colCreatedBySystemId.OptionsColumn.AllowEdit = false;
            this.colCreatedBySystemId.OptionsColumn.FixedWidth = true;
            this.colCreatedBySystemId.OptionsColumn.ReadOnly = true;
            this.colCreatedBySystemId.Visible = true;
            this.colCreatedBySystemId.VisibleIndex = 6;
            this.colCreatedBySystemId.Width = 120;
            // 
            // colSender
            // 
            this.colSender.Caption = "Изпращач";
            this.colSender.FieldName = "Sender";
            this.colSender.Name = "colSender";
            this.colSender.OptionsColumn.AllowEdit = false;
            this.colSender.OptionsColumn.ReadOnly = true;
            this.colSender.Visible = true;
            this.colSender.VisibleIndex = 7;
            this.colSender.Width = 20;
            // 
            // colSenderTripReference
            // 
            this.colSenderTripReference.Caption = "Реф. на изпращача";
            this.colSenderTripReference.FieldName = "SenderTripReference";
            this.colSenderTripReference.Name = "colSenderTripReference";
            this.colSenderTripReference.OptionsColumn.AllowEdit = false;
            this.colSenderTripReference.OptionsColumn.ReadOnly = true;
            this.colSenderTripReference.Visible = true;
            this.colSenderTripReference.VisibleIndex = 8;
            this.colSenderTripReference.Width = 20;
            // 
            // colReceiver
            // 
            this.colReceiver.Caption = "Получател";
            this.colReceiver.FieldName = "Receiver";
            this.colReceiver.Name = "colReceiver";
            this.colReceiver.OptionsColumn.AllowEdit = false;
            this.colReceiver.OptionsColumn.ReadOnly = true;
            this.colReceiver.Visible = true;
            this.colReceiver.VisibleIndex = 9;
            this.colReceiver.Width = 20;
            // 
            // colReceiverTripReference
            // 
            this.colReceiverTripReference.Caption = "Реф. на получателя";
            this.colReceiverTripReference.FieldName = "ReceiverTripReference";
            this.colReceiverTripReference.Name = "colReceiverTripReference";
            this.colReceiverTripReference.OptionsColumn.AllowEdit = false;
            this.colReceiverTripReference.OptionsColumn.ReadOnly = true;
            this.colReceiverTripReference.Visible = true;
            this.colReceiverTripReference.VisibleIndex = 10;
            this.colReceiverTripReference.Width = 20;
            // 
            // colCarrierName
            // 
            this.colCarrierName.Caption = "Превозвач";
            this.colCarrierName.FieldName = "CarrierName";
            this.colCarrierName.Name = "colCarrierName";
            this.colCarrierName.OptionsColumn.AllowEdit = false;
            this.colCarrierName.OptionsColumn.ReadOnly = true;
            this.colCarrierName.Visible = true;
            this.colCarrierName.VisibleIndex = 5;
            this.colCarrierName.Width = 20;
            // 
            // colRTD
            // 
            this.colRTD.Caption = "RTD";
            this.colRTD.FieldName = "RTD";
            this.colRTD.Name = "colRTD";
            this.colRTD.OptionsColumn.AllowEdit = false;
            this.colRTD.OptionsColumn.FixedWidth = true;
            this.colRTD.OptionsColumn.ReadOnly = true;
            this.colRTD.Visible = true;
            this.colRTD.VisibleIndex = 12;
            // 
            // colETA
            // 
            this.colETA.Caption = "ETA";
            this.colETA.FieldName = "ETA";
            this.colETA.Name = "colETA";
            this.colETA.OptionsColumn.AllowEdit = false;
            this.colETA.OptionsColumn.FixedWidth = true;
            this.colETA.OptionsColumn.ReadOnly = true;
            this.colETA.Visible = true;
            this.colETA.VisibleIndex = 11;
            // 
            // colRegPlate1
            // 
            this.colRegPlate1.Caption = "Рег. № влекач";
            this.colRegPlate1.FieldName = "RegPlate1";
            this.colRegPlate1.Name = "colRegPlate1";
            this.colRegPlate1.OptionsColumn.AllowEdit = false;
            this.colRegPlate1.OptionsColumn.FixedWidth = true;
            this.colRegPlate1.OptionsColumn.ReadOnly = true;
            this.colRegPlate1.Visible = true;
            this.colRegPlate1.VisibleIndex = 13;
            // 
            // colRegPlate2
            // 
            this.colRegPlate2.Caption = "Рег. № ремарке";
            this.colRegPlate2.FieldName = "RegPlate2";
            this.colRegPlate2.Name = "colRegPlate2";
            this.colRegPlate2.OptionsColumn.AllowEdit = false;
            this.colRegPlate2.OptionsColumn.FixedWidth = true;
            this.colRegPlate2.OptionsColumn.ReadOnly = true;
            this.colRegPlate2.Visible = true;
            this.colRegPlate2.VisibleIndex = 14;
            // 
            // colProcessedAt
            // 
            this.colProcessedAt.Caption = "Обработен на";
            this.colProcessedAt.FieldName = "ProcessedAt";
            this.colProcessedAt.Name = "colProcessedAt";
            this.colProcessedAt.OptionsColumn.AllowEdit = false;
            this.colProcessedAt.OptionsColumn.FixedWidth = true;
            this.colProcessedAt.OptionsColumn.ReadOnly = true;
            this.colProcessedAt.Visible = true;
            this.colProcessedAt.VisibleIndex = 15;
            this.colProcessedAt.Width = 100;
            // 
            // detailsPanel
            // 
            this.detailsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsPanel.Location = new System.Drawing.Point(0, 0);
            this.detailsPanel.Name = "detailsPanel";
            this.detailsPanel.Size = new System.Drawing.Size(931, 380);
            this.detailsPanel.TabIndex = 0;
            // 
            // eDITripsRflDetails
            // 
            this.eDITripsRflDetails.Tick += new System.EventHandler(this.eDITripsRflDetails_Tick);
            // 
            // bm
            // 
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnContextMenuCancelTrip,
            this.btnContextMenuRfl});
            this.bm.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(931, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 771);
            this.barDockControlBottom.Size = new System.Drawing.Size(931, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 771);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(931, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 771);
            // 
            // btnContextMenuCancelTrip
            // 
            this.btnContextMenuCancelTrip.Caption = "Анулиране";
            this.btnContextMenuCancelTrip.Glyph = Images.cancel_24;
            this.btnContextMenuCancelTrip.Id = 0;
            this.btnContextMenuCancelTrip.Name = "btnContextMenuCancelTrip";
            // 
            // btnContextMenuRfl
            // 
            this.btnContextMenuRfl.Caption = "Опресняване";
            this.btnContextMenuRfl.Glyph = Images.refresh_24;
            this.btnContextMenuRfl.Id = 1;
            this.btnContextMenuRfl.Name = "btnContextMenuRfl";
            this.btnContextMenuRfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContextMenuRfl_ItemClick);
            // 
            // contextMenu
            // 
            this.contextMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnContextMenuCancelTrip),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnContextMenuRfl, true)});
            this.contextMenu.Manager = this.bm;
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.contextMenu_BeforePopup);
            // 
            // ExportTripsListVerticalComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ExportTripsListVerticalComponent";
            this.Size = new System.Drawing.Size(931, 771);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eDITripGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDITripsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDITripView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delayIndexEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processTripEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
