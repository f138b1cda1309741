/*
 * Lists the warehouse's expedition items (road courses, shipments and external transports) in a
 * grid and shows a detail panel for the selected row. Rfl stores the filter choices and sends an
 * asynchronous request through the warehouse service, which is given this control as its
 * IMessageReceiver; ProcessMessage then binds the returned items and re-enables the manager form's
 * actions. A selection change restarts a short timer whose tick opens the detail page matching the
 * row's item type, creating that page's control on first use. ProfileChanged must supply a role
 * config before Rfl does anything. The row popup menu offers editing of external transports.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using norrevik.CD.ExternalTransport;
using norrevik.CD.ExternalTransport.DetailInfo;
using norrevik.Courses;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using ServiceException = welnerio.Services.ServiceException;

namespace norrevik.CD.Inserts;

public class CdExpInsert : XtraUserControl, IMessageReceiver
{
	private readonly IMainForm mainForm;

	private readonly RoleContainer role;

	/// <summary>
	/// Built with this control as the message receiver, so its replies arrive in ProcessMessage.
	/// </summary>
	private CDWarehouseService service;

	private readonly BrirenexService brirenexService;

	private readonly ConfigurationService configurationService;

	private readonly WaitComponent wc;

	/// <summary>
	/// Null until RflDetails first meets a row of type 1; created once and then reused.
	/// </summary>
	private CourseBundle2Control courseBundle2Control;

	/// <summary>
	/// Null until RflDetails first meets a row of type 2; created once and then reused.
	/// </summary>
	private ShipmentDetailBundleControl shipmentDetailBundleControl;

	/// <summary>
	/// Null until RflDetails first meets a row of type 3; created once and then reused.
	/// </summary>
	private ExternalTransportDetailBundle externalTransportDetailBundle;

	/// <summary>
	/// Set only by ProfileChanged; while it is null, Rfl returns without requesting anything.
	/// </summary>
	private CdRoleConfigItem cdRoleConfigItem;

	/// <summary>
	/// These four fields keep the last filter passed to the public Rfl, and the private Rfl builds
	/// its request from them.
	/// </summary>
	private bool doRflShipments;

	private bool doRflRoadCourses;

	private bool doRflExternalTransports;

	private AldedorListRestriction listRestriction;

	private CdManagerForm cdManagerForm;

	/// <summary>
	/// Consulted by the public Rfl to skip a refresh when the caller asks for the time check.
	/// </summary>
	private TimeLapse timeLapse;

	private IContainer components;

	private SplitContainerControl splitContainerControl1;

	private GridControl cdRexObjectsGrid;

	private GridView cdRexObjectsView;

	private GridColumn gridColumn1;

	private GridColumn gridColumn2;

	private GridColumn gridColumn3;

	private GridColumn gridColumn4;

	private GridColumn gridColumn5;

	private GridColumn gridColumn6;

	private LayoutControl layoutControl1;

	private SearchControl searchControl1;

	private LayoutControlGroup layoutControlGroup1;

	private LayoutControlItem layoutControlItem1;

	private BindingSource cDItemsBS;

	private XtraTabControl xtraTabControl1;

	private XtraTabPage xtraTabPage1;

	private XtraTabPage xtraTabPage2;

	/// <summary>
	/// Debounce timer (250 ms) between a selection change and loading of the details.
	/// </summary>
	private System.Windows.Forms.Timer detailsRefill;

	private BarManager bm;

	private BarDockControl barDockControlTop;

	private BarDockControl barDockControlBottom;

	private BarDockControl barDockControlLeft;

	private BarDockControl barDockControlRight;

	private BarButtonItem btnStartReceiving;

	private GridColumn gridColumn7;

	private RepositoryItemButtonEdit mainMenuEdit;

	private BarButtonItem btnStartPicking;

	private PopupMenu pickingPopupMenu;

	private BarButtonItem btnExtransEdit;

	private GridColumn colCustomsIconIndex;

	private GridColumn colCustomsResume;

	private XtraTabPage xtraTabPage3;

	private GridColumn colHasDamage;

	public CdExpInsert()
	{
		InitializeComponent();
	}

	public CdExpInsert(IMainForm MainForm, RoleContainer Role, CdManagerForm CdManagerForm)
	{
		InitializeComponent();
		// With headers hidden, the detail pages can be switched only by RflDetails.
		xtraTabControl1.ShowTabHeader = DefaultBoolean.False;
		mainForm = MainForm;
		role = Role;
		cdManagerForm = CdManagerForm;
		wc = new WaitComponent();
		service = new CDWarehouseService(mainForm, role, this);
		brirenexService = new BrirenexService(mainForm, role, null);
		configurationService = new ConfigurationService(mainForm, role);
		courseBundle2Control = null;
		timeLapse = new TimeLapse(60);
	}

	private void SetRflInProgress(bool RflInProgress)
	{
		if (RflInProgress)
		{
			wc.ShowPP(this, "Опресняване", "Извличане на пратки и курсове...");
		}
		else
		{
			wc.HidePP();
		}
	}

	public void Rfl(bool DoRflShipments, bool DoRflRoadCourses, bool DoRflExternalTransports, AldedorListRestriction ListRestriction, bool CheckTimeLapse)
	{
		// The refresh is skipped only when the caller passes CheckTimeLapse and CheckNotLapsed
		// returns true; passing false always refreshes. A skipped call also leaves the stored
		// filter unchanged.
		if (timeLapse.CheckNotLapsed() && CheckTimeLapse)
		{
			return;
		}
		doRflShipments = DoRflShipments;
		doRflRoadCourses = DoRflRoadCourses;
		doRflExternalTransports = DoRflExternalTransports;
		listRestriction = ListRestriction;
		Rfl();
	}

	private void Rfl()
	{
		try
		{
			// Both guards return silently, without a wait indicator or a message.
			if (cdRoleConfigItem == null)
			{
				return;
			}
			if (listRestriction == null)
			{
				return;
			}
			SetRflInProgress(RflInProgress: true);
			// The grid is emptied and user actions are disabled until ProcessMessage gets either
			// the OK or the Fail reply, which re-enables them; a request that cannot be sent
			// re-enables them at once.
			cDItemsBS.DataSource = null;
			cdManagerForm.EnableUActions(false);
			// The date range is sent as active only when ProcessIndexParts contains "ARC". A null
			// ProcessIndexParts throws here, and the general catch logs it and restores the UI.
			service.CDItemsForExpeditionGetAsync(new CDItemsForExpeditionGetReq
			{
				CdWarehouseId = cdRoleConfigItem.CdWarehouseId,
				IndexFilters = listRestriction.ProcessIndexParts,
				ShowCourses = doRflRoadCourses,
				ShowShipments = doRflShipments,
				ShowExtrans = doRflExternalTransports,
				UseDateFilter = listRestriction.ProcessIndexParts.Contains("ARC"),
				BegDate = listRestriction.BegDate,
				EndDate = listRestriction.EndDate
			});
		}
		catch (ServiceException)
		{
			// A service error is not logged here; only the wait indicator and the actions are
			// restored.
			SetRflInProgress(RflInProgress: false);
			cdManagerForm.EnableUActions(Enabled: true);
		}
		catch (Exception ex)
		{
			mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
			SetRflInProgress(RflInProgress: false);
			cdManagerForm.EnableUActions(Enabled: true);
		}
	}

	public void ProcessMessage(string MessageText, object MessageContent, object Sender)
	{
		try
		{
			// Any other message text is ignored, so the UI stays disabled until one of these two
			// replies arrives.
			switch (MessageText)
			{
			case "CDItemsForExpeditionGetOK":
				cDItemsBS.DataSource = ((CDItemsForExpeditionGetRes)MessageContent).Items;
				SetRflInProgress(RflInProgress: false);
				cdManagerForm.EnableUActions(Enabled: true);
				break;
			case "CDItemsForExpeditionGetFail":
				SetRflInProgress(RflInProgress: false);
				cdManagerForm.EnableUActions(Enabled: true);
				break;
			}
		}
		catch (ServiceException)
		{
		}
		catch (Exception ex)
		{
			mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
		}
	}

	private void RflDetails()
	{
		// With no current row (for example an empty list), the detail panel keeps what it showed
		// before.
		if (!(cDItemsBS.Current is CDItemDTO cDItemDTO))
		{
			return;
		}
		// Type 1 opens page 2, type 2 opens page 1 and type 3 opens page 3. Any other type id
		// leaves the page and its contents unchanged.
		if (cDItemDTO.ItemTypeId == 1)
		{
			xtraTabControl1.SelectedTabPage = xtraTabPage2;
			if (courseBundle2Control == null)
			{
				courseBundle2Control = new CourseBundle2Control(mainForm, role, null);
				courseBundle2Control.Parent = xtraTabPage2;
				courseBundle2Control.Dock = DockStyle.Fill;
				// The profile is applied only when the control is created. Later changes reach it
				// through ProfileChanged.
				courseBundle2Control.ProfileChanged(configurationService.GetBrirenexRoleProfileFromCdRoleConfig(cdRoleConfigItem));
			}
			courseBundle2Control.SetCourse(cDItemDTO.ItemId);
		}
		if (cDItemDTO.ItemTypeId == 2)
		{
			xtraTabControl1.SelectedTabPage = xtraTabPage1;
			if (shipmentDetailBundleControl == null)
			{
				shipmentDetailBundleControl = new ShipmentDetailBundleControl(new ShipmentDetailBundleControlConfiguration
				{
					MainForm = mainForm,
					Role = role
				});
				shipmentDetailBundleControl.Parent = xtraTabPage1;
				shipmentDetailBundleControl.Dock = DockStyle.Fill;
				shipmentDetailBundleControl.ProfileChanged(configurationService.GetBrirenexRoleProfileFromCdRoleConfig(cdRoleConfigItem));
				// The shipment UI restrictions are applied only here, at creation. ProfileChanged
				// does not reapply them.
				shipmentDetailBundleControl.EnforceUiRestrictions(cdRoleConfigItem.ShipmentScheduleUiRestriction, cdRoleConfigItem.ShipmentObligationsUiRestrictions, cdRoleConfigItem.ShipmentDocumentsUiRestrictions);
			}
			shipmentDetailBundleControl.Rfl(cDItemDTO.ItemId);
		}
		if (cDItemDTO.ItemTypeId == 3)
		{
			xtraTabControl1.SelectedTabPage = xtraTabPage3;
			if (externalTransportDetailBundle == null)
			{
				externalTransportDetailBundle = new ExternalTransportDetailBundle(mainForm, role);
				externalTransportDetailBundle.Parent = xtraTabPage3;
				externalTransportDetailBundle.Dock = DockStyle.Fill;
				externalTransportDetailBundle.ProfileChanged(cdRoleConfigItem);
			}
			externalTransportDetailBundle.Rfl(cDItemDTO.ItemId);
		}
	}

	private void StartReceive()
	{
	}

	private void StartPicking()
	{
	}

	/// <summary>
	/// Forwards the config only to detail controls that already exist. Controls created later read
	/// the stored field when they are built.
	/// </summary>
	public void ProfileChanged(CdRoleConfigItem CdRoleConfigItem)
	{
		cdRoleConfigItem = CdRoleConfigItem;
		if (courseBundle2Control != null)
		{
			courseBundle2Control.ProfileChanged(configurationService.GetBrirenexRoleProfileFromCdRoleConfig(cdRoleConfigItem));
		}
		if (shipmentDetailBundleControl != null)
		{
			shipmentDetailBundleControl.ProfileChanged(configurationService.GetBrirenexRoleProfileFromCdRoleConfig(cdRoleConfigItem));
		}
		if (externalTransportDetailBundle != null)
		{
			externalTransportDetailBundle.ProfileChanged(cdRoleConfigItem);
		}
	}

	public void EnforceUiRestrictions(CdRoleConfigItem CdRoleConfigItem)
	{
		// A null config or null expedition restrictions leave the edit item's visibility as it
		// was.
		if (CdRoleConfigItem == null)
		{
			return;
		}
		if (CdRoleConfigItem.CdWarehouseExpeditionUiRestrictions != null)
		{
			((BarItem)btnExtransEdit).Visibility = ((!CdRoleConfigItem.CdWarehouseExpeditionUiRestrictions.HideExtransEdit) ? BarItemVisibility.Always : BarItemVisibility.Never);
		}
	}

	private void cdRexObjectsBindingSource_CurrentChanged(object sender, EventArgs e)
	{
		// Turning the timer off and on restarts its interval. When rows change quickly, such as
		// five arrow presses 100 ms apart, the details load once, 250 ms after the last change.
		detailsRefill.Enabled = false;
		detailsRefill.Enabled = true;
	}

	private void detailsRefill_Tick(object sender, EventArgs e)
	{
		// Stopping first makes each burst of selection changes produce a single load.
		detailsRefill.Enabled = false;
		RflDetails();
	}

	private void cdRexObjectsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
	{
		// Only row and empty-area right-clicks open the popup. Other menu types are left
		// untouched.
		if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
		{
			((PopupMenuBase)pickingPopupMenu).ShowPopup(Cursor.Position);
		}
	}

	/// <summary>
	/// The menu-button column opens the same popup at the mouse position.
	/// </summary>
	private void mainMenuEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
	{
		((PopupMenuBase)pickingPopupMenu).ShowPopup(Cursor.Position);
	}

	private void btnStartReceiving_ItemClick(object sender, ItemClickEventArgs e)
	{
		StartReceive();
	}

	private void btnStartPicking_ItemClick(object sender, ItemClickEventArgs e)
	{
		StartPicking();
	}

	/// <summary>
	/// Visibility is reset each time the menu opens, so the edit item appears only when the current
	/// row is an external transport (type 3) and the role config does not hide it.
	/// </summary>
	private void pickingPopupMenu_BeforePopup(object sender, CancelEventArgs e)
	{
		((BarItem)btnExtransEdit).Visibility = BarItemVisibility.Never;
		if (cDItemsBS.Current is CDItemDTO cDItemDTO && cDItemDTO.ItemTypeId == 3 && cdRoleConfigItem?.CdWarehouseExpeditionUiRestrictions?.HideExtransEdit != true)
		{
			((BarItem)btnExtransEdit).Visibility = BarItemVisibility.Always;
		}
	}

	private void btnExtransEdit_ItemClick(object sender, ItemClickEventArgs e)
	{
		try
		{
			if (!(cDItemsBS.Current is CDItemDTO cDItemDTO))
			{
				return;
			}
			// Only external transports (type 3) open the editor. The dialog is modal and is
			// disposed when it closes.
			if (cDItemDTO.ItemTypeId == 3)
			{
				using (ExternalTransportEditorExp editor = new ExternalTransportEditorExp(new ExternalTransportManager(mainForm, role, cdRoleConfigItem, cDItemDTO.ItemId)))
				{
					editor.ShowDialog();
				}
			}
		}
		catch (ServiceException)
		{
		}
		catch (Exception ex)
		{
			mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
		}
	}

	protected override void Dispose(bool disposing)
	{
		// components owns the binding source, the timer, the bar manager and the popup menu, so
		// disposing it releases them.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Lays out a vertical split: the search box and grid are on top, and the detail tabs sit in
	/// the bottom panel, which has a fixed height of 300. The hidden CustomsIconIndex column only
	/// feeds an icon-set rule that draws its icon into the 28-pixel CustomsResume column, comparing
	/// the value numerically against thresholds 2 and 1.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		GridFormatRule gridFormatRule = new GridFormatRule();
		FormatConditionRuleIconSet formatConditionRuleIconSet = new FormatConditionRuleIconSet();
		FormatConditionIconSet formatConditionIconSet = new FormatConditionIconSet();
		FormatConditionIconSetIcon formatConditionIconSetIcon = new FormatConditionIconSetIcon();
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(CdExpInsert));
		FormatConditionIconSetIcon formatConditionIconSetIcon2 = new FormatConditionIconSetIcon();
		FormatConditionIconSetIcon formatConditionIconSetIcon3 = new FormatConditionIconSetIcon();
		DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject = new DevExpress.Utils.SerializableAppearanceObject();
		colCustomsIconIndex = new GridColumn();
		colCustomsResume = new GridColumn();
		splitContainerControl1 = new SplitContainerControl();
		cdRexObjectsGrid = new GridControl();
		cDItemsBS = new BindingSource(components);
		cdRexObjectsView = new GridView();
		gridColumn1 = new GridColumn();
		gridColumn2 = new GridColumn();
		gridColumn7 = new GridColumn();
		mainMenuEdit = new RepositoryItemButtonEdit();
		gridColumn3 = new GridColumn();
		gridColumn4 = new GridColumn();
		gridColumn5 = new GridColumn();
		gridColumn6 = new GridColumn();
		layoutControl1 = new LayoutControl();
		searchControl1 = new SearchControl();
		layoutControlGroup1 = new LayoutControlGroup();
		layoutControlItem1 = new LayoutControlItem();
		xtraTabControl1 = new XtraTabControl();
		xtraTabPage1 = new XtraTabPage();
		xtraTabPage2 = new XtraTabPage();
		xtraTabPage3 = new XtraTabPage();
		detailsRefill = new System.Windows.Forms.Timer(components);
		bm = new BarManager(components);
		barDockControlTop = new BarDockControl();
		barDockControlBottom = new BarDockControl();
		barDockControlLeft = new BarDockControl();
		barDockControlRight = new BarDockControl();
		btnStartReceiving = new BarButtonItem();
		btnStartPicking = new BarButtonItem();
		btnExtransEdit = new BarButtonItem();
		pickingPopupMenu = new PopupMenu(components);
		colHasDamage = new GridColumn();
		((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
		splitContainerControl1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)cdRexObjectsGrid).BeginInit();
		((System.ComponentModel.ISupportInitialize)cDItemsBS).BeginInit();
		((System.ComponentModel.ISupportInitialize)cdRexObjectsView).BeginInit();
		((System.ComponentModel.ISupportInitialize)mainMenuEdit).BeginInit();
		((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
		layoutControl1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)searchControl1.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
		((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
		xtraTabControl1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)bm).BeginInit();
		((System.ComponentModel.ISupportInitialize)pickingPopupMenu).BeginInit();
		SuspendLayout();
		colCustomsIconIndex.FieldName = "CustomsIconIndex";
		colCustomsIconIndex.Name = "colCustomsIconIndex";
		colCustomsIconIndex.OptionsColumn.ShowInCustomizationForm = false;
		colCustomsResume.AppearanceHeader.Options.UseTextOptions = true;
		colCustomsResume.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		colCustomsResume.Caption = "M";
		colCustomsResume.FieldName = "CustomsResume";
		colCustomsResume.Name = "colCustomsResume";
		colCustomsResume.OptionsColumn.AllowEdit = false;
		colCustomsResume.OptionsColumn.AllowSize = false;
		colCustomsResume.OptionsColumn.FixedWidth = true;
		colCustomsResume.OptionsColumn.ReadOnly = true;
		colCustomsResume.OptionsColumn.ShowInCustomizationForm = false;
		colCustomsResume.Visible = true;
		colCustomsResume.VisibleIndex = 3;
		colCustomsResume.Width = 28;
		splitContainerControl1.Dock = DockStyle.Fill;
		splitContainerControl1.FixedPanel = SplitFixedPanel.Panel2;
		splitContainerControl1.Horizontal = false;
		splitContainerControl1.Location = new System.Drawing.Point(0, 0);
		splitContainerControl1.Name = "splitContainerControl1";
		splitContainerControl1.Panel1.Controls.Add(cdRexObjectsGrid);
		splitContainerControl1.Panel1.Controls.Add(layoutControl1);
		splitContainerControl1.Panel1.Text = "Panel1";
		splitContainerControl1.Panel2.Controls.Add(xtraTabControl1);
		splitContainerControl1.Panel2.Text = "Panel2";
		splitContainerControl1.Size = new System.Drawing.Size(908, 703);
		splitContainerControl1.SplitterPosition = 300;
		splitContainerControl1.TabIndex = 0;
		splitContainerControl1.Text = "splitContainerControl1";
		cdRexObjectsGrid.DataSource = cDItemsBS;
		cdRexObjectsGrid.Dock = DockStyle.Fill;
		cdRexObjectsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
		cdRexObjectsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
		cdRexObjectsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
		cdRexObjectsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
		cdRexObjectsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
		cdRexObjectsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
		cdRexObjectsGrid.Location = new System.Drawing.Point(0, 30);
		cdRexObjectsGrid.MainView = cdRexObjectsView;
		cdRexObjectsGrid.Name = "cdRexObjectsGrid";
		cdRexObjectsGrid.RepositoryItems.AddRange(new RepositoryItem[1] { mainMenuEdit });
		cdRexObjectsGrid.Size = new System.Drawing.Size(908, 368);
		cdRexObjectsGrid.TabIndex = 1;
		cdRexObjectsGrid.UseEmbeddedNavigator = true;
		cdRexObjectsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { cdRexObjectsView });
		cDItemsBS.DataSource = typeof(CDItemDTO);
		cDItemsBS.CurrentChanged += cdRexObjectsBindingSource_CurrentChanged;
		cdRexObjectsView.Columns.AddRange(new GridColumn[10] { gridColumn1, gridColumn2, gridColumn7, gridColumn3, gridColumn4, gridColumn5, gridColumn6, colCustomsIconIndex, colCustomsResume, colHasDamage });
		gridFormatRule.Column = colCustomsIconIndex;
		gridFormatRule.ColumnApplyTo = colCustomsResume;
		gridFormatRule.Name = "Format0";
		formatConditionIconSet.CategoryName = "Shapes";
		formatConditionIconSetIcon.Icon = (System.Drawing.Image)componentResourceManager.GetObject("formatConditionIconSetIcon1.Icon");
		formatConditionIconSetIcon.Value = 2m;
		formatConditionIconSetIcon.ValueComparison = FormatConditionComparisonType.Number;
		formatConditionIconSetIcon2.Icon = (System.Drawing.Image)componentResourceManager.GetObject("formatConditionIconSetIcon2.Icon");
		formatConditionIconSetIcon2.Value = 1m;
		formatConditionIconSetIcon2.ValueComparison = FormatConditionComparisonType.Number;
		formatConditionIconSetIcon3.Icon = (System.Drawing.Image)componentResourceManager.GetObject("formatConditionIconSetIcon3.Icon");
		formatConditionIconSetIcon3.ValueComparison = FormatConditionComparisonType.Number;
		formatConditionIconSet.Icons.Add(formatConditionIconSetIcon);
		formatConditionIconSet.Icons.Add(formatConditionIconSetIcon2);
		formatConditionIconSet.Icons.Add(formatConditionIconSetIcon3);
		formatConditionIconSet.Name = "TrafficLights3Unrimmed";
		formatConditionRuleIconSet.IconSet = formatConditionIconSet;
		gridFormatRule.Rule = formatConditionRuleIconSet;
		cdRexObjectsView.FormatRules.Add(gridFormatRule);
		cdRexObjectsView.GridControl = cdRexObjectsGrid;
		cdRexObjectsView.Name = "cdRexObjectsView";
		cdRexObjectsView.OptionsSelection.EnableAppearanceFocusedCell = false;
		cdRexObjectsView.OptionsView.ShowAutoFilterRow = true;
		cdRexObjectsView.OptionsView.ShowDetailButtons = false;
		cdRexObjectsView.OptionsView.ShowGroupPanel = false;
		cdRexObjectsView.OptionsView.ShowIndicator = false;
		cdRexObjectsView.PopupMenuShowing += new PopupMenuShowingEventHandler(cdRexObjectsView_PopupMenuShowing);
		gridColumn1.Caption = "Вид";
		gridColumn1.FieldName = "ItemType";
		gridColumn1.Name = "gridColumn1";
		gridColumn1.OptionsColumn.AllowEdit = false;
		gridColumn1.OptionsColumn.FixedWidth = true;
		gridColumn1.OptionsColumn.ReadOnly = true;
		gridColumn1.Visible = true;
		gridColumn1.VisibleIndex = 0;
		gridColumn1.Width = 100;
		gridColumn2.Caption = "Реф. номер";
		gridColumn2.FieldName = "ItemId";
		gridColumn2.Name = "gridColumn2";
		gridColumn2.OptionsColumn.AllowEdit = false;
		gridColumn2.OptionsColumn.FixedWidth = true;
		gridColumn2.OptionsColumn.ReadOnly = true;
		gridColumn2.Visible = true;
		gridColumn2.VisibleIndex = 1;
		gridColumn7.Caption = " ";
		gridColumn7.ColumnEdit = mainMenuEdit;
		gridColumn7.Name = "gridColumn7";
		gridColumn7.OptionsColumn.FixedWidth = true;
		gridColumn7.Visible = true;
		gridColumn7.VisibleIndex = 2;
		gridColumn7.Width = 30;
		mainMenuEdit.AutoHeight = false;
		mainMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "", -1, enabled: true, visible: true, focused: false, ImageLocation.MiddleCenter, Images.menu16, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject, "", null, null, toolTipLocationFixedToButtonRect: true)
		});
		mainMenuEdit.Name = "mainMenuEdit";
		mainMenuEdit.TextEditStyle = TextEditStyles.HideTextEditor;
		mainMenuEdit.ButtonClick += new ButtonPressedEventHandler(mainMenuEdit_ButtonClick);
		gridColumn3.Caption = "Параметри на курс, пратка...";
		gridColumn3.FieldName = "Details";
		gridColumn3.Name = "gridColumn3";
		gridColumn3.OptionsColumn.AllowEdit = false;
		gridColumn3.OptionsColumn.ReadOnly = true;
		gridColumn3.Visible = true;
		gridColumn3.VisibleIndex = 5;
		gridColumn3.Width = 248;
		gridColumn4.Caption = "Статус";
		gridColumn4.FieldName = "Status";
		gridColumn4.Name = "gridColumn4";
		gridColumn4.OptionsColumn.AllowEdit = false;
		gridColumn4.OptionsColumn.FixedWidth = true;
		gridColumn4.OptionsColumn.ReadOnly = true;
		gridColumn4.Visible = true;
		gridColumn4.VisibleIndex = 6;
		gridColumn4.Width = 200;
		gridColumn5.Caption = "ETA";
		gridColumn5.FieldName = "EtaSummary";
		gridColumn5.Name = "gridColumn5";
		gridColumn5.OptionsColumn.AllowEdit = false;
		gridColumn5.OptionsColumn.FixedWidth = true;
		gridColumn5.OptionsColumn.ReadOnly = true;
		gridColumn5.Visible = true;
		gridColumn5.VisibleIndex = 7;
		gridColumn6.Caption = "ATA";
		gridColumn6.FieldName = "AtaSummary";
		gridColumn6.Name = "gridColumn6";
		gridColumn6.OptionsColumn.AllowEdit = false;
		gridColumn6.OptionsColumn.FixedWidth = true;
		gridColumn6.OptionsColumn.ReadOnly = true;
		gridColumn6.Visible = true;
		gridColumn6.VisibleIndex = 8;
		layoutControl1.AutoScroll = false;
		layoutControl1.Controls.Add(searchControl1);
		layoutControl1.Dock = DockStyle.Top;
		layoutControl1.Location = new System.Drawing.Point(0, 0);
		layoutControl1.Name = "layoutControl1";
		layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
		layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new Font("Tahoma", 10.25f);
		layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
		layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
		layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
		layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = HorzAlignment.Center;
		layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
		layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
		layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
		layoutControl1.OptionsView.UseSkinIndents = false;
		layoutControl1.Root = layoutControlGroup1;
		layoutControl1.Size = new System.Drawing.Size(908, 30);
		layoutControl1.TabIndex = 0;
		layoutControl1.Text = "layoutControl1";
		searchControl1.Location = new System.Drawing.Point(52, 5);
		searchControl1.Name = "searchControl1";
		searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
		{
			new ClearButton(),
			new SearchButton()
		});
		searchControl1.Properties.NullValuePrompt = " ";
		searchControl1.Size = new System.Drawing.Size(851, 20);
		searchControl1.StyleController = layoutControl1;
		searchControl1.TabIndex = 4;
		layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
		layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
		layoutControlGroup1.GroupBordersVisible = false;
		layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[1] { layoutControlItem1 });
		layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
		layoutControlGroup1.Name = "layoutControlGroup1";
		layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
		layoutControlGroup1.Size = new System.Drawing.Size(908, 30);
		layoutControlGroup1.Text = "layoutControlGroup1";
		layoutControlGroup1.TextVisible = false;
		layoutControlItem1.Control = searchControl1;
		layoutControlItem1.CustomizationFormText = "Търсене";
		layoutControlItem1.Location = new System.Drawing.Point(0, 0);
		layoutControlItem1.Name = "layoutControlItem1";
		layoutControlItem1.Size = new System.Drawing.Size(908, 30);
		layoutControlItem1.Text = "Търсене";
		layoutControlItem1.TextSize = new System.Drawing.Size(42, 13);
		xtraTabControl1.Dock = DockStyle.Fill;
		xtraTabControl1.Location = new System.Drawing.Point(0, 0);
		xtraTabControl1.Name = "xtraTabControl1";
		xtraTabControl1.SelectedTabPage = xtraTabPage1;
		xtraTabControl1.Size = new System.Drawing.Size(908, 300);
		xtraTabControl1.TabIndex = 0;
		xtraTabControl1.TabPages.AddRange(new XtraTabPage[3] { xtraTabPage1, xtraTabPage2, xtraTabPage3 });
		xtraTabPage1.Name = "xtraTabPage1";
		xtraTabPage1.Size = new System.Drawing.Size(902, 272);
		xtraTabPage1.Text = "xtraTabPage1";
		xtraTabPage2.Name = "xtraTabPage2";
		xtraTabPage2.Size = new System.Drawing.Size(902, 272);
		xtraTabPage2.Text = "xtraTabPage2";
		xtraTabPage3.Name = "xtraTabPage3";
		xtraTabPage3.Size = new System.Drawing.Size(902, 272);
		xtraTabPage3.Text = "xtraTabPage3";
		detailsRefill.Interval = 250;
		detailsRefill.Tick += new System.EventHandler(detailsRefill_Tick);
		bm.AllowHtmlText = true;
		bm.DockControls.Add(barDockControlTop);
		bm.DockControls.Add(barDockControlBottom);
		bm.DockControls.Add(barDockControlLeft);
		bm.DockControls.Add(barDockControlRight);
		bm.Form = this;
		bm.Items.AddRange(new BarItem[3] { btnStartReceiving, btnStartPicking, btnExtransEdit });
		bm.MaxItemId = 7;
		barDockControlTop.CausesValidation = false;
		barDockControlTop.Dock = DockStyle.Top;
		barDockControlTop.Location = new System.Drawing.Point(0, 0);
		barDockControlTop.Size = new System.Drawing.Size(908, 0);
		barDockControlBottom.CausesValidation = false;
		barDockControlBottom.Dock = DockStyle.Bottom;
		barDockControlBottom.Location = new System.Drawing.Point(0, 703);
		barDockControlBottom.Size = new System.Drawing.Size(908, 0);
		barDockControlLeft.CausesValidation = false;
		barDockControlLeft.Dock = DockStyle.Left;
		barDockControlLeft.Location = new System.Drawing.Point(0, 0);
		barDockControlLeft.Size = new System.Drawing.Size(0, 703);
		barDockControlRight.CausesValidation = false;
		barDockControlRight.Dock = DockStyle.Right;
		barDockControlRight.Location = new System.Drawing.Point(908, 0);
		barDockControlRight.Size = new System.Drawing.Size(0, 703);
		btnStartReceiving.Caption = "<size=+2><b>Приемане</b></size><br>Стартиране на процедура по приемане на пратки от транспортно средство";
		btnStartReceiving.Id = 0;
		btnStartReceiving.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnStartReceiving.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		btnStartReceiving.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnStartReceiving.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		btnStartReceiving.Name = "btnStartReceiving";
		btnStartReceiving.ItemClick += new ItemClickEventHandler(btnStartReceiving_ItemClick);
		btnStartPicking.Caption = "<size=+2><b>Експедиране</b></size><br>Стартиране на процедура по товарене на пратки в транспортно средство";
		btnStartPicking.Id = 5;
		btnStartPicking.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnStartPicking.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		btnStartPicking.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnStartPicking.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		btnStartPicking.Name = "btnStartPicking";
		btnStartPicking.Visibility = BarItemVisibility.Never;
		btnStartPicking.ItemClick += new ItemClickEventHandler(btnStartPicking_ItemClick);
		btnExtransEdit.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране на данните за транспортното средство.";
		btnExtransEdit.Id = 6;
		btnExtransEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
		btnExtransEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		btnExtransEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
		btnExtransEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		btnExtransEdit.Name = "btnExtransEdit";
		btnExtransEdit.ItemClick += new ItemClickEventHandler(btnExtransEdit_ItemClick);
		pickingPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[2]
		{
			new DevExpress.XtraBars.LinkPersistInfo(btnStartPicking),
			new DevExpress.XtraBars.LinkPersistInfo(btnExtransEdit)
		});
		pickingPopupMenu.Manager = bm;
		pickingPopupMenu.Name = "pickingPopupMenu";
		pickingPopupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(pickingPopupMenu_BeforePopup);
		colHasDamage.Caption = "Щета";
		colHasDamage.FieldName = "HasDamage";
		colHasDamage.Name = "colHasDamage";
		colHasDamage.OptionsColumn.AllowEdit = false;
		colHasDamage.OptionsColumn.FixedWidth = true;
		colHasDamage.OptionsColumn.ReadOnly = true;
		colHasDamage.Visible = true;
		colHasDamage.VisibleIndex = 4;
		colHasDamage.Width = 40;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.Controls.Add(splitContainerControl1);
		base.Controls.Add(barDockControlLeft);
		base.Controls.Add(barDockControlRight);
		base.Controls.Add(barDockControlBottom);
		base.Controls.Add(barDockControlTop);
		base.Name = "CdExpInsert";
		base.Size = new System.Drawing.Size(908, 703);
		((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
		splitContainerControl1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)cdRexObjectsGrid).EndInit();
		((System.ComponentModel.ISupportInitialize)cDItemsBS).EndInit();
		((System.ComponentModel.ISupportInitialize)cdRexObjectsView).EndInit();
		((System.ComponentModel.ISupportInitialize)mainMenuEdit).EndInit();
		((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
		layoutControl1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)searchControl1.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
		((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
		xtraTabControl1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)bm).EndInit();
		((System.ComponentModel.ISupportInitialize)pickingPopupMenu).EndInit();
		ResumeLayout(false);
	}
}
