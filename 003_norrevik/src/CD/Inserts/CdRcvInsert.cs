/*
 * Lists the items a warehouse is due to receive (courses, shipments and vehicles) in a grid, with
 * a detail pane for the selected row and a context menu of actions. The owner sets the role config
 * through ProfileChanged and starts a load with the public Rfl. That request goes out
 * asynchronously, and its result comes back through ProcessMessage, which fills the binding
 * source. Each change of the grid's current row restarts a short timer, whose tick builds or
 * refreshes the matching detail control. Before the menu opens, its buttons are shown by item type
 * and then trimmed by the role's restrictions; editing and registering actions open modal dialogs,
 * and most reload the list afterwards.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using norrevik.CD.ExternalTransport;
using norrevik.CD.ExternalTransport.DetailInfo;
using norrevik.Courses;
using norrevik.Customs;
using norrevik.Shipments;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using norrevik.Shipments.ShipmentEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EnolaListRestriction = enolasoapclient.AldedorSvc.AldedorListRestriction;

namespace norrevik.CD.Inserts;

/// <summary>
/// Implements IMessageReceiver because the warehouse service is given this control as its receiver,
/// and it reports the outcome of the asynchronous list load as a text message.
/// </summary>
public class CdRcvInsert : DevExpress.XtraEditors.XtraUserControl, IMessageReceiver
{
    /// <summary>
    /// Builds only the designer controls. The services, main form, role and owner stay null, so
    /// none of the loading or action paths can run on an instance made this way.
    /// </summary>
    public CdRcvInsert()
    {
        InitializeComponent();
    }

    RoleContainer Role;
    IMainForm MainForm;

    CDWarehouseService Service;
    BrirenexService BrirenexService;
    ConfigurationService ConfigurationService;

    WaitComponent Wc;

    Courses.CourseBundle2Control CourseBundle2Control;
    ShipmentDetailBundleControl ShipmentDetailBundleControl;
    ExternalTransportDetailBundle ExternalTransportDetailBundle;

    CdRoleConfigItem CdRoleConfigItem;

    /// <summary>
    /// The three flags and ListRestriction hold the last query passed to the public Rfl. The
    /// parameterless Rfl, which the action handlers call after a change, repeats that same query.
    /// </summary>
    bool DoRflShipments;
    bool DoRflRoadCourses;
    bool DoRflExternalTransports;

    EnolaListRestriction ListRestriction;

    /// <summary>
    /// The owning form. Its actions are disabled while a load is in flight and re-enabled when the
    /// load ends or fails to start.
    /// </summary>
    CdManagerForm CdManagerForm;

    /// <summary>
    /// Hides the tab headers, because the detail page is switched in code from the selected item's
    /// type rather than by the user. The BRIRENEX service gets no receiver, and here it is only
    /// used through calls that return their result directly.
    /// </summary>
    public CdRcvInsert(IMainForm MainForm, RoleContainer Role, CdManagerForm CdManagerForm)
    {
        this.InitializeComponent();

        this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

        this.MainForm = MainForm;
        this.Role = Role;
        this.CdManagerForm = CdManagerForm;

        this.Wc = new WaitComponent();

        this.Service = new CDWarehouseService(MainForm, Role, this);
        this.BrirenexService = new BrirenexService(MainForm, Role, null);

        this.ConfigurationService = new ConfigurationService(MainForm, Role);

        // The detail controls are created on first use in RflDetails, and then kept and reused.
        this.CourseBundle2Control = null;
        this.ExternalTransportDetailBundle = null;
    }

    /// <summary>
    /// Applies the role's hide flags to the menu buttons. A flag set to hide always forces Never.
    /// For an unset flag, HideOnly true keeps the visibility already chosen by item type, while
    /// false forces Always. Example: HideOnly true, HideShipmentEdit false and btnShipmentEdit
    /// already Never (a course row) leaves it Never. With no config or no restriction set, nothing
    /// changes.
    /// </summary>
    void EnforceUiRestrictions(bool HideOnly)
    {
        if (CdRoleConfigItem == null)
        {
            return;
        }

        if (CdRoleConfigItem.CdWarehouseReceivingUiRestrictions == null)
        {
            return;
        }

        btnExtransEdit.Visibility = CdRoleConfigItem.CdWarehouseReceivingUiRestrictions.HideExtransEdit ? DevExpress.XtraBars.BarItemVisibility.Never : HideOnly ? btnExtransEdit.Visibility : DevExpress.XtraBars.BarItemVisibility.Always;
        btnShipmentEdit.Visibility = CdRoleConfigItem.CdWarehouseReceivingUiRestrictions.HideShipmentEdit ? DevExpress.XtraBars.BarItemVisibility.Never : HideOnly ? btnShipmentEdit.Visibility : DevExpress.XtraBars.BarItemVisibility.Always;
        btnSadByExtransInfoSave.Visibility = CdRoleConfigItem.CdWarehouseReceivingUiRestrictions.HideSadByExtransInfoSave ? DevExpress.XtraBars.BarItemVisibility.Never : HideOnly ? btnSadByExtransInfoSave.Visibility : DevExpress.XtraBars.BarItemVisibility.Always;
        btnSadByCourseInfoSave.Visibility = CdRoleConfigItem.CdWarehouseReceivingUiRestrictions.HideSadByCourseInfoSave ? DevExpress.XtraBars.BarItemVisibility.Never : HideOnly ? btnSadByCourseInfoSave.Visibility : DevExpress.XtraBars.BarItemVisibility.Always;
        btnCancelShipment.Visibility = CdRoleConfigItem.CdWarehouseReceivingUiRestrictions.HideShipmentCancel ? DevExpress.XtraBars.BarItemVisibility.Never : HideOnly ? btnCancelShipment.Visibility : DevExpress.XtraBars.BarItemVisibility.Always;
        btnShipmentClose.Visibility = CdRoleConfigItem.CdWarehouseReceivingUiRestrictions.HideShipmentClose ? DevExpress.XtraBars.BarItemVisibility.Never : HideOnly ? btnShipmentClose.Visibility : DevExpress.XtraBars.BarItemVisibility.Always;

        // The submenu only holds cancel and close, so it is hidden exactly when both are hidden.
        // Example: cancel hidden by the role and close still Always gives Always, so close stays
        // reachable.
        btnShipmentAdditionalActions.Visibility = (btnCancelShipment.Visibility == DevExpress.XtraBars.BarItemVisibility.Never && btnShipmentClose.Visibility == DevExpress.XtraBars.BarItemVisibility.Never) ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
    }

    /// <summary>
    /// Shows or hides the wait panel over this control; calls are paired around each load.
    /// </summary>
    void SetRflInProgress(bool RflInProgress)
    {
        if (RflInProgress)
        {
            this.Wc.ShowPP(this, "Опресняване", "Извличане на пратки и курсове...");
        }
        else
        {
            this.Wc.HidePP();
        }
    }

    /// <summary>
    /// Entry point for the owner. Stores the query so later reloads can repeat it, then starts the
    /// load.
    /// </summary>
    public void Rfl(bool DoRflShipments, bool DoRflRoadCourses, bool DoRflExternalTransports, EnolaListRestriction ListRestriction)
    {
        this.DoRflShipments = DoRflShipments;
        this.DoRflRoadCourses = DoRflRoadCourses;
        this.DoRflExternalTransports = DoRflExternalTransports;

        this.ListRestriction = ListRestriction;

        this.Rfl();
    }

    /// <summary>
    /// Does nothing until both a role config and a list restriction have been set, so a reload
    /// requested before the first public Rfl is silently skipped. When it does run, the call only
    /// starts the request, and the grid stays empty until ProcessMessage sees the reply.
    /// </summary>
    void Rfl()
    {
        try
        {
            if (CdRoleConfigItem == null)
            {
                return;
            }

            if (ListRestriction == null)
            {
                return;
            }

            // Leaving DataSource null also drops the grid's current row, so the detail pane stops
            // following a row that is about to disappear.
            this.SetRflInProgress(true);
            // The grid is emptied and the parent's actions are disabled while loading. They are
            // re-enabled when ProcessMessage receives the OK or Fail message, or when the request
            // cannot be started.
            this.cDItemsBS.DataSource = null;

            CdManagerForm.EnableUActions(false);

            // The date range is only used when the index parts contain "ARC"; otherwise BegDate
            // and EndDate are still sent but UseDateFilter is false.
            this.Service.CDItemsForReceivingGetAsync(
                new CDItemsForReceivingGetReq()
                {
                    CdWarehouseId = CdRoleConfigItem.CdWarehouseId,
                    IndexFilters = ListRestriction.ProcessIndexParts,
                    ShowCourses = this.DoRflRoadCourses,
                    ShowShipments = this.DoRflShipments,
                    ShowExternalTransports = this.DoRflExternalTransports,
                    UseDateFilter = ListRestriction.ProcessIndexParts.Contains("ARC"),
                    BegDate = ListRestriction.BegDate,
                    EndDate = ListRestriction.EndDate
                });
        }
        catch (ServiceException)
        {
            // The request never started, so no OK or Fail message will arrive. The wait panel and
            // the owner's actions must be released here, or they would stay blocked.
            SetRflInProgress(false);
            CdManagerForm.EnableUActions(true);
        }
        catch (Exception exc)
        {
            // Any other failure is logged as well, then the same release is done.
            MainForm.GetLogger().LogException(exc.Message, exc, true);
            SetRflInProgress(false);
            CdManagerForm.EnableUActions(true);
        }
    }
    /// <summary>
    /// Receives the service's reply to the list request. Only the two message texts below are
    /// handled, and any other text is ignored. Both branches close the wait panel and re-enable the
    /// owner's actions, which completes the pairing begun in Rfl.
    /// </summary>
    public void ProcessMessage(string MessageText, object MessageContent, object Sender)
    {
        try
        {
            switch (MessageText)
            {
                case "CDItemsForReceivingGetOK":
                    {
                        // The reply's Items become the grid rows. The binding source's
                        // CurrentChanged then restarts the details timer for the new current row.
                        this.cDItemsBS.DataSource = ((CDItemsForReceivingGetRes)MessageContent).Items;

                        this.SetRflInProgress(false);

                        CdManagerForm.EnableUActions(true);

                        break;
                    }
                case "CDItemsForReceivingGetFail":
                    {
                        this.SetRflInProgress(false);
                        CdManagerForm.EnableUActions(true);
                        break;
                    }
            }
        }
        catch (ServiceException)
        {
        }
        catch (Exception exc)
        {
            MainForm.GetLogger().LogException(exc.Message, exc, true);
        }
    }
    /// <summary>
    /// Picks the detail page from the current row's ItemTypeId: 1 course, 2 shipment, 3 vehicle. On
    /// first use of a type, it creates the detail control, docks it in its page, and gives it the
    /// profile and restrictions; later calls only load the new id. A null row or any other type id
    /// leaves the pane as it was.
    /// </summary>
    void RflDetails()
    {
        CDItemDTO Item = cDItemsBS.Current as CDItemDTO;
        if (Item == null) { return; }

        if (Item.ItemTypeId == 1) //Курс
        {
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;

            if (this.CourseBundle2Control == null)
            {
                this.CourseBundle2Control = new Courses.CourseBundle2Control(MainForm, Role, null);

                this.CourseBundle2Control.Parent = xtraTabPage2;
                this.CourseBundle2Control.Dock = DockStyle.Fill;

                this.CourseBundle2Control.ProfileChanged(ConfigurationService.GetBrirenexRoleProfileFromCdRoleConfig(CdRoleConfigItem));

                // The course control takes six restriction sets, since it also shows the course's
                // shipments; the shipment control below takes three.
                CourseBundle2Control.EnforceUiRestrictions(
                    CdRoleConfigItem.ShipmentScheduleUiRestriction,
                    CdRoleConfigItem.ShipmentObligationsUiRestrictions,
                    CdRoleConfigItem.ShipmentDocumentsUiRestrictions,
                    CdRoleConfigItem.CourseScheduleUiRestrictions,
                    CdRoleConfigItem.CourseObligationsUiRestrictions,
                    CdRoleConfigItem.ShipmentUiRestrictions);
            }

            this.CourseBundle2Control.SetCourse(Item.ItemId);
        }

        if (Item.ItemTypeId == 2) //Пратка
        {
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;

            if (this.ShipmentDetailBundleControl == null)
            {
                this.ShipmentDetailBundleControl = new ShipmentDetailBundleControl(new ShipmentDetailBundleControlConfiguration()
                {
                    MainForm = this.MainForm,
                    Role = this.Role,
                });

                this.ShipmentDetailBundleControl.Parent = this.xtraTabPage1;
                this.ShipmentDetailBundleControl.Dock = DockStyle.Fill;

                this.ShipmentDetailBundleControl.ProfileChanged(ConfigurationService.GetBrirenexRoleProfileFromCdRoleConfig(CdRoleConfigItem));

                ShipmentDetailBundleControl.EnforceUiRestrictions(
                    CdRoleConfigItem.ShipmentScheduleUiRestriction,
                    CdRoleConfigItem.ShipmentObligationsUiRestrictions,
                    CdRoleConfigItem.ShipmentDocumentsUiRestrictions);
            }

            this.ShipmentDetailBundleControl.Rfl(Item.ItemId);
        }

        if (Item.ItemTypeId == 3) //Транспортно средство
        {
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage3;

            if (this.ExternalTransportDetailBundle == null)
            {
                this.ExternalTransportDetailBundle = new ExternalTransportDetailBundle(MainForm, Role);

                this.ExternalTransportDetailBundle.Parent = this.xtraTabPage3;
                this.ExternalTransportDetailBundle.Dock = DockStyle.Fill;

                // The vehicle detail control takes the role config directly, not the converted BRIRENEX
                // profile the other two receive.
                this.ExternalTransportDetailBundle.ProfileChanged(CdRoleConfigItem);
            }

            this.ExternalTransportDetailBundle.Rfl(Item.ItemId);
        }
    }

    void StartReceive()
    {
    }
    void StartPicking()
    {
    }
    /// <summary>
    /// Stores the new role config and re-applies it to the menu and to every detail control already
    /// created. Controls not yet created pick it up in RflDetails. Calling with null would fail on
    /// the first property read, because only EnforceUiRestrictions checks for null.
    /// </summary>
    public void ProfileChanged(CdRoleConfigItem CdRoleConfigItem)
    {
        this.CdRoleConfigItem = CdRoleConfigItem;

        // False here so that buttons no longer restricted become visible again. The menu's own
        // BeforePopup still sets them by item type each time it opens.
        EnforceUiRestrictions(false);

        if (CourseBundle2Control != null)
        {
            CourseBundle2Control.ProfileChanged(ConfigurationService.GetBrirenexRoleProfileFromCdRoleConfig(CdRoleConfigItem));

            CourseBundle2Control.EnforceUiRestrictions(
                CdRoleConfigItem.ShipmentScheduleUiRestriction,
                CdRoleConfigItem.ShipmentObligationsUiRestrictions,
                CdRoleConfigItem.ShipmentDocumentsUiRestrictions,
                CdRoleConfigItem.CourseScheduleUiRestrictions,
                CdRoleConfigItem.CourseObligationsUiRestrictions,
                CdRoleConfigItem.ShipmentUiRestrictions);
        }

        if (ShipmentDetailBundleControl != null)
        {
            ShipmentDetailBundleControl.ProfileChanged(ConfigurationService.GetBrirenexRoleProfileFromCdRoleConfig(CdRoleConfigItem));

            ShipmentDetailBundleControl.EnforceUiRestrictions(
                CdRoleConfigItem.ShipmentScheduleUiRestriction,
                CdRoleConfigItem.ShipmentObligationsUiRestrictions,
                CdRoleConfigItem.ShipmentDocumentsUiRestrictions);
        }

        if (ExternalTransportDetailBundle != null)
        {
            ExternalTransportDetailBundle.ProfileChanged(CdRoleConfigItem);
        }
    }

    /// <summary>
    /// Disabling then re-enabling the timer restarts its countdown, so quick scrolling through rows
    /// loads details once, 250 ms after the last move, instead of once per row.
    /// </summary>
    private void cdRexObjectsBindingSource_CurrentChanged(object sender, EventArgs e)
    {
        this.detailsRefill.Enabled = false;
        this.detailsRefill.Enabled = true;
    }

    /// <summary>
    /// One-shot: stopped before loading, so it fires again only after the next row change.
    /// </summary>
    private void detailsRefill_Tick(object sender, EventArgs e)
    {
        this.detailsRefill.Enabled = false;
        this.RflDetails();
    }

    /// <summary>
    /// Column and row menus of the grid open the item action menu at the mouse position.
    /// </summary>
    private void cdRexObjectsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        if(e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
        {
            this.receivePopupMenu.ShowPopup(Cursor.Position);
        }
    }

    /// <summary>
    /// The button in the grid's menu column opens the same action menu.
    /// </summary>
    private void mainMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        this.receivePopupMenu.ShowPopup(Cursor.Position);
    }

    private void btnStartReceiving_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        this.StartReceive();
    }

    private void btnStartPicking_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        this.StartPicking();
    }

    /// <summary>
    /// Recomputes the menu for the current row every time it opens. Everything is hidden first and
    /// only the buttons that fit the item type are shown, so an empty grid or a failing service
    /// call leaves no actions visible.
    /// </summary>
    private void receivePopupMenu_BeforePopup(object sender, CancelEventArgs e)
    {
        try
        {
            btnExtransEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnShipmentEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnCancelShipment.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnShipmentClose.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnSadByCourseInfoSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnSadByExtransInfoSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnShipmentAdditionalActions.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            CDItemDTO Item = cDItemsBS.Current as CDItemDTO;
            if (Item == null) { return; }

            if (Item.ItemTypeId == 1)
            {
                btnSadByCourseInfoSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            if (Item.ItemTypeId == 2)
            {
                btnShipmentEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                SgLoadReq SgLoadReq = new SgLoadReq()
                {
                    ShipmentId = Item.ItemId,
                    ReturnContainer = true,
                };

                // A blocking service call on each menu opening for a shipment row, needed to read
                // the shipment's index.
                SgLoadRes SgLoadRes = BrirenexService.LoadShipment(SgLoadReq);

                // Cancel, close and their submenu are offered only when the shipment index
                // contains "0607"; for any other shipment they stay hidden.
                bool isOutbound = SgLoadRes.ShipmentContainer.ShipmentIndex.Contains("0607");

                if (isOutbound)
                {
                    btnShipmentAdditionalActions.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnCancelShipment.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnShipmentClose.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    btnShipmentAdditionalActions.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnCancelShipment.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnShipmentClose.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }

            if (Item.ItemTypeId == 3)
            {
                btnExtransEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnSadByExtransInfoSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            // Runs last with HideOnly true, so role restrictions can only remove buttons chosen
            // above and never add one for the wrong item type.
            EnforceUiRestrictions(true);
        }
        catch (ServiceException)
        {
        }
        catch (Exception exc)
        {
            MainForm.GetLogger().LogException(exc.Message, exc, true);
        }
    }

    /// <summary>
    /// Each action handler re-reads the current row and checks its type again, since the row can
    /// change after the menu was built. The vehicle editor is modal and the list is not reloaded
    /// afterwards.
    /// </summary>
    private void btnExtransEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            CDItemDTO Item = cDItemsBS.Current as CDItemDTO;
            if (Item == null) { return; }
            if (Item.ItemTypeId != 3) { return; }

            using (var ExternalTransportEditor = new ExternalTransportEditorRcv(new ExternalTransportManager(MainForm, Role, CdRoleConfigItem, Item.ItemId)))
            {
                ExternalTransportEditor.ShowDialog();
            }
        }
        catch (ServiceException)
        {
        }
        catch (Exception exc)
        {
            MainForm.GetLogger().LogException(exc.Message, exc, true);
        }
    }

    /// <summary>
    /// Opens the shipment editor modally for the current shipment. The list is not reloaded
    /// afterwards.
    /// </summary>
    private void btnShipmentEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            CDItemDTO Item = cDItemsBS.Current as CDItemDTO;
            if (Item == null) { return; }
            if (Item.ItemTypeId != 2) { return; }

            using (var Editor = new ShipmentEditor2Form(MainForm, Role, CdRoleConfigItem))
            {
                Editor.LoadShipment(Item.ItemId);
                Editor.ShowDialog();
            }
        }
        catch (Exception exc)
        {
            MainForm.GetLogger().LogException(exc.Message, exc, true);
        }
    }

    /// <summary>
    /// Cancels the current shipment on the service at once, then reloads the list with the last
    /// query. A failure in the cancel call skips the reload.
    /// </summary>
    private void btnCancelShipment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            CDItemDTO Item = cDItemsBS.Current as CDItemDTO;
            if (Item == null) { return; }
            if (Item.ItemTypeId != 2) { return; }

            BrirenexService.ShipmentCancel(
                new ShipmentCancelReq()
                {
                    ShipmentId = Item.ItemId,
                });

            Rfl();
        }
        catch (ServiceException)
        {
        }
        catch (Exception exc)
        {
            MainForm.GetLogger().LogException(exc.Message, exc, true);
        }
    }

    /// <summary>
    /// Loads the shipment with its container, because the close dialog works on that container
    /// rather than on the id.
    /// </summary>
    private void btnShipmentClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            CDItemDTO Item = cDItemsBS.Current as CDItemDTO;
            if (Item == null) { return; }
            if (Item.ItemTypeId != 2) { return; }

            SgLoadReq SgLoadReq = new SgLoadReq()
            {
                ShipmentId = Item.ItemId,
                ReturnContainer = true,
            };

            SgLoadRes SgLoadRes = BrirenexService.LoadShipment(SgLoadReq);

            using (var Closer = new ShipmentCloseForm(MainForm, Role, SgLoadRes.ShipmentContainer))
            {
                DialogResult Dr = Closer.ShowDialog();
                // Only a confirmed close reloads the list; cancelling the dialog leaves the grid
                // as it is.
                if (Dr != DialogResult.OK) { return; }
                Rfl();
            }
        }
        catch (ServiceException)
        {
        }
        catch (Exception exc)
        {
            this.MainForm.GetLogger().LogException(exc.Message, exc, true);
        }
    }

    /// <summary>
    /// Fetches the shipments linked to the vehicle, then opens the declaration editor for them. The
    /// list is reloaded however the dialog ends.
    /// </summary>
    private void btnSadByExtransInfoSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) //Регистриране на ДВС по ТС
    {
        try
        {
            CDItemDTO Item = this.cDItemsBS.Current as CDItemDTO;
            if (Item == null) { return; }
            if (Item.ItemTypeId != 3) { return; }

            SadShipmentsExtransSelectRes Shr = BrirenexService.SadShipmentsExtransSelect(
                new SadShipmentsExtransSelectReq()
                {
                    ObjectId = Item.ItemId,
                    SelectType = SadShipmentsExtransSelectTypes.byExtransId,
                });

            using (SadExtransEditor TEI = new SadExtransEditor(MainForm, Role, Shr.Shipments, Item.ItemId, this.CdRoleConfigItem))
            {
                TEI.ShowDialog();
                Rfl();
            }
        }
        catch (ServiceException)
        {
        }
        catch (Exception exc)
        {
            this.MainForm.GetLogger().LogException(exc.Message, exc, true);
        }
    }

    /// <summary>
    /// Same flow as the vehicle variant, but the shipments are selected by course id and edited in
    /// the course editor.
    /// </summary>
    private void btnSadByCourseInfoSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) //Регистриране на ДВС по Курс
    {
        try
        {
            CDItemDTO Item = this.cDItemsBS.Current as CDItemDTO;
            if (Item == null) { return; }
            if (Item.ItemTypeId != 1) { return; }

            SadShipmentsExtransSelectRes Shr = BrirenexService.SadShipmentsExtransSelect(
                new SadShipmentsExtransSelectReq()
                {
                    ObjectId = Item.ItemId,
                    SelectType = SadShipmentsExtransSelectTypes.byCourseId,
                });

            using (SadCourseEditor TEI = new SadCourseEditor(MainForm, Role, Shr.Shipments, Item.ItemId, this.CdRoleConfigItem))
            {
                TEI.ShowDialog();
                Rfl();
            }
        }
        catch (ServiceException)
        {
        }
        catch (Exception exc)
        {
            this.MainForm.GetLogger().LogException(exc.Message, exc, true);
        }
    }

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    private DevExpress.XtraGrid.GridControl cdRexObjectsGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView cdRexObjectsView;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraEditors.SearchControl searchControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    /// <summary>
    /// Holds the CDItemDTO rows shown in the grid. Its Current is what the details and every menu
    /// action work on.
    /// </summary>
    private System.Windows.Forms.BindingSource cDItemsBS;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    /// <summary>
    /// Debounce timer for the detail pane, set to 250 ms in InitializeComponent.
    /// </summary>
    private System.Windows.Forms.Timer detailsRefill;
    private DevExpress.XtraBars.BarManager bm;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    /// <summary>
    /// The action menu built in BeforePopup. The cancel and close buttons sit in the submenu below,
    /// not directly in this menu.
    /// </summary>
    private DevExpress.XtraBars.PopupMenu receivePopupMenu;
    private DevExpress.XtraBars.BarButtonItem btnStartReceiving;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mainMenuEdit;
    private DevExpress.XtraBars.BarButtonItem btnStartPicking;
    private DevExpress.XtraBars.BarButtonItem btnExtransEdit;
    private DevExpress.XtraBars.BarButtonItem btnShipmentEdit;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
    private DevExpress.XtraBars.BarButtonItem btnCancelShipment;
    private DevExpress.XtraBars.BarButtonItem btnShipmentClose;
    private DevExpress.XtraGrid.Columns.GridColumn colCustomsResume;
    private DevExpress.XtraGrid.Columns.GridColumn colCustomsIconIndex;
    private DevExpress.XtraBars.BarButtonItem btnSadByExtransInfoSave;
    private DevExpress.XtraGrid.Columns.GridColumn colSadResume;
    private DevExpress.XtraBars.BarButtonItem btnSadByCourseInfoSave;
    private DevExpress.XtraBars.BarSubItem btnShipmentAdditionalActions;
    private DevExpress.XtraGrid.Columns.GridColumn colHasDamage;

    /// <summary>
    /// Disposes the components container, which owns the binding source, timer, bar manager and
    /// menu created with it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Splits the control vertically into the searchable item grid on top and the headerless detail
    /// tabs below; the bottom panel is fixed at 300 pixels. An icon rule on the customs column
    /// picks its icon from CustomsIconIndex: the first icon from 2 up, the second from 1 up, and
    /// the third for anything lower.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
        DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
        DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
        DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdRcvInsert));
        DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
        DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
        this.colCustomsIconIndex = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCustomsResume = new DevExpress.XtraGrid.Columns.GridColumn();
        this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
        this.cdRexObjectsGrid = new DevExpress.XtraGrid.GridControl();
        this.cDItemsBS = new System.Windows.Forms.BindingSource(this.components);
        this.cdRexObjectsView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.mainMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        this.colSadResume = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colHasDamage = new DevExpress.XtraGrid.Columns.GridColumn();
        this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
        this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
        this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
        this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
        this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
        this.detailsRefill = new System.Windows.Forms.Timer(this.components);
        this.bm = new DevExpress.XtraBars.BarManager(this.components);
        this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        this.btnStartReceiving = new DevExpress.XtraBars.BarButtonItem();
        this.btnStartPicking = new DevExpress.XtraBars.BarButtonItem();
        this.btnExtransEdit = new DevExpress.XtraBars.BarButtonItem();
        this.btnShipmentEdit = new DevExpress.XtraBars.BarButtonItem();
        this.btnCancelShipment = new DevExpress.XtraBars.BarButtonItem();
        this.btnShipmentClose = new DevExpress.XtraBars.BarButtonItem();
        this.btnSadByExtransInfoSave = new DevExpress.XtraBars.BarButtonItem();
        this.btnSadByCourseInfoSave = new DevExpress.XtraBars.BarButtonItem();
        this.btnShipmentAdditionalActions = new DevExpress.XtraBars.BarSubItem();
        this.receivePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
        this.splitContainerControl1.Panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
        this.splitContainerControl1.Panel2.SuspendLayout();
        this.splitContainerControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cdRexObjectsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cDItemsBS)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cdRexObjectsView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainMenuEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
        this.layoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
        this.xtraTabControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.receivePopupMenu)).BeginInit();
        this.SuspendLayout();
        // 
        // colCustomsIconIndex
        // 
        this.colCustomsIconIndex.FieldName = "CustomsIconIndex";
        this.colCustomsIconIndex.Name = "colCustomsIconIndex";
        this.colCustomsIconIndex.Width = 55;
        // 
        // colCustomsResume
        // 
        this.colCustomsResume.AppearanceHeader.Options.UseTextOptions = true;
        this.colCustomsResume.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colCustomsResume.Caption = "М";
        this.colCustomsResume.FieldName = "CustomsResume";
        this.colCustomsResume.Name = "colCustomsResume";
        this.colCustomsResume.OptionsColumn.AllowSize = false;
        this.colCustomsResume.OptionsColumn.FixedWidth = true;
        this.colCustomsResume.OptionsColumn.ShowInCustomizationForm = false;
        this.colCustomsResume.Visible = true;
        this.colCustomsResume.VisibleIndex = 3;
        this.colCustomsResume.Width = 28;
        // 
        // splitContainerControl1
        // 
        this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
        this.splitContainerControl1.Horizontal = false;
        this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
        this.splitContainerControl1.Name = "splitContainerControl1";
        this.splitContainerControl1.Panel1.Controls.Add(this.cdRexObjectsGrid);
        this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
        this.splitContainerControl1.Panel1.Text = "Panel1";
        this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
        this.splitContainerControl1.Panel2.Text = "Panel2";
        this.splitContainerControl1.Size = new System.Drawing.Size(908, 703);
        this.splitContainerControl1.SplitterPosition = 300;
        this.splitContainerControl1.TabIndex = 0;
        this.splitContainerControl1.Text = "splitContainerControl1";
        // 
        // cdRexObjectsGrid
        // 
        this.cdRexObjectsGrid.DataSource = this.cDItemsBS;
        this.cdRexObjectsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cdRexObjectsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
        this.cdRexObjectsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
        this.cdRexObjectsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
        this.cdRexObjectsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
        this.cdRexObjectsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
        this.cdRexObjectsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
        this.cdRexObjectsGrid.Location = new System.Drawing.Point(0, 30);
        this.cdRexObjectsGrid.MainView = this.cdRexObjectsView;
        this.cdRexObjectsGrid.Name = "cdRexObjectsGrid";
        this.cdRexObjectsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.mainMenuEdit});
        this.cdRexObjectsGrid.Size = new System.Drawing.Size(908, 363);
        this.cdRexObjectsGrid.TabIndex = 1;
        this.cdRexObjectsGrid.UseEmbeddedNavigator = true;
        this.cdRexObjectsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.cdRexObjectsView});
        // 
        // cDItemsBS
        // 
        this.cDItemsBS.DataSource = typeof(enolasoapclient.AldedorSvc.CDItemDTO);
        this.cDItemsBS.CurrentChanged += new System.EventHandler(this.cdRexObjectsBindingSource_CurrentChanged);
        // 
        // cdRexObjectsView
        // 
        this.cdRexObjectsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.gridColumn1,
        this.gridColumn2,
        this.gridColumn7,
        this.colSadResume,
        this.gridColumn3,
        this.gridColumn4,
        this.gridColumn5,
        this.gridColumn6,
        this.colCustomsResume,
        this.colCustomsIconIndex,
        this.colHasDamage});
        gridFormatRule1.Column = this.colCustomsIconIndex;
        gridFormatRule1.ColumnApplyTo = this.colCustomsResume;
        gridFormatRule1.Name = "Format0";
        formatConditionIconSet1.CategoryName = "Shapes";
        formatConditionIconSetIcon1.Icon = ((System.Drawing.Image)(resources.GetObject("formatConditionIconSetIcon1.Icon")));
        formatConditionIconSetIcon1.Value = new decimal(new int[] {
        2,
        0,
        0,
        0});
        formatConditionIconSetIcon1.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
        formatConditionIconSetIcon2.Icon = ((System.Drawing.Image)(resources.GetObject("formatConditionIconSetIcon2.Icon")));
        formatConditionIconSetIcon2.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        formatConditionIconSetIcon2.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
        formatConditionIconSetIcon3.Icon = ((System.Drawing.Image)(resources.GetObject("formatConditionIconSetIcon3.Icon")));
        formatConditionIconSetIcon3.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
        formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
        formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
        formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon3);
        formatConditionIconSet1.Name = "TrafficLights3Unrimmed";
        formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
        gridFormatRule1.Rule = formatConditionRuleIconSet1;
        this.cdRexObjectsView.FormatRules.Add(gridFormatRule1);
        this.cdRexObjectsView.GridControl = this.cdRexObjectsGrid;
        this.cdRexObjectsView.Name = "cdRexObjectsView";
        this.cdRexObjectsView.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.cdRexObjectsView.OptionsView.ShowAutoFilterRow = true;
        this.cdRexObjectsView.OptionsView.ShowDetailButtons = false;
        this.cdRexObjectsView.OptionsView.ShowGroupPanel = false;
        this.cdRexObjectsView.OptionsView.ShowIndicator = false;
        this.cdRexObjectsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.cdRexObjectsView_PopupMenuShowing);
        // 
        // gridColumn1
        // 
        this.gridColumn1.Caption = "Вид";
        this.gridColumn1.FieldName = "ItemType";
        this.gridColumn1.Name = "gridColumn1";
        this.gridColumn1.OptionsColumn.AllowEdit = false;
        this.gridColumn1.OptionsColumn.FixedWidth = true;
        this.gridColumn1.OptionsColumn.ReadOnly = true;
        this.gridColumn1.Visible = true;
        this.gridColumn1.VisibleIndex = 0;
        this.gridColumn1.Width = 100;
        // 
        // gridColumn2
        // 
        this.gridColumn2.Caption = "Реф. номер";
        this.gridColumn2.FieldName = "ItemId";
        this.gridColumn2.Name = "gridColumn2";
        this.gridColumn2.OptionsColumn.FixedWidth = true;
        this.gridColumn2.OptionsColumn.ReadOnly = true;
        this.gridColumn2.Visible = true;
        this.gridColumn2.VisibleIndex = 1;
        // 
        // gridColumn7
        // 
        this.gridColumn7.Caption = " ";
        this.gridColumn7.ColumnEdit = this.mainMenuEdit;
        this.gridColumn7.Name = "gridColumn7";
        this.gridColumn7.OptionsColumn.FixedWidth = true;
        this.gridColumn7.Visible = true;
        this.gridColumn7.VisibleIndex = 2;
        this.gridColumn7.Width = 30;
        // 
        // mainMenuEdit
        // 
        this.mainMenuEdit.AutoHeight = false;
        editorButtonImageOptions1.Image = Images.menu16;
        this.mainMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
        this.mainMenuEdit.Name = "mainMenuEdit";
        this.mainMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.mainMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.mainMenuEdit_ButtonClick);
        // 
        // colSadResume
        // 
        this.colSadResume.Caption = "ДВС";
        this.colSadResume.FieldName = "SadResume";
        this.colSadResume.Name = "colSadResume";
        this.colSadResume.OptionsColumn.FixedWidth = true;
        this.colSadResume.OptionsColumn.ReadOnly = true;
        this.colSadResume.Visible = true;
        this.colSadResume.VisibleIndex = 6;
        this.colSadResume.Width = 300;
        // 
        // gridColumn3
        // 
        this.gridColumn3.Caption = "Параметри на курс, пратка...";
        this.gridColumn3.FieldName = "Details";
        this.gridColumn3.Name = "gridColumn3";
        this.gridColumn3.OptionsColumn.AllowEdit = false;
        this.gridColumn3.OptionsColumn.ReadOnly = true;
        this.gridColumn3.Visible = true;
        this.gridColumn3.VisibleIndex = 5;
        this.gridColumn3.Width = 20;
        // 
        // gridColumn4
        // 
        this.gridColumn4.Caption = "Статус";
        this.gridColumn4.FieldName = "Status";
        this.gridColumn4.Name = "gridColumn4";
        this.gridColumn4.OptionsColumn.AllowEdit = false;
        this.gridColumn4.OptionsColumn.FixedWidth = true;
        this.gridColumn4.OptionsColumn.ReadOnly = true;
        this.gridColumn4.Visible = true;
        this.gridColumn4.VisibleIndex = 7;
        this.gridColumn4.Width = 200;
        // 
        // gridColumn5
        // 
        this.gridColumn5.Caption = "ETA";
        this.gridColumn5.FieldName = "EtaSummary";
        this.gridColumn5.Name = "gridColumn5";
        this.gridColumn5.OptionsColumn.AllowEdit = false;
        this.gridColumn5.OptionsColumn.FixedWidth = true;
        this.gridColumn5.OptionsColumn.ReadOnly = true;
        this.gridColumn5.Visible = true;
        this.gridColumn5.VisibleIndex = 8;
        this.gridColumn5.Width = 120;
        // 
        // gridColumn6
        // 
        this.gridColumn6.Caption = "ATA";
        this.gridColumn6.FieldName = "AtaSummary";
        this.gridColumn6.Name = "gridColumn6";
        this.gridColumn6.OptionsColumn.AllowEdit = false;
        this.gridColumn6.OptionsColumn.FixedWidth = true;
        this.gridColumn6.OptionsColumn.ReadOnly = true;
        this.gridColumn6.Visible = true;
        this.gridColumn6.VisibleIndex = 9;
        this.gridColumn6.Width = 100;
        // 
        // colHasDamage
        // 
        this.colHasDamage.Caption = "Щета";
        this.colHasDamage.FieldName = "HasDamage";
        this.colHasDamage.Name = "colHasDamage";
        this.colHasDamage.OptionsColumn.AllowEdit = false;
        this.colHasDamage.OptionsColumn.FixedWidth = true;
        this.colHasDamage.OptionsColumn.ReadOnly = true;
        this.colHasDamage.Visible = true;
        this.colHasDamage.VisibleIndex = 4;
        this.colHasDamage.Width = 40;
        // 
        // layoutControl1
        // 
        this.layoutControl1.AutoScroll = false;
        this.layoutControl1.Controls.Add(this.searchControl1);
        this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
        this.layoutControl1.Location = new System.Drawing.Point(0, 0);
        this.layoutControl1.Name = "layoutControl1";
        this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
        this.layoutControl1.OptionsView.UseSkinIndents = false;
        this.layoutControl1.Root = this.layoutControlGroup1;
        this.layoutControl1.Size = new System.Drawing.Size(908, 30);
        this.layoutControl1.TabIndex = 0;
        this.layoutControl1.Text = "layoutControl1";
        // 
        // searchControl1
        // 
        this.searchControl1.Client = this.cdRexObjectsGrid;
        this.searchControl1.Location = new System.Drawing.Point(52, 5);
        this.searchControl1.Name = "searchControl1";
        this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Repository.ClearButton(),
        new DevExpress.XtraEditors.Repository.SearchButton()});
        this.searchControl1.Properties.Client = this.cdRexObjectsGrid;
        this.searchControl1.Properties.NullValuePrompt = " ";
        this.searchControl1.Size = new System.Drawing.Size(851, 20);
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
        this.layoutControlGroup1.Name = "layoutControlGroup1";
        this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
        this.layoutControlGroup1.Size = new System.Drawing.Size(908, 30);
        this.layoutControlGroup1.TextVisible = false;
        // 
        // layoutControlItem1
        // 
        this.layoutControlItem1.Control = this.searchControl1;
        this.layoutControlItem1.CustomizationFormText = "Търсене";
        this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem1.Name = "layoutControlItem1";
        this.layoutControlItem1.Size = new System.Drawing.Size(908, 30);
        this.layoutControlItem1.Text = "Търсене";
        this.layoutControlItem1.TextSize = new System.Drawing.Size(42, 13);
        // 
        // xtraTabControl1
        // 
        this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
        this.xtraTabControl1.Name = "xtraTabControl1";
        this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
        this.xtraTabControl1.Size = new System.Drawing.Size(908, 300);
        this.xtraTabControl1.TabIndex = 0;
        this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.xtraTabPage1,
        this.xtraTabPage2,
        this.xtraTabPage3});
        // 
        // xtraTabPage1
        // 
        this.xtraTabPage1.Name = "xtraTabPage1";
        this.xtraTabPage1.Size = new System.Drawing.Size(906, 275);
        this.xtraTabPage1.Text = "xtraTabPage1";
        // 
        // xtraTabPage2
        // 
        this.xtraTabPage2.Name = "xtraTabPage2";
        this.xtraTabPage2.Size = new System.Drawing.Size(906, 275);
        this.xtraTabPage2.Text = "xtraTabPage2";
        // 
        // xtraTabPage3
        // 
        this.xtraTabPage3.Name = "xtraTabPage3";
        this.xtraTabPage3.Size = new System.Drawing.Size(906, 275);
        this.xtraTabPage3.Text = "xtraTabPage3";
        // 
        // detailsRefill
        // 
        this.detailsRefill.Interval = 250;
        this.detailsRefill.Tick += new System.EventHandler(this.detailsRefill_Tick);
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
        this.btnStartReceiving,
        this.btnStartPicking,
        this.btnExtransEdit,
        this.btnShipmentEdit,
        this.btnCancelShipment,
        this.btnShipmentClose,
        this.btnSadByExtransInfoSave,
        this.btnSadByCourseInfoSave,
        this.btnShipmentAdditionalActions});
        this.bm.MaxItemId = 14;
        // 
        // barDockControlTop
        // 
        this.barDockControlTop.CausesValidation = false;
        this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
        this.barDockControlTop.Manager = this.bm;
        this.barDockControlTop.Size = new System.Drawing.Size(908, 0);
        // 
        // barDockControlBottom
        // 
        this.barDockControlBottom.CausesValidation = false;
        this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.barDockControlBottom.Location = new System.Drawing.Point(0, 703);
        this.barDockControlBottom.Manager = this.bm;
        this.barDockControlBottom.Size = new System.Drawing.Size(908, 0);
        // 
        // barDockControlLeft
        // 
        this.barDockControlLeft.CausesValidation = false;
        this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
        this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
        this.barDockControlLeft.Manager = this.bm;
        this.barDockControlLeft.Size = new System.Drawing.Size(0, 703);
        // 
        // barDockControlRight
        // 
        this.barDockControlRight.CausesValidation = false;
        this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
        this.barDockControlRight.Location = new System.Drawing.Point(908, 0);
        this.barDockControlRight.Manager = this.bm;
        this.barDockControlRight.Size = new System.Drawing.Size(0, 703);
        // 
        // btnStartReceiving
        // 
        this.btnStartReceiving.Caption = "<size=+2><b>Приемане</b></size><br>Стартиране на процедура по приемане на пратки от транспортно средство";
        this.btnStartReceiving.Id = 0;
        this.btnStartReceiving.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
        this.btnStartReceiving.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnStartReceiving.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
        this.btnStartReceiving.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnStartReceiving.Name = "btnStartReceiving";
        this.btnStartReceiving.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.btnStartReceiving.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStartReceiving_ItemClick);
        // 
        // btnStartPicking
        // 
        this.btnStartPicking.Caption = "<size=+2><b>Експедиране</b></size><br>Стартиране на процедура по товарене на пратки в транспортно средство";
        this.btnStartPicking.Id = 5;
        this.btnStartPicking.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
        this.btnStartPicking.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnStartPicking.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
        this.btnStartPicking.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnStartPicking.Name = "btnStartPicking";
        this.btnStartPicking.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStartPicking_ItemClick);
        // 
        // btnExtransEdit
        // 
        this.btnExtransEdit.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране на данните за транспортното средство.";
        this.btnExtransEdit.Id = 6;
        this.btnExtransEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
        this.btnExtransEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnExtransEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
        this.btnExtransEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnExtransEdit.Name = "btnExtransEdit";
        this.btnExtransEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExtransEdit_ItemClick);
        // 
        // btnShipmentEdit
        // 
        this.btnShipmentEdit.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране на данните за пратка.";
        this.btnShipmentEdit.Id = 7;
        this.btnShipmentEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
        this.btnShipmentEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnShipmentEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
        this.btnShipmentEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnShipmentEdit.Name = "btnShipmentEdit";
        this.btnShipmentEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentEdit_ItemClick);
        // 
        // btnCancelShipment
        // 
        this.btnCancelShipment.Caption = "<size=+2><b>Анулиране</b></size><br>Клиента е отказал транспорта на пратката.";
        this.btnCancelShipment.Id = 8;
        this.btnCancelShipment.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
        this.btnCancelShipment.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnCancelShipment.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
        this.btnCancelShipment.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnCancelShipment.Name = "btnCancelShipment";
        this.btnCancelShipment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelShipment_ItemClick);
        // 
        // btnShipmentClose
        // 
        this.btnShipmentClose.Caption = "<size=+2><b>Приключване</b></size><br>Транспорта няма да се извърши, но по пратката има фактурирани позиции.";
        this.btnShipmentClose.Id = 9;
        this.btnShipmentClose.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
        this.btnShipmentClose.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnShipmentClose.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
        this.btnShipmentClose.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnShipmentClose.Name = "btnShipmentClose";
        this.btnShipmentClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentClose_ItemClick);
        // 
        // btnSadByExtransInfoSave
        // 
        this.btnSadByExtransInfoSave.Caption = "<size=+2><b>Завеждане на ДВС</b></size><br>Завеждане на декларация за временно складиране по транспортно средство.";
        this.btnSadByExtransInfoSave.Id = 10;
        this.btnSadByExtransInfoSave.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
        this.btnSadByExtransInfoSave.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnSadByExtransInfoSave.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
        this.btnSadByExtransInfoSave.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnSadByExtransInfoSave.Name = "btnSadByExtransInfoSave";
        this.btnSadByExtransInfoSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSadByExtransInfoSave_ItemClick);
        // 
        // btnSadByCourseInfoSave
        // 
        this.btnSadByCourseInfoSave.Caption = "<size=+2><b>Завеждане на ДВС</b></size><br>Завеждане на декларация за временно складиране по курс.";
        this.btnSadByCourseInfoSave.Id = 11;
        this.btnSadByCourseInfoSave.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
        this.btnSadByCourseInfoSave.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnSadByCourseInfoSave.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
        this.btnSadByCourseInfoSave.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnSadByCourseInfoSave.Name = "btnSadByCourseInfoSave";
        this.btnSadByCourseInfoSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSadByCourseInfoSave_ItemClick);
        // 
        // btnShipmentAdditionalActions
        // 
        this.btnShipmentAdditionalActions.Caption = "<size=+2><b>Допълнителни действия</b></size><br>Допълнителни действия с пратка.";
        this.btnShipmentAdditionalActions.Id = 13;
        this.btnShipmentAdditionalActions.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
        this.btnShipmentAdditionalActions.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnShipmentAdditionalActions.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
        this.btnShipmentAdditionalActions.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnShipmentAdditionalActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelShipment),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnShipmentClose)});
        this.btnShipmentAdditionalActions.Name = "btnShipmentAdditionalActions";
        // 
        // receivePopupMenu
        // 
        this.receivePopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.btnStartReceiving),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnExtransEdit),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnShipmentEdit),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnSadByExtransInfoSave),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnSadByCourseInfoSave),
        new DevExpress.XtraBars.LinkPersistInfo(this.btnShipmentAdditionalActions)});
        this.receivePopupMenu.Manager = this.bm;
        this.receivePopupMenu.Name = "receivePopupMenu";
        this.receivePopupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.receivePopupMenu_BeforePopup);
        // 
        // CdRcvInsert
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.splitContainerControl1);
        this.Controls.Add(this.barDockControlLeft);
        this.Controls.Add(this.barDockControlRight);
        this.Controls.Add(this.barDockControlBottom);
        this.Controls.Add(this.barDockControlTop);
        this.Name = "CdRcvInsert";
        this.Size = new System.Drawing.Size(908, 703);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
        this.splitContainerControl1.Panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
        this.splitContainerControl1.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
        this.splitContainerControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cdRexObjectsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cDItemsBS)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cdRexObjectsView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainMenuEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
        this.layoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
        this.xtraTabControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.receivePopupMenu)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
