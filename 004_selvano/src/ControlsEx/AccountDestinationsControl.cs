/*
 * Shows a CRM account's transport destinations in a banded grid, loaded from the service through
 * an asynchronous call. The public Refill stores the account and starts the request. The
 * completion handler checks the response and binds its Items to DestinationsBindingSource, or
 * writes the error text to tty. A two-second timer switches to the second tab page unless a
 * successful load disables it first. The new, edit and delete actions either open an editor or
 * call the service synchronously, then reload the list. All of these actions are reached through
 * one popup menu.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

using welnerio;
using welnerio.Editors;
using enolasoapclient.AldedorSvc;
using enolasoapclient;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Container;
using selvano.Editors;
using welnerio.Exceptions;
using System.ServiceModel;

namespace selvano.ControlsEx
{
  public class AccountDestinationsControl : XtraUserControl
  {
    /// <summary>
    /// Set only by the public Refill and reused by later reloads, new-destination calls and error
    /// messages; they stay 0 and null until that first call.
    /// </summary>
    private int CRMAccountId;
    private string CRMAccountName;
    private IMainForm MainForm;
    private RoleContainer Role;
    /// <summary>
    /// Holds the client of the latest load request; each reload replaces it, which lets the
    /// completion handler recognise and drop results from earlier clients.
    /// </summary>
    private IenolasvcClient Client;
    private IContainer components;
    private GridControl DestinationsGrid;
    private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView DestinationsView;
    private BindingSource DestinationsBindingSource;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand CommonBand;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDestination;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRelationType;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand RequestsBand;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand ShipmentOrdersBand;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalRequestCount;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSmallRequestCount;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMidRequestCount;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWholeTrucksRequestCount;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalShipmentsCount;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSmallShipmentsCount;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMidShipmentsCount;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWholeTrucksCount;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand ActionBand;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProcess;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ProcessEdit;
    private XtraTabControl xtraTabControl1;
    private XtraTabPage xtraTabPage1;
    private XtraTabPage xtraTabPage2;
    private MemoEdit tty;
    private LabelControl labelControl1;
    private SplitContainerControl splitContainerControl1;
    private GroupControl groupControl1;
    private BarManager bm;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private PopupMenu ProcessPopup;
    private BarButtonItem BtnNewDestination;
    private BarButtonItem BtnRefill;
    private BarButtonItem BtnEdit;
    private BarButtonItem BtnDelete;
    /// <summary>
    /// Acts as a one-shot delay: it is enabled when a load starts and disabled either by its own
    /// tick or by a successful completion.
    /// </summary>
    private System.Windows.Forms.Timer ShowRefillPage;
    private MemoEdit memoEdit1;

    /// <summary>
    /// Leaves MainForm and Role unset; only the other constructor supplies them.
    /// </summary>
    public AccountDestinationsControl() { this.InitializeComponent(); }

    /// <summary>
    /// Hides the tab headers, so only the code switches between the grid page and the message page.
    /// </summary>
    public AccountDestinationsControl(IMainForm MainForm, RoleContainer Role)
    {
      this.InitializeComponent();
      xtraTabControl1.ShowTabHeader = DefaultBoolean.False;
      this.Client = null;
      this.MainForm = MainForm;
      this.Role = Role;
    }

    /// <summary>
    /// Entry point for callers: the account must be set here before any reload, new or edit action
    /// has the right target.
    /// </summary>
    public void Refill(int CRMAccountId, string CRMAccountName)
    {
      this.CRMAccountId = CRMAccountId;
      this.CRMAccountName = CRMAccountName;
      this.Refill();
    }

    private void Refill()
    {
      try
      {
        // The timer starts before anything that can throw, so a failure in the next steps still
        // leads to the tick that shows the message page with tty.
        this.ShowRefillPage.Enabled = true;
        // Closing the previous client and replacing it means a late completion from it fails the
        // sender check in the handler.
        if (this.Client != null)
        {
          this.Client.Close();
          this.Client = null;
        }
        this.Client = new IenolasvcClient();
        // The handler is attached before the asynchronous call is made, so the completion cannot
        // be missed.
        this.Client.CRM_AccountTransportDetailsControlCompleted += new EventHandler<CRM_AccountTransportDetailsControlCompletedEventArgs>(this.Client_CRM_AccountTransportDetailsControlCompleted);
        this.Client.CRM_AccountTransportDetailsControlAsync(new CRM_AccountTransportDetailsControlRequest()
        {
          SessionKey = this.MainForm.GetSessionKey(),
          RoleKey = "",
          Command = AccountTransportDetailsControlCommandTypes.Refill,
          CRMAccountId = this.CRMAccountId
        });
      }
      catch (Exception ex)
      {
        // If the request cannot be started, the grid is emptied and the error text is left on tty
        // for the message page.
        this.DestinationsBindingSource.Clear();
        this.tty.Visible = true;
        this.tty.Text = string.Format("Проблем при зареждане на действията за клиент {0}: {1}", this.CRMAccountName, ExceptionMessageFormatter.FormatExceptionMessage(ex));
      }
    }

    private void Client_CRM_AccountTransportDetailsControlCompleted(
      object sender,
      CRM_AccountTransportDetailsControlCompletedEventArgs e)
    {
      // Ignores completions from clients that a newer Refill has already replaced or closed.
      if (sender != this.Client)
        return;
      try
      {
        // Each missing part of the response raises a distinct internal-error text, so the message
        // on tty tells which check failed.
        if (e.Result == null)
          throw new ServiceCallCompletedWithInternalErrors("", "вътрешна грешка 1");
        if (e.Result.Items == null)
          throw new ServiceCallCompletedWithInternalErrors("", "вътрешна грешка 2");
        if (e.Result.Log == null)
          throw new ServiceCallCompletedWithInternalErrors("", "вътрешна грешка 3");
        // The server's step logs become one line per step in the form "message (code)"; two failed
        // steps give two lines. Throwing here sends them down the same display path as the other
        // errors.
        if (e.Result.Log.ErrorCount > 0)
        {
          StringBuilder stringBuilder = new StringBuilder();
          foreach (ProcedureStepLog procedureStepLog in e.Result.Log.ProcedureStepLog)
          {
            stringBuilder.AppendFormat("{0} ({1})", procedureStepLog.EventMessage, procedureStepLog.EventCode);
            stringBuilder.AppendLine();
          }
          throw new ServiceCallCompletedWithInternalErrors("", stringBuilder.ToString());
        }
        this.DestinationsBindingSource.DataSource = e.Result.Items;
        // Stopping the timer keeps the grid page visible. If the timer already fired, selecting
        // page 1 brings the grid back from the message page.
        this.ShowRefillPage.Enabled = false;
        this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
      }
      catch (ServiceCallCompletedWithInternalErrors ex)
      {
        // On any failure the grid is emptied and the timer is left running, so its tick switches
        // to the page that shows tty.
        this.DestinationsBindingSource.Clear();
        string text = string.Format("Проблем при зареждане на действията за клиент {0}: {1}", this.CRMAccountName, ExceptionMessageFormatter.FormatExceptionMessage(ex));
        this.tty.Visible = true;
        this.tty.Text = text;
      }
      catch (Exception ex)
      {
        this.DestinationsBindingSource.Clear();
        string text = string.Format("Проблем при зареждане на действията за клиент {0}: {1}", this.CRMAccountName, ExceptionMessageFormatter.FormatExceptionMessage(ex));
        this.tty.Visible = true;
        this.tty.Text = text;
      }
      finally
      {
        // Runs after every outcome: the finished client is closed, or aborted if Close throws. It
        // is then set to null so the next Refill builds a new one.
        try
        {
          if (this.Client != null)
          {
            this.Client.Close();
            this.Client = null;
          }
        }
        catch
        {
          this.Client.Abort();
          this.Client = null;
        }
      }
    }

    /// <summary>
    /// Reloads after the editor returns, whatever the user did in it.
    /// </summary>
    public void NewDestination()
    {
      TransportDestinationsEditor.NewDestination(this.MainForm, this.Role, this.CRMAccountId);
      this.Refill();
    }

    public void EditDestination()
    {
      // Does nothing when no row is current or the current item is not a destination container.
      if (!(this.DestinationsBindingSource.Current is CRMAccountBrirenexDetailContainer current))
        return;
      TransportDestinationsEditor.EditDestination(this.MainForm, this.Role, current);
      this.Refill();
    }

    public void DeleteDestination()
    {
      try
      {
        if (!(this.DestinationsBindingSource.Current is CRMAccountBrirenexDetailContainer current))
          return;
        // Destinations with Traffic relations are refused and only logged; the service is not
        // called.
        if (current.RelationType == CRMAccountBrirenexDetailRelaionsTypes.Traffic)
        {
          this.MainForm.GetLogger().LogError(string.Format("По дестинация {0}-{1} има трафик. Дестинациите по които има трафик не подлежат на изтриване.", current.CountryFromCode, current.CountryToCode), true);
        }
        else
        {
          // Any answer other than Yes cancels the deletion.
          if (XtraMessageBox.Show(string.Format("Изтриване на дестинация {0} - {1} на клиент {2}. Моля потвърдете", current.CountryFromCode, current.CountryToCode, this.CRMAccountName), "Изтриване на контакт", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            return;
          // A separate synchronous client is used and disposed here; it is independent of the
          // Client field that loads the list.
          using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
          {
            CRM_AccountTransportDetailsControlResponse detailsControlResponse = ienolasvcClient.CRM_AccountTransportDetailsControl(new CRM_AccountTransportDetailsControlRequest()
            {
              SessionKey = this.MainForm.GetSessionKey(),
              RoleKey = "",
              Command = AccountTransportDetailsControlCommandTypes.Delete,
              Container = current
            });
            if (detailsControlResponse == null)
            {
              this.MainForm.GetLogger().LogError(string.Format("Вътрешна грешка (AccountDestinationsControl.DeleteDestination) - сървъра не върна резултат (1)"), true);
              return;
            }
            // A positive value from LogAldedorResponse ends the method without reloading, so the
            // grid keeps its old rows.
            if (this.MainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация", detailsControlResponse.Log, true) > 0)
              return;
            this.Refill();
          }
        }
      }
      catch (Exception ex)
      {
        // Every exception in the delete path, including the service call, ends up in this message
        // box.
        XtraMessageBox.Show(string.Format("Проблем при изтриване на дестинация за клиент {0}: {1}", this.CRMAccountName, ExceptionMessageFormatter.FormatExceptionMessage(ex)), "Изтриване на дестинация", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Clicking the hyperlink column and right-clicking the grid both open the same popup at the
    /// mouse position.
    /// </summary>
    private void ProcessEdit_Click(object sender, EventArgs e) { this.ProcessPopup.ShowPopup(Cursor.Position); }

    private void DestinationsGrid_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button != MouseButtons.Right)
        return;
      this.ProcessPopup.ShowPopup(Cursor.Position);
    }

    private void BtnNewDestination_ItemClick(object sender, ItemClickEventArgs e) { this.NewDestination(); }

    private void BtnRefill_ItemClick(object sender, ItemClickEventArgs e) { this.Refill(); }

    private void BtnEdit_ItemClick(object sender, ItemClickEventArgs e) { this.EditDestination(); }

    private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e) { this.DeleteDestination(); }

    /// <summary>
    /// Fires once, two seconds after a load starts, if that load has not yet succeeded; it shows
    /// page 2, which holds tty and the label.
    /// </summary>
    private void ShowRefillPage_Tick(object sender, EventArgs e)
    {
      this.ShowRefillPage.Enabled = false;
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
    }

    private void DestinationsView_DoubleClick(object sender, EventArgs e) { this.EditDestination(); }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. The grid and memoEdit1 share DestinationsBindingSource, so the read-only
    /// note follows the current row. Destination and relation type sit in the first band, request
    /// counts in the second, shipment counts in the third and the Process link in the last. The
    /// popup menu lists new, edit, delete and refill.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(AccountDestinationsControl));
      this.splitContainerControl1 = new SplitContainerControl();
      this.DestinationsGrid = new GridControl();
      this.DestinationsBindingSource = new BindingSource(this.components);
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
      this.groupControl1 = new GroupControl();
      this.memoEdit1 = new MemoEdit();
      this.xtraTabControl1 = new XtraTabControl();
      this.xtraTabPage1 = new XtraTabPage();
      this.xtraTabPage2 = new XtraTabPage();
      this.tty = new MemoEdit();
      this.labelControl1 = new LabelControl();
      this.bm = new BarManager(this.components);
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.BtnNewDestination = new BarButtonItem();
      this.BtnRefill = new BarButtonItem();
      this.BtnEdit = new BarButtonItem();
      this.BtnDelete = new BarButtonItem();
      this.ProcessPopup = new PopupMenu(this.components);
      this.ShowRefillPage = new System.Windows.Forms.Timer(this.components);
      ((ISupportInitialize) this.splitContainerControl1).BeginInit();
      this.splitContainerControl1.SuspendLayout();
      ((ISupportInitialize) this.DestinationsGrid).BeginInit();
      ((ISupportInitialize) this.DestinationsBindingSource).BeginInit();
      ((ISupportInitialize) this.DestinationsView).BeginInit();
      ((ISupportInitialize) this.ProcessEdit).BeginInit();
      ((ISupportInitialize) this.groupControl1).BeginInit();
      this.groupControl1.SuspendLayout();
      ((ISupportInitialize) this.memoEdit1.Properties).BeginInit();
      ((ISupportInitialize) this.xtraTabControl1).BeginInit();
      this.xtraTabControl1.SuspendLayout();
      this.xtraTabPage1.SuspendLayout();
      this.xtraTabPage2.SuspendLayout();
      ((ISupportInitialize) this.tty.Properties).BeginInit();
      ((ISupportInitialize) this.bm).BeginInit();
      ((ISupportInitialize) this.ProcessPopup).BeginInit();
      this.SuspendLayout();
      // splitContainerControl1
      resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
      this.splitContainerControl1.FixedPanel = SplitFixedPanel.Panel2;
      this.splitContainerControl1.Name = "splitContainerControl1";
      this.splitContainerControl1.Panel1.Controls.Add(this.DestinationsGrid);
      resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
      this.splitContainerControl1.Panel2.Controls.Add(this.groupControl1);
      resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
      this.splitContainerControl1.SplitterPosition = 271;
      // DestinationsGrid
      this.DestinationsGrid.DataSource = this.DestinationsBindingSource;
      resources.ApplyResources(this.DestinationsGrid, "DestinationsGrid");
      this.DestinationsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
      this.DestinationsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
      this.DestinationsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
      this.DestinationsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
      this.DestinationsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
      this.DestinationsGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("DestinationsGrid.EmbeddedNavigator.TextStringFormat");
      this.DestinationsGrid.MainView = this.DestinationsView;
      this.DestinationsGrid.Name = "DestinationsGrid";
      this.DestinationsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.ProcessEdit });
      this.DestinationsGrid.UseEmbeddedNavigator = true;
      this.DestinationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.DestinationsView });
      this.DestinationsGrid.MouseUp += new MouseEventHandler(this.DestinationsGrid_MouseUp);
      // DestinationsBindingSource
      this.DestinationsBindingSource.DataSource = typeof(CRMAccountBrirenexDetailContainer);
      // DestinationsView
      this.DestinationsView.Appearance.FooterPanel.Font = (System.Drawing.Font) resources.GetObject("DestinationsView.Appearance.FooterPanel.Font");
      this.DestinationsView.Appearance.FooterPanel.Options.UseFont = true;
      this.DestinationsView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] { this.CommonBand, this.RequestsBand, this.ShipmentOrdersBand, this.ActionBand });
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
        this.colProcess });
      this.DestinationsView.GridControl = this.DestinationsGrid;
      this.DestinationsView.Name = "DestinationsView";
      this.DestinationsView.OptionsView.EnableAppearanceEvenRow = true;
      this.DestinationsView.OptionsView.EnableAppearanceOddRow = true;
      this.DestinationsView.OptionsView.ShowFooter = true;
      this.DestinationsView.OptionsView.ShowGroupPanel = false;
      this.DestinationsView.OptionsView.ShowIndicator = false;
      this.DestinationsView.DoubleClick += new EventHandler(this.DestinationsView_DoubleClick);
      // CommonBand
      resources.ApplyResources(this.CommonBand, "CommonBand");
      this.CommonBand.Columns.Add(this.colDestination);
      this.CommonBand.Columns.Add(this.colRelationType);
      this.CommonBand.VisibleIndex = 0;
      // colDestination
      resources.ApplyResources(this.colDestination, "colDestination");
      this.colDestination.FieldName = "Destination";
      this.colDestination.Name = "colDestination";
      this.colDestination.OptionsColumn.AllowEdit = false;
      this.colDestination.OptionsColumn.ReadOnly = true;
      // colRelationType
      resources.ApplyResources(this.colRelationType, "colRelationType");
      this.colRelationType.FieldName = "RelationTypeName";
      this.colRelationType.Name = "colRelationType";
      this.colRelationType.OptionsColumn.AllowEdit = false;
      this.colRelationType.OptionsColumn.ReadOnly = true;
      // RequestsBand
      resources.ApplyResources(this.RequestsBand, "RequestsBand");
      this.RequestsBand.Columns.Add(this.colTotalRequestCount);
      this.RequestsBand.Columns.Add(this.colSmallRequestCount);
      this.RequestsBand.Columns.Add(this.colMidRequestCount);
      this.RequestsBand.Columns.Add(this.colWholeTrucksRequestCount);
      this.RequestsBand.VisibleIndex = 1;
      // colTotalRequestCount
      resources.ApplyResources(this.colTotalRequestCount, "colTotalRequestCount");
      this.colTotalRequestCount.FieldName = "TotalRequestCount";
      this.colTotalRequestCount.Name = "colTotalRequestCount";
      this.colTotalRequestCount.OptionsColumn.AllowEdit = false;
      this.colTotalRequestCount.OptionsColumn.ReadOnly = true;
      this.colTotalRequestCount.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem((DevExpress.Data.SummaryItemType) resources.GetObject("colTotalRequestCount.Summary")) });
      // colSmallRequestCount
      resources.ApplyResources(this.colSmallRequestCount, "colSmallRequestCount");
      this.colSmallRequestCount.FieldName = "SmallRequestCount";
      this.colSmallRequestCount.Name = "colSmallRequestCount";
      this.colSmallRequestCount.OptionsColumn.AllowEdit = false;
      this.colSmallRequestCount.OptionsColumn.ReadOnly = true;
      this.colSmallRequestCount.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem((DevExpress.Data.SummaryItemType) resources.GetObject("colSmallRequestCount.Summary")) });
      // colMidRequestCount
      resources.ApplyResources(this.colMidRequestCount, "colMidRequestCount");
      this.colMidRequestCount.FieldName = "MidRequestCount";
      this.colMidRequestCount.Name = "colMidRequestCount";
      this.colMidRequestCount.OptionsColumn.AllowEdit = false;
      this.colMidRequestCount.OptionsColumn.ReadOnly = true;
      this.colMidRequestCount.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem((DevExpress.Data.SummaryItemType) resources.GetObject("colMidRequestCount.Summary")) });
      // colWholeTrucksRequestCount
      resources.ApplyResources(this.colWholeTrucksRequestCount, "colWholeTrucksRequestCount");
      this.colWholeTrucksRequestCount.FieldName = "WholeTrucksRequestCount";
      this.colWholeTrucksRequestCount.Name = "colWholeTrucksRequestCount";
      this.colWholeTrucksRequestCount.OptionsColumn.AllowEdit = false;
      this.colWholeTrucksRequestCount.OptionsColumn.ReadOnly = true;
      this.colWholeTrucksRequestCount.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem((DevExpress.Data.SummaryItemType) resources.GetObject("colWholeTrucksRequestCount.Summary")) });
      // ShipmentOrdersBand
      resources.ApplyResources(this.ShipmentOrdersBand, "ShipmentOrdersBand");
      this.ShipmentOrdersBand.Columns.Add(this.colTotalShipmentsCount);
      this.ShipmentOrdersBand.Columns.Add(this.colSmallShipmentsCount);
      this.ShipmentOrdersBand.Columns.Add(this.colMidShipmentsCount);
      this.ShipmentOrdersBand.Columns.Add(this.colWholeTrucksCount);
      this.ShipmentOrdersBand.VisibleIndex = 2;
      // colTotalShipmentsCount
      resources.ApplyResources(this.colTotalShipmentsCount, "colTotalShipmentsCount");
      this.colTotalShipmentsCount.FieldName = "TotalShipmentsCount";
      this.colTotalShipmentsCount.Name = "colTotalShipmentsCount";
      this.colTotalShipmentsCount.OptionsColumn.AllowEdit = false;
      this.colTotalShipmentsCount.OptionsColumn.ReadOnly = true;
      this.colTotalShipmentsCount.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem((DevExpress.Data.SummaryItemType) resources.GetObject("colTotalShipmentsCount.Summary")) });
      // colSmallShipmentsCount
      resources.ApplyResources(this.colSmallShipmentsCount, "colSmallShipmentsCount");
      this.colSmallShipmentsCount.FieldName = "SmallShipmentsCount";
      this.colSmallShipmentsCount.Name = "colSmallShipmentsCount";
      this.colSmallShipmentsCount.OptionsColumn.AllowEdit = false;
      this.colSmallShipmentsCount.OptionsColumn.ReadOnly = true;
      this.colSmallShipmentsCount.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem((DevExpress.Data.SummaryItemType) resources.GetObject("colSmallShipmentsCount.Summary")) });
      // colMidShipmentsCount
      resources.ApplyResources(this.colMidShipmentsCount, "colMidShipmentsCount");
      this.colMidShipmentsCount.FieldName = "MidShipmentsCount";
      this.colMidShipmentsCount.Name = "colMidShipmentsCount";
      this.colMidShipmentsCount.OptionsColumn.AllowEdit = false;
      this.colMidShipmentsCount.OptionsColumn.ReadOnly = true;
      this.colMidShipmentsCount.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem((DevExpress.Data.SummaryItemType) resources.GetObject("colMidShipmentsCount.Summary")) });
      // colWholeTrucksCount
      resources.ApplyResources(this.colWholeTrucksCount, "colWholeTrucksCount");
      this.colWholeTrucksCount.FieldName = "WholeTrucksCount";
      this.colWholeTrucksCount.Name = "colWholeTrucksCount";
      this.colWholeTrucksCount.OptionsColumn.AllowEdit = false;
      this.colWholeTrucksCount.OptionsColumn.ReadOnly = true;
      this.colWholeTrucksCount.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem((DevExpress.Data.SummaryItemType) resources.GetObject("colWholeTrucksCount.Summary")) });
      // ActionBand
      resources.ApplyResources(this.ActionBand, "ActionBand");
      this.ActionBand.Columns.Add(this.colProcess);
      this.ActionBand.VisibleIndex = 3;
      // colProcess
      resources.ApplyResources(this.colProcess, "colProcess");
      this.colProcess.ColumnEdit = this.ProcessEdit;
      this.colProcess.FieldName = "Process";
      this.colProcess.Name = "colProcess";
      this.colProcess.OptionsColumn.FixedWidth = true;
      // ProcessEdit
      resources.ApplyResources(this.ProcessEdit, "ProcessEdit");
      this.ProcessEdit.Name = "ProcessEdit";
      this.ProcessEdit.Click += new EventHandler(this.ProcessEdit_Click);
      // groupControl1
      this.groupControl1.Controls.Add(this.memoEdit1);
      resources.ApplyResources(this.groupControl1, "groupControl1");
      this.groupControl1.Name = "groupControl1";
      // memoEdit1
      this.memoEdit1.DataBindings.Add(new Binding("EditValue", this.DestinationsBindingSource, "Note", true));
      resources.ApplyResources(this.memoEdit1, "memoEdit1");
      this.memoEdit1.Name = "memoEdit1";
      this.memoEdit1.Properties.ReadOnly = true;
      // xtraTabControl1
      resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
      this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
      // xtraTabPage1
      this.xtraTabPage1.Controls.Add(this.splitContainerControl1);
      this.xtraTabPage1.Name = "xtraTabPage1";
      resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
      // xtraTabPage2
      this.xtraTabPage2.Controls.Add(this.tty);
      this.xtraTabPage2.Controls.Add(this.labelControl1);
      this.xtraTabPage2.Name = "xtraTabPage2";
      resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
      // tty
      resources.ApplyResources(this.tty, "tty");
      this.tty.Name = "tty";
      this.tty.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
      // labelControl1
      this.labelControl1.Appearance.Font = (System.Drawing.Font) resources.GetObject("labelControl1.Appearance.Font");
      resources.ApplyResources(this.labelControl1, "labelControl1");
      this.labelControl1.Name = "labelControl1";
      // bm
      this.bm.AllowHtmlText = true;
      this.bm.DockControls.Add(this.barDockControlTop);
      this.bm.DockControls.Add(this.barDockControlBottom);
      this.bm.DockControls.Add(this.barDockControlLeft);
      this.bm.DockControls.Add(this.barDockControlRight);
      this.bm.Form = this;
      this.bm.Items.AddRange(new BarItem[] { this.BtnNewDestination, this.BtnRefill, this.BtnEdit, this.BtnDelete });
      this.bm.MaxItemId = 4;
      // barDockControlTop
      this.barDockControlTop.CausesValidation = false;
      resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
      // barDockControlBottom
      this.barDockControlBottom.CausesValidation = false;
      resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
      // barDockControlLeft
      this.barDockControlLeft.CausesValidation = false;
      resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
      // barDockControlRight
      this.barDockControlRight.CausesValidation = false;
      resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
      // BtnNewDestination
      resources.ApplyResources(this.BtnNewDestination, "BtnNewDestination");
      this.BtnNewDestination.Id = 0;
      this.BtnNewDestination.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
      this.BtnNewDestination.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = WordWrap.NoWrap;
      this.BtnNewDestination.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
      this.BtnNewDestination.ItemInMenuAppearance.Normal.TextOptions.WordWrap = WordWrap.NoWrap;
      this.BtnNewDestination.Name = "BtnNewDestination";
      this.BtnNewDestination.ItemClick += new ItemClickEventHandler(this.BtnNewDestination_ItemClick);
      // BtnRefill
      resources.ApplyResources(this.BtnRefill, "BtnRefill");
      this.BtnRefill.Id = 1;
      this.BtnRefill.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
      this.BtnRefill.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = WordWrap.NoWrap;
      this.BtnRefill.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
      this.BtnRefill.ItemInMenuAppearance.Normal.TextOptions.WordWrap = WordWrap.NoWrap;
      this.BtnRefill.Name = "BtnRefill";
      this.BtnRefill.ItemClick += new ItemClickEventHandler(this.BtnRefill_ItemClick);
      // BtnEdit
      resources.ApplyResources(this.BtnEdit, "BtnEdit");
      this.BtnEdit.Id = 2;
      this.BtnEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
      this.BtnEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = WordWrap.NoWrap;
      this.BtnEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
      this.BtnEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = WordWrap.NoWrap;
      this.BtnEdit.Name = "BtnEdit";
      this.BtnEdit.ItemClick += new ItemClickEventHandler(this.BtnEdit_ItemClick);
      // BtnDelete
      resources.ApplyResources(this.BtnDelete, "BtnDelete");
      this.BtnDelete.Id = 3;
      this.BtnDelete.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
      this.BtnDelete.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = WordWrap.NoWrap;
      this.BtnDelete.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
      this.BtnDelete.ItemInMenuAppearance.Normal.TextOptions.WordWrap = WordWrap.NoWrap;
      this.BtnDelete.Name = "BtnDelete";
      this.BtnDelete.ItemClick += new ItemClickEventHandler(this.BtnDelete_ItemClick);
      // ProcessPopup
      this.ProcessPopup.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(this.BtnNewDestination),
        new LinkPersistInfo(this.BtnEdit),
        new LinkPersistInfo(this.BtnDelete, true),
        new LinkPersistInfo(this.BtnRefill, true) });
      this.ProcessPopup.Manager = this.bm;
      this.ProcessPopup.Name = "ProcessPopup";
      // ShowRefillPage
      this.ShowRefillPage.Interval = 2000;
      this.ShowRefillPage.Tick += new EventHandler(this.ShowRefillPage_Tick);
      // AccountDestinationsControl
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.xtraTabControl1);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "AccountDestinationsControl";
      ((ISupportInitialize) this.splitContainerControl1).EndInit();
      this.splitContainerControl1.ResumeLayout(false);
      ((ISupportInitialize) this.DestinationsGrid).EndInit();
      ((ISupportInitialize) this.DestinationsBindingSource).EndInit();
      ((ISupportInitialize) this.DestinationsView).EndInit();
      ((ISupportInitialize) this.ProcessEdit).EndInit();
      ((ISupportInitialize) this.groupControl1).EndInit();
      this.groupControl1.ResumeLayout(false);
      ((ISupportInitialize) this.memoEdit1.Properties).EndInit();
      ((ISupportInitialize) this.xtraTabControl1).EndInit();
      this.xtraTabControl1.ResumeLayout(false);
      this.xtraTabPage1.ResumeLayout(false);
      this.xtraTabPage2.ResumeLayout(false);
      this.xtraTabPage2.PerformLayout();
      ((ISupportInitialize) this.tty.Properties).EndInit();
      ((ISupportInitialize) this.bm).EndInit();
      ((ISupportInitialize) this.ProcessPopup).EndInit();
      this.ResumeLayout(false);
    }
  }
}
