/*
 * Client-side wrappers for one SOAP operation, ACC_DocumentControl, covering uninvoiced customer
 * obligations, invoice cancelling, invoice selection lists, cash or bank accounts, payment
 * registrations and transaction lookups. Every method builds an ACC_DocumentControlRequest from
 * three things: the session key from mainForm, the key of the current role, and a Command value
 * that selects the operation. Each then checks the response in the same order: a null response,
 * then errors counted by LogAldedorResponse, then, where a payload is expected, a null payload.
 * The list queries report these failures by returning null, while the other methods throw
 * ServiceException; in both groups, transport or other exceptions are logged and turned into
 * ServiceException. One handler instead receives an asynchronous completion, releases the shared
 * client field and reports the outcome to a registered message receiver.
 */
using System;
using System.Collections.Generic;
using enolasoapclient;
using welnerio.Core;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;

namespace welnerio.Services
{
    public partial class AccountingService
    {
        /// <summary>
        /// Completion handler for an asynchronous ACC_DocumentControl call made through
        /// getUninvoicedCustomersAsyncClient. No exception escapes to whoever raised the event.
        /// Every failure, including each ServiceException thrown inside the try, lands in the
        /// single catch below, which logs it and sends a "GetUninvoicedCustomers fail" message. On
        /// success the receiver gets "GetUninvoicedCustomers success" with the obligations list and
        /// this service as the third argument.
        /// </summary>
        private void GetUninvoicedCustomersAsync(Object sender, ACC_DocumentControlCompletedEventArgs e)
        {
            try
            {
                // Close is called on every completion, faulted ones included. If Close throws, the
                // client is aborted instead, and the field is still set to null.
                try { getUninvoicedCustomersAsyncClient.Close(); }
                catch { getUninvoicedCustomersAsyncClient.Abort(); }
                // Both Close and Abort sit in their own try/catch, so this assignment is reached
                // on every path and the field is reset before the result is inspected, even when a
                // later check throws.
                getUninvoicedCustomersAsyncClient = null;

                // проверяваме е/не резултата
                ACC_DocumentControlResponse response = e.Result;
                if (response == null)
                {
                    // A null result is logged here and then thrown as ServiceException; the catch
                    // block logs the failure a second time before notifying the receiver.
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                // проверяваме има/не грешки
                if (mainForm.GetLogger().LogAldedorResponse("Задължения на клиенти", response.Log, true) > 0)
                {
                    // A positive return from LogAldedorResponse is treated as errors in the
                    // response log, which was handed to the logger by that call; only an empty
                    // ServiceException is thrown to reach the failure path.
                    throw new ServiceException();
                }

                // The server can answer with no logged errors and still send no list; that case
                // also counts as failure, so the success message always carries a non-null list.
                if (response.UninvoicedSubjectObligations == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                // With no receiver registered, a successful result is discarded after all checks,
                // and the failure notice in the catch block is skipped the same way.
                if (getUninvoicedCustomersMessageReceiver != null)
                {
                    getUninvoicedCustomersMessageReceiver.ProcessMessage("GetUninvoicedCustomers success", response.UninvoicedSubjectObligations, this);
                }
            }
            catch (Exception ex)
            {
                // Every failure is logged with the "(1)" text plus the exception message,
                // whichever check raised it; for a ServiceException thrown above, this adds to the
                // entry that check already wrote.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, false);
                if (getUninvoicedCustomersMessageReceiver != null)
                {
                    // Failure is reported with a null payload, so a receiver has to look at the
                    // message text before using the data argument.
                    getUninvoicedCustomersMessageReceiver.ProcessMessage("GetUninvoicedCustomers fail", null, this);
                }
            }
        }

        /// <summary>
        /// Synchronous query for the obligations described by Req, sent with the
        /// GetUninvoicedCustomerObligations command. A null response, logged errors or a missing
        /// Obligations list all give null, so a caller cannot tell these cases apart and must
        /// null-check the result. Only exceptions thrown inside the try become ServiceException.
        /// </summary>
        public List<ObligationContainer> GetUninvoicedCustomerObligations(GetUninvoicedCustomerObligationsReq Req)
        {
            try
            {
                // The using block disposes the client after each call, also when the call throws,
                // so these synchronous methods never share a client instance.
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    // The session key and this.role are read anew for every request, so a change
                    // to either between calls is picked up by the next call.
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.GetUninvoicedCustomerObligations,
                        GetUninvoicedCustomerObligationsReq = Req
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        // The "(2)" text appears only where the response arrived but its payload
                        // was missing; "(1)" marks a missing response here and is also reused in
                        // the exception handlers.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return null;
                    }

                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                    {
                        return null;
                    }

                    // An empty list is passed back as it is; only a missing list counts as
                    // failure.
                    if (response.Obligations == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return null;
                    }

                    return response.Obligations;
                }
            }
            catch (ServiceException)
            {
                // ServiceException is rethrown unchanged so the general handler below neither logs
                // it again nor wraps it in a new exception.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception, such as a communication failure, is logged with its message
                // and replaced by an empty ServiceException, so callers see one exception type and
                // the original survives only in the log.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the InvoiceCancel command with Req and returns the InvoiceCancelRes block of the
        /// response. Unlike the list queries it never returns null: a null response, logged errors
        /// or a missing InvoiceCancelRes each log and throw ServiceException.
        /// </summary>
        public InvoiceCancelRes InvoiceCancel(InvoiceCancelReq Req)
        {
            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.InvoiceCancel,
                        InvoiceCancelReq = Req
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Анулиране на фактура", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // The response object only carries the result; the data for this command sits
                    // in its InvoiceCancelRes member, which needs its own null check besides the
                    // one on the response.
                    if (response.InvoiceCancelRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.InvoiceCancelRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // This log entry uses the "{0}" template with the exception message instead of the
                // numbered text used by most other methods here.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Returns the CompaniesForInvoice02SelectRes block for the CompaniesForInvoice02Select
        /// command, with the same throw-on-every-failure contract as InvoiceCancel.
        /// </summary>
        public CompaniesForInvoice02SelectRes CompaniesForInvoice02Select(CompaniesForInvoice02SelectReq Req)
        {
            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.CompaniesForInvoice02Select,
                        CompaniesForInvoice02SelectReq = Req
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на нефактурирани задължения", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    if (response.CompaniesForInvoice02SelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    // Only the nested result object goes back to the caller; other parts of the
                    // response, such as its log, are not passed on.
                    return response.CompaniesForInvoice02SelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Same pattern as CompaniesForInvoice02Select but with the
        /// FinancePositionsForInvoice02Select command and its own request and result blocks. Both
        /// calls pass the same label to LogAldedorResponse, so their log entries look alike.
        /// </summary>
        public FinancePositionsForInvoice02SelectRes FinancePositionsForInvoice02Select(FinancePositionsForInvoice02SelectReq Req)
        {
            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.FinancePositionsForInvoice02Select,
                        FinancePositionsForInvoice02SelectReq = Req
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }
                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на нефактурирани задължения", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A response without FinancePositionsForInvoice02SelectRes throws even when
                    // its log held no errors.
                    if (response.FinancePositionsForInvoice02SelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.FinancePositionsForInvoice02SelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Fetches the cash or bank accounts of the subject with id SubjectId, then fills each
        /// account's BankAccountTypeName locally from the BankAccountTypes lookup. Failures follow
        /// the null-returning contract of the list queries.
        /// </summary>
        public List<CashOrBankAccountContainer> GetSubjectCashOrBankAccount(int SubjectId)
        {
            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    // Besides the common fields, only SubjectId is set; this command has no
                    // separate request block.
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.GetSubjectCashOrBankAccount,
                        SubjectId = SubjectId,
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return null;
                    }

                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                    {
                        return null;
                    }

                    // A missing account list gives null rather than an empty list, and the naming
                    // step below is then skipped.
                    if (response.CashOrBankAccounts == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return null;
                    }

                    // Name filling is best effort: if building the lookup dictionary throws, the
                    // outer empty catch skips all names and the list is still returned.
                    try
                    {
                        // взимаме типовете банкови сметки
                        Dictionary<BankAccountTypes, string> dic = LookupResolvers.BankAccountTypesLookupResolver.GetResolverAsDictionary();
                        // качваме ги в резултата
                        foreach (CashOrBankAccountContainer cba in response.CashOrBankAccounts)
                        {
                            // Indexing a Dictionary with a missing key throws
                            // KeyNotFoundException, and this inner empty catch keeps it from
                            // stopping the loop. With types A and B in the lookup and accounts of
                            // types A, C and B, the first and third accounts get names, and the
                            // second keeps whatever BankAccountTypeName the server sent.
                            try
                            {
                                cba.BankAccountTypeName = (dic[cba.BankAccountType] as string);
                            }
                            catch { }
                        }
                    }
                    catch { }
                    // The list object from the response is returned itself, with names set in
                    // place on its items.
                    return response.CashOrBankAccounts;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Saves one account through the SaveCashOrBank command, sending the object as given with
        /// no local checks. There is no result, so success is just the absence of an exception; a
        /// null response or logged errors throw ServiceException.
        /// </summary>
        public void SaveCashOrBank(CashOrBankAccountContainer CashOrBankAccount)
        {
            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.SaveCashOrBank,
                        CashOrBankAccount = CashOrBankAccount,
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на сметка", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Deletes the account with id CashOrBankAccountId through the DeleteCashOrBank command;
        /// the id is not checked here, so zero or a negative value goes to the server unchanged.
        /// </summary>
        public void DeleteCashOrBank(int CashOrBankAccountId)
        {
            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.DeleteCashOrBank,
                        CashOrBankAccountId = CashOrBankAccountId,
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends RegisterApaWithdraw with ApaId and BankStatmentId. Like the other void commands,
        /// it only checks that a response came back and that its log holds no errors.
        /// </summary>
        public void RegisterApaWithdraw(int ApaId, int BankStatmentId)
        {
            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.RegisterApaWithdraw,
                        ApaId = ApaId,
                        BankStatmentId = BankStatmentId,
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same as RegisterApaWithdraw apart from its command and the added PaymentDate;
        /// PaymentDate is a non-nullable DateTime, so every request of this command carries a date.
        /// </summary>
        public void RegisterApaWithdrawForDate(int ApaId, int BankStatmentId, DateTime PaymentDate)
        {
            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.RegisterApaWithdrawForDate,
                        ApaId = ApaId,
                        BankStatmentId = BankStatmentId,
                        PaymentDate = PaymentDate,
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Registers a refund of Amount for ApaId, tied to a bank statement and to a cash or bank
        /// account. Amount is passed through unchecked, so zero or negative values reach the server
        /// as given.
        /// </summary>
        public void RegisterApaRefund(int ApaId, decimal Amount, int BankStatmentId, int CashOrBankAccountId)
        {
            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.RegisterApaRefund,
                        Amount = Amount,
                        ApaId = ApaId,
                        BankStatmentId = BankStatmentId,
                        CashOrBankAccountId = CashOrBankAccountId,
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Dated variant of RegisterApaRefund. The request also sets PaymentDate.
        /// </summary>
        public void RegisterApaRefundForDate(int ApaId, decimal Amount, int BankStatmentId, int CashOrBankAccountId, DateTime PaymentDate)
        {
            // Error handling matches RegisterApaRefund: a null response or logged errors throw
            // ServiceException, and nothing is returned on success.
            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.RegisterApaRefundForDate,
                        Amount = Amount,
                        ApaId = ApaId,
                        BankStatmentId = BankStatmentId,
                        CashOrBankAccountId = CashOrBankAccountId,
                        PaymentDate = PaymentDate
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Posts FdPaymentInfo with the RegisterFdPayment command; the whole object travels as the
        /// request's FdPaymentInfo member, and none of its fields are checked here.
        /// </summary>
        public void RegisterFdPayment(FdPaymentInfo FdPaymentInfo)
        {
            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.RegisterFdPayment,
                        FdPaymentInfo = FdPaymentInfo,
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Lists the transactions of an accounting period. The period id travels in the request's
        /// ApId member. Returns null when the response is missing, its log has errors or the
        /// transaction list is absent.
        /// </summary>
        public List<CashOrBankAccountTransactionContainer> GetCashOrBankTransactionsForPeriod(int AccountingPeriodId)
        {
            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.GetCashOrBankTransactionsForPeriod,
                        ApId = AccountingPeriodId
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return null;
                    }

                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Плащания по документ", response.Log, true) > 0)
                    {
                        return null;
                    }

                    if (response.CashOrBankAccountTransactions == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return null;
                    }

                    return response.CashOrBankAccountTransactions;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same query as GetCashOrBankTransactionsForPeriod, keyed by InvoiceId. The transaction
        /// queries from here on read the same CashOrBankAccountTransactions member and use the same
        /// error-log label; they differ only in the command and in which request member carries the
        /// key.
        /// </summary>
        public List<CashOrBankAccountTransactionContainer> GetCashOrBankTransactionsForInvoice(int InvoiceId)
        {
            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.GetCashOrBankTransactionsForInvoice,
                        InvoiceId = InvoiceId
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return null;
                    }

                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Плащания по документ", response.Log, true) > 0)
                    {
                        return null;
                    }

                    if (response.CashOrBankAccountTransactions == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return null;
                    }

                    return response.CashOrBankAccountTransactions;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Transactions for one cost document, keyed by CostdocId; null stands for every failure
        /// except exceptions, which become ServiceException.
        /// </summary>
        public List<CashOrBankAccountTransactionContainer> GetCashOrBankTransactionsForCostdoc(int CostdocId)
        {
            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.GetCashOrBankTransactionsForCostdoc,
                        CostdocId = CostdocId
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return null;
                    }

                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Плащания по документ", response.Log, true) > 0)
                    {
                        return null;
                    }

                    if (response.CashOrBankAccountTransactions == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return null;
                    }

                    return response.CashOrBankAccountTransactions;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Counterpart of the cost document query for CostdocProformaId, a request member separate
        /// from CostdocId.
        /// </summary>
        public List<CashOrBankAccountTransactionContainer> GetCashOrBankTransactionsForCostdocProforma(int CostdocProformaId)
        {
            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.GetCashOrBankTransactionsForCostdocProforma,
                        CostdocProformaId = CostdocProformaId
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return null;
                    }

                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Плащания по документ", response.Log, true) > 0)
                    {
                        return null;
                    }

                    if (response.CashOrBankAccountTransactions == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return null;
                    }

                    return response.CashOrBankAccountTransactions;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Transactions linked to an external note, keyed by ExternalNoteId; the order of members
        /// in the initializer below has no effect on the request.
        /// </summary>
        public List<CashOrBankAccountTransactionContainer> GetCashOrBankTransactionsForExternalNote(int ExternalNoteId)
        {
            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        ExternalNoteId = ExternalNoteId,
                        Command = DocumentControlCommandTypes.GetCashOrBankTransactionsForExternalNote
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return null;
                    }

                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Плащания по документ", response.Log, true) > 0)
                    {
                        return null;
                    }

                    // An empty transaction list passes through unchanged; only a missing one is
                    // logged as "(2)" and turned into null.
                    if (response.CashOrBankAccountTransactions == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return null;
                    }

                    return response.CashOrBankAccountTransactions;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Unlike the id-keyed transaction queries, this one forwards a whole
        /// GetTransactionsForFdRequest object as is, so the selection is whatever the caller put
        /// into it.
        /// </summary>
        public List<CashOrBankAccountTransactionContainer> GetCashOrBankTransactionsForFd(GetTransactionsForFdRequest Req)
        {
            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = serviceClient.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = DocumentControlCommandTypes.GetCashOrBankTransactionsForFd,
                        GetTransactionsForFdRequest = Req
                    });

                    // проверяваме е/не резултата
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return null;
                    }

                    // проверяваме има/не грешки
                    if (mainForm.GetLogger().LogAldedorResponse("Плащания по документ", response.Log, true) > 0)
                    {
                        return null;
                    }

                    if (response.CashOrBankAccountTransactions == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return null;
                    }

                    return response.CashOrBankAccountTransactions;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // As in the other queries, exceptions are not turned into null: they are logged
                // and rethrown as ServiceException, so callers must handle both a null result and
                // this exception.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }
    }
}
