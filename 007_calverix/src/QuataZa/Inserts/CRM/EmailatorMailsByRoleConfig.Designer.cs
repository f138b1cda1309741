namespace calverix.QuataZa.Inserts.CRM
{
	partial class EmailatorMailsByRoleConfig
	{
		/// <summary> 
		/// Требуется переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary> 
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mailsGrid = new DevExpress.XtraGrid.GridControl();
			this.mailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.mailsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.mailsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mailsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mailsView)).BeginInit();
			this.SuspendLayout();
			// 
			// mailsGrid
			// 
			this.mailsGrid.DataSource = this.mailsBindingSource;
			this.mailsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mailsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
			this.mailsGrid.Location = new System.Drawing.Point(0, 0);
			this.mailsGrid.MainView = this.mailsView;
			this.mailsGrid.Name = "mailsGrid";
			this.mailsGrid.Size = new System.Drawing.Size(1023, 689);
			this.mailsGrid.TabIndex = 0;
			this.mailsGrid.UseEmbeddedNavigator = true;
			this.mailsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mailsView});
			// 
			// mailsBindingSource
			// 
			this.mailsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EmailatorMailsByRoleItem);
			this.mailsBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.mailsBindingSource_AddingNew);
			// 
			// mailsView
			// 
			this.mailsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmail,
            this.colDescription,
            this.colDepartment});
			this.mailsView.GridControl = this.mailsGrid;
			this.mailsView.Name = "mailsView";
			this.mailsView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.mailsView.OptionsView.ShowGroupPanel = false;
			this.mailsView.OptionsView.ShowIndicator = false;
			this.mailsView.RowDeleted += new DevExpress.Data.RowDeletedEventHandler(this.mailsView_RowDeleted);
			this.mailsView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.mailsView_RowUpdated);
			// 
			// colEmail
			// 
			this.colEmail.Caption = "e-mail";
			this.colEmail.FieldName = "Email";
			this.colEmail.Name = "colEmail";
			this.colEmail.OptionsColumn.FixedWidth = true;
			this.colEmail.Visible = true;
			this.colEmail.VisibleIndex = 0;
			this.colEmail.Width = 200;
			// 
			// colDescription
			// 
			this.colDescription.Caption = "Описание";
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 1;
			this.colDescription.Width = 374;
			// 
			// colDepartment
			// 
			this.colDepartment.Caption = "Отдел";
			this.colDepartment.FieldName = "Department";
			this.colDepartment.Name = "colDepartment";
			this.colDepartment.Visible = true;
			this.colDepartment.VisibleIndex = 2;
			this.colDepartment.Width = 447;
			// 
			// EmailatorMailsByRoleConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mailsGrid);
			this.Name = "EmailatorMailsByRoleConfig";
			this.Size = new System.Drawing.Size(1023, 689);
			((System.ComponentModel.ISupportInitialize)(this.mailsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mailsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mailsView)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private DevExpress.XtraGrid.GridControl mailsGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView mailsView;
		private System.Windows.Forms.BindingSource mailsBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colEmail;
		private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
	}
}
