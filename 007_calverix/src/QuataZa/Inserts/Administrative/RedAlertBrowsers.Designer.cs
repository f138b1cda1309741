namespace calverix.QuataZa.Inserts.Administrative
{
    partial class RedAlertSubscribersSstsBrowserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.redAlertSubscriptionsSstsGrid = new DevExpress.XtraGrid.GridControl();
            this.redAlertSubscriptionsSstsBindingSource = new System.Windows.Forms.BindingSource();
            this.redAlertSubscriptionsSstsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChannel = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.redAlertSubscriptionsSstsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.redAlertSubscriptionsSstsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.redAlertSubscriptionsSstsView)).BeginInit();
            this.SuspendLayout();

            // 
            // redAlertSubscriptionsSstsGrid
            // 
            this.redAlertSubscriptionsSstsGrid.DataSource = this.redAlertSubscriptionsSstsBindingSource;
            this.redAlertSubscriptionsSstsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.redAlertSubscriptionsSstsGrid.Location = new System.Drawing.Point(0, 0);
            this.redAlertSubscriptionsSstsGrid.MainView = this.redAlertSubscriptionsSstsView;
            this.redAlertSubscriptionsSstsGrid.Name = "redAlertSubscriptionsSstsGrid";
            this.redAlertSubscriptionsSstsGrid.Size = new System.Drawing.Size(988, 723);
            this.redAlertSubscriptionsSstsGrid.TabIndex = 0;
            this.redAlertSubscriptionsSstsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.redAlertSubscriptionsSstsView});
            // 
            // redAlertSubscriptionsSstsBindingSource
            // 
            this.redAlertSubscriptionsSstsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RedAlertSubscriptionSsts);
            // 
            // redAlertSubscriptionsSstsView
            // 
            this.redAlertSubscriptionsSstsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCommand,
            this.colChannel,
            this.colAddress});
            this.redAlertSubscriptionsSstsView.GridControl = this.redAlertSubscriptionsSstsGrid;
            this.redAlertSubscriptionsSstsView.Name = "redAlertSubscriptionsSstsView";
            this.redAlertSubscriptionsSstsView.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditForm;
            this.redAlertSubscriptionsSstsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.redAlertSubscriptionsSstsView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.redAlertSubscriptionsSstsView.OptionsView.ShowGroupPanel = false;
            this.redAlertSubscriptionsSstsView.OptionsView.ShowIndicator = false;
            this.redAlertSubscriptionsSstsView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.redAlertSubscriptionsSstsView_RowUpdated);
            // 
            // colCommand
            // 
            this.colCommand.Caption = "Команда";
            this.colCommand.FieldName = "Command";
            this.colCommand.Name = "colCommand";
            this.colCommand.Visible = true;
            this.colCommand.VisibleIndex = 0;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "Адрес";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 2;
            // 
            // colChannel
            // 
            this.colChannel.Caption = "Канал";
            this.colChannel.FieldName = "Channel";
            this.colChannel.Name = "colChannel";
            this.colChannel.Visible = true;
            this.colChannel.VisibleIndex = 1;
            // 
            // RedAlertSubscribersSstsBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.redAlertSubscriptionsSstsGrid);
            this.Name = "RedAlertSubscribersSstsBrowserControl";
            this.Size = new System.Drawing.Size(988, 723);
            ((System.ComponentModel.ISupportInitialize)(this.redAlertSubscriptionsSstsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redAlertSubscriptionsSstsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redAlertSubscriptionsSstsView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl redAlertSubscriptionsSstsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView redAlertSubscriptionsSstsView;
        private System.Windows.Forms.BindingSource redAlertSubscriptionsSstsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colChannel;
        private DevExpress.XtraGrid.Columns.GridColumn colCommand;
    }

    partial class RedAlertSubscribersWmsBrowserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.redAlertSubscriptionsWmsGrid = new DevExpress.XtraGrid.GridControl();
            this.redAlertSubscriptionsWmsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.redAlertSubscriptionsWmsBindingSource = new System.Windows.Forms.BindingSource();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChannel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseId = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.redAlertSubscriptionsWmsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.redAlertSubscriptionsWmsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.redAlertSubscriptionsWmsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // redAlertSubscriptionsWmsGrid
            // 
            this.redAlertSubscriptionsWmsGrid.DataSource = this.redAlertSubscriptionsWmsBindingSource;
            this.redAlertSubscriptionsWmsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.redAlertSubscriptionsWmsGrid.Location = new System.Drawing.Point(0, 0);
            this.redAlertSubscriptionsWmsGrid.MainView = this.redAlertSubscriptionsWmsView;
            this.redAlertSubscriptionsWmsGrid.Name = "redAlertSubscriptionsWmsGrid";
            this.redAlertSubscriptionsWmsGrid.Size = new System.Drawing.Size(873, 600);
            this.redAlertSubscriptionsWmsGrid.TabIndex = 0;
            this.redAlertSubscriptionsWmsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.redAlertSubscriptionsWmsView});
            // 
            // redAlertSubscriptionsWmsView
            // 
            this.redAlertSubscriptionsWmsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colChannel,
            this.colAddress,
            this.colCommand,
            this.colWarehouseId});
            this.redAlertSubscriptionsWmsView.GridControl = this.redAlertSubscriptionsWmsGrid;
            this.redAlertSubscriptionsWmsView.Name = "redAlertSubscriptionsWmsView";
            this.redAlertSubscriptionsWmsView.OptionsView.ShowGroupPanel = false;
            this.redAlertSubscriptionsWmsView.OptionsView.ShowIndicator = false;
            // 
            // redAlertSubscriptionsWmsBindingSource
            // 
            this.redAlertSubscriptionsWmsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RedAlertSubscriptionWms);
            // 
            // colAddress
            // 
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 0;
            // 
            // colChannel
            // 
            this.colChannel.FieldName = "Channel";
            this.colChannel.Name = "colChannel";
            this.colChannel.Visible = true;
            this.colChannel.VisibleIndex = 1;
            // 
            // colCommand
            // 
            this.colCommand.FieldName = "Command";
            this.colCommand.Name = "colCommand";
            this.colCommand.Visible = true;
            this.colCommand.VisibleIndex = 2;
            // 
            // colWarehouseId
            // 
            this.colWarehouseId.FieldName = "WarehouseId";
            this.colWarehouseId.Name = "colWarehouseId";
            this.colWarehouseId.Visible = true;
            this.colWarehouseId.VisibleIndex = 5;
            // 
            // RedAlertSubscribersWmsBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.redAlertSubscriptionsWmsGrid);
            this.Name = "RedAlertSubscribersWmsBrowserControl";
            this.Size = new System.Drawing.Size(873, 600);
            ((System.ComponentModel.ISupportInitialize)(this.redAlertSubscriptionsWmsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redAlertSubscriptionsWmsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redAlertSubscriptionsWmsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl redAlertSubscriptionsWmsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView redAlertSubscriptionsWmsView;
        private System.Windows.Forms.BindingSource redAlertSubscriptionsWmsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colChannel;
        private DevExpress.XtraGrid.Columns.GridColumn colCommand;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseId;
    }

    partial class RedCommandsBrowserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.redCommandsGrid = new DevExpress.XtraGrid.GridControl();
            this.redCommandsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.redCommandsBindingSource = new System.Windows.Forms.BindingSource();
            this.colCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExecDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssuer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRedCommandId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.redCommandsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.redCommandsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.redCommandsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.redCommandsGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1074, 692);
            this.splitContainerControl1.SplitterPosition = 313;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(313, 692);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(307, 664);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(294, 272);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // redCommandsGrid
            // 
            this.redCommandsGrid.DataSource = this.redCommandsBindingSource;
            this.redCommandsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.redCommandsGrid.Location = new System.Drawing.Point(0, 0);
            this.redCommandsGrid.MainView = this.redCommandsView;
            this.redCommandsGrid.Name = "redCommandsGrid";
            this.redCommandsGrid.Size = new System.Drawing.Size(756, 692);
            this.redCommandsGrid.TabIndex = 0;
            this.redCommandsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.redCommandsView});
            // 
            // redCommandsView
            // 
            this.redCommandsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRedCommandId,
            this.colCommand,
            this.colRegDate,
            this.colExecDate,
            this.colIssuer});
            this.redCommandsView.GridControl = this.redCommandsGrid;
            this.redCommandsView.Name = "redCommandsView";
            this.redCommandsView.OptionsBehavior.Editable = false;
            this.redCommandsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.redCommandsView.OptionsView.ShowGroupPanel = false;
            this.redCommandsView.OptionsView.ShowIndicator = false;
            // 
            // redCommandsBindingSource
            // 
            this.redCommandsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RedCommand);
            // 
            // colCommand
            // 
            this.colCommand.Caption = "Команда";
            this.colCommand.FieldName = "Command";
            this.colCommand.Name = "colCommand";
            this.colCommand.Visible = true;
            this.colCommand.VisibleIndex = 1;
            this.colCommand.Width = 196;
            // 
            // colExecDate
            // 
            this.colExecDate.Caption = "Обработена на";
            this.colExecDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colExecDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExecDate.FieldName = "ExecDate";
            this.colExecDate.Name = "colExecDate";
            this.colExecDate.OptionsColumn.FixedWidth = true;
            this.colExecDate.Visible = true;
            this.colExecDate.VisibleIndex = 3;
            this.colExecDate.Width = 120;
            // 
            // colIssuer
            // 
            this.colIssuer.Caption = "Записана от";
            this.colIssuer.FieldName = "Issuer";
            this.colIssuer.Name = "colIssuer";
            this.colIssuer.Visible = true;
            this.colIssuer.VisibleIndex = 4;
            this.colIssuer.Width = 242;
            // 
            // colRedCommandId
            // 
            this.colRedCommandId.Caption = "Id";
            this.colRedCommandId.FieldName = "RedCommandId";
            this.colRedCommandId.Name = "colRedCommandId";
            this.colRedCommandId.OptionsColumn.FixedWidth = true;
            this.colRedCommandId.Visible = true;
            this.colRedCommandId.VisibleIndex = 0;
            this.colRedCommandId.Width = 60;
            // 
            // colRegDate
            // 
            this.colRegDate.Caption = "Регистрирана на";
            this.colRegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.FixedWidth = true;
            this.colRegDate.Visible = true;
            this.colRegDate.VisibleIndex = 2;
            this.colRegDate.Width = 120;
            // 
            // RedCommandsBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "RedCommandsBrowserControl";
            this.Size = new System.Drawing.Size(1074, 692);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.redCommandsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redCommandsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redCommandsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl redCommandsGrid;
        private System.Windows.Forms.BindingSource redCommandsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView redCommandsView;
        private DevExpress.XtraGrid.Columns.GridColumn colRedCommandId;
        private DevExpress.XtraGrid.Columns.GridColumn colCommand;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colExecDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIssuer;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    }
}
