using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.Spreadsheet;

namespace renvomex
{
	/// <summary>
	/// File for reading and writing Excel file
	/// </summary>
	public partial class IoExcel : Form, IFilterDataSource
	{
		public IoFilter Filter { get; set; }

		/// <summary>
		/// Dictionary with column names to column positions
		/// </summary>
		private Dictionary<string, int> ColumnNames;

		/// <summary>
		/// Initializes a new instance of the <see cref="IoExcel"/> class.
		/// </summary>
		public IoExcel()
		{
			InitializeComponent();
			ColumnNames = new Dictionary<string, int>();
		}

		/// <summary>
		/// Counts rows in the spreadsheet until it reaches an empty row
		/// </summary>
		/// <returns>Number of rows</returns>
		public int GetRowCount()
		{
			int i;
			// Scanning stops at the first row whose column A shows blank text. Row 0 is the
			// header, so the count includes it. The result never exceeds 400000.
			for (i = 0; i < 400000; i++)
			{
				if (this.ss.ActiveWorksheet.Cells[i, 0].DisplayText == null || this.ss.ActiveWorksheet.Cells[i, 0].DisplayText.Trim().Length == 0)
				{
					break;
				}
			}
			return i;
		}

		/// <summary>
		/// Finds which columns are pertinent to which properties and builds the ColumnNames table
		/// </summary>
		/// <returns>List of columns</returns>
		public List<FilterColumnByNameMapping> GetColumnMapping()
		{
			List<FilterColumnByNameMapping> ret = new List<FilterColumnByNameMapping>();
			// Cleared so positions from an earlier sheet or from SetColumnNames never linger.
			ColumnNames.Clear();
			// Only the first 40 columns are checked for header names.
			for (int i = 0; i < 40; i++)
			{
				if (
					this.ss.ActiveWorksheet.Cells[0, i].DisplayText != null 
					&& this.ss.ActiveWorksheet.Cells[0, i].DisplayText.Trim().Length != 0
					)
				{
					string FileColumnName = this.ss.ActiveWorksheet.Cells[0, i].DisplayText;

					// if it is class with this columnname then add it
					FilterColumnByNameMapping mapping = this.Filter.MappingByName.Find(p => p.ColumnName == FileColumnName);
					if (mapping != null && !ColumnNames.ContainsKey(FileColumnName))
					{
						ret.Add(mapping);
						// If two header cells carry the same mapped name, the first one is kept.
						ColumnNames.Add(this.ss.ActiveWorksheet.Cells[0, i].DisplayText, i);
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// Sets column names from the filter mapping
		/// </summary>
		public void SetColumnNames()
		{
			ColumnNames.Clear();
			// ColumnNamesMatters takes precedence. The header is written from column 0 in mapping
			// order, so three mappings fill A1:C1.
			if (this.Filter.ColumnNamesMatters)
			{
				int colcnt = 0;
				foreach (FilterColumnByNameMapping mapping in this.Filter.MappingByName)
				{
					this.ss.ActiveWorksheet.Cells[0, colcnt].Value = mapping.ColumnName;
					ColumnNames.Add(mapping.ColumnName, colcnt);
					colcnt++;
				}
			}
			else if (this.Filter.FirstLineContainsColumnNames)
			{
				// Only the header is written here. ColumnNames stays empty because reads and
				// writes in this mode go through positions.
				int colcnt = 0;
				foreach (FilterColumnByNameMapping mapping in this.Filter.MappingByName)
				{
					this.ss.ActiveWorksheet.Cells[0, colcnt].Value = mapping.ColumnName;
					colcnt++;
				}
			}
		}

		/// <summary>
		/// Gets the text from cell
		/// </summary>
		/// <param name="Row">Data grid row</param>
		/// <param name="ClassPropertyName">Class property name</param>
		/// <returns>Cell text</returns>
		public string GetCellValue(int Row, string ClassPropertyName)
		{
			if (this.Filter == null)
			{
				return "";
			}

			int ColNo = -1;

			if (this.Filter.ColumnNamesMatters)
			{
				FilterColumnByNameMapping FilMap = this.Filter.MappingByName.Find(
				  p => p.PropertyName == ClassPropertyName);

				if (FilMap == null)
				{
					return "";
				}

				// ColumnNames is empty until GetColumnMapping or SetColumnNames has run, so before
				// then every name lookup yields "".
				if (!ColumnNames.ContainsKey(FilMap.ColumnName))
				{
					return "";
				}

				ColNo = ColumnNames[FilMap.ColumnName];

				return ss.ActiveWorksheet.Cells[Row, ColNo].DisplayText;
			}

			FilterColumnByPositionMapping FilMap2 = this.Filter.MappingByPosition.Find(
					(p) => { return p.PropertyName == ClassPropertyName; }
					);

			if (FilMap2 == null)
			{
				return "";
			}

			// ColumnPosition is used directly as a zero-based column index.
			ColNo = FilMap2.ColumnPosition;

			return ss.ActiveWorksheet.Cells[Row, ColNo].DisplayText;
		}

		/// <summary>
		/// Puts the value in the cell
		/// </summary>
		/// <param name="Row">Data grid row</param>
		/// <param name="ClassPropertyName">Class property name</param>
		/// <param name="CellValue">Cell text</param>
		public void PutCellValue(int Row, string ClassPropertyName, string CellValue)
		{
			if (this.Filter == null)
			{
				return;
			}

			int ColNo = -1;

			if (this.Filter.ColumnNamesMatters)
			{
				FilterColumnByNameMapping FilMap = this.Filter.MappingByName.Find(
				  p => p.PropertyName == ClassPropertyName);

				if (FilMap == null)
				{
					return;
				}

				// A property whose column is absent from the header is skipped without any error.
				if (!ColumnNames.ContainsKey(FilMap.ColumnName))
				{
					return;
				}

				ColNo = ColumnNames[FilMap.ColumnName];

				ss.ActiveWorksheet.Cells[Row, ColNo].Value = CellValue;
				return;
			}

			FilterColumnByPositionMapping FilMap2 = this.Filter.MappingByPosition.Find(
					(p) => { return p.PropertyName == ClassPropertyName; }
					);

			if (FilMap2 == null)
			{
				return;
			}

			ColNo = FilMap2.ColumnPosition;

			ss.ActiveWorksheet.Cells[Row, ColNo].Value = CellValue;
		}

		/// <summary>
		/// Puts the value in the cell
		/// </summary>
		/// <param name="Row">Data grid row</param>
		/// <param name="Column">Column number</param>
		/// <param name="CellValue">Cell text</param>
		public void PutCellValue(int Row, int Column, string CellValue)
		{
			ss.ActiveWorksheet.Cells[Row, Column].Value = CellValue;
		}
	}
}
