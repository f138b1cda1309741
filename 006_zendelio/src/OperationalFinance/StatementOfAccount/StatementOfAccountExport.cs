/*
 * Builds a spreadsheet of a statement of account's unpaid documents and shows it to the user. The
 * constructor stores the main form, role and statement id, and creates an accounting service.
 * Export uses that service to load the statement and its documents, writes two four-column tables
 * into the first worksheet and then opens the workbook's dialog. Any exception raised during
 * export is logged through the main form's logger instead of being thrown.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Excel;
using welnerio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace zendelio.OperationalFinance.StatementOfAccount
{
    public class StatementOfAccountExport
    {
        #region <Class header>
        private IMainForm mainForm;
        private RoleContainer role;
        private int statementOfAccountId;
        /// <summary>
        /// Set on each Export call; its CompanyId decides which documents go into each table.
        /// </summary>
        private StatementOfAccountContainer statementOfAccount;
        private List<FdContainer> statementDocs;
        private AccountingService accountingService;
        #endregion

        #region <Class constructor>
        public StatementOfAccountExport(IMainForm MainForm,
            RoleContainer Role,
            int StatementOfAccountId)
        {
            this.mainForm = MainForm;
            this.role = Role;
            // The message receiver is passed as default, which is null for an interface type.
            this.accountingService = new AccountingService(this.mainForm, this.role, default(welnerio.IMessageReceiver));
            this.statementOfAccountId = StatementOfAccountId;
        }
        #endregion

        #region <Exporting to spreadsheet>
        public void Export()
        {
            try
            {
                InternalExcel internalExcel = new InternalExcel();
                // Worksheet cells are addressed by one-based row and column, and this holds the
                // next row to write.
                int index = 1;
                this.statementOfAccount = this.accountingService.LoadStatementOfAccount(new LoadStatementOfAccountReq()
                {
                    StatementOfAccountId = this.statementOfAccountId
                });
                this.statementDocs = this.accountingService.GetStatementOfAccountContent(this.statementOfAccountId);
                var workSheet = internalExcel.GetWorkbook().Worksheets[0];
                workSheet.Cells[index, 1].Value = "Invoice NO";
                workSheet.Cells[index, 2].Value = "Invoice Date";
                workSheet.Cells[index, 3].Value = "Issued from";
                workSheet.Cells[index, 4].Value = "Unpaid";
                index++;
                // First table: documents whose supplier is the statement's company.
                foreach (FdContainer  ar in this.statementDocs.Where(w => w.SupplierId == this.statementOfAccount.CompanyId).ToList())
                {
                    workSheet.Cells[index, 1].Value = ar.DocNum;
                    workSheet.Cells[index, 2].Value = ar.DocDate.ToShortDateString( );
                    workSheet.Cells[index, 3].Value = ar.SupplierName;
                    // The amount is written as text, not as a number, with a space between
                    // thousands, e.g. 1234.5 becomes "1 234.50".
                    workSheet.Cells[index, 4].Value = string.Format("{0:### ##0.00}", ar.TotalAmount);
                    index +=1;
                }
                // After the loop, index already points at the next empty row, so adding three
                // leaves three blank rows before the second header.
                index += 3;
                workSheet.Cells[index, 1].Value = "Invoice NO";
                workSheet.Cells[index, 2].Value = "Invoice Date";
                workSheet.Cells[index, 3].Value = "Issued from";
                workSheet.Cells[index, 4].Value = "Unpaid";
                index++;
                // Second table: documents whose customer is the statement's company. Column 3
                // shows each document's SupplierName, as in the first table.
                foreach (FdContainer ar in this.statementDocs.Where(w => w.CustomerId == this.statementOfAccount.CompanyId).ToList())
                {
                    workSheet.Cells[index, 1].Value = ar.DocNum;
                    workSheet.Cells[index, 2].Value = ar.DocDate.ToShortDateString();
                    workSheet.Cells[index, 3].Value = ar.SupplierName;
                    workSheet.Cells[index, 4].Value = string.Format("{0:### ##0.00}", ar.TotalAmount);
                    index += 1;
                }
                // Reached only after both tables are filled, so an earlier exception skips the
                // dialog.
                internalExcel.ShowDialog();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the caller gets no sign that the
                // export failed.
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        #endregion
    }
}
