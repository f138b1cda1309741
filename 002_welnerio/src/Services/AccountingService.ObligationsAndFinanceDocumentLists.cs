/*
 * Wrappers that turn each obligation or finance-document action into one call to the remote
 * accounting service and hand back the part of the reply the caller needs. Every method opens its
 * own service client and fills the request with the current session key, the role key and a
 * command value. It then checks the reply in a fixed order: null reply, then server log entries,
 * then the expected payload. The obligation-control methods report each of those failures by
 * throwing ServiceException, while the document-control methods return null for them, so their
 * callers must check for null as well as catch. In both groups any other exception is logged once
 * and replaced by a new ServiceException, and UpdateContainerCurrencyCourses is the one method
 * that writes its result back into the object it was given.
 */
using System;
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;
using welnerio.Exceptions;
using welnerio.Structures;
using welnerio.Utils;

namespace welnerio.Services
{
	public partial class AccountingService
	{
		/// <summary>
		/// Метод за удаляване на задължение
		/// </summary>
		/// <param name="ObligationId">
		/// Ид на задължение
		/// </param>
		/// <param name="AskForUac"> 
		/// при true, вика формата за ключ за достъп
		/// </param>
		public void DeleteObligation(int ObligationId, bool AskForUac = false)
		{
			// The access-key prompt runs inside the try, so whatever it throws passes through the
			// same catch blocks as a failed service call.
			try
			{
				// Stays empty unless AskForUac is true; the request is built with this value
				// either way, so the Uac field is sent on every delete.
				string uac = "";

				if (AskForUac)
				{
					// The prompt runs before the client is created, so if it throws, no service
					// client is opened for this call.
					uac = UacForm.UacCheck();
				}

				// A new client is created per call and disposed by the using block on return or
				// throw; no client is shared between the methods in this class part.
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					// Delete sends only the obligation id and the command; the reply's payload is
					// never read, and success is judged only by the null check and the log check
					// below.
					ACC_ObligationsControlResponse res = svc.ACC_ObligationsControl(
						new ACC_ObligationsControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Uac = uac,
							Command = ObligationControlCommandTypes.DELETE,
							ObligationId = ObligationId
						});

					// A null reply is logged here and turned into ServiceException, which the
					// matching catch below rethrows, so the message is not logged twice.
					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

					// Any positive result from LogAldedorResponse is treated as a server-side
					// failure. The log entries have already been written by that call, so only the
					// exception is raised here.
					if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", res.Log, true) > 0) { throw new ServiceException(); }
				}
			}
			catch (AbortException)
			{
				// Only DeleteObligation has this clause; in the other methods an AbortException
				// would fall into the general catch and be logged and wrapped, whereas here it
				// reaches the caller as it was thrown.
				throw;
			}
			catch (ServiceException)
			{
				// Without this rethrow the general catch below would also catch ServiceException
				// and log a second internal-error entry for a failure already logged in the try.
				throw;
			}
			catch (Exception e)
			{
				// Any other failure, such as an error from the client call itself, is logged with
				// its message appended to the same text used for a null reply.
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				// The original exception is not attached to the new one, so callers only learn
				// that the call failed; the detail is in the log entry written above.
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Ъпдейт на фикинговете и курсовете. Връща корекцията в сумите и фикинга обратно в контейнера
		/// </summary>
		/// <param name="Obligation">Контейнер за задължение. Входно/изходен!!!</param>
		public void UpdateContainerCurrencyCourses(ObligationContainer Obligation)
		{
			// Obligation is both input and output: the whole container is sent to the server, and
			// on success six of its fields are overwritten from the reply.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					ACC_ObligationsControlResponse res = svc.ACC_ObligationsControl(
						new ACC_ObligationsControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = ObligationControlCommandTypes.UPDATE_CURRENCY_COURSES,
							Obligation = Obligation
						});

					// Like DeleteObligation, this method throws rather than returning a status, so
					// a caller that gets control back knows the container was updated.
					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

					if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", res.Log, true) > 0) { throw new ServiceException(); }

