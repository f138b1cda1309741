/*
 * Fetches one delivery order by id through WMS_DocumentControl, the same operation used for
 * delivery documents but with the LoadDeliveryOrder command. A fresh client is created and
 * disposed for each call, and a failure at any stage ends in a logged ServiceCallException.
 */
using System;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.Utils;

namespace dordania.Services
{
    public class DeliveryOrderService
    {
        private IMainForm mainForm;
        private RoleContainer role;

        public DeliveryOrderService(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role     = Role;
        }

        /// <summary>
        /// The checks run in order: a null reply, then a positive count from LogAldedorResponse,
        /// then a null order. Only a reply that passes all three is returned, so the result is
        /// never null.
        /// </summary>
        public DeliveryOrderContainer LoadDeliveryOrder(int DeliveryOrderId)
        {
            try
            {
                using(var client = new IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.LoadDeliveryOrder,
                        DeliveryOrderId = DeliveryOrderId
                    });

                    if(response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceCallException();
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Зареждане на документа",response.Log,true) > 0) throw new ServiceCallException();

                    if(response.DeliveryOrderContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),true);
                        throw new ServiceCallException();
                    }

                    return response.DeliveryOrderContainer;
               }
            }
            catch(ServiceCallException)
            {
                // Rethrown unchanged so the general handler below does not log and wrap it again.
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
