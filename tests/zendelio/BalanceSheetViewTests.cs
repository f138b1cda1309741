/*
 * One test renders the balance-by-documents workbook: DWService builds the Excel bytes for a
 * company's documents, InternalExcel loads them through SetXlsContent, and the test then searches
 * the viewer's controls for its DataGridView to check that the saved document's date appears there
 * as text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// The balance by documents as FcManager2 shows it: the service's workbook in the program's InternalExcel.
    /// </summary>
    public class BalanceSheetViewTests
    {
        [Fact]
        public void BalanceByDocumentsShowsTheDocumentDates()
        {
            using (var server = new StandInServer())
            using (var excel = new welnerio.Excel.InternalExcel(null, welnerio.Excel.InternalExcel.FormModeTypes.Show, new welnerio.Excel.InternalExcelParameters { MainForm = server.MainForm, Role = server.Role }))
            {
                server.Store.Save(new FdDwDTO { DimCompanyId = 1, FdNum = "0000000001", FdDate = new DateTime(2026, 10, 1), DimCustomerName = "Алфа ООД", BalanceWithSign = 1200 });
                // MakeExcelBytes makes the service return the workbook bytes, which go straight
                // into the viewer.
                excel.SetXlsContent(new DWService(server.MainForm, server.Role).BullshitsSelect(new BullshitsSelectReq { CompanyId = 1, MakeExcelBytes = true, Lang = "bg" }).ExcelBytes);

                Func<Control, DataGridView> find = null;
                // find returns the control itself if it is a DataGridView; otherwise it searches
                // the children depth-first and returns the first grid it finds, or null.
                find = c => c as DataGridView ?? c.Controls.Cast<Control>().Select(find).FirstOrDefault(g => g != null);
                var grid = find(excel);
                // Cells whose value is not a string become null in this list.
                var shown = grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => c.Value as string).ToList();

                Assert.Empty(server.Errors);
                // The date is expected as short-date text in the current culture.
                Assert.Contains(new DateTime(2026, 10, 1).ToString("d"), shown);
            }
        }
    }
}