					// The copy below reads res.Obligation, so a missing payload is treated as a
					// failure before any field of the caller's container is touched; every throw
					// before this point leaves the container exactly as the caller sent it.
					if (res.Obligation == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

					// Попълваме резултата в контейнера
					Obligation.StatisticalCurrencyCode = res.Obligation.StatisticalCurrencyCode;
					// Codes, fixings and amounts are copied as statistical and booking pairs;
					// every other field of the container keeps the value the caller sent, and any
					// other field in the reply is dropped.
					Obligation.BookingCurrencyCode = res.Obligation.BookingCurrencyCode;
					Obligation.StatisticalFixing = res.Obligation.StatisticalFixing;
					Obligation.BookingFixing = res.Obligation.BookingFixing;
					Obligation.StatisticalAmount = res.Obligation.StatisticalAmount;
					Obligation.BookingAmount = res.Obligation.BookingAmount;
				}
			}
			catch (ServiceException)
			{
				// Same rethrow rule as in DeleteObligation; unlike there, an AbortException in
				// this method is caught by the general handler below and wrapped.
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				// The caller's container is left unchanged on this path, because every assignment
				// to it comes after the last statement that can fail.
				throw new ServiceException();
			}
		}

		/// <summary>
		/// Метод за създаване на справка за фактурирани задължения
		/// </summary>
		public InvoiceReportCreateRes InvoiceReportCreate(InvoiceReportCreateReq Request)
		{
			// The caller's request object is placed in the obligations-control request, and the
			// report object the server builds is returned directly.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					// Uses the same service operation as delete and currency update; only the
					// command value and the field that is filled select the report.
					ACC_ObligationsControlResponse res = svc.ACC_ObligationsControl(
						new ACC_ObligationsControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = ObligationControlCommandTypes.INVOICE_REPORT_CREATE,
							InvoiceReportCreateReq = Request
						});

					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

					if (mainForm.GetLogger().LogAldedorResponse("Справка за фактурирани задължения", res.Log, true) > 0) { throw new ServiceException(); }

					// A reply without a report counts as a failure even when the log check passed,
					// so this method either returns a non-null report or throws.
					if (res.InvoiceReportCreateRes == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

					return res.InvoiceReportCreateRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				throw new ServiceException();
			}
		}

		/// <summary>
		/// Метод за създаване на справка за нефактурирани задължения
		/// </summary>
		public UninvoicedObligationReportCreateRes UninvoicedObligationReportCreate(UninvoicedObligationReportCreateReq Request)
		{
			// Follows InvoiceReportCreate step for step with the uninvoiced-report command and
			// fields, under the same throw-on-failure rule.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					ACC_ObligationsControlResponse res = svc.ACC_ObligationsControl(
						new ACC_ObligationsControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = ObligationControlCommandTypes.UNINVOICED_OBLIGATION_REPORT_CREATE,
							UninvoicedObligationReportCreateReq = Request
						});

					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

					if (mainForm.GetLogger().LogAldedorResponse("Справка за нефактурирани задължения", res.Log, true) > 0) { throw new ServiceException(); }

					// As with the invoiced report, a successful return always carries a non-null
					// report object.
					if (res.UninvoicedObligationReportCreateRes == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

					return res.UninvoicedObligationReportCreateRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				throw new ServiceException();
			}
		}

		/// <summary>
		/// Метод за извличане на списък с активни типове фактури
		/// </summary>
		/// <returns>списък от типове фактури</returns>
		public List<InvoiceTypeContainer> GetInvoiceTypes()
		{
			// From here on the document-control methods return null instead of throwing when the
			// reply is missing, the log check fails or the expected list is absent; only an
			// exception escaping the try becomes ServiceException.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					// The request carries only session key, role key and command; no further
					// argument narrows the list.
					ACC_DocumentControlResponse res = svc.ACC_DocumentControl(
						new ACC_DocumentControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = DocumentControlCommandTypes.INVOICE_TYPES_GET
						});

					// A null reply is logged here but reaches the caller only as a null return.
					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return null; }

					// Null here means the server reported a problem; the caller cannot tell it
					// apart from a null reply or a missing list.
					if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", res.Log, true) > 0) { return null; }

					if (res.InvoiceTypes == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return null; }

					// The list from the reply becomes the caller's result; an empty list passes
					// the null check and is returned as it is.
					return res.InvoiceTypes;
				}
			}
			catch (ServiceException)
			{
				// Since the checks above return null rather than throw, this rethrow applies only
				// to a ServiceException raised by one of the calls made inside the try.
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				throw new ServiceException();
			}
		}

		/// <summary>
		/// Метод за извличане на списък с активни типове себестойностни документи
		/// </summary>
		/// <returns>списък от типове себестойностни документи</returns>
		public List<CostdocTypeContainer> GetCostdocTypes()
		{
			// Same flow as GetInvoiceTypes, with the cost-document type command and the reply's
			// CostdocTypes list.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					ACC_DocumentControlResponse res = svc.ACC_DocumentControl(
						new ACC_DocumentControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = DocumentControlCommandTypes.COSTDOC_TYPES_GET
						});

					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return null; }

					if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", res.Log, true) > 0) { return null; }

					// Only the list that matches the command is checked; a reply that fills some
					// other list still yields null here.
					if (res.CostdocTypes == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return null; }

					return res.CostdocTypes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				throw new ServiceException();
			}
		}

		/// <summary>
		/// Метод за извличане на списък с активни типове проформа
		/// </summary>
		/// <returns>списък от типове проформи</returns>
		public List<ProformaTypeContainer> GetProformaTypes()
		{
			// Same flow as GetInvoiceTypes, with the proforma type command and the reply's
			// ProformaTypes list.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					ACC_DocumentControlResponse res = svc.ACC_DocumentControl(
						new ACC_DocumentControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = DocumentControlCommandTypes.PROFORMA_TYPES_GET
						});

					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return null; }

					if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", res.Log, true) > 0) { return null; }

					if (res.ProformaTypes == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return null; }

					return res.ProformaTypes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				throw new ServiceException();
			}
		}

		/// <summary>
		/// Метод за извличане на списък с активни типове проформа за себестойностни документи
		/// </summary>
		/// <returns>списък от типове проформи</returns>
		public List<CostdocProformaTypeContainer> GetCostdocProformaTypes()
		{
			// Same flow again for cost-document proforma types, reading the reply's
			// CostdocProformaTypes list.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					ACC_DocumentControlResponse res = svc.ACC_DocumentControl(
						new ACC_DocumentControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = DocumentControlCommandTypes.COSTDOC_PROFORMA_TYPES_GET
						});

					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return null; }

					if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", res.Log, true) > 0) { return null; }

					if (res.CostdocProformaTypes == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return null; }

					return res.CostdocProformaTypes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				throw new ServiceException();
			}
		}

		/// <summary>
		/// Метод за извличане на списък със задължения от тип Приход за конкретна сделка, заложени към фактура
		/// </summary>
		public List<ObligationContainer> GetUninvoicedDealIncomes(int DealId)
		{
			// DealId goes to the server as given; no range check is made here, so a value such as
			// 0 or a negative id reaches the server unchanged.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					ACC_DocumentControlResponse res = svc.ACC_DocumentControl(
						new ACC_DocumentControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = DocumentControlCommandTypes.DEAL_UNINVOICED_INCOMES_GET,
							DealId = DealId
						});

					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return null; }

					if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", res.Log, true) > 0) { return null; }

					// Both deal queries read the reply's Obligations list; only the command sent
					// tells incomes from costs.
					if (res.Obligations == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return null; }

					return res.Obligations;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				throw new ServiceException();
			}
		}

		/// <summary>
		/// Метод за извличане на списък със задължения от тип Разход за конкретна сделка, заложени към фактура
		/// </summary>
		public List<ObligationContainer> GetUninvoicedDealCosts(int DealId)
		{
			// Same as GetUninvoicedDealIncomes apart from the command value, so the two return the
			// same container type under the same null rules.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					ACC_DocumentControlResponse res = svc.ACC_DocumentControl(
						new ACC_DocumentControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = DocumentControlCommandTypes.DEAL_UNINVOICED_COSTS_GET,
							DealId = DealId
						});

					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return null; }

					if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", res.Log, true) > 0) { return null; }

					if (res.Obligations == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return null; }

					return res.Obligations;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				throw new ServiceException();
			}
		}
		
		/// <summary>
		/// Метод за формиране на кредитно/дебитно известие към фактура
		/// </summary>
		/// <returns>кредитно/дебитно известие или null при грешка</returns>
		public ExternalNoteContainer CreateExternalNote(List<int> ObligationsIds, CreateInvoiceOptions Options)
		{
			// The selected obligation ids and the note options travel together in one request,
			// with the options in its InvoiceOptions field.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					// The id list is passed through unchanged, so an empty or null list is left
					// for the server to judge.
					ACC_DocumentControlResponse res = svc.ACC_DocumentControl(
						new ACC_DocumentControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = DocumentControlCommandTypes.EXTERNAL_NOTE_CREATE,
							ObligationsIds = ObligationsIds,
							InvoiceOptions = Options
						});

					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return null; }

					if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", res.Log, true) > 0) { return null; }

					// Null is returned both when the reply lacks a note and when an earlier check
					// failed, which matches the null-on-error result in the summary.
					if (res.ExternalNote == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return null; }

					return res.ExternalNote;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				throw new ServiceException();
			}
		}

		/// <summary>
		/// Метод за формиране на себестойностен документ
		/// </summary>
		/// <returns>себестойностен документ или null при грешка</returns>
		public CostdocContainer CreateCostdoc(List<int> ObligationsIds, CreateCostdocOptions Options)
		{
			// Same shape as CreateExternalNote with the cost-document command; the options go in
			// CostdocOptions and the created document comes back in Costdoc.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					ACC_DocumentControlResponse res = svc.ACC_DocumentControl(
						new ACC_DocumentControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = DocumentControlCommandTypes.COSTDOC_CREATE,
							ObligationsIds = ObligationsIds,
							CostdocOptions = Options
						});

					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return null; }

					if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", res.Log, true) > 0) { return null; }

					if (res.Costdoc == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return null; }

					return res.Costdoc;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				throw new ServiceException();
			}
		}

		/// <summary>
		/// Метод за формиране на себестойностна проформа
		/// </summary>
		/// <returns>себестойностна проформа или null при грешка</returns>
		public CostdocProformaContainer CreateCostdocProforma(List<int> ObligationsIds, CreateCostdocProformaOptions Options)
		{
			// Same shape again for a cost-document proforma, with options in
			// CostdocProformaOptions and the result in CostdocProforma.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					ACC_DocumentControlResponse res = svc.ACC_DocumentControl(
						new ACC_DocumentControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = DocumentControlCommandTypes.COSTDOC_PROFORMA_CREATE,
							ObligationsIds = ObligationsIds,
							CostdocProformaOptions = Options
						});

					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return null; }

					if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", res.Log, true) > 0) { return null; }

					if (res.CostdocProforma == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return null; }

					return res.CostdocProforma;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				throw new ServiceException();
			}
		}

		/// <summary>
		/// Метод за извличане на фактури за аналитична партида
		/// </summary>
		/// <param name="ApId">Ид на аналитична партида</param>
		/// <returns>списък с фактури или null при грешка</returns>
		public List<InvoiceContainer> GetInvoicesForAp(int ApId)
		{
			// ApId is the only filter sent with the invoices command; the method returns the
			// reply's Invoices list or null.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					ACC_DocumentControlResponse res = svc.ACC_DocumentControl(
						new ACC_DocumentControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = DocumentControlCommandTypes.INVOICES_GET,
							ApId = ApId
						});

					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return null; }

					if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", res.Log, true) > 0) { return null; }

					if (res.Invoices == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return null; }

					return res.Invoices;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				throw new ServiceException();
			}
		}

		/// <summary>
		/// Метод за извличане документите(фн, кн ...) 
		/// </summary>
		public FinanceDocumentsSelectRes FinanceDocumentsSelect(FinanceDocumentsSelectReq Req)
		{
			// The caller's select request is wrapped in a document-control request, and the
			// server's result object is returned directly, or null under the same three conditions
			// as the list methods.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					ACC_DocumentControlResponse res = svc.ACC_DocumentControl(
							new ACC_DocumentControlRequest()
							{
								SessionKey = mainForm.GetSessionKey(),
								RoleKey = role.Key,
								Command = DocumentControlCommandTypes.FINANCE_DOCUMENTS_SELECT,
								FinanceDocumentsSelectReq = Req,
							});

					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return null; }

					// This call passes its own label to LogAldedorResponse, so any server log
					// entries for a document search are written under that label.
					if (mainForm.GetLogger().LogAldedorResponse("Извличане на документи", res.Log, true) > 0) { return null; }

					// Null here signals failure; a result object that holds no documents is still
					// returned to the caller unchanged.
					if (res.FinanceDocumentsSelectRes == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return null; }


					return res.FinanceDocumentsSelectRes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				throw new ServiceException();
			}
		}
		
		/// <summary>
		/// Метод за извличане на себестойностни документи за аналитична партида
		/// </summary>
		/// <param name="ApId">Ид на аналитична партида</param>
		/// <returns>списък с себестойностни документи или null при грешка</returns>
		public List<CostdocContainer> GetCostdocsForAp(int ApId)
		{
			// Same per-ApId lookup as GetInvoicesForAp, with the cost-document command and the
			// reply's Costdocs list.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					ACC_DocumentControlResponse res = svc.ACC_DocumentControl(
						new ACC_DocumentControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = DocumentControlCommandTypes.COSTDOCS_GET,
							ApId = ApId
						});

					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return null; }

					if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", res.Log, true) > 0) { return null; }

					if (res.Costdocs == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return null; }

					return res.Costdocs;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				throw new ServiceException();
			}
		}

		/// <summary>
		/// Метод за извличане на себестойностни проформи за аналитична партида
		/// </summary>
		/// <param name="ApId">Ид на аналитична партида</param>
		/// <returns>списък със себестойностни проформи или null при грешка</returns>
		public List<CostdocProformaContainer> GetCostdocProformasForAp(int ApId)
		{
			// Same per-ApId lookup, with the cost-document proforma command and the reply's
			// CostdocProformas list.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					ACC_DocumentControlResponse res = svc.ACC_DocumentControl(
						new ACC_DocumentControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = DocumentControlCommandTypes.COSTDOC_PROFORMAS_GET,
							ApId = ApId
						});

					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return null; }

					if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", res.Log, true) > 0) { return null; }

					if (res.CostdocProformas == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return null; }

					return res.CostdocProformas;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				throw new ServiceException();
			}
		}

		/// <summary>
		/// Метод за извличане на кредитни/дебитни известия за аналитична партида
		/// </summary>
		/// <param name="ApId">Ид на аналитична партида</param>
		/// <returns>списък с известия или null при грешка</returns>
		public List<ExternalNoteContainer> GetExternalNotesForAp(int ApId, ExternalDocumentClasses ExDocClass)
		{
			// ExDocClass is sent beside ApId in the same request; it is the only argument that
			// sets this query apart from the other per-ApId lists.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					ACC_DocumentControlResponse res = svc.ACC_DocumentControl(
						new ACC_DocumentControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = DocumentControlCommandTypes.EXTERNAL_NOTES_GET,
							ApId = ApId,
							ExDocClass = ExDocClass
						});

					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return null; }

					if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", res.Log, true) > 0) { return null; }

					if (res.ExternalNotes == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return null; }

					return res.ExternalNotes;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				throw new ServiceException();
			}
		}

		/// <summary>
		/// Метод за извличане на съдържанието описанията за фактура
		/// </summary>
		public List<InvoiceItemContainer> GetInvoiceContent(int InvoiceId)
		{
			// Fetches the item lines of one invoice by id with the items command; the result comes
			// straight from the reply's InvoiceItems field.
			try
			{
				using (IenolasvcClient svc = new IenolasvcClient())
				{
					ACC_DocumentControlResponse res = svc.ACC_DocumentControl(
						new ACC_DocumentControlRequest()
						{
							SessionKey = mainForm.GetSessionKey(),
							RoleKey = role.Key,
							Command = DocumentControlCommandTypes.INVOICE_ITEMS_RP_GET,
							InvoiceId = InvoiceId
						});

					if (res == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return null; }

					if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", res.Log, true) > 0) { return null; }

					// An invoice with no items comes back as an empty list only if the server
					// sends one; a missing list yields null and a log entry.
					if (res.InvoiceItems == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return null; }

					return res.InvoiceItems;
				}
			}
			catch (ServiceException)
			{
				throw;
			}
			catch (Exception e)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);

				// As in every method here, the new exception carries no detail, so callers that
				// need the reason must read the entry logged just above.
				throw new ServiceException();
			}
		}

	}
}
