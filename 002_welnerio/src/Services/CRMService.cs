/*
 * Wraps a SOAP service client so the rest of the program can work with CRM accounts, actions, KPI
 * figures, call lists, week call-list settings and shipment requests, and it turns each server
 * reply into a plain return value or a ServiceException. Every request carries the session key
 * from the main form and the key of the role this instance was built with. Every reply is then
 * checked in a fixed order: a response is present, the server log reports no errors, and the
 * expected payload is present. Most methods block and open a fresh client inside a using block.
 * Two operations run asynchronously on a client kept in a field and report back through the
 * optional message receiver. A failure is logged once, where it is found, and reaches callers only
 * as ServiceException.
 */
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welnerio.Services
{
    /// <summary>
    /// One instance can have at most one account search and one actions-by-account fetch pending at
    /// a time. The two use separate fields, so both can be in flight together, and the blocking
    /// methods touch neither field.
    /// </summary>
    public class CRMService
    {
        /// <summary>
        /// Read again on every call and never cached. GetSessionKey fills each request, and
        /// GetLogger serves every error path, so a session key that changes after construction is
        /// picked up by the next request.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Only Key is used. It goes into every request as RoleKey, including the call that loads
        /// another role's week config, where the other role travels in a separate field.
        /// </summary>
        private RoleContainer role;

        /// <summary>
        /// Holds the client of the pending async account search, and serves as SearchAccount's busy
        /// flag. SearchAccount sets it, and it is cleared by the completion handler or by
        /// SearchAccount itself when the start fails.
        /// </summary>
        private IenolasvcClient asyncSearchClient;
        /// <summary>
        /// Client and busy flag for GetActionsByAccountAsync. Its completion handler clears it
        /// before reading the result, so a new fetch may be started from inside the receiver's
        /// handling of the previous one.
        /// </summary>
        private IenolasvcClient asyncGetActionsByAccountClient;
        /// <summary>
        /// May be null. Both async operations then still run and validate their replies, but the
        /// results and the status messages are dropped.
        /// </summary>
        private IMessageReceiver messageReceiver;

        /// <summary>
        /// Only stores the three references and makes no service call. The receiver is optional
        /// because only the two async operations use it, so callers that use only the blocking
        /// methods can leave it out.
        /// </summary>
        public CRMService(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver = null)
        {
            mainForm = MainForm;
            role = Role;
            messageReceiver = MessageReceiver;
        }

        /// <summary>
        /// Starts a free-text account search and returns before the server answers. On success the
        /// result list arrives later through ProcessMessage with the tag "Results found". The
        /// request is identical to SearchCrmAccount's: GetList with CRMSetId 0 and the given text.
        /// </summary>
        public void SearchAccount(String SearchString)
        {
            try
            {
                // Only one account search can be in flight at a time. While the shared client
                // field is non-null, a new call returns at once and its search string is dropped,
                // not queued. The field is cleared in the completion handler, or below if the start fails.
                if (asyncSearchClient != null) return;

                // The completion handler is attached before the async call is started, so the call
                // has a subscriber from its first moment.
                asyncSearchClient = new IenolasvcClient();
                asyncSearchClient.CRM_AccountControlCompleted += AsyncRefillClient_CRM_AccountControlCompleted;
                // The session key and role key are read at start time, not when the reply arrives.
                asyncSearchClient.CRM_AccountControlAsync(new CRM_AccountControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,

                    Command = AccountControlCommandTypes.GetList,

                    CRMSetId = 0,
                    SearchString = SearchString
                });
            }
            catch (ServiceException)
            {
                // A ServiceException raised inside the try has already been logged where it was
                // thrown, so it is passed on unchanged rather than logged a second time.
                throw;
            }
            catch (Exception Ex)
            {
                // Clearing the field releases the busy flag. Without this step a single failed
                // start would make every later SearchAccount call on this instance return at once.
                asyncSearchClient = null;
                // Any other failure is logged with its message and replaced by a new
                // ServiceException built without arguments, so the original exception survives
                // only in the log and callers need to catch just one type.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Runs when the async search completes. On success it releases the client and hands
        /// Res.Items to the receiver. On any failure it logs the error and sends no message at all,
        /// so a caller waiting for "Results found" never hears that the search failed.
        /// </summary>
        private void AsyncRefillClient_CRM_AccountControlCompleted(object sender, CRM_AccountControlCompletedEventArgs e)
        {
            // Captured before anything else so that the finally block can tell whether the field
            // still holds this same client and abort only that one.
            IenolasvcClient CompletedClient = asyncSearchClient;
            try
            {
                // Only GetList responses are handled here. Any other command is ignored, and the
                // client is released in the finally block below.
                if (e.Result == null || e.Result.Command == AccountControlCommandTypes.GetList)
                {
                    CRM_AccountControlResponse Res = e.Result;
                    // A null Result enters the branch above through its first condition and is
                    // reported here with marker (1), which stands for no response at all.
                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // LogAldedorResponse returns a count, and any value above zero means the
                    // server's log held errors. The request is then treated as failed even though
                    // a response object came back.
                    if (mainForm.GetLogger().LogAldedorResponse("Търсене на клиент", Res.Log, true) > 0) throw new ServiceException();

                    // A missing list is a failure, marked (2), even when the log was clean. An
                    // empty list is accepted and delivered to the receiver as is.
                    if (Res.Items == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // On success the client is closed gracefully and the field cleared before the
                    // receiver runs. SearchAccount is therefore free again by the time
                    // ProcessMessage executes, even when it is called from inside ProcessMessage.
                    if (asyncSearchClient != null)
                    {
                        asyncSearchClient.Close();
                        if (asyncSearchClient != null) asyncSearchClient.Dispose();
                        asyncSearchClient = null;
                    }

                    // The receiver gets the service's list as is, along with this instance as
                    // sender. Nothing is sorted or converted on this path.
                    if (messageReceiver != null) messageReceiver.ProcessMessage("Results found", Res.Items, this);
                }
            }
            catch (ServiceException)
            {
                // Already logged where it was thrown. This handler runs on the completion
                // callback and does not propagate errors.
            }
            catch (Exception Ex)
            {
                // Catches every other exception, including one raised while reading e.Result or
                // closing the client. It is logged and not rethrown, because nothing above this
                // callback would handle it.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
            }
            finally
            {
                // Runs on every path. After a success the field is already null and nothing
                // happens. After a failure or an ignored command, the client is aborted rather
                // than closed and the busy flag is released. The reference test matters when the
                // receiver at the success step starts a new search: the field then holds the new
                // client, which differs from CompletedClient and is left running.
                if (asyncSearchClient != null && asyncSearchClient == CompletedClient)
                {
                    asyncSearchClient.Abort();
                    asyncSearchClient = null;
                }
            }
        }

        /// <summary>
        /// Blocking lookup of one account by its CRM account id, using the GetByCRMAccountId
        /// command. It returns the account browser container or throws ServiceException. It never
        /// returns null.
        /// </summary>
        public CRMAccountBrowserContainer GetAccountById(int CrmAccountId)
        {
            try
            {
                // A new client is created for each call, and the using block disposes it on both
                // return and throw, so the blocking methods share no connection state with each
                // other or with the async fields.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Apart from the keys and the command, only CRMAccountId is set. Every other
                    // request field keeps its default value.
                    CRM_AccountControlResponse Res = client.CRM_AccountControl(new CRM_AccountControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = AccountControlCommandTypes.GetByCRMAccountId,

                        CRMAccountId = CrmAccountId
                    });

                    // First check: no response object at all, logged with marker (1).
                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // Second check, the server log. Any count above zero fails the call even when
                    // AccountBrowserContainer came back filled, which is why the log is read
                    // before the payload.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни за маркетинг акаунт", Res.Log, true) > 0) throw new ServiceException();

                    // Third check: the response is present and the log is clean but the container
                    // is missing. This is logged with marker (2), so the log shows which of the
                    // two null cases happened.
                    if (Res.AccountBrowserContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.AccountBrowserContainer;
                }
            }
            catch (ServiceException)
            {
                // Already logged at the point of throw, so it is rethrown as is and not wrapped
                // again.
                throw;
            }
            catch (Exception Ex)
            {
                // Unexpected errors, such as a communication failure inside CRM_AccountControl,
                // end up here. They are logged once and surface as a plain ServiceException.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Works like GetAccountById, but finds the account by a set id and a subject id with the
        /// GetBySubjectId command. Both values go to the server unchecked, so the service alone
        /// decides what a zero or negative id means.
        /// </summary>
        public CRMAccountBrowserContainer GetAccountBySubjectId(int CRMSetId, int SubjectId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // CRMSetId and SubjectId are both sent. The failure markers and the log label
                    // match those of GetAccountById, so the log does not tell the two lookups
                    // apart.
                    CRM_AccountControlResponse Res = client.CRM_AccountControl(new CRM_AccountControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = AccountControlCommandTypes.GetBySubjectId,

                        CRMSetId = CRMSetId,
                        SubjectId = SubjectId
                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни за маркетинг акаунт", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.AccountBrowserContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.AccountBrowserContainer;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches the contacts of one account through a separate endpoint,
        /// CRM_AccountContactsControl, with the GetOpenedContacts command. An empty list counts as
        /// success; only a missing list fails.
        /// </summary>
        public List<CRMContactContainer> GetAccountContacts(int CrmAccountId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_AccountContactsControlResponse Res = client.CRM_AccountContactsControl(new CRM_AccountContactsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = AccountContactsControlCommandTypes.GetOpenedContacts,

                        CRMAccountId = CrmAccountId
                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни за маркетинг акаунт", Res.Log, true) > 0) throw new ServiceException();

                    // The payload checked here is Items, the field the contacts endpoint fills,
                    // not the account container used by the lookups above.
                    if (Res.Items == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.Items;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Blocking twin of SearchAccount. It sends the same GetList request with CRMSetId 0 and
        /// returns the list to the caller instead of the receiver. It neither checks nor sets
        /// asyncSearchClient, so it runs even while an async search is pending.
        /// </summary>
        public List<CRMAccountBrowserContainer> SearchCrmAccount(string SearchString)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // CRMSetId is always sent as 0 here, just as in SearchAccount. The caller
                    // cannot choose another value.
                    CRM_AccountControlResponse Res = client.CRM_AccountControl(new CRM_AccountControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = AccountControlCommandTypes.GetList,

                        CRMSetId = 0,
                        SearchString = SearchString
                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на маркетингова активност от e-mail", Res.Log, true) > 0) throw new ServiceException();

                    // A search with no matches is expected to come back as an empty Items list and
                    // is returned normally. Only a null list fails.
                    if (Res.Items == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.Items;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Starts fetching all actions of one account, limited by ListRestrictions. The receiver
        /// later gets either "GetActionsByAccountAsync: success" with a sorted view list or
        /// "GetActionsByAccountAsync: fail" with null. A call made while a fetch is pending returns
        /// silently, and its account id and restrictions are dropped.
        /// </summary>
        public void GetActionsByAccountAsync(int CrmAccountId, AldedorListRestriction ListRestrictions)
        {
            try
            {
                // Same busy-flag rule as SearchAccount: while a fetch is pending, a new call is
                // ignored, not queued.
                if (asyncGetActionsByAccountClient != null) return;

                asyncGetActionsByAccountClient = new IenolasvcClient();
                // Subscribed before the async call starts, like the account search, so the
                // completion has a handler from the start.
                asyncGetActionsByAccountClient.CRM_ActionsControlCompleted += asyncGetActionsByAccountClient_CRM_ActionsControlCompleted;
                asyncGetActionsByAccountClient.CRM_ActionsControlAsync(new CRM_ActionsControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,

                    Command = ActionsControlCommandTypes.SearchByAccount,

                    CRMAccountId = CrmAccountId,
                    ListRestrictions = ListRestrictions
                });
            }
            catch (ServiceException)
            {
                // Already logged, so it is passed through unchanged.
                throw;
            }
            catch (Exception Ex)
            {
                // Releases the busy flag when the start fails, so the next call can try again.
                asyncGetActionsByAccountClient = null;
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Handles the completed actions fetch. Unlike the account-search handler, it releases the
        /// client before reading the result and reports failures to the receiver with the fail tag.
        /// </summary>
        private void asyncGetActionsByAccountClient_CRM_ActionsControlCompleted(object sender, CRM_ActionsControlCompletedEventArgs e)
        {
            try
            {
                // The field is swapped out and the client closed first. The call has already
                // completed, so the reply is carried by e. If Close throws, the general catch
                // below logs it and reports fail, and the flag is already released.
                IenolasvcClient ClosingClient = asyncGetActionsByAccountClient;
                asyncGetActionsByAccountClient = null;
                ClosingClient.Close();

                // The status-to-name dictionary is built once per reply and reused for every item
                // in the loop.
                Dictionary<CRMActionStatusTypes, String> StatusResolver = LookupResolvers.CRMActionStatusLookupResolver.GetResolverAsDictionary();

                CRM_ActionsControlResponse Res = e.Result;
                if (Res == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на маркетингови активности за клиент", Res.Log, true) > 0) throw new ServiceException();

                if (Res.Items == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    throw new ServiceException();
                }

                // StatusName is filled in on the client side from each item's Status code before
                // the items are converted for display.
                foreach (CRMActionContainer Item in Res.Items)
                {
                    try
                    {
                        // The dictionary indexer throws KeyNotFoundException for a status it does
                        // not contain. The empty catch below swallows it, so that item keeps the
                        // StatusName it arrived with and the loop moves on to the next item.
                        Item.StatusName = StatusResolver[Item.Status];
                    }
                    catch { }
                }

                // Items are sorted newest first by RegisteredOn before conversion. For example,
                // items registered at 09:00, 11:30 and 10:15 reach Convert in the order 11:30,
                // 10:15, 09:00, and items with equal times keep the server's order because
                // OrderByDescending is stable. The views use the TwoLines layout and the ByThread
                // mode.
                List<Services.View.CrmActionView> ActionList = Services.View.CrmActionView.Convert(Res.Items.OrderByDescending(o => o.RegisteredOn).ToList(), View.CrmActionView.DailyActionsControlViewTypes.TwoLines, View.CrmActionView.DailyActionsControlModeTypes.ByThread, mainForm, role);

                // The success message carries the converted view list, not the raw Items from the
                // response.
                if (messageReceiver != null) messageReceiver.ProcessMessage("GetActionsByAccountAsync: success", ActionList, this);
            }
            catch (ServiceException)
            {
                // The error was already logged where it was thrown. The receiver is told of the
                // failure with a null payload.
                if (messageReceiver != null) messageReceiver.ProcessMessage("GetActionsByAccountAsync: fail", null, this);
            }
            catch (Exception Ex)
            {
                // Any other error is logged here and then reported with the same fail tag, so the
                // receiver cannot tell the two kinds of failure apart.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                if (messageReceiver != null) messageReceiver.ProcessMessage("GetActionsByAccountAsync: fail", null, this);
            }
        }

        /// <summary>
        /// Blocking fetch of every action in one thread. It fills status names and converts the
        /// items like the async handler, with the same layout and mode, but it does not sort them.
        /// </summary>
        public List<Services.View.CrmActionView> GetActionsByThread(int ThreadId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_ActionsControlResponse Res = client.CRM_ActionsControl(new CRM_ActionsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ActionsControlCommandTypes.SearchByThread,
                        ThreadId = ThreadId
                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни за нишката", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.Items == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Built only after all three checks pass, so a failed reply never reaches the
                    // resolver.
                    Dictionary<CRMActionStatusTypes, String> StatusResolver = LookupResolvers.CRMActionStatusLookupResolver.GetResolverAsDictionary();

                    // Same per-item lookup as in the async handler: a status with no name in the
                    // dictionary is skipped silently and does not fail the call.
                    foreach (CRMActionContainer Item in Res.Items)
                    {
                        try
                        {
                            Item.StatusName = StatusResolver[Item.Status];
                        }
                        catch { }
                    }

                    // No ordering is applied here, so the views keep the sequence in which the
                    // server returned the items.
                    return Services.View.CrmActionView.Convert(Res.Items, View.CrmActionView.DailyActionsControlViewTypes.TwoLines, View.CrmActionView.DailyActionsControlModeTypes.ByThread, mainForm, role);
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Sends the whole action container with the Load command and returns the container from
        /// the reply, not the one passed in. It throws ServiceException if the reply has no
        /// container.
        /// </summary>
        public CRMActionContainer LoadAccountAction(CRMActionContainer CRMAction)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_ActionsControlResponse Res = client.CRM_ActionsControl(new CRM_ActionsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ActionsControlCommandTypes.Load,
                        Container = CRMAction
                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни за маркетинг акаунт", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.Container == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.Container;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Saves an action with the Save command. The returned object is the reply's container, so
        /// any values the server sets during the save are visible only there, not in the argument.
        /// </summary>
        public CRMActionContainer SaveAccountAction(CRMActionContainer CRMAction)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_ActionsControlResponse Res = client.CRM_ActionsControl(new CRM_ActionsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ActionsControlCommandTypes.Save,
                        Container = CRMAction
                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни за маркетинг акаунт", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.Container == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.Container;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the action with the Execute command. It returns nothing: success means a reply
        /// arrived and its log reported no errors.
        /// </summary>
        public void CompleteAccountAction(CRMActionContainer CRMAction)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_ActionsControlResponse Res = client.CRM_ActionsControl(new CRM_ActionsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ActionsControlCommandTypes.Execute,
                        Container = CRMAction
                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // Only two checks apply here. No payload is required, so after this line the
                    // method simply leaves the using block.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни за маркетинг акаунт", Res.Log, true) > 0) throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads one action by its id with the command named CRMActionId. It returns the container
        /// or throws. It never returns null.
        /// </summary>
        public CRMActionContainer GetAccountActionById(int CRMActionId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_ActionsControlResponse Res = client.CRM_ActionsControl(new CRM_ActionsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ActionsControlCommandTypes.CRMActionId,
                        CRMActionId = CRMActionId
                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни за маркетинг акаунт", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.Container == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.Container;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Lists the KPI periods from the CRM_DwControl endpoint. Besides the keys, the PeriodsList
        /// command needs no input.
        /// </summary>
        public List<CrmKpiPeriod> GetCrmKpiPeriods()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_DwControlResponse Res = client.CRM_DwControl(new CRM_DwControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = CrmDwCommandTypes.PeriodsList
                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();

                    // The reply has to carry CrmKpiPeriods. An empty period list passes, but a
                    // null one fails with marker (2).
                    if (Res.CrmKpiPeriods == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.CrmKpiPeriods;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches KPI rows for one year and month with the Kpi command. Neither value is
        /// range-checked here, so a month of 0 or 13 reaches the server as given and its reply
        /// decides the outcome.
        /// </summary>
        public List<CrmKpi> CrmKpi(int ForYear, int ForMonth)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_DwControlResponse Res = client.CRM_DwControl(new CRM_DwControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = CrmDwCommandTypes.Kpi,
                        ForYear = ForYear,
                        ForMonth = ForMonth,

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();

                    // The rows come from CrmKpis. A month with no data is expected as an empty
                    // list and is returned unchanged.
                    if (Res.CrmKpis == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.CrmKpis;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same inputs and checks as CrmKpi, but it uses the EmployeeKpi command and returns the
        /// CrmEmployeeKpis list from the same kind of reply.
        /// </summary>
        public List<CrmEmployeeKpi> GetCrmEmployeeKpi(int ForYear, int ForMonth)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_DwControlResponse Res = client.CRM_DwControl(new CRM_DwControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = CrmDwCommandTypes.EmployeeKpi,
                        ForYear = ForYear,
                        ForMonth = ForMonth,

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.CrmEmployeeKpis == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.CrmEmployeeKpis;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Creates a call-list source on the server through CRM_CallListControl with the Create
        /// command. The ListType text is passed as is, and the server's new source object is
        /// returned.
        /// </summary>
        public CallListSourceContainer CreateCallListSource(string ListType)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_CallListControlResponse Res = client.CRM_CallListControl(new CRM_CallListControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = CallListControlCommandTypes.Create,
                        ListType = ListType,

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();

                    // A create that reports no errors but returns no CallListSource still fails,
                    // so callers never receive null.
                    if (Res.CallListSource == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.CallListSource;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Adds a condition to a call-list source and returns the condition as the server sent it
        /// back in its reply.
        /// </summary>
        public CrmCallListSourceConditionContainer AddCallListSourceCondition(CrmCallListSourceConditionContainer Condition)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_CallListControlResponse Res = client.CRM_CallListControl(new CRM_CallListControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = CallListControlCommandTypes.AddCondition,
                        Condition = Condition

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.Condition == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.Condition;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Deletes one source condition by id. No payload is expected, so a clean log alone counts
        /// as success.
        /// </summary>
        public void DeleteCallListSourceCondition(int CrmCallListSourceConditionId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_CallListControlResponse Res = client.CRM_CallListControl(new CRM_CallListControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = CallListControlCommandTypes.DeleteCondition,
                        CrmCallListSourceConditionId = CrmCallListSourceConditionId

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Asks the server to generate the call list for the given source and returns the source
        /// object from the reply.
        /// </summary>
        public CallListSourceContainer GenerateCallListSource(CallListSourceContainer CallListSource)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_CallListControlResponse Res = client.CRM_CallListControl(new CRM_CallListControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = CallListControlCommandTypes.Generate,
                        CallListSource = CallListSource

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.CallListSource == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.CallListSource;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Deletes a whole call-list source by id. The success rule is the same as for deleting a
        /// condition: a reply is present and its log is clean.
        /// </summary>
        public void DeleteCallListSource(int CrmCallListSourseId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_CallListControlResponse Res = client.CRM_CallListControl(new CRM_CallListControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = CallListControlCommandTypes.DeleteCallListSource,
                        CrmCallListSourseId = CrmCallListSourseId

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Adds one item to the shared everyday call list. The call has no return value and fails
        /// only on a missing reply or logged errors.
        /// </summary>
        public void EverydaySharedAddSouceItem(CrmCallListSourceItemContainer Item)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_CallListControlResponse Res = client.CRM_CallListControl(new CRM_CallListControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = CallListControlCommandTypes.EverydaySharedAddSourceItem,
                        CrmCallListSourceItem = Item

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches items of the shared everyday call list within ListRestriction. Note that this
        /// request field is named ListRestriction, while the actions request uses ListRestrictions.
        /// </summary>
        public List<CallListItemContainer> EverydaySharedGetItems(AldedorListRestriction ListRestriction)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_CallListControlResponse Res = client.CRM_CallListControl(new CRM_CallListControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = CallListControlCommandTypes.EverydaySharedGetItems,
                        ListRestriction = ListRestriction

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();

                    // CallListItems must be present. An empty list, for example when no items are
                    // due, is returned normally.
                    if (Res.CallListItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.CallListItems;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends one item to be processed and returns the item as the server sent it back in
        /// CallListItem, so callers should keep that object for the updated state.
        /// </summary>
        public CallListItemContainer EverydaySharedProcessItem(CallListItemContainer CallListItem)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_CallListControlResponse Res = client.CRM_CallListControl(new CRM_CallListControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = CallListControlCommandTypes.EverydaySharedProcessItem,
                        CallListItem = CallListItem

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.CallListItem == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.CallListItem;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Closes an item with a negative outcome. The item id and the NegativeResult value are
        /// sent together in one request.
        /// </summary>
        public void EverydaySharedCloseItemNegative(int CallListItemId, CallListItemNegativeResult NegativeResult)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_CallListControlResponse Res = client.CRM_CallListControl(new CRM_CallListControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = CallListControlCommandTypes.EverydaySharedCloseNegative,

                        CallListItemId = CallListItemId,
                        NegativeResult = NegativeResult
                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Marks an item as handled on another channel. Only the item id is sent, and there is no
        /// payload to check.
        /// </summary>
        public void EverydaySharedSetOnOtherChannel(int CallListItemId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_CallListControlResponse Res = client.CRM_CallListControl(new CRM_CallListControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = CallListControlCommandTypes.EverydaySharedSetOnOtherChannel,

                        CallListItemId = CallListItemId
                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Closes an item without giving a result. The request differs from the negative close only
        /// in its command and in carrying no NegativeResult.
        /// </summary>
        public void EverydaySharedCloseItem(int CallListItemId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_CallListControlResponse Res = client.CRM_CallListControl(new CRM_CallListControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = CallListControlCommandTypes.EverydaySharedClose,

                        CallListItemId = CallListItemId
                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads the blocked-users group items for the shared everyday call list, within
        /// ListRestriction, and returns the GroupItems list from the reply.
        /// </summary>
        public List<GroupItemContainer> LoadEverydaySharedCallListBlockedUsersGroupItems(AldedorListRestriction ListRestriction)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_CallListControlResponse Res = client.CRM_CallListControl(new CRM_CallListControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = CallListControlCommandTypes.EverydaySharedLoadBlockedUsers,
                        ListRestriction = ListRestriction

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();

                    // GroupItems must be present. An empty list is returned as is.
                    if (Res.GroupItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.GroupItems;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Cancels one item by id with the EverydaySharedCancel command. A clean reply with no
        /// payload counts as success.
        /// </summary>
        public void EverydaySharedCancelItem(int CallListItemId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_CallListControlResponse Res = client.CRM_CallListControl(new CRM_CallListControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = CallListControlCommandTypes.EverydaySharedCancel,

                        CallListItemId = CallListItemId
                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Releases a blocked subject and sends CommentOnRelease with it. The comment is not
        /// checked here, so null or empty text goes to the server as given.
        /// </summary>
        public void EverydaySharedReleaseBlockedSubject(int SubjectId, String CommentOnRelease)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_CallListControlResponse Res = client.CRM_CallListControl(new CRM_CallListControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = CallListControlCommandTypes.EverydaySharedReleaseBlockedSubject,

                        SubjectId = SubjectId,
                        CommentOnRelease = CommentOnRelease

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads the week call-list configuration through the COM_MdoControl endpoint. The result
        /// comes from the CrmWeekCallListConfig field of the reply.
        /// </summary>
        public CrmWeekCallListConfig LoadCrmWeekCallListConfig()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MdoControlResponse Res = client.COM_MdoControl(new COM_MdoControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = MdoControlActions.CrmWeekCallListConfigLoad,

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();

                    // A missing config fails with marker (2), so callers always get an object or
                    // an exception and never null.
                    if (Res.CrmWeekCallListConfig == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.CrmWeekCallListConfig;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Saves the given week call-list config. Nothing comes back, so success means only a reply
        /// with a clean log.
        /// </summary>
        public void SaveCrmWeekCallListConfig(CrmWeekCallListConfig Config)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MdoControlResponse Res = client.COM_MdoControl(new COM_MdoControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = MdoControlActions.CrmWeekCallListConfigSave,
                        CrmWeekCallListConfig = Config

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads the week call-list role config, sending only this instance's RoleKey and no other
        /// role.
        /// </summary>
        public CrmWeekCallListRoleConfig LoadCrmWeekCallListRoleConfig()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MdoControlResponse Res = client.COM_MdoControl(new COM_MdoControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = MdoControlActions.CrmWeekCallListRoleConfigLoad,

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.CrmWeekCallListRoleConfig == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.CrmWeekCallListRoleConfig;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// The parameter named RoleKey is placed in AsRoleKey, while the request's own RoleKey is
        /// still role.Key. The request therefore carries both this instance's role and the role
        /// whose config is asked for.
        /// </summary>
        public CrmWeekCallListRoleConfig LoadCrmWeekCallListRoleConfigAsRole(String RoleKey)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MdoControlResponse Res = client.COM_MdoControl(new COM_MdoControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = MdoControlActions.CrmWeekCallListRoleConfigLoadAs,
                        AsRoleKey = RoleKey

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.CrmWeekCallListRoleConfig == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.CrmWeekCallListRoleConfig;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Saves a week call-list role config, sending the given object unchanged.
        /// </summary>
        public void SaveCrmWeekCallListRoleConfig(CrmWeekCallListRoleConfig Config)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MdoControlResponse Res = client.COM_MdoControl(new COM_MdoControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = MdoControlActions.CrmWeekCallListRoleConfigSave,
                        CrmWeekCallListRoleConfig = Config

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0) throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Creates a shipment request through the BRIRENEX_ShipmentRequestControl endpoint. The
        /// request object goes out unchanged, and SrgCreateRes is returned from the reply.
        /// </summary>
        public SrgCreateRes SrgCreate(SrgCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlResponse Res = client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.SrgCreate,
                        SrgCreateReq = Req

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на запитване", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.SrgCreateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.SrgCreateRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads a shipment request's data and returns SrgLoadRes. The checks and the way failures
        /// are reported match SrgCreate.
        /// </summary>
        public SrgLoadRes SrgLoad(SrgLoadReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlResponse Res = client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.SrgLoad,
                        SrgLoadReq = Req

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за запитване", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.SrgLoadRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.SrgLoadRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Saves shipment request data. It returns nothing and succeeds on a present reply with a
        /// clean log.
        /// </summary>
        public void SrgSave(SrgSaveReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlResponse Res = client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.SrgSave,
                        SrgSaveReq = Req

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Запис на данните за запитване", Res.Log, true) > 0) throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches a shipment request's history with the GetHistory command and returns SrgHistory.
        /// It fails if that field is missing.
        /// </summary>
        public SrgHistory GetSrgHistory(GetShipmentRequestHistoryReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlResponse Res = client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.GetHistory,
                        GetShipmentRequestHistoryReq = Req

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за история на запитване", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.SrgHistory == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.SrgHistory;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Reverts a cancelled shipment request. The status argument only picks the command; the
        /// request itself carries just ShipmentRequestId.
        /// </summary>
        public void CancelShipmentRequestUndo(int ShipmentRequestId, ShipmentRequestStatusTypes ShipmentRequestStatus)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Command choice, for example: a status of DebitCardAccepted sends
                    // SetPendingRequestStatus, and any other status value sends CancelRequestUndo.
                    BRIRENEX_ShipmentRequestControlCommandTypes Command = BRIRENEX_ShipmentRequestControlCommandTypes.CancelRequestUndo;
                    if(ShipmentRequestStatus == ShipmentRequestStatusTypes.DebitCardAccepted) Command = BRIRENEX_ShipmentRequestControlCommandTypes.SetPendingRequestStatus;

                    BRIRENEX_ShipmentRequestControlResponse Res = client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = Command,

                        ShipmentRequestId = ShipmentRequestId

                    });

                    // Both commands use the same checks and the same log label, so a failure looks
                    // the same whichever command was sent.
                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Запис на данните за запитване", Res.Log, true) > 0) throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Reverts a confirmed shipment request by id with ConfirmRequestUndo. Unlike the cancel
        /// variant, no status changes the command.
        /// </summary>
        public void ConfirmShipmentRequestUndo(int ShipmentRequestId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlResponse Res = client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.ConfirmRequestUndo,

                        ShipmentRequestId = ShipmentRequestId

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Запис на данните за запитване", Res.Log, true) > 0) throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Finds the action linked to a shipment request through CRM_ActionsControl with the
        /// ShipmentRequestId command.
        /// </summary>
        public CRMActionShipmentRequestContainer GetActionByShipmentRequestId(int ShipmentRequestId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_ActionsControlResponse Res = client.CRM_ActionsControl(new CRM_ActionsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ActionsControlCommandTypes.ShipmentRequestId,
                        ShipmentRequestId = ShipmentRequestId

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Запис на данните за запитване", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.Container == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The null check above tests the container before it is cast. A container of
                    // another type passes that check, and this as-cast then yields null, so this
                    // method can return null even though the reply had a container.
                    return Res.Container as CRMActionShipmentRequestContainer;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Creates an action from selected e-mails for one account and returns the action container
        /// the server built.
        /// </summary>
        public CRMActionContainer ProcessSelectedEmails(List<EmailMessage> SelectedEmails, Int32 CRMAccountId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Only the EmailMessageId of each message is sent, in list order. An empty
                    // list sends an empty id list. A null list makes Select throw, and the general
                    // catch turns that into a logged ServiceException.
                    CRM_ActionsControlResponse Res = client.CRM_ActionsControl(new CRM_ActionsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ActionsControlCommandTypes.ProcessSelectedEmails,

                        EmailMessageIds = SelectedEmails.Select(s => { return s.EmailMessageId; }).ToList(),
                        CRMAccountId = CRMAccountId
                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на маркетингова активност от e-mail", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.Container == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.Container;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Searches accounts by e-mail through CRM_AccountControl. The request and result objects
        /// pass through unchanged, and the method fails if CrmAccountsByEmailSearchRes is missing.
        /// </summary>
        public CrmAccountsByEmailSearchRes CrmAccountsByEmailSearch(CrmAccountsByEmailSearchReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_AccountControlResponse Res = client.CRM_AccountControl(new CRM_AccountControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = AccountControlCommandTypes.CrmAccountsByEmailSearch,

                        CrmAccountsByEmailSearchReq = Req

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.CrmAccountsByEmailSearchRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.CrmAccountsByEmailSearchRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Selects active actions with the given request object and returns
        /// CrmActiveActionsSelectRes from the actions endpoint.
        /// </summary>
        public CrmActiveActionsSelectRes CrmActiveActionsSelect(CrmActiveActionsSelectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_ActionsControlResponse Res = client.CRM_ActionsControl(new CRM_ActionsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ActionsControlCommandTypes.CrmActiveActionsSelect,

                        CrmActiveActionsSelectReq = Req

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.CrmActiveActionsSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.CrmActiveActionsSelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends a CRMActionContactUsedSetReq and returns the matching result object. The checks
        /// and failure handling are the same as in the other request/result pairs above.
        /// </summary>
        public CRMActionContactUsedSetRes CRMActionContactUsedSet(CRMActionContactUsedSetReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_ActionsControlResponse Res = client.CRM_ActionsControl(new CRM_ActionsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ActionsControlCommandTypes.CRMActionContactUsedSet,

                        CRMActionContactUsedSetReq = Req

                    });

                    if (Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", Res.Log, true) > 0) throw new ServiceException();

                    if (Res.CRMActionContactUsedSetRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.CRMActionContactUsedSetRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Ex.Message), Ex, true);
                throw new ServiceException();
            }
        }
    }
}
