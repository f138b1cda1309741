/*
 * Imports outgoing trade documents from a spreadsheet in stages driven by one button. First the
 * chosen file is checked, then every data row is read and validated into flat rows, and then those
 * rows are grouped into document containers, each with its items. A timer started on load fills
 * the filter grid from XML filter files, and the filter selected there decides which spreadsheet
 * columns are read. Every validation problem is appended to a ProcedureLog whose step list is
 * bound to the log grid. InAction and StopRequest connect the running import to the Cancel button,
 * whose clicks are handled during the Application.DoEvents calls inside the loops.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using renvomex;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace zendelio.ImportExport
{
	public partial class OutgoingDocumentImport : DevExpress.XtraEditors.XtraForm
	{
		#region Properties
		/// <summary>
		/// Set by BtnCancel_Click during a run and read, then cleared, by HasStopRequest after each
		/// row; both run on the UI thread, the click arriving through Application.DoEvents.
		/// </summary>
		private bool StopRequest;
		/// <summary>
		/// True from a passed prerequisite check until the run ends; it decides whether the Cancel
		/// button requests a stop or closes the form.
		/// </summary>
		private bool InAction;
		/// <summary>
		/// Holds the filter taken from the grid when parsing starts; StartupTimer_Tick also
		/// overwrites it while scanning filter files.
		/// </summary>
		private IoFilter Filter;
		private IoExcel ff;
		/// <summary>
		/// Cleared at the start of CheckPrerequires and set again only when the file exists, so a
		/// failed check leaves it empty.
		/// </summary>
		string DocumentFileName;
		/// <summary>
		/// One entry per data row, including rows that failed validation; reused and cleared
		/// between runs.
		/// </summary>
		List<OutgoingDocumentFlatFileRow> DocumentsFile;
		List<TradeDocumentContainer> Documents;
		IMainForm MainForm;
		RoleContainer Role;
		WmsWarehouseRoleConfig RoleConfig;
		/// <summary>
		/// Its step list is the data source of the log grid; nothing shown clears it, so entries
		/// from earlier runs stay listed.
		/// </summary>
		ProcedureLog Log;

		#endregion

		#region Constructor
		/// <summary>
		/// Builds only the controls; Log and MainForm stay null, so the filter scan and a run need
		/// the other constructor.
		/// </summary>
		public OutgoingDocumentImport()
		{
			InitializeComponent();
		}
		/// <summary>
		/// MainForm is read later by StartupTimer_Tick to locate the filter folder.
		/// </summary>
		public OutgoingDocumentImport(IMainForm MainForm, RoleContainer Role, WmsWarehouseRoleConfig RoleConfig)
		{
			InitializeComponent();
			InAction = false;
			Log = new ProcedureLog();
			Log.ProcedureStepLog = new List<ProcedureStepLog>();
			// Binding the list now lets the grid show new entries whenever ResetBindings is called
			// during parsing.
			MessagesBindingSource.DataSource = Log.ProcedureStepLog;
			this.MainForm = MainForm;
			this.Role = Role;
			this.RoleConfig = RoleConfig;
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Throws CheckPrerequiresException on an empty name or a missing file and shows the same
		/// text as the editor's error; the caller catches it before InAction is set, so no run
		/// state needs undoing.
		/// </summary>
		private void CheckPrerequires()
		{
			// Проверка за задължителни условия
			DocumentFileName = "";
			// Null is turned into an empty string so the Length test cannot throw.
			if (ImportFileNameEdit.Text == null) { ImportFileNameEdit.Text = ""; }
			if (ImportFileNameEdit.Text.Length == 0)
			{
				string Msg = "Моля изберете файл за импорт";
				ImportFileNameEdit.ErrorText = Msg;
				throw new CheckPrerequiresException(Msg);
			}
			else
			{
				ImportFileNameEdit.ErrorText = "";
			}
			if (!File.Exists(ImportFileNameEdit.Text))
			{
				string Msg = String.Format("Импорт на документи за доставка: файл {0} не съществува", ImportFileNameEdit.Text);
				ImportFileNameEdit.ErrorText = Msg;
				throw new CheckPrerequiresException(Msg);
			}
			else
			{
				DocumentFileName = ImportFileNameEdit.Text;
			}
		}
		/// <summary>
		/// Returns true only when a stop was requested and the user answers Yes; the flag is
		/// cleared either way, so answering No resumes the loop and a later click asks again.
		/// </summary>
		private bool HasStopRequest()
		{
			if (StopRequest)
			{
				string Msg = "Желаете да прекратите";
				if (XtraMessageBox.Show(Msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					StopRequest = false;
					return true;
				}
				else
				{
					StopRequest = false;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns true only when every required column is mapped and every row passed validation;
		/// any failure is logged and leaves Status true. Missing columns end the method before any
		/// row is read; bad rows are still read to the end so that all of them are reported.
		/// </summary>
		private bool PharseFile()
		{
			bool Status = false;
			DateTime BeginTime = DateTime.Now;
			TimeSpan DiffTime, AvgTime, ForwardTime;
			List<long> AvgTimeList = new List<long>();

			if (DocumentsFile == null)
			{
				DocumentsFile = new List<OutgoingDocumentFlatFileRow>();
			}
			else
			{
				DocumentsFile.Clear();
			}

			int RowFrom, RowTo;

			// Да се проверят задължителните колони
			Filter = ioFilterBindingSource.Current as IoFilter;
			if (Filter == null)
			{
				XtraMessageBox.Show("Проблем при избор на филтър.");
				return false;
			}
			ff = new IoExcel();
			ff.Filter = Filter;
			ff.ss.LoadDocument(DocumentFileName);
			// The presence checks below look for PropertyName entries in this mapping; eight names
			// are required.
			List<FilterColumnByNameMapping> fcbn = ff.GetColumnMapping();
			int RowCount = ff.GetRowCount();


			// Each missing column is logged separately instead of stopping at the first, so one
			// run reports all of them.
			if (fcbn.Count(p => p.PropertyName == "DocumentTypeCode") == 0)
			{
				// Базови задължителни колони
				Log.ProcedureStepLog.Add(new ProcedureStepLog()
				{
					RegDate = DateTime.Now,
					EventType = EventTypes.Error,
					EventCode = 8000001,
					EventMessage = String.Format("Невалидна структура на входния файл - липсва колона за номер на документ")
				});
				Status = true;
			}
			if (fcbn.Count(p => p.PropertyName == "DocumentNumber") == 0)
			{
				// Базови задължителни колони
				Log.ProcedureStepLog.Add(new ProcedureStepLog()
				{
					RegDate = DateTime.Now,
					EventType = EventTypes.Error,
					EventCode = 8000001,
					EventMessage = String.Format("Невалидна структура на входния файл - липсва колона за номер на документ")
				});
				Status = true;
			}
			if (fcbn.Count(p => p.PropertyName == "DocumentDate") == 0)
			{
				// Базови задължителни колони
				Log.ProcedureStepLog.Add(new ProcedureStepLog()
				{
					RegDate = DateTime.Now,
					EventType = EventTypes.Error,
					EventCode = 8000002,
					EventMessage = String.Format("Невалидна структура на входния файл - липсва колона за дата на документ")
				});
				Status = true;
			}
			if (fcbn.Count(p => p.PropertyName == "CustomerName") == 0)
			{
				// Базови задължителни колони
				Log.ProcedureStepLog.Add(new ProcedureStepLog()
				{
					RegDate = DateTime.Now,
					EventType = EventTypes.Error,
					EventCode = 8000003,
					EventMessage = String.Format("Невалидна структура на входния файл - липсва колона за име на доставчика")
				});
				Status = true;
			}
			if (fcbn.Count(p => p.PropertyName == "CustomerVatId") == 0)
			{
				// Базови задължителни колони
				Log.ProcedureStepLog.Add(new ProcedureStepLog()
				{
					RegDate = DateTime.Now,
					EventType = EventTypes.Error,
					EventCode = 8000003,
					EventMessage = String.Format("Невалидна структура на входния файл - липсва колона за име на доставчика")
				});
				Status = true;
			}
			if (fcbn.Count(p => p.PropertyName == "CurrencyCode") == 0)
			{
				// Базови задължителни колони
				Log.ProcedureStepLog.Add(new ProcedureStepLog()
				{
					RegDate = DateTime.Now,
					EventType = EventTypes.Error,
					EventCode = 8000004,
					EventMessage = String.Format("Невалидна структура на входния файл - липсва колона за код на артикула")
				});
				Status = true;
			}
			if (fcbn.Count(p => p.PropertyName == "Text") == 0)
			{
				// Базови задължителни колони
				Log.ProcedureStepLog.Add(new ProcedureStepLog()
				{
					RegDate = DateTime.Now,
					EventType = EventTypes.Error,
					EventCode = 8000005,
					EventMessage = String.Format("Невалидна структура на входния файл - липсва колона за количество по поръчка")
				});
				Status = true;
			}
			if (fcbn.Count(p => p.PropertyName == "NetAmount") == 0)
			{
				// Базови задължителни колони
				Log.ProcedureStepLog.Add(new ProcedureStepLog()
				{
					RegDate = DateTime.Now,
					EventType = EventTypes.Error,
					EventCode = 8000005,
					EventMessage = String.Format("Невалидна структура на входния файл - липсва колона за количество по поръчка")
				});
				Status = true;
			}

			// Here Status means errors were found, the reverse of the return value.
			if (Status)
			{
				MessagesBindingSource.DataSource = Log.ProcedureStepLog;
				MessagesBindingSource.ResetBindings(false);
				return false;
			}

			// Попълване на записи за импорт
			if (Filter.FirstLineContainsColumnNames)
			{
				RowFrom = 1;
				RowCount -= 1;
			}
			else
			{
				RowFrom = 0;
				RowCount -= 0;
			}
			RowTo = RowFrom + RowCount - 1;

			p1_Label.Font = new Font(p1_Label.Font, FontStyle.Bold);
			p1_pb.Properties.Minimum = 0;
			p1_pb.Properties.Maximum = RowCount;
			p1_pb.Position = 0;
			Application.DoEvents();
			int LineCounter = 2;
			for (int r = RowFrom; r <= RowTo; r++)
			{
				DateTime BeginLineTime = DateTime.Now;
				Application.DoEvents();
				OutgoingDocumentFlatFileRow row = new OutgoingDocumentFlatFileRow();
				row.DocumentTypeCode = ff.GetCellValue(r, "DocumentTypeCode");
				// A blank value logs an error but the row is still kept in DocumentsFile.
				if (row.DocumentTypeCode == null) { row.DocumentTypeCode = ""; }
				if (row.DocumentTypeCode.Trim().Length == 0)
				{
					Log.ProcedureStepLog.Add(new ProcedureStepLog()
					{
						RegDate = DateTime.Now,
						EventType = EventTypes.Error,
						EventCode = 8000020,
						EventMessage = String.Format("Ред {0}: липсва стойност в полето 'Номер на документ'", LineCounter)
					});
					Status = true;
				}

				row.DocumentNumber = ff.GetCellValue(r, "DocumentNumber");
				if (row.DocumentNumber == null) { row.DocumentNumber = ""; }
				if (row.DocumentNumber.Trim().Length == 0)
				{
					Log.ProcedureStepLog.Add(new ProcedureStepLog()
					{
						RegDate = DateTime.Now,
						EventType = EventTypes.Error,
						EventCode = 8000020,
						EventMessage = String.Format("Ред {0}: липсва стойност в полето 'Номер на документ'", LineCounter)
					});
					Status = true;
				}

				DateTime DocumentDate;
				// A failed parse leaves DateTime.MinValue, so blank and unparseable dates are both
				// caught by the test below.
				DateTime.TryParse(ff.GetCellValue(r, "DocumentDate"), out DocumentDate);
				if (DocumentDate == DateTime.MinValue)
				{
					Log.ProcedureStepLog.Add(new ProcedureStepLog()
					{
						RegDate = DateTime.Now,
						EventType = EventTypes.Error,
						EventCode = 8000021,
						EventMessage = String.Format("Ред {0}: липсва стойност в полето 'Дата на документ'", LineCounter)
					});
					Status = true;
				}
				row.DocumentDate = DocumentDate;

				row.CustomerName = ff.GetCellValue(r, "CustomerName");
				if (row.CustomerName == null) { row.CustomerName = ""; }
				if (row.CustomerName.Trim().Length == 0)
				{
					Log.ProcedureStepLog.Add(new ProcedureStepLog()
					{
						RegDate = DateTime.Now,
						EventType = EventTypes.Error,
						EventCode = 8000022,
						EventMessage = String.Format("Ред {0}: липсва стойност в полето 'Доставчик'", LineCounter)
					});
					Status = true;
				}

				row.CustomerTradeId = ff.GetCellValue(r, "CustomerTradeId");

				row.CustomerAddress = ff.GetCellValue(r, "CustomerAddress");

				row.CustomerVatId = ff.GetCellValue(r, "CustomerVatId");
				if (row.CustomerVatId == null) { row.CustomerVatId = ""; }
				if (row.CustomerVatId.Trim().Length == 0)
				{
					Log.ProcedureStepLog.Add(new ProcedureStepLog()
					{
						RegDate = DateTime.Now,
						EventType = EventTypes.Error,
						EventCode = 8000023,
						EventMessage = String.Format("Ред {0}: липсва стойност в полето 'Код на артикул'", LineCounter)
					});
					Status = true;
				}

				row.CurrencyCode = ff.GetCellValue(r, "CurrencyCode");
				if (row.CurrencyCode == null) { row.CurrencyCode = ""; }
				if (row.CurrencyCode.Trim().Length == 0)
				{
					Log.ProcedureStepLog.Add(new ProcedureStepLog()
					{
						RegDate = DateTime.Now,
						EventType = EventTypes.Error,
						EventCode = 8000023,
						EventMessage = String.Format("Ред {0}: липсва стойност в полето 'Код на артикул'", LineCounter)
					});
					Status = true;
				}

				decimal NetAmountInDocumentCurrency;
				// A failed parse gives zero with no log entry; among the amounts, only NetAmount
				// is checked.
				decimal.TryParse(ff.GetCellValue(r, "NetAmountInDocumentCurrency"), out NetAmountInDocumentCurrency);
				row.NetAmountInDocumentCurrency = NetAmountInDocumentCurrency;

				decimal VatAmountInDocumentCurrencyc;
				decimal.TryParse(ff.GetCellValue(r, "VatAmountInDocumentCurrency"), out VatAmountInDocumentCurrencyc);
				row.VatAmountInDocumentCurrency = VatAmountInDocumentCurrencyc;

				DateTime DueDate;
				// Not validated; an unparseable due date is stored as DateTime.MinValue.
				DateTime.TryParse(ff.GetCellValue(r, "DueDate"), out DueDate);
				row.DueDate = DueDate;

				row.IssuerPersonName = ff.GetCellValue(r, "IssuerPersonName");
				if (row.IssuerPersonName == null) { row.IssuerPersonName = ""; }

				row.ReseiverPresonName = ff.GetCellValue(r, "ReseiverPresonName");
				if (row.ReseiverPresonName == null) { row.ReseiverPresonName = ""; }

				row.Text = ff.GetCellValue(r, "Text");
				if (row.Text == null) { row.Text = ""; }
				if (row.Text.Trim().Length == 0)
				{
					Log.ProcedureStepLog.Add(new ProcedureStepLog()
					{
						RegDate = DateTime.Now,
						EventType = EventTypes.Error,
						EventCode = 8000023,
						EventMessage = String.Format("Ред {0}: липсва стойност в полето 'Код на артикул'", LineCounter)
					});
					Status = true;
				}

				decimal UnitPrice;
				decimal.TryParse(ff.GetCellValue(r, "UnitPrice"), out UnitPrice);
				row.UnitPrice = UnitPrice;

				decimal Quantity;
				decimal.TryParse(ff.GetCellValue(r, "Quantity"), out Quantity);
				row.Quantity = Quantity;

				decimal NetAmount;
				decimal.TryParse(ff.GetCellValue(r, "NetAmount"), out NetAmount);
				row.NetAmount = NetAmount;
				// Blank, unparseable and real zero values all end up as 0 and are logged alike.
				if (row.NetAmount == 0.0M)
				{
					Log.ProcedureStepLog.Add(new ProcedureStepLog()
					{
						RegDate = DateTime.Now,
						EventType = EventTypes.Error,
						EventCode = 8000026,
						EventMessage = String.Format("Ред {0}: невалидна стойност в полето 'Поръчано количество'", LineCounter)
					});
					Status = true;
				}

				DocumentsFile.Add(row);

				// Rebinding after each row refreshes the log grid with any entries added for that
				// row.
				MessagesBindingSource.DataSource = Log.ProcedureStepLog;
				MessagesBindingSource.ResetBindings(false);
				Application.DoEvents();
				// StopRequestException is caught in BtnP1_Exec_Click; rows read so far remain in
				// DocumentsFile.
				if (HasStopRequest())
				{
					throw new StopRequestException();
				}
				TimeSpan LineDiffTime = DateTime.Now.Subtract(BeginLineTime);
				AvgTimeList.Add(LineDiffTime.Ticks);
				// Remaining time is the mean ticks per row times the rows left: rows taking 10, 20
				// and 30 ms give a 20 ms mean, and with 7 rows left the estimate is 140 ms.
				ForwardTime = TimeSpan.FromTicks((AvgTimeList.Sum() / AvgTimeList.Count()) * (RowTo - r));
				DiffTime = DateTime.Now.Subtract(BeginTime);
				Application.DoEvents();
				// Shows the rows processed so far out of RowCount.
				MessLine1.Text = String.Format("{0} от {1} реда са обработени. Време от началото на анализа {2}, време до края {3}", r - RowFrom + 1, RowCount, DiffTime.ToString(@"hh\:mm\:ss"), ForwardTime.ToString(@"hh\:mm\:ss"));
				p1_pb.Position += 1;
				LineCounter++;
				Application.DoEvents();
			}
			// The label turns green only when no row produced an error.
			p1_Label.Font = new Font(p1_Label.Font, FontStyle.Regular);
			p1_pb.Position = 0;
			if (!Status)
			{
				p1_Label.ForeColor = Color.Green;
			}
			Application.DoEvents();
			DiffTime = DateTime.Now.Subtract(BeginTime);
			MessLine1.Text = String.Format("Анализа приключи за {0}", DiffTime.ToString(@"hh\:mm\:ss"));

			// Blocks the UI thread for two seconds; the form does not respond during this pause.
			Thread.Sleep(2000);

			return !Status;
		}

		/// <summary>
		/// Expects DocumentsFile from a successful PharseFile. Rows with equal header fields become
		/// one TradeDocumentContainer, and its items are drawn from DocumentsFile.
		/// </summary>
		private void CreateDocuments()
		{
			if (Documents == null)
			{
				Documents = new List<TradeDocumentContainer>();
			}
			else
			{
				Documents.Clear();
			}
			p2_Label.Font = new Font(p2_Label.Font, FontStyle.Bold);

			// Anonymous types compare by value over all their properties, so Distinct merges rows
			// only when every header field matches; rows differing in any one, such as DueDate,
			// yield separate headers.
			var orderHeaders = DocumentsFile.Select
				(s => new
				{
					s.DocumentTypeCode,
					s.DocumentNumber,
					s.DocumentDate,
					s.CustomerName,
					s.CustomerTradeId,
					s.CustomerVatId,
					s.CustomerAddress,
					s.CurrencyCode,
					s.NetAmountInDocumentCurrency,
					s.VatAmountInDocumentCurrency,
					s.DueDate,
					s.IssuerPersonName,
					s.ReseiverPresonName
				}).Distinct().ToList();
			p2_pb.Properties.Minimum = 0;
			p2_pb.Properties.Maximum = orderHeaders.Count;
			p2_pb.Position = 0;
			foreach (var OrderHeader in orderHeaders)
			{
				TradeDocumentContainer doc = new TradeDocumentContainer()
				{
					DocumentTypeCode = OrderHeader.DocumentTypeCode,
					DocumentNumber = OrderHeader.DocumentNumber,
					DocumentDate = OrderHeader.DocumentDate,
					CustomerName = OrderHeader.CustomerName,
					CustomerTradeId = OrderHeader.CustomerTradeId,
					CustomerVatId = OrderHeader.CustomerVatId,
					CustomerAddress = OrderHeader.CustomerAddress,
					CurrencyCode = OrderHeader.CurrencyCode,
					NetAmount_DC = OrderHeader.NetAmountInDocumentCurrency,
					VatAmountInDocumentCurrency = OrderHeader.VatAmountInDocumentCurrency,
					DueDate = OrderHeader.DueDate,
					IssuerPersonName = OrderHeader.IssuerPersonName,
					ReseiverPresonName = OrderHeader.ReseiverPresonName
				};
				doc.Items = new List<TradeDocumentItemContainer>();
				// Items are matched by DocumentNumber alone: three rows numbered 100 with
				// identical headers give one document with three items.
				doc.Items.AddRange(DocumentsFile
					.Where(p => p.DocumentNumber == OrderHeader.DocumentNumber)
					.Select(s => new TradeDocumentItemContainer
					{
						Text = s.Text,
						Quantity = s.Quantity,
						UnitPrice= s.UnitPrice,
						NetAmount = s.NetAmount
					}).ToList());
				Documents.Add(doc);
				p2_pb.Position += 1;
				Application.DoEvents();
			}
			p2_Label.Font = new Font(p3_Label.Font, FontStyle.Regular);
			p2_pb.Position = 0;
			p2_Label.ForeColor = Color.Green;
			Application.DoEvents();
		}
		private void Import() { }
		#endregion

		#region Events Handlers
		/// <summary>
		/// The filter scan runs on the timer's first tick, 250 ms later, from the message loop
		/// rather than inside Load.
		/// </summary>
		private void DeliveryDocumentImport_Load(object sender, EventArgs e)
		{
			StartupTimer.Enabled = true;
		}

		private void StartupTimer_Tick(object sender, EventArgs e)
		{
			// Disabled first so the scan runs once per form.
			StartupTimer.Enabled = false;
			// Избор на филтри за импорт
			string DefPath = MainForm.GetAppBinFolder();
			// The separator is added only when missing, so a folder path with or without a
			// trailing backslash yields the same Filters folder.
			DirectoryInfo di = new DirectoryInfo(DefPath.EndsWith("\\") ? DefPath + "Filters" : DefPath + "\\Filters");
			List<IoFilter> filters = new List<IoFilter>();
			foreach (var file in di.EnumerateFiles())
			{
				// Every file in the folder is deserialized. Only filters of type
				// ExcelAccOutgoingDocuments are offered. The Filter field is reused here as a
				// scratch variable.
				Filter = IoFilter.XMLDeserializeFromFile(file.FullName);
				// Every file is passed to the deserializer, so a file in this folder that it
				// cannot read ends the scan with an exception from this handler.
				if (Filter.FilterType == IoFilterTypes.ExcelAccOutgoingDocuments)
				{
					filters.Add(Filter);
				}
			}
			// PharseFile later takes the grid's current filter from this binding source.
			ioFilterBindingSource.DataSource = filters;
		}
		private void ImportFileNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			using (OpenFileDialog ofd = new OpenFileDialog()
			{
				Filter = "",
				Title = ""
			})
			{
				if (ofd.ShowDialog() == DialogResult.OK)
				{
					ImportFileNameEdit.EditValue = ofd.FileName;
					// Also set here, although CheckPrerequires resets it from the editor text when
					// the run starts.
					DocumentFileName = ofd.FileName;
				}
			}
		}
		/// <summary>
		/// Runs the steps in order: check, parse, group, then Import. A failed parse returns early
		/// with the button enabled again so the user can change the file or filter and retry.
		/// </summary>
		private void BtnP1_Exec_Click(object sender, EventArgs e)
		{
			try
			{
				// Проверка на предварителните условия за импорт
				CheckPrerequires();

				InAction = true;
				BtnP1_Exec.Enabled = false;
				BtnCancel.Text = "Стоп";
				Application.DoEvents();
				if (!PharseFile())
				{
					InAction = false;
					BtnP1_Exec.Enabled = true;
					BtnCancel.Text = "Изход";
					return;
				}

				CreateDocuments();
				Import();
				InAction = false;
				BtnCancel.Text = "Изход";
				// After a run that gets this far, BtnP1_Exec stays disabled; the form closes only
				// when auto-close is ticked and Log.ErrorCount is zero.
				if (Log.ErrorCount == 0 && AutoCloseEdit.Checked)
				{
					this.Close();
				}
			}
			catch (StopRequestException)
			{
				// A stop can happen mid-file; the state is reset so a new run can start.
				InAction = false;
				BtnP1_Exec.Enabled = true;
				BtnCancel.Text = "Изход";
				if (Log.ErrorCount == 0 && AutoCloseEdit.Checked)
				{
					this.Close();
				}
			}
			catch (CheckPrerequiresException ex)
			{
				// Thrown before InAction is set, so only the button caption needs resetting.
				BtnCancel.Text = "Изход";
				XtraMessageBox.Show(ex.Message, "Проверка на условията...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			catch (Exception ex)
			{
				// Any other failure, such as an exception while loading the spreadsheet, restores
				// the idle state and reports the formatted message.
				InAction = false;
				BtnP1_Exec.Enabled = true;
				BtnCancel.Text = "Изход";
				XtraMessageBox.Show(
					String.Format("Проблем при импорт на документи за доставка: {0}", ExceptionMessageFormatter.FormatExceptionMessage(ex)),
					"Импорт на документи за доставка", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		private void BtnCancel_Click(object sender, EventArgs e)
		{
			// The same button acts as Stop during a run and as Exit otherwise.
			if (InAction)
			{
				StopRequest = true;
			}
			else
			{
				this.Close();
			}
		}

		private void BtnLogExport_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog sfd = new SaveFileDialog()
			{
				Filter = "Excel файлове|*.xlsx",
				Title = "Експорт на съобщенията от импорта"
			})
			{
				if (sfd.ShowDialog() == DialogResult.OK)
				{
					string outputFilePath = sfd.FileName;
					// Exports the log grid's rows and columns as shown to the chosen .xlsx file.
					LogView.ExportToXlsx(outputFilePath);
				}
			}
		}
		#endregion
	}
}
