/*
 * Wraps warehouse, document, article, barcode, reservation, report, configuration and finance
 * operations of a remote service as blocking methods that either return a checked payload or throw
 * ServiceException. Each call creates its own IenolasvcClient and sends a request carrying the
 * main form's current session key, the role's key, one command value and that command's payload.
 * The reply then passes three checks in order: a null reply, the count returned by
 * LogAldedorResponse for the reply's own log, and a null payload field. Most failure paths are
 * logged before the throw, mainly to the main form's logger, so callers usually only need to stop.
 * The locations-busy report also has an asynchronous form whose start method and completion
 * handler share three fields and allow one call in flight.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using enolasoapclient.AldedorSvc;
using welnerio.Exceptions;
using welnerio.LookupResolvers;
using welnerio.Utils;

namespace welnerio.Services
{
	public class WmsWarehouseService
	{
		/// <summary>
		/// Supplies the session key, read afresh each time a request is built, and the logger most
		/// methods write failures to. Because the key is never cached here, a session key that
		/// changes between calls is picked up by the next call. The field is set only in the
		/// constructor.
		/// </summary>
		private IMainForm mainForm;
		/// <summary>
		/// Its Key goes out as RoleKey in every request. The field is never reassigned, so one
		/// instance always acts for the role it was built with, and a different role needs a
		/// different instance.
		/// </summary>
		private RoleContainer role;
		/// <summary>
		/// Receiver that is told when the asynchronous locations-busy report finishes.
		/// FillLocationsBusyReportAsync sets it and the completion handler reads it. It may be
		/// null, in which case the handler fills the report and announces nothing.
		/// </summary>
		private IMessageReceiver fillLocationsBusyReportMessageReceiver = null;

		/// <summary>
		/// Holds the client of the asynchronous locations-busy call while that call runs. It is set
		/// before the request starts and cleared by the completion handler or by a failed start.
		/// FillLocationsBusyReportAsync treats a non-null value as busy and returns without doing
		/// anything.
		/// </summary>
		private IenolasvcClient fillLocationsBusyReportAsyncClient = null;
		/// <summary>
		/// The caller's report object that the completion handler writes Items into and hands to
		/// the receiver. The result therefore reaches the caller through the same instance it
		/// passed in, not through a copy.
		/// </summary>
		private LocationsBusyReport fillLocationsBusyReport = null;

		/// <summary>
		/// Stores both references without checking them, and nothing is contacted here. A null
		/// MainForm or Role only shows up at the first call, when building the request dereferences
		/// it.
		/// </summary>
		public WmsWarehouseService(IMainForm MainForm, RoleContainer Role)
		{
			mainForm = MainForm;
			role = Role;
		}

		/// <summary>
		/// Asks for the warehouse list with the GetWarehouses command, which needs no payload
		/// beyond the two keys. The list is returned as received, and an empty list is accepted
		/// because only a null list is rejected.
		/// </summary>
		public List<WarehouseContainer> GetWmsWarehouses()
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					// The request is built inline, so GetSessionKey and role.Key are read at the
					// moment of sending. The call blocks this thread until a reply or an exception
					// comes back, and a transport exception ends in the general catch below.
					WMS_WarehouseControlResponse resp = client.WMS_WarehouseControl(
						new WMS_WarehouseControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WarehouseControlCommandTypes.GetWarehouses
						});
					// A null reply is logged as an internal error with marker (1) and turned into
					// ServiceException. This keeps it apart in the log from the missing-payload
					// case, which uses marker (2) further down.
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					// LogAldedorResponse writes the reply's own log and returns a count. Any value
					// above zero is a failure, and since the entries are already logged, nothing
					// more is written before the throw.
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на списъка със складове", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					// A reply can pass the log check and still lack the list. That case is logged
					// with marker (2) and also fails, so this method never returns null.
					if (resp.WarehouseItems == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					// Returning from inside the using block disposes the client before the caller
					// gets the list. If disposing throws, that exception replaces the return and
					// is handled by the general catch.
					return resp.WarehouseItems;
				}
			}
			catch (ServiceException)
			{
				// ServiceException is rethrown untouched because its cause has already been
				// logged. Without this clause the general catch below would log it again and
				// replace it with a fresh ServiceException.
				throw;
			}
			catch (Exception x)
			{
				// Any other exception, whether from building the request, the transport or
				// disposing the client, is logged once with its message and the exception object.
				// It is then replaced by a bare ServiceException that does not carry the original,
				// so callers learn only that the call failed.
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Fetches one warehouse group for the criteria in Req. This method has no try/catch:
		/// ServiceException from the three checks still reaches the caller, but a transport or
		/// disposal exception escapes as it is and is not logged here, so callers must be ready for
		/// both.
		/// </summary>
		public WarehouseGroupContainer WarehouseGroupGet(WarehouseGroupGetReq Req)
		{
			// Req is put into WarehouseGroupGetReq without being inspected. A null or empty Req is
			// sent as it is and left for the server to judge.
			using (IenolasvcClient client = new IenolasvcClient())
			{
				WMS_WarehouseControlResponse resp = client.WMS_WarehouseControl(
					new WMS_WarehouseControlRequest
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = WarehouseControlCommandTypes.WarehouseGroupGet,
						WarehouseGroupGetReq = Req
					});
				if (resp == null)
				{
					mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
					throw new ServiceException();
				}
				if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни за складова група", resp.Log, true) > 0)
				{
					throw new ServiceException();
				}
				if (resp.WarehouseGroupContainer == null)
				{
					mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
					throw new ServiceException();
				}

				return resp.WarehouseGroupContainer;
			}
		}

		/// <summary>
		/// Returns the service articles for the group described by Req as a list of
		/// ArticleContainer. Like WarehouseGroupGet it is unguarded: only the three checks produce
		/// ServiceException, and any other exception leaves unchanged and unlogged.
		/// </summary>
		public List<ArticleContainer> WmsServiceGroupGet(WmsServiceGroupGetReq Req)
		{
			using (IenolasvcClient client = new IenolasvcClient())
			{
				WMS_WarehouseControlResponse resp = client.WMS_WarehouseControl(
					new WMS_WarehouseControlRequest
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = WarehouseControlCommandTypes.WmsServiceGroupGet,
						WmsServiceGroupGetReq = Req
					});
				if (resp == null)
				{
					mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
					throw new ServiceException();
				}
				if (mainForm.GetLogger().LogAldedorResponse("Извличане на услуги", resp.Log, true) > 0)
				{
					throw new ServiceException();
				}
				// Only a null list fails here. An empty list is handed back as a valid answer, so
				// callers must handle zero services themselves.
				if (resp.WmsServices == null)
				{
					mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
					throw new ServiceException();
				}

				return resp.WmsServices;
			}
		}

		/// <summary>
		/// Creates the grounds-for-accrual report on the server and returns its result object.
		/// There is no try/catch, so only the null-reply, log-count and missing-result checks
		/// become ServiceException, and other exceptions reach the caller unlogged.
		/// </summary>
		public GroundsForAccrualReportCreateRes GroundsForAccrualReportCreate(GroundsForAccrualReportCreateReq Req)
		{
			using (IenolasvcClient client = new IenolasvcClient())
			{
				WMS_WarehouseControlResponse resp = client.WMS_WarehouseControl(
					new WMS_WarehouseControlRequest
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = WarehouseControlCommandTypes.GroundsForAccrualReportCreate,
						GroundsForAccrualReportCreateReq = Req
					});
				if (resp == null)
				{
					mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
					throw new ServiceException();
				}
				if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни за справка", resp.Log, true) > 0)
				{
					throw new ServiceException();
				}
				if (resp.GroundsForAccrualReportCreateRes == null)
				{
					mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
					throw new ServiceException();
				}

				return resp.GroundsForAccrualReportCreateRes;
			}
		}

		/// <summary>
		/// Fetches the role navigator with a command that carries no payload. The role is
		/// identified only by RoleKey, so the answer depends on which RoleContainer this instance
		/// was built with.
		/// </summary>
		public WmsRoleNavigator GetWmsRoleNavigator()
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_WarehouseControlResponse resp = client.WMS_WarehouseControl(
						new WMS_WarehouseControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WarehouseControlCommandTypes.GetWmsRoleNavigator
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на списъка със складове", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.RoleNavigator == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.RoleNavigator;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Sends a new deadline for a picking order through the document-control endpoint. The
		/// method returns nothing, so success means only that a reply arrived and
		/// LogAldedorResponse returned zero or less; no payload field is read.
		/// </summary>
		public void SetPickingOrderDeadLine(SetPickingOrderDeadLineRequest Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_DocumentControlResponse resp = client.WMS_DocumentControl(
						new WMS_DocumentControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsDocumentControlCommandTypes.SetPickingOrderDeadLine,
							SetPickingOrderDeadLineRequest = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					// For a void command this count is the only sign that the server refused the
					// change. The check is needed even though nothing is taken from the reply.
					if (mainForm.GetLogger().LogAldedorResponse("Установяване на периода за изпълнение", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Same flow as SetPickingOrderDeadLine but with the document-level command and request
		/// field. Both send the same operation label, so their log entries read alike.
		/// </summary>
		public void SetPickingDocumentDeadLine(SetPickingDocumentDeadLineRequest Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_DocumentControlResponse resp = client.WMS_DocumentControl(
						new WMS_DocumentControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsDocumentControlCommandTypes.SetPickingDocumentDeadLine,
							SetPickingDocumentDeadLineRequest = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Установяване на периода за изпълнение", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Loads one article by numeric id through the article-control endpoint. The id is sent as
		/// given, including zero or negative values, and the server decides whether it exists. A
		/// reply without Article ends in ServiceException, never in a null return.
		/// </summary>
		public ArticleContainer GetArticleById(int ArticleId)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					ACC_ArticleControlResponse resp = client.ACC_ArticleControl(
						new ACC_ArticleControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = ArticleControlCommandsTypes.GetById,
							ArticleId = ArticleId
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Установяване на периода за изпълнение", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.Article == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.Article;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Looks up an article by code within one warehouse group and logs through the main form.
		/// Code is sent unchanged, so any trimming or case handling can only happen on the server.
		/// </summary>
		public ArticleContainer GetArticleByCode(int WarehouseGroupId, string Code)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					ACC_ArticleControlResponse resp = client.ACC_ArticleControl(
						new ACC_ArticleControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = ArticleControlCommandsTypes.GetByCodeWithWarehouseGroupService,
							WarehouseGroupId = WarehouseGroupId,
							ArticleCode = Code
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Установяване на периода за изпълнение", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.Article == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.Article;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Does the same lookup as the two-argument overload, but sends every log call to the
		/// supplied Logger with false as the last argument and writes nothing to the main form's
		/// logger. Logger must be non-null because every failure path calls it. The session key
		/// still comes from the main form.
		/// </summary>
		public ArticleContainer GetArticleByCode(int WarehouseGroupId, string Code, ILogger Logger)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					ACC_ArticleControlResponse resp = client.ACC_ArticleControl(
						new ACC_ArticleControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = ArticleControlCommandsTypes.GetByCodeWithWarehouseGroupService,
							WarehouseGroupId = WarehouseGroupId,
							ArticleCode = Code
						});
					if (resp == null)
					{
						Logger.LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), false);
						throw new ServiceException();
					}
					if (Logger.LogAldedorResponse("Установяване на периода за изпълнение", resp.Log, false) > 0)
					{
						throw new ServiceException();
					}
					if (resp.Article == null)
					{
						// Not finding the code is logged as a plain message that embeds the code,
						// instead of the internal-error text the other overload uses. For example,
						// code "A-17" gives a message containing A-17.
						Logger.LogError(string.Format("Артикул с код {0} не е намерен в артукулната номенклатура.", Code), false);
						throw new ServiceException();
					}

					return resp.Article;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				Logger.LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, false);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Finds an article by barcode within a warehouse group. The logger flags are mixed here:
		/// true for LogAldedorResponse and false for both LogError calls and for LogException.
		/// </summary>
		public ArticleContainer GetArticleByBarcode(int WarehouseGroupId, string Barcode)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					ACC_ArticleControlResponse resp = client.ACC_ArticleControl(
						new ACC_ArticleControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = ArticleControlCommandsTypes.GetByBarcodeWithWarehouseGroupService,
							WarehouseGroupId = WarehouseGroupId,
							Barcode = Barcode
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), false);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на артикул по баркод", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.Article == null)
					{
						// A missing article is reported with the barcode in the message text, not
						// with the internal-error wording, and then fails the same way as the
						// other checks.
						mainForm.GetLogger().LogError(string.Format("Артикул с баркод {0} не е намерен в артукулната номенклатура.", Barcode), false);
						throw new ServiceException();
					}

					return resp.Article;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, false);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Creates or updates one barcode depending on ArticleBarcodeId. Only the update path asks
		/// UacForm.UacCheck for a value and sends it as Uac; creation sends none. The same Barcode
		/// object is sent in both cases and nothing from the reply is copied back into it.
		/// </summary>
		public void SaveBarcode(ArticleBarcodeContainer Barcode)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					// Only zero selects the insert command. A barcode built fresh with id 0 goes
					// to InsertArticleBarcode, and one loaded with id 57 goes to
					// UpdateArticleBarcode. A negative id also takes the update path.
					if (Barcode.ArticleBarcodeId == 0)
					{
						COM_ArticleBarcodeControlResponse resp = client.COM_ArticleBarcodeControl(
							new COM_ArticleBarcodeControlRequest
							{
								SessionKey = mainForm.GetSessionKey(),
								RoleKey = role.Key,
								Command = ArticleBarcodeControlCommandTypes.InsertArticleBarcode,
								Barcode = Barcode
							});
						if (resp == null)
						{
							mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (3)"), true);
							throw new ServiceException();
						}
						if (mainForm.GetLogger().LogAldedorResponse("Създване на баркод", resp.Log, true) > 0)
						{
							throw new ServiceException();
						}
					}
					else
					{
						// UacCheck runs after the client object exists but before any request is
						// sent. If it throws, nothing reaches the server and the client is
						// disposed on the way out.
						string uac = UacForm.UacCheck();
						COM_ArticleBarcodeControlResponse resp = client.COM_ArticleBarcodeControl(
							new COM_ArticleBarcodeControlRequest
							{
								SessionKey = mainForm.GetSessionKey(),
								RoleKey = role.Key,
								Uac = uac,
								Command = ArticleBarcodeControlCommandTypes.UpdateArticleBarcode,
								Barcode = Barcode
							});
						if (resp == null)
						{
							mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (3)"), true);
							throw new ServiceException();
						}
						if (mainForm.GetLogger().LogAldedorResponse("Редактиране на баркод", resp.Log, true) > 0)
						{
							throw new ServiceException();
						}
					}
				}
			}
			catch (AbortException)
			{
				// AbortException passes through unlogged, like ServiceException. This clause must
				// stay before the general one; otherwise the exception would be logged as an
				// internal error and turned into ServiceException, and callers could no longer
				// tell it apart.
				throw;
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		public void DeleteBarcode(ArticleBarcodeContainer Barcode)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					// The Uac value is obtained before the delete request is built, so a throwing
					// UacCheck means no delete is sent. The delete reuses the update's operation
					// label in the log.
					string uac = UacForm.UacCheck();
					COM_ArticleBarcodeControlResponse resp = client.COM_ArticleBarcodeControl(
						new COM_ArticleBarcodeControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Uac = uac,
							Command = ArticleBarcodeControlCommandTypes.DeleteArticleBarcode,
							Barcode = Barcode
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (3)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Редактиране на баркод", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
				}
			}
			catch (AbortException)
			{
				throw;
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Runs the locations-busy report synchronously through the DwConrtol endpoint. Report is
		/// both the request payload and the output: on success its Items is replaced by the reply's
		/// Items, and every other property keeps what the caller set.
		/// </summary>
		public void FillLocationsBusyReport(LocationsBusyReport Report)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_DwConrtolResponse resp = client.WMS_DwConrtol(
						new WMS_DwConrtolRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_DwConrtolCommandTypes.LocationsBusyReport,
							LocationsBusyReport = Report
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Справка за заети локации", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.LocationsBusyReport == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					// Only the reply's report object is checked for null, not its Items. A reply
					// whose Items is null therefore sets Report.Items to null without failing.
					Report.Items = resp.LocationsBusyReport.Items;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Starts the same report without blocking and returns at once. The result arrives later
		/// through the completion handler, which fills Report.Items and calls
		/// MessageReceiver.ProcessMessage. Failures after the start are only logged, never thrown
		/// to this caller, so a receiver that waits for the message hears nothing when the call
		/// fails.
		/// </summary>
		public void FillLocationsBusyReportAsync(LocationsBusyReport Report, IMessageReceiver MessageReceiver)
		{
			try
			{
				// Only one call may run at a time. If one is still running, this returns quietly,
				// and the new Report and MessageReceiver are dropped without any message, so the
				// caller cannot tell a skipped start from a real one.
				if (fillLocationsBusyReportAsyncClient != null)
				{
					return;
				}

				// Report and receiver are stored before the client exists and before the request
				// starts. The handler therefore finds them in place however soon the reply comes
				// back.
				fillLocationsBusyReportMessageReceiver = MessageReceiver;
				fillLocationsBusyReport = Report;

				// The client lives in a field, not a using block, because it has to outlive this
				// method. The completion handler closes it, or aborts it on failure.
				fillLocationsBusyReportAsyncClient = new IenolasvcClient();

				// The handler is attached to this new client only. Each client therefore carries
				// exactly one subscription, and no handler of an earlier client fires for this
				// call.
				fillLocationsBusyReportAsyncClient.WMS_DwConrtolCompleted += fillLocationsBusyReportAsyncClient_WMS_DwConrtolCompleted;

				// WMS_DwConrtolAsync starts the request and returns. The same Report object goes
				// out as the payload and later receives the Items.
				fillLocationsBusyReportAsyncClient.WMS_DwConrtolAsync(new WMS_DwConrtolRequest
				{
					SessionKey = mainForm.GetSessionKey(),
					RoleKey = role.Key,
					Command = WMS_DwConrtolCommandTypes.LocationsBusyReport,
					LocationsBusyReport = Report
				});
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				// Clearing the field after a failed start lets a later call begin; without it the
				// busy guard would block every future asynchronous report. The stored report and
				// receiver stay as they are until the next start overwrites them.
				fillLocationsBusyReportAsyncClient = null;
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Runs when the asynchronous call ends, whether it succeeded or not. It releases the
		/// client and clears the busy field, applies the same three checks as the synchronous
		/// method and, on success, fills the stored report and notifies the stored receiver. No
		/// exception leaves this handler, because both catch clauses end without throwing.
		/// </summary>
		private void fillLocationsBusyReportAsyncClient_WMS_DwConrtolCompleted(object sender, WMS_DwConrtolCompletedEventArgs e)
		{
			try
			{
				// With a generated client, reading Result rethrows the error of a failed call.
				// That exception goes to the general catch, where the still-open client is aborted
				// instead of closed.
				WMS_DwConrtolResponse resp = e.Result;

				// The client is closed and the field cleared before any check. A new asynchronous
				// report can therefore be started even when the checks below fail.
				fillLocationsBusyReportAsyncClient.Close();
				fillLocationsBusyReportAsyncClient = null;

				// These checks match FillLocationsBusyReport, but a ServiceException thrown here
				// is caught by this handler's own first catch, not by whoever started the call.
				if (resp == null)
				{
					mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
					throw new ServiceException();
				}
				if (mainForm.GetLogger().LogAldedorResponse("Справка за заети локации", resp.Log, true) > 0)
				{
					throw new ServiceException();
				}
				if (resp.LocationsBusyReport == null)
				{
					mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
					throw new ServiceException();
				}

				// The result goes into the report object saved at start. A caller holding that
				// object sees the new Items whether or not a receiver was given.
				fillLocationsBusyReport.Items = resp.LocationsBusyReport.Items;
				// The receiver is optional: with null, the report is filled and nothing is
				// announced. ProcessMessage runs on the thread that raised the completion event,
				// before this handler returns, and an exception from it lands in the general
				// catch.
				if (fillLocationsBusyReportMessageReceiver != null)
				{
					fillLocationsBusyReportMessageReceiver.ProcessMessage("FillLocationsBusyReportAsync completed", fillLocationsBusyReport, this);
				}
			}
			catch (ServiceException)
			{
				// Already logged. Nothing is rethrown: an exception leaving this handler would be
				// raised from the completion dispatch, where no caller can catch it.
			}
			catch (Exception x)
			{
				// Reached when Result or Close threw, so the field may still hold the client; it
				// is aborted and cleared so the busy guard releases. When the field is already
				// null, for example after Close succeeded and ProcessMessage threw, nothing is
				// aborted.
				if (fillLocationsBusyReportAsyncClient != null)
				{
					fillLocationsBusyReportAsyncClient.Abort();
					fillLocationsBusyReportAsyncClient = null;
				}
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
			}
		}


		/// <summary>
		/// This method and the next five report methods go through the inventory-control endpoint
		/// and share one operation label in the log. They differ only in command, request field and
		/// result field, and each returns the result object once it is non-null.
		/// </summary>
		public DeliveryDocumentsWithItemCountAndQantitiesReportRes DeliveryDocumentsWithItemCountAndQantitiesReport(DeliveryDocumentsWithItemCountAndQantitiesReportReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_InventoryControlResponse resp = client.WMS_InventoryControl(
						new WMS_InventoryControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_InventoryControlCommandTypes.DeliveryDocumentsWithItemCountAndQantitiesReport,
							DeliveryDocumentsWithItemCountAndQantitiesReportReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на справката", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.DeliveryDocumentsWithItemCountAndQantitiesReportRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.DeliveryDocumentsWithItemCountAndQantitiesReportRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Picking-side counterpart of the delivery report above, built and checked the same way.
		/// An empty result object passes; only a null one fails.
		/// </summary>
		public PickingDocumentsWithItemCountAndQantitiesReportRes PickingDocumentsWithItemCountAndQantitiesReport(PickingDocumentsWithItemCountAndQantitiesReportReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_InventoryControlResponse resp = client.WMS_InventoryControl(
						new WMS_InventoryControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_InventoryControlCommandTypes.PickingDocumentsWithItemCountAndQantitiesReport,
							PickingDocumentsWithItemCountAndQantitiesReportReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на справката", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.PickingDocumentsWithItemCountAndQantitiesReportRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.PickingDocumentsWithItemCountAndQantitiesReportRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}


		/// <summary>
		/// Returns the documents-by-user report for the filter in Req. Req is passed through
		/// untouched, so any limits on its contents are enforced only by the server.
		/// </summary>
		public DocumentsByUserReportRes DocumentsByUserReport(DocumentsByUserReportReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_InventoryControlResponse resp = client.WMS_InventoryControl(
						new WMS_InventoryControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_InventoryControlCommandTypes.DocumentsByUserReport,
							DocumentsByUserReportReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на справката", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.DocumentsByUserReportRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.DocumentsByUserReportRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Activity-by-user report. It differs from DocumentsByUserReport only in command, request
		/// field and the result field that must be non-null.
		/// </summary>
		public ActivityByUserReportRes ActivityByUserReport(ActivityByUserReportReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_InventoryControlResponse resp = client.WMS_InventoryControl(
						new WMS_InventoryControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_InventoryControlCommandTypes.ActivityByUserReport,
							ActivityByUserReportReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на справката", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.ActivityByUserReportRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.ActivityByUserReportRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Returns the users picking-time report for Req, unchanged apart from the null check on
		/// its result object.
		/// </summary>
		public UsersPickingTimeReportRes UsersPickingTimeReport(UsersPickingTimeReportReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_InventoryControlResponse resp = client.WMS_InventoryControl(
						new WMS_InventoryControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_InventoryControlCommandTypes.UsersPickingTimeReport,
							UsersPickingTimeReportReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на справката", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.UsersPickingTimeReportRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.UsersPickingTimeReportRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Returns the articles movement report for Req. It is the last of the six inventory
		/// reports sharing the same label and shape.
		/// </summary>
		public ArticlesMovementReportRes ArticlesMovementReport(ArticlesMovementReportReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_InventoryControlResponse resp = client.WMS_InventoryControl(
						new WMS_InventoryControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_InventoryControlCommandTypes.ArticlesMovementReport,
							ArticlesMovementReportReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на справката", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.ArticlesMovementReportRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.ArticlesMovementReportRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Lists the documents attached to an article and fills each item's TypeName from the local
		/// ArticleDocumentTypes lookup before returning. The returned list is the reply's own list,
		/// changed in place.
		/// </summary>
		public List<ArticleDocumentContainer> GetArticleDocuments(int ArticleId)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					ACC_ArticleControlResponse resp = client.ACC_ArticleControl(
						new ACC_ArticleControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = ArticleControlCommandsTypes.GetArticleDocuments,
							ArticleId = ArticleId
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Установяване на периода за изпълнение", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.ArticleDocuments == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					// The lookup dictionary is built once per call and reused for every item in
					// the loop.
					Dictionary<ArticleDocumentTypes, string> names = ArticleDocumentTypesLookupResolver.GetResolverAsDictionary();
					foreach (ArticleDocumentContainer Item in resp.ArticleDocuments)
					{
						// An item whose DocumentType has no entry in the dictionary keeps the
						// TypeName the server sent, and a null item is skipped. The empty catch
						// swallows these per-item exceptions, so one unknown type does not fail
						// the whole list.
						try
						{
							Item.TypeName = names[Item.DocumentType];
						}
						catch { }
					}

					return resp.ArticleDocuments;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Attaches an external document to an article. Request goes out as AttachDocumentRequest,
		/// and the document record from the reply is returned, not the request.
		/// </summary>
		public ArticleDocumentContainer AttachExternalDocumentToArticle(AttachExternalDocumentToArticleRequest Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					ACC_ArticleControlResponse resp = client.ACC_ArticleControl(
						new ACC_ArticleControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = ArticleControlCommandsTypes.AttachExternalDocument,
							AttachDocumentRequest = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Установяване на периода за изпълнение", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.ArticleDocument == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.ArticleDocument;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Fetches a stored document's content by DocumentId and returns the whole response object.
		/// Nothing here limits its size, so it depends entirely on the stored document.
		/// </summary>
		public GetArticleDocumentContentResponse GetArticleDocumentContent(int DocumentId)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					ACC_ArticleControlResponse resp = client.ACC_ArticleControl(
						new ACC_ArticleControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = ArticleControlCommandsTypes.GetArticleDocumentContent,
							DocumentId = DocumentId
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Установяване на периода за изпълнение", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.ArticleDocumentContent == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.ArticleDocumentContent;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Deletes an article document by id. Unlike DeleteBarcode it asks for no UAC value, and
		/// success is judged only by a non-null reply and a log count of zero or less.
		/// </summary>
		public void DeleteArticleDocument(int DocumentId)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					ACC_ArticleControlResponse resp = client.ACC_ArticleControl(
						new ACC_ArticleControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = ArticleControlCommandsTypes.DeleteArticleDocument,
							DocumentId = DocumentId
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Установяване на периода за изпълнение", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Passes false to LogError and LogException, while LogAldedorResponse gets true.
		/// </summary>
		public CreateTransportLabelsFreeFormRes CreateTransportLabelsFreeForm(CreateTransportLabelsFreeFormReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					// This is the only method in the class that uses the paper-document endpoint.
					// The reply's CreateTransportLabelsFreeFormRes is returned once it is
					// non-null.
					WMS_PaperDocumentControlResponse resp = client.WMS_PaperDocumentControl(
						new WMS_PaperDocumentControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WarehousePaperDocumentControlCommandTypes.CreateTransportLabelsFreeForm,
							CreateTransportLabelsFreeFormReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), false);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Установяване на периода за изпълнение", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.CreateTransportLabelsFreeFormRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), false);
						throw new ServiceException();
					}

					return resp.CreateTransportLabelsFreeFormRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, false);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Asks the document-control endpoint for the package-count result of a picking document
		/// and returns that result object as it is.
		/// </summary>
		public GetPackagesByPickingDocumentIdCountRes GetPackagesByPickingDocumentIdCount(GetPackagesByPickingDocumentIdCountReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_DocumentControlResponse resp = client.WMS_DocumentControl(
						new WMS_DocumentControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsDocumentControlCommandTypes.GetPackagesByPickingDocumentIdCount,
							GetPackagesByPickingDocumentIdCountReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на броя експортни опаковки", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.GetPackagesByPickingDocumentIdCountRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.GetPackagesByPickingDocumentIdCountRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Fetches the process monitor with a command that carries no payload. Every call opens a
		/// new client and sends a new request, so polling repeats the whole round trip each time.
		/// </summary>
		public WMSProcessMonitor GetWMSProcessMonitor()
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_WarehouseControlResponse resp = client.WMS_WarehouseControl(
						new WMS_WarehouseControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WarehouseControlCommandTypes.GetWmsProcessMonitor
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на информация за процесите", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.WMSProcessMonitor == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.WMSProcessMonitor;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Loads the delivery control block. GetPickingControlBlock takes the same
		/// GetControlBlockReq type, so one request object can feed either method, and the command
		/// decides which block comes back.
		/// </summary>
		public DeliveryControlBlockContainer GetDeliveryControlBlock(GetControlBlockReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_DocumentControlResponse resp = client.WMS_DocumentControl(
						new WMS_DocumentControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsDocumentControlCommandTypes.GetDeliveryControlBlock,
							GetControlBlockReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на контролен блок", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.DeliveryControlBlock == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.DeliveryControlBlock;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}
		/// <summary>
		/// Picking counterpart of GetDeliveryControlBlock. It fails if the reply's
		/// PickingControlBlock is null, even when DeliveryControlBlock is set.
		/// </summary>
		public PickingControlBlockContainer GetPickingControlBlock(GetControlBlockReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_DocumentControlResponse resp = client.WMS_DocumentControl(
						new WMS_DocumentControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsDocumentControlCommandTypes.GetPickingControlBlock,
							GetControlBlockReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на контролен блок", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.PickingControlBlock == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.PickingControlBlock;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		public DeliveryOrderContainer LoadDeliveryOrder(int DeliveryOrderId)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					// Only the id is sent, wrapped in a new DeliveryOrderContainer with just
					// DeliveryOrderId set. Every other field of that container goes out with its
					// default value.
					WMS_DocumentControlResponse resp = client.WMS_DocumentControl(
						new WMS_DocumentControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsDocumentControlCommandTypes.GetDeliveryOrderForId,
							DeliveryOrderContainer = new DeliveryOrderContainer
							{
								DeliveryOrderId = DeliveryOrderId
							}
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.DeliveryOrderContainer == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.DeliveryOrderContainer;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Loads a delivery document. Unlike LoadDeliveryOrder, the id travels in its own request
		/// field, not inside a container.
		/// </summary>
		public DeliveryDocumentContainer LoadDeliveryDocument(int DeliveryDocumentId)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_DocumentControlResponse resp = client.WMS_DocumentControl(
						new WMS_DocumentControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsDocumentControlCommandTypes.LoadDeliveryDocument,
							DeliveryDocumentId = DeliveryDocumentId
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.DeliveryDocumentContainer == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.DeliveryDocumentContainer;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Changes a delivery document's priority. It is a void command, so only a null reply or a
		/// positive log count can fail it, and nothing from the reply is returned.
		/// </summary>
		public void DeliveryDocumentPriorityChange(DeliveryDocumentPriorityChangeReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_DocumentControlResponse resp = client.WMS_DocumentControl(
						new WMS_DocumentControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsDocumentControlCommandTypes.DeliveryDocumentPriorityChange,
							DeliveryDocumentPriorityChangeReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Loads a picking document by id, sent in the PickingDocumentId request field, and fails
		/// on a null PickingDocumentContainer in the reply.
		/// </summary>
		public PickingDocumentContainer LoadPickingDocument(int PickingDocumentId)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_DocumentControlResponse resp = client.WMS_DocumentControl(
						new WMS_DocumentControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsDocumentControlCommandTypes.LoadPickingDocument,
							PickingDocumentId = PickingDocumentId
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.PickingDocumentContainer == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.PickingDocumentContainer;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		public PickingOrderContainer LoadPickingOrder(int PickingOrderId)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					// As in LoadDeliveryOrder, the id is wrapped in a new PickingOrderContainer
					// holding only PickingOrderId, and all other fields are sent with their
					// defaults.
					WMS_DocumentControlResponse resp = client.WMS_DocumentControl(
						new WMS_DocumentControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsDocumentControlCommandTypes.GetPickingOrderForId,
							PickingOrderContainer = new PickingOrderContainer
							{
								PickingOrderId = PickingOrderId
							}
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.PickingOrderContainer == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.PickingOrderContainer;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Sends Req under the PickingDocumentItlSelect command and returns the matching result
		/// object from the reply.
		/// </summary>
		public PickingDocumentItlSelectRes PickingDocumentItlSelect(PickingDocumentItlSelectReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_DocumentControlResponse resp = client.WMS_DocumentControl(
						new WMS_DocumentControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsDocumentControlCommandTypes.PickingDocumentItlSelect,
							PickingDocumentItlSelectReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.PickingDocumentItlSelectRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.PickingDocumentItlSelectRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Sends the PickingListExCreate command with Req and returns the created result. The same
		/// operation label as the document loads is written to the log.
		/// </summary>
		public PickingListExCreateRes PickingListExCreate(PickingListExCreateReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_DocumentControlResponse resp = client.WMS_DocumentControl(
						new WMS_DocumentControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsDocumentControlCommandTypes.PickingListExCreate,
							PickingListExCreateReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.PickingListExCreateRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.PickingListExCreateRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Sends the ShippingProtocolExCreate command with Req and returns its result object once
		/// it is non-null.
		/// </summary>
		public ShippingProtocolExCreateRes ShippingProtocolExCreate(ShippingProtocolExCreateReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_DocumentControlResponse resp = client.WMS_DocumentControl(
						new WMS_DocumentControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsDocumentControlCommandTypes.ShippingProtocolExCreate,
							ShippingProtocolExCreateReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.ShippingProtocolExCreateRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.ShippingProtocolExCreateRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Sends the StockReceiptExCreate command with Req and returns its result object. It is the
		/// last of the document-control methods in this class.
		/// </summary>
		public StockReceiptExCreateRes StockReceiptExCreate(StockReceiptExCreateReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_DocumentControlResponse resp = client.WMS_DocumentControl(
						new WMS_DocumentControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsDocumentControlCommandTypes.StockReceiptExCreate,
							StockReceiptExCreateReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.StockReceiptExCreateRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.StockReceiptExCreateRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Returns the stock locations of one article in one warehouse. Both ids are sent as given,
		/// and an empty list is returned as a valid answer.
		/// </summary>
		public List<InventoryLocationItemContainer> GetInventoryLocationByArticleId(int WarehouseId, int ArticleId)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_InventoryControlResponse resp = client.WMS_InventoryControl(
						new WMS_InventoryControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_InventoryControlCommandTypes.GetInventoryLocationByArticleId,
							WarehouseId = WarehouseId,
							ArticleId = ArticleId,
							ListType = InventoryListTypes.Physycal
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на наличности по артикул", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.InventoryLocationItems == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.InventoryLocationItems;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Starts a manual reservation for a warehouse order with the
		/// StartManualReservationForWarehouseOrder command and returns the start result. This class
		/// keeps no reservation state, so the caller must carry whatever the later reservation
		/// calls need in their own requests.
		/// </summary>
		public StartManualReservationRes ManualReserverForOrderCreate(StartManualReservationReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_ManualReservationControlResponse resp = client.WMS_ManualReservationControl(
						new WMS_ManualReservationControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsManualReservationControlCommandTypes.StartManualReservationForWarehouseOrder,
							StartManualReservationReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Стартиране на ръчно резервиране по поръчка", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.StartManualReservationRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.StartManualReservationRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Sends the select command for the warehouse-order reservation and returns the reservation
		/// DTO from the reply. A reply without that DTO fails even when its log count is zero.
		/// </summary>
		public PickingReservationDTO ManualReserverForOrderActivate(SelectManualReservationReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_ManualReservationControlResponse resp = client.WMS_ManualReservationControl(
						new WMS_ManualReservationControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsManualReservationControlCommandTypes.SelectManualReservationForWarehouseOrder,
							SelectManualReservationReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Активиране на ръчно резервиране по поръчка", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.PickingReservationDTO == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.PickingReservationDTO;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Sends the deselect command for the warehouse-order reservation. Nothing is returned, so
		/// only a null reply or a positive log count signals failure.
		/// </summary>
		public void ManualReserverForOrderDeactivate(SelectManualReservationReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_ManualReservationControlResponse resp = client.WMS_ManualReservationControl(
						new WMS_ManualReservationControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsManualReservationControlCommandTypes.DeselectManualReservationForWarehouseOrder,
							SelectManualReservationReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Деактивиране на ръчно резервиране по поръчка", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Sends one step of the warehouse-order reservation with Req and returns the updated
		/// reservation DTO. Each step is a separate request with its own client.
		/// </summary>
		public PickingReservationDTO ManualReserverForOrderStep(StepManualReservationReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_ManualReservationControlResponse resp = client.WMS_ManualReservationControl(
						new WMS_ManualReservationControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsManualReservationControlCommandTypes.StepManualReservationForWarehouseOrder,
							StepManualReservationReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Резервиране на количества", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.PickingReservationDTO == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.PickingReservationDTO;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Sends a step back with BackManualReservationReq and returns the reservation DTO as the
		/// server leaves it after the step back.
		/// </summary>
		public PickingReservationDTO ManualReserverForOrderStepBack(BackManualReservationReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_ManualReservationControlResponse resp = client.WMS_ManualReservationControl(
						new WMS_ManualReservationControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsManualReservationControlCommandTypes.BackManualReservationForWarehouseOrder,
							BackManualReservationReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Освобождаване на количества", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.PickingReservationDTO == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.PickingReservationDTO;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Sends the end command for the warehouse-order reservation. It is void, so the caller
		/// only learns whether the call passed the null and log-count checks.
		/// </summary>
		public void ManualReserverForOrderEnd(SelectManualReservationReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_ManualReservationControlResponse resp = client.WMS_ManualReservationControl(
						new WMS_ManualReservationControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsManualReservationControlCommandTypes.EndManualReservationForWarehouseOrder,
							SelectManualReservationReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Приключване на ръчно резервиране по поръчка", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Sends the cancel command for the warehouse-order reservation with the same request type
		/// as end, select and deselect; only the command value differs.
		/// </summary>
		public void ManualReserverForOrderCancel(SelectManualReservationReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_ManualReservationControlResponse resp = client.WMS_ManualReservationControl(
						new WMS_ManualReservationControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsManualReservationControlCommandTypes.CancelManualReservationForWarehouseOrder,
							SelectManualReservationReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Анулиране на ръчно резервиране по поръчка", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}


		/// <summary>
		/// First of the delivery-side reservation methods, which mirror the warehouse-order ones
		/// command for command. They use the same request types and the same log labels, so the log
		/// does not show which side a failure came from.
		/// </summary>
		public StartManualReservationRes ManualReserverForDocumentCreate(StartManualReservationReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_ManualReservationControlResponse resp = client.WMS_ManualReservationControl(
						new WMS_ManualReservationControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsManualReservationControlCommandTypes.StartManualReservationForDelivery,
							StartManualReservationReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Стартиране на ръчно резервиране по поръчка", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.StartManualReservationRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.StartManualReservationRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Sends the select command for the delivery reservation and returns the reservation DTO,
		/// failing on a null DTO.
		/// </summary>
		public PickingReservationDTO ManualReserverForDocumentActivate(SelectManualReservationReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_ManualReservationControlResponse resp = client.WMS_ManualReservationControl(
						new WMS_ManualReservationControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsManualReservationControlCommandTypes.SelectManualReservationForDelivery,
							SelectManualReservationReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Активиране на ръчно резервиране по поръчка", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.PickingReservationDTO == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.PickingReservationDTO;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Sends the deselect command for the delivery reservation. It is void and judged only by a
		/// non-null reply and the log count.
		/// </summary>
		public void ManualReserverForDocumentDeactivate(SelectManualReservationReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_ManualReservationControlResponse resp = client.WMS_ManualReservationControl(
						new WMS_ManualReservationControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsManualReservationControlCommandTypes.DeselectManualReservationForDelivery,
							SelectManualReservationReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Деактивиране на ръчно резервиране по поръчка", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Sends one delivery reservation step with Req and returns the updated reservation DTO.
		/// </summary>
		public PickingReservationDTO ManualReserverForDocumentStep(StepManualReservationReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_ManualReservationControlResponse resp = client.WMS_ManualReservationControl(
						new WMS_ManualReservationControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsManualReservationControlCommandTypes.StepManualReservationForDelivery,
							StepManualReservationReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Резервиране на количества", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.PickingReservationDTO == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.PickingReservationDTO;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Sends a step back on the delivery reservation and returns the resulting reservation DTO.
		/// </summary>
		public PickingReservationDTO ManualReserverForDocumentStepBack(BackManualReservationReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_ManualReservationControlResponse resp = client.WMS_ManualReservationControl(
						new WMS_ManualReservationControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsManualReservationControlCommandTypes.BackManualReservationForDelivery,
							BackManualReservationReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Освобождаване на количества", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.PickingReservationDTO == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.PickingReservationDTO;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Sends the end command for the delivery reservation. Nothing is returned.
		/// </summary>
		public void ManualReserverForDocumentEnd(SelectManualReservationReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_ManualReservationControlResponse resp = client.WMS_ManualReservationControl(
						new WMS_ManualReservationControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsManualReservationControlCommandTypes.EndManualReservationForDelivery,
							SelectManualReservationReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Приключване на ръчно резервиране по поръчка", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Sends the cancel command for the delivery reservation. Nothing is returned, and a
		/// positive log count is the only server-side failure signal.
		/// </summary>
		public void ManualReserverForDocumentCancel(SelectManualReservationReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_ManualReservationControlResponse resp = client.WMS_ManualReservationControl(
						new WMS_ManualReservationControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WmsManualReservationControlCommandTypes.CancelManualReservationForDelivery,
							SelectManualReservationReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Анулиране на ръчно резервиране по поръчка", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// First of the methods that use the finance-control endpoint. It returns the accounting
		/// periods of a warehouse for Req, failing when the result object is null.
		/// </summary>
		public WarehouseAccountingPeriodsGetRes WarehouseAccountingPeriodsGet(WarehouseAccountingPeriodsGetReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.WarehouseAccountingPeriodsGet,
							WarehouseAccountingPeriodsGetReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на финансовите периоди", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.WarehouseAccountingPeriodsGetRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.WarehouseAccountingPeriodsGetRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Returns the common accounting periods. It differs from WarehouseAccountingPeriodsGet
		/// only in command, request field and result field.
		/// </summary>
		public WmsCommonAccountingPeriodsGetRes WmsCommonAccountingPeriodsGet(WmsCommonAccountingPeriodsGetReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.WmsCommonAccountingPeriodsGet,
							WmsCommonAccountingPeriodsGetReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на финансовите периоди", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.WmsCommonAccountingPeriodsGetRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.WmsCommonAccountingPeriodsGetRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Fetches a warehouse deal for Req through the finance endpoint and returns the deal
		/// result object.
		/// </summary>
		public WarehouseDealGetRes WarehouseDealGet(WarehouseDealGetReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.WarehouseDealGet,
							WarehouseDealGetReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на сделка", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.WarehouseDealGetRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.WarehouseDealGetRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Returns the finance positions for the period described in Req. Req is not checked here,
		/// so range checks are left to the server.
		/// </summary>
		public FinancePositionsForPeriodGetRes FinancePositionsForPeriodGet(FinancePositionsForPeriodGetReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.FinancePositionsForPeriodGet,
							FinancePositionsForPeriodGetReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на финансовите позиции", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.FinancePositionsForPeriodGetRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.FinancePositionsForPeriodGetRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Returns the finance positions available for invoicing for Req. The common variant below
		/// uses the same log label.
		/// </summary>
		public FinancePositionsForInvoiceSelectRes FinancePositionsForInvoiceSelect(FinancePositionsForInvoiceSelectReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.FinancePositionsForInvoiceSelect,
							FinancePositionsForInvoiceSelectReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на финансовите позиции за фактуриране", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.FinancePositionsForInvoiceSelectRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.FinancePositionsForInvoiceSelectRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Common counterpart of FinancePositionsForInvoiceSelect, with its own command, request
		/// field and result field.
		/// </summary>
		public FinancePositionsCommonForInvoiceSelectRes FinancePositionsCommonForInvoiceSelect(FinancePositionsCommonForInvoiceSelectReq Req)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.FinancePositionsCommonForInvoiceSelect,
							FinancePositionsCommonForInvoiceSelectReq = Req
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на финансовите позиции за фактуриране", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.FinancePositionsCommonForInvoiceSelectRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.FinancePositionsCommonForInvoiceSelectRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Lists the template tariffs with a command that takes no payload, so the result depends
		/// only on the session and role keys.
		/// </summary>
		public WmsTemplateTarifsEnumRes WmsTemplateTarifsEnum()
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.WmsTemplateTarifsEnum
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на WMS тарифи", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.WmsTemplateTarifsEnumRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.WmsTemplateTarifsEnumRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Loads one tariff described by Request and returns the load result, failing when it is
		/// null.
		/// </summary>
		public WmsTarifLoadRes WmsTarifLoad(WmsTarifLoadReq Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.WmsTarifLoad,
							WmsTarifLoadReq = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Зареждане на WMS тарифа", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.WmsTarifLoadRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.WmsTarifLoadRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Assigns a tariff to a warehouse. It is void, so only a null reply or a positive log
		/// count fails it.
		/// </summary>
		public void WmsTarifToWarehouseAssign(WmsTarifToWarehouseAssignReq Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.WmsTarifToWarehouseAssign,
							WmsTarifToWarehouseAssignReq = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Установяване на WMS тарифа", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Removes a tariff assignment from a warehouse. It has the same void shape as the assign
		/// method, with the opposite command.
		/// </summary>
		public void WmsTarifToWarehouseUnassign(WmsTarifToWarehouseUnassignReq Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.WmsTarifToWarehouseUnassign,
							WmsTarifToWarehouseUnassignReq = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Изтриване на WMS тарифа", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Saves a tariff from Request. No saved object comes back, so a caller that needs the
		/// stored state must load it again with WmsTarifLoad.
		/// </summary>
		public void WmsTarifSave(WmsTarifSaveReq Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.WmsTarifSave,
							WmsTarifSaveReq = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Запис на WMS тарифа", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Returns finance documents for Request as a list of FdContainer. An empty list is valid;
		/// only a null FdDocuments fails.
		/// </summary>
		public List<FdContainer> WmsFinanceDocumentsSelect(WmsFinanceDocumentsSelectReq Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.WmsFinanceDocumentsSelect,
							WmsFinanceDocumentsSelectReq = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на финансови документи", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.FdDocuments == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.FdDocuments;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Common counterpart of WmsFinanceDocumentsSelect. It reads the same FdDocuments field of
		/// the reply, and only the command and request field differ.
		/// </summary>
		public List<FdContainer> WmsCommonFinanceDocumentsSelect(WmsCommonFinanceDocumentsSelectReq Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.WmsCommonFinanceDocumentsSelect,
							WmsCommonFinanceDocumentsSelectReq = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на финансови документи", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.FdDocuments == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.FdDocuments;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Returns the grounds for accrual for the period in Request, failing when the result
		/// object is null.
		/// </summary>
		public GroundsForAccrualForPeriodGetRes GroundsForAccrualForPeriodGet(GroundsForAccrualForPeriodGetReq Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.GroundsForAccrualForPeriodGet,
							GroundsForAccrualForPeriodGetReq = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на основания за начисляване", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.GroundsForAccrualForPeriodGetRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.GroundsForAccrualForPeriodGetRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Creates or updates grounds for accrual from Request. The single command covers both
		/// cases, and the server's result object is returned.
		/// </summary>
		public GroundsForAccrualForFactCreateOrUpdateRes GroundsForAccrualForFactCreateOrUpdate(GroundsForAccrualForFactCreateOrUpdateReq Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.GroundsForAccrualForFactCreateOrUpdate,
							GroundsForAccrualForFactCreateOrUpdateReq = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Създаване на основание за начисляване", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.GroundsForAccrualForFactCreateOrUpdateRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.GroundsForAccrualForFactCreateOrUpdateRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Cancels grounds for accrual and, unlike GroundsForAccrualActivate, requires a non-null
		/// result object in the reply.
		/// </summary>
		public GroundsForAccrualCancelRes GroundsForAccrualCancel(GroundsForAccrualCancelReq Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.GroundsForAccrualCancel,
							GroundsForAccrualCancelReq = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Анулиране на основание за начисляване", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.GroundsForAccrualCancelRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.GroundsForAccrualCancelRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Activates grounds for accrual. It is void and judged only by a non-null reply and the
		/// log count.
		/// </summary>
		public void GroundsForAccrualActivate(GroundsForAccrualActivateReq Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.GroundsForAccrualActivate,
							GroundsForAccrualActivateReq = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Активиране на основание за начисляване", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Loads a warehouse configuration through the warehouse-control endpoint and returns the
		/// load result, failing when it is null.
		/// </summary>
		public WmsConfigLoadRes WmsConfigLoad(WmsConfigLoadReq Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_WarehouseControlResponse resp = client.WMS_WarehouseControl(
						new WMS_WarehouseControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WarehouseControlCommandTypes.WmsConfigLoad,
							WmsConfigLoadReq = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на конфигурация на склад", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.WmsConfigLoadRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.WmsConfigLoadRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Saves a warehouse configuration. Nothing is returned, so the saved state is visible only
		/// through a later WmsConfigLoad.
		/// </summary>
		public void WmsConfigSave(WmsConfigSaveReq Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_WarehouseControlResponse resp = client.WMS_WarehouseControl(
						new WMS_WarehouseControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WarehouseControlCommandTypes.WmsConfigSave,
							WmsConfigSaveReq = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Запис на конфигурация на склад", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Returns a grounds-for-accrual lookup list for Request through the finance endpoint. It
		/// shares its log label with the two inventory list methods that follow.
		/// </summary>
		public GroundsForAccrualLookupSelectRes GroundsForAccrualLookupSelect(GroundsForAccrualLookupSelectReq Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_FinancesControlResponse resp = client.WMS_FinancesControl(
						new WMS_FinancesControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_FinancesControlCommandTypes.GroundsForAccrualLookupSelect,
							GroundsForAccrualLookupSelectReq = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.GroundsForAccrualLookupSelectRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.GroundsForAccrualLookupSelectRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Returns the reservations for an article through the inventory-control endpoint, failing
		/// when the result object is null.
		/// </summary>
		public ReservationsByArticleSelectRes ReservationsByArticleSelect(ReservationsByArticleSelectReq Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_InventoryControlResponse resp = client.WMS_InventoryControl(
						new WMS_InventoryControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_InventoryControlCommandTypes.ReservationsByArticleSelect,
							ReservationsByArticleSelectReq = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.ReservationsByArticleSelectRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.ReservationsByArticleSelectRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Returns the article Bci report for Request through the inventory-control endpoint. It
		/// follows the same three checks and exception handling as the other guarded methods.
		/// </summary>
		public ArticleBciReportRes ArticleBciReport(ArticleBciReportReq Request)
		{
			try
			{
				using (IenolasvcClient client = new IenolasvcClient())
				{
					WMS_InventoryControlResponse resp = client.WMS_InventoryControl(
						new WMS_InventoryControlRequest
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = WMS_InventoryControlCommandTypes.ArticleBciReport,
							ArticleBciReportReq = Request
						});
					if (resp == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						throw new ServiceException();
					}
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък", resp.Log, true) > 0)
					{
						throw new ServiceException();
					}
					if (resp.ArticleBciReportRes == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						throw new ServiceException();
					}

					return resp.ArticleBciReportRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception x)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x.Message), x, true);
				throw new ServiceException();
			}
		}

	}
}
