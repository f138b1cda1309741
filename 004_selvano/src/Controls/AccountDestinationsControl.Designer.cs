using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraGrid;

using welnerio;
using enolasoapclient.AldedorSvc;
using welnerio.Exceptions;

using selvano.Editors;

namespace selvano.Controls {
    partial class AccountDestinationsControl {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountDestinationsControl));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.DestinationsGrid = new DevExpress.XtraGrid.GridControl();
            this.DestinationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DestinationsView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.CommonBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDestination = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRelationType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RequestsBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTotalRequestCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSmallRequestCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMidRequestCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWholeTrucksRequestCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ShipmentOrdersBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTotalShipmentsCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSmallShipmentsCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMidShipmentsCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWholeTrucksCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ActionBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colProcess = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tty = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.BtnNewDestination = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.BtnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.BtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ProcessPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ShowRefillPage = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DestinationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestinationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestinationsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.DestinationsGrid);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl1);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 271;
            // 
            // DestinationsGrid
            // 
            this.DestinationsGrid.DataSource = this.DestinationsBindingSource;
            resources.ApplyResources(this.DestinationsGrid, "DestinationsGrid");
            // 
            // DestinationsGrid.EmbeddedNavigator
            // 
            this.DestinationsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.DestinationsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.DestinationsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.DestinationsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.DestinationsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.DestinationsGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("DestinationsGrid.EmbeddedNavigator.TextStringFormat");
            this.DestinationsGrid.MainView = this.DestinationsView;
            this.DestinationsGrid.Name = "DestinationsGrid";
            this.DestinationsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ProcessEdit});
            this.DestinationsGrid.UseEmbeddedNavigator = true;
            this.DestinationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DestinationsView});
            this.DestinationsGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DestinationsGrid_MouseUp);
            // 
            // DestinationsBindingSource
            // 
            this.DestinationsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CRMAccountBrirenexDetailContainer);
            // 
            // DestinationsView
            // 
            this.DestinationsView.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("DestinationsView.Appearance.FooterPanel.Font")));
            this.DestinationsView.Appearance.FooterPanel.Options.UseFont = true;
            this.DestinationsView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.CommonBand,
            this.RequestsBand,
            this.ShipmentOrdersBand,
            this.ActionBand});
            this.DestinationsView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colDestination,
            this.colRelationType,
            this.colTotalShipmentsCount,
            this.colSmallShipmentsCount,
            this.colMidShipmentsCount,
            this.colWholeTrucksCount,
            this.colTotalRequestCount,
            this.colSmallRequestCount,
            this.colMidRequestCount,
            this.colWholeTrucksRequestCount,
            this.colProcess});
            this.DestinationsView.GridControl = this.DestinationsGrid;
            this.DestinationsView.Name = "DestinationsView";
            this.DestinationsView.OptionsView.EnableAppearanceEvenRow = true;
            this.DestinationsView.OptionsView.EnableAppearanceOddRow = true;
            this.DestinationsView.OptionsView.ShowFooter = true;
            this.DestinationsView.OptionsView.ShowGroupPanel = false;
            this.DestinationsView.OptionsView.ShowIndicator = false;
            this.DestinationsView.DoubleClick += new System.EventHandler(this.DestinationsView_DoubleClick);
            // 
            // CommonBand
            // 
            resources.ApplyResources(this.CommonBand, "CommonBand");
            this.CommonBand.Columns.Add(this.colDestination);
            this.CommonBand.Columns.Add(this.colRelationType);
            this.CommonBand.VisibleIndex = 0;
            // 
            // colDestination
            // 
            resources.ApplyResources(this.colDestination, "colDestination");
            this.colDestination.FieldName = "Destination";
            this.colDestination.Name = "colDestination";
            this.colDestination.OptionsColumn.AllowEdit = false;
            this.colDestination.OptionsColumn.ReadOnly = true;
            // 
            // colRelationType
            // 
            resources.ApplyResources(this.colRelationType, "colRelationType");
            this.colRelationType.FieldName = "RelationTypeName";
            this.colRelationType.Name = "colRelationType";
            this.colRelationType.OptionsColumn.AllowEdit = false;
            this.colRelationType.OptionsColumn.ReadOnly = true;
            // 
            // RequestsBand
            // 
            resources.ApplyResources(this.RequestsBand, "RequestsBand");
            this.RequestsBand.Columns.Add(this.colTotalRequestCount);
            this.RequestsBand.Columns.Add(this.colSmallRequestCount);
            this.RequestsBand.Columns.Add(this.colMidRequestCount);
            this.RequestsBand.Columns.Add(this.colWholeTrucksRequestCount);
            this.RequestsBand.VisibleIndex = 1;
            // 
            // colTotalRequestCount
            // 
            resources.ApplyResources(this.colTotalRequestCount, "colTotalRequestCount");
            this.colTotalRequestCount.FieldName = "TotalRequestCount";
            this.colTotalRequestCount.Name = "colTotalRequestCount";
            this.colTotalRequestCount.OptionsColumn.AllowEdit = false;
            this.colTotalRequestCount.OptionsColumn.ReadOnly = true;
            this.colTotalRequestCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colTotalRequestCount.Summary"))))});
            // 
            // colSmallRequestCount
            // 
            resources.ApplyResources(this.colSmallRequestCount, "colSmallRequestCount");
            this.colSmallRequestCount.FieldName = "SmallRequestCount";
            this.colSmallRequestCount.Name = "colSmallRequestCount";
            this.colSmallRequestCount.OptionsColumn.AllowEdit = false;
            this.colSmallRequestCount.OptionsColumn.ReadOnly = true;
            this.colSmallRequestCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSmallRequestCount.Summary"))))});
            // 
            // colMidRequestCount
            // 
            resources.ApplyResources(this.colMidRequestCount, "colMidRequestCount");
            this.colMidRequestCount.FieldName = "MidRequestCount";
            this.colMidRequestCount.Name = "colMidRequestCount";
            this.colMidRequestCount.OptionsColumn.AllowEdit = false;
            this.colMidRequestCount.OptionsColumn.ReadOnly = true;
            this.colMidRequestCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colMidRequestCount.Summary"))))});
            // 
            // colWholeTrucksRequestCount
            // 
            resources.ApplyResources(this.colWholeTrucksRequestCount, "colWholeTrucksRequestCount");
            this.colWholeTrucksRequestCount.FieldName = "WholeTrucksRequestCount";
            this.colWholeTrucksRequestCount.Name = "colWholeTrucksRequestCount";
            this.colWholeTrucksRequestCount.OptionsColumn.AllowEdit = false;
            this.colWholeTrucksRequestCount.OptionsColumn.ReadOnly = true;
            this.colWholeTrucksRequestCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colWholeTrucksRequestCount.Summary"))))});
            // 
            // ShipmentOrdersBand
            // 
            resources.ApplyResources(this.ShipmentOrdersBand, "ShipmentOrdersBand");
            this.ShipmentOrdersBand.Columns.Add(this.colTotalShipmentsCount);
            this.ShipmentOrdersBand.Columns.Add(this.colSmallShipmentsCount);
            this.ShipmentOrdersBand.Columns.Add(this.colMidShipmentsCount);
            this.ShipmentOrdersBand.Columns.Add(this.colWholeTrucksCount);
            this.ShipmentOrdersBand.VisibleIndex = 2;
            // 
            // colTotalShipmentsCount
            // 
            resources.ApplyResources(this.colTotalShipmentsCount, "colTotalShipmentsCount");
            this.colTotalShipmentsCount.FieldName = "TotalShipmentsCount";
            this.colTotalShipmentsCount.Name = "colTotalShipmentsCount";
            this.colTotalShipmentsCount.OptionsColumn.AllowEdit = false;
            this.colTotalShipmentsCount.OptionsColumn.ReadOnly = true;
            this.colTotalShipmentsCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colTotalShipmentsCount.Summary"))))});
            // 
            // colSmallShipmentsCount
            // 
            resources.ApplyResources(this.colSmallShipmentsCount, "colSmallShipmentsCount");
            this.colSmallShipmentsCount.FieldName = "SmallShipmentsCount";
            this.colSmallShipmentsCount.Name = "colSmallShipmentsCount";
            this.colSmallShipmentsCount.OptionsColumn.AllowEdit = false;
            this.colSmallShipmentsCount.OptionsColumn.ReadOnly = true;
            this.colSmallShipmentsCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSmallShipmentsCount.Summary"))))});
            // 
            // colMidShipmentsCount
            // 
            resources.ApplyResources(this.colMidShipmentsCount, "colMidShipmentsCount");
            this.colMidShipmentsCount.FieldName = "MidShipmentsCount";
            this.colMidShipmentsCount.Name = "colMidShipmentsCount";
            this.colMidShipmentsCount.OptionsColumn.AllowEdit = false;
            this.colMidShipmentsCount.OptionsColumn.ReadOnly = true;
            this.colMidShipmentsCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colMidShipmentsCount.Summary"))))});
            // 
            // colWholeTrucksCount
            // 
            resources.ApplyResources(this.colWholeTrucksCount, "colWholeTrucksCount");
            this.colWholeTrucksCount.FieldName = "WholeTrucksCount";
            this.colWholeTrucksCount.Name = "colWholeTrucksCount";
            this.colWholeTrucksCount.OptionsColumn.AllowEdit = false;
            this.colWholeTrucksCount.OptionsColumn.ReadOnly = true;
            this.colWholeTrucksCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colWholeTrucksCount.Summary"))))});
            // 
            // ActionBand
            // 
            resources.ApplyResources(this.ActionBand, "ActionBand");
            this.ActionBand.Columns.Add(this.colProcess);
            this.ActionBand.VisibleIndex = 3;
            // 
            // colProcess
            // 
            resources.ApplyResources(this.colProcess, "colProcess");
            this.colProcess.ColumnEdit = this.ProcessEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            // 
            // ProcessEdit
            // 
            resources.ApplyResources(this.ProcessEdit, "ProcessEdit");
            this.ProcessEdit.Name = "ProcessEdit";
            this.ProcessEdit.Click += new System.EventHandler(this.ProcessEdit_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.memoEdit1);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DestinationsBindingSource, "Note", true));
            resources.ApplyResources(this.memoEdit1, "memoEdit1");
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.tty);
            this.xtraTabPage2.Controls.Add(this.labelControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // tty
            // 
            resources.ApplyResources(this.tty, "tty");
            this.tty.Name = "tty";
            this.tty.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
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
            this.BtnNewDestination,
            this.BtnRefill,
            this.BtnEdit,
            this.BtnDelete});
            this.bm.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // BtnNewDestination
            // 
            resources.ApplyResources(this.BtnNewDestination, "BtnNewDestination");
            this.BtnNewDestination.Id = 0;
            this.BtnNewDestination.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnNewDestination.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnNewDestination.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnNewDestination.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnNewDestination.Name = "BtnNewDestination";
            this.BtnNewDestination.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewDestination_ItemClick);
            // 
            // BtnRefill
            // 
            resources.ApplyResources(this.BtnRefill, "BtnRefill");
            this.BtnRefill.Id = 1;
            this.BtnRefill.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnRefill.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnRefill.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnRefill.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnRefill.Name = "BtnRefill";
            this.BtnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRefill_ItemClick);
            // 
            // BtnEdit
            // 
            resources.ApplyResources(this.BtnEdit, "BtnEdit");
            this.BtnEdit.Id = 2;
            this.BtnEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnEdit.Name = "BtnEdit";
            this.BtnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEdit_ItemClick);
            // 
            // BtnDelete
            // 
            resources.ApplyResources(this.BtnDelete, "BtnDelete");
            this.BtnDelete.Id = 3;
            this.BtnDelete.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnDelete.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnDelete.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnDelete.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDelete_ItemClick);
            // 
            // ProcessPopup
            // 
            this.ProcessPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnNewDestination),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnRefill, true)});
            this.ProcessPopup.Manager = this.bm;
            this.ProcessPopup.Name = "ProcessPopup";
            // 
            // ShowRefillPage
            // 
            this.ShowRefillPage.Interval = 2000;
            this.ShowRefillPage.Tick += new System.EventHandler(this.ShowRefillPage_Tick);
            // 
            // AccountDestinationsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AccountDestinationsControl";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DestinationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestinationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestinationsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessPopup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl DestinationsGrid;
        private System.Windows.Forms.BindingSource DestinationsBindingSource;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.MemoEdit tty;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView DestinationsView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDestination;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRelationType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalRequestCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSmallRequestCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMidRequestCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWholeTrucksRequestCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalShipmentsCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSmallShipmentsCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMidShipmentsCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWholeTrucksCount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand CommonBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand RequestsBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand ShipmentOrdersBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand ActionBand;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ProcessEdit;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu ProcessPopup;
        private DevExpress.XtraBars.BarButtonItem BtnNewDestination;
        private DevExpress.XtraBars.BarButtonItem BtnRefill;
        private DevExpress.XtraBars.BarButtonItem BtnEdit;
        private DevExpress.XtraBars.BarButtonItem BtnDelete;
        private System.Windows.Forms.Timer ShowRefillPage;
    }
}
