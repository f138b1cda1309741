/*
 * Writes the course and shipment data from an AmetaCourseCreateRes into the first two worksheets
 * of the workbook that an InternalExcel holds. The public Fill method runs two private fillers in
 * a fixed order. The first sheet gets one summary row per shipment. The second sheet repeats those
 * rows and puts three obligation blocks under each one. Both fillers read the same two fields set
 * in the constructor, and each sets every cell directly through the DevExpress Cells[row, column]
 * indexer, which is zero-based.
 */
namespace norrevik.Courses.Ameta
{
    using DevExpress.Spreadsheet;
    using enolasoapclient.AldedorSvc;
    using welnerio.Excel;

    public class AmetaExcelAdapter
    {
        private AmetaCourseCreateRes ametaData;
        private InternalExcel excel;

        /// <summary>
        /// Stores the two references as given, without checking for null, so a null argument only
        /// fails later when Fill reads it.
        /// </summary>
        public AmetaExcelAdapter(AmetaCourseCreateRes AmetaData, InternalExcel Excel)
        {
            this.ametaData = AmetaData;
            this.excel = Excel;
        }

        /// <summary>
        /// The sheet-1 filler runs first. The sheet-2 filler adds the second worksheet only when
        /// the workbook has exactly one. Calling Fill again writes the same cells again, and any
        /// rows past the new data keep their old contents.
        /// </summary>
        public void Fill()
        {
            this.FillSheet1();
            this.FillSheet2();
        }

        /// <summary>
        /// Fills worksheet index 0: the course id and partner name at rows 2 and 3, a 14-column
        /// header at row 5, and one row per shipment from row 6 on.
        /// </summary>
        void FillSheet1()
        {
            IWorkbook wb = this.excel.GetWorkbook();
            Worksheet ws = wb.Worksheets[0];
            int row = 2;
            ws.Cells[row, 1].Value = "Курс";
            ws.Cells[row, 2].Value = this.ametaData.CourseId;
            row++;
            ws.Cells[row, 1].Value = "Партньор";
            ws.Cells[row, 2].Value = this.ametaData.PartnerName;
            // Row jumps from 4 to 5, so row 4 stays blank between the label block and the header.
            row = 5;
            ws.Cells[row, 0].Value = "Ref.";
            ws.Cells[row, 1].Value = "Ref. partner";
            ws.Cells[row, 2].Value = "Consignor";
            ws.Cells[row, 3].Value = "Consignee";
            ws.Cells[row, 4].Value = "Weight";
            ws.Cells[row, 5].Value = "Volume";
            ws.Cells[row, 6].Value = "Lm";
            ws.Cells[row, 7].Value = "Tax weight";
            ws.Cells[row, 8].Value = "INCOTERMS";
            ws.Cells[row, 9].Value = "Trailer cost";
            ws.Cells[row, 10].Value = "Partners income";
            ws.Cells[row, 11].Value = "Partners cost";
            ws.Cells[row, 12].Value = "RENRENOR incomes";
            ws.Cells[row, 13].Value = "RENRENOR cost";
            row++;

            // The rows stay contiguous, so with N shipments the last data row is 5 + N.
            foreach (AmetaShipment sh in this.ametaData.ShipmentList.Shipments)
            {
                ws.Cells[row, 0].Value = sh.ShipmentId;
                ws.Cells[row, 1].Value = sh.PartnerId;
                ws.Cells[row, 2].Value = sh.ConsignorName;
                ws.Cells[row, 3].Value = sh.ConsigneeName;
                // The numeric fields are passed through ToString, so these cells receive text
                // rather than numbers. Id, name and Incoterms fields are assigned as they are.
                ws.Cells[row, 4].Value = sh.Weight.ToString();
                ws.Cells[row, 5].Value = sh.Volume.ToString();
                ws.Cells[row, 6].Value = sh.Lm.ToString();
                ws.Cells[row, 7].Value = sh.TaxWeight.ToString();
                ws.Cells[row, 8].Value = sh.Incoterms;
                ws.Cells[row, 9].Value = sh.TrailerCost.ToString();
                ws.Cells[row, 10].Value = sh.PartnerIncome.ToString();
                ws.Cells[row, 11].Value = sh.PartnerCost.ToString();
                ws.Cells[row, 12].Value = sh.OurIncome.ToString();
                ws.Cells[row, 13].Value = sh.OurCost.ToString();
                row++;
            }
        }

