/*
 * Two tests on which documents are listed for a course or a shipment. The first stores three
 * documents: one tied to course 201, one to course 202, and one to shipment 201. It hosts the
 * documents control in a shown form, refreshes it for course 201, and reads the control's private
 * binding source. The second attaches a file to shipment 102 through BrirenexService, then lists
 * documents per shipment through CommonService to check that each shipment gets only its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using norrevik.NE.BrirenexManager.CourseManager.CourseDetails;
using welnerio.NE;
using Xunit;

namespace tests
{
    /// <summary>
    /// norrevik's course documents panel: a course lists the documents linked to it, not those of another
    /// course or of a shipment with the same number.
    /// </summary>
    public class NorrevikCourseDocumentsSelectionTests
    {
        [Fact]
        public void CourseListsOnlyTheDocumentsLinkedToIt()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            {
                server.Store.Save(new NDocDTO { NDocId = 1, Title = "CMR на курс 201", Connectors = new List<Connector> { new Connector { ConnectorType = NDocConnectorTypes.COURSE, Id = 201 } } });
                server.Store.Save(new NDocDTO { NDocId = 2, Title = "CMR на курс 202", Connectors = new List<Connector> { new Connector { ConnectorType = NDocConnectorTypes.COURSE, Id = 202 } } });
                // Same number 201 as the course but a BRIRENEX_SHIPMENT connector, so it must stay
                // out of course 201's list.
                server.Store.Save(new NDocDTO { NDocId = 3, Title = "Товарителница на пратка 201", Connectors = new List<Connector> { new Connector { ConnectorType = NDocConnectorTypes.BRIRENEX_SHIPMENT, Id = 201 } } });
                var documents = new NE_CourseDocumentsControl(new StartupContext { MainForm = server.MainForm, Role = server.Role }) { Dock = DockStyle.Fill };
                host.Controls.Add(documents);
                host.Show();

                // Refreshes the control for course 201, which fills ndocsBindingSource.
                documents.Rfl(201);

                // The binding source is private, so it is read by reflection.
                var listed = (BindingSource)typeof(NE_CourseDocumentsControl).GetField("ndocsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(documents);
                Assert.Empty(server.Errors);
                // Only document 1 is listed; 2 belongs to another course and 3 to a shipment.
                Assert.Equal(new[] { 1 }, listed.Cast<NDocDTO>().Select(d => d.NDocId));
            }
        }

        [Fact]
        public void FileAttachedToAShipmentIsListedAsItsDocument()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new NDocDTO { NDocId = 1, Title = "CMR на пратка 101", Connectors = new List<Connector> { new Connector { ConnectorType = NDocConnectorTypes.BRIRENEX_SHIPMENT, Id = 101 } } });
                var brirenex = new welnerio.Services.BrirenexService(server.MainForm, server.Role);
                var common = new welnerio.Services.CommonService(server.MainForm, server.Role);

                // As the shipment documents' "Друго" sends it.
                brirenex.CreateShipmentDocument(new CreateShipmentDocumentRequest { ShipmentId = 102, DocumentType = NDocTypes.AttachOtherDoc699,
                    Attachment = new AttachmentBinary { FullFileName = "/tmp/other-102.txt", Content = new byte[] { 65 } } });
                // titles(id) asks for the ShipmentDoc documents of shipment id and returns their
                // titles in the order given.
                Func<int, string[]> titles = id => common.GetNdocs(new GetNdocsReq { Id = id, RequestType = GetNdocsRequestTypes.ShipmentDoc }).NDocs.Select(d => d.Title).ToArray();

                Assert.Empty(server.Errors);
                // The stored title is the attached file's name without its directory:
                // "/tmp/other-102.txt" becomes "other-102.txt".
                Assert.Equal(new[] { "other-102.txt" }, titles(102));
                // Shipment 101 still lists only its own earlier document.
                Assert.Equal(new[] { "CMR на пратка 101" }, titles(101));
            }
        }
    }
}
