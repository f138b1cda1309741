/*
 * A DevExpress user control that shows the sea-freight details of one shipment: text editors bound
 * to the shipment memo through spMemoBS, a schedule grid bound to the memo's SeaSchedule list
 * through seaScheduleBS, and two status check boxes. Rfl(int) loads the shipment through
 * BrirenexService into sg and rebinds everything. SaveShipment first commits pending edits and
 * then sends sg back with its memo. The grid's button column reorders or deletes schedule rows
 * directly in sg.Memo.SeaSchedule, and the check boxes push both flags to the service as soon as
 * they change. Loading must happen before saving or reordering, because those steps work on the
 * loaded sg.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using norrevik.SeaTransport.Editors;

namespace norrevik.SeaTransport.Parts
{
    public class ShipmentSeaDetailsControl : XtraUserControl
    {
        private IMainForm       mainForm;
        private RoleContainer   role;
        /// <summary>
        /// Shipment id used by loading, flag updates and the edit dialog; Rfl(int) keeps it in step
        /// with sg.
        /// </summary>
        private int             shipmentId;
        private BrirenexService      brirenexService;
        /// <summary>
        /// Last successfully loaded shipment; its Memo is the object behind spMemoBS, and
        /// SaveShipment sends this whole object back.
        /// </summary>
        private Sg              sg;
        /// <summary>
        /// May be null, so the flag handler checks it before calling UpdateFlags.
        /// </summary>
        private SeatransportManagerForm parent;

        private IContainer components;
        private PanelControl edinPanel;
        private SimpleButton btnAvioDetailsEdit;
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private TextEdit podEdit;
        private TextEdit polEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private TextEdit mblEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private TextEdit hblEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private TextEdit containerTypeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private BindingSource spMemoBS;
        private DevExpress.XtraGrid.GridControl seaScheduleGrid;
        private GridView seaScheduleView;
        private TextEdit containerAgentEdit;
        private TextEdit containerLineEdit;
        private TextEdit containerNumberEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private BindingSource seaScheduleBS;
        private DevExpress.XtraGrid.Columns.GridColumn colPOL;
        private DevExpress.XtraGrid.Columns.GridColumn colETD;
        private DevExpress.XtraGrid.Columns.GridColumn colPOD;
        private DevExpress.XtraGrid.Columns.GridColumn colETA;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gridViewMenuBarEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colMenuStrip;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

        /// <summary>
        /// Leaves the main form, role, parent and service unset, so only the other constructor
        /// yields a control that can load or save.
        /// </summary>
        public ShipmentSeaDetailsControl()
        {
            InitializeComponent();
        }

        public ShipmentSeaDetailsControl(IMainForm MainForm, RoleContainer Role, SeatransportManagerForm Parent)
        {
            InitializeComponent();

            this.mainForm = MainForm;
            this.role     = Role;
            this.parent = Parent;

            brirenexService = new BrirenexService(mainForm, role, null);
        }

        /// <summary>
        /// One flag drives all eight text editors, and the grid takes its inverse. The edit-button
        /// panel is visible exactly when the fields are read-only, so in that mode the dialog is
        /// the way to change them.
        /// </summary>
        public void SetContrtolsReadOnly(bool ReadOnlyFlag)
        {
            polEdit.ReadOnly                        = ReadOnlyFlag;
            podEdit.ReadOnly                        = ReadOnlyFlag;
            mblEdit.ReadOnly                        = ReadOnlyFlag;
            hblEdit.ReadOnly                        = ReadOnlyFlag;
            containerTypeEdit.ReadOnly  = ReadOnlyFlag;
            containerNumberEdit.ReadOnly      = ReadOnlyFlag;
            containerLineEdit.ReadOnly        = ReadOnlyFlag;
            containerAgentEdit.ReadOnly       = ReadOnlyFlag;
            seaScheduleView.OptionsBehavior.Editable = !ReadOnlyFlag;

            edinPanel.Visible = ReadOnlyFlag;
        }

        /// <summary>
        /// The private Rfl swallows errors without touching sg, so a reference comparison tells
        /// whether this load took effect. Example: shipment 5 is shown and Rfl(7) fails, so sg is
        /// the same object and the id goes back to 5. On a first failed load, sg stays null and the
        /// id returns to 0.
        /// </summary>
        public void Rfl(int ShipmentId)
        {
            int previousShipmentId = this.shipmentId;
            Sg previousSg = this.sg;

            this.shipmentId = ShipmentId;
            Rfl();

            // A failed load leaves the previous shipment on screen, so its id is kept with it.
            if (ReferenceEquals(this.sg, previousSg))
            {
                this.shipmentId = previousShipmentId;
            }
        }

        private void Rfl()
        {
            try
            {
                // Containers and obligations are not requested, because this view shows only the
                // memo and the flags.
                SgLoadRes res = brirenexService.LoadShipment(new SgLoadReq() { ShipmentId = shipmentId, ReturnContainer = false, LoadObligations = false });

                this.sg = res.Sg;

                // Rebinding spMemoBS also rebinds the grid, since seaScheduleBS reads the
                // "SeaSchedule" member of this same source.
                this.spMemoBS.DataSource          = res.Sg.Memo;
                // Each assignment that changes a box raises CheckedChanged, so the flag handler
                // runs here as well and sends the flags for the newly set shipmentId.
                this.checkEdit1.Checked = res.Sg.AirSeaFlag1;
                this.checkEdit2.Checked = res.Sg.AirSeaFlag2;
            }
            catch (ServiceException)
            {
                // nothing to do
            }
            catch (Exception ex)
            {
                // An exception thrown by LoadShipment happens before sg is assigned, which the
                // public overload relies on.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        public void ResetDataSource()
        {
            // Only the binding is emptied; sg and shipmentId keep their values.
            spMemoBS.Clear();
        }

        public void SaveShipment()
        {
            // These three calls push values still held in editors or grid cells into the memo
            // objects. Without them, the last typed value would be missing from the save.
            spMemoBS.EndEdit();
            seaScheduleView.CloseEditor();
            seaScheduleView.UpdateCurrentRow();

            // save data
            brirenexService.SaveShipment(new SgSaveReq() { Governor = sg, SaveMemo = true });
        }

        private void btnAvioDetailsEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog edits the shipment by id. Once it closes, whatever its result, Rfl
                // reloads so the control shows the stored data.
                using (var form = new SeaDetailsEditForm(mainForm, role, shipmentId, this.parent))
                {
                    form.ShowDialog();

                    Rfl();
                }
            }
            catch (ServiceException)
            {
                // nothing
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// The grid edit is committed first, so a moved row carries its latest values. The tags
        /// compared below are the "UP", "DN" and "DEL" set on the buttons in InitializeComponent.
        /// </summary>
        private void gridViewMenuBarEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.seaScheduleView.CloseEditor();
            this.seaScheduleView.UpdateCurrentRow();

            if (e.Button.Tag.ToString() == "UP")
            {
                var list = this.sg.Memo.SeaSchedule;

                // A list of zero or one rows has nothing to reorder.
                if (list.Count == 0 || list.Count == 1)
                {
                    return;
                }

                SeeScheduleItem item = this.seaScheduleBS.Current as SeeScheduleItem;
                if (item == null)
                {
                    return;
                }

                int index = list.IndexOf(item);
                if (index == 0)
                {
                    // first record in the list
                    return;
                }

                // Example: in [A,B,C] with C current at index 2, removing C leaves [A,B], and
                // inserting at 1 gives [A,C,B]. ResetBindings then redraws the grid from the
                // changed list.
                list.Remove(item);

                index--;

                list.Insert(index, item);
                this.seaScheduleBS.ResetBindings(false);
            }

            if (e.Button.Tag.ToString() == "DN")
            {
                var list = this.sg.Memo.SeaSchedule;

                if (list.Count == 0 || list.Count == 1)
                {
                    return;
                }

                SeeScheduleItem item = this.seaScheduleBS.Current as SeeScheduleItem;
                if (item == null)
                {
                    return;
                }

                int index = list.IndexOf(item);
                // The last row cannot move down.
                if (index == list.Count - 1)
                {
                    // last record in the list
                    return;
                }

                list.Remove(item);

                index++;

                list.Insert(index, item);
                this.seaScheduleBS.ResetBindings(false);
            }

            if (e.Button.Tag.ToString() == "DEL")
            {
                SeeScheduleItem item = this.seaScheduleBS.Current as SeeScheduleItem;
                if (item == null)
                {
                    return;
                }

                // The confirmation names the row by its POL and POD.
                if (XtraMessageBox.Show(String.Format("Избрахте изтриване на ред {0} - {1}. Моля потвърдете", item.POL, item.POD), "Изтриване", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // This removal goes through the binding source, so it deletes from the same
                // SeaSchedule list.
                this.seaScheduleBS.RemoveCurrent();
            }
        }

        /// <summary>
        /// Both check boxes are wired to this handler. It always sends both states together with
        /// the current shipmentId, then mirrors them to the parent when one exists.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                brirenexService.AirAndSeaFlagsSet(new AirAndSeaFlagsSetReq() { AirSeaFlag1 = this.checkEdit1.Checked, AirSeaFlag2 = this.checkEdit2.Checked, ShipmentId = this.shipmentId });

                if (this.parent != null)
                {
                    this.parent.UpdateFlags(this.checkEdit1.Checked, this.checkEdit2.Checked);
                }
            }
            catch (ServiceException)
            {
                // nothing
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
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
        /// Text editors start read-only and the grid starts non-editable until SetContrtolsReadOnly
        /// changes them. The grid's button tags set here are the strings the row handler matches.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions upImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject upAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject upAppearanceHovered = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject upAppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject upAppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions downImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject downAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject downAppearanceHovered = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject downAppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject downAppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions deleteImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject deleteAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject deleteAppearanceHovered = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject deleteAppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject deleteAppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            this.edinPanel = new DevExpress.XtraEditors.PanelControl();
            this.btnAvioDetailsEdit = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.containerAgentEdit = new DevExpress.XtraEditors.TextEdit();
            this.spMemoBS = new System.Windows.Forms.BindingSource(this.components);
            this.containerLineEdit = new DevExpress.XtraEditors.TextEdit();
            this.containerNumberEdit = new DevExpress.XtraEditors.TextEdit();
            this.containerTypeEdit = new DevExpress.XtraEditors.TextEdit();
            this.hblEdit = new DevExpress.XtraEditors.TextEdit();
            this.mblEdit = new DevExpress.XtraEditors.TextEdit();
            this.podEdit = new DevExpress.XtraEditors.TextEdit();
            this.polEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.seaScheduleGrid = new DevExpress.XtraGrid.GridControl();
            this.seaScheduleBS = new System.Windows.Forms.BindingSource(this.components);
            this.seaScheduleView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colETD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colETA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenuStrip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewMenuBarEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.edinPanel)).BeginInit();
            this.edinPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.containerAgentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spMemoBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.containerLineEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.containerNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.containerTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hblEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mblEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.polEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seaScheduleGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seaScheduleBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seaScheduleView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMenuBarEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // edinPanel
            // 
            this.edinPanel.Controls.Add(this.btnAvioDetailsEdit);
            this.edinPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.edinPanel.Location = new System.Drawing.Point(0, 0);
            this.edinPanel.Name = "edinPanel";
            this.edinPanel.Size = new System.Drawing.Size(1078, 25);
            this.edinPanel.TabIndex = 1;
            // 
            // btnAvioDetailsEdit
            // 
            this.btnAvioDetailsEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnAvioDetailsEdit.ImageOptions.Image = Images.Plus16;
            this.btnAvioDetailsEdit.Location = new System.Drawing.Point(2, 1);
            this.btnAvioDetailsEdit.Name = "btnAvioDetailsEdit";
            this.btnAvioDetailsEdit.Size = new System.Drawing.Size(113, 23);
            this.btnAvioDetailsEdit.TabIndex = 0;
            this.btnAvioDetailsEdit.Text = "Редактиране";
            this.btnAvioDetailsEdit.Click += new System.EventHandler(this.btnAvioDetailsEdit_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.layoutControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.seaScheduleGrid, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1078, 561);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.checkEdit2);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this.containerAgentEdit);
            this.layoutControl1.Controls.Add(this.containerLineEdit);
            this.layoutControl1.Controls.Add(this.containerNumberEdit);
            this.layoutControl1.Controls.Add(this.containerTypeEdit);
            this.layoutControl1.Controls.Add(this.hblEdit);
            this.layoutControl1.Controls.Add(this.mblEdit);
            this.layoutControl1.Controls.Add(this.podEdit);
            this.layoutControl1.Controls.Add(this.polEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(533, 555);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // containerAgentEdit
            // 
            this.containerAgentEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spMemoBS, "ContainerAgent", true));
            this.containerAgentEdit.Location = new System.Drawing.Point(82, 125);
            this.containerAgentEdit.Name = "containerAgentEdit";
            this.containerAgentEdit.Properties.ReadOnly = true;
            this.containerAgentEdit.Size = new System.Drawing.Size(446, 20);
            this.containerAgentEdit.StyleController = this.layoutControl1;
            this.containerAgentEdit.TabIndex = 11;
            // 
            // spMemoBS
            // 
            this.spMemoBS.DataSource = typeof(enolasoapclient.AldedorSvc.SpMemo);
            // 
            // containerLineEdit
            // 
            this.containerLineEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spMemoBS, "ContainerLine", true));
            this.containerLineEdit.Location = new System.Drawing.Point(82, 95);
            this.containerLineEdit.Name = "containerLineEdit";
            this.containerLineEdit.Properties.ReadOnly = true;
            this.containerLineEdit.Size = new System.Drawing.Size(446, 20);
            this.containerLineEdit.StyleController = this.layoutControl1;
            this.containerLineEdit.TabIndex = 10;
            // 
            // containerNumberEdit
            // 
            this.containerNumberEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spMemoBS, "ContainerNumber", true));
            this.containerNumberEdit.Location = new System.Drawing.Point(348, 65);
            this.containerNumberEdit.Name = "containerNumberEdit";
            this.containerNumberEdit.Properties.ReadOnly = true;
            this.containerNumberEdit.Size = new System.Drawing.Size(180, 20);
            this.containerNumberEdit.StyleController = this.layoutControl1;
            this.containerNumberEdit.TabIndex = 9;
            // 
            // containerTypeEdit
            // 
            this.containerTypeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spMemoBS, "ContainerType", true));
            this.containerTypeEdit.Location = new System.Drawing.Point(82, 65);
            this.containerTypeEdit.Name = "containerTypeEdit";
            this.containerTypeEdit.Properties.ReadOnly = true;
            this.containerTypeEdit.Size = new System.Drawing.Size(179, 20);
            this.containerTypeEdit.StyleController = this.layoutControl1;
            this.containerTypeEdit.TabIndex = 8;
            // 
            // hblEdit
            // 
            this.hblEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spMemoBS, "HBL", true));
            this.hblEdit.Location = new System.Drawing.Point(348, 35);
            this.hblEdit.Name = "hblEdit";
            this.hblEdit.Properties.ReadOnly = true;
            this.hblEdit.Size = new System.Drawing.Size(180, 20);
            this.hblEdit.StyleController = this.layoutControl1;
            this.hblEdit.TabIndex = 7;
            // 
            // mblEdit
            // 
            this.mblEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spMemoBS, "MBL", true));
            this.mblEdit.Location = new System.Drawing.Point(82, 35);
            this.mblEdit.Name = "mblEdit";
            this.mblEdit.Properties.ReadOnly = true;
            this.mblEdit.Size = new System.Drawing.Size(179, 20);
            this.mblEdit.StyleController = this.layoutControl1;
            this.mblEdit.TabIndex = 6;
            // 
            // podEdit
            // 
            this.podEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spMemoBS, "POD", true));
            this.podEdit.Location = new System.Drawing.Point(348, 5);
            this.podEdit.Name = "podEdit";
            this.podEdit.Properties.ReadOnly = true;
            this.podEdit.Size = new System.Drawing.Size(180, 20);
            this.podEdit.StyleController = this.layoutControl1;
            this.podEdit.TabIndex = 5;
            // 
            // polEdit
            // 
            this.polEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.spMemoBS, "POL", true));
            this.polEdit.Location = new System.Drawing.Point(82, 5);
            this.polEdit.Name = "polEdit";
            this.polEdit.Properties.ReadOnly = true;
            this.polEdit.Size = new System.Drawing.Size(179, 20);
            this.polEdit.StyleController = this.layoutControl1;
            this.polEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(533, 555);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.polEdit;
            this.layoutControlItem1.CustomizationFormText = "MAWB";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(266, 30);
            this.layoutControlItem1.Text = "POL";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.podEdit;
            this.layoutControlItem2.CustomizationFormText = "HAWB";
            this.layoutControlItem2.Location = new System.Drawing.Point(266, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(267, 30);
            this.layoutControlItem2.Text = "POD";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.mblEdit;
            this.layoutControlItem3.CustomizationFormText = "Aeroport of departure";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(266, 30);
            this.layoutControlItem3.Text = "MBL";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.hblEdit;
            this.layoutControlItem4.CustomizationFormText = "Aeroport of arrival";
            this.layoutControlItem4.Location = new System.Drawing.Point(266, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(267, 30);
            this.layoutControlItem4.Text = "HBL";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.containerTypeEdit;
            this.layoutControlItem5.CustomizationFormText = "Latest Acceptance Time";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(266, 30);
            this.layoutControlItem5.Text = "Container type";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.containerNumberEdit;
            this.layoutControlItem6.CustomizationFormText = "Number";
            this.layoutControlItem6.Location = new System.Drawing.Point(266, 60);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(267, 30);
            this.layoutControlItem6.Text = "Number";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.containerLineEdit;
            this.layoutControlItem7.CustomizationFormText = "Line";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(533, 30);
            this.layoutControlItem7.Text = "Line";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.containerAgentEdit;
            this.layoutControlItem8.CustomizationFormText = "Agent";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(533, 30);
            this.layoutControlItem8.Text = "Agent";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 13);
            // 
            // seaScheduleGrid
            // 
            this.seaScheduleGrid.DataSource = this.seaScheduleBS;
            this.seaScheduleGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seaScheduleGrid.Location = new System.Drawing.Point(542, 3);
            this.seaScheduleGrid.MainView = this.seaScheduleView;
            this.seaScheduleGrid.Name = "seaScheduleGrid";
            this.seaScheduleGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gridViewMenuBarEdit});
            this.seaScheduleGrid.Size = new System.Drawing.Size(533, 555);
            this.seaScheduleGrid.TabIndex = 1;
            this.seaScheduleGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.seaScheduleView});
            // 
            // seaScheduleBS
            // 
            this.seaScheduleBS.DataMember = "SeaSchedule";
            this.seaScheduleBS.DataSource = this.spMemoBS;
            // 
            // seaScheduleView
            // 
            this.seaScheduleView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPOL,
            this.colETD,
            this.colPOD,
            this.colETA,
            this.colMenuStrip});
            this.seaScheduleView.GridControl = this.seaScheduleGrid;
            this.seaScheduleView.Name = "seaScheduleView";
            this.seaScheduleView.OptionsBehavior.Editable = false;
            this.seaScheduleView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.seaScheduleView.OptionsView.ShowGroupPanel = false;
            this.seaScheduleView.OptionsView.ShowIndicator = false;
            // 
            // colPOL
            // 
            this.colPOL.FieldName = "POL";
            this.colPOL.Name = "colPOL";
            this.colPOL.Visible = true;
            this.colPOL.VisibleIndex = 0;
            this.colPOL.Width = 114;
            // 
            // colETD
            // 
            this.colETD.FieldName = "ETD";
            this.colETD.Name = "colETD";
            this.colETD.Visible = true;
            this.colETD.VisibleIndex = 1;
            this.colETD.Width = 114;
            // 
            // colPOD
            // 
            this.colPOD.FieldName = "POD";
            this.colPOD.Name = "colPOD";
            this.colPOD.Visible = true;
            this.colPOD.VisibleIndex = 2;
            this.colPOD.Width = 114;
            // 
            // colETA
            // 
            this.colETA.FieldName = "ETA";
            this.colETA.Name = "colETA";
            this.colETA.Visible = true;
            this.colETA.VisibleIndex = 3;
            this.colETA.Width = 114;
            // 
            // colMenuStrip
            // 
            this.colMenuStrip.Caption = " ";
            this.colMenuStrip.ColumnEdit = this.gridViewMenuBarEdit;
            this.colMenuStrip.Name = "colMenuStrip";
            this.colMenuStrip.OptionsColumn.FixedWidth = true;
            this.colMenuStrip.Visible = true;
            this.colMenuStrip.VisibleIndex = 4;
            this.colMenuStrip.Width = 60;
            // 
            // gridViewMenuBarEdit
            // 
            this.gridViewMenuBarEdit.AutoHeight = false;
            upImageOptions.Image = Images.up16;
            downImageOptions.Image = Images.down16;
            deleteImageOptions.Image = Images.cancel_16;
            this.gridViewMenuBarEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, upImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), upAppearance, upAppearanceHovered, upAppearancePressed, upAppearanceDisabled, "", "UP", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, downImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), downAppearance, downAppearanceHovered, downAppearancePressed, downAppearanceDisabled, "", "DN", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, deleteImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), deleteAppearance, deleteAppearanceHovered, deleteAppearancePressed, deleteAppearanceDisabled, "", "DEL", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.gridViewMenuBarEdit.Name = "gridViewMenuBarEdit";
            this.gridViewMenuBarEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.gridViewMenuBarEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridViewMenuBarEdit_ButtonClick);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(5, 155);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Изпратени документи";
            this.checkEdit1.Size = new System.Drawing.Size(256, 20);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 12;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.checkEdit1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(266, 405);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(271, 155);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Оформена митнически";
            this.checkEdit2.Size = new System.Drawing.Size(257, 20);
            this.checkEdit2.StyleController = this.layoutControl1;
            this.checkEdit2.TabIndex = 13;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.checkEdit2;
            this.layoutControlItem10.Location = new System.Drawing.Point(266, 150);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(267, 405);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // ShipmentSeaDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.edinPanel);
            this.Name = "ShipmentSeaDetailsControl";
            this.Size = new System.Drawing.Size(1078, 586);
            ((System.ComponentModel.ISupportInitialize)(this.edinPanel)).EndInit();
            this.edinPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.containerAgentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spMemoBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.containerLineEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.containerNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.containerTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hblEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mblEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.polEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seaScheduleGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seaScheduleBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seaScheduleView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMenuBarEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
