/*
 * Lists road courses for the checked index filters and the stored period, shows the focused course
 * in an embedded details control, and offers per-course actions from a popup menu. ProfileChanged
 * installs the profile and its filter list. Rfl then takes the checked filters, asks
 * BrirenexService for the courses asynchronously and shows a wait indicator. The service answers
 * through ProcessMessage, which formats statuses, rebinds the grid and refocuses the course that
 * was current before the refresh. Two timers debounce user input: filter edits trigger a list
 * refresh and row changes trigger a details reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using enolasoapclient;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;

namespace norrevik.Courses
{
	/// <summary>
	/// Implements IMessageReceiver so the service and the details control created in the
	/// constructor can report back through ProcessMessage, and IShipmentLocator so the invoice
	/// wizards can open a shipment search through Locate.
	/// </summary>
	public class CourseManagerControl : DevExpress.XtraEditors.XtraUserControl, IMessageReceiver, welnerio.Interfaces.BRIRENEX.IShipmentLocator
	{
		welnerio.IMainForm mainForm;
		RoleContainer role;
		/// <summary>
		/// Optional outer receiver that gets the AdditionalCommands of each filter the user checks.
		/// When it is null, that forwarding is skipped.
		/// </summary>
		IMessageReceiver messageReceiver;
		welnerio.Services.AccountingService accountingService;
		/// <summary>
		/// Set by ProfileChanged. Its filter list, status formatters, CompanyId and FolderOu feed
		/// the refresh and most of the actions.
		/// </summary>
		enolasoapclient.AldedorSvc.BrirenexRoleProfile profile;

		CourseBundle2Control		courseBundle2Control; 
		/// <summary>
		/// Constructed with this control as its receiver, so its asynchronous list results come
		/// back as ProcessMessage calls.
		/// </summary>
		BrirenexService					service;

		ConfigurationService		configurationService;

		/// <summary>
		/// Shown over the course grid when a list request starts. It is hidden when the service
		/// reports success or failure, or when sending the request throws.
		/// </summary>
		WaitComponent waitPlease;
		SecurityService securityService;

		private const string gridLayoutKeyDefault = "CourseManagerControlMainGridDefaultLayout";
		private const string gridLayoutKey = "CourseManagerControlMainGridLayout";
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.SearchControl searchControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraGrid.GridControl roadCoursesGrid;
		private System.Windows.Forms.BindingSource roadCoursesBindingSource;
		private DevExpress.XtraGrid.Views.Grid.GridView roadCoursesView;
		private PeriodFilterItem periodFilterItem;
		private DevExpress.XtraEditors.PanelControl detailsPanel;
		/// <summary>
		/// Picks which request Rfl sends. True uses CoursesGetAsync with the filter GUIDs; false
		/// uses GetRoadCoursesAsync with a full CourseListFilter. RflX takes the other path.
		/// </summary>
		private bool rflModern = true;
		private DevExpress.XtraBars.Docking.DockManager dm;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraGrid.GridControl indexFiltersGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView indexFiltersView;
		private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colMasterDestination;
		private DevExpress.XtraGrid.Columns.GridColumn colWeekNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colRoadVehicleTypeName;
		private DevExpress.XtraGrid.Columns.GridColumn colCaption;
		private DevExpress.XtraGrid.Columns.GridColumn colOcupiedWeight;
		private DevExpress.XtraGrid.Columns.GridColumn colOcupiedVolume;
		private DevExpress.XtraGrid.Columns.GridColumn colOcupiedLoadingMeters;
		private DevExpress.XtraGrid.Columns.GridColumn colSisF;
		private DevExpress.XtraGrid.Columns.GridColumn colCaption2;
		private DevExpress.XtraGrid.Columns.GridColumn colCaption3;
		private DevExpress.XtraGrid.Columns.GridColumn colCourseId;
		private DevExpress.XtraGrid.Columns.GridColumn colMenu;
		private System.Windows.Forms.BindingSource indexFiltersBindingSource;
		/// <summary>
		/// Details debounce timer. Each change of the current course restarts it, and its Tick
		/// disables it, so fast row changes cause one details load. Its Interval is not set, so the
		/// WinForms default of 100 ms applies.
		/// </summary>
		private System.Windows.Forms.Timer rflDetails;
		/// <summary>
		/// Course id that was focused before the last refresh. ProcessMessage refocuses that row
		/// after the new list binds; zero means there is no row to restore.
		/// </summary>
		private int currentCourseId;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit colIsSelected1Edit;
		/// <summary>
		/// Filter debounce timer. A filter cell change enables it and its Tick disables it before
		/// refreshing, so several checkbox edits within one interval cause one refresh.
		/// </summary>
		private System.Windows.Forms.Timer applyFilter;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarManager bm;
		private DevExpress.XtraBars.BarButtonItem btnEditCourse;
		private DevExpress.XtraBars.PopupMenu coursesPopup;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit caption2Edit;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit sisfEdit;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarButtonItem btnNewLoadingList;
		private DevExpress.XtraBars.BarButtonItem btnEditCourse2;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarButtonItem btnCancelCourse;
		private DevExpress.XtraBars.BarButtonItem btnCancelBackCourse;
		private DevExpress.XtraBars.BarButtonItem btnShowChangeHistory;
		private DevExpress.XtraGrid.Columns.GridColumn colAdrRequired;
		private DevExpress.XtraBars.BarButtonItem btnRoadCourseOrderToCarrierCreate;
		private DevExpress.XtraBars.BarButtonItem btnRoadCourseCargoManifestCreate;
		private DevExpress.XtraBars.BarButtonItem btnRoadCourseLoadingListCreate;
		private DevExpress.XtraBars.BarButtonItem btnRoadCourseDropDeliveryListCreate;
		private DevExpress.XtraBars.BarButtonItem btnPrepareInvoice05;
		private DevExpress.XtraBars.BarSubItem barSubItem3;
		private DevExpress.XtraGrid.Columns.GridColumn colRegByName;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit;
		private DevExpress.XtraBars.BarButtonItem btnRoadCourseDomesticBillByShipmentsCreate;
		private DevExpress.XtraBars.BarButtonItem btnRoadCourseGroupageCMRCreate;
		private DevExpress.XtraBars.BarButtonItem btnRoadCourseEmptyCMRCreate;
		private DevExpress.XtraBars.BarButtonItem btnRoadCourseCargoManifest02Create;
		private DevExpress.XtraBars.BarButtonItem btnPrepareAmeta;
		private DevExpress.XtraBars.BarButtonItem btnPrepareInvoice07;
		private DevExpress.XtraBars.BarButtonItem btnFinancialClosingSet;
		private DevExpress.XtraBars.BarButtonItem btnFinancialClosingSetBack;
		private DevExpress.XtraBars.BarButtonItem btnArchiveSet;
		private DevExpress.XtraBars.BarButtonItem btnRoadCourseShipmentAdd;
		private DevExpress.XtraBars.BarButtonItem btnRoadCourseShipmentRemove;
		private DevExpress.XtraBars.BarButtonItem btnScheduleForEDI;
		private DevExpress.XtraBars.BarButtonItem btnAddCourseDestination;
		private DevExpress.XtraGrid.Columns.GridColumn colDriver1Name;
		private DevExpress.XtraBars.BarButtonItem btnRoadCourseOrderToCarrierEnCreate;
		private DevExpress.XtraGrid.Columns.GridColumn colPartnersRef;

		/// <summary>
		/// Used by the designer. It builds the controls but leaves the main form, role and services
		/// unset, so the list and the actions need the other constructor.
		/// </summary>
		public CourseManagerControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The details control, the services and the wait indicator all share this control's main
		/// form and role. The BRIRENEX service reports back to this control as its message receiver.
		/// </summary>
		public CourseManagerControl(welnerio.IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver = null)
		{
			InitializeComponent();

			this.mainForm = MainForm;
			this.role = Role;
			this.messageReceiver = MessageReceiver;

			// The details control gets this control as its receiver and fills the lower panel of
			// the split container.
			this.courseBundle2Control = new CourseBundle2Control(this.mainForm, this.role, this);
			this.courseBundle2Control.Parent = this.detailsPanel;
			this.courseBundle2Control.Dock = DockStyle.Fill;
			this.service = new BrirenexService(this.mainForm, this.role, this);
			this.configurationService = new ConfigurationService(this.mainForm, this.role);
			this.waitPlease = new WaitComponent();
			// Used only by the two invoice wizards, to map the profile's company to its accounting
			// id.
			accountingService = new welnerio.Services.AccountingService(this.mainForm, this.role, null);
			this.securityService = new SecurityService(this.mainForm, this.role);
		}

		/// <summary>
		/// Stores the period so that later refreshes (from the filter timer, from messages and from
		/// actions) reuse it. Any exception is logged through the main form's logger instead of
		/// being thrown.
		/// </summary>
		public void Rfl(PeriodFilterItem PeriodFilterItem)
		{
			try
			{
				this.periodFilterItem = PeriodFilterItem;
				Rfl();
			}
			catch (Exception exc)
			{
				this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
			}
		}

		/// <summary>
		/// Dispatches on rflModern. Callers inside this control refresh through here.
		/// </summary>
		private void Rfl()
		{
			if (this.rflModern)
			{
				RflModern();
				return;
			}
			RflLegacy();
		}

		/// <summary>
		/// Runs the path that Rfl does not take; for example, with rflModern true it sends the
		/// legacy request.
		/// </summary>
		public void RflX()
		{
			if (this.rflModern)
			{
				RflLegacy();
				return;
			}
			RflModern();
		}

		/// <summary>
		/// Sends the legacy list request, built from the checked filters and the stored period. The
		/// result arrives later through ProcessMessage.
		/// </summary>
		private void RflLegacy()
		{
			try
			{
				// Remembers the focused course before the list is replaced, so ProcessMessage can
				// restore focus. With no current row the id becomes 0 and no refocus happens.
				var selectedCourse = this.roadCoursesBindingSource.Current as RoadCourseContainer;
				if (selectedCourse == null)
				{
					this.currentCourseId = 0;
				}
				else
				{
					this.currentCourseId = selectedCourse.CourseId;
				}
				// Commits a pending checkbox edit, so the IsSelected values read below include the
				// click that triggered the refresh.
				this.indexFiltersView.CloseEditor();
				this.indexFiltersView.UpdateCurrentRow();
				// Reads the list that ProfileChanged installed. Before that call the data source
				// is still the designer's type, so the cast gives null and the catch logs the
				// resulting exception.
				var selectedFilters = (this.indexFiltersBindingSource.DataSource as List<IndexFilterItem>).Where(w => w.IsSelected).ToList();
				// With no checked filter, no request is sent: the grid and the details are emptied
				// directly and the wait indicator is not shown.
				if (selectedFilters.Count == 0)
				{
					this.roadCoursesBindingSource.Clear();
					this.courseBundle2Control.ClearDds();
					return;
				}
				var filter = new CourseListFilter();
				if (this.periodFilterItem != null)
				{
					// Both Month checks match the same items and the second runs last, so
					// MonthsBack ends as the item's own value; for example, an item with
					// MonthsBack 3 sends 3.
					if (this.periodFilterItem.ItemType == PeriodFilterItemTypes.Month)
					{
						filter.ListRestrictionType = CourseListRestrictionTypes.MonthsBack;
						filter.MonthsBack = 1;
					}
					if (this.periodFilterItem.ItemType == PeriodFilterItemTypes.Month)
					{
						filter.ListRestrictionType = CourseListRestrictionTypes.MonthsBack;
						filter.MonthsBack = this.periodFilterItem.MonthsBack;
					}
					// A from-to item sends its two dates as an exact period. A null period item
					// sends no restriction.
					if (this.periodFilterItem.ItemType == PeriodFilterItemTypes.FromDateToDate)
					{
						filter.ListRestrictionType = CourseListRestrictionTypes.ExactPeriod;
						filter.BegDate = this.periodFilterItem.BegDate;
						filter.EndDate = this.periodFilterItem.EndDate;
					}
				}
				else
				{
					filter.ListRestrictionType = CourseListRestrictionTypes.None;
				}
				filter.CourseIndexList = selectedFilters;
				this.waitPlease.ShowPP(this.roadCoursesGrid, "Опресняване", "Опресняване на списъка с курсове");			
				// Returns at once. The wait indicator stays up until ProcessMessage receives the
				// OK or FAILED message.
				this.service.GetRoadCoursesAsync(filter);
			}
			catch (Exception exc)
			{
				// The indicator is hidden here because no reply message will come for a request
				// that failed to start.
				this.waitPlease.HidePP();
				this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
			}
		}

		/// <summary>
		/// Handles the selection, the empty case and the wait indicator the same way as RflLegacy,
		/// but the request it sends carries only the MGUID of each checked filter.
		/// </summary>
		private void RflModern()
		{
			try
			{
				var selectedCourse = this.roadCoursesBindingSource.Current as RoadCourseContainer;
				if (selectedCourse == null)
				{
					this.currentCourseId = 0;
				}
				else
				{
					this.currentCourseId = selectedCourse.CourseId;
				}
				this.indexFiltersView.CloseEditor();
				this.indexFiltersView.UpdateCurrentRow();
				var selectedFilters = (this.indexFiltersBindingSource.DataSource as List<IndexFilterItem>).Where(w => w.IsSelected).ToList();
				if (selectedFilters.Count == 0)
				{
					this.roadCoursesBindingSource.Clear();
					this.courseBundle2Control.ClearDds();
					return;
				}
				var filter = new CourseListFilter();
				if (this.periodFilterItem != null)
				{
					if (this.periodFilterItem.ItemType == PeriodFilterItemTypes.Month)
					{
						filter.ListRestrictionType = CourseListRestrictionTypes.MonthsBack;
						filter.MonthsBack = 1;
					}
					if (this.periodFilterItem.ItemType == PeriodFilterItemTypes.Month)
					{
						filter.ListRestrictionType = CourseListRestrictionTypes.MonthsBack;
						filter.MonthsBack = this.periodFilterItem.MonthsBack;
					}
					if (this.periodFilterItem.ItemType == PeriodFilterItemTypes.FromDateToDate)
					{
						filter.ListRestrictionType = CourseListRestrictionTypes.ExactPeriod;
						filter.BegDate = this.periodFilterItem.BegDate;
						filter.EndDate = this.periodFilterItem.EndDate;
					}
				}
				else
				{
					filter.ListRestrictionType = CourseListRestrictionTypes.None;
				}
				filter.CourseIndexList = selectedFilters;
				this.waitPlease.ShowPP(this.roadCoursesGrid, "Опресняване", "Опресняване на списъка с курсове");
				// For example, with two checked filters the request holds their two MGUIDs, in the
				// order of the filter list.
				this.service.CoursesGetAsync(new CoursesGetReq()
				{
					MGuids = selectedFilters.Select(s => s.MGUID).ToList()
				});
			}
			catch (Exception exc)
			{
				this.waitPlease.HidePP();
				this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
			}
		}

		/// <summary>
		/// Passes the profile to the details control and binds the profile's CFilters as the filter
		/// list. Exceptions are discarded, so a failure leaves no log entry.
		/// </summary>
		public void ProfileChanged(BrirenexRoleProfile Profile)
		{
			try
			{
				this.profile = Profile;
				if (this.courseBundle2Control != null)
				{
					this.courseBundle2Control.ProfileChanged(this.profile);
				}

				this.indexFiltersBindingSource.DataSource = this.profile.CFilters;
			}
			catch
			{ }
		}

		/// <summary>
		/// Reloads the current course in full from the service and opens CourseEditor1 modally.
		/// After the dialog closes, the list is refreshed whatever the dialog result.
		/// </summary>
		private void EditCourse() 
		{
			try
			{
				var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
				if (current == null)
				{
					return;			
				}
				current = this.service.LoadRoadCourse(current.CourseId);
				using(norrevik.Courses.CourseEditor1 form = new CourseEditor1(this.mainForm, this.role, this.profile, current))
				{
					form.ShowDialog();
					this.Rfl();
				}
			}
			catch (Exception exc)
			{
				this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, true);
			}
		}

		private void CreateCourseDocument(enolasoapclient.AldedorSvc.CreateCourseDocumentRequest Req)
		{ 
			
		}
		public void UpdateControlsVisibility()
		{ }
		/// <summary>
		/// Opens CourseEditor2 on the given page with the list row itself, then restarts the
		/// details timer, so only the details panel reloads.
		/// </summary>
		private void EditCourse2(int ActivePage)
		{
			try
			{
				var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
				if (current == null)
				{
					return;
				}
				using (norrevik.Courses.CourseEditor2 form = new CourseEditor2(this.mainForm, this.role, this.profile, current, ActivePage))
				{
					form.ShowDialog();
					this.rflDetails.Enabled = true;
				}
			}
			catch (Exception exc)
			{
				this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, true);
			}
		}
		/// <summary>
		/// Opens the change-history browser for the current course modally. Errors are logged
		/// without the internal-error wrapper.
		/// </summary>
		private void ShowHistory()
		{
			try
			{
				var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
				if (current == null)
				{
					return;
				}
				using (norrevik.THT.ThtBrowser form = norrevik.THT.ThtBrowser.CreateCourseBrowser(this.mainForm, this.role, current))
				{
					form.ShowDialog();
				}
			}
			catch (Exception exc)
			{
				this.mainForm.GetLogger().LogException(exc.Message, exc, true);
			}
		}
		#region Interface implementation

		#region IViewCustomControl Members

		public void LoadComponentLayout(bool LoadDefault)
		{
		}

		public void SaveComponentLayout(bool SaveDefault)
		{
		}
		/// <summary>
		/// Receives the service's reply messages, matched by exact text, plus the "Rfl" command.
		/// Unknown texts are ignored.
		/// </summary>
		public void ProcessMessage(string MessageText, object MessageContent, object Sender)
		{

			switch (MessageText)
			{
				case "welnerio.Services.BrirenexService: courses list refill OK":
					{
						this.waitPlease.HidePP();
						var courses = MessageContent as List<RoadCourseContainer>;
						// An empty result clears the grid and the details control instead of
						// binding an empty list.
						if (courses.Count == 0)
						{
							this.roadCoursesBindingSource.Clear();
							this.courseBundle2Control.ClearDds();
							return;
						}
						// Each course's status text is formatted with the profile's formatters. A
						// course whose formatting fails is kept with its existing text.
						if (this.profile.CFormatters != null)
						{
							foreach (var course in courses)
							{
								try
								{
									service.FormatStatusAsString(course, this.profile.CFormatters);
								}
								catch
								{ }
							}
                        }
						// Rebinding moves the current row, which raises CurrentChanged and
						// restarts the details timer.
						this.roadCoursesBindingSource.DataSource = courses;
						if (this.currentCourseId > 0)
						{
							try
							{
								// int.MinValue is the grid's invalid row handle, returned when the
								// remembered course is missing from the new list; the grid's own
								// focus is then kept. For example, if course 1234 was focused
								// before the refresh and is still listed, its row is refocused and
								// scrolled into view.
								var handle = this.roadCoursesView.LocateByValue("CourseId", this.currentCourseId);
								if (handle != int.MinValue)
								{
									this.ActiveControl = this.roadCoursesGrid;
									this.roadCoursesView.FocusedRowHandle = handle;
									this.roadCoursesView.MakeRowVisible(handle);
								}
							}
							catch
							{}
						}

	                    break;
					}
				case "welnerio.Services.BrirenexService: courses list refill FAILED":
					{
						this.waitPlease.HidePP();
						break;
					}
				// Lets a sender trigger a refresh with the stored period and the checked filters.
				case "Rfl":
					{
						this.Rfl();
						break;
					}
			}
		}
		#endregion


		#endregion
		/// <summary>
		/// Disabling and then enabling restarts the timer's interval, so the details load waits
		/// until the current row has stayed put for one tick.
		/// </summary>
		private void roadCoursesBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			this.rflDetails.Enabled = false;
			this.rflDetails.Enabled = true;
		}


		/// <summary>
		/// Actions also call this directly to reload the details at once. Disabling the timer first
		/// stops a pending tick from loading them a second time.
		/// </summary>
		private void rflDetails_Tick(object sender, EventArgs e)
		{
			this.rflDetails.Enabled = false;
			var cur = this.roadCoursesBindingSource.Current as RoadCourseContainer;
			if (cur == null)
			{
				return;
			}
			this.courseBundle2Control.SetCourse(cur);
		}

		/// <summary>
		/// Runs when a filter checkbox is toggled: it enforces group exclusivity and forwards the
		/// filter's commands. Any exception is discarded.
		/// </summary>
		private void colIsSelected1Edit_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				this.indexFiltersView.CloseEditor();
				this.indexFiltersView.UpdateCurrentRow();
				var cur = this.indexFiltersBindingSource.Current as IndexFilterItem;
				if (cur == null)
				{
					return;
				}
				// Checking a filter whose GroupId is above zero clears every filter of any other
				// group, including group 0; filters of the same group stay. For example, checking
				// a group 2 filter keeps the other group 2 filters and clears groups 0 and 1.
				// Unchecking changes nothing else.
				if (cur.GroupId > 0 && cur.IsSelected)
				{
					foreach (var fltr in this.indexFiltersBindingSource.DataSource as List<IndexFilterItem>)
					{
						if (fltr.GroupId != cur.GroupId)
						{
							fltr.IsSelected = false;
						}
					}
					// The cleared flags were changed on the objects behind the binding, so the
					// grid must rebind to show them.
					this.indexFiltersBindingSource.ResetBindings(false);
				}
				// Each command text goes to the outer receiver in list order, as a message with no
				// content.
				if (cur.IsSelected && cur.AdditionalCommands != null)
				{
					if (this.messageReceiver != null)
					{
						foreach (var cmd in cur.AdditionalCommands)
						{
							this.messageReceiver.ProcessMessage(cmd, null, this);
						}
					}
				}
			}
			catch
			{ }

			
		}

		/// <summary>
		/// Only starts the debounce; the refresh itself runs in applyFilter_Tick.
		/// </summary>
		private void indexFiltersView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			this.applyFilter.Enabled = true;
		}

		private void applyFilter_Tick(object sender, EventArgs e)
		{
			this.applyFilter.Enabled = false;
			this.Rfl();
		}

		/// <summary>
		/// Shows the course popup at the cursor for row and user menus. Other grid menus keep their
		/// default behaviour.
		/// </summary>
		private void roadCoursesView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row ||
				e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
			{
				this.coursesPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
			}
		}

		private void btnEditCourse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.EditCourse();
		}

		private void btnNewLoadingList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{

		}

		/// <summary>
		/// Opens the rearranging editor on page 1.
		/// </summary>
		private void btnEditCourse2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.EditCourse2(1);

		}

		private void btnCancelCourse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		/// <summary>
		/// Asks for confirmation, sends the reactivation request and refreshes the list. A No
		/// answer sends nothing.
		/// </summary>
		private void btnCancelBackCourse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				var current = roadCoursesBindingSource.Current as RoadCourseContainer;
				if (current == null)
				{
					return;
				}

                if(XtraMessageBox.Show(string.Format("Избрахте активиране на курс {0}. Моля потвърдете.", current.CourseId),
					"Активиране на курс", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}

				this.service.CancelCourseBack(new CourseStatrsChangeReq()
				{
					CourseId = current.CourseId
				});

                // Reached only if the request returned; a ServiceException skips the refresh.
                Rfl();
			}
			catch (welnerio.Services.ServiceException exc)
			{
				// ignored is already message box is shown
			}
			catch (Exception exc)
			{
				this.mainForm.GetLogger().LogException(exc.Message, exc, true);
			}
		}

		private void btnShowChangeHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.ShowHistory();
		}

		/// <summary>
		/// Creates the carrier order on the server with the profile's company as payer. It then
		/// reloads the details so the new document shows, and prints the returned document.
		/// </summary>
		private void btnRoadCourseOrderToCarrierCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
				if (current == null)
				{
					return;
				}
				var resp = this.service.RoadCourseOrderToCarrierCreate(new RoadCourseOrderToCarrierCreateReq()
				{
					CourseId = current.CourseId,
					OrderPayerId = this.profile.CompanyId,
					HideShipmentsInTerminal = true
				});
				this.rflDetails_Tick(this, new EventArgs());
				var shipmentProcessor = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.mainForm, this.role);
				shipmentProcessor.Print(resp.Doc);
			}
			catch (welnerio.Services.ServiceException exc)
			{
				// ignored is already message box is shown
			}
			catch (Exception exc)
			{
				this.mainForm.GetLogger().LogException(exc.Message, exc, true);
			}
		}

		/// <summary>
		/// The manifest form does the server work. The details reload after the form closes,
		/// whatever its result.
		/// </summary>
		private void btnRoadCourseCargoManifestCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
				if (current == null)
				{
					return;
				}
                using (CreateCargoManifestForm01 form = new CreateCargoManifestForm01(this.mainForm, this.role, current))
                {
                    form.ShowDialog();
                    this.rflDetails_Tick(this, new EventArgs());
                }
            }
			catch (welnerio.Services.ServiceException exc)
			{
				// ignored is already message box is shown
			}
			catch (Exception exc)
			{
				this.mainForm.GetLogger().LogException(exc.Message, exc, true);
			}
		}

		/// <summary>
		/// Follows the same flow as the carrier order: create on the server, reload the details,
		/// print the returned document.
		/// </summary>
		private void btnRoadCourseLoadingListCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
				if (current == null)
				{
					return;
				}
				var resp = this.service.RoadCourseLoadingListCreate(new RoadCourseLoadingListCreateReq()
				{
					CourseId = current.CourseId
				});
				this.rflDetails_Tick(this, new EventArgs());
				var shipmentProcessor = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.mainForm, this.role);
				shipmentProcessor.Print(resp.Doc);
			}
			catch (welnerio.Services.ServiceException exc)
			{
				// ignored is already message box is shown
			}
			catch (Exception exc)
			{
				this.mainForm.GetLogger().LogException(exc.Message, exc, true);
			}
		}

		private void btnRoadCourseDropDeliveryListCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
				if (current == null)
				{
					return;
				}
				var resp = this.service.RoadCourseDropDeliveryListCreate(new RoadCourseDropDeliveryListCreateReq()
				{
					CourseId = current.CourseId
				});
				this.rflDetails_Tick(this, new EventArgs());
				var shipmentProcessor = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.mainForm, this.role);
				shipmentProcessor.Print(resp.Doc);
			}
			catch (welnerio.Services.ServiceException exc)
			{
				// ignored is already message box is shown
			}
			catch (Exception exc)
			{
				this.mainForm.GetLogger().LogException(exc.Message, exc, true);
			}
		}

		/// <summary>
		/// Has no local catch, so exceptions go to whatever raised the click. The wizard receives
		/// this control as its ShipmentLocator, so it can open shipment searches through Locate.
		/// </summary>
		private void btnPrepareInvoice05_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
			if (current == null)
			{
				return;
			}
			var processor = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.mainForm, this.role);
			var accountingid = this.accountingService.GetАccountingIdByCompanyId(this.profile.CompanyId);
			using (var form = new zendelio.AccountingDocuments.Wizards.PrepareInvoice05Form(
				new zendelio.AccountingDocuments.Wizards.PrepareInvoice05FormContext()
				{
					MainForm = this.mainForm,
					Role = this.role,
					CompanyAccountingId = accountingid,
					FolderOu = this.profile.FolderOu,
					ShipmentLocator = this,
					SupplierId = this.profile.CompanyId,
					CourseId = current.CourseId,
					NDocProcessor = processor
				}))
			{
				// If the wizard finds no customers with uninvoiced items in the course, it is
				// disposed without being shown.
				if (!form.CustomersInCourseSelect())
				{
					XtraMessageBox.Show(string.Format("В курс {0} няма пратки с нефактурирани задължения",
						current.CourseId), "Фактуриране", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				form.ShowDialog();
			}
		}

		/// <summary>
		/// Opens a non-modal shipment search, keeps it on top, and searches with the shipment id as
		/// the reference.
		/// </summary>
		void welnerio.Interfaces.BRIRENEX.IShipmentLocator.Locate(int ShipmentId)
		{
			var form = new norrevik.Shipments.ShipmentSearch.ShipmentsSearchForm(this.mainForm, this.role);
			form.Show();
			form.TopMost = true;
			form.SearchByReference(ShipmentId);
		}

		/// <summary>
		/// The grid's menu-button column opens the same popup as right-clicking a row.
		/// </summary>
		private void menuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			this.coursesPopup.ShowPopup(Cursor.Position);
		}

		private void btnRoadCourseDomesticBillByShipmentsCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
				if (current == null)
				{
					return;
				}
				// Loads the course's shipments and hands them to the multi-action form, together
				// with a domestic-bill processor built for this course.
				var lst = this.service.GetCourseShipments(current.CourseId);
				using (var form = new norrevik.Shipments.MultyActions.MultyForm(this.mainForm, this.role, lst, this.profile,
							norrevik.Shipments.MultyActions.ProcessorFactory.GetDomesticBillCreateProcessor(this.mainForm, this.role, current)))
				{
					form.ShowDialog();
				}
			}
			catch (welnerio.Services.ServiceException exc)
			{
				// ignored is already message box is shown
			}
			catch (Exception exc)
			{
				this.mainForm.GetLogger().LogException(exc.Message, exc, true);
			}
		}

		private void btnRoadCourseGroupageCMRCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
				if (current == null)
				{
					return;
				}
                using (CreateCMRForm form = new CreateCMRForm(this.mainForm, this.role, current, this.profile))
                {
                    form.ShowDialog();
                    this.rflDetails_Tick(this, new EventArgs());
                }
			}
			catch (welnerio.Services.ServiceException exc)
			{
				// ignored is already message box is shown
			}
			catch (Exception exc)
			{
				this.mainForm.GetLogger().LogException(exc.Message, exc, true);
			}
		}

		/// <summary>
		/// Needs the role config to list at least one terminal warehouse profile; the first one
		/// becomes the source warehouse. A missing or empty list throws a plain exception, which
		/// the general catch logs.
		/// </summary>
		private void btnRoadCourseEmptyCMRCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
				if (current == null)
				{
					return;
				}
				var tmsconfig = this.configurationService.LoadBrirenexRoleConfig();
				if (tmsconfig.CDProfiles == null)
				{
					throw new Exception("Липсва конфигурация на терминален склад (1)");
				}
				if (tmsconfig.CDProfiles.Count == 0)
				{
					throw new Exception("Липсва конфигурация на терминален склад (2)");
				}
				var resp = this.service.RoadCourseEmptyCMRCreate(new RoadCourseEmptyCMRCreateReq()
				{
					CourseId = current.CourseId,
					SrcCDWarehouseId = tmsconfig.CDProfiles[0].CdWarehouseId,
					ForwarderId = this.profile.CompanyId
				});
				this.rflDetails_Tick(this, new EventArgs());
				var shipmentProcessor = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.mainForm, this.role);
				// The empty CMR is opened for editing, not printed.
				shipmentProcessor.Edit(resp.Doc);
			}
			catch (welnerio.Services.ServiceException exc)
			{
				// ignored is already message box is shown
			}
			catch (Exception exc)
			{
				this.mainForm.GetLogger().LogException(exc.Message, exc, true);
			}
		}

		/// <summary>
		/// Works like the first manifest form, but uses CreateCargoManifestForm02 and has no catch.
		/// </summary>
		private void btnRoadCourseCargoManifest02Create_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
            if (current == null)
            {
                return;
            }
            using (CreateCargoManifestForm02 form = new CreateCargoManifestForm02(this.mainForm, this.role, current))
            {
                form.ShowDialog();
                this.rflDetails_Tick(this, new EventArgs());
            }
        }

		/// <summary>
		/// Opens the form with only the course id and the profile. The list and the details are not
		/// refreshed afterwards.
		/// </summary>
		private void btnPrepareAmeta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
			if (current == null)
			{
				return;
			}
			using (var creator = new norrevik.Courses.Ameta.CreateAmetaForm(this.mainForm, this.role, current.CourseId, this.profile))
			{
				creator.ShowDialog();
			}
		}

		/// <summary>
		/// Works like the 05 wizard, but the profile's company goes in as CustomerId and the check
		/// looks for uncleared items.
		/// </summary>
		private void btnPrepareInvoice07_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
			if (current == null)
			{
				return;
			}
			var processor = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.mainForm, this.role);
			var accountingid = this.accountingService.GetАccountingIdByCompanyId(this.profile.CompanyId);
			using (var form = new zendelio.AccountingDocuments.Wizards.PrepareInvoice07Form(
				new zendelio.AccountingDocuments.Wizards.PrepareInvoice07FormContext()
				{
					MainForm = this.mainForm,
					Role = this.role,
					CompanyAccountingId = accountingid,
					FolderOu = this.profile.FolderOu,
					ShipmentLocator = this,
					CustomerId = this.profile.CompanyId,
					CourseId = current.CourseId,
					NDocProcessor = processor
				}))
			{
				if (!form.CustomersInCourseSelect())
				{
					XtraMessageBox.Show(string.Format("В курс {0} няма пратки с незакрити задължения",
						current.CourseId), "Закриване на задължения", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				form.ShowDialog();
			}

		}


		/// <summary>
		/// Confirms, sets the financial-closing state on the server and refreshes the list. Like
		/// the status handlers below it, this handler has no catch of its own.
		/// </summary>
		private void btnFinancialClosingSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
			if (current == null)
			{
				return;
			}
			if(XtraMessageBox.Show(string.Format("Избрахте прехвърляне на курс {0} в списъка за финансово приключване. Моля потвърдете.", current.CourseId),
					"Финансово приключване", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			this.service.RoadCourseFinancialClosingSet(new RoadCourseFinancialClosingSetReq()
			{
				CourseId = current.CourseId
			});
			Rfl();
		}

		/// <summary>
		/// Reverses the financial-closing set, using the same request type as the set call.
		/// </summary>
		private void btnFinancialClosingSetBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
			if (current == null)
			{
				return;
			}
			if(XtraMessageBox.Show(string.Format("Избрахте връщане на курс {0} от списъка за финансово приключване. Моля потвърдете.", current.CourseId),
					"Финансово приключване - връщане", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			this.service.RoadCourseFinancialClosingSetBack(new RoadCourseFinancialClosingSetReq()
			{
				CourseId = current.CourseId
			});
			Rfl();
		}

		/// <summary>
		/// Confirms, archives the course on the server and refreshes the list. Once archived, the
		/// popup no longer opens for that row.
		/// </summary>
		private void btnArchiveSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
			if (current == null)
			{
				return;
			}
			if (XtraMessageBox.Show(string.Format("Избрахте архивиране на курс {0}. Моля потвърдете.", current.CourseId),
					"Архивиране", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			this.service.RoadCourseArchiveSet(new RoadCourseArchiveSetReq()
			{
				CourseId = current.CourseId
			});
			Rfl();
		}

		/// <summary>
		/// Enables the status actions from the current course's index before the menu opens. With
		/// no current row, or with a value not listed below, the buttons keep their previous
		/// states.
		/// </summary>
		private void coursesPopup_BeforePopup(object sender, CancelEventArgs e)
		{
			var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
			if (current == null)
			{
				return;
			}
			// IndexProcessor parses the course's CourseIndex; only its "0020-MasterStatus" value
			// is used here.
			var indpro = new IndexProcessor(current.CourseIndex);

			switch (indpro.GetIndexValue("0020-MasterStatus"))
			{
				case "NEW":
					{
						this.btnCancelCourse.Enabled = true;
						this.btnCancelBackCourse.Enabled = false;
						this.btnFinancialClosingSet.Enabled = true;
						this.btnFinancialClosingSetBack.Enabled = false;
						this.btnArchiveSet.Enabled = false;
						this.btnRoadCourseShipmentAdd.Enabled = false;
						return;
					}
				case "DEP":
					{
						this.btnCancelCourse.Enabled = false;
						this.btnCancelBackCourse.Enabled = false;
						this.btnFinancialClosingSet.Enabled = false;
						this.btnFinancialClosingSetBack.Enabled = false;
						this.btnArchiveSet.Enabled = false;
						this.btnRoadCourseShipmentAdd.Enabled = true;
						return;
					}
				case "ARV":
					{
						this.btnCancelCourse.Enabled = false;
						this.btnCancelBackCourse.Enabled = false;
						this.btnFinancialClosingSet.Enabled = true;
						this.btnFinancialClosingSetBack.Enabled = false;
						this.btnArchiveSet.Enabled = false;
						this.btnRoadCourseShipmentAdd.Enabled = true;
						return;
					}
				case "FCH":
					{
						this.btnCancelCourse.Enabled = false;
						this.btnCancelBackCourse.Enabled = false;
						this.btnFinancialClosingSet.Enabled = false;
						this.btnFinancialClosingSetBack.Enabled = true;
						this.btnArchiveSet.Enabled = true;
						this.btnRoadCourseShipmentAdd.Enabled = false;
						return;
					}
				// This value cancels the popup, so no action is offered for the row.
				case "ARC":
					{
						e.Cancel = true;
						this.btnCancelCourse.Enabled = false;
						this.btnCancelBackCourse.Enabled = false;
						this.btnFinancialClosingSet.Enabled = false;
						this.btnFinancialClosingSetBack.Enabled = false;
						this.btnArchiveSet.Enabled = false;
						this.btnRoadCourseShipmentAdd.Enabled = false;
						return;
					}
				case "CAN":
					{
						this.btnCancelCourse.Enabled = false;
						this.btnCancelBackCourse.Enabled = true;
						this.btnFinancialClosingSet.Enabled = false;
						this.btnFinancialClosingSetBack.Enabled = false;
						this.btnArchiveSet.Enabled = false;
						this.btnRoadCourseShipmentAdd.Enabled = false;
						return;
					}
			}
		}

		/// <summary>
		/// Asks for an access code and checks it against "shipment_course_add". The user then picks
		/// a shipment, which is added to the course with late planning allowed; the same code
		/// travels in the request.
		/// </summary>
		private void btnRoadCourseShipmentAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
				if (current == null)
				{
					return;
				}

				var uac = UacForm.UacCheck();
				if (!this.securityService.CheckUacRule(uac, "shipment_course_add").IsGranted)
				{
					XtraMessageBox.Show("Предоставения код няма достъп до процедурата за добавяне на пратка в курс", "Добавяне на пратка в курс",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				using (var selfrm = new norrevik.Shipments.ShipmentSearch.ShipmentSelectForm(this.mainForm, this.role))
				{
					// Cancelling the picker, or picking nothing, ends the action without a
					// request.
					if (selfrm.ShowDialog() != DialogResult.OK)
					{
						return;
					}
					var shp = selfrm.GetSelected();
					if (shp == null)
					{
						return;
					}
                    // The list and the details are not refreshed after the add.
                    service.RoadCourseShipmentAdd(new RoadCourseShipmentAddReq()
					{
						CourseId = current.CourseId,
					    ShipmentId = shp.ShipmentId,
                        LatePlanningAllowed = true,
                        Uac = uac
					});
                    return;
				}
			}
			catch (welnerio.Services.ServiceException)
			{
				// ignored is already message box is shown
			}
			catch (Exception exc)
			{
				this.mainForm.GetLogger().LogException(exc.Message, exc, true);
			}
		}

		/// <summary>
		/// Runs the same code check with "shipment_course_remove". The picker lists the course's
		/// own shipments. There is no catch here.
		/// </summary>
		private void btnRoadCourseShipmentRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
			if (current == null)
			{
				return;
			}
			var uac = UacForm.UacCheck();
			if (!this.securityService.CheckUacRule(uac, "shipment_course_remove").IsGranted)
			{
				XtraMessageBox.Show("Предоставения код няма достъп до процедурата за изключване на пратка от курс", "Изключване на пратка от курс",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			using (var selfrm = new CourseShipmentSelect(this.mainForm, this.role, this.profile, current))
			{
				if (selfrm.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				var shp = selfrm.GetSelectedShipment();
				if (shp == null)
				{
					return;
				}
				this.service.RoadCourseShipmentRemove(new RoadCourseShipmentRemoveReq()
				{
					CourseId = current.CourseId,
					ShipmentId = shp.ShipmentId,
					LatePlanningAllowed = true,
					Uac = uac
				});
			}
		}

		/// <summary>
		/// Opens the EDI export form modally with the current course and the profile.
		/// </summary>
		private void btnScheduleForEDI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
			if (current == null)
			{
				this.currentCourseId = 0;
			}

			using (var msf = new norrevik.Red.Export.ExportTruckForm(this.mainForm, this.role, current, this.profile))
			{
				msf.ShowDialog();
			}
		}

		/// <summary>
		/// Reuses the "shipment_course_add" rule. It loads the full course, copies its destinations
		/// into CourseDestination items for the selection form, and then adds each selected
		/// destination with a separate service call.
		/// </summary>
		private void btnAddCourseDestination_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
				if (current == null)
				{
					return;
				}
				var uac = UacForm.UacCheck();
				if (!this.securityService.CheckUacRule(uac, "shipment_course_add").IsGranted)
				{
					XtraMessageBox.Show("Предоставения код няма достъп до процедурата за добавяне на дестинация на курс", "Добавяне на пратка в курс",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				var crs = this.service.LoadRoadCourse(current.CourseId);
				var exdst = crs.Destinations.Select(s => new CourseDestination() { Destination = s.Destination, DestinationIndex = s.DestinationIndex, Name = s.Name }).ToList();
				using (var msff = new welnerio.CommonForms.SelectCourseDestinationForm(this.mainForm, this.role, this.profile, exdst))
				{
					msff.ShowDialog();
					var lst = msff.GetSelected();
					// The additions run one by one, so a ServiceException partway through leaves
					// the earlier ones in place.
					foreach (var dst in lst)
					{
						this.service.AddCourseDestination(crs.CourseId, dst);
					}
				}
			}
			catch (welnerio.Services.ServiceException exc)
			{
				// ignored is already message box is shown
			}
			catch (Exception exc)
			{
				this.mainForm.GetLogger().LogException(exc.Message, exc, true);
			}

		}

		private void roadCoursesGrid_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// English variant of the carrier order, with the same request fields, details reload and
		/// print.
		/// </summary>
		private void btnRoadCourseOrderToCarrierEnCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				var current = this.roadCoursesBindingSource.Current as RoadCourseContainer;
				if (current == null)
				{
					return;
				}
				var resp = this.service.RoadCourseOrderToCarrierEnCreate(new RoadCourseOrderToCarrierEnCreateReq()
				{
					CourseId = current.CourseId,
					OrderPayerId = this.profile.CompanyId,
					HideShipmentsInTerminal = true
				});
				this.rflDetails_Tick(this, new EventArgs());
				var shipmentProcessor = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.mainForm, this.role);
				shipmentProcessor.Print(resp.Doc);
			}
			catch (welnerio.Services.ServiceException exc)
			{
				// ignored is already message box is shown
			}
			catch (Exception exc)
			{
				this.mainForm.GetLogger().LogException(exc.Message, exc, true);
			}
		}

		/// <summary>
		/// Disposes the designer components (binding sources, timers, managers and popup) before
		/// the base class disposes the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. This wiring drives the behaviour above: CurrentChanged starts the
		/// details timer, CellValueChanged starts the filter timer, CheckedChanged applies the
		/// group rules, and BeforePopup sets the button states. Column names differ from their
		/// fields: colCaption shows Caption3 and colCaption3 shows RegDate. colRegByName is not set
		/// visible.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.roadCoursesGrid = new DevExpress.XtraGrid.GridControl();
			this.roadCoursesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.roadCoursesView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colMasterDestination = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWeekNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPartnersRef = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRoadVehicleTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCaption = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOcupiedWeight = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOcupiedVolume = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOcupiedLoadingMeters = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSisF = new DevExpress.XtraGrid.Columns.GridColumn();
			this.sisfEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colCaption2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.caption2Edit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colCaption3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCourseId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMenu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.menuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colAdrRequired = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRegByName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDriver1Name = new DevExpress.XtraGrid.Columns.GridColumn();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.detailsPanel = new DevExpress.XtraEditors.PanelControl();
			this.dm = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.bm = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.btnEditCourse = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.btnRoadCourseOrderToCarrierCreate = new DevExpress.XtraBars.BarButtonItem();
			this.btnRoadCourseCargoManifestCreate = new DevExpress.XtraBars.BarButtonItem();
			this.btnRoadCourseCargoManifest02Create = new DevExpress.XtraBars.BarButtonItem();
			this.btnRoadCourseLoadingListCreate = new DevExpress.XtraBars.BarButtonItem();
			this.btnRoadCourseDropDeliveryListCreate = new DevExpress.XtraBars.BarButtonItem();
			this.btnRoadCourseDomesticBillByShipmentsCreate = new DevExpress.XtraBars.BarButtonItem();
			this.btnRoadCourseGroupageCMRCreate = new DevExpress.XtraBars.BarButtonItem();
			this.btnRoadCourseEmptyCMRCreate = new DevExpress.XtraBars.BarButtonItem();
			this.btnRoadCourseOrderToCarrierEnCreate = new DevExpress.XtraBars.BarButtonItem();
			this.btnNewLoadingList = new DevExpress.XtraBars.BarButtonItem();
			this.btnEditCourse2 = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
			this.btnCancelCourse = new DevExpress.XtraBars.BarButtonItem();
			this.btnCancelBackCourse = new DevExpress.XtraBars.BarButtonItem();
			this.btnFinancialClosingSet = new DevExpress.XtraBars.BarButtonItem();
			this.btnFinancialClosingSetBack = new DevExpress.XtraBars.BarButtonItem();
			this.btnArchiveSet = new DevExpress.XtraBars.BarButtonItem();
			this.btnRoadCourseShipmentAdd = new DevExpress.XtraBars.BarButtonItem();
			this.btnRoadCourseShipmentRemove = new DevExpress.XtraBars.BarButtonItem();
			this.btnAddCourseDestination = new DevExpress.XtraBars.BarButtonItem();
			this.btnShowChangeHistory = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrepareInvoice05 = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
			this.btnPrepareAmeta = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrepareInvoice07 = new DevExpress.XtraBars.BarButtonItem();
			this.btnScheduleForEDI = new DevExpress.XtraBars.BarButtonItem();
			this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.indexFiltersGrid = new DevExpress.XtraGrid.GridControl();
			this.indexFiltersBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.indexFiltersView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsSelected1Edit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rflDetails = new System.Windows.Forms.Timer(this.components);
			this.applyFilter = new System.Windows.Forms.Timer(this.components);
			this.coursesPopup = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.roadCoursesGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.roadCoursesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.roadCoursesView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sisfEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.caption2Edit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.detailsPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
			this.dockPanel1.SuspendLayout();
			this.dockPanel1_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.indexFiltersGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.indexFiltersBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.indexFiltersView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colIsSelected1Edit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.coursesPopup)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new System.Drawing.Point(264, 0);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.roadCoursesGrid);
			this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			this.splitContainerControl1.Panel2.Controls.Add(this.detailsPanel);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(901, 716);
			this.splitContainerControl1.SplitterPosition = 250;
			this.splitContainerControl1.TabIndex = 0;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// roadCoursesGrid
			// 
			this.roadCoursesGrid.DataSource = this.roadCoursesBindingSource;
			this.roadCoursesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.roadCoursesGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.roadCoursesGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.roadCoursesGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.roadCoursesGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.roadCoursesGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.roadCoursesGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
			this.roadCoursesGrid.Location = new System.Drawing.Point(0, 33);
			this.roadCoursesGrid.MainView = this.roadCoursesView;
			this.roadCoursesGrid.Name = "roadCoursesGrid";
			this.roadCoursesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.caption2Edit,
			this.sisfEdit,
			this.menuEdit});
			this.roadCoursesGrid.Size = new System.Drawing.Size(901, 428);
			this.roadCoursesGrid.TabIndex = 1;
			this.roadCoursesGrid.UseEmbeddedNavigator = true;
			this.roadCoursesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.roadCoursesView});
			this.roadCoursesGrid.Click += new System.EventHandler(this.roadCoursesGrid_Click);
			// 
			// roadCoursesBindingSource
			// 
			this.roadCoursesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoadCourseContainer);
			this.roadCoursesBindingSource.CurrentChanged += new System.EventHandler(this.roadCoursesBindingSource_CurrentChanged);
			// 
			// roadCoursesView
			// 
			this.roadCoursesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colMasterDestination,
			this.colWeekNumber,
			this.colPartnersRef,
			this.colRoadVehicleTypeName,
			this.colCaption,
			this.colOcupiedWeight,
			this.colOcupiedVolume,
			this.colOcupiedLoadingMeters,
			this.colSisF,
			this.colCaption2,
			this.colCaption3,
			this.colCourseId,
			this.colMenu,
			this.colAdrRequired,
			this.colRegByName,
			this.colDriver1Name});
			this.roadCoursesView.GridControl = this.roadCoursesGrid;
			this.roadCoursesView.Name = "roadCoursesView";
			this.roadCoursesView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.roadCoursesView.OptionsView.EnableAppearanceEvenRow = true;
			this.roadCoursesView.OptionsView.EnableAppearanceOddRow = true;
			this.roadCoursesView.OptionsView.ShowDetailButtons = false;
			this.roadCoursesView.OptionsView.ShowGroupPanel = false;
			this.roadCoursesView.OptionsView.ShowIndicator = false;
			this.roadCoursesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.roadCoursesView_PopupMenuShowing);
			// 
			// colMasterDestination
			// 
			this.colMasterDestination.Caption = "Дестинация";
			this.colMasterDestination.FieldName = "MasterDestination";
			this.colMasterDestination.Name = "colMasterDestination";
			this.colMasterDestination.OptionsColumn.AllowEdit = false;
			this.colMasterDestination.OptionsColumn.FixedWidth = true;
			this.colMasterDestination.OptionsColumn.ReadOnly = true;
			this.colMasterDestination.Visible = true;
			this.colMasterDestination.VisibleIndex = 1;
			this.colMasterDestination.Width = 114;
			// 
			// colWeekNumber
			// 
			this.colWeekNumber.Caption = "Седмица";
			this.colWeekNumber.FieldName = "WeekNumber";
			this.colWeekNumber.Name = "colWeekNumber";
			this.colWeekNumber.OptionsColumn.AllowEdit = false;
			this.colWeekNumber.OptionsColumn.FixedWidth = true;
			this.colWeekNumber.OptionsColumn.ReadOnly = true;
			this.colWeekNumber.Visible = true;
			this.colWeekNumber.VisibleIndex = 4;
			this.colWeekNumber.Width = 54;
			// 
			// colPartnersRef
			// 
			this.colPartnersRef.Caption = "Реф. партньор";
			this.colPartnersRef.FieldName = "PartnersRef";
			this.colPartnersRef.Name = "colPartnersRef";
			this.colPartnersRef.OptionsColumn.FixedWidth = true;
			this.colPartnersRef.Visible = true;
			this.colPartnersRef.VisibleIndex = 2;
			this.colPartnersRef.Width = 88;
			// 
			// colRoadVehicleTypeName
			// 
			this.colRoadVehicleTypeName.Caption = "Вид Т.С.";
			this.colRoadVehicleTypeName.FieldName = "RoadVehicleTypeName";
			this.colRoadVehicleTypeName.Name = "colRoadVehicleTypeName";
			this.colRoadVehicleTypeName.OptionsColumn.AllowEdit = false;
			this.colRoadVehicleTypeName.OptionsColumn.FixedWidth = true;
			this.colRoadVehicleTypeName.OptionsColumn.ReadOnly = true;
			this.colRoadVehicleTypeName.Visible = true;
			this.colRoadVehicleTypeName.VisibleIndex = 5;
			this.colRoadVehicleTypeName.Width = 200;
			// 
			// colCaption
			// 
			this.colCaption.Caption = "Наети обем, л. м.";
			this.colCaption.FieldName = "Caption3";
			this.colCaption.Name = "colCaption";
			this.colCaption.OptionsColumn.AllowEdit = false;
			this.colCaption.OptionsColumn.FixedWidth = true;
			this.colCaption.OptionsColumn.ReadOnly = true;
			this.colCaption.Visible = true;
			this.colCaption.VisibleIndex = 6;
			this.colCaption.Width = 102;
			// 
			// colOcupiedWeight
			// 
			this.colOcupiedWeight.Caption = "Натоварено тегло";
			this.colOcupiedWeight.FieldName = "OcupiedWeight";
			this.colOcupiedWeight.Name = "colOcupiedWeight";
			this.colOcupiedWeight.OptionsColumn.AllowEdit = false;
			this.colOcupiedWeight.OptionsColumn.FixedWidth = true;
			this.colOcupiedWeight.OptionsColumn.ReadOnly = true;
			this.colOcupiedWeight.Visible = true;
			this.colOcupiedWeight.VisibleIndex = 7;
			this.colOcupiedWeight.Width = 110;
			// 
			// colOcupiedVolume
			// 
			this.colOcupiedVolume.Caption = "Зает обем";
			this.colOcupiedVolume.FieldName = "OcupiedVolume";
			this.colOcupiedVolume.Name = "colOcupiedVolume";
			this.colOcupiedVolume.OptionsColumn.AllowEdit = false;
			this.colOcupiedVolume.OptionsColumn.FixedWidth = true;
			this.colOcupiedVolume.OptionsColumn.ReadOnly = true;
			this.colOcupiedVolume.Visible = true;
			this.colOcupiedVolume.VisibleIndex = 8;
			// 
			// colOcupiedLoadingMeters
			// 
			this.colOcupiedLoadingMeters.Caption = "Заети л. м.";
			this.colOcupiedLoadingMeters.FieldName = "OcupiedLoadingMeters";
			this.colOcupiedLoadingMeters.Name = "colOcupiedLoadingMeters";
			this.colOcupiedLoadingMeters.OptionsColumn.AllowEdit = false;
			this.colOcupiedLoadingMeters.OptionsColumn.FixedWidth = true;
			this.colOcupiedLoadingMeters.OptionsColumn.ReadOnly = true;
			this.colOcupiedLoadingMeters.Visible = true;
			this.colOcupiedLoadingMeters.VisibleIndex = 9;
			// 
			// colSisF
			// 
			this.colSisF.Caption = "Статус";
			this.colSisF.ColumnEdit = this.sisfEdit;
			this.colSisF.FieldName = "SisF";
			this.colSisF.Name = "colSisF";
			this.colSisF.OptionsColumn.AllowEdit = false;
			this.colSisF.OptionsColumn.FixedWidth = true;
			this.colSisF.OptionsColumn.ReadOnly = true;
			this.colSisF.Visible = true;
			this.colSisF.VisibleIndex = 10;
			this.colSisF.Width = 200;
			// 
			// sisfEdit
			// 
			this.sisfEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.sisfEdit.AutoHeight = false;
			this.sisfEdit.Name = "sisfEdit";
			// 
			// colCaption2
			// 
			this.colCaption2.Caption = "Превозвач, рег. номера";
			this.colCaption2.ColumnEdit = this.caption2Edit;
			this.colCaption2.FieldName = "Caption2";
			this.colCaption2.Name = "colCaption2";
			this.colCaption2.OptionsColumn.AllowEdit = false;
			this.colCaption2.OptionsColumn.ReadOnly = true;
			this.colCaption2.Visible = true;
			this.colCaption2.VisibleIndex = 11;
			this.colCaption2.Width = 20;
			// 
			// caption2Edit
			// 
			this.caption2Edit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.caption2Edit.AutoHeight = false;
			this.caption2Edit.Name = "caption2Edit";
			// 
			// colCaption3
			// 
			this.colCaption3.Caption = "Създаден на";
			this.colCaption3.FieldName = "RegDate";
			this.colCaption3.Name = "colCaption3";
			this.colCaption3.OptionsColumn.AllowEdit = false;
			this.colCaption3.OptionsColumn.FixedWidth = true;
			this.colCaption3.OptionsColumn.ReadOnly = true;
			this.colCaption3.Visible = true;
			this.colCaption3.VisibleIndex = 13;
			this.colCaption3.Width = 100;
			// 
			// colCourseId
			// 
			this.colCourseId.Caption = "Реф. номер";
			this.colCourseId.FieldName = "CourseId";
			this.colCourseId.Name = "colCourseId";
			this.colCourseId.OptionsColumn.FixedWidth = true;
			this.colCourseId.OptionsColumn.ReadOnly = true;
			this.colCourseId.Visible = true;
			this.colCourseId.VisibleIndex = 0;
			// 
			// colMenu
			// 
			this.colMenu.Caption = " ";
			this.colMenu.ColumnEdit = this.menuEdit;
			this.colMenu.Name = "colMenu";
			this.colMenu.OptionsColumn.FixedWidth = true;
			this.colMenu.Visible = true;
			this.colMenu.VisibleIndex = 14;
			this.colMenu.Width = 30;
			// 
			// menuEdit
			// 
			this.menuEdit.AutoHeight = false;
			this.menuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.menuEdit.Name = "menuEdit";
			this.menuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.menuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuEdit_ButtonClick);
			// 
			// colAdrRequired
			// 
			this.colAdrRequired.Caption = "ADR";
			this.colAdrRequired.FieldName = "AdrRequired";
			this.colAdrRequired.Name = "colAdrRequired";
			this.colAdrRequired.OptionsColumn.AllowEdit = false;
			this.colAdrRequired.OptionsColumn.FixedWidth = true;
			this.colAdrRequired.OptionsColumn.ReadOnly = true;
			this.colAdrRequired.Visible = true;
			this.colAdrRequired.VisibleIndex = 3;
			this.colAdrRequired.Width = 39;
			// 
			// colRegByName
			// 
			this.colRegByName.Caption = "Създаден от";
			this.colRegByName.CustomizationCaption = "Създаден от";
			this.colRegByName.FieldName = "RegByName";
			this.colRegByName.Name = "colRegByName";
			this.colRegByName.OptionsColumn.FixedWidth = true;
			this.colRegByName.Width = 120;
			// 
			// colDriver1Name
			// 
			this.colDriver1Name.Caption = "Възложен на";
			this.colDriver1Name.FieldName = "Driver1Name";
			this.colDriver1Name.Name = "colDriver1Name";
			this.colDriver1Name.OptionsColumn.FixedWidth = true;
			this.colDriver1Name.OptionsColumn.ReadOnly = true;
			this.colDriver1Name.Visible = true;
			this.colDriver1Name.VisibleIndex = 12;
			this.colDriver1Name.Width = 150;
			// 
			// layoutControl1
			// 
			this.layoutControl1.AutoScroll = false;
			this.layoutControl1.Controls.Add(this.searchControl1);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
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
			this.layoutControl1.Size = new System.Drawing.Size(901, 33);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// searchControl1
			// 
			this.searchControl1.Client = this.roadCoursesGrid;
			this.searchControl1.Location = new System.Drawing.Point(56, 5);
			this.searchControl1.Name = "searchControl1";
			this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Repository.ClearButton(),
			new DevExpress.XtraEditors.Repository.SearchButton()});
			this.searchControl1.Properties.Client = this.roadCoursesGrid;
			this.searchControl1.Properties.ImmediatePopup = false;
			this.searchControl1.Properties.NullValuePrompt = " ";
			this.searchControl1.Size = new System.Drawing.Size(840, 20);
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
			this.layoutControlGroup1.Size = new System.Drawing.Size(901, 33);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.searchControl1;
			this.layoutControlItem1.CustomizationFormText = "Търсене:";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(901, 33);
			this.layoutControlItem1.Text = "Търсене:";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(46, 13);
			// 
			// detailsPanel
			// 
			this.detailsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.detailsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.detailsPanel.Location = new System.Drawing.Point(0, 0);
			this.detailsPanel.Name = "detailsPanel";
			this.detailsPanel.Size = new System.Drawing.Size(901, 250);
			this.detailsPanel.TabIndex = 0;
			// 
			// dm
			// 
			this.dm.Form = this;
			this.dm.MenuManager = this.bm;
			this.dm.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
			this.dockPanel1});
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
			// bm
			// 
			this.bm.AllowHtmlText = true;
			this.bm.DockControls.Add(this.barDockControlTop);
			this.bm.DockControls.Add(this.barDockControlBottom);
			this.bm.DockControls.Add(this.barDockControlLeft);
			this.bm.DockControls.Add(this.barDockControlRight);
			this.bm.DockManager = this.dm;
			this.bm.Form = this;
			this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.btnEditCourse,
			this.barSubItem1,
			this.btnNewLoadingList,
			this.btnEditCourse2,
			this.barSubItem2,
			this.btnCancelCourse,
			this.btnCancelBackCourse,
			this.btnShowChangeHistory,
			this.btnRoadCourseOrderToCarrierCreate,
			this.btnRoadCourseCargoManifestCreate,
			this.btnRoadCourseLoadingListCreate,
			this.btnRoadCourseDropDeliveryListCreate,
			this.btnPrepareInvoice05,
			this.barSubItem3,
			this.btnRoadCourseDomesticBillByShipmentsCreate,
			this.btnRoadCourseGroupageCMRCreate,
			this.btnRoadCourseEmptyCMRCreate,
			this.btnRoadCourseCargoManifest02Create,
			this.btnPrepareAmeta,
			this.btnPrepareInvoice07,
			this.btnFinancialClosingSet,
			this.btnFinancialClosingSetBack,
			this.btnArchiveSet,
			this.btnRoadCourseShipmentAdd,
			this.btnRoadCourseShipmentRemove,
			this.btnScheduleForEDI,
			this.btnAddCourseDestination,
			this.btnRoadCourseOrderToCarrierEnCreate});
			this.bm.MaxItemId = 30;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(1165, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 716);
			this.barDockControlBottom.Size = new System.Drawing.Size(1165, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 716);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1165, 0);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 716);
			// 
			// btnEditCourse
			// 
			this.btnEditCourse.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране на данните за курса.";
			this.btnEditCourse.Id = 0;
			this.btnEditCourse.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnEditCourse.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnEditCourse.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnEditCourse.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnEditCourse.Name = "btnEditCourse";
			this.btnEditCourse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditCourse_ItemClick);
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "<size=+2><b>Документи</b></size><br>Издаване на loading list, cargo manifest...";
			this.barSubItem1.Id = 2;
			this.barSubItem1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.barSubItem1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.barSubItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.barSubItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseOrderToCarrierCreate),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseCargoManifestCreate),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseCargoManifest02Create),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseLoadingListCreate),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseDropDeliveryListCreate),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseDomesticBillByShipmentsCreate),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseGroupageCMRCreate),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseEmptyCMRCreate),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseOrderToCarrierEnCreate)});
			this.barSubItem1.Name = "barSubItem1";
			// 
			// btnRoadCourseOrderToCarrierCreate
			// 
			this.btnRoadCourseOrderToCarrierCreate.Caption = "<size=+2><b>Заявка за транспорт</b></size><br>Създаване на заявка за транспорт към превозвача.";
			this.btnRoadCourseOrderToCarrierCreate.Id = 9;
			this.btnRoadCourseOrderToCarrierCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnRoadCourseOrderToCarrierCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseOrderToCarrierCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnRoadCourseOrderToCarrierCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseOrderToCarrierCreate.Name = "btnRoadCourseOrderToCarrierCreate";
			this.btnRoadCourseOrderToCarrierCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseOrderToCarrierCreate_ItemClick);
			// 
			// btnRoadCourseCargoManifestCreate
			// 
			this.btnRoadCourseCargoManifestCreate.Caption = "<size=+2><b>Карго манифест</b></size><br>Създаване на карго манифест.";
			this.btnRoadCourseCargoManifestCreate.Id = 10;
			this.btnRoadCourseCargoManifestCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnRoadCourseCargoManifestCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseCargoManifestCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnRoadCourseCargoManifestCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseCargoManifestCreate.Name = "btnRoadCourseCargoManifestCreate";
			this.btnRoadCourseCargoManifestCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseCargoManifestCreate_ItemClick);
			// 
			// btnRoadCourseCargoManifest02Create
			// 
			this.btnRoadCourseCargoManifest02Create.Caption = "<size=+2><b>Свободен карго манифест</b></size><br>Създаване на свободен карго манифест.";
			this.btnRoadCourseCargoManifest02Create.Id = 19;
			this.btnRoadCourseCargoManifest02Create.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnRoadCourseCargoManifest02Create.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseCargoManifest02Create.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnRoadCourseCargoManifest02Create.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseCargoManifest02Create.Name = "btnRoadCourseCargoManifest02Create";
			this.btnRoadCourseCargoManifest02Create.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseCargoManifest02Create_ItemClick);
			// 
			// btnRoadCourseLoadingListCreate
			// 
			this.btnRoadCourseLoadingListCreate.Caption = "<size=+2><b>Товарен списък</b></size><br>Създаване на товарен списък за избрания курс.";
			this.btnRoadCourseLoadingListCreate.Id = 11;
			this.btnRoadCourseLoadingListCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnRoadCourseLoadingListCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseLoadingListCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnRoadCourseLoadingListCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseLoadingListCreate.Name = "btnRoadCourseLoadingListCreate";
			this.btnRoadCourseLoadingListCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseLoadingListCreate_ItemClick);
			// 
			// btnRoadCourseDropDeliveryListCreate
			// 
			this.btnRoadCourseDropDeliveryListCreate.Caption = "<size=+2><b>Лист за разнос</b></size><br>Създаване на лист за разнос за избрания курс.";
			this.btnRoadCourseDropDeliveryListCreate.Id = 12;
			this.btnRoadCourseDropDeliveryListCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnRoadCourseDropDeliveryListCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseDropDeliveryListCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnRoadCourseDropDeliveryListCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseDropDeliveryListCreate.Name = "btnRoadCourseDropDeliveryListCreate";
			this.btnRoadCourseDropDeliveryListCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseDropDeliveryListCreate_ItemClick);
			// 
			// btnRoadCourseDomesticBillByShipmentsCreate
			// 
			this.btnRoadCourseDomesticBillByShipmentsCreate.Caption = "<size=+2><b>Вътрешна товарителница</b></size><br>Създаване на вътрешна товарителница за всяка пратка в курса.";
			this.btnRoadCourseDomesticBillByShipmentsCreate.Id = 16;
			this.btnRoadCourseDomesticBillByShipmentsCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnRoadCourseDomesticBillByShipmentsCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseDomesticBillByShipmentsCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnRoadCourseDomesticBillByShipmentsCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseDomesticBillByShipmentsCreate.Name = "btnRoadCourseDomesticBillByShipmentsCreate";
			this.btnRoadCourseDomesticBillByShipmentsCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseDomesticBillByShipmentsCreate_ItemClick);
			// 
			// btnRoadCourseGroupageCMRCreate
			// 
			this.btnRoadCourseGroupageCMRCreate.Caption = "<size=+2><b>CMR</b></size><br>Създаване на групажни CRM за пратките до термнал и индивидуални CMR за пратки DOW..";
			this.btnRoadCourseGroupageCMRCreate.Id = 17;
			this.btnRoadCourseGroupageCMRCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnRoadCourseGroupageCMRCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseGroupageCMRCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnRoadCourseGroupageCMRCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseGroupageCMRCreate.Name = "btnRoadCourseGroupageCMRCreate";
			this.btnRoadCourseGroupageCMRCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseGroupageCMRCreate_ItemClick);
			// 
			// btnRoadCourseEmptyCMRCreate
			// 
			this.btnRoadCourseEmptyCMRCreate.Caption = "<size=+2><b>Свободно CMR</b></size><br>Създаване на свободно CMR към курса..";
			this.btnRoadCourseEmptyCMRCreate.Id = 18;
			this.btnRoadCourseEmptyCMRCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnRoadCourseEmptyCMRCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseEmptyCMRCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnRoadCourseEmptyCMRCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseEmptyCMRCreate.Name = "btnRoadCourseEmptyCMRCreate";
			this.btnRoadCourseEmptyCMRCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseEmptyCMRCreate_ItemClick);
			// 
			// btnRoadCourseOrderToCarrierEnCreate
			// 
			this.btnRoadCourseOrderToCarrierEnCreate.Caption = "<size=+2><b>Order to carrier</b></size><br>Създаване на заявка за транспорт към превозвача на английски.";
			this.btnRoadCourseOrderToCarrierEnCreate.Id = 29;
			this.btnRoadCourseOrderToCarrierEnCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnRoadCourseOrderToCarrierEnCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseOrderToCarrierEnCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnRoadCourseOrderToCarrierEnCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseOrderToCarrierEnCreate.Name = "btnRoadCourseOrderToCarrierEnCreate";
			this.btnRoadCourseOrderToCarrierEnCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseOrderToCarrierEnCreate_ItemClick);
			// 
			// btnNewLoadingList
			// 
			this.btnNewLoadingList.Caption = "<size=+2><b>Loading list</b></size><br>Издаване на loading list за избраното транспортно средство.";
			this.btnNewLoadingList.Id = 3;
			this.btnNewLoadingList.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnNewLoadingList.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnNewLoadingList.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnNewLoadingList.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnNewLoadingList.Name = "btnNewLoadingList";
			this.btnNewLoadingList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewLoadingList_ItemClick);
			// 
			// btnEditCourse2
			// 
			this.btnEditCourse2.Caption = "<size=+2><b>Пренареждане</b></size><br>Пренареждане на пратки, товарни или разтоварни пунктове.";
			this.btnEditCourse2.Id = 4;
			this.btnEditCourse2.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnEditCourse2.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnEditCourse2.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnEditCourse2.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnEditCourse2.Name = "btnEditCourse2";
			this.btnEditCourse2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditCourse2_ItemClick);
			// 
			// barSubItem2
			// 
			this.barSubItem2.Caption = "<size=+2><b>Допълнителни действия</b></size><br>Отказване, активиране...";
			this.barSubItem2.Id = 5;
			this.barSubItem2.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.barSubItem2.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.barSubItem2.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.barSubItem2.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelCourse),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelBackCourse),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnFinancialClosingSet),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnFinancialClosingSetBack),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnArchiveSet),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseShipmentAdd, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseShipmentRemove),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnAddCourseDestination)});
			this.barSubItem2.Name = "barSubItem2";
			// 
			// btnCancelCourse
			// 
			this.btnCancelCourse.Caption = "<size=+2><b>Отказване</b></size><br>Отказване на курс";
			this.btnCancelCourse.Id = 6;
			this.btnCancelCourse.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnCancelCourse.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnCancelCourse.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnCancelCourse.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnCancelCourse.Name = "btnCancelCourse";
			this.btnCancelCourse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelCourse_ItemClick);
			// 
			// btnCancelBackCourse
			// 
			this.btnCancelBackCourse.Caption = "<size=+2><b>Активиране</b></size><br>Активиране на курс";
			this.btnCancelBackCourse.Id = 7;
			this.btnCancelBackCourse.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnCancelBackCourse.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnCancelBackCourse.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnCancelBackCourse.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnCancelBackCourse.Name = "btnCancelBackCourse";
			this.btnCancelBackCourse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelBackCourse_ItemClick);
			// 
			// btnFinancialClosingSet
			// 
			this.btnFinancialClosingSet.Caption = "<size=+2><b>За финансово приключване</b></size><br>Прехвърля избрания курс в списъка за финансово приключване";
			this.btnFinancialClosingSet.Id = 22;
			this.btnFinancialClosingSet.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnFinancialClosingSet.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnFinancialClosingSet.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnFinancialClosingSet.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnFinancialClosingSet.Name = "btnFinancialClosingSet";
			this.btnFinancialClosingSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinancialClosingSet_ItemClick);
			// 
			// btnFinancialClosingSetBack
			// 
			this.btnFinancialClosingSetBack.Caption = "<size=+2><b>Връщане в активни</b></size><br>Връща курс от списъка за финансово приключване на предходиния му статус.";
			this.btnFinancialClosingSetBack.Id = 23;
			this.btnFinancialClosingSetBack.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnFinancialClosingSetBack.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnFinancialClosingSetBack.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnFinancialClosingSetBack.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnFinancialClosingSetBack.Name = "btnFinancialClosingSetBack";
			this.btnFinancialClosingSetBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinancialClosingSetBack_ItemClick);
			// 
			// btnArchiveSet
			// 
			this.btnArchiveSet.Caption = "<size=+2><b>Архивиране</b></size><br>Архивиране на курс.";
			this.btnArchiveSet.Id = 24;
			this.btnArchiveSet.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnArchiveSet.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnArchiveSet.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnArchiveSet.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnArchiveSet.Name = "btnArchiveSet";
			this.btnArchiveSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArchiveSet_ItemClick);
			// 
			// btnRoadCourseShipmentAdd
			// 
			this.btnRoadCourseShipmentAdd.Caption = "<size=+2><b>Добавяне на пратка в курс</b></size><br>Безусловно добавяне на пратка в курс на транспортно средство";
			this.btnRoadCourseShipmentAdd.Id = 25;
			this.btnRoadCourseShipmentAdd.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnRoadCourseShipmentAdd.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseShipmentAdd.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnRoadCourseShipmentAdd.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseShipmentAdd.Name = "btnRoadCourseShipmentAdd";
			this.btnRoadCourseShipmentAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseShipmentAdd_ItemClick);
			// 
			// btnRoadCourseShipmentRemove
			// 
			this.btnRoadCourseShipmentRemove.Caption = "<size=+2><b>Изключване на пратка от курс</b></size><br>Безусловно изключване на пратка от курс на транспортно средство";
			this.btnRoadCourseShipmentRemove.Id = 26;
			this.btnRoadCourseShipmentRemove.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnRoadCourseShipmentRemove.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseShipmentRemove.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnRoadCourseShipmentRemove.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRoadCourseShipmentRemove.Name = "btnRoadCourseShipmentRemove";
			this.btnRoadCourseShipmentRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseShipmentRemove_ItemClick);
			// 
			// btnAddCourseDestination
			// 
			this.btnAddCourseDestination.Caption = "<size=+2><b>Добавяне на дестинация</b></size><br>Добавя нова дестинация към курса.   ";
			this.btnAddCourseDestination.Id = 28;
			this.btnAddCourseDestination.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnAddCourseDestination.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnAddCourseDestination.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnAddCourseDestination.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnAddCourseDestination.Name = "btnAddCourseDestination";
			this.btnAddCourseDestination.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddCourseDestination_ItemClick);
			// 
			// btnShowChangeHistory
			// 
			this.btnShowChangeHistory.Caption = "<size=+2><b>История</b></size><br>Разглеждане на историята на промените на графика на курса.";
			this.btnShowChangeHistory.Id = 8;
			this.btnShowChangeHistory.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnShowChangeHistory.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnShowChangeHistory.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnShowChangeHistory.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnShowChangeHistory.Name = "btnShowChangeHistory";
			this.btnShowChangeHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowChangeHistory_ItemClick);
			// 
			// btnPrepareInvoice05
			// 
			this.btnPrepareInvoice05.Caption = "<size=+2><b>Фактуриране на пратки</b></size><br>Фактуриране на пратки от курса.";
			this.btnPrepareInvoice05.Id = 13;
			this.btnPrepareInvoice05.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnPrepareInvoice05.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnPrepareInvoice05.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnPrepareInvoice05.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnPrepareInvoice05.Name = "btnPrepareInvoice05";
			this.btnPrepareInvoice05.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrepareInvoice05_ItemClick);
			// 
			// barSubItem3
			// 
			this.barSubItem3.Caption = "<size=+2><b>Фактуриране</b></size><br>Процедури по фактуриране.";
			this.barSubItem3.Id = 15;
			this.barSubItem3.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.barSubItem3.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.barSubItem3.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.barSubItem3.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.btnPrepareInvoice05),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnPrepareAmeta),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnPrepareInvoice07)});
			this.barSubItem3.Name = "barSubItem3";
			// 
			// btnPrepareAmeta
			// 
			this.btnPrepareAmeta.Caption = "<size=+2><b>Създаване на амета</b></size><br>Създаване на амета по избран курс на транспортно средство.";
			this.btnPrepareAmeta.Id = 20;
			this.btnPrepareAmeta.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnPrepareAmeta.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnPrepareAmeta.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnPrepareAmeta.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnPrepareAmeta.Name = "btnPrepareAmeta";
			this.btnPrepareAmeta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrepareAmeta_ItemClick);
			// 
			// btnPrepareInvoice07
			// 
			this.btnPrepareInvoice07.Caption = "<size=+2><b>Закриване на разходи</b></size><br>Закриване на разходи за пратки от курса.";
			this.btnPrepareInvoice07.Id = 21;
			this.btnPrepareInvoice07.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnPrepareInvoice07.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnPrepareInvoice07.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnPrepareInvoice07.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnPrepareInvoice07.Name = "btnPrepareInvoice07";
			this.btnPrepareInvoice07.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrepareInvoice07_ItemClick);
			// 
			// btnScheduleForEDI
			// 
			this.btnScheduleForEDI.Caption = "<size=+2><b>Експорт към EDI</b></size><br>Изпращане на информация за курса към партньора";
			this.btnScheduleForEDI.Id = 27;
			this.btnScheduleForEDI.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnScheduleForEDI.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnScheduleForEDI.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnScheduleForEDI.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnScheduleForEDI.Name = "btnScheduleForEDI";
			this.btnScheduleForEDI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnScheduleForEDI_ItemClick);
			// 
			// dockPanel1
			// 
			this.dockPanel1.Controls.Add(this.dockPanel1_Container);
			this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.dockPanel1.ID = new System.Guid("117d38a9-353b-4678-8b1a-2717888cd7a3");
			this.dockPanel1.Location = new System.Drawing.Point(0, 0);
			this.dockPanel1.Name = "dockPanel1";
			this.dockPanel1.OriginalSize = new System.Drawing.Size(264, 200);
			this.dockPanel1.Size = new System.Drawing.Size(264, 716);
			this.dockPanel1.Text = "Филтри";
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Controls.Add(this.indexFiltersGrid);
			this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(256, 689);
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// indexFiltersGrid
			// 
			this.indexFiltersGrid.DataSource = this.indexFiltersBindingSource;
			this.indexFiltersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indexFiltersGrid.Location = new System.Drawing.Point(0, 0);
			this.indexFiltersGrid.MainView = this.indexFiltersView;
			this.indexFiltersGrid.Name = "indexFiltersGrid";
			this.indexFiltersGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.colIsSelected1Edit});
			this.indexFiltersGrid.Size = new System.Drawing.Size(256, 689);
			this.indexFiltersGrid.TabIndex = 0;
			this.indexFiltersGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.indexFiltersView});
			// 
			// indexFiltersBindingSource
			// 
			this.indexFiltersBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.IndexFilterItem);
			// 
			// indexFiltersView
			// 
			this.indexFiltersView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colIsSelected,
			this.colName});
			this.indexFiltersView.GridControl = this.indexFiltersGrid;
			this.indexFiltersView.Name = "indexFiltersView";
			this.indexFiltersView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.indexFiltersView.OptionsView.ShowColumnHeaders = false;
			this.indexFiltersView.OptionsView.ShowDetailButtons = false;
			this.indexFiltersView.OptionsView.ShowGroupPanel = false;
			this.indexFiltersView.OptionsView.ShowIndicator = false;
			this.indexFiltersView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.indexFiltersView_CellValueChanged);
			// 
			// colIsSelected
			// 
			this.colIsSelected.Caption = " ";
			this.colIsSelected.ColumnEdit = this.colIsSelected1Edit;
			this.colIsSelected.FieldName = "IsSelected";
			this.colIsSelected.Name = "colIsSelected";
			this.colIsSelected.OptionsColumn.FixedWidth = true;
			this.colIsSelected.Visible = true;
			this.colIsSelected.VisibleIndex = 0;
			this.colIsSelected.Width = 33;
			// 
			// colIsSelected1Edit
			// 
			this.colIsSelected1Edit.AutoHeight = false;
			this.colIsSelected1Edit.Name = "colIsSelected1Edit";
			this.colIsSelected1Edit.CheckedChanged += new System.EventHandler(this.colIsSelected1Edit_CheckedChanged);
			// 
			// colName
			// 
			this.colName.Caption = " ";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.OptionsColumn.AllowEdit = false;
			this.colName.OptionsColumn.ReadOnly = true;
			this.colName.Visible = true;
			this.colName.VisibleIndex = 1;
			this.colName.Width = 205;
			// 
			// rflDetails
			// 
			this.rflDetails.Tick += new System.EventHandler(this.rflDetails_Tick);
			// 
			// applyFilter
			// 
			this.applyFilter.Tick += new System.EventHandler(this.applyFilter_Tick);
			// 
			// coursesPopup
			// 
			this.coursesPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.btnEditCourse),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnEditCourse2),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnShowChangeHistory, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnScheduleForEDI, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3, true)});
			this.coursesPopup.Manager = this.bm;
			this.coursesPopup.Name = "coursesPopup";
			this.coursesPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.coursesPopup_BeforePopup);
			// 
			// CourseManagerControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainerControl1);
			this.Controls.Add(this.dockPanel1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "CourseManagerControl";
			this.Size = new System.Drawing.Size(1165, 716);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.roadCoursesGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.roadCoursesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.roadCoursesView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sisfEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.caption2Edit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.detailsPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
			this.dockPanel1.ResumeLayout(false);
			this.dockPanel1_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.indexFiltersGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.indexFiltersBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.indexFiltersView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colIsSelected1Edit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.coursesPopup)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
