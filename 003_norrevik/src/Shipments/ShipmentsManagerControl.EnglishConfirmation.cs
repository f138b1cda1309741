/*
 * Handles a toolbar click that has the service create an English confirmation document for the
 * selected shipment, fetches that document's printable bytes by id, and shows them in a modal PDF
 * viewer before passing the shipment to the documents control's Rfl. The class's component
 * container is disposed here too.
 */
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using DevExpress.XtraBars;
using System;
using System.Windows.Forms;

namespace norrevik.Shipments
{
    public partial class ShipmentsManagerControl : XtraUserControl, IMessageReceiver
    {
        private void btnConformationEnCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Null when no row is current or the row isn't a ShipmentContainer; then nothing
                // is created.
                ShipmentContainer shipmentContainer = shipmentsBindingSource.Current as ShipmentContainer;
                if (shipmentContainer == null)
                {
                    return;
                }

                ShipmentConformationDocumentEnCreateRes res = service.ShipmentConformationDocumentEnCreate(new ShipmentConformationDocumentEnCreateReq()
                {
                    CompanyId = profile.CompanyId,
                    ShipmentId = shipmentContainer.ShipmentId
                });

                // GetHardCopy true requests the bytes read below from NDocHardCopy.
                GetNdocContentRes contentRes = commonService.GetNdocContent(new GetNdocContentReq()
                {
                    NDocId = res.NDoc.NDocId,
                    GetHardCopy = true
                });


                using (PdfViewerForm pdfViewerForm = new PdfViewerForm(res.NDoc.Title, false))
                {
                    pdfViewerForm.LoadFromByteArray(contentRes.NDocHardCopy.HardCopyBytes);
                    pdfViewerForm.ShowDialog();

                    // Runs only after the viewer closes, because ShowDialog blocks until then.
                    shipmentDocumentsControl.Rfl(shipmentContainer);
                }
            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                // Other failures are logged with their message.
                formConfig.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
