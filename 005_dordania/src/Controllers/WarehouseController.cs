/*
 * Loads a warehouse configuration template from the remote service. Any failure ends in an
 * exception instead of a null return.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.Utils;
using System;

namespace dordania.Controllers
{
	public class WarehouseController
	{
		private IMainForm mainForm;
		private RoleContainer role;

		public WarehouseController(IMainForm MainForm, RoleContainer Role)
		{
			this.mainForm = MainForm;
			this.role = Role;
		}

		public WarehoseConfigTemplate GetWarehouseConfig(int WarehouseId)
		{
			try
			{
				using (var client = new IenolasvcClient())
				{
					var resp = client.WMS_WarehouseControl(new WMS_WarehouseControlRequest()
					{
						SessionKey = this.mainForm.GetSessionKey(),
						RoleKey = this.role.Key,
						Command = enolasoapclient.AldedorSvc.WarehouseControlCommandTypes.GetWarehouseConfig,
						WarehouseId = WarehouseId
					});

					if (resp == null)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceCallCompletedWithServerErrors();
					}

					// A positive count means the server reported errors, which are already logged
					// here.
					if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", resp.Log, true) > 0)
					{
						throw new ServiceCallCompletedWithServerErrors();
					}

					if (resp.WarehoseConfigTemplate == null)
					{
						this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceCallCompletedWithServerErrors();
					}

					return resp.WarehoseConfigTemplate;
				}
			}
			catch (Exception ex)
			{
				// This handler also catches the ServiceCallCompletedWithServerErrors thrown above.
				// Callers therefore receive ServiceCallCompletedWithInternalErrors, and those
				// cases are logged a second time as an exception.
				this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ServiceCallCompletedWithInternalErrors();
			}
		}
	}
}
