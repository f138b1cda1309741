/*
 * Shows a fixed-size dialog with a grid bound to a binding source, with one "Name" column filtered
 * by a contains-match filter row. The OK and Cancel buttons close the dialog by setting its
 * DialogResult, and Enter and Escape act as those buttons. On load a timer is started, and its
 * first tick moves keyboard focus to the grid.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using System;

namespace norrevik.Shipments.CourierConsolidations
{
	public class SelectCcManualTemplateForm : XtraForm
	{
		private IMainForm mainForm;

		private RoleContainer role;

		private BrirenexService brirenexService;

		private global::System.ComponentModel.IContainer components = null;

		private PanelControl panelControl1;

		private PanelControl panelControl2;

		private SimpleButton btnCancel;

		private SimpleButton btnOk;

		private DevExpress.XtraGrid.GridControl shipmentTemplatesGrid;

		private global::System.Windows.Forms.BindingSource shipmentTemplatesBindingSource;

		private DevExpress.XtraGrid.Views.Grid.GridView shipmentTemplatesView;

		private DevExpress.XtraGrid.Columns.GridColumn colName;

		private global::System.Windows.Forms.Timer init;

		public SelectCcManualTemplateForm()
		{
			InitializeComponent();
		}

		public SelectCcManualTemplateForm(IMainForm MainForm, RoleContainer Role)
		{
			InitializeComponent();
			mainForm = MainForm;
			role = Role;
			brirenexService = new BrirenexService(mainForm, role, null);
		}

		private void SelectCcManualTemplate_Load(object sender, EventArgs e)
		{
			// Focus moves in the tick rather than here, so it is set only after Load has returned
			// and the message loop runs the timer.
			init.Enabled = true;
		}

		private void init_Tick(object sender, EventArgs e)
		{
			// Disabling the timer first makes the tick a one-shot, so focus is set once.
			init.Enabled = false;
			base.ActiveControl = shipmentTemplatesGrid;
		}

		protected override void Dispose(bool disposing)
		{
			// The components container holds the binding source and the timer, so disposing it
			// releases both.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(norrevik.Shipments.CourierConsolidations.SelectCcManualTemplateForm));
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.shipmentTemplatesGrid = new DevExpress.XtraGrid.GridControl();
			this.shipmentTemplatesBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
			this.shipmentTemplatesView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.init = new global::System.Windows.Forms.Timer(this.components);
			((global::System.ComponentModel.ISupportInitialize)this.panelControl1).BeginInit();
			((global::System.Windows.Forms.Control)this.panelControl1).SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.panelControl2).BeginInit();
			((global::System.Windows.Forms.Control)this.panelControl2).SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.shipmentTemplatesGrid).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.shipmentTemplatesBindingSource).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.shipmentTemplatesView).BeginInit();
			base.SuspendLayout();
			((global::DevExpress.XtraEditors.PanelControl)this.panelControl1).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			((global::System.Windows.Forms.Control)this.panelControl1).Controls.Add((global::System.Windows.Forms.Control)(object)this.panelControl2);
			((global::System.Windows.Forms.Control)this.panelControl1).Dock = global::System.Windows.Forms.DockStyle.Bottom;
			((global::System.Windows.Forms.Control)this.panelControl1).Location = new global::System.Drawing.Point(0, 337);
			((global::System.Windows.Forms.Control)this.panelControl1).Name = "panelControl1";
			((global::System.Windows.Forms.Control)this.panelControl1).Size = new global::System.Drawing.Size(564, 36);
			((global::System.Windows.Forms.Control)this.panelControl1).TabIndex = 0;
			((global::DevExpress.XtraEditors.PanelControl)this.panelControl2).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			((global::System.Windows.Forms.Control)this.panelControl2).Controls.Add((global::System.Windows.Forms.Control)(object)this.btnCancel);
			((global::System.Windows.Forms.Control)this.panelControl2).Controls.Add((global::System.Windows.Forms.Control)(object)this.btnOk);
			((global::System.Windows.Forms.Control)this.panelControl2).Dock = global::System.Windows.Forms.DockStyle.Right;
			((global::System.Windows.Forms.Control)this.panelControl2).Location = new global::System.Drawing.Point(364, 0);
			((global::System.Windows.Forms.Control)this.panelControl2).Name = "panelControl2";
			((global::System.Windows.Forms.Control)this.panelControl2).Size = new global::System.Drawing.Size(200, 36);
			((global::System.Windows.Forms.Control)this.panelControl2).TabIndex = 0;
			((global::DevExpress.XtraEditors.BaseButton)this.btnCancel).DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			((global::System.Windows.Forms.Control)this.btnCancel).Location = new global::System.Drawing.Point(113, 7);
			((global::System.Windows.Forms.Control)this.btnCancel).Name = "btnCancel";
			((global::System.Windows.Forms.Control)this.btnCancel).Size = new global::System.Drawing.Size(75, 23);
			((global::System.Windows.Forms.Control)this.btnCancel).TabIndex = 1;
			((global::System.Windows.Forms.Control)this.btnCancel).Text = "Отказ";
			((global::DevExpress.XtraEditors.BaseStyleControl)this.btnOk).Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 204);
			((global::DevExpress.XtraEditors.BaseStyleControl)this.btnOk).Appearance.Options.UseFont = true;
			((global::DevExpress.XtraEditors.BaseButton)this.btnOk).DialogResult = global::System.Windows.Forms.DialogResult.OK;
			((global::System.Windows.Forms.Control)this.btnOk).Location = new global::System.Drawing.Point(3, 7);
			((global::System.Windows.Forms.Control)this.btnOk).Name = "btnOk";
			((global::System.Windows.Forms.Control)this.btnOk).Size = new global::System.Drawing.Size(104, 23);
			((global::System.Windows.Forms.Control)this.btnOk).TabIndex = 0;
			((global::System.Windows.Forms.Control)this.btnOk).Text = "Избор";
			this.shipmentTemplatesGrid.DataSource = this.shipmentTemplatesBindingSource;
			((global::System.Windows.Forms.Control)this.shipmentTemplatesGrid).Dock = global::System.Windows.Forms.DockStyle.Fill;
			((global::System.Windows.Forms.Control)this.shipmentTemplatesGrid).Location = new global::System.Drawing.Point(0, 0);
			this.shipmentTemplatesGrid.MainView = this.shipmentTemplatesView;
			((global::System.Windows.Forms.Control)this.shipmentTemplatesGrid).Name = "shipmentTemplatesGrid";
			((global::System.Windows.Forms.Control)this.shipmentTemplatesGrid).Size = new global::System.Drawing.Size(564, 337);
			((global::System.Windows.Forms.Control)this.shipmentTemplatesGrid).TabIndex = 1;
			((global::DevExpress.XtraGrid.GridControl)this.shipmentTemplatesGrid).ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[1] { this.shipmentTemplatesView });
			((global::DevExpress.XtraGrid.Views.Base.ColumnView)this.shipmentTemplatesView).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[1] { this.colName });
			((global::DevExpress.XtraGrid.Views.Base.BaseView)this.shipmentTemplatesView).GridControl = this.shipmentTemplatesGrid;
			((global::DevExpress.XtraGrid.Views.Base.BaseView)this.shipmentTemplatesView).Name = "shipmentTemplatesView";
			((global::DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)this.shipmentTemplatesView.OptionsBehavior).Editable = false;
			this.shipmentTemplatesView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.shipmentTemplatesView.OptionsView.ShowAutoFilterRow = true;
			this.shipmentTemplatesView.OptionsView.ShowColumnHeaders = false;
			this.shipmentTemplatesView.OptionsView.ShowGroupPanel = false;
			this.shipmentTemplatesView.OptionsView.ShowIndicator = false;
			this.colName.Caption = "Име";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.colName.Visible = true;
			this.colName.VisibleIndex = 0;
			this.init.Tick += new global::System.EventHandler(init_Tick);
			base.AcceptButton = this.btnOk;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new global::System.Drawing.Size(564, 373);
			base.Controls.Add((global::System.Windows.Forms.Control)this.shipmentTemplatesGrid);
			base.Controls.Add((global::System.Windows.Forms.Control)this.panelControl1);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "SelectCcManualTemplate";
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Нова куриерска консолидация";
			this.Load += new global::System.EventHandler(SelectCcManualTemplate_Load);
			((global::System.ComponentModel.ISupportInitialize)this.panelControl1).EndInit();
			((global::System.Windows.Forms.Control)this.panelControl1).ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.panelControl2).EndInit();
			((global::System.Windows.Forms.Control)this.panelControl2).ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.shipmentTemplatesGrid).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.shipmentTemplatesBindingSource).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.shipmentTemplatesView).EndInit();
			base.ResumeLayout(false);
		}
	}
}
