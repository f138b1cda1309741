using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The PDF viewer's print on opening: a failed print from the COD payout window, which hands the viewer
    /// no main form, reaches the window's own error report, not a NullReferenceException.
    /// </summary>
    public class PdfViewerPrintFailureTests
    {
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void FailedProtocolPrintIsReportedByTheWindow()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CodProtocol3DTO { CodProtocol3Id = 1, DocNum = "P3-0001", RegAt = DateTime.Today });
                using (var form = new zendelio.COD.CodManager2Form(server.MainForm, server.Role))
                {
                    ((DevExpress.XtraBars.BarButtonItem)Field(form, "btnCod3ProtocolFilter1")).PerformClick();
                    Assert.Equal("P3-0001", ((CodProtocol3DTO)((BindingSource)Field(form, "cod3ProtocolsBS")).Current).DocNum);

                    // No program here prints a PDF, so the viewer's print fails.
                    ((DevExpress.XtraBars.BarButtonItem)Field(form, "btnProtocol3Print")).PerformClick();
                }

                Assert.Empty(Application.OpenForms.OfType<welnerio.CommonForms.PdfViewerForm>());
                var error = Assert.Single(server.Errors);
                Assert.StartsWith("LogException: ", error);
                Assert.DoesNotContain("Object reference not set", error);
            }
        }
    }
}
