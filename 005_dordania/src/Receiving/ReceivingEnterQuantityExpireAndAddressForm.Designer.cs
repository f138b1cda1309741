namespace dordania.Receiving
{
    partial class ReceivingEnterQuantityExpireAndAddressForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceivingEnterQuantityExpireAndAddressForm));
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ArticleCode = new DevExpress.XtraEditors.LabelControl();
            this.ArticleDesctiption = new DevExpress.XtraEditors.LabelControl();
            this.QuantityEdit = new DevExpress.XtraEditors.CalcEdit();
            this.QuantityDocumentEdit = new DevExpress.XtraEditors.LabelControl();
            this.QuantityCountedEdit = new DevExpress.XtraEditors.LabelControl();
            this.QuantityLeftEdit = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.locationEdit = new DevExpress.XtraEditors.TextEdit();
            this.inventoryLocationsGrid = new DevExpress.XtraGrid.GridControl();
            this.inventoryLocationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.inventoryLocationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLocationTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityInStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityReserved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locationsGrid = new DevExpress.XtraGrid.GridControl();
            this.locationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.locationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.expireEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.expireEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.colExpiryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryLocationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryLocationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryLocationsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expireEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expireEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expireEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnOk
            // 
            this.BtnOk.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BtnOk.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BtnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BtnOk.Appearance.Options.UseBackColor = true;
            this.BtnOk.Appearance.Options.UseFont = true;
            this.BtnOk.Location = new System.Drawing.Point(12, 699);
            this.BtnOk.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtnOk.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(162, 39);
            this.BtnOk.TabIndex = 6;
            this.BtnOk.Text = "Потвърждаване";
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BtnCancel.Appearance.Options.UseFont = true;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(879, 699);
            this.BtnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(133, 39);
            this.BtnCancel.TabIndex = 8;
            this.BtnCancel.Text = "Отказ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl1.Location = new System.Drawing.Point(12, 233);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(184, 19);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Въведете количество";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(1024, 34);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Приемане и подреждане на количества";
            // 
            // ArticleCode
            // 
            this.ArticleCode.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ArticleCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ArticleCode.Location = new System.Drawing.Point(12, 49);
            this.ArticleCode.Name = "ArticleCode";
            this.ArticleCode.Size = new System.Drawing.Size(492, 19);
            this.ArticleCode.TabIndex = 4;
            this.ArticleCode.Text = "Артикул:";
            // 
            // ArticleDesctiption
            // 
            this.ArticleDesctiption.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ArticleDesctiption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.ArticleDesctiption.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ArticleDesctiption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ArticleDesctiption.Location = new System.Drawing.Point(12, 76);
            this.ArticleDesctiption.Name = "ArticleDesctiption";
            this.ArticleDesctiption.Size = new System.Drawing.Size(492, 53);
            this.ArticleDesctiption.TabIndex = 5;
            this.ArticleDesctiption.Text = "Описание:";
            // 
            // QuantityEdit
            // 
            this.QuantityEdit.Location = new System.Drawing.Point(246, 230);
            this.QuantityEdit.Name = "QuantityEdit";
            this.QuantityEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.QuantityEdit.Properties.Appearance.Options.UseFont = true;
            this.QuantityEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QuantityEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.QuantityEdit.Size = new System.Drawing.Size(258, 26);
            this.QuantityEdit.TabIndex = 2;
            // 
            // QuantityDocumentEdit
            // 
            this.QuantityDocumentEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.QuantityDocumentEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.QuantityDocumentEdit.Location = new System.Drawing.Point(12, 138);
            this.QuantityDocumentEdit.Name = "QuantityDocumentEdit";
            this.QuantityDocumentEdit.Size = new System.Drawing.Size(240, 19);
            this.QuantityDocumentEdit.TabIndex = 6;
            this.QuantityDocumentEdit.Text = "По документ:";
            // 
            // QuantityCountedEdit
            // 
            this.QuantityCountedEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.QuantityCountedEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.QuantityCountedEdit.Location = new System.Drawing.Point(12, 168);
            this.QuantityCountedEdit.Name = "QuantityCountedEdit";
            this.QuantityCountedEdit.Size = new System.Drawing.Size(240, 19);
            this.QuantityCountedEdit.TabIndex = 7;
            this.QuantityCountedEdit.Text = "Преброени:";
            // 
            // QuantityLeftEdit
            // 
            this.QuantityLeftEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.QuantityLeftEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.QuantityLeftEdit.Location = new System.Drawing.Point(12, 196);
            this.QuantityLeftEdit.Name = "QuantityLeftEdit";
            this.QuantityLeftEdit.Size = new System.Drawing.Size(240, 19);
            this.QuantityLeftEdit.TabIndex = 8;
            this.QuantityLeftEdit.Text = "Остават:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl3.Location = new System.Drawing.Point(12, 317);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(210, 19);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Въведете складов адрес";
            // 
            // locationEdit
            // 
            this.locationEdit.Location = new System.Drawing.Point(246, 314);
            this.locationEdit.Name = "locationEdit";
            this.locationEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.locationEdit.Properties.Appearance.Options.UseFont = true;
            this.locationEdit.Size = new System.Drawing.Size(258, 26);
            this.locationEdit.TabIndex = 4;
            this.locationEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.locationEdit_EditValueChanging);
            this.locationEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.locationEdit_KeyDown);
            // 
            // inventoryLocationsGrid
            // 
            this.inventoryLocationsGrid.DataSource = this.inventoryLocationsBindingSource;
            this.inventoryLocationsGrid.Location = new System.Drawing.Point(529, 76);
            this.inventoryLocationsGrid.MainView = this.inventoryLocationsView;
            this.inventoryLocationsGrid.Name = "inventoryLocationsGrid";
            this.inventoryLocationsGrid.Size = new System.Drawing.Size(483, 601);
            this.inventoryLocationsGrid.TabIndex = 10;
            this.inventoryLocationsGrid.TabStop = false;
            this.inventoryLocationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.inventoryLocationsView});
            // 
            // inventoryLocationsBindingSource
            // 
            this.inventoryLocationsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.InventoryLocationItemContainer);
            // 
            // inventoryLocationsView
            // 
            this.inventoryLocationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLocationTitle,
            this.colExpiryDate,
            this.colQuantityInStock,
            this.colQuantityReserved,
            this.colQuantityFree});
            this.inventoryLocationsView.GridControl = this.inventoryLocationsGrid;
            this.inventoryLocationsView.Name = "inventoryLocationsView";
            this.inventoryLocationsView.OptionsBehavior.Editable = false;
            this.inventoryLocationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.inventoryLocationsView.OptionsView.ShowGroupPanel = false;
            this.inventoryLocationsView.OptionsView.ShowIndicator = false;
            // 
            // colLocationTitle
            // 
            this.colLocationTitle.Caption = "Локация";
            this.colLocationTitle.FieldName = "LocationTitle";
            this.colLocationTitle.Name = "colLocationTitle";
            this.colLocationTitle.Visible = true;
            this.colLocationTitle.VisibleIndex = 0;
            // 
            // colQuantityInStock
            // 
            this.colQuantityInStock.Caption = "Налични";
            this.colQuantityInStock.FieldName = "QuantityInStock";
            this.colQuantityInStock.Name = "colQuantityInStock";
            this.colQuantityInStock.OptionsColumn.FixedWidth = true;
            this.colQuantityInStock.Visible = true;
            this.colQuantityInStock.VisibleIndex = 2;
            // 
            // colQuantityReserved
            // 
            this.colQuantityReserved.Caption = "Резервирани";
            this.colQuantityReserved.FieldName = "QuantityReserved";
            this.colQuantityReserved.Name = "colQuantityReserved";
            this.colQuantityReserved.OptionsColumn.FixedWidth = true;
            this.colQuantityReserved.Visible = true;
            this.colQuantityReserved.VisibleIndex = 3;
            // 
            // colQuantityFree
            // 
            this.colQuantityFree.Caption = "Свободни";
            this.colQuantityFree.FieldName = "QuantityFree";
            this.colQuantityFree.Name = "colQuantityFree";
            this.colQuantityFree.OptionsColumn.FixedWidth = true;
            this.colQuantityFree.Visible = true;
            this.colQuantityFree.VisibleIndex = 4;
            // 
            // locationsGrid
            // 
            this.locationsGrid.DataSource = this.locationsBindingSource;
            this.locationsGrid.Location = new System.Drawing.Point(12, 346);
            this.locationsGrid.MainView = this.locationsView;
            this.locationsGrid.Name = "locationsGrid";
            this.locationsGrid.Size = new System.Drawing.Size(492, 331);
            this.locationsGrid.TabIndex = 5;
            this.locationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.locationsView});
            // 
            // locationsBindingSource
            // 
            this.locationsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WarehouseLocationContainer);
            // 
            // locationsView
            // 
            this.locationsView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.locationsView.Appearance.FocusedRow.Options.UseFont = true;
            this.locationsView.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.locationsView.Appearance.SelectedRow.Options.UseFont = true;
            this.locationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colBarcode});
            this.locationsView.GridControl = this.locationsGrid;
            this.locationsView.Name = "locationsView";
            this.locationsView.OptionsBehavior.Editable = false;
            this.locationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.locationsView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.locationsView.OptionsView.EnableAppearanceEvenRow = true;
            this.locationsView.OptionsView.EnableAppearanceOddRow = true;
            this.locationsView.OptionsView.ShowColumnHeaders = false;
            this.locationsView.OptionsView.ShowGroupPanel = false;
            this.locationsView.OptionsView.ShowIndicator = false;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.FixedWidth = true;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(529, 49);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(483, 19);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "Наличности от артикула по складови адреси";
            // 
            // btnStorno
            // 
            this.btnStorno.Appearance.BackColor = System.Drawing.Color.Red;
            this.btnStorno.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnStorno.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnStorno.Appearance.Options.UseBackColor = true;
            this.btnStorno.Appearance.Options.UseFont = true;
            this.btnStorno.Appearance.Options.UseForeColor = true;
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnStorno.Location = new System.Drawing.Point(180, 699);
            this.btnStorno.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnStorno.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(230, 39);
            this.btnStorno.TabIndex = 7;
            this.btnStorno.Text = "Сторниране";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.Location = new System.Drawing.Point(12, 266);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(210, 44);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Въведете срок на годност";
            // 
            // expireEdit2
            // 
            this.expireEdit2.Location = new System.Drawing.Point(246, 263);
            this.expireEdit2.Name = "expireEdit2";
            this.expireEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.expireEdit2.Properties.Appearance.Options.UseFont = true;
            this.expireEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.expireEdit2.Properties.DisplayFormat.FormatString = "d";
            this.expireEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.expireEdit2.Properties.EditFormat.FormatString = "d";
            this.expireEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.expireEdit2.Size = new System.Drawing.Size(258, 26);
            this.expireEdit2.TabIndex = 15;
            // 
            // expireEdit1
            // 
            this.expireEdit1.EditValue = null;
            this.expireEdit1.Location = new System.Drawing.Point(246, 263);
            this.expireEdit1.Name = "expireEdit1";
            this.expireEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.expireEdit1.Properties.Appearance.Options.UseFont = true;
            this.expireEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.expireEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.expireEdit1.Size = new System.Drawing.Size(258, 26);
            this.expireEdit1.TabIndex = 3;
            // 
            // colExpiryDate
            // 
            this.colExpiryDate.Caption = "Годно до";
            this.colExpiryDate.FieldName = "ExpiryDate";
            this.colExpiryDate.Name = "colExpiryDate";
            this.colExpiryDate.Visible = true;
            this.colExpiryDate.VisibleIndex = 1;
            // 
            // ReceivingEnterQuantityExpireAndAddressForm
            // 
            this.AcceptButton = this.BtnOk;
            this.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(1024, 750);
            this.Controls.Add(this.expireEdit1);
            this.Controls.Add(this.expireEdit2);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.locationsGrid);
            this.Controls.Add(this.inventoryLocationsGrid);
            this.Controls.Add(this.locationEdit);
            this.Controls.Add(this.QuantityLeftEdit);
            this.Controls.Add(this.QuantityCountedEdit);
            this.Controls.Add(this.QuantityDocumentEdit);
            this.Controls.Add(this.ArticleDesctiption);
            this.Controls.Add(this.ArticleCode);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.QuantityEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReceivingEnterQuantityExpireAndAddressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scan barcode";
            this.Load += new System.EventHandler(this.EnterQuantityForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.QuantityEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryLocationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryLocationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryLocationsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expireEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expireEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expireEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtnOk;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl ArticleCode;
        private DevExpress.XtraEditors.LabelControl ArticleDesctiption;
        private DevExpress.XtraEditors.CalcEdit QuantityEdit;
        private DevExpress.XtraEditors.LabelControl QuantityDocumentEdit;
        private DevExpress.XtraEditors.LabelControl QuantityCountedEdit;
        private DevExpress.XtraEditors.LabelControl QuantityLeftEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit locationEdit;
        private DevExpress.XtraGrid.GridControl inventoryLocationsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView inventoryLocationsView;
        private DevExpress.XtraGrid.GridControl locationsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView locationsView;
        private System.Windows.Forms.BindingSource locationsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private System.Windows.Forms.BindingSource inventoryLocationsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityFree;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityInStock;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReserved;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit expireEdit2;
        private DevExpress.XtraEditors.DateEdit expireEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colExpiryDate;
    }
}