        /// <summary>
        /// Uses the same top layout and header as worksheet 0. Below each shipment row it writes an
        /// income block, a cost block and a partner-cost block, each with a title, a four-column
        /// header and one row per obligation.
        /// </summary>
        void FillSheet2()
        {
            // Adds a sheet named Details only when the count is exactly 1. A workbook that already
            // has a second sheet is written into as it is.
            if (this.excel.GetWorkbook().Worksheets.Count == 1)
            {
                this.excel.GetWorkbook().Worksheets.Add("Details");
            }

            IWorkbook wb = this.excel.GetWorkbook();
            Worksheet ws = wb.Worksheets[1];
            int row = 2;
            ws.Cells[row, 1].Value = "Курс";
            ws.Cells[row, 2].Value = this.ametaData.CourseId;
            row++;
            ws.Cells[row, 1].Value = "Партньор";
            ws.Cells[row, 2].Value = this.ametaData.PartnerName;
            row = 5;
            ws.Cells[row, 0].Value = "Ref.";
            ws.Cells[row, 1].Value = "Ref. partner";
            ws.Cells[row, 2].Value = "Consignor";
            ws.Cells[row, 3].Value = "Consignee";
            ws.Cells[row, 4].Value = "Weight";
            ws.Cells[row, 5].Value = "Volume";
            ws.Cells[row, 6].Value = "Lm";
            ws.Cells[row, 7].Value = "Tax weight";
            ws.Cells[row, 8].Value = "INCOTERMS";
            ws.Cells[row, 9].Value = "Trailer cost";
            ws.Cells[row, 10].Value = "Partners income";
            ws.Cells[row, 11].Value = "Partners cost";
            ws.Cells[row, 12].Value = "RENRENOR incomes";
            ws.Cells[row, 13].Value = "RENRENOR cost";
            row++;

            foreach (AmetaShipment sh in this.ametaData.ShipmentList.Shipments)
            {
                ws.Cells[row, 0].Value = sh.ShipmentId;
                ws.Cells[row, 1].Value = sh.PartnerId;
                ws.Cells[row, 2].Value = sh.ConsignorName;
                ws.Cells[row, 3].Value = sh.ConsigneeName;
                ws.Cells[row, 4].Value = sh.Weight.ToString();
                ws.Cells[row, 5].Value = sh.Volume.ToString();
                ws.Cells[row, 6].Value = sh.Lm.ToString();
                ws.Cells[row, 7].Value = sh.TaxWeight.ToString();
                ws.Cells[row, 8].Value = sh.Incoterms;
                ws.Cells[row, 9].Value = sh.TrailerCost.ToString();
                ws.Cells[row, 10].Value = sh.PartnerIncome.ToString();
                ws.Cells[row, 11].Value = sh.PartnerCost.ToString();
                ws.Cells[row, 12].Value = sh.OurIncome.ToString();
                ws.Cells[row, 13].Value = sh.OurCost.ToString();

                // Each block takes a title row, a header row and one row per obligation. A blank
                // row follows each block. For example, a shipment at row 6 with 2 incomes, 1 cost
                // and 0 partner costs has its blocks start at rows 7, 12 and 16, and the next
                // shipment lands on row 19.
                row++;

                ws.Cells[row, 0].Value = "Our incomes";
                row++;
                ws.Cells[row, 0].Value = "Supplier";
                ws.Cells[row, 1].Value = "Customer";
                ws.Cells[row, 2].Value = "Service";
                ws.Cells[row, 3].Value = "Amount";
                row++;

                // An empty obligation list still leaves the title and header rows of its block.
                foreach (ObligationContainer ob in sh.OurIncomeObligations)
                {
                    ws.Cells[row, 0].Value = ob.SupplierName;
                    ws.Cells[row, 1].Value = ob.CustomerName;
                    ws.Cells[row, 2].Value = ob.ArticleNameLT;
                    ws.Cells[row, 3].Value = ob.StatisticalAmount.ToString();
                    row++;
                }

                // Leaves one blank row between the income block and the cost block.
                row++;
                ws.Cells[row, 0].Value = "Our costs";
                row++;
                ws.Cells[row, 0].Value = "Supplier";
                ws.Cells[row, 1].Value = "Customer";
                ws.Cells[row, 2].Value = "Service";
                ws.Cells[row, 3].Value = "Amount";
                row++;

                foreach (ObligationContainer ob in sh.OurCostObligations)
                {
                    ws.Cells[row, 0].Value = ob.SupplierName;
                    ws.Cells[row, 1].Value = ob.CustomerName;
                    ws.Cells[row, 2].Value = ob.ArticleNameLT;
                    ws.Cells[row, 3].Value = ob.StatisticalAmount.ToString();
                    row++;
                }

                row++;
                ws.Cells[row, 0].Value = "Partner costs";
                row++;
                ws.Cells[row, 0].Value = "Supplier";
                ws.Cells[row, 1].Value = "Customer";
                ws.Cells[row, 2].Value = "Service";
                ws.Cells[row, 3].Value = "Amount";
                row++;

                foreach (ObligationContainer ob in sh.PartnerCostObligations)
                {
                    ws.Cells[row, 0].Value = ob.SupplierName;
                    ws.Cells[row, 1].Value = ob.CustomerName;
                    ws.Cells[row, 2].Value = ob.ArticleNameLT;
                    ws.Cells[row, 3].Value = ob.StatisticalAmount.ToString();
                    row++;
                }
                // Leaves one blank row after the partner-cost block, before the next shipment row.
                row++;
            }
        }
    }
}
