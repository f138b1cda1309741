/*
 * Sends subject-related commands to a WCF service as a COM_SubjectControlRequest, or a
 * COM_MivatixControlRequest in one method, each carrying the session key from mainForm, the key of
 * the role given at construction, a command value and that command's arguments. The synchronous
 * methods open one client per call and validate the reply. They then either return the payload or
 * throw ServiceException, logging other exceptions through mainForm's logger before replacing
 * them. Three asynchronous starters keep their proxy in a field that doubles as an in-flight
 * guard. Their completion handlers validate the reply the same way, send a NormalizedName-sorted
 * list or null to an IMessageReceiver, and clear the proxy field in finally. Apart from the
 * constructor's references, the only state shared across calls is those proxy and receiver fields;
 * no results are cached.
 */
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace welnerio.Services
{
    public class SubjectService
    {
        /// <summary>
        /// Read on every request for the session key and the logger, so a session key that changes
        /// between calls is picked up by the next request without rebuilding this service.
        /// </summary>
        IMainForm mainForm;
        /// <summary>
        /// Its Key goes into RoleKey of every request this class sends, both synchronous and
        /// asynchronous.
        /// </summary>
        RoleContainer role;
        /// <summary>
        /// Receiver for the company-list request only: written by GetAllCompaniesAsync, read by its
        /// completion handler, and allowed to be null.
        /// </summary>
        IMessageReceiver messageReceiver;

        /// <summary>
        /// Only stores the two references; no client is created and nothing is sent until a method
        /// runs.
        /// </summary>
        public SubjectService(IMainForm MainForm, RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;

            // Starts the company-list in-flight guard cleared, so the first GetAllCompaniesAsync
            // call goes ahead.
            getAllCompaniesClient = null;
        }

        /// <summary>
        /// Sync calls share one pattern. A null response or a null payload is logged and turned
        /// into a ServiceException. A positive count from LogAldedorResponse means the server log
        /// held errors, which are already logged, so the call only throws. A new WCF client is
        /// opened for each call and disposed by the using block.
        /// </summary>
        public List<SubjectBrowserContainer> SearchCompany(string SearchString)
        {
            // The try also covers creating the client, so a failure to build the proxy is logged
            // and turned into ServiceException like any failed call.
            try
            {
                using (var client = new IenolasvcClient())
                {
                    // Sends the SearchCompanyB command and reads matches from SearchResults as
                    // browser rows. SearchCompanyA uses a different command and reads Companies.
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.SearchCompanyB,
                        SearchString = SearchString
                    });

                    // Checked before touching response.Log, since reading Log from a null reply
                    // would raise NullReferenceException and be reported through the general catch
                    // with a different message.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Търсене на фирма", response.Log) > 0)
                        throw new ServiceException();

                    // Tested after the server log, so a reply that both reports errors and lacks a
                    // payload is reported only through the server log entries.
                    if (response.SearchResults == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    // The server's list is returned as received, without sorting, unlike the
                    // asynchronous company search.
                    return response.SearchResults;
                }
            }
            catch (ServiceException)
            {
                // Rethrowing here keeps the ServiceExceptions raised above out of the general
                // catch below, so they are neither logged a second time nor replaced.
                throw;
            }
            catch (Exception e)
            {
                // Any other exception, such as a communication failure or timeout from the call,
                // is logged with its message and replaced by a bare ServiceException, so the
                // original survives only in the log.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Person search with the same request shape and checks as SearchCompany, sending the
        /// SearchPerson command and reading results from SearchResults.
        /// </summary>
        public List<SubjectBrowserContainer> SearchPerson(string SearchString)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.SearchPerson,
                        SearchString = SearchString
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", response.Log) > 0)
                        throw new ServiceException();

                    if (response.SearchResults == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.SearchResults;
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
        /// Company search that returns full CompanyContainer records from Companies in server
        /// order; SearchCompanyAAsync sends the same command but sorts the list by NormalizedName
        /// before delivering it.
        /// </summary>
        public List<CompanyContainer> SearchCompanyA(string SearchString)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.SearchCompanyA,
                        SearchString = SearchString
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Търсене на фирма", response.Log) > 0)
                        throw new ServiceException();

                    // Only a null Companies list is an error; an empty list passes and is returned
                    // as an empty result.
                    if (response.Companies == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.Companies;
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
        /// Proxy of the running asynchronous company search, also used as its in-flight flag; it is
        /// the client whose Completed event is wired to the handler below.
        /// </summary>
        IenolasvcClient searchCompanyClient;
        /// <summary>
        /// Where the handler sends the outcome; it is never null while a search runs, because a
        /// null argument is replaced by NullMessageReceiver.
        /// </summary>
        IMessageReceiver searchCompanyMessageReceiver;
        /// <summary>
        /// Indicator shown when the search starts and hidden as the first step of the completion
        /// handler.
        /// </summary>
        WaitComponent searchCompanyWaitComponent;

        /// <summary>
        /// Starts a company search without blocking. The outcome reaches the receiver as a message
        /// rather than a return value, and this method throws ServiceException only when the
        /// request could not be started.
        /// </summary>
        public void SearchCompanyAAsync(string SearchString, IMessageReceiver MessageReceiver, WaitComponent WaitComponent)
        {
            try
            {
                // This guard is cleared in the completion handler's finally block, or below if the
                // start fails. A search that never completes blocks every later search.
                if (searchCompanyClient != null)
                    return;

                searchCompanyClient = new IenolasvcClient();
                searchCompanyClient.COM_SubjectControlCompleted += new EventHandler<COM_SubjectControlCompletedEventArgs>(searchCompanyClient_COM_SubjectControlCompleted);
                // Substituting NullMessageReceiver lets the completion handler call ProcessMessage
                // on every path without null checks.
                searchCompanyMessageReceiver = MessageReceiver ?? new NullMessageReceiver();

                searchCompanyWaitComponent = WaitComponent;
                // Shown before the request is sent, so it covers the whole wait. A null
                // WaitComponent throws here, and the catch below then skips HidePP because the
                // field was just set to null.
                searchCompanyWaitComponent.ShowPP(null, "Търсне на фирма", $"Търсене: {SearchString}");

                // The handler was attached before this call, so the completion raised for this
                // request reaches it.
                searchCompanyClient.COM_SubjectControlAsync(new COM_SubjectControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = SubjectControlCommandTypes.SearchCompanyA,
                    SearchString = SearchString
                });
            }
            catch (Exception e)
            {
                // If the async start fails, the wait indicator must be hidden here because no
                // completion event will follow. searchCompanyClient is released in this case.
                if (searchCompanyWaitComponent != null)
                    searchCompanyWaitComponent.HidePP();

                // Abort rather than Close drops the channel without a closing exchange and does
                // not throw on a faulted channel. The guard is then cleared so a later search can
                // start.
                if (searchCompanyClient != null)
                {
                    searchCompanyClient.Abort();
                    searchCompanyClient = null;
                }

                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                // The receiver is not notified on this path; the caller learns of the failure from
                // this exception.
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Runs when the proxy raises COM_SubjectControlCompleted. Each path ends in a
        /// ProcessMessage call, either "completed" with a sorted list or "failed" with null, and
        /// finally releases the proxy.
        /// </summary>
        private void searchCompanyClient_COM_SubjectControlCompleted(object sender, COM_SubjectControlCompletedEventArgs e)
        {
            try
            {
                // Hidden before any check, so the indicator goes away on every outcome, including
                // a failed or cancelled call.
                if (searchCompanyWaitComponent != null)
                    searchCompanyWaitComponent.HidePP();

                // When the call failed or was cancelled, reading Result throws instead of
                // returning. That lands in the general catch, which reports failure and logs it.
                var response = e.Result;

                if (response == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Търсене на фирма", response.Log) > 0)
                    throw new ServiceException();

                if (response.Companies == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                // The receiver gets a new list ordered by NormalizedName with the current
                // culture's string comparison. For replies named Beta then Alpha it receives
                // Alpha, Beta, while the reply's own list keeps server order.
                searchCompanyMessageReceiver.ProcessMessage("SearchCompanyAAsync completed", response.Companies.OrderBy(o => o.NormalizedName).ToList(), this);
                return;
            }
            catch (ServiceException)
            {
                // The cause was logged before the throw, so this path only tells the receiver,
                // passing a null payload.
                searchCompanyMessageReceiver.ProcessMessage("SearchCompanyAAsync failed", null, this);
                return;
            }
            catch (Exception ex)
            {
                // Unexpected errors, including those from reading e.Result, are reported to the
                // receiver first and logged afterwards.
                searchCompanyMessageReceiver.ProcessMessage("SearchCompanyAAsync failed", null, this);
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
                return;
            }
            finally
            {
                try
                {
                    // Close can throw on a faulted channel; swallowing that ensures the guard
                    // below is cleared.
                    searchCompanyClient.Close();
                }
                catch { }

                // Cleared only after the receiver has been called. A receiver that starts a new
                // search from inside ProcessMessage still finds the guard set, so that call
                // returns without doing anything.
                searchCompanyClient = null;
            }
        }

        /// <summary>
        /// Fills SubjectTypeName for each item: Company and Person get their display text, and any
        /// other SubjectType leaves the name untouched. A null Items list is a no-op, while a null
        /// SubjectList throws NullReferenceException.
        /// </summary>
        private void FormatSubjectsList(SubjectListContainer SubjectList)
        {
            if (SubjectList.Items != null)
            {
                foreach (var item in SubjectList.Items)
                {
                    // The match is exact and case-sensitive, so a type sent as "company" in lower
                    // case falls through unchanged.
                    switch (item.SubjectType)
                    {
                        case "Company":
                            item.SubjectTypeName = @"Фирма";
                            break;

                        case "Person":
                            item.SubjectTypeName = @"Физ. лице";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Loads one subject by id with the LoadSubject command; a reply without UsapiSubject is
        /// treated as an error, so a successful return always carries a subject.
        /// </summary>
        public SubjectContainer UsapiLoadSubject(int SubjectId)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.LoadSubject,
                        SubjectId = SubjectId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на елемент от класификатора на фирми и физически лица", response.Log) > 0)
                        throw new ServiceException();

                    if (response.UsapiSubject == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.UsapiSubject;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Saves the given subject and writes the server's SubjectId and NormalizedName back into
        /// the same object; all other fields keep what the caller sent.
        /// </summary>
        public void UsapiSaveSubject(SubjectContainer SubjectContainer)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.SaveSubject,
                        UsapiSubject = SubjectContainer
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Запис на елемент в класификатора на фирми и физически лица", response.Log) > 0)
                        throw new ServiceException();

                    if (response.UsapiSubject == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    // For example, after saving a new subject the caller's object holds the id
                    // assigned in the reply, and its NormalizedName is replaced by the server's
                    // value even if the caller had filled it.
                    SubjectContainer.SubjectId = response.UsapiSubject.SubjectId;
                    SubjectContainer.NormalizedName = response.UsapiSubject.NormalizedName;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Deletes a subject by id; success is signalled only by the absence of an exception, since
        /// no payload in the reply is checked.
        /// </summary>
        public void UsapiDeleteSubject(int SubjectId)
        {
            try
            {
                // UacForm.UacCheck runs before any client is opened, and its result travels in the
                // request's Uac field. If it throws, the general catch logs the error and no
                // request is sent.
                var uac = UacForm.UacCheck();

                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Uac = uac,
                        Command = SubjectControlCommandTypes.DeleteSubject,
                        SubjectId = SubjectId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на елемент от класификатора на фирми и физически лица", response.Log) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Reverses a deletion with the UndeleteSubject command, using the same Uac step and the
        /// same exception-only outcome as UsapiDeleteSubject.
        /// </summary>
        public void UsapiUndeleteSubject(int SubjectId)
        {
            try
            {
                var uac = UacForm.UacCheck();

                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Uac = uac,
                        Command = SubjectControlCommandTypes.UndeleteSubject,
                        SubjectId = SubjectId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Възстановяване на изтрит елемент от класификатора на фирми и физически лица", response.Log) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Needs no arguments beyond session and role; the FinanceCenters list is returned as sent,
        /// and only a null list counts as failure.
        /// </summary>
        public List<CompanyFinanceCenterContainer> UsapiGetFinanceCenters()
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.GetFinanceCenters
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Възстановяване на изтрит елемент от класификатора на фирми и физически лица", response.Log) > 0)
                        throw new ServiceException();

                    if (response.FinanceCenters == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.FinanceCenters;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// The three arguments are forwarded unchanged with the GetWmsWarehouseSuppliers command;
        /// any creation or item loading is decided by the server, and a reply without Group throws
        /// ServiceException.
        /// </summary>
        public GroupContainer GetWmsWaregouseSuppliers(int WarehouseGroupId, bool CreateIfNotExsists, bool LoadItems)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.GetWmsWarehouseSuppliers,
                        WarehouseGroupId = WarehouseGroupId,
                        CreateIfNotExsists = CreateIfNotExsists,
                        LoadItems = LoadItems
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Възстановяване на изтрит елемент от класификатора на фирми и физически лица", response.Log) > 0)
                        throw new ServiceException();

                    if (response.Group == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.Group;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Customer counterpart of GetWmsWaregouseSuppliers, identical except for the
        /// GetWmsWarehouseCustomers command.
        /// </summary>
        public GroupContainer GetWmsWaregouseCustomers(int WarehouseGroupId, bool CreateIfNotExsists, bool LoadItems)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.GetWmsWarehouseCustomers,
                        WarehouseGroupId = WarehouseGroupId,
                        CreateIfNotExsists = CreateIfNotExsists,
                        LoadItems = LoadItems
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Възстановяване на изтрит елемент от класификатора на фирми и физически лица", response.Log) > 0)
                        throw new ServiceException();

                    if (response.Group == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.Group;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the group item with the AddToSubjectsGroup command; nothing is read back, so the
        /// caller's GroupItem is not updated.
        /// </summary>
        public void AddToSubjectsGroup(GroupItemContainer GroupItem)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.AddToSubjectsGroup,
                        GroupItem = GroupItem
                    });

                    // Void methods skip the payload check, so a non-null reply whose log holds no
                    // errors counts as success.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Възстановяване на изтрит елемент от класификатора на фирми и физически лица", response.Log) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Mirror of AddToSubjectsGroup using the RemoveFromSubjectsGroup command, with the same
        /// exception-only outcome.
        /// </summary>
        public void RemoveFromSubjectsGroup(GroupItemContainer GroupItem)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.RemoveFromSubjectsGroup,
                        GroupItem = GroupItem
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Възстановяване на изтрит елемент от класификатора на фирми и физически лица", response.Log) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads a group by id; the list restriction is built here rather than taken from the
        /// caller.
        /// </summary>
        public GroupContainer LoadSubjectsGroup(int GroupId)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    // Only RestrictionScope is set, to Overal, and every other restriction field
                    // keeps its default, so callers cannot narrow the group's item list through
                    // this method.
                    var listRestrictions = new AldedorListRestriction()
                    {
                        RestrictionScope = AldedorEnumsAldedorListScope.Overal
                    };

                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.LoadSubjectsGroup,
                        GroupId = GroupId,
                        ListRestrictions = listRestrictions
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Възстановяване на изтрит елемент от класификатора на фирми и физически лица", response.Log) > 0)
                        throw new ServiceException();

                    if (response.Group == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.Group;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Returns the rows from CompanyOUs for one company, in server order.
        /// </summary>
        public List<SubjectBrowserContainer> GetCompanyOUs(int CompanyId)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    // The company id travels in the request's generic SubjectId field.
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.GetCompanyOUs,
                        SubjectId = CompanyId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Възстановяване на изтрит елемент от класификатора на фирми и физически лица", response.Log) > 0)
                        throw new ServiceException();

                    if (response.CompanyOUs == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.CompanyOUs;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fills GroupItem.ItemContext from the server and returns nothing; only that one property
        /// of the caller's object changes.
        /// </summary>
        public void GetGroupItemContext(GroupItemContainer GroupItem)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.GetGroupItemContext,
                        GroupItem = GroupItem
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Възстановяване на изтрит елемент от класификатора на фирми и физически лица", response.Log) > 0)
                        throw new ServiceException();

                    if (response.GroupItem == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    // The rest of response.GroupItem is ignored.
                    GroupItem.ItemContext = response.GroupItem.ItemContext;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches browser rows for a list of ids. The list is sent as given, and the SearchResults
        /// from the reply is returned without reordering to match the ids.
        /// </summary>
        public List<SubjectBrowserContainer> GetSubjectsByIds(List<int> SubjectsIds)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.GetSubjectsByIds,
                        SubjectsIds = SubjectsIds
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", response.Log) > 0)
                        throw new ServiceException();

                    if (response.SearchResults == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.SearchResults;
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
        /// Returns the history object for one subject; only a null SubjectParametersHistory is
        /// treated as failure.
        /// </summary>
        public SubjectParametersHistory GetSubjectParametersHistory(int SubjectId)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.GetSubjectParametersHistory,
                        SubjectId = SubjectId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Възстановяване на изтрит елемент от класификатора на фирми и физически лица", response.Log) > 0)
                        throw new ServiceException();

                    if (response.SubjectParametersHistory == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.SubjectParametersHistory;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Blocking form of GetAllCompaniesAsync with the same command and restriction, but the
        /// list is returned unsorted and any failure throws instead of reaching a receiver.
        /// </summary>
        public List<CompanyContainer> GetAllCompanies(AldedorListRestriction ListRestriction)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.GetAllCompanies,
                        ListRestrictions = ListRestriction
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", response.Log) > 0)
                        throw new ServiceException();

                    if (response.Companies == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.Companies;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Proxy of the running company-list request; it is non-null while one is outstanding.
        /// </summary>
        IenolasvcClient getAllCompaniesClient;

        /// <summary>
        /// Only one company list request can be in flight. While getAllCompaniesClient is set,
        /// further calls return without notifying anyone. The receiver is stored in the
        /// messageReceiver field; GetAllPersonsAsync keeps its own receiver.
        /// </summary>
        public void GetAllCompaniesAsync(AldedorListRestriction ListRestriction, IMessageReceiver MessageReceiver)
        {
            try
            {
                if (getAllCompaniesClient != null)
                    return;

                getAllCompaniesClient = new IenolasvcClient();
                getAllCompaniesClient.COM_SubjectControlCompleted += new EventHandler<COM_SubjectControlCompletedEventArgs>(getAllCompaniesClient_COM_SubjectControlCompleted);

                // Stored as given, even when null. Every use in the completion handler is
                // null-checked, unlike SearchCompanyAAsync, which substitutes NullMessageReceiver.
                messageReceiver = MessageReceiver;

                // No wait indicator is shown here, and the handler sends "Hide wait" only on two
                // failure paths, so any indicator must be shown and hidden by the receiver.
                getAllCompaniesClient.COM_SubjectControlAsync(new COM_SubjectControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = SubjectControlCommandTypes.GetAllCompanies,
                    ListRestrictions = ListRestriction
                });
            }
            catch (Exception e)
            {
                // Start failures abort the proxy and clear the guard, but the receiver gets no
                // message; the caller sees the ServiceException thrown below.
                if (getAllCompaniesClient != null)
                {
                    getAllCompaniesClient.Abort();
                    getAllCompaniesClient = null;
                }

                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Handles the company-list reply and reports to messageReceiver through message strings,
        /// with a sorted list on success and null otherwise.
        /// </summary>
        private void getAllCompaniesClient_COM_SubjectControlCompleted(object sender, COM_SubjectControlCompletedEventArgs e)
        {
            try
            {
                var response = e.Result;

                if (response == null)
                {
                    // "Hide wait" is sent before the throw, and the catch then sends
                    // "GetAllCompaniesAsync failed", so on a null reply the receiver sees these
                    // two messages in that order.
                    if (messageReceiver != null)
                        messageReceiver.ProcessMessage("Hide wait", null, this);

                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                // When the server log holds errors, no "Hide wait" is sent; the receiver gets only
                // the failed message from the catch.
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списъка на фирми", response.Log) > 0)
                    throw new ServiceException();

                if (response.Companies == null)
                {
                    if (messageReceiver != null)
                        messageReceiver.ProcessMessage("Hide wait", null, this);

                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                // Completed carries a new list sorted by NormalizedName. With no receiver the
                // sorted list is not built at all, because the whole statement is skipped.
                if (messageReceiver != null)
                    messageReceiver.ProcessMessage("GetAllCompaniesAsync completed", response.Companies.OrderBy(o => o.NormalizedName).ToList(), this);

                return;
            }
            catch (ServiceException)
            {
                if (messageReceiver != null)
                    messageReceiver.ProcessMessage("GetAllCompaniesAsync failed", null, this);

                return;
            }
            catch (Exception ex)
            {
                if (messageReceiver != null)
                    messageReceiver.ProcessMessage("GetAllCompaniesAsync failed", null, this);

                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
                return;
            }
            finally
            {
                try
                {
                    // Swallowing a Close failure ensures the guard is cleared, so a later call can
                    // start a new request.
                    getAllCompaniesClient.Close();
                }
                catch { }

                getAllCompaniesClient = null;
            }
        }

        /// <summary>
        /// Proxy and in-flight flag of the person-list request, independent of the company-list
        /// guard, so both lists can load at the same time.
        /// </summary>
        IenolasvcClient getAllPersonsClient;
        /// <summary>
        /// Receiver of the person list; the company-list calls never touch it, unlike
        /// messageReceiver.
        /// </summary>
        IMessageReceiver getAllPersonsMessageReceiver;

        /// <summary>
        /// Person list counterpart of GetAllCompaniesAsync. It has its own in-flight guard and
        /// its own receiver field, separate from the company list call.
        /// </summary>
        public void GetAllPersonsAsync(AldedorListRestriction ListRestriction, IMessageReceiver MessageReceiver)
        {
            try
            {
                // A second call while one is outstanding returns silently, and its receiver is not
                // stored.
                if (getAllPersonsClient != null)
                    return;

                getAllPersonsClient = new IenolasvcClient();
                getAllPersonsClient.COM_SubjectControlCompleted += new EventHandler<COM_SubjectControlCompletedEventArgs>(getAllPersonsClient_COM_SubjectControlCompleted);

                // Stored as given, even when null; every use in the handler is null-checked.
                getAllPersonsMessageReceiver = MessageReceiver;

                getAllPersonsClient.COM_SubjectControlAsync(new COM_SubjectControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = SubjectControlCommandTypes.GetAllPersons,
                    ListRestrictions = ListRestriction
                });
            }
            catch (Exception e)
            {
                // Same cleanup as the company list: abort, clear the guard, log and throw, with no
                // message to the receiver.
                if (getAllPersonsClient != null)
                {
                    getAllPersonsClient.Abort();
                    getAllPersonsClient = null;
                }

                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same message sequence as the company-list handler, with GetAllPersonsAsync in the
        /// message names and response.Persons as the payload.
        /// </summary>
        private void getAllPersonsClient_COM_SubjectControlCompleted(object sender, COM_SubjectControlCompletedEventArgs e)
        {
            // Read once into a local so every message of this completion goes to the same
            // receiver. The field is not cleared afterwards and stays until the next
            // GetAllPersonsAsync call overwrites it.
            var messageReceiver = getAllPersonsMessageReceiver;

            try
            {
                var response = e.Result;

                if (response == null)
                {
                    if (messageReceiver != null)
                        messageReceiver.ProcessMessage("Hide wait", null, this);

                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списъка на фирми", response.Log) > 0)
                    throw new ServiceException();

                // A null Persons list sends "Hide wait" and then the failed message, as with the
                // company list.
                if (response.Persons == null)
                {
                    if (messageReceiver != null)
                        messageReceiver.ProcessMessage("Hide wait", null, this);

                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                if (messageReceiver != null)
                    messageReceiver.ProcessMessage("GetAllPersonsAsync completed", response.Persons.OrderBy(o => o.NormalizedName).ToList(), this);

                return;
            }
            catch (ServiceException)
            {
                if (messageReceiver != null)
                    messageReceiver.ProcessMessage("GetAllPersonsAsync failed", null, this);

                return;
            }
            catch (Exception ex)
            {
                if (messageReceiver != null)
                    messageReceiver.ProcessMessage("GetAllPersonsAsync failed", null, this);

                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
                return;
            }
            finally
            {
                try
                {
                    // Clearing the person guard here reopens GetAllPersonsAsync even when Close
                    // failed.
                    getAllPersonsClient.Close();
                }
                catch { }

                getAllPersonsClient = null;
            }
        }

        /// <summary>
        /// Sends Name, Eik and Vat together as given, with no check here that any of them is
        /// filled; the matches come back in Companies, unsorted.
        /// </summary>
        public List<CompanyContainer> GetCompanyInfo(string Name, string Eik, string Vat)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.GetCompanyInfo,
                        Name = Name,
                        Eik = Eik,
                        Vat = Vat
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Възстановяване на изтрит елемент от класификатора на фирми и физически лица", response.Log) > 0)
                        throw new ServiceException();

                    if (response.Companies == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.Companies;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Looks a company up by id, sent in the SubjectId field. The reply is still a list, so
        /// callers read its elements rather than getting a single record.
        /// </summary>
        public List<CompanyContainer> GetCompanyInfoById(int CompanyId)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.GetCompanyInfoByCompanyId,
                        SubjectId = CompanyId,
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Възстановяване на изтрит елемент от класификатора на фирми и физически лица", response.Log) > 0)
                        throw new ServiceException();

                    if (response.Companies == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.Companies;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the MakeSubjectInspection command for one subject and returns SubjectInspections;
        /// an empty list passes and only null fails.
        /// </summary>
        public List<SubjectInspection> MakeSubjectIsnpection(int SubjectId)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.MakeSubjectInspection,
                        SubjectId = SubjectId,
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Възстановяване на изтрит елемент от класификатора на фирми и физически лица", response.Log) > 0)
                        throw new ServiceException();

                    if (response.SubjectInspections == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.SubjectInspections;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the whole Company object and returns the CRMAccount from the reply. The Company
        /// passed in is not modified here, unlike UsapiSaveSubject, which copies values back.
        /// </summary>
        public CRMAccountContainer PromoteToCrmAccount(CompanyContainer Company)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.PromoteToCrmAccount,
                        Company = Company
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данни за фирма", response.Log) > 0)
                        throw new ServiceException();

                    if (response.CRMAccount == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.CRMAccount;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Runs the RebuildSubjectIndex command for one subject. The reply is checked only for null
        /// and for server log errors, so a normal return means success.
        /// </summary>
        public void RebuildSubjectIndex(int SubjectId)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.RebuildSubjectIndex,
                        SubjectId = SubjectId,
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данни за фирма", response.Log) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Returns the full CRMAccountContainer for a subject; GetSubjectCrmAccountA sends a
        /// different command and returns the browser form from CRMAccountA.
        /// </summary>
        public CRMAccountContainer GetSubjectCrmAccount(int SubjectId)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.GetSubjectCrmAccount,
                        SubjectId = SubjectId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данни за фирма", response.Log) > 0)
                        throw new ServiceException();

                    if (response.CRMAccount == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.CRMAccount;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Browser-row variant of GetSubjectCrmAccount; a missing CRMAccountA is treated as
        /// failure, just like a null reply.
        /// </summary>
        public CRMAccountBrowserContainer GetSubjectCrmAccountA(int SubjectId)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.GetSubjectCrmAccountA,
                        SubjectId = SubjectId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данни за фирма", response.Log) > 0)
                        throw new ServiceException();

                    if (response.CRMAccountA == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.CRMAccountA;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Returns the subject's NormalizedName, or an empty string when loading fails for any
        /// reason. Errors never reach the caller, although UsapiLoadSubject has already logged the
        /// ones it handles.
        /// </summary>
        public string GetSubjectName(int SubjectId)
        {
            try
            {
                // Failures from UsapiLoadSubject, including a reply without a subject, arrive as
                // ServiceException and end in the catch below.
                var subject = this.UsapiLoadSubject(SubjectId);
                if (subject == null)
                    return "";

                return subject.NormalizedName;
            }
            catch
            {
                // The bare catch absorbs every exception type, so callers get the same empty
                // result whatever went wrong.
                return "";
            }
        }

        /// <summary>
        /// Triggers the CreditExpositionImport command with no arguments; success is simply the
        /// absence of ServiceException, as no payload is checked.
        /// </summary>
        public void CreditExpositionImport()
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.CreditExpositionImport,
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Импорт на кредитни експозиции", response.Log) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Export counterpart of CreditExpositionImport, sending the CreditExpositionExport command
        /// with the same checks.
        /// </summary>
        public void CreditExpositionExport()
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var response = client.COM_SubjectControl(new COM_SubjectControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SubjectControlCommandTypes.CreditExpositionExport,
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Импорт на кредитни експозиции", response.Log) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Assigns a key account manager to the subject. This goes through COM_MivatixControl
        /// rather than COM_SubjectControl, but the session, role and error handling are the same.
        /// </summary>
        public void KeyAccountAssign(int SubjectId, int EmployeeId)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    // The subject and employee ids travel in the nested KeyAccountAssignReq object
                    // rather than in top-level fields of the request.
                    var response = client.COM_MivatixControl(new COM_MivatixControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = COM_MivatixControlRequestTypes.KeyAccountAssign,
                        KeyAccountAssignReq = new KeyAccountAssignReq
                        {
                            EmployeeId = EmployeeId,
                            SubjectId = SubjectId
                        }
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    // No payload in the reply is checked, so success is the absence of an
                    // exception.
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на данните за фирма", response.Log) > 0)
                        throw new ServiceException();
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
    }
}
