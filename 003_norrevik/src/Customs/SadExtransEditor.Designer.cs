using System.Windows.Forms;
using enolasoapclient.AldedorSvc;

namespace norrevik.Customs
{
    partial class SadExtransEditor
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SadExtransEditor));
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnShipmentsSadInfoSave = new DevExpress.XtraBars.BarButtonItem();
            btnCancel = new DevExpress.XtraBars.BarButtonItem();
            btnShipmentEdit = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            infoEdit = new DevExpress.XtraEditors.TextEdit();
            CmNumberEdit = new DevExpress.XtraEditors.TextEdit();
            CmDateEdit = new DevExpress.XtraEditors.DateEdit();
            cmCaCodeEdit = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            shipmentsGrid = new DevExpress.XtraGrid.GridControl();
            shipmentsBS = new BindingSource(components);
            shipmentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colShipmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            colCmStatia = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            colConsignorName = new DevExpress.XtraGrid.Columns.GridColumn();
            colConsigneeName = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colUnitType = new DevExpress.XtraGrid.Columns.GridColumn();
            mmuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            tuTypesBS = new BindingSource(components);
            colBWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            contextMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            init = new System.Windows.Forms.Timer(components);
            shipmentsPopup = new DevExpress.XtraBars.PopupMenu(components);
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnCesiaCreate = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)infoEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CmNumberEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CmDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CmDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmCaCodeEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shipmentsGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shipmentsBS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shipmentsView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mmuEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tuTypesBS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)contextMenuEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shipmentsPopup).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            // 
            // ribbon.ExpandCollapseItem
            // 
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, btnShipmentsSadInfoSave, btnCancel, btnShipmentEdit, btnCesiaCreate });
            ribbon.Location = new System.Drawing.Point(0, 0);
            ribbon.MaxItemId = 5;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.Size = new System.Drawing.Size(1256, 144);
            ribbon.StatusBar = ribbonStatusBar;
            // 
            // btnShipmentsSadInfoSave
            // 
            btnShipmentsSadInfoSave.Caption = "Завеждане на ДВС";
            btnShipmentsSadInfoSave.Id = 1;
            btnShipmentsSadInfoSave.LargeGlyph = (System.Drawing.Image)Images.Checked_Filled_50;
            btnShipmentsSadInfoSave.Name = "btnShipmentsSadInfoSave";
            btnShipmentsSadInfoSave.ItemClick += btnShipmentsSadInfoSave_ItemClick;
            // 
            // btnCancel
            // 
            btnCancel.Caption = "Отказ";
            btnCancel.Id = 2;
            btnCancel.LargeGlyph = (System.Drawing.Image)Images.Delete_Filled_50;
            btnCancel.Name = "btnCancel";
            btnCancel.ItemClick += btnCancel_ItemClick;
            // 
            // btnShipmentEdit
            // 
            btnShipmentEdit.Caption = "Редактиране";
            btnShipmentEdit.Id = 3;
            btnShipmentEdit.Name = "btnShipmentEdit";
            btnShipmentEdit.ItemClick += btnShipmentEdit_ItemClick;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1, ribbonPageGroup2 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnShipmentsSadInfoSave);
            ribbonPageGroup1.ItemLinks.Add(btnCancel);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = " ";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new System.Drawing.Point(0, 693);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new System.Drawing.Size(1256, 31);
            // 
            // layoutControl1
            // 
            layoutControl1.AutoScroll = false;
            layoutControl1.Controls.Add(infoEdit);
            layoutControl1.Controls.Add(CmNumberEdit);
            layoutControl1.Controls.Add(CmDateEdit);
            layoutControl1.Controls.Add(cmCaCodeEdit);
            layoutControl1.Dock = DockStyle.Top;
            layoutControl1.Location = new System.Drawing.Point(0, 144);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.OptionsView.UseSkinIndents = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1256, 61);
            layoutControl1.TabIndex = 2;
            layoutControl1.Text = "layoutControl1";
            // 
            // infoEdit
            // 
            infoEdit.Location = new System.Drawing.Point(125, 5);
            infoEdit.MenuManager = ribbon;
            infoEdit.Name = "infoEdit";
            infoEdit.Properties.ReadOnly = true;
            infoEdit.Size = new System.Drawing.Size(1126, 20);
            infoEdit.StyleController = layoutControl1;
            infoEdit.TabIndex = 7;
            // 
            // CmNumberEdit
            // 
            CmNumberEdit.Location = new System.Drawing.Point(676, 35);
            CmNumberEdit.MenuManager = ribbon;
            CmNumberEdit.Name = "CmNumberEdit";
            CmNumberEdit.Size = new System.Drawing.Size(261, 20);
            CmNumberEdit.StyleController = layoutControl1;
            CmNumberEdit.TabIndex = 6;
            // 
            // CmDateEdit
            // 
            CmDateEdit.EditValue = null;
            CmDateEdit.Location = new System.Drawing.Point(362, 35);
            CmDateEdit.MenuManager = ribbon;
            CmDateEdit.Name = "CmDateEdit";
            CmDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CmDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CmDateEdit.Size = new System.Drawing.Size(261, 20);
            CmDateEdit.StyleController = layoutControl1;
            CmDateEdit.TabIndex = 5;
            // 
            // cmCaCodeEdit
            // 
            cmCaCodeEdit.Location = new System.Drawing.Point(48, 35);
            cmCaCodeEdit.MenuManager = ribbon;
            cmCaCodeEdit.Name = "cmCaCodeEdit";
            cmCaCodeEdit.Size = new System.Drawing.Size(261, 20);
            cmCaCodeEdit.StyleController = layoutControl1;
            cmCaCodeEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem3, layoutControlItem2, emptySpaceItem1, layoutControlItem4 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup1.Size = new System.Drawing.Size(1256, 61);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = cmCaCodeEdit;
            layoutControlItem1.CustomizationFormText = "Код МУ";
            layoutControlItem1.Location = new System.Drawing.Point(0, 30);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(314, 31);
            layoutControlItem1.Text = "Код МУ";
            layoutControlItem1.TextSize = new System.Drawing.Size(38, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = CmNumberEdit;
            layoutControlItem3.CustomizationFormText = "Номер";
            layoutControlItem3.Location = new System.Drawing.Point(628, 30);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(314, 31);
            layoutControlItem3.Text = "Номер";
            layoutControlItem3.TextSize = new System.Drawing.Size(38, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = CmDateEdit;
            layoutControlItem2.CustomizationFormText = "Дата";
            layoutControlItem2.Location = new System.Drawing.Point(314, 30);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(314, 31);
            layoutControlItem2.Text = "Дата";
            layoutControlItem2.TextSize = new System.Drawing.Size(38, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(942, 30);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(314, 31);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = infoEdit;
            layoutControlItem4.CustomizationFormText = "Транспортно средство";
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(1256, 30);
            layoutControlItem4.Text = "Транспортно средство";
            layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem4.TextSize = new System.Drawing.Size(115, 13);
            layoutControlItem4.TextToControlDistance = 5;
            // 
            // shipmentsGrid
            // 
            shipmentsGrid.DataSource = shipmentsBS;
            shipmentsGrid.Dock = DockStyle.Fill;
            shipmentsGrid.Location = new System.Drawing.Point(0, 205);
            shipmentsGrid.MainView = shipmentsView;
            shipmentsGrid.MenuManager = ribbon;
            shipmentsGrid.Name = "shipmentsGrid";
            shipmentsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { contextMenuEdit, mmuEdit });
            shipmentsGrid.Size = new System.Drawing.Size(1256, 488);
            shipmentsGrid.TabIndex = 3;
            shipmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { shipmentsView });
            // 
            // shipmentsBS
            // 
            shipmentsBS.DataSource = typeof(SadShipmentDTO);
            // 
            // shipmentsView
            // 
            shipmentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colShipmentId, colCmStatia, colIsSelected, colCustomerName, colConsignorName, colConsigneeName, colQuantity, colUnitType, colBWeight, colDescription, colMenu });
            shipmentsView.GridControl = shipmentsGrid;
            shipmentsView.Name = "shipmentsView";
            shipmentsView.OptionsView.ShowGroupPanel = false;
            shipmentsView.OptionsView.ShowIndicator = false;
            shipmentsView.PopupMenuShowing += shipmentsView_PopupMenuShowing;
            // 
            // colShipmentId
            // 
            colShipmentId.Caption = "Реф.";
            colShipmentId.FieldName = "ShipmentId";
            colShipmentId.Name = "colShipmentId";
            colShipmentId.OptionsColumn.ReadOnly = true;
            colShipmentId.Visible = true;
            colShipmentId.VisibleIndex = 0;
            colShipmentId.Width = 94;
            // 
            // colCmStatia
            // 
            colCmStatia.Caption = "Статия";
            colCmStatia.FieldName = "CmStatia";
            colCmStatia.Name = "colCmStatia";
            colCmStatia.OptionsColumn.FixedWidth = true;
            colCmStatia.Visible = true;
            colCmStatia.VisibleIndex = 2;
            // 
            // colIsSelected
            // 
            colIsSelected.AppearanceCell.BackColor = System.Drawing.Color.Bisque;
            colIsSelected.AppearanceCell.Options.UseBackColor = true;
            colIsSelected.AppearanceHeader.Options.UseTextOptions = true;
            colIsSelected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colIsSelected.Caption = "*";
            colIsSelected.FieldName = "IsSelected";
            colIsSelected.Name = "colIsSelected";
            colIsSelected.OptionsColumn.FixedWidth = true;
            colIsSelected.Visible = true;
            colIsSelected.VisibleIndex = 3;
            colIsSelected.Width = 40;
            // 
            // colCustomerName
            // 
            colCustomerName.Caption = "Клиент";
            colCustomerName.FieldName = "CustomerName";
            colCustomerName.Name = "colCustomerName";
            colCustomerName.Visible = true;
            colCustomerName.VisibleIndex = 4;
            colCustomerName.Width = 135;
            // 
            // colConsignorName
            // 
            colConsignorName.Caption = "Изпращач";
            colConsignorName.FieldName = "ConsignorName";
            colConsignorName.Name = "colConsignorName";
            colConsignorName.Visible = true;
            colConsignorName.VisibleIndex = 5;
            colConsignorName.Width = 135;
            // 
            // colConsigneeName
            // 
            colConsigneeName.Caption = "Получател";
            colConsigneeName.FieldName = "ConsigneeName";
            colConsigneeName.Name = "colConsigneeName";
            colConsigneeName.Visible = true;
            colConsigneeName.VisibleIndex = 6;
            colConsigneeName.Width = 135;
            // 
            // colQuantity
            // 
            colQuantity.Caption = "К-во";
            colQuantity.FieldName = "Quantity";
            colQuantity.Name = "colQuantity";
            colQuantity.OptionsColumn.AllowEdit = false;
            colQuantity.OptionsColumn.ReadOnly = true;
            colQuantity.Visible = true;
            colQuantity.VisibleIndex = 7;
            colQuantity.Width = 94;
            // 
            // colUnitType
            // 
            colUnitType.Caption = "Мерна е-ца";
            colUnitType.ColumnEdit = mmuEdit;
            colUnitType.FieldName = "UnitType";
            colUnitType.Name = "colUnitType";
            colUnitType.OptionsColumn.AllowEdit = false;
            colUnitType.OptionsColumn.ReadOnly = true;
            colUnitType.Visible = true;
            colUnitType.VisibleIndex = 8;
            colUnitType.Width = 94;
            // 
            // mmuEdit
            // 
            mmuEdit.AutoHeight = false;
            mmuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            mmuEdit.DataSource = tuTypesBS;
            mmuEdit.DisplayMember = "Name";
            mmuEdit.Name = "mmuEdit";
            mmuEdit.NullText = " ";
            mmuEdit.ShowHeader = false;
            mmuEdit.ValueMember = "TransportUnitTypeId";
            // 
            // tuTypesBS
            // 
            tuTypesBS.DataSource = typeof(TransportUnitTypeContainer);
            // 
            // colBWeight
            // 
            colBWeight.Caption = "Бруто";
            colBWeight.FieldName = "BWeight";
            colBWeight.Name = "colBWeight";
            colBWeight.OptionsColumn.AllowEdit = false;
            colBWeight.OptionsColumn.ReadOnly = true;
            colBWeight.Visible = true;
            colBWeight.VisibleIndex = 9;
            colBWeight.Width = 94;
            // 
            // colDescription
            // 
            colDescription.Caption = "Описание";
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            colDescription.Visible = true;
            colDescription.VisibleIndex = 10;
            colDescription.Width = 283;
            // 
            // colMenu
            // 
            colMenu.Caption = " ";
            colMenu.ColumnEdit = contextMenuEdit;
            colMenu.Name = "colMenu";
            colMenu.OptionsColumn.FixedWidth = true;
            colMenu.Visible = true;
            colMenu.VisibleIndex = 1;
            colMenu.Width = 30;
            // 
            // contextMenuEdit
            // 
            contextMenuEdit.AutoHeight = false;
            contextMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true) });
            contextMenuEdit.Name = "contextMenuEdit";
            contextMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            contextMenuEdit.ButtonClick += contextMenuEdit_ButtonClick;
            // 
            // init
            // 
            init.Tick += init_Tick;
            // 
            // shipmentsPopup
            // 
            shipmentsPopup.ItemLinks.Add(btnShipmentEdit);
            shipmentsPopup.Name = "shipmentsPopup";
            shipmentsPopup.Ribbon = ribbon;
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(btnCesiaCreate);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "Документи";
            // 
            // btnCesiaCreate
            // 
            btnCesiaCreate.Caption = "Създаване на цесия";
            btnCesiaCreate.Id = 4;
            btnCesiaCreate.LargeGlyph = (System.Drawing.Image)Images.brirenexDocument100;
            btnCesiaCreate.Name = "btnCesiaCreate";
            btnCesiaCreate.ItemClick += btnCesiaCreate_ItemClick;
            // 
            // SadExtransEditor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1256, 724);
            Controls.Add(shipmentsGrid);
            Controls.Add(layoutControl1);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "SadExtransEditor";
            Ribbon = ribbon;
            StartPosition = FormStartPosition.CenterParent;
            StatusBar = ribbonStatusBar;
            Text = "Завеждане на ДВС по транспортно средство";
            Load += SadExtransEditor_Load;
            ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)infoEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CmNumberEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CmDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CmDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmCaCodeEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)shipmentsGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)shipmentsBS).EndInit();
            ((System.ComponentModel.ISupportInitialize)shipmentsView).EndInit();
            ((System.ComponentModel.ISupportInitialize)mmuEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)tuTypesBS).EndInit();
            ((System.ComponentModel.ISupportInitialize)contextMenuEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)shipmentsPopup).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit CmNumberEdit;
        private DevExpress.XtraEditors.DateEdit CmDateEdit;
        private DevExpress.XtraEditors.TextEdit cmCaCodeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl shipmentsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentsView;
        private System.Windows.Forms.BindingSource shipmentsBS;
        private DevExpress.XtraBars.BarButtonItem btnShipmentsSadInfoSave;
        private DevExpress.XtraBars.BarButtonItem btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colConsignorName;
        private DevExpress.XtraGrid.Columns.GridColumn colConsigneeName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitType;
        private DevExpress.XtraGrid.Columns.GridColumn colBWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCmStatia;
        private DevExpress.XtraEditors.TextEdit infoEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit contextMenuEdit;
        private DevExpress.XtraBars.BarButtonItem btnShipmentEdit;
        private DevExpress.XtraBars.PopupMenu shipmentsPopup;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit mmuEdit;
        private System.Windows.Forms.BindingSource tuTypesBS;
        private DevExpress.XtraBars.BarButtonItem btnCesiaCreate;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
    }
}
