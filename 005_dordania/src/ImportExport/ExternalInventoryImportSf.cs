/*
 * Imports an external inventory file for one warehouse and then opens the inventory comparison it
 * produces. On load, a timer tick fetches the warehouse config, lists its catalog filters of the
 * delivery-order type and opens a file dialog. Exec checks the file and the chosen filter, fetches
 * the full filter description, builds an importer and runs it on the UI thread. The form is passed
 * to the importer in SetParameters, and its ILogger members append to the log grid, forward to the
 * main logger and pump messages. Cancel during a run only sets a flag, which SetProgress turns
 * into a StopRequestException once the user confirms.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using welnerio;
using welnerio.Utils;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using renvomex.ImportExportFilter.WMS.WmsExternalInventory;
using welnerio.Excel;
using dordania.ExternalInventory;

namespace dordania.ImportExport
{
	public partial class ExternalInventoryImportSf : DevExpress.XtraEditors.XtraForm, ILogger
	{
		/// <summary>
		/// Set by Cancel while a run is active, and read and cleared only in SetProgress, so a stop
		/// takes effect at the next progress report.
		/// </summary>
		private bool StopRequest;
		/// <summary>
		/// True from just before Import until it returns or throws; it decides whether Cancel
		/// requests a stop or closes the form.
		/// </summary>
		private bool InAction;

		private string fileName;
		private IMainForm mainForm;
		private RoleContainer role;
		private int warehouseId;
		/// <summary>
		/// Filled by GetWarehouseConfig during the startup tick; CreateFilterEngine passes its
		/// Config to the importer.
		/// </summary>
		private enolasoapclient.AldedorSvc.WarehoseConfigTemplate warehoseConfig;
		/// <summary>
		/// The full filter description fetched in CheckPrerequires; CreateFilterEngine chooses the
		/// importer by its FilterClass.
		/// </summary>
		private enolasoapclient.AldedorSvc.ImportExportFilter filter;
		private renvomex.ImportExportFilter.WMS.IImport filterEngine;
		/// <summary>
		/// Shared with the importer through the parameter array; Import reads InventoryComparisonId
		/// from it after the importer finishes.
		/// </summary>
		private ExternalInventoryImportResult еxternalInventoryImportResult;
		/// <summary>
		/// Holds every log row and the error count. The shown code only adds rows and increments
		/// ErrorCount, so errors from an earlier run still block auto close on a later run.
		/// </summary>
		enolasoapclient.AldedorSvc.ProcedureLog loggerContainer;

		/// <summary>
		/// Only builds the controls; mainForm, role and loggerContainer stay unset, and the other
		/// members depend on them.
		/// </summary>
		public ExternalInventoryImportSf()
		{
			InitializeComponent();
		}


		public ExternalInventoryImportSf(IMainForm MainForm, RoleContainer Role, int WarehouseId)
		{
			InitializeComponent();
			InAction = false;
			this.mainForm = MainForm;
			this.role = Role;
			this.warehouseId = WarehouseId;
			loggerContainer = new ProcedureLog();
			loggerContainer.ProcedureStepLog = new List<ProcedureStepLog>();
			// Binds the grid to this same list instance; later entries are added to it and
			// ResetBindings refreshes the view.
			loggerBindingSource.DataSource = loggerContainer.ProcedureStepLog;
		}


		/// <summary>
		/// Checks run in order: a non-empty name, an existing file, a selected filter, then a
		/// service call for the filter description. Each local failure sets ErrorText on the file
		/// editor and throws CheckPrerequiresException; service failures throw
		/// ServiceCallCompletedWithInternalErrors.
		/// </summary>
		private void CheckPrerequires()
		{
			fileName = "";

			if (ImportFileNameEdit.Text == null)
			{
				ImportFileNameEdit.Text = "";
			}

			if (ImportFileNameEdit.Text.Length == 0)
			{
				string errMsg = "Моля изберете файл за импорт";
				ImportFileNameEdit.ErrorText = errMsg;
				throw new welnerio.Exceptions.CheckPrerequiresException(errMsg);
			}

			// Clears the message from an earlier failed check once a name is present.
			ImportFileNameEdit.ErrorText = "";

			if (!File.Exists(ImportFileNameEdit.Text))
			{
				string errMsg = string.Format("Импорт на артикули: файл {0} не съществува", ImportFileNameEdit.Text);
				ImportFileNameEdit.ErrorText = errMsg;
				throw new welnerio.Exceptions.CheckPrerequiresException(errMsg);
			}

			fileName = ImportFileNameEdit.Text;

			// Current is the focused row of the filter grid and is null when the list is empty.
			ImportExportFilterCatalogItem fltr = importExportFiltersBindingSource.Current as ImportExportFilterCatalogItem;
			if (fltr == null)
			{
				string errMsg = string.Format("Импорт на артикули: не е избран филтър");
				ImportFileNameEdit.ErrorText = errMsg;
				throw new welnerio.Exceptions.CheckPrerequiresException(errMsg);
			}

			using (var service = new enolasoapclient.AldedorSvc.IenolasvcClient())
			{
				var req = new enolasoapclient.AldedorSvc.COM_MdoControlRequest();
				req.SessionKey = this.mainForm.GetSessionKey();
				req.RoleKey = this.role.Key;
				req.Command = enolasoapclient.AldedorSvc.MdoControlActions.GetFilter;
				req.FilterTypeId = (int)fltr.TypeId;
				req.FilterId = fltr.FilterId;

				var service_ret = service.COM_MdoControl(req);
				if (service_ret == null)
				{
					this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
					throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors();
				}

				// Any positive count from the main logger aborts the check, even though a response
				// object came back.
				if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", service_ret.Log, true) > 0)
				{
					throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors();
				}
				if (service_ret.ImportExportFilter == null)
				{
					string errMsg = string.Format("Импорт на артикули: проблем при зареждане на описанието на филтъра");
					ImportFileNameEdit.ErrorText = errMsg;
					throw new welnerio.Exceptions.CheckPrerequiresException(errMsg);
				}

				this.filter = service_ret.ImportExportFilter;
			}
		}


		/// <summary>
		/// Only WmsExternalInventory is supported. A new result holder is made for each run, and
		/// the array passes the warehouse config first and the result holder second.
		/// </summary>
		private void CreateFilterEngine()
		{
			if (filter.FilterClass == ImportExportFilterClasses.WmsExternalInventory)
			{
				еxternalInventoryImportResult = new ExternalInventoryImportResult();
				filterEngine = new renvomex.ImportExportFilter.WMS.WmsExternalInventory.ExcelImporter();
				filterEngine.SetParameters(filter, this, mainForm, role, fileName, new object[] { warehoseConfig.Config, еxternalInventoryImportResult });
			}
			else
			{
				throw new welnerio.Exceptions.CheckPrerequiresException("Импорт на артикули: неподдържан тип филтър");
			}
		}


		/// <summary>
		/// Runs synchronously; if the importer throws, the comparison browser is not opened. The
		/// browser opens as an MDI child of the main window.
		/// </summary>
		private void Import()
		{
			filterEngine.Import();

			dordania.ExternalInventory.ExternalInventoryBrowserForm f = new dordania.ExternalInventory.ExternalInventoryBrowserForm(mainForm, role, еxternalInventoryImportResult.InventoryComparisonId, 0);
			f.MdiParent = mainForm.GetMainForm();
			f.Show();
		}

		/// <summary>
		/// Any failure is logged and rethrown, so the startup tick can close the form.
		/// </summary>
		private void GetWarehouseConfig()
		{
			try
			{
				using (enolasoapclient.AldedorSvc.IenolasvcClient service = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{
					enolasoapclient.AldedorSvc.WMS_WarehouseControlRequest reqst = new enolasoapclient.AldedorSvc.WMS_WarehouseControlRequest();
					reqst.SessionKey = this.mainForm.GetSessionKey();
					reqst.RoleKey = this.role.Key;
					reqst.Command = enolasoapclient.AldedorSvc.WarehouseControlCommandTypes.GetConfig;
					reqst.WarehouseId = warehouseId;
					enolasoapclient.AldedorSvc.WMS_WarehouseControlResponse servret = service.WMS_WarehouseControl(reqst);
					if (servret == null)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors();
					}

					if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", servret.Log, true) > 0)
					{
						throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors();
					}

					if (servret.WarehoseConfigTemplate == null)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors();
					}

					warehoseConfig = servret.WarehoseConfigTemplate;

					// A null catalog becomes an empty list, so the grid shows no rows and
					// CheckPrerequires rejects the run.
					if (warehoseConfig.Config.FiltersCatalog == null)
					{
						warehoseConfig.Config.FiltersCatalog = new List<ImportExportFilterCatalogItem>();
					}

					// Lists only filters whose TypeId is DeliveryOrderType; ToList takes a
					// snapshot of the catalog.
					importExportFiltersBindingSource.DataSource = warehoseConfig.Config.FiltersCatalog.Where(w => w.TypeId == ImportExportFilterTypes.DeliveryOrderType).ToList();
				}
			}
			catch (Exception e)
			{
				this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
				throw e;
			}

		}



		private void ExecOpenFileDialog()
		{
			using (OpenFileDialog d = new OpenFileDialog())
			{
				d.Filter = "";
				d.Title = "";
				// Cancelling the dialog leaves the current file name unchanged.
				if (d.ShowDialog() != DialogResult.OK) return;

				ImportFileNameEdit.EditValue = d.FileName;
				fileName = d.FileName;
			}
		}

		/// <summary>
		/// Opens the chosen file in the internal spreadsheet editor. An empty or missing path is
		/// logged and skipped, and any exception is logged, not rethrown.
		/// </summary>
		void OpenFileInInternalExcel()
		{
			try
			{
				// Replaces a null value with an empty string so the ToString calls below have a
				// value.
				ImportFileNameEdit.EditValue = ImportFileNameEdit.EditValue == null ? "" : ImportFileNameEdit.EditValue;

				if (ImportFileNameEdit.EditValue.ToString().Length == 0)
				{
					mainForm.GetLogger().LogError("Моля изберете файл за редактиране.", true);
					return;
				}

				if (!File.Exists(ImportFileNameEdit.EditValue.ToString()))
				{
					mainForm.GetLogger().LogError(string.Format("Файл {0} не съществува.", ImportFileNameEdit.EditValue.ToString()), true);
					return;
				}

				var wc = new WaitComponent();
				var p = new InternalExcelParameters();
				p.Title = string.Format("Редактиране на файл за сравнение на наличностите {0}", ImportFileNameEdit.EditValue.ToString());
				p.FileName = ImportFileNameEdit.EditValue.ToString();
				p.MailSubject = "";
				p.MainForm = this.mainForm;
				p.Role = this.role;

				wc.ShowPP(this, "Зареждане", "Зареждане на файл за сравнение на наличностите за редакция...");
				using (var intEx = new InternalExcel(wc, InternalExcel.FormModeTypes.Import, p))
				{
					intEx.LoadXlsContent();
					intEx.ShowDialog();
				}

			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException("", e, true);
			}
		}


		#region ILogger Members

		/// <summary>
		/// Every logger member follows this pattern: add a row, refresh the grid, forward to the
		/// main logger, then pump messages so the grid redraws during a long import.
		/// </summary>
		public void LogInfo(string Message, bool ShowToUser = false)
		{
			loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog() { EventMessage = string.Format("{0}", Message) });
			loggerBindingSource.ResetBindings(false);
			this.mainForm.GetLogger().LogInfo(Message, ShowToUser);
			System.Windows.Forms.Application.DoEvents();
		}

		public void LogWarning(string Message, bool ShowToUser = false)
		{
			// The color tags are drawn as markup because eventMessageEdit has AllowHtmlDraw
			// enabled.
			loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog() { EventMessage = string.Format("<color=yellow>{0}</color>", Message) });
			loggerBindingSource.ResetBindings(false);
			this.mainForm.GetLogger().LogWarning(Message, ShowToUser);
			System.Windows.Forms.Application.DoEvents();
		}

		public void LogError(string Message, bool ShowToUser = false)
		{
			loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog() { EventMessage = string.Format("<color=red>{0}</color>", Message) });
			// Only errors and exceptions raise ErrorCount, which decides whether the form
			// auto-closes.
			loggerContainer.ErrorCount++;
			loggerBindingSource.ResetBindings(false);
			this.mainForm.GetLogger().LogError(Message, ShowToUser);
			System.Windows.Forms.Application.DoEvents();
		}

		public void LogException(string Message, Exception ex, bool ShowToUser = false)
		{
			// The grid shows only Message; the exception object goes only to the main logger.
			loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog() { EventMessage = string.Format("<color=red>{0}</color>", Message) });
			loggerContainer.ErrorCount++;
			loggerBindingSource.ResetBindings(false);
			this.mainForm.GetLogger().LogException(Message, ex, ShowToUser);
			System.Windows.Forms.Application.DoEvents();
		}

		public void LogDebug(string Message, int DebugLevel, bool ShowToUser = false)
		{
			loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog() { EventMessage = string.Format("{0}", Message) });
			loggerBindingSource.ResetBindings(false);
			this.mainForm.GetLogger().LogDebug(Message, DebugLevel, ShowToUser);
			System.Windows.Forms.Application.DoEvents();
		}

		/// <summary>
		/// Copies each server step into the grid with a color chosen by its event type. Example:
		/// one Warning and two DBError steps add one yellow row and two red rows and raise
		/// ErrorCount by 2. Unknown types are added as plain rows. The return value is the main
		/// logger's count, not the local ErrorCount.
		/// </summary>
		public int LogAldedorResponse(string ProcessName, enolasoapclient.AldedorSvc.ProcedureLog EnolaLog, bool ShowToUser = false)
		{
			foreach (enolasoapclient.AldedorSvc.ProcedureStepLog psl in EnolaLog.ProcedureStepLog)
			{
				if (psl.EventType == enolasoapclient.AldedorSvc.EventTypes.Info || psl.EventType == enolasoapclient.AldedorSvc.EventTypes.DBInfo)
				{
					loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog() { EventMessage = string.Format("{0}", psl.EventMessage) });
				}
				else if (psl.EventType == enolasoapclient.AldedorSvc.EventTypes.Warning || psl.EventType == enolasoapclient.AldedorSvc.EventTypes.DBWarning)
				{
					loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog() { EventMessage = string.Format("<color=yellow>{0}</color>", psl.EventMessage) });
				}
				else if (psl.EventType == enolasoapclient.AldedorSvc.EventTypes.Error || psl.EventType == enolasoapclient.AldedorSvc.EventTypes.Exception
						|| psl.EventType == enolasoapclient.AldedorSvc.EventTypes.DBError || psl.EventType == enolasoapclient.AldedorSvc.EventTypes.DBException)
				{
					loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog() { EventMessage = string.Format("<color=red>{0}</color>", psl.EventMessage) });
					loggerContainer.ErrorCount++;
				}
				else
				{
					loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog() { EventMessage = string.Format("{0}", psl.EventMessage) });
				}

				System.Windows.Forms.Application.DoEvents();
			}

			loggerBindingSource.ResetBindings(false);
			System.Windows.Forms.Application.DoEvents();

			return this.mainForm.GetLogger().LogAldedorResponse(ProcessName, EnolaLog, ShowToUser);
		}




		/// <summary>
		/// Id 1 sets the first bar and its title; id 2 sets the second bar, its title and the
		/// summary line; any other id changes nothing. Control errors are swallowed.
		/// </summary>
		public void SetProgressBounds(int ProgressId, int MinValue, int MaxValue, string TitleText, string SummaryText)
		{
			System.Windows.Forms.Application.DoEvents();

			try
			{
				if (ProgressId == 1)
				{
					p1_pb.Properties.Minimum = MinValue; p1_pb.Properties.Maximum = MaxValue;

					p1_Label.Text = TitleText;
				}
				if (ProgressId == 2)
				{
					p2_pb.Properties.Minimum = MinValue; p2_pb.Properties.Maximum = MaxValue;

					p2_Label.Text = TitleText;
					MessLine2.Text = SummaryText;
				}
			}
			catch
			{ }

			System.Windows.Forms.Application.DoEvents();
		}


		/// <summary>
		/// A null title or summary keeps the previous text.
		/// </summary>
		public void SetProgress(int ProgressId, int ProgressValue, string TitleText, string SummaryText)
		{
			System.Windows.Forms.Application.DoEvents();

			try
			{
				if (ProgressId == 1)
				{
					p1_pb.Position = ProgressValue;
					if (TitleText != null) p1_Label.Text = TitleText;
				}
				if (ProgressId == 2)
				{
					p2_pb.Position = ProgressValue;
					if (TitleText != null) p2_Label.Text = TitleText;
					if (SummaryText != null) MessLine2.Text = SummaryText;
				}
			}
			catch { }

			// Yes throws StopRequestException, which goes up through the importer to
			// BtnP1_Exec_Click; No lets the import continue. The flag is cleared either way, so
			// each Cancel press asks only once.
			if (StopRequest)
			{
				string strTitle = "Прекъсване";
				if (DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте прекъсване на процеса по импорт на артикули. Моля потвърдете.", strTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					StopRequest = false;
					throw new welnerio.Exceptions.StopRequestException();
				}
				StopRequest = false;
			}

			System.Windows.Forms.Application.DoEvents();
		}

		#endregion

		/// <summary>
		/// Load only starts the timer; the work runs on its first tick, so the form is shown before
		/// the service call.
		/// </summary>
		private void DeliveryOrderImport_Load(object sender, EventArgs e)
		{
			StartupTimer.Enabled = true;
		}

		private void StartupTimer_Tick(object sender, EventArgs e)
		{
			// Turning the timer off first makes the tick run only once.
			StartupTimer.Enabled = false;
			try
			{
				GetWarehouseConfig();
			}
			catch (Exception)
			{
				Close();
				return;
			}

			ExecOpenFileDialog();
		}

		private void ImportFileNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The buttons are told apart by their Tag values from resources: "1" opens the file
			// dialog and "2" opens the internal editor.
			if (e.Button.Tag.ToString() == "1")
			{
				this.ExecOpenFileDialog();
			}
			else if (e.Button.Tag.ToString() == "2")
			{
				OpenFileInInternalExcel();
			}
		}

		/// <summary>
		/// The checks and the importer setup run before InAction is set, so a failure there leaves
		/// the form idle. Auto close happens only when no errors were logged and the check box is
		/// ticked.
		/// </summary>
		private void BtnP1_Exec_Click(object sender, EventArgs e)
		{
			try
			{
				CheckPrerequires();

				CreateFilterEngine();

				InAction = true;
				// Exec stays disabled while the import runs and is enabled again when it ends.
				BtnP1_Exec.Enabled = false;
				this.BtnCancel.Text = "Стоп";
				System.Windows.Forms.Application.DoEvents();

				Import();

				InAction = false;
				BtnP1_Exec.Enabled = true;
				BtnCancel.Text = "Изход";

				if (loggerContainer.ErrorCount == 0 && AutoCloseEdit.Checked)
				{
					Close();
				}

			}
			catch (welnerio.Exceptions.StopRequestException)
			{
				// A confirmed stop returns the form to idle without a message box.
				InAction = false;
				BtnP1_Exec.Enabled = true;
				BtnCancel.Text = "Изход";
			}
			catch (welnerio.Exceptions.CheckPrerequiresException e1)
			{
				// This failure happens before InAction is set, so only the caption needs
				// resetting.
				BtnCancel.Text = "Изход";
				DevExpress.XtraEditors.XtraMessageBox.Show(e1.Message, "Проверка на условията...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception e1)
			{
				// Any other failure, including one thrown by the importer, returns the form to
				// idle and shows the formatted message.
				InAction = false;
				BtnP1_Exec.Enabled = true;
				BtnCancel.Text = "Изход";
				DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Проблем при импорт на артикули: {0}", welnerio.ExceptionMessageFormatter.FormatExceptionMessage(e1)), "Импорт на артикули", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void BtnCancel_Click(object sender, EventArgs e)
		{
			// During a run Cancel only requests a stop; otherwise it closes the form.
			if (InAction)
			{
				this.StopRequest = true;
				return;
			}
			Close();
		}

		private void BtnLogExport_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog d = new SaveFileDialog())
			{
				d.Filter = "Excel файлове|*.xlsx";
				d.Title = "Експорт на съобщенията от импорта";
				if (d.ShowDialog() != DialogResult.OK) return;

				string fnm = d.FileName;

				// Exports the rows of the log view to the chosen xlsx file.
				LogView.ExportToXlsx(fnm);
			}
		}


	}
}
