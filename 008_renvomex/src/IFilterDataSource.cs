/*
 * Defines row-indexed cell reads and writes as strings, addressed by class property name, plus the
 * column mapping list.
 */
using System.Collections.Generic;
namespace renvomex
{
    public interface IFilterDataSource
    {
        int GetRowCount();
        List<FilterColumnByNameMapping> GetColumnMapping();
        string GetCellValue(int Row, string ClassPropertyName);
        void PutCellValue(int Row, string ClassPropertyName, string CellValue);
    }
}
