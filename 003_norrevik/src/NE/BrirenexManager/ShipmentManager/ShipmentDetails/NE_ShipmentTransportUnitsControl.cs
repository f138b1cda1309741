/*
 * Shows the transport units of one shipment in a DevExpress grid and lets the user regenerate them
 * or their labels on the server. The public Rfl(int) loads the shipment container from the service
 * and hands it to SetDataSource, which stores it and calls the private Rfl() to fetch and bind
 * that shipment's units by ShipmentId. Both button handlers read the stored shipment, call the
 * service, then rebind through the private Rfl(). ServiceException is caught with no further
 * action here; any other exception is logged through the main form's logger.
 */
using enolasoapclient.AldedorSvc;
using welnerio.NE;
using System;
using System.ComponentModel;

namespace norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails {
    public class NE_ShipmentTransportUnitsControl : DevExpress.XtraEditors.XtraUserControl {
        public NE_ShipmentTransportUnitsControl()
        {            
            InitializeComponent();
        }
        
        /// <summary>
        /// Only this constructor sets brirenexService and startupContext; with the parameterless one,
        /// every refresh or button handler would fail on null.
        /// </summary>
        public NE_ShipmentTransportUnitsControl(StartupContext StartupContext) {
            InitializeComponent();
            this.startupContext = StartupContext;
            this.brirenexService     = new welnerio.Services.BrirenexService(StartupContext.MainForm, StartupContext.Role, null);
        }

        /// <summary>
        /// Reloads everything from the server for the given id; ReturnContainer = true asks for the
        /// container in the response, and that container becomes the stored shipment.
        /// </summary>
        public void Rfl(int ShipmentId) {
            try {
                SgLoadRes response = brirenexService.LoadShipment(new SgLoadReq {
                    ShipmentId      = ShipmentId,
                    ReturnContainer = true
                });
                                
                SetDataSource(response.ShipmentContainer);
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception excp) {
                startupContext.MainForm.GetLogger().LogException(excp.Message, excp, true);
            }
        }

        /// <summary>
        /// Only the ShipmentId of the passed container is used for the grid; its rows come from a
        /// separate service call, not from the container itself.
        /// </summary>
        public void SetDataSource(ShipmentContainer Shipment) {
            this.shipment = Shipment; 
            Rfl();
        }

        /// <summary>
        /// Every exception is swallowed here, so a failed fetch or a null shipment leaves the grid
        /// showing whatever it was bound to before.
        /// </summary>
        private void Rfl() {
            try {
                transportUnitsBindingSource.DataSource = brirenexService.GetShipmentTransportUnitsA(shipment.ShipmentId);
            }
            catch { }
        }

        /// <summary>
        /// Only empties the grid; the stored shipment is kept, so the buttons still act on the
        /// previous shipment after this call.
        /// </summary>
        public void ResetDataSource() {
            transportUnitsBindingSource.Clear();
        }

        /// <summary>
        /// With no shipment stored, the NullReferenceException lands in the general catch and is
        /// logged.
        /// </summary>
        private void btnTransportUnitsCreate_Click(object sender, EventArgs e) {
            try {
                // The request sets DeleteExisting to true and is sent without asking the user
                // first.
                brirenexService.ShipmentTusFromTugsGenerate(new ShipmentTusFromTugsGenerateReq {
                    ShipmentId     = shipment.ShipmentId,
                    DeleteExisting = true
                });

                // Rebinds from the server so the grid shows the units produced by the call above.
                Rfl();
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception excp) {
                startupContext.MainForm.GetLogger().LogException(excp.Message, excp, true);
            }
        }

