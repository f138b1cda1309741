/*
 * Wraps one remote operation, ACC_DocumentControl, to load, save, create and cancel accounting
 * documents and their obligations. A DocumentControlCommandTypes value selects the action, and
 * each method fills only the request field that action reads. Each synchronous method opens its
 * own IenolasvcClient for a single call and adds the session key from mainForm and the current
 * role key. It then checks the response in a fixed order: missing response, errors in r.Log,
 * missing payload. Lookups and saves report those failures by logging and returning null, the two
 * cancel methods by throwing ServiceException, and every synchronous method logs any other
 * exception and replaces it with ServiceException. The last method starts the uninvoiced-customers
 * query without blocking and keeps its client and message receiver in fields that its completion
 * handler works with.
 */
using System;
using System.Collections.Generic;
using welnerio;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using welnerio.Controls;
using System.Windows.Forms;
using welnerio.Exceptions;
using DevExpress.XtraGrid.Columns;
using DevExpress.Spreadsheet;
using welnerio.UtilsUi;
using DevExpress.XtraRichEdit.Export;

namespace welnerio.Services
{
    public partial class AccountingService
    {
        /// <summary>
        /// Returns the obligations the server links to the given invoice. A caller must handle
        /// three outcomes: the list itself, null when the server sent no response, reported log
        /// errors or sent no list (each case already logged), or a thrown ServiceException. An id
        /// of zero or below is not rejected here; it is sent as is, and the response checks decide
        /// the outcome.
        /// </summary>
        public List<ObligationContainer> GetInvoiceObligations(int InvoiceId)
        {
            // The try covers creating the client as well as the call, so a failure to build or
            // reach the client also ends in the log-and-ServiceException path below rather than
            // escaping raw.
            try
            {

                // A new client is made for each call and disposed when the using block ends, so no
                // connection is shared between these methods or kept between calls.
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // Session and role are read from mainForm and role at the moment of the call.
                    // Only InvoiceId is set among the id fields, and Command tells the server
                    // which field to read.
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.GetInvoiceObligations,
                        InvoiceId = InvoiceId
                    });
                    // A null response is the first thing checked. Its message tag (1) sets it
                    // apart from the missing-payload case tagged (2) further down, so the log
                    // shows which step failed.
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    // LogAldedorResponse returns the number of errors it logged from r.Log. Anything
                    // above zero stops processing even if data came back with the log.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", r.Log, true) > 0)
                        return null;

