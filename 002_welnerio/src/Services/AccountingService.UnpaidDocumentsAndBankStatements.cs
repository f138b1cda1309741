/*
 * Wraps the ACC_DocumentControl operation of the service client for unpaid accounting documents
 * and bank statements. Each synchronous method opens its own IenolasvcClient in a using block. It
 * sends a request with the session key from mainForm, the role key, one
 * DocumentControlCommandTypes command and the ids that command needs. It then checks the response
 * in a fixed order: a null response, then server log errors counted by LogAldedorResponse, then
 * the expected payload field. Failures reach callers as a bare ServiceException, and the details
 * go only to the logger. GetUnpayedFdsAsync is the one non-blocking path. It keeps its client in
 * the shared field getUnpayedFdsAsyncClient and reports the outcome through messageReceiver from
 * its completion handler.
 */
using System;
using System.Collections.Generic;

using welnerio.Utils;
using welnerio.LookupResolvers;

using enolasoapclient.AldedorSvc;

namespace welnerio.Services
{
    public partial class AccountingService
    {
        // ******************
        // **  DOCUMENTS   **
        // ******************

        #region getUnpayedCostdocs()

        public List<CostdocContainer> GetUnpayedCostdocs(int AccountingId, int ContragentId)
        {
            // This try covers the client's whole lifetime. Exceptions thrown while constructing
            // it, calling it or disposing it at the end of the using block all pass through the
            // two catch blocks below. Every synchronous method in this file repeats this shape.
            try
            {
                // Each call gets a new client. It is disposed on leaving the using block,
                // including when a ServiceException is thrown from inside it.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // A blocking call that returns only when the server answers or the client
                    // throws. Only SessionKey, RoleKey, Command and the two ids are set; every
                    // other request field keeps its default value.
                    var result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.GetUnpayedCostdocs,
                        CompanyAccountingId = AccountingId,
                        SubjectId = ContragentId
                    });
                    // The null check comes first because reading result.Log on a null response
                    // would throw NullReferenceException. That exception would land in the generic
                    // catch and be logged with a different message instead of this one.
                    if (result == null)
                    {
                        // The "(1)" suffix marks a missing response and "(2)" below marks a
                        // missing payload, so the log tells the two cases apart. The generic catch
                        // also uses "(1)" but appends the exception message.
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        // ServiceException is thrown with no message or inner exception. The only
                        // record of why the call failed is the log entry written just above.
                        throw new ServiceException();
                    }
                    // LogAldedorResponse writes the server's log entries itself and returns how
                    // many counted as errors. Any count above zero fails the call without another
                    // log line, so the problem is recorded only once.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", result.Log) > 0)
                        throw new ServiceException();
                    // This is checked after the server log, so a response reporting errors fails
                    // on those errors even if Costdocs is also null. An empty list passes and is
                    // returned; only null counts as no result.
                    if (result.Costdocs == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }
                    // The server's list is returned as received, without filtering or sorting. An
                    // empty list is a valid answer meaning nothing was found.
                    return result.Costdocs;
                }
            }
            catch (ServiceException)
            {
                // A plain throw passes on the ServiceException raised above, which is already
                // logged, so it skips the generic handler and is not logged twice. C# requires
                // this more specific catch to come before catch (Exception).
                throw;
            }
            catch (Exception e)
            {
                // Any other exception raised inside the try is logged here with its message and
                // the full exception object. This includes one from the client's constructor, the
                // call itself or Dispose.
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                // The caught exception is not attached. Callers only ever see ServiceException and
                // have to consult the log for the cause.
                throw new ServiceException();
            }
        }

        #endregion

        #region getUnpayedCostdocsProformas()

        /// <summary>
        /// Same request and check sequence as GetUnpayedCostdocs. Only the command differs, and the
        /// payload is read from CostdocProformas instead of Costdocs.
        /// </summary>
        public List<CostdocProformaContainer> GetUnpayedCostdocsProformas(int AccountingId, int ContragentId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The same AccountingId and ContragentId pair is sent as CompanyAccountingId
                    // and SubjectId, just as for cost documents.
                    var result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.GetUnpayedCostdocsProformas,
                        CompanyAccountingId = AccountingId,
                        SubjectId = ContragentId
                    });
                    if (result == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", result.Log) > 0)
                        throw new ServiceException();
                    // A null CostdocProformas fails the call, while an empty list is returned as a
                    // normal result.
                    if (result.CostdocProformas == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }
                    return result.CostdocProformas;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        #endregion

        #region getUnpayedExternalNotes()

        /// <summary>
        /// Same pattern again, this time for external notes, returning result.ExternalNotes.
        /// </summary>
        public List<ExternalNoteContainer> GetUnpayedExternalNotes(int AccountingId, int ContragentId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.GetUnpayedExternalNotes,
                        CompanyAccountingId = AccountingId,
                        SubjectId = ContragentId
                    });
                    if (result == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", result.Log) > 0)
                        throw new ServiceException();
                    // Payload check for this command. Only a null ExternalNotes list is treated as
                    // missing data.
                    if (result.ExternalNotes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }
                    return result.ExternalNotes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        #endregion

        #region getUnpayedFds()

        /// <summary>
        /// Blocking variant for Fds. GetUnpayedFdsAsync below sends the same command and ids
        /// without blocking, and delivers the list through messageReceiver instead of a return
        /// value.
        /// </summary>
        public List<FdContainer> GetUnpayedFds(int AccountingId, int ContragentId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.GetUnpayedFds,
                        CompanyAccountingId = AccountingId,
                        SubjectId = ContragentId
                    });
                    if (result == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", result.Log) > 0)
                        throw new ServiceException();
                    // A null Fds list is an error. An empty one is a valid result meaning there
                    // are no unpaid items for this accounting and contragent.
                    if (result.Fds == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }
                    return result.Fds;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Starts a non-blocking request and returns at once, so the caller receives no data from
        /// this method. The outcome arrives later in
        /// getUnpayedFdsAsyncClient_ACC_DocumentControlCompleted, which passes it to
        /// messageReceiver. At most one request is in flight, because the field stays set until
        /// that handler clears it.
        /// </summary>
        public void GetUnpayedFdsAsync(int AccountingId, int ContragentId)
        {
            try
            {
                // A second call while a request is pending returns silently, with no error and no
                // extra notification. For example, calling with contragent 5 and then with 7
                // before the first answer arrives sends only the request for 5; the call for 7 is
                // dropped.
                if (this.getUnpayedFdsAsyncClient != null)
                    return;
                // The client is kept in a field rather than a using block because it must stay
                // open until the completion event fires. The handler closes it.
                this.getUnpayedFdsAsyncClient = new IenolasvcClient();
                // The handler is attached to this new client instance before the call starts, so
                // the completion cannot be missed. Because every request gets a fresh client, each
                // request has exactly one subscription.
                this.getUnpayedFdsAsyncClient.ACC_DocumentControlCompleted += new EventHandler<ACC_DocumentControlCompletedEventArgs>(this.getUnpayedFdsAsyncClient_ACC_DocumentControlCompleted);
                var request = new ACC_DocumentControlRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = DocumentControlCommandTypes.GetUnpayedFds,
                    CompanyAccountingId = AccountingId,
                    SubjectId = ContragentId
                };
                // The event-based call returns immediately. When the server answers or the call
                // fails, the client raises ACC_DocumentControlCompleted, which runs the handler
                // below.
                this.getUnpayedFdsAsyncClient.ACC_DocumentControlAsync(request);
                return;
            }
            catch (Exception e)
            {
                // The "{0}" format only places the raw exception message into the internal error
                // text.
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}",e.Message), e);
                // Clearing the field is required. Without it, the guard at the top would see a
                // stale client and silently ignore every later call.
                if (this.getUnpayedFdsAsyncClient != null)
                {
                    // Close may itself throw on a faulted channel. That error is swallowed so the
                    // ServiceException below is what the caller gets.
                    try { this.getUnpayedFdsAsyncClient.Close(); }
                    catch { }
                    this.getUnpayedFdsAsyncClient = null;
                }
                // A failure to start is reported only through this exception. No FAIL message is
                // sent to messageReceiver from this path.
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Completion handler for GetUnpayedFdsAsync. It validates the response in the same order
        /// as the blocking methods. On success it sends "GetUnpayedFdsAsync: OK" with the list; on
        /// failure it sends "GetUnpayedFdsAsync: FAIL" with null. It always closes and releases the
        /// shared client afterwards.
        /// </summary>
        private void getUnpayedFdsAsyncClient_ACC_DocumentControlCompleted(object sender, ACC_DocumentControlCompletedEventArgs e)
        {
            try
            {
                // If the call failed in transport, reading e.Result throws. That exception falls
                // to the generic catch below and produces a FAIL message.
                var result = e.Result;
                if (result == null)
                {
                    this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }
                // As in the blocking methods, a positive count means the server reported errors
                // that LogAldedorResponse has already written. The handler then treats the request
                // as failed.
                if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", result.Log) > 0)
                    throw new ServiceException();
                if (result.Fds == null)
                {
                    this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }
                // With no receiver set, the list is discarded, but the client is still closed in
                // finally. The service passes itself as the third argument of ProcessMessage.
                if (this.messageReceiver != null)
                    this.messageReceiver.ProcessMessage("GetUnpayedFdsAsync: OK", result.Fds, this);
            }
            catch (ServiceException)
            {
                // This ServiceException was already logged by the checks above, so the handler
                // only notifies the receiver of the failure.
                if (this.messageReceiver != null)
                    this.messageReceiver.ProcessMessage("GetUnpayedFdsAsync: FAIL", null, this);
            }
            catch (Exception ex)
            {
                // Other exceptions, including the one e.Result throws for a failed call, are
                // logged with the full exception before the FAIL message is sent.
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
                if (this.messageReceiver != null)
                    this.messageReceiver.ProcessMessage("GetUnpayedFdsAsync: FAIL", null, this);
            }
            finally
            {
                // This runs on every outcome, closing the client and clearing the field so
                // GetUnpayedFdsAsync accepts a new request. The field is cleared only after
                // ProcessMessage has returned. A receiver that calls GetUnpayedFdsAsync from
                // inside ProcessMessage therefore hits the guard and is ignored.
                try { this.getUnpayedFdsAsyncClient.Close(); }
                catch { }
                this.getUnpayedFdsAsyncClient = null;
            }
        }

        #endregion

        #region GetUnpayedStatementOfAccounts()

        /// <summary>
        /// Unlike the document methods above, this takes only the accounting id. SubjectId is left
        /// at its default in the request.
        /// </summary>
        public List<StatementOfAccountContainer> GetUnpayedStatementOfAccounts(int AccountingId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.GetUnpayedStatementOfAccounts,
                        CompanyAccountingId = AccountingId
                    });
                    if (result == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", result.Log) > 0)
                        throw new ServiceException();
                    // A null StatementOfAccounts list fails the call; an empty list is returned
                    // normally.
                    if (result.StatementOfAccounts == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }
                    return result.StatementOfAccounts;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        #endregion

        #region ConvertSatementOfAccountToFdContainer()

        /// <summary>
        /// Sends a statement of account id and expects a single FdContainer built by the server in
        /// return. A missing Fd is treated as failure, so a non-null return is guaranteed.
        /// </summary>
        public FdContainer ConvertSatementOfAccountToFdContainer(int StatementOfAccountId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Only StatementOfAccountId identifies the input here. No accounting or
                    // subject ids are sent with this command.
                    var result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.ConvertSatementOfAccountToFdContainer,
                        StatementOfAccountId = StatementOfAccountId
                    });
                    if (result == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", result.Log) > 0)
                        throw new ServiceException();
                    if (result.Fd == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }
                    return result.Fd;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        #endregion

        // ******************
        // ** BANK STATMNT **
        // ******************

        #region GetBankStatmentsByCompany()

        public List<BankStatmentContainer> GetBankStatmentsByCompany(int CompanyId)
        {
            // Bank statement queries follow the same request and check sequence as the document
            // queries. They read the BankStatments list, and this one is filtered by CompanyId.
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // CompanyId is the only filter set in the request. Its other id fields keep
                    // their default values.
                    var result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.GetBankStatmentsByCompany,
                        CompanyId = CompanyId
                    });
                    if (result == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", result.Log) > 0)
                        throw new ServiceException();
                    if (result.BankStatments == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }
                    return result.BankStatments;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        #endregion

        #region getBankStatmentsByBank()

        /// <summary>
        /// Same query filtered by BankAccountId. A null list fails, while an empty list means the
        /// account has no statements.
        /// </summary>
        public List<BankStatmentContainer> GetBankStatmentsByBank(int BankAccountId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.GetBankStatmentsByBank,
                        BankAccountId = BankAccountId
                    });
                    if (result == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", result.Log) > 0)
                        throw new ServiceException();
                    if (result.BankStatments == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }
                    return result.BankStatments;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        #endregion

        #region GetBankStatmentsByAccountingPeriod()

        /// <summary>
        /// The accounting period id is sent in the request field ApId, not in a field named after
        /// the period.
        /// </summary>
        public List<BankStatmentContainer> GetBankStatmentsByAccountingPeriod(int AccountingPeriodId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.GetBankStatmentsByAccountingPeriod,
                        ApId = AccountingPeriodId
                    });
                    if (result == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", result.Log) > 0)
                        throw new ServiceException();
                    if (result.BankStatments == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }
                    return result.BankStatments;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        #endregion

        #region GetBankStatmentItems()

        /// <summary>
        /// Fetches the line items of one statement. It then fills each item's TransactionTypeName
        /// on the client side from a local lookup, since the server answer is only checked for
        /// null.
        /// </summary>
        public List<BankStatmentItemContainer> GetBankStatmentItems(int BankStatmentId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.GetBankStatmentItems,
                        BankStatmentId = BankStatmentId
                    });
                    if (result == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", result.Log) > 0)
                        throw new ServiceException();
                    if (result.BankStatmentItems == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }
                    // The lookup dictionary is fetched once, before the loop, rather than once per
                    // item. It maps a TransactionType code to its display name.
                    var transactionTypeDict = BankStatmentItemTransactionTypesLookupResolver.GetResolverAsDictionary();
                    foreach (var i in result.BankStatmentItems)
                    {
                        // The dictionary indexer throws for a code it does not contain. The empty
                        // catch keeps that item, with TransactionTypeName left as received,
                        // instead of failing the whole list. For example, if the dictionary holds
                        // codes 1 and 2, an item with code 3 is returned without a looked-up name.
                        try { i.TransactionTypeName = transactionTypeDict[i.TransactionType]; }
                        catch { }
                    }
                    // The same list the server sent is returned, with names written into its items
                    // in place.
                    return result.BankStatmentItems;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        #endregion

        #region LoadStatment()

        /// <summary>
        /// Loads one statement by id. A response without BankStatment fails the call, so a null is
        /// never returned.
        /// </summary>
        public BankStatmentContainer LoadStatment(int BankStatmentId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.LoadBankStatment,
                        BankStatmentId = BankStatmentId
                    });
                    if (result == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", result.Log) > 0)
                        throw new ServiceException();
                    if (result.BankStatment == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }
                    return result.BankStatment;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        #endregion

        #region SaveStatment()

        /// <summary>
        /// Sends the caller's statement to the server and writes the server's BankStatmentId back
        /// into the same object. The method returns nothing, so the argument itself carries the
        /// outcome.
        /// </summary>
        public void SaveStatment(BankStatmentContainer Statment)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.SaveBankStatment,
                        BankStatment = Statment
                    });
                    if (result == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", result.Log) > 0)
                        throw new ServiceException();
                    // A response without BankStatment fails the call. In that case the caller's
                    // Statment.BankStatmentId is left unchanged.
                    if (result.BankStatment == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }
                    // Only the id is copied back; any other fields of result.BankStatment are not
                    // applied to Statment. After this line, the caller's object can be passed by
                    // id to calls such as GetBankStatmentItems or CloseBankStatment.
                    Statment.BankStatmentId = result.BankStatment.BankStatmentId;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        #endregion

        #region AddRegisterStatmentStatia()

        /// <summary>
        /// Sends one statement item with the AddRegisterStatmentStatia command. No payload is read
        /// from the response, so success only means a non-null response with no server errors.
        /// </summary>
        public void AddStatmentStatia(BankStatmentItemContainer Statia)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.AddRegisterStatmentStatia,
                        BankStatmentItem = Statia
                    });
                    if (result == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // This is the only success check here. Returning normally means
                    // LogAldedorResponse counted zero errors in result.Log.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", result.Log) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        #endregion

        #region CloseBankStatment()

        /// <summary>
        /// Sends only the statement id with the close command. As with the other commands that
        /// return nothing, success means a non-null response whose log has no errors.
        /// </summary>
        public void CloseBankStatment(int BankStatmentId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.CloseBankStatment,
                        BankStatmentId = BankStatmentId
                    });
                    if (result == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", result.Log) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        #endregion

        #region AddStatmentTax()

        /// <summary>
        /// Note and Amount are forwarded exactly as given. The client performs no check on amount
        /// sign, zero or a null note, and any rejection comes back through result.Log.
        /// </summary>
        public void AddStatmentTax(int BankStatmentId, string Note, decimal Amount)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.AddStatmentTax,
                        BankStatmentId = BankStatmentId,
                        Note = Note,
                        Amount = Amount
                    });
                    if (result == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // A rejected tax line surfaces here. LogAldedorResponse writes the server's
                    // reasons, and the caller receives ServiceException.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", result.Log) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        #endregion

        #region AddStatmentAdvance()

        /// <summary>
        /// Like AddStatmentTax, but it also sends CompanyId, reusing the same request field that
        /// GetBankStatmentsByCompany uses as a filter.
        /// </summary>
        public void AddStatmentAdvance(int BankStatmentId, int CompanyId, string Note, decimal Amount)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.AddStatmentAdvance,
                        BankStatmentId = BankStatmentId,
                        CompanyId = CompanyId,
                        Note = Note,
                        Amount = Amount
                    });
                    if (result == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // Failure reporting is the same as for the tax line. The server's log entries
                    // are written once, and the caller gets a ServiceException.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", result.Log) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        #endregion

        #region AddStatmentAdvanceA()

        /// <summary>
        /// Identical request fields to AddStatmentAdvance. Only the command differs, so any
        /// difference in effect is decided by the server for AddStatmentAdvanceA.
        /// </summary>
        public void AddStatmentAdvanceA(int BankStatmentId, int CompanyId, string Note, decimal Amount)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.AddStatmentAdvanceA,
                        BankStatmentId = BankStatmentId,
                        CompanyId = CompanyId,
                        Note = Note,
                        Amount = Amount
                    });
                    if (result == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // As with the other void commands, returning normally is the only success
                    // signal, and it depends solely on the error count from the server log.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", result.Log) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        #endregion

    }
}
