using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;

namespace norrevik.Shipments.ShipmentSearch
{
    partial class ShipmentsForCdExpSelect
    {
        /// <summary>
        /// The layout of ShipmentsForCdRcvSelect: the shipments in a banded view with multi-row
        /// selection above the collapsed details, Избор and Отказ at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShipmentsForCdExpSelect));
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
            panelControl1 = new PanelControl();
            panelControl2 = new PanelControl();
            btnCancel = new SimpleButton();
            btnOk = new SimpleButton();
            splitContainerControl1 = new SplitContainerControl();
            OneLineShipmentsGrid = new DevExpress.XtraGrid.GridControl();
            shipmentsBS = new BindingSource(components);
            OneLineShipmentsView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            colDestination = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            colLoadingDateF = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            colUnloadingDateF = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            colRegBy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            colRegDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            sisFEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            il1 = new DevExpress.Utils.ImageCollection(components);
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            connectedShipmentsGrid = new DevExpress.XtraGrid.GridControl();
            connectedShipmentsBindingSource = new BindingSource(components);
            connectedShipmentsView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumn16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn17 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumn18 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            connectedShipmentsMenu = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            shipmentLocationsGrid = new DevExpress.XtraGrid.GridControl();
            shipmentLocationsBS = new BindingSource(components);
            shipmentLocationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRoleName = new DevExpress.XtraGrid.Columns.GridColumn();
            colProfileName = new DevExpress.XtraGrid.Columns.GridColumn();
            colStatusName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            bm = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            xtraTabControlSearchMethod = new DevExpress.XtraTab.XtraTabControl();
            searchMethodTab2 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            btnByCustomerSearch = new SimpleButton();
            customerNameEdit = new TextEdit();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            searchMethodTab1 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            btnByReferenceSearch = new SimpleButton();
            referenceEdit = new TextEdit();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            searchMethodTab3 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            btnByConsignorSearch = new SimpleButton();
            consignorNameEdit = new TextEdit();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            searchMethodTab4 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            btnByConsigneeSearch = new SimpleButton();
            consigneeNameEdit = new TextEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            searchMethodTab5 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            btnByLpPropsSearch = new SimpleButton();
            lpPostCodeEdit = new TextEdit();
            lpCountryEdit = new SearchLookUpEdit();
            lpCountriesBS = new BindingSource(components);
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colLongNameNL = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            searchMethodTab6 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            btnByUpPropsSearch = new SimpleButton();
            upPostCodeEdit = new TextEdit();
            upCountryEdit = new SearchLookUpEdit();
            upCountriesBS = new BindingSource(components);
            searchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colLongNameNL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            searchMethodTab7 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            btnByRegDateSearch = new SimpleButton();
            endDateEdit = new DateEdit();
            begDateEdit = new DateEdit();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            searchMethodTab8 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            btnByExternalReferenceSearch = new SimpleButton();
            externalReferenceEdit = new TextEdit();
            layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            shipmentSearchMethodEdit = new LookUpEdit();
            searchMethodsBS = new BindingSource(components);
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            init = new Timer(components);
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            ((ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)OneLineShipmentsGrid).BeginInit();
            ((ISupportInitialize)shipmentsBS).BeginInit();
            ((ISupportInitialize)OneLineShipmentsView).BeginInit();
            ((ISupportInitialize)processEdit).BeginInit();
            ((ISupportInitialize)sisFEdit).BeginInit();
            ((ISupportInitialize)il1).BeginInit();
            ((ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage9.SuspendLayout();
            ((ISupportInitialize)connectedShipmentsGrid).BeginInit();
            ((ISupportInitialize)connectedShipmentsBindingSource).BeginInit();
            ((ISupportInitialize)connectedShipmentsView).BeginInit();
            ((ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
            ((ISupportInitialize)connectedShipmentsMenu).BeginInit();
            xtraTabPage5.SuspendLayout();
            ((ISupportInitialize)shipmentLocationsGrid).BeginInit();
            ((ISupportInitialize)shipmentLocationsBS).BeginInit();
            ((ISupportInitialize)shipmentLocationsView).BeginInit();
            ((ISupportInitialize)bm).BeginInit();
            ((ISupportInitialize)xtraTabControlSearchMethod).BeginInit();
            xtraTabControlSearchMethod.SuspendLayout();
            searchMethodTab2.SuspendLayout();
            ((ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((ISupportInitialize)customerNameEdit.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup4).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            searchMethodTab1.SuspendLayout();
            ((ISupportInitialize)layoutControl5).BeginInit();
            layoutControl5.SuspendLayout();
            ((ISupportInitialize)referenceEdit.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup5).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            searchMethodTab3.SuspendLayout();
            ((ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((ISupportInitialize)consignorNameEdit.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup3).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            searchMethodTab4.SuspendLayout();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)consigneeNameEdit.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            ((ISupportInitialize)layoutControlItem9).BeginInit();
            searchMethodTab5.SuspendLayout();
            ((ISupportInitialize)layoutControl8).BeginInit();
            layoutControl8.SuspendLayout();
            ((ISupportInitialize)lpPostCodeEdit.Properties).BeginInit();
            ((ISupportInitialize)lpCountryEdit.Properties).BeginInit();
            ((ISupportInitialize)lpCountriesBS).BeginInit();
            ((ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((ISupportInitialize)layoutControlGroup8).BeginInit();
            ((ISupportInitialize)layoutControlItem10).BeginInit();
            ((ISupportInitialize)layoutControlItem11).BeginInit();
            ((ISupportInitialize)layoutControlItem12).BeginInit();
            searchMethodTab6.SuspendLayout();
            ((ISupportInitialize)layoutControl7).BeginInit();
            layoutControl7.SuspendLayout();
            ((ISupportInitialize)upPostCodeEdit.Properties).BeginInit();
            ((ISupportInitialize)upCountryEdit.Properties).BeginInit();
            ((ISupportInitialize)upCountriesBS).BeginInit();
            ((ISupportInitialize)searchLookUpEdit2View).BeginInit();
            ((ISupportInitialize)layoutControlGroup7).BeginInit();
            ((ISupportInitialize)layoutControlItem13).BeginInit();
            ((ISupportInitialize)layoutControlItem14).BeginInit();
            ((ISupportInitialize)layoutControlItem15).BeginInit();
            searchMethodTab7.SuspendLayout();
            ((ISupportInitialize)layoutControl6).BeginInit();
            layoutControl6.SuspendLayout();
            ((ISupportInitialize)endDateEdit.Properties).BeginInit();
            ((ISupportInitialize)endDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)begDateEdit.Properties).BeginInit();
            ((ISupportInitialize)begDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)layoutControlGroup6).BeginInit();
            ((ISupportInitialize)layoutControlItem16).BeginInit();
            ((ISupportInitialize)layoutControlItem17).BeginInit();
            ((ISupportInitialize)layoutControlItem18).BeginInit();
            searchMethodTab8.SuspendLayout();
            ((ISupportInitialize)layoutControl9).BeginInit();
            layoutControl9.SuspendLayout();
            ((ISupportInitialize)externalReferenceEdit.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup9).BeginInit();
            ((ISupportInitialize)layoutControlItem19).BeginInit();
            ((ISupportInitialize)layoutControlItem20).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)shipmentSearchMethodEdit.Properties).BeginInit();
            ((ISupportInitialize)searchMethodsBS).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(panelControl2);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 563);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(965, 36);
            panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(btnCancel);
            panelControl2.Controls.Add(btnOk);
            panelControl2.Dock = DockStyle.Right;
            panelControl2.Location = new Point(654, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(311, 36);
            panelControl2.TabIndex = 0;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(224, 7);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Отказ";
            // 
            // btnOk
            // 
            btnOk.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            btnOk.Appearance.Options.UseFont = true;
            btnOk.Location = new Point(3, 7);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(215, 23);
            btnOk.TabIndex = 0;
            btnOk.Text = "Избор";
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Collapsed = true;
            splitContainerControl1.CollapsePanel = SplitCollapsePanel.Panel2;
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.FixedPanel = SplitFixedPanel.Panel2;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(OneLineShipmentsGrid);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(xtraTabControl1);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(965, 563);
            splitContainerControl1.SplitterPosition = 263;
            splitContainerControl1.TabIndex = 0;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // OneLineShipmentsGrid
            // 
            OneLineShipmentsGrid.AllowDrop = true;
            OneLineShipmentsGrid.DataSource = shipmentsBS;
            OneLineShipmentsGrid.Dock = DockStyle.Fill;
            OneLineShipmentsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            OneLineShipmentsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            OneLineShipmentsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            OneLineShipmentsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            OneLineShipmentsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            OneLineShipmentsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            OneLineShipmentsGrid.Location = new Point(0, 0);
            OneLineShipmentsGrid.MainView = OneLineShipmentsView;
            OneLineShipmentsGrid.Name = "OneLineShipmentsGrid";
            OneLineShipmentsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            processEdit,
            sisFEdit});
            OneLineShipmentsGrid.Size = new Size(965, 553);
            OneLineShipmentsGrid.TabIndex = 0;
            OneLineShipmentsGrid.UseEmbeddedNavigator = true;
            OneLineShipmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            OneLineShipmentsView});
            // 
            // shipmentsBS
            // 
            shipmentsBS.DataSource = typeof(ShipmentContainer);
            shipmentsBS.CurrentChanged += new EventHandler(ShipmentsBindingSource_CurrentChanged);
            // 
            // OneLineShipmentsView
            // 
            OneLineShipmentsView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            gridBand1,
            gridBand2,
            gridBand4,
            gridBand3});
            OneLineShipmentsView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            colDestination,
            gridColumn1,
            gridColumn2,
            gridColumn3,
            gridColumn4,
            gridColumn6,
            colLoadingDateF,
            gridColumn5,
            colUnloadingDateF,
            gridColumn7,
            gridColumn8,
            gridColumn9,
            gridColumn10,
            gridColumn11,
            colRegBy,
            colRegDate});
            OneLineShipmentsView.GridControl = OneLineShipmentsGrid;
            OneLineShipmentsView.Name = "OneLineShipmentsView";
            OneLineShipmentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            OneLineShipmentsView.OptionsSelection.MultiSelect = true;
            OneLineShipmentsView.OptionsView.EnableAppearanceEvenRow = true;
            OneLineShipmentsView.OptionsView.EnableAppearanceOddRow = true;
            OneLineShipmentsView.OptionsView.ShowAutoFilterRow = true;
            OneLineShipmentsView.OptionsView.ShowDetailButtons = false;
            OneLineShipmentsView.OptionsView.ShowGroupPanel = false;
            OneLineShipmentsView.OptionsView.ShowIndicator = false;
            // 
            // gridBand1
            // 
            gridBand1.Caption = "Основни данни";
            gridBand1.Columns.Add(colDestination);
            gridBand1.Columns.Add(gridColumn1);
            gridBand1.Columns.Add(gridColumn2);
            gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridBand1.Name = "gridBand1";
            gridBand1.VisibleIndex = 0;
            gridBand1.Width = 322;
            // 
            // colDestination
            // 
            colDestination.Caption = "Дестинация";
            colDestination.FieldName = "Destination";
            colDestination.Name = "colDestination";
            colDestination.OptionsColumn.AllowEdit = false;
            colDestination.OptionsColumn.FixedWidth = true;
            colDestination.OptionsColumn.ReadOnly = true;
            colDestination.Visible = true;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gridColumn1.AppearanceCell.Options.UseFont = true;
            gridColumn1.Caption = "Реф. номер";
            gridColumn1.FieldName = "ShipmentId";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.FixedWidth = true;
            gridColumn1.OptionsColumn.ReadOnly = true;
            gridColumn1.Visible = true;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gridColumn2.AppearanceCell.Options.UseFont = true;
            gridColumn2.Caption = "Клиент";
            gridColumn2.FieldName = "CustomerName";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.ReadOnly = true;
            gridColumn2.Visible = true;
            gridColumn2.Width = 172;
            // 
            // gridBand2
            // 
            gridBand2.Caption = "Транспортни данни";
            gridBand2.Columns.Add(gridColumn3);
            gridBand2.Columns.Add(gridColumn4);
            gridBand2.Columns.Add(gridColumn6);
            gridBand2.Columns.Add(colLoadingDateF);
            gridBand2.Columns.Add(gridColumn5);
            gridBand2.Columns.Add(colUnloadingDateF);
            gridBand2.Columns.Add(gridColumn7);
            gridBand2.Columns.Add(gridColumn8);
            gridBand2.Columns.Add(gridColumn9);
            gridBand2.Columns.Add(gridColumn10);
            gridBand2.Columns.Add(gridColumn11);
            gridBand2.Name = "gridBand2";
            gridBand2.VisibleIndex = 1;
            gridBand2.Width = 1380;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Изпращач";
            gridColumn3.FieldName = "ConsignorName";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.OptionsColumn.ReadOnly = true;
            gridColumn3.Visible = true;
            gridColumn3.Width = 140;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Получател";
            gridColumn4.FieldName = "ConsigneeName";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.OptionsColumn.ReadOnly = true;
            gridColumn4.Visible = true;
            gridColumn4.Width = 140;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "Товарен пункт";
            gridColumn6.FieldName = "LpResume";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn6.OptionsColumn.ReadOnly = true;
            gridColumn6.Visible = true;
            gridColumn6.Width = 220;
            // 
            // colLoadingDateF
            // 
            colLoadingDateF.Caption = "Заминаване";
            colLoadingDateF.FieldName = "LoadingDateF";
            colLoadingDateF.Name = "colLoadingDateF";
            colLoadingDateF.OptionsColumn.AllowEdit = false;
            colLoadingDateF.OptionsColumn.FixedWidth = true;
            colLoadingDateF.OptionsColumn.ReadOnly = true;
            colLoadingDateF.Visible = true;
            colLoadingDateF.Width = 100;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Разтоварен пункт";
            gridColumn5.FieldName = "UpResume";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.OptionsColumn.ReadOnly = true;
            gridColumn5.Visible = true;
            gridColumn5.Width = 220;
            // 
            // colUnloadingDateF
            // 
            colUnloadingDateF.Caption = "Пристигане";
            colUnloadingDateF.FieldName = "UnloadingDateF";
            colUnloadingDateF.Name = "colUnloadingDateF";
            colUnloadingDateF.OptionsColumn.AllowEdit = false;
            colUnloadingDateF.OptionsColumn.FixedWidth = true;
            colUnloadingDateF.OptionsColumn.ReadOnly = true;
            colUnloadingDateF.Visible = true;
            colUnloadingDateF.Width = 100;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "Описание";
            gridColumn7.FieldName = "Description";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.AllowEdit = false;
            gridColumn7.OptionsColumn.ReadOnly = true;
            gridColumn7.Visible = true;
            gridColumn7.Width = 160;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "Колети";
            gridColumn8.FieldName = "Quantity";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.AllowEdit = false;
            gridColumn8.OptionsColumn.FixedWidth = true;
            gridColumn8.OptionsColumn.ReadOnly = true;
            gridColumn8.Visible = true;
            // 
            // gridColumn9
            // 
            gridColumn9.AppearanceCell.BackColor = SystemColors.Info;
            gridColumn9.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gridColumn9.AppearanceCell.Options.UseBackColor = true;
            gridColumn9.AppearanceCell.Options.UseFont = true;
            gridColumn9.Caption = "Тегло";
            gridColumn9.FieldName = "Weight";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsColumn.AllowEdit = false;
            gridColumn9.OptionsColumn.FixedWidth = true;
            gridColumn9.OptionsColumn.ReadOnly = true;
            gridColumn9.Visible = true;
            // 
            // gridColumn10
            // 
            gridColumn10.AppearanceCell.BackColor = SystemColors.Info;
            gridColumn10.AppearanceCell.Options.UseBackColor = true;
            gridColumn10.Caption = "Обем";
            gridColumn10.FieldName = "Volume";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsColumn.AllowEdit = false;
            gridColumn10.OptionsColumn.FixedWidth = true;
            gridColumn10.OptionsColumn.ReadOnly = true;
            gridColumn10.Visible = true;
            // 
            // gridColumn11
            // 
            gridColumn11.AppearanceCell.BackColor = SystemColors.Info;
            gridColumn11.AppearanceCell.Options.UseBackColor = true;
            gridColumn11.Caption = "Тов. метри";
            gridColumn11.FieldName = "LoadingMeters";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.OptionsColumn.AllowEdit = false;
            gridColumn11.OptionsColumn.FixedWidth = true;
            gridColumn11.OptionsColumn.ReadOnly = true;
            gridColumn11.Visible = true;
            // 
            // gridBand4
            // 
            gridBand4.Caption = "Служебни";
            gridBand4.Columns.Add(colRegBy);
            gridBand4.Columns.Add(colRegDate);
            gridBand4.Name = "gridBand4";
            gridBand4.VisibleIndex = 2;
            gridBand4.Width = 250;
            // 
            // colRegBy
            // 
            colRegBy.Caption = "Регистрирана от";
            colRegBy.FieldName = "RegBy";
            colRegBy.Name = "colRegBy";
            colRegBy.OptionsColumn.AllowEdit = false;
            colRegBy.OptionsColumn.ReadOnly = true;
            colRegBy.Visible = true;
            colRegBy.Width = 140;
            // 
            // colRegDate
            // 
            colRegDate.Caption = "Регистрирана на";
            colRegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colRegDate.FieldName = "RegDate";
            colRegDate.Name = "colRegDate";
            colRegDate.OptionsColumn.AllowEdit = false;
            colRegDate.OptionsColumn.ReadOnly = true;
            colRegDate.Visible = true;
            colRegDate.Width = 110;
            // 
            // gridBand3
            // 
            gridBand3.Caption = " ";
            gridBand3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gridBand3.Name = "gridBand3";
            gridBand3.Visible = false;
            gridBand3.VisibleIndex = -1;
            gridBand3.Width = 30;
            // 
            // processEdit
            // 
            processEdit.AutoHeight = false;
            editorButtonImageOptions1.Image = Images.menu16;
            processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            processEdit.Name = "processEdit";
            processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // sisFEdit
            // 
            sisFEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            sisFEdit.AutoHeight = false;
            sisFEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            sisFEdit.HtmlImages = il1;
            sisFEdit.Name = "sisFEdit";
            // 
            // il1
            // 
            il1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("il1.ImageStream");
            il1.Images.SetKeyName(0, "err16.png");
            il1.Images.SetKeyName(1, "warn16.png");
            il1.Images.SetKeyName(2, "err161.png");
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            xtraTabControl1.Location = new Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new Size(0, 0);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTabPage1,
            xtraTabPage2,
            xtraTabPage3,
            xtraTabPage4,
            xtraTabPage7,
            xtraTabPage8,
            xtraTabPage9,
            xtraTabPage5});
            xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new Size(0, 0);
            xtraTabPage1.Text = "Данни по заявка";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new Size(0, 0);
            xtraTabPage2.Text = "График";
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new Size(0, 0);
            xtraTabPage3.Text = "Финанси";
            // 
            // xtraTabPage4
            // 
            xtraTabPage4.Name = "xtraTabPage4";
            xtraTabPage4.Size = new Size(0, 0);
            xtraTabPage4.Text = "Документи";
            // 
            // xtraTabPage7
            // 
            xtraTabPage7.Name = "xtraTabPage7";
            xtraTabPage7.Size = new Size(0, 0);
            xtraTabPage7.Text = "Референции";
            // 
            // xtraTabPage8
            // 
            xtraTabPage8.Name = "xtraTabPage8";
            xtraTabPage8.Size = new Size(0, 0);
            xtraTabPage8.Text = "Транспортни единици";
            // 
            // xtraTabPage9
            // 
            xtraTabPage9.Controls.Add(connectedShipmentsGrid);
            xtraTabPage9.Name = "xtraTabPage9";
            xtraTabPage9.Size = new Size(0, 0);
            xtraTabPage9.Text = "Пратки";
            // 
            // connectedShipmentsGrid
            // 
            connectedShipmentsGrid.AllowDrop = true;
            connectedShipmentsGrid.DataSource = connectedShipmentsBindingSource;
            connectedShipmentsGrid.Dock = DockStyle.Fill;
            connectedShipmentsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            connectedShipmentsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            connectedShipmentsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            connectedShipmentsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            connectedShipmentsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            connectedShipmentsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            connectedShipmentsGrid.Location = new Point(0, 0);
            connectedShipmentsGrid.MainView = connectedShipmentsView;
            connectedShipmentsGrid.Name = "connectedShipmentsGrid";
            connectedShipmentsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            connectedShipmentsMenu,
            repositoryItemButtonEdit1});
            connectedShipmentsGrid.Size = new Size(0, 0);
            connectedShipmentsGrid.TabIndex = 0;
            connectedShipmentsGrid.UseEmbeddedNavigator = true;
            connectedShipmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            connectedShipmentsView});
            // 
            // connectedShipmentsBindingSource
            // 
            connectedShipmentsBindingSource.DataSource = typeof(ShipmentContainer);
            // 
            // connectedShipmentsView
            // 
            connectedShipmentsView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            gridBand5,
            gridBand6,
            gridBand7,
            gridBand8});
            connectedShipmentsView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            bandedGridColumn2,
            bandedGridColumn4,
            bandedGridColumn1,
            bandedGridColumn3,
            bandedGridColumn5,
            bandedGridColumn6,
            bandedGridColumn7,
            bandedGridColumn8,
            bandedGridColumn9,
            bandedGridColumn10,
            bandedGridColumn11,
            bandedGridColumn12,
            bandedGridColumn13,
            bandedGridColumn14,
            bandedGridColumn15,
            bandedGridColumn18,
            bandedGridColumn16,
            bandedGridColumn17});
            connectedShipmentsView.GridControl = connectedShipmentsGrid;
            connectedShipmentsView.Name = "connectedShipmentsView";
            connectedShipmentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            connectedShipmentsView.OptionsView.EnableAppearanceEvenRow = true;
            connectedShipmentsView.OptionsView.EnableAppearanceOddRow = true;
            connectedShipmentsView.OptionsView.ShowDetailButtons = false;
            connectedShipmentsView.OptionsView.ShowGroupPanel = false;
            connectedShipmentsView.OptionsView.ShowIndicator = false;
            // 
            // gridBand5
            // 
            gridBand5.Caption = "Основни данни";
            gridBand5.Columns.Add(bandedGridColumn1);
            gridBand5.Columns.Add(bandedGridColumn2);
            gridBand5.Columns.Add(bandedGridColumn3);
            gridBand5.Columns.Add(bandedGridColumn4);
            gridBand5.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridBand5.Name = "gridBand5";
            gridBand5.VisibleIndex = 0;
            gridBand5.Width = 501;
            // 
            // bandedGridColumn1
            // 
            bandedGridColumn1.Caption = "Дестинация";
            bandedGridColumn1.FieldName = "Destination";
            bandedGridColumn1.Name = "bandedGridColumn1";
            bandedGridColumn1.OptionsColumn.AllowEdit = false;
            bandedGridColumn1.OptionsColumn.FixedWidth = true;
            bandedGridColumn1.OptionsColumn.ReadOnly = true;
            bandedGridColumn1.Visible = true;
            // 
            // bandedGridColumn2
            // 
            bandedGridColumn2.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            bandedGridColumn2.AppearanceCell.Options.UseFont = true;
            bandedGridColumn2.Caption = "Реф. номер";
            bandedGridColumn2.FieldName = "ShipmentId";
            bandedGridColumn2.Name = "bandedGridColumn2";
            bandedGridColumn2.OptionsColumn.AllowEdit = false;
            bandedGridColumn2.OptionsColumn.FixedWidth = true;
            bandedGridColumn2.OptionsColumn.ReadOnly = true;
            bandedGridColumn2.Visible = true;
            // 
            // bandedGridColumn3
            // 
            bandedGridColumn3.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            bandedGridColumn3.AppearanceCell.Options.UseFont = true;
            bandedGridColumn3.Caption = "Клиент";
            bandedGridColumn3.FieldName = "CustomerName";
            bandedGridColumn3.Name = "bandedGridColumn3";
            bandedGridColumn3.OptionsColumn.AllowEdit = false;
            bandedGridColumn3.OptionsColumn.ReadOnly = true;
            bandedGridColumn3.Visible = true;
            bandedGridColumn3.Width = 172;
            // 
            // bandedGridColumn4
            // 
            bandedGridColumn4.Caption = "Статус";
            bandedGridColumn4.ColumnEdit = repositoryItemButtonEdit1;
            bandedGridColumn4.FieldName = "SisF";
            bandedGridColumn4.FieldNameSortGroup = "Sis";
            bandedGridColumn4.Name = "bandedGridColumn4";
            bandedGridColumn4.OptionsColumn.AllowEdit = false;
            bandedGridColumn4.OptionsColumn.ReadOnly = true;
            bandedGridColumn4.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.True;
            bandedGridColumn4.Visible = true;
            bandedGridColumn4.Width = 179;
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            repositoryItemButtonEdit1.AutoHeight = false;
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // gridBand6
            // 
            gridBand6.Caption = "Транспортни данни";
            gridBand6.Columns.Add(bandedGridColumn5);
            gridBand6.Columns.Add(bandedGridColumn6);
            gridBand6.Columns.Add(bandedGridColumn7);
            gridBand6.Columns.Add(bandedGridColumn8);
            gridBand6.Columns.Add(bandedGridColumn9);
            gridBand6.Columns.Add(bandedGridColumn10);
            gridBand6.Columns.Add(bandedGridColumn11);
            gridBand6.Columns.Add(bandedGridColumn12);
            gridBand6.Columns.Add(bandedGridColumn13);
            gridBand6.Columns.Add(bandedGridColumn14);
            gridBand6.Columns.Add(bandedGridColumn15);
            gridBand6.Name = "gridBand6";
            gridBand6.VisibleIndex = 1;
            gridBand6.Width = 1380;
            // 
            // bandedGridColumn5
            // 
            bandedGridColumn5.Caption = "Изпращач";
            bandedGridColumn5.FieldName = "ConsignorName";
            bandedGridColumn5.Name = "bandedGridColumn5";
            bandedGridColumn5.OptionsColumn.AllowEdit = false;
            bandedGridColumn5.OptionsColumn.ReadOnly = true;
            bandedGridColumn5.Visible = true;
            bandedGridColumn5.Width = 140;
            // 
            // bandedGridColumn6
            // 
            bandedGridColumn6.Caption = "Получател";
            bandedGridColumn6.FieldName = "ConsigneeName";
            bandedGridColumn6.Name = "bandedGridColumn6";
            bandedGridColumn6.OptionsColumn.AllowEdit = false;
            bandedGridColumn6.OptionsColumn.ReadOnly = true;
            bandedGridColumn6.Visible = true;
            bandedGridColumn6.Width = 140;
            // 
            // bandedGridColumn7
            // 
            bandedGridColumn7.Caption = "Товарен пункт";
            bandedGridColumn7.FieldName = "LpResume";
            bandedGridColumn7.Name = "bandedGridColumn7";
            bandedGridColumn7.OptionsColumn.AllowEdit = false;
            bandedGridColumn7.OptionsColumn.ReadOnly = true;
            bandedGridColumn7.Visible = true;
            bandedGridColumn7.Width = 220;
            // 
            // bandedGridColumn8
            // 
            bandedGridColumn8.Caption = "Заминаване";
            bandedGridColumn8.FieldName = "LoadingDateF";
            bandedGridColumn8.Name = "bandedGridColumn8";
            bandedGridColumn8.OptionsColumn.AllowEdit = false;
            bandedGridColumn8.OptionsColumn.FixedWidth = true;
            bandedGridColumn8.OptionsColumn.ReadOnly = true;
            bandedGridColumn8.Visible = true;
            bandedGridColumn8.Width = 100;
            // 
            // bandedGridColumn9
            // 
            bandedGridColumn9.Caption = "Разтоварен пункт";
            bandedGridColumn9.FieldName = "UpResume";
            bandedGridColumn9.Name = "bandedGridColumn9";
            bandedGridColumn9.OptionsColumn.AllowEdit = false;
            bandedGridColumn9.OptionsColumn.ReadOnly = true;
            bandedGridColumn9.Visible = true;
            bandedGridColumn9.Width = 220;
            // 
            // bandedGridColumn10
            // 
            bandedGridColumn10.Caption = "Пристигане";
            bandedGridColumn10.FieldName = "UnloadingDateF";
            bandedGridColumn10.Name = "bandedGridColumn10";
            bandedGridColumn10.OptionsColumn.AllowEdit = false;
            bandedGridColumn10.OptionsColumn.FixedWidth = true;
            bandedGridColumn10.OptionsColumn.ReadOnly = true;
            bandedGridColumn10.Visible = true;
            bandedGridColumn10.Width = 100;
            // 
            // bandedGridColumn11
            // 
            bandedGridColumn11.Caption = "Описание";
            bandedGridColumn11.FieldName = "Description";
            bandedGridColumn11.Name = "bandedGridColumn11";
            bandedGridColumn11.OptionsColumn.AllowEdit = false;
            bandedGridColumn11.OptionsColumn.ReadOnly = true;
            bandedGridColumn11.Visible = true;
            bandedGridColumn11.Width = 160;
            // 
            // bandedGridColumn12
            // 
            bandedGridColumn12.Caption = "Колети";
            bandedGridColumn12.FieldName = "QuantityResume";
            bandedGridColumn12.Name = "bandedGridColumn12";
            bandedGridColumn12.OptionsColumn.AllowEdit = false;
            bandedGridColumn12.OptionsColumn.FixedWidth = true;
            bandedGridColumn12.OptionsColumn.ReadOnly = true;
            bandedGridColumn12.Visible = true;
            // 
            // bandedGridColumn13
            // 
            bandedGridColumn13.AppearanceCell.BackColor = SystemColors.Info;
            bandedGridColumn13.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            bandedGridColumn13.AppearanceCell.Options.UseBackColor = true;
            bandedGridColumn13.AppearanceCell.Options.UseFont = true;
            bandedGridColumn13.Caption = "Тегло";
            bandedGridColumn13.FieldName = "Weight";
            bandedGridColumn13.Name = "bandedGridColumn13";
            bandedGridColumn13.OptionsColumn.AllowEdit = false;
            bandedGridColumn13.OptionsColumn.FixedWidth = true;
            bandedGridColumn13.OptionsColumn.ReadOnly = true;
            bandedGridColumn13.Visible = true;
            // 
            // bandedGridColumn14
            // 
            bandedGridColumn14.AppearanceCell.BackColor = SystemColors.Info;
            bandedGridColumn14.AppearanceCell.Options.UseBackColor = true;
            bandedGridColumn14.Caption = "Обем";
            bandedGridColumn14.FieldName = "Volume";
            bandedGridColumn14.Name = "bandedGridColumn14";
            bandedGridColumn14.OptionsColumn.AllowEdit = false;
            bandedGridColumn14.OptionsColumn.FixedWidth = true;
            bandedGridColumn14.OptionsColumn.ReadOnly = true;
            bandedGridColumn14.Visible = true;
            // 
            // bandedGridColumn15
            // 
            bandedGridColumn15.AppearanceCell.BackColor = SystemColors.Info;
            bandedGridColumn15.AppearanceCell.Options.UseBackColor = true;
            bandedGridColumn15.Caption = "Тов. метри";
            bandedGridColumn15.FieldName = "LoadingMeters";
            bandedGridColumn15.Name = "bandedGridColumn15";
            bandedGridColumn15.OptionsColumn.AllowEdit = false;
            bandedGridColumn15.OptionsColumn.FixedWidth = true;
            bandedGridColumn15.OptionsColumn.ReadOnly = true;
            bandedGridColumn15.Visible = true;
            // 
            // gridBand7
            // 
            gridBand7.Caption = "Служебни";
            gridBand7.Columns.Add(bandedGridColumn16);
            gridBand7.Columns.Add(bandedGridColumn17);
            gridBand7.Name = "gridBand7";
            gridBand7.VisibleIndex = 2;
            gridBand7.Width = 250;
            // 
            // bandedGridColumn16
            // 
            bandedGridColumn16.Caption = "Регистрирана от";
            bandedGridColumn16.FieldName = "RegBy";
            bandedGridColumn16.Name = "bandedGridColumn16";
            bandedGridColumn16.OptionsColumn.AllowEdit = false;
            bandedGridColumn16.OptionsColumn.ReadOnly = true;
            bandedGridColumn16.Visible = true;
            bandedGridColumn16.Width = 140;
            // 
            // bandedGridColumn17
            // 
            bandedGridColumn17.Caption = "Регистрирана на";
            bandedGridColumn17.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            bandedGridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            bandedGridColumn17.FieldName = "RegDate";
            bandedGridColumn17.Name = "bandedGridColumn17";
            bandedGridColumn17.OptionsColumn.AllowEdit = false;
            bandedGridColumn17.OptionsColumn.ReadOnly = true;
            bandedGridColumn17.Visible = true;
            bandedGridColumn17.Width = 110;
            // 
            // gridBand8
            // 
            gridBand8.Caption = " ";
            gridBand8.Columns.Add(bandedGridColumn18);
            gridBand8.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gridBand8.Name = "gridBand8";
            gridBand8.VisibleIndex = 3;
            gridBand8.Width = 30;
            // 
            // bandedGridColumn18
            // 
            bandedGridColumn18.Caption = " ";
            bandedGridColumn18.ColumnEdit = connectedShipmentsMenu;
            bandedGridColumn18.FieldName = "Process";
            bandedGridColumn18.Name = "bandedGridColumn18";
            bandedGridColumn18.OptionsColumn.FixedWidth = true;
            bandedGridColumn18.Visible = true;
            bandedGridColumn18.Width = 30;
            // 
            // connectedShipmentsMenu
            // 
            connectedShipmentsMenu.AutoHeight = false;
            editorButtonImageOptions4.Image = Images.menu16;
            connectedShipmentsMenu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            connectedShipmentsMenu.Name = "connectedShipmentsMenu";
            connectedShipmentsMenu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // xtraTabPage5
            // 
            xtraTabPage5.Controls.Add(shipmentLocationsGrid);
            xtraTabPage5.Name = "xtraTabPage5";
            xtraTabPage5.Size = new Size(0, 0);
            xtraTabPage5.Text = "Локация";
            // 
            // shipmentLocationsGrid
            // 
            shipmentLocationsGrid.DataSource = shipmentLocationsBS;
            shipmentLocationsGrid.Dock = DockStyle.Fill;
            shipmentLocationsGrid.Location = new Point(0, 0);
            shipmentLocationsGrid.MainView = shipmentLocationsView;
            shipmentLocationsGrid.MenuManager = bm;
            shipmentLocationsGrid.Name = "shipmentLocationsGrid";
            shipmentLocationsGrid.Size = new Size(0, 0);
            shipmentLocationsGrid.TabIndex = 0;
            shipmentLocationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            shipmentLocationsView});
            // 
            // shipmentLocationsBS
            // 
            shipmentLocationsBS.DataSource = typeof(ShipmentLocation);
            // 
            // shipmentLocationsView
            // 
            shipmentLocationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colRoleName,
            colProfileName,
            colStatusName1});
            shipmentLocationsView.GridControl = shipmentLocationsGrid;
            shipmentLocationsView.Name = "shipmentLocationsView";
            shipmentLocationsView.OptionsBehavior.Editable = false;
            shipmentLocationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            shipmentLocationsView.OptionsView.ShowDetailButtons = false;
            shipmentLocationsView.OptionsView.ShowGroupPanel = false;
            shipmentLocationsView.OptionsView.ShowIndicator = false;
            // 
            // colRoleName
            // 
            colRoleName.Caption = "Роля";
            colRoleName.FieldName = "RoleName";
            colRoleName.Name = "colRoleName";
            colRoleName.Visible = true;
            colRoleName.VisibleIndex = 1;
            // 
            // colProfileName
            // 
            colProfileName.Caption = "Профил";
            colProfileName.FieldName = "ProfileName";
            colProfileName.Name = "colProfileName";
            colProfileName.Visible = true;
            colProfileName.VisibleIndex = 0;
            // 
            // colStatusName1
            // 
            colStatusName1.Caption = "Статус";
            colStatusName1.FieldName = "StatusName";
            colStatusName1.Name = "colStatusName1";
            colStatusName1.Visible = true;
            colStatusName1.VisibleIndex = 2;
            // 
            // bm
            // 
            bm.AllowHtmlText = true;
            bm.DockControls.Add(barDockControlTop);
            bm.DockControls.Add(barDockControlBottom);
            bm.DockControls.Add(barDockControlLeft);
            bm.DockControls.Add(barDockControlRight);
            bm.Form = this;
            bm.MaxItemId = 36;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = bm;
            barDockControlTop.Size = new Size(965, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 599);
            barDockControlBottom.Manager = bm;
            barDockControlBottom.Size = new Size(965, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Manager = bm;
            barDockControlLeft.Size = new Size(0, 599);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(965, 0);
            barDockControlRight.Manager = bm;
            barDockControlRight.Size = new Size(0, 599);
            // 
            // xtraTabControlSearchMethod
            // 
            xtraTabControlSearchMethod.Dock = DockStyle.Fill;
            xtraTabControlSearchMethod.Location = new Point(0, 49);
            xtraTabControlSearchMethod.Name = "xtraTabControlSearchMethod";
            xtraTabControlSearchMethod.SelectedTabPage = searchMethodTab2;
            xtraTabControlSearchMethod.Size = new Size(271, 671);
            xtraTabControlSearchMethod.TabIndex = 1;
            xtraTabControlSearchMethod.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            searchMethodTab1,
            searchMethodTab2,
            searchMethodTab3,
            searchMethodTab4,
            searchMethodTab5,
            searchMethodTab6,
            searchMethodTab7,
            searchMethodTab8});
            // 
            // searchMethodTab2
            // 
            searchMethodTab2.Controls.Add(layoutControl4);
            searchMethodTab2.Name = "searchMethodTab2";
            searchMethodTab2.Size = new Size(265, 643);
            searchMethodTab2.Text = "2";
            // 
            // layoutControl4
            // 
            layoutControl4.AutoScroll = false;
            layoutControl4.Controls.Add(btnByCustomerSearch);
            layoutControl4.Controls.Add(customerNameEdit);
            layoutControl4.Dock = DockStyle.Fill;
            layoutControl4.Location = new Point(0, 0);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl4.OptionsView.UseSkinIndents = false;
            layoutControl4.Root = layoutControlGroup4;
            layoutControl4.Size = new Size(265, 643);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl2";
            // 
            // btnByCustomerSearch
            // 
            btnByCustomerSearch.Location = new Point(5, 53);
            btnByCustomerSearch.Name = "btnByCustomerSearch";
            btnByCustomerSearch.Size = new Size(255, 22);
            btnByCustomerSearch.StyleController = layoutControl4;
            btnByCustomerSearch.TabIndex = 5;
            btnByCustomerSearch.Text = "Търсене";
            btnByCustomerSearch.Click += new EventHandler(btnByCustomerSearch_Click);
            // 
            // customerNameEdit
            // 
            customerNameEdit.Location = new Point(5, 23);
            customerNameEdit.MenuManager = bm;
            customerNameEdit.Name = "customerNameEdit";
            customerNameEdit.Size = new Size(255, 20);
            customerNameEdit.StyleController = layoutControl4;
            customerNameEdit.TabIndex = 4;
            customerNameEdit.KeyDown += new KeyEventHandler(customerNameEdit_KeyDown);
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem4,
            layoutControlItem5});
            layoutControlGroup4.Name = "layoutControlGroup2";
            layoutControlGroup4.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup4.Size = new Size(265, 643);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem4.Control = customerNameEdit;
            layoutControlItem4.CustomizationFormText = "Въведете име на клиент";
            layoutControlItem4.Location = new Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(265, 48);
            layoutControlItem4.Text = "Въведете име на клиент";
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem4.TextSize = new Size(145, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = btnByCustomerSearch;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new Point(0, 48);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(265, 595);
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // searchMethodTab1
            // 
            searchMethodTab1.Controls.Add(layoutControl5);
            searchMethodTab1.Name = "searchMethodTab1";
            searchMethodTab1.Size = new Size(265, 643);
            searchMethodTab1.Text = "1";
            // 
            // layoutControl5
            // 
            layoutControl5.AutoScroll = false;
            layoutControl5.Controls.Add(btnByReferenceSearch);
            layoutControl5.Controls.Add(referenceEdit);
            layoutControl5.Dock = DockStyle.Fill;
            layoutControl5.Location = new Point(0, 0);
            layoutControl5.Name = "layoutControl5";
            layoutControl5.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl5.OptionsView.UseSkinIndents = false;
            layoutControl5.Root = layoutControlGroup5;
            layoutControl5.Size = new Size(265, 643);
            layoutControl5.TabIndex = 0;
            layoutControl5.Text = "layoutControl2";
            // 
            // btnByReferenceSearch
            // 
            btnByReferenceSearch.Location = new Point(5, 53);
            btnByReferenceSearch.Name = "btnByReferenceSearch";
            btnByReferenceSearch.Size = new Size(255, 22);
            btnByReferenceSearch.StyleController = layoutControl5;
            btnByReferenceSearch.TabIndex = 1;
            btnByReferenceSearch.Text = "Търсене";
            btnByReferenceSearch.Click += new EventHandler(btnByReferenceSearch_Click);
            // 
            // referenceEdit
            // 
            referenceEdit.Location = new Point(5, 23);
            referenceEdit.MenuManager = bm;
            referenceEdit.Name = "referenceEdit";
            referenceEdit.Size = new Size(255, 20);
            referenceEdit.StyleController = layoutControl5;
            referenceEdit.TabIndex = 4;
            referenceEdit.KeyDown += new KeyEventHandler(referenceEdit_KeyDown);
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem2,
            layoutControlItem3});
            layoutControlGroup5.Name = "layoutControlGroup2";
            layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup5.Size = new Size(265, 643);
            layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem2.Control = referenceEdit;
            layoutControlItem2.CustomizationFormText = "Въведете референция";
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(265, 48);
            layoutControlItem2.Text = "Въведете референция";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem2.TextSize = new Size(135, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = btnByReferenceSearch;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new Point(0, 48);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(265, 595);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // searchMethodTab3
            // 
            searchMethodTab3.Controls.Add(layoutControl3);
            searchMethodTab3.Name = "searchMethodTab3";
            searchMethodTab3.Size = new Size(265, 643);
            searchMethodTab3.Text = "3";
            // 
            // layoutControl3
            // 
            layoutControl3.AutoScroll = false;
            layoutControl3.Controls.Add(btnByConsignorSearch);
            layoutControl3.Controls.Add(consignorNameEdit);
            layoutControl3.Dock = DockStyle.Fill;
            layoutControl3.Location = new Point(0, 0);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl3.OptionsView.UseSkinIndents = false;
            layoutControl3.Root = layoutControlGroup3;
            layoutControl3.Size = new Size(265, 643);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl2";
            // 
            // btnByConsignorSearch
            // 
            btnByConsignorSearch.Location = new Point(5, 53);
            btnByConsignorSearch.Name = "btnByConsignorSearch";
            btnByConsignorSearch.Size = new Size(255, 22);
            btnByConsignorSearch.StyleController = layoutControl3;
            btnByConsignorSearch.TabIndex = 5;
            btnByConsignorSearch.Text = "Търсене";
            btnByConsignorSearch.Click += new EventHandler(btnByConsignorSearch_Click);
            // 
            // consignorNameEdit
            // 
            consignorNameEdit.Location = new Point(5, 23);
            consignorNameEdit.MenuManager = bm;
            consignorNameEdit.Name = "consignorNameEdit";
            consignorNameEdit.Size = new Size(255, 20);
            consignorNameEdit.StyleController = layoutControl3;
            consignorNameEdit.TabIndex = 4;
            consignorNameEdit.KeyDown += new KeyEventHandler(consignorNameEdit_KeyDown);
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem6,
            layoutControlItem7});
            layoutControlGroup3.Name = "layoutControlGroup2";
            layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup3.Size = new Size(265, 643);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem6.Control = consignorNameEdit;
            layoutControlItem6.CustomizationFormText = "Въведете име на изпращач";
            layoutControlItem6.Location = new Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(265, 48);
            layoutControlItem6.Text = "Въведете име на изпращач";
            layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem6.TextSize = new Size(161, 13);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = btnByConsignorSearch;
            layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            layoutControlItem7.Location = new Point(0, 48);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(265, 595);
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // searchMethodTab4
            // 
            searchMethodTab4.Controls.Add(layoutControl2);
            searchMethodTab4.Name = "searchMethodTab4";
            searchMethodTab4.Size = new Size(265, 643);
            searchMethodTab4.Text = "4";
            // 
            // layoutControl2
            // 
            layoutControl2.AutoScroll = false;
            layoutControl2.Controls.Add(btnByConsigneeSearch);
            layoutControl2.Controls.Add(consigneeNameEdit);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl2.OptionsView.UseSkinIndents = false;
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new Size(265, 643);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // btnByConsigneeSearch
            // 
            btnByConsigneeSearch.Location = new Point(5, 53);
            btnByConsigneeSearch.Name = "btnByConsigneeSearch";
            btnByConsigneeSearch.Size = new Size(255, 22);
            btnByConsigneeSearch.StyleController = layoutControl2;
            btnByConsigneeSearch.TabIndex = 5;
            btnByConsigneeSearch.Text = "Търсене";
            btnByConsigneeSearch.Click += new EventHandler(btnByConsigneeSearch_Click);
            // 
            // consigneeNameEdit
            // 
            consigneeNameEdit.Location = new Point(5, 23);
            consigneeNameEdit.MenuManager = bm;
            consigneeNameEdit.Name = "consigneeNameEdit";
            consigneeNameEdit.Size = new Size(255, 20);
            consigneeNameEdit.StyleController = layoutControl2;
            consigneeNameEdit.TabIndex = 4;
            consigneeNameEdit.KeyDown += new KeyEventHandler(consigneeNameEdit_KeyDown);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem8,
            layoutControlItem9});
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup2.Size = new Size(265, 643);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem8.Control = consigneeNameEdit;
            layoutControlItem8.CustomizationFormText = "Въведете име на получател";
            layoutControlItem8.Location = new Point(0, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(265, 48);
            layoutControlItem8.Text = "Въведете име на получател";
            layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem8.TextSize = new Size(167, 13);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = btnByConsigneeSearch;
            layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            layoutControlItem9.Location = new Point(0, 48);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(265, 595);
            layoutControlItem9.TextSize = new Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // searchMethodTab5
            // 
            searchMethodTab5.Controls.Add(layoutControl8);
            searchMethodTab5.Name = "searchMethodTab5";
            searchMethodTab5.Size = new Size(265, 643);
            searchMethodTab5.Text = "5";
            // 
            // layoutControl8
            // 
            layoutControl8.AutoScroll = false;
            layoutControl8.Controls.Add(btnByLpPropsSearch);
            layoutControl8.Controls.Add(lpPostCodeEdit);
            layoutControl8.Controls.Add(lpCountryEdit);
            layoutControl8.Dock = DockStyle.Fill;
            layoutControl8.Location = new Point(0, 0);
            layoutControl8.Name = "layoutControl8";
            layoutControl8.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl8.OptionsView.UseSkinIndents = false;
            layoutControl8.Root = layoutControlGroup8;
            layoutControl8.Size = new Size(265, 643);
            layoutControl8.TabIndex = 0;
            layoutControl8.Text = "layoutControl2";
            // 
            // btnByLpPropsSearch
            // 
            btnByLpPropsSearch.Location = new Point(5, 101);
            btnByLpPropsSearch.Name = "btnByLpPropsSearch";
            btnByLpPropsSearch.Size = new Size(255, 22);
            btnByLpPropsSearch.StyleController = layoutControl8;
            btnByLpPropsSearch.TabIndex = 6;
            btnByLpPropsSearch.Text = "Търсене";
            btnByLpPropsSearch.Click += new EventHandler(btnByLpPropsSearch_Click);
            // 
            // lpPostCodeEdit
            // 
            lpPostCodeEdit.Location = new Point(5, 71);
            lpPostCodeEdit.MenuManager = bm;
            lpPostCodeEdit.Name = "lpPostCodeEdit";
            lpPostCodeEdit.Size = new Size(255, 20);
            lpPostCodeEdit.StyleController = layoutControl8;
            lpPostCodeEdit.TabIndex = 5;
            lpPostCodeEdit.KeyDown += new KeyEventHandler(lpPostCodeEdit_KeyDown);
            // 
            // lpCountryEdit
            // 
            lpCountryEdit.Location = new Point(5, 23);
            lpCountryEdit.MenuManager = bm;
            lpCountryEdit.Name = "lpCountryEdit";
            lpCountryEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lpCountryEdit.Properties.DataSource = lpCountriesBS;
            lpCountryEdit.Properties.DisplayMember = "LongNameNL";
            lpCountryEdit.Properties.NullText = "";
            lpCountryEdit.Properties.PopupView = searchLookUpEdit1View;
            lpCountryEdit.Size = new Size(255, 20);
            lpCountryEdit.StyleController = layoutControl8;
            lpCountryEdit.TabIndex = 4;
            // 
            // lpCountriesBS
            // 
            lpCountriesBS.DataSource = typeof(CountryContainer);
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colCode,
            colLongNameNL});
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsBehavior.Editable = false;
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            searchLookUpEdit1View.OptionsView.ShowDetailButtons = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            searchLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colCode
            // 
            colCode.Caption = "Код";
            colCode.FieldName = "Code";
            colCode.Name = "colCode";
            colCode.OptionsColumn.FixedWidth = true;
            colCode.Visible = true;
            colCode.VisibleIndex = 0;
            // 
            // colLongNameNL
            // 
            colLongNameNL.Caption = "Име";
            colLongNameNL.FieldName = "LongNameNL";
            colLongNameNL.Name = "colLongNameNL";
            colLongNameNL.Visible = true;
            colLongNameNL.VisibleIndex = 1;
            // 
            // layoutControlGroup8
            // 
            layoutControlGroup8.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup8.GroupBordersVisible = false;
            layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem10,
            layoutControlItem11,
            layoutControlItem12});
            layoutControlGroup8.Name = "layoutControlGroup2";
            layoutControlGroup8.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup8.Size = new Size(265, 643);
            layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem10.Control = lpCountryEdit;
            layoutControlItem10.CustomizationFormText = "Изберете код на държава";
            layoutControlItem10.Location = new Point(0, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(265, 48);
            layoutControlItem10.Text = "Изберете код на държава";
            layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem10.TextSize = new Size(159, 13);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem11.Control = lpPostCodeEdit;
            layoutControlItem11.CustomizationFormText = "Въведете пощенски код";
            layoutControlItem11.Location = new Point(0, 48);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(265, 48);
            layoutControlItem11.Text = "Въведете пощенски код";
            layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem11.TextSize = new Size(159, 13);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = btnByLpPropsSearch;
            layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            layoutControlItem12.Location = new Point(0, 96);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new Size(265, 547);
            layoutControlItem12.TextSize = new Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // searchMethodTab6
            // 
            searchMethodTab6.Controls.Add(layoutControl7);
            searchMethodTab6.Name = "searchMethodTab6";
            searchMethodTab6.Size = new Size(265, 643);
            searchMethodTab6.Text = "6";
            // 
            // layoutControl7
            // 
            layoutControl7.AutoScroll = false;
            layoutControl7.Controls.Add(btnByUpPropsSearch);
            layoutControl7.Controls.Add(upPostCodeEdit);
            layoutControl7.Controls.Add(upCountryEdit);
            layoutControl7.Dock = DockStyle.Fill;
            layoutControl7.Location = new Point(0, 0);
            layoutControl7.Name = "layoutControl7";
            layoutControl7.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl7.OptionsView.UseSkinIndents = false;
            layoutControl7.Root = layoutControlGroup7;
            layoutControl7.Size = new Size(265, 643);
            layoutControl7.TabIndex = 0;
            layoutControl7.Text = "layoutControl2";
            // 
            // btnByUpPropsSearch
            // 
            btnByUpPropsSearch.Location = new Point(5, 101);
            btnByUpPropsSearch.Name = "btnByUpPropsSearch";
            btnByUpPropsSearch.Size = new Size(255, 22);
            btnByUpPropsSearch.StyleController = layoutControl7;
            btnByUpPropsSearch.TabIndex = 6;
            btnByUpPropsSearch.Text = "Търсене";
            btnByUpPropsSearch.Click += new EventHandler(btnByUpPropsSearch_Click);
            // 
            // upPostCodeEdit
            // 
            upPostCodeEdit.Location = new Point(5, 71);
            upPostCodeEdit.MenuManager = bm;
            upPostCodeEdit.Name = "upPostCodeEdit";
            upPostCodeEdit.Size = new Size(255, 20);
            upPostCodeEdit.StyleController = layoutControl7;
            upPostCodeEdit.TabIndex = 5;
            upPostCodeEdit.KeyDown += new KeyEventHandler(upPostCodeEdit_KeyDown);
            // 
            // upCountryEdit
            // 
            upCountryEdit.Location = new Point(5, 23);
            upCountryEdit.MenuManager = bm;
            upCountryEdit.Name = "upCountryEdit";
            upCountryEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            upCountryEdit.Properties.DataSource = upCountriesBS;
            upCountryEdit.Properties.DisplayMember = "LongNameNL";
            upCountryEdit.Properties.NullText = " ";
            upCountryEdit.Properties.PopupView = searchLookUpEdit2View;
            upCountryEdit.Size = new Size(255, 20);
            upCountryEdit.StyleController = layoutControl7;
            upCountryEdit.TabIndex = 4;
            // 
            // upCountriesBS
            // 
            upCountriesBS.DataSource = typeof(CountryContainer);
            // 
            // searchLookUpEdit2View
            // 
            searchLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colCode1,
            colLongNameNL1});
            searchLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit2View.Name = "searchLookUpEdit2View";
            searchLookUpEdit2View.OptionsBehavior.Editable = false;
            searchLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit2View.OptionsView.ShowColumnHeaders = false;
            searchLookUpEdit2View.OptionsView.ShowDetailButtons = false;
            searchLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            searchLookUpEdit2View.OptionsView.ShowIndicator = false;
            // 
            // colCode1
            // 
            colCode1.Caption = "Код";
            colCode1.FieldName = "Code";
            colCode1.Name = "colCode1";
            colCode1.OptionsColumn.FixedWidth = true;
            colCode1.Visible = true;
            colCode1.VisibleIndex = 0;
            // 
            // colLongNameNL1
            // 
            colLongNameNL1.Caption = "Име";
            colLongNameNL1.FieldName = "LongNameNL";
            colLongNameNL1.Name = "colLongNameNL1";
            colLongNameNL1.Visible = true;
            colLongNameNL1.VisibleIndex = 1;
            // 
            // layoutControlGroup7
            // 
            layoutControlGroup7.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup7.GroupBordersVisible = false;
            layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem13,
            layoutControlItem14,
            layoutControlItem15});
            layoutControlGroup7.Name = "layoutControlGroup2";
            layoutControlGroup7.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup7.Size = new Size(265, 643);
            layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem13.Control = upCountryEdit;
            layoutControlItem13.CustomizationFormText = "Изберете код на държава";
            layoutControlItem13.Location = new Point(0, 0);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new Size(265, 48);
            layoutControlItem13.Text = "Изберете код на държава";
            layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem13.TextSize = new Size(159, 13);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem14.Control = upPostCodeEdit;
            layoutControlItem14.CustomizationFormText = "Въведете пощенски код";
            layoutControlItem14.Location = new Point(0, 48);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new Size(265, 48);
            layoutControlItem14.Text = "Въведете пощенски код";
            layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem14.TextSize = new Size(159, 13);
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = btnByUpPropsSearch;
            layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            layoutControlItem15.Location = new Point(0, 96);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new Size(265, 547);
            layoutControlItem15.TextSize = new Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // searchMethodTab7
            // 
            searchMethodTab7.Controls.Add(layoutControl6);
            searchMethodTab7.Name = "searchMethodTab7";
            searchMethodTab7.Size = new Size(265, 643);
            searchMethodTab7.Text = "7";
            // 
            // layoutControl6
            // 
            layoutControl6.AutoScroll = false;
            layoutControl6.Controls.Add(btnByRegDateSearch);
            layoutControl6.Controls.Add(endDateEdit);
            layoutControl6.Controls.Add(begDateEdit);
            layoutControl6.Dock = DockStyle.Fill;
            layoutControl6.Location = new Point(0, 0);
            layoutControl6.Name = "layoutControl6";
            layoutControl6.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl6.OptionsView.UseSkinIndents = false;
            layoutControl6.Root = layoutControlGroup6;
            layoutControl6.Size = new Size(265, 643);
            layoutControl6.TabIndex = 0;
            layoutControl6.Text = "layoutControl2";
            // 
            // btnByRegDateSearch
            // 
            btnByRegDateSearch.Location = new Point(5, 101);
            btnByRegDateSearch.Name = "btnByRegDateSearch";
            btnByRegDateSearch.Size = new Size(255, 22);
            btnByRegDateSearch.StyleController = layoutControl6;
            btnByRegDateSearch.TabIndex = 6;
            btnByRegDateSearch.Text = "Търсене";
            btnByRegDateSearch.Click += new EventHandler(btnByRegDateSearch_Click);
            // 
            // endDateEdit
            // 
            endDateEdit.EditValue = null;
            endDateEdit.Location = new Point(5, 71);
            endDateEdit.MenuManager = bm;
            endDateEdit.Name = "endDateEdit";
            endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            endDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            endDateEdit.Size = new Size(255, 20);
            endDateEdit.StyleController = layoutControl6;
            endDateEdit.TabIndex = 5;
            // 
            // begDateEdit
            // 
            begDateEdit.EditValue = null;
            begDateEdit.Location = new Point(5, 23);
            begDateEdit.MenuManager = bm;
            begDateEdit.Name = "begDateEdit";
            begDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            begDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            begDateEdit.Size = new Size(255, 20);
            begDateEdit.StyleController = layoutControl6;
            begDateEdit.TabIndex = 4;
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem16,
            layoutControlItem17,
            layoutControlItem18});
            layoutControlGroup6.Name = "layoutControlGroup2";
            layoutControlGroup6.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup6.Size = new Size(265, 643);
            layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem16.Control = begDateEdit;
            layoutControlItem16.CustomizationFormText = "Въведете начална";
            layoutControlItem16.Location = new Point(0, 0);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new Size(265, 48);
            layoutControlItem16.Text = "Въведете начална";
            layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem16.TextSize = new Size(152, 13);
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            layoutControlItem17.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem17.Control = endDateEdit;
            layoutControlItem17.CustomizationFormText = "и крайна дата за търсене";
            layoutControlItem17.Location = new Point(0, 48);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new Size(265, 48);
            layoutControlItem17.Text = "и крайна дата за търсене";
            layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem17.TextSize = new Size(152, 13);
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = btnByRegDateSearch;
            layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            layoutControlItem18.Location = new Point(0, 96);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new Size(265, 547);
            layoutControlItem18.TextSize = new Size(0, 0);
            layoutControlItem18.TextVisible = false;
            // 
            // searchMethodTab8
            // 
            searchMethodTab8.Controls.Add(layoutControl9);
            searchMethodTab8.Name = "searchMethodTab8";
            searchMethodTab8.Size = new Size(265, 643);
            searchMethodTab8.Text = "8";
            // 
            // layoutControl9
            // 
            layoutControl9.AutoScroll = false;
            layoutControl9.Controls.Add(btnByExternalReferenceSearch);
            layoutControl9.Controls.Add(externalReferenceEdit);
            layoutControl9.Dock = DockStyle.Fill;
            layoutControl9.Location = new Point(0, 0);
            layoutControl9.Name = "layoutControl9";
            layoutControl9.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl9.OptionsView.UseSkinIndents = false;
            layoutControl9.Root = layoutControlGroup9;
            layoutControl9.Size = new Size(265, 643);
            layoutControl9.TabIndex = 0;
            layoutControl9.Text = "layoutControl2";
            // 
            // btnByExternalReferenceSearch
            // 
            btnByExternalReferenceSearch.Location = new Point(5, 53);
            btnByExternalReferenceSearch.Name = "btnByExternalReferenceSearch";
            btnByExternalReferenceSearch.Size = new Size(255, 22);
            btnByExternalReferenceSearch.StyleController = layoutControl9;
            btnByExternalReferenceSearch.TabIndex = 5;
            btnByExternalReferenceSearch.Text = "Търсене";
            btnByExternalReferenceSearch.Click += new EventHandler(btnByExternalReferenceSearch_Click);
            // 
            // externalReferenceEdit
            // 
            externalReferenceEdit.Location = new Point(5, 23);
            externalReferenceEdit.MenuManager = bm;
            externalReferenceEdit.Name = "externalReferenceEdit";
            externalReferenceEdit.Size = new Size(255, 20);
            externalReferenceEdit.StyleController = layoutControl9;
            externalReferenceEdit.TabIndex = 4;
            externalReferenceEdit.KeyDown += new KeyEventHandler(externalReferenceEdit_KeyDown);
            // 
            // layoutControlGroup9
            // 
            layoutControlGroup9.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup9.GroupBordersVisible = false;
            layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem19,
            layoutControlItem20});
            layoutControlGroup9.Name = "layoutControlGroup2";
            layoutControlGroup9.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup9.Size = new Size(265, 643);
            layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem19.Control = externalReferenceEdit;
            layoutControlItem19.CustomizationFormText = "Въведете референтен номер";
            layoutControlItem19.Location = new Point(0, 0);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new Size(265, 48);
            layoutControlItem19.Text = "Въведете референтен номер";
            layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem19.TextSize = new Size(174, 13);
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = btnByExternalReferenceSearch;
            layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            layoutControlItem20.Location = new Point(0, 48);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new Size(265, 595);
            layoutControlItem20.TextSize = new Size(0, 0);
            layoutControlItem20.TextVisible = false;
            // 
            // layoutControl1
            // 
            layoutControl1.AutoScroll = false;
            layoutControl1.Controls.Add(shipmentSearchMethodEdit);
            layoutControl1.Dock = DockStyle.Top;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.OptionsView.UseSkinIndents = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(271, 49);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // shipmentSearchMethodEdit
            // 
            shipmentSearchMethodEdit.Location = new Point(5, 23);
            shipmentSearchMethodEdit.MenuManager = bm;
            shipmentSearchMethodEdit.Name = "shipmentSearchMethodEdit";
            shipmentSearchMethodEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            shipmentSearchMethodEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            shipmentSearchMethodEdit.Properties.DataSource = searchMethodsBS;
            shipmentSearchMethodEdit.Properties.DisplayMember = "Name";
            shipmentSearchMethodEdit.Properties.DropDownRows = 8;
            shipmentSearchMethodEdit.Properties.NullText = " ";
            shipmentSearchMethodEdit.Properties.ShowHeader = false;
            shipmentSearchMethodEdit.Size = new Size(261, 20);
            shipmentSearchMethodEdit.StyleController = layoutControl1;
            shipmentSearchMethodEdit.TabIndex = 4;
            shipmentSearchMethodEdit.EditValueChanged += new EventHandler(shipmentSearchMethodEdit_EditValueChanged);
            // 
            // searchMethodsBS
            // 
            searchMethodsBS.DataSource = typeof(ShipmentSearchMethod);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1});
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup1.Size = new Size(271, 49);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = shipmentSearchMethodEdit;
            layoutControlItem1.CustomizationFormText = "Метод за търсене";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(271, 49);
            layoutControlItem1.Text = "Метод за търсене";
            layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem1.TextSize = new Size(109, 13);
            layoutControlItem1.TextToControlDistance = 5;
            // 
            // init
            // 
            init.Tick += new EventHandler(init_Tick);
            // 
            // ShipmentsForCdExpSelect
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(965, 599);
            Controls.Add(splitContainerControl1);
            Controls.Add(panelControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.Icon = (Icon)resources.GetObject("ShipmentsForCdExpSelect.IconOptions.Icon");
            Name = "ShipmentsForCdExpSelect";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Избор на пратки за експедиция";
            Load += new EventHandler(ShipmentsForCdRcvSelect_Load);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)OneLineShipmentsGrid).EndInit();
            ((ISupportInitialize)shipmentsBS).EndInit();
            ((ISupportInitialize)OneLineShipmentsView).EndInit();
            ((ISupportInitialize)processEdit).EndInit();
            ((ISupportInitialize)sisFEdit).EndInit();
            ((ISupportInitialize)il1).EndInit();
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage9.ResumeLayout(false);
            ((ISupportInitialize)connectedShipmentsGrid).EndInit();
            ((ISupportInitialize)connectedShipmentsBindingSource).EndInit();
            ((ISupportInitialize)connectedShipmentsView).EndInit();
            ((ISupportInitialize)repositoryItemButtonEdit1).EndInit();
            ((ISupportInitialize)connectedShipmentsMenu).EndInit();
            xtraTabPage5.ResumeLayout(false);
            ((ISupportInitialize)shipmentLocationsGrid).EndInit();
            ((ISupportInitialize)shipmentLocationsBS).EndInit();
            ((ISupportInitialize)shipmentLocationsView).EndInit();
            ((ISupportInitialize)bm).EndInit();
            ((ISupportInitialize)xtraTabControlSearchMethod).EndInit();
            xtraTabControlSearchMethod.ResumeLayout(false);
            searchMethodTab2.ResumeLayout(false);
            ((ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((ISupportInitialize)customerNameEdit.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup4).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            searchMethodTab1.ResumeLayout(false);
            ((ISupportInitialize)layoutControl5).EndInit();
            layoutControl5.ResumeLayout(false);
            ((ISupportInitialize)referenceEdit.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup5).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            searchMethodTab3.ResumeLayout(false);
            ((ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((ISupportInitialize)consignorNameEdit.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup3).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            searchMethodTab4.ResumeLayout(false);
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)consigneeNameEdit.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)layoutControlItem9).EndInit();
            searchMethodTab5.ResumeLayout(false);
            ((ISupportInitialize)layoutControl8).EndInit();
            layoutControl8.ResumeLayout(false);
            ((ISupportInitialize)lpPostCodeEdit.Properties).EndInit();
            ((ISupportInitialize)lpCountryEdit.Properties).EndInit();
            ((ISupportInitialize)lpCountriesBS).EndInit();
            ((ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((ISupportInitialize)layoutControlGroup8).EndInit();
            ((ISupportInitialize)layoutControlItem10).EndInit();
            ((ISupportInitialize)layoutControlItem11).EndInit();
            ((ISupportInitialize)layoutControlItem12).EndInit();
            searchMethodTab6.ResumeLayout(false);
            ((ISupportInitialize)layoutControl7).EndInit();
            layoutControl7.ResumeLayout(false);
            ((ISupportInitialize)upPostCodeEdit.Properties).EndInit();
            ((ISupportInitialize)upCountryEdit.Properties).EndInit();
            ((ISupportInitialize)upCountriesBS).EndInit();
            ((ISupportInitialize)searchLookUpEdit2View).EndInit();
            ((ISupportInitialize)layoutControlGroup7).EndInit();
            ((ISupportInitialize)layoutControlItem13).EndInit();
            ((ISupportInitialize)layoutControlItem14).EndInit();
            ((ISupportInitialize)layoutControlItem15).EndInit();
            searchMethodTab7.ResumeLayout(false);
            ((ISupportInitialize)layoutControl6).EndInit();
            layoutControl6.ResumeLayout(false);
            ((ISupportInitialize)endDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)endDateEdit.Properties).EndInit();
            ((ISupportInitialize)begDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)begDateEdit.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup6).EndInit();
            ((ISupportInitialize)layoutControlItem16).EndInit();
            ((ISupportInitialize)layoutControlItem17).EndInit();
            ((ISupportInitialize)layoutControlItem18).EndInit();
            searchMethodTab8.ResumeLayout(false);
            ((ISupportInitialize)layoutControl9).EndInit();
            layoutControl9.ResumeLayout(false);
            ((ISupportInitialize)externalReferenceEdit.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup9).EndInit();
            ((ISupportInitialize)layoutControlItem19).EndInit();
            ((ISupportInitialize)layoutControlItem20).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)shipmentSearchMethodEdit.Properties).EndInit();
            ((ISupportInitialize)searchMethodsBS).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
