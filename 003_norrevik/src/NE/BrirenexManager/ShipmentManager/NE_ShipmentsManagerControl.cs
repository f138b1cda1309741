/*
 * A WinForms control that lists shipments in a banded DevExpress grid above a detail panel, and
 * offers a context menu of actions on them. The host supplies a delegate that fetches the list;
 * Rfl runs it and binds the result to shipmentsBS. Moving the current row restarts the
 * refillShipmentDetails timer, whose tick loads that shipment into the embedded
 * NE_ShipmentDetailBundleControl, so a quick run of row changes ends in one detail load. Menu
 * handlers act on the current or selected rows through BrirenexService, CommonService and the
 * document processors, then either reload the list or re-arm the detail timer. Planning items pass
 * route-leg ids to PlanDelegate, while drag/drop and new-shipment requests go to the
 * IMessageReceiver.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.NE;
using welnerio.Services;
using welnerio.Utils;
using norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails;
using norrevik.NE.TS;
using norrevik.Shipments;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using norrevik.Shipments.ShipmentEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace norrevik.NE.BrirenexManager.ShipmentManager;

public class NE_ShipmentsManagerControl : XtraUserControl
{
	/// <summary>
	/// Chooses which items ShowPopupMenu exposes: Planning adds the three plan-on-line items that
	/// Shipment hides.
	/// </summary>
	public enum MenuTypes
	{
		Shipment,
		Planning
	}

	/// <summary>
	/// Called once per selected route leg by the plan handlers, with LineNumber fixed at 1, 2 or 3
	/// by the item clicked.
	/// </summary>
	public delegate void Plan(int ShipmentRouteLegId, int LineNumber);

	/// <summary>
	/// Supplies the list for Rfl; the returned wrapper carries the rows in Res and a log that Rfl
	/// passes to the logger before binding.
	/// </summary>
	public delegate NE_Service<List<NE_Shipment02DTO>> RflDelegate();

	private StartupContext startupContext;

	/// <summary>
	/// Created by the full constructor and docked into detailsPanel; only
	/// refillShipmentDetails_Tick feeds it a shipment id.
	/// </summary>
	private NE_ShipmentDetailBundleControl shipmentDetailBundleControl;

	/// <summary>
	/// When null, Rfl returns at once and the grid keeps its current rows.
	/// </summary>
	private RflDelegate rflDelegate;

	/// <summary>
	/// Set by SetLine, or filled from brirenexContextSelector by the first action that needs it;
	/// once filled it is kept and not fetched again.
	/// </summary>
	private NE_McoBrirenexLine line;

	/// <summary>
	/// May be null; both places that use it check first, so new-shipment and drop requests are then
	/// ignored.
	/// </summary>
	private IMessageReceiver messageReceiver;

	private BrirenexService brirenexService;

	private CommonService commonService;

	/// <summary>
	/// Progress popup; each handler that shows it also hides it on its success, early-return and
	/// catch paths before any dialog opens.
	/// </summary>
	private WaitComponent waitPlease;

	private IBrirenexContextSelector brirenexContextSelector;

	private System.ComponentModel.IContainer components;

	private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;

	private DevExpress.XtraTab.XtraTabControl xtraTabControl1;

	private DevExpress.XtraTab.XtraTabPage xtraTabPage1;

	private DevExpress.XtraGrid.GridControl shipmentsGrid;

	private DevExpress.XtraTab.XtraTabPage xtraTabPage2;

	private System.Windows.Forms.BindingSource shipmentsBS;

	private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView shipmentsView;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn12;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn2;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn3;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn4;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn6;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn5;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn7;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn8;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn9;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn10;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn11;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProcess;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegBy;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegDate;

	/// <summary>
	/// Used as a one-shot delay: enabling it schedules a detail reload and its tick disables it
	/// again.
	/// </summary>
	private System.Windows.Forms.Timer refillShipmentDetails;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStatusName;

	private DevExpress.XtraBars.BarManager bm;

	private DevExpress.XtraBars.BarDockControl barDockControlTop;

	private DevExpress.XtraBars.BarDockControl barDockControlBottom;

	private DevExpress.XtraBars.BarDockControl barDockControlLeft;

	private DevExpress.XtraBars.BarDockControl barDockControlRight;

	private DevExpress.XtraBars.BarButtonItem btnExecTransportSchema;

	private DevExpress.XtraBars.PopupMenu shipmentPopup;

	private System.Windows.Forms.BindingSource indexFiltersBindingSource;

	private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLoadingDateF;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnloadingDateF;

	private DevExpress.XtraBars.BarButtonItem btnEditShipment;

	private System.Windows.Forms.Timer applyFilter;

	private DevExpress.Utils.ImageCollection il1;

	private DevExpress.XtraBars.BarButtonItem btnCancelShipment;

	private DevExpress.XtraBars.BarButtonItem btnCreateShipmentWaybill;

	private DevExpress.XtraBars.BarButtonItem btnCreateBordero;

	private DevExpress.XtraBars.BarButtonItem btnCreateCesia;

	private DevExpress.XtraBars.BarButtonItem btnCreateBol;

	private DevExpress.XtraBars.BarButtonItem btnCreateDamageReport;

	private DevExpress.XtraBars.BarButtonItem btnCreateCmr;

	private DevExpress.XtraBars.BarButtonItem btnCreateFbl;

	private DevExpress.XtraBars.BarButtonItem btnCreateInternalBill;

	private DevExpress.XtraBars.BarButtonItem btnMakeInvoice;

	private DevExpress.XtraBars.BarButtonItem btnCopyShipment;

	private DevExpress.XtraBars.BarButtonItem btnNewShipment;

	private DevExpress.XtraBars.BarSubItem btnDocumentsSubMenu;

	private DevExpress.XtraBars.BarSubItem btnAdditionalActionSubMenu;

	private DevExpress.XtraBars.BarButtonItem btnDetachFromConsolidation;

	private DevExpress.XtraBars.BarButtonItem btnCreateCourierBillAndLabels;

	private DevExpress.XtraBars.BarButtonItem btnShowShipmentEditorialHistory;

	private DevExpress.XtraBars.BarButtonItem btnMakeShipmentConformation;

	private DevExpress.XtraBars.BarButtonItem btnLoadingOrderCreate;

	private DevExpress.XtraBars.BarButtonItem btnShipmentConfirmBack;

	private DevExpress.XtraBars.BarButtonItem btnConfirmationAnnexCreate;

	private DevExpress.XtraBars.BarButtonItem btnShipmentClose;

	private DevExpress.XtraBars.BarButtonItem btnPepcoBillCreate;

	private DevExpress.XtraBars.BarButtonItem btnConformationEnCreate;

	private DevExpress.XtraEditors.PanelControl detailsPanel;

	private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

	private DevExpress.XtraBars.PopupMenu planningPopup;

	private DevExpress.XtraBars.BarButtonItem btnPlanForTripOnLine1;

	private DevExpress.XtraBars.BarButtonItem btnPlanForTripOnLine2;

	private DevExpress.XtraBars.BarButtonItem btnPlanForTripOnLine3;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colleg_summary;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn collp_date2;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colup_date2;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCodValue;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHasDocumentsToReturn;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHasPackingToReturn;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLpMemo;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUpMemo;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNeedsCustomsClearance;

	/// <summary>
	/// Hidden by the full constructor until ShowCheckColumn is called; its IsChecked values are
	/// what GetChecked filters on.
	/// </summary>
	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsChecked;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colChangeCount;

	private DevExpress.XtraBars.BarButtonItem btnCalculatePrice;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCustomsResume;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCustomsIconIndex;

	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsAdr;

	private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;

	/// <summary>
	/// Unbound column that shows the text ADR when IsAdr is true and an empty string otherwise.
	/// </summary>
	private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn comIsAdrCalc;

	private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;

	private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;

	private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;

	/// <summary>
	/// Must be assigned before a planning item is clicked, because the plan handlers invoke it
	/// directly.
	/// </summary>
	public Plan PlanDelegate { get; set; }

	/// <summary>
	/// Read on each popup request, so changing it takes effect the next time the menu opens.
	/// </summary>
	public MenuTypes MenuType { get; set; }

	/// <summary>
	/// Builds the layout only; startupContext, the services and rflDelegate stay null, so Rfl
	/// returns at once and the action handlers need the four-argument constructor.
	/// </summary>
	public NE_ShipmentsManagerControl()
	{
		InitializeComponent();
	}

	public NE_ShipmentsManagerControl(StartupContext StartupContext, RflDelegate RflDelegate, IMessageReceiver MessageReceiver, IBrirenexContextSelector BrirenexContextSelector)
	{
		InitializeComponent();
		startupContext = StartupContext;
		rflDelegate = RflDelegate;
		messageReceiver = MessageReceiver;
		brirenexContextSelector = BrirenexContextSelector;
		// Hides the tab strip so only the grid page is seen.
		xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
		// The detail control fills the lower split panel; it is loaded later by the timer, not
		// here.
		shipmentDetailBundleControl = new NE_ShipmentDetailBundleControl(startupContext, brirenexContextSelector);
		shipmentDetailBundleControl.Parent = detailsPanel;
		shipmentDetailBundleControl.Dock = DockStyle.Fill;
		brirenexService = new BrirenexService(startupContext.MainForm, startupContext.Role, null);
		commonService = new CommonService(startupContext.MainForm, startupContext.Role);
		// Starts in Shipment mode, so the plan items stay hidden until the host switches to
		// Planning.
		MenuType = MenuTypes.Shipment;
		waitPlease = new WaitComponent();
		// The designer leaves this column visible; it is turned off here and shown again only
		// through ShowCheckColumn.
		colIsChecked.Visible = false;
	}

	public void ShowCheckColumn()
	{
		colIsChecked.Visible = true;
	}

	/// <summary>
	/// Returns the rows whose IsChecked is true. Before the first Rfl the data source is still the
	/// type NE_Shipment02DTO set in InitializeComponent, not a list, so the result is an empty
	/// list; the same holds after Rfl binds a null Res.
	/// </summary>
	public List<NE_Shipment02DTO> GetChecked()
	{
		if (!(shipmentsBS.DataSource is List<NE_Shipment02DTO>))
		{
			return new List<NE_Shipment02DTO>();
		}
		return ((List<NE_Shipment02DTO>)shipmentsBS.DataSource).Where((NE_Shipment02DTO x) => x.IsChecked).ToList();
	}

	/// <summary>
	/// Fixes the line used for copying, CMR leg matching and company ids; if never called, the
	/// first such action takes the selector's current line.
	/// </summary>
	public void SetLine(NE_McoBrirenexLine Line)
	{
		line = Line;
	}

	/// <summary>
	/// Reloads the grid from rflDelegate. Callers include the action handlers, which rely on it
	/// finishing before they return.
	/// </summary>
	public void Rfl()
	{
		try
		{
			if (rflDelegate == null)
			{
				return;
			}
			NE_Service<List<NE_Shipment02DTO>> res = null;
			// The popup is shown before the fetch and hidden after binding, or in the catch if
			// anything throws.
			waitPlease.ShowPP(this, "Опресняване", "Извличане на списък с пратки...");
			// The delegate runs on a pool thread, but Wait blocks the calling thread until it
			// returns, so Rfl behaves synchronously; an exception inside it comes back wrapped in
			// an AggregateException and lands in the catch below.
			Task.Run(delegate
			{
				res = rflDelegate();
			}).Wait();
			// Only a logger result of zero or less rebinds the grid; a result above zero leaves
			// the previous rows showing.
			if (startupContext.MainForm.GetLogger().LogAldedorResponse("Опресняване", res.Log) <= 0)
			{
				shipmentsBS.DataSource = res.Res;
			}
			waitPlease.HidePP();
		}
		catch (Exception ex)
		{
			waitPlease.HidePP();
			startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex);
		}
	}

	/// <summary>
	/// Arms the timer instead of loading directly, so the detail reload happens on the next tick
	/// and merges with any pending one.
	/// </summary>
	public void RflDetails()
	{
		refillShipmentDetails.Enabled = true;
	}

	/// <summary>
	/// Collapses Panel2, the detail side set as CollapsePanel in InitializeComponent, so the grid
	/// takes the whole height.
	/// </summary>
	public void ColapseDetails()
	{
		splitContainerControl1.Collapsed = true;
	}

	/// <summary>
	/// Both menu types open shipmentPopup at the cursor; the only difference is whether the three
	/// plan items are visible. Any other MenuType value opens nothing.
	/// </summary>
	private void ShowPopupMenu()
	{
		switch (MenuType)
		{
		case MenuTypes.Shipment:
			btnPlanForTripOnLine1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			btnPlanForTripOnLine2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			btnPlanForTripOnLine3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			shipmentPopup.ShowPopup(Cursor.Position);
			break;
		case MenuTypes.Planning:
			btnPlanForTripOnLine1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			btnPlanForTripOnLine2.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			btnPlanForTripOnLine3.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			shipmentPopup.ShowPopup(Cursor.Position);
			break;
		}
	}

	/// <summary>
	/// Multi-select is on, so this can return several rows; each selected handle is cast with as,
	/// so a handle that is not an NE_Shipment02DTO adds null. If reading rows throws, the error is
	/// logged and the rows gathered so far are returned.
	/// </summary>
	public List<NE_Shipment02DTO> GetSelectedShipments()
	{
		List<NE_Shipment02DTO> list = new List<NE_Shipment02DTO>();
		try
		{
			int[] selectedRows = shipmentsView.GetSelectedRows();
			foreach (int rowHandle in selectedRows)
			{
				list.Add(shipmentsView.GetRow(rowHandle) as NE_Shipment02DTO);
			}
		}
		catch (Exception ex)
		{
			startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex);
		}
		return list;
	}

	/// <summary>
	/// Uses the binding source's current row, not the selection, so it returns one row or null
	/// while GetSelectedShipments may return many.
	/// </summary>
	public NE_Shipment02DTO GetSelectedShipment()
	{
		return shipmentsBS.Current as NE_Shipment02DTO;
	}

	/// <summary>
	/// Turning the timer off and on restarts its countdown, so each row change pushes the load
	/// back; stepping through five rows quickly loads details only for the last one.
	/// </summary>
	private void shipmentsBS_CurrentChanged(object sender, EventArgs e)
	{
		refillShipmentDetails.Enabled = false;
		refillShipmentDetails.Enabled = true;
	}

	/// <summary>
	/// Disabling first makes each arming fire once; with no current row, such as an empty list, the
	/// detail panel keeps showing the previous shipment.
	/// </summary>
	private void refillShipmentDetails_Tick(object sender, EventArgs e)
	{
		refillShipmentDetails.Enabled = false;
		NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
		if (selected == null)
		{
			return;
		}
		shipmentDetailBundleControl.Rfl(selected.shipment_id);
	}

	/// <summary>
	/// Opens the transport-schema dialog modally for the current shipment, then re-arms only the
	/// detail reload; the list itself is not refreshed.
	/// </summary>
	private void btnExecTransportSchema_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
			if (selected == null)
			{
				return;
			}
			using TsResultSelectForm tsResultSelectForm = new TsResultSelectForm(startupContext, selected.shipment_id);
			tsResultSelectForm.ShowDialog();
			refillShipmentDetails.Enabled = true;
		}
		catch (Exception ex)
		{
			startupContext.MainForm.GetLogger().LogException(ex.Message, ex);
		}
	}

	/// <summary>
	/// The menu button in the process column opens the same popup as a right-click.
	/// </summary>
	private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
	{
		ShowPopupMenu();
	}

	/// <summary>
	/// Only menus of type User or Column open the shipment popup; other grid menu types are left to
	/// the grid.
	/// </summary>
	private void OneLineShipmentsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
	{
		if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
		{
			ShowPopupMenu();
		}
	}

	/// <summary>
	/// Copies the current shipment under a profile built from the line's name, company and shipment
	/// templates, then reloads the list. As in the other action handlers, a ServiceException ends
	/// the action without logging, while any other exception goes to the logger.
	/// </summary>
	private void btnCopyShipment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
			if (selected == null)
			{
				return;
			}
			if (line == null)
			{
				line = brirenexContextSelector.GetCurrentLine();
			}
			// The copy is a new shipment: saved within the country, it is confirmed under the line's company.
			ShipmentCrudProcessor shipmentCrudProcessor = new ShipmentCrudProcessor(startupContext.MainForm, startupContext.Role, new BrirenexRoleProfile { Name = line.LineName, CompanyId = line.CompanyId, ShipmentDestinations = line.ShipmentTemplates });
			shipmentCrudProcessor.CopyShipment(selected.shipment_id);
			Rfl();
		}
		catch (ServiceException)
		{
		}
		catch (Exception ex)
		{
			startupContext.MainForm.GetLogger().LogException(ex.Message, ex);
		}
	}

	/// <summary>
	/// Opens the shipment editor with a role-only processor and reloads the list afterwards, so
	/// edited values show in the grid.
	/// </summary>
	private void btnEditShipment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
			if (selected == null)
			{
				return;
			}
			ShipmentCrudProcessor shipmentCrudProcessor = new ShipmentCrudProcessor(startupContext.MainForm, startupContext.Role);
			shipmentCrudProcessor.EditShipment(selected.shipment_id);
			Rfl();
		}
		catch (ServiceException)
		{
		}
		catch (Exception ex)
		{
			startupContext.MainForm.GetLogger().LogException(ex.Message, ex);
		}
	}

	private void btnPlanForTripOnLine1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			List<int> list = (from s in GetSelectedShipments()
				select s.shipment_route_leg_id).ToList();
			if (list != null && list.Count != 0)
			{
				foreach (int item in list)
				{
					PlanDelegate(item, 1);
				}
				Rfl();
			}
		}
		catch (ServiceException)
		{
		}
		catch (Exception ex)
		{
			startupContext.MainForm.GetLogger().LogException(ex.Message, ex);
		}
	}

	private void btnPlanForTripOnLine2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			List<int> list = (from s in GetSelectedShipments()
				select s.shipment_route_leg_id).ToList();
			if (list != null && list.Count != 0)
			{
				foreach (int item in list)
				{
					PlanDelegate(item, 2);
				}
				Rfl();
			}
		}
		catch (ServiceException)
		{
		}
		catch (Exception ex)
		{
			startupContext.MainForm.GetLogger().LogException(ex.Message, ex);
		}
	}

	private void btnPlanForTripOnLine3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			List<int> list = (from s in GetSelectedShipments()
				select s.shipment_route_leg_id).ToList();
			if (list != null && list.Count != 0)
			{
				foreach (int item in list)
				{
					PlanDelegate(item, 3);
				}
				Rfl();
			}
		}
		catch (ServiceException)
		{
		}
		catch (Exception ex)
		{
			startupContext.MainForm.GetLogger().LogException(ex.Message, ex);
		}
	}

	/// <summary>
	/// Accepts any dragged data as a copy; interpreting the payload is left to the message
	/// receiver.
	/// </summary>
	private void shipmentsGrid_DragEnter(object sender, DragEventArgs e)
	{
		e.Effect = DragDropEffects.Copy;
	}

	/// <summary>
	/// Forwards the Unicode text payload with the tag DragDrop; a drag started by MouseMove carries
	/// a string such as Shipments:101,205. Failures are logged without being shown to the user.
	/// </summary>
	private void shipmentsGrid_DragDrop(object sender, DragEventArgs e)
	{
		try
		{
			if (messageReceiver != null)
			{
				messageReceiver.ProcessMessage("DragDrop", e.Data.GetData(System.Windows.DataFormats.UnicodeText), this);
			}
		}
		catch (Exception ex)
		{
			startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, ShowToUser: false);
		}
	}

	/// <summary>
	/// Starts a drag only with the left button held over a data cell or row indicator. The payload
	/// is Shipments: followed by the comma-joined route-leg ids of the selected rows, so legs 101
	/// and 205 give Shipments:101,205; since the grid also allows drops, dropping on itself sends
	/// that payload back through DragDrop.
	/// </summary>
	private void shipmentsGrid_MouseMove(object sender, MouseEventArgs e)
	{
		try
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			DevExpress.XtraGrid.GridControl gridControl = sender as DevExpress.XtraGrid.GridControl;
			if (!(gridControl == null) && gridControl.GetViewAt(e.Location).CalcHitInfo(e.Location) is DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo && (gridHitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell || gridHitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator))
			{
				List<NE_Shipment02DTO> selectedShipments = GetSelectedShipments();
				string text = string.Join(",", selectedShipments.Select((NE_Shipment02DTO s) => s.shipment_route_leg_id.ToString()).ToArray());
				shipmentsGrid.DoDragDrop($"Shipments:{text}", DragDropEffects.Copy);
			}
		}
		catch (Exception ex)
		{
			startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, ShowToUser: false);
		}
	}

	/// <summary>
	/// Creation is left entirely to the message receiver; with none set the click does nothing and
	/// the list is not reloaded.
	/// </summary>
	private void btnNewShipment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		if (messageReceiver != null)
		{
			messageReceiver.ProcessMessage("CREATE_SHIPMENT", null, this);
		}
	}

	/// <summary>
	/// Issues a CMR for one loading leg of the current shipment and opens it in the document
	/// editor.
	/// </summary>
	private void btnCreateCmr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
			if (selected == null)
			{
				return;
			}
			waitPlease.ShowPP(this, "Изготвяне на CMR.", "Изготвяне на CMR към избраната пратка...");
			NE_Shipment02DTO shipment = selected;
			ShipmentEventsGetRes shipmentEventsGetRes = brirenexService.ShipmentEventsGet(new ShipmentEventsGetReq
			{
				ShipmentId = shipment.shipment_id
			});
			LobotomieMoa lobotomieMoa = new LobotomieMoa(startupContext);
			if (line == null)
			{
				line = brirenexContextSelector.GetCurrentLine();
			}
			// Keeps Loading legs whose TagTranzit3 matches the line code; with three legs of which
			// one is a matching Loading leg, that leg's ShipmentRouteLegId is used, and if several
			// match only the first is.
			List<ShipmentRouteLegDTO> list = shipmentEventsGetRes.Legs.Where((ShipmentRouteLegDTO w) => lobotomieMoa.MatchTagTranzit3WithLineCode2(w.TagTranzit3, line.LineCode) && w.LegType == ShipmentRouteLegTypes.Loading).ToList();
			// No matching leg means no CMR: the popup is hidden before the message box so it does
			// not stay over it.
			if (list.Count == 0)
			{
				waitPlease.HidePP();
				XtraMessageBox.Show("Проблем при определяне на елемент от графика за издаване на CMR", "Издаване на CMR", MessageBoxButtons.OK);
				return;
			}
			ShipmentCMRCreateRes shipmentCMRCreateRes = brirenexService.ShipmentCMRCreate(new ShipmentCMRCreateReq
			{
				ShipmentRouteLegId = list[0].ShipmentRouteLegId
			});
			waitPlease.HidePP();
			ShipmentDocumentProcessor shipmentDocumentProcessor = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
			shipmentDocumentProcessor.Edit(shipmentCMRCreateRes.Doc);
			refillShipmentDetails.Enabled = true;
		}
		catch (ServiceException)
		{
			waitPlease.HidePP();
		}
		catch (Exception ex)
		{
			waitPlease.HidePP();
			startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, ShowToUser: false);
		}
	}

	/// <summary>
	/// Same pattern as the other generic document items: request a document of one NDocTypes value
	/// for the current shipment, hide the popup, open the result in the editor and re-arm the
	/// detail reload. This one requests INTERNAL_WAYBILL.
	/// </summary>
	private void btnCreateInternalBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
			if (selected == null)
			{
				return;
			}
			waitPlease.ShowPP(this, "Вътрешна товарителница.", "Изготвяне на вътрешна товарителница към избраната пратка...");
			NE_Shipment02DTO shipment = selected;
			ShipmentDocumentContentContainer shipmentDocumentContentContainer = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest
			{
				DocumentType = NDocTypes.INTERNAL_WAYBILL,
				ShipmentId = shipment.shipment_id
			});
			waitPlease.HidePP();
			ShipmentDocumentProcessor shipmentDocumentProcessor = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
			shipmentDocumentProcessor.Edit(shipmentDocumentContentContainer.NDoc);
			refillShipmentDetails.Enabled = true;
		}
		catch (ServiceException)
		{
			waitPlease.HidePP();
		}
		catch (Exception ex)
		{
			waitPlease.HidePP();
			startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, ShowToUser: false);
		}
	}

	/// <summary>
	/// Generic document pattern with the CESSION type.
	/// </summary>
	private void btnCreateCesia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
			if (selected == null)
			{
				return;
			}
			waitPlease.ShowPP(this, "Цесия.", "Изготвяне на цесия към избраната пратка...");
			NE_Shipment02DTO shipment = selected;
			ShipmentDocumentContentContainer shipmentDocumentContentContainer = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest
			{
				DocumentType = NDocTypes.CESSION,
				ShipmentId = shipment.shipment_id
			});
			waitPlease.HidePP();
			ShipmentDocumentProcessor shipmentDocumentProcessor = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
			shipmentDocumentProcessor.Edit(shipmentDocumentContentContainer.NDoc);
			refillShipmentDetails.Enabled = true;
		}
		catch (ServiceException)
		{
			waitPlease.HidePP();
		}
		catch (Exception ex)
		{
			waitPlease.HidePP();
			startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, ShowToUser: false);
		}
	}

	/// <summary>
	/// Generic document pattern with the SHIPMENT_WAYBILL type.
	/// </summary>
	private void btnCreateShipmentWaybill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
			if (selected == null)
			{
				return;
			}
			waitPlease.ShowPP(this, "Изготвяне на Waybill.", "Изготвяне на Waybill към избраната пратка...");
			NE_Shipment02DTO shipment = selected;
			ShipmentDocumentContentContainer shipmentDocumentContentContainer = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest
			{
				DocumentType = NDocTypes.SHIPMENT_WAYBILL,
				ShipmentId = shipment.shipment_id
			});
			waitPlease.HidePP();
			ShipmentDocumentProcessor shipmentDocumentProcessor = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
			shipmentDocumentProcessor.Edit(shipmentDocumentContentContainer.NDoc);
			refillShipmentDetails.Enabled = true;
		}
		catch (ServiceException)
		{
			waitPlease.HidePP();
		}
		catch (Exception ex)
		{
			waitPlease.HidePP();
			startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, ShowToUser: false);
		}
	}

	/// <summary>
	/// Generic document pattern with the BILL_OF_LADING type.
	/// </summary>
	private void btnCreateBol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
			if (selected == null)
			{
				return;
			}
			waitPlease.ShowPP(this, "Bill of lading.", "Изготвяне на BOL към избраната пратка...");
			NE_Shipment02DTO shipment = selected;
			ShipmentDocumentContentContainer shipmentDocumentContentContainer = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest
			{
				DocumentType = NDocTypes.BILL_OF_LADING,
				ShipmentId = shipment.shipment_id
			});
			waitPlease.HidePP();
			ShipmentDocumentProcessor shipmentDocumentProcessor = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
			shipmentDocumentProcessor.Edit(shipmentDocumentContentContainer.NDoc);
			refillShipmentDetails.Enabled = true;
		}
		catch (ServiceException)
		{
			waitPlease.HidePP();
		}
		catch (Exception ex)
		{
			waitPlease.HidePP();
			startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, ShowToUser: false);
		}
	}

	/// <summary>
	/// Generic document pattern with the FIATA_WAYBILL type.
	/// </summary>
	private void btnCreateFbl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
			if (selected == null)
			{
				return;
			}
			waitPlease.ShowPP(this, "FBL", "Изготвяне на FIATA waybill към избраната пратка...");
			NE_Shipment02DTO shipment = selected;
			ShipmentDocumentContentContainer shipmentDocumentContentContainer = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest
			{
				DocumentType = NDocTypes.FIATA_WAYBILL,
				ShipmentId = shipment.shipment_id
			});
			waitPlease.HidePP();
			ShipmentDocumentProcessor shipmentDocumentProcessor = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
			shipmentDocumentProcessor.Edit(shipmentDocumentContentContainer.NDoc);
			refillShipmentDetails.Enabled = true;
		}
		catch (ServiceException)
		{
			waitPlease.HidePP();
		}
		catch (Exception ex)
		{
			waitPlease.HidePP();
			startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, ShowToUser: false);
		}
	}

	/// <summary>
	/// Creates the loading order under the line's company and opens it in the editor; no wait popup
	/// is shown for this call.
	/// </summary>
	private void btnLoadingOrderCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
			if (selected == null)
			{
				return;
			}
			if (line == null)
			{
				line = brirenexContextSelector.GetCurrentLine();
			}
			NE_Shipment02DTO shipment = selected;
			NE_McoBrirenexLine currentLine = line;
			ShipmentLoadingOrderCreateRes shipmentLoadingOrderCreateRes = brirenexService.ShipmentLoadingOrderCreate(new ShipmentLoadingOrderCreateReq
			{
				ShipmentId = shipment.shipment_id,
				CompanyId = currentLine.CompanyId
			});
			refillShipmentDetails.Enabled = true;
			ShipmentDocumentProcessor shipmentDocumentProcessor = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
			// The option is set on the returned document before Edit, so the editor receives it
			// with DontCreateNewVersion on.
			shipmentLoadingOrderCreateRes.Doc.Options = new NDocDTOOptions
			{
				DontCreateNewVersion = true
			};
			shipmentDocumentProcessor.Edit(shipmentLoadingOrderCreateRes.Doc);
			refillShipmentDetails.Enabled = true;
		}
		catch (ServiceException)
		{
		}
		catch (Exception ex)
		{
			startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, ShowToUser: false);
		}
	}

	/// <summary>
	/// Creates an annex under the line's company and opens the returned NDoc in the editor.
	/// </summary>
	private void btnConfirmationAnnexCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
			if (selected == null)
			{
				return;
			}
			if (line == null)
			{
				line = brirenexContextSelector.GetCurrentLine();
			}
			NE_Shipment02DTO shipment = selected;
			NE_McoBrirenexLine currentLine = line;
			ShipmentAnnexCreateRes shipmentAnnexCreateRes = brirenexService.ShipmentAnnexCreate(new ShipmentAnnexCreateReq
			{
				ShipmentId = shipment.shipment_id,
				CompanyId = currentLine.CompanyId
			});
			ShipmentDocumentProcessor shipmentDocumentProcessor = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
			shipmentDocumentProcessor.Edit(shipmentAnnexCreateRes.NDoc);
			refillShipmentDetails.Enabled = true;
		}
		catch (ServiceException)
		{
		}
		catch (Exception ex)
		{
			startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, ShowToUser: false);
		}
	}

	/// <summary>
	/// Uses its own service call rather than CreateShipmentDocument and needs no line.
	/// </summary>
	private void btnPepcoBillCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
			if (selected == null)
			{
				return;
			}
			waitPlease.ShowPP(this, "Изготвяне на товарителница PEPCO.", "Изготвяне на товарителница PEPCO към избраната пратка...");
			NE_Shipment02DTO shipment = selected;
			ShipmentPepcoBillCreateRes shipmentPepcoBillCreateRes = brirenexService.ShipmentPepcoBillCreate(new ShipmentPepcoBillCreateReq
			{
				ShipmentId = shipment.shipment_id
			});
			waitPlease.HidePP();
			ShipmentDocumentProcessor shipmentDocumentProcessor = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
			shipmentDocumentProcessor.Edit(shipmentPepcoBillCreateRes.Doc);
			refillShipmentDetails.Enabled = true;
		}
		catch (ServiceException)
		{
			waitPlease.HidePP();
		}
		catch (Exception ex)
		{
			waitPlease.HidePP();
			startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, ShowToUser: false);
		}
	}

	/// <summary>
	/// Creates the document, then fetches its hard copy through CommonService and shows the bytes
	/// in a PDF viewer without a print option; the document editor is not opened.
	/// </summary>
	private void btnConformationEnCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
			if (selected == null)
			{
				return;
			}
			if (line == null)
			{
				line = brirenexContextSelector.GetCurrentLine();
			}
			NE_Shipment02DTO shipment = selected;
			NE_McoBrirenexLine currentLine = line;
			ShipmentConformationDocumentEnCreateRes shipmentConformationDocumentEnCreateRes = brirenexService.ShipmentConformationDocumentEnCreate(new ShipmentConformationDocumentEnCreateReq
			{
				CompanyId = currentLine.CompanyId,
				ShipmentId = shipment.shipment_id
			});
			GetNdocContentRes getNdocContentRes = commonService.GetNdocContent(new GetNdocContentReq
			{
				NDocId = shipmentConformationDocumentEnCreateRes.NDoc.NDocId,
				GetHardCopy = true
			});
			using PdfViewerForm pdfViewerForm = new PdfViewerForm(shipmentConformationDocumentEnCreateRes.NDoc.Title, HasPrintOption: false);
			pdfViewerForm.LoadFromByteArray(getNdocContentRes.NDocHardCopy.HardCopyBytes);
			pdfViewerForm.ShowDialog();
			refillShipmentDetails.Enabled = true;
		}
		catch (ServiceException)
		{
		}
		catch (Exception ex)
		{
			startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, ShowToUser: false);
		}
	}

	/// <summary>
	/// Confirms the current shipment under the line's company and reloads the list first, so the
	/// new status shows even when no document follows. Only when the service reports a created
	/// confirmation document is its hard copy fetched and shown.
	/// </summary>
	private void btnMakeShipmentConformation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
			if (selected == null)
			{
				return;
			}
			if (line == null)
			{
				line = brirenexContextSelector.GetCurrentLine();
			}
			NE_Shipment02DTO shipment = selected;
			NE_McoBrirenexLine currentLine = line;
			ShipmentConfirmRes shipmentConfirmRes = brirenexService.ShipmentConfirm(new ShipmentConfirmReq
			{
				ShipmentId = shipment.shipment_id,
				CompanyId = currentLine.CompanyId
			});
			Rfl();
			if (!shipmentConfirmRes.ConformationDocumentCreated)
			{
				return;
			}
			GetNdocContentRes getNdocContentRes = commonService.GetNdocContent(new GetNdocContentReq
			{
				NDocId = shipmentConfirmRes.NDoc.NDocId,
				GetHardCopy = true
			});
			using PdfViewerForm pdfViewerForm = new PdfViewerForm(shipmentConfirmRes.NDoc.Title, HasPrintOption: false);
			pdfViewerForm.LoadFromByteArray(getNdocContentRes.NDocHardCopy.HardCopyBytes);
			pdfViewerForm.ShowDialog();
		}
		catch (ServiceException)
		{
		}
		catch (Exception ex)
		{
			startupContext.MainForm.GetLogger().LogException(ex.Message, ex);
		}
	}

	/// <summary>
	/// Nothing is sent unless the user answers Yes; after the cancel call the list is reloaded.
	/// </summary>
	private void btnCancelShipment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
			if (selected == null)
			{
				return;
			}
			if (XtraMessageBox.Show($"Избрахте анулиране на пратка {selected.shipment_id}. Моля потвърдете", "Анълиране на праткат", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			NE_Shipment02DTO shipment = selected;
			brirenexService.ShipmentCancel(new ShipmentCancelReq
			{
				ShipmentId = shipment.shipment_id
			});
			Rfl();
		}
		catch (ServiceException)
		{
		}
		catch (Exception ex)
		{
			startupContext.MainForm.GetLogger().LogException(ex.Message, ex);
		}
	}

	/// <summary>
	/// The close form receives only the shipment id and customer name; the list is reloaded only
	/// when the form returns OK.
	/// </summary>
	private void btnShipmentClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
			if (selected == null)
			{
				return;
			}
			IMainForm mainForm = startupContext.MainForm;
			RoleContainer role = startupContext.Role;
			ShipmentContainer shipment = new ShipmentContainer
			{
				ShipmentId = selected.shipment_id,
				CustomerName = selected.customer_name
			};
			using ShipmentCloseForm shipmentCloseForm = new ShipmentCloseForm(mainForm, role, shipment);
			if (shipmentCloseForm.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			Rfl();
		}
		catch (ServiceException)
		{
		}
		catch (Exception ex)
		{
			startupContext.MainForm.GetLogger().LogException(ex.Message, ex);
		}
	}

	/// <summary>
	/// Calculates prices for the current shipment and posts the obligations of the first entry in
	/// PriceAndOpportunityList; an empty list throws on index 0 and is logged. The item is hidden
	/// in the designer layout.
	/// </summary>
	private void btnCalculatePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			NE_Shipment02DTO selected = shipmentsBS.Current as NE_Shipment02DTO;
			if (selected != null)
			{
				TsFreeTarifByShipmentCalculatorRes tsFreeTarifByShipmentCalculatorRes = brirenexService.TsFreeTarifByShipmentCalculator(new TsFreeTarifByShipmentCalculatorReq
				{
					ShipmentId = selected.shipment_id
				});
				brirenexService.TsFreeTarifGenerateShipmentObligations(new TsFreeTarifGenerateShipmentObligationsReq
				{
					ShipmentId = selected.shipment_id,
					Obligations = tsFreeTarifByShipmentCalculatorRes.Res.PriceAndOpportunityList[0].Obligations
				});
				refillShipmentDetails.Enabled = true;
			}
		}
		catch (ServiceException)
		{
		}
		catch (Exception ex)
		{
			startupContext.MainForm.GetLogger().LogException(ex.Message, ex);
		}
	}

	/// <summary>
	/// Disposing the components container also disposes what was registered with it in
	/// InitializeComponent, including both timers, the binding sources, the bar manager and the
	/// popups.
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
	/// Builds a vertical split with the grid on top and the detail panel below, which keeps a fixed
	/// height of 263 and can be collapsed. The view has four bands, the last one hidden. An icon
	/// rule reads CustomsIconIndex and draws on the CustomsResume column: 2 or more gives the green
	/// image, 1 the red one, 0 the empty square. Menu items get shortcuts F10, F2 and Ctrl+N, and
	/// both popup menus share the same plan items.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
		DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
		DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
		DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
		DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
		DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
		DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
		DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
		DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
		DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
		DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NE_ShipmentsManagerControl));
		colCustomsIconIndex = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		colCustomsResume = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
		xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
		xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
		shipmentsGrid = new DevExpress.XtraGrid.GridControl();
		shipmentsBS = new System.Windows.Forms.BindingSource(components);
		shipmentsView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
		gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
		colIsChecked = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		gridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		gridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		colNeedsCustomsClearance = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		colIsAdr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		comIsAdrCalc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		colProcess = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
		gridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		colStatusName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		colChangeCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
		gridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		gridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		gridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		colLoadingDateF = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		collp_date2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		gridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		colUnloadingDateF = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		colup_date2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		colleg_summary = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		gridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		gridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		gridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		gridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		gridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		colLpMemo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		colUpMemo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		colCodValue = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		colHasDocumentsToReturn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		colHasPackingToReturn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
		colRegBy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		colRegDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
		gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
		xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
		detailsPanel = new DevExpress.XtraEditors.PanelControl();
		il1 = new DevExpress.Utils.ImageCollection(components);
		bm = new DevExpress.XtraBars.BarManager(components);
		barDockControlTop = new DevExpress.XtraBars.BarDockControl();
		barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
		barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
		barDockControlRight = new DevExpress.XtraBars.BarDockControl();
		btnExecTransportSchema = new DevExpress.XtraBars.BarButtonItem();
		btnEditShipment = new DevExpress.XtraBars.BarButtonItem();
		btnCancelShipment = new DevExpress.XtraBars.BarButtonItem();
		btnCreateShipmentWaybill = new DevExpress.XtraBars.BarButtonItem();
		btnCreateBordero = new DevExpress.XtraBars.BarButtonItem();
		btnCreateCesia = new DevExpress.XtraBars.BarButtonItem();
		btnCreateBol = new DevExpress.XtraBars.BarButtonItem();
		btnCreateDamageReport = new DevExpress.XtraBars.BarButtonItem();
		btnCreateCmr = new DevExpress.XtraBars.BarButtonItem();
		btnCreateFbl = new DevExpress.XtraBars.BarButtonItem();
		btnCreateInternalBill = new DevExpress.XtraBars.BarButtonItem();
		btnMakeInvoice = new DevExpress.XtraBars.BarButtonItem();
		btnCopyShipment = new DevExpress.XtraBars.BarButtonItem();
		btnNewShipment = new DevExpress.XtraBars.BarButtonItem();
		btnDocumentsSubMenu = new DevExpress.XtraBars.BarSubItem();
		btnLoadingOrderCreate = new DevExpress.XtraBars.BarButtonItem();
		btnConfirmationAnnexCreate = new DevExpress.XtraBars.BarButtonItem();
		btnPepcoBillCreate = new DevExpress.XtraBars.BarButtonItem();
		btnConformationEnCreate = new DevExpress.XtraBars.BarButtonItem();
		btnAdditionalActionSubMenu = new DevExpress.XtraBars.BarSubItem();
		btnShipmentConfirmBack = new DevExpress.XtraBars.BarButtonItem();
		btnShipmentClose = new DevExpress.XtraBars.BarButtonItem();
		btnDetachFromConsolidation = new DevExpress.XtraBars.BarButtonItem();
		btnCreateCourierBillAndLabels = new DevExpress.XtraBars.BarButtonItem();
		btnShowShipmentEditorialHistory = new DevExpress.XtraBars.BarButtonItem();
		btnMakeShipmentConformation = new DevExpress.XtraBars.BarButtonItem();
		btnPlanForTripOnLine1 = new DevExpress.XtraBars.BarButtonItem();
		btnPlanForTripOnLine2 = new DevExpress.XtraBars.BarButtonItem();
		btnPlanForTripOnLine3 = new DevExpress.XtraBars.BarButtonItem();
		btnCalculatePrice = new DevExpress.XtraBars.BarButtonItem();
		repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		indexFiltersBindingSource = new System.Windows.Forms.BindingSource(components);
		refillShipmentDetails = new System.Windows.Forms.Timer(components);
		shipmentPopup = new DevExpress.XtraBars.PopupMenu(components);
		applyFilter = new System.Windows.Forms.Timer(components);
		planningPopup = new DevExpress.XtraBars.PopupMenu(components);
		((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
		((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
		splitContainerControl1.Panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
		splitContainerControl1.Panel2.SuspendLayout();
		splitContainerControl1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
		xtraTabControl1.SuspendLayout();
		xtraTabPage1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)shipmentsGrid).BeginInit();
		((System.ComponentModel.ISupportInitialize)shipmentsBS).BeginInit();
		((System.ComponentModel.ISupportInitialize)shipmentsView).BeginInit();
		((System.ComponentModel.ISupportInitialize)processEdit).BeginInit();
		((System.ComponentModel.ISupportInitialize)detailsPanel).BeginInit();
		((System.ComponentModel.ISupportInitialize)il1).BeginInit();
		((System.ComponentModel.ISupportInitialize)bm).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
		((System.ComponentModel.ISupportInitialize)indexFiltersBindingSource).BeginInit();
		((System.ComponentModel.ISupportInitialize)shipmentPopup).BeginInit();
		((System.ComponentModel.ISupportInitialize)planningPopup).BeginInit();
		SuspendLayout();
		// colCustomsIconIndex
		colCustomsIconIndex.FieldName = "CustomsIconIndex";
		colCustomsIconIndex.Name = "colCustomsIconIndex";
		// colCustomsResume
		colCustomsResume.Caption = "M";
		colCustomsResume.FieldName = "CustomsResume";
		colCustomsResume.Name = "colCustomsResume";
		colCustomsResume.Visible = true;
		// splitContainerControl1
		splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
		splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
		splitContainerControl1.Horizontal = false;
		splitContainerControl1.Location = new System.Drawing.Point(0, 0);
		splitContainerControl1.Name = "splitContainerControl1";
		splitContainerControl1.Panel1.Controls.Add(xtraTabControl1);
		splitContainerControl1.Panel1.Text = "Panel1";
		splitContainerControl1.Panel2.Controls.Add(detailsPanel);
		splitContainerControl1.Panel2.Text = "Panel2";
		splitContainerControl1.Size = new System.Drawing.Size(1276, 747);
		splitContainerControl1.SplitterPosition = 263;
		splitContainerControl1.TabIndex = 0;
		splitContainerControl1.Text = "splitContainerControl1";
		// xtraTabControl1
		xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		xtraTabControl1.Location = new System.Drawing.Point(0, 0);
		xtraTabControl1.Name = "xtraTabControl1";
		xtraTabControl1.SelectedTabPage = xtraTabPage1;
		xtraTabControl1.Size = new System.Drawing.Size(1276, 474);
		xtraTabControl1.TabIndex = 0;
		xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2 });
		// xtraTabPage1
		xtraTabPage1.Controls.Add(shipmentsGrid);
		xtraTabPage1.Name = "xtraTabPage1";
		xtraTabPage1.Size = new System.Drawing.Size(1274, 449);
		xtraTabPage1.Text = "xtraTabPage1";
		// shipmentsGrid
		shipmentsGrid.AllowDrop = true;
		shipmentsGrid.DataSource = shipmentsBS;
		shipmentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
		shipmentsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
		shipmentsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
		shipmentsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
		shipmentsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
		shipmentsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
		shipmentsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
		shipmentsGrid.Location = new System.Drawing.Point(0, 0);
		shipmentsGrid.MainView = shipmentsView;
		shipmentsGrid.Name = "shipmentsGrid";
		shipmentsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { processEdit });
		shipmentsGrid.Size = new System.Drawing.Size(1274, 449);
		shipmentsGrid.TabIndex = 0;
		shipmentsGrid.UseEmbeddedNavigator = true;
		shipmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { shipmentsView });
		shipmentsGrid.DragDrop += new System.Windows.Forms.DragEventHandler(shipmentsGrid_DragDrop);
		shipmentsGrid.DragEnter += new System.Windows.Forms.DragEventHandler(shipmentsGrid_DragEnter);
		shipmentsGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(shipmentsGrid_MouseMove);
		// shipmentsBS
		shipmentsBS.DataSource = typeof(NE_Shipment02DTO);
		shipmentsBS.CurrentChanged += new System.EventHandler(shipmentsBS_CurrentChanged);
		// shipmentsView
		shipmentsView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] { gridBand1, gridBand2, gridBand4, gridBand3 });
		shipmentsView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[]
		{
			gridColumn1, colStatusName, gridColumn12, gridColumn2, gridColumn3, gridColumn4, gridColumn6, colLoadingDateF, collp_date2, gridColumn5,
			colUnloadingDateF, colup_date2, gridColumn7, gridColumn8, gridColumn9, gridColumn10, gridColumn11, colProcess, colRegBy, colRegDate,
			colleg_summary, colCodValue, colHasDocumentsToReturn, colHasPackingToReturn, colLpMemo, colUpMemo, colNeedsCustomsClearance, colIsChecked, colChangeCount, colCustomsResume,
			colCustomsIconIndex, comIsAdrCalc, colIsAdr
		});
		gridFormatRule1.Column = colCustomsIconIndex;
		gridFormatRule1.ColumnApplyTo = colCustomsResume;
		gridFormatRule1.Name = "Format0";
		formatConditionIconSet1.CategoryName = "Directional";
		formatConditionIconSetIcon1.Icon = Images.customs_officer_green_16;
		formatConditionIconSetIcon1.Value = new decimal(new int[] { 2, 0, 0, 0 });
		formatConditionIconSetIcon1.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
		formatConditionIconSetIcon2.Icon = Images.customs_officer_red_16;
		formatConditionIconSetIcon2.Value = new decimal(new int[] { 1, 0, 0, 0 });
		formatConditionIconSetIcon2.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
		formatConditionIconSetIcon3.Icon = Images.empty_square_16;
		formatConditionIconSetIcon3.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
		formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
		formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
		formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon3);
		formatConditionIconSet1.Name = "Arrows3Colored";
		formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
		formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
		gridFormatRule1.Rule = formatConditionRuleIconSet1;
		shipmentsView.FormatRules.Add(gridFormatRule1);
		shipmentsView.GridControl = shipmentsGrid;
		shipmentsView.Name = "shipmentsView";
		shipmentsView.OptionsFind.AlwaysVisible = true;
		shipmentsView.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
		shipmentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
		shipmentsView.OptionsSelection.EnableAppearanceHideSelection = false;
		shipmentsView.OptionsSelection.MultiSelect = true;
		shipmentsView.OptionsView.ShowAutoFilterRow = true;
		shipmentsView.OptionsView.ShowDetailButtons = false;
		shipmentsView.OptionsView.ShowFooter = true;
		shipmentsView.OptionsView.ShowGroupPanel = false;
		shipmentsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(OneLineShipmentsView_PopupMenuShowing);
		// gridBand1
		gridBand1.Caption = "Основни данни";
		gridBand1.Columns.Add(colIsChecked);
		gridBand1.Columns.Add(gridColumn12);
		gridBand1.Columns.Add(gridColumn1);
		gridBand1.Columns.Add(colNeedsCustomsClearance);
		gridBand1.Columns.Add(colCustomsResume);
		gridBand1.Columns.Add(colIsAdr);
		gridBand1.Columns.Add(comIsAdrCalc);
		gridBand1.Columns.Add(colProcess);
		gridBand1.Columns.Add(gridColumn2);
		gridBand1.Columns.Add(colStatusName);
		gridBand1.Columns.Add(colChangeCount);
		gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
		gridBand1.Name = "gridBand1";
		gridBand1.VisibleIndex = 0;
		gridBand1.Width = 884;
		// colIsChecked
		colIsChecked.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
		colIsChecked.AppearanceHeader.Options.UseFont = true;
		colIsChecked.AppearanceHeader.Options.UseTextOptions = true;
		colIsChecked.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		colIsChecked.Caption = "*";
		colIsChecked.FieldName = "IsChecked";
		colIsChecked.Name = "colIsChecked";
		colIsChecked.OptionsColumn.FixedWidth = true;
		colIsChecked.Visible = true;
		colIsChecked.Width = 40;
		// gridColumn12
		gridColumn12.Caption = "Дестинация";
		gridColumn12.FieldName = "destination";
		gridColumn12.Name = "gridColumn12";
		gridColumn12.OptionsColumn.AllowEdit = false;
		gridColumn12.OptionsColumn.FixedWidth = true;
		gridColumn12.OptionsColumn.ReadOnly = true;
		gridColumn12.Visible = true;
		// gridColumn1
		gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
		gridColumn1.AppearanceCell.Options.UseFont = true;
		gridColumn1.Caption = "Реф. номер";
		gridColumn1.FieldName = "shipment_id";
		gridColumn1.Name = "gridColumn1";
		gridColumn1.OptionsColumn.FixedWidth = true;
		gridColumn1.OptionsColumn.ReadOnly = true;
		gridColumn1.Visible = true;
		// colNeedsCustomsClearance
		colNeedsCustomsClearance.Caption = "Митн.";
		colNeedsCustomsClearance.FieldName = "NeedsCustomsClearance";
		colNeedsCustomsClearance.Name = "colNeedsCustomsClearance";
		colNeedsCustomsClearance.OptionsColumn.AllowEdit = false;
		colNeedsCustomsClearance.OptionsColumn.FixedWidth = true;
		colNeedsCustomsClearance.OptionsColumn.ReadOnly = true;
		colNeedsCustomsClearance.Visible = true;
		colNeedsCustomsClearance.Width = 50;
		// colIsAdr
		colIsAdr.Caption = "ADR";
		colIsAdr.FieldName = "IsAdr";
		colIsAdr.Name = "colIsAdr";
		colIsAdr.OptionsColumn.AllowEdit = false;
		colIsAdr.OptionsColumn.ReadOnly = true;
		colIsAdr.Width = 40;
		// comIsAdrCalc
		comIsAdrCalc.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
		comIsAdrCalc.AppearanceCell.ForeColor = System.Drawing.Color.Red;
		comIsAdrCalc.AppearanceCell.Options.UseFont = true;
		comIsAdrCalc.AppearanceCell.Options.UseForeColor = true;
		comIsAdrCalc.Caption = "ADR";
		comIsAdrCalc.FieldName = "comIsAdrCalc";
		comIsAdrCalc.Name = "comIsAdrCalc";
		comIsAdrCalc.OptionsColumn.AllowEdit = false;
		comIsAdrCalc.OptionsColumn.FixedWidth = true;
		comIsAdrCalc.OptionsColumn.ReadOnly = true;
		comIsAdrCalc.UnboundDataType = typeof(string);
		comIsAdrCalc.UnboundExpression = "Iif([IsAdr], 'ADR', '')";
		comIsAdrCalc.Visible = true;
		comIsAdrCalc.Width = 40;
		// colProcess
		colProcess.Caption = " ";
		colProcess.ColumnEdit = processEdit;
		colProcess.FieldName = "colProcess";
		colProcess.Name = "colProcess";
		colProcess.OptionsColumn.FixedWidth = true;
		colProcess.UnboundDataType = typeof(string);
		colProcess.Visible = true;
		colProcess.Width = 30;
		// processEdit
		processEdit.AutoHeight = false;
		editorButtonImageOptions1.Image = Images.menu16;
		processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
		});
		processEdit.Name = "processEdit";
		processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(processEdit_ButtonClick);
		// gridColumn2
		gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
		gridColumn2.AppearanceCell.Options.UseFont = true;
		gridColumn2.Caption = "Клиент";
		gridColumn2.FieldName = "customer_name";
		gridColumn2.Name = "gridColumn2";
		gridColumn2.OptionsColumn.AllowEdit = false;
		gridColumn2.OptionsColumn.ReadOnly = true;
		gridColumn2.Visible = true;
		gridColumn2.Width = 173;
		// colStatusName
		colStatusName.Caption = "Статус";
		colStatusName.FieldName = "status_code";
		colStatusName.Name = "colStatusName";
		colStatusName.OptionsColumn.AllowEdit = false;
		colStatusName.OptionsColumn.ReadOnly = true;
		colStatusName.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.True;
		colStatusName.Visible = true;
		colStatusName.Width = 286;
		// colChangeCount
		colChangeCount.Caption = "Прен.";
		colChangeCount.FieldName = "ChangeCount";
		colChangeCount.Name = "colChangeCount";
		colChangeCount.OptionsColumn.AllowEdit = false;
		colChangeCount.OptionsColumn.FixedWidth = true;
		colChangeCount.OptionsColumn.ReadOnly = true;
		colChangeCount.Visible = true;
		colChangeCount.Width = 40;
		// gridBand2
		gridBand2.Caption = "Транспортни данни";
		gridBand2.Columns.Add(gridColumn3);
		gridBand2.Columns.Add(gridColumn4);
		gridBand2.Columns.Add(gridColumn6);
		gridBand2.Columns.Add(colLoadingDateF);
		gridBand2.Columns.Add(collp_date2);
		gridBand2.Columns.Add(gridColumn5);
		gridBand2.Columns.Add(colUnloadingDateF);
		gridBand2.Columns.Add(colup_date2);
		gridBand2.Columns.Add(colleg_summary);
		gridBand2.Columns.Add(gridColumn7);
		gridBand2.Columns.Add(gridColumn8);
		gridBand2.Columns.Add(gridColumn9);
		gridBand2.Columns.Add(gridColumn10);
		gridBand2.Columns.Add(gridColumn11);
		gridBand2.Columns.Add(colLpMemo);
		gridBand2.Columns.Add(colUpMemo);
		gridBand2.Columns.Add(colCodValue);
		gridBand2.Columns.Add(colHasDocumentsToReturn);
		gridBand2.Columns.Add(colHasPackingToReturn);
		gridBand2.Name = "gridBand2";
		gridBand2.VisibleIndex = 1;
		gridBand2.Width = 3120;
		// gridColumn3
		gridColumn3.Caption = "Изпращач";
		gridColumn3.FieldName = "consignor_name";
		gridColumn3.Name = "gridColumn3";
		gridColumn3.OptionsColumn.AllowEdit = false;
		gridColumn3.OptionsColumn.ReadOnly = true;
		gridColumn3.Visible = true;
		gridColumn3.Width = 348;
		// gridColumn4
		gridColumn4.Caption = "Получател";
		gridColumn4.FieldName = "consignee_name";
		gridColumn4.Name = "gridColumn4";
		gridColumn4.OptionsColumn.AllowEdit = false;
		gridColumn4.OptionsColumn.ReadOnly = true;
		gridColumn4.Visible = true;
		gridColumn4.Width = 348;
		// gridColumn6
		gridColumn6.Caption = "Товарен пункт";
		gridColumn6.FieldName = "lp_resume";
		gridColumn6.Name = "gridColumn6";
		gridColumn6.OptionsColumn.AllowEdit = false;
		gridColumn6.OptionsColumn.ReadOnly = true;
		gridColumn6.Visible = true;
		gridColumn6.Width = 345;
		// colLoadingDateF
		colLoadingDateF.Caption = "Заминаване от";
		colLoadingDateF.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
		colLoadingDateF.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
		colLoadingDateF.FieldName = "lp_date";
		colLoadingDateF.Name = "colLoadingDateF";
		colLoadingDateF.OptionsColumn.AllowEdit = false;
		colLoadingDateF.OptionsColumn.FixedWidth = true;
		colLoadingDateF.OptionsColumn.ReadOnly = true;
		colLoadingDateF.Visible = true;
		colLoadingDateF.Width = 120;
		// collp_date2
		collp_date2.Caption = "Заминаване до";
		collp_date2.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
		collp_date2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
		collp_date2.FieldName = "lp_date2";
		collp_date2.Name = "collp_date2";
		collp_date2.OptionsColumn.AllowEdit = false;
		collp_date2.OptionsColumn.FixedWidth = true;
		collp_date2.OptionsColumn.ReadOnly = true;
		collp_date2.Visible = true;
		collp_date2.Width = 120;
		// gridColumn5
		gridColumn5.Caption = "Разтоварен пункт";
		gridColumn5.FieldName = "up_resume";
		gridColumn5.Name = "gridColumn5";
		gridColumn5.OptionsColumn.AllowEdit = false;
		gridColumn5.OptionsColumn.ReadOnly = true;
		gridColumn5.Visible = true;
		gridColumn5.Width = 325;
		// colUnloadingDateF
		colUnloadingDateF.Caption = "Пристигане от";
		colUnloadingDateF.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
		colUnloadingDateF.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
		colUnloadingDateF.FieldName = "up_date";
		colUnloadingDateF.Name = "colUnloadingDateF";
		colUnloadingDateF.OptionsColumn.AllowEdit = false;
		colUnloadingDateF.OptionsColumn.FixedWidth = true;
		colUnloadingDateF.OptionsColumn.ReadOnly = true;
		colUnloadingDateF.Visible = true;
		colUnloadingDateF.Width = 120;
		// colup_date2
		colup_date2.Caption = "Пристигане до";
		colup_date2.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
		colup_date2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
		colup_date2.FieldName = "up_date2";
		colup_date2.Name = "colup_date2";
		colup_date2.OptionsColumn.AllowEdit = false;
		colup_date2.OptionsColumn.FixedWidth = true;
		colup_date2.OptionsColumn.ReadOnly = true;
		colup_date2.Visible = true;
		colup_date2.Width = 120;
		// colleg_summary
		colleg_summary.Caption = "Отсечка от маршрута";
		colleg_summary.FieldName = "leg_summary";
		colleg_summary.Name = "colleg_summary";
		colleg_summary.OptionsColumn.ReadOnly = true;
		colleg_summary.Visible = true;
		colleg_summary.Width = 314;
		// gridColumn7
		gridColumn7.Caption = "Описание";
		gridColumn7.FieldName = "description";
		gridColumn7.Name = "gridColumn7";
		gridColumn7.OptionsColumn.AllowEdit = false;
		gridColumn7.OptionsColumn.ReadOnly = true;
		gridColumn7.Visible = true;
		gridColumn7.Width = 70;
		// gridColumn8
		gridColumn8.Caption = "Колети";
		gridColumn8.DisplayFormat.FormatString = "### ##0";
		gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
		gridColumn8.FieldName = "quantity";
		gridColumn8.Name = "gridColumn8";
		gridColumn8.OptionsColumn.AllowEdit = false;
		gridColumn8.OptionsColumn.FixedWidth = true;
		gridColumn8.OptionsColumn.ReadOnly = true;
		gridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
		gridColumn8.Visible = true;
		// gridColumn9
		gridColumn9.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
		gridColumn9.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
		gridColumn9.AppearanceCell.Options.UseBackColor = true;
		gridColumn9.AppearanceCell.Options.UseFont = true;
		gridColumn9.Caption = "Тегло";
		gridColumn9.FieldName = "weight";
		gridColumn9.Name = "gridColumn9";
		gridColumn9.OptionsColumn.AllowEdit = false;
		gridColumn9.OptionsColumn.FixedWidth = true;
		gridColumn9.OptionsColumn.ReadOnly = true;
		gridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
		gridColumn9.Visible = true;
		// gridColumn10
		gridColumn10.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
		gridColumn10.AppearanceCell.Options.UseBackColor = true;
		gridColumn10.Caption = "Обем";
		gridColumn10.FieldName = "volume";
		gridColumn10.Name = "gridColumn10";
		gridColumn10.OptionsColumn.AllowEdit = false;
		gridColumn10.OptionsColumn.FixedWidth = true;
		gridColumn10.OptionsColumn.ReadOnly = true;
		gridColumn10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
		gridColumn10.Visible = true;
		// gridColumn11
		gridColumn11.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
		gridColumn11.AppearanceCell.Options.UseBackColor = true;
		gridColumn11.Caption = "Тов. метри";
		gridColumn11.FieldName = "lm";
		gridColumn11.Name = "gridColumn11";
		gridColumn11.OptionsColumn.AllowEdit = false;
		gridColumn11.OptionsColumn.FixedWidth = true;
		gridColumn11.OptionsColumn.ReadOnly = true;
		gridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
		gridColumn11.Visible = true;
		// colLpMemo
		colLpMemo.Caption = "Указания при товарене";
		colLpMemo.FieldName = "LpMemo";
		colLpMemo.Name = "colLpMemo";
		colLpMemo.OptionsColumn.FixedWidth = true;
		colLpMemo.Visible = true;
		colLpMemo.Width = 160;
		// colUpMemo
		colUpMemo.Caption = "Указания при разтоварване";
		colUpMemo.FieldName = "UpMemo";
		colUpMemo.Name = "colUpMemo";
		colUpMemo.OptionsColumn.FixedWidth = true;
		colUpMemo.Visible = true;
		colUpMemo.Width = 160;
		// colCodValue
		colCodValue.Caption = "НП сума";
		colCodValue.DisplayFormat.FormatString = "### ##0.00";
		colCodValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
		colCodValue.FieldName = "CodValue";
		colCodValue.Name = "colCodValue";
		colCodValue.OptionsColumn.FixedWidth = true;
		colCodValue.Visible = true;
		colCodValue.Width = 120;
		// colHasDocumentsToReturn
		colHasDocumentsToReturn.Caption = "Обр. док.";
		colHasDocumentsToReturn.FieldName = "HasDocumentsToReturn";
		colHasDocumentsToReturn.Name = "colHasDocumentsToReturn";
		colHasDocumentsToReturn.OptionsColumn.FixedWidth = true;
		colHasDocumentsToReturn.Visible = true;
		// colHasPackingToReturn
		colHasPackingToReturn.Caption = "Амбалаж";
		colHasPackingToReturn.FieldName = "HasPackingToReturn";
		colHasPackingToReturn.Name = "colHasPackingToReturn";
		colHasPackingToReturn.OptionsColumn.FixedWidth = true;
		colHasPackingToReturn.Visible = true;
		// gridBand4
		gridBand4.Caption = "Служебни";
		gridBand4.Columns.Add(colRegBy);
		gridBand4.Columns.Add(colRegDate);
		gridBand4.Name = "gridBand4";
		gridBand4.VisibleIndex = 2;
		gridBand4.Width = 250;
		// colRegBy
		colRegBy.Caption = "Регистрирана от";
		colRegBy.FieldName = "reg_by";
		colRegBy.Name = "colRegBy";
		colRegBy.OptionsColumn.AllowEdit = false;
		colRegBy.OptionsColumn.ReadOnly = true;
		colRegBy.Visible = true;
		colRegBy.Width = 140;
		// colRegDate
		colRegDate.Caption = "Регистрирана на";
		colRegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
		colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
		colRegDate.FieldName = "reg_at";
		colRegDate.Name = "colRegDate";
		colRegDate.OptionsColumn.AllowEdit = false;
		colRegDate.OptionsColumn.ReadOnly = true;
		colRegDate.Visible = true;
		colRegDate.Width = 110;
		// gridBand3
		gridBand3.Caption = " ";
		gridBand3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
		gridBand3.Name = "gridBand3";
		gridBand3.Visible = false;
		gridBand3.VisibleIndex = -1;
		gridBand3.Width = 30;
		// xtraTabPage2
		xtraTabPage2.Name = "xtraTabPage2";
		xtraTabPage2.Size = new System.Drawing.Size(1274, 449);
		xtraTabPage2.Text = "xtraTabPage2";
		// detailsPanel
		detailsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		detailsPanel.Location = new System.Drawing.Point(0, 0);
		detailsPanel.Name = "detailsPanel";
		detailsPanel.Size = new System.Drawing.Size(1276, 263);
		detailsPanel.TabIndex = 0;
		// il1
		il1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("il1.ImageStream");
		il1.Images.SetKeyName(0, "err16.png");
		il1.Images.SetKeyName(1, "warn16.png");
		il1.Images.SetKeyName(2, "err161.png");
		// bm
		bm.AllowHtmlText = true;
		bm.DockControls.Add(barDockControlTop);
		bm.DockControls.Add(barDockControlBottom);
		bm.DockControls.Add(barDockControlLeft);
		bm.DockControls.Add(barDockControlRight);
		bm.Form = this;
		bm.Items.AddRange(new DevExpress.XtraBars.BarItem[]
		{
			btnExecTransportSchema, btnEditShipment, btnCancelShipment, btnCreateShipmentWaybill, btnCreateBordero, btnCreateCesia, btnCreateBol, btnCreateDamageReport, btnCreateCmr, btnCreateFbl,
			btnCreateInternalBill, btnMakeInvoice, btnCopyShipment, btnNewShipment, btnDocumentsSubMenu, btnAdditionalActionSubMenu, btnDetachFromConsolidation, btnCreateCourierBillAndLabels, btnShowShipmentEditorialHistory, btnMakeShipmentConformation,
			btnLoadingOrderCreate, btnShipmentConfirmBack, btnConfirmationAnnexCreate, btnShipmentClose, btnPepcoBillCreate, btnConformationEnCreate, btnPlanForTripOnLine1, btnPlanForTripOnLine2, btnPlanForTripOnLine3, btnCalculatePrice
		});
		bm.MaxItemId = 53;
		bm.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemTextEdit1 });
		// barDockControlTop
		barDockControlTop.CausesValidation = false;
		barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
		barDockControlTop.Location = new System.Drawing.Point(0, 0);
		barDockControlTop.Manager = bm;
		barDockControlTop.Size = new System.Drawing.Size(1276, 0);
		// barDockControlBottom
		barDockControlBottom.CausesValidation = false;
		barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
		barDockControlBottom.Location = new System.Drawing.Point(0, 747);
		barDockControlBottom.Manager = bm;
		barDockControlBottom.Size = new System.Drawing.Size(1276, 0);
		// barDockControlLeft
		barDockControlLeft.CausesValidation = false;
		barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
		barDockControlLeft.Location = new System.Drawing.Point(0, 0);
		barDockControlLeft.Manager = bm;
		barDockControlLeft.Size = new System.Drawing.Size(0, 747);
		// barDockControlRight
		barDockControlRight.CausesValidation = false;
		barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
		barDockControlRight.Location = new System.Drawing.Point(1276, 0);
		barDockControlRight.Manager = bm;
		barDockControlRight.Size = new System.Drawing.Size(0, 747);
		// btnExecTransportSchema
		btnExecTransportSchema.Caption = "<size=+2><b>График</b></size><br>Определяне на график и цена на транспорта.";
		btnExecTransportSchema.Id = 0;
		btnExecTransportSchema.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnExecTransportSchema.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnExecTransportSchema.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnExecTransportSchema.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnExecTransportSchema.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F10);
		btnExecTransportSchema.Name = "btnExecTransportSchema";
		btnExecTransportSchema.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnExecTransportSchema_ItemClick);
		// btnEditShipment
		btnEditShipment.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране на данните по заявка.";
		btnEditShipment.Id = 1;
		btnEditShipment.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnEditShipment.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnEditShipment.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnEditShipment.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnEditShipment.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
		btnEditShipment.Name = "btnEditShipment";
		btnEditShipment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEditShipment_ItemClick);
		// btnCancelShipment
		btnCancelShipment.Caption = "<size=+2><b>Анулиране</b></size><br>Клиента е отказал транспорта на пратката.";
		btnCancelShipment.Id = 3;
		btnCancelShipment.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnCancelShipment.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCancelShipment.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnCancelShipment.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCancelShipment.Name = "btnCancelShipment";
		btnCancelShipment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCancelShipment_ItemClick);
		// btnCreateShipmentWaybill
		btnCreateShipmentWaybill.Caption = "<size=+2><b>Товарителница (Waybill)</b></size><br>Издава waybill за избраната пратка";
		btnCreateShipmentWaybill.Id = 12;
		btnCreateShipmentWaybill.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnCreateShipmentWaybill.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCreateShipmentWaybill.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnCreateShipmentWaybill.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCreateShipmentWaybill.Name = "btnCreateShipmentWaybill";
		btnCreateShipmentWaybill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCreateShipmentWaybill_ItemClick);
		// btnCreateBordero
		btnCreateBordero.Caption = "<size=+2><b>Бордеро</b></size><br>Бордеро за пратки по вноса, с условия на доставка до склад.";
		btnCreateBordero.Id = 15;
		btnCreateBordero.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnCreateBordero.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCreateBordero.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnCreateBordero.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCreateBordero.Name = "btnCreateBordero";
		// btnCreateCesia
		btnCreateCesia.Caption = "<size=+2><b>Цесия</b></size><br>Издава цесия на избраната пратка.";
		btnCreateCesia.Id = 16;
		btnCreateCesia.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnCreateCesia.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCreateCesia.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnCreateCesia.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCreateCesia.Name = "btnCreateCesia";
		btnCreateCesia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCreateCesia_ItemClick);
		// btnCreateBol
		btnCreateBol.Caption = "<size=+2><b>Bill of lading</b></size><br>Издаване на bill of lading";
		btnCreateBol.Id = 17;
		btnCreateBol.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnCreateBol.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCreateBol.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnCreateBol.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCreateBol.Name = "btnCreateBol";
		btnCreateBol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCreateBol_ItemClick);
		// btnCreateDamageReport
		btnCreateDamageReport.Caption = "Проформа авариен протокол";
		btnCreateDamageReport.Id = 18;
		btnCreateDamageReport.Name = "btnCreateDamageReport";
		btnCreateDamageReport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
		// btnCreateCmr
		btnCreateCmr.Caption = "<size=+2><b>CMR</b></size><br>Издаване на CMR за избраната пратка";
		btnCreateCmr.Id = 19;
		btnCreateCmr.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnCreateCmr.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCreateCmr.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnCreateCmr.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCreateCmr.Name = "btnCreateCmr";
		btnCreateCmr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCreateCmr_ItemClick);
		// btnCreateFbl
		btnCreateFbl.Caption = "<size=+2><b>FBL</b></size><br>Издава FIATA bull of lading на избраната пратка.";
		btnCreateFbl.Id = 20;
		btnCreateFbl.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnCreateFbl.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCreateFbl.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnCreateFbl.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCreateFbl.Name = "btnCreateFbl";
		btnCreateFbl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCreateFbl_ItemClick);
		// btnCreateInternalBill
		btnCreateInternalBill.Caption = "<size=+2><b>Вътрешна товарителница</b></size><br>Товарителница за вътрешен транспорт.";
		btnCreateInternalBill.Id = 21;
		btnCreateInternalBill.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnCreateInternalBill.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCreateInternalBill.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnCreateInternalBill.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCreateInternalBill.Name = "btnCreateInternalBill";
		btnCreateInternalBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCreateInternalBill_ItemClick);
		// btnMakeInvoice
		btnMakeInvoice.Caption = "Фактуриране";
		btnMakeInvoice.Id = 22;
		btnMakeInvoice.Name = "btnMakeInvoice";
		btnMakeInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
		// btnCopyShipment
		btnCopyShipment.Caption = "<size=+2><b>Копиране</b></size><br>Копиране на избраната пратка в нова.";
		btnCopyShipment.Id = 23;
		btnCopyShipment.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnCopyShipment.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCopyShipment.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnCopyShipment.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCopyShipment.Name = "btnCopyShipment";
		btnCopyShipment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCopyShipment_ItemClick);
		// btnNewShipment
		btnNewShipment.Caption = "<size=+2><b>Нова</b></size><br>Създаване на нова пратка.";
		btnNewShipment.Id = 24;
		btnNewShipment.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnNewShipment.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnNewShipment.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnNewShipment.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnNewShipment.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N);
		btnNewShipment.Name = "btnNewShipment";
		btnNewShipment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNewShipment_ItemClick);
		// btnDocumentsSubMenu
		btnDocumentsSubMenu.Caption = "<size=+2><b>Документи</b></size><br>Издаване на товарителница, CMR, цесия, бордеро и други...";
		btnDocumentsSubMenu.Id = 25;
		btnDocumentsSubMenu.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnDocumentsSubMenu.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnDocumentsSubMenu.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnDocumentsSubMenu.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnDocumentsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
		{
			new DevExpress.XtraBars.LinkPersistInfo(btnCreateCmr),
			new DevExpress.XtraBars.LinkPersistInfo(btnCreateInternalBill),
			new DevExpress.XtraBars.LinkPersistInfo(btnCreateCesia),
			new DevExpress.XtraBars.LinkPersistInfo(btnCreateShipmentWaybill),
			new DevExpress.XtraBars.LinkPersistInfo(btnCreateBol),
			new DevExpress.XtraBars.LinkPersistInfo(btnCreateFbl),
			new DevExpress.XtraBars.LinkPersistInfo(btnLoadingOrderCreate),
			new DevExpress.XtraBars.LinkPersistInfo(btnConfirmationAnnexCreate),
			new DevExpress.XtraBars.LinkPersistInfo(btnPepcoBillCreate),
			new DevExpress.XtraBars.LinkPersistInfo(btnConformationEnCreate)
		});
		btnDocumentsSubMenu.Name = "btnDocumentsSubMenu";
		// btnLoadingOrderCreate
		btnLoadingOrderCreate.Caption = "<size=+2><b>Поръчка към партньор</b></size><br>Създаване на поръчка към партньор за избраната пратка.";
		btnLoadingOrderCreate.Id = 42;
		btnLoadingOrderCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnLoadingOrderCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnLoadingOrderCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnLoadingOrderCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnLoadingOrderCreate.Name = "btnLoadingOrderCreate";
		btnLoadingOrderCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnLoadingOrderCreate_ItemClick);
		// btnConfirmationAnnexCreate
		btnConfirmationAnnexCreate.Caption = "<size=+2><b>Анекс към потвърждение</b></size><br>Създаване на анекс към потвърждение за избраната пратка.";
		btnConfirmationAnnexCreate.Id = 44;
		btnConfirmationAnnexCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnConfirmationAnnexCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnConfirmationAnnexCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnConfirmationAnnexCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnConfirmationAnnexCreate.Name = "btnConfirmationAnnexCreate";
		btnConfirmationAnnexCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnConfirmationAnnexCreate_ItemClick);
		// btnPepcoBillCreate
		btnPepcoBillCreate.Caption = "<size=+2><b>PEPCO товарителница</b></size><br>Товарителница за вътрешен транспорт.";
		btnPepcoBillCreate.Id = 46;
		btnPepcoBillCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnPepcoBillCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnPepcoBillCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnPepcoBillCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnPepcoBillCreate.Name = "btnPepcoBillCreate";
		btnPepcoBillCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnPepcoBillCreate_ItemClick);
		// btnConformationEnCreate
		btnConformationEnCreate.Caption = "<size=+2><b>Confirmation of transport order</b></size><br>Заявка за транспорт на английски.";
		btnConformationEnCreate.Id = 48;
		btnConformationEnCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnConformationEnCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnConformationEnCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnConformationEnCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnConformationEnCreate.Name = "btnConformationEnCreate";
		btnConformationEnCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnConformationEnCreate_ItemClick);
		// btnAdditionalActionSubMenu
		btnAdditionalActionSubMenu.Caption = "<size=+2><b>Допълнителни действия</b></size><br>Копиране, отказване, активиране...";
		btnAdditionalActionSubMenu.Id = 26;
		btnAdditionalActionSubMenu.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnAdditionalActionSubMenu.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnAdditionalActionSubMenu.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnAdditionalActionSubMenu.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnAdditionalActionSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
		{
			new DevExpress.XtraBars.LinkPersistInfo(btnCancelShipment, true),
			new DevExpress.XtraBars.LinkPersistInfo(btnShipmentConfirmBack),
			new DevExpress.XtraBars.LinkPersistInfo(btnShipmentClose)
		});
		btnAdditionalActionSubMenu.Name = "btnAdditionalActionSubMenu";
		// btnShipmentConfirmBack
		btnShipmentConfirmBack.Caption = "<size=+2><b>Отмяна на потвърждение</b></size><br>Отменя потвърждението на избраната пратка";
		btnShipmentConfirmBack.Id = 43;
		btnShipmentConfirmBack.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnShipmentConfirmBack.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnShipmentConfirmBack.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnShipmentConfirmBack.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnShipmentConfirmBack.Name = "btnShipmentConfirmBack";
		// btnShipmentClose
		btnShipmentClose.Caption = "<size=+2><b>Приключване</b></size><br>Транспорта няма да се извърши, но по пратката има фактурирани позиции.";
		btnShipmentClose.Id = 45;
		btnShipmentClose.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnShipmentClose.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnShipmentClose.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnShipmentClose.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnShipmentClose.Name = "btnShipmentClose";
		btnShipmentClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnShipmentClose_ItemClick);
		// btnDetachFromConsolidation
		btnDetachFromConsolidation.Caption = "Изключване от консолидацията";
		btnDetachFromConsolidation.Id = 28;
		btnDetachFromConsolidation.Name = "btnDetachFromConsolidation";
		// btnCreateCourierBillAndLabels
		btnCreateCourierBillAndLabels.Caption = "<size=+2><b>CargoS товарителница</b></size><br>Издава CasgoS товарителница и многопакетни стикери.";
		btnCreateCourierBillAndLabels.Id = 34;
		btnCreateCourierBillAndLabels.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnCreateCourierBillAndLabels.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCreateCourierBillAndLabels.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnCreateCourierBillAndLabels.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnCreateCourierBillAndLabels.Name = "btnCreateCourierBillAndLabels";
		// btnShowShipmentEditorialHistory
		btnShowShipmentEditorialHistory.Caption = "<size=+2><b>История на редакциите</b></size><br>Промяна в данните по заявка по дати.";
		btnShowShipmentEditorialHistory.Id = 39;
		btnShowShipmentEditorialHistory.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnShowShipmentEditorialHistory.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnShowShipmentEditorialHistory.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnShowShipmentEditorialHistory.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnShowShipmentEditorialHistory.Name = "btnShowShipmentEditorialHistory";
		// btnMakeShipmentConformation
		btnMakeShipmentConformation.Caption = "<size=+2><b>Потвърждаване на заявката</b></size><br>Фиксиране на данните по заявка и цената към клиент и издаване на потвърждение.";
		btnMakeShipmentConformation.Id = 40;
		btnMakeShipmentConformation.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnMakeShipmentConformation.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnMakeShipmentConformation.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnMakeShipmentConformation.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnMakeShipmentConformation.Name = "btnMakeShipmentConformation";
		btnMakeShipmentConformation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnMakeShipmentConformation_ItemClick);
		// btnPlanForTripOnLine1
		btnPlanForTripOnLine1.Caption = "<size=+2><b>Планиране в курса на първа линия</b></size><br>Планира избраната пратка/пратки в курса на първа линия.";
		btnPlanForTripOnLine1.Id = 49;
		btnPlanForTripOnLine1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnPlanForTripOnLine1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnPlanForTripOnLine1.ItemInMenuAppearance.Hovered.Options.UseTextOptions = true;
		btnPlanForTripOnLine1.ItemInMenuAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnPlanForTripOnLine1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnPlanForTripOnLine1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnPlanForTripOnLine1.ItemInMenuAppearance.Pressed.Options.UseTextOptions = true;
		btnPlanForTripOnLine1.ItemInMenuAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnPlanForTripOnLine1.Name = "btnPlanForTripOnLine1";
		btnPlanForTripOnLine1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnPlanForTripOnLine1_ItemClick);
		// btnPlanForTripOnLine2
		btnPlanForTripOnLine2.Caption = "<size=+2><b>Планиране в курса на втора линия</b></size><br>Планира избраната пратка/пратки в курса на втора линия.";
		btnPlanForTripOnLine2.Id = 50;
		btnPlanForTripOnLine2.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnPlanForTripOnLine2.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnPlanForTripOnLine2.ItemInMenuAppearance.Hovered.Options.UseTextOptions = true;
		btnPlanForTripOnLine2.ItemInMenuAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnPlanForTripOnLine2.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnPlanForTripOnLine2.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnPlanForTripOnLine2.ItemInMenuAppearance.Pressed.Options.UseTextOptions = true;
		btnPlanForTripOnLine2.ItemInMenuAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnPlanForTripOnLine2.Name = "btnPlanForTripOnLine2";
		btnPlanForTripOnLine2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnPlanForTripOnLine2_ItemClick);
		// btnPlanForTripOnLine3
		btnPlanForTripOnLine3.Caption = "<size=+2><b>Планиране в курса на трета линия</b></size><br>Планира избраната пратка/пратки в курса на трета линия.";
		btnPlanForTripOnLine3.Id = 51;
		btnPlanForTripOnLine3.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnPlanForTripOnLine3.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnPlanForTripOnLine3.ItemInMenuAppearance.Hovered.Options.UseTextOptions = true;
		btnPlanForTripOnLine3.ItemInMenuAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnPlanForTripOnLine3.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnPlanForTripOnLine3.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnPlanForTripOnLine3.ItemInMenuAppearance.Pressed.Options.UseTextOptions = true;
		btnPlanForTripOnLine3.ItemInMenuAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		btnPlanForTripOnLine3.Name = "btnPlanForTripOnLine3";
		btnPlanForTripOnLine3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnPlanForTripOnLine3_ItemClick);
		// btnCalculatePrice
		btnCalculatePrice.Caption = "Изчисляване на цена";
		btnCalculatePrice.Id = 52;
		btnCalculatePrice.Name = "btnCalculatePrice";
		btnCalculatePrice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
		btnCalculatePrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCalculatePrice_ItemClick);
		// repositoryItemTextEdit1
		repositoryItemTextEdit1.AutoHeight = false;
		repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
		// indexFiltersBindingSource
		indexFiltersBindingSource.DataSource = typeof(IndexFilterItem);
		// refillShipmentDetails
		refillShipmentDetails.Tick += new System.EventHandler(refillShipmentDetails_Tick);
		// shipmentPopup
		shipmentPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
		{
			new DevExpress.XtraBars.LinkPersistInfo(btnPlanForTripOnLine1),
			new DevExpress.XtraBars.LinkPersistInfo(btnPlanForTripOnLine2),
			new DevExpress.XtraBars.LinkPersistInfo(btnPlanForTripOnLine3),
			new DevExpress.XtraBars.LinkPersistInfo(btnNewShipment),
			new DevExpress.XtraBars.LinkPersistInfo(btnCopyShipment),
			new DevExpress.XtraBars.LinkPersistInfo(btnEditShipment),
			new DevExpress.XtraBars.LinkPersistInfo(btnExecTransportSchema, true),
			new DevExpress.XtraBars.LinkPersistInfo(btnMakeShipmentConformation),
			new DevExpress.XtraBars.LinkPersistInfo(btnAdditionalActionSubMenu, true),
			new DevExpress.XtraBars.LinkPersistInfo(btnDocumentsSubMenu),
			new DevExpress.XtraBars.LinkPersistInfo(btnCreateDamageReport),
			new DevExpress.XtraBars.LinkPersistInfo(btnMakeInvoice),
			new DevExpress.XtraBars.LinkPersistInfo(btnCalculatePrice)
		});
		shipmentPopup.Manager = bm;
		shipmentPopup.Name = "shipmentPopup";
		// applyFilter
		applyFilter.Interval = 1000;
		// planningPopup
		planningPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
		{
			new DevExpress.XtraBars.LinkPersistInfo(btnPlanForTripOnLine1),
			new DevExpress.XtraBars.LinkPersistInfo(btnPlanForTripOnLine2),
			new DevExpress.XtraBars.LinkPersistInfo(btnPlanForTripOnLine3)
		});
		planningPopup.Manager = bm;
		planningPopup.Name = "planningPopup";
		// NE_ShipmentsManagerControl
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		Controls.Add(splitContainerControl1);
		Controls.Add(barDockControlLeft);
		Controls.Add(barDockControlRight);
		Controls.Add(barDockControlBottom);
		Controls.Add(barDockControlTop);
		Name = "NE_ShipmentsManagerControl";
		Size = new System.Drawing.Size(1276, 747);
		((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).EndInit();
		splitContainerControl1.Panel1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).EndInit();
		splitContainerControl1.Panel2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
		splitContainerControl1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
		xtraTabControl1.ResumeLayout(false);
		xtraTabPage1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)shipmentsGrid).EndInit();
		((System.ComponentModel.ISupportInitialize)shipmentsBS).EndInit();
		((System.ComponentModel.ISupportInitialize)shipmentsView).EndInit();
		((System.ComponentModel.ISupportInitialize)processEdit).EndInit();
		((System.ComponentModel.ISupportInitialize)detailsPanel).EndInit();
		((System.ComponentModel.ISupportInitialize)il1).EndInit();
		((System.ComponentModel.ISupportInitialize)bm).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
		((System.ComponentModel.ISupportInitialize)indexFiltersBindingSource).EndInit();
		((System.ComponentModel.ISupportInitialize)shipmentPopup).EndInit();
		((System.ComponentModel.ISupportInitialize)planningPopup).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}