        private void btnRegenLabels_Click(object sender, EventArgs e) {
            try {
                // Regenerates labels on the server, then reloads the grid so a changed Mark
                // is shown.
                brirenexService.ShipmentTuLabelsCreate(new ShipmentTuLabelsCreateReq {
                    ShipmentId = shipment.ShipmentId
                });

                Rfl();
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception excp) {
                startupContext.MainForm.GetLogger().LogException(excp.Message, excp, true);
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds the binding source, before the base class
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components             = new System.ComponentModel.Container();
            this.transportUnitsGrid = new DevExpress.XtraGrid.GridControl();
            this.transportUnitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.transportUnitsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSeqNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInnerQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLHU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasDamage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOwnConsolidation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();            
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRegenLabels = new DevExpress.XtraEditors.SimpleButton();
            this.btnTransportUnitsCreate = new DevExpress.XtraEditors.SimpleButton();
            this.colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            
            this.transportUnitsGrid.DataSource = this.transportUnitsBindingSource;
            this.transportUnitsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transportUnitsGrid.Location = new System.Drawing.Point(0, 25);
            this.transportUnitsGrid.MainView = this.transportUnitsView;
            this.transportUnitsGrid.Name = "transportUnitsGrid";
            this.transportUnitsGrid.Size = new System.Drawing.Size(769, 390);
            this.transportUnitsGrid.TabIndex = 0;
            this.transportUnitsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.transportUnitsView});
            
            this.transportUnitsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.TransportUnitContainer);
            
