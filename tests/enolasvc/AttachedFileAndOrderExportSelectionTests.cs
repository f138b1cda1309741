/*
 * Checks two reads against data seeded into the StandInServer's Store. In the first test, a file
 * attached through BrirenexService to course 201 must appear only when the course documents
 * control is refilled for 201, and course 202's seeded document must stay under 202 alone. In the
 * second, the delivery order Excel exporter is run for one order id at a time and must write only
 * that order's lines. Each test drives the program's own control or exporter, reads back through a
 * private BindingSource or the written workbook, and checks that server.Errors stayed empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using norrevik.NE.BrirenexManager.CourseManager.CourseDetails;
using welnerio.NE;
using welnerio.Services;
using ClosedXML.Excel;
using Xunit;

namespace tests
{
    /// <summary>
    /// What the server stand-in's reads select after a write: a file attached to a course is listed among that course's documents
    /// and not another's; the flat lines of a delivery order export are those of the order asked for.
    /// </summary>
    public class EnolasvcAttachedFileAndOrderExportSelectionTests
    {
        [Fact]
        public void AttachedFileIsListedUnderItsCourseOnly()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            {
                // Course 202 already holds one document before the attach, so the later check on
                // 202 shows whether the new file leaks into another course's list.
                server.Store.Save(new NDocDTO { NDocId = 1, Title = "CMR на курс 202", Connectors = new List<Connector> { new Connector { ConnectorType = NDocConnectorTypes.COURSE, Id = 202 } } });
                // The control gets the server's main form and role through StartupContext and is
                // docked into a host form that is shown before any refill.
                var documents = new NE_CourseDocumentsControl(new StartupContext { MainForm = server.MainForm, Role = server.Role }) { Dock = DockStyle.Fill };
                host.Controls.Add(documents);
                host.Show();
                // ndocsBindingSource is private, so it is read by reflection; it is the list the
                // control binds after each refill, and the same instance is inspected after every
                // call to Titles.
                var listed = (BindingSource)typeof(NE_CourseDocumentsControl).GetField("ndocsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(documents);
                // Refills the control for one course through Rfl, then returns the bound titles in
                // list order; the assertions below expect each call to show only the asked
                // course's documents.
                List<string> Titles(int courseId)
                {
                    documents.Rfl(courseId);
                    return listed.Cast<NDocDTO>().Select(d => d.Title).ToList();
                }

                // As btnAttachExternalDocument sends it for the file the user picked.
                new BrirenexService(server.MainForm, server.Role).AttachExternalDocumentToCourse(new AttachExternalDocumentToCourseRequest
                {
                    CourseId = 201,
                    Attachment = new AttachmentBinary { FullFileName = "/tmp/cmr-201.pdf", Content = new byte[] { 37, 80, 68, 70 } }
                });

                Assert.Empty(server.Errors);
                // The expected title is the file name part of FullFileName without its directory,
                // e.g. /tmp/cmr-201.pdf gives cmr-201.pdf.
                Assert.Equal(new[] { "cmr-201.pdf" }, Titles(201));
                Assert.Equal(new[] { "CMR на курс 202" }, Titles(202));
            }
        }

        [Fact]
        public void DeliveryOrderExportHoldsTheLinesOfTheOrderAskedFor()
        {
            // Three included columns map, in order, DocumentNumber, ArticleCode and
            // QuantityDocument; Exported reads exactly columns 1 to 3, so adding or reordering
            // mappings changes what each row string holds.
            var filter = new ImportExportFilter
            {
                Mappings = new List<ImportExportFilterColumnMapping>
                {
                    new ImportExportFilterColumnMapping { ColumnName = "Номер", PropertyName = "DocumentNumber", DataType = "string", IsIncluded = true },
                    new ImportExportFilterColumnMapping { ColumnName = "Код", PropertyName = "ArticleCode", DataType = "string", IsIncluded = true },
                    new ImportExportFilterColumnMapping { ColumnName = "Количество", PropertyName = "QuantityDocument", DataType = "decimal", IsIncluded = true }
                },
                Lookups = new List<ImportExportFilterLookup>()
            };
            using (var server = new StandInServer())
            {
                // Order 1 has one line and order 2 has two, and both use article A-100, so a line
                // taken from the wrong order would show as an extra row or a wrong quantity.
                server.Store.Save(new DeliveryOrderContainer { DeliveryOrderId = 1, DocumentNumber = "ПД-0001", DocumentDate = new DateTime(2026, 12, 10),
                    Items = new List<DeliveryOrderItemContainer> { new DeliveryOrderItemContainer { LineNumber = 1, ArticleCode = "A-100", QuantityDocument = 10 } } });
                server.Store.Save(new DeliveryOrderContainer { DeliveryOrderId = 2, DocumentNumber = "ПД-0002", DocumentDate = new DateTime(2026, 12, 13),
                    Items = new List<DeliveryOrderItemContainer> { new DeliveryOrderItemContainer { LineNumber = 1, ArticleCode = "A-100", QuantityDocument = 4 },
                        new DeliveryOrderItemContainer { LineNumber = 2, ArticleCode = "B-200", QuantityDocument = 6 } } });
                // As DeliveryOrderExportSf runs the filter's engine for the orders the user chose.
                List<string> Exported(int orderId)
                {
                    // Each export writes to a new random file in the temp folder, so the second
                    // call never reads the first call's workbook.
                    var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
                    var exporter = new renvomex.ImportExportFilter.WMS.WmsDeliveryOrderExport.ExcelExporter();
                    // The last argument wraps the chosen order ids as a List<int> inside an object
                    // array; here that list holds a single id.
                    exporter.SetParameters(filter, server.MainForm.GetLogger(), server.MainForm, server.Role, file, new object[] { new List<int> { orderId } });
                    exporter.Export();
                    using (var book = new XLWorkbook(file))
                    {
                        var sheet = book.Worksheet(1);
                        // Row 1 is taken as the header, so rows 2 through the last used row are
                        // read: Range(2, last - 1) yields last - 1 rows, e.g. a last row of 3
                        // gives rows 2 and 3. Each row becomes its first three cells joined by
                        // spaces.
                        return Enumerable.Range(2, sheet.LastRowUsed().RowNumber() - 1).Select(r => string.Join(" ", Enumerable.Range(1, 3).Select(c => sheet.Cell(r, c).GetString()))).ToList();
                    }
                }

                Assert.Equal(new[] { "ПД-0001 A-100 10" }, Exported(1));
                // Order 2's two lines must come back in line-number order, because Assert.Equal
                // compares the sequences position by position.
                Assert.Equal(new[] { "ПД-0002 A-100 4", "ПД-0002 B-200 6" }, Exported(2));
                Assert.Empty(server.Errors);
            }
        }
    }
}
