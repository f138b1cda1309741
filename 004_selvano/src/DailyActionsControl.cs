/*
 * Hosts a list of CRM actions in DevExpress grid and tree views, with a filter dock panel, a
 * search line and a preview pane. Public properties switch those parts on and off, and the refill
 * methods store a mode and its parameters before the list is reloaded. RflForEmailsAttacherForm
 * fetches active actions from the CRM service, fills in status names, converts them to view rows,
 * can drop one action and its related actions, and binds the result to DailyActionsBindingSource.
 * ProcessActionItem reads the bound row that is current and opens a context popup menu at the
 * cursor. Which popup opens depends on the action's container type and status.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace selvano {
    public partial class DailyActionsControl : XtraUserControl, welnerio.IMessageReceiver {

        /// <summary>
        /// Set by each refill entry point (All, ByThread or ByAccount) and passed to the row
        /// conversion so rows are built for that mode.
        /// </summary>
        private DailyActionsControlModeTypes controlMode;
        /// <summary>
        /// Refill parameters kept by TryRefillAll so that a later reload can reuse them.
        /// </summary>
        private ActionsControlCommandTypes refillCommand;
        private bool showMineOnly;
        private bool filterByResponsableEmployees;
        private AldedorListRestriction listRestrictions;
        private bool filtersDockPanelVisibility;
        private bool previewVisible;
        private bool inAdminMode;
        /// <summary>
        /// Thread to load when the mode is ByThread; set by TryRefillByThread.
        /// </summary>
        private int threadId;
        private DailyActionsControlViewTypes viewType;
        private bool processCommandVisible;
        private CrmManagerConfig crmManagerConfig;
        private welnerio.IMainForm mainForm;
        private RoleContainer role;
        private IenolasvcClient actionsListClient;
        /// <summary>
        /// View rows from the last fetch, before they are sorted for binding; the exclusion step
        /// removes entries from this list directly.
        /// </summary>
        private List<Controllers.DailyActionsView> actions;
        private int accountId;
        /// <summary>
        /// Action to drop from the fetched list together with its related actions; values of zero
        /// or below turn exclusion off.
        /// </summary>
        private int actionToBeExcludedId;
        private bool skipDailyActionsBindingSource_CurrentChanged;
        /// <summary>
        /// Maps each action status to its display name; filled by the full constructor and read
        /// when status names are assigned to fetched items.
        /// </summary>
        private Dictionary<CRMActionStatusTypes, string> cRMActionStatusResolver;
        /// <summary>
        /// Optional receiver passed to the full constructor; it stays null when the caller omits
        /// it.
        /// </summary>
        private welnerio.IMessageReceiver messageReceiver;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl ActionsGrid;
        private System.Windows.Forms.BindingSource DailyActionsBindingSource;
        private DevExpress.XtraLayout.LayoutControl SearchLayout1;
        private DevExpress.XtraEditors.SearchControl SearchEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.DataNavigator dataNavigator1;
        private DevExpress.XtraLayout.LayoutControl SearchLayout2;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand1;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand2;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand3;
        private DevExpress.XtraTreeList.TreeList ActionsTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colContent_Line1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colProcessButton;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colContent_Line2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colContent1_Line1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colContent1_Line2;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContent_Line11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContent_Line21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContent_Line31;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContent1_Line11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContent1_Line31;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContent_Line41;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContent1_Line21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContent1_Line41;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProcessButton1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit lnkProcess1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.DataNavigator dataNavigator2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SearchControl searchControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraTreeList.TreeList ActionsTreeOneLine;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colProcessButton2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colContent_Line12;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colContent1_Line12;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkProcess2;
        private DevExpress.XtraBars.Docking.DockManager dm;
        private DevExpress.XtraBars.Docking.DockPanel FiltersDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl employeesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView employeesView;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton BtnSelecAllAllowedEmployeesinFilter;
        private System.Windows.Forms.BindingSource employeesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit IsCheckedEdit;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.PopupMenu incomingCallPopup;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarButtonItem btnIncomingCallEdit;
        private DevExpress.XtraBars.BarSubItem btnIncomingCallNextActionSub;
        private DevExpress.XtraBars.PopupMenu outgoingCallScheduledPopup;
        private DevExpress.XtraBars.BarButtonItem btnOutgoingCallScheduledEdit;
        private DevExpress.XtraBars.BarButtonItem btnOutgoingCallScheduleProcess;
        private DevExpress.XtraBars.PopupMenu outgoingCallRegisteredPopup;
        private DevExpress.XtraBars.BarButtonItem btnOutgoingCallRegisterEdit;
        private DevExpress.XtraBars.BarSubItem btnOutgoingCallRegisterNextActionSub;
        private DevExpress.XtraBars.PopupMenu meetingScheduledPopup;
        private DevExpress.XtraBars.BarButtonItem btnMeetingScheduledEdit;
        private DevExpress.XtraBars.BarButtonItem btnMeetingScheduledProcess;
        private DevExpress.XtraBars.PopupMenu shipmentRequestPopup;
        private DevExpress.XtraBars.BarButtonItem btnShipmentRequestEdit;
        private DevExpress.XtraEditors.SimpleButton BtnSelecMyAllowedEmployeesinFilter;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit RichEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit RichEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit RichEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit RichEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit RichEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit RichEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit RichEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit RichEdit14;
        private DevExpress.Utils.ImageCollection ic1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re11;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re12;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re13;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re14;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraRichEdit.RichEditControl PreviewEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit colContent2_Line1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit colContent2_Line2;
        private DevExpress.XtraBars.BarSubItem btnIncomingCallOthersSub;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colIsDeleted;
        private DevExpress.XtraBars.BarSubItem btnOutgongCallRegisteredOtherSubMenu;
        private DevExpress.XtraBars.BarSubItem btnOutgongCallScheduledOtherSub;
        private DevExpress.XtraBars.BarSubItem btnOutgoingCallScheduledNextActionSub;
        private DevExpress.XtraBars.BarButtonItem btnMeetingRegisteredEdit;
        private DevExpress.XtraBars.BarSubItem btnMeetingRegisteredNextActionSub;
        private DevExpress.XtraBars.BarSubItem btnMeetingRegisteredOthersSub;
        private DevExpress.XtraBars.PopupMenu meetingRegisteredPopup;
        private DevExpress.XtraBars.BarSubItem btnMeetingScheduledNextActionSub;
        private DevExpress.XtraBars.BarSubItem btnMeetingScheduledOthersSub;
        private DevExpress.XtraBars.BarSubItem btnShipmentRequestOtherSub;
        private DevExpress.XtraBars.BarButtonItem btnComplainEdit;
        private DevExpress.XtraBars.BarSubItem btnComplainNextActionSub;
        private DevExpress.XtraBars.BarSubItem btnComplainOthersSub;
        private DevExpress.XtraBars.PopupMenu complainPopup;
        private DevExpress.XtraBars.BarButtonItem btnComplainProcess;
        private DevExpress.XtraBars.PopupMenu emailPopup;
        private DevExpress.XtraBars.BarSubItem btnEmailNextActionSub;
        private DevExpress.XtraBars.BarSubItem btnEmailOthersSub;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit BtnProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit BtnProcess2;
        private System.Windows.Forms.Timer PreviewRefill;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand4;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand5;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand6;
        private DevExpress.XtraBars.BarButtonItem btnShipmentRequestBrowseAttachments;
        private DevExpress.XtraEditors.PanelControl attachmentsPanel;
        private DevExpress.XtraEditors.SimpleButton BtnShowAttachments;
        private DevExpress.XtraBars.PopupMenu uniAdminPopup;
        private DevExpress.XtraBars.BarButtonItem btnMeetingToDoEdit;
        private DevExpress.XtraBars.BarButtonItem btnMeetingToDoProcess;
        private DevExpress.XtraBars.PopupMenu meetingToDoPopup;
        private DevExpress.XtraBars.BarButtonItem btnOutgoingCallToDoEdit;
        private DevExpress.XtraBars.BarButtonItem btnOutgoingCallToDoProcess;
        private DevExpress.XtraBars.PopupMenu outgoingCallToDoPopup;
        private DevExpress.XtraBars.BarButtonItem btnNaCreateOutgoingPhonecall;
        private DevExpress.XtraBars.BarButtonItem btnNaScheduleOutgoingPhonecall;
        private DevExpress.XtraBars.BarButtonItem btnNaRegisterMeeting;
        private DevExpress.XtraBars.BarButtonItem btnNaPlanMeeting;
        private DevExpress.XtraBars.BarButtonItem btnNaCreateShipmentRequest;
        private DevExpress.XtraBars.BarButtonItem btnNaRegisterComplain;
        private DevExpress.XtraBars.BarButtonItem btnAdminChangeThread;
        private DevExpress.XtraBars.BarButtonItem btnUniChangeResponsable;
        private DevExpress.XtraBars.BarButtonItem btnAdminRemoveFromThread;
        private DevExpress.XtraBars.BarButtonItem btnAdminChangeAccount;
        private DevExpress.XtraBars.BarButtonItem btnAdminDeleteAction;
        private DevExpress.XtraBars.BarButtonItem btnAdminUndeleteAction;
        private DevExpress.XtraBars.BarButtonItem btnUniClose;
        private DevExpress.XtraBars.BarButtonItem adminUndoClose;
        private DevExpress.XtraBars.BarButtonItem btnCancelPlannedMeeting;
        private DevExpress.XtraBars.BarButtonItem adminUndoCancel;
        private DevExpress.XtraBars.BarButtonItem btnOutgoingCallScheduleCancel;

        public bool FiltersDockPanelVisibility {
            get { 
                return filtersDockPanelVisibility; 
            }
            // The field and the dock panel state are updated together here;
            // SetFiltersDockPanelVisibility changes only the panel.
            set { 
                filtersDockPanelVisibility = value;
                FiltersDockPanel.Visibility = filtersDockPanelVisibility ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }

        public bool SearchLineVisible {
            get {
                return SearchLayout1.Visible;
            }
            // Shows or hides only the first search layout; the other search controls are not
            // affected.
            set {
                SearchLayout1.Visible = value;
            }
        }

        public bool PreviewVisible {
            get { 
                return previewVisible; 
            }
            // Showing the preview displays both split panels, and hiding it keeps only Panel1, the
            // list side.
            set { 
                previewVisible = value;
                if (previewVisible) {
                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                }
                else {
                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                }
            }
        }

        public DailyActionsControlViewTypes ViewType {
            get {
                return viewType;
            }
            // Only OneLine and TwoLines select a tab page; any other value is stored but leaves
            // the current page selected. The tab headers are hidden in the constructor, so the
            // user cannot switch views any other way.
            set {
                viewType = value;
                switch (ViewType) {
                    case DailyActionsControlViewTypes.OneLine: {
                            xtraTabControl1.SelectedTabPage = xtraTabPage3;
                            break;
                        }
                    case DailyActionsControlViewTypes.TwoLines: {
                            xtraTabControl1.SelectedTabPage = xtraTabPage2;
                            break;
                        }
                }
            }
        }

        public bool ProcessCommandVisible {
            get { return processCommandVisible; }
            // Also gates ProcessActionItem, which does nothing while this is false. Only the two
            // tree-list process columns are toggled here.
            set { 
                processCommandVisible = value;
                colProcessButton.Visible = processCommandVisible;
                colProcessButton2.Visible = processCommandVisible;
            }
        }

        public CrmManagerConfig CrmManagerConfig {
            get { return crmManagerConfig; }
            // Before binding, the allowed employee whose id matches the current employee is marked
            // checked, so the filter list starts with the user selected. This reads mainForm,
            // which only the full constructor sets. A null config leaves the employee binding
            // source unchanged.
            set {
                crmManagerConfig = value;
                var me = null != crmManagerConfig ? crmManagerConfig.AllowedEmployees.Where(p => p.EmployeeId == mainForm.GetEmployeeInfo().EmployeeId).FirstOrDefault() : null;
                if (null != me) {
                    me.IsChecked = true;
                }
                if (null != crmManagerConfig) {
                    employeesBindingSource.DataSource = crmManagerConfig.AllowedEmployees;
                }
            }
        }

        /// <summary>
        /// Parameterless constructor; only builds the controls and sets none of the runtime
        /// dependencies.
        /// </summary>
        public DailyActionsControl() {
            InitializeComponent();
        }

        public DailyActionsControl(welnerio.IMainForm MainForm, RoleContainer Role, welnerio.IMessageReceiver MessageReceiver = null) {
            // The controls must exist before the lines below change tab headers or select a tab
            // page.
            InitializeComponent();

            inAdminMode = false;
            this.messageReceiver = MessageReceiver;
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            mainForm = MainForm;
            role = Role;
            // Assigning through the property rather than the field also selects the two-line tab
            // page.
            ViewType = DailyActionsControlViewTypes.TwoLines;
            // The lookup dictionary is built once here and reused for every fetch in
            // RflForEmailsAttacherForm.
            cRMActionStatusResolver = welnerio.LookupResolvers.CRMActionStatusLookupResolver.GetResolverAsDictionary();
        }

        /// <summary>
        /// Opens the popup menu for the current row at the mouse position. For example, an outgoing
        /// call with status Scheduled opens outgoingCallScheduledPopup.
        /// </summary>
        public void ProcessActionItem() {
            if (!processCommandVisible) {
                return;
            }

            // The current row comes from the binding source, so it follows whichever view is bound
            // to it; with no current row or a non-view object, nothing happens.
            var item = DailyActionsBindingSource.Current as Controllers.DailyActionsView;
            if (null == item) 
                return;
 
            // In admin mode every action type gets the same admin popup, and the type checks below
            // are skipped.
            if (inAdminMode) {
                uniAdminPopup.ShowPopup(Cursor.Position);
            }
            else {
                // The checks run in order and each returns after a match, so the first container
                // type that matches decides the handler.
                if (item.Container is CRMActionContactContainer) { ProcessActionItemContact(item.Container as CRMActionContactContainer); return; }
                if (item.Container is CRMActionMeetingContainer) { ProcessActionItemMeeting(item.Container as CRMActionMeetingContainer); return; }
                if (item.Container is CRMActionShipmentRequestContainer) { ProcessActionItemShipmentRequest(item.Container as CRMActionShipmentRequestContainer); return; }
                if (item.Container is CRMActionComplainContainer) { ProcessActionItemComplain(item.Container as CRMActionComplainContainer); return; }

                // No handler matched, so an error naming the action id is logged and no popup is
                // shown.
                mainForm.GetLogger().LogError(string.Format("За тази маркетингова активност не е дефинирана обработка ({0})", item.Container.CRMActionId), false);
            }
        }

        /// <summary>
        /// The contact type checks are separate ifs rather than an else chain; contact types not
        /// tested here open no popup.
        /// </summary>
        private void ProcessActionItemContact(CRMActionContactContainer Item) {
            if (Item.ContactType == CRMActionContactType.Incoming) { incomingCallPopup.ShowPopup(Cursor.Position); }
            // Both outgoing kinds share one set of popups chosen by status: Scheduled, then
            // CreatedInCalendar, and any other status falls back to the registered popup.
            if (Item.ContactType == CRMActionContactType.OutgoingCall || Item.ContactType == CRMActionContactType.OutgoingPhone) {
                if (Item.Status == CRMActionStatusTypes.Scheduled) {
                    outgoingCallScheduledPopup.ShowPopup(Cursor.Position);
                }
                else if (Item.Status == CRMActionStatusTypes.CreatedInCalendar) {
                    outgoingCallToDoPopup.ShowPopup(Cursor.Position);
                }
                else {
                    outgoingCallRegisteredPopup.ShowPopup(Cursor.Position);
                }
             }
            // Incoming and outgoing e-mails share emailPopup.
            if (Item.ContactType == CRMActionContactType.IncomingEmail) { emailPopup.ShowPopup(Cursor.Position); }
            if (Item.ContactType == CRMActionContactType.OutgoingEmail) { emailPopup.ShowPopup(Cursor.Position); }
        }

        /// <summary>
        /// Registered and Cancelled meetings both use the registered-meeting popup; any status not
        /// listed opens nothing.
        /// </summary>
        private void ProcessActionItemMeeting(CRMActionMeetingContainer Item) {
            if (Item.Status == CRMActionStatusTypes.Registered) { meetingRegisteredPopup.ShowPopup(Cursor.Position); }
            if (Item.Status == CRMActionStatusTypes.Scheduled) { meetingScheduledPopup.ShowPopup(Cursor.Position); }
            if (Item.Status == CRMActionStatusTypes.CreatedInCalendar) { meetingToDoPopup.ShowPopup(Cursor.Position); }
            if (Item.Status == CRMActionStatusTypes.Cancelled) { meetingRegisteredPopup.ShowPopup(Cursor.Position); }
        }

        /// <summary>
        /// Every complaint opens the same popup, whatever its status.
        /// </summary>
        private void ProcessActionItemComplain(CRMActionComplainContainer Item) {
            complainPopup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Only Registered requests open a popup; Closed and CreatedInCalendar are accepted
        /// silently.
        /// </summary>
        private void ProcessActionItemShipmentRequest(CRMActionShipmentRequestContainer Item) {
            switch (Item.Status) {
                case CRMActionStatusTypes.Registered: { shipmentRequestPopup.ShowPopup(Cursor.Position); break; }
                case CRMActionStatusTypes.Closed: { break; }
                case CRMActionStatusTypes.CreatedInCalendar: { break; }
                // Any other status throws, and ProcessActionItem does not catch it.
                default: { throw new Exception("Неизвестен тип на запитване"); }
            }
        }

        /// <summary>
        /// Changes only the dock panel and leaves filtersDockPanelVisibility untouched, so the
        /// FiltersDockPanelVisibility getter can then report a different state from the panel.
        /// </summary>
        public void SetFiltersDockPanelVisibility(bool Visible) {
            FiltersDockPanel.Visibility = Visible ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// Stores the mode and every filter argument before the reload so it sees the new settings.
        /// Any exception is logged instead of passed on to the caller.
        /// </summary>
        public void TryRefillAll(ActionsControlCommandTypes Command, bool ShowMineOnly, bool FilterByResponsableEmployees, AldedorListRestriction ListRestrictions) {
            try {
                controlMode = DailyActionsControlModeTypes.All;
                refillCommand = Command;
                listRestrictions = ListRestrictions;
                showMineOnly = ShowMineOnly;
                filterByResponsableEmployees = FilterByResponsableEmployees;
                TryRefill();
            }
            catch(Exception ex) {
                mainForm.GetLogger().LogException("DailyActionsControl.TryRefill", ex, true);
            }
        }
        public void TryRefillByThread(int ThreadId) {
            // Mode and thread id are set outside the try, so they stay changed even if the reload
            // fails; the failure is logged with the thread id.
            threadId = ThreadId;
            controlMode = DailyActionsControlModeTypes.ByThread;

            try {
                TryRefill();
            }
            catch(Exception ex) {
                mainForm.GetLogger().LogException(string.Format("DailyActionsControl.TryRefillByThread ({0}).", ThreadId), ex, true);
            }
        }
        /// <summary>
        /// The excluded action id stays in the field after this call and is applied by later
        /// fetches in RflForEmailsAttacherForm as well.
        /// </summary>
        public void TryRefillByAccount(int AccountId, int ActionToBeExcludedId) {
            accountId = AccountId;
            actionToBeExcludedId = ActionToBeExcludedId;
            controlMode = DailyActionsControlModeTypes.ByAccount;
            try {
                TryRefill();
            }
            catch(Exception ex) {
                mainForm.GetLogger().LogException(string.Format("DailyActionsControl.TryRefillByAccount ({0}/{1}).", AccountId, ActionToBeExcludedId), ex, true);
            }
        }
        /// <summary>
        /// Loads all active CRM actions through a new service client, using a request with no
        /// fields set. It converts them with the current view type and mode and binds them to the
        /// list.
        /// </summary>
        public void RflForEmailsAttacherForm() {
            try {

                CrmActiveActionsSelectReq req = new CrmActiveActionsSelectReq();

                var client = new welnerio.Services.CRMService(mainForm, role, null);
                CrmActiveActionsSelectRes res = client.CrmActiveActionsSelect(req);

                // A status missing from the resolver throws KeyNotFoundException, which is
                // swallowed, so that item keeps the StatusName it arrived with and the loop goes
                // on.
                foreach (var item in res.Items) {
                    try {
                        item.StatusName = cRMActionStatusResolver[item.Status];
                    }
                    catch {
                    }
                }

                // Items are sorted newest-registered first before conversion; the binding step
                // below sorts the rows again by OrderByDate.
                actions = Controllers.DailyActionsView.Convert(res.Items.OrderByDescending(o => o.RegisteredOn).ToList(), viewType, controlMode, mainForm, role);

                // Example: excluding action 10 whose parent is 5 removes 10, then 5, then every
                // action whose parent is 10, then every action whose parent is 5. If action 10 has
                // no parent (id 0), only 10 and its child actions are removed.
                if (actionToBeExcludedId > 0) {
                    var ItemToBeExcluded = actions.Find(p => p.Container.CRMActionId == actionToBeExcludedId);
                    if (null != ItemToBeExcluded) {
                        
                        // remove item itself
                        actions.RemoveAll(p => p.Container.CRMActionId == ItemToBeExcluded.Container.CRMActionId);

                        // A parent id of zero or below means there is no parent, so only the
                        // action's own children are removed, by the check that follows.
                        if (ItemToBeExcluded.Container.CRMParentActionId > 0) {
                            // remove parent activity
                            actions.RemoveAll(p => p.Container.CRMActionId == ItemToBeExcluded.Container.CRMParentActionId);
                            // remove oher activities with same parent activity
                            actions.RemoveAll(p => p.Container.CRMParentActionId == ItemToBeExcluded.Container.CRMActionId);
                            // Uses the parent id kept on the excluded item, which is still held
                            // even though that item is already out of the list.
                            actions.RemoveAll(p => p.Container.CRMParentActionId == ItemToBeExcluded.Container.CRMParentActionId);
                        }
                        // Removes child actions of the excluded item; children already removed in
                        // the parent branch make this find return null.
                        if (actions.Find(p => p.Container.CRMParentActionId == ItemToBeExcluded.Container.CRMActionId) != null) {
                            actions.RemoveAll(p => p.Container.CRMParentActionId == ItemToBeExcluded.Container.CRMActionId);
                        }
                    }
                }

                // Binds a new list sorted by OrderByDate ascending, so the field and the bound
                // data are separate list objects.
                DailyActionsBindingSource.DataSource = actions.OrderBy(o => o.OrderByDate).ToList();

                // If a list client is held, it is closed and the field cleared, so the next use
                // needs a new client.
                if (null != actionsListClient) {
                    actionsListClient.Close();
                    actionsListClient = null;
                }
            }
            catch (welnerio.Services.ServiceException) {
            }
            catch (Exception ex) {
                // ServiceException is caught and ignored by the clause above; every other
                // exception is logged here and is not passed on.
                mainForm.GetLogger().LogException("RflForEmailsAttacherForm", ex, true);
            }
        }
    }
}
