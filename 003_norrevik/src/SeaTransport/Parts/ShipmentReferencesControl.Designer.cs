namespace norrevik.SeaTransport.Parts
{
    partial class ShipmentReferencesControl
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnNewRef = new DevExpress.XtraEditors.SimpleButton();
            this.shipmentReferencesGrid = new DevExpress.XtraGrid.GridControl();
            this.refsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.shipmentReferencesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRefrerence = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipmentReferencesMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shipmentReferencesMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditReference = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteReference = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefillReferenceList = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewRefPartner = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewRefCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewRefConsignor = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewRefConsignee = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewRefLp = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewRefUp = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewRefSubmenu = new DevExpress.XtraBars.BarSubItem();
            this.refsContextPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.refsNewPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentReferencesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentReferencesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentReferencesMenuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refsContextPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refsNewPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl1.Controls.Add(this.btnNewRef);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1052, 26);
            this.panelControl1.TabIndex = 1;
            // 
            // btnNewRef
            // 
            this.btnNewRef.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNewRef.Image = Images.finIncome16;
            this.btnNewRef.Location = new System.Drawing.Point(5, 3);
            this.btnNewRef.Name = "btnNewRef";
            this.btnNewRef.Size = new System.Drawing.Size(133, 20);
            this.btnNewRef.TabIndex = 2;
            this.btnNewRef.Text = "Нова референция";
            this.btnNewRef.Click += new System.EventHandler(this.btnNewRef_Click);
            // 
            // shipmentReferencesGrid
            // 
            this.shipmentReferencesGrid.DataSource = this.refsBindingSource;
            this.shipmentReferencesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shipmentReferencesGrid.Location = new System.Drawing.Point(0, 26);
            this.shipmentReferencesGrid.MainView = this.shipmentReferencesView;
            this.shipmentReferencesGrid.Name = "shipmentReferencesGrid";
            this.shipmentReferencesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.shipmentReferencesMenuEdit});
            this.shipmentReferencesGrid.Size = new System.Drawing.Size(1052, 384);
            this.shipmentReferencesGrid.TabIndex = 2;
            this.shipmentReferencesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.shipmentReferencesView});
            // 
            // refsBindingSource
            // 
            this.refsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.SpRef);
            // 
            // shipmentReferencesView
            // 
            this.shipmentReferencesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRefrerence,
            this.colSubjectName,
            this.colShipmentReferencesMenu,
            this.colNote});
            this.shipmentReferencesView.GridControl = this.shipmentReferencesGrid;
            this.shipmentReferencesView.Name = "shipmentReferencesView";
            this.shipmentReferencesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.shipmentReferencesView.OptionsView.EnableAppearanceEvenRow = true;
            this.shipmentReferencesView.OptionsView.EnableAppearanceOddRow = true;
            this.shipmentReferencesView.OptionsView.ShowGroupPanel = false;
            this.shipmentReferencesView.OptionsView.ShowIndicator = false;
            this.shipmentReferencesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.shipmentReferencesView_PopupMenuShowing);
            // 
            // colRefrerence
            // 
            this.colRefrerence.Caption = "Референция";
            this.colRefrerence.FieldName = "Refrerence";
            this.colRefrerence.Name = "colRefrerence";
            this.colRefrerence.OptionsColumn.AllowEdit = false;
            this.colRefrerence.OptionsColumn.FixedWidth = true;
            this.colRefrerence.OptionsColumn.ReadOnly = true;
            this.colRefrerence.Visible = true;
            this.colRefrerence.VisibleIndex = 2;
            this.colRefrerence.Width = 200;
            // 
            // colSubjectName
            // 
            this.colSubjectName.Caption = "Вид";
            this.colSubjectName.FieldName = "ShipmentReferenceTypeText";
            this.colSubjectName.Name = "colSubjectName";
            this.colSubjectName.OptionsColumn.AllowEdit = false;
            this.colSubjectName.OptionsColumn.FixedWidth = true;
            this.colSubjectName.OptionsColumn.ReadOnly = true;
            this.colSubjectName.Visible = true;
            this.colSubjectName.VisibleIndex = 0;
            this.colSubjectName.Width = 260;
            // 
            // colShipmentReferencesMenu
            // 
            this.colShipmentReferencesMenu.Caption = " ";
            this.colShipmentReferencesMenu.ColumnEdit = this.shipmentReferencesMenuEdit;
            this.colShipmentReferencesMenu.Name = "colShipmentReferencesMenu";
            this.colShipmentReferencesMenu.OptionsColumn.FixedWidth = true;
            this.colShipmentReferencesMenu.Visible = true;
            this.colShipmentReferencesMenu.VisibleIndex = 1;
            this.colShipmentReferencesMenu.Width = 30;
            // 
            // shipmentReferencesMenuEdit
            // 
            this.shipmentReferencesMenuEdit.AutoHeight = false;
            this.shipmentReferencesMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.shipmentReferencesMenuEdit.Name = "shipmentReferencesMenuEdit";
            this.shipmentReferencesMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.shipmentReferencesMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.shipmentReferencesMenuEdit_ButtonClick);
            // 
            // colNote
            // 
            this.colNote.Caption = "Забележки";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.OptionsColumn.AllowEdit = false;
            this.colNote.OptionsColumn.ReadOnly = true;
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 3;
            this.colNote.Width = 515;
            // 
            // bm
            // 
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEditReference,
            this.btnDeleteReference,
            this.btnRefillReferenceList,
            this.btnNewRefPartner,
            this.btnNewRefCustomer,
            this.btnNewRefConsignor,
            this.btnNewRefConsignee,
            this.btnNewRefLp,
            this.btnNewRefUp,
            this.btnNewRefSubmenu});
            this.bm.MaxItemId = 11;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1052, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 410);
            this.barDockControlBottom.Size = new System.Drawing.Size(1052, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 410);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1052, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 410);
            // 
            // btnEditReference
            // 
            this.btnEditReference.Caption = "Редактиране";
            this.btnEditReference.Id = 0;
            this.btnEditReference.Name = "btnEditReference";
            this.btnEditReference.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditReference_ItemClick);
            // 
            // btnDeleteReference
            // 
            this.btnDeleteReference.Caption = "Изтриване";
            this.btnDeleteReference.Id = 1;
            this.btnDeleteReference.Name = "btnDeleteReference";
            this.btnDeleteReference.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteReference_ItemClick);
            // 
            // btnRefillReferenceList
            // 
            this.btnRefillReferenceList.Caption = "Опресняване";
            this.btnRefillReferenceList.Id = 2;
            this.btnRefillReferenceList.Name = "btnRefillReferenceList";
            this.btnRefillReferenceList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefillReferenceList_ItemClick);
            // 
            // btnNewRefPartner
            // 
            this.btnNewRefPartner.Caption = "Партньор";
            this.btnNewRefPartner.Id = 3;
            this.btnNewRefPartner.Name = "btnNewRefPartner";
            this.btnNewRefPartner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewRefPartner_ItemClick);
            // 
            // btnNewRefCustomer
            // 
            this.btnNewRefCustomer.Caption = "Клиент";
            this.btnNewRefCustomer.Id = 4;
            this.btnNewRefCustomer.Name = "btnNewRefCustomer";
            this.btnNewRefCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewRefCustomer_ItemClick);
            // 
            // btnNewRefConsignor
            // 
            this.btnNewRefConsignor.Caption = "Изпращач";
            this.btnNewRefConsignor.Id = 5;
            this.btnNewRefConsignor.Name = "btnNewRefConsignor";
            this.btnNewRefConsignor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewRefConsignor_ItemClick);
            // 
            // btnNewRefConsignee
            // 
            this.btnNewRefConsignee.Caption = "Получател";
            this.btnNewRefConsignee.Id = 6;
            this.btnNewRefConsignee.Name = "btnNewRefConsignee";
            this.btnNewRefConsignee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewRefConsignee_ItemClick);
            // 
            // btnNewRefLp
            // 
            this.btnNewRefLp.Caption = "Товарен пункт";
            this.btnNewRefLp.Id = 7;
            this.btnNewRefLp.Name = "btnNewRefLp";
            this.btnNewRefLp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewRefLp_ItemClick);
            // 
            // btnNewRefUp
            // 
            this.btnNewRefUp.Caption = "Разтоварен пункт";
            this.btnNewRefUp.Id = 8;
            this.btnNewRefUp.Name = "btnNewRefUp";
            this.btnNewRefUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewRefUp_ItemClick);
            // 
            // btnNewRefSubmenu
            // 
            this.btnNewRefSubmenu.Caption = "Нов референтен номер";
            this.btnNewRefSubmenu.Id = 10;
            this.btnNewRefSubmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewRefPartner),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewRefCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewRefConsignor),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewRefConsignee),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewRefLp),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewRefUp)});
            this.btnNewRefSubmenu.Name = "btnNewRefSubmenu";
            // 
            // refsContextPopup
            // 
            this.refsContextPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewRefSubmenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditReference, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteReference, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefillReferenceList, true)});
            this.refsContextPopup.Manager = this.bm;
            this.refsContextPopup.Name = "refsContextPopup";
            // 
            // refsNewPopup
            // 
            this.refsNewPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewRefPartner),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewRefCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewRefConsignor),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewRefConsignee),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewRefLp),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewRefUp)});
            this.refsNewPopup.Manager = this.bm;
            this.refsNewPopup.Name = "refsNewPopup";
            // 
            // ShipmentReferencesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.shipmentReferencesGrid);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ShipmentReferencesControl";
            this.Size = new System.Drawing.Size(1052, 410);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shipmentReferencesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentReferencesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentReferencesMenuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refsContextPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refsNewPopup)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnNewRef;
        private DevExpress.XtraGrid.GridControl shipmentReferencesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentReferencesView;
        private System.Windows.Forms.BindingSource refsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colRefrerence;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentReferencesMenu;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit shipmentReferencesMenuEdit;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnEditReference;
        private DevExpress.XtraBars.BarButtonItem btnDeleteReference;
        private DevExpress.XtraBars.BarButtonItem btnRefillReferenceList;
        private DevExpress.XtraBars.PopupMenu refsContextPopup;
        private DevExpress.XtraBars.BarButtonItem btnNewRefPartner;
        private DevExpress.XtraBars.BarButtonItem btnNewRefCustomer;
        private DevExpress.XtraBars.BarButtonItem btnNewRefConsignor;
        private DevExpress.XtraBars.BarButtonItem btnNewRefConsignee;
        private DevExpress.XtraBars.BarButtonItem btnNewRefLp;
        private DevExpress.XtraBars.BarButtonItem btnNewRefUp;
        private DevExpress.XtraBars.BarSubItem btnNewRefSubmenu;
        private DevExpress.XtraBars.PopupMenu refsNewPopup;
    }
}
