/*
 * Lists route-point library items from a service in a grid and lets the user delete one or many,
 * re-save and rehash every listed item, or start a server-side rebuild. Refill puts the fetched
 * list into routePointLibItemsBS, and the rebuild, rehash and delete methods all work from that
 * binding source. A rebuild ties RebuildRoutePointLibAsync, the logWatcher timer, the Stop button
 * and ProcessMessage together through clientKey, so polling and cancelling target the latest run.
 * Selection changes send hide/show messages to the supplied receiver so a host can toggle
 * multi-row actions. The long loops run on the UI thread and call Application.DoEvents so the
 * progress strip repaints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio.Services;

namespace welnerio.Subjects.Inserts {
  public partial class LupManager : XtraUserControl, IMessageReceiver {
    IMainForm mainForm;
    RoleContainer role;
    BrirenexService service;
    CommonService commonService;
    /// <summary>
    /// Gets a new GUID string for each rebuild; the timer and the Stop button pass it to
    /// commonService so both address that run. It is empty until the first rebuild.
    /// </summary>
    string clientKey;
    WaitComponent waitComponent;
    IMessageReceiver messageReceiver;

    //constructors
    public LupManager() { InitializeComponent(); }
    /// <summary>
    /// The constructor used at runtime. The progress strip starts hidden and is shown only while a
    /// long operation runs; this control is passed to BrirenexService as its third argument.
    /// </summary>
    public LupManager(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver) {
      InitializeComponent();
      //common
      pb.Visible = false;
      statLabel.Text = "";
      btnCancel.Visible = false;
      mainForm = MainForm;
      role = Role;
      messageReceiver = MessageReceiver;
      service = new BrirenexService(mainForm, role, this);
      commonService = new CommonService(mainForm, role);
      clientKey = "";
      waitComponent = new WaitComponent();

    }
    //public

    public void Refill() {
      // Shows a wait popup over the grid, fetches the items with the CTD_CA request type, then
      // replaces the binding source's data with res.Items. On any exception the popup is hidden
      // and the previous list stays; only non-service exceptions are logged.
      try {
        waitComponent.ShowPP(routePointLibItemsGrid, "Опресняване", "Извличане на списъка...");
        GetRoutePointLibItemsRes res = service.GetRoutePointLibItems(new GetRoutePointLibItemsReq { ReqType = GetRoutePointLibItemsReq.GetRoutePointLibItemsReqTypes.CTD_CA });
        waitComponent.HidePP();
        routePointLibItemsBS.DataSource = res.Items;
      }
      catch (ServiceException) { waitComponent.HidePP(); }
      catch (Exception ex) { waitComponent.HidePP(); mainForm.GetLogger().LogException(ex.Message, ex, true); }
    }
    //private
    private void UpdateManyActionsGroup() {
      // HIDE is always sent first and SHOW only when more than one row is selected. With 1 row
      // selected only HIDE goes out; with 3 rows HIDE then SHOW, so the receiver ends in the
      // matching state.
      int cntSelected = routePointLibItemsView.GetSelectedRows().Count();
      if (messageReceiver != null) messageReceiver.ProcessMessage("LupManager: HIDE MULTY ACTIONS GROUP", null, this);
      if (cntSelected > 1 && messageReceiver != null) messageReceiver.ProcessMessage("LupManager: SHOW MULTY ACTIONS GROUP", null, this);
    }
    /// <summary>
    /// First re-saves every listed item one at a time and advances the bar once per item, so 40
    /// items set Maximum to 40 and end at Position 40; only then does it start the rebuild.
    /// </summary>
    public void RebuildRoutePointLib() {
      try {
        // Assumes the binding source holds the List set by Refill; before any Refill the cast
        // throws and the catch logs it, so nothing else happens.
        pb.Properties.Maximum = ((List<RoutePointLibItemContainer>)(routePointLibItemsBS.DataSource)).Count;
        pb.Properties.Minimum = 0;
        pb.Position = 0;
        pb.Visible = true;
        statLabel.Text = "Индексиране на товарни/разтоварни пунктове...";
        btnCancel.Visible = true;
        Application.DoEvents();
        //list
        foreach (RoutePointLibItemContainer routePointLibItem in (List<RoutePointLibItemContainer>)(routePointLibItemsBS.DataSource)) {
          service.SaveRoutePointLib(routePointLibItem);
          pb.Position++;
          Application.DoEvents();
        }
        //rebuild
        clientKey = Guid.NewGuid().ToString();
        // The call only starts the server-side rebuild; progress comes from logWatcher polling the
        // procedure log under clientKey, and the run ends when the
        // "rebuildRoutePointLibAsync_BRIRENEX_RoutePointLibControlCompleted" message reaches
        // ProcessMessage.
        service.RebuildRoutePointLibAsync(clientKey);
        // Starts polling the procedure log every 2 seconds until ProcessMessage switches it off.
        logWatcher.Enabled = true;

        // The strip is hidden right after the rebuild starts; logWatcher_Tick shows it again once
        // the log reports a non-zero iteration count.
        pb.Visible = false;
        statLabel.Text = "";
        btnCancel.Visible = false;
      }
      catch (ServiceException) { pb.Visible = false; statLabel.Text = ""; btnCancel.Visible = false; }
      catch (Exception ex) { pb.Visible = false; statLabel.Text = ""; btnCancel.Visible = false; mainForm.GetLogger().LogException(ex.Message, ex, true); }
    }
    /// <summary>
    /// Sends one rehash request per listed item, by id, in list order, advancing the bar once per
    /// request; a throwing call stops the loop and resets the strip.
    /// </summary>
    public void RehashRoutePointLib() {
      try {
        pb.Properties.Maximum = ((List<RoutePointLibItemContainer>)(routePointLibItemsBS.DataSource)).Count;
        pb.Properties.Minimum = 0;
        pb.Position = 0;
        pb.Visible = true;
        statLabel.Text = "Индексиране на товарни/разтоварни пунктове...";
        btnCancel.Visible = true;
        Application.DoEvents();
        foreach (RoutePointLibItemContainer routePointLibItem in (List<RoutePointLibItemContainer>)(routePointLibItemsBS.DataSource)) {
          service.RehashRoutePointLib(new RehashRoutePointLibReq { RoutePointLibItemId = routePointLibItem.RoutePointLibItemId });
          pb.Position++;
          Application.DoEvents();
        }
        pb.Visible = false;
        statLabel.Text = "";
        btnCancel.Visible = false;
      }
      catch (ServiceException) { pb.Visible = false; statLabel.Text = ""; btnCancel.Visible = false; }
      catch (Exception ex) { pb.Visible = false; statLabel.Text = ""; btnCancel.Visible = false; mainForm.GetLogger().LogException(ex.Message, ex, true); }
    }
    private void DeleteRoutePointLibItem() {
      try {
        // Works on the binding source's current row, not the multi-selection; with no current item
        // nothing happens.
        RoutePointLibItemContainer rplItem = routePointLibItemsBS.Current as RoutePointLibItemContainer;
        if (rplItem == null) return;
        if (XtraMessageBox.Show(string.Format("Избрахте изтриване на {0}, {1}, {2}. Моля потвърдете", rplItem.CustomerName, rplItem.LupPostCode, rplItem.LupSiteName), "Изтриване на елемент", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
        service.DeletedRoutePointLibItem(new DeletedRoutePointLibItemReq { RoutePointLibItemId = rplItem.RoutePointLibItemId });
        // The row is removed locally only after the service call returns, so a failing call leaves
        // it in the grid.
        routePointLibItemsBS.RemoveCurrent();
      }
      catch (ServiceException) { }
      catch (Exception ex) { mainForm.GetLogger().LogException(ex.Message, ex, true); }
    }
    public void DeleteSelectedRoutePointLibItems() {
      ProgressComponent pc = new ProgressComponent();
      try {
        // Rows are collected before the confirmation, and deleted in selection order; one failing
        // call stops the rest, and the progress popup is hidden on that path too.
        List<RoutePointLibItemContainer> tbds = GetSelected();
        // Answering No returns before ShowPP, so no popup is left open. With no rows selected the
        // prompt reports 0 and the loop does nothing.
        if (XtraMessageBox.Show(string.Format("Избрахте изтриване на {0} елемента. Моля потвърдете", tbds.Count), "Изтриване на елементи", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
        int counter = 0;
        pc.ShowPP(this, "Изтриване", "Изтриване на избраните записи...", tbds.Count);
        foreach (RoutePointLibItemContainer t in tbds) {
          service.DeletedRoutePointLibItem(new DeletedRoutePointLibItemReq { RoutePointLibItemId = t.RoutePointLibItemId });
          pc.SetProgress(++counter);
        }
        pc.HidePP();
        // Reloads the whole list from the service instead of removing the deleted rows locally.
        Refill();
      }
      catch (ServiceException) { pc.HidePP(); }
      catch (Exception ex) { pc.HidePP(); mainForm.GetLogger().LogException(ex.Message, ex, true); }
    }
    /// <summary>
    /// Maps each selected row handle to its bound item with GetRow, keeping the order
    /// GetSelectedRows returns.
    /// </summary>
    private List<RoutePointLibItemContainer> GetSelected() {
      List<RoutePointLibItemContainer> res = new List<RoutePointLibItemContainer>();
      foreach (int i in routePointLibItemsView.GetSelectedRows())
        res.Add(routePointLibItemsView.GetRow(i) as RoutePointLibItemContainer);
      return res;
    }
    //IMessageReceiver
    public void ProcessMessage(string MessageText, object MessageContent, object Sender) {
      // Only the rebuild-completed message is handled; any other text is ignored. It stops polling
      // and resets the progress strip.
      if (MessageText == "rebuildRoutePointLibAsync_BRIRENEX_RoutePointLibControlCompleted") {
        logWatcher.Enabled = false;
        pb.Visible = false;
        statLabel.Text = "";
        btnCancel.Visible = false;
        Application.DoEvents();
      }
    }
    /// <summary>
    /// Reads the procedure log for clientKey. While MaxIterations is 0 the UI is left as is; with
    /// CurIteration 120 and MaxIterations 500 the bar sits at 120 of 500 and the label ends
    /// "(120/500)".
    /// </summary>
    private void logWatcher_Tick(object sender, EventArgs e) {
      try {
        ProcedureLogContainer pl = commonService.GetProcedureLogByClientKey(clientKey);
        if (pl.MaxIterations == 0) return;
        pb.Visible = true;
        btnCancel.Visible = true;
        pb.Properties.Maximum = pl.MaxIterations;
        pb.Position = pl.CurIteration;
        statLabel.Text = string.Format("Индексиране на товарни/разтоварни пунктове ({0}/{1})", pl.CurIteration, pl.MaxIterations);
        Application.DoEvents();
      }
      catch (Exception) { }
    }
    private void btnCancel_Click(object sender, EventArgs e) {
      // Only sends the cancellation request for the current clientKey; the strip stays visible
      // until ProcessMessage receives the completion message.
      try { commonService.SetCancelationRequest(clientKey); }
      catch (Exception) { }
    }
    private void routePointLibItemsView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) { UpdateManyActionsGroup(); }
    private void btnDeleteRoutePoint_ItemClick(object sender, ItemClickEventArgs e) { DeleteRoutePointLibItem(); }
    private void menuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
      // Both this cell button and the grid's row or column context menu open the same popup at the
      // cursor.
      popupMenu.ShowPopup(Cursor.Position);
    }
    private void routePointLibItemsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
      if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column) popupMenu.ShowPopup(Cursor.Position);
    }
    private void btnEditRoutePoint_ItemClick(object sender, ItemClickEventArgs e) {
    }
  }
}
