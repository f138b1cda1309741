using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// A report's XLSX export writes each cell as its row holds it: a text member (a period "MM.yyyy") as text, a number as a number.
    /// </summary>
    public class SytariaReportExportTests
    {
        /// <summary>
        /// Reads a private instance field by reflection. Only fields declared on the object's
        /// runtime type are found this way, and a wrong name makes GetValue throw
        /// NullReferenceException.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void ShipmentsWithoutObligationsExportKeepsThePeriodAsText()
        {
            using (var server = new StandInServer())
            {
                // One month back from today; run in January, for example, it gives 12 and the
                // previous year. The test checks that the export keeps this as text, leading zero
                // included.
                var period = DateTime.Now.AddMonths(-1).ToString("MM.yyyy");
                server.Store.Save(new ShipmentZeroObligations
                {
                    Items = new List<ShipmentZeroObligationItem>
                    {
                        new ShipmentZeroObligationItem { ShipmentId = 103, CustomerName = "Гама ЕООД", Destination = "Мюнхен", MonthOfRegistration = period, FinancePositionsCount = 2 }
                    }
                });

                using (var form = new sytaria.ReportsManagerForm_02(server.MainForm, server.Role))
                {
                    ((BindingSource)Field(form, "navigatorBS")).DataSource = new List<DwReportDescription> { new DwReportDescription { Id = 1, Descriptor = "TMSSHIPMENTSWITHOUTOBLIGATIONS", Title = "Пратки без задължения" } };
                    form.GetType().GetMethod("StartReport", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                    var tabs = (DevExpress.XtraTab.XtraTabControl)Field(form, "xtraTabControl1");
                    // The report opened last is on the last tab, and its first control is the
                    // report itself.
                    var report = tabs.TabPages[tabs.TabPages.Count - 1].Controls[0];
                    server.WaitFor(() => ((BindingSource)Field(report, "dataBS")).Count == 1);

                    var stream = new MemoryStream();
                    ((DevExpress.XtraGrid.GridControl)Field(report, "shipmentZeroObligationsGrid")).ExportToXlsx(stream);
                    // The export leaves the stream at its end; rewinding lets XLWorkbook read it
                    // from the start.
                    stream.Position = 0;
                    using (var book = new XLWorkbook(stream))
                    {
                        var sheet = book.Worksheet(1);
                        // ClosedXML cells are 1-based: row 1 holds the headers, row 2 the only
                        // data row, and column 4 the period.
                        Assert.Equal("Регистрирана (месец)", sheet.Cell(1, 4).GetString());
                        Assert.Equal(XLDataType.Text, sheet.Cell(2, 4).DataType);
                        Assert.Equal(period, sheet.Cell(2, 4).GetString());
                        Assert.Equal(XLDataType.Number, sheet.Cell(2, 1).DataType);
                        // Column 5 holds the stored count of 2, read back as the double 2.0.
                        Assert.Equal(2.0, sheet.Cell(2, 5).GetDouble());
                    }
                }
            }
        }
    }
}
