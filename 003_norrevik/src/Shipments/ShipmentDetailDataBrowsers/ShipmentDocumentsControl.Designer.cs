namespace norrevik.Shipments.ShipmentDetailDataBrowsers
{
    partial class ShipmentDocumentsControl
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

        private static void SetMenuItemWrap(DevExpress.XtraBars.BarItem item)
        {
            item.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            item.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            item.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            item.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShipmentDocumentsControl));
            this.ndocsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.infoLine2 = new DevExpress.XtraEditors.LabelControl();
            this.infoLine1 = new DevExpress.XtraEditors.LabelControl();
            this.paperDocumentsGrid = new DevExpress.XtraGrid.GridControl();
            this.paperDocumentsView = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.colImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.il100 = new DevExpress.Utils.ImageCollection(this.components);
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditDocument = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelDocument = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintDocument = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendByEmail = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnDocumentSendByEDI = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowVersions = new DevExpress.XtraBars.BarButtonItem();
            this.btnMulyPrintOrEmail = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateCmr = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateInternalBill = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateCesia = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateShipmentWaybill = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateBol = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateFbl = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachPod = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachPoc = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachCmr = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachEx1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachComInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachCertificate = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachOther = new DevExpress.XtraBars.BarButtonItem();
            this.btnLoadingOrderCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachDTS = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachDCF = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnAssosiateCycleStart = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewAttachmentSubMenu = new DevExpress.XtraEditors.DropDownButton();
            this.attachDocumentPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnNewDocumentSubMenu = new DevExpress.XtraEditors.DropDownButton();
            this.newDocumentPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ndocsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paperDocumentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperDocumentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.il100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attachDocumentPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newDocumentPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // ndocsBindingSource
            // 
            this.ndocsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.NDocDTO);
            this.ndocsBindingSource.CurrentChanged += new System.EventHandler(this.shipmentDocumentsBindingSource_CurrentChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.infoLine2);
            this.panelControl1.Controls.Add(this.infoLine1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 607);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(913, 22);
            this.panelControl1.TabIndex = 1;
            // 
            // infoLine2
            // 
            this.infoLine2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.infoLine2.Appearance.Options.UseFont = true;
            this.infoLine2.Dock = System.Windows.Forms.DockStyle.Left;
            this.infoLine2.Location = new System.Drawing.Point(14, 2);
            this.infoLine2.Name = "infoLine2";
            this.infoLine2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.infoLine2.Size = new System.Drawing.Size(22, 16);
            this.infoLine2.TabIndex = 1;
            this.infoLine2.Text = "...";
            // 
            // infoLine1
            // 
            this.infoLine1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.infoLine1.Appearance.Options.UseFont = true;
            this.infoLine1.Dock = System.Windows.Forms.DockStyle.Left;
            this.infoLine1.Location = new System.Drawing.Point(2, 2);
            this.infoLine1.Name = "infoLine1";
            this.infoLine1.Size = new System.Drawing.Size(12, 16);
            this.infoLine1.TabIndex = 0;
            this.infoLine1.Text = "...";
            // 
            // paperDocumentsGrid
            // 
            this.paperDocumentsGrid.DataSource = this.ndocsBindingSource;
            this.paperDocumentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paperDocumentsGrid.Location = new System.Drawing.Point(0, 26);
            this.paperDocumentsGrid.MainView = this.paperDocumentsView;
            this.paperDocumentsGrid.Name = "paperDocumentsGrid";
            this.paperDocumentsGrid.Size = new System.Drawing.Size(913, 581);
            this.paperDocumentsGrid.TabIndex = 2;
            this.paperDocumentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.paperDocumentsView});
            // 
            // paperDocumentsView
            // 
            this.paperDocumentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImageIndex,
            this.colRegBy,
            this.colRegDate,
            this.colTitle});
            this.paperDocumentsView.ColumnSet.DescriptionColumn = this.colTitle;
            this.paperDocumentsView.ColumnSet.ExtraLargeImageIndexColumn = this.colImageIndex;
            this.paperDocumentsView.ColumnSet.LargeImageIndexColumn = this.colImageIndex;
            this.paperDocumentsView.ColumnSet.MediumImageIndexColumn = this.colImageIndex;
            this.paperDocumentsView.ColumnSet.SmallImageIndexColumn = this.colImageIndex;
            this.paperDocumentsView.ColumnSet.TextColumn = this.colTitle;
            this.paperDocumentsView.GridControl = this.paperDocumentsGrid;
            this.paperDocumentsView.Images = this.il100;
            this.paperDocumentsView.LargeImages = this.il100;
            this.paperDocumentsView.MediumImages = this.il100;
            this.paperDocumentsView.Name = "paperDocumentsView";
            this.paperDocumentsView.OptionsSelection.MultiSelect = true;
            this.paperDocumentsView.OptionsView.Style = DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle.Large;
            this.paperDocumentsView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.paperDocumentsView_MouseUp);
            this.paperDocumentsView.DoubleClick += new System.EventHandler(this.paperDocumentsView_DoubleClick);
            // 
            // colImageIndex
            // 
            this.colImageIndex.FieldName = "IconIndex";
            this.colImageIndex.Name = "colImageIndex";
            this.colImageIndex.Visible = true;
            this.colImageIndex.VisibleIndex = 5;
            // 
            // colRegBy
            // 
            this.colRegBy.FieldName = "RegByName";
            this.colRegBy.Name = "colRegBy";
            this.colRegBy.Visible = true;
            this.colRegBy.VisibleIndex = 8;
            // 
            // colRegDate
            // 
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.Visible = true;
            this.colRegDate.VisibleIndex = 9;
            // 
            // colTitle
            // 
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.AllowEdit = false;
            this.colTitle.OptionsColumn.ReadOnly = true;
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 10;
            // 
            // il100
            // 
            this.il100.ImageSize = new System.Drawing.Size(100, 100);
            this.il100.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il100.ImageStream")));
            this.il100.Images.SetKeyName(0, "brirenexDocument100.png");
            this.il100.Images.SetKeyName(1, "brirenexDocument100Smd.png");
            // 
            // bm
            // 
            this.bm.AllowHtmlText = true;
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEditDocument,
            this.btnCancelDocument,
            this.btnPrintDocument,
            this.btnSendByEmail,
            this.btnAdditionalActionsSubMenu,
            this.btnShowVersions,
            this.btnMulyPrintOrEmail,
            this.btnCreateCmr,
            this.btnCreateInternalBill,
            this.btnCreateCesia,
            this.btnCreateShipmentWaybill,
            this.btnCreateBol,
            this.btnCreateFbl,
            this.btnAttachPod,
            this.btnAttachPoc,
            this.btnAttachCmr,
            this.btnAttachEx1,
            this.btnAttachComInvoice,
            this.btnAttachCertificate,
            this.btnAttachOther,
            this.btnLoadingOrderCreate,
            this.btnDocumentSendByEDI,
            this.btnAttachDTS,
            this.btnAttachDCF});
            this.bm.MaxItemId = 25;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.bm;
            this.barDockControlTop.Size = new System.Drawing.Size(913, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 629);
            this.barDockControlBottom.Manager = this.bm;
            this.barDockControlBottom.Size = new System.Drawing.Size(913, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.bm;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 629);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(913, 0);
            this.barDockControlRight.Manager = this.bm;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 629);
            // 
            // btnEditDocument
            // 
            this.btnEditDocument.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране на избрания документ";
            this.btnEditDocument.Id = 0;
            this.btnEditDocument.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditDocument.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            SetMenuItemWrap(this.btnEditDocument);
            this.btnEditDocument.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.btnEditDocument.Name = "btnEditDocument";
            this.btnEditDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditDocument_ItemClick);
            // 
            // btnCancelDocument
            // 
            this.btnCancelDocument.Caption = "<size=+2><b>Изтриване</b></size><br>Маркира избрания документ като изтрит.";
            this.btnCancelDocument.Id = 1;
            SetMenuItemWrap(this.btnCancelDocument);
            this.btnCancelDocument.Name = "btnCancelDocument";
            this.btnCancelDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelDocument_ItemClick);
            // 
            // btnPrintDocument
            // 
            this.btnPrintDocument.Caption = "<size=+2><b>Печат</b></size><br>Печат на избрания документ";
            this.btnPrintDocument.Id = 2;
            SetMenuItemWrap(this.btnPrintDocument);
            this.btnPrintDocument.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.btnPrintDocument.Name = "btnPrintDocument";
            this.btnPrintDocument.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.btnPrintDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintDocument_ItemClick);
            // 
            // btnSendByEmail
            // 
            this.btnSendByEmail.Caption = "<size=+2><b>Изпращане по e-mail</b></size><br>Изпраща избрания документ като приложение към e-mail.";
            this.btnSendByEmail.Id = 3;
            SetMenuItemWrap(this.btnSendByEmail);
            this.btnSendByEmail.Name = "btnSendByEmail";
            this.btnSendByEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendByEmail_ItemClick);
            // 
            // btnAdditionalActionsSubMenu
            // 
            this.btnAdditionalActionsSubMenu.Caption = "<size=+2><b>Допълнителни действия</b></size><br>Рядко използвани и потенциално опасни действия.";
            this.btnAdditionalActionsSubMenu.Id = 5;
            SetMenuItemWrap(this.btnAdditionalActionsSubMenu);
            this.btnAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelDocument),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDocumentSendByEDI)});
            this.btnAdditionalActionsSubMenu.Name = "btnAdditionalActionsSubMenu";
            // 
            // btnDocumentSendByEDI
            // 
            this.btnDocumentSendByEDI.Caption = "<size=+2><b>Предаване по EDI</b></size><br>Насрочване на документа за предаване по EDI";
            this.btnDocumentSendByEDI.Id = 22;
            SetMenuItemWrap(this.btnDocumentSendByEDI);
            this.btnDocumentSendByEDI.Name = "btnDocumentSendByEDI";
            this.btnDocumentSendByEDI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnShowVersions
            // 
            this.btnShowVersions.Caption = "<size=+2><b>Версии</b></size><br>Показва всички версии на избрания документ.";
            this.btnShowVersions.Id = 6;
            SetMenuItemWrap(this.btnShowVersions);
            this.btnShowVersions.Name = "btnShowVersions";
            this.btnShowVersions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowVersions_ItemClick);
            // 
            // btnMulyPrintOrEmail
            // 
            this.btnMulyPrintOrEmail.Caption = "<size=+2><b>Множествени действия</b></size><br>Печат или изпращане по e-mail на група документи.";
            this.btnMulyPrintOrEmail.Id = 7;
            SetMenuItemWrap(this.btnMulyPrintOrEmail);
            this.btnMulyPrintOrEmail.Name = "btnMulyPrintOrEmail";
            this.btnMulyPrintOrEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMulyPrintOrEmail_ItemClick);
            // 
            // btnCreateCmr
            // 
            this.btnCreateCmr.Caption = "<size=+2><b>CMR</b></size><br>Издаване на CMR за избраната пратка";
            this.btnCreateCmr.Id = 8;
            SetMenuItemWrap(this.btnCreateCmr);
            this.btnCreateCmr.Name = "btnCreateCmr";
            this.btnCreateCmr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateCmr_ItemClick);
            // 
            // btnCreateInternalBill
            // 
            this.btnCreateInternalBill.Caption = "<size=+2><b>Вътрешна товарителница</b></size><br>Товарителница за вътрешен транспорт.";
            this.btnCreateInternalBill.Id = 9;
            SetMenuItemWrap(this.btnCreateInternalBill);
            this.btnCreateInternalBill.Name = "btnCreateInternalBill";
            this.btnCreateInternalBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateInternalBill_ItemClick);
            // 
            // btnCreateCesia
            // 
            this.btnCreateCesia.Caption = "<size=+2><b>Цесия</b></size><br>Издава цесия на избраната пратка.";
            this.btnCreateCesia.Id = 10;
            SetMenuItemWrap(this.btnCreateCesia);
            this.btnCreateCesia.Name = "btnCreateCesia";
            this.btnCreateCesia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateCesia_ItemClick);
            // 
            // btnCreateShipmentWaybill
            // 
            this.btnCreateShipmentWaybill.Caption = "<size=+2><b>Товарителница (Waybill)</b></size><br>Издава waybill за избраната пратка";
            this.btnCreateShipmentWaybill.Id = 11;
            SetMenuItemWrap(this.btnCreateShipmentWaybill);
            this.btnCreateShipmentWaybill.Name = "btnCreateShipmentWaybill";
            this.btnCreateShipmentWaybill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateShipmentWaybill_ItemClick);
            // 
            // btnCreateBol
            // 
            this.btnCreateBol.Caption = "<size=+2><b>Bill of lading</b></size><br>Издаване на bill of lading";
            this.btnCreateBol.Id = 12;
            SetMenuItemWrap(this.btnCreateBol);
            this.btnCreateBol.Name = "btnCreateBol";
            this.btnCreateBol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateBol_ItemClick);
            // 
            // btnCreateFbl
            // 
            this.btnCreateFbl.Caption = "<size=+2><b>FBL</b></size><br>Издава FIATA bull of lading на избраната пратка.";
            this.btnCreateFbl.Id = 13;
            SetMenuItemWrap(this.btnCreateFbl);
            this.btnCreateFbl.Name = "btnCreateFbl";
            this.btnCreateFbl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateFbl_ItemClick);
            // 
            // btnAttachPod
            // 
            this.btnAttachPod.Caption = "<size=+2><b>POD</b></size><br>Прикачане на сканирано копие от Proof of delivery.";
            this.btnAttachPod.Id = 14;
            SetMenuItemWrap(this.btnAttachPod);
            this.btnAttachPod.Name = "btnAttachPod";
            this.btnAttachPod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachPod_ItemClick);
            // 
            // btnAttachPoc
            // 
            this.btnAttachPoc.Caption = "<size=+2><b>POC</b></size><br>Прикачане на сканирано копие от Proof of collection.";
            this.btnAttachPoc.Id = 15;
            SetMenuItemWrap(this.btnAttachPoc);
            this.btnAttachPoc.Name = "btnAttachPoc";
            this.btnAttachPoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachPoc_ItemClick);
            // 
            // btnAttachCmr
            // 
            this.btnAttachCmr.Caption = "<size=+2><b>CMR</b></size><br>Прикачане на сканирано копие от CMR.";
            this.btnAttachCmr.Id = 16;
            SetMenuItemWrap(this.btnAttachCmr);
            this.btnAttachCmr.Name = "btnAttachCmr";
            this.btnAttachCmr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachCmr_ItemClick);
            // 
            // btnAttachEx1
            // 
            this.btnAttachEx1.Caption = "<size=+2><b>EX1</b></size><br>Прикачане на сканирано копие от EX1.";
            this.btnAttachEx1.Id = 17;
            SetMenuItemWrap(this.btnAttachEx1);
            this.btnAttachEx1.Name = "btnAttachEx1";
            this.btnAttachEx1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachEx1_ItemClick);
            // 
            // btnAttachComInvoice
            // 
            this.btnAttachComInvoice.Caption = "<size=+2><b>Фактура/Invoice</b></size><br>Прикачане на сканирано копие фактурата (фактурите) придружаваща стоката.";
            this.btnAttachComInvoice.Id = 18;
            SetMenuItemWrap(this.btnAttachComInvoice);
            this.btnAttachComInvoice.Name = "btnAttachComInvoice";
            this.btnAttachComInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachComInvoice_ItemClick);
            // 
            // btnAttachCertificate
            // 
            this.btnAttachCertificate.Caption = "<size=+2><b>Сертификат</b></size><br>Прикачане на сканирано копие сертификат за произход.";
            this.btnAttachCertificate.Id = 19;
            SetMenuItemWrap(this.btnAttachCertificate);
            this.btnAttachCertificate.Name = "btnAttachCertificate";
            this.btnAttachCertificate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachCertificate_ItemClick);
            // 
            // btnAttachOther
            // 
            this.btnAttachOther.Caption = "<size=+2><b>Друго</b></size><br>Прикачане на сканирано копие на друг документ, неописан по-горе.";
            this.btnAttachOther.Id = 20;
            SetMenuItemWrap(this.btnAttachOther);
            this.btnAttachOther.Name = "btnAttachOther";
            this.btnAttachOther.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachOther_ItemClick);
            // 
            // btnLoadingOrderCreate
            // 
            this.btnLoadingOrderCreate.Caption = "<size=+2><b>Поръчка към партньор</b></size><br>Създаване на поръчка към партньор за избраната пратка.";
            this.btnLoadingOrderCreate.Id = 21;
            SetMenuItemWrap(this.btnLoadingOrderCreate);
            this.btnLoadingOrderCreate.Name = "btnLoadingOrderCreate";
            this.btnLoadingOrderCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoadingOrderCreate_ItemClick);
            // 
            // btnAttachDTS
            // 
            this.btnAttachDTS.Caption = "<size=+2><b>ДВС</b></size><br>Прикачане на сканирано копие на декларация за времено складиране.            ";
            this.btnAttachDTS.Id = 23;
            SetMenuItemWrap(this.btnAttachDTS);
            this.btnAttachDTS.Name = "btnAttachDTS";
            this.btnAttachDTS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachDTS_ItemClick);
            // 
            // btnAttachDCF
            // 
            this.btnAttachDCF.Caption = "<size=+2><b>Оправдателен документ</b></size><br>Прикачане на сканирано копие на оправдателен документ по декларация за времено складиране.";
            this.btnAttachDCF.Id = 24;
            SetMenuItemWrap(this.btnAttachDCF);
            this.btnAttachDCF.Name = "btnAttachDCF";
            this.btnAttachDCF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachDCF_ItemClick);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditDocument),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintDocument),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSendByEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowVersions),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMulyPrintOrEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdditionalActionsSubMenu)});
            this.popupMenu.Manager = this.bm;
            this.popupMenu.Name = "popupMenu";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl2.Controls.Add(this.btnAssosiateCycleStart);
            this.panelControl2.Controls.Add(this.btnNewAttachmentSubMenu);
            this.panelControl2.Controls.Add(this.btnNewDocumentSubMenu);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(913, 26);
            this.panelControl2.TabIndex = 0;
            // 
            // btnAssosiateCycleStart
            // 
            this.btnAssosiateCycleStart.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnAssosiateCycleStart.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAssosiateCycleStart.ImageOptions.Image = Images.a16;
            this.btnAssosiateCycleStart.Location = new System.Drawing.Point(352, 2);
            this.btnAssosiateCycleStart.Name = "btnAssosiateCycleStart";
            this.btnAssosiateCycleStart.Size = new System.Drawing.Size(149, 22);
            this.btnAssosiateCycleStart.TabIndex = 2;
            this.btnAssosiateCycleStart.Text = "Асоцииране";
            this.btnAssosiateCycleStart.Click += new System.EventHandler(this.btnAssosiateCycleStart_Click);
            // 
            // btnNewAttachmentSubMenu
            // 
            this.btnNewAttachmentSubMenu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNewAttachmentSubMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewAttachmentSubMenu.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.btnNewAttachmentSubMenu.DropDownControl = this.attachDocumentPopup;
            this.btnNewAttachmentSubMenu.ImageOptions.Image = Images.attach_16;
            this.btnNewAttachmentSubMenu.Location = new System.Drawing.Point(137, 2);
            this.btnNewAttachmentSubMenu.Name = "btnNewAttachmentSubMenu";
            this.btnNewAttachmentSubMenu.Size = new System.Drawing.Size(215, 22);
            this.btnNewAttachmentSubMenu.TabIndex = 1;
            this.btnNewAttachmentSubMenu.Text = "Прикачане на външен документ";
            // 
            // attachDocumentPopup
            // 
            this.attachDocumentPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachPod),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachPoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachCmr),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachEx1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachComInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachCertificate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachDTS),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachDCF),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachOther)});
            this.attachDocumentPopup.Manager = this.bm;
            this.attachDocumentPopup.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.attachDocumentPopup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.attachDocumentPopup.MenuCaption = "Прикачане на външен документ";
            this.attachDocumentPopup.Name = "attachDocumentPopup";
            this.attachDocumentPopup.ShowCaption = true;
            // 
            // btnNewDocumentSubMenu
            // 
            this.btnNewDocumentSubMenu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNewDocumentSubMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewDocumentSubMenu.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.btnNewDocumentSubMenu.DropDownControl = this.newDocumentPopup;
            this.btnNewDocumentSubMenu.ImageOptions.Image = Images.Plus16;
            this.btnNewDocumentSubMenu.Location = new System.Drawing.Point(2, 2);
            this.btnNewDocumentSubMenu.MenuManager = this.bm;
            this.btnNewDocumentSubMenu.Name = "btnNewDocumentSubMenu";
            this.btnNewDocumentSubMenu.Size = new System.Drawing.Size(135, 22);
            this.btnNewDocumentSubMenu.TabIndex = 1;
            this.btnNewDocumentSubMenu.Text = "Нов документ";
            this.btnNewDocumentSubMenu.Click += new System.EventHandler(this.btnNewDocumentSubMenu_Click);
            // 
            // newDocumentPopup
            // 
            this.newDocumentPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateCmr),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateInternalBill),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateCesia),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateShipmentWaybill),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateBol),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateFbl),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLoadingOrderCreate)});
            this.newDocumentPopup.Manager = this.bm;
            this.newDocumentPopup.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.newDocumentPopup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.newDocumentPopup.MenuCaption = "Създаване на нов документ";
            this.newDocumentPopup.Name = "newDocumentPopup";
            this.newDocumentPopup.ShowCaption = true;
            // 
            // ShipmentDocumentsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.paperDocumentsGrid);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ShipmentDocumentsControl";
            this.Size = new System.Drawing.Size(913, 629);
            ((System.ComponentModel.ISupportInitialize)(this.ndocsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paperDocumentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperDocumentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.il100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.attachDocumentPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newDocumentPopup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource ndocsBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl infoLine2;
        private DevExpress.XtraEditors.LabelControl infoLine1;
        private DevExpress.XtraGrid.GridControl paperDocumentsGrid;
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView paperDocumentsView;
        private DevExpress.XtraGrid.Columns.GridColumn colImageIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colRegBy;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.Utils.ImageCollection il100;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem btnEditDocument;
        private DevExpress.XtraBars.BarButtonItem btnCancelDocument;
        private DevExpress.XtraBars.BarButtonItem btnPrintDocument;
        private DevExpress.XtraBars.BarButtonItem btnSendByEmail;
        private DevExpress.XtraBars.BarSubItem btnAdditionalActionsSubMenu;
        private DevExpress.XtraBars.BarButtonItem btnShowVersions;
        private DevExpress.XtraBars.BarButtonItem btnMulyPrintOrEmail;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.DropDownButton btnNewDocumentSubMenu;
        private DevExpress.XtraBars.PopupMenu newDocumentPopup;
        private DevExpress.XtraBars.BarButtonItem btnCreateCmr;
        private DevExpress.XtraBars.BarButtonItem btnCreateInternalBill;
        private DevExpress.XtraBars.BarButtonItem btnCreateCesia;
        private DevExpress.XtraBars.BarButtonItem btnCreateShipmentWaybill;
        private DevExpress.XtraBars.BarButtonItem btnCreateBol;
        private DevExpress.XtraBars.BarButtonItem btnCreateFbl;
        private DevExpress.XtraEditors.DropDownButton btnNewAttachmentSubMenu;
        private DevExpress.XtraBars.PopupMenu attachDocumentPopup;
        private DevExpress.XtraBars.BarButtonItem btnAttachPod;
        private DevExpress.XtraBars.BarButtonItem btnAttachPoc;
        private DevExpress.XtraBars.BarButtonItem btnAttachCmr;
        private DevExpress.XtraBars.BarButtonItem btnAttachEx1;
        private DevExpress.XtraBars.BarButtonItem btnAttachComInvoice;
        private DevExpress.XtraBars.BarButtonItem btnAttachCertificate;
        private DevExpress.XtraBars.BarButtonItem btnAttachOther;
        private DevExpress.XtraBars.BarButtonItem btnLoadingOrderCreate;
        private DevExpress.XtraEditors.SimpleButton btnAssosiateCycleStart;
        private DevExpress.XtraBars.BarButtonItem btnDocumentSendByEDI;
        private DevExpress.XtraBars.BarButtonItem btnAttachDTS;
        private DevExpress.XtraBars.BarButtonItem btnAttachDCF;
    }
}
