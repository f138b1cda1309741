namespace dordania.ExternalInventory
{
    partial class ExternalInventoryBrowserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet2 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet2 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            this.colDifference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.externalInventoryItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.externalInventoryItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.externalInventoryItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleMuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMissingInternal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMissingExternal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.externalInventoryItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalInventoryItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalInventoryItemsView)).BeginInit();
            this.SuspendLayout();
            // 
            // colDifference
            // 
            this.colDifference.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colDifference.AppearanceCell.Options.UseFont = true;
            this.colDifference.Caption = "Разлика";
            this.colDifference.FieldName = "Difference";
            this.colDifference.Name = "colDifference";
            this.colDifference.OptionsColumn.FixedWidth = true;
            this.colDifference.Visible = true;
            this.colDifference.VisibleIndex = 7;
            this.colDifference.Width = 100;
            // 
            // externalInventoryItemsGrid
            // 
            this.externalInventoryItemsGrid.DataSource = this.externalInventoryItemsBindingSource;
            this.externalInventoryItemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.externalInventoryItemsGrid.Location = new System.Drawing.Point(0, 0);
            this.externalInventoryItemsGrid.MainView = this.externalInventoryItemsView;
            this.externalInventoryItemsGrid.Name = "externalInventoryItemsGrid";
            this.externalInventoryItemsGrid.Size = new System.Drawing.Size(1229, 749);
            this.externalInventoryItemsGrid.TabIndex = 0;
            this.externalInventoryItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.externalInventoryItemsView});
            // 
            // externalInventoryItemsBindingSource
            // 
            this.externalInventoryItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ExternalInventoryItemContainer);
            // 
            // externalInventoryItemsView
            // 
            this.externalInventoryItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode,
            this.colArticleName,
            this.colArticleMuName,
            this.colLot,
            this.colExpireDate,
            this.colInternalQuantity,
            this.colExternalQuantity,
            this.colDifference,
            this.colMissingInternal,
            this.colMissingExternal,
            this.gridColumn1,
            this.gridColumn2});
            gridFormatRule1.Column = this.colDifference;
            gridFormatRule1.ColumnApplyTo = this.colDifference;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Less;
            formatConditionRuleValue1.PredefinedName = "Red Fill";
            formatConditionRuleValue1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.Column = this.colDifference;
            gridFormatRule2.ColumnApplyTo = this.colDifference;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue2.PredefinedName = "Red Fill, Red Text";
            formatConditionRuleValue2.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule3.Column = this.gridColumn1;
            gridFormatRule3.ColumnApplyTo = this.colArticleCode;
            gridFormatRule3.Name = "Format2";
            formatConditionIconSetIcon1.PredefinedName = "Symbols23_3.png";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Name = "Signs3";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule3.Rule = formatConditionRuleIconSet1;
            gridFormatRule4.Column = this.gridColumn2;
            gridFormatRule4.ColumnApplyTo = this.colArticleCode;
            gridFormatRule4.Name = "Format3";
            formatConditionIconSetIcon2.PredefinedName = "Symbols23_2.png";
            formatConditionIconSet2.CategoryName = "Shapes";
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet2.Name = "Signs3";
            formatConditionIconSet2.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet2.IconSet = formatConditionIconSet2;
            gridFormatRule4.Rule = formatConditionRuleIconSet2;
            this.externalInventoryItemsView.FormatRules.Add(gridFormatRule1);
            this.externalInventoryItemsView.FormatRules.Add(gridFormatRule2);
            this.externalInventoryItemsView.FormatRules.Add(gridFormatRule3);
            this.externalInventoryItemsView.FormatRules.Add(gridFormatRule4);
            this.externalInventoryItemsView.GridControl = this.externalInventoryItemsGrid;
            this.externalInventoryItemsView.Name = "externalInventoryItemsView";
            this.externalInventoryItemsView.OptionsBehavior.Editable = false;
            this.externalInventoryItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.externalInventoryItemsView.OptionsView.ShowGroupPanel = false;
            this.externalInventoryItemsView.OptionsView.ShowIndicator = false;
            // 
            // colArticleCode
            // 
            this.colArticleCode.Caption = "Код";
            this.colArticleCode.FieldName = "ArticleCode";
            this.colArticleCode.Name = "colArticleCode";
            this.colArticleCode.OptionsColumn.FixedWidth = true;
            this.colArticleCode.Visible = true;
            this.colArticleCode.VisibleIndex = 0;
            this.colArticleCode.Width = 120;
            // 
            // colArticleName
            // 
            this.colArticleName.Caption = "Наименование";
            this.colArticleName.FieldName = "ArticleName";
            this.colArticleName.Name = "colArticleName";
            this.colArticleName.Visible = true;
            this.colArticleName.VisibleIndex = 1;
            this.colArticleName.Width = 557;
            // 
            // colArticleMuName
            // 
            this.colArticleMuName.Caption = "Мерна е-ца";
            this.colArticleMuName.FieldName = "ArticleMuName";
            this.colArticleMuName.Name = "colArticleMuName";
            this.colArticleMuName.OptionsColumn.FixedWidth = true;
            this.colArticleMuName.Visible = true;
            this.colArticleMuName.VisibleIndex = 2;
            // 
            // colLot
            // 
            this.colLot.Caption = "Партида";
            this.colLot.FieldName = "Lot";
            this.colLot.Name = "colLot";
            this.colLot.OptionsColumn.FixedWidth = true;
            this.colLot.Visible = true;
            this.colLot.VisibleIndex = 3;
            this.colLot.Width = 80;
            // 
            // colExpireDate
            // 
            this.colExpireDate.Caption = "Годно до";
            this.colExpireDate.FieldName = "ExpireDate";
            this.colExpireDate.Name = "colExpireDate";
            this.colExpireDate.OptionsColumn.FixedWidth = true;
            this.colExpireDate.Visible = true;
            this.colExpireDate.VisibleIndex = 4;
            this.colExpireDate.Width = 120;
            // 
            // colInternalQuantity
            // 
            this.colInternalQuantity.Caption = "К-во по система";
            this.colInternalQuantity.FieldName = "InternalQuantity";
            this.colInternalQuantity.Name = "colInternalQuantity";
            this.colInternalQuantity.OptionsColumn.FixedWidth = true;
            this.colInternalQuantity.Visible = true;
            this.colInternalQuantity.VisibleIndex = 5;
            this.colInternalQuantity.Width = 100;
            // 
            // colExternalQuantity
            // 
            this.colExternalQuantity.AppearanceCell.BackColor = System.Drawing.Color.PeachPuff;
            this.colExternalQuantity.AppearanceCell.Options.UseBackColor = true;
            this.colExternalQuantity.Caption = "К-во при клиента";
            this.colExternalQuantity.FieldName = "ExternalQuantity";
            this.colExternalQuantity.Name = "colExternalQuantity";
            this.colExternalQuantity.OptionsColumn.FixedWidth = true;
            this.colExternalQuantity.Visible = true;
            this.colExternalQuantity.VisibleIndex = 6;
            this.colExternalQuantity.Width = 100;
            // 
            // colMissingInternal
            // 
            this.colMissingInternal.FieldName = "MissingInternal";
            this.colMissingInternal.Name = "colMissingInternal";
            this.colMissingInternal.Width = 123;
            // 
            // colMissingExternal
            // 
            this.colMissingExternal.FieldName = "MissingExternal";
            this.colMissingExternal.Name = "colMissingExternal";
            this.colMissingExternal.Width = 123;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.UnboundExpression = "Iif([MissingInternal],  1, 0)";
            this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "gridColumn2";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.UnboundExpression = "Iif([MissingExternal],  1, 0)";
            this.gridColumn2.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // ExternalInventoryBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.externalInventoryItemsGrid);
            this.Name = "ExternalInventoryBrowserControl";
            this.Size = new System.Drawing.Size(1229, 749);
            ((System.ComponentModel.ISupportInitialize)(this.externalInventoryItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalInventoryItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalInventoryItemsView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraGrid.GridControl externalInventoryItemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView externalInventoryItemsView;
        private System.Windows.Forms.BindingSource externalInventoryItemsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleMuName;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInternalQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDifference;
        private DevExpress.XtraGrid.Columns.GridColumn colMissingInternal;
        private DevExpress.XtraGrid.Columns.GridColumn colMissingExternal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