            this.transportUnitsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSeqNumber,
            this.colUnitTypeName,
            this.colInnerQuantity,
            this.colWeight,
            this.colVolume,
            this.colLHU,
            this.colHasDamage,
            this.colIsOwnConsolidation,
            this.colReference,
            this.colInfo});
            this.transportUnitsView.GridControl = this.transportUnitsGrid;
            this.transportUnitsView.Name = "transportUnitsView";
            this.transportUnitsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.transportUnitsView.OptionsView.ShowFooter = true;
            this.transportUnitsView.OptionsView.ShowGroupPanel = false;
            this.transportUnitsView.OptionsView.ShowIndicator = false;
            
            this.colSeqNumber.Caption = "#";
            this.colSeqNumber.FieldName = "SeqNumber";
            this.colSeqNumber.Name = "colSeqNumber";
            this.colSeqNumber.OptionsColumn.AllowEdit = false;
            this.colSeqNumber.OptionsColumn.FixedWidth = true;
            this.colSeqNumber.OptionsColumn.ReadOnly = true;
            this.colSeqNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colSeqNumber.Visible = true;
            this.colSeqNumber.VisibleIndex = 0;
            this.colSeqNumber.Width = 30;
            
            this.colUnitTypeName.Caption = "Вид";
            this.colUnitTypeName.FieldName = "UnitTypeName";
            this.colUnitTypeName.Name = "colUnitTypeName";
            this.colUnitTypeName.OptionsColumn.AllowEdit = false;
            this.colUnitTypeName.OptionsColumn.ReadOnly = true;
            this.colUnitTypeName.Visible = true;
            this.colUnitTypeName.VisibleIndex = 1;
            this.colUnitTypeName.Width = 136;
            
            this.colInnerQuantity.Caption = "Брой в ТЕ";
            this.colInnerQuantity.FieldName = "InnerQuantity";
            this.colInnerQuantity.Name = "colInnerQuantity";
            this.colInnerQuantity.OptionsColumn.FixedWidth = true;
            this.colInnerQuantity.OptionsColumn.ReadOnly = true;
            this.colInnerQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colInnerQuantity.Visible = true;
            this.colInnerQuantity.VisibleIndex = 5;
            this.colInnerQuantity.Width = 100;
            
            this.colWeight.Caption = "Тегло";
            this.colWeight.FieldName = "Weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.OptionsColumn.AllowEdit = false;
            this.colWeight.OptionsColumn.FixedWidth = true;
            this.colWeight.OptionsColumn.ReadOnly = true;
            this.colWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWeight.Visible = true;
            this.colWeight.VisibleIndex = 2;

            this.colVolume.Caption = "Обем";
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.AllowEdit = false;
            this.colVolume.OptionsColumn.FixedWidth = true;
            this.colVolume.OptionsColumn.ReadOnly = true;
            this.colVolume.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 3;
            
            this.colLHU.Caption = "Д/Ш/В";
            this.colLHU.FieldName = "LHU";
            this.colLHU.Name = "colLHU";
            this.colLHU.OptionsColumn.AllowEdit = false;
            this.colLHU.OptionsColumn.FixedWidth = true;
            this.colLHU.OptionsColumn.ReadOnly = true;
            this.colLHU.Visible = true;
            this.colLHU.VisibleIndex = 4;
            
            this.colHasDamage.Caption = "Щета";
            this.colHasDamage.FieldName = "HasDamage";
            this.colHasDamage.Name = "colHasDamage";
            this.colHasDamage.OptionsColumn.AllowEdit = false;
            this.colHasDamage.OptionsColumn.FixedWidth = true;
            this.colHasDamage.OptionsColumn.ReadOnly = true;
            this.colHasDamage.Visible = true;
            this.colHasDamage.VisibleIndex = 6;
            this.colHasDamage.Width = 48;
            
            this.colIsOwnConsolidation.Caption = "КС";
            this.colIsOwnConsolidation.FieldName = "IsOwnConsolidation";
            this.colIsOwnConsolidation.Name = "colIsOwnConsolidation";
            this.colIsOwnConsolidation.OptionsColumn.AllowEdit = false;
            this.colIsOwnConsolidation.OptionsColumn.FixedWidth = true;
            this.colIsOwnConsolidation.OptionsColumn.ReadOnly = true;
            this.colIsOwnConsolidation.ToolTip = "Консолидирано в склада";
            this.colIsOwnConsolidation.Visible = true;
            this.colIsOwnConsolidation.VisibleIndex = 7;
            this.colIsOwnConsolidation.Width = 40;
            
            this.colReference.Caption = "Баркод";
            this.colReference.FieldName = "Mark";
            this.colReference.Name = "colReference";
            this.colReference.OptionsColumn.AllowEdit = false;
            this.colReference.OptionsColumn.ReadOnly = true;
            this.colReference.Visible = true;
            this.colReference.VisibleIndex = 8;
            this.colReference.Width = 178;
            
            this.panelControl1.Controls.Add(this.btnRegenLabels);
            this.panelControl1.Controls.Add(this.btnTransportUnitsCreate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(769, 25);
            this.panelControl1.TabIndex = 1;             

            this.btnRegenLabels.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;            
            this.btnRegenLabels.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRegenLabels.Location = new System.Drawing.Point(656, 2);
            this.btnRegenLabels.Name = "btnRegenLabels";
            this.btnRegenLabels.Size = new System.Drawing.Size(111, 21);
            this.btnRegenLabels.TabIndex = 1;
            this.btnRegenLabels.Text = " ";
            this.btnRegenLabels.Click += new System.EventHandler(this.btnRegenLabels_Click);
            
            this.btnTransportUnitsCreate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnTransportUnitsCreate.ImageOptions.Image = Images.Plus16;
            this.btnTransportUnitsCreate.Location = new System.Drawing.Point(2, 1);
            this.btnTransportUnitsCreate.Name = "btnTransportUnitsCreate";
            this.btnTransportUnitsCreate.Size = new System.Drawing.Size(217, 23);
            this.btnTransportUnitsCreate.TabIndex = 0;
            this.btnTransportUnitsCreate.Text = "Създаване на транспортни единици";
            this.btnTransportUnitsCreate.Click += new System.EventHandler(this.btnTransportUnitsCreate_Click);
            
            this.colInfo.Caption = "Информация";
            this.colInfo.FieldName = "Info";
            this.colInfo.Name = "colInfo";
            this.colInfo.OptionsColumn.AllowEdit = false;
            this.colInfo.OptionsColumn.ReadOnly = true;
            this.colInfo.Visible = true;
            this.colInfo.VisibleIndex = 9;
            
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.transportUnitsGrid);
            this.Controls.Add(this.panelControl1);
            this.Name = "NE_ShipmentTransportUnitsControl";
            this.Size = new System.Drawing.Size(769, 415);
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Set only by the StartupContext constructor and used to reach the main form's logger.
        /// </summary>
        private welnerio.NE.StartupContext startupContext;
        /// <summary>
        /// Last container passed to SetDataSource; the refresh and both buttons read its
        /// ShipmentId.
        /// </summary>
        private ShipmentContainer shipment;
        private welnerio.Services.BrirenexService brirenexService;
        private IContainer components;
        private DevExpress.XtraGrid.GridControl transportUnitsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView transportUnitsView;
        private System.Windows.Forms.BindingSource transportUnitsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSeqNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colLHU;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colInnerQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colHasDamage;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOwnConsolidation;        
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnTransportUnitsCreate;
        private DevExpress.XtraEditors.SimpleButton btnRegenLabels;
        private DevExpress.XtraGrid.Columns.GridColumn colInfo;
    }
}
