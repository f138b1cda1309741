/*
 * Shows a shipment's transport units in a read-only DevExpress grid and lets the user regenerate
 * them. The public Rfl stores the shipment id and loads that shipment's units from BrirenexService
 * into a binding source bound to the grid. The create button sends a generate request for the
 * stored id with DeleteExisting set, then reloads through the same private Rfl. Only the
 * two-argument constructor sets up the service and main form that both paths use.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace norrevik.ManagerInterface.Parts
{
    public class CourseShipmentTransportUnitsControl : XtraUserControl
    {
        #region Fields

        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Set only by the public Rfl and reused by the create button, so a click before any Rfl
        /// call sends shipment id 0.
        /// </summary>
        private int shipmentId;
        private BrirenexService brirenexService;

        private IContainer components;
        private GridControl transportUnitsGrid;
        private GridView transportUnitsView;
        private BindingSource transportUnitsBindingSource;
        private GridColumn colSeqNumber;
        private GridColumn colUnitTypeName;
        private GridColumn colWeight;
        private GridColumn colVolume;
        private GridColumn colLHU;
        private GridColumn colReference;
        private GridColumn colInnerQuantity;
        private GridColumn colHasDamage;
        private GridColumn colIsOwnConsolidation;
        private PanelControl panelControl1;
        private SimpleButton btnTransportUnitsCreate;

        #endregion

        #region Constructor

        /// <summary>
        /// Parameterless constructor leaves brirenexService and mainForm null; Rfl or the create button
        /// on such an instance fails.
        /// </summary>
        public CourseShipmentTransportUnitsControl() : base()
        {
            InitializeComponent();
        }

        public CourseShipmentTransportUnitsControl(IMainForm MainForm, RoleContainer Role)
            : base()
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;

            brirenexService = new BrirenexService(mainForm, role, (IMessageReceiver)null);
        }

        public void Rfl(int ShipmentId)
        {
            shipmentId = ShipmentId;
            Rfl();
        }

        #endregion

        #region Manage

        void Rfl()
        {
            // On failure while loading the grid is emptied, so it never shows rows from an earlier
            // load; errors other than a ServiceException are logged through the main form.
            try
            {
                transportUnitsBindingSource.DataSource = brirenexService.GetShipmentTransportUnitsA(shipmentId);
            }
            catch (ServiceException)
            {
                // Setting DataSource to the item type gives an empty list of that type, so the
                // grid keeps its column schema but shows no rows.
                transportUnitsBindingSource.DataSource = typeof(TransportUnitContainer);
            }
            catch (Exception Err)
            {
                transportUnitsBindingSource.DataSource = typeof(TransportUnitContainer);
                mainForm.GetLogger().LogException(Err.Message, Err, true);
            }
        }

        /// <summary>
        /// Empties the current rows but keeps shipmentId, so a later button click still targets the
        /// last loaded shipment.
        /// </summary>
        public void ResetDataSource()
        {
            transportUnitsBindingSource.Clear();
        }


        #endregion

        #region Actions

        /// <summary>
        /// On a ServiceException the grid is not reloaded and nothing is logged; other exceptions
        /// are logged and also skip the reload.
        /// </summary>
        private void btnTransportUnitsCreate_Click(object sender, EventArgs e)
        {
            try
            {
                brirenexService.ShipmentTusFromTugsGenerate(new ShipmentTusFromTugsGenerateReq() { ShipmentId = shipmentId, DeleteExisting = true });
                Rfl();
            }
            catch (ServiceException)
            {
            }
            catch (Exception Err)
            {
                mainForm.GetLogger().LogException(Err.Message, Err, true);
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// components owns the binding source; the grid and panel are disposed by the base class
        /// through Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every column is read-only, and colReference binds the Mark field. The footer shows a row
        /// count under # and sums of inner quantity, weight and volume. VisibleIndex, not the order
        /// of AddRange, sets the display order, so inner quantity appears after LHU.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            transportUnitsGrid = new GridControl();
            transportUnitsBindingSource = new BindingSource(components);
            transportUnitsView = new GridView();
            colSeqNumber = new GridColumn();
            colUnitTypeName = new GridColumn();
            colInnerQuantity = new GridColumn();
            colWeight = new GridColumn();
            colVolume = new GridColumn();
            colLHU = new GridColumn();
            colHasDamage = new GridColumn();
            colIsOwnConsolidation = new GridColumn();
            colReference = new GridColumn();
            panelControl1 = new PanelControl();
            btnTransportUnitsCreate = new SimpleButton();
            ((ISupportInitialize)transportUnitsGrid).BeginInit();
            ((ISupportInitialize)transportUnitsBindingSource).BeginInit();
            ((ISupportInitialize)transportUnitsView).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // transportUnitsGrid
            // 
            transportUnitsGrid.DataSource = transportUnitsBindingSource;
            transportUnitsGrid.Dock = DockStyle.Fill;
            transportUnitsGrid.Location = new Point(0, 25);
            transportUnitsGrid.MainView = transportUnitsView;
            transportUnitsGrid.Name = "transportUnitsGrid";
            transportUnitsGrid.Size = new Size(769, 390);
            transportUnitsGrid.TabIndex = 0;
            transportUnitsGrid.ViewCollection.AddRange(new BaseView[] { transportUnitsView });
            // 
            // transportUnitsBindingSource
            // 
            transportUnitsBindingSource.DataSource = typeof(TransportUnitContainer);
            // 
            // transportUnitsView
            // 
            transportUnitsView.Columns.AddRange(new GridColumn[] {
                colSeqNumber,
                colUnitTypeName,
                colInnerQuantity,
                colWeight,
                colVolume,
                colLHU,
                colHasDamage,
                colIsOwnConsolidation,
                colReference });
            transportUnitsView.GridControl = transportUnitsGrid;
            transportUnitsView.Name = "transportUnitsView";
            transportUnitsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            transportUnitsView.OptionsView.ShowFooter = true;
            transportUnitsView.OptionsView.ShowGroupPanel = false;
            transportUnitsView.OptionsView.ShowIndicator = false;
            // 
            // colSeqNumber
            // 
            colSeqNumber.Caption = "#";
            colSeqNumber.FieldName = "SeqNumber";
            colSeqNumber.Name = "colSeqNumber";
            colSeqNumber.OptionsColumn.AllowEdit = false;
            colSeqNumber.OptionsColumn.FixedWidth = true;
            colSeqNumber.OptionsColumn.ReadOnly = true;
            colSeqNumber.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Count) });
            colSeqNumber.Visible = true;
            colSeqNumber.VisibleIndex = 0;
            colSeqNumber.Width = 30;
            // 
            // colUnitTypeName
            // 
            colUnitTypeName.Caption = "Вид";
            colUnitTypeName.FieldName = "UnitTypeName";
            colUnitTypeName.Name = "colUnitTypeName";
            colUnitTypeName.OptionsColumn.AllowEdit = false;
            colUnitTypeName.OptionsColumn.ReadOnly = true;
            colUnitTypeName.Visible = true;
            colUnitTypeName.VisibleIndex = 1;
            colUnitTypeName.Width = 136;
            // 
            // colInnerQuantity
            // 
            colInnerQuantity.Caption = "Брой в ТЕ";
            colInnerQuantity.FieldName = "InnerQuantity";
            colInnerQuantity.Name = "colInnerQuantity";
            colInnerQuantity.OptionsColumn.FixedWidth = true;
            colInnerQuantity.OptionsColumn.ReadOnly = true;
            colInnerQuantity.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum) });
            colInnerQuantity.Visible = true;
            colInnerQuantity.VisibleIndex = 5;
            colInnerQuantity.Width = 100;
            // 
            // colWeight
            // 
            colWeight.Caption = "Тегло";
            colWeight.FieldName = "Weight";
            colWeight.Name = "colWeight";
            colWeight.OptionsColumn.AllowEdit = false;
            colWeight.OptionsColumn.FixedWidth = true;
            colWeight.OptionsColumn.ReadOnly = true;
            colWeight.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum) });
            colWeight.Visible = true;
            colWeight.VisibleIndex = 2;
            // 
            // colVolume
            // 
            colVolume.Caption = "Обем";
            colVolume.FieldName = "Volume";
            colVolume.Name = "colVolume";
            colVolume.OptionsColumn.AllowEdit = false;
            colVolume.OptionsColumn.FixedWidth = true;
            colVolume.OptionsColumn.ReadOnly = true;
            colVolume.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum) });
            colVolume.Visible = true;
            colVolume.VisibleIndex = 3;
            // 
            // colLHU
            // 
            colLHU.Caption = "Д/Ш/В";
            colLHU.FieldName = "LHU";
            colLHU.Name = "colLHU";
            colLHU.OptionsColumn.AllowEdit = false;
            colLHU.OptionsColumn.FixedWidth = true;
            colLHU.OptionsColumn.ReadOnly = true;
            colLHU.Visible = true;
            colLHU.VisibleIndex = 4;
            // 
            // colHasDamage
            // 
            colHasDamage.Caption = "Щета";
            colHasDamage.FieldName = "HasDamage";
            colHasDamage.Name = "colHasDamage";
            colHasDamage.OptionsColumn.AllowEdit = false;
            colHasDamage.OptionsColumn.FixedWidth = true;
            colHasDamage.OptionsColumn.ReadOnly = true;
            colHasDamage.Visible = true;
            colHasDamage.VisibleIndex = 6;
            colHasDamage.Width = 48;
            // 
            // colIsOwnConsolidation
            // 
            colIsOwnConsolidation.Caption = "КС";
            colIsOwnConsolidation.FieldName = "IsOwnConsolidation";
            colIsOwnConsolidation.Name = "colIsOwnConsolidation";
            colIsOwnConsolidation.OptionsColumn.AllowEdit = false;
            colIsOwnConsolidation.OptionsColumn.FixedWidth = true;
            colIsOwnConsolidation.OptionsColumn.ReadOnly = true;
            colIsOwnConsolidation.ToolTip = "Консолидирано в склада";
            colIsOwnConsolidation.Visible = true;
            colIsOwnConsolidation.VisibleIndex = 7;
            colIsOwnConsolidation.Width = 40;
            // 
            // colReference
            // 
            colReference.Caption = "Баркод";
            colReference.FieldName = "Mark";
            colReference.Name = "colReference";
            colReference.OptionsColumn.AllowEdit = false;
            colReference.OptionsColumn.ReadOnly = true;
            colReference.Visible = true;
            colReference.VisibleIndex = 8;
            colReference.Width = 178;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btnTransportUnitsCreate);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(769, 25);
            panelControl1.TabIndex = 1;
            // 
            // btnTransportUnitsCreate
            // 
            btnTransportUnitsCreate.ButtonStyle = BorderStyles.HotFlat;
            btnTransportUnitsCreate.Image = Images.Plus16;
            btnTransportUnitsCreate.Location = new Point(2, 1);
            btnTransportUnitsCreate.Name = "btnTransportUnitsCreate";
            btnTransportUnitsCreate.Size = new Size(217, 23);
            btnTransportUnitsCreate.TabIndex = 0;
            btnTransportUnitsCreate.Text = "Създаване на транспортни единици";
            btnTransportUnitsCreate.Click += new EventHandler(btnTransportUnitsCreate_Click);
            // 
            // CourseShipmentTransportUnitsControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(transportUnitsGrid);
            Controls.Add(panelControl1);
            Name = "ShipmentTransportUnitsControl";
            Size = new Size(769, 415);
            ((ISupportInitialize)transportUnitsGrid).EndInit();
            ((ISupportInitialize)transportUnitsBindingSource).EndInit();
            ((ISupportInitialize)transportUnitsView).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
