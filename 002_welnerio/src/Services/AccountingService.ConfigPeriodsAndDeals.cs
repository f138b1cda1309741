/*
 * Client-side wrappers that send single commands to a remote accounting service and hand back its
 * answers. Three service endpoints are used, one for accounting configuration, one for accounting
 * periods and one for deals and their obligations; a command value in each request selects the
 * operation. Every request carries the session key from mainForm and the current role's key, and
 * each call opens its own client inside a using block. Responses pass up to three checks (null
 * response, the server log, a missing payload), and readers return null at any failed check.
 * Unexpected exceptions are logged and replaced by a bare ServiceException, while ServiceException
 * itself, and AbortException in the UAC-guarded methods, pass through unchanged.
 */
using enolasoapclient.AldedorSvc;
using welnerio.Exceptions;
using welnerio.Utils;
using System;
using System.Collections.Generic;

namespace welnerio.Services
{
    public partial class AccountingService
    {
        /// <summary>
        /// Reduces the company lookup to its CompanyAccountingId. If the lookup returns null,
        /// reading the property throws, and that exception lands in the general catch below, where
        /// it is logged and replaced by a bare ServiceException. A ServiceException raised by the
        /// lookup itself skips that logging and passes through as it is.
        /// </summary>
        public int GetАccountingIdByCompanyId(int CompanyId) 
        {
            try 
            { 
                return GetАccountingByCompanyId(
                    new GetАccountingByCompanyIdReq { CompanyId = CompanyId } 
                ).CompanyAccountingId; 
            }
            catch (ServiceException ex) 
            {  
                // The bare throw keeps the original stack trace. This catch must stay before the
                // general Exception catch so that ServiceException never reaches the log-and-wrap
                // path below.
                throw;
            }
            catch (Exception ex) 
            { 
                // The details are logged here because the ServiceException thrown next is built
                // with no message and no inner exception, so the caller gets nothing but the
                // exception type.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                throw new ServiceException(); 
            }
        }

        /// <summary>
        /// Returns the accounting configuration for one company accounting, or null when the
        /// response is missing, the server log reports failure, or the configuration itself is
        /// absent. A null result therefore means the user has already been told through the logger,
        /// and callers should stop rather than report again.
        /// </summary>
        public AccountingManagerConfig LoadAccountingConfig(int CompanyAccountingId)
        {
            try
            {
                // Disposing the client at the end of the using block also covers the early returns
                // and any exception thrown inside, so no path leaves a client open.
                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    // The command value is the only thing that tells the shared
                    // ACC_AccountingsControl endpoint which operation to run. The other request
                    // fields are filled only as far as that command needs them.
                    ACC_AccountingsControlResponse oResp = oClient.ACC_AccountingsControl(new ACC_AccountingsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AccountingsControlCommandTypes.LoadAccountingConfig,
                        CompanyAccountingId = CompanyAccountingId
                    });

                    // First check: no response object at all. Logging the "(1)" message and
                    // returning null keeps the caller from dereferencing a missing response.
                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return null; }
                    // A positive result from LogAldedorResponse is treated as failure. The
                    // server's messages have already been shown, so the method just stops.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на счетоводните периоди", oResp.Log, true) > 0) return null;
                    // Second check: a response can pass the log check and still carry no
                    // configuration. The "(2)" message tells this case apart from the
                    // null-response case above.
                    if (oResp.AccountingManagerConfig == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)", new object[0]), true); return null; }
                    
