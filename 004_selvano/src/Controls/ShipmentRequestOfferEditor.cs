/*
 * Opens a PDF viewer titled with the catalogue item id and fills it from the service with one
 * CRM_DocumentControl call using GetAttachment for that item. The attachment bytes are loaded
 * through a MemoryStream. All of this runs in the constructor, so the viewer is built even when
 * loading fails, and it then stays empty.
 */
using System;
using System.IO;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;

namespace selvano.Controls
{
    /// <summary>
    /// The offer (or order) document of a shipment request, a catalogue item, fetched with
    /// CRM_DocumentControl GetAttachment and shown in the PDF viewer.
    /// </summary>
    public class ShipmentRequestOfferEditor : PdfViewerForm
    {
        public ShipmentRequestOfferEditor(IMainForm MainForm, RoleContainer Role, int DocumentCatalogItemId)
            : base(string.Format("Документ {0}", DocumentCatalogItemId), false)
        {
            try
            {
                using (IenolasvcClient service = new IenolasvcClient())
                {
                    var response = service.CRM_DocumentControl(new CRM_DocumentControlRequest()
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,
                        Command = CrmDocumentControlCommandTypes.GetAttachment,
                        Relation = new DciRelationToCrmAccountContainer { DocumentCatalogItemId = DocumentCatalogItemId }
                    });
                    // Stops on a missing response or log, on a positive error count from the
                    // logger, or on a missing attachment; in each case the viewer is left empty.
                    if (response == null || response.Log == null || MainForm.GetLogger().LogAldedorResponse("Зареждане на документ", response.Log, true) > 0 || response.Attachment == null)
                        return;
                    LoadFromStream(new MemoryStream(response.Attachment.Content));
                }
            }
            catch (Exception ex)
            {
                MainForm.GetLogger().LogException("ShipmentRequestOfferEditor", ex, true);
            }
        }
    }
}
