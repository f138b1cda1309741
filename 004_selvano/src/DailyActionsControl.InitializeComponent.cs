/*
 * Builds the control's UI: a banded grid and two tree lists all bound to one binding source, an
 * employee filter panel, a popup menu per action type, and a read-only preview pane.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraCharts;

using welnerio;
using selvano.Controllers;
using zendelio;
using enolasoapclient.AldedorSvc;
using System.ServiceModel;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.Utils;

using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Registrator;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.Data.Native;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using System.ComponentModel;
using DevExpress.XtraBars.Helpers;

namespace selvano
{
    public partial class DailyActionsControl : XtraUserControl,
        IMessageReceiver

    {

        /// <summary>
        /// Components are put into BeginInit or SuspendLayout before their properties are set and
        /// released at the end, so layout and binding run once on the finished setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule1 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule2 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue4 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DailyActionsControl));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colIsDeleted = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ActionsGrid = new DevExpress.XtraGrid.GridControl();
            this.DailyActionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colContent_Line11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContent_Line21 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContent_Line31 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContent_Line41 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colContent1_Line11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContent1_Line21 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContent1_Line31 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContent1_Line41 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colProcessButton1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lnkProcess1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.SearchLayout1 = new DevExpress.XtraLayout.LayoutControl();
            this.SearchEdit1 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ActionsTree = new DevExpress.XtraTreeList.TreeList();
            this.treeListBand4 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.colContent_Line1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.re1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ic1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colContent_Line2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.re2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.treeListBand5 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.colContent1_Line1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.re11 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colContent1_Line2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.re12 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.treeListBand6 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.colProcessButton = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.BtnProcess = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.linkProcess = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.RichEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.RichEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.RichEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.RichEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.RichEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.RichEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.RichEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.RichEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.re3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.re4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.re13 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.re14 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dataNavigator1 = new DevExpress.XtraEditors.DataNavigator();
            this.SearchLayout2 = new DevExpress.XtraLayout.LayoutControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.ActionsTreeOneLine = new DevExpress.XtraTreeList.TreeList();
            this.colContent_Line12 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colContent2_Line1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colContent1_Line12 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colContent2_Line2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colProcessButton2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.BtnProcess2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.linkProcess2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dataNavigator2 = new DevExpress.XtraEditors.DataNavigator();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchControl2 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.treeListBand1 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.treeListBand2 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.treeListBand3 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.dm = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.FiltersDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.employeesGrid = new DevExpress.XtraGrid.GridControl();
            this.employeesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.employeesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsCheckedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.BtnSelecMyAllowedEmployeesinFilter = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSelecAllAllowedEmployeesinFilter = new DevExpress.XtraEditors.SimpleButton();
            this.incomingCallPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnIncomingCallEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnIncomingCallNextActionSub = new DevExpress.XtraBars.BarSubItem();
            this.btnNaCreateOutgoingPhonecall = new DevExpress.XtraBars.BarButtonItem();
            this.btnNaScheduleOutgoingPhonecall = new DevExpress.XtraBars.BarButtonItem();
            this.btnNaRegisterMeeting = new DevExpress.XtraBars.BarButtonItem();
            this.btnNaPlanMeeting = new DevExpress.XtraBars.BarButtonItem();
            this.btnNaCreateShipmentRequest = new DevExpress.XtraBars.BarButtonItem();
            this.btnNaRegisterComplain = new DevExpress.XtraBars.BarButtonItem();
            this.btnIncomingCallOthersSub = new DevExpress.XtraBars.BarSubItem();
            this.btnUniChangeResponsable = new DevExpress.XtraBars.BarButtonItem();
            this.btnUniClose = new DevExpress.XtraBars.BarButtonItem();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnOutgoingCallScheduledEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnOutgoingCallScheduleProcess = new DevExpress.XtraBars.BarButtonItem();
            this.btnOutgoingCallRegisterEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnOutgoingCallRegisterNextActionSub = new DevExpress.XtraBars.BarSubItem();
            this.btnMeetingScheduledEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnMeetingScheduledProcess = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentRequestEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnOutgongCallRegisteredOtherSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnOutgongCallScheduledOtherSub = new DevExpress.XtraBars.BarSubItem();
            this.btnOutgoingCallScheduleCancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnOutgoingCallScheduledNextActionSub = new DevExpress.XtraBars.BarSubItem();
            this.btnMeetingRegisteredEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnMeetingRegisteredNextActionSub = new DevExpress.XtraBars.BarSubItem();
            this.btnMeetingRegisteredOthersSub = new DevExpress.XtraBars.BarSubItem();
            this.btnMeetingScheduledNextActionSub = new DevExpress.XtraBars.BarSubItem();
            this.btnMeetingScheduledOthersSub = new DevExpress.XtraBars.BarSubItem();
            this.btnCancelPlannedMeeting = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentRequestOtherSub = new DevExpress.XtraBars.BarSubItem();
            this.btnComplainEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnComplainNextActionSub = new DevExpress.XtraBars.BarSubItem();
            this.btnComplainOthersSub = new DevExpress.XtraBars.BarSubItem();
            this.btnComplainProcess = new DevExpress.XtraBars.BarButtonItem();
            this.btnEmailNextActionSub = new DevExpress.XtraBars.BarSubItem();
            this.btnEmailOthersSub = new DevExpress.XtraBars.BarSubItem();
            this.btnShipmentRequestBrowseAttachments = new DevExpress.XtraBars.BarButtonItem();
            this.btnMeetingToDoEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnMeetingToDoProcess = new DevExpress.XtraBars.BarButtonItem();
            this.btnOutgoingCallToDoEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnOutgoingCallToDoProcess = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdminChangeThread = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdminRemoveFromThread = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdminChangeAccount = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdminDeleteAction = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdminUndeleteAction = new DevExpress.XtraBars.BarButtonItem();
            this.adminUndoClose = new DevExpress.XtraBars.BarButtonItem();
            this.adminUndoCancel = new DevExpress.XtraBars.BarButtonItem();
            this.outgoingCallScheduledPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.outgoingCallRegisteredPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.meetingScheduledPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.shipmentRequestPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.PreviewEdit = new DevExpress.XtraRichEdit.RichEditControl();
            this.attachmentsPanel = new DevExpress.XtraEditors.PanelControl();
            this.BtnShowAttachments = new DevExpress.XtraEditors.SimpleButton();
            this.meetingRegisteredPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.complainPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.emailPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.PreviewRefill = new System.Windows.Forms.Timer(this.components);
            this.uniAdminPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.meetingToDoPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.outgoingCallToDoPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ActionsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DailyActionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkProcess1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchLayout1)).BeginInit();
            this.SearchLayout1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionsTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchLayout2)).BeginInit();
            this.SearchLayout2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionsTreeOneLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colContent2_Line1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colContent2_Line2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnProcess2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkProcess2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).BeginInit();
            this.FiltersDockPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.employeesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.incomingCallPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outgoingCallScheduledPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outgoingCallRegisteredPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meetingScheduledPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentRequestPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsPanel)).BeginInit();
            this.attachmentsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meetingRegisteredPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complainPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uniAdminPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meetingToDoPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outgoingCallToDoPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsDeleted
            // 
            this.colIsDeleted.FieldName = "IsDeleted";
            this.colIsDeleted.MinWidth = 19;
            this.colIsDeleted.Name = "colIsDeleted";
            this.colIsDeleted.Width = 87;
            // 
            // ActionsGrid
            // 
            this.ActionsGrid.DataSource = this.DailyActionsBindingSource;
            this.ActionsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // ActionsGrid.EmbeddedNavigator
            // 
            this.ActionsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.ActionsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.ActionsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.ActionsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.ActionsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.ActionsGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.ActionsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.ActionsGrid.Location = new System.Drawing.Point(0, 37);
            this.ActionsGrid.MainView = this.advBandedGridView1;
            this.ActionsGrid.Margin = new System.Windows.Forms.Padding(4);
            this.ActionsGrid.Name = "ActionsGrid";
            this.ActionsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lnkProcess1});
            this.ActionsGrid.Size = new System.Drawing.Size(760, 287);
            this.ActionsGrid.TabIndex = 3;
            this.ActionsGrid.UseEmbeddedNavigator = true;
            this.ActionsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // DailyActionsBindingSource
            // 
            this.DailyActionsBindingSource.DataSource = typeof(selvano.Controllers.DailyActionsView);
            this.DailyActionsBindingSource.CurrentChanged += new System.EventHandler(this.DailyActionsBindingSource_CurrentChanged);
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colContent_Line11,
            this.colContent_Line21,
            this.colContent_Line31,
            this.colContent_Line41,
            this.colContent1_Line11,
            this.colContent1_Line21,
            this.colContent1_Line31,
            this.colContent1_Line41,
            this.colProcessButton1});
            this.advBandedGridView1.DetailHeight = 431;
            this.advBandedGridView1.GridControl = this.ActionsGrid;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advBandedGridView1.OptionsView.ColumnAutoWidth = true;
            this.advBandedGridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.advBandedGridView1.OptionsView.EnableAppearanceOddRow = true;
            this.advBandedGridView1.OptionsView.ShowBands = false;
            this.advBandedGridView1.OptionsView.ShowColumnHeaders = false;
            this.advBandedGridView1.OptionsView.ShowDetailButtons = false;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            this.advBandedGridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedGridView1.OptionsView.ShowIndicator = false;
            this.advBandedGridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.colContent_Line11);
            this.gridBand1.Columns.Add(this.colContent_Line21);
            this.gridBand1.Columns.Add(this.colContent_Line31);
            this.gridBand1.Columns.Add(this.colContent_Line41);
            this.gridBand1.MinWidth = 12;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 224;
            // 
            // colContent_Line11
            // 
            this.colContent_Line11.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colContent_Line11.AppearanceCell.Options.UseFont = true;
            this.colContent_Line11.FieldName = "Content_Line1";
            this.colContent_Line11.MinWidth = 23;
            this.colContent_Line11.Name = "colContent_Line11";
            this.colContent_Line11.OptionsColumn.AllowEdit = false;
            this.colContent_Line11.OptionsColumn.ReadOnly = true;
            this.colContent_Line11.Visible = true;
            this.colContent_Line11.Width = 181;
            // 
            // colContent_Line21
            // 
            this.colContent_Line21.FieldName = "Content_Line2";
            this.colContent_Line21.MinWidth = 23;
            this.colContent_Line21.Name = "colContent_Line21";
            this.colContent_Line21.OptionsColumn.AllowEdit = false;
            this.colContent_Line21.OptionsColumn.ReadOnly = true;
            this.colContent_Line21.RowIndex = 1;
            this.colContent_Line21.Visible = true;
            this.colContent_Line21.Width = 181;
            // 
            // colContent_Line31
            // 
            this.colContent_Line31.FieldName = "Content_Line3";
            this.colContent_Line31.MinWidth = 23;
            this.colContent_Line31.Name = "colContent_Line31";
            this.colContent_Line31.OptionsColumn.AllowEdit = false;
            this.colContent_Line31.OptionsColumn.ReadOnly = true;
            this.colContent_Line31.RowIndex = 2;
            this.colContent_Line31.Visible = true;
            this.colContent_Line31.Width = 181;
            // 
            // colContent_Line41
            // 
            this.colContent_Line41.FieldName = "Content_Line4";
            this.colContent_Line41.MinWidth = 23;
            this.colContent_Line41.Name = "colContent_Line41";
            this.colContent_Line41.OptionsColumn.AllowEdit = false;
            this.colContent_Line41.OptionsColumn.ReadOnly = true;
            this.colContent_Line41.RowIndex = 3;
            this.colContent_Line41.Visible = true;
            this.colContent_Line41.Width = 224;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.Columns.Add(this.colContent1_Line11);
            this.gridBand2.Columns.Add(this.colContent1_Line21);
            this.gridBand2.Columns.Add(this.colContent1_Line31);
            this.gridBand2.Columns.Add(this.colContent1_Line41);
            this.gridBand2.MinWidth = 12;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.FixedWidth = true;
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 224;
            // 
            // colContent1_Line11
            // 
            this.colContent1_Line11.FieldName = "Content1_Line1";
            this.colContent1_Line11.MinWidth = 23;
            this.colContent1_Line11.Name = "colContent1_Line11";
            this.colContent1_Line11.OptionsColumn.AllowEdit = false;
            this.colContent1_Line11.OptionsColumn.ReadOnly = true;
            this.colContent1_Line11.Visible = true;
            this.colContent1_Line11.Width = 181;
            // 
            // colContent1_Line21
            // 
            this.colContent1_Line21.FieldName = "Content1_Line2";
            this.colContent1_Line21.MinWidth = 23;
            this.colContent1_Line21.Name = "colContent1_Line21";
            this.colContent1_Line21.OptionsColumn.AllowEdit = false;
            this.colContent1_Line21.OptionsColumn.ReadOnly = true;
            this.colContent1_Line21.RowIndex = 1;
            this.colContent1_Line21.Visible = true;
            this.colContent1_Line21.Width = 224;
            // 
            // colContent1_Line31
            // 
            this.colContent1_Line31.FieldName = "Content1_Line3";
            this.colContent1_Line31.MinWidth = 23;
            this.colContent1_Line31.Name = "colContent1_Line31";
            this.colContent1_Line31.OptionsColumn.AllowEdit = false;
            this.colContent1_Line31.OptionsColumn.ReadOnly = true;
            this.colContent1_Line31.RowIndex = 2;
            this.colContent1_Line31.Visible = true;
            this.colContent1_Line31.Width = 224;
            // 
            // colContent1_Line41
            // 
            this.colContent1_Line41.FieldName = "Content1_Line4";
            this.colContent1_Line41.MinWidth = 23;
            this.colContent1_Line41.Name = "colContent1_Line41";
            this.colContent1_Line41.OptionsColumn.AllowEdit = false;
            this.colContent1_Line41.OptionsColumn.ReadOnly = true;
            this.colContent1_Line41.RowIndex = 3;
            this.colContent1_Line41.Visible = true;
            this.colContent1_Line41.Width = 224;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "gridBand3";
            this.gridBand3.Columns.Add(this.colProcessButton1);
            this.gridBand3.MinWidth = 12;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.AllowSize = false;
            this.gridBand3.OptionsBand.FixedWidth = true;
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 117;
            // 
            // colProcessButton1
            // 
            this.colProcessButton1.AutoFillDown = true;
            this.colProcessButton1.ColumnEdit = this.lnkProcess1;
            this.colProcessButton1.FieldName = "ProcessButton";
            this.colProcessButton1.MinWidth = 23;
            this.colProcessButton1.Name = "colProcessButton1";
            this.colProcessButton1.OptionsColumn.FixedWidth = true;
            this.colProcessButton1.Visible = true;
            this.colProcessButton1.Width = 117;
            // 
            // lnkProcess1
            // 
            this.lnkProcess1.AutoHeight = false;
            this.lnkProcess1.Caption = "Обработка";
            this.lnkProcess1.Name = "lnkProcess1";
            this.lnkProcess1.Click += new System.EventHandler(this.lnkProcess1_Click);
            // 
            // SearchLayout1
            // 
            this.SearchLayout1.AutoScroll = false;
            this.SearchLayout1.Controls.Add(this.SearchEdit1);
            this.SearchLayout1.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchLayout1.Location = new System.Drawing.Point(0, 0);
            this.SearchLayout1.Margin = new System.Windows.Forms.Padding(4);
            this.SearchLayout1.Name = "SearchLayout1";
            this.SearchLayout1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.SearchLayout1.OptionsView.UseSkinIndents = false;
            this.SearchLayout1.Root = this.layoutControlGroup1;
            this.SearchLayout1.Size = new System.Drawing.Size(760, 37);
            this.SearchLayout1.TabIndex = 4;
            this.SearchLayout1.Text = "layoutControl1";
            // 
            // SearchEdit1
            // 
            this.SearchEdit1.Client = this.ActionsGrid;
            this.SearchEdit1.Location = new System.Drawing.Point(68, 5);
            this.SearchEdit1.Margin = new System.Windows.Forms.Padding(4);
            this.SearchEdit1.Name = "SearchEdit1";
            this.SearchEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.SearchEdit1.Properties.Client = this.ActionsGrid;
            this.SearchEdit1.Properties.NullValuePrompt = " ";
            this.SearchEdit1.Size = new System.Drawing.Size(687, 22);
            this.SearchEdit1.StyleController = this.SearchLayout1;
            this.SearchEdit1.TabIndex = 4;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(760, 37);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.SearchEdit1;
            this.layoutControlItem1.CustomizationFormText = "Search: ";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(760, 37);
            this.layoutControlItem1.Text = "Търсене: ";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(58, 16);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(762, 354);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ActionsGrid);
            this.xtraTabPage1.Controls.Add(this.SearchLayout1);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(760, 324);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ActionsTree);
            this.xtraTabPage2.Controls.Add(this.panelControl1);
            this.xtraTabPage2.Controls.Add(this.SearchLayout2);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(760, 324);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // ActionsTree
            // 
            this.ActionsTree.Bands.AddRange(new DevExpress.XtraTreeList.Columns.TreeListBand[] {
            this.treeListBand4,
            this.treeListBand5,
            this.treeListBand6});
            this.ActionsTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colProcessButton,
            this.colContent_Line1,
            this.colContent_Line2,
            this.colContent1_Line1,
            this.colContent1_Line2,
            this.colIsDeleted});
            this.ActionsTree.DataSource = this.DailyActionsBindingSource;
            this.ActionsTree.Dock = System.Windows.Forms.DockStyle.Fill;
            treeListFormatRule1.ApplyToRow = true;
            treeListFormatRule1.Column = this.colIsDeleted;
            treeListFormatRule1.Name = "Format0";
            formatConditionRuleValue3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            formatConditionRuleValue3.Appearance.Options.UseFont = true;
            formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue3.Value1 = true;
            treeListFormatRule1.Rule = formatConditionRuleValue3;
            treeListFormatRule2.Name = "Format1";
            formatConditionRuleValue4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            formatConditionRuleValue4.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue4.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue4.Value1 = 1;
            treeListFormatRule2.Rule = formatConditionRuleValue4;
            this.ActionsTree.FormatRules.Add(treeListFormatRule1);
            this.ActionsTree.FormatRules.Add(treeListFormatRule2);
            this.ActionsTree.KeyFieldName = "Id";
            this.ActionsTree.Location = new System.Drawing.Point(0, 37);
            this.ActionsTree.Margin = new System.Windows.Forms.Padding(4);
            this.ActionsTree.MinWidth = 19;
            this.ActionsTree.Name = "ActionsTree";
            this.ActionsTree.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.ActionsTree.OptionsBehavior.AutoNodeHeight = false;
            this.ActionsTree.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Matches;
            this.ActionsTree.OptionsPrint.AutoRowHeight = false;
            this.ActionsTree.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ActionsTree.OptionsView.AllowBandColumnsMultiRow = true;
            this.ActionsTree.OptionsView.EnableAppearanceEvenRow = true;
            this.ActionsTree.OptionsView.EnableAppearanceOddRow = true;
            this.ActionsTree.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            this.ActionsTree.OptionsView.ShowBandsMode = DevExpress.Utils.DefaultBoolean.False;
            this.ActionsTree.OptionsView.ShowColumns = false;
            this.ActionsTree.OptionsView.ShowHorzLines = false;
            this.ActionsTree.OptionsView.ShowIndicator = false;
            this.ActionsTree.OptionsView.ShowVertLines = false;
            this.ActionsTree.ParentFieldName = "Pid";
            this.ActionsTree.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.linkProcess,
            this.RichEdit1,
            this.RichEdit2,
            this.RichEdit3,
            this.RichEdit4,
            this.RichEdit11,
            this.RichEdit12,
            this.RichEdit13,
            this.RichEdit14,
            this.re1,
            this.re2,
            this.re3,
            this.re4,
            this.re11,
            this.re12,
            this.re13,
            this.re14,
            this.BtnProcess});
            this.ActionsTree.Size = new System.Drawing.Size(760, 262);
            this.ActionsTree.TabIndex = 2;
            this.ActionsTree.TreeLevelWidth = 21;
            this.ActionsTree.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ActionsTree_MouseClick);
            // 
            // treeListBand4
            // 
            this.treeListBand4.Caption = "treeListBand4";
            this.treeListBand4.Columns.Add(this.colContent_Line1);
            this.treeListBand4.Columns.Add(this.colContent_Line2);
            this.treeListBand4.MinWidth = 23;
            this.treeListBand4.Name = "treeListBand4";
            this.treeListBand4.Width = 132;
            // 
            // colContent_Line1
            // 
            this.colContent_Line1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colContent_Line1.AppearanceCell.Options.UseFont = true;
            this.colContent_Line1.ColumnEdit = this.re1;
            this.colContent_Line1.FieldName = "Content_Line1";
            this.colContent_Line1.MinWidth = 19;
            this.colContent_Line1.Name = "colContent_Line1";
            this.colContent_Line1.OptionsColumn.AllowEdit = false;
            this.colContent_Line1.OptionsColumn.ReadOnly = true;
            this.colContent_Line1.Visible = true;
            this.colContent_Line1.VisibleIndex = 0;
            this.colContent_Line1.Width = 132;
            // 
            // re1
            // 
            this.re1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.re1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions1, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.re1.HtmlImages = this.ic1;
            this.re1.Name = "re1";
            this.re1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // ic1
            // 
            this.ic1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ic1.ImageStream")));
            this.ic1.Images.SetKeyName(0, "Notify.png");
            this.ic1.Images.SetKeyName(1, "warning_16.png");
            this.ic1.Images.SetKeyName(2, "New");
            this.ic1.Images.SetKeyName(3, "Attachments");
            // 
            // colContent_Line2
            // 
            this.colContent_Line2.ColumnEdit = this.re2;
            this.colContent_Line2.FieldName = "Content_Line2";
            this.colContent_Line2.MinWidth = 19;
            this.colContent_Line2.Name = "colContent_Line2";
            this.colContent_Line2.OptionsColumn.AllowEdit = false;
            this.colContent_Line2.OptionsColumn.ReadOnly = true;
            this.colContent_Line2.RowIndex = 1;
            this.colContent_Line2.Visible = true;
            this.colContent_Line2.VisibleIndex = 1;
            this.colContent_Line2.Width = 132;
            // 
            // re2
            // 
            this.re2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.re2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions2, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.re2.HtmlImages = this.ic1;
            this.re2.Name = "re2";
            this.re2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // treeListBand5
            // 
            this.treeListBand5.Caption = "treeListBand5";
            this.treeListBand5.Columns.Add(this.colContent1_Line1);
            this.treeListBand5.Columns.Add(this.colContent1_Line2);
            this.treeListBand5.MinWidth = 23;
            this.treeListBand5.Name = "treeListBand5";
            this.treeListBand5.OptionsBand.FixedWidth = true;
            this.treeListBand5.Width = 140;
            // 
            // colContent1_Line1
            // 
            this.colContent1_Line1.ColumnEdit = this.re11;
            this.colContent1_Line1.FieldName = "Content1_Line1";
            this.colContent1_Line1.MinWidth = 19;
            this.colContent1_Line1.Name = "colContent1_Line1";
            this.colContent1_Line1.OptionsColumn.AllowEdit = false;
            this.colContent1_Line1.OptionsColumn.ReadOnly = true;
            this.colContent1_Line1.Visible = true;
            this.colContent1_Line1.VisibleIndex = 2;
            this.colContent1_Line1.Width = 187;
            // 
            // re11
            // 
            this.re11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.re11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions3, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.re11.HtmlImages = this.ic1;
            this.re11.Name = "re11";
            this.re11.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colContent1_Line2
            // 
            this.colContent1_Line2.ColumnEdit = this.re12;
            this.colContent1_Line2.FieldName = "Content1_Line2";
            this.colContent1_Line2.MinWidth = 19;
            this.colContent1_Line2.Name = "colContent1_Line2";
            this.colContent1_Line2.OptionsColumn.AllowEdit = false;
            this.colContent1_Line2.OptionsColumn.ReadOnly = true;
            this.colContent1_Line2.RowIndex = 1;
            this.colContent1_Line2.Visible = true;
            this.colContent1_Line2.VisibleIndex = 3;
            this.colContent1_Line2.Width = 187;
            // 
            // re12
            // 
            this.re12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.re12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions4, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.re12.HtmlImages = this.ic1;
            this.re12.Name = "re12";
            this.re12.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // treeListBand6
            // 
            this.treeListBand6.Caption = "treeListBand6";
            this.treeListBand6.Columns.Add(this.colProcessButton);
            this.treeListBand6.MinWidth = 23;
            this.treeListBand6.Name = "treeListBand6";
            this.treeListBand6.OptionsBand.AllowSize = false;
            this.treeListBand6.OptionsBand.FixedWidth = true;
            this.treeListBand6.Width = 117;
            // 
            // colProcessButton
            // 
            this.colProcessButton.ColumnEdit = this.BtnProcess;
            this.colProcessButton.FieldName = "ProcessButton";
            this.colProcessButton.MinWidth = 19;
            this.colProcessButton.Name = "colProcessButton";
            this.colProcessButton.OptionsColumn.FixedWidth = true;
            this.colProcessButton.Visible = true;
            this.colProcessButton.VisibleIndex = 4;
            this.colProcessButton.Width = 117;
            // 
            // BtnProcess
            // 
            this.BtnProcess.AutoHeight = false;
            editorButtonImageOptions5.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtnProcess.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Обработка", -1, true, true, false, editorButtonImageOptions5, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.BtnProcess.Name = "BtnProcess";
            this.BtnProcess.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.BtnProcess.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.linkProcess_Click);
            // 
            // linkProcess
            // 
            this.linkProcess.AutoHeight = false;
            this.linkProcess.Caption = "Обработка";
            this.linkProcess.Name = "linkProcess";
            this.linkProcess.Click += new System.EventHandler(this.linkProcess_Click);
            // 
            // RichEdit1
            // 
            this.RichEdit1.Appearance.Options.UseTextOptions = true;
            this.RichEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.RichEdit1.AppearanceReadOnly.Options.UseTextOptions = true;
            this.RichEdit1.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.RichEdit1.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.RichEdit1.Name = "RichEdit1";
            this.RichEdit1.ShowCaretInReadOnly = false;
            // 
            // RichEdit2
            // 
            this.RichEdit2.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.RichEdit2.Name = "RichEdit2";
            this.RichEdit2.ShowCaretInReadOnly = false;
            // 
            // RichEdit3
            // 
            this.RichEdit3.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.RichEdit3.Name = "RichEdit3";
            this.RichEdit3.ShowCaretInReadOnly = false;
            // 
            // RichEdit4
            // 
            this.RichEdit4.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.RichEdit4.Name = "RichEdit4";
            this.RichEdit4.ShowCaretInReadOnly = false;
            // 
            // RichEdit11
            // 
            this.RichEdit11.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.RichEdit11.Name = "RichEdit11";
            this.RichEdit11.ShowCaretInReadOnly = false;
            // 
            // RichEdit12
            // 
            this.RichEdit12.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.RichEdit12.HtmlImages = this.ic1;
            this.RichEdit12.Name = "RichEdit12";
            this.RichEdit12.ShowCaretInReadOnly = false;
            // 
            // RichEdit13
            // 
            this.RichEdit13.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.RichEdit13.Name = "RichEdit13";
            this.RichEdit13.ShowCaretInReadOnly = false;
            // 
            // RichEdit14
            // 
            this.RichEdit14.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.RichEdit14.Name = "RichEdit14";
            this.RichEdit14.ShowCaretInReadOnly = false;
            // 
            // re3
            // 
            this.re3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.re3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions6, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.re3.HtmlImages = this.ic1;
            this.re3.Name = "re3";
            this.re3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // re4
            // 
            this.re4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.re4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions7, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.re4.HtmlImages = this.ic1;
            this.re4.Name = "re4";
            this.re4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // re13
            // 
            this.re13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.re13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions8, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.re13.HtmlImages = this.ic1;
            this.re13.Name = "re13";
            this.re13.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // re14
            // 
            this.re14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.re14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions9, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.re14.HtmlImages = this.ic1;
            this.re14.Name = "re14";
            this.re14.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.dataNavigator1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 299);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(760, 25);
            this.panelControl1.TabIndex = 1;
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Buttons.Append.Visible = false;
            this.dataNavigator1.Buttons.CancelEdit.Visible = false;
            this.dataNavigator1.Buttons.EndEdit.Visible = false;
            this.dataNavigator1.Buttons.Remove.Visible = false;
            this.dataNavigator1.DataSource = this.DailyActionsBindingSource;
            this.dataNavigator1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataNavigator1.Location = new System.Drawing.Point(0, 0);
            this.dataNavigator1.Margin = new System.Windows.Forms.Padding(4);
            this.dataNavigator1.Name = "dataNavigator1";
            this.dataNavigator1.Size = new System.Drawing.Size(202, 25);
            this.dataNavigator1.TabIndex = 0;
            this.dataNavigator1.Text = "dataNavigator1";
            this.dataNavigator1.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            this.dataNavigator1.TextStringFormat = "{0} / {1}";
            // 
            // SearchLayout2
            // 
            this.SearchLayout2.AutoScroll = false;
            this.SearchLayout2.Controls.Add(this.searchControl1);
            this.SearchLayout2.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchLayout2.Location = new System.Drawing.Point(0, 0);
            this.SearchLayout2.Margin = new System.Windows.Forms.Padding(4);
            this.SearchLayout2.Name = "SearchLayout2";
            this.SearchLayout2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.SearchLayout2.OptionsView.UseSkinIndents = false;
            this.SearchLayout2.Root = this.layoutControlGroup2;
            this.SearchLayout2.Size = new System.Drawing.Size(760, 37);
            this.SearchLayout2.TabIndex = 0;
            this.SearchLayout2.Text = "layoutControl1";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.ActionsTree;
            this.searchControl1.Location = new System.Drawing.Point(64, 5);
            this.searchControl1.Margin = new System.Windows.Forms.Padding(4);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.ActionsTree;
            this.searchControl1.Properties.NullValuePrompt = " ";
            this.searchControl1.Size = new System.Drawing.Size(691, 22);
            this.searchControl1.StyleController = this.SearchLayout2;
            this.searchControl1.TabIndex = 4;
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
            this.layoutControlGroup2.Size = new System.Drawing.Size(760, 37);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.searchControl1;
            this.layoutControlItem2.CustomizationFormText = "Search:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(760, 37);
            this.layoutControlItem2.Text = "Търсене:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(54, 16);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.ActionsTreeOneLine);
            this.xtraTabPage3.Controls.Add(this.panelControl2);
            this.xtraTabPage3.Controls.Add(this.layoutControl1);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(760, 324);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // ActionsTreeOneLine
            // 
            this.ActionsTreeOneLine.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colContent_Line12,
            this.colContent1_Line12,
            this.colProcessButton2});
            this.ActionsTreeOneLine.DataSource = this.DailyActionsBindingSource;
            this.ActionsTreeOneLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActionsTreeOneLine.KeyFieldName = "Id";
            this.ActionsTreeOneLine.Location = new System.Drawing.Point(0, 38);
            this.ActionsTreeOneLine.Margin = new System.Windows.Forms.Padding(4);
            this.ActionsTreeOneLine.MinWidth = 23;
            this.ActionsTreeOneLine.Name = "ActionsTreeOneLine";
            this.ActionsTreeOneLine.OptionsBehavior.PopulateServiceColumns = true;
            this.ActionsTreeOneLine.OptionsView.EnableAppearanceEvenRow = true;
            this.ActionsTreeOneLine.OptionsView.EnableAppearanceOddRow = true;
            this.ActionsTreeOneLine.OptionsView.ShowColumns = false;
            this.ActionsTreeOneLine.OptionsView.ShowHorzLines = false;
            this.ActionsTreeOneLine.OptionsView.ShowIndicator = false;
            this.ActionsTreeOneLine.OptionsView.ShowVertLines = false;
            this.ActionsTreeOneLine.ParentFieldName = "Pid";
            this.ActionsTreeOneLine.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.linkProcess2,
            this.colContent2_Line1,
            this.colContent2_Line2,
            this.BtnProcess2});
            this.ActionsTreeOneLine.Size = new System.Drawing.Size(760, 261);
            this.ActionsTreeOneLine.TabIndex = 2;
            this.ActionsTreeOneLine.TreeLevelWidth = 21;
            this.ActionsTreeOneLine.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ActionsTreeOneLine_MouseClick);
            // 
            // colContent_Line12
            // 
            this.colContent_Line12.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colContent_Line12.AppearanceCell.Options.UseFont = true;
            this.colContent_Line12.ColumnEdit = this.colContent2_Line1;
            this.colContent_Line12.FieldName = "Content_Line1";
            this.colContent_Line12.MinWidth = 23;
            this.colContent_Line12.Name = "colContent_Line12";
            this.colContent_Line12.OptionsColumn.AllowEdit = false;
            this.colContent_Line12.OptionsColumn.ReadOnly = true;
            this.colContent_Line12.Visible = true;
            this.colContent_Line12.VisibleIndex = 0;
            this.colContent_Line12.Width = 630;
            // 
            // colContent2_Line1
            // 
            this.colContent2_Line1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.colContent2_Line1.AutoHeight = false;
            this.colContent2_Line1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions10, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.colContent2_Line1.HtmlImages = this.ic1;
            this.colContent2_Line1.Name = "colContent2_Line1";
            this.colContent2_Line1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colContent1_Line12
            // 
            this.colContent1_Line12.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colContent1_Line12.AppearanceCell.Options.UseFont = true;
            this.colContent1_Line12.ColumnEdit = this.colContent2_Line2;
            this.colContent1_Line12.FieldName = "Content1_Line1";
            this.colContent1_Line12.MinWidth = 23;
            this.colContent1_Line12.Name = "colContent1_Line12";
            this.colContent1_Line12.OptionsColumn.AllowEdit = false;
            this.colContent1_Line12.OptionsColumn.FixedWidth = true;
            this.colContent1_Line12.OptionsColumn.ReadOnly = true;
            this.colContent1_Line12.Visible = true;
            this.colContent1_Line12.VisibleIndex = 1;
            this.colContent1_Line12.Width = 187;
            // 
            // colContent2_Line2
            // 
            this.colContent2_Line2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.colContent2_Line2.AutoHeight = false;
            this.colContent2_Line2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions11, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.colContent2_Line2.HtmlImages = this.ic1;
            this.colContent2_Line2.Name = "colContent2_Line2";
            this.colContent2_Line2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colProcessButton2
            // 
            this.colProcessButton2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colProcessButton2.AppearanceCell.Options.UseFont = true;
            this.colProcessButton2.ColumnEdit = this.BtnProcess2;
            this.colProcessButton2.FieldName = "ProcessButton";
            this.colProcessButton2.MinWidth = 23;
            this.colProcessButton2.Name = "colProcessButton2";
            this.colProcessButton2.OptionsColumn.FixedWidth = true;
            this.colProcessButton2.Visible = true;
            this.colProcessButton2.VisibleIndex = 2;
            this.colProcessButton2.Width = 117;
            // 
            // BtnProcess2
            // 
            this.BtnProcess2.AutoHeight = false;
            this.BtnProcess2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Обработка", -1, true, true, false, editorButtonImageOptions12, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.BtnProcess2.Name = "BtnProcess2";
            this.BtnProcess2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.BtnProcess2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.linkProcess2_Click);
            // 
            // linkProcess2
            // 
            this.linkProcess2.AutoHeight = false;
            this.linkProcess2.Caption = "Обработка";
            this.linkProcess2.Name = "linkProcess2";
            this.linkProcess2.Click += new System.EventHandler(this.linkProcess2_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.dataNavigator2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 299);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(760, 25);
            this.panelControl2.TabIndex = 1;
            // 
            // dataNavigator2
            // 
            this.dataNavigator2.Buttons.Append.Visible = false;
            this.dataNavigator2.Buttons.CancelEdit.Visible = false;
            this.dataNavigator2.Buttons.EndEdit.Visible = false;
            this.dataNavigator2.Buttons.Remove.Visible = false;
            this.dataNavigator2.DataSource = this.DailyActionsBindingSource;
            this.dataNavigator2.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataNavigator2.Location = new System.Drawing.Point(0, 0);
            this.dataNavigator2.Margin = new System.Windows.Forms.Padding(4);
            this.dataNavigator2.Name = "dataNavigator2";
            this.dataNavigator2.Size = new System.Drawing.Size(202, 25);
            this.dataNavigator2.TabIndex = 0;
            this.dataNavigator2.Text = "dataNavigator2";
            this.dataNavigator2.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            this.dataNavigator2.TextStringFormat = "{0} / {1}";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.searchControl2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup3;
            this.layoutControl1.Size = new System.Drawing.Size(760, 38);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // searchControl2
            // 
            this.searchControl2.Client = this.ActionsTreeOneLine;
            this.searchControl2.Location = new System.Drawing.Point(64, 5);
            this.searchControl2.Margin = new System.Windows.Forms.Padding(4);
            this.searchControl2.Name = "searchControl2";
            this.searchControl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl2.Properties.Client = this.ActionsTreeOneLine;
            this.searchControl2.Properties.NullValuePrompt = " ";
            this.searchControl2.Size = new System.Drawing.Size(691, 22);
            this.searchControl2.StyleController = this.layoutControl1;
            this.searchControl2.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(760, 38);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.searchControl2;
            this.layoutControlItem3.CustomizationFormText = "Search";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(760, 38);
            this.layoutControlItem3.Text = "Търсене:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(54, 16);
            // 
            // treeListBand1
            // 
            this.treeListBand1.Caption = "treeListBand1";
            this.treeListBand1.Name = "treeListBand1";
            // 
            // treeListBand2
            // 
            this.treeListBand2.Caption = "treeListBand3";
            this.treeListBand2.Name = "treeListBand2";
            this.treeListBand2.OptionsBand.FixedWidth = true;
            this.treeListBand2.Visible = false;
            this.treeListBand2.Width = 120;
            // 
            // treeListBand3
            // 
            this.treeListBand3.Caption = "treeListBand2";
            this.treeListBand3.Name = "treeListBand3";
            this.treeListBand3.OptionsBand.AllowSize = false;
            this.treeListBand3.OptionsBand.FixedWidth = true;
            this.treeListBand3.Visible = false;
            this.treeListBand3.Width = 50;
            // 
            // dm
            // 
            this.dm.Form = this;
            this.dm.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.FiltersDockPanel});
            this.dm.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // FiltersDockPanel
            // 
            this.FiltersDockPanel.Controls.Add(this.dockPanel1_Container);
            this.FiltersDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.FiltersDockPanel.ID = new System.Guid("0f508b8e-bb75-46bb-9aee-2791a94e0c62");
            this.FiltersDockPanel.Location = new System.Drawing.Point(0, 0);
            this.FiltersDockPanel.Margin = new System.Windows.Forms.Padding(4);
            this.FiltersDockPanel.Name = "FiltersDockPanel";
            this.FiltersDockPanel.OriginalSize = new System.Drawing.Size(239, 200);
            this.FiltersDockPanel.Size = new System.Drawing.Size(239, 735);
            this.FiltersDockPanel.Text = "Филтър по служител";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.groupControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 32);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(4);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(229, 699);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.employeesGrid);
            this.groupControl1.Controls.Add(this.panelControl3);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(229, 699);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "По отговорник";
            // 
            // employeesGrid
            // 
            this.employeesGrid.DataSource = this.employeesBindingSource;
            this.employeesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.employeesGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.employeesGrid.Location = new System.Drawing.Point(2, 33);
            this.employeesGrid.MainView = this.employeesView;
            this.employeesGrid.Margin = new System.Windows.Forms.Padding(4);
            this.employeesGrid.Name = "employeesGrid";
            this.employeesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.IsCheckedEdit});
            this.employeesGrid.Size = new System.Drawing.Size(225, 664);
            this.employeesGrid.TabIndex = 1;
            this.employeesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.employeesView});
            // 
            // employeesBindingSource
            // 
            this.employeesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EmployeeContainer);
            // 
            // employeesView
            // 
            this.employeesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsChecked,
            this.colPersonName});
            this.employeesView.DetailHeight = 431;
            this.employeesView.GridControl = this.employeesGrid;
            this.employeesView.Name = "employeesView";
            this.employeesView.OptionsView.EnableAppearanceEvenRow = true;
            this.employeesView.OptionsView.EnableAppearanceOddRow = true;
            this.employeesView.OptionsView.ShowColumnHeaders = false;
            this.employeesView.OptionsView.ShowGroupPanel = false;
            this.employeesView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.employeesView.OptionsView.ShowIndicator = false;
            this.employeesView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colIsChecked
            // 
            this.colIsChecked.ColumnEdit = this.IsCheckedEdit;
            this.colIsChecked.FieldName = "IsChecked";
            this.colIsChecked.MinWidth = 23;
            this.colIsChecked.Name = "colIsChecked";
            this.colIsChecked.OptionsColumn.FixedWidth = true;
            this.colIsChecked.Visible = true;
            this.colIsChecked.VisibleIndex = 0;
            this.colIsChecked.Width = 47;
            // 
            // IsCheckedEdit
            // 
            this.IsCheckedEdit.AutoHeight = false;
            this.IsCheckedEdit.Name = "IsCheckedEdit";
            this.IsCheckedEdit.CheckedChanged += new System.EventHandler(this.IsCheckedEdit_CheckedChanged);
            // 
            // colPersonName
            // 
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.MinWidth = 23;
            this.colPersonName.Name = "colPersonName";
            this.colPersonName.OptionsColumn.AllowEdit = false;
            this.colPersonName.OptionsColumn.ReadOnly = true;
            this.colPersonName.Visible = true;
            this.colPersonName.VisibleIndex = 1;
            this.colPersonName.Width = 173;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.BtnSelecMyAllowedEmployeesinFilter);
            this.panelControl3.Controls.Add(this.BtnSelecAllAllowedEmployeesinFilter);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(225, 31);
            this.panelControl3.TabIndex = 0;
            // 
            // BtnSelecMyAllowedEmployeesinFilter
            // 
            this.BtnSelecMyAllowedEmployeesinFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnSelecMyAllowedEmployeesinFilter.Location = new System.Drawing.Point(58, 0);
            this.BtnSelecMyAllowedEmployeesinFilter.Margin = new System.Windows.Forms.Padding(4);
            this.BtnSelecMyAllowedEmployeesinFilter.Name = "BtnSelecMyAllowedEmployeesinFilter";
            this.BtnSelecMyAllowedEmployeesinFilter.Size = new System.Drawing.Size(84, 31);
            this.BtnSelecMyAllowedEmployeesinFilter.TabIndex = 0;
            this.BtnSelecMyAllowedEmployeesinFilter.Text = "Само моите";
            this.BtnSelecMyAllowedEmployeesinFilter.Click += new System.EventHandler(this.BtnSelecMyAllowedEmployeesinFilter_Click);
            // 
            // BtnSelecAllAllowedEmployeesinFilter
            // 
            this.BtnSelecAllAllowedEmployeesinFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnSelecAllAllowedEmployeesinFilter.Location = new System.Drawing.Point(0, 0);
            this.BtnSelecAllAllowedEmployeesinFilter.Margin = new System.Windows.Forms.Padding(4);
            this.BtnSelecAllAllowedEmployeesinFilter.Name = "BtnSelecAllAllowedEmployeesinFilter";
            this.BtnSelecAllAllowedEmployeesinFilter.Size = new System.Drawing.Size(58, 31);
            this.BtnSelecAllAllowedEmployeesinFilter.TabIndex = 0;
            this.BtnSelecAllAllowedEmployeesinFilter.Text = "Всички";
            this.BtnSelecAllAllowedEmployeesinFilter.Click += new System.EventHandler(this.BtnSelecAllAllowedEmployeesinFilter_Click);
            // 
            // incomingCallPopup
            // 
            this.incomingCallPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIncomingCallEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIncomingCallNextActionSub),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIncomingCallOthersSub)});
            this.incomingCallPopup.Manager = this.bm;
            this.incomingCallPopup.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.incomingCallPopup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.incomingCallPopup.MenuCaption = "Обработка на входящ разговор";
            this.incomingCallPopup.Name = "incomingCallPopup";
            this.incomingCallPopup.ShowCaption = true;
            this.incomingCallPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.incomingCallPopup_BeforePopup);
            // 
            // btnIncomingCallEdit
            // 
            this.btnIncomingCallEdit.Caption = "<size=+2><b>Редактиране</b></size><br>Редактира информацията за приключил разгов" +
    "ор";
            this.btnIncomingCallEdit.CategoryGuid = new System.Guid("ae8557fc-e8ec-4e83-a729-84c83d009798");
            this.btnIncomingCallEdit.Id = 0;
            this.btnIncomingCallEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnIncomingCallEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnIncomingCallEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnIncomingCallEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnIncomingCallEdit.Name = "btnIncomingCallEdit";
            this.btnIncomingCallEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIncomingCallEdit_ItemClick);
            // 
            // btnIncomingCallNextActionSub
            // 
            this.btnIncomingCallNextActionSub.Caption = "<size=+2><b>Определяне на последващо действие</b></size><br>Регистрира запитеане, заявка, насрочва следващо обаждане или среща и др.";
            this.btnIncomingCallNextActionSub.CategoryGuid = new System.Guid("ae8557fc-e8ec-4e83-a729-84c83d009798");
            this.btnIncomingCallNextActionSub.Id = 3;
            this.btnIncomingCallNextActionSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnIncomingCallNextActionSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnIncomingCallNextActionSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnIncomingCallNextActionSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnIncomingCallNextActionSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaScheduleOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaPlanMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateShipmentRequest),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterComplain)});
            this.btnIncomingCallNextActionSub.Name = "btnIncomingCallNextActionSub";
            // 
            // btnNaCreateOutgoingPhonecall
            // 
            this.btnNaCreateOutgoingPhonecall.Caption = "<size=+2><b>Регистриране на изходящ разговор</b></size><br>Регистрира провеждането" +
    " на изходящ разговор в момента";
            this.btnNaCreateOutgoingPhonecall.CategoryGuid = new System.Guid("f8d7b8c8-c40d-45e4-8b7c-093f173d2c0a");
            this.btnNaCreateOutgoingPhonecall.Id = 174;
            this.btnNaCreateOutgoingPhonecall.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNaCreateOutgoingPhonecall.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNaCreateOutgoingPhonecall.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNaCreateOutgoingPhonecall.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNaCreateOutgoingPhonecall.Name = "btnNaCreateOutgoingPhonecall";
            this.btnNaCreateOutgoingPhonecall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaCreateOutgoingPhonecall_ItemClick);
            // 
            // btnNaScheduleOutgoingPhonecall
            // 
            this.btnNaScheduleOutgoingPhonecall.Caption = "<size=+2><b>Планиране на изходящ разговор</b></size><br>Планира изходящ разговор з" +
    "а по късен ден/час и го регистрира в календара";
            this.btnNaScheduleOutgoingPhonecall.CategoryGuid = new System.Guid("f8d7b8c8-c40d-45e4-8b7c-093f173d2c0a");
            this.btnNaScheduleOutgoingPhonecall.Id = 175;
            this.btnNaScheduleOutgoingPhonecall.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNaScheduleOutgoingPhonecall.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNaScheduleOutgoingPhonecall.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNaScheduleOutgoingPhonecall.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNaScheduleOutgoingPhonecall.Name = "btnNaScheduleOutgoingPhonecall";
            this.btnNaScheduleOutgoingPhonecall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaScheduleOutgoingPhonecall_ItemClick);
            // 
            // btnNaRegisterMeeting
            // 
            this.btnNaRegisterMeeting.Caption = "<size=+2><b>Регистриране на среща</b></size><br>Регистрира в системата вече прове" +
    "дена среща";
            this.btnNaRegisterMeeting.CategoryGuid = new System.Guid("f8d7b8c8-c40d-45e4-8b7c-093f173d2c0a");
            this.btnNaRegisterMeeting.Id = 176;
            this.btnNaRegisterMeeting.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNaRegisterMeeting.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNaRegisterMeeting.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNaRegisterMeeting.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNaRegisterMeeting.Name = "btnNaRegisterMeeting";
            this.btnNaRegisterMeeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaRegisterMeeting_ItemClick);
            // 
            // btnNaPlanMeeting
            // 
            this.btnNaPlanMeeting.Caption = "<size=+2><b>Планиране на среща</b></size><br>Планира среща за по късен ден/час и " +
    "я регистрира в календара";
            this.btnNaPlanMeeting.CategoryGuid = new System.Guid("f8d7b8c8-c40d-45e4-8b7c-093f173d2c0a");
            this.btnNaPlanMeeting.Id = 177;
            this.btnNaPlanMeeting.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNaPlanMeeting.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNaPlanMeeting.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNaPlanMeeting.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNaPlanMeeting.Name = "btnNaPlanMeeting";
            this.btnNaPlanMeeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaPlanMeeting_ItemClick);
            // 
            // btnNaCreateShipmentRequest
            // 
            this.btnNaCreateShipmentRequest.Caption = "<size=+2><b>Запитване за пратка</b></size><br>Получаване на цена ин възможност за" +
    " транспорт на пратка";
            this.btnNaCreateShipmentRequest.CategoryGuid = new System.Guid("f8d7b8c8-c40d-45e4-8b7c-093f173d2c0a");
            this.btnNaCreateShipmentRequest.Id = 178;
            this.btnNaCreateShipmentRequest.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNaCreateShipmentRequest.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNaCreateShipmentRequest.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNaCreateShipmentRequest.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNaCreateShipmentRequest.Name = "btnNaCreateShipmentRequest";
            this.btnNaCreateShipmentRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaCreateShipmentRequest_ItemClick);
            // 
            // btnNaRegisterComplain
            // 
            this.btnNaRegisterComplain.Caption = "<size=+2><b>Регистриране на оплакване</b></size><br>Регистрира щета по пратка или" +
    " друго оплакване за несъответствие в качеството на обслужване";
            this.btnNaRegisterComplain.CategoryGuid = new System.Guid("f8d7b8c8-c40d-45e4-8b7c-093f173d2c0a");
            this.btnNaRegisterComplain.Id = 179;
            this.btnNaRegisterComplain.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNaRegisterComplain.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNaRegisterComplain.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNaRegisterComplain.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNaRegisterComplain.Name = "btnNaRegisterComplain";
            this.btnNaRegisterComplain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaRegisterComplain_ItemClick);
            // 
            // btnIncomingCallOthersSub
            // 
            this.btnIncomingCallOthersSub.Caption = "<size=+2><b>Други</b></size><br>Смяна на отговорника, преместване в друга нишка, " +
    "изтриване";
            this.btnIncomingCallOthersSub.CategoryGuid = new System.Guid("ae8557fc-e8ec-4e83-a729-84c83d009798");
            this.btnIncomingCallOthersSub.Id = 37;
            this.btnIncomingCallOthersSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnIncomingCallOthersSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnIncomingCallOthersSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnIncomingCallOthersSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnIncomingCallOthersSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniChangeResponsable),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniClose)});
            this.btnIncomingCallOthersSub.Name = "btnIncomingCallOthersSub";
            // 
            // btnUniChangeResponsable
            // 
            this.btnUniChangeResponsable.Caption = "<size=+2><b>Смяна на отговорника</b></size><br>Сменя служителя отговорен за обраб" +
    "отката на действието";
            this.btnUniChangeResponsable.CategoryGuid = new System.Guid("eb454237-1c26-4a50-b81c-9267ffd2d7a6");
            this.btnUniChangeResponsable.Id = 181;
            this.btnUniChangeResponsable.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnUniChangeResponsable.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnUniChangeResponsable.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnUniChangeResponsable.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnUniChangeResponsable.Name = "btnUniChangeResponsable";
            this.btnUniChangeResponsable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUniChangeResponsable_ItemClick);
            // 
            // btnUniClose
            // 
            this.btnUniClose.Caption = "<size=+2><b>Приключване</b></size><br>Приключва избраната нишка";
            this.btnUniClose.CategoryGuid = new System.Guid("eb454237-1c26-4a50-b81c-9267ffd2d7a6");
            this.btnUniClose.Id = 186;
            this.btnUniClose.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnUniClose.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnUniClose.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnUniClose.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnUniClose.Name = "btnUniClose";
            this.btnUniClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUniClose_ItemClick);
            // 
            // bm
            // 
            this.bm.AllowHtmlText = true;
            this.bm.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("IncomingCall", new System.Guid("ae8557fc-e8ec-4e83-a729-84c83d009798")),
            new DevExpress.XtraBars.BarManagerCategory("IncomingCallAdmin", new System.Guid("d6aaf826-2cfb-4c78-99bd-33d96bba0aaf")),
            new DevExpress.XtraBars.BarManagerCategory("OutgoingCall", new System.Guid("f13a74dc-2d4b-468a-a8f4-012dac3600ef")),
            new DevExpress.XtraBars.BarManagerCategory("OutgoingCallAdmin", new System.Guid("1c680254-3f27-4612-a233-69010bae6b89")),
            new DevExpress.XtraBars.BarManagerCategory("Meeting", new System.Guid("fec2642e-f422-4561-8bb1-40a734dfa077")),
            new DevExpress.XtraBars.BarManagerCategory("MeetingAdmin", new System.Guid("8e24b67a-1477-448a-bc09-db3d83dfc7ad")),
            new DevExpress.XtraBars.BarManagerCategory("ShipmentRequest", new System.Guid("995806db-3d4d-4f3f-869c-45c6ca15837a")),
            new DevExpress.XtraBars.BarManagerCategory("ShipmentRequestAdmin", new System.Guid("7882b528-541b-471d-9059-5301a1ac57bb")),
            new DevExpress.XtraBars.BarManagerCategory("Email", new System.Guid("22b1d0f0-3a34-4df3-9640-5d32ccf639e2")),
            new DevExpress.XtraBars.BarManagerCategory("EmailAdmin", new System.Guid("403cb837-8d2c-450d-aecc-5ffa6f4236ed")),
            new DevExpress.XtraBars.BarManagerCategory("Complain", new System.Guid("683be659-5844-4cac-ab8f-9c7e591f3143")),
            new DevExpress.XtraBars.BarManagerCategory("ComplainAdmin", new System.Guid("631eb1fd-1436-42b5-b115-88d6870fd28b")),
            new DevExpress.XtraBars.BarManagerCategory("UniversalNextActions", new System.Guid("f8d7b8c8-c40d-45e4-8b7c-093f173d2c0a")),
            new DevExpress.XtraBars.BarManagerCategory("AdminActions", new System.Guid("4e197571-8ef4-49a1-8dad-4012f711cc83")),
            new DevExpress.XtraBars.BarManagerCategory("UniversalActions", new System.Guid("eb454237-1c26-4a50-b81c-9267ffd2d7a6"))});
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnIncomingCallEdit,
            this.btnIncomingCallNextActionSub,
            this.btnOutgoingCallScheduledEdit,
            this.btnOutgoingCallScheduleProcess,
            this.btnOutgoingCallRegisterEdit,
            this.btnOutgoingCallRegisterNextActionSub,
            this.btnMeetingScheduledEdit,
            this.btnMeetingScheduledProcess,
            this.btnShipmentRequestEdit,
            this.btnIncomingCallOthersSub,
            this.btnOutgongCallRegisteredOtherSubMenu,
            this.btnOutgongCallScheduledOtherSub,
            this.btnOutgoingCallScheduledNextActionSub,
            this.btnMeetingRegisteredEdit,
            this.btnMeetingRegisteredNextActionSub,
            this.btnMeetingRegisteredOthersSub,
            this.btnMeetingScheduledNextActionSub,
            this.btnMeetingScheduledOthersSub,
            this.btnShipmentRequestOtherSub,
            this.btnComplainEdit,
            this.btnComplainNextActionSub,
            this.btnComplainOthersSub,
            this.btnComplainProcess,
            this.btnEmailNextActionSub,
            this.btnEmailOthersSub,
            this.btnShipmentRequestBrowseAttachments,
            this.btnMeetingToDoEdit,
            this.btnMeetingToDoProcess,
            this.btnOutgoingCallToDoEdit,
            this.btnOutgoingCallToDoProcess,
            this.btnNaCreateOutgoingPhonecall,
            this.btnNaScheduleOutgoingPhonecall,
            this.btnNaRegisterMeeting,
            this.btnNaPlanMeeting,
            this.btnNaCreateShipmentRequest,
            this.btnNaRegisterComplain,
            this.btnAdminChangeThread,
            this.btnUniChangeResponsable,
            this.btnAdminRemoveFromThread,
            this.btnAdminChangeAccount,
            this.btnAdminDeleteAction,
            this.btnAdminUndeleteAction,
            this.btnUniClose,
            this.adminUndoClose,
            this.btnCancelPlannedMeeting,
            this.adminUndoCancel,
            this.btnOutgoingCallScheduleCancel});
            this.bm.MaxItemId = 192;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.bm;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlTop.Size = new System.Drawing.Size(1001, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 735);
            this.barDockControlBottom.Manager = this.bm;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1001, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.bm;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 735);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1001, 0);
            this.barDockControlRight.Manager = this.bm;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 735);
            // 
            // btnOutgoingCallScheduledEdit
            // 
            this.btnOutgoingCallScheduledEdit.Caption = "<size=+2><b>Редактиране</b></size><br>Редактира темата или графика на насрочен раз" +
    "говор";
            this.btnOutgoingCallScheduledEdit.CategoryGuid = new System.Guid("f13a74dc-2d4b-468a-a8f4-012dac3600ef");
            this.btnOutgoingCallScheduledEdit.Id = 9;
            this.btnOutgoingCallScheduledEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOutgoingCallScheduledEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgoingCallScheduledEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnOutgoingCallScheduledEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgoingCallScheduledEdit.Name = "btnOutgoingCallScheduledEdit";
            this.btnOutgoingCallScheduledEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOutgoingCallScheduledEdit_ItemClick);
            // 
            // btnOutgoingCallScheduleProcess
            // 
            this.btnOutgoingCallScheduleProcess.Caption = "<size=+2><b>Провеждане</b></size><br>Стартира форма за регистиране на резултати пр" +
    "и провеждане на разговор";
            this.btnOutgoingCallScheduleProcess.CategoryGuid = new System.Guid("f13a74dc-2d4b-468a-a8f4-012dac3600ef");
            this.btnOutgoingCallScheduleProcess.Id = 10;
            this.btnOutgoingCallScheduleProcess.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOutgoingCallScheduleProcess.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgoingCallScheduleProcess.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnOutgoingCallScheduleProcess.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgoingCallScheduleProcess.Name = "btnOutgoingCallScheduleProcess";
            this.btnOutgoingCallScheduleProcess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOutgoingCallScheduleProcess_ItemClick);
            // 
            // btnOutgoingCallRegisterEdit
            // 
            this.btnOutgoingCallRegisterEdit.Caption = "<size=+2><b>Редактиране</b></size><br>Редактира информацията за приключил разгов" +
    "ор";
            this.btnOutgoingCallRegisterEdit.CategoryGuid = new System.Guid("f13a74dc-2d4b-468a-a8f4-012dac3600ef");
            this.btnOutgoingCallRegisterEdit.Id = 11;
            this.btnOutgoingCallRegisterEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOutgoingCallRegisterEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgoingCallRegisterEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnOutgoingCallRegisterEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgoingCallRegisterEdit.Name = "btnOutgoingCallRegisterEdit";
            this.btnOutgoingCallRegisterEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOutgoingCallRegisterEdit_ItemClick);
            // 
            // btnOutgoingCallRegisterNextActionSub
            // 
            this.btnOutgoingCallRegisterNextActionSub.Caption = "<size=+2><b>Определяне на последващо действие</b></size><br>Регистрира запитеане, заявка, насрочва следващо обаждане или среща и др.";
            this.btnOutgoingCallRegisterNextActionSub.CategoryGuid = new System.Guid("f13a74dc-2d4b-468a-a8f4-012dac3600ef");
            this.btnOutgoingCallRegisterNextActionSub.Id = 12;
            this.btnOutgoingCallRegisterNextActionSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOutgoingCallRegisterNextActionSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgoingCallRegisterNextActionSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnOutgoingCallRegisterNextActionSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgoingCallRegisterNextActionSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaScheduleOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaPlanMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateShipmentRequest),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterComplain)});
            this.btnOutgoingCallRegisterNextActionSub.Name = "btnOutgoingCallRegisterNextActionSub";
            // 
            // btnMeetingScheduledEdit
            // 
            this.btnMeetingScheduledEdit.Caption = "<size=+2><b>Редактиране</b></size><br>Редактира темата или графика на насрочена " +
    "среща";
            this.btnMeetingScheduledEdit.CategoryGuid = new System.Guid("fec2642e-f422-4561-8bb1-40a734dfa077");
            this.btnMeetingScheduledEdit.Id = 18;
            this.btnMeetingScheduledEdit.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMeetingScheduledEdit.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingScheduledEdit.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnMeetingScheduledEdit.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingScheduledEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMeetingScheduledEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingScheduledEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMeetingScheduledEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingScheduledEdit.Name = "btnMeetingScheduledEdit";
            this.btnMeetingScheduledEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeetingScheduledEdit_ItemClick);
            // 
            // btnMeetingScheduledProcess
            // 
            this.btnMeetingScheduledProcess.Caption = "<size=+2><b>Отчитане</b></size><br>Стартира форма за регистиране на резултати от " +
    "проведена среща";
            this.btnMeetingScheduledProcess.CategoryGuid = new System.Guid("fec2642e-f422-4561-8bb1-40a734dfa077");
            this.btnMeetingScheduledProcess.Id = 19;
            this.btnMeetingScheduledProcess.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMeetingScheduledProcess.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingScheduledProcess.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMeetingScheduledProcess.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingScheduledProcess.Name = "btnMeetingScheduledProcess";
            this.btnMeetingScheduledProcess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeetingScheduledProcess_ItemClick);
            // 
            // btnShipmentRequestEdit
            // 
            this.btnShipmentRequestEdit.Caption = "<size=+2><b>Редактиране</b></size><br>Редактира информацията за запитването";
            this.btnShipmentRequestEdit.CategoryGuid = new System.Guid("995806db-3d4d-4f3f-869c-45c6ca15837a");
            this.btnShipmentRequestEdit.Id = 20;
            this.btnShipmentRequestEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShipmentRequestEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentRequestEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShipmentRequestEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentRequestEdit.Name = "btnShipmentRequestEdit";
            this.btnShipmentRequestEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentRequestEdit_ItemClick);
            // 
            // btnOutgongCallRegisteredOtherSubMenu
            // 
            this.btnOutgongCallRegisteredOtherSubMenu.Caption = "<size=+2><b>Други</b></size><br>Смяна на отговорника, преместване в друга нишка, " +
    "изтриване";
            this.btnOutgongCallRegisteredOtherSubMenu.CategoryGuid = new System.Guid("f13a74dc-2d4b-468a-a8f4-012dac3600ef");
            this.btnOutgongCallRegisteredOtherSubMenu.Id = 41;
            this.btnOutgongCallRegisteredOtherSubMenu.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOutgongCallRegisteredOtherSubMenu.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgongCallRegisteredOtherSubMenu.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnOutgongCallRegisteredOtherSubMenu.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgongCallRegisteredOtherSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniChangeResponsable),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniClose)});
            this.btnOutgongCallRegisteredOtherSubMenu.Name = "btnOutgongCallRegisteredOtherSubMenu";
            // 
            // btnOutgongCallScheduledOtherSub
            // 
            this.btnOutgongCallScheduledOtherSub.Caption = "<size=+2><b>Други</b></size><br>Смяна на отговорника, преместване в друга нишка, " +
    "изтриване";
            this.btnOutgongCallScheduledOtherSub.CategoryGuid = new System.Guid("1c680254-3f27-4612-a233-69010bae6b89");
            this.btnOutgongCallScheduledOtherSub.Id = 44;
            this.btnOutgongCallScheduledOtherSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOutgongCallScheduledOtherSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgongCallScheduledOtherSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnOutgongCallScheduledOtherSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgongCallScheduledOtherSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniChangeResponsable),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOutgoingCallScheduleCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniClose)});
            this.btnOutgongCallScheduledOtherSub.Name = "btnOutgongCallScheduledOtherSub";
            // 
            // btnOutgoingCallScheduleCancel
            // 
            this.btnOutgoingCallScheduleCancel.Caption = "<size=+2><b>Отмяна</b></size><br>Отменя планиран разговор";
            this.btnOutgoingCallScheduleCancel.Id = 190;
            this.btnOutgoingCallScheduleCancel.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOutgoingCallScheduleCancel.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgoingCallScheduleCancel.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnOutgoingCallScheduleCancel.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgoingCallScheduleCancel.Name = "btnOutgoingCallScheduleCancel";
            this.btnOutgoingCallScheduleCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOutgoingCallScheduleCancel_ItemClick);
            // 
            // btnOutgoingCallScheduledNextActionSub
            // 
            this.btnOutgoingCallScheduledNextActionSub.Caption = "<size=+2><b>Определяне на последващо действие</b></size><br>Регистрира запитеане, заявка, насрочва следващо обаждане или среща и др.";
            this.btnOutgoingCallScheduledNextActionSub.CategoryGuid = new System.Guid("f13a74dc-2d4b-468a-a8f4-012dac3600ef");
            this.btnOutgoingCallScheduledNextActionSub.Id = 47;
            this.btnOutgoingCallScheduledNextActionSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOutgoingCallScheduledNextActionSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgoingCallScheduledNextActionSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnOutgoingCallScheduledNextActionSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgoingCallScheduledNextActionSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaScheduleOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaPlanMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateShipmentRequest),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterComplain)});
            this.btnOutgoingCallScheduledNextActionSub.Name = "btnOutgoingCallScheduledNextActionSub";
            // 
            // btnMeetingRegisteredEdit
            // 
            this.btnMeetingRegisteredEdit.Caption = "<size=+2><b>Редактиране</b></size><br>Редактира темата или графика на насрочен раз" +
    "говор";
            this.btnMeetingRegisteredEdit.CategoryGuid = new System.Guid("fec2642e-f422-4561-8bb1-40a734dfa077");
            this.btnMeetingRegisteredEdit.Id = 53;
            this.btnMeetingRegisteredEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMeetingRegisteredEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingRegisteredEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMeetingRegisteredEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingRegisteredEdit.Name = "btnMeetingRegisteredEdit";
            this.btnMeetingRegisteredEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeetingRegisteredEdit_ItemClick);
            // 
            // btnMeetingRegisteredNextActionSub
            // 
            this.btnMeetingRegisteredNextActionSub.Caption = "<size=+2><b>Определяне на последващо действие</b></size><br>Регистрира запитеане, заявка, насрочва следващо обаждане или среща и др.";
            this.btnMeetingRegisteredNextActionSub.CategoryGuid = new System.Guid("fec2642e-f422-4561-8bb1-40a734dfa077");
            this.btnMeetingRegisteredNextActionSub.Id = 54;
            this.btnMeetingRegisteredNextActionSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMeetingRegisteredNextActionSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingRegisteredNextActionSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMeetingRegisteredNextActionSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingRegisteredNextActionSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaScheduleOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaPlanMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateShipmentRequest),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterComplain)});
            this.btnMeetingRegisteredNextActionSub.Name = "btnMeetingRegisteredNextActionSub";
            // 
            // btnMeetingRegisteredOthersSub
            // 
            this.btnMeetingRegisteredOthersSub.Caption = "<size=+2><b>Други</b></size><br>Смяна на отговорника, преместване в друга нишка, " +
    "изтриване";
            this.btnMeetingRegisteredOthersSub.CategoryGuid = new System.Guid("fec2642e-f422-4561-8bb1-40a734dfa077");
            this.btnMeetingRegisteredOthersSub.Id = 55;
            this.btnMeetingRegisteredOthersSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMeetingRegisteredOthersSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingRegisteredOthersSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMeetingRegisteredOthersSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingRegisteredOthersSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniChangeResponsable),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniClose)});
            this.btnMeetingRegisteredOthersSub.Name = "btnMeetingRegisteredOthersSub";
            // 
            // btnMeetingScheduledNextActionSub
            // 
            this.btnMeetingScheduledNextActionSub.Caption = "<size=+2><b>Определяне на последващо действие</b></size><br>Регистрира запитеане, заявка, насрочва следващо обаждане или среща и др.";
            this.btnMeetingScheduledNextActionSub.CategoryGuid = new System.Guid("fec2642e-f422-4561-8bb1-40a734dfa077");
            this.btnMeetingScheduledNextActionSub.Id = 64;
            this.btnMeetingScheduledNextActionSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMeetingScheduledNextActionSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingScheduledNextActionSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMeetingScheduledNextActionSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingScheduledNextActionSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaScheduleOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaPlanMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateShipmentRequest),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterComplain)});
            this.btnMeetingScheduledNextActionSub.Name = "btnMeetingScheduledNextActionSub";
            // 
            // btnMeetingScheduledOthersSub
            // 
            this.btnMeetingScheduledOthersSub.Caption = "<size=+2><b>Други</b></size><br>Смяна на отговорника, преместване в друга нишка, " +
    "изтриване";
            this.btnMeetingScheduledOthersSub.CategoryGuid = new System.Guid("fec2642e-f422-4561-8bb1-40a734dfa077");
            this.btnMeetingScheduledOthersSub.Id = 65;
            this.btnMeetingScheduledOthersSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMeetingScheduledOthersSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingScheduledOthersSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMeetingScheduledOthersSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingScheduledOthersSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniChangeResponsable),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelPlannedMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniClose)});
            this.btnMeetingScheduledOthersSub.Name = "btnMeetingScheduledOthersSub";
            // 
            // btnCancelPlannedMeeting
            // 
            this.btnCancelPlannedMeeting.Caption = "<size=+2><b>Отмяна</b></size><br>Отменя планирана среща";
            this.btnCancelPlannedMeeting.Id = 188;
            this.btnCancelPlannedMeeting.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelPlannedMeeting.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelPlannedMeeting.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelPlannedMeeting.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelPlannedMeeting.Name = "btnCancelPlannedMeeting";
            this.btnCancelPlannedMeeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelPlannedMeeting_ItemClick);
            // 
            // btnShipmentRequestOtherSub
            // 
            this.btnShipmentRequestOtherSub.Caption = "<size=+2><b>Други</b></size><br>Смяна на отговорника, преместване в друга нишка, " +
    "изтриване";
            this.btnShipmentRequestOtherSub.CategoryGuid = new System.Guid("995806db-3d4d-4f3f-869c-45c6ca15837a");
            this.btnShipmentRequestOtherSub.Id = 75;
            this.btnShipmentRequestOtherSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShipmentRequestOtherSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentRequestOtherSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShipmentRequestOtherSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentRequestOtherSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniChangeResponsable),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniClose)});
            this.btnShipmentRequestOtherSub.Name = "btnShipmentRequestOtherSub";
            // 
            // btnComplainEdit
            // 
            this.btnComplainEdit.Caption = "<size=+2><b>Редактиране</b></size><br>Редактира темата или графика на насрочена " +
    "среща";
            this.btnComplainEdit.CategoryGuid = new System.Guid("683be659-5844-4cac-ab8f-9c7e591f3143");
            this.btnComplainEdit.Id = 80;
            this.btnComplainEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnComplainEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnComplainEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnComplainEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnComplainEdit.Name = "btnComplainEdit";
            this.btnComplainEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnComplainEdit_ItemClick);
            // 
            // btnComplainNextActionSub
            // 
            this.btnComplainNextActionSub.Caption = "<size=+2><b>Определяне на последващо действие</b></size><br>Регистрира запитеане, заявка, насрочва следващо обаждане или среща и др. ";
            this.btnComplainNextActionSub.CategoryGuid = new System.Guid("683be659-5844-4cac-ab8f-9c7e591f3143");
            this.btnComplainNextActionSub.Id = 81;
            this.btnComplainNextActionSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnComplainNextActionSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnComplainNextActionSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnComplainNextActionSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnComplainNextActionSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaScheduleOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaPlanMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateShipmentRequest),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterComplain)});
            this.btnComplainNextActionSub.Name = "btnComplainNextActionSub";
            // 
            // btnComplainOthersSub
            // 
            this.btnComplainOthersSub.Caption = "<size=+2><b>Други</b></size><br>Смяна на отговорника, преместване в друга нишка, " +
    "изтриване";
            this.btnComplainOthersSub.CategoryGuid = new System.Guid("631eb1fd-1436-42b5-b115-88d6870fd28b");
            this.btnComplainOthersSub.Id = 82;
            this.btnComplainOthersSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnComplainOthersSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnComplainOthersSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnComplainOthersSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnComplainOthersSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniChangeResponsable),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniClose)});
            this.btnComplainOthersSub.Name = "btnComplainOthersSub";
            // 
            // btnComplainProcess
            // 
            this.btnComplainProcess.Caption = "<size=+2><b>Обработка</b></size><br>Стартира форма за описание на предприетите д" +
    "ействия";
            this.btnComplainProcess.CategoryGuid = new System.Guid("683be659-5844-4cac-ab8f-9c7e591f3143");
            this.btnComplainProcess.Id = 91;
            this.btnComplainProcess.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnComplainProcess.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnComplainProcess.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnComplainProcess.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnComplainProcess.Name = "btnComplainProcess";
            this.btnComplainProcess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnComplainProcess_ItemClick);
            // 
            // btnEmailNextActionSub
            // 
            this.btnEmailNextActionSub.Caption = "<size=+2><b>Определяне на последващо действие</b></size><br>Регистрира запитеане, заявка, насрочва следващо обаждане или среща и др.";
            this.btnEmailNextActionSub.CategoryGuid = new System.Guid("22b1d0f0-3a34-4df3-9640-5d32ccf639e2");
            this.btnEmailNextActionSub.Id = 92;
            this.btnEmailNextActionSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEmailNextActionSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEmailNextActionSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEmailNextActionSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEmailNextActionSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaScheduleOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaPlanMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateShipmentRequest),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterComplain)});
            this.btnEmailNextActionSub.Name = "btnEmailNextActionSub";
            // 
            // btnEmailOthersSub
            // 
            this.btnEmailOthersSub.Caption = "<size=+2><b>Други</b></size><br>Смяна на отговорника, преместване в друга нишка, " +
    "изтриване";
            this.btnEmailOthersSub.CategoryGuid = new System.Guid("22b1d0f0-3a34-4df3-9640-5d32ccf639e2");
            this.btnEmailOthersSub.Id = 93;
            this.btnEmailOthersSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEmailOthersSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEmailOthersSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEmailOthersSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEmailOthersSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniChangeResponsable),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniClose)});
            this.btnEmailOthersSub.Name = "btnEmailOthersSub";
            // 
            // btnShipmentRequestBrowseAttachments
            // 
            this.btnShipmentRequestBrowseAttachments.Caption = "<size=+2><b>Прикачени документи</b></size><br>Показва списък с прикачените докуме" +
    "нти към избраната активност";
            this.btnShipmentRequestBrowseAttachments.CategoryGuid = new System.Guid("995806db-3d4d-4f3f-869c-45c6ca15837a");
            this.btnShipmentRequestBrowseAttachments.Id = 106;
            this.btnShipmentRequestBrowseAttachments.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShipmentRequestBrowseAttachments.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentRequestBrowseAttachments.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShipmentRequestBrowseAttachments.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentRequestBrowseAttachments.Name = "btnShipmentRequestBrowseAttachments";
            this.btnShipmentRequestBrowseAttachments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentRequestBrowseAttachments_ItemClick);
            // 
            // btnMeetingToDoEdit
            // 
            this.btnMeetingToDoEdit.Caption = "<size=+2><b>Редактиране</b></size><br>Редактира темата или графика на насрочена " +
    "среща";
            this.btnMeetingToDoEdit.CategoryGuid = new System.Guid("fec2642e-f422-4561-8bb1-40a734dfa077");
            this.btnMeetingToDoEdit.Id = 170;
            this.btnMeetingToDoEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMeetingToDoEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingToDoEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMeetingToDoEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingToDoEdit.Name = "btnMeetingToDoEdit";
            this.btnMeetingToDoEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeetingToDoEdit_ItemClick);
            // 
            // btnMeetingToDoProcess
            // 
            this.btnMeetingToDoProcess.Caption = "<size=+2><b>Отчитане</b></size><br>Стартира форма за регистиране на резултати от " +
    "проведена среща";
            this.btnMeetingToDoProcess.CategoryGuid = new System.Guid("fec2642e-f422-4561-8bb1-40a734dfa077");
            this.btnMeetingToDoProcess.Id = 171;
            this.btnMeetingToDoProcess.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMeetingToDoProcess.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingToDoProcess.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMeetingToDoProcess.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMeetingToDoProcess.Name = "btnMeetingToDoProcess";
            this.btnMeetingToDoProcess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeetingToDoProcess_ItemClick);
            // 
            // btnOutgoingCallToDoEdit
            // 
            this.btnOutgoingCallToDoEdit.Caption = "<size=+2><b>Редактиране</b></size><br>Редактира темата или графика на насрочен раз" +
    "говор";
            this.btnOutgoingCallToDoEdit.CategoryGuid = new System.Guid("f13a74dc-2d4b-468a-a8f4-012dac3600ef");
            this.btnOutgoingCallToDoEdit.Id = 172;
            this.btnOutgoingCallToDoEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOutgoingCallToDoEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgoingCallToDoEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnOutgoingCallToDoEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgoingCallToDoEdit.Name = "btnOutgoingCallToDoEdit";
            this.btnOutgoingCallToDoEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOutgoingCallToDoEdit_ItemClick);
            // 
            // btnOutgoingCallToDoProcess
            // 
            this.btnOutgoingCallToDoProcess.Caption = "<size=+2><b>Провеждане</b></size><br>Стартира форма за регистиране на резултати пр" +
    "и провеждане на разговор";
            this.btnOutgoingCallToDoProcess.CategoryGuid = new System.Guid("f13a74dc-2d4b-468a-a8f4-012dac3600ef");
            this.btnOutgoingCallToDoProcess.Id = 173;
            this.btnOutgoingCallToDoProcess.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOutgoingCallToDoProcess.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgoingCallToDoProcess.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnOutgoingCallToDoProcess.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnOutgoingCallToDoProcess.Name = "btnOutgoingCallToDoProcess";
            this.btnOutgoingCallToDoProcess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOutgoingCallToDoProcess_ItemClick);
            // 
            // btnAdminChangeThread
            // 
            this.btnAdminChangeThread.Caption = "<size=+2><b>Преместване в друга нишка</b></size><br>Използва се когато действиет" +
    "о е регистрирано в погрешна нишка";
            this.btnAdminChangeThread.CategoryGuid = new System.Guid("4e197571-8ef4-49a1-8dad-4012f711cc83");
            this.btnAdminChangeThread.Id = 180;
            this.btnAdminChangeThread.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAdminChangeThread.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdminChangeThread.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAdminChangeThread.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdminChangeThread.Name = "btnAdminChangeThread";
            this.btnAdminChangeThread.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdminChangeThread_ItemClick);
            // 
            // btnAdminRemoveFromThread
            // 
            this.btnAdminRemoveFromThread.Caption = "<size=+2><b>Изключване от нишка</b></size><br>Използва се когато действието е погрешно регистрирано в нишка, а трябва да стартира собствена нишка";
            this.btnAdminRemoveFromThread.CategoryGuid = new System.Guid("4e197571-8ef4-49a1-8dad-4012f711cc83");
            this.btnAdminRemoveFromThread.Id = 182;
            this.btnAdminRemoveFromThread.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAdminRemoveFromThread.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdminRemoveFromThread.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAdminRemoveFromThread.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdminRemoveFromThread.Name = "btnAdminRemoveFromThread";
            this.btnAdminRemoveFromThread.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdminRemoveFromThread_ItemClick);
            // 
            // btnAdminChangeAccount
            // 
            this.btnAdminChangeAccount.Caption = "<size=+2><b>Смяна на клиента</b></size><br>Дава възможност за смяна на клиента н" +
    "а цялата нишка";
            this.btnAdminChangeAccount.CategoryGuid = new System.Guid("4e197571-8ef4-49a1-8dad-4012f711cc83");
            this.btnAdminChangeAccount.Id = 183;
            this.btnAdminChangeAccount.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAdminChangeAccount.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdminChangeAccount.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAdminChangeAccount.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdminChangeAccount.Name = "btnAdminChangeAccount";
            this.btnAdminChangeAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdminChangeAccount_ItemClick);
            // 
            // btnAdminDeleteAction
            // 
            this.btnAdminDeleteAction.Caption = "<size=+2><b>Изтриване</b></size><br>Изтрива погрешно регистрирано действие";
            this.btnAdminDeleteAction.CategoryGuid = new System.Guid("4e197571-8ef4-49a1-8dad-4012f711cc83");
            this.btnAdminDeleteAction.Id = 184;
            this.btnAdminDeleteAction.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAdminDeleteAction.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdminDeleteAction.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAdminDeleteAction.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdminDeleteAction.Name = "btnAdminDeleteAction";
            this.btnAdminDeleteAction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdminDeleteAction_ItemClick);
            // 
            // btnAdminUndeleteAction
            // 
            this.btnAdminUndeleteAction.Caption = "<size=+2><b>Възстановяване</b></size><br>Възстановява изтрито действие";
            this.btnAdminUndeleteAction.CategoryGuid = new System.Guid("4e197571-8ef4-49a1-8dad-4012f711cc83");
            this.btnAdminUndeleteAction.Id = 185;
            this.btnAdminUndeleteAction.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAdminUndeleteAction.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdminUndeleteAction.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAdminUndeleteAction.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdminUndeleteAction.Name = "btnAdminUndeleteAction";
            this.btnAdminUndeleteAction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdminUndeleteAction_ItemClick);
            // 
            // adminUndoClose
            // 
            this.adminUndoClose.Caption = "<size=+2><b>Активиране</b></size><br>Активира избраната нишка";
            this.adminUndoClose.CategoryGuid = new System.Guid("4e197571-8ef4-49a1-8dad-4012f711cc83");
            this.adminUndoClose.Id = 187;
            this.adminUndoClose.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.adminUndoClose.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.adminUndoClose.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.adminUndoClose.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.adminUndoClose.ItemInMenuAppearance.Pressed.Options.UseTextOptions = true;
            this.adminUndoClose.ItemInMenuAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.adminUndoClose.Name = "adminUndoClose";
            this.adminUndoClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.adminUndoClose_ItemClick);
            // 
            // adminUndoCancel
            // 
            this.adminUndoCancel.Caption = "<size=+2><b>Активиране</b></size><br>Активира отменено планирано действие";
            this.adminUndoCancel.Id = 189;
            this.adminUndoCancel.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.adminUndoCancel.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.adminUndoCancel.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.adminUndoCancel.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.adminUndoCancel.Name = "adminUndoCancel";
            this.adminUndoCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.adminUndoCancel_ItemClick);
            // 
            // outgoingCallScheduledPopup
            // 
            this.outgoingCallScheduledPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOutgoingCallScheduledEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOutgoingCallScheduleProcess),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOutgoingCallScheduledNextActionSub),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOutgongCallScheduledOtherSub)});
            this.outgoingCallScheduledPopup.Manager = this.bm;
            this.outgoingCallScheduledPopup.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.outgoingCallScheduledPopup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.outgoingCallScheduledPopup.MenuCaption = "Обработка на планиран изходящ разговор";
            this.outgoingCallScheduledPopup.Name = "outgoingCallScheduledPopup";
            this.outgoingCallScheduledPopup.ShowCaption = true;
            this.outgoingCallScheduledPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.outgoingCallScheduledPopup_BeforePopup);
            // 
            // outgoingCallRegisteredPopup
            // 
            this.outgoingCallRegisteredPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOutgoingCallRegisterEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOutgoingCallRegisterNextActionSub),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOutgongCallRegisteredOtherSubMenu)});
            this.outgoingCallRegisteredPopup.Manager = this.bm;
            this.outgoingCallRegisteredPopup.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.outgoingCallRegisteredPopup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.outgoingCallRegisteredPopup.MenuCaption = "Обработка на проведен изходящ разговор";
            this.outgoingCallRegisteredPopup.Name = "outgoingCallRegisteredPopup";
            this.outgoingCallRegisteredPopup.ShowCaption = true;
            this.outgoingCallRegisteredPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.outgoingCallRegisteredPopup_BeforePopup);
            // 
            // meetingScheduledPopup
            // 
            this.meetingScheduledPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMeetingScheduledEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMeetingScheduledProcess),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMeetingScheduledNextActionSub),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMeetingScheduledOthersSub)});
            this.meetingScheduledPopup.Manager = this.bm;
            this.meetingScheduledPopup.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.meetingScheduledPopup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.meetingScheduledPopup.MenuCaption = "Обработка на планирана среща";
            this.meetingScheduledPopup.Name = "meetingScheduledPopup";
            this.meetingScheduledPopup.ShowCaption = true;
            this.meetingScheduledPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.meetingScheduledPopup_BeforePopup);
            // 
            // shipmentRequestPopup
            // 
            this.shipmentRequestPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShipmentRequestEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShipmentRequestBrowseAttachments),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShipmentRequestOtherSub)});
            this.shipmentRequestPopup.Manager = this.bm;
            this.shipmentRequestPopup.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.shipmentRequestPopup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.shipmentRequestPopup.MenuCaption = "Обработка на регистрирано запитване";
            this.shipmentRequestPopup.Name = "shipmentRequestPopup";
            this.shipmentRequestPopup.ShowCaption = true;
            this.shipmentRequestPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.shipmentRequestPopup_BeforePopup);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(239, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.PreviewEdit);
            this.splitContainerControl1.Panel2.Controls.Add(this.attachmentsPanel);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(762, 735);
            this.splitContainerControl1.SplitterPosition = 369;
            this.splitContainerControl1.TabIndex = 11;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // PreviewEdit
            // 
            this.PreviewEdit.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.PreviewEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewEdit.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.PreviewEdit.Location = new System.Drawing.Point(0, 41);
            this.PreviewEdit.Margin = new System.Windows.Forms.Padding(4);
            this.PreviewEdit.MenuManager = this.bm;
            this.PreviewEdit.Name = "PreviewEdit";
            this.PreviewEdit.ReadOnly = true;
            this.PreviewEdit.Size = new System.Drawing.Size(762, 328);
            this.PreviewEdit.TabIndex = 0;
            // 
            // attachmentsPanel
            // 
            this.attachmentsPanel.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.attachmentsPanel.Appearance.Options.UseBackColor = true;
            this.attachmentsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.attachmentsPanel.Controls.Add(this.BtnShowAttachments);
            this.attachmentsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.attachmentsPanel.Location = new System.Drawing.Point(0, 0);
            this.attachmentsPanel.Margin = new System.Windows.Forms.Padding(4);
            this.attachmentsPanel.Name = "attachmentsPanel";
            this.attachmentsPanel.Size = new System.Drawing.Size(762, 41);
            this.attachmentsPanel.TabIndex = 1;
            this.attachmentsPanel.Visible = false;
            // 
            // BtnShowAttachments
            // 
            this.BtnShowAttachments.Appearance.BackColor = System.Drawing.Color.White;
            this.BtnShowAttachments.Appearance.Options.UseBackColor = true;
            this.BtnShowAttachments.Location = new System.Drawing.Point(7, 6);
            this.BtnShowAttachments.Margin = new System.Windows.Forms.Padding(4);
            this.BtnShowAttachments.Name = "BtnShowAttachments";
            this.BtnShowAttachments.Size = new System.Drawing.Size(150, 28);
            this.BtnShowAttachments.TabIndex = 0;
            this.BtnShowAttachments.Text = "Приложения";
            this.BtnShowAttachments.Click += new System.EventHandler(this.BtnShowAttachments_Click);
            // 
            // meetingRegisteredPopup
            // 
            this.meetingRegisteredPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMeetingRegisteredEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMeetingRegisteredNextActionSub),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMeetingRegisteredOthersSub)});
            this.meetingRegisteredPopup.Manager = this.bm;
            this.meetingRegisteredPopup.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.meetingRegisteredPopup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.meetingRegisteredPopup.MenuCaption = "Обработка на проведена среща";
            this.meetingRegisteredPopup.Name = "meetingRegisteredPopup";
            this.meetingRegisteredPopup.ShowCaption = true;
            this.meetingRegisteredPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.meetingRegisteredPopup_BeforePopup);
            // 
            // complainPopup
            // 
            this.complainPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnComplainEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnComplainProcess),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnComplainNextActionSub),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnComplainOthersSub)});
            this.complainPopup.Manager = this.bm;
            this.complainPopup.Name = "complainPopup";
            this.complainPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.complainPopup_BeforePopup);
            // 
            // emailPopup
            // 
            this.emailPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEmailNextActionSub),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEmailOthersSub)});
            this.emailPopup.Manager = this.bm;
            this.emailPopup.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.emailPopup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.emailPopup.MenuCaption = "Обработка на e-mail";
            this.emailPopup.Name = "emailPopup";
            this.emailPopup.ShowCaption = true;
            this.emailPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.emailPopup_BeforePopup);
            // 
            // PreviewRefill
            // 
            this.PreviewRefill.Interval = 250;
            this.PreviewRefill.Tick += new System.EventHandler(this.PreviewRefill_Tick);
            // 
            // uniAdminPopup
            // 
            this.uniAdminPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdminChangeThread),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdminRemoveFromThread),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdminChangeAccount),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdminDeleteAction),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdminUndeleteAction),
            new DevExpress.XtraBars.LinkPersistInfo(this.adminUndoClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.adminUndoCancel)});
            this.uniAdminPopup.Manager = this.bm;
            this.uniAdminPopup.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.uniAdminPopup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.uniAdminPopup.MenuCaption = "Обработка на действие - административен режим";
            this.uniAdminPopup.Name = "uniAdminPopup";
            this.uniAdminPopup.ShowCaption = true;
            this.uniAdminPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.uniAdminPopup_BeforePopup);
            // 
            // meetingToDoPopup
            // 
            this.meetingToDoPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMeetingToDoEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMeetingToDoProcess)});
            this.meetingToDoPopup.Manager = this.bm;
            this.meetingToDoPopup.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.meetingToDoPopup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.meetingToDoPopup.MenuCaption = "Обработка на ToDo среща";
            this.meetingToDoPopup.Name = "meetingToDoPopup";
            this.meetingToDoPopup.ShowCaption = true;
            // 
            // outgoingCallToDoPopup
            // 
            this.outgoingCallToDoPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOutgoingCallToDoEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOutgoingCallToDoProcess)});
            this.outgoingCallToDoPopup.Manager = this.bm;
            this.outgoingCallToDoPopup.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.outgoingCallToDoPopup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.outgoingCallToDoPopup.MenuCaption = "Обработка на ToDo изходящ разговор";
            this.outgoingCallToDoPopup.Name = "outgoingCallToDoPopup";
            this.outgoingCallToDoPopup.ShowCaption = true;
            // 
            // DailyActionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.FiltersDockPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DailyActionsControl";
            this.Size = new System.Drawing.Size(1001, 735);
            ((System.ComponentModel.ISupportInitialize)(this.ActionsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DailyActionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkProcess1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchLayout1)).EndInit();
            this.SearchLayout1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionsTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchLayout2)).EndInit();
            this.SearchLayout2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionsTreeOneLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colContent2_Line1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colContent2_Line2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnProcess2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkProcess2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).EndInit();
            this.FiltersDockPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.employeesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.incomingCallPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outgoingCallScheduledPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outgoingCallRegisteredPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meetingScheduledPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentRequestPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsPanel)).EndInit();
            this.attachmentsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meetingRegisteredPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complainPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uniAdminPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meetingToDoPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outgoingCallToDoPopup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
