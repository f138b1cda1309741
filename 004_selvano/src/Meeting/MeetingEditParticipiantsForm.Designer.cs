namespace selvano.Meeting
{
    partial class MeetingEditParticipiantsForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeetingEditParticipiantsForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.OurSideParticipiantsGroup = new DevExpress.XtraEditors.GroupControl();
            this.OurSideParticipiantsGrid = new DevExpress.XtraGrid.GridControl();
            this.EmployeeListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.OurSideParticipiantsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CustomersSideParticipiantsGroup = new DevExpress.XtraEditors.GroupControl();
            this.CustomersSideParticipiantsGrid = new DevExpress.XtraGrid.GridControl();
            this.AccountContactsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CustomersSideParticipiantsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsChecked1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OurSideParticipiantsGroup)).BeginInit();
            this.OurSideParticipiantsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OurSideParticipiantsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OurSideParticipiantsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomersSideParticipiantsGroup)).BeginInit();
            this.CustomersSideParticipiantsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CustomersSideParticipiantsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountContactsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomersSideParticipiantsView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.BtnCancel);
            this.panelControl2.Controls.Add(this.BtnOk);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // BtnOk
            // 
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.BtnOk, "BtnOk");
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.OurSideParticipiantsGroup, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.CustomersSideParticipiantsGroup, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // OurSideParticipiantsGroup
            // 
            this.OurSideParticipiantsGroup.Controls.Add(this.OurSideParticipiantsGrid);
            resources.ApplyResources(this.OurSideParticipiantsGroup, "OurSideParticipiantsGroup");
            this.OurSideParticipiantsGroup.Name = "OurSideParticipiantsGroup";
            // 
            // OurSideParticipiantsGrid
            // 
            this.OurSideParticipiantsGrid.DataSource = this.EmployeeListBindingSource;
            resources.ApplyResources(this.OurSideParticipiantsGrid, "OurSideParticipiantsGrid");
            this.OurSideParticipiantsGrid.MainView = this.OurSideParticipiantsView;
            this.OurSideParticipiantsGrid.Name = "OurSideParticipiantsGrid";
            this.OurSideParticipiantsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.OurSideParticipiantsView});
            // 
            // EmployeeListBindingSource
            // 
            this.EmployeeListBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EmployeeContainer);
            // 
            // OurSideParticipiantsView
            // 
            this.OurSideParticipiantsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsChecked,
            this.colPersonName});
            this.OurSideParticipiantsView.GridControl = this.OurSideParticipiantsGrid;
            this.OurSideParticipiantsView.Name = "OurSideParticipiantsView";
            this.OurSideParticipiantsView.OptionsView.EnableAppearanceEvenRow = true;
            this.OurSideParticipiantsView.OptionsView.EnableAppearanceOddRow = true;
            this.OurSideParticipiantsView.OptionsView.ShowAutoFilterRow = true;
            this.OurSideParticipiantsView.OptionsView.ShowDetailButtons = false;
            this.OurSideParticipiantsView.OptionsView.ShowGroupPanel = false;
            this.OurSideParticipiantsView.OptionsView.ShowIndicator = false;
            // 
            // colIsChecked
            // 
            this.colIsChecked.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsChecked.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colIsChecked, "colIsChecked");
            this.colIsChecked.FieldName = "IsChecked";
            this.colIsChecked.Name = "colIsChecked";
            this.colIsChecked.OptionsColumn.FixedWidth = true;
            // 
            // colPersonName
            // 
            resources.ApplyResources(this.colPersonName, "colPersonName");
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Name = "colPersonName";
            this.colPersonName.OptionsColumn.AllowEdit = false;
            this.colPersonName.OptionsColumn.ReadOnly = true;
            // 
            // CustomersSideParticipiantsGroup
            // 
            this.CustomersSideParticipiantsGroup.Controls.Add(this.CustomersSideParticipiantsGrid);
            resources.ApplyResources(this.CustomersSideParticipiantsGroup, "CustomersSideParticipiantsGroup");
            this.CustomersSideParticipiantsGroup.Name = "CustomersSideParticipiantsGroup";
            // 
            // CustomersSideParticipiantsGrid
            // 
            this.CustomersSideParticipiantsGrid.DataSource = this.AccountContactsBindingSource;
            resources.ApplyResources(this.CustomersSideParticipiantsGrid, "CustomersSideParticipiantsGrid");
            this.CustomersSideParticipiantsGrid.MainView = this.CustomersSideParticipiantsView;
            this.CustomersSideParticipiantsGrid.Name = "CustomersSideParticipiantsGrid";
            this.CustomersSideParticipiantsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.CustomersSideParticipiantsView});
            // 
            // AccountContactsBindingSource
            // 
            this.AccountContactsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CRMContactContainer);
            // 
            // CustomersSideParticipiantsView
            // 
            this.CustomersSideParticipiantsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsChecked1,
            this.colPersonName1});
            this.CustomersSideParticipiantsView.GridControl = this.CustomersSideParticipiantsGrid;
            this.CustomersSideParticipiantsView.Name = "CustomersSideParticipiantsView";
            this.CustomersSideParticipiantsView.OptionsView.EnableAppearanceEvenRow = true;
            this.CustomersSideParticipiantsView.OptionsView.EnableAppearanceOddRow = true;
            this.CustomersSideParticipiantsView.OptionsView.ShowAutoFilterRow = true;
            this.CustomersSideParticipiantsView.OptionsView.ShowDetailButtons = false;
            this.CustomersSideParticipiantsView.OptionsView.ShowGroupPanel = false;
            this.CustomersSideParticipiantsView.OptionsView.ShowIndicator = false;
            // 
            // colIsChecked1
            // 
            this.colIsChecked1.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsChecked1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colIsChecked1, "colIsChecked1");
            this.colIsChecked1.FieldName = "IsChecked";
            this.colIsChecked1.Name = "colIsChecked1";
            this.colIsChecked1.OptionsColumn.FixedWidth = true;
            // 
            // colPersonName1
            // 
            this.colPersonName1.FieldName = "PersonName";
            this.colPersonName1.Name = "colPersonName1";
            this.colPersonName1.OptionsColumn.AllowEdit = false;
            this.colPersonName1.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colPersonName1, "colPersonName1");
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            this.BtnCancel.Name = "BtnCancel";
            // 
            // MeetingEditParticipiantsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panelControl1);
            this.Name = "MeetingEditParticipiantsForm";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OurSideParticipiantsGroup)).EndInit();
            this.OurSideParticipiantsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OurSideParticipiantsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OurSideParticipiantsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomersSideParticipiantsGroup)).EndInit();
            this.CustomersSideParticipiantsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CustomersSideParticipiantsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountContactsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomersSideParticipiantsView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnOk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl OurSideParticipiantsGroup;
        private DevExpress.XtraEditors.GroupControl CustomersSideParticipiantsGroup;
        private DevExpress.XtraGrid.GridControl OurSideParticipiantsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView OurSideParticipiantsView;
        private DevExpress.XtraGrid.GridControl CustomersSideParticipiantsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView CustomersSideParticipiantsView;
        private System.Windows.Forms.BindingSource EmployeeListBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private System.Windows.Forms.BindingSource AccountContactsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChecked1;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName1;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
    }
}
