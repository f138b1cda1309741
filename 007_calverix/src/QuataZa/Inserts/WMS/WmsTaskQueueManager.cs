/*
 * Shows a grid of WMS task queues with a ribbon and right-click menus for adding, activating,
 * deactivating, deleting and restoring queues. Every action goes through the same request flow:
 * build a WMS_TaskManagementControlRequest with the session key, role key and a command, then
 * check for a null response, then check the logged response, then reload. Refill is the only
 * method that fills the grid. It picks the active or deleted listing from the filter toggle and
 * labels each row's queue type from a lookup. Exec must run first, because every request reads the
 * mainForm and role fields that it sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.LookupResolvers;
using welnerio.Utils;
using calverix.Selects;
using welnerio.Subjects.Companies;

namespace calverix.QuataZa.Inserts.WMS
{
    /// <summary>
    /// Queue manager control hosted through IQuataZaInsert. Every change is one
    /// WMS_TaskManagementControl call with a command, followed by a full reload of the grid.
    /// </summary>
    public class WmsTaskQueueManager : XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// Stays null until Exec assigns it. Any action before Exec would fail at
        /// mainForm.GetSessionKey(), and the exception handler that catches that failure also uses
        /// mainForm.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl wmsTaskQueuesGrid;
        /// <summary>
        /// Refill replaces its DataSource on each reload. Every per-row action and both popup
        /// checks read the focused row from Current.
        /// </summary>
        private System.Windows.Forms.BindingSource wmsTaskQueuesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView wmsTaskQueuesView;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
        private DevExpress.XtraGrid.Columns.GridColumn colQueueTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
        private DevExpress.XtraBars.BarButtonItem btnAddNewPersonalQueue;
        /// <summary>
        /// Refill reads Down on this button alone. If it is down, the active listing is requested,
        /// and in any other case the deleted listing is requested; btnFilter2 is never read
        /// directly.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnFilter1;
        private DevExpress.XtraBars.BarButtonItem btnFilter2;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.PopupMenu popupActive;
        private DevExpress.XtraBars.PopupMenu popupDeleted;
        private DevExpress.XtraBars.BarButtonItem btnDeactivateQueue;
        private DevExpress.XtraBars.BarButtonItem btnActivateQueue;
        private DevExpress.XtraBars.BarButtonItem btnDeleteQueue;
        private DevExpress.XtraBars.BarButtonItem btnUndeleteQueue;
        
        /// <summary>
        /// Builds the controls only; the grid stays empty until Exec calls Refill.
        /// </summary>
        public WmsTaskQueueManager()
        {
	        InitializeComponent();
        }

        /// <summary>
        /// Adds a queue for an employee chosen in a modal dialog. If the dialog is cancelled, the
        /// method returns before any service call, so nothing is sent.
        /// </summary>
        private void AddNewPersonalQueue()
        {
	        int employeeId = 0;
	        using (EmployeeSelectForm frm = new EmployeeSelectForm(mainForm, role, 0))
	        {
		        if (frm.ShowDialog() != DialogResult.OK)
		        {
			        return;
		        }
		        // The id is read inside the using block, so it is taken before the dialog is
		        // disposed.
		        employeeId = frm.SelectedEmployee.EmployeeId;
	        }

	        try
	        {
		        using (IenolasvcClient proxy = new IenolasvcClient())
		        {
			        // Only EmployeeId is set for this command, and no queue id is sent; the
			        // service decides which queue type to create.
			        var response = proxy.WMS_TaskManagementControl(new WMS_TaskManagementControlRequest()
			        {
				        SessionKey = mainForm.GetSessionKey(),
				        RoleKey = role.Key,
				        Command = TaskManagementControlCommandTypes.NewPersonalQueue,
				        EmployeeId = employeeId
			        });
			        // A null response is logged as internal error (1) and the grid is left as it
			        // was.
			        if (response == null)
			        {
				        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),
					        true);
				        return;
			        }

			        // A positive return from LogAldedorResponse stops here, so the reload is
			        // skipped and the grid keeps its earlier rows.
			        if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
			        {
				        return;
			        }

			        // The reload uses the current filter, so a new queue appears only if it
			        // matches the listing on screen.
			        Refill();
		        }
	        }
	        catch (Exception exc)
	        {
		        // Catches every exception, including transport failures from the proxy, and shows
		        // it through the logger; nothing is rethrown to the ribbon handler.
		        mainForm.GetLogger()
			        .LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
	        }
        }

        /// <summary>
        /// Reloads the whole list from the service. Called on start, on filter change, on the
        /// refresh button and after each successful change.
        /// </summary>
        private void Refill()
        {
	        // On first load btnFilter1.Down is already true, so FilterActive is sent; once the
	        // deleted toggle is chosen, FilterDeleted is sent.
	        TaskManagementControlCommandTypes command =
		        btnFilter1.Down ? TaskManagementControlCommandTypes.FilterActive : TaskManagementControlCommandTypes.FilterDeleted;
	        try
	        {
		        using (IenolasvcClient proxy = new IenolasvcClient())
		        {
			        var response = proxy.WMS_TaskManagementControl(new WMS_TaskManagementControlRequest()
			        {
				        SessionKey = mainForm.GetSessionKey(),
				        RoleKey = role.Key,
				        Command = command
			        });
			        if (response == null)
			        {
				        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),
					        true);
				        return;
			        }

			        if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
			        {
				        return;
			        }

			        // Kept apart from the null-response check so that a response without a list is
			        // reported with tag (2) instead of (1).
			        if (response.WmsTaskQueues == null)
			        {
				        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),
					        true);
				        return;
			        }

			        // Builds the lookup once per reload. Each row's QueueType is then matched by a
			        // linear search. If no entry matches, QueueTypeName is left as the service
			        // sent it, which is what the "Вид" column then shows.
			        List<WmsTaskQueueTypesLookup> wmsTaskQueueTypes = WmsTaskQueueTypesLookup.Create();
			        foreach (WmsTaskQueueContainer item in response.WmsTaskQueues)
			        {
				        WmsTaskQueueTypesLookup type = wmsTaskQueueTypes.Where(w => w.WmsTaskQueueType == item.QueueType).FirstOrDefault();
				        if (type != null)
				        {
					        item.QueueTypeName = type.WmsTaskQueueTypeName;
				        }
			        }

			        // The grid columns bind by field name to IsActive, QueueTypeName and
			        // EmployeeName on these items.
			        wmsTaskQueuesBindingSource.DataSource = response.WmsTaskQueues;
		        }
	        }
	        catch (Exception exc)
	        {
		        mainForm.GetLogger()
			        .LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
	        }
        }


        /// <summary>
        /// Chooses the menu from the focused row's IsDeleted flag: deleted rows get only the
        /// restore item, and other rows get activate, deactivate and delete. With no focused row,
        /// no menu is shown.
        /// </summary>
        private void ShowPopupMenu()
        {
	        WmsTaskQueueContainer selected = wmsTaskQueuesBindingSource.Current as WmsTaskQueueContainer;
	        if (selected == null)
	        {
		        return;
	        }

	        if (selected.IsDeleted)
	        {
		        // Cursor.Position is in screen coordinates, so the menu opens where the mouse is,
		        // not where the cell is.
		        popupDeleted.ShowPopup(Cursor.Position);
	        }
	        else
	        {
		        popupActive.ShowPopup(Cursor.Position);
	        }
        }

        /// <summary>
        /// Sends DeactivateQueue for the focused row's WmsTaskQueueId. The flow is the same as for
        /// the other row actions, and Refill runs only when the response passes both checks.
        /// </summary>
        private void DeactivatePersonalTaskQueue()
        {
	        WmsTaskQueueContainer selected = wmsTaskQueuesBindingSource.Current as WmsTaskQueueContainer;
	        if (selected == null)
	        {
		        return;
	        }

	        try
	        {
		        using (IenolasvcClient proxy = new IenolasvcClient())
		        {
			        var response = proxy.WMS_TaskManagementControl(new WMS_TaskManagementControlRequest()
			        {
				        SessionKey = mainForm.GetSessionKey(),
				        RoleKey = role.Key,
				        Command = TaskManagementControlCommandTypes.DeactivateQueue,
				        WmsTaskQueueId = selected.WmsTaskQueueId
			        });
			        if (response == null)
			        {
				        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),
					        true);
				        return;
			        }

			        if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
			        {
				        return;
			        }

			        Refill();
		        }
	        }
	        catch (Exception exc)
	        {
		        mainForm.GetLogger()
			        .LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
	        }
        }

        /// <summary>
        /// Sends ActivateQueue for the focused row. popupActive_BeforePopup enables this item only
        /// when that row is inactive.
        /// </summary>
        private void ActivatePersonalTaskQueue()
        {
	        WmsTaskQueueContainer selected = wmsTaskQueuesBindingSource.Current as WmsTaskQueueContainer;
	        if (selected == null)
	        {
		        return;
	        }

	        try
	        {
		        using (IenolasvcClient proxy = new IenolasvcClient())
		        {
			        var response = proxy.WMS_TaskManagementControl(new WMS_TaskManagementControlRequest()
			        {
				        SessionKey = mainForm.GetSessionKey(),
				        RoleKey = role.Key,
				        Command = TaskManagementControlCommandTypes.ActivateQueue,
				        WmsTaskQueueId = selected.WmsTaskQueueId
			        });
			        if (response == null)
			        {
				        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),
					        true);
				        return;
			        }

			        if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
			        {
				        return;
			        }

			        Refill();
		        }
	        }
	        catch (Exception exc)
	        {
		        mainForm.GetLogger()
			        .LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
	        }
        }

        /// <summary>
        /// Sends DeleteQueue for the focused row. The grid asks for no confirmation, and after the
        /// reload the row leaves the active listing only if the service marks it deleted.
        /// </summary>
        private void DeletePersonalTaskQueue()
        {
	        WmsTaskQueueContainer selected = wmsTaskQueuesBindingSource.Current as WmsTaskQueueContainer;
	        if (selected == null)
	        {
		        return;
	        }

	        try
	        {
		        using (IenolasvcClient proxy = new IenolasvcClient())
		        {
			        var response = proxy.WMS_TaskManagementControl(new WMS_TaskManagementControlRequest()
			        {
				        SessionKey = mainForm.GetSessionKey(),
				        RoleKey = role.Key,
				        Command = TaskManagementControlCommandTypes.DeleteQueue,
				        WmsTaskQueueId = selected.WmsTaskQueueId
			        });
			        if (response == null)
			        {
				        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),
					        true);
				        return;
			        }

			        if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
			        {
				        return;
			        }

			        Refill();
		        }
	        }
	        catch (Exception exc)
	        {
		        mainForm.GetLogger()
			        .LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
	        }
        }

        /// <summary>
        /// Sends UndeleteQueue. It can be reached only from popupDeleted, which ShowPopupMenu opens
        /// for rows with IsDeleted set.
        /// </summary>
        private void UndeletePersonalTaskQueue()
        {
	        WmsTaskQueueContainer selected = wmsTaskQueuesBindingSource.Current as WmsTaskQueueContainer;
	        if (selected == null)
	        {
		        return;
	        }

	        try
	        {
		        using (IenolasvcClient proxy = new IenolasvcClient())
		        {
			        var response = proxy.WMS_TaskManagementControl(new WMS_TaskManagementControlRequest()
			        {
				        SessionKey = mainForm.GetSessionKey(),
				        RoleKey = role.Key,
				        Command = TaskManagementControlCommandTypes.UndeleteQueue,
				        WmsTaskQueueId = selected.WmsTaskQueueId
			        });
			        if (response == null)
			        {
				        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),
					        true);
				        return;
			        }

			        if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
			        {
				        return;
			        }

			        Refill();
		        }
	        }
	        catch (Exception exc)
	        {
		        mainForm.GetLogger()
			        .LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
	        }
        }

        #region IQuataZaInsert Members
        /// <summary>
        /// Entry point from the host. The cast throws if Parent is not a Control. The fields are
        /// set before Refill because the first load already needs the session and role keys.
        /// </summary>
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
			mainForm = MainForm;
			role = Role;
	        base.Parent = (Control)Parent;
	        Dock = DockStyle.Fill;
	        BringToFront();
	        Refill();
        }

        /// <summary>
        /// Disposing the control also disposes components through the override below, and with them
        /// the binding source and both popup menus.
        /// </summary>
        public void Shutdown()
        {
	        Dispose();
        }

        #endregion

        private void btnAddNewPersonalQueue_ItemClick(object sender, ItemClickEventArgs e)
        {
	        AddNewPersonalQueue();
        }

        /// <summary>
        /// Shared handler: both filter buttons raise it on DownChanged, and btnRefill raises it on
        /// ItemClick. Each of these simply reloads with whichever filter is down.
        /// </summary>
        private void btnFilter1_ItemClick(object sender, ItemClickEventArgs e)
        {
	        Refill();
        }

        private void wmsTaskQueuesView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
	        // Only column-header and row right-clicks open the queue menus; menus for other grid
	        // areas are left to the grid.
	        if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
	        {
		        ShowPopupMenu();
	        }
        }

        private void btnDeactivateQueue_ItemClick(object sender, ItemClickEventArgs e)
        {
	        DeactivatePersonalTaskQueue();
        }

        private void btnActivateQueue_ItemClick(object sender, ItemClickEventArgs e)
        {
	        ActivatePersonalTaskQueue();
        }

        private void btnDeleteQueue_ItemClick(object sender, ItemClickEventArgs e)
        {
	        DeletePersonalTaskQueue();
        }

        private void btnUndeleteQueue_ItemClick(object sender, ItemClickEventArgs e)
        {
	        UndeletePersonalTaskQueue();
        }

        /// <summary>
        /// Enables exactly one of the two state items from the row's IsActive. For example, an
        /// active row leaves Deactivate clickable and Activate greyed. popupDeleted has no such
        /// handler because its single item always applies.
        /// </summary>
        private void popupActive_BeforePopup(object sender, CancelEventArgs e)
        {
	        WmsTaskQueueContainer selected = wmsTaskQueuesBindingSource.Current as WmsTaskQueueContainer;
	        if (selected == null)
	        {
		        return;
	        }

	        btnDeactivateQueue.Enabled = selected.IsActive;
	        btnActivateQueue.Enabled = !selected.IsActive;
        }

        /// <summary>
        /// components holds the binding source and the popup menus. The other controls are children
        /// of this control and are handled by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
	        if (disposing && components != null)
	        {
		        components.Dispose();
	        }
	        base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the ribbon, grid and popups and wires every event. The handler attachments here
        /// are the only link between the buttons and the action methods above.
        /// </summary>
        private void InitializeComponent()
        {
	        components = new System.ComponentModel.Container();
	        ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
	        btnAddNewPersonalQueue = new DevExpress.XtraBars.BarButtonItem();
	        btnFilter1 = new DevExpress.XtraBars.BarButtonItem();
	        btnFilter2 = new DevExpress.XtraBars.BarButtonItem();
	        btnRefill = new DevExpress.XtraBars.BarButtonItem();
	        btnDeactivateQueue = new DevExpress.XtraBars.BarButtonItem();
	        btnActivateQueue = new DevExpress.XtraBars.BarButtonItem();
	        btnDeleteQueue = new DevExpress.XtraBars.BarButtonItem();
	        btnUndeleteQueue = new DevExpress.XtraBars.BarButtonItem();
	        ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
	        ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
	        ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
	        wmsTaskQueuesGrid = new DevExpress.XtraGrid.GridControl();
	        wmsTaskQueuesBindingSource = new System.Windows.Forms.BindingSource(components);
	        wmsTaskQueuesView = new DevExpress.XtraGrid.Views.Grid.GridView();
	        colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
	        colQueueTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
	        colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
	        popupActive = new DevExpress.XtraBars.PopupMenu(components);
	        popupDeleted = new DevExpress.XtraBars.PopupMenu(components);
	        ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)wmsTaskQueuesGrid).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)wmsTaskQueuesBindingSource).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)wmsTaskQueuesView).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)popupActive).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)popupDeleted).BeginInit();
	        SuspendLayout();
	        // 
	        // ribbonControl1
	        // 
	        ribbonControl1.ExpandCollapseItem.Id = 0;
	        ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
		        ribbonControl1.ExpandCollapseItem,
		        btnAddNewPersonalQueue,
		        btnFilter1,
		        btnFilter2,
		        btnRefill,
		        btnDeactivateQueue,
		        btnActivateQueue,
		        btnDeleteQueue,
		        btnUndeleteQueue});
	        ribbonControl1.Location = new System.Drawing.Point(0, 0);
	        ribbonControl1.MaxItemId = 9;
	        ribbonControl1.Name = "ribbonControl1";
	        ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
		        ribbonPage1});
	        ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
	        ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
	        ribbonControl1.Size = new System.Drawing.Size(955, 117);
	        ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
	        // 
	        // btnAddNewPersonalQueue
	        // 
	        btnAddNewPersonalQueue.Caption = "Нова персонална опашка";
	        btnAddNewPersonalQueue.Id = 1;
	        btnAddNewPersonalQueue.LargeGlyph = Images.Add;
	        btnAddNewPersonalQueue.Name = "btnAddNewPersonalQueue";
	        btnAddNewPersonalQueue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAddNewPersonalQueue_ItemClick);
	        // 
	        // btnFilter1
	        // 
	        btnFilter1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
	        btnFilter1.Caption = "Активни";
	        btnFilter1.Down = true;
	        btnFilter1.GroupIndex = 1;
	        btnFilter1.Id = 2;
	        btnFilter1.LargeGlyph = Images.FilterActive;
	        btnFilter1.Name = "btnFilter1";
	        btnFilter1.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnFilter1_ItemClick);
	        // 
	        // btnFilter2
	        // 
	        btnFilter2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
	        btnFilter2.Caption = "Изтрити";
	        btnFilter2.GroupIndex = 1;
	        btnFilter2.Id = 3;
	        btnFilter2.LargeGlyph = Images.FIlterArchiver;
	        btnFilter2.Name = "btnFilter2";
	        btnFilter2.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(btnFilter1_ItemClick);
	        // 
	        // btnRefill
	        // 
	        btnRefill.Caption = "Опресняване";
	        btnRefill.Id = 4;
	        btnRefill.LargeGlyph = Images.Refresh;
	        btnRefill.Name = "btnRefill";
	        btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnFilter1_ItemClick);
	        // 
	        // btnDeactivateQueue
	        // 
	        btnDeactivateQueue.Caption = "Деактивиране";
	        btnDeactivateQueue.Id = 5;
	        btnDeactivateQueue.Name = "btnDeactivateQueue";
	        btnDeactivateQueue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnDeactivateQueue_ItemClick);
	        // 
	        // btnActivateQueue
	        // 
	        btnActivateQueue.Caption = "Активиране";
	        btnActivateQueue.Id = 6;
	        btnActivateQueue.Name = "btnActivateQueue";
	        btnActivateQueue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnActivateQueue_ItemClick);
	        // 
	        // btnDeleteQueue
	        // 
	        btnDeleteQueue.Caption = "Изтриване";
	        btnDeleteQueue.Id = 7;
	        btnDeleteQueue.Name = "btnDeleteQueue";
	        btnDeleteQueue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnDeleteQueue_ItemClick);
	        // 
	        // btnUndeleteQueue
	        // 
	        btnUndeleteQueue.Caption = "Възстановяване";
	        btnUndeleteQueue.Id = 8;
	        btnUndeleteQueue.Name = "btnUndeleteQueue";
	        btnUndeleteQueue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnUndeleteQueue_ItemClick);
	        // 
	        // ribbonPage1
	        // 
	        ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
		        ribbonPageGroup1,
		        ribbonPageGroup2});
	        ribbonPage1.Name = "ribbonPage1";
	        ribbonPage1.Text = "Действия";
	        // 
	        // ribbonPageGroup1
	        // 
	        ribbonPageGroup1.ItemLinks.Add(btnAddNewPersonalQueue);
	        ribbonPageGroup1.Name = "ribbonPageGroup1";
	        ribbonPageGroup1.Text = " ";
	        // 
	        // ribbonPageGroup2
	        // 
	        ribbonPageGroup2.ItemLinks.Add(btnFilter1);
	        ribbonPageGroup2.ItemLinks.Add(btnFilter2);
	        ribbonPageGroup2.ItemLinks.Add(btnRefill, true);
	        ribbonPageGroup2.Name = "ribbonPageGroup2";
	        ribbonPageGroup2.Text = "Филтри";
	        // 
	        // wmsTaskQueuesGrid
	        // 
	        wmsTaskQueuesGrid.DataSource = wmsTaskQueuesBindingSource;
	        wmsTaskQueuesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
	        wmsTaskQueuesGrid.Location = new System.Drawing.Point(0, 117);
	        wmsTaskQueuesGrid.MainView = wmsTaskQueuesView;
	        wmsTaskQueuesGrid.MenuManager = ribbonControl1;
	        wmsTaskQueuesGrid.Name = "wmsTaskQueuesGrid";
	        wmsTaskQueuesGrid.Size = new System.Drawing.Size(955, 505);
	        wmsTaskQueuesGrid.TabIndex = 1;
	        wmsTaskQueuesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
		        wmsTaskQueuesView});
	        // 
	        // wmsTaskQueuesBindingSource
	        // 
	        wmsTaskQueuesBindingSource.DataSource = typeof(WmsTaskQueueContainer);
	        // 
	        // wmsTaskQueuesView
	        // 
	        wmsTaskQueuesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
		        colIsActive,
		        colQueueTypeName,
		        colEmployeeName});
	        wmsTaskQueuesView.GridControl = wmsTaskQueuesGrid;
	        wmsTaskQueuesView.Name = "wmsTaskQueuesView";
	        wmsTaskQueuesView.OptionsBehavior.Editable = false;
	        wmsTaskQueuesView.OptionsSelection.EnableAppearanceFocusedCell = false;
	        wmsTaskQueuesView.OptionsView.EnableAppearanceEvenRow = true;
	        wmsTaskQueuesView.OptionsView.EnableAppearanceOddRow = true;
	        wmsTaskQueuesView.OptionsView.ShowDetailButtons = false;
	        wmsTaskQueuesView.OptionsView.ShowGroupPanel = false;
	        wmsTaskQueuesView.OptionsView.ShowIndicator = false;
	        wmsTaskQueuesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(wmsTaskQueuesView_PopupMenuShowing);
	        // 
	        // colIsActive
	        // 
	        colIsActive.Caption = "Активна";
	        colIsActive.FieldName = "IsActive";
	        colIsActive.Name = "colIsActive";
	        colIsActive.OptionsColumn.FixedWidth = true;
	        colIsActive.Visible = true;
	        colIsActive.VisibleIndex = 0;
	        // 
	        // colQueueTypeName
	        // 
	        colQueueTypeName.Caption = "Вид";
	        colQueueTypeName.FieldName = "QueueTypeName";
	        colQueueTypeName.Name = "colQueueTypeName";
	        colQueueTypeName.Visible = true;
	        colQueueTypeName.VisibleIndex = 1;
	        // 
	        // colEmployeeName
	        // 
	        colEmployeeName.Caption = "Служител";
	        colEmployeeName.FieldName = "EmployeeName";
	        colEmployeeName.Name = "colEmployeeName";
	        colEmployeeName.Visible = true;
	        colEmployeeName.VisibleIndex = 2;
	        // 
	        // popupActive
	        // 
	        popupActive.ItemLinks.Add(btnDeactivateQueue);
	        popupActive.ItemLinks.Add(btnActivateQueue);
	        popupActive.ItemLinks.Add(btnDeleteQueue);
	        popupActive.Name = "popupActive";
	        popupActive.Ribbon = ribbonControl1;
	        popupActive.BeforePopup += new System.ComponentModel.CancelEventHandler(popupActive_BeforePopup);
	        // 
	        // popupDeleted
	        // 
	        popupDeleted.ItemLinks.Add(btnUndeleteQueue);
	        popupDeleted.Name = "popupDeleted";
	        popupDeleted.Ribbon = ribbonControl1;
	        // 
	        // WmsTaskQueueManager
	        // 
	        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	        Controls.Add(wmsTaskQueuesGrid);
	        Controls.Add(ribbonControl1);
	        Name = "WmsTaskQueueManager";
	        Size = new System.Drawing.Size(955, 622);
	        ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
	        ((System.ComponentModel.ISupportInitialize)wmsTaskQueuesGrid).EndInit();
	        ((System.ComponentModel.ISupportInitialize)wmsTaskQueuesBindingSource).EndInit();
	        ((System.ComponentModel.ISupportInitialize)wmsTaskQueuesView).EndInit();
	        ((System.ComponentModel.ISupportInitialize)popupActive).EndInit();
	        ((System.ComponentModel.ISupportInitialize)popupDeleted).EndInit();
	        ResumeLayout(false);
	        PerformLayout();
        }
    }
}
