/*
 * Wraps a set of accounting, insurance, course and report operations as calls to a SOAP service
 * client, with one public method per server command. Each method opens a new IenolasvcClient and
 * builds a request from the session key given by mainForm, the key of role, a command value and,
 * where there is one, the caller's request object. It sends that request through either
 * ACC_DocumentControl or BRIRENEX_ModuleControl. The reply then goes through checks in a fixed
 * order: a null reply, errors in the reply's log as counted by LogAldedorResponse, and, for
 * methods with a result, a missing result field. Most methods throw ServiceException when a check
 * fails, but GlBalanceReportCreate and the three invoice and cost-document selects return null,
 * and PenaltyDocumentPdfLoad mixes the two.
 */
using welnerio.Utils;
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;

namespace welnerio.Services
{
    public partial class AccountingService
    {
        /// <summary>
        /// Sends Req under the PenaltyDocumentObligationsSelect command and returns the matching
        /// result object from the reply. Each failure, whether a null reply, server-logged errors,
        /// a missing result or an unexpected exception, ends in a ServiceException, so a normal
        /// return is never null.
        /// </summary>
        public enolasoapclient.AldedorSvc.PenaltyDocumentObligationsSelectRes PenaltyDocumentObligationsSelect(enolasoapclient.AldedorSvc.PenaltyDocumentObligationsSelectReq Req)
        {
            try
            {
                // A fresh client is made for each call and disposed when the using block ends,
                // also when an exception leaves it. Because the using sits inside the try, an
                // exception raised during disposal is also handled by the generic catch below.
                using (var service = new IenolasvcClient())
                {
                    // The session key and role key are read at the moment of the call, so the
                    // request always carries whatever mainForm and role hold then. The request
                    // object is passed as given and is not checked for null here.
                    var response = service.ACC_DocumentControl(new ACC_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.PenaltyDocumentObligationsSelect,
                        PenaltyDocumentObligationsSelectReq = Req,
                    });

                    // This check has to come before response.Log is read. Without it, a null reply
                    // would raise a NullReferenceException that the generic catch would report
                    // only by its raw message.
                    if (response == null)
                    {
                        // The "(1)" and "(2)" suffixes in these messages tell apart a missing
                        // reply and a reply without its result field when reading the log.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // LogAldedorResponse both displays the server log and returns how many errors it
                    // holds; any value above zero aborts the call.
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на неустойка", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // This check runs only after the log check, so errors reported by the server
                    // are shown first. A reply that has both logged errors and no result produces
                    // only the server's messages.
                    if (response.PenaltyDocumentObligationsSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.PenaltyDocumentObligationsSelectRes;
                }
            }
            catch (ServiceException)
            {
                // The ServiceException is rethrown unchanged because the failure behind it has
                // already been logged. Without this clause, the catch (Exception) below would log
                // it a second time and wrap it again. Using throw; keeps the original stack trace.
                throw;
            }
            catch (Exception exception)
            {
                // Any other exception, for example from creating the client or from the call
                // itself, is logged with its message and the exception object. It is then replaced
                // by a plain ServiceException, so callers only need to catch one type.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req under the InsurancePolicyCancel command and returns the reply's
        /// InsurancePolicyCancelRes. It follows the same throw-on-every-failure contract as
        /// PenaltyDocumentObligationsSelect, so a returned value is never null.
        /// </summary>
        public enolasoapclient.AldedorSvc.InsurancePolicyCancelRes InsurancePolicyCancel(enolasoapclient.AldedorSvc.InsurancePolicyCancelReq Req)
        {
            try
            {
                using (var service = new IenolasvcClient())
                {
                    var response = service.ACC_DocumentControl(new ACC_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.InsurancePolicyCancel,
                        InsurancePolicyCancelReq = Req,
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The first argument is the operation label shown with any messages from the
                    // server log. Only a positive error count stops the method; a log with no
                    // errors lets the result check run.
                    if (mainForm.GetLogger().LogAldedorResponse("Анулиране на сметка", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.InsurancePolicyCancelRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.InsurancePolicyCancelRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Returns the reply's AmetaCourse field directly instead of a separate result wrapper. It
        /// throws ServiceException when the reply is null, the log has errors or that field is
        /// missing.
        /// </summary>
        public enolasoapclient.AldedorSvc.AmetaCourse AmetaCourseSelect(enolasoapclient.AldedorSvc.AmetaCourseSelectReq Req)
        {
            try
            {
                using (var service = new IenolasvcClient())
                {
                    var response = service.ACC_DocumentControl(new ACC_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.AmetaCourseSelect,
                        AmetaCourseSelectReq = Req,
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни за амета", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // Here the result field is AmetaCourse rather than a name ending in Res, so
                    // this check and the return below must name the same field if the reply type
                    // changes.
                    if (response.AmetaCourse == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.AmetaCourse;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req under the AmetaCourseCreate command and returns AmetaCourseCreateRes. It uses
        /// the same three checks and exception wrapping as the methods above, so callers get either
        /// a non-null result or a ServiceException.
        /// </summary>
        public enolasoapclient.AldedorSvc.AmetaCourseCreateRes AmetaCourseCreate(enolasoapclient.AldedorSvc.AmetaCourseCreateReq Req)
        {
            try
            {
                using (var service = new IenolasvcClient())
                {
                    var response = service.ACC_DocumentControl(new ACC_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.AmetaCourseCreate,
                        AmetaCourseCreateReq = Req,
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни за амета", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.AmetaCourseCreateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.AmetaCourseCreateRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the Destinatios2FinCenterRefill command through BRIRENEX_ModuleControl rather than
        /// ACC_DocumentControl. No payload is expected, so success means only that the response is
        /// non-null and its log holds no errors.
        /// </summary>
        public void Destinatios2FinCenterRefill()
        {
            try
            {
                using (var service = new IenolasvcClient())
                {
                    // Only the keys and the command go into the request; no request object is
                    // attached for this command.
                    var response = service.BRIRENEX_ModuleControl(new BRIRENEX_ModuleControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ModuleControlCommandTypes.Destinatios2FinCenterRefill,
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Once this check passes, the method returns without reading anything else
                    // from the reply.
                    if (mainForm.GetLogger().LogAldedorResponse("Попълване на дестинация към разходен център", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Reads the destination-to-cost-centre list through BRIRENEX_ModuleControl. A null list is
        /// treated as a failure and throws, so an empty result has to arrive as an empty list.
        /// </summary>
        public List<enolasoapclient.AldedorSvc.Destinatios2FinCenterDTO> Destinatios2FinCentersSelect()
        {
            try
            {
                using (var service = new IenolasvcClient())
                {
                    // Like the refill call, this request carries no payload; the list comes back
                    // in the reply's Destinatios2FinCenters field.
                    var response = service.BRIRENEX_ModuleControl(new BRIRENEX_ModuleControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ModuleControlCommandTypes.Destinatios2FinCentersSelect,
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на дестинация към разходен център", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.Destinatios2FinCenters == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    // The list object from the reply is handed to the caller as it is, with no
                    // filtering or sorting here.
                    return response.Destinatios2FinCenters;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the mapping in Req through BRIRENEX_ModuleControl. Like the refill call, it returns
        /// nothing and throws a ServiceException on a null response or logged errors.
        /// </summary>
        public void Destinatios2FinCenterSet(Destinatios2FinCenterSetReq Req)
        {
            try
            {
                using (var service = new IenolasvcClient())
                {
                    // Req is put into Destinatios2FinCenterSetReq without any check here, so a
                    // null Req is sent on to the service as it is.
                    var response = service.BRIRENEX_ModuleControl(new BRIRENEX_ModuleControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ModuleControlCommandTypes.Destinatios2FinCenterSet,
                        Destinatios2FinCenterSetReq = Req,
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // This log check is the only sign of success for this call, because there is
                    // no result field to check afterwards.
                    if (mainForm.GetLogger().LogAldedorResponse("Установяване на разходен център към дестинация", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req under the GlBalanceCreate command and returns GlBalanceCreateRes. Unlike the
        /// methods above, a null reply, logged server errors and a missing result all return null
        /// after the message has been shown. Only an unexpected exception becomes a
        /// ServiceException, so callers have to handle both null and the exception.
        /// </summary>
        public GlBalanceCreateRes GlBalanceReportCreate(GlBalanceCreateReq Req)
        {
            try
            {
                using (var service = new IenolasvcClient())
                {
                    var response = service.ACC_DocumentControl(new ACC_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.GlBalanceCreate,
                        GlBalanceCreateReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        // This null is indistinguishable from the other two null returns, so a
                        // caller cannot tell which check failed without looking at the log.
                        return null;
                    }
                    // A positive count from LogAldedorResponse means the server log carried at least
                    // one error entry, which has already been shown to the user, so the method
                    // just returns null without logging again.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                        return null;
                    if (response.GlBalanceCreateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return response.GlBalanceCreateRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req under the InvoiceAllSelect command and returns InvoiceAllSelectRes. It follows
        /// the null-returning contract of GlBalanceReportCreate rather than throwing on a missing
        /// or faulty reply.
        /// </summary>
        public InvoiceAllSelectRes InvoiceAllSelect(InvoiceAllSelectReq Req)
        {
            try
            {
                using (var service = new IenolasvcClient())
                {
                    var response = service.ACC_DocumentControl(new ACC_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.InvoiceAllSelect,
                        InvoiceAllSelectReq = Req,
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }
                    // Braces are omitted, but only the return belongs to the if. The error display
                    // itself happens inside LogAldedorResponse.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                        return null;
                    if (response.InvoiceAllSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return response.InvoiceAllSelectRes;
                }
            }
            catch (ServiceException)
            {
                // Nothing in this method's try body throws ServiceException itself, so this clause
                // only passes on one raised by a called method without logging it again.
                throw;
            }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req under the InvoiceIMSAllSelect command and returns InvoiceIMSAllSelectRes. Like
        /// InvoiceAllSelect, it returns null when any of the three checks fails and throws only for
        /// unexpected exceptions.
        /// </summary>
        public InvoiceIMSAllSelectRes InvoiceIMSAllSelect(InvoiceIMSAllSelectReq Req)
        {
            try
            {
                using (var service = new IenolasvcClient())
                {
                    var response = service.ACC_DocumentControl(new ACC_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.InvoiceIMSAllSelect,
                        InvoiceIMSAllSelectReq = Req,
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                        return null;
                    if (response.InvoiceIMSAllSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return response.InvoiceIMSAllSelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req under the CostdocAllSelect command and returns CostdocAllSelectRes, with the
        /// same null-returning contract as the two invoice selects above.
        /// </summary>
        public CostdocAllSelectRes CostdocAllSelect(CostdocAllSelectReq Req)
        {
            try
            {
                using (var service = new IenolasvcClient())
                {
                    var response = service.ACC_DocumentControl(new ACC_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.CostdocAllSelect,
                        CostdocAllSelectReq = Req,
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                        return null;
                    if (response.CostdocAllSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return response.CostdocAllSelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req under the PenaltyDocumentPdfLoad command and returns
        /// PenaltyDocumentPdfLoadRes. A null reply or logged server errors throw ServiceException,
        /// but a reply without the result field returns null, so callers must handle both outcomes.
        /// </summary>
        public PenaltyDocumentPdfLoadRes PenaltyDocumentPdfLoad(PenaltyDocumentPdfLoadReq Req)
        {
            try
            {
                using (var service = new IenolasvcClient())
                {
                    var response = service.ACC_DocumentControl(new ACC_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.PenaltyDocumentPdfLoad,
                        PenaltyDocumentPdfLoadReq = Req,
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документ", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.PenaltyDocumentPdfLoadRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        // Unlike the two checks above, this case logs the message and returns null
                        // instead of throwing, so the caller still gets control back with no
                        // document.
                        return null;
                    }

                    return response.PenaltyDocumentPdfLoadRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception exception)
            {
                // The message text is passed as a format argument and shown as the exception text.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
                // As in every method here, the original exception is not passed on as an inner
                // exception; its details survive only in the log entry written just above.
                throw new ServiceException();
            }
        }
    }
}
