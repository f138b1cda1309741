/*
 * Wraps one WCF operation, ACC_DocumentControl, in typed calls for loan tranches, leasing
 * properties, external memos, insurance policy PDFs, offsetting statements and financial document
 * search. Each method builds a request from three parts: the session key from mainForm, the key of
 * the shared role field and one DocumentControlCommandTypes value. It then fills only the fields
 * that command reads. Replies are checked in a fixed order: a null reply, then the server log
 * through LogAldedorResponse, then the payload, if there is one. Failures are logged and surface
 * as ServiceException, except where LoadExternalNote, InsurancePolicyPdfLoad and SearchFd return
 * null. Both cancel methods run UacForm.UacCheck before sending.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.Exceptions;
using welnerio.Utils;
using System;
using System.Collections.Generic;

namespace welnerio.Services
{
    public partial class AccountingService
    {
        #region "Аванси"

        /// <summary>
        /// Asks the back office to create a tranche on loan LoanId for TotalPrincipal. Returns the
        /// refreshed leasing or loan container. Every failure reaches the caller as a
        /// ServiceException, and it has already been logged by then.
        /// </summary>
        public LeasingOrLoanContainer CreateNewInvestmantLoanTranch(int LoanId, decimal TotalPrincipal)
        {
            // All of this sits inside the try: opening the client, reading the session key and
            // reading the reply. A fault in any of them therefore lands in one of the two catch
            // clauses below and leaves the method as a ServiceException.
            try
            {
                // Each call opens its own WCF client, and the using block closes it when the call
                // ends, so no channel is kept between calls.
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // The session key and role key go with every request. The back office uses
                    // Command to choose the operation, and it reads only the fields that belong to
                    // that command.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.CreateNewInvestmantLoanTranch,
                        LlId = LoanId,
                        TotalPrincipal = TotalPrincipal
                    });
                    // A null response means the server replied with nothing usable. Logging it
                    // here leaves a trace, because the ServiceException that follows carries no
                    // message.
                    if (R == null)
                    {
                        // Misc.GetInternalErrorMessage builds the entry from a fixed text tagged
                        // (1). The same tag is used in the generic catch below, so (1) covers both
                        // a null reply and a thrown exception. The tag (2) appears only when a
                        // reply arrives without its payload.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        // This is thrown inside the try, so the catch (ServiceException) clause
                        // below lets it pass without a second log entry.
                        throw new ServiceException();
                    }
                    // LogAldedorResponse shows the server's own log and returns a count that is
                    // above zero when that log holds errors. Those errors are already logged at
                    // that point, so the method only throws.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                    // The call succeeded, but the tranche data is missing. This is treated as a
                    // failure, so callers never receive null.
                    if (R.LeasingOrLoan == null)
                    {
                        // This line is reached only when the reply exists and its log reports no
                        // errors. It is therefore the one record of a reply that succeeded without
                        // a payload.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }
                    // The container is returned exactly as the service client produced it. Nothing
                    // here copies it or checks its fields.
                    return R.LeasingOrLoan;
                }
            }
            catch (ServiceException)
            {
                // Without this clause, the ServiceException thrown above would fall into catch
                // (Exception), where it would be logged again and replaced. Catching it first lets
                // it through unchanged, with its stack trace.
                throw;
            }
            catch (Exception e)
            {
                // Everything else ends up here, such as a communication fault, a timeout or a
                // failure while reading the session key. The exception's message is appended to
                // the fixed text, and the exception object itself goes to LogException.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                // The new ServiceException carries no inner exception, so callers learn only that
                // the call failed. The original details survive only in the log entry written just
                // above.
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads the extended leasing properties for LeasingId. A missing result throws instead of
        /// returning null.
        /// </summary>
        public LeasingExtendedProperties LoadLeasingExtendedProperties(int LeasingId)
        {
            // The same try, check and rethrow pattern as CreateNewInvestmantLoanTranch, so every
            // failure here also reaches the caller as a ServiceException.
            try
            {
                // The client is disposed when this block ends, including when one of the throws
                // below leaves it early.
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // LeasingId travels in LlId, the same request field that
                    // CreateNewInvestmantLoanTranch uses for its loan id. One field carries either
                    // kind of id, and Command tells the server which one it is.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.LoadLeasingExtendedProperties,
                        LlId = LeasingId
                    });
                    // R.Log must not be read before this test. On a null reply it would throw
                    // NullReferenceException, which the generic catch would then report as an
                    // exception and not as a missing reply.
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // The server log takes precedence over the payload. Even if
                    // LeasingExtendedProperties came back filled, an error count above zero
                    // discards it and throws.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (R.LeasingExtendedProperties == null)
                    {
                        // This is reached only after an error-free log, so this entry marks a
                        // reply that said nothing was wrong but carried no properties.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }
                    // Thanks to the null check above, every normal return from this method is a
                    // non-null object.
                    return R.LeasingExtendedProperties;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the edited properties back in full. Success is signalled only by the absence of an
        /// exception, because no data is returned.
        /// </summary>
        public void SaveLeasingExtendedProperties(LeasingExtendedProperties ExProps)
        {
            try
            {
                // Nothing is read from the reply except its log, but the client is still kept open
                // until that log has been checked.
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // Only the properties object is sent, with no separate id beside it. ExProps
                    // is not checked here, so a null value goes to the server as it is.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.SaveLeasingExtendedProperties,
                        LeasingExtendedProperties = ExProps
                    });
                    // A null reply counts as a failed save, even though a save has no payload to
                    // read.
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // For a save, this is the only success check. Any reply whose
                    // LogAldedorResponse count is zero or less counts as saved, and the method
                    // simply returns.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                // This covers exceptions raised after the request was sent, so the caller cannot
                // tell whether the server applied the save.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Saves an external memo. The whole container is sent, and nothing is read back from the
        /// response except its log.
        /// </summary>
        public void SaveExternalNote(ExternalNoteContainer ExternalNote)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // The whole container travels in the ExternalNote request field. The reply is
                    // not read for an id or any other value.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.SaveExternalNote,
                        ExternalNote = ExternalNote
                    });
                    // Same order as the other methods: the reply is tested for null before its log
                    // is touched.
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // A memo the server refuses shows up only as errors in R.Log, which then
                    // become a ServiceException here.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Cancels an external memo. The user has to pass the UAC prompt first, and the value it
        /// returns goes with the request as Uac.
        /// </summary>
        public void CancelExternalNote(int ExternalNoteId)
        {
            // UacCheck sits inside the try, so whatever it throws is handled by the catch clauses
            // below.
            try
            {
                // The prompt runs before the client is opened, so a refused or abandoned prompt
                // never reaches the server.
                string Uac = UacForm.UacCheck();
                // The client is created only after UacCheck has returned, so the Uac value is
                // already in hand when the channel opens.
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // Uac travels beside ExternalNoteId. This method never inspects the value
                    // itself, so checking it is left to the server.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.CancelExternalNote,
                        ExternalNoteId = ExternalNoteId,
                        Uac = Uac
                    });
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // This call passes its own label to LogAldedorResponse, unlike the other memo
                    // methods, so cancel results appear under a separate heading.
                    if (mainForm.GetLogger().LogAldedorResponse("Анулиране на М.О.", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (AbortException)
            {
                // An AbortException is passed on as it is, without a log entry and without being
                // replaced. A caller can therefore catch it apart from ServiceException.
                throw;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Any other exception, whether from the prompt or from the call, is logged here
                // and replaced by a ServiceException.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Unlike most loaders here, this one returns null when the server sends no memo. Callers
        /// must check for null as well as catch ServiceException.
        /// </summary>
        public ExternalNoteContainer LoadExternalNote(int ExternalNoteId)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // The memo id goes in ExternalNoteId, the same request field that
                    // CancelExternalNote and the statement add and remove methods use.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.LoadExternalNote,
                        ExternalNoteId = ExternalNoteId
                    });
                    // A null reply still throws here. The method returns null only at a later
                    // stage.
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // A server-side error also still throws. Null comes back only when the log is
                    // free of errors but the memo is absent.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                    // A missing memo is logged but not thrown. Null here means "no memo", while a
                    // failed call still throws.
                    if (R.ExternalNote == null)
                    {
                        // The entry is written even though the method does not fail, so every null
                        // return leaves a trace in the log.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return null;
                    }
                    return R.ExternalNote;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Exceptions from the channel or the session lookup still become a
                // ServiceException, so null never stands for a failed connection.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches an insurance policy PDF as described by Req. Like LoadExternalNote, it returns
        /// null instead of throwing when the result is absent.
        /// </summary>
        public InsurancePolicyPdfLoadRes InsurancePolicyPdfLoad(InsurancePolicyPdfLoadReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // Req is forwarded unchanged as InsurancePolicyPdfLoadReq. This method adds
                    // only the session key, the role key and the command.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.InsurancePolicyPdfLoad,
                        InsurancePolicyPdfLoadReq = Req
                    });
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // This call uses its own label for the server log, separate from the one
                    // shared by most methods in this file.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документ", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                    // Returns null without throwing, so the caller decides how to react to a
                    // policy that has no document.
                    if (R.InsurancePolicyPdfLoadRes == null)
                    {
                        // The log entry is written before null is returned, so a policy without a
                        // document is recorded even if the caller ignores the null.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return null;
                    }
                    // The return value is the response wrapper and not raw content, so the caller
                    // reads any document data from InsurancePolicyPdfLoadRes.
                    return R.InsurancePolicyPdfLoadRes;
                }

            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }
        #endregion

        #region "Статия от приходно разходен регистър"

        /// <summary>
        /// Lists the offsetting statements that match Req. A null list throws. An empty list is
        /// returned as it is, because only null is checked.
        /// </summary>
        public List<StatementOfAccountContainer> GetStatementOfAccountsForAp(GetStatementOfAccountsForApRequest Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // Req carries the selection for the list. The method neither reads it nor
                    // changes it.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.GetStatementOfAccountsForAp,
                        GetStatementOfAccountsForApRequest = Req
                    });
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // Errors the server reports while building the list throw here, before the
                    // list itself is looked at.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на протоколи за прихващане", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                    // Only null is tested here. A list of any length, including zero, passes
                    // through unchanged.
                    if (R.StatementOfAccounts == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }
                    // For example, a server that finds no statements and sends an empty list gives
                    // the caller a list with Count 0. A server that sends no list at all makes
                    // this method throw.
                    return R.StatementOfAccounts;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Creates an empty offsetting statement for the given AP, counterparty, currency code and
        /// document date, and returns the new statement's id.
        /// </summary>
        public int CreateStatementOfAccount(int ApId, int ContragentId, string CurrencyCode, DateTime DocDate)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // CurrencyCode goes in the Currency field, and DocDate is sent as given, with
                    // any time part it has. ApId and ContragentId are not range-checked, so a 0 or
                    // negative id reaches the server unchanged.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.CreateStatementOfAccount,
                        ApId = ApId,
                        ContragentId = ContragentId,
                        Currency = CurrencyCode,
                        DocDate = DocDate
                    });
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // Refusals, such as an AP or counterparty the server will not accept, throw
                    // here before the id is read.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }

                    // The id is not checked the way the payload objects are. If the server does
                    // not set it, the int default of 0 is returned.
                    return R.StatementOfAccountId;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Returns the financial documents that are currently in the statement. A null list throws,
        /// while an empty list is valid.
        /// </summary>
        public List<FdContainer> GetStatementOfAccountContent(int StatementOfAccountId)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // Only StatementOfAccountId is set, such as an id returned by
                    // CreateStatementOfAccount. The content is fetched from the server on every
                    // call, and nothing is cached here.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.GetStatementOfAccountContent,
                        StatementOfAccountId = StatementOfAccountId
                    });
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                    // Fds is the same response field that SearchFd reads, but here a null list
                    // throws instead of returning null.
                    if (R.Fds == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }
                    // For example, a new statement with nothing added yet should come back as an
                    // empty list, which passes the check above.
                    return R.Fds;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Adds an invoice to a statement. The server checks whether it can be added and reports
        /// any refusal through R.Log, which then throws here.
        /// </summary>
        public void AddInvoiceToStatementAccount(int StatementOfAccountId, int InvoiceId)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // Two ids are sent: StatementOfAccountId picks the statement and InvoiceId
                    // picks the invoice. Nothing here checks whether the invoice is already in the
                    // statement, so a repeated add is left to the server to accept or refuse.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.AddInvoiceToStatementAccount,
                        StatementOfAccountId = StatementOfAccountId,
                        InvoiceId = InvoiceId
                    });
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // Passing this check is the only sign that the invoice was added. The method
                    // returns nothing, so an up-to-date content list needs another call to
                    // GetStatementOfAccountContent.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Adds a cost document to a statement. It follows the same rules as the invoice variant,
        /// with CostdocId instead of InvoiceId.
        /// </summary>
        public void AddCostdocToStatementAccount(int StatementOfAccountId, int CostdocId)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // CostdocId fills its own request field, and InvoiceId and ExternalNoteId are
                    // not set here. The command alone tells the server which kind of document is
                    // meant.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.AddCostdocToStatementAccount,
                        StatementOfAccountId = StatementOfAccountId,
                        CostdocId = CostdocId
                    });
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // As with invoices, a refusal exists only as errors in R.Log and becomes a
                    // ServiceException here.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Adds an external memo to a statement. Refusals come back through the response log as a
        /// ServiceException.
        /// </summary>
        public void AddExternalNoteToStatementAccount(int StatementOfAccountId, int ExternalNoteId)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // ExternalNoteId names an existing memo. This call only links it to the
                    // statement and sends no memo content.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.AddExternalNoteToStatementAccount,
                        StatementOfAccountId = StatementOfAccountId,
                        ExternalNoteId = ExternalNoteId
                    });
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // Success means only that the server log held no errors. The statement's
                    // updated content is not returned.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Takes an invoice out of a statement. Each remove call mirrors its add counterpart, with
        /// the same ids.
        /// </summary>
        public void RemoveInvoiceFromStatementAccount(int StatementOfAccountId, int InvoiceId)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // This sends the same fields as AddInvoiceToStatementAccount and differs only
                    // in Command, so the two calls can undo each other.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.RemoveInvoiceFromStatementAccount,
                        StatementOfAccountId = StatementOfAccountId,
                        InvoiceId = InvoiceId
                    });
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // Nothing here checks whether the invoice is actually in the statement.
                    // Removing one that is not there succeeds or fails purely on what the server
                    // writes to the log.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Takes a cost document out of a statement.
        /// </summary>
        public void RemoveCostdocFromStatementAccount(int StatementOfAccountId, int CostdocId)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // Same fields as AddCostdocToStatementAccount, with the remove command.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.RemoveCostdocFromStatementAccount,
                        StatementOfAccountId = StatementOfAccountId,
                        CostdocId = CostdocId
                    });
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // A cost document the server will not release from the statement surfaces here
                    // as a ServiceException.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Takes an external memo out of a statement.
        /// </summary>
        public void RemoveExternalNoteFromStatementAccount(int StatementOfAccountId, int ExternalNoteId)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // Same fields as AddExternalNoteToStatementAccount, with the remove command.
                    // The memo itself is not cancelled by this call.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.RemoveExternalNoteFromStatementAccount,
                        StatementOfAccountId = StatementOfAccountId,
                        ExternalNoteId = ExternalNoteId
                    });
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // As with the other removals, the only evidence of success is a log without
                    // errors.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Confirms the statement. Any content rules are checked by the server, and this method
        /// only reports its verdict.
        /// </summary>
        public void ConfirmStatementOfAccount(int StatementOfAccountId)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // Only the statement id is sent. The statement's content is not resent, so the
                    // server confirms whatever it holds at that moment.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.ConfirmStatementOfAccount,
                        StatementOfAccountId = StatementOfAccountId
                    });
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // A rejected confirmation throws here, and any reasons are in the entries
                    // LogAldedorResponse has written.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the ConfirmStatementOfAccountBack command for the statement. It differs from
        /// ConfirmStatementOfAccount only in the command value.
        /// </summary>
        public void ConfirmStatementOfAccountBack(int StatementOfAccountId)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // The request is built from the same fields as ConfirmStatementOfAccount. Only
                    // the Command value differs.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.ConfirmStatementOfAccountBack,
                        StatementOfAccountId = StatementOfAccountId
                    });
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // Outcome handling is identical to ConfirmStatementOfAccount: log errors
                    // throw, and anything else returns normally.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Cancelling a statement needs the UAC prompt first, just as cancelling an external memo
        /// does. The returned value is sent as Uac.
        /// </summary>
        public void CancelStatementOfAccount(int StatementOfAccountId)
        {
            try
            {
                // var resolves to string here, the return type of UacCheck, which
                // CancelExternalNote assigns to an explicit string. The prompt runs before the
                // client is created.
                var Uac = UacForm.UacCheck();
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // Uac is sent beside the statement id, and its value is not inspected here.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.CancelStatementOfAccount,
                        Uac = Uac,
                        StatementOfAccountId = StatementOfAccountId
                    });
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                // This is the only exception type let through unchanged here, together with any
                // types derived from it. There is no separate AbortException clause as in
                // CancelExternalNote.
                throw;
            }
            catch (Exception e)
            {
                // Any other exception from UacCheck or from the call is logged here as a server
                // failure and replaced by a ServiceException.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads one statement as selected by Req. A missing result throws, so callers never
        /// receive null.
        /// </summary>
        public StatementOfAccountContainer LoadStatementOfAccount(LoadStatementOfAccountReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // The statement is chosen by the Req object, not by a plain id as in the
                    // content and add or remove methods. Req is passed through unchanged.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.LoadStatementOfAccount,
                        LoadStatementOfAccountReq = Req
                    });
                    if (R == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                    // After this check, every normal return is a non-null container.
                    if (R.StatementOfAccount == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }
                    return R.StatementOfAccount;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        #endregion

        #region "Приходни фактури"

        /// <summary>
        /// Searches financial documents. Unlike the other methods, this one returns null when the
        /// response is missing, logged as failed, or has no list. Callers must treat null as
        /// "search failed" and not as "no matches".
        /// </summary>
        public List<FdContainer> SearchFd(SearchFdRequest Request)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    // Request is forwarded unchanged as SearchFdRequest. No paging or limits are
                    // added here.
                    ACC_DocumentControlResponse R = c.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.SearchFd,
                        SearchFdRequest = Request
                    });
                    // Null is returned here instead of throwing. The error is still logged.
                    if (R == null)
                    {
                        // The log entry is the only record of this failure, because the caller
                        // receives just null.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return null;
                    }
                    // Server-side errors also lead to null. Only exceptions raised during the call
                    // become a ServiceException.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", R.Log) > 0)
                    {
                        // LogAldedorResponse has already shown the server's errors at this point,
                        // so nothing more is logged before returning null.
                        return null;
                    }
                    // Only a missing list returns null. An empty list passes through as a valid
                    // result with no matches.
                    if (R.Fds == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return null;
                    }
                    // For example, a search with no matches returns an empty list, a search the
                    // server rejects returns null, and a dropped connection throws
                    // ServiceException. Callers need to handle all three.
                    return R.Fds;
                }
            }
            catch (ServiceException)
            {
                // None of the checks in this method throw a ServiceException themselves. This
                // clause only passes on one raised by a call made inside the try.
                throw;
            }
            catch (Exception e)
            {
                // Unlike the reply-level failures above, exceptions still end here and are turned
                // into a ServiceException, so SearchFd can both return null and throw.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }
        #endregion
    }
}
