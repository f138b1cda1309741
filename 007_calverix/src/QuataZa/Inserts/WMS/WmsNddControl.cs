/*
 * Lists the test items reported by a service, starts the checked ones for the chosen warehouse,
 * polls their progress and shows the step log of the focused row. Exec stores the main form and
 * role, then loads warehouses and the item list; every later service call reads those two fields.
 * ExecNdd gives each started item its own asynchronous client, kept in the item's Tag until the
 * completion handler closes it or ReleaseFailedRun aborts it. Progress polling is a loop: a timer
 * tick switches the timer off and sends one request, and only that request's reply switches it
 * back on. Items are edited in place and repainted through ResetBindings.
 */
using DevExpress.XtraEditors;

using enolasoapclient.AldedorSvc;
using enolasoapclient.Utils;

using welnerio;
using welnerio.Services;
using welnerio.Utils;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace calverix.QuataZa.Inserts.WMS
{
	public partial class WmsNddControl : DevExpress.XtraEditors.XtraUserControl, IQuataZaInsert
	{
		private IMainForm mainForm;
		private RoleContainer role;
		/// <summary>
		/// Null until the first successful Refill, which the buttons check. It is the same list the
		/// grid binds to, so checkbox edits in the grid land here.
		/// </summary>
		List<WmsNddItem> nddItems;

		/// <summary>
		/// Raised once per started test and lowered on completion or failure. While it is above
		/// zero, Refresh is ignored, so nddItems is not replaced while clients are still held in
		/// Tag.
		/// </summary>
		private int runningTestCount;
		/// <summary>
		/// Shown in the status bar and reset to zero on each start.
		/// </summary>
		private int refresherCount;

		/// <summary>
		/// One client shared by all progress polls. It is built on first use and dropped after a
		/// failed reply, so the next poll builds a fresh one.
		/// </summary>
		private IenolasvcClient refillProgressClient;

		public WmsNddControl()
		{
			InitializeComponent();

			btnLedOff.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			btnLedOn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			runningTestCount = 0;
			refillProgressClient = null;
		}

		private void RefillWarehouses()
		{
			try
			{
				// An empty result leaves nothing selected, and an exception is swallowed. Either
				// way EditValue stays null and ExecNdd returns early.
				List<WarehouseContainer> warehouses = new WmsWarehouseService(mainForm, role).GetWmsWarehouses();

				warehousesBindingSource.DataSource = warehouses;
				if (warehouses.Count > 0)
				{
					warehouseSelectEdit.EditValue = warehouses[0];
				}
			}
			catch (Exception)
			{
			}
		}

		private void Refill()
		{
			try
			{
				// A one-shot synchronous Status call; the client is disposed as soon as the call
				// returns.
				using (IenolasvcClient SvcClient = new IenolasvcClient())
				{
					WMS_NddControlResponse SvcResponse = SvcClient.WMS_NddControl(new WMS_NddControlRequest
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = NddControlCommandTypes.Status
					});

					if (SvcResponse == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return;
					}
					// A positive count from the logger ends the refill and leaves the previous
					// list bound.
					if (mainForm.GetLogger().LogAldedorResponse("", SvcResponse.Log, true) > 0) return;
					if (SvcResponse.NddItems == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						return;
					}

					nddItems = SvcResponse.NddItems;
					nddItemsBindingSource.DataSource = SvcResponse.NddItems;
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		void ExecNdd()
		{
			try
			{
				// Commits a pending checkbox edit into its item before IsChecked is read; without
				// this, the last click can be missed.
				nddItemsView.CloseEditor();
				nddItemsView.UpdateCurrentRow();

				WarehouseContainer Warehouse = warehouseSelectEdit.EditValue as WarehouseContainer;
				if (Warehouse == null) return;

				if (nddItems == null) return;

				List<WmsNddItem> NddItems = nddItems.Where(w => w.IsChecked).ToList();

				foreach (WmsNddItem nddItem in NddItems)
				{
					// An item still holding a client from an earlier start is skipped; the checked
					// items after it are still started. Tag is cleared only in the
					// completion handler.
					if (nddItem.Tag != null) continue;

					// A fresh key ties this run to its completion response and progress logs.
					// Clearing EndDate makes RefillProgress poll the item again.
					nddItem.ClientKey = System.Guid.NewGuid().ToString();
					nddItem.EndDate = null;

					// Not disposed here: the client lives in Tag until completion.
					IenolasvcClient SvcClient = new IenolasvcClient();
					nddItem.Tag = SvcClient;
					SvcClient.WMS_NddControlCompleted += Client_WMS_NddControlCompleted;
					SvcClient.WMS_NddControlAsync(new WMS_NddControlRequest
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						ClientKey = nddItem.ClientKey,
						Command = NddControlCommandTypes.ExecNdd,
						NddType = nddItem.NddType,
						WarehouseId = Warehouse.WarehouseId
					});
					runningTestCount++;
					btnLedOff.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					btnLedOn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
					// Picks singular or plural wording; a third start, for example, shows the
					// count 3.
					if (runningTestCount == 1)
					{
						btnLedOn.Caption = string.Format("Изпълнява се един тест...");
					}
					else
					{
						btnLedOn.Caption = string.Format("Изпълняват се {0} теста...", runningTestCount);
					}
				}
				// Polling starts even when every checked item was skipped.
				progressRefresher.Enabled = true;
				refresherCount = 0;
				Application.DoEvents();
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		/// <summary>
		/// Runs on the UI thread through the WCF async pattern's captured context, so the counter
		/// and bar items change without marshalling. A failed call or a response that is null or
		/// has no Log releases the row's client and counts the test as finished.
		/// </summary>
		private void Client_WMS_NddControlCompleted(object sender, WMS_NddControlCompletedEventArgs e)
		{
			try
			{
				if (e.Error != null) mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Error.Message), e.Error, true);
				// Result is read only on success, since it throws when the call failed or was
				// cancelled.
				WMS_NddControlResponse SvcResponse = (e.Error == null && !e.Cancelled) ? e.Result : null;
				if (SvcResponse == null || SvcResponse.Log == null) ReleaseFailedRun(sender as IenolasvcClient);
				else
				{
					runningTestCount--;
					if (runningTestCount == 0)
					{
						btnLedOff.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
						btnLedOn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
						Application.DoEvents();
					}

					// The item is found through the ClientKey echoed in the response log. If none
					// matches, the counter has still dropped but no Tag is cleared.
					WmsNddItem nddItem = nddItems.Where(w => w.ClientKey == SvcResponse.Log.ClientKey).FirstOrDefault();
					if (nddItem != null)
					{
						IenolasvcClient SvcClient = nddItem.Tag as IenolasvcClient;
						if (SvcClient != null)
						{
							// The final log is fetched on the same client before it is closed.
							// Without an EndDate, Duration runs up to the current time.
							ProcedureLogContainer log = SvcClient.GetProcedureLogByClientKey(nddItem.ClientKey);
							nddItem.EndDate = log.EndDate;
							if (!log.EndDate.HasValue)
							{
								nddItem.Duration = DateTime.Now.Subtract(log.BegDate);
							}
							else
							{
								nddItem.Duration = log.EndDate.Value.Subtract(log.BegDate);
							}
							nddItem.WarningCount = log.WarningCount;
							nddItem.ErrorCount = log.ErrorCount;
							// Indexes 1, 2 and 3 are the green, yellow and red images; errors
							// override warnings, so 2 warnings and 1 error give 3.
							nddItem.IconIndex = 1;
							if (nddItem.WarningCount > 0) nddItem.IconIndex = 2;
							if (nddItem.ErrorCount > 0) nddItem.IconIndex = 3;

							SvcClient.Close();
							nddItem.Tag = null;
						}

						// Progress is forced to 100 even if the item had no client.
						nddItem.ProgressPosPercent = 100;
						nddItemsBindingSource.ResetBindings(false);
						Application.DoEvents();
					}
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(
					Misc.GetInternalErrorMessage("{0}", ex.Message),
					ex, true);
			}
		}

		/// <summary>
		/// Finds the row by client reference. If no row holds the client, the counter is left
		/// unchanged. Abort drops the channel without the close exchange Close would attempt.
		/// </summary>
		private void ReleaseFailedRun(IenolasvcClient SvcClient)
		{
			if (SvcClient == null || nddItems == null) return;
			WmsNddItem nddItem = nddItems.Where(w => w.Tag == SvcClient).FirstOrDefault();
			if (nddItem == null) return;
			nddItem.Tag = null;
			SvcClient.Abort();
			runningTestCount--;
			if (runningTestCount == 0)
			{
				btnLedOff.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
				btnLedOn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			}
		}

		private void RefillProgress()
		{
			try
			{
				if (refillProgressClient == null)
				{
					refillProgressClient = new IenolasvcClient();
					// Attached only when the client is built, so each reply is handled once.
					refillProgressClient.GetProceduresLogsByClientsKeysCompleted += refillProgressClient_GetProceduresLogsByClientsKeysCompleted;
				}
				// Only checked, started and unfinished items are polled. With none left, the
				// method returns before any request, and the timer, already off from the tick,
				// stays off until the next start.
				List<String> clientKeys = nddItems.Where(w => !w.EndDate.HasValue && w.IsChecked && w.ClientKey != null).Select(s => s.ClientKey).ToList();
				if (clientKeys.Count == 0) return;

				refillProgressClient.GetProceduresLogsByClientsKeysAsync(clientKeys);
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		private void refillProgressClient_GetProceduresLogsByClientsKeysCompleted(object sender, GetProceduresLogsByClientsKeysCompletedEventArgs e)
		{
			try
			{
				// If the call failed, e.Result throws into the catch below, which drops the client
				// and resumes polling only while tests run.
				foreach (ProcedureLogContainer logContainer in e.Result)
				{
					WmsNddItem nddItem = nddItems.Where(w => w.ClientKey == logContainer.ClientKey).FirstOrDefault();
					if (nddItem != null)
					{
						nddItem.ProgressMin = 0;
						nddItem.ProgressMax = logContainer.MaxIterations;
						nddItem.ProgressPos = logContainer.CurIteration;
						// Example: CurIteration 37 of MaxIterations 200 gives 18, since the cast
						// truncates. MaxIterations 0 gives 0.
						nddItem.ProgressPosPercent = nddItem.ProgressMax > 0 ? (int)(((double)nddItem.ProgressPos / (double)nddItem.ProgressMax) * 100.0) : 0;

						nddItem.WarningCount = logContainer.WarningCount;
						nddItem.ErrorCount = logContainer.ErrorCount;
						nddItem.IconIndex = 1;
						if (nddItem.WarningCount > 0) nddItem.IconIndex = 2;
						if (nddItem.ErrorCount > 0) nddItem.IconIndex = 3;

						nddItem.BegDate = logContainer.BegDate;
						nddItem.EndDate = logContainer.EndDate;
						if (!logContainer.EndDate.HasValue)
						{
							nddItem.Duration = DateTime.Now.Subtract(logContainer.BegDate);
						}
						else
						{
							nddItem.Duration = logContainer.EndDate.Value.Subtract(logContainer.BegDate);
						}
					}
				}
				nddItemsBindingSource.ResetBindings(false);
				Application.DoEvents();

				// Re-enabled only after a reply, so polls never overlap; the next poll follows
				// about a second after this one is handled.
				progressRefresher.Enabled = true;
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				if (refillProgressClient != null)
				{
					refillProgressClient.Abort();
					refillProgressClient = null;
				}
				if (runningTestCount > 0) progressRefresher.Enabled = true;
			}
		}

		public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
		{
			mainForm = MainForm;
			role = Role;

			// не пипай долните редове
			base.Parent = (Control)Parent;
			this.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BringToFront();

			// Warehouses load first, and a failure there does not stop the item list from loading.
			RefillWarehouses();
			Refill();
		}

		public void Shutdown()
		{
			// Disposing the control also disposes the designer components, including both timers.
			Dispose();
		}

		private void btnExecTests_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ExecNdd();
		}

		private void progressRefresher_Tick(object sender, EventArgs e)
		{
			// Switched off first so that a slow request cannot stack further ticks.
			progressRefresher.Enabled = false;
			refresherCount++;
			statusText.Caption = string.Format("Refresh count: {0}", refresherCount);
			RefillProgress();

			Application.DoEvents();
		}

		private void nddItemsBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			// Setting Enabled on an already running timer does not restart it, so several row
			// changes before one tick lead to a single load.
			detailsRefill.Enabled = true;
		}

		private void detailsRefill_Tick(object sender, EventArgs e)
		{
			detailsRefill.Enabled = false;
			try
			{
				WmsNddItem nddItem = nddItemsBindingSource.Current as WmsNddItem;
				if (nddItem == null) return;

				using (IenolasvcClient SvcClient = new IenolasvcClient())
				{
					// Loaded synchronously on the UI thread and replaces the whole lower grid.
					procedureStepsBindingSource.DataSource = SvcClient.LoadProcedureLogSteps(nddItem.ClientKey);
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		private void btnSelectAllTests_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (nddItems == null) return;
			foreach (WmsNddItem item in nddItems)
			{
				item.IsChecked = true;
			}
			// Items changed in place do not notify the grid; ResetBindings makes it redraw.
			nddItemsBindingSource.ResetBindings(false);
			Application.DoEvents();
		}

		private void btnDeselectAllTests_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (nddItems == null) return;
			foreach (WmsNddItem item in nddItems)
			{
				item.IsChecked = false;
			}
			nddItemsBindingSource.ResetBindings(false);
			Application.DoEvents();
		}

		private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Skipped while tests run, because Refill would replace the list the completion
			// handlers search.
			if (runningTestCount > 0) return;
			Refill();
		}
	}
}
