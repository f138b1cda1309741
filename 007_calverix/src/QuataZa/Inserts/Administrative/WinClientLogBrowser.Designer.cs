namespace calverix.QuataZa.Inserts.Administrative
{
    partial class WinClientLogBrowser
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WinClientLogBrowser));
            this.winClientLogGrid = new DevExpress.XtraGrid.GridControl();
            this.winClientLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.winClientLogView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWinClientLogDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkstation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIconIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.iconIndexEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.il1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colMessageLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExceptionText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnDettach = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowActive = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnShowAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterInfo = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterWarn = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterError = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterFatal = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterDebug = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterTrace = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignTopLeft = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignBottomLeft = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignTop = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignTopRight = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignBottomRIght = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignBottom = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignLeft = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignRight = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnAutorefresh = new DevExpress.XtraBars.BarButtonItem();
            this.autorefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.winClientLogGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winClientLogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winClientLogView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconIndexEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.il1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // winClientLogGrid
            // 
            this.winClientLogGrid.DataSource = this.winClientLogBindingSource;
            this.winClientLogGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.winClientLogGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.winClientLogGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.winClientLogGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.winClientLogGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.winClientLogGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.winClientLogGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.winClientLogGrid.Location = new System.Drawing.Point(0, 145);
            this.winClientLogGrid.MainView = this.winClientLogView;
            this.winClientLogGrid.Name = "winClientLogGrid";
            this.winClientLogGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.iconIndexEdit});
            this.winClientLogGrid.Size = new System.Drawing.Size(827, 601);
            this.winClientLogGrid.TabIndex = 0;
            this.winClientLogGrid.UseEmbeddedNavigator = true;
            this.winClientLogGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.winClientLogView});
            // 
            // winClientLogBindingSource
            // 
            this.winClientLogBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WinClientLog);
            // 
            // winClientLogView
            // 
            this.winClientLogView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWinClientLogDate,
            this.colWorkstation,
            this.colUserName,
            this.colIconIndex,
            this.colMessageLevel,
            this.colMessage,
            this.colExceptionText});
            this.winClientLogView.GridControl = this.winClientLogGrid;
            this.winClientLogView.Name = "winClientLogView";
            this.winClientLogView.OptionsBehavior.Editable = false;
            this.winClientLogView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.winClientLogView.OptionsView.ShowGroupPanel = false;
            this.winClientLogView.OptionsView.ShowIndicator = false;
            this.winClientLogView.DoubleClick += new System.EventHandler(this.winClientLogView_DoubleClick);
            // 
            // colWinClientLogDate
            // 
            this.colWinClientLogDate.Caption = "Дата";
            this.colWinClientLogDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colWinClientLogDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colWinClientLogDate.FieldName = "WinClientLogDate";
            this.colWinClientLogDate.Name = "colWinClientLogDate";
            this.colWinClientLogDate.OptionsColumn.FixedWidth = true;
            this.colWinClientLogDate.Visible = true;
            this.colWinClientLogDate.VisibleIndex = 0;
            this.colWinClientLogDate.Width = 140;
            // 
            // colWorkstation
            // 
            this.colWorkstation.Caption = "Раб.станция";
            this.colWorkstation.FieldName = "Workstation";
            this.colWorkstation.Name = "colWorkstation";
            this.colWorkstation.OptionsColumn.FixedWidth = true;
            this.colWorkstation.Visible = true;
            this.colWorkstation.VisibleIndex = 2;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "Потребител";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.FixedWidth = true;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 3;
            // 
            // colIconIndex
            // 
            this.colIconIndex.Caption = " ";
            this.colIconIndex.ColumnEdit = this.iconIndexEdit;
            this.colIconIndex.FieldName = "IconIndex";
            this.colIconIndex.Name = "colIconIndex";
            this.colIconIndex.OptionsColumn.FixedWidth = true;
            this.colIconIndex.Visible = true;
            this.colIconIndex.VisibleIndex = 1;
            this.colIconIndex.Width = 20;
            // 
            // iconIndexEdit
            // 
            this.iconIndexEdit.AutoHeight = false;
            this.iconIndexEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.iconIndexEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 98, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 99, 5)});
            this.iconIndexEdit.Name = "iconIndexEdit";
            this.iconIndexEdit.SmallImages = this.il1;

            // 
            // il1
            // 
            this.il1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il1.ImageStream")));
            this.il1.Images.SetKeyName(0, "Ok.png");
            this.il1.Images.SetKeyName(1, "Warning.png");
            this.il1.Images.SetKeyName(2, "Error.png");
            this.il1.Images.SetKeyName(3, "Fatal.png");
            this.il1.Images.SetKeyName(4, "Trace.png");
            this.il1.Images.SetKeyName(5, "Debug.png");
            // 
            // colMessageLevel
            // 
            this.colMessageLevel.Caption = "Вид";
            this.colMessageLevel.FieldName = "MessageLevel";
            this.colMessageLevel.Name = "colMessageLevel";
            this.colMessageLevel.OptionsColumn.FixedWidth = true;
            // 
            // colMessage
            // 
            this.colMessage.Caption = "Съобщение";
            this.colMessage.FieldName = "Message";
            this.colMessage.Name = "colMessage";
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 4;
            this.colMessage.Width = 230;
            // 
            // colExceptionText
            // 
            this.colExceptionText.Caption = "Изключение";
            this.colExceptionText.FieldName = "ExceptionText";
            this.colExceptionText.Name = "colExceptionText";
            this.colExceptionText.Visible = true;
            this.colExceptionText.VisibleIndex = 5;
            this.colExceptionText.Width = 230;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.searchControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 117);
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
            this.layoutControl1.Size = new System.Drawing.Size(827, 28);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.winClientLogGrid;
            this.searchControl1.Location = new System.Drawing.Point(52, 5);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.winClientLogGrid;
            this.searchControl1.Properties.NullValuePrompt = " ";
            this.searchControl1.Size = new System.Drawing.Size(770, 20);
            this.searchControl1.StyleController = this.layoutControl1;
            this.searchControl1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(827, 30);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchControl1;
            this.layoutControlItem1.CustomizationFormText = "Търсене";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(827, 30);
            this.layoutControlItem1.Text = "Търсене";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(42, 13);
            // 
            // btnDettach
            // 
            this.btnDettach.Caption = "Отделяне";
            this.btnDettach.Id = 0;
            this.btnDettach.LargeGlyph = global::calverix.Images.Detach;
            this.btnDettach.Name = "btnDettach";
            this.btnDettach.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDettach_ItemClick);
            // 
            // btnShowActive
            // 
            this.btnShowActive.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowActive.Caption = "Активни";
            this.btnShowActive.Down = true;
            this.btnShowActive.GroupIndex = 1;
            this.btnShowActive.Id = 1;
            this.btnShowActive.LargeGlyph = global::calverix.Images.FilterActive;
            this.btnShowActive.Name = "btnShowActive";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AutoSizeItems = true;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnDettach,
            this.btnShowActive,
            this.btnShowAll,
            this.btnRefill,
            this.btnFilterInfo,
            this.btnFilterWarn,
            this.btnFilterError,
            this.btnFilterFatal,
            this.btnFilterDebug,
            this.btnFilterTrace,
            this.btnAllignTopLeft,
            this.btnAllignBottomLeft,
            this.btnAllignTop,
            this.btnAllignTopRight,
            this.btnAllignBottomRIght,
            this.btnAllignBottom,
            this.btnExit,
            this.btnAllignLeft,
            this.btnAllignRight,
            this.btnAutorefresh});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 19;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.Size = new System.Drawing.Size(827, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnShowAll
            // 
            this.btnShowAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowAll.Caption = "Всички";
            this.btnShowAll.Enabled = false;
            this.btnShowAll.GroupIndex = 1;
            this.btnShowAll.Id = 1;
            this.btnShowAll.LargeGlyph = global::calverix.Images.FIlterArchiver;
            this.btnShowAll.Name = "btnShowAll";
            // 
            // btnRefill
            // 
            this.btnRefill.Caption = "Опресняване";
            this.btnRefill.Id = 2;
            this.btnRefill.LargeGlyph = global::calverix.Images.Refresh;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // btnFilterInfo
            // 
            this.btnFilterInfo.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterInfo.Caption = "Info";
            this.btnFilterInfo.Down = true;
            this.btnFilterInfo.Glyph = global::calverix.Images.DotBlack;
            this.btnFilterInfo.Id = 3;
            this.btnFilterInfo.Name = "btnFilterInfo";
            this.btnFilterInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // btnFilterWarn
            // 
            this.btnFilterWarn.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterWarn.Caption = "Warnings";
            this.btnFilterWarn.Down = true;
            this.btnFilterWarn.Glyph = global::calverix.Images.DotBlack;
            this.btnFilterWarn.Id = 4;
            this.btnFilterWarn.Name = "btnFilterWarn";
            this.btnFilterWarn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // btnFilterError
            // 
            this.btnFilterError.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterError.Caption = "Error";
            this.btnFilterError.Down = true;
            this.btnFilterError.Glyph = global::calverix.Images.DotBlack;
            this.btnFilterError.Id = 5;
            this.btnFilterError.Name = "btnFilterError";
            this.btnFilterError.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // btnFilterFatal
            // 
            this.btnFilterFatal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterFatal.Caption = "Fatal";
            this.btnFilterFatal.Down = true;
            this.btnFilterFatal.Glyph = global::calverix.Images.DotBlack;
            this.btnFilterFatal.Id = 6;
            this.btnFilterFatal.Name = "btnFilterFatal";
            this.btnFilterFatal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // btnFilterDebug
            // 
            this.btnFilterDebug.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterDebug.Caption = "Debug";
            this.btnFilterDebug.Down = true;
            this.btnFilterDebug.Glyph = global::calverix.Images.DotBlack;
            this.btnFilterDebug.Id = 7;
            this.btnFilterDebug.Name = "btnFilterDebug";
            this.btnFilterDebug.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // btnFilterTrace
            // 
            this.btnFilterTrace.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterTrace.Caption = "Trace";
            this.btnFilterTrace.Down = true;
            this.btnFilterTrace.Glyph = global::calverix.Images.DotBlack;
            this.btnFilterTrace.Id = 8;
            this.btnFilterTrace.Name = "btnFilterTrace";
            this.btnFilterTrace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // btnAllignTopLeft
            // 
            this.btnAllignTopLeft.Caption = "Горе в ляво";
            this.btnAllignTopLeft.Glyph = global::calverix.Images.TopLeft;
            this.btnAllignTopLeft.Id = 9;
            this.btnAllignTopLeft.Name = "btnAllignTopLeft";
            this.btnAllignTopLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignTopLeft_ItemClick);
            // 
            // btnAllignBottomLeft
            // 
            this.btnAllignBottomLeft.Caption = "Долу в ляво";
            this.btnAllignBottomLeft.Glyph = global::calverix.Images.BotLeft;
            this.btnAllignBottomLeft.Id = 10;
            this.btnAllignBottomLeft.Name = "btnAllignBottomLeft";
            this.btnAllignBottomLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignBottomLeft_ItemClick);
            // 
            // btnAllignTop
            // 
            this.btnAllignTop.Caption = "Горе";
            this.btnAllignTop.Glyph = global::calverix.Images.Top;
            this.btnAllignTop.Id = 11;
            this.btnAllignTop.Name = "btnAllignTop";
            this.btnAllignTop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignTop_ItemClick);
            // 
            // btnAllignTopRight
            // 
            this.btnAllignTopRight.Caption = "Горе в дясно";
            this.btnAllignTopRight.Glyph = global::calverix.Images.TopRig;
            this.btnAllignTopRight.Id = 12;
            this.btnAllignTopRight.Name = "btnAllignTopRight";
            this.btnAllignTopRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignTopRight_ItemClick);
            // 
            // btnAllignBottomRIght
            // 
            this.btnAllignBottomRIght.Caption = "Долу в дясно";
            this.btnAllignBottomRIght.Glyph = global::calverix.Images.BotRig;
            this.btnAllignBottomRIght.Id = 13;
            this.btnAllignBottomRIght.Name = "btnAllignBottomRIght";
            this.btnAllignBottomRIght.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignBottomRIght_ItemClick);
            // 
            // btnAllignBottom
            // 
            this.btnAllignBottom.Caption = "Долу";
            this.btnAllignBottom.Glyph = global::calverix.Images.Bot;
            this.btnAllignBottom.Id = 14;
            this.btnAllignBottom.Name = "btnAllignBottom";
            this.btnAllignBottom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignBottom_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "Изход";
            this.btnExit.Id = 15;
            this.btnExit.LargeGlyph = global::calverix.Images.ExitSignBlack;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // btnAllignLeft
            // 
            this.btnAllignLeft.Caption = "Ляво";
            this.btnAllignLeft.Glyph = global::calverix.Images.Left;
            this.btnAllignLeft.Id = 16;
            this.btnAllignLeft.Name = "btnAllignLeft";
            this.btnAllignLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignLeft_ItemClick);
            // 
            // btnAllignRight
            // 
            this.btnAllignRight.Caption = "Дясно";
            this.btnAllignRight.Glyph = global::calverix.Images.Right;
            this.btnAllignRight.Id = 17;
            this.btnAllignRight.Name = "btnAllignRight";
            this.btnAllignRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignRight_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDettach);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShowActive).BeginGroup = true;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShowAll);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAutorefresh).BeginGroup = true;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilterInfo);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilterWarn);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilterError);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilterFatal);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilterDebug);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilterTrace);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Филтри по тип";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAllignTopLeft);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAllignBottomLeft);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAllignTop);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAllignTopRight);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAllignBottomRIght);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAllignBottom);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAllignLeft);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAllignRight);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnExit);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Разположение";
            // 
            // btnAutorefresh
            // 
            this.btnAutorefresh.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnAutorefresh.Caption = "Автом.";
            this.btnAutorefresh.Id = 18;
            this.btnAutorefresh.LargeGlyph = global::calverix.Images.Flash_Auto;
            this.btnAutorefresh.Name = "btnAutorefresh";
            this.btnAutorefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAutorefresh_ItemClick);
            // 
            // autorefresh
            // 
            this.autorefresh.Interval = 1000;
            this.autorefresh.Tick += new System.EventHandler(this.autorefresh_Tick);
            // 
            // WinClientLogBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.winClientLogGrid);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "WinClientLogBrowser";
            this.Size = new System.Drawing.Size(827, 746);
            ((System.ComponentModel.ISupportInitialize)(this.winClientLogGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winClientLogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winClientLogView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconIndexEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.il1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl winClientLogGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView winClientLogView;
        private System.Windows.Forms.BindingSource winClientLogBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colExceptionText;
        private DevExpress.XtraGrid.Columns.GridColumn colMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colMessageLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colWinClientLogDate;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkstation;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colIconIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox iconIndexEdit;
        private DevExpress.Utils.ImageCollection il1;
        private DevExpress.XtraBars.BarButtonItem btnDettach;
        private DevExpress.XtraBars.BarButtonItem btnShowActive;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnShowAll;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraBars.BarButtonItem btnFilterInfo;
        private DevExpress.XtraBars.BarButtonItem btnFilterWarn;
        private DevExpress.XtraBars.BarButtonItem btnFilterError;
        private DevExpress.XtraBars.BarButtonItem btnFilterFatal;
        private DevExpress.XtraBars.BarButtonItem btnFilterDebug;
        private DevExpress.XtraBars.BarButtonItem btnFilterTrace;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnAllignTopLeft;
        private DevExpress.XtraBars.BarButtonItem btnAllignBottomLeft;
        private DevExpress.XtraBars.BarButtonItem btnAllignTop;
        private DevExpress.XtraBars.BarButtonItem btnAllignTopRight;
        private DevExpress.XtraBars.BarButtonItem btnAllignBottomRIght;
        private DevExpress.XtraBars.BarButtonItem btnAllignBottom;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarButtonItem btnAllignLeft;
        private DevExpress.XtraBars.BarButtonItem btnAllignRight;
        private DevExpress.XtraBars.BarButtonItem btnAutorefresh;
        private System.Windows.Forms.Timer autorefresh;
    }
}
