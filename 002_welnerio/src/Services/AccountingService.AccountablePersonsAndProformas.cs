/*
 * Wraps the accounting service's document-control operation for accountable persons, their
 * advances and reports, proformas, cost-document proformas and payment lookups. Every method
 * builds one ACC_DocumentControlRequest with the session key from mainForm and the key of the
 * current role. It sets a command value and only the fields that command reads, then sends the
 * request through a new IenolasvcClient. The response is checked in a fixed order: null response,
 * then the service log, then the expected payload. The accountable-person readers and the
 * register, delete and confirm calls report failure by returning null or returning early, while
 * the advance save and every proforma, cost-document and payment method throw ServiceException.
 * Any other exception is logged and replaced by a new ServiceException; a ServiceException raised
 * inside passes through unchanged.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.Forms;
using welnerio.Utils;
using Microsoft.Graph;
using System;
using System.Collections.Generic;
using System.Security.Policy;
using System.Windows.Input;

namespace welnerio.Services
{
    public partial class AccountingService
    {
        /// <summary>
        /// Fetches the accountable persons of one company accounting that have a non-zero balance,
        /// and fills in each person's type name from a local lookup. It returns null after logging
        /// when the response, its log or its list signals failure. Otherwise it returns the
        /// service's own list, with the names written into its items.
        /// </summary>
        public List<AccountablePersonContainer> GetAccountablePersonsWithNonZeroBalance(int CompanyAccountingId)
        {
            // The try covers creating the client, the call and the name lookup, so a failure in
            // any of them reaches the handlers at the end of the method.
            try
            {
                // A new client is created for each call and disposed when the block exits,
                // including on the early return paths below.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The request object is shared by all commands; fields this command does not
                    // use stay at their defaults.
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    // The session key is read at call time, so every request carries whatever key
                    // mainForm holds at that moment.
                    request.SessionKey = mainForm.GetSessionKey();
                    // role is a field of this service; every method here sends its key alongside
                    // the session key.
                    request.RoleKey = role.Key;
                    // The command selects what the single ACC_DocumentControl endpoint does; here
                    // it reads CompanyAccountingId.
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_AccountablePersonsWithNonZeroBalance;
                    request.CompanyAccountingId = CompanyAccountingId;

                    // The call blocks until the service answers; a communication failure throws
                    // and lands in the general catch.
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    // A null response is logged with suffix (1) and ends the call with null
                    // instead of an exception.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        // The client is still disposed here, because the return leaves the using
                        // block.
                        return null;
                    }

                    // A positive count from LogAldedorResponse means the service reported errors,
                    // which the logger has already shown. This method then returns null, so
                    // callers must check for null before using the list.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) return null;

                    // A missing list is logged with suffix (2), so the log tells it apart from a
                    // missing response. A list with zero entries is not an error and is returned
                    // as is.
                    if (response.AccountablePersons == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    // The lookup dictionary is built once per call, before the loop, and serves
                    // every item.
                    var AccountablePersonTypes = LookupResolvers.AccountablePersonTypesLookupResolver.CreateAsDictionary();
                    foreach (var item in response.AccountablePersons)
                    {
                        // If the lookup throws, for example for a type code with no entry, the
                        // empty catch swallows it. That person keeps the AccountablePersonTypeName
                        // the service sent, and one unknown code does not fail the whole list.
                        try { item.AccountablePersonTypeName = AccountablePersonTypes[item.AccountablePersonType]; }
                        catch { }
                    }

                    // The returned list is the response's own list, with the names written into
                    // its items.
                    return response.AccountablePersons;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                // Any other exception is logged together with its message and the exception
                // object.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                // Callers receive a new ServiceException with no inner exception; the detail
                // exists only in the log.
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same flow as GetAccountablePersonsWithNonZeroBalance, with the command for persons whose
        /// balance is zero. Callers must handle the same null returns.
        /// </summary>
        public List<AccountablePersonContainer> GetAccountablePersonsWithZeroBalance(int CompanyAccountingId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    // Only this command value differs from the non-zero reader; the request fields
                    // and checks are identical.
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_AccountablePersonsWithZeroBalance;
                    request.CompanyAccountingId = CompanyAccountingId;

                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    // A positive error count from the log check ends the call with null, as in the
                    // non-zero reader.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) return null;

                    if (response.AccountablePersons == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    // As in the non-zero reader, a type code the lookup cannot resolve leaves that
                    // item's name as the service sent it.
                    var AccountablePersonTypes = LookupResolvers.AccountablePersonTypesLookupResolver.CreateAsDictionary();
                    foreach (var item in response.AccountablePersons)
                    {
                        try { item.AccountablePersonTypeName = AccountablePersonTypes[item.AccountablePersonType]; }
                        catch { }
                    }

                    // The list goes back with type names filled in place.
                    return response.AccountablePersons;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches the advances and reports of one accountable person, selected by
        /// AccountablePersonId rather than a company accounting id. Each item's ReasonTypeName is
        /// filled from the advance reason lookup, and every checked failure returns null.
        /// </summary>
        public List<AccountablePersonAdvanceContainer> GetAccountablePersonsAdvancesAndReports(int AccountablePersonId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_AccountablePersonAdvanceOrReport;
                    // Only AccountablePersonId is set; CompanyAccountingId stays at its default
                    // for this command.
                    request.AccountablePersonId = AccountablePersonId;

                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    // The log check uses its own caption for this retrieval; a positive count
                    // still ends the call with null.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на авансите", response.Log, true) > 0) return null;

                    // The payload for this command is AccountablePersonAdvances, not
                    // AccountablePersons.
                    if (response.AccountablePersonAdvances == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    var AccountablePersonAdvanceReasonTypes = LookupResolvers.AccountablePersonAdvanceReasonTypesLookupResolver.CreateAsDictionary();
                    foreach (var item in response.AccountablePersonAdvances)
                    {
                        // As with person types, a reason code that the lookup cannot resolve
                        // leaves ReasonTypeName as sent, and the loop moves on to the next item.
                        try { item.ReasonTypeName = AccountablePersonAdvanceReasonTypes[item.ReasonType]; }
                        catch { }
                    }

                    return response.AccountablePersonAdvances;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends one accountable person for registration. A null response or logged errors are
        /// reported only through the logger and the method returns normally. Only other exceptions
        /// reach the caller, wrapped as ServiceException.
        /// </summary>
        public void RegisterAccountablePerson(AccountablePersonContainer AccountablePerson)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_AccountablePersonRegistration;
                    // The whole container is sent; the service receives whatever id and fields it
                    // holds.
                    request.AccountablePerson = AccountablePerson;

                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        // Returning here and finishing normally look the same to the caller.
                        return;
                    }

                    // Nothing else in the response is read, so the caller gets no data back from a
                    // successful registration.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) return;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Deletes an accountable person by id. As in RegisterAccountablePerson, a null response or
        /// logged errors are only logged, and the method returns normally.
        /// </summary>
        public void DeleteAccountablePerson(int AccountablePersonId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_AccountablePersonDelete;
                    request.AccountablePersonId = AccountablePersonId;

                    // The outcome is judged from the response alone; no follow-up read confirms
                    // the deletion.
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) return;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Saves one advance. Unlike the register and delete calls, this method throws
        /// ServiceException on a null response or logged errors. A normal return therefore means
        /// the service answered and its log listed no errors.
        /// </summary>
        public void SaveAccountablePersonAdvance(AccountablePersonAdvanceContainer AccountablePersonAdvance)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_AccountablePersonAdvanceSave;
                    // The advance container is sent whole, as with the person in
                    // RegisterAccountablePerson.
                    request.AccountablePersonAdvance = AccountablePersonAdvance;

                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        // This ServiceException is thrown inside the try and passes the first
                        // catch unchanged. The using block still disposes the client.
                        throw new ServiceException();
                    }

                    // The logger has already shown the errors when this throw runs, so the caller
                    // gets the exception without a second log entry.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) throw new ServiceException();
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Deletes an advance by its own id. Failure is only logged and the method returns
        /// normally.
        /// </summary>
        public void DeleteAccountablePersonAdvance(int AccountablePersonAdvanceId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_AccountablePersonAdvanceDelete;
                    request.AccountablePersonAdvanceId = AccountablePersonAdvanceId;

                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    // A null response ends the call quietly after logging, as in
                    // DeleteAccountablePerson.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) return;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Confirms an advance, using the same AccountablePersonAdvanceId field as the delete. Like
        /// the delete, it reports failure only through the logger.
        /// </summary>
        public void ConfirmAccountablePersonAdvance(int AccountablePersonAdvanceId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_AccountablePersonAdvanceConfirm;
                    request.AccountablePersonAdvanceId = AccountablePersonAdvanceId;

                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    // The same null-response handling as the other void calls: log with suffix
                    // (1), then return.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) return;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Lists unexecuted advances for one currency code, which is sent as Currency. No company
        /// accounting or person id is set. Items come back without the ReasonTypeName filling that
        /// GetAccountablePersonsAdvancesAndReports does.
        /// </summary>
        public List<AccountablePersonAdvanceContainer> GetAccountablePersonsUnexecutedAdvances(string CurrencyCode)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_AccountablePersonUnexecutedAdvances;
                    // The currency code is passed through unchanged; a null or empty code is sent
                    // as is.
                    request.Currency = CurrencyCode;

                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    // Logged errors return null, so callers must check for null as with the other
                    // advance readers.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) return null;

                    if (response.AccountablePersonAdvances == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    // The service's list is returned untouched, with no lookup pass.
                    return response.AccountablePersonAdvances;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same as the unexecuted-advances reader but with the refund-candidates command. It also
        /// returns null on failure and leaves ReasonTypeName as the service sent it.
        /// </summary>
        public List<AccountablePersonAdvanceContainer> GetAccountablePersonsRefundCandidates(string CurrencyCode)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_AccountablePersonRefundCandidates;
                    // Currency is the only filter; the service decides which advances qualify for
                    // a refund.
                    request.Currency = CurrencyCode;

                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) return null;

                    if (response.AccountablePersonAdvances == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return response.AccountablePersonAdvances;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Asks the service to build one invoice from the listed proforma ids under the given
        /// options. This method and every one after it throw ServiceException on a null response,
        /// logged errors or a missing payload, so their returned value is never null.
        /// </summary>
        public InvoiceContainer CreateInvoiceFromProformaList(List<int> ProformasIds, CreateInvoiceOptions Options)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_InvoiceFromProformaList;
                    
                    // The id list is sent as given. An empty list is not checked here, and any
                    // objection from the service surfaces as logged errors or a missing invoice,
                    // both of which throw.
                    request.ProformasIds = ProformasIds;
                    request.InvoiceOptions = Options;


                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        // Here a null response throws instead of returning, unlike the
                        // accountable-person readers above.
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) throw new ServiceException();

                    // A response without an invoice counts as failure even when the log listed no
                    // errors.
                    if (response.Invoice == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The created invoice is returned exactly as the service sent it.
                    return response.Invoice;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Lists subjects that have proforma candidates for the given supplier, with SupplierId as
        /// the only filter.
        /// </summary>
        public List<SubjectBrowserContainer> GetSubjectsWithOpenProformas(int SupplierId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_SubjectsWithProformaCandidates;
                    // SupplierId is set only by this method in this class.
                    request.SupplierId = SupplierId;

                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) throw new ServiceException();

                    // A missing Subjects list throws, but an empty one is returned as a valid
                    // result.
                    if (response.Subjects == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.Subjects;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Returns one subject's proforma candidates, selected by SubjectId. An empty list is
        /// returned as is; only a missing list throws.
        /// </summary>
        public List<ProformaContainer> GetSubjectOpenProformas(int SubjectId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_GetSubjectProformaCandidates;
                    request.SubjectId = SubjectId;

                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) throw new ServiceException();

                    // Proformas is the same response list that GetUnpayedProformas reads for its
                    // own command.
                    if (response.Proformas == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.Proformas;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Builds one cost document. Unlike CreateInvoiceFromProformaList there is no separate id
        /// list, so everything the service needs travels in CreateCostdocOptions.
        /// </summary>
        public CostdocContainer CreateCostdocFromProformaCostdocList(CreateCostdocOptions Options)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_CreateCostdocFromProformaCostdocs;

                    // Only the options object is set; ProformasIds stays at its default for this
                    // command.
                    request.CostdocOptions = Options;


                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) throw new ServiceException();

                    // A missing cost document throws even when the log listed no errors, the same
                    // rule as for the invoice.
                    if (response.Costdoc == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.Costdoc;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Lists subjects with cost-document proforma candidates for one customer; the parameter is
        /// sent as CustomerId.
        /// </summary>
        public List<SubjectBrowserContainer> GetSubjectsWithOpenCostdocProformas(int CusromerId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_SubjectsWithCostdocProformaCandidates;
                    // CustomerId here plays the role that SupplierId plays in
                    // GetSubjectsWithOpenProformas.
                    request.CustomerId = CusromerId;

                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) throw new ServiceException();

                    if (response.Subjects == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.Subjects;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Returns one subject's cost-document proforma candidates from the CostdocProformas list.
        /// It follows the same throwing checks as GetSubjectOpenProformas.
        /// </summary>
        public List<CostdocProformaContainer> GetSubjectOpenCostdocProformas(int SubjectId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_GetSubjectCostdocProformaCandidates;
                    request.SubjectId = SubjectId;

                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) throw new ServiceException();

                    // This command fills CostdocProformas, not Proformas, so the check reads that
                    // list.
                    if (response.CostdocProformas == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.CostdocProformas;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Lists contragents for payment, filtered by company accounting id and currency code
        /// together.
        /// </summary>
        public List<SubjectBrowserContainer> GetContragentsForPayment(int AccountingId, string CurrencyCode)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_PaymentContragents;
                    request.CompanyAccountingId = AccountingId;
                    // Both filters are sent together; neither is checked for null or zero before
                    // the call.
                    request.Currency = CurrencyCode;

                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) throw new ServiceException();

                    if (response.Subjects == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The Subjects list is returned as the service sent it, with no lookup pass.
                    return response.Subjects;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Returns the unpaid invoices of one contragent within one company accounting. The
        /// contragent id goes into SubjectId, the same field the subject-based readers use.
        /// </summary>
        public List<InvoiceContainer> GetUnpayedInvoices(int AccountingId, int ContragentId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_GetUnpayedInvoices;
                    request.CompanyAccountingId = AccountingId;
                    // ContragentId is sent as SubjectId, so an id from GetContragentsForPayment's
                    // subjects is used as a subject id here.
                    request.SubjectId = ContragentId;

                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) throw new ServiceException();

                    // A missing Invoices list throws; an empty one means the contragent has no
                    // invoices from this command and is returned.
                    if (response.Invoices == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.Invoices;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same request shape as GetUnpayedInvoices, with the unpaid-proformas command. The result
        /// comes from the Proformas list.
        /// </summary>
        public List<ProformaContainer> GetUnpayedProformas(int AccountingId, int ContragentId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = DocumentControlCommandTypes.ACC_DocumentControl_GetUnpayedProformas;
                    request.CompanyAccountingId = AccountingId;
                    // As in GetUnpayedInvoices, the contragent is identified through SubjectId
                    // together with CompanyAccountingId.
                    request.SubjectId = ContragentId;

                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0) throw new ServiceException();

                    if (response.Proformas == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The list is returned untouched; an empty one is a valid result.
                    return response.Proformas;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                // As in every method here, the original exception is not attached, and only the
                // log keeps its detail.
                throw new ServiceException();
            }
        }

    }
}
