/*
 * Fetches a picking paper document from the web service in chunks, joins them in memory and shows
 * the result in a PDF viewer dialog. The constructor stores the main form, which supplies the
 * session key and the logger, and the role, which supplies the role key. Each request passes back
 * the container id from the previous reply, and the loop ends when a reply marks its chunk as the
 * last. A null reply, a reply whose log reports errors, or a reply with no container is logged and
 * ends the method without showing anything.
 */
namespace welnerio;

// System Namespaces
using System;
using System.IO;

// Webservice API namespace
using enolasoapclient.AldedorSvc;

// Client Forms and Controls 
using welnerio;
using welnerio.CommonForms;

public class PaperDocumentProcessor
{
    private IMainForm _mainForm;

    // The caller main form, here only the impersonalization role container is used
    private RoleContainer _role;

    // Constructor specifying the main form and right there in order to use main form service functions
    public PaperDocumentProcessor(IMainForm MainForm, RoleContainer Role)
    {
        _mainForm = MainForm;
        _role = Role;
    }

    /// <summary>
    /// Do321 is only handed on to the viewer form; PickingPaperDocumentId is sent unchanged with
    /// every chunk request.
    /// </summary>
    public void PreviewPickingPaperDocument(int PickingPaperDocumentId, bool Do321)
    { 
        // Empty on the first request; after each reply it holds the id the server returned, so
        // later requests continue the same container.
        string paperDocumentContainerId = ""; 

        try
        {
            using (IenolasvcClient proxy = new IenolasvcClient())
            {
                WMS_PaperDocumentControlResponse controlResp;

                // Use stream that combines all chunks
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    do
                    {
                        var controlReq = new WMS_PaperDocumentControlRequest()
                        {
                            SessionKey = _mainForm.GetSessionKey(),
                            RoleKey = _role.Key,
                            PickingPaperDocumentId = PickingPaperDocumentId,
                            PaperDocumentContainerId = paperDocumentContainerId,
                            Command = WarehousePaperDocumentControlCommandTypes.GetPickingPaperDocument
                        };

                        controlResp = proxy.WMS_PaperDocumentControl(controlReq);

                        if (controlResp == null)
                        {
                            _mainForm.GetLogger().LogError($@"Вътрешна грешка (DeliveryOrdersControl.CancelOrderBack) - сървъра не върна резултат (1)", true);
                            return;
                        }

                        // A positive count from the logger is treated as a failed reply, and the
                        // method stops before reading the container.
                        if (_mainForm.GetLogger().LogAldedorResponse("", controlResp.Log, true) > 0)
                        { 
                            return;
                        }

                        if (controlResp.PaperDocumentContainer == null)
                        {
                            _mainForm.GetLogger().LogError($@"Вътрешна грешка (DeliveryOrdersControl.CancelOrderBack) - сървъра не върна резултат (2)", true);
                            return;
                        }

                        paperDocumentContainerId = controlResp.PaperDocumentContainer.PaperDocumentContainerId;

                        // Seeking to the end before each write appends the new chunk after the
                        // previous ones, whatever the position was left at.
                        memoryStream.Seek(0, SeekOrigin.End);
                        memoryStream.Write(controlResp.PaperDocumentContainer.FileChunk, 0, controlResp.PaperDocumentContainer.FileChunk.Length);

                    } 
                    while (controlResp.PaperDocumentContainer.IsLast == false);

                    // Rewinds the joined stream so the viewer reads it from the first byte instead
                    // of from the end.
                    memoryStream.Position = 0;

                    using (var form = new PdfViewerForm("Преглед на предавателен протокол", Do321))
                    {
                        form.LoadFromStream(memoryStream);
                        form.ShowDialog(); 
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception, whether from the service call or from the viewer, is logged here and
            // not rethrown, so the caller gets no signal of failure.
            _mainForm.GetLogger().LogException("DeliveryOrdersControl.CancelOrderBack", ex, true);
        }
    }
}
