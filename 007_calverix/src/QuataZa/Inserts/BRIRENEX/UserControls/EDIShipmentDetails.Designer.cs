#pragma warning disable 1591

namespace calverix.QuataZa.Inserts.BRIRENEX.UserControls
{
	partial class EDIShipmentDetails
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EDIShipmentDetails));
			this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
			this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
			this.shipmentsBindingSource = new System.Windows.Forms.BindingSource();
			this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
			this.btnShowActive = new DevExpress.XtraBars.BarButtonItem();
			this.btnShowProcessed = new DevExpress.XtraBars.BarButtonItem();
			this.btnImportTrip = new DevExpress.XtraBars.BarButtonItem();
			this.btnImportShipment = new DevExpress.XtraBars.BarButtonItem();
			this.btnRefresh1 = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit40 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit39 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit38 = new DevExpress.XtraEditors.TextEdit();
			this.CodCurrencyCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.ConsigneeNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.ConsigneeShipmentRefTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.ConsignorNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.ConsignorShipmentRefTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.CountryOfOriginCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.CustomerNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.CustomerShipmentRefTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.DescriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.HasCodCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.HasCustomsFormalitiesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.IncotermsTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.IncotermsCountryCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.IncotermsPlaceTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.InvoiceCurrencyCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.IsFragileCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.LpAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.LpContactsTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.LpCountryCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.LpNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.LpPostCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.LpSiteNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.MustBeOnGroundCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.QuantityMuTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.StackableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.UpAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.UpContactsTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.UpCountryCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.UpNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.UpPostCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.UpSiteNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.ChargableWeightSpinEdit = new DevExpress.XtraEditors.TextEdit();
			this.CodAmountSpinEdit = new DevExpress.XtraEditors.TextEdit();
			this.LpDateFDateEdit = new DevExpress.XtraEditors.TextEdit();
			this.LpDateTDateEdit = new DevExpress.XtraEditors.TextEdit();
			this.UpDateFDateEdit = new DevExpress.XtraEditors.TextEdit();
			this.UpDateTDateEdit = new DevExpress.XtraEditors.TextEdit();
			this.QuantitySpinEdit = new DevExpress.XtraEditors.TextEdit();
			this.WeightSpinEdit = new DevExpress.XtraEditors.TextEdit();
			this.VolumeSpinEdit = new DevExpress.XtraEditors.TextEdit();
			this.LoadingMetersSpinEdit = new DevExpress.XtraEditors.TextEdit();
			this.InvoiceValueSpinEdit = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.ItemForLpCountryCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForLpPostCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForLpName = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForLpSiteName = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForLpAddress = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForLpContacts = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForLpDateF = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForLpDateT = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.ItemForUpCountryCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForUpPostCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForUpName = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForUpSiteName = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForUpAddress = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForUpContacts = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForUpDateF = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForUpDateT = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.ItemForIncotermsCountryCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForConsigneeName = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForCountryOfOriginCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForDescription = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForConsignorName = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForIncoterms = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForCustomerShipmentRef = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForConsignorShipmentRef = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForConsigneeShipmentRef = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForIncotermsPlace = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.ItemForHasCustomsFormalities = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForStackable = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForMustBeOnGround = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForInvoiceValue = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForCodAmount = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForHasCod = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForIsFragile = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForCodCurrencyCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForInvoiceCurrencyCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForQuantity = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForWeight = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForVolume = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForQuantityMu = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForChargableWeight = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForLoadingMeters = new DevExpress.XtraLayout.LayoutControlItem();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.transportUnitsGroupsGrid = new DevExpress.XtraGrid.GridControl();
			this.transportUnitsGroupsBindingSource = new System.Windows.Forms.BindingSource();
			this.transportUnitsGroupsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPackageNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPackageType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnitWeight1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTotalWeight = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnitVolume1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTotalVolume = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTotalLm = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnitLength1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnitHeight1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnitWidth1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInnerPackageNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInnerPackageType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.transportUnitsGrid = new DevExpress.XtraGrid.GridControl();
			this.transportUnitsBindingSource = new System.Windows.Forms.BindingSource();
			this.transportUnitsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colUnitType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnitWeight = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnitVolume = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnitLength = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnitHeight = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnitWidth = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInnerPackageNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInnerPackageType1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
			this.shipmentFeedbackGrid = new DevExpress.XtraGrid.GridControl();
			this.feedbackBindingSource = new System.Windows.Forms.BindingSource();
			this.shipmentFeedbackView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDelayIndex = new DevExpress.XtraGrid.Columns.GridColumn();
			this.shipmentFeedbackDelayIndexEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.il_1 = new DevExpress.Utils.ImageCollection();
			this.colStatusCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFulfilledAt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatusComment = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).BeginInit();
			this.dataLayoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shipmentsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit40.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit39.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit38.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CodCurrencyCodeTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ConsigneeNameTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ConsigneeShipmentRefTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ConsignorNameTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ConsignorShipmentRefTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CountryOfOriginCodeTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CustomerNameTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CustomerShipmentRefTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DescriptionTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HasCodCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HasCustomsFormalitiesCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IncotermsTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IncotermsCountryCodeTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IncotermsPlaceTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.InvoiceCurrencyCodeTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IsFragileCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LpAddressTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LpContactsTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LpCountryCodeTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LpNameTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LpPostCodeTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LpSiteNameTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MustBeOnGroundCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.QuantityMuTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StackableCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpAddressTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpContactsTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpCountryCodeTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpNameTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpPostCodeTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpSiteNameTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChargableWeightSpinEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CodAmountSpinEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LpDateFDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LpDateTDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDateFDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDateTDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.QuantitySpinEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WeightSpinEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VolumeSpinEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LoadingMetersSpinEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.InvoiceValueSpinEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLpCountryCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLpPostCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLpName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLpSiteName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLpAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLpContacts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLpDateF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLpDateT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUpCountryCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUpPostCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUpName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUpSiteName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUpAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUpContacts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUpDateF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUpDateT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIncotermsCountryCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForConsigneeName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCountryOfOriginCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForConsignorName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIncoterms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerShipmentRef)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForConsignorShipmentRef)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForConsigneeShipmentRef)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIncotermsPlace)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForHasCustomsFormalities)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForStackable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForMustBeOnGround)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForInvoiceValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCodAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForHasCod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsFragile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCodCurrencyCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForInvoiceCurrencyCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForQuantity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForWeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForVolume)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForQuantityMu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForChargableWeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLoadingMeters)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.transportUnitsGroupsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.transportUnitsGroupsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.transportUnitsGroupsView)).BeginInit();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.transportUnitsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.transportUnitsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.transportUnitsView)).BeginInit();
			this.xtraTabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.shipmentFeedbackGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.feedbackBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shipmentFeedbackView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shipmentFeedbackDelayIndexEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.il_1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataLayoutControl2
			// 
			this.dataLayoutControl2.Controls.Add(this.textEdit2);
			this.dataLayoutControl2.Controls.Add(this.textEdit1);
			this.dataLayoutControl2.Controls.Add(this.textEdit40);
			this.dataLayoutControl2.Controls.Add(this.textEdit39);
			this.dataLayoutControl2.Controls.Add(this.textEdit38);
			this.dataLayoutControl2.Controls.Add(this.CodCurrencyCodeTextEdit);
			this.dataLayoutControl2.Controls.Add(this.ConsigneeNameTextEdit);
			this.dataLayoutControl2.Controls.Add(this.ConsigneeShipmentRefTextEdit);
			this.dataLayoutControl2.Controls.Add(this.ConsignorNameTextEdit);
			this.dataLayoutControl2.Controls.Add(this.ConsignorShipmentRefTextEdit);
			this.dataLayoutControl2.Controls.Add(this.CountryOfOriginCodeTextEdit);
			this.dataLayoutControl2.Controls.Add(this.CustomerNameTextEdit);
			this.dataLayoutControl2.Controls.Add(this.CustomerShipmentRefTextEdit);
			this.dataLayoutControl2.Controls.Add(this.DescriptionTextEdit);
			this.dataLayoutControl2.Controls.Add(this.HasCodCheckEdit);
			this.dataLayoutControl2.Controls.Add(this.HasCustomsFormalitiesCheckEdit);
			this.dataLayoutControl2.Controls.Add(this.IncotermsTextEdit);
			this.dataLayoutControl2.Controls.Add(this.IncotermsCountryCodeTextEdit);
			this.dataLayoutControl2.Controls.Add(this.IncotermsPlaceTextEdit);
			this.dataLayoutControl2.Controls.Add(this.InvoiceCurrencyCodeTextEdit);
			this.dataLayoutControl2.Controls.Add(this.IsFragileCheckEdit);
			this.dataLayoutControl2.Controls.Add(this.LpAddressTextEdit);
			this.dataLayoutControl2.Controls.Add(this.LpContactsTextEdit);
			this.dataLayoutControl2.Controls.Add(this.LpCountryCodeTextEdit);
			this.dataLayoutControl2.Controls.Add(this.LpNameTextEdit);
			this.dataLayoutControl2.Controls.Add(this.LpPostCodeTextEdit);
			this.dataLayoutControl2.Controls.Add(this.LpSiteNameTextEdit);
			this.dataLayoutControl2.Controls.Add(this.MustBeOnGroundCheckEdit);
			this.dataLayoutControl2.Controls.Add(this.QuantityMuTextEdit);
			this.dataLayoutControl2.Controls.Add(this.StackableCheckEdit);
			this.dataLayoutControl2.Controls.Add(this.UpAddressTextEdit);
			this.dataLayoutControl2.Controls.Add(this.UpContactsTextEdit);
			this.dataLayoutControl2.Controls.Add(this.UpCountryCodeTextEdit);
			this.dataLayoutControl2.Controls.Add(this.UpNameTextEdit);
			this.dataLayoutControl2.Controls.Add(this.UpPostCodeTextEdit);
			this.dataLayoutControl2.Controls.Add(this.UpSiteNameTextEdit);
			this.dataLayoutControl2.Controls.Add(this.ChargableWeightSpinEdit);
			this.dataLayoutControl2.Controls.Add(this.CodAmountSpinEdit);
			this.dataLayoutControl2.Controls.Add(this.LpDateFDateEdit);
			this.dataLayoutControl2.Controls.Add(this.LpDateTDateEdit);
			this.dataLayoutControl2.Controls.Add(this.UpDateFDateEdit);
			this.dataLayoutControl2.Controls.Add(this.UpDateTDateEdit);
			this.dataLayoutControl2.Controls.Add(this.QuantitySpinEdit);
			this.dataLayoutControl2.Controls.Add(this.WeightSpinEdit);
			this.dataLayoutControl2.Controls.Add(this.VolumeSpinEdit);
			this.dataLayoutControl2.Controls.Add(this.LoadingMetersSpinEdit);
			this.dataLayoutControl2.Controls.Add(this.InvoiceValueSpinEdit);
			this.dataLayoutControl2.DataSource = this.shipmentsBindingSource;
			this.dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataLayoutControl2.Location = new System.Drawing.Point(0, 0);
			this.dataLayoutControl2.Name = "dataLayoutControl2";
			this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
			this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
			this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
			this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
			this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
			this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.dataLayoutControl2.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
			this.dataLayoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.dataLayoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.dataLayoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
			this.dataLayoutControl2.Root = this.layoutControlGroup3;
			this.dataLayoutControl2.Size = new System.Drawing.Size(1104, 990);
			this.dataLayoutControl2.TabIndex = 0;
			this.dataLayoutControl2.Text = "dataLayoutControl2";
			// 
			// textEdit2
			// 
			this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "EnolaShipmentId", true));
			this.textEdit2.Location = new System.Drawing.Point(376, 43);
			this.textEdit2.MenuManager = this.ribbonControl1;
			this.textEdit2.Name = "textEdit2";
			this.textEdit2.Properties.ReadOnly = true;
			this.textEdit2.Size = new System.Drawing.Size(173, 20);
			this.textEdit2.StyleController = this.dataLayoutControl2;
			this.textEdit2.TabIndex = 47;
			// 
			// shipmentsBindingSource
			// 
			this.shipmentsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EDIShipment);
			// 
			// ribbonControl1
			// 
			this.ribbonControl1.ExpandCollapseItem.Id = 0;
			this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnRefresh,
            this.btnShowActive,
            this.btnShowProcessed,
            this.btnImportTrip,
            this.btnImportShipment,
            this.btnRefresh1});
			this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl1.MaxItemId = 7;
			this.ribbonControl1.Name = "ribbonControl1";
			this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
			this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonControl1.Size = new System.Drawing.Size(1610, 117);
			this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Caption = "Опресняване";
			this.btnRefresh.Id = 1;
			this.btnRefresh.LargeGlyph = ((System.Drawing.Image)(Images.Refresh52));
			this.btnRefresh.Name = "btnRefresh";
			// 
			// btnShowActive
			// 
			this.btnShowActive.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.btnShowActive.Caption = "Активни";
			this.btnShowActive.Down = true;
			this.btnShowActive.GroupIndex = 1;
			this.btnShowActive.Id = 2;
			this.btnShowActive.LargeGlyph = ((System.Drawing.Image)(Images.Filter50));
			this.btnShowActive.Name = "btnShowActive";
			// 
			// btnShowProcessed
			// 
			this.btnShowProcessed.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.btnShowProcessed.Caption = "Обработени";
			this.btnShowProcessed.GroupIndex = 1;
			this.btnShowProcessed.Id = 3;
			this.btnShowProcessed.LargeGlyph = ((System.Drawing.Image)(Images.Filter50));
			this.btnShowProcessed.Name = "btnShowProcessed";
			// 
			// btnImportTrip
			// 
			this.btnImportTrip.Caption = "Импорт на маркираните пратки в транспортната система";
			this.btnImportTrip.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.btnImportTrip.Id = 4;
			this.btnImportTrip.Name = "btnImportTrip";
			// 
			// btnImportShipment
			// 
			this.btnImportShipment.Caption = "Импорт на пратката в транспортната система";
			this.btnImportShipment.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.btnImportShipment.Id = 5;
			this.btnImportShipment.Name = "btnImportShipment";
			// 
			// btnRefresh1
			// 
			this.btnRefresh1.Caption = "Опресняване";
			this.btnRefresh1.Id = 6;
			this.btnRefresh1.LargeGlyph = ((System.Drawing.Image)(Images.Refresh52));
			this.btnRefresh1.Name = "btnRefresh1";
			// 
			// ribbonPage1
			// 
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
			this.ribbonPage1.Name = "ribbonPage1";
			this.ribbonPage1.Text = "Входящи камиони";
			// 
			// ribbonPageGroup1
			// 
			this.ribbonPageGroup1.ItemLinks.Add(this.btnShowActive);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnShowProcessed);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh, true);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			// 
			// ribbonPage2
			// 
			this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
			this.ribbonPage2.Name = "ribbonPage2";
			this.ribbonPage2.Text = "Пратки";
			// 
			// ribbonPageGroup2
			// 
			this.ribbonPageGroup2.ItemLinks.Add(this.btnRefresh1);
			this.ribbonPageGroup2.Name = "ribbonPageGroup2";
			this.ribbonPageGroup2.Text = " ";
			// 
			// textEdit1
			// 
			this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "PeerShipmentId", true));
			this.textEdit1.Location = new System.Drawing.Point(100, 43);
			this.textEdit1.MenuManager = this.ribbonControl1;
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Properties.ReadOnly = true;
			this.textEdit1.Size = new System.Drawing.Size(196, 20);
			this.textEdit1.StyleController = this.dataLayoutControl2;
			this.textEdit1.TabIndex = 46;
			// 
			// textEdit40
			// 
			this.textEdit40.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "PeerConsigneeCode", true));
			this.textEdit40.Location = new System.Drawing.Point(413, 115);
			this.textEdit40.MenuManager = this.ribbonControl1;
			this.textEdit40.Name = "textEdit40";
			this.textEdit40.Properties.ReadOnly = true;
			this.textEdit40.Size = new System.Drawing.Size(136, 20);
			this.textEdit40.StyleController = this.dataLayoutControl2;
			this.textEdit40.TabIndex = 45;
			// 
			// textEdit39
			// 
			this.textEdit39.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "PeerConsignorCode", true));
			this.textEdit39.Location = new System.Drawing.Point(413, 91);
			this.textEdit39.MenuManager = this.ribbonControl1;
			this.textEdit39.Name = "textEdit39";
			this.textEdit39.Properties.ReadOnly = true;
			this.textEdit39.Size = new System.Drawing.Size(136, 20);
			this.textEdit39.StyleController = this.dataLayoutControl2;
			this.textEdit39.TabIndex = 44;
			// 
			// textEdit38
			// 
			this.textEdit38.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "PeerCustomerCode", true));
			this.textEdit38.Location = new System.Drawing.Point(413, 67);
			this.textEdit38.MenuManager = this.ribbonControl1;
			this.textEdit38.Name = "textEdit38";
			this.textEdit38.Properties.ReadOnly = true;
			this.textEdit38.Size = new System.Drawing.Size(136, 20);
			this.textEdit38.StyleController = this.dataLayoutControl2;
			this.textEdit38.TabIndex = 43;
			// 
			// CodCurrencyCodeTextEdit
			// 
			this.CodCurrencyCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "CodCurrencyCode", true));
			this.CodCurrencyCodeTextEdit.Location = new System.Drawing.Point(845, 722);
			this.CodCurrencyCodeTextEdit.MenuManager = this.ribbonControl1;
			this.CodCurrencyCodeTextEdit.Name = "CodCurrencyCodeTextEdit";
			this.CodCurrencyCodeTextEdit.Properties.ReadOnly = true;
			this.CodCurrencyCodeTextEdit.Size = new System.Drawing.Size(235, 20);
			this.CodCurrencyCodeTextEdit.StyleController = this.dataLayoutControl2;
			this.CodCurrencyCodeTextEdit.TabIndex = 42;
			// 
			// ConsigneeNameTextEdit
			// 
			this.ConsigneeNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "ConsigneeName", true));
			this.ConsigneeNameTextEdit.Location = new System.Drawing.Point(100, 115);
			this.ConsigneeNameTextEdit.MenuManager = this.ribbonControl1;
			this.ConsigneeNameTextEdit.Name = "ConsigneeNameTextEdit";
			this.ConsigneeNameTextEdit.Properties.ReadOnly = true;
			this.ConsigneeNameTextEdit.Size = new System.Drawing.Size(309, 20);
			this.ConsigneeNameTextEdit.StyleController = this.dataLayoutControl2;
			this.ConsigneeNameTextEdit.TabIndex = 5;
			// 
			// ConsigneeShipmentRefTextEdit
			// 
			this.ConsigneeShipmentRefTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "ConsigneeShipmentRef", true));
			this.ConsigneeShipmentRefTextEdit.Location = new System.Drawing.Point(629, 115);
			this.ConsigneeShipmentRefTextEdit.MenuManager = this.ribbonControl1;
			this.ConsigneeShipmentRefTextEdit.Name = "ConsigneeShipmentRefTextEdit";
			this.ConsigneeShipmentRefTextEdit.Properties.ReadOnly = true;
			this.ConsigneeShipmentRefTextEdit.Size = new System.Drawing.Size(451, 20);
			this.ConsigneeShipmentRefTextEdit.StyleController = this.dataLayoutControl2;
			this.ConsigneeShipmentRefTextEdit.TabIndex = 6;
			// 
			// ConsignorNameTextEdit
			// 
			this.ConsignorNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "ConsignorName", true));
			this.ConsignorNameTextEdit.Location = new System.Drawing.Point(100, 91);
			this.ConsignorNameTextEdit.MenuManager = this.ribbonControl1;
			this.ConsignorNameTextEdit.Name = "ConsignorNameTextEdit";
			this.ConsignorNameTextEdit.Properties.ReadOnly = true;
			this.ConsignorNameTextEdit.Size = new System.Drawing.Size(309, 20);
			this.ConsignorNameTextEdit.StyleController = this.dataLayoutControl2;
			this.ConsignorNameTextEdit.TabIndex = 3;
			// 
			// ConsignorShipmentRefTextEdit
			// 
			this.ConsignorShipmentRefTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "ConsignorShipmentRef", true));
			this.ConsignorShipmentRefTextEdit.Location = new System.Drawing.Point(629, 91);
			this.ConsignorShipmentRefTextEdit.MenuManager = this.ribbonControl1;
			this.ConsignorShipmentRefTextEdit.Name = "ConsignorShipmentRefTextEdit";
			this.ConsignorShipmentRefTextEdit.Properties.ReadOnly = true;
			this.ConsignorShipmentRefTextEdit.Size = new System.Drawing.Size(451, 20);
			this.ConsignorShipmentRefTextEdit.StyleController = this.dataLayoutControl2;
			this.ConsignorShipmentRefTextEdit.TabIndex = 4;
			// 
			// CountryOfOriginCodeTextEdit
			// 
			this.CountryOfOriginCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "CountryOfOriginCode", true));
			this.CountryOfOriginCodeTextEdit.Location = new System.Drawing.Point(100, 163);
			this.CountryOfOriginCodeTextEdit.MenuManager = this.ribbonControl1;
			this.CountryOfOriginCodeTextEdit.Name = "CountryOfOriginCodeTextEdit";
			this.CountryOfOriginCodeTextEdit.Properties.ReadOnly = true;
			this.CountryOfOriginCodeTextEdit.Size = new System.Drawing.Size(980, 20);
			this.CountryOfOriginCodeTextEdit.StyleController = this.dataLayoutControl2;
			this.CountryOfOriginCodeTextEdit.TabIndex = 10;
			// 
			// CustomerNameTextEdit
			// 
			this.CustomerNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "CustomerName", true));
			this.CustomerNameTextEdit.Location = new System.Drawing.Point(100, 67);
			this.CustomerNameTextEdit.MenuManager = this.ribbonControl1;
			this.CustomerNameTextEdit.Name = "CustomerNameTextEdit";
			this.CustomerNameTextEdit.Properties.ReadOnly = true;
			this.CustomerNameTextEdit.Size = new System.Drawing.Size(309, 20);
			this.CustomerNameTextEdit.StyleController = this.dataLayoutControl2;
			this.CustomerNameTextEdit.TabIndex = 0;
			// 
			// CustomerShipmentRefTextEdit
			// 
			this.CustomerShipmentRefTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "CustomerShipmentRef", true));
			this.CustomerShipmentRefTextEdit.Location = new System.Drawing.Point(629, 67);
			this.CustomerShipmentRefTextEdit.MenuManager = this.ribbonControl1;
			this.CustomerShipmentRefTextEdit.Name = "CustomerShipmentRefTextEdit";
			this.CustomerShipmentRefTextEdit.Properties.ReadOnly = true;
			this.CustomerShipmentRefTextEdit.Size = new System.Drawing.Size(451, 20);
			this.CustomerShipmentRefTextEdit.StyleController = this.dataLayoutControl2;
			this.CustomerShipmentRefTextEdit.TabIndex = 2;
			// 
			// DescriptionTextEdit
			// 
			this.DescriptionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "Description", true));
			this.DescriptionTextEdit.Location = new System.Drawing.Point(100, 187);
			this.DescriptionTextEdit.MenuManager = this.ribbonControl1;
			this.DescriptionTextEdit.Name = "DescriptionTextEdit";
			this.DescriptionTextEdit.Properties.ReadOnly = true;
			this.DescriptionTextEdit.Size = new System.Drawing.Size(980, 20);
			this.DescriptionTextEdit.StyleController = this.dataLayoutControl2;
			this.DescriptionTextEdit.TabIndex = 11;
			// 
			// HasCodCheckEdit
			// 
			this.HasCodCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "HasCod", true));
			this.HasCodCheckEdit.Location = new System.Drawing.Point(24, 722);
			this.HasCodCheckEdit.MenuManager = this.ribbonControl1;
			this.HasCodCheckEdit.Name = "HasCodCheckEdit";
			this.HasCodCheckEdit.Properties.Caption = "НП";
			this.HasCodCheckEdit.Properties.ReadOnly = true;
			this.HasCodCheckEdit.Size = new System.Drawing.Size(146, 19);
			this.HasCodCheckEdit.StyleController = this.dataLayoutControl2;
			this.HasCodCheckEdit.TabIndex = 40;
			// 
			// HasCustomsFormalitiesCheckEdit
			// 
			this.HasCustomsFormalitiesCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "HasCustomsFormalities", true));
			this.HasCustomsFormalitiesCheckEdit.Location = new System.Drawing.Point(553, 652);
			this.HasCustomsFormalitiesCheckEdit.MenuManager = this.ribbonControl1;
			this.HasCustomsFormalitiesCheckEdit.Name = "HasCustomsFormalitiesCheckEdit";
			this.HasCustomsFormalitiesCheckEdit.Properties.Caption = "Подлежи на митническо оформяне";
			this.HasCustomsFormalitiesCheckEdit.Properties.ReadOnly = true;
			this.HasCustomsFormalitiesCheckEdit.Size = new System.Drawing.Size(527, 19);
			this.HasCustomsFormalitiesCheckEdit.StyleController = this.dataLayoutControl2;
			this.HasCustomsFormalitiesCheckEdit.TabIndex = 35;
			// 
			// IncotermsTextEdit
			// 
			this.IncotermsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "Incoterms", true));
			this.IncotermsTextEdit.Location = new System.Drawing.Point(100, 139);
			this.IncotermsTextEdit.MenuManager = this.ribbonControl1;
			this.IncotermsTextEdit.Name = "IncotermsTextEdit";
			this.IncotermsTextEdit.Properties.ReadOnly = true;
			this.IncotermsTextEdit.Size = new System.Drawing.Size(309, 20);
			this.IncotermsTextEdit.StyleController = this.dataLayoutControl2;
			this.IncotermsTextEdit.TabIndex = 7;
			// 
			// IncotermsCountryCodeTextEdit
			// 
			this.IncotermsCountryCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "IncotermsCountryCode", true));
			this.IncotermsCountryCodeTextEdit.Location = new System.Drawing.Point(413, 139);
			this.IncotermsCountryCodeTextEdit.MenuManager = this.ribbonControl1;
			this.IncotermsCountryCodeTextEdit.Name = "IncotermsCountryCodeTextEdit";
			this.IncotermsCountryCodeTextEdit.Properties.ReadOnly = true;
			this.IncotermsCountryCodeTextEdit.Size = new System.Drawing.Size(136, 20);
			this.IncotermsCountryCodeTextEdit.StyleController = this.dataLayoutControl2;
			this.IncotermsCountryCodeTextEdit.TabIndex = 8;
			// 
			// IncotermsPlaceTextEdit
			// 
			this.IncotermsPlaceTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "IncotermsPlace", true));
			this.IncotermsPlaceTextEdit.Location = new System.Drawing.Point(629, 139);
			this.IncotermsPlaceTextEdit.MenuManager = this.ribbonControl1;
			this.IncotermsPlaceTextEdit.Name = "IncotermsPlaceTextEdit";
			this.IncotermsPlaceTextEdit.Properties.ReadOnly = true;
			this.IncotermsPlaceTextEdit.Size = new System.Drawing.Size(451, 20);
			this.IncotermsPlaceTextEdit.StyleController = this.dataLayoutControl2;
			this.IncotermsPlaceTextEdit.TabIndex = 9;
			// 
			// InvoiceCurrencyCodeTextEdit
			// 
			this.InvoiceCurrencyCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "InvoiceCurrencyCode", true));
			this.InvoiceCurrencyCodeTextEdit.Location = new System.Drawing.Point(845, 698);
			this.InvoiceCurrencyCodeTextEdit.MenuManager = this.ribbonControl1;
			this.InvoiceCurrencyCodeTextEdit.Name = "InvoiceCurrencyCodeTextEdit";
			this.InvoiceCurrencyCodeTextEdit.Properties.ReadOnly = true;
			this.InvoiceCurrencyCodeTextEdit.Size = new System.Drawing.Size(235, 20);
			this.InvoiceCurrencyCodeTextEdit.StyleController = this.dataLayoutControl2;
			this.InvoiceCurrencyCodeTextEdit.TabIndex = 39;
			// 
			// IsFragileCheckEdit
			// 
			this.IsFragileCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "IsFragile", true));
			this.IsFragileCheckEdit.Location = new System.Drawing.Point(24, 675);
			this.IsFragileCheckEdit.MenuManager = this.ribbonControl1;
			this.IsFragileCheckEdit.Name = "IsFragileCheckEdit";
			this.IsFragileCheckEdit.Properties.Caption = "Чупливо";
			this.IsFragileCheckEdit.Properties.ReadOnly = true;
			this.IsFragileCheckEdit.Size = new System.Drawing.Size(525, 19);
			this.IsFragileCheckEdit.StyleController = this.dataLayoutControl2;
			this.IsFragileCheckEdit.TabIndex = 36;
			// 
			// LpAddressTextEdit
			// 
			this.LpAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "LpAddress", true));
			this.LpAddressTextEdit.Location = new System.Drawing.Point(100, 302);
			this.LpAddressTextEdit.MenuManager = this.ribbonControl1;
			this.LpAddressTextEdit.Name = "LpAddressTextEdit";
			this.LpAddressTextEdit.Properties.ReadOnly = true;
			this.LpAddressTextEdit.Size = new System.Drawing.Size(980, 20);
			this.LpAddressTextEdit.StyleController = this.dataLayoutControl2;
			this.LpAddressTextEdit.TabIndex = 16;
			// 
			// LpContactsTextEdit
			// 
			this.LpContactsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "LpContacts", true));
			this.LpContactsTextEdit.Location = new System.Drawing.Point(100, 326);
			this.LpContactsTextEdit.MenuManager = this.ribbonControl1;
			this.LpContactsTextEdit.Name = "LpContactsTextEdit";
			this.LpContactsTextEdit.Properties.ReadOnly = true;
			this.LpContactsTextEdit.Size = new System.Drawing.Size(980, 20);
			this.LpContactsTextEdit.StyleController = this.dataLayoutControl2;
			this.LpContactsTextEdit.TabIndex = 17;
			// 
			// LpCountryCodeTextEdit
			// 
			this.LpCountryCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "LpCountryCode", true));
			this.LpCountryCodeTextEdit.Location = new System.Drawing.Point(100, 254);
			this.LpCountryCodeTextEdit.MenuManager = this.ribbonControl1;
			this.LpCountryCodeTextEdit.Name = "LpCountryCodeTextEdit";
			this.LpCountryCodeTextEdit.Properties.ReadOnly = true;
			this.LpCountryCodeTextEdit.Size = new System.Drawing.Size(449, 20);
			this.LpCountryCodeTextEdit.StyleController = this.dataLayoutControl2;
			this.LpCountryCodeTextEdit.TabIndex = 12;
			// 
			// LpNameTextEdit
			// 
			this.LpNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "LpName", true));
			this.LpNameTextEdit.Location = new System.Drawing.Point(100, 278);
			this.LpNameTextEdit.MenuManager = this.ribbonControl1;
			this.LpNameTextEdit.Name = "LpNameTextEdit";
			this.LpNameTextEdit.Properties.ReadOnly = true;
			this.LpNameTextEdit.Size = new System.Drawing.Size(449, 20);
			this.LpNameTextEdit.StyleController = this.dataLayoutControl2;
			this.LpNameTextEdit.TabIndex = 14;
			// 
			// LpPostCodeTextEdit
			// 
			this.LpPostCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "LpPostCode", true));
			this.LpPostCodeTextEdit.Location = new System.Drawing.Point(629, 254);
			this.LpPostCodeTextEdit.MenuManager = this.ribbonControl1;
			this.LpPostCodeTextEdit.Name = "LpPostCodeTextEdit";
			this.LpPostCodeTextEdit.Properties.ReadOnly = true;
			this.LpPostCodeTextEdit.Size = new System.Drawing.Size(451, 20);
			this.LpPostCodeTextEdit.StyleController = this.dataLayoutControl2;
			this.LpPostCodeTextEdit.TabIndex = 13;
			// 
			// LpSiteNameTextEdit
			// 
			this.LpSiteNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "LpSiteName", true));
			this.LpSiteNameTextEdit.Location = new System.Drawing.Point(629, 278);
			this.LpSiteNameTextEdit.MenuManager = this.ribbonControl1;
			this.LpSiteNameTextEdit.Name = "LpSiteNameTextEdit";
			this.LpSiteNameTextEdit.Properties.ReadOnly = true;
			this.LpSiteNameTextEdit.Size = new System.Drawing.Size(451, 20);
			this.LpSiteNameTextEdit.StyleController = this.dataLayoutControl2;
			this.LpSiteNameTextEdit.TabIndex = 15;
			// 
			// MustBeOnGroundCheckEdit
			// 
			this.MustBeOnGroundCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "MustBeOnGround", true));
			this.MustBeOnGroundCheckEdit.Location = new System.Drawing.Point(24, 652);
			this.MustBeOnGroundCheckEdit.MenuManager = this.ribbonControl1;
			this.MustBeOnGroundCheckEdit.Name = "MustBeOnGroundCheckEdit";
			this.MustBeOnGroundCheckEdit.Properties.Caption = "Трябва да е на пода";
			this.MustBeOnGroundCheckEdit.Properties.ReadOnly = true;
			this.MustBeOnGroundCheckEdit.Size = new System.Drawing.Size(525, 19);
			this.MustBeOnGroundCheckEdit.StyleController = this.dataLayoutControl2;
			this.MustBeOnGroundCheckEdit.TabIndex = 34;
			// 
			// QuantityMuTextEdit
			// 
			this.QuantityMuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "QuantityMu", true));
			this.QuantityMuTextEdit.Location = new System.Drawing.Point(629, 580);
			this.QuantityMuTextEdit.MenuManager = this.ribbonControl1;
			this.QuantityMuTextEdit.Name = "QuantityMuTextEdit";
			this.QuantityMuTextEdit.Properties.ReadOnly = true;
			this.QuantityMuTextEdit.Size = new System.Drawing.Size(451, 20);
			this.QuantityMuTextEdit.StyleController = this.dataLayoutControl2;
			this.QuantityMuTextEdit.TabIndex = 29;
			// 
			// StackableCheckEdit
			// 
			this.StackableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "Stackable", true));
			this.StackableCheckEdit.Location = new System.Drawing.Point(553, 675);
			this.StackableCheckEdit.MenuManager = this.ribbonControl1;
			this.StackableCheckEdit.Name = "StackableCheckEdit";
			this.StackableCheckEdit.Properties.Caption = "Стифируемо";
			this.StackableCheckEdit.Properties.ReadOnly = true;
			this.StackableCheckEdit.Size = new System.Drawing.Size(527, 19);
			this.StackableCheckEdit.StyleController = this.dataLayoutControl2;
			this.StackableCheckEdit.TabIndex = 37;
			// 
			// UpAddressTextEdit
			// 
			this.UpAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "UpAddress", true));
			this.UpAddressTextEdit.Location = new System.Drawing.Point(100, 465);
			this.UpAddressTextEdit.MenuManager = this.ribbonControl1;
			this.UpAddressTextEdit.Name = "UpAddressTextEdit";
			this.UpAddressTextEdit.Properties.ReadOnly = true;
			this.UpAddressTextEdit.Size = new System.Drawing.Size(980, 20);
			this.UpAddressTextEdit.StyleController = this.dataLayoutControl2;
			this.UpAddressTextEdit.TabIndex = 24;
			// 
			// UpContactsTextEdit
			// 
			this.UpContactsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "UpContacts", true));
			this.UpContactsTextEdit.Location = new System.Drawing.Point(100, 489);
			this.UpContactsTextEdit.MenuManager = this.ribbonControl1;
			this.UpContactsTextEdit.Name = "UpContactsTextEdit";
			this.UpContactsTextEdit.Properties.ReadOnly = true;
			this.UpContactsTextEdit.Size = new System.Drawing.Size(980, 20);
			this.UpContactsTextEdit.StyleController = this.dataLayoutControl2;
			this.UpContactsTextEdit.TabIndex = 25;
			// 
			// UpCountryCodeTextEdit
			// 
			this.UpCountryCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "UpCountryCode", true));
			this.UpCountryCodeTextEdit.Location = new System.Drawing.Point(100, 417);
			this.UpCountryCodeTextEdit.MenuManager = this.ribbonControl1;
			this.UpCountryCodeTextEdit.Name = "UpCountryCodeTextEdit";
			this.UpCountryCodeTextEdit.Properties.ReadOnly = true;
			this.UpCountryCodeTextEdit.Size = new System.Drawing.Size(449, 20);
			this.UpCountryCodeTextEdit.StyleController = this.dataLayoutControl2;
			this.UpCountryCodeTextEdit.TabIndex = 20;
			// 
			// UpNameTextEdit
			// 
			this.UpNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "UpName", true));
			this.UpNameTextEdit.Location = new System.Drawing.Point(100, 441);
			this.UpNameTextEdit.MenuManager = this.ribbonControl1;
			this.UpNameTextEdit.Name = "UpNameTextEdit";
			this.UpNameTextEdit.Properties.ReadOnly = true;
			this.UpNameTextEdit.Size = new System.Drawing.Size(449, 20);
			this.UpNameTextEdit.StyleController = this.dataLayoutControl2;
			this.UpNameTextEdit.TabIndex = 22;
			// 
			// UpPostCodeTextEdit
			// 
			this.UpPostCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "UpPostCode", true));
			this.UpPostCodeTextEdit.Location = new System.Drawing.Point(629, 417);
			this.UpPostCodeTextEdit.MenuManager = this.ribbonControl1;
			this.UpPostCodeTextEdit.Name = "UpPostCodeTextEdit";
			this.UpPostCodeTextEdit.Properties.ReadOnly = true;
			this.UpPostCodeTextEdit.Size = new System.Drawing.Size(451, 20);
			this.UpPostCodeTextEdit.StyleController = this.dataLayoutControl2;
			this.UpPostCodeTextEdit.TabIndex = 21;
			// 
			// UpSiteNameTextEdit
			// 
			this.UpSiteNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "UpSiteName", true));
			this.UpSiteNameTextEdit.Location = new System.Drawing.Point(629, 441);
			this.UpSiteNameTextEdit.MenuManager = this.ribbonControl1;
			this.UpSiteNameTextEdit.Name = "UpSiteNameTextEdit";
			this.UpSiteNameTextEdit.Properties.ReadOnly = true;
			this.UpSiteNameTextEdit.Size = new System.Drawing.Size(451, 20);
			this.UpSiteNameTextEdit.StyleController = this.dataLayoutControl2;
			this.UpSiteNameTextEdit.TabIndex = 23;
			// 
			// ChargableWeightSpinEdit
			// 
			this.ChargableWeightSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "ChargableWeight", true));
			this.ChargableWeightSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ChargableWeightSpinEdit.Location = new System.Drawing.Point(629, 604);
			this.ChargableWeightSpinEdit.MenuManager = this.ribbonControl1;
			this.ChargableWeightSpinEdit.Name = "ChargableWeightSpinEdit";
			this.ChargableWeightSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.ChargableWeightSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.ChargableWeightSpinEdit.Properties.ReadOnly = true;
			this.ChargableWeightSpinEdit.Size = new System.Drawing.Size(451, 20);
			this.ChargableWeightSpinEdit.StyleController = this.dataLayoutControl2;
			this.ChargableWeightSpinEdit.TabIndex = 31;
			// 
			// CodAmountSpinEdit
			// 
			this.CodAmountSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "CodAmount", true));
			this.CodAmountSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.CodAmountSpinEdit.Location = new System.Drawing.Point(250, 722);
			this.CodAmountSpinEdit.MenuManager = this.ribbonControl1;
			this.CodAmountSpinEdit.Name = "CodAmountSpinEdit";
			this.CodAmountSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.CodAmountSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.CodAmountSpinEdit.Properties.ReadOnly = true;
			this.CodAmountSpinEdit.Size = new System.Drawing.Size(591, 20);
			this.CodAmountSpinEdit.StyleController = this.dataLayoutControl2;
			this.CodAmountSpinEdit.TabIndex = 41;
			// 
			// LpDateFDateEdit
			// 
			this.LpDateFDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "LpDateF", true));
			this.LpDateFDateEdit.Location = new System.Drawing.Point(100, 350);
			this.LpDateFDateEdit.MenuManager = this.ribbonControl1;
			this.LpDateFDateEdit.Name = "LpDateFDateEdit";
			this.LpDateFDateEdit.Properties.Mask.EditMask = "d";
			this.LpDateFDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
			this.LpDateFDateEdit.Properties.ReadOnly = true;
			this.LpDateFDateEdit.Size = new System.Drawing.Size(449, 20);
			this.LpDateFDateEdit.StyleController = this.dataLayoutControl2;
			this.LpDateFDateEdit.TabIndex = 18;
			// 
			// LpDateTDateEdit
			// 
			this.LpDateTDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "LpDateT", true));
			this.LpDateTDateEdit.Location = new System.Drawing.Point(629, 350);
			this.LpDateTDateEdit.MenuManager = this.ribbonControl1;
			this.LpDateTDateEdit.Name = "LpDateTDateEdit";
			this.LpDateTDateEdit.Properties.Mask.EditMask = "d";
			this.LpDateTDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
			this.LpDateTDateEdit.Properties.ReadOnly = true;
			this.LpDateTDateEdit.Size = new System.Drawing.Size(451, 20);
			this.LpDateTDateEdit.StyleController = this.dataLayoutControl2;
			this.LpDateTDateEdit.TabIndex = 19;
			// 
			// UpDateFDateEdit
			// 
			this.UpDateFDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "UpDateF", true));
			this.UpDateFDateEdit.Location = new System.Drawing.Point(100, 513);
			this.UpDateFDateEdit.MenuManager = this.ribbonControl1;
			this.UpDateFDateEdit.Name = "UpDateFDateEdit";
			this.UpDateFDateEdit.Properties.Mask.EditMask = "d";
			this.UpDateFDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
			this.UpDateFDateEdit.Properties.ReadOnly = true;
			this.UpDateFDateEdit.Size = new System.Drawing.Size(449, 20);
			this.UpDateFDateEdit.StyleController = this.dataLayoutControl2;
			this.UpDateFDateEdit.TabIndex = 26;
			// 
			// UpDateTDateEdit
			// 
			this.UpDateTDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "UpDateT", true));
			this.UpDateTDateEdit.Location = new System.Drawing.Point(629, 513);
			this.UpDateTDateEdit.MenuManager = this.ribbonControl1;
			this.UpDateTDateEdit.Name = "UpDateTDateEdit";
			this.UpDateTDateEdit.Properties.Mask.EditMask = "d";
			this.UpDateTDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
			this.UpDateTDateEdit.Properties.ReadOnly = true;
			this.UpDateTDateEdit.Size = new System.Drawing.Size(451, 20);
			this.UpDateTDateEdit.StyleController = this.dataLayoutControl2;
			this.UpDateTDateEdit.TabIndex = 27;
			// 
			// QuantitySpinEdit
			// 
			this.QuantitySpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "Quantity", true));
			this.QuantitySpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.QuantitySpinEdit.Location = new System.Drawing.Point(100, 580);
			this.QuantitySpinEdit.MenuManager = this.ribbonControl1;
			this.QuantitySpinEdit.Name = "QuantitySpinEdit";
			this.QuantitySpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.QuantitySpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.QuantitySpinEdit.Properties.ReadOnly = true;
			this.QuantitySpinEdit.Size = new System.Drawing.Size(449, 20);
			this.QuantitySpinEdit.StyleController = this.dataLayoutControl2;
			this.QuantitySpinEdit.TabIndex = 28;
			// 
			// WeightSpinEdit
			// 
			this.WeightSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "Weight", true));
			this.WeightSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.WeightSpinEdit.Location = new System.Drawing.Point(100, 604);
			this.WeightSpinEdit.MenuManager = this.ribbonControl1;
			this.WeightSpinEdit.Name = "WeightSpinEdit";
			this.WeightSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.WeightSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.WeightSpinEdit.Properties.ReadOnly = true;
			this.WeightSpinEdit.Size = new System.Drawing.Size(449, 20);
			this.WeightSpinEdit.StyleController = this.dataLayoutControl2;
			this.WeightSpinEdit.TabIndex = 30;
			// 
			// VolumeSpinEdit
			// 
			this.VolumeSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "Volume", true));
			this.VolumeSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.VolumeSpinEdit.Location = new System.Drawing.Point(100, 628);
			this.VolumeSpinEdit.MenuManager = this.ribbonControl1;
			this.VolumeSpinEdit.Name = "VolumeSpinEdit";
			this.VolumeSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.VolumeSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.VolumeSpinEdit.Properties.ReadOnly = true;
			this.VolumeSpinEdit.Size = new System.Drawing.Size(449, 20);
			this.VolumeSpinEdit.StyleController = this.dataLayoutControl2;
			this.VolumeSpinEdit.TabIndex = 32;
			// 
			// LoadingMetersSpinEdit
			// 
			this.LoadingMetersSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "LoadingMeters", true));
			this.LoadingMetersSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.LoadingMetersSpinEdit.Location = new System.Drawing.Point(629, 628);
			this.LoadingMetersSpinEdit.MenuManager = this.ribbonControl1;
			this.LoadingMetersSpinEdit.Name = "LoadingMetersSpinEdit";
			this.LoadingMetersSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.LoadingMetersSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.LoadingMetersSpinEdit.Properties.ReadOnly = true;
			this.LoadingMetersSpinEdit.Size = new System.Drawing.Size(451, 20);
			this.LoadingMetersSpinEdit.StyleController = this.dataLayoutControl2;
			this.LoadingMetersSpinEdit.TabIndex = 33;
			// 
			// InvoiceValueSpinEdit
			// 
			this.InvoiceValueSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shipmentsBindingSource, "InvoiceValue", true));
			this.InvoiceValueSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.InvoiceValueSpinEdit.Location = new System.Drawing.Point(100, 698);
			this.InvoiceValueSpinEdit.MenuManager = this.ribbonControl1;
			this.InvoiceValueSpinEdit.Name = "InvoiceValueSpinEdit";
			this.InvoiceValueSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.InvoiceValueSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.InvoiceValueSpinEdit.Properties.ReadOnly = true;
			this.InvoiceValueSpinEdit.Size = new System.Drawing.Size(741, 20);
			this.InvoiceValueSpinEdit.StyleController = this.dataLayoutControl2;
			this.InvoiceValueSpinEdit.TabIndex = 38;
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
			this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup3.GroupBordersVisible = false;
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4});
			this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.Size = new System.Drawing.Size(1104, 990);
			this.layoutControlGroup3.Text = "layoutControlGroup3";
			this.layoutControlGroup3.TextVisible = false;
			// 
			// layoutControlGroup4
			// 
			this.layoutControlGroup4.AllowDrawBackground = false;
			this.layoutControlGroup4.CustomizationFormText = "autoGeneratedGroup0";
			this.layoutControlGroup4.GroupBordersVisible = false;
			this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroup11,
            this.layoutControlGroup7});
			this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup4.Name = "autoGeneratedGroup0";
			this.layoutControlGroup4.Size = new System.Drawing.Size(1084, 970);
			this.layoutControlGroup4.Text = "autoGeneratedGroup0";
			// 
			// layoutControlGroup5
			// 
			this.layoutControlGroup5.CustomizationFormText = "Товарен пункт";
			this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForLpCountryCode,
            this.ItemForLpPostCode,
            this.ItemForLpName,
            this.ItemForLpSiteName,
            this.ItemForLpAddress,
            this.ItemForLpContacts,
            this.ItemForLpDateF,
            this.ItemForLpDateT});
			this.layoutControlGroup5.Location = new System.Drawing.Point(0, 211);
			this.layoutControlGroup5.Name = "layoutControlGroup5";
			this.layoutControlGroup5.Size = new System.Drawing.Size(1084, 163);
			this.layoutControlGroup5.Text = "Товарен пункт";
			// 
			// ItemForLpCountryCode
			// 
			this.ItemForLpCountryCode.Control = this.LpCountryCodeTextEdit;
			this.ItemForLpCountryCode.CustomizationFormText = "Държава";
			this.ItemForLpCountryCode.Location = new System.Drawing.Point(0, 0);
			this.ItemForLpCountryCode.Name = "ItemForLpCountryCode";
			this.ItemForLpCountryCode.Size = new System.Drawing.Size(529, 24);
			this.ItemForLpCountryCode.Text = "Държава";
			this.ItemForLpCountryCode.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForLpPostCode
			// 
			this.ItemForLpPostCode.Control = this.LpPostCodeTextEdit;
			this.ItemForLpPostCode.CustomizationFormText = "Пощ. код";
			this.ItemForLpPostCode.Location = new System.Drawing.Point(529, 0);
			this.ItemForLpPostCode.Name = "ItemForLpPostCode";
			this.ItemForLpPostCode.Size = new System.Drawing.Size(531, 24);
			this.ItemForLpPostCode.Text = "Пощ. код";
			this.ItemForLpPostCode.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForLpName
			// 
			this.ItemForLpName.Control = this.LpNameTextEdit;
			this.ItemForLpName.CustomizationFormText = "Име";
			this.ItemForLpName.Location = new System.Drawing.Point(0, 24);
			this.ItemForLpName.Name = "ItemForLpName";
			this.ItemForLpName.Size = new System.Drawing.Size(529, 24);
			this.ItemForLpName.Text = "Име";
			this.ItemForLpName.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForLpSiteName
			// 
			this.ItemForLpSiteName.Control = this.LpSiteNameTextEdit;
			this.ItemForLpSiteName.CustomizationFormText = "Град";
			this.ItemForLpSiteName.Location = new System.Drawing.Point(529, 24);
			this.ItemForLpSiteName.Name = "ItemForLpSiteName";
			this.ItemForLpSiteName.Size = new System.Drawing.Size(531, 24);
			this.ItemForLpSiteName.Text = "Град";
			this.ItemForLpSiteName.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForLpAddress
			// 
			this.ItemForLpAddress.Control = this.LpAddressTextEdit;
			this.ItemForLpAddress.CustomizationFormText = "Адрес";
			this.ItemForLpAddress.Location = new System.Drawing.Point(0, 48);
			this.ItemForLpAddress.Name = "ItemForLpAddress";
			this.ItemForLpAddress.Size = new System.Drawing.Size(1060, 24);
			this.ItemForLpAddress.Text = "Адрес";
			this.ItemForLpAddress.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForLpContacts
			// 
			this.ItemForLpContacts.Control = this.LpContactsTextEdit;
			this.ItemForLpContacts.CustomizationFormText = "Контакти";
			this.ItemForLpContacts.Location = new System.Drawing.Point(0, 72);
			this.ItemForLpContacts.Name = "ItemForLpContacts";
			this.ItemForLpContacts.Size = new System.Drawing.Size(1060, 24);
			this.ItemForLpContacts.Text = "Контакти";
			this.ItemForLpContacts.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForLpDateF
			// 
			this.ItemForLpDateF.Control = this.LpDateFDateEdit;
			this.ItemForLpDateF.CustomizationFormText = "От";
			this.ItemForLpDateF.Location = new System.Drawing.Point(0, 96);
			this.ItemForLpDateF.Name = "ItemForLpDateF";
			this.ItemForLpDateF.Size = new System.Drawing.Size(529, 24);
			this.ItemForLpDateF.Text = "От";
			this.ItemForLpDateF.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForLpDateT
			// 
			this.ItemForLpDateT.Control = this.LpDateTDateEdit;
			this.ItemForLpDateT.CustomizationFormText = "До";
			this.ItemForLpDateT.Location = new System.Drawing.Point(529, 96);
			this.ItemForLpDateT.Name = "ItemForLpDateT";
			this.ItemForLpDateT.Size = new System.Drawing.Size(531, 24);
			this.ItemForLpDateT.Text = "До";
			this.ItemForLpDateT.TextSize = new System.Drawing.Size(73, 13);
			// 
			// layoutControlGroup6
			// 
			this.layoutControlGroup6.CustomizationFormText = "Разтоварен пункт";
			this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForUpCountryCode,
            this.ItemForUpPostCode,
            this.ItemForUpName,
            this.ItemForUpSiteName,
            this.ItemForUpAddress,
            this.ItemForUpContacts,
            this.ItemForUpDateF,
            this.ItemForUpDateT});
			this.layoutControlGroup6.Location = new System.Drawing.Point(0, 374);
			this.layoutControlGroup6.Name = "layoutControlGroup6";
			this.layoutControlGroup6.Size = new System.Drawing.Size(1084, 163);
			this.layoutControlGroup6.Text = "Разтоварен пункт";
			// 
			// ItemForUpCountryCode
			// 
			this.ItemForUpCountryCode.Control = this.UpCountryCodeTextEdit;
			this.ItemForUpCountryCode.CustomizationFormText = "Държава";
			this.ItemForUpCountryCode.Location = new System.Drawing.Point(0, 0);
			this.ItemForUpCountryCode.Name = "ItemForUpCountryCode";
			this.ItemForUpCountryCode.Size = new System.Drawing.Size(529, 24);
			this.ItemForUpCountryCode.Text = "Държава";
			this.ItemForUpCountryCode.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForUpPostCode
			// 
			this.ItemForUpPostCode.Control = this.UpPostCodeTextEdit;
			this.ItemForUpPostCode.CustomizationFormText = "Пощ. код";
			this.ItemForUpPostCode.Location = new System.Drawing.Point(529, 0);
			this.ItemForUpPostCode.Name = "ItemForUpPostCode";
			this.ItemForUpPostCode.Size = new System.Drawing.Size(531, 24);
			this.ItemForUpPostCode.Text = "Пощ. код";
			this.ItemForUpPostCode.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForUpName
			// 
			this.ItemForUpName.Control = this.UpNameTextEdit;
			this.ItemForUpName.CustomizationFormText = "Име";
			this.ItemForUpName.Location = new System.Drawing.Point(0, 24);
			this.ItemForUpName.Name = "ItemForUpName";
			this.ItemForUpName.Size = new System.Drawing.Size(529, 24);
			this.ItemForUpName.Text = "Име";
			this.ItemForUpName.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForUpSiteName
			// 
			this.ItemForUpSiteName.Control = this.UpSiteNameTextEdit;
			this.ItemForUpSiteName.CustomizationFormText = "Град";
			this.ItemForUpSiteName.Location = new System.Drawing.Point(529, 24);
			this.ItemForUpSiteName.Name = "ItemForUpSiteName";
			this.ItemForUpSiteName.Size = new System.Drawing.Size(531, 24);
			this.ItemForUpSiteName.Text = "Град";
			this.ItemForUpSiteName.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForUpAddress
			// 
			this.ItemForUpAddress.Control = this.UpAddressTextEdit;
			this.ItemForUpAddress.CustomizationFormText = "Адрес";
			this.ItemForUpAddress.Location = new System.Drawing.Point(0, 48);
			this.ItemForUpAddress.Name = "ItemForUpAddress";
			this.ItemForUpAddress.Size = new System.Drawing.Size(1060, 24);
			this.ItemForUpAddress.Text = "Адрес";
			this.ItemForUpAddress.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForUpContacts
			// 
			this.ItemForUpContacts.Control = this.UpContactsTextEdit;
			this.ItemForUpContacts.CustomizationFormText = "Контакти";
			this.ItemForUpContacts.Location = new System.Drawing.Point(0, 72);
			this.ItemForUpContacts.Name = "ItemForUpContacts";
			this.ItemForUpContacts.Size = new System.Drawing.Size(1060, 24);
			this.ItemForUpContacts.Text = "Контакти";
			this.ItemForUpContacts.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForUpDateF
			// 
			this.ItemForUpDateF.Control = this.UpDateFDateEdit;
			this.ItemForUpDateF.CustomizationFormText = "От";
			this.ItemForUpDateF.Location = new System.Drawing.Point(0, 96);
			this.ItemForUpDateF.Name = "ItemForUpDateF";
			this.ItemForUpDateF.Size = new System.Drawing.Size(529, 24);
			this.ItemForUpDateF.Text = "От";
			this.ItemForUpDateF.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForUpDateT
			// 
			this.ItemForUpDateT.Control = this.UpDateTDateEdit;
			this.ItemForUpDateT.CustomizationFormText = "До";
			this.ItemForUpDateT.Location = new System.Drawing.Point(529, 96);
			this.ItemForUpDateT.Name = "ItemForUpDateT";
			this.ItemForUpDateT.Size = new System.Drawing.Size(531, 24);
			this.ItemForUpDateT.Text = "До";
			this.ItemForUpDateT.TextSize = new System.Drawing.Size(73, 13);
			// 
			// layoutControlGroup11
			// 
			this.layoutControlGroup11.CustomizationFormText = "Общи данни";
			this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIncotermsCountryCode,
            this.ItemForConsigneeName,
            this.ItemForCountryOfOriginCode,
            this.ItemForDescription,
            this.ItemForConsignorName,
            this.ItemForCustomerName,
            this.ItemForIncoterms,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.ItemForCustomerShipmentRef,
            this.ItemForConsignorShipmentRef,
            this.ItemForConsigneeShipmentRef,
            this.ItemForIncotermsPlace,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2});
			this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup11.Name = "layoutControlGroup11";
			this.layoutControlGroup11.Size = new System.Drawing.Size(1084, 211);
			this.layoutControlGroup11.Text = "Общи данни";
			// 
			// ItemForIncotermsCountryCode
			// 
			this.ItemForIncotermsCountryCode.Control = this.IncotermsCountryCodeTextEdit;
			this.ItemForIncotermsCountryCode.CustomizationFormText = " ";
			this.ItemForIncotermsCountryCode.Location = new System.Drawing.Point(389, 96);
			this.ItemForIncotermsCountryCode.Name = "ItemForIncotermsCountryCode";
			this.ItemForIncotermsCountryCode.Size = new System.Drawing.Size(140, 24);
			this.ItemForIncotermsCountryCode.Text = " ";
			this.ItemForIncotermsCountryCode.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForIncotermsCountryCode.TextVisible = false;
			// 
			// ItemForConsigneeName
			// 
			this.ItemForConsigneeName.Control = this.ConsigneeNameTextEdit;
			this.ItemForConsigneeName.CustomizationFormText = "Получател";
			this.ItemForConsigneeName.Location = new System.Drawing.Point(0, 72);
			this.ItemForConsigneeName.Name = "ItemForConsigneeName";
			this.ItemForConsigneeName.Size = new System.Drawing.Size(389, 24);
			this.ItemForConsigneeName.Text = "Получател";
			this.ItemForConsigneeName.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForCountryOfOriginCode
			// 
			this.ItemForCountryOfOriginCode.Control = this.CountryOfOriginCodeTextEdit;
			this.ItemForCountryOfOriginCode.CustomizationFormText = "Произход";
			this.ItemForCountryOfOriginCode.Location = new System.Drawing.Point(0, 120);
			this.ItemForCountryOfOriginCode.Name = "ItemForCountryOfOriginCode";
			this.ItemForCountryOfOriginCode.Size = new System.Drawing.Size(1060, 24);
			this.ItemForCountryOfOriginCode.Text = "Произход";
			this.ItemForCountryOfOriginCode.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForDescription
			// 
			this.ItemForDescription.Control = this.DescriptionTextEdit;
			this.ItemForDescription.CustomizationFormText = "Описание";
			this.ItemForDescription.Location = new System.Drawing.Point(0, 144);
			this.ItemForDescription.Name = "ItemForDescription";
			this.ItemForDescription.Size = new System.Drawing.Size(1060, 24);
			this.ItemForDescription.Text = "Описание";
			this.ItemForDescription.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForConsignorName
			// 
			this.ItemForConsignorName.Control = this.ConsignorNameTextEdit;
			this.ItemForConsignorName.CustomizationFormText = "Изпращач";
			this.ItemForConsignorName.Location = new System.Drawing.Point(0, 48);
			this.ItemForConsignorName.Name = "ItemForConsignorName";
			this.ItemForConsignorName.Size = new System.Drawing.Size(389, 24);
			this.ItemForConsignorName.Text = "Изпращач";
			this.ItemForConsignorName.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForCustomerName
			// 
			this.ItemForCustomerName.Control = this.CustomerNameTextEdit;
			this.ItemForCustomerName.CustomizationFormText = "Клиент";
			this.ItemForCustomerName.Location = new System.Drawing.Point(0, 24);
			this.ItemForCustomerName.Name = "ItemForCustomerName";
			this.ItemForCustomerName.Size = new System.Drawing.Size(389, 24);
			this.ItemForCustomerName.Text = "Клиент";
			this.ItemForCustomerName.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForIncoterms
			// 
			this.ItemForIncoterms.Control = this.IncotermsTextEdit;
			this.ItemForIncoterms.CustomizationFormText = "INCOTERMS";
			this.ItemForIncoterms.Location = new System.Drawing.Point(0, 96);
			this.ItemForIncoterms.Name = "ItemForIncoterms";
			this.ItemForIncoterms.Size = new System.Drawing.Size(389, 24);
			this.ItemForIncoterms.Text = "INCOTERMS";
			this.ItemForIncoterms.TextSize = new System.Drawing.Size(73, 13);
			// 
			// layoutControlItem43
			// 
			this.layoutControlItem43.Control = this.textEdit38;
			this.layoutControlItem43.CustomizationFormText = ".";
			this.layoutControlItem43.Location = new System.Drawing.Point(389, 24);
			this.layoutControlItem43.Name = "layoutControlItem43";
			this.layoutControlItem43.Size = new System.Drawing.Size(140, 24);
			this.layoutControlItem43.Text = ".";
			this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem43.TextVisible = false;
			// 
			// layoutControlItem44
			// 
			this.layoutControlItem44.Control = this.textEdit39;
			this.layoutControlItem44.CustomizationFormText = ".";
			this.layoutControlItem44.Location = new System.Drawing.Point(389, 48);
			this.layoutControlItem44.Name = "layoutControlItem44";
			this.layoutControlItem44.Size = new System.Drawing.Size(140, 24);
			this.layoutControlItem44.Text = ".";
			this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem44.TextVisible = false;
			// 
			// layoutControlItem45
			// 
			this.layoutControlItem45.Control = this.textEdit40;
			this.layoutControlItem45.CustomizationFormText = ".";
			this.layoutControlItem45.Location = new System.Drawing.Point(389, 72);
			this.layoutControlItem45.Name = "layoutControlItem45";
			this.layoutControlItem45.Size = new System.Drawing.Size(140, 24);
			this.layoutControlItem45.Text = ".";
			this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem45.TextVisible = false;
			// 
			// ItemForCustomerShipmentRef
			// 
			this.ItemForCustomerShipmentRef.Control = this.CustomerShipmentRefTextEdit;
			this.ItemForCustomerShipmentRef.CustomizationFormText = "Референция";
			this.ItemForCustomerShipmentRef.Location = new System.Drawing.Point(529, 24);
			this.ItemForCustomerShipmentRef.Name = "ItemForCustomerShipmentRef";
			this.ItemForCustomerShipmentRef.Size = new System.Drawing.Size(531, 24);
			this.ItemForCustomerShipmentRef.Text = "Референция";
			this.ItemForCustomerShipmentRef.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForConsignorShipmentRef
			// 
			this.ItemForConsignorShipmentRef.Control = this.ConsignorShipmentRefTextEdit;
			this.ItemForConsignorShipmentRef.CustomizationFormText = "Референция";
			this.ItemForConsignorShipmentRef.Location = new System.Drawing.Point(529, 48);
			this.ItemForConsignorShipmentRef.Name = "ItemForConsignorShipmentRef";
			this.ItemForConsignorShipmentRef.Size = new System.Drawing.Size(531, 24);
			this.ItemForConsignorShipmentRef.Text = "Референция";
			this.ItemForConsignorShipmentRef.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForConsigneeShipmentRef
			// 
			this.ItemForConsigneeShipmentRef.Control = this.ConsigneeShipmentRefTextEdit;
			this.ItemForConsigneeShipmentRef.CustomizationFormText = "Референция";
			this.ItemForConsigneeShipmentRef.Location = new System.Drawing.Point(529, 72);
			this.ItemForConsigneeShipmentRef.Name = "ItemForConsigneeShipmentRef";
			this.ItemForConsigneeShipmentRef.Size = new System.Drawing.Size(531, 24);
			this.ItemForConsigneeShipmentRef.Text = "Референция";
			this.ItemForConsigneeShipmentRef.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForIncotermsPlace
			// 
			this.ItemForIncotermsPlace.Control = this.IncotermsPlaceTextEdit;
			this.ItemForIncotermsPlace.CustomizationFormText = "Място";
			this.ItemForIncotermsPlace.Location = new System.Drawing.Point(529, 96);
			this.ItemForIncotermsPlace.Name = "ItemForIncotermsPlace";
			this.ItemForIncotermsPlace.Size = new System.Drawing.Size(531, 24);
			this.ItemForIncotermsPlace.Text = "Място";
			this.ItemForIncotermsPlace.TextSize = new System.Drawing.Size(73, 13);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.textEdit1;
			this.layoutControlItem1.CustomizationFormText = "Реф. партн.";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(276, 24);
			this.layoutControlItem1.Text = "Реф. партн.";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(73, 13);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(529, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(531, 24);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.textEdit2;
			this.layoutControlItem2.CustomizationFormText = "Реф. BRIRENEX";
			this.layoutControlItem2.Location = new System.Drawing.Point(276, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(253, 24);
			this.layoutControlItem2.Text = "Реф. BRIRENEX";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(73, 13);
			// 
			// layoutControlGroup7
			// 
			this.layoutControlGroup7.CustomizationFormText = "Параметри на пратката";
			this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForHasCustomsFormalities,
            this.ItemForStackable,
            this.ItemForMustBeOnGround,
            this.ItemForInvoiceValue,
            this.ItemForCodAmount,
            this.ItemForHasCod,
            this.ItemForIsFragile,
            this.ItemForCodCurrencyCode,
            this.ItemForInvoiceCurrencyCode,
            this.ItemForQuantity,
            this.ItemForWeight,
            this.ItemForVolume,
            this.ItemForQuantityMu,
            this.ItemForChargableWeight,
            this.ItemForLoadingMeters});
			this.layoutControlGroup7.Location = new System.Drawing.Point(0, 537);
			this.layoutControlGroup7.Name = "layoutControlGroup7";
			this.layoutControlGroup7.Size = new System.Drawing.Size(1084, 433);
			this.layoutControlGroup7.Text = "Параметри на пратката";
			// 
			// ItemForHasCustomsFormalities
			// 
			this.ItemForHasCustomsFormalities.Control = this.HasCustomsFormalitiesCheckEdit;
			this.ItemForHasCustomsFormalities.CustomizationFormText = "Has Customs Formalities";
			this.ItemForHasCustomsFormalities.Location = new System.Drawing.Point(529, 72);
			this.ItemForHasCustomsFormalities.Name = "ItemForHasCustomsFormalities";
			this.ItemForHasCustomsFormalities.Size = new System.Drawing.Size(531, 23);
			this.ItemForHasCustomsFormalities.Text = "Has Customs Formalities";
			this.ItemForHasCustomsFormalities.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForHasCustomsFormalities.TextVisible = false;
			// 
			// ItemForStackable
			// 
			this.ItemForStackable.Control = this.StackableCheckEdit;
			this.ItemForStackable.CustomizationFormText = "Stackable";
			this.ItemForStackable.Location = new System.Drawing.Point(529, 95);
			this.ItemForStackable.Name = "ItemForStackable";
			this.ItemForStackable.Size = new System.Drawing.Size(531, 23);
			this.ItemForStackable.Text = "Stackable";
			this.ItemForStackable.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForStackable.TextVisible = false;
			// 
			// ItemForMustBeOnGround
			// 
			this.ItemForMustBeOnGround.Control = this.MustBeOnGroundCheckEdit;
			this.ItemForMustBeOnGround.CustomizationFormText = "Must Be On Ground";
			this.ItemForMustBeOnGround.Location = new System.Drawing.Point(0, 72);
			this.ItemForMustBeOnGround.Name = "ItemForMustBeOnGround";
			this.ItemForMustBeOnGround.Size = new System.Drawing.Size(529, 23);
			this.ItemForMustBeOnGround.Text = "Must Be On Ground";
			this.ItemForMustBeOnGround.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForMustBeOnGround.TextVisible = false;
			// 
			// ItemForInvoiceValue
			// 
			this.ItemForInvoiceValue.Control = this.InvoiceValueSpinEdit;
			this.ItemForInvoiceValue.CustomizationFormText = "Фактурна с-ст";
			this.ItemForInvoiceValue.Location = new System.Drawing.Point(0, 118);
			this.ItemForInvoiceValue.Name = "ItemForInvoiceValue";
			this.ItemForInvoiceValue.Size = new System.Drawing.Size(821, 24);
			this.ItemForInvoiceValue.Text = "Фактурна с-ст";
			this.ItemForInvoiceValue.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForCodAmount
			// 
			this.ItemForCodAmount.Control = this.CodAmountSpinEdit;
			this.ItemForCodAmount.CustomizationFormText = "Сума";
			this.ItemForCodAmount.Location = new System.Drawing.Point(150, 142);
			this.ItemForCodAmount.Name = "ItemForCodAmount";
			this.ItemForCodAmount.Size = new System.Drawing.Size(671, 248);
			this.ItemForCodAmount.Text = "Сума";
			this.ItemForCodAmount.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForHasCod
			// 
			this.ItemForHasCod.Control = this.HasCodCheckEdit;
			this.ItemForHasCod.CustomizationFormText = "Has Cod";
			this.ItemForHasCod.Location = new System.Drawing.Point(0, 142);
			this.ItemForHasCod.Name = "ItemForHasCod";
			this.ItemForHasCod.Size = new System.Drawing.Size(150, 248);
			this.ItemForHasCod.Text = "Has Cod";
			this.ItemForHasCod.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForHasCod.TextVisible = false;
			// 
			// ItemForIsFragile
			// 
			this.ItemForIsFragile.Control = this.IsFragileCheckEdit;
			this.ItemForIsFragile.CustomizationFormText = "Чупливо";
			this.ItemForIsFragile.Location = new System.Drawing.Point(0, 95);
			this.ItemForIsFragile.Name = "ItemForIsFragile";
			this.ItemForIsFragile.Size = new System.Drawing.Size(529, 23);
			this.ItemForIsFragile.Text = "Чупливо";
			this.ItemForIsFragile.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForIsFragile.TextVisible = false;
			// 
			// ItemForCodCurrencyCode
			// 
			this.ItemForCodCurrencyCode.Control = this.CodCurrencyCodeTextEdit;
			this.ItemForCodCurrencyCode.CustomizationFormText = "Cod Currency Code";
			this.ItemForCodCurrencyCode.Location = new System.Drawing.Point(821, 142);
			this.ItemForCodCurrencyCode.Name = "ItemForCodCurrencyCode";
			this.ItemForCodCurrencyCode.Size = new System.Drawing.Size(239, 248);
			this.ItemForCodCurrencyCode.Text = "Cod Currency Code";
			this.ItemForCodCurrencyCode.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForCodCurrencyCode.TextVisible = false;
			// 
			// ItemForInvoiceCurrencyCode
			// 
			this.ItemForInvoiceCurrencyCode.Control = this.InvoiceCurrencyCodeTextEdit;
			this.ItemForInvoiceCurrencyCode.CustomizationFormText = " ";
			this.ItemForInvoiceCurrencyCode.Location = new System.Drawing.Point(821, 118);
			this.ItemForInvoiceCurrencyCode.Name = "ItemForInvoiceCurrencyCode";
			this.ItemForInvoiceCurrencyCode.Size = new System.Drawing.Size(239, 24);
			this.ItemForInvoiceCurrencyCode.Text = " ";
			this.ItemForInvoiceCurrencyCode.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForInvoiceCurrencyCode.TextVisible = false;
			// 
			// ItemForQuantity
			// 
			this.ItemForQuantity.Control = this.QuantitySpinEdit;
			this.ItemForQuantity.CustomizationFormText = "Колети";
			this.ItemForQuantity.Location = new System.Drawing.Point(0, 0);
			this.ItemForQuantity.Name = "ItemForQuantity";
			this.ItemForQuantity.Size = new System.Drawing.Size(529, 24);
			this.ItemForQuantity.Text = "Колети";
			this.ItemForQuantity.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForWeight
			// 
			this.ItemForWeight.Control = this.WeightSpinEdit;
			this.ItemForWeight.CustomizationFormText = "Тегло";
			this.ItemForWeight.Location = new System.Drawing.Point(0, 24);
			this.ItemForWeight.Name = "ItemForWeight";
			this.ItemForWeight.Size = new System.Drawing.Size(529, 24);
			this.ItemForWeight.Text = "Тегло";
			this.ItemForWeight.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForVolume
			// 
			this.ItemForVolume.Control = this.VolumeSpinEdit;
			this.ItemForVolume.CustomizationFormText = "Обем";
			this.ItemForVolume.Location = new System.Drawing.Point(0, 48);
			this.ItemForVolume.Name = "ItemForVolume";
			this.ItemForVolume.Size = new System.Drawing.Size(529, 24);
			this.ItemForVolume.Text = "Обем";
			this.ItemForVolume.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForQuantityMu
			// 
			this.ItemForQuantityMu.Control = this.QuantityMuTextEdit;
			this.ItemForQuantityMu.CustomizationFormText = "Мерна е-ца";
			this.ItemForQuantityMu.Location = new System.Drawing.Point(529, 0);
			this.ItemForQuantityMu.Name = "ItemForQuantityMu";
			this.ItemForQuantityMu.Size = new System.Drawing.Size(531, 24);
			this.ItemForQuantityMu.Text = "Мерна е-ца";
			this.ItemForQuantityMu.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForChargableWeight
			// 
			this.ItemForChargableWeight.Control = this.ChargableWeightSpinEdit;
			this.ItemForChargableWeight.CustomizationFormText = "Тар. тегло";
			this.ItemForChargableWeight.Location = new System.Drawing.Point(529, 24);
			this.ItemForChargableWeight.Name = "ItemForChargableWeight";
			this.ItemForChargableWeight.Size = new System.Drawing.Size(531, 24);
			this.ItemForChargableWeight.Text = "Тар. тегло";
			this.ItemForChargableWeight.TextSize = new System.Drawing.Size(73, 13);
			// 
			// ItemForLoadingMeters
			// 
			this.ItemForLoadingMeters.Control = this.LoadingMetersSpinEdit;
			this.ItemForLoadingMeters.CustomizationFormText = "Loading Meters";
			this.ItemForLoadingMeters.Location = new System.Drawing.Point(529, 48);
			this.ItemForLoadingMeters.Name = "ItemForLoadingMeters";
			this.ItemForLoadingMeters.Size = new System.Drawing.Size(531, 24);
			this.ItemForLoadingMeters.Text = "Loading Meters";
			this.ItemForLoadingMeters.TextSize = new System.Drawing.Size(73, 13);
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(1110, 1018);
			this.xtraTabControl1.TabIndex = 1;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
			this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.dataLayoutControl2);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(1104, 990);
			this.xtraTabPage1.Text = "Детайли";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.transportUnitsGroupsGrid);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(1104, 990);
			this.xtraTabPage2.Text = "Групи транспортни единици";
			// 
			// transportUnitsGroupsGrid
			// 
			this.transportUnitsGroupsGrid.DataSource = this.transportUnitsGroupsBindingSource;
			this.transportUnitsGroupsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.transportUnitsGroupsGrid.Location = new System.Drawing.Point(0, 0);
			this.transportUnitsGroupsGrid.MainView = this.transportUnitsGroupsView;
			this.transportUnitsGroupsGrid.MenuManager = this.ribbonControl1;
			this.transportUnitsGroupsGrid.Name = "transportUnitsGroupsGrid";
			this.transportUnitsGroupsGrid.Size = new System.Drawing.Size(1104, 990);
			this.transportUnitsGroupsGrid.TabIndex = 0;
			this.transportUnitsGroupsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.transportUnitsGroupsView});
			// 
			// transportUnitsGroupsBindingSource
			// 
			this.transportUnitsGroupsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EDITug);
			// 
			// transportUnitsGroupsView
			// 
			this.transportUnitsGroupsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPackageNumber,
            this.colPackageType,
            this.colUnitWeight1,
            this.colTotalWeight,
            this.colUnitVolume1,
            this.colTotalVolume,
            this.colTotalLm,
            this.colUnitLength1,
            this.colUnitHeight1,
            this.colUnitWidth1,
            this.colInnerPackageNumber,
            this.colInnerPackageType});
			this.transportUnitsGroupsView.GridControl = this.transportUnitsGroupsGrid;
			this.transportUnitsGroupsView.Name = "transportUnitsGroupsView";
			this.transportUnitsGroupsView.OptionsBehavior.Editable = false;
			this.transportUnitsGroupsView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.transportUnitsGroupsView.OptionsView.ShowGroupPanel = false;
			this.transportUnitsGroupsView.OptionsView.ShowIndicator = false;
			// 
			// colPackageNumber
			// 
			this.colPackageNumber.Caption = "Брой опаковки";
			this.colPackageNumber.FieldName = "PackageNumber";
			this.colPackageNumber.Name = "colPackageNumber";
			this.colPackageNumber.Visible = true;
			this.colPackageNumber.VisibleIndex = 0;
			// 
			// colPackageType
			// 
			this.colPackageType.Caption = "Вид";
			this.colPackageType.FieldName = "PackageType";
			this.colPackageType.Name = "colPackageType";
			this.colPackageType.Visible = true;
			this.colPackageType.VisibleIndex = 1;
			// 
			// colUnitWeight1
			// 
			this.colUnitWeight1.Caption = "Ед. тегло";
			this.colUnitWeight1.FieldName = "UnitWeight";
			this.colUnitWeight1.Name = "colUnitWeight1";
			this.colUnitWeight1.Visible = true;
			this.colUnitWeight1.VisibleIndex = 2;
			// 
			// colTotalWeight
			// 
			this.colTotalWeight.Caption = "Общо тегло";
			this.colTotalWeight.FieldName = "TotalWeight";
			this.colTotalWeight.Name = "colTotalWeight";
			this.colTotalWeight.Visible = true;
			this.colTotalWeight.VisibleIndex = 3;
			// 
			// colUnitVolume1
			// 
			this.colUnitVolume1.Caption = "Ед. обем";
			this.colUnitVolume1.FieldName = "UnitVolume";
			this.colUnitVolume1.Name = "colUnitVolume1";
			this.colUnitVolume1.Visible = true;
			this.colUnitVolume1.VisibleIndex = 4;
			// 
			// colTotalVolume
			// 
			this.colTotalVolume.Caption = "Общ обем";
			this.colTotalVolume.FieldName = "TotalVolume";
			this.colTotalVolume.Name = "colTotalVolume";
			this.colTotalVolume.Visible = true;
			this.colTotalVolume.VisibleIndex = 11;
			// 
			// colTotalLm
			// 
			this.colTotalLm.Caption = "Лин. м.";
			this.colTotalLm.FieldName = "TotalLm";
			this.colTotalLm.Name = "colTotalLm";
			this.colTotalLm.Visible = true;
			this.colTotalLm.VisibleIndex = 5;
			// 
			// colUnitLength1
			// 
			this.colUnitLength1.Caption = "Дължина";
			this.colUnitLength1.FieldName = "UnitLength";
			this.colUnitLength1.Name = "colUnitLength1";
			this.colUnitLength1.Visible = true;
			this.colUnitLength1.VisibleIndex = 6;
			// 
			// colUnitHeight1
			// 
			this.colUnitHeight1.Caption = "Височина";
			this.colUnitHeight1.FieldName = "UnitHeight";
			this.colUnitHeight1.Name = "colUnitHeight1";
			this.colUnitHeight1.Visible = true;
			this.colUnitHeight1.VisibleIndex = 7;
			// 
			// colUnitWidth1
			// 
			this.colUnitWidth1.Caption = "Ширина";
			this.colUnitWidth1.FieldName = "UnitWidth";
			this.colUnitWidth1.Name = "colUnitWidth1";
			this.colUnitWidth1.Visible = true;
			this.colUnitWidth1.VisibleIndex = 8;
			// 
			// colInnerPackageNumber
			// 
			this.colInnerPackageNumber.Caption = "Единици в опаковка";
			this.colInnerPackageNumber.FieldName = "InnerPackageNumber";
			this.colInnerPackageNumber.Name = "colInnerPackageNumber";
			this.colInnerPackageNumber.Visible = true;
			this.colInnerPackageNumber.VisibleIndex = 9;
			// 
			// colInnerPackageType
			// 
			this.colInnerPackageType.Caption = "Вид единици в опаковка";
			this.colInnerPackageType.FieldName = "InnerPackageType";
			this.colInnerPackageType.Name = "colInnerPackageType";
			this.colInnerPackageType.Visible = true;
			this.colInnerPackageType.VisibleIndex = 10;
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.transportUnitsGrid);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(1104, 990);
			this.xtraTabPage3.Text = "Транспортни единици";
			// 
			// transportUnitsGrid
			// 
			this.transportUnitsGrid.DataSource = this.transportUnitsBindingSource;
			this.transportUnitsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.transportUnitsGrid.Location = new System.Drawing.Point(0, 0);
			this.transportUnitsGrid.MainView = this.transportUnitsView;
			this.transportUnitsGrid.MenuManager = this.ribbonControl1;
			this.transportUnitsGrid.Name = "transportUnitsGrid";
			this.transportUnitsGrid.Size = new System.Drawing.Size(1104, 990);
			this.transportUnitsGrid.TabIndex = 0;
			this.transportUnitsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.transportUnitsView});
			// 
			// transportUnitsBindingSource
			// 
			this.transportUnitsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EDITu);
			// 
			// transportUnitsView
			// 
			this.transportUnitsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUnitType,
            this.colBarcode,
            this.colUnitWeight,
            this.colUnitVolume,
            this.colUnitLength,
            this.colUnitHeight,
            this.colUnitWidth,
            this.colInnerPackageNumber1,
            this.colInnerPackageType1});
			this.transportUnitsView.GridControl = this.transportUnitsGrid;
			this.transportUnitsView.Name = "transportUnitsView";
			this.transportUnitsView.OptionsBehavior.Editable = false;
			this.transportUnitsView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.transportUnitsView.OptionsView.ShowGroupPanel = false;
			this.transportUnitsView.OptionsView.ShowIndicator = false;
			// 
			// colUnitType
			// 
			this.colUnitType.Caption = "Вид";
			this.colUnitType.FieldName = "UnitType";
			this.colUnitType.Name = "colUnitType";
			this.colUnitType.Visible = true;
			this.colUnitType.VisibleIndex = 5;
			// 
			// colBarcode
			// 
			this.colBarcode.Caption = "Баркод";
			this.colBarcode.FieldName = "Barcode";
			this.colBarcode.Name = "colBarcode";
			this.colBarcode.Visible = true;
			this.colBarcode.VisibleIndex = 0;
			// 
			// colUnitWeight
			// 
			this.colUnitWeight.Caption = "Ед. тегло";
			this.colUnitWeight.FieldName = "UnitWeight";
			this.colUnitWeight.Name = "colUnitWeight";
			this.colUnitWeight.Visible = true;
			this.colUnitWeight.VisibleIndex = 7;
			// 
			// colUnitVolume
			// 
			this.colUnitVolume.Caption = "Ед. обем";
			this.colUnitVolume.FieldName = "UnitVolume";
			this.colUnitVolume.Name = "colUnitVolume";
			this.colUnitVolume.Visible = true;
			this.colUnitVolume.VisibleIndex = 6;
			// 
			// colUnitLength
			// 
			this.colUnitLength.Caption = "Дължина";
			this.colUnitLength.FieldName = "UnitLength";
			this.colUnitLength.Name = "colUnitLength";
			this.colUnitLength.Visible = true;
			this.colUnitLength.VisibleIndex = 4;
			// 
			// colUnitHeight
			// 
			this.colUnitHeight.Caption = "Височина";
			this.colUnitHeight.FieldName = "UnitHeight";
			this.colUnitHeight.Name = "colUnitHeight";
			this.colUnitHeight.Visible = true;
			this.colUnitHeight.VisibleIndex = 3;
			// 
			// colUnitWidth
			// 
			this.colUnitWidth.Caption = "Ширина";
			this.colUnitWidth.FieldName = "UnitWidth";
			this.colUnitWidth.Name = "colUnitWidth";
			this.colUnitWidth.Visible = true;
			this.colUnitWidth.VisibleIndex = 8;
			// 
			// colInnerPackageNumber1
			// 
			this.colInnerPackageNumber1.Caption = "Единици в опаковка";
			this.colInnerPackageNumber1.FieldName = "InnerPackageNumber";
			this.colInnerPackageNumber1.Name = "colInnerPackageNumber1";
			this.colInnerPackageNumber1.Visible = true;
			this.colInnerPackageNumber1.VisibleIndex = 1;
			// 
			// colInnerPackageType1
			// 
			this.colInnerPackageType1.Caption = "Вид единици в опаковка";
			this.colInnerPackageType1.FieldName = "InnerPackageType";
			this.colInnerPackageType1.Name = "colInnerPackageType1";
			this.colInnerPackageType1.Visible = true;
			this.colInnerPackageType1.VisibleIndex = 2;
			// 
			// xtraTabPage4
			// 
			this.xtraTabPage4.Controls.Add(this.shipmentFeedbackGrid);
			this.xtraTabPage4.Name = "xtraTabPage4";
			this.xtraTabPage4.Size = new System.Drawing.Size(1104, 990);
			this.xtraTabPage4.Text = "Събития";
			// 
			// shipmentFeedbackGrid
			// 
			this.shipmentFeedbackGrid.DataSource = this.feedbackBindingSource;
			this.shipmentFeedbackGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.shipmentFeedbackGrid.Location = new System.Drawing.Point(0, 0);
			this.shipmentFeedbackGrid.MainView = this.shipmentFeedbackView;
			this.shipmentFeedbackGrid.MenuManager = this.ribbonControl1;
			this.shipmentFeedbackGrid.Name = "shipmentFeedbackGrid";
			this.shipmentFeedbackGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.shipmentFeedbackDelayIndexEdit});
			this.shipmentFeedbackGrid.Size = new System.Drawing.Size(1104, 990);
			this.shipmentFeedbackGrid.TabIndex = 0;
			this.shipmentFeedbackGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.shipmentFeedbackView});
			// 
			// feedbackBindingSource
			// 
			this.feedbackBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EDIShipmentFeedback);
			// 
			// shipmentFeedbackView
			// 
			this.shipmentFeedbackView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDelayIndex,
            this.colStatusCodeName,
            this.colFulfilledAt,
            this.colStatusComment});
			this.shipmentFeedbackView.GridControl = this.shipmentFeedbackGrid;
			this.shipmentFeedbackView.Name = "shipmentFeedbackView";
			this.shipmentFeedbackView.OptionsBehavior.Editable = false;
			this.shipmentFeedbackView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.shipmentFeedbackView.OptionsView.EnableAppearanceEvenRow = true;
			this.shipmentFeedbackView.OptionsView.EnableAppearanceOddRow = true;
			this.shipmentFeedbackView.OptionsView.ShowDetailButtons = false;
			this.shipmentFeedbackView.OptionsView.ShowGroupPanel = false;
			this.shipmentFeedbackView.OptionsView.ShowIndicator = false;
			// 
			// colDelayIndex
			// 
			this.colDelayIndex.Caption = " ";
			this.colDelayIndex.ColumnEdit = this.shipmentFeedbackDelayIndexEdit;
			this.colDelayIndex.FieldName = "DelayIndex";
			this.colDelayIndex.Name = "colDelayIndex";
			this.colDelayIndex.OptionsColumn.AllowEdit = false;
			this.colDelayIndex.OptionsColumn.FixedWidth = true;
			this.colDelayIndex.OptionsColumn.ReadOnly = true;
			this.colDelayIndex.Visible = true;
			this.colDelayIndex.VisibleIndex = 0;
			this.colDelayIndex.Width = 20;
			// 
			// shipmentFeedbackDelayIndexEdit
			// 
			this.shipmentFeedbackDelayIndexEdit.AutoHeight = false;
			this.shipmentFeedbackDelayIndexEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.shipmentFeedbackDelayIndexEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 3)});
			this.shipmentFeedbackDelayIndexEdit.Name = "shipmentFeedbackDelayIndexEdit";
			this.shipmentFeedbackDelayIndexEdit.SmallImages = this.il_1;
			// 
			// il_1
			// 
			this.il_1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il_1.ImageStream")));
			this.il_1.Images.SetKeyName(0, "LedOff16.png");
			this.il_1.Images.SetKeyName(1, "LedGreen16.png");
			this.il_1.Images.SetKeyName(2, "LedYellow16.png");
			this.il_1.Images.SetKeyName(3, "LedRed16.png");
			// 
			// colStatusCodeName
			// 
			this.colStatusCodeName.Caption = "Статус";
			this.colStatusCodeName.FieldName = "StatusCodeName";
			this.colStatusCodeName.Name = "colStatusCodeName";
			this.colStatusCodeName.OptionsColumn.FixedWidth = true;
			this.colStatusCodeName.Visible = true;
			this.colStatusCodeName.VisibleIndex = 1;
			this.colStatusCodeName.Width = 140;
			// 
			// colFulfilledAt
			// 
			this.colFulfilledAt.Caption = "Изпратен на";
			this.colFulfilledAt.FieldName = "FulfilledAt";
			this.colFulfilledAt.Name = "colFulfilledAt";
			this.colFulfilledAt.OptionsColumn.FixedWidth = true;
			this.colFulfilledAt.Visible = true;
			this.colFulfilledAt.VisibleIndex = 2;
			this.colFulfilledAt.Width = 140;
			// 
			// colStatusComment
			// 
			this.colStatusComment.Caption = "Коментар";
			this.colStatusComment.FieldName = "StatusComment";
			this.colStatusComment.Name = "colStatusComment";
			this.colStatusComment.Visible = true;
			this.colStatusComment.VisibleIndex = 3;
			this.colStatusComment.Width = 747;
			// 
			// EDIShipmentDetails
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.xtraTabControl1);
			this.Name = "EDIShipmentDetails";
			this.Size = new System.Drawing.Size(1110, 1018);
			((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).EndInit();
			this.dataLayoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shipmentsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit40.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit39.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit38.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CodCurrencyCodeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ConsigneeNameTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ConsigneeShipmentRefTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ConsignorNameTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ConsignorShipmentRefTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CountryOfOriginCodeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CustomerNameTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CustomerShipmentRefTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DescriptionTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HasCodCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HasCustomsFormalitiesCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IncotermsTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IncotermsCountryCodeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IncotermsPlaceTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.InvoiceCurrencyCodeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsFragileCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LpAddressTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LpContactsTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LpCountryCodeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LpNameTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LpPostCodeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LpSiteNameTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MustBeOnGroundCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.QuantityMuTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StackableCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpAddressTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpContactsTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpCountryCodeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpNameTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpPostCodeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpSiteNameTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChargableWeightSpinEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CodAmountSpinEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LpDateFDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LpDateTDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDateFDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDateTDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.QuantitySpinEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WeightSpinEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VolumeSpinEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LoadingMetersSpinEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.InvoiceValueSpinEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLpCountryCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLpPostCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLpName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLpSiteName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLpAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLpContacts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLpDateF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLpDateT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUpCountryCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUpPostCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUpName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUpSiteName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUpAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUpContacts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUpDateF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUpDateT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIncotermsCountryCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForConsigneeName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCountryOfOriginCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForConsignorName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIncoterms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerShipmentRef)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForConsignorShipmentRef)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForConsigneeShipmentRef)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIncotermsPlace)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForHasCustomsFormalities)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForStackable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForMustBeOnGround)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForInvoiceValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCodAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForHasCod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIsFragile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCodCurrencyCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForInvoiceCurrencyCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForQuantity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForWeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForVolume)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForQuantityMu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForChargableWeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForLoadingMeters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.transportUnitsGroupsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.transportUnitsGroupsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.transportUnitsGroupsView)).EndInit();
			this.xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.transportUnitsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.transportUnitsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.transportUnitsView)).EndInit();
			this.xtraTabPage4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.shipmentFeedbackGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.feedbackBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shipmentFeedbackView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shipmentFeedbackDelayIndexEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.il_1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

#pragma warning restore 1591
