namespace calverix.QuataZa.Browsers
{
    partial class WwwPendingUsersForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WwwPendingUsersForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.pendingUsersGrid = new DevExpress.XtraGrid.GridControl();
            this.pendingUsersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pendingUsersView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.startup = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pendingUsersGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pendingUsersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pendingUsersView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 641);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1055, 32);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.btnOk);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(855, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(200, 32);
            this.panelControl2.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(116, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Отказ";
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(3, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(104, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Избор";
            // 
            // pendingUsersGrid
            // 
            this.pendingUsersGrid.DataSource = this.pendingUsersBindingSource;
            this.pendingUsersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pendingUsersGrid.Location = new System.Drawing.Point(0, 0);
            this.pendingUsersGrid.MainView = this.pendingUsersView;
            this.pendingUsersGrid.Name = "pendingUsersGrid";
            this.pendingUsersGrid.Size = new System.Drawing.Size(1055, 641);
            this.pendingUsersGrid.TabIndex = 1;
            this.pendingUsersGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pendingUsersView});
            // 
            // pendingUsersBindingSource
            // 
            this.pendingUsersBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WebPortalUserContainer);
            // 
            // pendingUsersView
            // 
            this.pendingUsersView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserName,
            this.colPersonName,
            this.colEmail,
            this.colPhoneNumber,
            this.colCreationDate});
            this.pendingUsersView.GridControl = this.pendingUsersGrid;
            this.pendingUsersView.Name = "pendingUsersView";
            this.pendingUsersView.OptionsBehavior.Editable = false;
            this.pendingUsersView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pendingUsersView.OptionsView.ShowGroupPanel = false;
            this.pendingUsersView.OptionsView.ShowIndicator = false;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "Потребител";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 0;
            this.colUserName.Width = 242;
            // 
            // colPersonName
            // 
            this.colPersonName.Caption = "Име";
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Name = "colPersonName";
            this.colPersonName.Visible = true;
            this.colPersonName.VisibleIndex = 1;
            this.colPersonName.Width = 790;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "Email";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.FixedWidth = true;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 2;
            this.colEmail.Width = 160;
            // 
            // colPhoneNumber
            // 
            this.colPhoneNumber.Caption = "Телефон";
            this.colPhoneNumber.FieldName = "PhoneNumber";
            this.colPhoneNumber.Name = "colPhoneNumber";
            this.colPhoneNumber.OptionsColumn.FixedWidth = true;
            this.colPhoneNumber.Visible = true;
            this.colPhoneNumber.VisibleIndex = 3;
            this.colPhoneNumber.Width = 120;
            // 
            // colCreationDate
            // 
            this.colCreationDate.Caption = "Създаден на";
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.OptionsColumn.FixedWidth = true;
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 4;
            this.colCreationDate.Width = 120;
            // 
            // startup
            // 
            this.startup.Tick += new System.EventHandler(this.startup_Tick);
            // 
            // WwwPendingUsersForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1055, 673);
            this.Controls.Add(this.pendingUsersGrid);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WwwPendingUsersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Неактивирани потребители";
            this.Load += new System.EventHandler(this.WwwPendingUsersForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pendingUsersGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pendingUsersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pendingUsersView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraGrid.GridControl pendingUsersGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView pendingUsersView;
        private System.Windows.Forms.BindingSource pendingUsersBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private System.Windows.Forms.Timer startup;
    }
}
