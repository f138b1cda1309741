/*
 * Writes values into a ComponentPro Excel worksheet, one cell at a time, with columns chosen by an
 * import/export filter. InitialFilterParse must run before any property-based setter. It keeps
 * only the included column mappings, builds value-to-key tables for lookup columns, renumbers the
 * kept columns from 1 and maps each property name to its column. The setters then find a
 * property's column through that map and write a typed value into the given row. They do nothing
 * when the property is not among the included mappings.
 */
using ComponentPro.Excel;
using System;
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace renvomex.ImportExportFilter
{
    public abstract class ExcelExporterBase
    {
        protected ComponentPro.Excel.Worksheet sheet;
        protected enolasoapclient.AldedorSvc.ImportExportFilter filter;
        protected List<ImportExportFilterColumnMapping> mappings;
        protected ILogger logger;
        protected Dictionary<string, int> props;
        protected int maxRow;
        protected Dictionary<string, Dictionary<string,string>> lookups;
        protected IMainForm mainForm;
        protected RoleContainer role;

        protected bool InitialFilterParse()
        {
            // Every setter searches this reduced list, so excluded properties are never written.
            mappings = filter.Mappings.Where(w => w.IsIncluded).ToList();

            int ErrorsCount = 0;
            lookups = new Dictionary<string, Dictionary<string, string>>();
            foreach(ImportExportFilterColumnMapping mapping in mappings.Where(w=>w.IsLookup).ToList())
            {
                // A missing list is logged and counted, and the loop goes on, so every missing
                // list is reported in one pass.
                ImportExportFilterLookup lookup = filter.Lookups.Where(w => w.Name == mapping.PropertyName).FirstOrDefault();
                if (lookup == null)
                {
                    logger.LogError($"Проблем при валидиране на филтъра: липсва списък за колона {mapping.ColumnName} ({mapping.PropertyName}/{mapping.PropertyDescription})", false);
                    ErrorsCount++;
                    continue;
                }

                Dictionary<string, string> dict = new Dictionary<string, string>();
                foreach (ImportExportFilterLookupItem item in lookup.Items)
                {
                    // A null key becomes an empty string and other keys are trimmed, and the
                    // result is stored back on the item itself.
                    item.Key = item.Key == null ? "" : item.Key.Trim();
                    // The table goes from item value to item key, and the first item with a given
                    // value wins.
                    if (dict.ContainsKey(item.Value) == false) dict.Add(item.Value, item.Key);
                }

                // A second included lookup mapping with the same property name would make Add
                // throw here.
                lookups.Add(mapping.PropertyName, dict);
            }

            // Closes the gaps left by excluded columns while keeping their order: positions 3, 5
            // and 7 become 1, 2 and 3.
            int position = 1;
            foreach(ImportExportFilterColumnMapping mapping in mappings.OrderBy(o => o.ColumnPosition))
            {
                mapping.ColumnPosition = position++;
            }

            //get the column mapping for the properties
            props = new Dictionary<string, int>();
            foreach (ImportExportFilterColumnMapping mapping in mappings)
            {
                props.Add(mapping.PropertyName, mapping.ColumnPosition);
            }
            // Returns false if any lookup list was missing. The mappings, column map and other
            // tables are still built.
            return ErrorsCount == 0;
        }

        /// <summary>
        /// Writes by an explicit column number and ignores the mappings and lookup tables.
        /// </summary>
        protected void SetString(int RowNumber, int ColumnNumber, string CellValue)
        {
            sheet[RowNumber, ColumnNumber, RowNumber, ColumnNumber].Cells[0].Text = CellValue;
        }

        protected void SetString(int RowNumber, string PropertyName, string CellValue)
        {
            ImportExportFilterColumnMapping mapping = mappings.Find(w => w.PropertyName == PropertyName);
            if (mapping == null) return;
            int col = props[PropertyName];
            Range range = sheet[RowNumber, col, RowNumber, col];
            if (mapping.IsLookup == true)
            {
                // A lookup column shows the key stored for the given value. The indexer throws if
                // the value is not in the table, or if the column's list was missing during
                // parsing.
                range.Cells[0].Text = lookups[PropertyName][CellValue];
            }
            else
                range.Cells[0].Text = CellValue;
        }

        protected void SetDate(int RowNumber, string PropertyName, DateTime CellValue)
        {
            ImportExportFilterColumnMapping mapping = mappings.Find(w => w.PropertyName == PropertyName);
            if (mapping == null) return;
            int col = props[PropertyName];
            sheet[RowNumber, col, RowNumber, col].Cells[0].DateTime = CellValue;
        }

        protected void SetDate(int RowNumber, string PropertyName, DateTime? CellValue)
        {
            // A null date leaves the cell unchanged.
            if (CellValue.HasValue == false) return;
            ImportExportFilterColumnMapping mapping = mappings.Find(w => w.PropertyName == PropertyName);
            if (mapping == null) return;
            int col = props[PropertyName];
            sheet[RowNumber, col, RowNumber, col].Cells[0].DateTime = CellValue.Value;
        }

        protected void SetInt(int RowNumber, string PropertyName, int CellValue)
        {
            ImportExportFilterColumnMapping mapping = mappings.Find(w => w.PropertyName == PropertyName);
            if (mapping == null) return;
            int col = props[PropertyName];
            sheet[RowNumber, col, RowNumber, col].Cells[0].Number = CellValue;
        }

        protected void SetDouble(int RowNumber, string PropertyName, double CellValue)
        {
            ImportExportFilterColumnMapping mapping = mappings.Find(w => w.PropertyName == PropertyName);
            if (mapping == null) return;
            int col = props[PropertyName];
            sheet[RowNumber, col, RowNumber, col].Cells[0].Number = CellValue;
        }

        protected void SetDecimal(int RowNumber, string PropertyName, decimal CellValue)
        {
            ImportExportFilterColumnMapping mapping = mappings.Find(w => w.PropertyName == PropertyName);
            if (mapping == null) return;
            int col = props[PropertyName];
            Range range = sheet[RowNumber, col, RowNumber, col];
            // The cell stores a double, so decimal digits beyond double precision are lost.
            range.Cells[0].Number = (double)CellValue;
        }
    }
}
