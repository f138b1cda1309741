using System;

namespace dordania.ShippingModule
{
  partial class SmShipmentEditor
  {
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

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
      this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.btnOk = new DevExpress.XtraEditors.SimpleButton();
      this.shipmentBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
      this.lpCOntactsEdit = new DevExpress.XtraEditors.TextEdit();
      this.lpAddressEdit = new DevExpress.XtraEditors.TextEdit();
      this.lpCityNameEdit = new DevExpress.XtraEditors.TextEdit();
      this.lpPostCodeEdit = new DevExpress.XtraEditors.TextEdit();
      this.lpNameEdit = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
      this.upContactsEdit = new DevExpress.XtraEditors.TextEdit();
      this.upAddressEdit = new DevExpress.XtraEditors.TextEdit();
      this.upCityNameEdit = new DevExpress.XtraEditors.TextEdit();
      this.upPostCodeEdit = new DevExpress.XtraEditors.TextEdit();
      this.upNameEdit = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
      this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
      this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.startup = new System.Windows.Forms.Timer(this.components);
      this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
      this.volumeEdit = new DevExpress.XtraEditors.TextEdit();
      this.weightEdit = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
      this.chargableWeightEdit = new DevExpress.XtraEditors.TextEdit();
      this.loadingMetersEdit = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
      this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
      this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.shipnemtIdEdit = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
      this.loadingDateFEdit = new DevExpress.XtraEditors.DateEdit();
      this.loadingDateTEdit = new DevExpress.XtraEditors.DateEdit();
      this.unloadingDateFEdit = new DevExpress.XtraEditors.DateEdit();
      this.unloadingDateTEdit = new DevExpress.XtraEditors.DateEdit();
      this.lpCountryCodeEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
      this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.upCountryCodeEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.FrCountryBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDisplayText = new DevExpress.XtraGrid.Columns.GridColumn();
      this.ToCountryBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.colCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDisplayText1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.lpContactEmailsEdit = new DevExpress.XtraEditors.TextEdit();
      this.lpContactPhonesEdit = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
      this.upContactEmailsEdit = new DevExpress.XtraEditors.TextEdit();
      this.upContactPhonesEdit = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
      this.isInvoiceValueCodValueEdit = new DevExpress.XtraEditors.CheckEdit();
      this.isInvoiceValueInsuranceValueEdit = new DevExpress.XtraEditors.CheckEdit();
      this.invoiceCurrencyCodeEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
      this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.invoiceValueEdit = new DevExpress.XtraEditors.SpinEdit();
      this.descriptionEdit = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
      this.hasCodEdit = new DevExpress.XtraEditors.CheckEdit();
      this.hasToBeInsuredEdit = new DevExpress.XtraEditors.CheckEdit();
      this.codCurrencyCodeEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
      this.searchLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.codValueEdit = new DevExpress.XtraEditors.SpinEdit();
      this.insuranceCurrencyCodeEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
      this.searchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.insuranceValueEdit = new DevExpress.XtraEditors.SpinEdit();
      this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
      this.currensiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.colA3Code = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colA3Code2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colA3Code1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNameNL2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNameNL1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNameNL = new DevExpress.XtraGrid.Columns.GridColumn();
      this.transportUnitsList = new DevExpress.XtraTreeList.TreeList();
      this.transportUnitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.colSeqNumberAsString = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colUnitTypeName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colLHU = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colVolume = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colWeight = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colMark = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colProcess = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.quantityEdit = new DevExpress.XtraEditors.SpinEdit();
      this.btnGenerateTransportUnits = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.transportUnitProcess = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.bm = new DevExpress.XtraBars.BarManager();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.btnTransportUnitEdit = new DevExpress.XtraBars.BarButtonItem();
      this.transportUnitsPopup = new DevExpress.XtraBars.PopupMenu();
      this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
      this.shipmenPickingtDocumentsGrid = new DevExpress.XtraGrid.GridControl();
      this.shipmentPickingDocumentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.shipmentPickingDocumentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDeliverySiteName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDeliveryAddress = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colProcess1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.shipmentPickingDocumentProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
      this.shipmenPickingtDocumentsItemsGrid = new DevExpress.XtraGrid.GridControl();
      this.shipmenPickingtDocumentsItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.shipmentPickingDocumentItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colArticleDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colQuantityPicked = new DevExpress.XtraGrid.Columns.GridColumn();
      this.shipmentDocumentDetailsRefill = new System.Windows.Forms.Timer(this.components);
      this.shippingPackagesGrid = new DevExpress.XtraGrid.GridControl();
      this.shippingPackagesView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.shippingPackagesBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.colPackageId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colНeight = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colVolume1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colWeight1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colProcess2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
      this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
      this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.wmsTransportUnitsPolicyEdit = new DevExpress.XtraEditors.LookUpEdit();
      this.wmsPickingDocumentConsolidationPolicyEdit = new DevExpress.XtraEditors.LookUpEdit();
      this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
      this.brirenexTransportUnitsPolicyTypesLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.brirenexPickingDocumentConsolidationPolicyTypesLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.btnPrintTransportUnitsLabels = new DevExpress.XtraBars.BarButtonItem();
      this.colIsConsolidated = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIsConsolidatedAsInt = new DevExpress.XtraGrid.Columns.GridColumn();
      this.bntExecTransport = new DevExpress.XtraEditors.SimpleButton();
      // bound editors
      this.lpNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "LpName", true));
      this.lpAddressEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "LpAddress", true));
      this.lpPostCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "LpPostCode", true));
      this.lpCountryCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "LpCountryCode", true));
      this.lpCOntactsEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "LpContacts", true));
      this.upNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "UpName", true));
      this.upAddressEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "UpAddress", true));
      this.upCityNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "UpCityName", true));
      this.upPostCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "UpPostCode", true));
      this.upCountryCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "UpCountryCode", true));
      this.upContactsEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "UpContacts", true));
      this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "ShipmentIndex", true));
      this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "RefCustomer", true));
      this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "RefPartner", true));
      this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "ConsigneeName", true));
      this.descriptionEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "Description", true));
      this.loadingMetersEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "LoadingMeters", true));
      this.hasCodEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "HasCod", true));
      this.hasToBeInsuredEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "HasToBeInsured", true));
      this.isInvoiceValueCodValueEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "IsInvoiceValueCodValue", true));
      this.isInvoiceValueInsuranceValueEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "IsInvoiceValueInsuranceValue", true));
      this.wmsTransportUnitsPolicyEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentBindingSource, "WmsTransportUnitsPolicy", true));
      this.shipmentBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ShipmentContainer);
      // lookups
      this.lpCountryCodeEdit.Properties.DataSource = this.FrCountryBindingSource;
      this.lpCountryCodeEdit.Properties.ValueMember = "Code";
      this.lpCountryCodeEdit.Properties.DisplayMember = "DisplayText";
      this.upCountryCodeEdit.Properties.DataSource = this.ToCountryBindingSource;
      this.upCountryCodeEdit.Properties.ValueMember = "Code";
      this.upCountryCodeEdit.Properties.DisplayMember = "DisplayText";
      this.invoiceCurrencyCodeEdit.Properties.DataSource = this.currensiesBindingSource;
      this.invoiceCurrencyCodeEdit.Properties.ValueMember = "A3Code";
      this.invoiceCurrencyCodeEdit.Properties.DisplayMember = "A3Code";
      this.codCurrencyCodeEdit.Properties.DataSource = this.currensiesBindingSource;
      this.codCurrencyCodeEdit.Properties.ValueMember = "A3Code";
      this.codCurrencyCodeEdit.Properties.DisplayMember = "A3Code";
      this.insuranceCurrencyCodeEdit.Properties.DataSource = this.currensiesBindingSource;
      this.insuranceCurrencyCodeEdit.Properties.ValueMember = "A3Code";
      this.insuranceCurrencyCodeEdit.Properties.DisplayMember = "A3Code";
      this.wmsTransportUnitsPolicyEdit.Properties.DataSource = this.brirenexTransportUnitsPolicyTypesLookupBindingSource;
      this.wmsTransportUnitsPolicyEdit.Properties.ValueMember = "Key";
      this.wmsTransportUnitsPolicyEdit.Properties.DisplayMember = "DisplayText";
      this.wmsPickingDocumentConsolidationPolicyEdit.Properties.DataSource = this.brirenexPickingDocumentConsolidationPolicyTypesLookupBindingSource;
      this.wmsPickingDocumentConsolidationPolicyEdit.Properties.ValueMember = "Key";
      this.wmsPickingDocumentConsolidationPolicyEdit.Properties.DisplayMember = "DisplayText";
      // date editors: the second button (Tag 1) switches the "to" date on and off
      this.loadingDateFEdit.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton() { Tag = 1 });
      this.unloadingDateFEdit.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton() { Tag = 1 });
      // grids
      this.transportUnitsList.DataSource = this.transportUnitsBindingSource;
      this.transportUnitsList.KeyFieldName = "TransportUnitId";
      this.transportUnitsList.ParentFieldName = "ParentTransportUnitId";
      this.transportUnitsList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { this.colSeqNumberAsString, this.colUnitTypeName, this.colLHU, this.colVolume, this.colWeight, this.colMark, this.colProcess });
      this.colSeqNumberAsString.FieldName = "SeqNumberAsString";
      this.colSeqNumberAsString.Caption = "№";
      this.colSeqNumberAsString.Visible = true;
      this.colUnitTypeName.FieldName = "UnitTypeName";
      this.colUnitTypeName.Caption = "Тип";
      this.colUnitTypeName.Visible = true;
      this.colLHU.FieldName = "LHU";
      this.colLHU.Caption = "Д/Ш/В";
      this.colLHU.Visible = true;
      this.colVolume.FieldName = "Volume";
      this.colVolume.Caption = "Обем";
      this.colVolume.Visible = true;
      this.colWeight.FieldName = "Weight";
      this.colWeight.Caption = "Тегло";
      this.colWeight.Visible = true;
      this.colMark.FieldName = "Mark";
      this.colMark.Caption = "Маркировка";
      this.colMark.Visible = true;
      this.colProcess.FieldName = "Process";
      this.colProcess.Caption = "";
      this.colProcess.Visible = true;
      this.colProcess.ColumnEdit = this.transportUnitProcess;
      this.shipmenPickingtDocumentsGrid.DataSource = this.shipmentPickingDocumentsBindingSource;
      this.shipmenPickingtDocumentsGrid.MainView = this.shipmentPickingDocumentsView;
      this.shipmenPickingtDocumentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.shipmentPickingDocumentsView });
      this.shipmentPickingDocumentsView.GridControl = this.shipmenPickingtDocumentsGrid;
      this.shipmentPickingDocumentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDocumentNumber, this.colCustomerName, this.colDeliverySiteName, this.colDeliveryAddress, this.colProcess1 });
      this.colDocumentNumber.FieldName = "DocumentNumber";
      this.colDocumentNumber.Caption = "Документ";
      this.colDocumentNumber.Visible = true;
      this.colCustomerName.FieldName = "CustomerName";
      this.colCustomerName.Caption = "Клиент";
      this.colCustomerName.Visible = true;
      this.colDeliverySiteName.FieldName = "DeliverySiteName";
      this.colDeliverySiteName.Caption = "Обект";
      this.colDeliverySiteName.Visible = true;
      this.colDeliveryAddress.FieldName = "DeliveryAddress";
      this.colDeliveryAddress.Caption = "Адрес";
      this.colDeliveryAddress.Visible = true;
      this.colProcess1.FieldName = "Process";
      this.colProcess1.Caption = "";
      this.colProcess1.Visible = true;
      this.colProcess1.ColumnEdit = this.shipmentPickingDocumentProcessEdit;
      this.shipmenPickingtDocumentsItemsGrid.DataSource = this.shipmentPickingDocumentItemsBindingSource;
      this.shipmenPickingtDocumentsItemsGrid.MainView = this.shipmenPickingtDocumentsItemsView;
      this.shipmenPickingtDocumentsItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.shipmenPickingtDocumentsItemsView });
      this.shipmenPickingtDocumentsItemsView.GridControl = this.shipmenPickingtDocumentsItemsGrid;
      this.shipmenPickingtDocumentsItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colArticleCode, this.colArticleDescription, this.colQuantityPicked });
      this.colArticleCode.FieldName = "ArticleCode";
      this.colArticleCode.Caption = "Код";
      this.colArticleCode.Visible = true;
      this.colArticleDescription.FieldName = "ArticleDescription";
      this.colArticleDescription.Caption = "Артикул";
      this.colArticleDescription.Visible = true;
      this.colQuantityPicked.FieldName = "QuantityPicked";
      this.colQuantityPicked.Caption = "Количество";
      this.colQuantityPicked.Visible = true;
      this.shippingPackagesGrid.DataSource = this.shippingPackagesBindingSource;
      this.shippingPackagesGrid.MainView = this.shippingPackagesView;
      this.shippingPackagesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.shippingPackagesView });
      this.shippingPackagesView.GridControl = this.shippingPackagesGrid;
      this.shippingPackagesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colPackageId, this.colWidth, this.colLength, this.colНeight, this.colVolume1, this.colWeight1, this.colProcess2 });
      this.colPackageId.FieldName = "PackageId";
      this.colPackageId.Caption = "Опаковка";
      this.colPackageId.Visible = true;
      this.colWidth.FieldName = "Width";
      this.colWidth.Caption = "Ширина";
      this.colWidth.Visible = true;
      this.colLength.FieldName = "Length";
      this.colLength.Caption = "Дължина";
      this.colLength.Visible = true;
      this.colНeight.FieldName = "Height";
      this.colНeight.Caption = "Височина";
      this.colНeight.Visible = true;
      this.colVolume1.FieldName = "Volume";
      this.colVolume1.Caption = "Обем";
      this.colVolume1.Visible = true;
      this.colWeight1.FieldName = "Weight";
      this.colWeight1.Caption = "Тегло";
      this.colWeight1.Visible = true;
      this.colProcess2.FieldName = "Process";
      this.colProcess2.Caption = "";
      this.colProcess2.Visible = true;
      // bar manager and the transport units popup
      this.bm.Form = this;
      this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.btnTransportUnitEdit, this.btnPrintTransportUnitsLabels });
      this.btnTransportUnitEdit.Caption = "Редактиране";
      this.btnPrintTransportUnitsLabels.Caption = "Печат на етикети";
      this.transportUnitsPopup.Manager = this.bm;
      this.transportUnitsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.btnTransportUnitEdit), new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintTransportUnitsLabels) });
      // plain layout: labelled editors stacked on the tab pages
      this.xtraTabPage1.Text = "Пратка";
      this.xtraTabPage2.Text = "Товарене";
      this.xtraTabPage3.Text = "Разтоварване";
      this.xtraTabPage4.Text = "Стойности";
      this.xtraTabPage5.Text = "Транспортни единици";
      this.xtraTabPage6.Text = "Документи";
      this.xtraTabPage7.Text = "Артикули";
      this.xtraTabPage8.Text = "Опаковки";
      this.xtraTabPage9.Text = "Правила";
      this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3, this.xtraTabPage4, this.xtraTabPage5, this.xtraTabPage6, this.xtraTabPage9 });
      this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage7, this.xtraTabPage8 });
      this.hasToBeInsuredEdit.Properties.Caption = "Застраховане";
      this.isInvoiceValueInsuranceValueEdit.Properties.Caption = "Застрахователна стойност = стойност по фактура";
      this.hasCodEdit.Properties.Caption = "Наложен платеж";
      this.isInvoiceValueCodValueEdit.Properties.Caption = "Наложен платеж = стойност по фактура";
      this.xtraTabPage1.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Номер", Location = new System.Drawing.Point(12, 15), Size = new System.Drawing.Size(150, 20) });
      this.shipnemtIdEdit.Location = new System.Drawing.Point(170, 12);
      this.shipnemtIdEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage1.Controls.Add(this.shipnemtIdEdit);
      this.xtraTabPage1.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Индекс", Location = new System.Drawing.Point(12, 43), Size = new System.Drawing.Size(150, 20) });
      this.textEdit1.Location = new System.Drawing.Point(170, 40);
      this.textEdit1.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage1.Controls.Add(this.textEdit1);
      this.xtraTabPage1.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Реф. клиент", Location = new System.Drawing.Point(12, 71), Size = new System.Drawing.Size(150, 20) });
      this.textEdit2.Location = new System.Drawing.Point(170, 68);
      this.textEdit2.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage1.Controls.Add(this.textEdit2);
      this.xtraTabPage1.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Реф. партньор", Location = new System.Drawing.Point(12, 99), Size = new System.Drawing.Size(150, 20) });
      this.textEdit3.Location = new System.Drawing.Point(170, 96);
      this.textEdit3.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage1.Controls.Add(this.textEdit3);
      this.xtraTabPage1.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Получател", Location = new System.Drawing.Point(12, 127), Size = new System.Drawing.Size(150, 20) });
      this.textEdit4.Location = new System.Drawing.Point(170, 124);
      this.textEdit4.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage1.Controls.Add(this.textEdit4);
      this.xtraTabPage1.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Описание", Location = new System.Drawing.Point(12, 155), Size = new System.Drawing.Size(150, 20) });
      this.descriptionEdit.Location = new System.Drawing.Point(170, 152);
      this.descriptionEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage1.Controls.Add(this.descriptionEdit);
      this.xtraTabPage1.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Товарене от", Location = new System.Drawing.Point(12, 183), Size = new System.Drawing.Size(150, 20) });
      this.loadingDateFEdit.Location = new System.Drawing.Point(170, 180);
      this.loadingDateFEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage1.Controls.Add(this.loadingDateFEdit);
      this.xtraTabPage1.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Товарене до", Location = new System.Drawing.Point(12, 211), Size = new System.Drawing.Size(150, 20) });
      this.loadingDateTEdit.Location = new System.Drawing.Point(170, 208);
      this.loadingDateTEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage1.Controls.Add(this.loadingDateTEdit);
      this.xtraTabPage1.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Разтоварване от", Location = new System.Drawing.Point(12, 239), Size = new System.Drawing.Size(150, 20) });
      this.unloadingDateFEdit.Location = new System.Drawing.Point(170, 236);
      this.unloadingDateFEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage1.Controls.Add(this.unloadingDateFEdit);
      this.xtraTabPage1.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Разтоварване до", Location = new System.Drawing.Point(12, 267), Size = new System.Drawing.Size(150, 20) });
      this.unloadingDateTEdit.Location = new System.Drawing.Point(170, 264);
      this.unloadingDateTEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage1.Controls.Add(this.unloadingDateTEdit);
      this.xtraTabPage1.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Тегло", Location = new System.Drawing.Point(12, 295), Size = new System.Drawing.Size(150, 20) });
      this.weightEdit.Location = new System.Drawing.Point(170, 292);
      this.weightEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage1.Controls.Add(this.weightEdit);
      this.xtraTabPage1.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Обем", Location = new System.Drawing.Point(12, 323), Size = new System.Drawing.Size(150, 20) });
      this.volumeEdit.Location = new System.Drawing.Point(170, 320);
      this.volumeEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage1.Controls.Add(this.volumeEdit);
      this.xtraTabPage1.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Облагаемо тегло", Location = new System.Drawing.Point(12, 351), Size = new System.Drawing.Size(150, 20) });
      this.chargableWeightEdit.Location = new System.Drawing.Point(170, 348);
      this.chargableWeightEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage1.Controls.Add(this.chargableWeightEdit);
      this.xtraTabPage1.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Товарни метри", Location = new System.Drawing.Point(12, 379), Size = new System.Drawing.Size(150, 20) });
      this.loadingMetersEdit.Location = new System.Drawing.Point(170, 376);
      this.loadingMetersEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage1.Controls.Add(this.loadingMetersEdit);
      this.xtraTabPage2.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Име", Location = new System.Drawing.Point(12, 15), Size = new System.Drawing.Size(150, 20) });
      this.lpNameEdit.Location = new System.Drawing.Point(170, 12);
      this.lpNameEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage2.Controls.Add(this.lpNameEdit);
      this.xtraTabPage2.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Държава", Location = new System.Drawing.Point(12, 43), Size = new System.Drawing.Size(150, 20) });
      this.lpCountryCodeEdit.Location = new System.Drawing.Point(170, 40);
      this.lpCountryCodeEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage2.Controls.Add(this.lpCountryCodeEdit);
      this.xtraTabPage2.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Пощ. код", Location = new System.Drawing.Point(12, 71), Size = new System.Drawing.Size(150, 20) });
      this.lpPostCodeEdit.Location = new System.Drawing.Point(170, 68);
      this.lpPostCodeEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage2.Controls.Add(this.lpPostCodeEdit);
      this.xtraTabPage2.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Град", Location = new System.Drawing.Point(12, 99), Size = new System.Drawing.Size(150, 20) });
      this.lpCityNameEdit.Location = new System.Drawing.Point(170, 96);
      this.lpCityNameEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage2.Controls.Add(this.lpCityNameEdit);
      this.xtraTabPage2.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Адрес", Location = new System.Drawing.Point(12, 127), Size = new System.Drawing.Size(150, 20) });
      this.lpAddressEdit.Location = new System.Drawing.Point(170, 124);
      this.lpAddressEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage2.Controls.Add(this.lpAddressEdit);
      this.xtraTabPage2.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Лице за контакт", Location = new System.Drawing.Point(12, 155), Size = new System.Drawing.Size(150, 20) });
      this.lpCOntactsEdit.Location = new System.Drawing.Point(170, 152);
      this.lpCOntactsEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage2.Controls.Add(this.lpCOntactsEdit);
      this.xtraTabPage2.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Телефони", Location = new System.Drawing.Point(12, 183), Size = new System.Drawing.Size(150, 20) });
      this.lpContactPhonesEdit.Location = new System.Drawing.Point(170, 180);
      this.lpContactPhonesEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage2.Controls.Add(this.lpContactPhonesEdit);
      this.xtraTabPage2.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "E-mail", Location = new System.Drawing.Point(12, 211), Size = new System.Drawing.Size(150, 20) });
      this.lpContactEmailsEdit.Location = new System.Drawing.Point(170, 208);
      this.lpContactEmailsEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage2.Controls.Add(this.lpContactEmailsEdit);
      this.xtraTabPage3.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Име", Location = new System.Drawing.Point(12, 15), Size = new System.Drawing.Size(150, 20) });
      this.upNameEdit.Location = new System.Drawing.Point(170, 12);
      this.upNameEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage3.Controls.Add(this.upNameEdit);
      this.xtraTabPage3.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Държава", Location = new System.Drawing.Point(12, 43), Size = new System.Drawing.Size(150, 20) });
      this.upCountryCodeEdit.Location = new System.Drawing.Point(170, 40);
      this.upCountryCodeEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage3.Controls.Add(this.upCountryCodeEdit);
      this.xtraTabPage3.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Пощ. код", Location = new System.Drawing.Point(12, 71), Size = new System.Drawing.Size(150, 20) });
      this.upPostCodeEdit.Location = new System.Drawing.Point(170, 68);
      this.upPostCodeEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage3.Controls.Add(this.upPostCodeEdit);
      this.xtraTabPage3.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Град", Location = new System.Drawing.Point(12, 99), Size = new System.Drawing.Size(150, 20) });
      this.upCityNameEdit.Location = new System.Drawing.Point(170, 96);
      this.upCityNameEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage3.Controls.Add(this.upCityNameEdit);
      this.xtraTabPage3.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Адрес", Location = new System.Drawing.Point(12, 127), Size = new System.Drawing.Size(150, 20) });
      this.upAddressEdit.Location = new System.Drawing.Point(170, 124);
      this.upAddressEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage3.Controls.Add(this.upAddressEdit);
      this.xtraTabPage3.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Лице за контакт", Location = new System.Drawing.Point(12, 155), Size = new System.Drawing.Size(150, 20) });
      this.upContactsEdit.Location = new System.Drawing.Point(170, 152);
      this.upContactsEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage3.Controls.Add(this.upContactsEdit);
      this.xtraTabPage3.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Телефони", Location = new System.Drawing.Point(12, 183), Size = new System.Drawing.Size(150, 20) });
      this.upContactPhonesEdit.Location = new System.Drawing.Point(170, 180);
      this.upContactPhonesEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage3.Controls.Add(this.upContactPhonesEdit);
      this.xtraTabPage3.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "E-mail", Location = new System.Drawing.Point(12, 211), Size = new System.Drawing.Size(150, 20) });
      this.upContactEmailsEdit.Location = new System.Drawing.Point(170, 208);
      this.upContactEmailsEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage3.Controls.Add(this.upContactEmailsEdit);
      this.xtraTabPage4.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Стойност по фактура", Location = new System.Drawing.Point(12, 15), Size = new System.Drawing.Size(150, 20) });
      this.invoiceValueEdit.Location = new System.Drawing.Point(170, 12);
      this.invoiceValueEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage4.Controls.Add(this.invoiceValueEdit);
      this.xtraTabPage4.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Валута", Location = new System.Drawing.Point(12, 43), Size = new System.Drawing.Size(150, 20) });
      this.invoiceCurrencyCodeEdit.Location = new System.Drawing.Point(170, 40);
      this.invoiceCurrencyCodeEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage4.Controls.Add(this.invoiceCurrencyCodeEdit);
      this.hasToBeInsuredEdit.Location = new System.Drawing.Point(170, 68);
      this.hasToBeInsuredEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage4.Controls.Add(this.hasToBeInsuredEdit);
      this.isInvoiceValueInsuranceValueEdit.Location = new System.Drawing.Point(170, 96);
      this.isInvoiceValueInsuranceValueEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage4.Controls.Add(this.isInvoiceValueInsuranceValueEdit);
      this.xtraTabPage4.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Застр. стойност", Location = new System.Drawing.Point(12, 127), Size = new System.Drawing.Size(150, 20) });
      this.insuranceValueEdit.Location = new System.Drawing.Point(170, 124);
      this.insuranceValueEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage4.Controls.Add(this.insuranceValueEdit);
      this.xtraTabPage4.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Валута", Location = new System.Drawing.Point(12, 155), Size = new System.Drawing.Size(150, 20) });
      this.insuranceCurrencyCodeEdit.Location = new System.Drawing.Point(170, 152);
      this.insuranceCurrencyCodeEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage4.Controls.Add(this.insuranceCurrencyCodeEdit);
      this.hasCodEdit.Location = new System.Drawing.Point(170, 180);
      this.hasCodEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage4.Controls.Add(this.hasCodEdit);
      this.isInvoiceValueCodValueEdit.Location = new System.Drawing.Point(170, 208);
      this.isInvoiceValueCodValueEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage4.Controls.Add(this.isInvoiceValueCodValueEdit);
      this.xtraTabPage4.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Наложен платеж", Location = new System.Drawing.Point(12, 239), Size = new System.Drawing.Size(150, 20) });
      this.codValueEdit.Location = new System.Drawing.Point(170, 236);
      this.codValueEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage4.Controls.Add(this.codValueEdit);
      this.xtraTabPage4.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Валута", Location = new System.Drawing.Point(12, 267), Size = new System.Drawing.Size(150, 20) });
      this.codCurrencyCodeEdit.Location = new System.Drawing.Point(170, 264);
      this.codCurrencyCodeEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage4.Controls.Add(this.codCurrencyCodeEdit);
      this.xtraTabPage9.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Транспортни единици", Location = new System.Drawing.Point(12, 15), Size = new System.Drawing.Size(150, 20) });
      this.wmsTransportUnitsPolicyEdit.Location = new System.Drawing.Point(170, 12);
      this.wmsTransportUnitsPolicyEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage9.Controls.Add(this.wmsTransportUnitsPolicyEdit);
      this.xtraTabPage9.Controls.Add(new DevExpress.XtraEditors.LabelControl() { Text = "Окомплектоване", Location = new System.Drawing.Point(12, 43), Size = new System.Drawing.Size(150, 20) });
      this.wmsPickingDocumentConsolidationPolicyEdit.Location = new System.Drawing.Point(170, 40);
      this.wmsPickingDocumentConsolidationPolicyEdit.Size = new System.Drawing.Size(360, 20);
      this.xtraTabPage9.Controls.Add(this.wmsPickingDocumentConsolidationPolicyEdit);
      this.quantityEdit.Location = new System.Drawing.Point(12, 8);
      this.quantityEdit.Size = new System.Drawing.Size(100, 20);
      this.btnGenerateTransportUnits.Location = new System.Drawing.Point(120, 6);
      this.btnGenerateTransportUnits.Size = new System.Drawing.Size(160, 24);
      this.btnGenerateTransportUnits.Text = "Генериране на единици";
      this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelControl2.Height = 36;
      this.panelControl2.Controls.AddRange(new System.Windows.Forms.Control[] { this.quantityEdit, this.btnGenerateTransportUnits });
      this.transportUnitsList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraTabPage5.Controls.Add(this.transportUnitsList);
      this.xtraTabPage5.Controls.Add(this.panelControl2);
      this.shipmenPickingtDocumentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.shipmenPickingtDocumentsItemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.shippingPackagesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraTabPage7.Controls.Add(this.shipmenPickingtDocumentsItemsGrid);
      this.xtraTabPage8.Controls.Add(this.shippingPackagesGrid);
      this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl1.Horizontal = false;
      this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl1.Panel1.Controls.Add(this.shipmenPickingtDocumentsGrid);
      this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl2);
      this.xtraTabPage6.Controls.Add(this.splitContainerControl1);
      this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnOk.Text = "Запис";
      this.btnOk.Location = new System.Drawing.Point(520, 8);
      this.btnOk.Size = new System.Drawing.Size(90, 26);
      this.btnCancel.Text = "Отказ";
      this.btnCancel.Location = new System.Drawing.Point(616, 8);
      this.btnCancel.Size = new System.Drawing.Size(90, 26);
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelControl1.Height = 42;
      this.panelControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnOk, this.btnCancel });
      // events
      this.Load += new System.EventHandler(this.SmShipmentEditor_Load);
      this.startup.Tick += new System.EventHandler(this.startup_Tick);
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      this.loadingDateFEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.loadingDateFEdit_ButtonClick);
      this.unloadingDateFEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.unloadingDateFEdit_ButtonClick);
      this.hasToBeInsuredEdit.CheckedChanged += new System.EventHandler(this.hasToBeInsuredEdit_CheckedChanged);
      this.hasCodEdit.CheckedChanged += new System.EventHandler(this.hasCodEdit_CheckedChanged);
      this.isInvoiceValueInsuranceValueEdit.CheckedChanged += new System.EventHandler(this.isInvoiceValueInsuranceValueEdit_CheckedChanged);
      this.isInvoiceValueCodValueEdit.CheckedChanged += new System.EventHandler(this.isInvoiceValueCodValueEdit_CheckedChanged);
      this.btnGenerateTransportUnits.Click += new System.EventHandler(this.btnGenerateTransportUnits_Click);
      this.transportUnitProcess.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.transportUnitProcess_ButtonPressed);
      this.transportUnitsList.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.transportUnitsList_PopupMenuShowing);
      this.btnTransportUnitEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTransportUnitEdit_ItemClick);
      this.shipmentPickingDocumentsBindingSource.CurrentChanged += new System.EventHandler(this.shipmentPickingDocumentsBindingSource_CurrentChanged);
      this.shipmentDocumentDetailsRefill.Tick += new System.EventHandler(this.shipmentDocumentDetailsRefill_Tick);
      this.transportUnitsList.DoubleClick += new System.EventHandler(this.transportUnitsList_DoubleClick);
      this.btnPrintTransportUnitsLabels.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintTransportUnitsLabels_ItemClick);
      this.startup.Interval = 100;
      this.shipmentDocumentDetailsRefill.Interval = 300;
      // form
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(720, 560);
      this.Controls.Add(this.xtraTabControl1);
      this.Controls.Add(this.panelControl1);
      this.AcceptButton = this.btnOk;
      this.CancelButton = this.btnCancel;
      this.Name = "SmShipmentEditor";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Пратка";
    }

    private void RefillShipmentDocumentDetails()
    {
      enolasoapclient
        .AldedorSvc
        .PickingDocumentContainer
          pickingDocument = shipmentPickingDocumentsBindingSource
            .Current 
              as enolasoapclient
                .AldedorSvc
                .PickingDocumentContainer;

      if(pickingDocument == null)
      {
        shipmentPickingDocumentItemsBindingSource.Clear();
        return;
      }

      try
      {
        if(pickingDocument.PickingProcessingSchema == enolasoapclient.AldedorSvc.WarehousePickingProcessingSchema.ParcelAssignmentDlvService)
        {
          xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;

          using(enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
          {
            var response
              = client
                .WMS_DocumentControl(new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
                {
                  SessionKey = this.mainForm.GetSessionKey(),
                  RoleKey = this.role.Key,
                  Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.ShippingPackages_ListByDocument,
                  PickingDocumentId = pickingDocument.PickingDocumentId,
                });

            if(response == null)
            {
              this.mainForm
                .GetLogger()
                .LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
            }
            else if(this.mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
            {
            }
            else if(response.ShippingPackageItems == null)
            {
              this.mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
            }
            else
            {
              this.shippingPackagesBindingSource.DataSource = response.ShippingPackageItems;
              this.shippingPackagesBindingSource.ResetBindings(false);
            }
          }
        }
        else
        {
          xtraTabControl2.SelectedTabPage = xtraTabPage7;
          xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }
      
        using(enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
        {
          var response
            = client
              .WMS_DocumentControl(new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
              {
                SessionKey = this.mainForm.GetSessionKey(),
                RoleKey = this.role.Key,
                Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.DocumentStatus,
                PickingDocumentContainer = pickingDocument,
              });

          if(response == null)
          {
            this.mainForm
              .GetLogger()
              .LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (3)"), true);

            return;
          }
          else if(this.mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
          {
            return;
          }
          else if(response.PickingDocumentContainer == null)
          {
            this.mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (4)"), true);
            return;
          }
          else
          {
            this.shipmentPickingDocumentItemsBindingSource.DataSource = response.PickingDocumentContainer.Items;
          }
        }
      }
      catch(Exception ex)
      {
        this.mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
      }
    }

    private void SmShipmentEditor_Load(object sender, EventArgs e)
    {
      this.startup.Enabled = true;
    }

    private void startup_Tick(object sender, EventArgs e)
    {
      startup.Enabled = false;

      RefillLookups();
      UpdateFields();
      LoadCurrencyList();
      LoadLookups();
      LoadTransportUnits();
      RefillShipmentDocumentsList();
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
      SaveShipment(true);
    }

		private void loadingDateFEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				if(e.Button.Tag != null && (Int32)e.Button.Tag == 1)
				{
					if(this.loadingDateTEdit.Enabled == true)
					{
						this.loadingDateTEdit.EditValue = null;
						this.loadingDateTEdit.Enabled = false;
						this.loadingDateTEdit.ErrorText = "";
					}
					else if(this.loadingDateFEdit.EditValue != null && this.loadingDateFEdit.EditValue.GetType() != typeof(System.DBNull))
					{
						this.loadingDateTEdit.Enabled = true;
            this.loadingDateTEdit.EditValue = this.loadingDateFEdit.DateTime.AddHours(2);
					}
				}
			}
			catch(Exception ex)
			{
				this.mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		private void unloadingDateFEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				if(e.Button.Tag != null && (Int32)e.Button.Tag == 1)
				{
					if(this.unloadingDateTEdit.Enabled == true)
					{
            this.unloadingDateTEdit.EditValue = null;
            this.unloadingDateTEdit.Enabled = false;
            this.unloadingDateTEdit.ErrorText = "";
					}
					else if(this.unloadingDateFEdit.EditValue != null && this.unloadingDateFEdit.EditValue.GetType() != typeof(System.DBNull))
					{
            this.unloadingDateTEdit.Enabled = true;
            this.unloadingDateTEdit.EditValue = this.unloadingDateFEdit.DateTime.AddHours(2);
          }
				}
			}
			catch(Exception ex)
			{
				this.mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}
    
    private void hasToBeInsuredEdit_CheckedChanged(object sender, EventArgs e)
    {
      if(this.hasToBeInsuredEdit.Checked)
      {
        this.isInvoiceValueInsuranceValueEdit.Enabled = true;
        return;
      }

      this.isInvoiceValueInsuranceValueEdit.Checked = false;
      this.isInvoiceValueInsuranceValueEdit.Enabled = false;
    }

    private void hasCodEdit_CheckedChanged(object sender, EventArgs e)
    {
      if(this.hasCodEdit.Checked)
      {
        this.isInvoiceValueCodValueEdit.Enabled = true;
        return;
      }

      this.isInvoiceValueCodValueEdit.Checked = false;
      this.isInvoiceValueCodValueEdit.Enabled = false;
    }

    private void isInvoiceValueInsuranceValueEdit_CheckedChanged(object sender, EventArgs e)
    {
      if(this.isInvoiceValueInsuranceValueEdit.Checked)
      {
        this.insuranceValueEdit.Enabled = true;
        this.insuranceCurrencyCodeEdit.Enabled = true;
        return;
      }

      this.insuranceValueEdit.EditValue = null;
      this.insuranceCurrencyCodeEdit.EditValue = null;
      this.insuranceValueEdit.Enabled = false;
      this.insuranceCurrencyCodeEdit.Enabled = false;
      this.shipmentBindingSource.EndEdit();
    }

    private void isInvoiceValueCodValueEdit_CheckedChanged(object sender, EventArgs e)
    {
      if(this.isInvoiceValueCodValueEdit.Checked)
      {
        this.codValueEdit.Enabled = true;
        this.codCurrencyCodeEdit.Enabled = true;
        return;
      }

      this.codValueEdit.EditValue = null;
      this.codCurrencyCodeEdit.EditValue = null;
      this.codValueEdit.Enabled = false;
      this.codCurrencyCodeEdit.Enabled = false;
      this.shipmentBindingSource.EndEdit();
}

    private void btnGenerateTransportUnits_Click(object sender, EventArgs e)
    {
      SaveShipment(false);
      AllignTransportUnits();
      LoadTransportUnits();
    }

    private void transportUnitProcess_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      this.transportUnitsPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
    }

    private void transportUnitsList_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
    {
      if(e.Menu.MenuType == DevExpress.XtraTreeList.Menu.TreeListMenuType.Node || e.Menu.MenuType == DevExpress.XtraTreeList.Menu.TreeListMenuType.Column)
      {
        this.transportUnitsPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
      }
    }

    private void btnTransportUnitEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      EditTransportUnit();
    }

    private void shipmentPickingDocumentsBindingSource_CurrentChanged(object sender, EventArgs e)
    {
      this.shipmentDocumentDetailsRefill.Enabled = false;
      this.shipmentDocumentDetailsRefill.Enabled = true;
    }

    private void shipmentDocumentDetailsRefill_Tick(object sender, EventArgs e)
    {
      this.shipmentDocumentDetailsRefill.Enabled = false;
      RefillShipmentDocumentDetails();
    }

    private void transportUnitsList_DoubleClick(object sender, EventArgs e)
    {
      EditTransportUnit();
    }

    private void btnPrintTransportUnitsLabels_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      var paperDocumentController = new dordania.Controllers.PaperDocumentController(this.mainForm, this.role);

      paperDocumentController.PrintShipmentTransportLabels(this.config, this.shipment);
    }
  }
}
