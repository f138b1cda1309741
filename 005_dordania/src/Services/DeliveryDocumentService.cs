/*
 * Fetches one delivery document from the server through WMS_DocumentControl, using the main form's
 * session key and the role key set at construction. The reply goes through three checks in order:
 * a null response, a positive count from LogAldedorResponse, and a null document. Each failure is
 * logged and raised as ServiceCallException, and any other exception is logged and replaced by the
 * same type.
 */
using System;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.Utils;

namespace dordania.Services
{
    public class DeliveryDocumentService
    {
        private IMainForm mainForm;
        private RoleContainer role;

        public DeliveryDocumentService(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role     = Role;
        }

        /// <summary>
        /// Returns the document only when the server sent one, so callers never receive null.
        /// </summary>
        public DeliveryDocumentContainer LoadDeliveryDocument(int DeliveryDocumentId)
        {
            try
            {
                using(var client = new IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.LoadDeliveryDocument,
                        DeliveryDocumentId = DeliveryDocumentId
                    });

                    if(response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceCallException();
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Зареждане на документа",response.Log,true) > 0) throw new ServiceCallException();

                    if(response.DeliveryDocumentContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),true);
                        throw new ServiceCallException();
                    }

                    return response.DeliveryDocumentContainer;
               }
            }
            catch(ServiceCallException)
            {
                // Passes through exceptions that were already logged above, so the general handler
                // below does not log them twice.
                throw;
            }
            catch(Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}",ex.Message),ex,true);
                throw new ServiceCallException();
            }
        }
    }
}
