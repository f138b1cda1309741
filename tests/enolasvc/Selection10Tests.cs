using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using norrevik.NE.BrirenexManager.CourseManager.CourseDetails;
using welnerio.NE;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What the server stand-in's reads select after a write: a file attached to a course is listed among that course's documents
    /// and not another's (J25).
    /// </summary>
    public class EnolasvcSelection10Tests
    {
        [Fact]
        public void AttachedFileIsListedUnderItsCourseOnly()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            {
                server.Store.Save(new NDocDTO { NDocId = 1, Title = "CMR на курс 202", Connectors = new List<Connector> { new Connector { ConnectorType = NDocConnectorTypes.COURSE, Id = 202 } } });
                var documents = new NE_CourseDocumentsControl(new StartupContext { MainForm = server.MainForm, Role = server.Role }) { Dock = DockStyle.Fill };
                host.Controls.Add(documents);
                host.Show();
                var listed = (BindingSource)typeof(NE_CourseDocumentsControl).GetField("ndocsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(documents);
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
                Assert.Equal(new[] { "cmr-201.pdf" }, Titles(201));
                Assert.Equal(new[] { "CMR на курс 202" }, Titles(202));
            }
        }
    }
}
