/*
 * Downloads a shipment document from the service in chunks and shows it in a modal PDF viewer. The
 * constructor keeps the main form, which supplies the session key and the logger, and the role,
 * whose key goes with every request. Each request after the first sends back the container id from
 * the previous reply, and each chunk is appended to one memory stream until a reply marks the last
 * chunk. Failures are logged through the main form's logger instead of being thrown to the caller.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Security.Cryptography;
using System.IO;
using welnerio.CommonForms;
using IenolasvcClient = enolasoapclient.AldedorSvc.IenolasvcClient;
using ViewType = enolasoapclient.AldedorSvc.ViewType;

namespace welnerio.Common
{
    public class DocumentsController
    {
        private IMainForm mainForm;
        private RoleContainer role;

        public DocumentsController(IMainForm MainForm,RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
        }

        public void PreviewShipmentDocument(Int32 ShipmentDocumentId,string DocumentTitle)
        {
            // Empty on the first request. After that it holds the id the server returned, so later
            // requests continue the same document.
            String PaperDocumentContainerId = "";
            try
            {
                using (var client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentDocumentControlResponse result;
                    using (var stream = new MemoryStream())
                    {

                    do
                    {
                        result = client.BRIRENEX_ShipmentDocumentControl(new BRIRENEX_ShipmentDocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ShipmentDocumentControlCommandTypes.LoadDocument,
                            ShipmentDocumentId = ShipmentDocumentId,
                            PaperDocumentContainerId = PaperDocumentContainerId

                        });

                        if (result == null)
                        {
                            mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShippingModuleManager.NewShipment) - сървъра не върна резултат (1)"), true);
                            return;
                        }
                        // A positive result from logging the reply's log ends the preview, and no
                        // viewer is shown.
                        if (mainForm.GetLogger().LogAldedorResponse("Нова пратка", result.Log, true) > 0) return;
                        if (result.PaperDocumentContainer == null)
                        {
                            mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShippingModuleManager.NewShipment) - сървъра не върна резултат (2)"), true);
                            return;
                        }

                        PaperDocumentContainerId = result.PaperDocumentContainer.PaperDocumentContainerId;

                        // Seeking to the end before each write keeps the chunks in arrival order,
                        // even if the position was moved.
                        stream.Seek(0, SeekOrigin.End);
                        stream.Write(result.PaperDocumentContainer.FileChunk, 0, result.PaperDocumentContainer.FileChunk.Length);

                    }   while (result.PaperDocumentContainer.IsLast == false);

                    // Rewinds the stream so the viewer reads the assembled document from its first
                    // byte.
                    stream.Position = 0;

                    using (PdfViewerForm docForm = new PdfViewerForm(DocumentTitle, false))
                    {
                        docForm.LoadFromStream(stream);
                        docForm.ShowDialog();
                    }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the viewer, is logged here and not rethrown.
                mainForm.GetLogger().LogException("DocumentsController.PreviewShipmentDocument",ex,true);
            }
        }
    }
}
