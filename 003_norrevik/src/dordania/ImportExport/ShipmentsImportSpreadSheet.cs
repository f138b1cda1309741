/*
 * Drives a two-phase bulk import of shipments from a spreadsheet into the service behind
 * IenolasvcClient. StartupTimer_Tick loads the import filters from the program's Filters folder
 * after the form appears, and the run button then calls CheckPrerequires, PharseFile and Import in
 * that order. PharseFile reads the chosen file through the selected IoFilter into ShipmentsFile
 * and checks required columns and values; Import sends that list in groups of 25. Both phases
 * write to the shared Log list shown in LogGrid, and they pump the message loop with
 * Application.DoEvents so BtnCancel can set StopRequest, which HasStopRequest checks between rows
 * and groups.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using welnerio;
using welnerio.Common;
using welnerio.Exceptions;
using renvomex;
using enolasoapclient.AldedorSvc;

namespace dordania.ImportExport
{
    public partial class ShipmentsImport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by BtnCancel_Click while a run is active and cleared by HasStopRequest after the
        /// user answers the confirmation.
        /// </summary>
        private bool StopRequest;
        /// <summary>
        /// True from a passed prerequisite check until the run ends, stops or fails; it decides
        /// whether BtnCancel stops the run or closes the form.
        /// </summary>
        private bool InAction;
        /// <summary>
        /// Set in PharseFile from the filter grid's current row; StartupTimer_Tick also writes to
        /// it while scanning filter files.
        /// </summary>
        private IoFilter Filter;
        private IoExcel ff;

        /// <summary>
        /// Path that PharseFile loads; CheckPrerequires sets it only after the file is shown to
        /// exist.
        /// </summary>
        private string ShipmentsFileName;
        /// <summary>
        /// Parsed rows from the last PharseFile call, reused and cleared on each run, and the input
        /// Import splits into groups.
        /// </summary>
        private List<ShipmentContainer> ShipmentsFile;

        private IMainForm MainForm;
        private RoleContainer Role;
        /// <summary>
        /// Copied onto every parsed ShipmentContainer so each shipment carries the module it was
        /// imported for.
        /// </summary>
        private int BrirenexModuleId;
        /// <summary>
        /// Accumulates step messages from parsing and from service responses; the form's code does
        /// not clear it between runs.
        /// </summary>
        private ProcedureLog Log;

        /// <summary>
        /// Leaves Log, MainForm and Role unset, so the startup, run and close-check paths that use
        /// them need the three-argument constructor.
        /// </summary>
        public ShipmentsImport()
        {
            InitializeComponent();
        }

        public ShipmentsImport(IMainForm MainForm, RoleContainer Role, int BrirenexModuleId)
        {
            InitializeComponent();
            InAction = false;
            // The step list is created empty up front so PharseFile and Import can add to it
            // without null checks.
            Log = new ProcedureLog
            {
                ProcedureStepLog = new List<ProcedureStepLog>()
            };
            // A plain List raises no change events, so every later update calls ResetBindings to
            // make the log grid show new entries.
            MessagesBindingSource.DataSource = Log.ProcedureStepLog;

            this.MainForm = MainForm;
            this.Role = Role;
            this.BrirenexModuleId = BrirenexModuleId;
        }

        #region IMPORT BY SPREADSHEET

        /// <summary>
        /// Throws CheckPrerequiresException with a user message, also shown as the editor's error
        /// text, when no file is chosen or the path does not exist.
        /// </summary>
        private void CheckPrerequires()
        {
            // Cleared first so a failed check never leaves the path of an earlier run in place.
            ShipmentsFileName = "";
            // A null text is turned into an empty one so the length check below cannot throw.
            if (ImportFileNameEdit.Text == null)
            {
                ImportFileNameEdit.Text = "";
            }
            if (ImportFileNameEdit.Text.Length == 0)
            {
                string msg = "Моля изберете файл за импорт";
                ImportFileNameEdit.ErrorText = msg;
                throw new CheckPrerequiresException(msg);
            }
            ImportFileNameEdit.ErrorText = "";
            // Only existence is checked here; whether the file can be opened as a spreadsheet
            // shows up later in PharseFile.
            if (!System.IO.File.Exists(ImportFileNameEdit.Text))
            {
                string msg = string.Format("Импорт на пратки: файл {0} не съществува", ImportFileNameEdit.Text);
                ImportFileNameEdit.ErrorText = msg;
                throw new CheckPrerequiresException(msg);
            }
            // Reached only when both checks pass, so PharseFile always gets a path that existed at
            // check time.
            ShipmentsFileName = ImportFileNameEdit.Text;
        }

        /// <summary>
        /// Returns true only when a stop was requested and the user confirms with Yes; either
        /// answer clears the flag, so a declined stop lets the loop carry on and a later click asks
        /// again.
        /// </summary>
        private bool HasStopRequest()
        {
            if (StopRequest)
            {
                string caption = "Прекъсване";
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте прекъсване на процеса по импорт на пратки. Моля потвърдете.", caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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
        /// Returns false and logs messages when the filter maps too few columns, a required text
        /// cell is empty, or no filter is selected; it throws StopRequestException on a confirmed
        /// stop. Rows are read by filter property name, so the filter, not the column order,
        /// decides which sheet column feeds each field.
        /// </summary>
        private bool PharseFile()
        {
            bool HasErrors = false;
            DateTime MasterStart = DateTime.Now;
            // Holds the ticks each row took, used to average the time per row for the
            // remaining-time estimate.
            List<long> ShipTimeList = new List<long>();

            // The list is reused so a second run starts empty instead of adding to the rows of the
            // first.
            if (ShipmentsFile == null)
            {
                ShipmentsFile = new List<ShipmentContainer>();
            }
            else
            {
                ShipmentsFile.Clear();
            }
            // Uses the row focused in the filter grid; with no filters loaded Current is null and
            // parsing stops with a message box and no log entry.
            Filter = ioFilterBindingSource.Current as IoFilter;
            if (Filter == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Проблем при избор на филтър.");
                return false;
            }
            ff = new IoExcel();
            ff.Filter = Filter;
            // The file must be loaded before the column mapping and row count below are read.
            ff.ss.LoadDocument(ShipmentsFileName);

            //исначена коректност по данни
            List<FilterColumnByNameMapping> cols = ff.GetColumnMapping();
            // Raw count of rows as the loaded file reports it; the header row, if any, is taken
            // off below.
            int maxRow = ff.GetRowCount();
            // Each count is how many mapped columns feed that property; only zero matters, as a
            // missing required column.
            int col_CustomerName = cols.Count(p => p.PropertyName == "CustomerName");
            int col_CustomerRegistration = cols.Count(p => p.PropertyName == "CustomerRegistration");
            int col_ConsignerName = cols.Count(p => p.PropertyName == "ConsignerName");
            int col_ConsigneeName = cols.Count(p => p.PropertyName == "ConsigneeName");
            int col_Quantity = cols.Count(p => p.PropertyName == "Quantity");
            int col_Weight = cols.Count(p => p.PropertyName == "Weight");
            int col_Volume = cols.Count(p => p.PropertyName == "Volume");
            int col_LoadingMeters = cols.Count(p => p.PropertyName == "LoadingMeters");
            int col_LpCountryCode = cols.Count(p => p.PropertyName == "LpCountryCode");
            int col_LpPostCode = cols.Count(p => p.PropertyName == "LpPostCode");
            int col_LoadingDateF = cols.Count(p => p.PropertyName == "LoadingDateF");
            int col_UpCountryCode = cols.Count(p => p.PropertyName == "UpCountryCode");
            int col_UpPostCode = cols.Count(p => p.PropertyName == "UpPostCode");
            int col_UnloadingDateF = cols.Count(p => p.PropertyName == "UnloadingDateF");

            // All fourteen column checks run before returning, so one pass logs every missing
            // column with the same fixed event code instead of stopping at the first.
            if (col_CustomerName == 0)
            {
                Log.ProcedureStepLog.Add(new ProcedureStepLog
                {
                    RegDate = DateTime.Now,
                    EventType = EventTypes.Error,
                    EventCode = 8000001,
                    EventMessage = string.Format("Невалидна структура на входния файл - липсва колона за име на клиент", new object[] { })
                });
                HasErrors = true;
            }
            if (col_CustomerRegistration == 0)
            {
                Log.ProcedureStepLog.Add(new ProcedureStepLog
                {
                    RegDate = DateTime.Now,
                    EventType = EventTypes.Error,
                    EventCode = 8000001,
                    EventMessage = string.Format("Невалидна структура на входния файл - липсва колона за регистрация на клиента", new object[] { })
                });
                HasErrors = true;
            }
            if (col_ConsignerName == 0)
            {
                Log.ProcedureStepLog.Add(new ProcedureStepLog
                {
                    RegDate = DateTime.Now,
                    EventType = EventTypes.Error,
                    EventCode = 8000001,
                    EventMessage = string.Format("Невалидна структура на входния файл - липсва колона за име на изпращача", new object[] { })
                });
                HasErrors = true;
            }
            if (col_ConsigneeName == 0)
            {
                Log.ProcedureStepLog.Add(new ProcedureStepLog
                {
                    RegDate = DateTime.Now,
                    EventType = EventTypes.Error,
                    EventCode = 8000001,
                    EventMessage = string.Format("Невалидна структура на входния файл - липсва колона за име на получателя", new object[] { })
                });
                HasErrors = true;
            }
            if (col_Quantity == 0)
            {
                Log.ProcedureStepLog.Add(new ProcedureStepLog
                {
                    RegDate = DateTime.Now,
                    EventType = EventTypes.Error,
                    EventCode = 8000001,
                    EventMessage = string.Format("Невалидна структура на входния файл - липсва колона за количество", new object[] { })
                });
                HasErrors = true;
            }
            if (col_Weight == 0)
            {
                Log.ProcedureStepLog.Add(new ProcedureStepLog
                {
                    RegDate = DateTime.Now,
                    EventType = EventTypes.Error,
                    EventCode = 8000001,
                    EventMessage = string.Format("Невалидна структура на входния файл - липсва колона за тегло", new object[] { })
                });
                HasErrors = true;
            }
            if (col_Volume == 0)
            {
                Log.ProcedureStepLog.Add(new ProcedureStepLog
                {
                    RegDate = DateTime.Now,
                    EventType = EventTypes.Error,
                    EventCode = 8000001,
                    EventMessage = string.Format("Невалидна структура на входния файл - липсва колона за обем", new object[] { })
                });
                HasErrors = true;
            }
            if (col_LoadingMeters == 0)
            {
                Log.ProcedureStepLog.Add(new ProcedureStepLog
                {
                    RegDate = DateTime.Now,
                    EventType = EventTypes.Error,
                    EventCode = 8000001,
                    EventMessage = string.Format("Невалидна структура на входния файл - липсва колона за товарни метри", new object[] { })
                });
                HasErrors = true;
            }
            if (col_LpCountryCode == 0)
            {
                Log.ProcedureStepLog.Add(new ProcedureStepLog
                {
                    RegDate = DateTime.Now,
                    EventType = EventTypes.Error,
                    EventCode = 8000001,
                    EventMessage = string.Format("Невалидна структура на входния файл - липсва колона за държава на товарене", new object[] { })
                });
                HasErrors = true;
            }
            if (col_LpPostCode == 0)
            {
                Log.ProcedureStepLog.Add(new ProcedureStepLog
                {
                    RegDate = DateTime.Now,
                    EventType = EventTypes.Error,
                    EventCode = 8000001,
                    EventMessage = string.Format("Невалидна структура на входния файл - липсва колона за пощенски код на товарене", new object[] { })
                });
                HasErrors = true;
            }
            if (col_LoadingDateF == 0)
            {
                Log.ProcedureStepLog.Add(new ProcedureStepLog
                {
                    RegDate = DateTime.Now,
                    EventType = EventTypes.Error,
                    EventCode = 8000001,
                    EventMessage = string.Format("Невалидна структура на входния файл - липсва колона за дата на товарене", new object[] { })
                });
                HasErrors = true;
            }
            if (col_UpCountryCode == 0)
            {
                Log.ProcedureStepLog.Add(new ProcedureStepLog
                {
                    RegDate = DateTime.Now,
                    EventType = EventTypes.Error,
                    EventCode = 8000001,
                    EventMessage = string.Format("Невалидна структура на входния файл - липсва колона за държава на разтоварване", new object[] { })
                });
                HasErrors = true;
            }
            if (col_UpPostCode == 0)
            {
                Log.ProcedureStepLog.Add(new ProcedureStepLog
                {
                    RegDate = DateTime.Now,
                    EventType = EventTypes.Error,
                    EventCode = 8000001,
                    EventMessage = string.Format("Невалидна структура на входния файл - липсва колона за пощенски код на разтоварване", new object[] { })
                });
                HasErrors = true;
            }
            if (col_UnloadingDateF == 0)
            {
                Log.ProcedureStepLog.Add(new ProcedureStepLog
                {
                    RegDate = DateTime.Now,
                    EventType = EventTypes.Error,
                    EventCode = 8000001,
                    EventMessage = string.Format("Невалидна структура на входния файл - липсва колона за дата на разтоварване", new object[] { })
                });
                HasErrors = true;
            }
            // A structure error ends parsing before any row is read and before the progress bar is
            // set.
            if (HasErrors)
            {
                MessagesBindingSource.DataSource = Log.ProcedureStepLog;
                MessagesBindingSource.ResetBindings(false);
                return false;
            }

            // With a header row, data starts at index 1 and the count drops by one; for example a
            // reported count of 101 gives rows 1 to 100, 100 in all.
            int fromRow = Filter.FirstLineContainsColumnNames ? 1 : 0;
            maxRow -= Filter.FirstLineContainsColumnNames ? 1 : 0;
            p1_Label.Font = new System.Drawing.Font(p1_Label.Font, System.Drawing.FontStyle.Bold);
            p1_pb.Properties.Minimum = 0;
            // The bar counts data rows, and each pass of the loop below moves it by one.
            p1_pb.Properties.Maximum = maxRow;
            p1_pb.Position = 0;
            Application.DoEvents();
            // Row number used in messages; it starts at 2 whatever fromRow is and goes up by one
            // per data row.
            int RowIndex = 2;
            // Every data row is parsed in full even after errors, so the log lists all problems in
            // the file in one run.
            for (int i = fromRow; i < fromRow + maxRow; i++)
            {
                DateTime ShipHeaderStart = DateTime.Now;
                Application.DoEvents();

                ShipmentContainer ss = new ShipmentContainer();

                int j_PartnerId = 0;
                // A blank or non-numeric cell makes TryParse yield 0, so an absent partner id
                // stays 0 instead of failing the row.
                int.TryParse(ff.GetCellValue(i, "PartnerId"), out j_PartnerId);
                ss.PartnerId = j_PartnerId;

                ss.CustomerName = ff.GetCellValue(i, "CustomerName");
                if (ss.CustomerName == null) ss.CustomerName = "";
                // Null is turned into an empty string first, so an all-space or missing value is
                // logged as a missing field with a fixed row-level code.
                if (ss.CustomerName.Trim().Length == 0)
                {
                    Log.ProcedureStepLog.Add(new ProcedureStepLog
                    {
                        RegDate = DateTime.Now,
                        EventType = EventTypes.Error,
                        EventCode = 8000020,
                        EventMessage = string.Format("Ред {0}: липсва стойност в полето 'клиент'", RowIndex)
                    });
                    HasErrors = true;
                }

                ss.CustomerRegistration = ff.GetCellValue(i, "CustomerRegistration");
                if (ss.CustomerRegistration == null) ss.CustomerRegistration = "";
                if (ss.CustomerRegistration.Trim().Length == 0)
                {
                    Log.ProcedureStepLog.Add(new ProcedureStepLog
                    {
                        RegDate = DateTime.Now,
                        EventType = EventTypes.Error,
                        EventCode = 8000020,
                        EventMessage = string.Format("Ред {0}: липсва стойност в полето 'регистрация на клиент'", RowIndex)
                    });
                    HasErrors = true;
                }

                // The file column is named ConsignerName but fills the ConsignorName property.
                ss.ConsignorName = ff.GetCellValue(i, "ConsignerName");
                if (ss.ConsignorName == null) ss.ConsignorName = "";
                if (ss.ConsignorName.Trim().Length == 0)
                {
                    Log.ProcedureStepLog.Add(new ProcedureStepLog
                    {
                        RegDate = DateTime.Now,
                        EventType = EventTypes.Error,
                        EventCode = 8000020,
                        EventMessage = string.Format("Ред {0}: липсва стойност в полето 'изпращач'", RowIndex)
                    });
                    HasErrors = true;
                }

                ss.ConsigneeName = ff.GetCellValue(i, "ConsigneeName");
                if (ss.ConsigneeName == null) ss.ConsigneeName = "";
                if (ss.ConsigneeName.Trim().Length == 0)
                {
                    Log.ProcedureStepLog.Add(new ProcedureStepLog
                    {
                        RegDate = DateTime.Now,
                        EventType = EventTypes.Error,
                        EventCode = 8000020,
                        EventMessage = string.Format("Ред {0}: липсва стойност в полето 'получател'", RowIndex)
                    });
                    HasErrors = true;
                }

                ss.Description = ff.GetCellValue(i, "Description");

                int j_Quantity = 0;
                int.TryParse(ff.GetCellValue(i, "Quantity"), out j_Quantity);
                ss.Quantity = j_Quantity;

                // The MeasurementUnitId column fills TransportUnitTypeName.
                ss.TransportUnitTypeName = ff.GetCellValue(i, "MeasurementUnitId");

                decimal j_Weight = 0;
                // Parsing uses the current culture's number format; an unparsable value becomes 0
                // with no log entry, unlike the required text fields.
                decimal.TryParse(ff.GetCellValue(i, "Weight"), out j_Weight);
                ss.Weight = j_Weight;

                decimal j_Volume = 0;
                decimal.TryParse(ff.GetCellValue(i, "Volume"), out j_Volume);
                ss.Volume = j_Volume;

                decimal j_LoadingMeters = 0;
                decimal.TryParse(ff.GetCellValue(i, "LoadingMeters"), out j_LoadingMeters);
                ss.LoadingMeters = j_LoadingMeters;

                ss.Incoterms = ff.GetCellValue(i, "Incoterms");
                ss.IncotermsPlace = ff.GetCellValue(i, "IncotermsPlace");

                int j_LoadingPointId = 0;
                int.TryParse(ff.GetCellValue(i, "LoadingPointId"), out j_LoadingPointId);
                ss.LoadingPointId = j_LoadingPointId;

                ss.LpName = ff.GetCellValue(i, "LpName");

                ss.LpCountryCode = ff.GetCellValue(i, "LpCountryCode");
                if (ss.LpCountryCode == null) ss.LpCountryCode = "";
                if (ss.LpCountryCode.Trim().Length == 0)
                {
                    Log.ProcedureStepLog.Add(new ProcedureStepLog
                    {
                        RegDate = DateTime.Now,
                        EventType = EventTypes.Error,
                        EventCode = 8000020,
                        EventMessage = string.Format("Ред {0}: липсва стойност в полето 'товарен пункт - държава'", RowIndex)
                    });
                    HasErrors = true;
                }

                ss.LpPostCode = ff.GetCellValue(i, "LpPostCode");
                if (ss.LpPostCode == null) ss.LpPostCode = "";
                if (ss.LpPostCode.Trim().Length == 0)
                {
                    Log.ProcedureStepLog.Add(new ProcedureStepLog
                    {
                        RegDate = DateTime.Now,
                        EventType = EventTypes.Error,
                        EventCode = 8000020,
                        EventMessage = string.Format("Ред {0}: липсва стойност в полето 'товарен пункт - пощенски код'", RowIndex)
                    });
                    HasErrors = true;
                }

                ss.LpCityName = ff.GetCellValue(i, "LpCityName");
                ss.LpAddress = ff.GetCellValue(i, "LpAddress");
                ss.LpContacts = ff.GetCellValue(i, "LpContacts");
                DateTime j_LoadingDateF = DateTime.Now;
                // On failure TryParse sets the out value to DateTime.MinValue, so the starting Now
                // is overwritten and a blank or unparsable date becomes null on the container.
                DateTime.TryParse(ff.GetCellValue(i, "LoadingDateF"), out j_LoadingDateF);
                if (j_LoadingDateF == DateTime.MinValue)
                {
                    ss.LoadingDateF = null;
                }
                else
                {
                    ss.LoadingDateF = j_LoadingDateF;
                }

                DateTime j_LoadingDateT = DateTime.Now;
                DateTime.TryParse(ff.GetCellValue(i, "LoadingDateT"), out j_LoadingDateT);
                if (j_LoadingDateT == DateTime.MinValue)
                {
                    ss.LoadingDateT = null;
                }
                else
                {
                    ss.LoadingDateT = j_LoadingDateT;
                }

                int j_UnloadingPointId = 0;
                int.TryParse(ff.GetCellValue(i, "UnloadingPointId"), out j_UnloadingPointId);
                ss.UnloadingPointId = j_UnloadingPointId;

                ss.UpName = ff.GetCellValue(i, "UpName");

                ss.UpCountryCode = ff.GetCellValue(i, "UpCountryCode");
                if (ss.UpCountryCode == null) ss.UpCountryCode = "";
                if (ss.UpCountryCode.Trim().Length == 0)
                {
                    Log.ProcedureStepLog.Add(new ProcedureStepLog
                    {
                        RegDate = DateTime.Now,
                        EventType = EventTypes.Error,
                        EventCode = 8000020,
                        EventMessage = string.Format("Ред {0}: липсва стойност в полето 'разтоварен пункт - държава'", RowIndex)
                    });
                    HasErrors = true;
                }

                ss.UpPostCode = ff.GetCellValue(i, "UpPostCode");
                if (ss.UpPostCode == null) ss.UpPostCode = "";
                if (ss.UpPostCode.Trim().Length == 0)
                {
                    Log.ProcedureStepLog.Add(new ProcedureStepLog
                    {
                        RegDate = DateTime.Now,
                        EventType = EventTypes.Error,
                        EventCode = 8000020,
                        EventMessage = string.Format("Ред {0}: липсва стойност в полето 'разтоварен пункт - пощенски код'", RowIndex)
                    });
                    HasErrors = true;
                }

                ss.UpCityName = ff.GetCellValue(i, "UpCityName");
                ss.UpAddress = ff.GetCellValue(i, "UpAddress");
                ss.UpContacts = ff.GetCellValue(i, "UpContacts");
                DateTime j_UnloadingDateF = DateTime.Now;
                DateTime.TryParse(ff.GetCellValue(i, "UnloadingDateF"), out j_UnloadingDateF);
                if (j_UnloadingDateF == DateTime.MinValue)
                {
                    ss.UnloadingDateF = null;
                }
                else
                {
                    ss.UnloadingDateF = j_UnloadingDateF;
                }

                DateTime j_UnloadingDateT = DateTime.Now;
                DateTime.TryParse(ff.GetCellValue(i, "UnloadingDateT"), out j_UnloadingDateT);
                if (j_UnloadingDateT == DateTime.MinValue)
                {
                    ss.UnloadingDateT = null;
                }
                else
                {
                    ss.UnloadingDateT = j_UnloadingDateT;
                }

                // Only a cell whose text is exactly "1" marks the shipment as needing customs
                // clearance; anything else, including null, gives false.
                ss.NeedsCustomsClearance = (ff.GetCellValue(i, "HasCustomsFormalities") == "1");

                ss.CountryOfOriginCode = ff.GetCellValue(i, "CountryOfOriginCode");

                ss.RefCustomer = ff.GetCellValue(i, "RefCustomer");

                ss.RefPartner = ff.GetCellValue(i, "RefPartner");

                ss.BrirenexModuleId = BrirenexModuleId;

                // Rows with errors are still added; the false return value is what keeps Import
                // from running.
                ShipmentsFile.Add(ss);

                // Rebinding on each row lets row errors show in the grid while parsing goes on.
                MessagesBindingSource.DataSource = Log.ProcedureStepLog;
                MessagesBindingSource.ResetBindings(false);
                Application.DoEvents();
                // Checked once per row after it is stored, so a confirmed stop leaves the rows
                // read so far in ShipmentsFile.
                if (HasStopRequest()) throw new StopRequestException();

                TimeSpan ShipSpan;
                ShipSpan = DateTime.Now.Subtract(ShipHeaderStart);
                ShipTimeList.Add(ShipSpan.Ticks);

                // Average ticks per row times the rows still to go: with 100 rows from fromRow 1,
                // after i is 1 there are 1 + 100 - 1 - 1 = 99 rows left.
                TimeSpan ShipSpanLong = TimeSpan.FromTicks((ShipTimeList.Sum() / ShipTimeList.Count) * (fromRow + maxRow - i - 1));
                TimeSpan AllSpan = DateTime.Now.Subtract(MasterStart);
                Application.DoEvents();

                MessLine1.Text = string.Format("{0} от {1} реда са обработени. Време от началото на анализа {2}, време до края {3}", new object[] { i - fromRow + 1, maxRow, AllSpan.ToString("hh\\:mm\\:ss"), ShipSpanLong.ToString("hh\\:mm\\:ss") });
                p1_pb.Position++;
                RowIndex++;
                Application.DoEvents();
            }
            p1_Label.Font = new System.Drawing.Font(p1_Label.Font, System.Drawing.FontStyle.Regular);
            p1_pb.Position = 0;

            // Green marks a clean parse; on errors the label keeps its colour.
            if (!HasErrors) p1_Label.ForeColor = System.Drawing.Color.Green;

            Application.DoEvents();
            TimeSpan span = DateTime.Now.Subtract(MasterStart);
            MessLine1.Text = string.Format("Анализа приключи за {0}", span.ToString("hh\\:mm\\:ss"));
            // Blocks the UI thread for two seconds so the finished message stays visible before
            // Import overwrites it.
            System.Threading.Thread.Sleep(2000);

            // True only when no structure or row error was logged in this call.
            return !HasErrors;
        }

        /// <summary>
        /// Sends ShipmentsFile to the service in groups with the SearchOrCreate command and merges
        /// any error log from each reply into Log. A missing reply or reply log throws, which ends
        /// the run in the caller's general exception handler.
        /// </summary>
        private void Import()
        {
            DateTime MasterStart = DateTime.Now;

            // Group count is rounded up: 60 rows give 60 / 25 = 2 full groups plus a remainder of
            // 10, so 3 groups; an empty list gives 0 groups and no service call.
            int GroupSize = 25;
            int mod1 = ShipmentsFile.Count / GroupSize;
            int mod2 = ShipmentsFile.Count % GroupSize;
            int thCount = mod1 + (mod2 == 0 ? 0 : 1);

            p2_Label.Font = new System.Drawing.Font(p2_Label.Font, System.Drawing.FontStyle.Bold);
            p2_pb.Properties.Minimum = 0;
            p2_pb.Properties.Maximum = thCount;
            p2_pb.Position = 0;
            Application.DoEvents();
            List<ShipmentContainer> l = new List<ShipmentContainer>();
            List<long> ShipHeadersTimeList = new List<long>();
            for (int i = 0; i < thCount; i++)
            {
                DateTime ShipHeaderStart = DateTime.Now;
                l.Clear();
                // Group i holds rows i*25 to i*25+24; the last group takes whatever is left, 10
                // rows in the 60-row example.
                l.AddRange(ShipmentsFile.Skip(i * GroupSize).Take(GroupSize).ToList());

                // A new client is created and disposed for every group, and each request carries
                // the current session key and role key.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentOrderControlResponse response = client.BRIRENEX_ShipmentOrderControl(new BRIRENEX_ShipmentOrderControlRequest
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,
                        Command = ShipmentOrderControllCommandTypes.SearchOrCreate,
                        Shipments = l
                    });
                    // A missing reply or reply log raises a plain Exception, which stops the loop
                    // with groups already sent left as they are.
                    if (response == null) throw new Exception();
                    if (response.Log == null) throw new Exception();
                    // Reply messages are merged only when the reply reports errors, so a clean
                    // group adds nothing to the log.
                    if (response.Log.ErrorCount > 0)
                    {
                        LogUtils.AppendToLog(Log, response.Log);
                    }
                    MessagesBindingSource.DataSource = Log.ProcedureStepLog;
                    MessagesBindingSource.ResetBindings(false);
                }
                TimeSpan ShipHeaderSpan;
                ShipHeaderSpan = DateTime.Now.Subtract(ShipHeaderStart);
                ShipHeadersTimeList.Add(ShipHeaderSpan.Ticks);

                // Average ticks per group times the groups still to go; after the first of 3
                // groups the estimate covers 2 more.
                TimeSpan ShipSpanLong = TimeSpan.FromTicks((ShipHeadersTimeList.Sum() / ShipHeadersTimeList.Count) * (thCount - i - 1));
                TimeSpan AllSpan = DateTime.Now.Subtract(MasterStart);
                Application.DoEvents();

                MessLine1.Text = string.Format("{0} от {1} групи са обработени (групата е {2} артикула). Време от началото на импорта {3}, време до края {4}", new object[] { i + 1, thCount, GroupSize, AllSpan.ToString("hh\\:mm\\:ss"), ShipSpanLong.ToString("hh\\:mm\\:ss") });
                // Checked after a group has been sent, so a confirmed stop never undoes groups
                // already sent to the service.
                if (HasStopRequest()) throw new StopRequestException();
                p2_pb.Position++;
                Application.DoEvents();
            }
            TimeSpan span = DateTime.Now.Subtract(MasterStart);
            MessLine1.Text = string.Format("Импорта приключи за {0}", span.ToString("hh\\:mm\\:ss"));
            p2_Label.Font = new System.Drawing.Font(p2_Label.Font, System.Drawing.FontStyle.Regular);
            p2_pb.Position = 0;
            Application.DoEvents();
        }

        /// <summary>
        /// Filter loading is put off to the timer so the form can appear before the filter files
        /// are read.
        /// </summary>
        private void SkuImport_Load(object sender, EventArgs e)
        {
            StartupTimer.Enabled = true;
        }

        /// <summary>
        /// Runs once after load: reads every file in the Filters folder under the program folder
        /// and binds those whose type is the shipments spreadsheet import.
        /// </summary>
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first so the 250 ms timer does not fire again while files are being read.
            StartupTimer.Enabled = false;

            string programdir = MainForm.GetAppBinFolder();
            // Adds a backslash only when the program folder does not end with one, so both forms
            // give the same Filters path.
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(programdir.EndsWith(@"\") ? (programdir + @"Filters") : (programdir + @"\Filters"));
            List<IoFilter> HblFilters = new List<IoFilter>();
            foreach (System.IO.FileInfo fi in di.EnumerateFiles())
            {
                Filter = IoFilter.XMLDeserializeFromFile(fi.FullName);
                // Files of any other filter type are read but left out of the list.
                if (Filter.FilterType == IoFilterTypes.ExcelBrirenexShipmentsImport)
                {
                    HblFilters.Add(Filter);
                }
            }
            // The first filter in the list becomes the grid's current row and so the default for
            // PharseFile.
            ioFilterBindingSource.DataSource = HblFilters;
        }

        /// <summary>
        /// Shows an open-file dialog with no filter or title and puts the chosen path into the
        /// editor; CheckPrerequires later re-reads it from the editor text.
        /// </summary>
        private void ImportFileNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "";
                dlg.Title = "";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    ImportFileNameEdit.EditValue = dlg.FileName;
                    ShipmentsFileName = dlg.FileName;
                }
            }
        }

        /// <summary>
        /// Runs the whole import and maps each outcome to button state: a bad prerequisite only
        /// shows a message, a confirmed stop or an error resets the form for another try, and a
        /// clean finish may close it.
        /// </summary>
        private void BtnP1_Exec_Click(object sender, EventArgs e)
        {
            try
            {
                // The check runs before InAction is set, so a failed check leaves the cancel
                // button able to close the form.
                CheckPrerequires();
                InAction = true;
                BtnP1_Exec.Enabled = false;
                BtnCancel.Text = "Стоп";
                Application.DoEvents();
                // A parse with errors returns the form to idle with its messages in the grid and
                // sends nothing to the service.
                if (!PharseFile())
                {
                    InAction = false;
                    BtnP1_Exec.Enabled = true;
                    BtnCancel.Text = "Изход";
                    return;
                }
                // Reached only after a parse with no errors.
                Import();

                InAction = false;
                // After a finished import the run button stays disabled; only the failure and stop
                // paths turn it back on.
                BtnCancel.Text = "Изход";
                if ((Log.ErrorCount == 0) && (AutoCloseEdit.Checked))
                {
                    Close();
                }
            }
            catch (StopRequestException)
            {
                // A confirmed stop gives the form back to the user; with no logged errors and
                // auto-close checked it closes as after a full run.
                InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";
                if ((Log.ErrorCount == 0) && (AutoCloseEdit.Checked))
                {
                    Close();
                }
            }
            catch (CheckPrerequiresException ee)
            {
                // InAction was never set on this path, so only the button caption is restored.
                BtnCancel.Text = "Изход";
                DevExpress.XtraEditors.XtraMessageBox.Show(ee.Message, "Проверка на условията...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                // Any other failure, including a missing service reply, lands here and is shown in
                // a message box, not added to the log grid.
                InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";

                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Проблем при импорт на артикули: {0}", ExceptionMessageFormatter.FormatExceptionMessage(ee)), "Импорт на артикули", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// While a run is active the click only raises StopRequest, which the running loop sees on
        /// its next DoEvents and HasStopRequest check; otherwise it closes the form.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (InAction)
            {
                StopRequest = true;
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Writes the log grid, as the LogView displays it, to the chosen .xlsx file.
        /// </summary>
        private void BtnLogExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel файлове|*.xlsx";
                dlg.Title = "Експорт на съобщенията от импорта";

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string f = dlg.FileName;
                    LogView.ExportToXlsx(f);
                }
            }
        }

        #endregion

    }
}
