using enolasoapclient.AldedorSvc;
using welnerio.Exceptions;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace selvano.Email
{
    partial class MailBrowserForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailBrowserForm));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colIsReviewed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BtnSelectThreadAndAttach = new DevExpress.XtraBars.BarButtonItem();
            this.BtnShowRegistered = new DevExpress.XtraBars.BarButtonItem();
            this.BtnShowConnected = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.BtnShowAll = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSelectThreadAndAttachSingle = new DevExpress.XtraBars.BarButtonItem();
            this.BtnStartNewThreadSingle = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSetIrrelevantSingle = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSetIrrelevantBackSingle = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSetIrrelevantMulti = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSetIrrelevantBackMulti = new DevExpress.XtraBars.BarButtonItem();
            this.BtnShowIrrelevant = new DevExpress.XtraBars.BarButtonItem();
            this.BtnShowArchived = new DevExpress.XtraBars.BarButtonItem();
            this.BtnOneDayBack = new DevExpress.XtraBars.BarButtonItem();
            this.BtnTreeDaysBack = new DevExpress.XtraBars.BarButtonItem();
            this.BtnWeekBack = new DevExpress.XtraBars.BarButtonItem();
            this.BtnP2Back = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAddMarketingAccount = new DevExpress.XtraBars.BarButtonItem();
            this.BtnCreateNewShipmentRequest = new DevExpress.XtraBars.BarButtonItem();
            this.messageStatusLine = new DevExpress.XtraBars.BarStaticItem();
            this.allMessagesStatusLine = new DevExpress.XtraBars.BarStaticItem();
            this.btnShowEmailReviews = new DevExpress.XtraBars.BarButtonItem();
            this.btnEmailReply = new DevExpress.XtraBars.BarButtonItem();
            this.BtnShowNoPossibility = new DevExpress.XtraBars.BarButtonItem();
            this.btnEmailNoPosibilityBack = new DevExpress.XtraBars.BarButtonItem();
            this.emailatorGroupsEdit = new DevExpress.XtraBars.BarEditItem();
            this.emailatorGroupsRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.emailatorGroupsBS = new System.Windows.Forms.BindingSource(this.components);
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.MultipleActionsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.emailsGrid = new DevExpress.XtraGrid.GridControl();
            this.emailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.emailsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedOnWithoutTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCRMStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colHasAttachments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.emailPreview = new DevExpress.XtraRichEdit.RichEditControl();
            this.AttachmentGrid = new DevExpress.XtraGrid.GridControl();
            this.attachmentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AttachmentView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Startup = new System.Windows.Forms.Timer(this.components);
            this.PreviewRefill = new System.Windows.Forms.Timer(this.components);
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.AccountsSearchGrid = new DevExpress.XtraGrid.GridControl();
            this.accountsBS = new System.Windows.Forms.BindingSource(this.components);
            this.AccountsSearchView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubjectReg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubjectVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.AccountSearchEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.emailPreview1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.attachmentsGrid1 = new DevExpress.XtraGrid.GridControl();
            this.attachmentsView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.RefillAccountInfo = new System.Windows.Forms.Timer(this.components);
            this.messageReviewTimeout = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailatorGroupsRepositoryEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailatorGroupsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emailsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.Panel2.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3.Panel1)).BeginInit();
            this.splitContainerControl3.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3.Panel2)).BeginInit();
            this.splitContainerControl3.Panel2.SuspendLayout();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsSearchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsSearchView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4.Panel1)).BeginInit();
            this.splitContainerControl4.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4.Panel2)).BeginInit();
            this.splitContainerControl4.Panel2.SuspendLayout();
            this.splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsView1)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsReviewed
            // 
            this.colIsReviewed.FieldName = "IsReviewed";
            this.colIsReviewed.MinWidth = 23;
            this.colIsReviewed.Name = "colIsReviewed";
            this.colIsReviewed.Width = 87;
            // 
            // ribbon
            // 
            this.ribbon.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.BtnSelectThreadAndAttach,
            this.BtnShowRegistered,
            this.BtnShowConnected,
            this.BtnRefresh,
            this.BtnShowAll,
            this.BtnSelectThreadAndAttachSingle,
            this.BtnStartNewThreadSingle,
            this.BtnSetIrrelevantSingle,
            this.BtnSetIrrelevantBackSingle,
            this.BtnSetIrrelevantMulti,
            this.BtnSetIrrelevantBackMulti,
            this.BtnShowIrrelevant,
            this.BtnShowArchived,
            this.BtnOneDayBack,
            this.BtnTreeDaysBack,
            this.BtnWeekBack,
            this.BtnP2Back,
            this.BtnAddMarketingAccount,
            this.BtnCreateNewShipmentRequest,
            this.messageStatusLine,
            this.allMessagesStatusLine,
            this.btnShowEmailReviews,
            this.btnEmailReply,
            this.BtnShowNoPossibility,
            this.btnEmailNoPosibilityBack,
            this.emailatorGroupsEdit});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 32;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.emailatorGroupsRepositoryEdit});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1648, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // BtnSelectThreadAndAttach
            // 
            this.BtnSelectThreadAndAttach.Caption = "Избор на нишка и прикачане";
            this.BtnSelectThreadAndAttach.Id = 1;
            this.BtnSelectThreadAndAttach.ImageOptions.LargeImage = Images.AttachSelect;
            this.BtnSelectThreadAndAttach.Name = "BtnSelectThreadAndAttach";
            this.BtnSelectThreadAndAttach.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSelectThreadAndAttach_ItemClick);
            // 
            // BtnShowRegistered
            // 
            this.BtnShowRegistered.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnShowRegistered.Caption = "Регистрирани";
            this.BtnShowRegistered.Down = true;
            this.BtnShowRegistered.GroupIndex = 10;
            this.BtnShowRegistered.Id = 3;
            this.BtnShowRegistered.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnShowRegistered.ImageOptions.Image")));
            this.BtnShowRegistered.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BtnShowRegistered.ImageOptions.LargeImage")));
            this.BtnShowRegistered.Name = "BtnShowRegistered";
            this.BtnShowRegistered.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowRegistered_ItemClick);
            // 
            // BtnShowConnected
            // 
            this.BtnShowConnected.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnShowConnected.Caption = "Обработени";
            this.BtnShowConnected.GroupIndex = 10;
            this.BtnShowConnected.Id = 4;
            this.BtnShowConnected.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnShowConnected.ImageOptions.Image")));
            this.BtnShowConnected.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BtnShowConnected.ImageOptions.LargeImage")));
            this.BtnShowConnected.Name = "BtnShowConnected";
            this.BtnShowConnected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowConnected_ItemClick);
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Caption = "Опресняване";
            this.BtnRefresh.Id = 5;
            this.BtnRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnRefresh.ImageOptions.Image")));
            this.BtnRefresh.ImageOptions.LargeImage = Images.Refresh_52;
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRefresh_ItemClick);
            // 
            // BtnShowAll
            // 
            this.BtnShowAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnShowAll.Caption = "Всички";
            this.BtnShowAll.GroupIndex = 10;
            this.BtnShowAll.Id = 6;
            this.BtnShowAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnShowAll.ImageOptions.Image")));
            this.BtnShowAll.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BtnShowAll.ImageOptions.LargeImage")));
            this.BtnShowAll.Name = "BtnShowAll";
            this.BtnShowAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowAll_ItemClick);
            // 
            // BtnSelectThreadAndAttachSingle
            // 
            this.BtnSelectThreadAndAttachSingle.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.BtnSelectThreadAndAttachSingle.Caption = "<size=+2><b>Избор на нишка и прикачане</b></size><br>Стартира форма за избор на ни" +
    "шка и прикача email-а към нея";
            this.BtnSelectThreadAndAttachSingle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnSelectThreadAndAttachSingle.Id = 7;
            this.BtnSelectThreadAndAttachSingle.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnSelectThreadAndAttachSingle.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnSelectThreadAndAttachSingle.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnSelectThreadAndAttachSingle.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnSelectThreadAndAttachSingle.Name = "BtnSelectThreadAndAttachSingle";
            this.BtnSelectThreadAndAttachSingle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSelectThreadAndAttachSingle_ItemClick);
            // 
            // BtnStartNewThreadSingle
            // 
            this.BtnStartNewThreadSingle.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.BtnStartNewThreadSingle.Caption = "<size=+2><b>Създаване на ново запитване</b></size><br>Създава ново запитване за пр" +
    "евоз на пратка и прикача писмото към него.";
            this.BtnStartNewThreadSingle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnStartNewThreadSingle.Id = 8;
            this.BtnStartNewThreadSingle.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnStartNewThreadSingle.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnStartNewThreadSingle.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnStartNewThreadSingle.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnStartNewThreadSingle.Name = "BtnStartNewThreadSingle";
            this.BtnStartNewThreadSingle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnStartNewThreadSingle_ItemClick);
            // 
            // BtnSetIrrelevantSingle
            // 
            this.BtnSetIrrelevantSingle.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.BtnSetIrrelevantSingle.Caption = "<size=+2><b>Прехвърляне в категорията \'На друга тема\'</b></size><br>Избрания ema" +
    "il няма отношение към работата на customer service и трябва да бъде премахнат о" +
    "т списъка";
            this.BtnSetIrrelevantSingle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnSetIrrelevantSingle.Id = 9;
            this.BtnSetIrrelevantSingle.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnSetIrrelevantSingle.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnSetIrrelevantSingle.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnSetIrrelevantSingle.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnSetIrrelevantSingle.Name = "BtnSetIrrelevantSingle";
            this.BtnSetIrrelevantSingle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSetIrrelevantSingle_ItemClick);
            // 
            // BtnSetIrrelevantBackSingle
            // 
            this.BtnSetIrrelevantBackSingle.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.BtnSetIrrelevantBackSingle.Caption = "<size=+2><b>Връщане от категорията \'На друга тема\'</b></size><br>Избрания email е" +
    " важен и трябва да бъде обработен";
            this.BtnSetIrrelevantBackSingle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnSetIrrelevantBackSingle.Id = 10;
            this.BtnSetIrrelevantBackSingle.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnSetIrrelevantBackSingle.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnSetIrrelevantBackSingle.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnSetIrrelevantBackSingle.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnSetIrrelevantBackSingle.Name = "BtnSetIrrelevantBackSingle";
            this.BtnSetIrrelevantBackSingle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSetIrrelevantBackSingle_ItemClick);
            // 
            // BtnSetIrrelevantMulti
            // 
            this.BtnSetIrrelevantMulti.Caption = "Прехвърляне в категорията \'на друга тема\'";
            this.BtnSetIrrelevantMulti.Id = 11;
            this.BtnSetIrrelevantMulti.ImageOptions.Image = Images.Next_48;
            this.BtnSetIrrelevantMulti.Name = "BtnSetIrrelevantMulti";
            this.BtnSetIrrelevantMulti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSetIrrelevantMulti_ItemClick);
            // 
            // BtnSetIrrelevantBackMulti
            // 
            this.BtnSetIrrelevantBackMulti.Caption = "Връщане от категорията \'на друга тема\'";
            this.BtnSetIrrelevantBackMulti.Id = 12;
            this.BtnSetIrrelevantBackMulti.ImageOptions.Image = Images.Previous_48;
            this.BtnSetIrrelevantBackMulti.Name = "BtnSetIrrelevantBackMulti";
            this.BtnSetIrrelevantBackMulti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSetIrrelevantBackMulti_ItemClick);
            // 
            // BtnShowIrrelevant
            // 
            this.BtnShowIrrelevant.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnShowIrrelevant.Caption = "На друга тема";
            this.BtnShowIrrelevant.GroupIndex = 10;
            this.BtnShowIrrelevant.Id = 13;
            this.BtnShowIrrelevant.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnShowIrrelevant.ImageOptions.Image")));
            this.BtnShowIrrelevant.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BtnShowIrrelevant.ImageOptions.LargeImage")));
            this.BtnShowIrrelevant.Name = "BtnShowIrrelevant";
            this.BtnShowIrrelevant.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowIrrelevant_ItemClick);
            // 
            // BtnShowArchived
            // 
            this.BtnShowArchived.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnShowArchived.Caption = "Архивирани";
            this.BtnShowArchived.GroupIndex = 10;
            this.BtnShowArchived.Id = 14;
            this.BtnShowArchived.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnShowArchived.ImageOptions.Image")));
            this.BtnShowArchived.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BtnShowArchived.ImageOptions.LargeImage")));
            this.BtnShowArchived.Name = "BtnShowArchived";
            this.BtnShowArchived.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowArchived_ItemClick);
            // 
            // BtnOneDayBack
            // 
            this.BtnOneDayBack.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnOneDayBack.Caption = "От последния ден";
            this.BtnOneDayBack.Down = true;
            this.BtnOneDayBack.GroupIndex = 20;
            this.BtnOneDayBack.Id = 15;
            this.BtnOneDayBack.ImageOptions.Image = Images.Calendar_50;
            this.BtnOneDayBack.Name = "BtnOneDayBack";
            this.BtnOneDayBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnOneDayBack_ItemClick);
            // 
            // BtnTreeDaysBack
            // 
            this.BtnTreeDaysBack.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnTreeDaysBack.Caption = "От последните три дена";
            this.BtnTreeDaysBack.GroupIndex = 20;
            this.BtnTreeDaysBack.Id = 16;
            this.BtnTreeDaysBack.ImageOptions.Image = Images.Calendar_50;
            this.BtnTreeDaysBack.Name = "BtnTreeDaysBack";
            this.BtnTreeDaysBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnTreeDaysBack_ItemClick);
            // 
            // BtnWeekBack
            // 
            this.BtnWeekBack.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnWeekBack.Caption = "От последните 7 дена";
            this.BtnWeekBack.GroupIndex = 20;
            this.BtnWeekBack.Id = 17;
            this.BtnWeekBack.ImageOptions.Image = Images.Calendar_50;
            this.BtnWeekBack.Name = "BtnWeekBack";
            this.BtnWeekBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnWeekBack_ItemClick);
            // 
            // BtnP2Back
            // 
            this.BtnP2Back.Caption = "Назад към писмата";
            this.BtnP2Back.Id = 18;
            this.BtnP2Back.ImageOptions.LargeImage = Images.Previous_48;
            this.BtnP2Back.Name = "BtnP2Back";
            this.BtnP2Back.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnP2Back_ItemClick);
            // 
            // BtnAddMarketingAccount
            // 
            this.BtnAddMarketingAccount.Caption = "Създаване на нов акаунт";
            this.BtnAddMarketingAccount.Id = 19;
            this.BtnAddMarketingAccount.ImageOptions.LargeImage = Images.Add_User_52;
            this.BtnAddMarketingAccount.Name = "BtnAddMarketingAccount";
            this.BtnAddMarketingAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAddMarketingAccount_ItemClick);
            // 
            // BtnCreateNewShipmentRequest
            // 
            this.BtnCreateNewShipmentRequest.Caption = "Създаване на запитване";
            this.BtnCreateNewShipmentRequest.Id = 20;
            this.BtnCreateNewShipmentRequest.ImageOptions.LargeImage = Images.CreateShipmentRequest;
            this.BtnCreateNewShipmentRequest.Name = "BtnCreateNewShipmentRequest";
            this.BtnCreateNewShipmentRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCreateNewShipmentRequest_ItemClick);
            // 
            // messageStatusLine
            // 
            this.messageStatusLine.Caption = "...";
            this.messageStatusLine.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.messageStatusLine.Id = 21;
            this.messageStatusLine.Name = "messageStatusLine";
            // 
            // allMessagesStatusLine
            // 
            this.allMessagesStatusLine.Caption = "...";
            this.allMessagesStatusLine.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.allMessagesStatusLine.Id = 22;
            this.allMessagesStatusLine.Name = "allMessagesStatusLine";
            // 
            // btnShowEmailReviews
            // 
            this.btnShowEmailReviews.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.btnShowEmailReviews.Caption = "<size=+2><b>История на преглеждането</b></size><br>Показва кои и кога е преглежда" +
    "л съобщеннието";
            this.btnShowEmailReviews.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnShowEmailReviews.Id = 23;
            this.btnShowEmailReviews.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShowEmailReviews.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnShowEmailReviews.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShowEmailReviews.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnShowEmailReviews.Name = "btnShowEmailReviews";
            this.btnShowEmailReviews.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowEmailReviews_ItemClick);
            // 
            // btnEmailReply
            // 
            this.btnEmailReply.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.btnEmailReply.Caption = "<size=+2><b>Отказ</b></size><br>Изпращане на негативен отговор при липса на възмож" +
    "ност за транспорт";
            this.btnEmailReply.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnEmailReply.Id = 24;
            this.btnEmailReply.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEmailReply.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEmailReply.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEmailReply.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEmailReply.Name = "btnEmailReply";
            this.btnEmailReply.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmailReply_ItemClick);
            // 
            // BtnShowNoPossibility
            // 
            this.BtnShowNoPossibility.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnShowNoPossibility.Caption = "Няма възможност";
            this.BtnShowNoPossibility.GroupIndex = 10;
            this.BtnShowNoPossibility.Id = 25;
            this.BtnShowNoPossibility.ImageOptions.LargeImage = Images.FilterN;
            this.BtnShowNoPossibility.Name = "BtnShowNoPossibility";
            this.BtnShowNoPossibility.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowNoPossibility_ItemClick);
            // 
            // btnEmailNoPosibilityBack
            // 
            this.btnEmailNoPosibilityBack.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.btnEmailNoPosibilityBack.Caption = "<size=+2><b>Връщане от категория \'Няма възможност\'</b></size><br>Връщане на погрешн" +
    "о разпределено съобщение за повторна обработка";
            this.btnEmailNoPosibilityBack.Id = 28;
            this.btnEmailNoPosibilityBack.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEmailNoPosibilityBack.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEmailNoPosibilityBack.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEmailNoPosibilityBack.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEmailNoPosibilityBack.Name = "btnEmailNoPosibilityBack";
            this.btnEmailNoPosibilityBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmailNoPosibilityBack_ItemClick);
            // 
            // emailatorGroupsEdit
            // 
            this.emailatorGroupsEdit.Edit = this.emailatorGroupsRepositoryEdit;
            this.emailatorGroupsEdit.EditWidth = 200;
            this.emailatorGroupsEdit.Id = 31;
            this.emailatorGroupsEdit.Name = "emailatorGroupsEdit";
            this.emailatorGroupsEdit.EditValueChanged += new System.EventHandler(this.emailatorGroupsEdit_EditValueChanged);
            // 
            // emailatorGroupsRepositoryEdit
            // 
            this.emailatorGroupsRepositoryEdit.AutoHeight = false;
            this.emailatorGroupsRepositoryEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.emailatorGroupsRepositoryEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GroupName", " ", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.emailatorGroupsRepositoryEdit.DataSource = this.emailatorGroupsBS;
            this.emailatorGroupsRepositoryEdit.DisplayMember = "GroupName";
            this.emailatorGroupsRepositoryEdit.Name = "emailatorGroupsRepositoryEdit";
            this.emailatorGroupsRepositoryEdit.NullText = " ";
            this.emailatorGroupsRepositoryEdit.ShowHeader = false;
            // 
            // emailatorGroupsBS
            // 
            this.emailatorGroupsBS.DataSource = typeof(enolasoapclient.AldedorSvc.EmailatorConfigurationGroup);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.MultipleActionsGroup});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnShowRegistered);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnShowConnected);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnShowNoPossibility);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnShowIrrelevant);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnShowArchived);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnOneDayBack, true);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnTreeDaysBack);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnWeekBack);
            this.ribbonPageGroup2.ItemLinks.Add(this.emailatorGroupsEdit, true);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnRefresh, true);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Филтри";
            // 
            // MultipleActionsGroup
            // 
            this.MultipleActionsGroup.ItemLinks.Add(this.BtnSelectThreadAndAttach);
            this.MultipleActionsGroup.ItemLinks.Add(this.BtnSetIrrelevantMulti);
            this.MultipleActionsGroup.ItemLinks.Add(this.BtnSetIrrelevantBackMulti);
            this.MultipleActionsGroup.Name = "MultipleActionsGroup";
            this.MultipleActionsGroup.Text = "Множествени действия";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.BtnP2Back);
            this.ribbonPageGroup1.ItemLinks.Add(this.BtnAddMarketingAccount);
            this.ribbonPageGroup1.ItemLinks.Add(this.BtnCreateNewShipmentRequest);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.allMessagesStatusLine);
            this.ribbonStatusBar.ItemLinks.Add(this.messageStatusLine, true);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 956);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1648, 30);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.emailsGrid);
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1646, 733);
            this.splitContainerControl1.SplitterPosition = 362;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // emailsGrid
            // 
            this.emailsGrid.DataSource = this.emailsBindingSource;
            this.emailsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.emailsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.emailsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.emailsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.emailsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.emailsGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.emailsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.emailsGrid.Location = new System.Drawing.Point(0, 39);
            this.emailsGrid.MainView = this.emailsView;
            this.emailsGrid.Margin = new System.Windows.Forms.Padding(4);
            this.emailsGrid.MenuManager = this.ribbon;
            this.emailsGrid.Name = "emailsGrid";
            this.emailsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.colMenu});
            this.emailsGrid.Size = new System.Drawing.Size(1646, 320);
            this.emailsGrid.TabIndex = 0;
            this.emailsGrid.UseEmbeddedNavigator = true;
            this.emailsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.emailsView});
            // 
            // emailsBindingSource
            // 
            this.emailsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EmailMessage);
            this.emailsBindingSource.CurrentChanged += new System.EventHandler(this.EmailsBindingSource_CurrentChanged);
            // 
            // emailsView
            // 
            this.emailsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmail,
            this.colReceivedOnWithoutTime,
            this.colReceivedOn,
            this.colFrom,
            this.colTo,
            this.colSubject,
            this.colCRMStatus,
            this.colSize,
            this.colMen,
            this.colHasAttachments,
            this.colIsReviewed});
            this.emailsView.DetailHeight = 431;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsReviewed;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = false;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.emailsView.FormatRules.Add(gridFormatRule1);
            this.emailsView.GridControl = this.emailsGrid;
            this.emailsView.Name = "emailsView";
            this.emailsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.emailsView.OptionsSelection.MultiSelect = true;
            this.emailsView.OptionsView.EnableAppearanceEvenRow = true;
            this.emailsView.OptionsView.EnableAppearanceOddRow = true;
            this.emailsView.OptionsView.ShowGroupPanel = false;
            this.emailsView.OptionsView.ShowIndicator = false;
            this.emailsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.emailsView_PopupMenuShowing);
            this.emailsView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.EmailsView_SelectionChanged);
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.MinWidth = 23;
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.OptionsColumn.FixedWidth = true;
            this.colEmail.OptionsColumn.ReadOnly = true;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 0;
            this.colEmail.Width = 163;
            // 
            // colReceivedOnWithoutTime
            // 
            this.colReceivedOnWithoutTime.Caption = "Дата";
            this.colReceivedOnWithoutTime.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colReceivedOnWithoutTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colReceivedOnWithoutTime.FieldName = "ReceivedDate";
            this.colReceivedOnWithoutTime.MinWidth = 23;
            this.colReceivedOnWithoutTime.Name = "colReceivedOnWithoutTime";
            this.colReceivedOnWithoutTime.OptionsColumn.AllowEdit = false;
            this.colReceivedOnWithoutTime.OptionsColumn.FixedWidth = true;
            this.colReceivedOnWithoutTime.OptionsColumn.ReadOnly = true;
            this.colReceivedOnWithoutTime.Visible = true;
            this.colReceivedOnWithoutTime.VisibleIndex = 1;
            this.colReceivedOnWithoutTime.Width = 117;
            // 
            // colReceivedOn
            // 
            this.colReceivedOn.Caption = "Дата и час на получаване";
            this.colReceivedOn.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colReceivedOn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colReceivedOn.FieldName = "ReceivedDate";
            this.colReceivedOn.MinWidth = 23;
            this.colReceivedOn.Name = "colReceivedOn";
            this.colReceivedOn.OptionsColumn.AllowEdit = false;
            this.colReceivedOn.OptionsColumn.FixedWidth = true;
            this.colReceivedOn.OptionsColumn.ReadOnly = true;
            this.colReceivedOn.Visible = true;
            this.colReceivedOn.VisibleIndex = 2;
            this.colReceivedOn.Width = 175;
            // 
            // colFrom
            // 
            this.colFrom.Caption = "От";
            this.colFrom.FieldName = "From";
            this.colFrom.MinWidth = 23;
            this.colFrom.Name = "colFrom";
            this.colFrom.OptionsColumn.AllowEdit = false;
            this.colFrom.OptionsColumn.ReadOnly = true;
            this.colFrom.Visible = true;
            this.colFrom.VisibleIndex = 4;
            this.colFrom.Width = 133;
            // 
            // colTo
            // 
            this.colTo.Caption = "До";
            this.colTo.FieldName = "To";
            this.colTo.MinWidth = 23;
            this.colTo.Name = "colTo";
            this.colTo.OptionsColumn.AllowEdit = false;
            this.colTo.OptionsColumn.ReadOnly = true;
            this.colTo.Visible = true;
            this.colTo.VisibleIndex = 6;
            this.colTo.Width = 136;
            // 
            // colSubject
            // 
            this.colSubject.Caption = "Тема";
            this.colSubject.FieldName = "Subject";
            this.colSubject.MinWidth = 23;
            this.colSubject.Name = "colSubject";
            this.colSubject.OptionsColumn.AllowEdit = false;
            this.colSubject.OptionsColumn.ReadOnly = true;
            this.colSubject.Visible = true;
            this.colSubject.VisibleIndex = 7;
            this.colSubject.Width = 652;
            // 
            // colCRMStatus
            // 
            this.colCRMStatus.Caption = "Статус";
            this.colCRMStatus.FieldName = "CRMStatusName";
            this.colCRMStatus.MinWidth = 23;
            this.colCRMStatus.Name = "colCRMStatus";
            this.colCRMStatus.OptionsColumn.AllowEdit = false;
            this.colCRMStatus.OptionsColumn.FixedWidth = true;
            this.colCRMStatus.OptionsColumn.ReadOnly = true;
            this.colCRMStatus.Visible = true;
            this.colCRMStatus.VisibleIndex = 8;
            this.colCRMStatus.Width = 140;
            // 
            // colSize
            // 
            this.colSize.Caption = "Размер";
            this.colSize.FieldName = "Size";
            this.colSize.MinWidth = 23;
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.OptionsColumn.FixedWidth = true;
            this.colSize.OptionsColumn.ReadOnly = true;
            this.colSize.Width = 87;
            // 
            // colMen
            // 
            this.colMen.Caption = " ";
            this.colMen.ColumnEdit = this.colMenu;
            this.colMen.MinWidth = 23;
            this.colMen.Name = "colMen";
            this.colMen.OptionsColumn.FixedWidth = true;
            this.colMen.Visible = true;
            this.colMen.VisibleIndex = 5;
            this.colMen.Width = 35;
            // 
            // colMenu
            // 
            this.colMenu.AutoHeight = false;
            editorButtonImageOptions1.Image = Images.menuGreen16;
            this.colMenu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "Обработка", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.colMenu.Name = "colMenu";
            this.colMenu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.colMenu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ProcessEdit_ButtonClick);
            // 
            // colHasAttachments
            // 
            this.colHasAttachments.AppearanceHeader.Options.UseImage = true;
            this.colHasAttachments.AppearanceHeader.Options.UseTextOptions = true;
            this.colHasAttachments.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHasAttachments.FieldName = "HasAttachments";
            this.colHasAttachments.MinWidth = 23;
            this.colHasAttachments.Name = "colHasAttachments";
            this.colHasAttachments.OptionsColumn.AllowEdit = false;
            this.colHasAttachments.OptionsColumn.FixedWidth = true;
            this.colHasAttachments.OptionsColumn.ReadOnly = true;
            this.colHasAttachments.OptionsColumn.ShowCaption = false;
            this.colHasAttachments.Visible = true;
            this.colHasAttachments.VisibleIndex = 3;
            this.colHasAttachments.Width = 35;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.searchControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1646, 39);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.emailsGrid;
            this.searchControl1.Location = new System.Drawing.Point(59, 5);
            this.searchControl1.Margin = new System.Windows.Forms.Padding(4);
            this.searchControl1.MenuManager = this.ribbon;
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.emailsGrid;
            this.searchControl1.Properties.NullValuePrompt = " ";
            this.searchControl1.Size = new System.Drawing.Size(1582, 22);
            this.searchControl1.StyleController = this.layoutControl1;
            this.searchControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1646, 39);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchControl1;
            this.layoutControlItem1.CustomizationFormText = "Търсене";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1646, 39);
            this.layoutControlItem1.Text = "Търсене";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(49, 16);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.emailPreview);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.AttachmentGrid);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1646, 362);
            this.splitContainerControl2.SplitterPosition = 320;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // emailPreview
            // 
            this.emailPreview.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.emailPreview.AllowDrop = false;
            this.emailPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailPreview.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.emailPreview.Location = new System.Drawing.Point(0, 0);
            this.emailPreview.Margin = new System.Windows.Forms.Padding(4);
            this.emailPreview.MenuManager = this.ribbon;
            this.emailPreview.Name = "emailPreview";
            this.emailPreview.Options.DocumentCapabilities.InlinePictures = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.emailPreview.ReadOnly = true;
            this.emailPreview.Size = new System.Drawing.Size(1314, 362);
            this.emailPreview.TabIndex = 0;
            // 
            // AttachmentGrid
            // 
            this.AttachmentGrid.DataSource = this.attachmentBindingSource;
            this.AttachmentGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttachmentGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.AttachmentGrid.Location = new System.Drawing.Point(0, 0);
            this.AttachmentGrid.MainView = this.AttachmentView;
            this.AttachmentGrid.Margin = new System.Windows.Forms.Padding(4);
            this.AttachmentGrid.MenuManager = this.ribbon;
            this.AttachmentGrid.Name = "AttachmentGrid";
            this.AttachmentGrid.Size = new System.Drawing.Size(320, 362);
            this.AttachmentGrid.TabIndex = 0;
            this.AttachmentGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AttachmentView});
            // 
            // attachmentBindingSource
            // 
            this.attachmentBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EmailMessageAttachment);
            // 
            // AttachmentView
            // 
            this.AttachmentView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colName});
            this.AttachmentView.DetailHeight = 431;
            this.AttachmentView.GridControl = this.AttachmentGrid;
            this.AttachmentView.Name = "AttachmentView";
            this.AttachmentView.OptionsBehavior.Editable = false;
            this.AttachmentView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.AttachmentView.OptionsView.EnableAppearanceEvenRow = true;
            this.AttachmentView.OptionsView.EnableAppearanceOddRow = true;
            this.AttachmentView.OptionsView.ShowGroupPanel = false;
            this.AttachmentView.OptionsView.ShowIndicator = false;
            this.AttachmentView.DoubleClick += new System.EventHandler(this.AttachmentView_DoubleClick);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 23;
            this.colId.Name = "colId";
            this.colId.Width = 87;
            // 
            // colName
            // 
            this.colName.Caption = "Прикачени файлове";
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 23;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 87;
            // 
            // Startup
            // 
            this.Startup.Tick += new System.EventHandler(this.Startup_Tick);
            // 
            // PreviewRefill
            // 
            this.PreviewRefill.Interval = 500;
            this.PreviewRefill.Tick += new System.EventHandler(this.PreviewRefill_Tick);
            // 
            // popupMenu
            // 
            this.popupMenu.ItemLinks.Add(this.BtnStartNewThreadSingle);
            this.popupMenu.ItemLinks.Add(this.BtnSelectThreadAndAttachSingle);
            this.popupMenu.ItemLinks.Add(this.btnEmailReply, true);
            this.popupMenu.ItemLinks.Add(this.BtnSetIrrelevantSingle);
            this.popupMenu.ItemLinks.Add(this.BtnSetIrrelevantBackSingle);
            this.popupMenu.ItemLinks.Add(this.btnShowEmailReviews);
            this.popupMenu.ItemLinks.Add(this.btnEmailNoPosibilityBack);
            this.popupMenu.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.popupMenu.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.popupMenu.MenuCaption = "Обработка на email";
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.Ribbon = this.ribbon;
            this.popupMenu.ShowCaption = true;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 193);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1648, 763);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1646, 733);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl3);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1646, 733);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl3.Name = "splitContainerControl3";
            // 
            // splitContainerControl3.Panel1
            // 
            this.splitContainerControl3.Panel1.Controls.Add(this.AccountsSearchGrid);
            this.splitContainerControl3.Panel1.Controls.Add(this.layoutControl2);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            // 
            // splitContainerControl3.Panel2
            // 
            this.splitContainerControl3.Panel2.Controls.Add(this.xtraTabControl2);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(1646, 733);
            this.splitContainerControl3.SplitterPosition = 483;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // AccountsSearchGrid
            // 
            this.AccountsSearchGrid.DataSource = this.accountsBS;
            this.AccountsSearchGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccountsSearchGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.AccountsSearchGrid.Location = new System.Drawing.Point(0, 45);
            this.AccountsSearchGrid.MainView = this.AccountsSearchView;
            this.AccountsSearchGrid.Margin = new System.Windows.Forms.Padding(4);
            this.AccountsSearchGrid.MenuManager = this.ribbon;
            this.AccountsSearchGrid.Name = "AccountsSearchGrid";
            this.AccountsSearchGrid.Size = new System.Drawing.Size(483, 688);
            this.AccountsSearchGrid.TabIndex = 1;
            this.AccountsSearchGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AccountsSearchView});
            // 
            // accountsBS
            // 
            this.accountsBS.DataSource = typeof(enolasoapclient.AldedorSvc.CRMAccountBrowserContainer);
            this.accountsBS.CurrentChanged += new System.EventHandler(this.accountsBindingSource_CurrentChanged);
            // 
            // AccountsSearchView
            // 
            this.AccountsSearchView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSubjectName,
            this.colSubjectReg,
            this.colSubjectVat,
            this.colSubjectId});
            this.AccountsSearchView.DetailHeight = 431;
            this.AccountsSearchView.GridControl = this.AccountsSearchGrid;
            this.AccountsSearchView.Name = "AccountsSearchView";
            this.AccountsSearchView.OptionsBehavior.Editable = false;
            this.AccountsSearchView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.AccountsSearchView.OptionsView.EnableAppearanceEvenRow = true;
            this.AccountsSearchView.OptionsView.EnableAppearanceOddRow = true;
            this.AccountsSearchView.OptionsView.ShowGroupPanel = false;
            this.AccountsSearchView.OptionsView.ShowIndicator = false;
            this.AccountsSearchView.DoubleClick += new System.EventHandler(this.AccountsSearchView_DoubleClick);
            // 
            // colSubjectName
            // 
            this.colSubjectName.Caption = "Клиент";
            this.colSubjectName.FieldName = "SubjectName";
            this.colSubjectName.MinWidth = 23;
            this.colSubjectName.Name = "colSubjectName";
            this.colSubjectName.Visible = true;
            this.colSubjectName.VisibleIndex = 0;
            this.colSubjectName.Width = 189;
            // 
            // colSubjectReg
            // 
            this.colSubjectReg.Caption = "ЕИК";
            this.colSubjectReg.FieldName = "SubjectReg";
            this.colSubjectReg.MinWidth = 23;
            this.colSubjectReg.Name = "colSubjectReg";
            this.colSubjectReg.OptionsColumn.FixedWidth = true;
            this.colSubjectReg.Visible = true;
            this.colSubjectReg.VisibleIndex = 1;
            this.colSubjectReg.Width = 117;
            // 
            // colSubjectVat
            // 
            this.colSubjectVat.Caption = "№ ДДС";
            this.colSubjectVat.FieldName = "SubjectVat";
            this.colSubjectVat.MinWidth = 23;
            this.colSubjectVat.Name = "colSubjectVat";
            this.colSubjectVat.OptionsColumn.FixedWidth = true;
            this.colSubjectVat.Visible = true;
            this.colSubjectVat.VisibleIndex = 2;
            this.colSubjectVat.Width = 140;
            // 
            // colSubjectId
            // 
            this.colSubjectId.Caption = "#";
            this.colSubjectId.FieldName = "SubjectId";
            this.colSubjectId.MinWidth = 23;
            this.colSubjectId.Name = "colSubjectId";
            this.colSubjectId.OptionsColumn.FixedWidth = true;
            this.colSubjectId.Visible = true;
            this.colSubjectId.VisibleIndex = 3;
            this.colSubjectId.Width = 87;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AutoScroll = false;
            this.layoutControl2.Controls.Add(this.AccountSearchEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl2.OptionsView.UseSkinIndents = false;
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(483, 45);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // AccountSearchEdit
            // 
            this.AccountSearchEdit.Location = new System.Drawing.Point(59, 5);
            this.AccountSearchEdit.Margin = new System.Windows.Forms.Padding(4);
            this.AccountSearchEdit.MenuManager = this.ribbon;
            this.AccountSearchEdit.Name = "AccountSearchEdit";
            this.AccountSearchEdit.Properties.EditValueChangedDelay = 500;
            this.AccountSearchEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.AccountSearchEdit.Properties.NullValuePrompt = " ";
            this.AccountSearchEdit.Properties.ValidateOnEnterKey = true;
            this.AccountSearchEdit.Size = new System.Drawing.Size(419, 22);
            this.AccountSearchEdit.StyleController = this.layoutControl2;
            this.AccountSearchEdit.TabIndex = 4;
            this.AccountSearchEdit.EditValueChanged += new System.EventHandler(this.AccountSearchEdit_EditValueChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(483, 45);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.AccountSearchEdit;
            this.layoutControlItem2.CustomizationFormText = "Търсене";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(483, 45);
            this.layoutControlItem2.Text = "Търсене";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(49, 16);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Size = new System.Drawing.Size(1151, 733);
            this.xtraTabControl2.TabIndex = 0;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.emailPreview1);
            this.xtraTabPage3.Controls.Add(this.panelControl1);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1149, 703);
            this.xtraTabPage3.Text = "Съдържание на писмото";
            // 
            // emailPreview1
            // 
            this.emailPreview1.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.emailPreview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailPreview1.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.emailPreview1.Location = new System.Drawing.Point(0, 153);
            this.emailPreview1.Margin = new System.Windows.Forms.Padding(4);
            this.emailPreview1.MenuManager = this.ribbon;
            this.emailPreview1.Name = "emailPreview1";
            this.emailPreview1.ReadOnly = true;
            this.emailPreview1.Size = new System.Drawing.Size(1149, 550);
            this.emailPreview1.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.splitContainerControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1149, 153);
            this.panelControl1.TabIndex = 0;
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl4.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl4.Name = "splitContainerControl4";
            // 
            // splitContainerControl4.Panel1
            // 
            this.splitContainerControl4.Panel1.Controls.Add(this.layoutControl3);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            // 
            // splitContainerControl4.Panel2
            // 
            this.splitContainerControl4.Panel2.Controls.Add(this.attachmentsGrid1);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new System.Drawing.Size(1149, 153);
            this.splitContainerControl4.SplitterPosition = 331;
            this.splitContainerControl4.TabIndex = 0;
            this.splitContainerControl4.Text = "splitContainerControl4";
            // 
            // layoutControl3
            // 
            this.layoutControl3.AutoScroll = false;
            this.layoutControl3.Controls.Add(this.textEdit4);
            this.layoutControl3.Controls.Add(this.textEdit3);
            this.layoutControl3.Controls.Add(this.textEdit2);
            this.layoutControl3.Controls.Add(this.textEdit1);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(806, 153);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.emailsBindingSource, "Subject", true));
            this.textEdit4.Location = new System.Drawing.Point(54, 90);
            this.textEdit4.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit4.MenuManager = this.ribbon;
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(740, 22);
            this.textEdit4.StyleController = this.layoutControl3;
            this.textEdit4.TabIndex = 7;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.emailsBindingSource, "ReceivedDate", true));
            this.textEdit3.Location = new System.Drawing.Point(54, 64);
            this.textEdit3.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit3.MenuManager = this.ribbon;
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(740, 22);
            this.textEdit3.StyleController = this.layoutControl3;
            this.textEdit3.TabIndex = 6;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.emailsBindingSource, "To", true));
            this.textEdit2.Location = new System.Drawing.Point(54, 38);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit2.MenuManager = this.ribbon;
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(740, 22);
            this.textEdit2.StyleController = this.layoutControl3;
            this.textEdit2.TabIndex = 5;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.emailsBindingSource, "From", true));
            this.textEdit1.Location = new System.Drawing.Point(54, 12);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit1.MenuManager = this.ribbon;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(740, 22);
            this.textEdit1.StyleController = this.layoutControl3;
            this.textEdit1.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(806, 153);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit1;
            this.layoutControlItem3.CustomizationFormText = "От";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(786, 26);
            this.layoutControlItem3.Text = "От";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(30, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit2;
            this.layoutControlItem4.CustomizationFormText = "До";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(786, 26);
            this.layoutControlItem4.Text = "До";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(30, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit3;
            this.layoutControlItem5.CustomizationFormText = "Дата";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(786, 26);
            this.layoutControlItem5.Text = "Дата";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(30, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit4;
            this.layoutControlItem6.CustomizationFormText = "Тема";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(786, 55);
            this.layoutControlItem6.Text = "Тема";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(30, 16);
            // 
            // attachmentsGrid1
            // 
            this.attachmentsGrid1.DataSource = this.attachmentBindingSource;
            this.attachmentsGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.attachmentsGrid1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.attachmentsGrid1.Location = new System.Drawing.Point(0, 0);
            this.attachmentsGrid1.MainView = this.attachmentsView1;
            this.attachmentsGrid1.Margin = new System.Windows.Forms.Padding(4);
            this.attachmentsGrid1.MenuManager = this.ribbon;
            this.attachmentsGrid1.Name = "attachmentsGrid1";
            this.attachmentsGrid1.Size = new System.Drawing.Size(331, 153);
            this.attachmentsGrid1.TabIndex = 0;
            this.attachmentsGrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.attachmentsView1});
            // 
            // attachmentsView1
            // 
            this.attachmentsView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colName1});
            this.attachmentsView1.DetailHeight = 431;
            this.attachmentsView1.GridControl = this.attachmentsGrid1;
            this.attachmentsView1.Name = "attachmentsView1";
            this.attachmentsView1.OptionsBehavior.Editable = false;
            this.attachmentsView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.attachmentsView1.OptionsView.EnableAppearanceEvenRow = true;
            this.attachmentsView1.OptionsView.EnableAppearanceOddRow = true;
            this.attachmentsView1.OptionsView.ShowGroupPanel = false;
            this.attachmentsView1.OptionsView.ShowIndicator = false;
            this.attachmentsView1.DoubleClick += new System.EventHandler(this.attachmentsView1_DoubleClick);
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.MinWidth = 23;
            this.colId1.Name = "colId1";
            this.colId1.Width = 87;
            // 
            // colName1
            // 
            this.colName1.Caption = "Прикачени файлове";
            this.colName1.FieldName = "Name";
            this.colName1.MinWidth = 23;
            this.colName1.Name = "colName1";
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 0;
            this.colName1.Width = 87;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1149, 703);
            this.xtraTabPage4.Text = "Информация за клиента";
            // 
            // RefillAccountInfo
            // 
            this.RefillAccountInfo.Interval = 250;
            this.RefillAccountInfo.Tick += new System.EventHandler(this.RefillAccountInfo_Tick);
            // 
            // messageReviewTimeout
            // 
            this.messageReviewTimeout.Interval = 2000;
            this.messageReviewTimeout.Tick += new System.EventHandler(this.messageReviewTimeout_Tick);
            // 
            // MailBrowserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1648, 986);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MailBrowserForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MailBrowserForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Обработка на e-mail съобщения";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.BRIRENEXMailBrowserForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailatorGroupsRepositoryEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailatorGroupsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emailsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            this.splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3.Panel1)).EndInit();
            this.splitContainerControl3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3.Panel2)).EndInit();
            this.splitContainerControl3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccountsSearchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsSearchView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4.Panel1)).EndInit();
            this.splitContainerControl4.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4.Panel2)).EndInit();
            this.splitContainerControl4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        public EmailMessage SelectedEmail
        {
            get => emailsBindingSource.Current as EmailMessage;
        }

        public List<EmailMessage> SelectedEmails
        {
            get
            {
                var ret_val = new List<EmailMessage>();

                try
                {
                    foreach (int rowHandle in emailsView.GetSelectedRows())
                    {
                        var email = emailsView.GetRow(rowHandle) as EmailMessage;
                        email.Body = emailator.GetEmailBody(email.EmailMessageId);
                        ret_val.Add(email);
                    }
                }
                catch (ServiceCallCompletedWithInternalErrors e)
                {
                    mainForm.GetLogger().LogException(e.ServiceName, e, true);
                    ret_val.Clear();
                }
                catch (ServiceCallCompletedWithServerErrors e)
                {
                    mainForm.GetLogger().LogException(e.ServiceName, e);
                    mainForm.ShowProcessMessages(e.ServiceCallProcedureLog, e.ErrorTitle, e.ProcedureName);
                    ret_val.Clear();
                }
                catch (Exception e)
                {
                    mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.RefillEmails", e, true);
                    ret_val.Clear();
                }

                return ret_val;
            }

        }

        bool shipmentRequestCreationInProgress;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MultipleActionsGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl emailsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView emailsView;
        private BindingSource emailsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colSubject;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private Timer Startup;
        private Timer PreviewRefill;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraRichEdit.RichEditControl emailPreview;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedOnWithoutTime;
        private DevExpress.XtraBars.BarButtonItem BtnSelectThreadAndAttach;
        private DevExpress.XtraGrid.Columns.GridColumn colTo;
        private DevExpress.XtraBars.BarButtonItem BtnShowRegistered;
        private DevExpress.XtraBars.BarButtonItem BtnShowConnected;
        private DevExpress.XtraBars.BarButtonItem BtnRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem BtnShowAll;
        private DevExpress.XtraGrid.Columns.GridColumn colCRMStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit colMenu;
        private DevExpress.XtraBars.BarButtonItem BtnSelectThreadAndAttachSingle;
        private DevExpress.XtraBars.BarButtonItem BtnStartNewThreadSingle;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem BtnSetIrrelevantSingle;
        private DevExpress.XtraBars.BarButtonItem BtnSetIrrelevantBackSingle;
        private DevExpress.XtraBars.BarButtonItem BtnSetIrrelevantMulti;
        private DevExpress.XtraBars.BarButtonItem BtnSetIrrelevantBackMulti;
        private DevExpress.XtraBars.BarButtonItem BtnShowIrrelevant;
        private DevExpress.XtraBars.BarButtonItem BtnShowArchived;
        private DevExpress.XtraBars.BarButtonItem BtnOneDayBack;
        private DevExpress.XtraBars.BarButtonItem BtnTreeDaysBack;
        private DevExpress.XtraBars.BarButtonItem BtnWeekBack;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl AttachmentGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView AttachmentView;
        private DevExpress.XtraGrid.Columns.GridColumn colHasAttachments;
        private BindingSource attachmentBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl AccountsSearchGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView AccountsSearchView;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private BindingSource accountsBS;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectId;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectName;
        private DevExpress.XtraEditors.TextEdit AccountSearchEdit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraRichEdit.RichEditControl emailPreview1;
        private DevExpress.XtraGrid.GridControl attachmentsGrid1;
        private DevExpress.XtraGrid.Views.Grid.GridView attachmentsView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem BtnP2Back;
        private DevExpress.XtraBars.BarButtonItem BtnAddMarketingAccount;
        private DevExpress.XtraBars.BarButtonItem BtnCreateNewShipmentRequest;
        private Timer RefillAccountInfo;
        private DevExpress.XtraBars.BarStaticItem messageStatusLine;
        private DevExpress.XtraGrid.Columns.GridColumn colIsReviewed;
        private DevExpress.XtraBars.BarStaticItem allMessagesStatusLine;
        private Timer messageReviewTimeout;
        private DevExpress.XtraBars.BarButtonItem btnShowEmailReviews;
        private DevExpress.XtraBars.BarButtonItem btnEmailReply;
        private DevExpress.XtraBars.BarButtonItem btnEmailNoPosibilityBack;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectReg;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectVat;
        private DevExpress.XtraBars.BarButtonItem BtnShowNoPossibility;
        private DevExpress.XtraBars.BarEditItem emailatorGroupsEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit emailatorGroupsRepositoryEdit;
        private BindingSource emailatorGroupsBS;
        private DevExpress.XtraGrid.Columns.GridColumn colMen;
    }
}