                    // Checked only after the log: a response that carries no errors but also no
                    // Obligations list still counts as a failure and yields null. An empty list is
                    // not null and passes through as a valid result.
                    if (r.Obligations == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    // The list is returned from inside the using block; the client is disposed as
                    // control leaves it.
                    return r.Obligations;

                }
            }
            catch (ServiceException)
            {
                // Rethrowing here keeps a ServiceException raised inside the try from falling into
                // the general catch below, where it would be logged a second time and replaced by
                // a new one.
                throw;
            }
            catch (Exception ex)
            {
                // ex.Message is handed to GetInternalErrorMessage as an argument for the message
                // text, while the full exception object goes to LogException alongside it.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                // The new ServiceException is not given the original exception, so callers see
                // only the type; the details of what went wrong are in the entry logged on the
                // line above.
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same request-and-check sequence as GetInvoiceObligations, but it sets CostdocId with the
        /// GetCostdocObligations command. Failures give null or ServiceException in the same way,
        /// and an empty list is a valid result.
        /// </summary>
        public List<ObligationContainer> GetCostdocObligations(int CostdocId)
        {
            try
            {

                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.GetCostdocObligations,
                        CostdocId = CostdocId
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", r.Log, true) > 0)
                        return null;

                    if (r.Obligations == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    // Reached only when the response exists, its log held no errors and
                    // Obligations is non-null.
                    return r.Obligations;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Obligations for a cost-document proforma. The id travels in the CostdocProformaId field,
        /// not in ProformaId, which GetProformaContent, GetProformaObligations and LoadProforma
        /// use, so the two ids are not interchangeable between these methods.
        /// </summary>
        public List<ObligationContainer> GetCostdocProformaObligations(int CostdocProformaId)
        {
            try
            {

                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.GetCostdocProformaObligations,
                        CostdocProformaId = CostdocProformaId
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", r.Log, true) > 0)
                        return null;

                    if (r.Obligations == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return r.Obligations;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Obligations for an external note, sent as ExternalNoteId. It returns null on a missing
        /// response, on errors in r.Log or on a missing Obligations list, and throws
        /// ServiceException for any other failure.
        /// </summary>
        public List<ObligationContainer> GetExternalNoteObligations(int ExternalNoteId)
        {
            try
            {

                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.GetExternalNoteObligations,
                        ExternalNoteId = ExternalNoteId
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", r.Log, true) > 0)
                        return null;

                    if (r.Obligations == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return r.Obligations;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Asks the server to build one proforma from the chosen obligation ids under the given
        /// options and returns the created proforma from the response. The id list and the options
        /// are forwarded as given; no check for a null, empty or repeated list is made here before
        /// sending.
        /// </summary>
        public ProformaContainer CreateProforma(List<int> ObligationsIds, CreateProformaOptions Options)
        {
            try
            {

                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.CreateProforma,
                        ObligationsIds = ObligationsIds,
                        ProformaOptions = Options
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", r.Log, true) > 0)
                        return null;

                    // The result is read from the single r.Proforma field that LoadProforma and
                    // SaveProforma also read, not from the Proformas list that GetProformasForAp
                    // uses.
                    if (r.Proforma == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return r.Proforma;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Lists the proformas for the given ApId. Unlike CreateProforma and LoadProforma, this
        /// lookup reads the plural r.Proformas field, and an empty list comes back as a valid
        /// result.
        /// </summary>
        public List<ProformaContainer> GetProformasForAp(int ApId)
        {
            try
            {

                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.GetProformasForAp,
                        ApId = ApId
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", r.Log, true) > 0)
                        return null;

                    if (r.Proformas == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return r.Proformas;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads the item lines of one proforma from r.ProformaItems. GetProformaObligations sends
        /// the same ProformaId with a different command and reads Obligations instead, so the two
        /// calls give different views of one proforma.
        /// </summary>
        public List<ProformaItemContainer> GetProformaContent(int ProformaId)
        {
            try
            {

                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.GetProformaContent,
                        ProformaId = ProformaId
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", r.Log, true) > 0)
                        return null;

                    if (r.ProformaItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return r.ProformaItems;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Obligations tied to a proforma, by ProformaId. Same checks as the other obligation
        /// lookups; null means the failure was already logged, and any other error arrives as
        /// ServiceException.
        /// </summary>
        public List<ObligationContainer> GetProformaObligations(int ProformaId)
        {
            try
            {

                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.GetProformaObligations,
                        ProformaId = ProformaId
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", r.Log, true) > 0)
                        return null;

                    if (r.Obligations == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return r.Obligations;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches one invoice by id from r.Invoice, the same response field SaveInvoice reads. A
        /// null return means the failure was already logged before this method returned.
        /// </summary>
        public InvoiceContainer LoadInvoice(int InvoiceId)
        {
            try
            {

                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.LoadInvoice,
                        InvoiceId = InvoiceId
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", r.Log, true) > 0)
                        return null;

                    if (r.Invoice == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return r.Invoice;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches one proforma by ProformaId from r.Proforma. It follows the same order of checks,
        /// so a response with log errors returns null even if a proforma was also sent.
        /// </summary>
        public ProformaContainer LoadProforma(int ProformaId)
        {
            try
            {

                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.LoadProforma,
                        ProformaId = ProformaId
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", r.Log, true) > 0)
                        return null;

                    if (r.Proforma == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return r.Proforma;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches one cost document by CostdocId from r.Costdoc. Null signals a missing response,
        /// log errors or a missing document, and each of these has been logged.
        /// </summary>
        public CostdocContainer LoadCostdoc(int CostdocId)
        {
            try
            {

                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.LoadCostdoc,
                        CostdocId = CostdocId
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", r.Log, true) > 0)
                        return null;

                    if (r.Costdoc == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return r.Costdoc;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// FdId is not sent alone: FdType goes in the same request, and the container comes back in
        /// r.Fd. The same FdId with a different FdType forms a different request.
        /// </summary>
        public FdContainer LoadFd(int FdId, FdDocumentTypes FdType)
        {
            try
            {

                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.LoadFd,
                        FdId = FdId,
                        FdType = FdType
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", r.Log, true) > 0)
                        return null;

                    if (r.Fd == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return r.Fd;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the whole invoice container and returns r.Invoice from the response, the server's
        /// version of the document, not the argument. Callers that keep the object they passed in
        /// will not see values the server set. On a null return this method does not tell the
        /// caller whether the server stored anything; a missing response and log errors both end in
        /// null.
        /// </summary>
        public InvoiceContainer SaveInvoice(InvoiceContainer Invoice)
        {
            try
            {

                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.SaveInvoice,
                        Invoice = Invoice
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", r.Log, true) > 0)
                        return null;

                    if (r.Invoice == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    // The response's invoice is returned in place of the one passed in, so callers
                    // should continue with this value.
                    return r.Invoice;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Saves a proforma by sending the whole container and returns r.Proforma from the
        /// response. As with SaveInvoice, a null return covers a missing response, log errors and a
        /// missing proforma alike.
        /// </summary>
        public ProformaContainer SaveProforma(ProformaContainer Proforma)
        {
            try
            {

                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.SaveProforma,
                        Proforma = Proforma
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", r.Log, true) > 0)
                        return null;

                    if (r.Proforma == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return r.Proforma;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Saves a cost document and returns r.Costdoc from the response rather than the argument.
        /// Failures follow the same null-or-ServiceException pattern as the other saves.
        /// </summary>
        public CostdocContainer SaveCostdoc(CostdocContainer Costdoc)
        {
            try
            {

                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.SaveCostdoc,
                        Costdoc = Costdoc
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", r.Log, true) > 0)
                        return null;

                    if (r.Costdoc == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return r.Costdoc;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Cancels a cost document. The method returns nothing, so success is the absence of an
        /// exception: a missing response and errors in r.Log throw ServiceException here, not
        /// return null. No payload is checked, because the caller expects no result.
        /// </summary>
        public void CancelCostdoc(int CostdocId)
        {
            try
            {
                // UacForm.UacCheck runs before any client is opened, and its string is sent as Uac
                // with the request. It sits inside the try, so an AbortException it raises passes
                // through the first catch unchanged, while any other exception is logged and
                // replaced.
                string Uac = UacForm.UacCheck();
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Uac = Uac,
                        Command = DocumentControlCommandTypes.CancelCostdoc,
                        CostdocId = CostdocId
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        // Throwing is the only way this void method can signal that the server did
                        // not respond; the error has already been logged on the line above.
                        throw new ServiceException();
                    }

                    // A positive count from LogAldedorResponse means the server log held errors.
                    // They are already logged and reported, so only a bare ServiceException is
                    // thrown.
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на сметка", r.Log, true) > 0)
                        throw new ServiceException();
                }
            }
            catch (AbortException)
            {
                // An AbortException passes straight to the caller, unlogged and not turned into a
                // ServiceException. This lets the caller tell it apart from a server failure.
                throw;
            }
            catch (ServiceException)
            {
                // Same reason as in the lookups: a ServiceException thrown above is already logged
                // and must not be logged again by the general catch.
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                // Like the other methods, the replacement ServiceException does not carry the
                // original exception; the details are only in the log entry.
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Cancels a cost-document proforma by CostdocProformaId, with the same Uac step as
        /// CancelCostdoc and the same exception-only way of reporting failure. A return without an
        /// exception means the server sent a response whose log held no errors.
        /// </summary>
        public void CancelCostdocProforma(int CostdocProformaId)
        {
            try
            {
                string Uac = UacForm.UacCheck();
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Uac = Uac,
                        Command = DocumentControlCommandTypes.CancelCostdocProforma,
                        CostdocProformaId = CostdocProformaId
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        // Throws after logging, so a missing response reaches the caller as a
                        // ServiceException, not as a silent return.
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Анулиране на проформа", r.Log, true) > 0)
                        throw new ServiceException();
                }
            }
            catch (AbortException)
            {
                // An AbortException from inside the try reaches the caller unchanged.
                throw;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                // Any other failure, including one from UacCheck that is not an AbortException, is
                // logged and replaced by a ServiceException here.
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Takes a whole GetFdObligationsRequest instead of an id and forwards it unchanged in the
        /// request. Apart from that it follows the same checks and returns r.Obligations or null.
        /// </summary>
        public List<ObligationContainer> GetFdObligations(GetFdObligationsRequest Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.GetFdObligations,
                        GetFdObligationsRequest = Req
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", r.Log, true) > 0)
                        return null;

                    if (r.Obligations == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return r.Obligations;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Blocking form of the uninvoiced-customers query. It sends the same command and
        /// GetUninvoicedCustomersReq as GetUninvoicedCustomersAsync but waits for the answer and
        /// returns r.UninvoicedSubjectObligations, or null after logging a failure.
        /// </summary>
        public List<SubjectObligationsSummaryContainer> GetUninvoicedCustomers(GetUninvoicedCustomersReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse r = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.GetUninvoicedCustomers,
                        GetUninvoicedCustomersReq = Req
                    });
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", r.Log, true) > 0)
                        return null;

                    // A missing summary list counts as a failure and is logged with tag (2); an
                    // empty list is returned as a valid result.
                    if (r.UninvoicedSubjectObligations == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return r.UninvoicedSubjectObligations;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Starts the uninvoiced-customers query without blocking and returns at once. Only one
        /// such request can be in flight: while getUninvoicedCustomersAsyncClient is non-null, a
        /// further call is ignored and its Req and MessageReceiver are dropped, not queued. Only a
        /// failure to start the call resets the field here; otherwise clearing it is left to the
        /// ACC_DocumentControlCompleted handler.
        /// </summary>
        public void GetUninvoicedCustomersAsync(GetUninvoicedCustomersReq Req, IMessageReceiver MessageReceiver)
        {
            // A non-null client marks a request as already running. The silent return gives the
            // caller no sign that this call was dropped.
            if (getUninvoicedCustomersAsyncClient != null)
            {
                return;
            }
            // The receiver is stored before the call starts so it is in place by the time
            // completion is handled. A call dropped by the check above leaves the earlier receiver
            // in the field unchanged.
            getUninvoicedCustomersMessageReceiver = MessageReceiver;
            // This client is kept in a field and not wrapped in using, because it has to stay
            // alive until its completion event fires.
            getUninvoicedCustomersAsyncClient = new IenolasvcClient();
            // The handler is attached before ACC_DocumentControlAsync is called so no completion
            // can arrive unhandled. The handler is the GetUninvoicedCustomersAsync overload that
            // matches the event's delegate, not this method.
            getUninvoicedCustomersAsyncClient.ACC_DocumentControlCompleted += GetUninvoicedCustomersAsync;
            // Unlike the synchronous methods, nothing here logs exceptions or checks a null
            // response. A failure to start the call propagates to the caller, and the result is
            // checked only in the completion handler.
            try
            {
                // Returns as soon as the call is started; the response is delivered later through
                // ACC_DocumentControlCompleted on this same client.
                getUninvoicedCustomersAsyncClient.ACC_DocumentControlAsync(new ACC_DocumentControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = DocumentControlCommandTypes.GetUninvoicedCustomers,
                    GetUninvoicedCustomersReq = Req
                });
            }
            catch
            {
                // Abort closes the client at once without a graceful shutdown. Setting the field
                // back to null lets a later call start a new request instead of being ignored by
                // the check at the top.
                getUninvoicedCustomersAsyncClient.Abort();
                getUninvoicedCustomersAsyncClient = null;
                // The bare throw rethrows the original exception with its stack trace intact, and
                // it is not logged here.
                throw;
            }
        }
    }
}
