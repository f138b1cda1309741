/*
 * Reads obligation lists from the remote service for one shipment, for one course, or for the
 * shipments in a course. Each method opens its own client for the call and sends the main form's
 * session key with the role key given to the constructor. It then checks the reply in a fixed
 * order: a null reply, then errors in the server log, then a null list. Failures are reported
 * through the main form's logger and leave the method as a ServiceException, so callers handle a
 * single exception type.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using welnerio.Forms.ProductionCycle;
using welnerio.Forms.Documentation;
using enolasoapclient.AldedorSvc;

namespace welnerio.Services
{
	// Сервиз за извличане на информация за задължения
	public class ObligationService
	{
		/// <summary>
		/// Read on every call, for the session key and the logger; role supplies the RoleKey sent
		/// with each request.
		/// </summary>
		IMainForm mainForm;
		RoleContainer role;


		// Конструктор
		public ObligationService(IMainForm MainForm, RoleContainer Role)
		{
			mainForm = MainForm;
			role = Role;
		}


		// Извличане на информация за задължения на пратка
		public List<ObligationContainer> GetShipmentObligations(int ShipmentId)
		{
			try
			{

				// The client is disposed by the using block on every exit, including when a
				// ServiceException is thrown from inside it.
				using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{

					// The Command value selects the operation on the shared obligations endpoint,
					// and ShipmentId is the only filter sent with it.
					ACC_ObligationsControlResponse res = client.ACC_ObligationsControl(new enolasoapclient.AldedorSvc.ACC_ObligationsControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = enolasoapclient.AldedorSvc.ObligationControlCommandTypes.GetShipmentObligations,

						ShipmentId = ShipmentId,
					});

					// The "(1)" message marks a missing reply and "(2)" below marks a reply
					// without a list, so the two cases can be told apart in the log.
					if (res == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}

					// A positive count from LogAldedorResponse means the server log holds errors;
					// these are already reported there, so only the bare exception is thrown.
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", res.Log, true) > 0)
						throw new ServiceException();

					// Only null is treated as failure; an empty list is returned to the caller as
					// is.
					if (res.Obligations == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return res.Obligations;

				}

			}

			catch (ServiceException) { throw; }
			catch (Exception ex)
			{
				// Any other exception, for example from the client call or from GetSessionKey, is
				// logged with its message and replaced by a bare ServiceException.
				mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ServiceException();
			}
		}
		

		// Извличане на информация за задължения на рейс
		public List<ObligationContainer> GetCourseObligations(int CourseId)
		{
			try
			{

				using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{

					// Same flow as GetShipmentObligations, but the GetCourseObligations command is
					// sent with CourseId instead of ShipmentId.
					ACC_ObligationsControlResponse res = client.ACC_ObligationsControl(new enolasoapclient.AldedorSvc.ACC_ObligationsControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = enolasoapclient.AldedorSvc.ObligationControlCommandTypes.GetCourseObligations,

						CourseId = CourseId,
					});

					if (res == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}

					if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", res.Log, true) > 0)
						throw new ServiceException();

					if (res.Obligations == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return res.Obligations;

				}

			}

			catch (ServiceException) { throw; }
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ServiceException();
			}
		}


		// Извличане на информация за задължения на пратки включени в рейс
		public List<ObligationContainer> GetShipmentsInCourseObligations(int CourseId)
		{
			try
			{

				using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{

					// Unlike the two methods above, this one goes through the shipment control
					// operation with its own command type, and its response class carries the
					// Obligations list.
					BRIRENEX_ShipmentControlResponse res = client.BRIRENEX_ShipmentControl(new enolasoapclient.AldedorSvc.BRIRENEX_ShipmentControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = enolasoapclient.AldedorSvc.ShipmentControllCommandTypes.GetShipmentsInCourseObligations,

						CourseId = CourseId,
					});

					if (res == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}

					if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", res.Log, true) > 0)
						throw new ServiceException();

					if (res.Obligations == null)
					{
						mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return res.Obligations;

				}

			}

			catch (ServiceException) { throw; }
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
				throw new ServiceException();
			}
		}

	}

}
