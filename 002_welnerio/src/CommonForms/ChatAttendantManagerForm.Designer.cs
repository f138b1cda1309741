namespace welnerio.CommonForms
{
	partial class ChatAttendantManagerForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChatAttendantManagerForm));
			this.colIsChatCreator = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnAddChatAttendant = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.btnExit = new DevExpress.XtraEditors.SimpleButton();
			this.chatAttendantsGrid = new DevExpress.XtraGrid.GridControl();
			this.chatAttendantsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.chatAttendantsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colAttendantName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
			this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.Startup = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chatAttendantsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chatAttendantsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chatAttendantsView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
			this.SuspendLayout();
			// 
			// colIsChatCreator
			// 
			this.colIsChatCreator.FieldName = "IsChatCreator";
			this.colIsChatCreator.Name = "colIsChatCreator";
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.btnAddChatAttendant);
			this.panelControl1.Controls.Add(this.panelControl2);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 298);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(673, 32);
			this.panelControl1.TabIndex = 0;
			// 
			// btnAddChatAttendant
			// 
			this.btnAddChatAttendant.Location = new System.Drawing.Point(12, 5);
			this.btnAddChatAttendant.Name = "btnAddChatAttendant";
			this.btnAddChatAttendant.Size = new System.Drawing.Size(140, 23);
			this.btnAddChatAttendant.TabIndex = 1;
			this.btnAddChatAttendant.Text = "Добавяне на участник";
			this.btnAddChatAttendant.Click += new System.EventHandler(this.btnAddChatAttendant_Click);
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.btnExit);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelControl2.Location = new System.Drawing.Point(555, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(118, 32);
			this.panelControl2.TabIndex = 0;
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(3, 5);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(103, 23);
			this.btnExit.TabIndex = 0;
			this.btnExit.Text = "Изход";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// chatAttendantsGrid
			// 
			this.chatAttendantsGrid.DataSource = this.chatAttendantsBindingSource;
			this.chatAttendantsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chatAttendantsGrid.Location = new System.Drawing.Point(0, 0);
			this.chatAttendantsGrid.MainView = this.chatAttendantsView;
			this.chatAttendantsGrid.Name = "chatAttendantsGrid";
			this.chatAttendantsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.processEdit});
			this.chatAttendantsGrid.Size = new System.Drawing.Size(673, 298);
			this.chatAttendantsGrid.TabIndex = 1;
			this.chatAttendantsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.chatAttendantsView});
			// 
			// chatAttendantsBindingSource
			// 
			this.chatAttendantsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ChatAttendantContainer);
			// 
			// chatAttendantsView
			// 
			this.chatAttendantsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colAttendantName,
			this.colIsChatCreator,
			this.colProcess});
			gridFormatRule1.ApplyToRow = true;
			gridFormatRule1.Column = this.colIsChatCreator;
			gridFormatRule1.Name = "Format0";
			formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			formatConditionRuleValue1.Appearance.Options.UseFont = true;
			formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
			formatConditionRuleValue1.Value1 = true;
			gridFormatRule1.Rule = formatConditionRuleValue1;
			this.chatAttendantsView.FormatRules.Add(gridFormatRule1);
			this.chatAttendantsView.GridControl = this.chatAttendantsGrid;
			this.chatAttendantsView.Name = "chatAttendantsView";
			this.chatAttendantsView.OptionsView.ShowColumnHeaders = false;
			this.chatAttendantsView.OptionsView.ShowGroupPanel = false;
			this.chatAttendantsView.OptionsView.ShowIndicator = false;
			// 
			// colAttendantName
			// 
			this.colAttendantName.FieldName = "AttendantName";
			this.colAttendantName.Name = "colAttendantName";
			this.colAttendantName.OptionsColumn.AllowEdit = false;
			this.colAttendantName.OptionsColumn.ReadOnly = true;
			this.colAttendantName.Visible = true;
			this.colAttendantName.VisibleIndex = 0;
			// 
			// colProcess
			// 
			this.colProcess.ColumnEdit = this.processEdit;
			this.colProcess.FieldName = "Process";
			this.colProcess.Name = "colProcess";
			this.colProcess.OptionsColumn.FixedWidth = true;
			this.colProcess.Visible = true;
			this.colProcess.VisibleIndex = 1;
			// 
			// processEdit
			// 
			this.processEdit.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.processEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.processEdit.Appearance.ForeColor = System.Drawing.Color.White;
			this.processEdit.Appearance.Options.UseBackColor = true;
			this.processEdit.Appearance.Options.UseFont = true;
			this.processEdit.Appearance.Options.UseForeColor = true;
			this.processEdit.AutoHeight = false;
			serializableAppearanceObject1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			serializableAppearanceObject1.Options.UseBackColor = true;
			this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Изтриване", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.processEdit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.processEdit.LookAndFeel.UseDefaultLookAndFeel = false;
			this.processEdit.Name = "processEdit";
			this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.processEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonPressed);
			// 
			// Startup
			// 
			this.Startup.Interval = 250;
			this.Startup.Tick += new System.EventHandler(this.Startup_Tick);
			// 
			// ChatAttendantManagerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(673, 330);
			this.Controls.Add(this.chatAttendantsGrid);
			this.Controls.Add(this.panelControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ChatAttendantManagerForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Участници в чат";
			this.Load += new System.EventHandler(this.ChatAttendantManagerForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chatAttendantsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chatAttendantsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chatAttendantsView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
			this.ResumeLayout(false);

		}

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btnAddChatAttendant;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.SimpleButton btnExit;
		private DevExpress.XtraGrid.GridControl chatAttendantsGrid;
		private System.Windows.Forms.BindingSource chatAttendantsBindingSource;
		private DevExpress.XtraGrid.Views.Grid.GridView chatAttendantsView;
		private DevExpress.XtraGrid.Columns.GridColumn colAttendantName;
		private DevExpress.XtraGrid.Columns.GridColumn colIsChatCreator;
		private System.Windows.Forms.Timer Startup;
		private DevExpress.XtraGrid.Columns.GridColumn colProcess;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
	}
}
