/*
 * Fetches a warehouse's templates from the Aldedor SOAP service and returns only those not marked
 * deleted. Each call opens its own client and sends the main form's session key with the stored
 * role's key. Each failure is logged through the main form's logger and surfaces as a
 * ServiceException, so callers only need to catch that one type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using static welnerio.Utils.Misc;

namespace welnerio.Services
{
    public class TemplateService
	{
		private IMainForm mainForm;
		private enolasoapclient.AldedorSvc.RoleContainer role;

		public TemplateService(IMainForm MainForm, RoleContainer Role)
		{
			mainForm = MainForm;
			role = Role;
		}

        public List<TemplateCatalogItem> GetWmsTemplates(int WarehouseId)
        {
            try
            {
                // The using block disposes the client on return and also when an exception leaves
                // the block.
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var cmdResp = client.WMS_WarehouseControl(new WMS_WarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.WMS_WH_CTL_GET_TEMPLATES,
                        WarehouseId = WarehouseId
                    });

                    if (cmdResp == null)
                    {
                        mainForm.GetLogger().LogError(GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // A positive count from LogAldedorResponse means the response log held
                    // errors, which have already been reported, so only the exception is left to
                    // raise.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", cmdResp.Log, true) > 0)
                        throw new ServiceException();

                    if (cmdResp.Templates == null)
                    {
                        mainForm.GetLogger().LogError(GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // A list of three templates with one deleted yields two, and an empty list
                    // yields an empty list rather than an error.
                    return cmdResp.Templates.Where(w => w.IsDeleted == false).ToList();
                }
            }
            catch (ServiceException)
            {
                // A ServiceException was already logged above, so it is rethrown untouched;
                // otherwise the general catch below would log it a second time.
                throw;
            }
            catch (Exception X)
            {
                // Any other exception, such as a communication failure, is logged with its message
                // and replaced by a ServiceException.
                mainForm.GetLogger().LogException(GetInternalErrorMessage("сървъра не върна резултат (1)", X.Message), X, true);
                throw new ServiceException();
            }
        }
    }
}
