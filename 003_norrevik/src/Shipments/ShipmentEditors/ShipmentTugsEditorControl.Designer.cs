namespace norrevik.Shipments.ShipmentEditors
{
    partial class ShipmentTugsEditorControl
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.transportUnitGroupsGrid = new DevExpress.XtraGrid.GridControl();
            this.tugsBS = new System.Windows.Forms.BindingSource(this.components);
            this.transportUnitGroupsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUnitCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitCountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colUnitType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitTypeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.transportUnitTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.desctiprionEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitGroupsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tugsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitGroupsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitCountEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitTypeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.desctiprionEdit)).BeginInit();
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
            // transportUnitGroupsGrid
            // 
            this.transportUnitGroupsGrid.DataSource = this.tugsBS;
            this.transportUnitGroupsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transportUnitGroupsGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.transportUnitGroupsGrid.Location = new System.Drawing.Point(0, 0);
            this.transportUnitGroupsGrid.MainView = this.transportUnitGroupsView;
            this.transportUnitGroupsGrid.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.additionalDataEdit,
            this.desctiprionEdit});
            this.transportUnitGroupsGrid.Size = new System.Drawing.Size(1630, 631);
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
            this.transportUnitGroupsView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.transportUnitGroupsView.ColumnPanelRowHeight = 49;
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
            this.transportUnitGroupsView.DetailHeight = 431;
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
            this.colUnitCount.MinWidth = 23;
            this.colUnitCount.Name = "colUnitCount";
            this.colUnitCount.OptionsColumn.FixedWidth = true;
            this.colUnitCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colUnitCount.Visible = true;
            this.colUnitCount.VisibleIndex = 0;
            this.colUnitCount.Width = 87;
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
            this.colUnitType.MinWidth = 23;
            this.colUnitType.Name = "colUnitType";
            this.colUnitType.OptionsColumn.FixedWidth = true;
            this.colUnitType.Visible = true;
            this.colUnitType.VisibleIndex = 1;
            this.colUnitType.Width = 208;
            // 
            // unitTypeEdit
            // 
            this.unitTypeEdit.AutoHeight = false;
            this.unitTypeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unitTypeEdit.DataSource = this.transportUnitTypesBindingSource;
            this.unitTypeEdit.DisplayMember = "Name";
            this.unitTypeEdit.Name = "unitTypeEdit";
            this.unitTypeEdit.NullText = " ";
            this.unitTypeEdit.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.unitTypeEdit.ShowClearButton = false;
            this.unitTypeEdit.ValueMember = "TransportUnitTypeId";
            this.unitTypeEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.unitTypeEdit_EditValueChanging);
            // 
            // transportUnitTypesBindingSource
            // 
            this.transportUnitTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.TransportUnitTypeContainer);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
            this.repositoryItemSearchLookUpEdit1View.DetailHeight = 431;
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
            this.colName.MinWidth = 23;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 87;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Описание на стоката";
            this.colDescription.ColumnEdit = this.desctiprionEdit;
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 23;
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 390;
            // 
            // desctiprionEdit
            // 
            this.desctiprionEdit.AutoHeight = false;
            this.desctiprionEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.desctiprionEdit.Name = "desctiprionEdit";
            this.desctiprionEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.desctiprionEdit_ButtonClick);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "ADR";
            this.gridColumn2.ColumnEdit = this.adrEdit;
            this.gridColumn2.FieldName = "AdrUnNumber";
            this.gridColumn2.MinWidth = 23;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 87;
            // 
            // adrEdit
            // 
            this.adrEdit.AutoHeight = false;
            editorButtonImageOptions1.Image = Images.biohazard_16;
            this.adrEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.adrEdit.Name = "adrEdit";
            this.adrEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.adrEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.adrEdit_ButtonClick);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Доп. данни";
            this.gridColumn3.ColumnEdit = this.additionalDataEdit;
            this.gridColumn3.MinWidth = 23;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 56;
            // 
            // additionalDataEdit
            // 
            this.additionalDataEdit.AutoHeight = false;
            editorButtonImageOptions2.Image = Images.additional_16;
            this.additionalDataEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.colWeight.MinWidth = 23;
            this.colWeight.Name = "colWeight";
            this.colWeight.OptionsColumn.FixedWidth = true;
            this.colWeight.Visible = true;
            this.colWeight.VisibleIndex = 5;
            this.colWeight.Width = 82;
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
            this.colVolume.MinWidth = 23;
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.FixedWidth = true;
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 9;
            this.colVolume.Width = 93;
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
            this.colLength.MinWidth = 23;
            this.colLength.Name = "colLength";
            this.colLength.OptionsColumn.FixedWidth = true;
            this.colLength.Visible = true;
            this.colLength.VisibleIndex = 6;
            this.colLength.Width = 70;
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
            this.colWidth.MinWidth = 23;
            this.colWidth.Name = "colWidth";
            this.colWidth.OptionsColumn.FixedWidth = true;
            this.colWidth.Visible = true;
            this.colWidth.VisibleIndex = 7;
            this.colWidth.Width = 70;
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
            this.colHeight.MinWidth = 23;
            this.colHeight.Name = "colHeight";
            this.colHeight.OptionsColumn.FixedWidth = true;
            this.colHeight.Visible = true;
            this.colHeight.VisibleIndex = 8;
            this.colHeight.Width = 70;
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
            this.colTotalWeight.MinWidth = 23;
            this.colTotalWeight.Name = "colTotalWeight";
            this.colTotalWeight.OptionsColumn.FixedWidth = true;
            this.colTotalWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalWeight", "{0: 0.00}")});
            this.colTotalWeight.Visible = true;
            this.colTotalWeight.VisibleIndex = 10;
            this.colTotalWeight.Width = 93;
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
            this.colTotalVolume.MinWidth = 23;
            this.colTotalVolume.Name = "colTotalVolume";
            this.colTotalVolume.OptionsColumn.FixedWidth = true;
            this.colTotalVolume.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalVolume", "{0: 0.000}")});
            this.colTotalVolume.Visible = true;
            this.colTotalVolume.VisibleIndex = 11;
            this.colTotalVolume.Width = 93;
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
            this.colLoadingMeters.MinWidth = 23;
            this.colLoadingMeters.Name = "colLoadingMeters";
            this.colLoadingMeters.OptionsColumn.FixedWidth = true;
            this.colLoadingMeters.Visible = true;
            this.colLoadingMeters.VisibleIndex = 12;
            this.colLoadingMeters.Width = 70;
            // 
            // colPalleteLocationsCount
            // 
            this.colPalleteLocationsCount.Caption = "Палето места";
            this.colPalleteLocationsCount.FieldName = "PalleteLocationsCount";
            this.colPalleteLocationsCount.MinWidth = 23;
            this.colPalleteLocationsCount.Name = "colPalleteLocationsCount";
            this.colPalleteLocationsCount.OptionsColumn.FixedWidth = true;
            this.colPalleteLocationsCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colPalleteLocationsCount.Visible = true;
            this.colPalleteLocationsCount.VisibleIndex = 13;
            this.colPalleteLocationsCount.Width = 70;
            // 
            // colEditDeleteInlineMenu
            // 
            this.colEditDeleteInlineMenu.Caption = " ";
            this.colEditDeleteInlineMenu.ColumnEdit = this.processEdit;
            this.colEditDeleteInlineMenu.MinWidth = 23;
            this.colEditDeleteInlineMenu.Name = "colEditDeleteInlineMenu";
            this.colEditDeleteInlineMenu.OptionsColumn.FixedWidth = true;
            this.colEditDeleteInlineMenu.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colEditDeleteInlineMenu.Visible = true;
            this.colEditDeleteInlineMenu.VisibleIndex = 14;
            this.colEditDeleteInlineMenu.Width = 70;
            // 
            // processEdit
            // 
            this.processEdit.AutoHeight = false;
            editorButtonImageOptions3.Image = Images.Edit16;
            editorButtonImageOptions4.Image = Images.Cancel16;
            this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", 2, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // ShipmentTugsEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.transportUnitGroupsGrid);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ShipmentTugsEditorControl";
            this.Size = new System.Drawing.Size(1630, 631);
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitGroupsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tugsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitGroupsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitCountEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitTypeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.desctiprionEdit)).EndInit();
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

        private DevExpress.XtraGrid.GridControl transportUnitGroupsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView transportUnitGroupsView;
        private System.Windows.Forms.BindingSource tugsBS;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitType;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitCount;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colPalleteLocationsCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalVolume;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit unitCountEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit unitTypeEdit;
        private System.Windows.Forms.BindingSource transportUnitTypesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit weightEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit totalWeightEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit lengthEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit widthEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit heightEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit volumeEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit totalVolumeEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colEditDeleteInlineMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit adrEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit additionalDataEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colLoadingMeters;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit desctiprionEdit;
    }
}
