namespace selvano.ShipmentRequest
{
    partial class TugsEditor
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TugsEditor));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.transportUnitGroupsGrid = new DevExpress.XtraGrid.GridControl();
            this.tugsBS = new System.Windows.Forms.BindingSource(this.components);
            this.transportUnitGroupsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUnitCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitCountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colUnitType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitTypeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.tuTypesBS = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.adrEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.additionalDataEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.weightEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.volumeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lengthEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.widthEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.heightEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colTotalWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.totalWeightEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colTotalVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.totalVolumeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLoadingMeters = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPalleteLocationsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditDeleteInlineMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.init = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitGroupsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tugsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitGroupsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitCountEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitTypeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tuTypesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adrEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.additionalDataEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalWeightEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalVolumeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 295);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1390, 36);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.btnOK);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(1190, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(200, 36);
            this.panelControl2.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(113, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Отказ";
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new System.Drawing.Point(3, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(104, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Запис";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // transportUnitGroupsGrid
            // 
            this.transportUnitGroupsGrid.DataSource = this.tugsBS;
            this.transportUnitGroupsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transportUnitGroupsGrid.Location = new System.Drawing.Point(0, 0);
            this.transportUnitGroupsGrid.MainView = this.transportUnitGroupsView;
            this.transportUnitGroupsGrid.Name = "transportUnitGroupsGrid";
            this.transportUnitGroupsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.unitCountEdit,
            this.unitTypeEdit,
            this.weightEdit,
            this.totalWeightEdit,
            this.lengthEdit,
            this.widthEdit,
            this.heightEdit,
            this.volumeEdit,
            this.totalVolumeEdit,
            this.processEdit,
            this.adrEdit,
            this.additionalDataEdit});
            this.transportUnitGroupsGrid.Size = new System.Drawing.Size(1390, 295);
            this.transportUnitGroupsGrid.TabIndex = 2;
            this.transportUnitGroupsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.transportUnitGroupsView});
            // 
            // tugsBS
            // 
            this.tugsBS.DataSource = typeof(enolasoapclient.AldedorSvc.SpTug);
            this.tugsBS.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.transportUnitGroupsBindingSource_AddingNew);
            // 
            // transportUnitGroupsView
            // 
            this.transportUnitGroupsView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.transportUnitGroupsView.Appearance.FooterPanel.Options.UseFont = true;
            this.transportUnitGroupsView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.transportUnitGroupsView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.transportUnitGroupsView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.transportUnitGroupsView.ColumnPanelRowHeight = 40;
            this.transportUnitGroupsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUnitCount,
            this.colUnitType,
            this.colDescription,
            this.gridColumn2,
            this.gridColumn3,
            this.colWeight,
            this.colVolume,
            this.colLength,
            this.colWidth,
            this.colHeight,
            this.colTotalWeight,
            this.colTotalVolume,
            this.colLoadingMeters,
            this.colPalleteLocationsCount,
            this.colEditDeleteInlineMenu});
            this.transportUnitGroupsView.GridControl = this.transportUnitGroupsGrid;
            this.transportUnitGroupsView.Name = "transportUnitGroupsView";
            this.transportUnitGroupsView.OptionsView.EnableAppearanceEvenRow = true;
            this.transportUnitGroupsView.OptionsView.EnableAppearanceOddRow = true;
            this.transportUnitGroupsView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.transportUnitGroupsView.OptionsView.ShowFooter = true;
            this.transportUnitGroupsView.OptionsView.ShowGroupPanel = false;
            this.transportUnitGroupsView.OptionsView.ShowIndicator = false;
            this.transportUnitGroupsView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.transportUnitGroupsView_CellValueChanged);
            this.transportUnitGroupsView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.transportUnitGroupsView_RowUpdated);
            // 
            // colUnitCount
            // 
            this.colUnitCount.Caption = "Брой";
            this.colUnitCount.ColumnEdit = this.unitCountEdit;
            this.colUnitCount.FieldName = "UnitCount";
            this.colUnitCount.Name = "colUnitCount";
            this.colUnitCount.OptionsColumn.FixedWidth = true;
            this.colUnitCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colUnitCount.Visible = true;
            this.colUnitCount.VisibleIndex = 0;
            // 
            // unitCountEdit
            // 
            this.unitCountEdit.AutoHeight = false;
            this.unitCountEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unitCountEdit.IsFloatValue = false;
            this.unitCountEdit.Mask.EditMask = "N00";
            this.unitCountEdit.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.unitCountEdit.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.unitCountEdit.Name = "unitCountEdit";
            // 
            // colUnitType
            // 
            this.colUnitType.Caption = "Вид на транспортната единица";
            this.colUnitType.ColumnEdit = this.unitTypeEdit;
            this.colUnitType.FieldName = "UnitType";
            this.colUnitType.Name = "colUnitType";
            this.colUnitType.OptionsColumn.FixedWidth = true;
            this.colUnitType.Visible = true;
            this.colUnitType.VisibleIndex = 1;
            this.colUnitType.Width = 178;
            // 
            // unitTypeEdit
            // 
            this.unitTypeEdit.AutoHeight = false;
            this.unitTypeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unitTypeEdit.DataSource = this.tuTypesBS;
            this.unitTypeEdit.DisplayMember = "Name";
            this.unitTypeEdit.Name = "unitTypeEdit";
            this.unitTypeEdit.NullText = " ";
            this.unitTypeEdit.ShowClearButton = false;
            this.unitTypeEdit.ValueMember = "TransportUnitTypeId";
            this.unitTypeEdit.View = this.repositoryItemSearchLookUpEdit1View;
            this.unitTypeEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.unitTypeEdit_EditValueChanging);
            // 
            // tuTypesBS
            // 
            this.tuTypesBS.DataSource = typeof(enolasoapclient.AldedorSvc.TransportUnitTypeContainer);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsBehavior.Editable = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Описание на стоката";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 342;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "ADR";
            this.gridColumn2.ColumnEdit = this.adrEdit;
            this.gridColumn2.FieldName = "AdrUnNumber";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            // 
            // adrEdit
            // 
            this.adrEdit.AutoHeight = false;
            this.adrEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.biohazard_16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.adrEdit.Name = "adrEdit";
            this.adrEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.adrEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.adrEdit_ButtonClick);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Доп. данни";
            this.gridColumn3.ColumnEdit = this.additionalDataEdit;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 48;
            // 
            // additionalDataEdit
            // 
            this.additionalDataEdit.AutoHeight = false;
            this.additionalDataEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.additional_16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.additionalDataEdit.Name = "additionalDataEdit";
            this.additionalDataEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.additionalDataEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.additionalDataEdit_ButtonClick);
            // 
            // colWeight
            // 
            this.colWeight.AppearanceCell.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.colWeight.AppearanceCell.Options.UseBackColor = true;
            this.colWeight.Caption = "Единично тегло [кг.]";
            this.colWeight.ColumnEdit = this.weightEdit;
            this.colWeight.DisplayFormat.FormatString = "0.00";
            this.colWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colWeight.FieldName = "Weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.OptionsColumn.FixedWidth = true;
            this.colWeight.Visible = true;
            this.colWeight.VisibleIndex = 5;
            this.colWeight.Width = 70;
            // 
            // weightEdit
            // 
            this.weightEdit.AutoHeight = false;
            this.weightEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.weightEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.weightEdit.IsFloatValue = false;
            this.weightEdit.Mask.EditMask = "N00";
            this.weightEdit.Name = "weightEdit";
            // 
            // colVolume
            // 
            this.colVolume.AppearanceCell.BackColor = System.Drawing.Color.Beige;
            this.colVolume.AppearanceCell.Options.UseBackColor = true;
            this.colVolume.Caption = "Единичен обем [м. куб.]";
            this.colVolume.ColumnEdit = this.volumeEdit;
            this.colVolume.DisplayFormat.FormatString = "0.000";
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.FixedWidth = true;
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 9;
            this.colVolume.Width = 80;
            // 
            // volumeEdit
            // 
            this.volumeEdit.AutoHeight = false;
            this.volumeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.volumeEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.volumeEdit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.volumeEdit.Name = "volumeEdit";
            // 
            // colLength
            // 
            this.colLength.AppearanceCell.BackColor = System.Drawing.Color.Beige;
            this.colLength.AppearanceCell.Options.UseBackColor = true;
            this.colLength.Caption = "Д-на [см.]";
            this.colLength.ColumnEdit = this.lengthEdit;
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.OptionsColumn.FixedWidth = true;
            this.colLength.Visible = true;
            this.colLength.VisibleIndex = 6;
            this.colLength.Width = 60;
            // 
            // lengthEdit
            // 
            this.lengthEdit.AutoHeight = false;
            this.lengthEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lengthEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.lengthEdit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.lengthEdit.Name = "lengthEdit";
            // 
            // colWidth
            // 
            this.colWidth.AppearanceCell.BackColor = System.Drawing.Color.Beige;
            this.colWidth.AppearanceCell.Options.UseBackColor = true;
            this.colWidth.Caption = "Ш-на [см.]";
            this.colWidth.ColumnEdit = this.widthEdit;
            this.colWidth.FieldName = "Width";
            this.colWidth.Name = "colWidth";
            this.colWidth.OptionsColumn.FixedWidth = true;
            this.colWidth.Visible = true;
            this.colWidth.VisibleIndex = 7;
            this.colWidth.Width = 60;
            // 
            // widthEdit
            // 
            this.widthEdit.AutoHeight = false;
            this.widthEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.widthEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.widthEdit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.widthEdit.Name = "widthEdit";
            // 
            // colHeight
            // 
            this.colHeight.AppearanceCell.BackColor = System.Drawing.Color.Beige;
            this.colHeight.AppearanceCell.Options.UseBackColor = true;
            this.colHeight.Caption = "В-на [см.]";
            this.colHeight.ColumnEdit = this.heightEdit;
            this.colHeight.FieldName = "Height";
            this.colHeight.Name = "colHeight";
            this.colHeight.OptionsColumn.FixedWidth = true;
            this.colHeight.Visible = true;
            this.colHeight.VisibleIndex = 8;
            this.colHeight.Width = 60;
            // 
            // heightEdit
            // 
            this.heightEdit.AutoHeight = false;
            this.heightEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.heightEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.heightEdit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.heightEdit.Name = "heightEdit";
            // 
            // colTotalWeight
            // 
            this.colTotalWeight.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.colTotalWeight.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotalWeight.AppearanceCell.Options.UseBackColor = true;
            this.colTotalWeight.AppearanceCell.Options.UseFont = true;
            this.colTotalWeight.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotalWeight.AppearanceHeader.Options.UseFont = true;
            this.colTotalWeight.Caption = "Общо тегло [кг.]";
            this.colTotalWeight.ColumnEdit = this.totalWeightEdit;
            this.colTotalWeight.DisplayFormat.FormatString = "0.00";
            this.colTotalWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTotalWeight.FieldName = "TotalWeight";
            this.colTotalWeight.Name = "colTotalWeight";
            this.colTotalWeight.OptionsColumn.FixedWidth = true;
            this.colTotalWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalWeight", "{0: 0.00}")});
            this.colTotalWeight.Visible = true;
            this.colTotalWeight.VisibleIndex = 10;
            this.colTotalWeight.Width = 80;
            // 
            // totalWeightEdit
            // 
            this.totalWeightEdit.AutoHeight = false;
            this.totalWeightEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.totalWeightEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.totalWeightEdit.IsFloatValue = false;
            this.totalWeightEdit.Mask.EditMask = "N00";
            this.totalWeightEdit.Name = "totalWeightEdit";
            // 
            // colTotalVolume
            // 
            this.colTotalVolume.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.colTotalVolume.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotalVolume.AppearanceCell.Options.UseBackColor = true;
            this.colTotalVolume.AppearanceCell.Options.UseFont = true;
            this.colTotalVolume.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotalVolume.AppearanceHeader.Options.UseFont = true;
            this.colTotalVolume.Caption = "Общ обем [м. куб.]";
            this.colTotalVolume.ColumnEdit = this.totalVolumeEdit;
            this.colTotalVolume.DisplayFormat.FormatString = "0.000";
            this.colTotalVolume.FieldName = "TotalVolume";
            this.colTotalVolume.Name = "colTotalVolume";
            this.colTotalVolume.OptionsColumn.FixedWidth = true;
            this.colTotalVolume.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalVolume", "{0: 0.000}")});
            this.colTotalVolume.Visible = true;
            this.colTotalVolume.VisibleIndex = 11;
            this.colTotalVolume.Width = 80;
            // 
            // totalVolumeEdit
            // 
            this.totalVolumeEdit.AutoHeight = false;
            this.totalVolumeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.totalVolumeEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.totalVolumeEdit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.totalVolumeEdit.Name = "totalVolumeEdit";
            // 
            // colLoadingMeters
            // 
            this.colLoadingMeters.Caption = "Тов. метри";
            this.colLoadingMeters.FieldName = "LoadingMeters";
            this.colLoadingMeters.Name = "colLoadingMeters";
            this.colLoadingMeters.OptionsColumn.FixedWidth = true;
            this.colLoadingMeters.Visible = true;
            this.colLoadingMeters.VisibleIndex = 12;
            this.colLoadingMeters.Width = 60;
            // 
            // colPalleteLocationsCount
            // 
            this.colPalleteLocationsCount.Caption = "Палето места";
            this.colPalleteLocationsCount.FieldName = "PalleteLocationsCount";
            this.colPalleteLocationsCount.Name = "colPalleteLocationsCount";
            this.colPalleteLocationsCount.OptionsColumn.FixedWidth = true;
            this.colPalleteLocationsCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colPalleteLocationsCount.Visible = true;
            this.colPalleteLocationsCount.VisibleIndex = 13;
            this.colPalleteLocationsCount.Width = 60;
            // 
            // colEditDeleteInlineMenu
            // 
            this.colEditDeleteInlineMenu.Caption = " ";
            this.colEditDeleteInlineMenu.ColumnEdit = this.processEdit;
            this.colEditDeleteInlineMenu.Name = "colEditDeleteInlineMenu";
            this.colEditDeleteInlineMenu.OptionsColumn.FixedWidth = true;
            this.colEditDeleteInlineMenu.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colEditDeleteInlineMenu.Visible = true;
            this.colEditDeleteInlineMenu.VisibleIndex = 14;
            this.colEditDeleteInlineMenu.Width = 30;
            // 
            // processEdit
            // 
            this.processEdit.AutoHeight = false;
            this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.Delete_16x16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // TugsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1390, 331);
            this.Controls.Add(this.transportUnitGroupsGrid);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TugsEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Транспортни единици";
            this.Load += new System.EventHandler(this.TugsEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitGroupsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tugsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitGroupsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitCountEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitTypeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tuTypesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adrEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.additionalDataEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalWeightEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalVolumeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraGrid.GridControl transportUnitGroupsGrid;
        private System.Windows.Forms.BindingSource tugsBS;
        private DevExpress.XtraGrid.Views.Grid.GridView transportUnitGroupsView;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit unitCountEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitType;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit unitTypeEdit;
        private System.Windows.Forms.BindingSource tuTypesBS;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit adrEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit additionalDataEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit weightEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit volumeEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit lengthEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit widthEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit heightEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalWeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit totalWeightEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalVolume;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit totalVolumeEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colLoadingMeters;
        private DevExpress.XtraGrid.Columns.GridColumn colPalleteLocationsCount;
        private DevExpress.XtraGrid.Columns.GridColumn colEditDeleteInlineMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private System.Windows.Forms.Timer init;
    }
}