                    return oResp.AccountingManagerConfig;                            
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Unlike the null-response path, which passes an empty argument array, this path
                // passes the exception message as the argument to the internal-error text. The log
                // entry therefore carries the real cause.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the whole configuration object for saving. The method returns without a value on
        /// both success and a logged failure, so a caller that needs to know the outcome has only
        /// the logger's output to go on. Transport and other unexpected errors still surface as
        /// ServiceException.
        /// </summary>
        public void SaveAccountingConfig(AccountingManagerConfig Config)
        {
            try
            {
                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    ACC_AccountingsControlResponse oResp = oClient.ACC_AccountingsControl(new ACC_AccountingsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AccountingsControlCommandTypes.SaveAccountingConfig,
                        AccountingManagerConfig = Config
                    });

                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return; }
                    // Nothing is read back from a successful response, so Config is left exactly
                    // as the caller passed it.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на счетоводните периоди", oResp.Log, true) > 0) return;
                }
            }
            catch (ServiceException ex)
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
        /// Loads the accounting configuration for the role making the request, which is identified
        /// only by role.Key in the request. Returns null under the same three failure conditions as
        /// LoadAccountingConfig.
        /// </summary>
        public AccountingManagerRoleConfig LoadAccountingRoleConfig()
        {
            try
            {
                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    ACC_AccountingsControlResponse oResp = oClient.ACC_AccountingsControl(new ACC_AccountingsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AccountingsControlCommandTypes.LoadAccountingRoleConfig
                    });

                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return null; }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на счетоводните периоди", oResp.Log, true) > 0) return null;
                    if (oResp.AccountingManagerRoleConfig == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)", new object[0]), true); return null; }

                    return oResp.AccountingManagerRoleConfig;
                }
            }
            catch (ServiceException ex)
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
        /// RoleKey still carries the caller's own role, and the parameter travels separately as
        /// ForRoleKey. This lets one role ask for another role's configuration. The result is null
        /// on any of the three failure checks.
        /// </summary>
        public AccountingManagerRoleConfig LoadAccountingRoleConfigForRole(string RoleKey)
        {
            try
            {
                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    ACC_AccountingsControlResponse oResp = oClient.ACC_AccountingsControl(new ACC_AccountingsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AccountingsControlCommandTypes.LoadAccountingRoleConfigForRole,
                        ForRoleKey = RoleKey
                    });

                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return null; }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на счетоводните периоди", oResp.Log, true) > 0) return null;
                    if (oResp.AccountingManagerRoleConfig == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)", new object[0]), true); return null; }

                    return oResp.AccountingManagerRoleConfig;
                }
            }
            catch (ServiceException ex)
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
        /// Counterpart of LoadAccountingRoleConfig and LoadAccountingRoleConfigForRole. The role
        /// whose settings are replaced is decided by the server from the Config contents and the
        /// caller's role key. Success and a logged failure both return normally.
        /// </summary>
        public void SaveAccountingRoleConfig(AccountingManagerRoleConfig Config)
        {
            try
            {
                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    ACC_AccountingsControlResponse oResp = oClient.ACC_AccountingsControl(new ACC_AccountingsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AccountingsControlCommandTypes.SaveAccountingRoleConfig,
                        AccountingManagerRoleConfig = Config
                    });

                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return; }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на счетоводните периоди", oResp.Log, true) > 0) return;
                }
            }
            catch (ServiceException ex)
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
        /// Returns all accounting periods of one company accounting. Only a null list triggers the
        /// "(2)" error, so an empty list is returned as it is. Callers can therefore tell "no
        /// periods" (an empty list) apart from a failure (null).
        /// </summary>
        public List<AccountingPeriodContainer> GetAccountingPeriods(int CompanyAccountingId)
        {
            try
            {
                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    var oResp = oClient.ACC_AccontingPeriodControl(new ACC_AccontingPeriodControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ACC_AccontingPeriodControlCommandTypes.GetAccountingPeriods,
                         CompanyAccountingId = CompanyAccountingId
                    });

                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return null; }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на счетоводните периоди", oResp.Log, true) > 0) return null;
                    if (oResp.AccountingPeriods == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)", new object[0]), true); return null; }

                    return oResp.AccountingPeriods;
                }
            }
            catch (ServiceException ex)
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
        /// Same as GetAccountingPeriods, but Key is sent as IndexKey so the server can narrow the
        /// list. An empty list and null keep the same meanings as in GetAccountingPeriods.
        /// </summary>
        public List<AccountingPeriodContainer> GetAccountingPeriodsByKey(int CompanyAccountingId, string Key)
        {
            try
            {
                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    var oResp = oClient.ACC_AccontingPeriodControl(new ACC_AccontingPeriodControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ACC_AccontingPeriodControlCommandTypes.GetAccountingPeriodsByKey,
                        CompanyAccountingId = CompanyAccountingId,
                        IndexKey = Key
                    });

                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return null; }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на счетоводните периоди", oResp.Log, true) > 0) return null;
                    if (oResp.AccountingPeriods == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)", new object[0]), true); return null; }

                    return oResp.AccountingPeriods;
                }
            }
            catch (ServiceException ex)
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
        /// Sends the current Year with the check command. The result is only reported through the
        /// server log, so nothing is returned.
        /// </summary>
        public void CheckPeriods(int CompanyAccountingId)
        {
            try
            {
                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    // The year is read from the local clock at the moment of the call, so the
                    // check covers whatever calendar year the client machine is in. A caller
                    // cannot ask for any other year through this method.
                    var oResp = oClient.ACC_AccontingPeriodControl(new ACC_AccontingPeriodControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ACC_AccontingPeriodControlCommandTypes.CheckPeriods,
                        CompanyAccountingId = CompanyAccountingId,
                        Year = DateTime.Now.Year
                    });

                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return; }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на счетоводните периоди", oResp.Log, true) > 0) return;
                }
            }
            catch (ServiceException ex)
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
        /// Asks the server to activate the period given by Year and Month. Both values are
        /// forwarded without any range check here, so a value such as Month 13 reaches the server
        /// unchanged and is judged only by its response log.
        /// </summary>
        public void ActivatePeriod(int CompanyAccountingId, int Year, int Month)
        {
            try
            {
                // The UAC step runs before any client is created. If it throws, no request is
                // sent, and the exception reaches the catch blocks below.
                String UAC = UacForm.UacCheck();

                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    var oResp = oClient.ACC_AccontingPeriodControl(new ACC_AccontingPeriodControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Uac = UAC,
                        Command = ACC_AccontingPeriodControlCommandTypes.ActivatePeriod,
                        CompanyAccountingId = CompanyAccountingId,
                        Year = Year,
                        Month = Month
                    });

                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return; }
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на период", oResp.Log, true) > 0) return;
                }
            }
            
            catch (AbortException ex)
            {
                // AbortException is rethrown ahead of the general catch, so an abort such as one
                // from the UAC step reaches the caller as itself rather than being logged as an
                // internal error and turned into a ServiceException.
                throw;
            }
            catch (ServiceException ex)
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
        /// Mirrors ActivatePeriod, with its own UAC step and its own log label, but sends the close
        /// command. Year and Month are again passed through unchecked, and success and a logged
        /// failure both return normally.
        /// </summary>
        public void ClosePeriod(int CompanyAccountingId, int Year, int Month)
        {
            try
            {
                String UAC = UacForm.UacCheck();

                using (IenolasvcClient oClient = new IenolasvcClient())
                {

                    var oResp = oClient.ACC_AccontingPeriodControl(new ACC_AccontingPeriodControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Uac = UAC,
                        Command = ACC_AccontingPeriodControlCommandTypes.ClosePeriod,
                        CompanyAccountingId = CompanyAccountingId,
                        Year = Year,
                        Month = Month
                    });

                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return; }
                    if (mainForm.GetLogger().LogAldedorResponse("Приключване на период", oResp.Log, true) > 0) return;
                }
            }
            catch (AbortException ex)
            {
                throw;
            }
            catch (ServiceException ex)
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
        /// Fetches the full list of deal types. The request needs only the session and role keys.
        /// Null means failure and has already been logged, while an empty list is passed through as
        /// it is.
        /// </summary>
        public List<DealTypeContainer> GetDealTypes()
        {
            try
            {
                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    var oResp = oClient.ACC_ObligationsControl(new ACC_ObligationsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ObligationControlCommandTypes.GetDealTypes
                    });

                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return null; }
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", oResp.Log, true) > 0) return null;                    
                    if (oResp.DealTypes == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)", new object[0]), true); return null; }

                    return oResp.DealTypes;
                }
            }
            catch (ServiceException ex)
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
        /// Lists the deals of one accounting period within one company accounting. Both ids go to
        /// the server as given. The result is null on any failed check, or the server's list, which
        /// may be empty.
        /// </summary>
        public List<DealContainer> GetDealsByPeriod(int AccountingPeriodId, int CompanyAccountingId)
        {
            try
            {
                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    var oResp = oClient.ACC_ObligationsControl(new ACC_ObligationsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ObligationControlCommandTypes.GetDealsByPeriod,
                        AccountingPeriodId = AccountingPeriodId,
                        CompanyAccountingId = CompanyAccountingId
                    });

                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return null; }
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", oResp.Log, true) > 0) return null;
                    if (oResp.Deals == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)", new object[0]), true); return null; }

                    return oResp.Deals;
                }
            }
            catch (ServiceException ex)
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
        /// Passes the caller's request object through to the server unchanged and returns the
        /// server's result object. Filtering and paging are decided entirely by the fields the
        /// caller set on Req and by the server.
        /// </summary>
        public DealsByPeriodSelectRes DealsByPeriodSelect(DealsByPeriodSelectReq Req)
        {
            try
            {
                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    var oResp = oClient.ACC_ObligationsControl(new ACC_ObligationsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ObligationControlCommandTypes.DealsByPeriodSelect,
                        DealsByPeriodSelectReq = Req
                    });

                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return null; }
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъка с позиции", oResp.Log, true) > 0) return null;
                    if (oResp.DealsByPeriodSelectRes == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)", new object[0]), true); return null; }

                    return oResp.DealsByPeriodSelectRes;
                }
            }
            catch (ServiceException ex)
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
        /// Narrows GetDealsByPeriod to one counterparty by also sending CorespondentId. Null and
        /// empty results keep the same meanings as in the other deal queries.
        /// </summary>
        public List<DealContainer> GetDealsByPeriodAndCustomer(int AccountingPeriodId, int CorespondentId, int CompanyAccountingId)
        {
            try
            {
                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    var oResp = oClient.ACC_ObligationsControl(new ACC_ObligationsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ObligationControlCommandTypes.GetDealsByPeriodAndCustomer,
                        AccountingPeriodId = AccountingPeriodId,
                        CorespondentId = CorespondentId,
                        CompanyAccountingId = CompanyAccountingId
                    });

                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return null; }
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", oResp.Log, true) > 0) return null;
                    if (oResp.Deals == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)", new object[0]), true); return null; }

                    return oResp.Deals;
                }
            }
            catch (ServiceException ex)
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
        /// Returns the obligations attached to one deal, identified only by DealId. The result is
        /// null when a check fails, and otherwise the server's list.
        /// </summary>
        public List<ObligationContainer> GetDealObligations(int DealId)
        {
            try
            {
                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    var oResp = oClient.ACC_ObligationsControl(new ACC_ObligationsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ObligationControlCommandTypes.GetDealObligations,
                        DealId = DealId
                    });

                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return null; }
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", oResp.Log, true) > 0) return null;
                    if (oResp.Obligations == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)", new object[0]), true); return null; }

                    return oResp.Obligations;
                }
            }
            catch (ServiceException ex)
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
        /// Loads a single deal. A response whose Deal is null is treated as an error and logged, so
        /// an unknown DealId shows up to the caller as null plus a logged message, not as an
        /// exception.
        /// </summary>
        public DealContainer LoadDeal(int DealId)
        {
            try
            {
                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    var oResp = oClient.ACC_ObligationsControl(new ACC_ObligationsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ObligationControlCommandTypes.LoadDeal,
                        DealId = DealId
                    });

                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return null; }
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", oResp.Log, true) > 0) return null;
                    if (oResp.Deal == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)", new object[0]), true); return null; }

                    return oResp.Deal;
                }
            }
            catch (ServiceException ex)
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
        /// Saves the deal and writes the server's DealId back into the same object the caller
        /// passed. On any failed check the method returns early, and the caller's DealId keeps its
        /// previous value.
        /// </summary>
        public void SaveDeal(DealContainer Deal)
        {
            try
            {
                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    var oResp = oClient.ACC_ObligationsControl(new ACC_ObligationsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ObligationControlCommandTypes.SaveDeal,
                        Deal = Deal
                    });

                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return; }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на позиция", oResp.Log, true) > 0) return;
                    if (oResp.Deal == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)", new object[0]), true); return; }

                    // Only the id is copied back; every other field the server may have changed in
                    // its returned Deal is dropped. For example, a new deal passed in with DealId
                    // 0 leaves with whatever id the server assigned.
                    Deal.DealId = oResp.Deal.DealId; 
                }
            }
            catch (ServiceException ex)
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
        /// Cancels a deal after the UAC step. As in ActivatePeriod and ClosePeriod, an
        /// AbortException from that step stops the method before any request is sent, and it
        /// reaches the caller unchanged.
        /// </summary>
        public void CancelDeal(int DealId)
        {
            try
            {
                String UAC = UacForm.UacCheck();

                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    var oResp = oClient.ACC_ObligationsControl(new ACC_ObligationsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Uac = UAC,
                        Command = ObligationControlCommandTypes.CancelDeal,
                        DealId = DealId
                    });

                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); return; }
                    if (mainForm.GetLogger().LogAldedorResponse("Анулиране на сделка", oResp.Log, true) > 0) return;                    
                }
            }
            catch (AbortException ex)
            {
                throw;
            }
            catch (ServiceException ex)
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
        /// Saves an obligation and copies the server-assigned ObligationId back into the caller's
        /// object. Unlike the other save methods, every failed check here throws a
        /// ServiceException, so a caller cannot carry on as if the save had worked.
        /// </summary>
        public void SaveObligation(ObligationContainer Obligation)
        {
            try
            {
                using (IenolasvcClient oClient = new IenolasvcClient())
                {
                    var oResp = oClient.ACC_ObligationsControl(new ACC_ObligationsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ObligationControlCommandTypes.SaveObligation,
                        Obligation = Obligation
                    });

                    // These throws happen inside the try, so they hit the ServiceException catch
                    // and are rethrown as they are. The log-and-wrap path is not involved, and the
                    // message logged just before the throw is the only detail recorded.
                    if (oResp == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[0]), true); throw new ServiceException(); }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на финансова позиция", oResp.Log, true) > 0) throw new ServiceException();
                    if (oResp.Obligation == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)", new object[0]), true); throw new ServiceException(); }

                    // This is reached only after all three checks pass, so the caller's
                    // ObligationId changes only on a confirmed save. For example, an obligation
                    // sent with id 0 comes back holding the id from the server's response.
                    Obligation.ObligationId = oResp.Obligation.ObligationId;
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", new object[] { ex.Message }), ex, true);
                throw new ServiceException();
            }
        }
    }
}
