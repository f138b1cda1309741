namespace welnerio.NDoc
{
    partial class NDocVersionBrowserForm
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NDocVersionBrowserForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.nDocDTOGrid = new DevExpress.XtraGrid.GridControl();
            this.nDocDTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nDocDTOView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelReasonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.l2 = new DevExpress.XtraEditors.LabelControl();
            this.l1 = new DevExpress.XtraEditors.LabelControl();
            this.init = new System.Windows.Forms.Timer(this.components);
            this.connectorsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nDocDTOGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDocDTOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDocDTOView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectorsView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 413);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(752, 36);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnExit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(629, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(123, 36);
            this.panelControl2.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(3, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(112, 23);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "Изход";
            // 
            // nDocDTOGrid
            // 
            this.nDocDTOGrid.DataSource = this.nDocDTOBindingSource;
            this.nDocDTOGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.connectorsView;
            gridLevelNode1.RelationName = "Connectors";
            this.nDocDTOGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.nDocDTOGrid.Location = new System.Drawing.Point(0, 80);
            this.nDocDTOGrid.MainView = this.nDocDTOView;
            this.nDocDTOGrid.Name = "nDocDTOGrid";
            this.nDocDTOGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuEdit});
            this.nDocDTOGrid.Size = new System.Drawing.Size(752, 333);
            this.nDocDTOGrid.TabIndex = 1;
            this.nDocDTOGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.nDocDTOView,
            this.connectorsView});
            // 
            // nDocDTOBindingSource
            // 
            this.nDocDTOBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.NDocDTO);
            // 
            // nDocDTOView
            // 
            this.nDocDTOView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVersion,
            this.colRegDate,
            this.colRegByName,
            this.colDelDate,
            this.colDelByName,
            this.colDelReasonName,
            this.colMenu});
            this.nDocDTOView.GridControl = this.nDocDTOGrid;
            this.nDocDTOView.Name = "nDocDTOView";
            this.nDocDTOView.OptionsView.ShowGroupPanel = false;
            this.nDocDTOView.OptionsView.ShowIndicator = false;
            // 
            // colVersion
            // 
            this.colVersion.Caption = "Версия";
            this.colVersion.FieldName = "VersionAsString";
            this.colVersion.Name = "colVersion";
            this.colVersion.OptionsColumn.AllowEdit = false;
            this.colVersion.OptionsColumn.FixedWidth = true;
            this.colVersion.OptionsColumn.ReadOnly = true;
            this.colVersion.Visible = true;
            this.colVersion.VisibleIndex = 0;
            // 
            // colRegDate
            // 
            this.colRegDate.Caption = "Рег. на";
            this.colRegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.AllowEdit = false;
            this.colRegDate.OptionsColumn.FixedWidth = true;
            this.colRegDate.OptionsColumn.ReadOnly = true;
            this.colRegDate.Visible = true;
            this.colRegDate.VisibleIndex = 1;
            this.colRegDate.Width = 120;
            // 
            // colRegByName
            // 
            this.colRegByName.Caption = "Рег. от";
            this.colRegByName.FieldName = "RegByName";
            this.colRegByName.Name = "colRegByName";
            this.colRegByName.OptionsColumn.AllowEdit = false;
            this.colRegByName.OptionsColumn.ReadOnly = true;
            this.colRegByName.Visible = true;
            this.colRegByName.VisibleIndex = 3;
            this.colRegByName.Width = 132;
            // 
            // colDelDate
            // 
            this.colDelDate.Caption = "Закрит на";
            this.colDelDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colDelDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDelDate.FieldName = "DelDate";
            this.colDelDate.Name = "colDelDate";
            this.colDelDate.OptionsColumn.AllowEdit = false;
            this.colDelDate.OptionsColumn.FixedWidth = true;
            this.colDelDate.OptionsColumn.ReadOnly = true;
            this.colDelDate.Visible = true;
            this.colDelDate.VisibleIndex = 4;
            this.colDelDate.Width = 120;
            // 
            // colDelByName
            // 
            this.colDelByName.Caption = "Закрит от";
            this.colDelByName.FieldName = "DelByName";
            this.colDelByName.Name = "colDelByName";
            this.colDelByName.OptionsColumn.AllowEdit = false;
            this.colDelByName.OptionsColumn.ReadOnly = true;
            this.colDelByName.Visible = true;
            this.colDelByName.VisibleIndex = 5;
            this.colDelByName.Width = 111;
            // 
            // colDelReasonName
            // 
            this.colDelReasonName.Caption = "Причина";
            this.colDelReasonName.FieldName = "DelReasonName";
            this.colDelReasonName.Name = "colDelReasonName";
            this.colDelReasonName.OptionsColumn.AllowEdit = false;
            this.colDelReasonName.OptionsColumn.ReadOnly = true;
            this.colDelReasonName.Visible = true;
            this.colDelReasonName.VisibleIndex = 6;
            this.colDelReasonName.Width = 117;
            // 
            // colMenu
            // 
            this.colMenu.Caption = " ";
            this.colMenu.ColumnEdit = this.menuEdit;
            this.colMenu.Name = "colMenu";
            this.colMenu.OptionsColumn.FixedWidth = true;
            this.colMenu.Visible = true;
            this.colMenu.VisibleIndex = 2;
            this.colMenu.Width = 30;
            // 
            // menuEdit
            // 
            this.menuEdit.AutoHeight = false;
            this.menuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::welnerio.Images.editSubject16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.menuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuEdit_ButtonClick);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.l2);
            this.panelControl3.Controls.Add(this.l1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(752, 80);
            this.panelControl3.TabIndex = 2;
            // 
            // l2
            // 
            this.l2.AllowHtmlString = true;
            this.l2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l2.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2.Location = new System.Drawing.Point(0, 42);
            this.l2.Name = "l2";
            this.l2.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.l2.Size = new System.Drawing.Size(752, 28);
            this.l2.TabIndex = 0;
            this.l2.Text = "...";
            // 
            // l1
            // 
            this.l1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l1.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1.Location = new System.Drawing.Point(0, 0);
            this.l1.Name = "l1";
            this.l1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.l1.Size = new System.Drawing.Size(752, 42);
            this.l1.TabIndex = 0;
            this.l1.Text = "...";
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // connectorsView
            // 
            this.connectorsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription});
            this.connectorsView.GridControl = this.nDocDTOGrid;
            this.connectorsView.Name = "connectorsView";
            this.connectorsView.OptionsBehavior.Editable = false;
            this.connectorsView.OptionsView.ShowColumnHeaders = false;
            this.connectorsView.OptionsView.ShowDetailButtons = false;
            this.connectorsView.OptionsView.ShowGroupPanel = false;
            this.connectorsView.OptionsView.ShowIndicator = false;
            this.connectorsView.ViewCaption = "Свързани обекти";
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Вид";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            // 
            // NDocVersionBrowserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(752, 449);
            this.Controls.Add(this.nDocDTOGrid);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NDocVersionBrowserForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Версии на документ";
            this.Load += new System.EventHandler(this.NDocVersionBrowserForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nDocDTOGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDocDTOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nDocDTOView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.connectorsView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraGrid.GridControl nDocDTOGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView nDocDTOView;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl l2;
        private DevExpress.XtraEditors.LabelControl l1;
        private System.Windows.Forms.BindingSource nDocDTOBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByName;
        private DevExpress.XtraGrid.Columns.GridColumn colDelDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDelByName;
        private DevExpress.XtraGrid.Columns.GridColumn colDelReasonName;
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView connectorsView;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    }
}
