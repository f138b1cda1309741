/*
 * Lets a dispatcher match customers to courier schedules: a left grid lists unscheduled customers,
 * a top-right grid lists courier schedules, and the panel below shows the shipments of the
 * selected schedule in an embedded shipments control. The constructor builds the service and the
 * embedded control, and ProfileChanged must be called before creating schedules or loading
 * unscheduled customers, because those read the stored profile. Rfl rebinds the schedule grid; a
 * change of its current row restarts a 250 ms timer whose tick loads, labels and shows that
 * schedule's shipments. Popup-menu actions open a dialog or a confirmation, then reload one or
 * both lists. Every handler returns without logging on ServiceException and logs any other
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Managers;
using welnerio.Services;
using welnerio.Utils;
using norrevik.Shipments;
using enolasoapclient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;


namespace norrevik.Courier
{
    public partial class Customers2CouriersDispatchComponent : DevExpress.XtraEditors.XtraUserControl
	{

        IMainForm mainForm = null;
        RoleContainer role = null;
        BrirenexRoleProfile profile = null;
        BrirenexService service = null;
        ShipmentsManagerControl2 shipmentsManagerControl2 = null;
        /// <summary>
        /// Kept between calls so the parameterless Rfl used after dialog actions still includes
        /// hanged schedules once Rfl(true) has been called.
        /// </summary>
        bool showHangedSchedules = false;
        /// <summary>
        /// Holds the list from the last reload; hanged schedules are appended to it in place, and a
        /// sorted copy is what gets bound.
        /// </summary>
        List<CourierScheduleContainer> schedules = null;


		/// <summary>
		/// Only builds the layout; mainForm, role and service stay null, so the data methods need
		/// the other constructor.
		/// </summary>
		public Customers2CouriersDispatchComponent()
		{
			InitializeComponent();
		}

		public Customers2CouriersDispatchComponent(
			IMainForm MainForm,
			RoleContainer Role
			)
		{
			InitializeComponent();
			this.mainForm = MainForm;
			this.role = Role;

			this.service = new BrirenexService(this.mainForm, this.role, null);

			// The embedded control is set to show only, without filters or destination, and
			// receives its data solely through Refill in the timer tick.
			var shipmentsManagerControl2Configuration = new ShipmentsManagerControlConfiguration();
			shipmentsManagerControl2Configuration.MainForm = this.mainForm;
			shipmentsManagerControl2Configuration.Role = this.role;
			shipmentsManagerControl2Configuration.ShowFilters = false;
			shipmentsManagerControl2Configuration.HideDestination = true;
			shipmentsManagerControl2Configuration.FormMode = ShipmentsManagerControlConfiguration.FormModes.JustShow;

			this.shipmentsManagerControl2 = new ShipmentsManagerControl2(shipmentsManagerControl2Configuration);
			// Setting Parent places the control in the lower panel of the right-hand split.
			this.shipmentsManagerControl2.Parent = this.shipmentsPanel;
			this.shipmentsManagerControl2.Dock = DockStyle.Fill;


		}



		public void ProfileChanged(BrirenexRoleProfile Profile)
		{
			// Any exception from storing the profile or forwarding it is swallowed with no
			// logging.
			try
			{
				this.profile = Profile;
				this.shipmentsManagerControl2.ProfileChanged(this.profile);
			}
			catch { }
		}




		public void CreateCourierScheduleForToday()
		{
			try
			{
				// Returns silently when there are no templates to offer.
				if (this.profile.CourierScheduleTemplates == null) return;
				if (this.profile.CourierScheduleTemplates.Schedules == null) return;
				// All templates are preselected on the same profile object the wizard receives.
				foreach (var st in this.profile.CourierScheduleTemplates.Schedules) { st.IsSelected = true; }
				using (CourierScheduleCreateWizard frm = new CourierScheduleCreateWizard(this.mainForm, this.role, this.profile))
				{
					// The service call runs only after OK, so cancelling creates nothing.
					if (frm.ShowDialog() != DialogResult.OK) return;
				}

				service.CreateCourierScheduleForToday(this.profile);

				Rfl();

			}
			catch (ServiceException) { return; }
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(e.Message, e, true);
				return;
			}

		}

		/// <summary>
		/// Same flow as CreateCourierScheduleForToday, ending in the service's next-day call.
		/// </summary>
		public void CreateCourierScheduleForNextDay()
		{
			try
			{

				if (this.profile.CourierScheduleTemplates == null) return;
				if (this.profile.CourierScheduleTemplates.Schedules == null) return;
				foreach (var st in this.profile.CourierScheduleTemplates.Schedules) { st.IsSelected = true; }
				using (CourierScheduleCreateWizard frm = new CourierScheduleCreateWizard(this.mainForm, this.role, this.profile))
				{
					if (frm.ShowDialog() != DialogResult.OK) return;
				}

				service.CreateCourierScheduleForNextDay(this.profile);

				Rfl();

			}
			catch (ServiceException) { return; }
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(e.Message, e, true);
				return;
			}

		}


		/// <summary>
		/// Unlike the other two creators, no wizard is shown and no template check is made.
		/// </summary>
		public void CreateCourierScheduleForDay(
			DateTime AfterDate
			)
		{
			try
			{
				service.CreateCourierScheduleForDate(this.profile, AfterDate);

				Rfl();
			}
			catch (ServiceException) { return; }
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(e.Message, e, true);
				return;
			}
		}





		public void Rfl(bool ShowHangedSchedules)
		{
			this.showHangedSchedules = ShowHangedSchedules;
			this.Rfl();
		}

		/// <summary>
		/// Sorted newest DateF first, then by courier name: schedules at 14:00, 08:00 "B" and 08:00
		/// "A" are bound as 14:00, then A, then B. Rebinding resets the current row, which raises
		/// CurrentChanged and so also reloads the shipments panel.
		/// </summary>
		private void Rfl()
		{
			try
			{
				this.schedules = service.GetCourierSchedulesActive();
				if (this.showHangedSchedules)
				{
					this.schedules.AddRange(service.GetCourierSchedulesHanged());
				}
				this.couriersSchedulesBindingSource.DataSource = this.schedules.OrderByDescending(o => o.DateF).ThenBy(o => o.CourierName).ToList();

			}
			catch (ServiceException) { return; }
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(e.Message, e, true);
				return;
			}

		}


		public void RflUnscheduledCustomes()
		{
			try
			{
				// Reads this.profile, so ProfileChanged has to have been called first.
				this.unscheduledCustomesBindingSource.DataSource = service.GetUnscheduledCustomers(this.profile);
			}
			catch (ServiceException) { return; }
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(e.Message, e, true);
				return;
			}


		}


		private void unscheduledCustomesView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			// Only row and user menu types open the custom popup, at the mouse position; other
			// grid menus are left to the grid.
			if ((e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User) ||
				(e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
				)
			{
				this.unscheduledCustomersPopup.ShowPopup(Cursor.Position);
			}
		}

		private void unscheduledCustomersMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			this.unscheduledCustomersPopup.ShowPopup(Cursor.Position);
		}

		private void btnAssignCourier_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// Current is null when the list is empty, and the handler then does nothing.
				CourierScheduleCustomerRecord v = this.unscheduledCustomesBindingSource.Current as CourierScheduleCustomerRecord;
				if (v == null) return;

				using (AssignCourierForm frm = new AssignCourierForm(mainForm, role, v))
				{
					if (frm.ShowDialog() != DialogResult.OK) return;
					// Both lists are reloaded only on OK, since an assignment moves the customer
					// out of the unscheduled list into a schedule.
					Rfl();
					RflUnscheduledCustomes();
				}

			}
			catch (ServiceException) { return; }
			catch (Exception e1)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e1.Message), e1, true);
				return;
			}
		}

		private void couriersSchedulesBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			// Disabling and re-enabling restarts the timer's interval, so scrolling quickly
			// through rows loads shipments once, 250 ms after the last change.
			this.rflShipments.Enabled = false;
			this.rflShipments.Enabled = true;
		}

		private void rflShipments_Tick(object sender, EventArgs e)
		{
			// Stopped first so each restart produces a single tick.
			this.rflShipments.Enabled = false;
			CourierScheduleContainer v = this.couriersSchedulesBindingSource.Current as CourierScheduleContainer;
			// With no current schedule or on a service error, the panel keeps its previous
			// shipments.
			if (v == null) return;
			try
			{
				List<ShipmentContainer> Shipments = service.GetShipmentsAssignedToCourier(v.CourierScheduleId);
				foreach (var o in Shipments)
				{
					// Each shipment's index is parsed and looked up by the schedule's collection
					// key and delivery key; the values PLN, DEP and ARV choose the status text
					// written to SisF, and any other value leaves SisF as received.
					IndexProcessor IdxProc = new IndexProcessor(o.ShipmentIndex);

					if (IdxProc.HasIndexsExact(v.CollectionKey))
					{
						switch (IdxProc.GetIndexValue(v.CollectionKey))
						{
							case "PLN":
								o.SisF = "назначена, събиране";
								break;
							case "DEP":
								o.SisF = "взета";
								break;
							case "ARV":
								o.SisF = "в терминал";
								break;
						}
					}

					// Checked after the collection key, so when both keys are present the delivery
					// label wins: collection DEP with delivery PLN ends as "назначена, разнос".
					if (IdxProc.HasIndexsExact(v.DeliveryKey))
					{
						switch (IdxProc.GetIndexValue(v.DeliveryKey))
						{
							case "PLN":
								o.SisF = "назначена, разнос";
								break;
							case "DEP":
								o.SisF = "разнос";
								break;
							case "ARV":
								o.SisF = "при клиента";
								break;
						}
					}
				}

				this.shipmentsManagerControl2.Refill(Shipments);
			}
			catch (ServiceException) { return; }
			catch (Exception e1)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e1.Message), e1, true);
				return;
			}
		}

		private void coursesScheduleMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			this.couriersSchedulesPopup.ShowPopup(Cursor.Position);
		}

		private void couriersSchedulesView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			if ((e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User) ||
				(e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
				)
			{
				this.couriersSchedulesPopup.ShowPopup(Cursor.Position);
			}
		}

		private void btnMarkCollectionOrDelivery_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The dialog result is not checked and no list is reloaded afterwards.
			CourierScheduleContainer v = this.couriersSchedulesBindingSource.Current as CourierScheduleContainer;
			if (v == null) return;
			try
			{

				using (MarkCollectionOrDeliveryForm frm = new MarkCollectionOrDeliveryForm(mainForm, role, v))
				{
					frm.ProfileChanged(profile);
					frm.ShowDialog();
				}

			}
			catch (ServiceException) { return; }
			catch (Exception e1)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e1.Message), e1, true);
				return;
			}
		}

		private void btnReassingShipmentsToCourier_ItemClick(object sender, ItemClickEventArgs e)
		{
			CourierScheduleContainer v = this.couriersSchedulesBindingSource.Current as CourierScheduleContainer;
			if (v == null) return;
			try
			{

				using (ReassignCourierForm frm = new ReassignCourierForm(mainForm, role, v))
				{
					frm.ProfileChanged(profile);
					frm.ShowDialog();
					// Schedules are reloaded whatever the dialog returned; the unscheduled list is
					// not.
					Rfl();
				}

			}
			catch (ServiceException) { return; }
			catch (Exception e1)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e1.Message), e1, true);
				return;
			}
		}

		private void btnAssignCourierBack_ItemClick(object sender, ItemClickEventArgs e)
		{
			CourierScheduleContainer v = this.couriersSchedulesBindingSource.Current as CourierScheduleContainer;
			if (v == null) return;

			try
			{

				using (AssignCourierBackForm frm = new AssignCourierBackForm(mainForm, role, v))
				{
					frm.ProfileChanged(profile);
					frm.ShowDialog();
					// Both lists are reloaded whatever the dialog returned, since the action can
					// return customers to the unscheduled list.
					Rfl();
					RflUnscheduledCustomes();
				}

			}
			catch (ServiceException) { return; }
			catch (Exception e1)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e1.Message), e1, true);
				return;
			}
		}

        private void btnAtadEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            CourierScheduleContainer v = this.couriersSchedulesBindingSource.Current as CourierScheduleContainer;
            if (v == null) return;

            try
            {

                using (EditCollectionOrDeliveryForm frm = new EditCollectionOrDeliveryForm(mainForm, role, v))
                {
                    frm.ProfileChanged(profile);
                    frm.ShowDialog();
                    // Reloads both lists after the dialog closes, regardless of its result.
                    Rfl();
                    RflUnscheduledCustomes();
                }

            }
            catch (ServiceException) { return; }
            catch (Exception e1)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e1.Message), e1, true);
                return;
            }

        }

        private void btnDeactivateCourierSchedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                CourierScheduleContainer v = this.couriersSchedulesBindingSource.Current as CourierScheduleContainer;
                if (v == null) return;
                // The confirmation names the courier and period; times use a dot between hour and
                // minute, unlike the grid's colon format.
                DialogResult drslt = DevExpress.XtraEditors.XtraMessageBox.Show(
                    String.Format(
                        "Избрахте деактивиране на график на куриер {0} от {1} до {2}. Моля потвърдете.",
                        v.CourierName,
                        v.DateF.ToString("dd/MM/yyyy HH.mm"),
                        v.DateT.ToString("dd/MM/yyyy HH.mm")
                        ),
                    "Деактивиране на график", MessageBoxButtons.YesNo, MessageBoxIcon.Question
                    );
                if (drslt != DialogResult.Yes) return;
                // Only a Yes answer reaches this call; the reload then lets the designer's
                // IsSuspended rule draw the row struck through if the schedule stays in the list.
                service.SuspendCourierSchedule(new CourierScheduleProcessReq() { CourierScheduleId = v.CourierScheduleId });
                Rfl();
            }
            catch (ServiceException) { return; }
            catch (Exception e1)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e1.Message), e1, true);
                return;
            }
        }

        private void btnActivateCourierSchedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                CourierScheduleContainer v = this.couriersSchedulesBindingSource.Current as CourierScheduleContainer;
                if (v == null) return;
                DialogResult drslt = DevExpress.XtraEditors.XtraMessageBox.Show(
                    String.Format(
                        "Избрахте активиране на график на куриер {0} от {1} до {2}. Моля потвърдете.",
                        v.CourierName,
                        v.DateF.ToString("dd/MM/yyyy HH.mm"),
                        v.DateT.ToString("dd/MM/yyyy HH.mm")
                        ),
                    "Активиране на график", MessageBoxButtons.YesNo, MessageBoxIcon.Question
                    );
                if (drslt != DialogResult.Yes) return;
                // Mirror of deactivation: after a Yes it sends the same request type to the
                // reverse service call and reloads schedules.
                service.SuspendCourierScheduleBack(new CourierScheduleProcessReq() { CourierScheduleId = v.CourierScheduleId });
                Rfl();
            }
            catch (ServiceException) { return; }
            catch (Exception e1)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e1.Message), e1, true);
                return;
            }
        }




	}


}
