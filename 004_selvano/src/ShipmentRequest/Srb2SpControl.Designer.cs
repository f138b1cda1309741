namespace selvano.ShipmentRequest
{
    partial class Srb2SpControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Srb2SpControl));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colQaShortCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.QaShortCodeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.il1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colIsModified = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnShowShipmentRequestsViewFilter = new DevExpress.XtraEditors.CheckButton();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.ShipmentRequestsGrid = new DevExpress.XtraGrid.GridControl();
            this.shipmentRequestsBS = new System.Windows.Forms.BindingSource(this.components);
            this.shipmentRequestsView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colHasFeedback = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProcess = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCRMAccountName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWeight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVolume = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLm = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colColliCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPalleteLocationsCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOurPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCompetitivePrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFromCountryCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFromPostCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFromSiteName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colToCountryCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colToPostCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colToSiteName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colShipmentRequestId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStatusName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRegUserName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRegDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVersion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQaDelayInMinutes = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQaMessage1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.feedbackGrid = new DevExpress.XtraGrid.GridControl();
            this.feedbackBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.feedView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRegDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeedbackTargetPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeedbackNextDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.chatGrid = new DevExpress.XtraGrid.GridControl();
            this.chatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chatView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLine1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.historyGrid = new DevExpress.XtraGrid.GridControl();
            this.historyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.historyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRegDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOldStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdateSignatureText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSetAsRead = new DevExpress.XtraEditors.SimpleButton();
            this.detailsRefresh = new System.Windows.Forms.Timer(this.components);
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnActivateShipmentRequest = new DevExpress.XtraBars.BarButtonItem();
            this.btnUndoShipmentRequestConformation = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditShipmentRequestWithAsAdministrator = new DevExpress.XtraBars.BarButtonItem();
            this.adminModePopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ac = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.QaShortCodeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.il1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentRequestsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentRequestsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentRequestsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chatGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatView)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminModePopup)).BeginInit();
            this.SuspendLayout();
            // 
            // colQaShortCode
            // 
            this.colQaShortCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colQaShortCode.AppearanceHeader.Options.UseFont = true;
            this.colQaShortCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colQaShortCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQaShortCode.Caption = "Qa";
            this.colQaShortCode.ColumnEdit = this.QaShortCodeEdit;
            this.colQaShortCode.FieldName = "QaShortCode";
            this.colQaShortCode.Name = "colQaShortCode";
            this.colQaShortCode.OptionsColumn.AllowEdit = false;
            this.colQaShortCode.OptionsColumn.FixedWidth = true;
            this.colQaShortCode.OptionsColumn.ReadOnly = true;
            this.colQaShortCode.Width = 30;
            // 
            // QaShortCodeEdit
            // 
            this.QaShortCodeEdit.AutoHeight = false;
            this.QaShortCodeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QaShortCodeEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2)});
            this.QaShortCodeEdit.Name = "QaShortCodeEdit";
            this.QaShortCodeEdit.SmallImages = this.il1;
            // 
            // il1
            // 
            this.il1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il1.ImageStream")));
            this.il1.Images.SetKeyName(0, "AlarmClockGreen.png");
            this.il1.Images.SetKeyName(1, "AlarmClockMyYellow.png");
            this.il1.Images.SetKeyName(2, "AlarmClockRed.png");
            this.il1.Images.SetKeyName(3, "AlarmClockYellow.png");
            this.il1.Images.SetKeyName(4, "AlarmClockWhite.png");
            this.il1.Images.SetKeyName(5, "AlarmClockBlack.png");
            // 
            // colIsModified
            // 
            this.colIsModified.FieldName = "IsModified";
            this.colIsModified.Name = "colIsModified";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.btnShowShipmentRequestsViewFilter);
            this.layoutControl1.Controls.Add(this.searchControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1050, 31);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnShowShipmentRequestsViewFilter
            // 
            this.btnShowShipmentRequestsViewFilter.Image = Images.FilterBlack16;
            this.btnShowShipmentRequestsViewFilter.Location = new System.Drawing.Point(1019, 5);
            this.btnShowShipmentRequestsViewFilter.MaximumSize = new System.Drawing.Size(24, 0);
            this.btnShowShipmentRequestsViewFilter.Name = "btnShowShipmentRequestsViewFilter";
            this.btnShowShipmentRequestsViewFilter.Size = new System.Drawing.Size(24, 22);
            this.btnShowShipmentRequestsViewFilter.StyleController = this.layoutControl1;
            this.btnShowShipmentRequestsViewFilter.TabIndex = 6;
            this.btnShowShipmentRequestsViewFilter.CheckedChanged += new System.EventHandler(this.btnShowShipmentRequestsViewFilter_CheckedChanged);
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.ShipmentRequestsGrid;
            this.searchControl1.Location = new System.Drawing.Point(50, 5);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.ShipmentRequestsGrid;
            this.searchControl1.Properties.NullValuePrompt = " ";
            this.searchControl1.Size = new System.Drawing.Size(959, 20);
            this.searchControl1.StyleController = this.layoutControl1;
            this.searchControl1.TabIndex = 4;
            // 
            // ShipmentRequestsGrid
            // 
            this.ShipmentRequestsGrid.DataSource = this.shipmentRequestsBS;
            this.ShipmentRequestsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShipmentRequestsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.ShipmentRequestsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.ShipmentRequestsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.ShipmentRequestsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.ShipmentRequestsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.ShipmentRequestsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.ShipmentRequestsGrid.Location = new System.Drawing.Point(0, 0);
            this.ShipmentRequestsGrid.MainView = this.shipmentRequestsView;
            this.ShipmentRequestsGrid.Name = "ShipmentRequestsGrid";
            this.ShipmentRequestsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processEdit,
            this.QaShortCodeEdit});
            this.ShipmentRequestsGrid.Size = new System.Drawing.Size(1050, 425);
            this.ShipmentRequestsGrid.TabIndex = 1;
            this.ShipmentRequestsGrid.UseEmbeddedNavigator = true;
            this.ShipmentRequestsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.shipmentRequestsView});
            // 
            // shipmentRequestsBS
            // 
            this.shipmentRequestsBS.DataSource = typeof(enolasoapclient.AldedorSvc.ShipmentRequestContainer);
            this.shipmentRequestsBS.CurrentChanged += new System.EventHandler(this.ShipmentRequestsBindingSource_CurrentChanged);
            // 
            // shipmentRequestsView
            // 
            this.shipmentRequestsView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.shipmentRequestsView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colQaShortCode,
            this.colCRMAccountName,
            this.colWeight,
            this.colVolume,
            this.colLm,
            this.colColliCount,
            this.colPalleteLocationsCount,
            this.colFromCountryCode,
            this.colFromPostCode,
            this.colFromSiteName,
            this.colToCountryCode,
            this.colToPostCode,
            this.colToSiteName,
            this.colStatusName,
            this.colRegDate,
            this.colRegUserName,
            this.colProcess,
            this.colQaDelayInMinutes,
            this.colQaMessage1,
            this.colOurPrice,
            this.colCompetitivePrice,
            this.colShipmentRequestId,
            this.colHasFeedback,
            this.colIsModified,
            this.colVersion});
            gridFormatRule1.Column = this.colQaShortCode;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.Yellow;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = 1;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colIsModified;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleValue2.Appearance.Options.UseFont = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = true;
            gridFormatRule2.Rule = formatConditionRuleValue2;
            this.shipmentRequestsView.FormatRules.Add(gridFormatRule1);
            this.shipmentRequestsView.FormatRules.Add(gridFormatRule2);
            this.shipmentRequestsView.GridControl = this.ShipmentRequestsGrid;
            this.shipmentRequestsView.Name = "shipmentRequestsView";
            this.shipmentRequestsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.shipmentRequestsView.OptionsView.ShowDetailButtons = false;
            this.shipmentRequestsView.OptionsView.ShowGroupPanel = false;
            this.shipmentRequestsView.OptionsView.ShowIndicator = false;
            this.shipmentRequestsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.shipmentRequestsView_PopupMenuShowing);
            this.shipmentRequestsView.DoubleClick += new System.EventHandler(this.shipmentRequestsView_DoubleClick);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Клиент, размери на пратката";
            this.gridBand1.Columns.Add(this.colQaShortCode);
            this.gridBand1.Columns.Add(this.colHasFeedback);
            this.gridBand1.Columns.Add(this.colProcess);
            this.gridBand1.Columns.Add(this.colCRMAccountName);
            this.gridBand1.Columns.Add(this.colWeight);
            this.gridBand1.Columns.Add(this.colVolume);
            this.gridBand1.Columns.Add(this.colLm);
            this.gridBand1.Columns.Add(this.colColliCount);
            this.gridBand1.Columns.Add(this.colPalleteLocationsCount);
            this.gridBand1.Columns.Add(this.colOurPrice);
            this.gridBand1.Columns.Add(this.colCompetitivePrice);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 783;
            // 
            // colHasFeedback
            // 
            this.colHasFeedback.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colHasFeedback.AppearanceHeader.Options.UseFont = true;
            this.colHasFeedback.AppearanceHeader.Options.UseTextOptions = true;
            this.colHasFeedback.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHasFeedback.Caption = "F";
            this.colHasFeedback.FieldName = "HasFeedback";
            this.colHasFeedback.Name = "colHasFeedback";
            this.colHasFeedback.OptionsColumn.AllowEdit = false;
            this.colHasFeedback.OptionsColumn.FixedWidth = true;
            this.colHasFeedback.OptionsColumn.ReadOnly = true;
            this.colHasFeedback.Visible = true;
            this.colHasFeedback.Width = 30;
            // 
            // colProcess
            // 
            this.colProcess.Caption = " ";
            this.colProcess.ColumnEdit = this.processEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.AllowSize = false;
            this.colProcess.Visible = true;
            this.colProcess.Width = 30;
            // 
            // processEdit
            // 
            this.processEdit.AutoHeight = false;
            this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menuGreen16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // colCRMAccountName
            // 
            this.colCRMAccountName.Caption = "Клиент";
            this.colCRMAccountName.FieldName = "CRMAccountName";
            this.colCRMAccountName.Name = "colCRMAccountName";
            this.colCRMAccountName.OptionsColumn.AllowEdit = false;
            this.colCRMAccountName.OptionsColumn.ReadOnly = true;
            this.colCRMAccountName.Visible = true;
            this.colCRMAccountName.Width = 253;
            // 
            // colWeight
            // 
            this.colWeight.Caption = "Тегло";
            this.colWeight.FieldName = "Weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.OptionsColumn.AllowEdit = false;
            this.colWeight.OptionsColumn.FixedWidth = true;
            this.colWeight.OptionsColumn.ReadOnly = true;
            this.colWeight.Visible = true;
            this.colWeight.Width = 55;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "Обем";
            this.colVolume.DisplayFormat.FormatString = "##0.000";
            this.colVolume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.AllowEdit = false;
            this.colVolume.OptionsColumn.FixedWidth = true;
            this.colVolume.OptionsColumn.ReadOnly = true;
            this.colVolume.Visible = true;
            this.colVolume.Width = 55;
            // 
            // colLm
            // 
            this.colLm.Caption = "Тов. м.";
            this.colLm.FieldName = "Lm";
            this.colLm.Name = "colLm";
            this.colLm.OptionsColumn.AllowEdit = false;
            this.colLm.OptionsColumn.FixedWidth = true;
            this.colLm.OptionsColumn.ReadOnly = true;
            this.colLm.Visible = true;
            this.colLm.Width = 55;
            // 
            // colColliCount
            // 
            this.colColliCount.Caption = "Колети";
            this.colColliCount.FieldName = "ColliCount";
            this.colColliCount.Name = "colColliCount";
            this.colColliCount.OptionsColumn.AllowEdit = false;
            this.colColliCount.OptionsColumn.FixedWidth = true;
            this.colColliCount.OptionsColumn.ReadOnly = true;
            this.colColliCount.Visible = true;
            this.colColliCount.Width = 55;
            // 
            // colPalleteLocationsCount
            // 
            this.colPalleteLocationsCount.Caption = "Пал. места";
            this.colPalleteLocationsCount.FieldName = "PalleteLocationsCount";
            this.colPalleteLocationsCount.Name = "colPalleteLocationsCount";
            this.colPalleteLocationsCount.OptionsColumn.AllowEdit = false;
            this.colPalleteLocationsCount.OptionsColumn.FixedWidth = true;
            this.colPalleteLocationsCount.OptionsColumn.ReadOnly = true;
            this.colPalleteLocationsCount.Visible = true;
            this.colPalleteLocationsCount.Width = 55;
            // 
            // colOurPrice
            // 
            this.colOurPrice.Caption = "Цена";
            this.colOurPrice.FieldName = "OurPrice";
            this.colOurPrice.Name = "colOurPrice";
            this.colOurPrice.OptionsColumn.AllowEdit = false;
            this.colOurPrice.OptionsColumn.ReadOnly = true;
            this.colOurPrice.Visible = true;
            // 
            // colCompetitivePrice
            // 
            this.colCompetitivePrice.Caption = "Желана цена";
            this.colCompetitivePrice.FieldName = "CompetitivePrice";
            this.colCompetitivePrice.Name = "colCompetitivePrice";
            this.colCompetitivePrice.OptionsColumn.AllowEdit = false;
            this.colCompetitivePrice.OptionsColumn.ReadOnly = true;
            this.colCompetitivePrice.Visible = true;
            this.colCompetitivePrice.Width = 120;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Товарен пункт";
            this.gridBand2.Columns.Add(this.colFromCountryCode);
            this.gridBand2.Columns.Add(this.colFromPostCode);
            this.gridBand2.Columns.Add(this.colFromSiteName);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 225;
            // 
            // colFromCountryCode
            // 
            this.colFromCountryCode.Caption = "Държава";
            this.colFromCountryCode.FieldName = "FromCountryCode";
            this.colFromCountryCode.Name = "colFromCountryCode";
            this.colFromCountryCode.OptionsColumn.AllowEdit = false;
            this.colFromCountryCode.OptionsColumn.ReadOnly = true;
            this.colFromCountryCode.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colFromCountryCode.Visible = true;
            // 
            // colFromPostCode
            // 
            this.colFromPostCode.Caption = "П.К.";
            this.colFromPostCode.FieldName = "FromPostCode";
            this.colFromPostCode.Name = "colFromPostCode";
            this.colFromPostCode.OptionsColumn.AllowEdit = false;
            this.colFromPostCode.OptionsColumn.ReadOnly = true;
            this.colFromPostCode.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colFromPostCode.Visible = true;
            // 
            // colFromSiteName
            // 
            this.colFromSiteName.Caption = "Град";
            this.colFromSiteName.FieldName = "FromSiteName";
            this.colFromSiteName.Name = "colFromSiteName";
            this.colFromSiteName.OptionsColumn.AllowEdit = false;
            this.colFromSiteName.OptionsColumn.ReadOnly = true;
            this.colFromSiteName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colFromSiteName.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Разтоварен пункт";
            this.gridBand3.Columns.Add(this.colToCountryCode);
            this.gridBand3.Columns.Add(this.colToPostCode);
            this.gridBand3.Columns.Add(this.colToSiteName);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 225;
            // 
            // colToCountryCode
            // 
            this.colToCountryCode.Caption = "Държава";
            this.colToCountryCode.FieldName = "ToCountryCode";
            this.colToCountryCode.Name = "colToCountryCode";
            this.colToCountryCode.OptionsColumn.AllowEdit = false;
            this.colToCountryCode.OptionsColumn.ReadOnly = true;
            this.colToCountryCode.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colToCountryCode.Visible = true;
            // 
            // colToPostCode
            // 
            this.colToPostCode.Caption = "П.К.";
            this.colToPostCode.FieldName = "ToPostCode";
            this.colToPostCode.Name = "colToPostCode";
            this.colToPostCode.OptionsColumn.AllowEdit = false;
            this.colToPostCode.OptionsColumn.ReadOnly = true;
            this.colToPostCode.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colToPostCode.Visible = true;
            // 
            // colToSiteName
            // 
            this.colToSiteName.Caption = "Град";
            this.colToSiteName.FieldName = "ToSiteName";
            this.colToSiteName.Name = "colToSiteName";
            this.colToSiteName.OptionsColumn.AllowEdit = false;
            this.colToSiteName.OptionsColumn.ReadOnly = true;
            this.colToSiteName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colToSiteName.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Други";
            this.gridBand4.Columns.Add(this.colShipmentRequestId);
            this.gridBand4.Columns.Add(this.colStatusName);
            this.gridBand4.Columns.Add(this.colRegUserName);
            this.gridBand4.Columns.Add(this.colRegDate);
            this.gridBand4.Columns.Add(this.colVersion);
            this.gridBand4.Columns.Add(this.colQaDelayInMinutes);
            this.gridBand4.Columns.Add(this.colQaMessage1);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 485;
            // 
            // colShipmentRequestId
            // 
            this.colShipmentRequestId.Caption = "Реф.";
            this.colShipmentRequestId.FieldName = "ShipmentRequestId";
            this.colShipmentRequestId.Name = "colShipmentRequestId";
            this.colShipmentRequestId.OptionsColumn.AllowEdit = false;
            this.colShipmentRequestId.OptionsColumn.ReadOnly = true;
            this.colShipmentRequestId.Visible = true;
            // 
            // colStatusName
            // 
            this.colStatusName.Caption = "Статус";
            this.colStatusName.FieldName = "StatusName";
            this.colStatusName.Name = "colStatusName";
            this.colStatusName.OptionsColumn.AllowEdit = false;
            this.colStatusName.OptionsColumn.ReadOnly = true;
            this.colStatusName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colStatusName.Visible = true;
            this.colStatusName.Width = 138;
            // 
            // colRegUserName
            // 
            this.colRegUserName.Caption = "Регистрирано от";
            this.colRegUserName.FieldName = "RegUserId";
            this.colRegUserName.Name = "colRegUserName";
            this.colRegUserName.Visible = true;
            this.colRegUserName.Width = 104;
            // 
            // colRegDate
            // 
            this.colRegDate.Caption = "Рег. на";
            this.colRegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.AllowEdit = false;
            this.colRegDate.OptionsColumn.ReadOnly = true;
            this.colRegDate.Visible = true;
            this.colRegDate.Width = 118;
            // 
            // colVersion
            // 
            this.colVersion.Caption = "Вер.";
            this.colVersion.FieldName = "Version";
            this.colVersion.Name = "colVersion";
            this.colVersion.OptionsColumn.AllowEdit = false;
            this.colVersion.OptionsColumn.FixedWidth = true;
            this.colVersion.OptionsColumn.ReadOnly = true;
            this.colVersion.Visible = true;
            this.colVersion.Width = 50;
            // 
            // colQaDelayInMinutes
            // 
            this.colQaDelayInMinutes.Caption = "Закъснение";
            this.colQaDelayInMinutes.FieldName = "QaDelay";
            this.colQaDelayInMinutes.Name = "colQaDelayInMinutes";
            this.colQaDelayInMinutes.OptionsColumn.AllowEdit = false;
            this.colQaDelayInMinutes.OptionsColumn.FixedWidth = true;
            this.colQaDelayInMinutes.OptionsColumn.ReadOnly = true;
            // 
            // colQaMessage1
            // 
            this.colQaMessage1.Caption = "Закъснение - причина";
            this.colQaMessage1.FieldName = "QaMessage1";
            this.colQaMessage1.Name = "colQaMessage1";
            this.colQaMessage1.OptionsColumn.AllowEdit = false;
            this.colQaMessage1.OptionsColumn.FixedWidth = true;
            this.colQaMessage1.OptionsColumn.ReadOnly = true;
            this.colQaMessage1.Width = 180;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1050, 32);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchControl1;
            this.layoutControlItem1.CustomizationFormText = "Търсене";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1014, 32);
            this.layoutControlItem1.Text = "Търсене";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(42, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnShowShipmentRequestsViewFilter;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(1014, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(36, 32);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.ShipmentRequestsGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1050, 715);
            this.splitContainerControl1.SplitterPosition = 285;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1050, 285);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1044, 257);
            this.xtraTabPage1.Text = "Feedback";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.feedbackGrid);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.memoEdit1);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1044, 257);
            this.splitContainerControl2.SplitterPosition = 513;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // feedbackGrid
            // 
            this.feedbackGrid.DataSource = this.feedbackBindingSource;
            this.feedbackGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.feedbackGrid.Location = new System.Drawing.Point(0, 0);
            this.feedbackGrid.MainView = this.feedView;
            this.feedbackGrid.Name = "feedbackGrid";
            this.feedbackGrid.Size = new System.Drawing.Size(526, 257);
            this.feedbackGrid.TabIndex = 0;
            this.feedbackGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.feedView});
            // 
            // feedbackBindingSource
            // 
            this.feedbackBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ShipmentRequestBabblerContainer);
            // 
            // feedView
            // 
            this.feedView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRegDate1,
            this.colRegByName,
            this.colFeedbackTargetPrice,
            this.colFeedbackNextDate});
            this.feedView.GridControl = this.feedbackGrid;
            this.feedView.Name = "feedView";
            this.feedView.OptionsBehavior.Editable = false;
            this.feedView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.feedView.OptionsView.EnableAppearanceEvenRow = true;
            this.feedView.OptionsView.EnableAppearanceOddRow = true;
            this.feedView.OptionsView.ShowGroupPanel = false;
            this.feedView.OptionsView.ShowIndicator = false;
            // 
            // colRegDate1
            // 
            this.colRegDate1.Caption = "Дата";
            this.colRegDate1.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colRegDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRegDate1.FieldName = "RegDate";
            this.colRegDate1.Name = "colRegDate1";
            this.colRegDate1.OptionsColumn.FixedWidth = true;
            this.colRegDate1.Visible = true;
            this.colRegDate1.VisibleIndex = 0;
            this.colRegDate1.Width = 120;
            // 
            // colRegByName
            // 
            this.colRegByName.Caption = "Служител";
            this.colRegByName.FieldName = "RegByName";
            this.colRegByName.Name = "colRegByName";
            this.colRegByName.Visible = true;
            this.colRegByName.VisibleIndex = 1;
            this.colRegByName.Width = 405;
            // 
            // colFeedbackTargetPrice
            // 
            this.colFeedbackTargetPrice.Caption = "Желана цена";
            this.colFeedbackTargetPrice.FieldName = "FeedbackTargetPrice";
            this.colFeedbackTargetPrice.Name = "colFeedbackTargetPrice";
            this.colFeedbackTargetPrice.OptionsColumn.FixedWidth = true;
            this.colFeedbackTargetPrice.Visible = true;
            this.colFeedbackTargetPrice.VisibleIndex = 2;
            this.colFeedbackTargetPrice.Width = 140;
            // 
            // colFeedbackNextDate
            // 
            this.colFeedbackNextDate.Caption = "Обади се на";
            this.colFeedbackNextDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colFeedbackNextDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colFeedbackNextDate.FieldName = "FeedbackNextDate";
            this.colFeedbackNextDate.Name = "colFeedbackNextDate";
            this.colFeedbackNextDate.OptionsColumn.FixedWidth = true;
            this.colFeedbackNextDate.Visible = true;
            this.colFeedbackNextDate.VisibleIndex = 3;
            this.colFeedbackNextDate.Width = 120;
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.feedbackBindingSource, "FeedbackText", true));
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(513, 257);
            this.memoEdit1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.chatGrid);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1044, 257);
            this.xtraTabPage2.Text = "Chat";
            // 
            // chatGrid
            // 
            this.chatGrid.DataSource = this.chatBindingSource;
            this.chatGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chatGrid.Location = new System.Drawing.Point(0, 0);
            this.chatGrid.MainView = this.chatView;
            this.chatGrid.Name = "chatGrid";
            this.chatGrid.Size = new System.Drawing.Size(1044, 257);
            this.chatGrid.TabIndex = 0;
            this.chatGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.chatView});
            // 
            // chatBindingSource
            // 
            this.chatBindingSource.DataSource = typeof(welnerio.Formatters.ShipmentRequestChatFormat1);
            // 
            // chatView
            // 
            this.chatView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLine1});
            this.chatView.GridControl = this.chatGrid;
            this.chatView.Name = "chatView";
            this.chatView.OptionsBehavior.Editable = false;
            this.chatView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.chatView.OptionsView.AutoCalcPreviewLineCount = true;
            this.chatView.OptionsView.ShowColumnHeaders = false;
            this.chatView.OptionsView.ShowGroupPanel = false;
            this.chatView.OptionsView.ShowIndicator = false;
            this.chatView.OptionsView.ShowPreview = true;
            this.chatView.PreviewFieldName = "Line2";
            // 
            // colLine1
            // 
            this.colLine1.FieldName = "Line1";
            this.colLine1.Name = "colLine1";
            this.colLine1.Visible = true;
            this.colLine1.VisibleIndex = 0;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.historyGrid);
            this.xtraTabPage3.Controls.Add(this.panelControl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1044, 257);
            this.xtraTabPage3.Text = "История";
            // 
            // historyGrid
            // 
            this.historyGrid.DataSource = this.historyBindingSource;
            this.historyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historyGrid.Location = new System.Drawing.Point(0, 0);
            this.historyGrid.MainView = this.historyView;
            this.historyGrid.Name = "historyGrid";
            this.historyGrid.Size = new System.Drawing.Size(880, 257);
            this.historyGrid.TabIndex = 0;
            this.historyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historyView});
            // 
            // historyBindingSource
            // 
            this.historyBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ShipmentRequestBabblerContainer);
            // 
            // historyView
            // 
            this.historyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRegDate2,
            this.colRegByName1,
            this.colRecordTypeName,
            this.colOldStatus,
            this.colNewStatus,
            this.colUpdateSignatureText});
            this.historyView.GridControl = this.historyGrid;
            this.historyView.Name = "historyView";
            this.historyView.OptionsBehavior.Editable = false;
            this.historyView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.historyView.OptionsView.EnableAppearanceEvenRow = true;
            this.historyView.OptionsView.EnableAppearanceOddRow = true;
            this.historyView.OptionsView.ShowGroupPanel = false;
            this.historyView.OptionsView.ShowIndicator = false;
            // 
            // colRegDate2
            // 
            this.colRegDate2.Caption = "Дата";
            this.colRegDate2.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colRegDate2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRegDate2.FieldName = "RegDate";
            this.colRegDate2.Name = "colRegDate2";
            this.colRegDate2.OptionsColumn.FixedWidth = true;
            this.colRegDate2.Visible = true;
            this.colRegDate2.VisibleIndex = 0;
            this.colRegDate2.Width = 120;
            // 
            // colRegByName1
            // 
            this.colRegByName1.Caption = "Служител";
            this.colRegByName1.FieldName = "RegByName";
            this.colRegByName1.Name = "colRegByName1";
            this.colRegByName1.Visible = true;
            this.colRegByName1.VisibleIndex = 1;
            this.colRegByName1.Width = 248;
            // 
            // colRecordTypeName
            // 
            this.colRecordTypeName.Caption = "Вид на промяната";
            this.colRecordTypeName.FieldName = "RecordTypeName";
            this.colRecordTypeName.Name = "colRecordTypeName";
            this.colRecordTypeName.OptionsColumn.FixedWidth = true;
            this.colRecordTypeName.Visible = true;
            this.colRecordTypeName.VisibleIndex = 2;
            this.colRecordTypeName.Width = 200;
            // 
            // colOldStatus
            // 
            this.colOldStatus.Caption = "От статус";
            this.colOldStatus.FieldName = "OldStatusName";
            this.colOldStatus.Name = "colOldStatus";
            this.colOldStatus.OptionsColumn.FixedWidth = true;
            this.colOldStatus.Visible = true;
            this.colOldStatus.VisibleIndex = 3;
            this.colOldStatus.Width = 120;
            // 
            // colNewStatus
            // 
            this.colNewStatus.Caption = "Към статус";
            this.colNewStatus.FieldName = "NewStatusName";
            this.colNewStatus.Name = "colNewStatus";
            this.colNewStatus.OptionsColumn.FixedWidth = true;
            this.colNewStatus.Visible = true;
            this.colNewStatus.VisibleIndex = 4;
            this.colNewStatus.Width = 120;
            // 
            // colUpdateSignatureText
            // 
            this.colUpdateSignatureText.Caption = "Променени данни";
            this.colUpdateSignatureText.FieldName = "UpdateSignatureText";
            this.colUpdateSignatureText.Name = "colUpdateSignatureText";
            this.colUpdateSignatureText.Visible = true;
            this.colUpdateSignatureText.VisibleIndex = 5;
            this.colUpdateSignatureText.Width = 511;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSetAsRead);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(880, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(164, 257);
            this.panelControl1.TabIndex = 1;
            // 
            // btnSetAsRead
            // 
            this.btnSetAsRead.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnSetAsRead.Appearance.Options.UseFont = true;
            this.btnSetAsRead.Appearance.Options.UseTextOptions = true;
            this.btnSetAsRead.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSetAsRead.Location = new System.Drawing.Point(5, 5);
            this.btnSetAsRead.Name = "btnSetAsRead";
            this.btnSetAsRead.Size = new System.Drawing.Size(153, 52);
            this.btnSetAsRead.TabIndex = 0;
            this.btnSetAsRead.Text = "Отбележи като прочетно";
            this.btnSetAsRead.Click += new System.EventHandler(this.btnSetAsRead_Click);
            // 
            // detailsRefresh
            // 
            this.detailsRefresh.Interval = 250;
            this.detailsRefresh.Tick += new System.EventHandler(this.detailsRefresh_Tick);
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
            this.btnActivateShipmentRequest,
            this.btnUndoShipmentRequestConformation,
            this.btnEditShipmentRequestWithAsAdministrator});
            this.bm.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1050, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 746);
            this.barDockControlBottom.Size = new System.Drawing.Size(1050, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 746);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1050, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 746);
            // 
            // btnActivateShipmentRequest
            // 
            this.btnActivateShipmentRequest.Caption = "<size=+2><b>Активиране</b></size><br>Активира отказано запитване за пратка";
            this.btnActivateShipmentRequest.Id = 2;
            this.btnActivateShipmentRequest.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnActivateShipmentRequest.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnActivateShipmentRequest.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnActivateShipmentRequest.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnActivateShipmentRequest.Name = "btnActivateShipmentRequest";
            this.btnActivateShipmentRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnActivateShipmentRequest_ItemClick);
            // 
            // btnUndoShipmentRequestConformation
            // 
            this.btnUndoShipmentRequestConformation.Caption = "<size=+2><b>Отмяна на потвърждение</b></size><br>Отмяна на погрешно потвържение на запитване";
            this.btnUndoShipmentRequestConformation.Id = 3;
            this.btnUndoShipmentRequestConformation.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnUndoShipmentRequestConformation.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnUndoShipmentRequestConformation.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnUndoShipmentRequestConformation.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnUndoShipmentRequestConformation.Name = "btnUndoShipmentRequestConformation";
            this.btnUndoShipmentRequestConformation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUndoShipmentRequestConformation_ItemClick);
            // 
            // btnEditShipmentRequestWithAsAdministrator
            // 
            this.btnEditShipmentRequestWithAsAdministrator.Caption = "<size=+2><b>Обработка</b></size><br>Редактиране на запитването с административни права.";
            this.btnEditShipmentRequestWithAsAdministrator.Id = 5;
            this.btnEditShipmentRequestWithAsAdministrator.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditShipmentRequestWithAsAdministrator.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditShipmentRequestWithAsAdministrator.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditShipmentRequestWithAsAdministrator.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditShipmentRequestWithAsAdministrator.Name = "btnEditShipmentRequestWithAsAdministrator";
            this.btnEditShipmentRequestWithAsAdministrator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditShipmentRequestWithAsAdministrator_ItemClick);
            // 
            // adminModePopup
            // 
            this.adminModePopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditShipmentRequestWithAsAdministrator),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnActivateShipmentRequest),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUndoShipmentRequestConformation)});
            this.adminModePopup.Manager = this.bm;
            this.adminModePopup.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.adminModePopup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.adminModePopup.MenuCaption = "Обработка на запитване";
            this.adminModePopup.Name = "adminModePopup";
            this.adminModePopup.ShowCaption = true;
            this.adminModePopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.adminModePopup_BeforePopup);
            // 
            // ac
            // 
            this.ac.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ac.AppearanceCaption.Options.UseFont = true;
            this.ac.AppearanceCaption.Options.UseTextOptions = true;
            this.ac.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ac.AppearanceHotTrackedText.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ac.AppearanceHotTrackedText.Options.UseFont = true;
            this.ac.AppearanceHotTrackedText.Options.UseTextOptions = true;
            this.ac.AppearanceHotTrackedText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ac.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ac.AppearanceText.Options.UseFont = true;
            this.ac.AppearanceText.Options.UseTextOptions = true;
            this.ac.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ac.AutoHeight = true;
            this.ac.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.TopRight;
            this.ac.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(this.ac_AlertClick);
            this.ac.BeforeFormShow += new DevExpress.XtraBars.Alerter.AlertFormEventHandler(this.ac_BeforeFormShow);
            // 
            // Srb2SpControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Srb2SpControl";
            this.Size = new System.Drawing.Size(1050, 746);
            ((System.ComponentModel.ISupportInitialize)(this.QaShortCodeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.il1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentRequestsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentRequestsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentRequestsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.feedbackGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedbackBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chatGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chatView)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.historyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminModePopup)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl ShipmentRequestsGrid;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView shipmentRequestsView;
        private System.Windows.Forms.BindingSource shipmentRequestsBS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCRMAccountName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWeight;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVolume;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLm;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colColliCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPalleteLocationsCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFromCountryCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFromPostCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFromSiteName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colToCountryCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colToPostCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colToSiteName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStatusName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQaShortCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQaDelayInMinutes;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQaMessage1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox QaShortCodeEdit;
        private DevExpress.Utils.ImageCollection il1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOurPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCompetitivePrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShipmentRequestId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHasFeedback;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl feedbackGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView feedView;
        private System.Windows.Forms.Timer detailsRefresh;
        private System.Windows.Forms.BindingSource feedbackBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colFeedbackNextDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFeedbackTargetPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsModified;
        private DevExpress.XtraGrid.GridControl chatGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView chatView;
        private System.Windows.Forms.BindingSource chatBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLine1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl historyGrid;
        private System.Windows.Forms.BindingSource historyBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView historyView;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByName1;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colOldStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colNewStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdateSignatureText;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu adminModePopup;
        private DevExpress.XtraBars.BarButtonItem btnActivateShipmentRequest;
        private DevExpress.XtraBars.BarButtonItem btnUndoShipmentRequestConformation;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSetAsRead;
        private DevExpress.XtraBars.Alerter.AlertControl ac;
        private DevExpress.XtraEditors.CheckButton btnShowShipmentRequestsViewFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegUserName;
        private DevExpress.XtraBars.BarButtonItem btnEditShipmentRequestWithAsAdministrator;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVersion;
    }
}
