/*
 * Checks a spreadsheet against an import filter and reads typed values from its rows for derived
 * importers. InitialFileParse runs first: it maps the header texts in row 1 to column numbers and
 * finds the last data row from column 1. InitialFilterParse then keeps the included mappings,
 * builds the lookup tables and links each property to its found column, so it needs the columns
 * built by InitialFileParse. The Verify methods walk rows 2 to maxRow, log every bad cell and
 * return false if any was found, so all problems are reported in one pass. The Get methods then
 * read one cell per property and fall back to the mapping's default text, and
 * UpdateWarehouseStatistics asks the service to rebuild warehouse statistics.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using System;
using System.Collections.Generic;
using System.Linq;

namespace renvomex.ImportExportFilter
{
    /// <summary>
    /// Holds the state that the parse, verify and get steps share, so each step relies on the
    /// fields set by the steps before it.
    /// </summary>
    public abstract class ExcelImporterBase
    {
        /// <summary>
        /// Every method reads this sheet through 1-based row and column ranges; this class only
        /// reads sheet, logger, mainForm and role and never assigns them.
        /// </summary>
        protected ComponentPro.Excel.Worksheet sheet;
        protected ILogger logger;
        protected IMainForm mainForm;
        protected RoleContainer role;

        /// <summary>
        /// Source of the mappings and lookup lists; InitialFilterParse writes trimmed keys back
        /// into its lookup items.
        /// </summary>
        protected enolasoapclient.AldedorSvc.ImportExportFilter filter;
        protected List<ImportExportFilterColumnMapping> mappings;
        /// <summary>
        /// Header text mapped to its 1-based column number, filled by InitialFileParse.
        /// </summary>
        protected Dictionary<string, int> columns;
        /// <summary>
        /// PropertyName mapped to a column number, only for included mappings whose column was
        /// found in the file.
        /// </summary>
        protected Dictionary<string, int> props;
        /// <summary>
        /// Row number of the last consecutive data row; the verify loops run from row 2 up to and
        /// including it.
        /// </summary>
        protected int maxRow;
        /// <summary>
        /// PropertyName mapped to a table from trimmed key to value, where a "*" key matches any
        /// cell text.
        /// </summary>
        protected Dictionary<string, Dictionary<string, string>> lookups;

        protected bool InitialFileParse()
        {
            // Reads row 1, columns 1 to 40, and stops at the first blank cell, so headers after a
            // gap or beyond column 40 are never mapped.
            var headerRow = this.sheet[1, 1, 1, 40];
            columns = new Dictionary<string, int>();
            foreach (var cell in headerRow.Cells)
            {
                // Only the blank test trims; the key stored below is the untrimmed text, so a
                // mapping's ColumnName must match the header including any spaces.
                if ((cell.DisplayText == null ? "" : cell.DisplayText.Trim()).Length == 0) break;
                // Of two identical header texts in the first row, the first one is kept.
                if (!columns.ContainsKey(cell.DisplayText)) columns.Add(cell.DisplayText, cell.Column);
            }
            // An empty first header cell leaves no columns and fails the parse.
            if (columns.Count == 0)
            {
                logger.LogError(string.Format("Проблем при проверка на файла: липсват имената на колоните."));
                return false;
            }

            // Counts rows in column 1 from row 2 down until the first blank cell, so a blank cell
            // in column 1 ends the data even when other cells in that row are filled.
            var firstColumn = this.sheet[2, 1, 99999, 1];
            // Example: rows 2 to 4 filled and row 5 blank makes maxRow go from 1 to 4, the number
            // of the last data row.
            maxRow = 1;
            foreach (var cell in firstColumn.Cells)
            {
                if ((cell.DisplayText == null ? "" : cell.DisplayText.Trim()).Length == 0) break;
                maxRow++;
            }
            // maxRow still 1 means the first cell of row 2 is blank.
            if (maxRow == 1)
            {
                logger.LogError(string.Format("Проблем при проверка на файла: във файла няма данни."));
                return false;
            }

            return true;
        }

        protected bool InitialFilterParse()
        {
            // Only included mappings take part in any later step.
            mappings = filter.Mappings.Where(w => w.IsIncluded).ToList();
            int errors = 0; this.lookups = new Dictionary<string, Dictionary<string, string>>();
            // Each lookup mapping needs a lookup list whose Name equals its PropertyName; a
            // missing list is counted and the loop goes on, so every missing list is logged.
            foreach (var mapping in mappings.Where(w => w.IsLookup).ToList())
            {
                var lookup = filter.Lookups.Where(w => w.Name == mapping.PropertyName).FirstOrDefault();
                if (lookup == null)
                {
                    logger.LogError(String.Format("Проблем при валидиране на филтъра: липсва списък за колона {0} ({1}/{2})", mapping.ColumnName, mapping.PropertyName, mapping.PropertyDescription));
                    errors++;
                }
                else
                {
                    var keys = new Dictionary<string, string>();
                    foreach (var i in lookup.Items)
                    {
                        // A null key becomes ""; two items that trim to the same key make
                        // Dictionary.Add throw.
                        i.Key = i.Key == null ? "" : i.Key.Trim();
                        keys.Add(i.Key, i.Value);
                    }
                    // Two lookup mappings with the same PropertyName make this Add throw.
                    lookups.Add(mapping.PropertyName, keys);
                }
            }

            // Mappings whose column is absent get no entry here, and the getters then use their
            // defaults; the same PropertyName found twice makes Add throw.
            this.props = new Dictionary<string, int>();
            foreach (var m in this.mappings)
            {
                if (this.columns.ContainsKey(m.ColumnName))
                {
                    int cnum = this.columns[m.ColumnName];
                    this.props.Add(m.PropertyName, cnum);
                }
            }

            // Fails only on missing lookup lists; missing columns are checked by
            // VerifyMandatoryColumns.
            return (errors == 0);
        }

        protected bool VerifyMandatoryColumns()
        {
            int errors = 0;
            // Logs each mandatory column whose ColumnName is not among the header texts.
            foreach (var mapping in this.mappings.Where(w => w.IsColumnMandatory).ToList())
            {
                if (!this.columns.ContainsKey(mapping.ColumnName))
                {
                    errors++;
                    this.logger.LogError(String.Format("Проблем при верификация на файла: липсва колона {0}. Колоната е обявена за задължителна във филтъра и трябва да присъства във файла.", mapping.ColumnName));
                }
            }

            return (errors == 0);
        }

        protected bool VerifyMandatoryData()
        {
            int errors = 0;
            foreach (var mapping in mappings.Where(w => w.IsDataMandatory).ToList())
            {
                // Mandatory-data columns absent from the file are skipped here; they are reported
                // only if VerifyMandatoryColumns also treats them as mandatory.
                if (columns.ContainsKey(mapping.ColumnName))
                {
                    int colIndex = columns[mapping.ColumnName];
                    for (int rowIndex = 2; rowIndex <= this.maxRow; rowIndex++)
                    {
                        var r = sheet[rowIndex, colIndex, rowIndex, colIndex];
                        // Checks the cell's raw Value, not its display text: null is reported with
                        // (1), whitespace only with (2), and the message gives the column number
                        // rather than its header.
                        if (r.Cells[0].Value == null)
                        {
                            logger.LogError(String.Format("Проблем при валидиране на данните в колона {0}, ред {1}: данните в тази колона са обявени за задължителни във филтъра и трябва да бъдат попълнени (1).", colIndex, rowIndex));
                            errors++;
                        }
                        else if (r.Cells[0].Value.Trim().Length == 0)
                        {
                            logger.LogError(String.Format("Проблем при валидиране на данните в колона {0}, ред {1}: данните в тази колона са обявени за задължителни във филтъра и трябва да бъдат попълнени (2).", colIndex, rowIndex));
                            errors++;
                        }
                    }
                }
            }
            return (errors == 0);
        }

        protected bool VerifyAllNumbers()
        {
            int errors = 0;
            // Only int and decimal columns present in the file are checked.
            var nums = mappings.Where(w => (w.DataType == "int" || w.DataType == "decimal") && columns.ContainsKey(w.ColumnName)).ToList();
            // The bound is Count*(maxRow+1) but each column advances only maxRow-1 steps; with 2
            // columns and maxRow 4 the bound is 10, the loop reports 0 to 5, and the call after
            // the loop jumps to 10.
            logger.SetProgressBounds(2, 0, nums.Count * (this.maxRow + 1), "Валидиране на числовата информация");
            int progress = 0;
            foreach (var m in nums)
            {
                int colIndex = columns[m.ColumnName];
                for (int rowIndex = 2; rowIndex <= this.maxRow; rowIndex++)
                {

                    logger.SetProgress(2, progress++);
                    var r = sheet[rowIndex, colIndex, rowIndex, colIndex];
                    // Cells already holding a number and blank cells pass without parsing.
                    if (!r.Cells[0].HasNumber && r.Cells[0].DisplayText != null && r.Cells[0].DisplayText.Trim().Length > 0)
                    {
                        decimal dec; dec = 0;
                        // Text is accepted if any of three parses under the current culture
                        // succeeds: as written, dots turned to commas, or commas turned to dots,
                        // so either separator passes; the parsed value itself is not kept.
                        if (!decimal.TryParse(r.Cells[0].DisplayText, out dec) &&
                            !decimal.TryParse(r.Cells[0].DisplayText.Replace(".", ","), out dec) &&
                            !decimal.TryParse(r.Cells[0].DisplayText.Replace(",", "."), out dec)
                            )
                        {
                            this.logger.LogError(String.Format("Проблем при валидиране на данните в колона {0}, ред {1}: данните в тази колона трябва да са от числов тип (1).", colIndex, rowIndex));
                            errors++;
                        }
                    }
                }
            }
            logger.SetProgress(2, nums.Count * (maxRow + 1));
            return (errors == 0);
        }

        protected bool VerifyAllDates()
        {
            int errors = 0;
            // Date columns absent from the file are skipped inside the loop.
            var date = mappings.Where(w => w.DataType == "date").ToList();
            foreach (var m in date)
            {
                if (columns.ContainsKey(m.ColumnName))
                {
                    int colIndex = columns[m.ColumnName];
                    for (int rowIndex = 2; rowIndex <= this.maxRow; rowIndex++)
                    {
                        var r = sheet[rowIndex, colIndex, rowIndex, colIndex];
                        // Blank cells are checked only when data is mandatory, and such a cell
                        // then fails because empty text does not parse as a date.
                        if (m.IsDataMandatory || (!r.Cells[0].IsBlank))
                        {
                            if (!r.Cells[0].HasDateTime)
                            {
                                // TryParse leaves MinValue on failure, so MinValue as the result
                                // counts as an error, including text that parses exactly to
                                // MinValue.
                                var dt = DateTime.MinValue;
                                DateTime.TryParse(r.Cells[0].DisplayText, out dt);
                                if (dt == DateTime.MinValue)
                                {
                                    this.logger.LogError(String.Format("Проблем при валидиране на данните в колона {0}, ред {1}: данните в тази колона трябва да са от тип дата (1).", colIndex, rowIndex));
                                    errors++;
                                }
                            }
                        }
                    }
                }
            }
            return (errors == 0);
        }
        protected bool VerifyLookups()
        {
            int errors = 0;
            // lookups must hold an entry for each such property, which InitialFilterParse adds
            // only when the list was found; otherwise the indexer below throws.
            var lookupsList = mappings.Where(w => w.IsLookup && columns.ContainsKey(w.ColumnName)).ToList();
            this.logger.SetProgressBounds(2, 0, lookupsList.Count * (maxRow + 1), "Проверка на списъците");
            int progress = 0;
            foreach (var m in lookupsList)
            {
                int colIndex = columns[m.ColumnName];
                for (int rowIndex = 2; rowIndex <= this.maxRow; rowIndex++)
                {
                    this.logger.SetProgress(2, progress++);
                    var r = sheet[rowIndex, colIndex, rowIndex, colIndex];
                    var l = this.lookups[m.PropertyName];
                    var key = r.Cells[0].DisplayText == null ? "" : r.Cells[0].DisplayText.Trim();

                    // A "*" key accepts any value; otherwise the trimmed cell text must equal a
                    // key exactly, case included, so a blank cell passes only with a "" or "*"
                    // key.
                    if (!l.ContainsKey(key) && (!l.ContainsKey("*")))
                    {
                        logger.LogError(String.Format("Проблем при валидиране на данните в колона {0}, ред {1}: невалидна стойност на полето {2} (колона {3}) - {4}.", colIndex, rowIndex, m.PropertyDescription, m.ColumnName, r.Cells[0].DisplayText));
                        errors++;
                    }
                }
            }
            this.logger.SetProgress(2, lookupsList.Count * (maxRow + 1));
            return (errors == 0);
        }

        /// <summary>
        /// For lookup properties the result is the lookup value for the cell text, not the text
        /// itself; for others it is the trimmed cell text or the mapping's default.
        /// </summary>
        protected string GetString(int RowNumber, string PropertyName)
        {
            string value = "";
            var mapping = this.mappings.Find(w => w.PropertyName == PropertyName);
            if (mapping != null && mapping.IsLookup)
            {
                if (this.props.ContainsKey(PropertyName))
                {
                    var colNumber = this.props[PropertyName];
                    var rangeK = this.sheet[RowNumber, colNumber, RowNumber, colNumber];
                    var key = rangeK.Cells[0].DisplayText == null ? "" : rangeK.Cells[0].DisplayText.Trim();
                    // A known key wins over "*": with {"A":"1","*":"0"}, "A" gives "1" and "B"
                    // gives "0"; an unknown key with no "*" makes the indexer throw, which rows
                    // passing VerifyLookups never reach.
                    if (!lookups[PropertyName].ContainsKey(key) && lookups[PropertyName].ContainsKey("*"))
                    {
                        value = this.lookups[PropertyName]["*"];
                    }
                    else
                    {
                        value = this.lookups[PropertyName][key];
                    }
                    return value;
                }
                else
                {
                    // Without SetDefaultOnMissingColumn this falls through to the general path,
                    // which returns "" because the property has no column.
                    var mapping2 = this.mappings.Find(w => w.PropertyName == PropertyName);
                    if (mapping2 != null && mapping2.SetDefaultOnMissingColumn)
                    {
                        value = mapping2.DefaultValue == null ? "" : mapping2.DefaultValue.Trim();
                        return value;
                    }
                }
            }

            if (this.props.ContainsKey(PropertyName))
            {
                var colNumberM = this.props[PropertyName];
                var range = this.sheet[RowNumber, colNumberM, RowNumber, colNumberM];
                value = range.Cells[0].DisplayText == null ? "" : range.Cells[0].DisplayText.Trim();
                // Empty cell text takes the DefaultValue whether or not SetDefaultOnMissingColumn
                // is set; that flag only governs a missing column.
                if (value.Length == 0)
                {
                    var mapping2 = this.mappings.Find(w => w.PropertyName == PropertyName);
                    if (mapping2 != null)
                    {
                        value = mapping2.DefaultValue == null ? "" : mapping2.DefaultValue.Trim();
                    }
                }
            }
            else
            {
                // An unknown property, or a missing column without SetDefaultOnMissingColumn,
                // returns "".
                var mapping2 = this.mappings.Find(w => w.PropertyName == PropertyName);
                if (mapping2 != null && mapping2.SetDefaultOnMissingColumn)
                {
                    value = mapping2.DefaultValue == null ? "" : mapping2.DefaultValue.Trim();
                }
            }
            return value;
        }

        protected DateTime GetDate(int RowNumber, string PropertyName)
        {
            var value = DateTime.MinValue;
            if (this.props.ContainsKey(PropertyName))
            {
                var colNumberM = this.props[PropertyName];
                var range = this.sheet[RowNumber, colNumberM, RowNumber, colNumberM];
                // A cell holding a date value is used directly; text is parsed under the current
                // culture and a failed parse leaves MinValue.
                if (range.Cells[0].HasDateTime)
                {
                    value = range.Cells[0].DateTime;
                }
                else
                {
                    DateTime.TryParse(range.Cells[0].DisplayText, out value);
                }
            }
            else
            {
                var mapping = this.mappings.Find(w => w.PropertyName == PropertyName);
                if (mapping != null && mapping.SetDefaultOnMissingColumn)
                {
                    // The trimmed default is written back into the mapping, so later calls see it
                    // already trimmed.
                    mapping.DefaultValue = mapping.DefaultValue == null ? "" : mapping.DefaultValue.Trim();
                    // "NOW" and "TODAY" match in any case; NOW includes the time of day, TODAY is
                    // midnight.
                    if (mapping.DefaultValue.ToUpper() == "NOW")
                    {
                        value = DateTime.Now;
                    }
                    else if (mapping.DefaultValue.ToUpper() == "TODAY")
                    {
                        value = DateTime.Today;
                    }
                    else if (mapping.DefaultValue.Length > 0)
                    {
                        // A default that does not parse leaves MinValue.
                        DateTime.TryParse(mapping.DefaultValue, out value);
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Always translates the cell text through the property's lookup table, so a property read
        /// with it while its column is present needs a lookup; the result is true only when the
        /// value is exactly "true", so "True" gives false.
        /// </summary>
        protected bool GetBool(int RowNumber, string PropertyName)
        {
            bool value = false;
            if (this.props.ContainsKey(PropertyName))
            {
                var colNumberM = this.props[PropertyName];
                var range = this.sheet[RowNumber, colNumberM, RowNumber, colNumberM];

                string ss = "";
                var key = range.Cells[0].DisplayText == null ? "" : range.Cells[0].DisplayText.Trim();
                // Same "*" fallback and exact-key rule as GetString.
                if (!lookups[PropertyName].ContainsKey(key) && lookups[PropertyName].ContainsKey("*"))
                {
                    ss = this.lookups[PropertyName]["*"];
                }
                else
                {
                    ss = this.lookups[PropertyName][key];
                }
                value = (ss == "true" ? true : false);
            }
            else
            {
                var mapping = this.mappings.Find(w => w.PropertyName == PropertyName);
                if (mapping != null && mapping.SetDefaultOnMissingColumn)
                {
                    mapping.DefaultValue = mapping.DefaultValue == null ? "" : mapping.DefaultValue.Trim();
                    if (mapping.DefaultValue.Length > 0)
                    {
                        // The default must also be exactly "true" to give true.
                        value = (mapping.DefaultValue == "true" ? true : false);
                    }
                }
            }
            return value;
        }

        protected int GetInt(int RowNumber, string PropertyName)
        {
            var value = 0;
            if (this.props.ContainsKey(PropertyName))
            {
                var colNumberM = this.props[PropertyName];
                var range = this.sheet[RowNumber, colNumberM, RowNumber, colNumberM];
                if (range.Cells[0].HasNumber)
                {
                    // The cast truncates toward zero: 3.7 gives 3, -2.5 gives -2.
                    value = (int)range.Cells[0].Number;
                }
                else if (range.Cells[0].DisplayText == null)
                {
                    value = 0;
                }
                else if (range.Cells[0].DisplayText.Trim().Length == 0)
                {
                    value = 0;
                }
                else
                {
                    // Text that is not a whole number is read as a number with either separator
                    // and truncated like a numeric cell. Unparsable text leaves 0, because
                    // TryParse sets its out value to 0 on failure.
                    if (!int.TryParse(range.Cells[0].DisplayText, out value))
                    {
                        double d;
                        if (double.TryParse(range.Cells[0].DisplayText, out d) ||
                            double.TryParse(range.Cells[0].DisplayText.Replace(".", ","), out d) ||
                            double.TryParse(range.Cells[0].DisplayText.Replace(",", "."), out d))
                        {
                            value = (int)d;
                        }
                    }
                }
            }
            else
            {
                var mapping = this.mappings.Find(w => w.PropertyName == PropertyName);
                if (mapping != null && mapping.SetDefaultOnMissingColumn)
                {
                    mapping.DefaultValue = mapping.DefaultValue == null ? "" : mapping.DefaultValue.Trim();
                    if (mapping.DefaultValue.Length > 0)
                    {
                        // The default is parsed only as a whole number, so "3.5" leaves 0.
                        int.TryParse(mapping.DefaultValue, out value);
                    }
                }
            }
            return value;
        }

        protected double GetDouble(int RowNumber, string PropertyName)
        {
            double value = 0;
            if (this.props.ContainsKey(PropertyName))
            {
                var colNumberM = this.props[PropertyName];
                var range = this.sheet[RowNumber, colNumberM, RowNumber, colNumberM];
                if (range.Cells[0].HasNumber)
                {
                    value = range.Cells[0].Number;
                }
                else if (range.Cells[0].DisplayText == null)
                {
                    value = 0;
                }
                else if (range.Cells[0].DisplayText.Trim().Length == 0)
                {
                    value = 0;
                }
                else
                {
                    // Each later form is tried only while the value is 0: as written, then commas
                    // to dots, then dots to commas. A failed TryParse sets 0, so the next form
                    // runs; a cell reading 0 goes through all three and stays 0.
                    double.TryParse(range.Cells[0].DisplayText, out value);
                    if (value == 0) double.TryParse(range.Cells[0].DisplayText.Replace(",", "."), out value);
                    if (value == 0) double.TryParse(range.Cells[0].DisplayText.Replace(".", ","), out value);
                }
            }
            else
            {
                var mapping = this.mappings.Find(w => w.PropertyName == PropertyName);
                if (mapping != null && mapping.SetDefaultOnMissingColumn)
                {
                    mapping.DefaultValue = mapping.DefaultValue == null ? "" : mapping.DefaultValue.Trim();
                    if (mapping.DefaultValue.Length > 0)
                    {
                        // The default is parsed once under the current culture with no separator
                        // swapping.
                        double.TryParse(mapping.DefaultValue, out value);
                    }
                }
            }

            return value;
        }

        protected decimal GetDecimal(int RowNumber, string PropertyName)
        {
            decimal value = 0;
            if (this.props.ContainsKey(PropertyName))
            {
                var colNumberM = this.props[PropertyName];
                var range = this.sheet[RowNumber, colNumberM, RowNumber, colNumberM];
                if (range.Cells[0].HasNumber)
                {
                    // The cell's double is converted to decimal.
                    value = (decimal)range.Cells[0].Number;
                }
                else if (range.Cells[0].DisplayText == null)
                {
                    value = 0;
                }
                else if (range.Cells[0].DisplayText.Trim().Length == 0)
                {
                    value = 0;
                }
                else
                {
                    // Same three-step fallback on 0 as GetDouble.
                    decimal.TryParse(range.Cells[0].DisplayText, out value);
                    if (value == 0) decimal.TryParse(range.Cells[0].DisplayText.Replace(",", "."), out value);
                    if (value == 0) decimal.TryParse(range.Cells[0].DisplayText.Replace(".", ","), out value);
                }
            }
            else
            {
                var mapping = this.mappings.Find(w => w.PropertyName == PropertyName);
                if (mapping != null && mapping.SetDefaultOnMissingColumn)
                {
                    mapping.DefaultValue = mapping.DefaultValue == null ? "" : mapping.DefaultValue.Trim();
                    if (mapping.DefaultValue.Length > 0)
                    {
                        // The default is parsed as a double and then converted, so an unparsable
                        // default gives 0.
                        double dval;
                        double.TryParse(mapping.DefaultValue, out dval);
                        value = (decimal)dval;
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Sends StatisticsRepairALL for the current session and role; problems are logged, nothing
        /// is returned, and the using block disposes the client after the call.
        /// </summary>
        protected void UpdateWarehouseStatistics()
        {
            using (var ws = new IenolasvcClient())
            {
                var r = ws.WMS_WarehouseControl(new WMS_WarehouseControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = WarehouseControlCommandTypes.StatisticsRepairALL
                });
                if (r == null)
                {
                    this.logger.LogError("Вътрешна грешка при актуализиране на статистиките (1)", true);
                }
                if (r.Log == null)
                {
                    this.logger.LogError("Вътрешна грешка при актуализиране на статистиките (2)", true);
                }
                // The service's own log is passed on so that its errors are reported.
                if (r.Log.ErrorCount > 0)
                {
                    this.logger.LogAldedorResponse("Вътрешна грешка при актуализиране на статистиките (3)", r.Log);
                }
            }
        }
    }
}
