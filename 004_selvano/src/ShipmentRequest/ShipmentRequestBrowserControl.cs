/*
 * Lists shipment requests in a banded grid and shows feedback, chat or change history for the
 * current request in a tabbed panel below it. Each of the three public refill methods stores its
 * query parameters and points refill at a parameterless worker. That worker calls the service and
 * fills shipmentRequestsBindingSource; the recipient and CRM-id workers also rebuild Destinations
 * and raise alerts for modified requests. Each server-side action (opening the editor, marking as
 * read, activating, undoing a confirmation, changing the customer) ends on success by calling
 * refill, so the list reloads with the last query. Moving the current row restarts a 250 ms timer
 * whose tick loads only the selected tab's details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Drawing;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Common;
using welnerio.Formatters;
using welnerio.Utils;
using welnerio.LookupResolvers;
using DevExpress.XtraGrid.Views.BandedGrid;
using selvano.Controllers;
using selvano.Controllers.Actions;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using System.ComponentModel;

namespace selvano.ShipmentRequest
{
	public partial class ShipmentRequestBrowserControl : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Host application services: session key, logger, the main MDI form and form focusing.
		/// Every service call and every error path goes through it.
		/// </summary>
		private IMainForm mainForm;
		/// <summary>
		/// Its Key is sent as RoleKey with every service request.
		/// </summary>
		private RoleContainer role;
		/// <summary>
		/// Maps each status value to its display text, filled once in the constructor. The refill
		/// workers copy it into StatusName for each request.
		/// </summary>
		private Dictionary<ShipmentRequestStatusTypes, string> statusNames;
		/// <summary>
		/// Passed unchanged to the request editor and to the customer-change action.
		/// </summary>
		private CrmManagerConfig crmManagerConfig;
		/// <summary>
		/// Query parameters of the user-id refill. They are kept so that refill() can repeat the
		/// same query after an action.
		/// </summary>
		private List<string> userIds;
		/// <summary>
		/// Query parameters of the CRM-id refill, kept for repeated calls through refill().
		/// </summary>
		private List<int> crmIds;
		private AldedorListRestriction listRestrictions;
		private List<ShipmentRequestStatusTypes> desiredStatuses;
		/// <summary>
		/// Worker that reloads the list with the last query. It is set by whichever public refill
		/// method ran last. It must be set before any action that ends with refill() runs;
		/// otherwise that call throws and the exception is logged.
		/// </summary>
		private Refiller refill;
		/// <summary>
		/// Query parameters of the recipient refill, kept for repeated calls through refill().
		/// </summary>
		private List<string> recepients;
		/// <summary>
		/// Backing list for the recipient and CRM-id refills. It is cleared and refilled in place
		/// on each reload, and NotifyForUnreadItems reads it. The user-id refill binds a new list
		/// instead and does not touch this one.
		/// </summary>
		private List<ShipmentRequestContainer> shipmentRequests;

		/// <summary>
		/// Optional date range. A null bound becomes DateTime.MinValue or DateTime.MaxValue in the
		/// recipient refill, giving an open range.
		/// </summary>
		private DateTime? begDate;
		private DateTime? endDate;

		private bool actionsEnabled;
		private List<UniLookupItem> destinations;

		/// <summary>
		/// Chooses the Active or Passed list scope in the recipient refill.
		/// </summary>
		private bool showActive;
		private bool calledFromCustomerServiceBrowser;
		/// <summary>
		/// When true, process clicks show popup1 with the administrative commands instead of
		/// opening the editor directly.
		/// </summary>
		private bool inAdminMode;
		/// <summary>
		/// The form that hosts this control. Alerts are suppressed while it is the active MDI
		/// child, and clicking an alert focuses it.
		/// </summary>
		private System.Windows.Forms.Form parentForm;
		/// <summary>
		/// Id of the row that had focus before the user-id refill started. The completion handler
		/// refocuses that row; 0 means none.
		/// </summary>
		private int focusedRecordId;

		/// <summary>
		/// Origin–destination country pairs found in the loaded requests. This list instance is
		/// updated in place by the recipient and CRM-id refills, so callers that keep it see later
		/// updates.
		/// </summary>
		public List<UniLookupItem> Destinations 
		{ 
			get 
			{
				if (destinations == null)
				{
					destinations = new List<UniLookupItem>();
				}
				return destinations;
			} 
		}

		/// <summary>
		/// Only builds the controls. mainForm, role and the other dependencies stay null, so the
		/// refill and action methods need the other constructor.
		/// </summary>
		public ShipmentRequestBrowserControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Hides the progress panel and disables the grid until the first refill completes. The
		/// status-name map is loaded once here.
		/// </summary>
		public ShipmentRequestBrowserControl(IMainForm MainForm, RoleContainer Role, CrmManagerConfig CrmManagerConfig, bool CalledFromCustomerServiceBrowser)
		{
			InitializeComponent();
			pp.Visible = false;
			EnableActions(false);
			mainForm = MainForm;
			role = Role;
			crmManagerConfig = CrmManagerConfig;
			calledFromCustomerServiceBrowser = CalledFromCustomerServiceBrowser;
			statusNames = ShpmentRequestStatusLookupResolver.GetResolverAsDictionary();
		}

		public void SetParentFrom(Form ParentForm)
		{
			parentForm = ParentForm;
		}
		
		/// <summary>
		/// Shows the progress panel centred in its parent with the given caption and text, or hides
		/// it. Application.DoEvents lets the panel paint even though the service calls that follow
		/// block the UI thread. Null title or message become empty text.
		/// </summary>
		private void EnablePP(string Title, string Message, bool Enabled)
		{
			if (Enabled)
			{
				if (Title == null)
				{
					Title = "";
				}
				if (Message == null)
				{
					Message = "";
				}
				// Centres the panel. For example, a 1568×821 parent and a 246×66 panel give a
				// location of (661, 377).
				pp.Location = new System.Drawing.Point((pp.Parent.Size.Width - pp.Size.Width)/2, (pp.Parent.Size.Height - pp.Size.Height)/2);
				pp.Visible = true;
				pp.BringToFront();
				pp.Caption = Title;
				pp.Description = Message;
				Application.DoEvents();
			}
			else
			{
				pp.Visible = false;
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Disabling the whole grid blocks clicks, double-clicks and process buttons while a reload
		/// is running.
		/// </summary>
		private void EnableActions(bool Enable)
		{
			actionsEnabled = Enable;
			ShipmentRequestsGrid.Enabled = Enable;
		}

		/// <summary>
		/// Raises desktop alerts for requests whose IsModified is true. At most two individual
		/// alerts are shown when more than three requests are modified; the rest are summed up in
		/// one alert. Each individual alert carries its ShipmentRequestId as the tag, and a summary
		/// alert carries 0, which ac_AlertClick uses to decide whether to open a request.
		/// </summary>
		private void NotifyForUnreadItems()
		{
			// No alerts while the user is already looking at this control's form.
			if (Form.ActiveForm != null)
			{
				if (mainForm.GetMainForm().ActiveMdiChild == parentForm)
				{
					return;
				}
			}

			// Trace with 5 modified requests: alerts 1 and 2 are shown, 3 remain, and 3 > 1, so
			// the loop breaks and a summary says 3 more. With 3 modified requests, after two
			// alerts only 1 remains, so the loop goes on and all 3 get their own alert.
			int MinNotifyCount = 2;
			int modifications = shipmentRequests.Where(p => p.IsModified == true).Count();
			if (modifications > 0)
			{
				int notified = 0;
				System.Drawing.Image notifyImage = Images.HelpDeskReply;
				foreach (ShipmentRequestContainer shr in shipmentRequests.Where(p => p.IsModified == true).ToList())
				{
					ac.Show(mainForm.GetMainForm()
						   , "Променени данни по запитване"
						   , string.Format("Запитване {0} на клиент {1} е променено", shr.ShipmentRequestId, shr.CustomerName)
						   , null
						   , notifyImage
						   , shr.ShipmentRequestId
						   );
					notified += 1;
					if (notified == MinNotifyCount && (modifications - notified) > 1)
					{
						break;
					}
				}
				if (modifications > notified)
				{
					if ((modifications - notified) == 1)
					{
						ac.Show(mainForm.GetMainForm(), "Променени данни по запитване", string.Format("Има още едно запитване с променени данни"), null, notifyImage, 0);
					}
					else
					{
						ac.Show(mainForm.GetMainForm(), "Променени данни по запитване", string.Format("Има още {0} запитвания с променени данни", modifications - notified), null, notifyImage, 0);
					}
				}
			}
		}

		/// <summary>
		/// Saves the grid layout as text and Base64-encodes it so that it can be stored in a
		/// configuration string. Returns an empty string after logging if anything fails.
		/// </summary>
		public string SerializeShipmentRequestsGridLayout()
		{
			try
			{
				MemoryStream rw = new MemoryStream();
				shipmentRequestsView.SaveLayoutToStream(rw);
				// The stream must be rewound after saving, or the reader starts at the end and
				// reads nothing.
				rw.Position = 0;
				string grid_layout_as_base64_string = "";

				using (var sr = new StreamReader(rw, Encoding.UTF8))
				{
					grid_layout_as_base64_string = sr.ReadToEnd();
					grid_layout_as_base64_string = Misc.Base64Encode(grid_layout_as_base64_string);
				}

				return grid_layout_as_base64_string;
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException("ShipmentRequestBrowserControl.SerializeShipmentRequestsGridLayout", ex, false);
			}
			return "";
		}
		
		/// <summary>
		/// Reverse of SerializeShipmentRequestsGridLayout. An empty or null input throws inside the
		/// try, so it is only logged, and the grid keeps its current layout.
		/// </summary>
		public void DeSerializeShipmentRequestsGridLayout(string GridLayoutAsBase64String)
		{
			try
			{
				GridLayoutAsBase64String = Misc.UnNull(GridLayoutAsBase64String);
				if (GridLayoutAsBase64String.Length == 0)
				{
					throw new Exception("конфигурацията не съдържа подредба на таблицата");
				}

				string decoded = Misc.Base64Decode(GridLayoutAsBase64String);
				MemoryStream rw = new MemoryStream(Encoding.UTF8.GetBytes(decoded));
				rw.Position = 0;

				shipmentRequestsView.RestoreLayoutFromStream(rw);
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException("ShipmentRequestBrowserControl.SerializeShipmentRequestsGridLayout", ex, false);
			}
		}

		/// <summary>
		/// Entry point for the user-id and status query. It stores the parameters, makes refill
		/// repeat this query, and starts the first load.
		/// </summary>
		public void RefillRequestsListByUserIdsAndStatuses(List<string> UserIds, List<ShipmentRequestStatusTypes> DesiredStatuses, DateTime? BegDate, DateTime? EndDate)
		{
			userIds = UserIds;
			desiredStatuses = DesiredStatuses;
			refill = new Refiller(RefillRequestsListByUserIdsAndStatuses);
			begDate = BegDate;
			endDate = EndDate;
			RefillRequestsListByUserIdsAndStatuses();
		}

		/// <summary>
		/// Sends the list request asynchronously, and the completion handler binds the result. Only
		/// the exception path here re-enables the UI; otherwise
		/// Client_BRIRENEX_ShipmentRequestControlCompleted does it in its finally block.
		/// </summary>
		private void RefillRequestsListByUserIdsAndStatuses()
		{
			try
			{
				EnableActions(false);
				EnablePP("Опресняване", "Зареждане на списъка със запитвания", true);
				// Change kinds sent as SignificantChanges. This query sends seven kinds, while the
				// recipient query sends only DispatcherAcceptance.
				List<ShipmentRequestBabblerRecordTypes> significantChanges = new List<ShipmentRequestBabblerRecordTypes>();
				significantChanges.Add(ShipmentRequestBabblerRecordTypes.DispatcherAcceptance);
				significantChanges.Add(ShipmentRequestBabblerRecordTypes.DispatcherRejection);
				significantChanges.Add(ShipmentRequestBabblerRecordTypes.CustomerRequestConfirmation);
				significantChanges.Add(ShipmentRequestBabblerRecordTypes.CustomerRequestCancelation);
				significantChanges.Add(ShipmentRequestBabblerRecordTypes.CustomerRequestUndoConfirmation);
				significantChanges.Add(ShipmentRequestBabblerRecordTypes.CustomerRequestUndoCancelation);
				significantChanges.Add(ShipmentRequestBabblerRecordTypes.ShipmentRequestDataChangedExternal);

				// Remembers the current request before the list is replaced, so the completion
				// handler can put focus back on it.
				focusedRecordId = 0;
				ShipmentRequestContainer shr = shipmentRequestsBindingSource.Current as ShipmentRequestContainer;
				if (shr != null)
				{
					focusedRecordId = shr.ShipmentRequestId;
				}

				using (IenolasvcClient Client = new IenolasvcClient())
				{
					// The list arrives asynchronously. The grid stays disabled and the progress
					// panel visible until Client_BRIRENEX_ShipmentRequestControlCompleted runs.
					Client.BRIRENEX_ShipmentRequestControlCompleted += Client_BRIRENEX_ShipmentRequestControlCompleted;
					Client.BRIRENEX_ShipmentRequestControlAsync(new BRIRENEX_ShipmentRequestControlRequest
					{
						SessionKey = mainForm.GetSessionKey()
						, RoleKey = role.Key
						, Command = BRIRENEX_ShipmentRequestControlCommandTypes.GetShipmentRequestList
						, UserIds = userIds
						, DesiredStatuses = desiredStatuses
						, BegDate = begDate
						, EndDate = endDate
						, SignificantChanges = significantChanges
					});
				}
				Application.DoEvents();
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException("Опресняване на списъка", ex, true);
				EnablePP("", "", false);
				EnableActions(true);
			}
		}
		/// <summary>
		/// Completion of the asynchronous list request. A null response, a logged server error or a
		/// null Items list ends early, but the finally block still hides the progress panel and
		/// re-enables the grid.
		/// </summary>
		private void Client_BRIRENEX_ShipmentRequestControlCompleted(object sender, BRIRENEX_ShipmentRequestControlCompletedEventArgs e)
		{
			try
			{
				BRIRENEX_ShipmentRequestControlResponse Response = e.Result;
				if (Response == null)
				{
					mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillRequestsListByUserIdsAndStatuses) - сървъра не върна резултат (1)"), true);
					return;
				}

				// LogAldedorResponse returns a positive count when the server log contains errors.
				// It is then taken as a failed call.
				if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", Response.Log, true) > 0)
				{
					return;
				}

				if (Response.Items == null)
				{
					mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillRequestsListByUserIdsAndStatuses) - сървъра не върна резултат (2)"), true);
					return;
				}

				// A status with no entry in statusNames throws on lookup. That exception is
				// swallowed, so StatusName keeps whatever the server sent.
				foreach (ShipmentRequestContainer shr in Response.Items)
				{
					try
					{
						shr.StatusName = statusNames[shr.Status];
					}
					catch
					{
					}
				}

				// Binds a new list sorted by registration date, oldest first.
				shipmentRequestsBindingSource.DataSource = Response.Items.OrderBy(o => o.RegDate).ToList();
				try
				{
					if (focusedRecordId > 0) 
					{
						int RowHandle = shipmentRequestsView.LocateByValue("ShipmentRequestId", focusedRecordId);
						// LocateByValue returns int.MinValue when the id is no longer in the list.
						// In that case focus is left where the grid puts it.
						if (RowHandle != int.MinValue)
						{
							shipmentRequestsView.FocusedRowHandle = RowHandle;
							shipmentRequestsView.MakeRowVisible(RowHandle);
						}
                    }

				}
				catch
				{
					//грешка при опит и задаване на фокуса върху последно валиден запис 
                }
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException("Опресняване на списъка", ex, true);
			}
			finally
			{
				EnablePP("", "", false);
				EnableActions(true);
			}
		}

		/// <summary>
		/// Entry point for the recipient query. It stores the parameters, makes refill repeat this
		/// query, and starts the first load.
		/// </summary>
		public void RefillRequestsListByRecepients(List<string> Recepients, bool ShowActive, DateTime? BegDate, DateTime? EndDate)
		{
			recepients = Recepients;
			showActive = ShowActive;
			refill = new Refiller(TryRefillRequestsListByRecepients);
			begDate = BegDate;
			endDate = EndDate;
			TryRefillRequestsListByRecepients();
		}
		/// <summary>
		/// Loads requests for the recipients synchronously into shipmentRequests, rebuilds
		/// Destinations, rebinds the grid and raises alerts for modified requests. The UI is
		/// re-enabled in the finally block, so early returns and exceptions do not leave the grid
		/// disabled.
		/// </summary>
		private void TryRefillRequestsListByRecepients()
		{
			try
			{
				// The same list instance is reused across reloads, because the binding source and
				// other readers hold a reference to it.
				if (shipmentRequests == null)
				{
					shipmentRequests = new List<ShipmentRequestContainer>();
				}
				else
				{
					shipmentRequests.Clear();
				}

				EnableActions(false);
				EnablePP("Опресняване", "Зареждане на списъка със запитвания", true);
				List<ShipmentRequestBabblerRecordTypes> significantChanges = new List<ShipmentRequestBabblerRecordTypes>();
				significantChanges.Add(ShipmentRequestBabblerRecordTypes.DispatcherAcceptance);
				using (IenolasvcClient Client = new IenolasvcClient())
				{
					// This local object shadows the listRestrictions field. The scope and date
					// range are built from showActive, begDate and endDate instead.
					AldedorListRestriction listRestrictions = new AldedorListRestriction
					{
						RestrictionScope = showActive ? AldedorEnumsAldedorListScope.Active : AldedorEnumsAldedorListScope.Passed
						, BegDate = begDate == null ? DateTime.MinValue : (DateTime)begDate
						, EndDate = endDate == null ? DateTime.MaxValue : (DateTime)endDate
					};

					BRIRENEX_ShipmentRequestControlResponse Response = Client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = BRIRENEX_ShipmentRequestControlCommandTypes.RefillRequestsListByMicrotenants,
						Recipients = recepients,
						SignificantChanges = significantChanges,
						ListRestrictions = listRestrictions
					});

					if (Response == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillRequestsListByRecepients) - сървъра не върна резултат (1)"), true);
						return;
					}

					if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", Response.Log, true) > 0)
					{
						return;
					}

					if (Response.Items == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillRequestsListByRecepients) - сървъра не върна резултат (2)"), true);
						return;
					}
					foreach (ShipmentRequestContainer shr in Response.Items)
					{
						try
						{
							shr.StatusName = statusNames[shr.Status];
						}
						catch
						{
						}
					}
					// Each id is compared against shipmentRequests as it stood before AddRange.
					// That list was cleared above, so every item of Response.Items is added.
					shipmentRequests.AddRange(Response.Items.Where(p => shipmentRequests.Select(s => s.ShipmentRequestId).ToList().Contains(p.ShipmentRequestId) == false).ToList());
					// Merges the route list in place with a mark in IntCode. Existing items are
					// set to 0, every distinct current pair is added with 1, each old item that
					// matches a new pair removes that duplicate and becomes 2, and items still at
					// 0 are dropped. Example: old {BG-DE}, current pairs BG-DE and BG-FR give the
					// old BG-DE object (2) and a new BG-FR (1).
					if (destinations == null)
                    {
						destinations = new List<UniLookupItem>();
                    }
                    else
                    {
						foreach (UniLookupItem item in destinations)
                        {
							item.IntCode = 0;
                        }
                    }

					destinations.AddRange(shipmentRequests.Select(s => new { s.FromCountryCode, s.ToCountryCode }).Distinct().Select(s => new UniLookupItem
					{
						StrCode1 = s.FromCountryCode,
						StrCode2 = s.ToCountryCode,
						DisplayText = String.Format("{0}-{1}", s.FromCountryCode, s.ToCountryCode),
						IntCode = 1
					}).ToList());

					foreach (UniLookupItem item in destinations.Where(p => p.IntCode == 0).ToList())
                    {
						if (destinations.RemoveAll(p => p.StrCode1 == item.StrCode1 && p.StrCode2 == item.StrCode2 && p.IntCode == 1) > 0)
						{
							item.IntCode = 2;
						}
					}
					destinations.RemoveAll(p => p.IntCode == 0);
				}

				// ResetBindings is needed because the same list object stays bound. Without it the
				// grid would not see the cleared and refilled contents.
				shipmentRequestsBindingSource.DataSource = shipmentRequests;
				shipmentRequestsBindingSource.ResetBindings(false);
				
				EnablePP("", "", false);
				EnableActions(true);
				// Runs after the grid is re-enabled, using the freshly loaded IsModified flags.
				NotifyForUnreadItems();
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException("Опресняване на списъка", ex, true);
			}
			finally
			{
				EnablePP("", "", false);
				EnableActions(true);
			}
		}

		/// <summary>
		/// Entry point for the CRM-id query. It stores the parameters, makes refill repeat this
		/// query, and starts the first load.
		/// </summary>
		public void TryRefillRequestsListByCrmIds(List<int> CrmIds, List<ShipmentRequestStatusTypes> DesiredStatuses, AldedorListRestriction ListRestrictions)
		{
			crmIds = CrmIds;
			desiredStatuses = DesiredStatuses;
			listRestrictions = ListRestrictions;
			refill = new Refiller(TryRefillRequestsListByCrmIds);
			TryRefillRequestsListByCrmIds();
		}
		/// <summary>
		/// Same flow as TryRefillRequestsListByRecepients, with the caller's list restrictions and
		/// statuses sent as given. No SignificantChanges list is sent.
		/// </summary>
		private void TryRefillRequestsListByCrmIds()
		{
			try
			{
				if (shipmentRequests == null)
				{
					shipmentRequests = new List<ShipmentRequestContainer>();
				}
				else
				{
					shipmentRequests.Clear();
				}

				EnableActions(false);
				EnablePP("Опресняване", "Зареждане на списъка със запитвания", true);
				using (IenolasvcClient Client = new IenolasvcClient())
				{
					BRIRENEX_ShipmentRequestControlResponse Response = Client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest
					{
						SessionKey = mainForm.GetSessionKey()
						, RoleKey = role.Key
						, Command = BRIRENEX_ShipmentRequestControlCommandTypes.RefillRequestsListByCompanies
						, CrmIds = crmIds
						, DesiredStatuses = desiredStatuses
						, ListRestrictions = listRestrictions
					});

					if (Response == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillRequestsListByRecepients) - сървъра не върна резултат (1)"), true);
						return;
					}

					if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", Response.Log, true) > 0)
					{
						return;
					}

					if (Response.Items == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillRequestsListByRecepients) - сървъра не върна резултат (2)"), true);
						return;
					}
					foreach (ShipmentRequestContainer shr in Response.Items)
					{
						try
						{
							shr.StatusName = statusNames[shr.Status];
						}
						catch
						{
						}
					}
					shipmentRequests.AddRange(Response.Items.Where(p => shipmentRequests.Select(s => s.ShipmentRequestId).ToList().Contains(p.ShipmentRequestId) == false).ToList());
					if (destinations == null)
					{
						destinations = new List<UniLookupItem>();
					}
					else
					{
						foreach (UniLookupItem item in destinations)
						{
							item.IntCode = 0;
						}
					}

					destinations.AddRange(shipmentRequests.Select(s => new { s.FromCountryCode, s.ToCountryCode }).Distinct().Select(s => new UniLookupItem
					{
						StrCode1 = s.FromCountryCode,
						StrCode2 = s.ToCountryCode,
						DisplayText = String.Format("{0}-{1}", s.FromCountryCode, s.ToCountryCode),
						IntCode = 1
					}).ToList());

					foreach (UniLookupItem item in destinations.Where(p => p.IntCode == 0).ToList())
					{
						if (destinations.RemoveAll(p => p.StrCode1 == item.StrCode1 && p.StrCode2 == item.StrCode2 && p.IntCode == 1) > 0)
						{
							item.IntCode = 2;
						}
					}
					destinations.RemoveAll(p => p.IntCode == 0);
				}

				shipmentRequestsBindingSource.DataSource = shipmentRequests;
				shipmentRequestsBindingSource.ResetBindings(false);

				EnablePP("", "", false);
				EnableActions(true);
				NotifyForUnreadItems();
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException("Опресняване на списъка", ex, true);
			}
			finally
			{
				EnablePP("", "", false);
				EnableActions(true);
			}
		}

		/// <summary>
		/// Loads the feedback records of the current request into the Feedback tab. memoEdit1 is
		/// bound to FeedbackText of the current feedback row. It does nothing when no request is
		/// current.
		/// </summary>
		private void RefillFeedback()
		{
			try
			{
				ShipmentRequestContainer shr = shipmentRequestsBindingSource.Current as ShipmentRequestContainer;
				if (shr == null)
				{
					return;
				}

				using (IenolasvcClient Client = new IenolasvcClient())
				{
					BRIRENEX_ShipmentRequestControlResponse Response = Client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest
					{
						SessionKey = mainForm.GetSessionKey()
						, RoleKey = role.Key
						, Command = BRIRENEX_ShipmentRequestControlCommandTypes.GetFeedback
						, ShipmentRequestId = shr.ShipmentRequestId
					});

					if (Response == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillFeedback) - сървъра не върна резултат (1)"), true);
						return;
					}

					if (mainForm.GetLogger().LogAldedorResponse("", Response.Log, true) > 0)
					{
						return;
					}

					if (Response.Feedbacks == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillFeedback) - сървъра не върна резултат (2)"), true);
						return;
					}

					feedbackBindingSource.DataSource = Response.Feedbacks;
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException("ShipmentRequestBrowserControl.TryRefillFeedback", ex, true);
			}
		}

		/// <summary>
		/// Loads the chat of the current request by its InternalChatId. The items are converted
		/// with ShipmentRequestChatFormat1 into Line1 and Line2 rows, and chatView shows Line2 as
		/// the preview text.
		/// </summary>
		private void RefillChatItems()
		{
			try
			{
				ShipmentRequestContainer shr = shipmentRequestsBindingSource.Current as ShipmentRequestContainer;
				if (shr == null)
				{
					return;
				}

				using (IenolasvcClient Client = new IenolasvcClient())
				{
					COM_ChatControlResponse Response = Client.COM_ChatControl(new COM_ChatControlRequest
					{
						SessionKey = mainForm.GetSessionKey()
						, RoleKey = role.Key
						, Command = ChatControlCommandTypes.GetChatItems
						, ChatId = shr.InternalChatId
					});
					

					if (Response == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillChatItems) - сървъра не върна резултат (1)"), true);
						return;
					}

					if (mainForm.GetLogger().LogAldedorResponse("", Response.Log, true) > 0)
					{
						return;
					}

					if (Response.ChatItems == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillChatItems) - сървъра не върна резултат (2)"), true);
						return;
					}

					chatBindingSource.DataSource = ShipmentRequestChatFormat1.ConvertChatItems(Response.ChatItems);
					chatBindingSource.ResetBindings(false);
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException("ShipmentRequestBrowserControl.TryRefillChatItems", ex, true);
			}
		}

		/// <summary>
		/// Loads the change history of the current request. Format adjusts the records in place
		/// before binding, and the list is sorted newest first.
		/// </summary>
		private void RefillHistoryItems()
		{
			try
			{
				ShipmentRequestContainer shr = shipmentRequestsBindingSource.Current as ShipmentRequestContainer;
				if (shr == null)
				{
					return;
				}

				using (IenolasvcClient Client = new IenolasvcClient())
				{
					BRIRENEX_ShipmentRequestControlResponse Response = Client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest
					{
						SessionKey = mainForm.GetSessionKey()
						, RoleKey = role.Key
						, Command = BRIRENEX_ShipmentRequestControlCommandTypes.GetChangeHistory
						, ShipmentRequestId = shr.ShipmentRequestId
					});

					if (Response == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillFeedback) - сървъра не върна резултат (1)"), true);
						return;
					}

					if (mainForm.GetLogger().LogAldedorResponse("", Response.Log, true) > 0)
					{
						return;
					}

					if (Response.History == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillFeedback) - сървъра не върна резултат (2)"), true);
						return;
					}
					welnerio.Formatters.ShipmentRequestHistoryFormat.Format(Response.History);
					historyBindingSource.DataSource = Response.History.OrderByDescending(o => o.RegDate).ToList();
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException("ShipmentRequestBrowserControl.TryRefillFeedback", ex, true);
			}
		}

		/// <summary>
		/// Shared handler for the process button, double-click and right-click. In admin mode it
		/// opens popup1 at the cursor. Otherwise it opens the editor for the current request
		/// without administrative commands.
		/// </summary>
		private void ProcessShipmentRequest()
		{
			try
			{
				if (inAdminMode == true)
                {
					popup1.ShowPopup(Cursor.Position);
                }
				else
                {
					ShipmentRequestContainer shr = shipmentRequestsBindingSource.Current as ShipmentRequestContainer;
					if (shr == null)
					{
						return;
					}
					ProcessShipmentRequest(shr, false);
                }
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException("Обработка на запитване", ex, true);
			}
		}

		/// <summary>
		/// Opens a request by id. It searches the list bound to the grid and does nothing if the id
		/// is not there. The cast assumes DataSource already holds a list from a refill.
		/// </summary>
		public void ProcessShipmentRequest(int ShipmentRequestId, bool EnableAdministrativeMode)
		{
			ShipmentRequestContainer shr = ((List<ShipmentRequestContainer>)shipmentRequestsBindingSource.DataSource).Where(p => p.ShipmentRequestId == ShipmentRequestId).FirstOrDefault();
			if (shr == null)
			{
				return;
			}
			ProcessShipmentRequest(shr, false);
		}

		/// <summary>
		/// Fetches the action details that belong to the request, hands them to the request editor,
		/// and then reloads the list. If the server returns another container type, the cast yields
		/// null and nothing opens.
		/// </summary>
		public void ProcessShipmentRequest(ShipmentRequestContainer ShipmentRequest, bool EnableAdministrativeMode)
		{
			try
			{
				EnablePP("Обработка", "Зареждане на данните за запитване", true);

				CRMActionShipmentRequestContainer Container;
				using (IenolasvcClient Client = new IenolasvcClient())
				{
					CRM_ActionsControlResponse Response = Client.CRM_ActionsControl(new CRM_ActionsControlRequest
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = ActionsControlCommandTypes.GetActionDetails,
						ShipmentRequestId = ShipmentRequest.ShipmentRequestId
					});
					// The panel is hidden before the response is checked, so no return path below
					// leaves it on screen.
					EnablePP("", "", false);

					if (Response == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.ProcessShipmentRequest) - сървъра не върна резултат (1)"), true);
						return;
					}

					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за запитване", Response.Log, true) > 0)
					{
						return;
					}

					if (Response.Container == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.ProcessShipmentRequest) - сървъра не върна резултат (2)"), true);
						return;
					}
					Container = Response.Container as CRMActionShipmentRequestContainer;
				}

				if (Container != null)
				{
					ShipmentRequestController src = new ShipmentRequestController(mainForm, role);
					// IsModified is passed along with the container. The list is reloaded right
					// after this call returns.
					src.EditShipmentRequest(crmManagerConfig, Container, calledFromCustomerServiceBrowser, EnableAdministrativeMode, ShipmentRequest.IsModified);
					refill(); 
				}
			}
			catch (Exception ex)
			{
				EnablePP("", "", false);
				mainForm.GetLogger().LogException("Обработка на запитване", ex, true);
			}
		}

		/// <summary>
		/// Marks the current request as read on the server and reloads the list, which refreshes
		/// its IsModified flag.
		/// </summary>
		private void SetAsRead()
		{
			try
			{
				ShipmentRequestContainer shr = shipmentRequestsBindingSource.Current as ShipmentRequestContainer;
				if (shr == null)
				{
					return;
				}
				ActivityController.SetAsRead(mainForm, role, shr.ShipmentRequestId);
				refill();
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException("ShipmentRequestBrowserControl.SetAsRead", ex, true);
			}
		}

		public void SetAdminMode()
		{
			inAdminMode = true;
        }

		public void ClearAdminMode()
		{
			inAdminMode = false;
		}

		/// <summary>
		/// Sends the activation command for the current request, or DeactivateRequestWithInvoices
		/// when its status is ConfirmationReceived. popup1_BeforePopup shows this command only for
		/// ConfirmationOfCompletion and ConfirmationReceived. The list is reloaded on success.
		/// </summary>
		private void CancelShipmentRequestUndo()
		{
			try
			{
				ShipmentRequestContainer shr = shipmentRequestsBindingSource.Current as ShipmentRequestContainer;
				if (shr == null)
				{
					return;
				}

				BRIRENEX_ShipmentRequestControlCommandTypes command = BRIRENEX_ShipmentRequestControlCommandTypes.ActivateShipmentRequest;
				if (shr.Status == ShipmentRequestStatusTypes.ConfirmationReceived)
				{
					command = BRIRENEX_ShipmentRequestControlCommandTypes.DeactivateRequestWithInvoices;
				}

				using (IenolasvcClient Client = new IenolasvcClient())
				{
					BRIRENEX_ShipmentRequestControlResponse Response = Client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest
					{
						SessionKey = mainForm.GetSessionKey()
						,
						RoleKey = role.Key
						,
						Command = command
						,
						ShipmentRequestId = shr.ShipmentRequestId
					});

					if (Response == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryCancelShipmentRequestUndo) - сървъра не върна резултат (1)"), true);
						return;
					}

					if (mainForm.GetLogger().LogAldedorResponse("Активиране на запитване", Response.Log, true) > 0)
					{
						return;
					}

					refill();
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException("ShipmentRequestBrowserControl.TryCancelShipmentRequestUndo", ex, true);
			}
		}

		/// <summary>
		/// Sends UndoConfirmationRequest for the current request and reloads the list on success.
		/// The menu item is shown only for the ConfirmationSent status.
		/// </summary>
		private void ConfirmShipmentRequestUndo()
		{
			try
			{
				ShipmentRequestContainer shr = shipmentRequestsBindingSource.Current as ShipmentRequestContainer;
				if (shr == null)
				{
					return;
				}

				using (IenolasvcClient Client = new IenolasvcClient())
				{
					BRIRENEX_ShipmentRequestControlResponse Response = Client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest
					{
						SessionKey = mainForm.GetSessionKey()
						,
						RoleKey = role.Key
						,
						Command = BRIRENEX_ShipmentRequestControlCommandTypes.UndoConfirmationRequest
						,
						ShipmentRequestId = shr.ShipmentRequestId
					});

					if (Response == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryConfirmShipmentRequestUndo) - сървъра не върна резултат (1)"), true);
						return;
					}

					if (mainForm.GetLogger().LogAldedorResponse("Отмяна на потвърждаване", Response.Log, true) > 0)
					{
						return;
					}

					refill();
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException("ShipmentRequestBrowserControl.TryCancelShipmentRequestUndo", ex, true);
			}
		}

		/// <summary>
		/// Resolves the CRM action of the request through GetActionDetails, runs the account change
		/// on that action id, and then reloads the list.
		/// </summary>
		public void ChangeShipmentRequestCustomer(int ShipmentRequestId)
		{
			try
			{
				EnablePP("Обработка", "Зареждане на данните за запитване", true);

				CRMActionShipmentRequestContainer Container;
				using (IenolasvcClient Client = new IenolasvcClient())
				{
					CRM_ActionsControlResponse Response = Client.CRM_ActionsControl(new CRM_ActionsControlRequest
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = ActionsControlCommandTypes.GetActionDetails,
						ShipmentRequestId = ShipmentRequestId
					});
					EnablePP("", "", false);

					if (Response == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.ProcessShipmentRequest) - сървъра не върна резултат (1)"), true);
						return;
					}

					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за запитване", Response.Log, true) > 0)
					{
						return;
					}

					if (Response.Container == null)
					{
						mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.ProcessShipmentRequest) - сървъра не върна резултат (2)"), true);
						return;
					}
					Container = Response.Container as CRMActionShipmentRequestContainer;
				}

				if (Container != null)
				{
					ActionController src = new ActionController(mainForm, role);
					src.TryChangeActionAccount(crmManagerConfig, Container.CRMActionId);
					refill();
				}
			}
			catch (Exception ex)
			{
				EnablePP("", "", false);
				mainForm.GetLogger().LogException("Обработка на запитване", ex, true);
			}
		}

		/// <summary>
		/// Collapses the details tabs so that the grid takes the full height.
		/// </summary>
		public void ColapsePanel2()
		{
			splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
			splitContainerControl1.Collapsed = true;
		}

		private void ProcessEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			ProcessShipmentRequest();
		}

		private void ShipmentRequestsView_MouseDown(object sender, MouseEventArgs e)
		{
			// Right-click routes through ProcessShipmentRequest, so in admin mode it opens the
			// command popup. Otherwise it opens the editor.
			if (e.Button == MouseButtons.Right)
            {
				ProcessShipmentRequest();
			}
		}

		private void ShipmentRequestsView_DoubleClick(object sender, EventArgs e)
		{
			ProcessShipmentRequest();
		}

		/// <summary>
		/// Turning the timer off and on restarts its 250 ms countdown. While the user moves quickly
		/// through rows, only the last row reached loads its details.
		/// </summary>
		private void ShipmentRequestsBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			detailsRefresh.Enabled = false;
			detailsRefresh.Enabled = true;
		}

		/// <summary>
		/// The timer is stopped first, so each tick loads details once. Only the visible tab is
		/// loaded; the other tabs are loaded when they are selected.
		/// </summary>
		private void detailsRefresh_Tick(object sender, EventArgs e)
		{
			detailsRefresh.Enabled = false;
			if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
			{
				RefillFeedback();
			}
			if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
			{
				RefillChatItems();
			}
			if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
			{
				RefillHistoryItems();
			}
		}

		private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			// Enabling the timer here loads the newly selected tab about 250 ms later. If the
			// timer is already running, its countdown is not restarted.
			detailsRefresh.Enabled = true;
		}

		private void btnProcessShipmentRequestWithAdministrativeCommandsEnabled_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShipmentRequestContainer shr = shipmentRequestsBindingSource.Current as ShipmentRequestContainer;
			if (shr == null)
			{
				return;
			}
			ProcessShipmentRequest(shr, true);
		}

		/// <summary>
		/// Sets which status-dependent commands the popup shows for the current request. With no
		/// current request, the items keep their previous visibility.
		/// </summary>
		private void popup1_BeforePopup(object sender, CancelEventArgs e)
		{
			ShipmentRequestContainer shr = shipmentRequestsBindingSource.Current as ShipmentRequestContainer;
			if (shr == null)
			{
				return;
			}
			btnActivateShipmentRequest.Visibility = shr.Status == ShipmentRequestStatusTypes.ConfirmationOfCompletion || shr.Status == ShipmentRequestStatusTypes.ConfirmationReceived ? BarItemVisibility.Always : BarItemVisibility.Never;
			btnUndoShipmentRequestConformation.Visibility = shr.Status == ShipmentRequestStatusTypes.ConfirmationSent ? BarItemVisibility.Always : BarItemVisibility.Never;
		}

		private void btnActivateShipmentRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			CancelShipmentRequestUndo();
		}

		private void btnUndoShipmentRequestConformation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ConfirmShipmentRequestUndo();
		}

		private void btnChangeCRMAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShipmentRequestContainer shr = shipmentRequestsBindingSource.Current as ShipmentRequestContainer;
			if (shr == null)
			{
				return;
			}
			ChangeShipmentRequestCustomer(shr.ShipmentRequestId);
		}

		private void btnSetAsRead_Click(object sender, EventArgs e)
		{
			SetAsRead();
		}

		private void ac_BeforeFormShow(object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
		{
			// Forces full opacity and a fixed width of 400 for each alert window.
			e.AlertForm.Opacity = 1;
			e.AlertForm.Width = 400;
		}

		/// <summary>
		/// Brings the hosting form forward and closes the alert. A tag above 0 is a request id and
		/// opens that request in non-admin mode; summary alerts carry 0.
		/// </summary>
		private void ac_AlertClick(object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e)
		{
			if (parentForm != null)
            {
				mainForm.FocusOnForm(parentForm);
			}
			e.AlertForm.Close();
			if ((int)e.Info.Tag > 0) 
			{
				ProcessShipmentRequest((int)e.Info.Tag, false); 
			}
		}

        private void btnShowShipmentRequestsViewFilter_CheckedChanged(object sender, EventArgs e)
        {
			// Shows or hides the grid's auto-filter row to match the toggle button.
			shipmentRequestsView.OptionsView.ShowAutoFilterRow = btnShowShipmentRequestsViewFilter.Checked;
        }
    }
}
