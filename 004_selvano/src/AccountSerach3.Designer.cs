namespace selvano
{
    partial class AccountSerach3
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountSerach3));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtnCreateNewAccount = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.AccountsSearchGrid = new DevExpress.XtraGrid.GridControl();
            this.AccountsSearchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AccountsSearchView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.infoPanel = new DevExpress.XtraEditors.PanelControl();
            this.RefillAccountInfo = new System.Windows.Forms.Timer(this.components);
            this.pp = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsSearchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsSearchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsSearchView)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.BtnCreateNewAccount);
            this.panelControl1.Controls.Add(this.panelControl2);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // BtnCreateNewAccount
            // 
            resources.ApplyResources(this.BtnCreateNewAccount, "BtnCreateNewAccount");
            this.BtnCreateNewAccount.Name = "BtnCreateNewAccount";
            this.BtnCreateNewAccount.Click += new System.EventHandler(this.BtnCreateNewAccount_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.BtnCancel);
            this.panelControl2.Controls.Add(this.BtnOk);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            this.BtnCancel.Name = "BtnCancel";
            // 
            // BtnOk
            // 
            this.BtnOk.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnOk.Appearance.Font")));
            this.BtnOk.Appearance.Options.UseFont = true;
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.BtnOk, "BtnOk");
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // AccountsSearchGrid
            // 
            this.AccountsSearchGrid.DataSource = this.AccountsSearchBindingSource;
            resources.ApplyResources(this.AccountsSearchGrid, "AccountsSearchGrid");
            this.AccountsSearchGrid.MainView = this.AccountsSearchView;
            this.AccountsSearchGrid.Name = "AccountsSearchGrid";
            this.AccountsSearchGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AccountsSearchView});
            // 
            // AccountsSearchBindingSource
            // 
            this.AccountsSearchBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CRMAccountBrowserContainer);
            this.AccountsSearchBindingSource.CurrentChanged += new System.EventHandler(this.AccountsSearchBindingSource_CurrentChanged);
            // 
            // AccountsSearchView
            // 
            this.AccountsSearchView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSubjectName,
            this.colSubjectId});
            this.AccountsSearchView.GridControl = this.AccountsSearchGrid;
            this.AccountsSearchView.Name = "AccountsSearchView";
            this.AccountsSearchView.OptionsBehavior.Editable = false;
            this.AccountsSearchView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.AccountsSearchView.OptionsView.EnableAppearanceEvenRow = true;
            this.AccountsSearchView.OptionsView.EnableAppearanceOddRow = true;
            this.AccountsSearchView.OptionsView.ShowGroupPanel = false;
            this.AccountsSearchView.OptionsView.ShowIndicator = false;
            this.AccountsSearchView.DoubleClick += new System.EventHandler(this.AccountsSearchView_DoubleClick);
            // 
            // colSubjectName
            // 
            resources.ApplyResources(this.colSubjectName, "colSubjectName");
            this.colSubjectName.FieldName = "SubjectName";
            this.colSubjectName.Name = "colSubjectName";
            // 
            // colSubjectId
            // 
            resources.ApplyResources(this.colSubjectId, "colSubjectId");
            this.colSubjectId.FieldName = "SubjectId";
            this.colSubjectId.Name = "colSubjectId";
            this.colSubjectId.OptionsColumn.FixedWidth = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.AccountsSearchGrid, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.infoPanel, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // infoPanel
            // 
            this.infoPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.infoPanel, "infoPanel");
            this.infoPanel.Name = "infoPanel";
            // 
            // RefillAccountInfo
            // 
            this.RefillAccountInfo.Interval = 250;
            this.RefillAccountInfo.Tick += new System.EventHandler(this.RefillAccountInfo_Tick);
            // 
            // pp
            // 
            this.pp.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pp.Appearance.BackColor")));
            this.pp.Appearance.Options.UseBackColor = true;
            this.pp.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            this.pp.AppearanceCaption.Options.UseFont = true;
            this.pp.AppearanceDescription.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
            this.pp.AppearanceDescription.Options.UseFont = true;
            resources.ApplyResources(this.pp, "pp");
            this.pp.Name = "pp";
            // 
            // AccountSerach3
            // 
            this.AcceptButton = this.BtnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.pp);
            this.Controls.Add(this.panelControl1);
            this.Name = "AccountSerach3";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.AccountSerach2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccountsSearchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsSearchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsSearchView)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoPanel)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private DevExpress.XtraEditors.SimpleButton BtnOk;
        private DevExpress.XtraGrid.GridControl AccountsSearchGrid;
        private System.Windows.Forms.BindingSource AccountsSearchBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView AccountsSearchView;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectId;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl infoPanel;
        private System.Windows.Forms.Timer RefillAccountInfo;
        private DevExpress.XtraWaitForm.ProgressPanel pp;
        private DevExpress.XtraEditors.SimpleButton BtnCreateNewAccount;
    }
}
