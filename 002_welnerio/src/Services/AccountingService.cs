/*
 * Wraps calls to the enolasvc service client for company accountings, articles, article groups and
 * article group items. Every public method creates its own IenolasvcClient in a using block and
 * builds a request from the session key from mainForm and the key from role. Each sends one
 * command. Most methods then check the response in a fixed order: a null response, errors reported
 * through the logger's LogAldedorResponse, and, where a payload is read, a null payload. Methods
 * report failures differently: some throw ServiceException, others return null or return without a
 * value. Unexpected exceptions are logged and rethrown as ServiceException, except in
 * GetArticleByIdWep, which swallows everything.
 */
using System;
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using welnerio.LookupResolvers;

namespace welnerio.Services
{
    public partial class AccountingService
    {
        /// <summary>
        /// Supplies the session key for every request and the logger that shows failures to the
        /// user; each method calls it anew rather than caching either value.
        /// </summary>
        IMainForm mainForm;
        /// <summary>
        /// Source of RoleKey in every request, read at call time, so changes to role.Key after
        /// construction are picked up by later calls.
        /// </summary>
        RoleContainer role;
        IMessageReceiver messageReceiver;
        IenolasvcClient searchAsyncClient;
        IenolasvcClient getUninvoicedCustomersAsyncClient;
        IMessageReceiver getUninvoicedCustomersMessageReceiver;
        IenolasvcClient getUnpayedFdsAsyncClient;

        /// <summary>
        /// Stores the collaborators without checking them; a null MainForm or Role only fails
        /// later, when a method dereferences it inside its try block, where the generic catch would
        /// itself call mainForm again.
        /// </summary>
        public AccountingService(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver = null) 
        { 
            mainForm = MainForm;
            role = Role;
            // May be null, because the parameter is optional and no value is substituted.
            messageReceiver = MessageReceiver;
        }

        /// <summary>
        /// Returns the full list of company accountings, using the AccountingsSimpleGetFull command
        /// with ListType.FullList. Unlike most methods here, every failure path throws
        /// ServiceException after logging, so a caller receives either a non-null list or an
        /// exception, never null.
        /// </summary>
        public List<CompanyAccountingContainer> GetCompanyAccountings()
        {
            // The outer try separates failures already logged, which surface as ServiceException,
            // from unexpected ones such as transport errors, which are logged here and then
            // converted.
            try
            {
                // A new client is created and disposed per call, so no connection state is shared
                // between methods or between repeated calls.
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    // The session key is fetched at request time; if GetSessionKey throws, the
                    // exception is caught below, logged and turned into ServiceException.
                    ACC_AccountingsControlResponse response = ienolasvcClient.ACC_AccountingsControl(new ACC_AccountingsControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AccountingsControlCommandTypes.AccountingsSimpleGetFull,
                        ListType = ListType.FullList
                    });

                    // A null response is checked before response.Log is touched; without this
                    // check the next line would raise NullReferenceException, and the generic
                    // catch would log it a second time with a less specific message.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // LogAldedorResponse shows the server log to the user and returns a count;
                    // any value above zero is treated as a failed call.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", response.Log, true) > 0)
                        throw new ServiceException();

                    // The "(2)" tag in the message separates a missing payload from the
                    // null-response case, which uses "(1)".
                    if (response.Accountings == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The server's list is returned directly; an empty list passes all checks and
                    // is returned as is.
                    return response.Accountings;
                }
            }
            catch (ServiceException)
            {
                // ServiceException is rethrown unchanged because the failure was already logged
                // before it was thrown; without this clause the catch below would log it again and
                // wrap it in a new ServiceException.
                throw;
            }
            catch (Exception e)
            {
                // Any other exception, for example from the client call or from GetSessionKey, is
                // logged with its message and stack through LogException and replaced by a bare
                // ServiceException, so callers only need to catch that one type.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches the articles of one company accounting filtered by ListType, then fills in each
        /// article's InterfaceName from a local lookup of interface ids. Like
        /// GetCompanyAccountings, it throws ServiceException on every failure and never returns
        /// null.
        /// </summary>
        public List<ArticleContainer> GetCompanyAccountingServices(int CompanyAccountingId, ArticleListTypes ListType)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    // CompanyAccountingId and ListType are passed through unchecked; the server
                    // decides what an unknown id or list type yields.
                    ACC_ArticleControlResponse response = ienolasvcClient.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ArticlesCaGetByListType,
                        CompanyAccountingId = CompanyAccountingId,
                        ListType = ListType
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", response.Log, true) > 0)
                        throw new ServiceException();

                    if (response.Articles == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The lookup dictionary is built once per call, before the loop, rather than
                    // once per article; it is keyed by the string InterfaceId.
                    Dictionary<string, string> artIntlEnumNameDictionary = ArticleInterfaceIdLookupResolver.GetResolverAsDictionary();

                    // Articles are modified in place, so the list returned below is the same
                    // server list with InterfaceName overwritten wherever a match was found.
                    foreach (ArticleContainer articleContainer in response.Articles)
                    {
                        try
                        {
                            // A missing key makes the indexer throw; the empty catch swallows it,
                            // and the article keeps whatever InterfaceName the server sent. For
                            // example, with a dictionary holding only "A" and an article whose
                            // InterfaceId is "B", that article is returned unchanged and the loop
                            // moves on. A null InterfaceId also throws and is swallowed the same
                            // way.
                            articleContainer.InterfaceName = artIntlEnumNameDictionary[articleContainer.InterfaceId];
                        }
                        catch 
                        {
                        }
                    }

                    // Reached only after the enrichment loop; one unmatched id never aborts the
                    // whole call.
                    return response.Articles;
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
        /// Saves an article through the SKU command, passing the ArticleContainer itself as
        /// SkuContainer. On success it copies the server-assigned ArticleId and MeasurementUnitName
        /// back into the caller's object. Failures reported by the server are logged and the method
        /// returns normally, so the caller cannot tell success from failure by the return value.
        /// </summary>
        public void SaveCompanyAccountingService(ArticleContainer Service)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    // This is the only method here that uses WMS_SkuControl instead of the ACC_*
                    // operations, so its response has a SkuContainer rather than an Article.
                    WMS_SkuControlResponse response = ienolasvcClient.WMS_SkuControl(new WMS_SkuControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = SkuControlCommandTypes.WMS_SkuSimpleSave,
                        SkuContainer = Service
                    });

                    // Unlike the getters that throw, a null response only logs and returns,
                    // leaving Service unmodified.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Запис на артикул", response.Log, true) > 0)
                        return;

                    if (response.SkuContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Only these two fields are copied back; any other values the server changed
                    // on its copy are not reflected in Service.
                    Service.ArticleId = response.SkuContainer.ArticleId;
                    Service.MeasurementUnitName = response.SkuContainer.MeasurementUnitName;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Even though server-reported failures return quietly, an exception such as a
                // transport error still reaches the caller as ServiceException.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends ArticleDeactivate for one article id. No payload is read, so success means only a
        /// non-null response whose log LogAldedorResponse counts as zero. Failures are logged and
        /// the method returns normally.
        /// </summary>
        public void DeactivateCompanyAccountingService(int ServiceId)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    ACC_ArticleControlResponse response = ienolasvcClient.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ArticleDeactivate,
                        ArticleId = ServiceId
                    });

                    // Only the response itself and its log are checked; no returned article is
                    // verified.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Деактивиране на артикул", response.Log, true) > 0)
                        return;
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
        /// Mirror of DeactivateCompanyAccountingService, sending ArticleActivate; the same checks
        /// apply and failures again return normally after logging.
        /// </summary>
        public void ActivateCompanyAccountingService(int ServiceId)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    ACC_ArticleControlResponse response = ienolasvcClient.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ArticleActivate,
                        ArticleId = ServiceId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                        return;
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
        /// Returns the article groups tied to one warehouse group. Server-side failures are logged
        /// and yield null, but unexpected exceptions become ServiceException, so callers must
        /// handle both a null result and the exception.
        /// </summary>
        public List<ArticleGroupContainer> GetArticleGroupsByWarehouseGroup(int WarehouseGroupId)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    ACC_ArticleControlResponse response = ienolasvcClient.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ArticleGroupsGetByWarehouseGroupId,
                        WarehouseGroupId = WarehouseGroupId
                    });

                    // Returns null instead of throwing, which is how
                    // GetArticleGroupsByWarehouseGroup differs from GetCompanyAccountings on the
                    // same condition.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                        return null;

                    if (response.ArticleGroups == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return response.ArticleGroups;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                // The catch still converts unexpected exceptions, so the null return covers only
                // failures that the server reported or that the checks above detected.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same pattern as GetArticleGroupsByWarehouseGroup, but filtered by company accounting id
        /// through ArticleGroupsGetByCaId; it returns null on reported failures and throws
        /// ServiceException on unexpected ones.
        /// </summary>
        public List<ArticleGroupContainer> GetArticleGroupsByCompanyAccounting(int CompanyAccountingId)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    ACC_ArticleControlResponse response = ienolasvcClient.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ArticleGroupsGetByCaId,
                        CompanyAccountingId = CompanyAccountingId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                        return null;

                    if (response.ArticleGroups == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return response.ArticleGroups;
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
        /// Sends ArticleGroupsGetNotInCaWithWarehouseGroupId with no id in the request, only the
        /// session and role keys, so the result depends solely on the server and the caller's role.
        /// It returns null on reported failures.
        /// </summary>
        public List<ArticleGroupContainer> GetArticleGroupsCommon()
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    ACC_ArticleControlResponse response = ienolasvcClient.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ArticleGroupsGetNotInCaWithWarehouseGroupId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                        return null;

                    if (response.ArticleGroups == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return response.ArticleGroups;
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
        /// Looks up articles by company accounting id and article group code together; GroupCode is
        /// passed as given, with no check for null or empty. It returns null on reported failures.
        /// </summary>
        public List<ArticleContainer> GetArticlesInGroupByGroupCode(int CaId, string GroupCode)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    ACC_ArticleControlResponse response = ienolasvcClient.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ArticlesGetByArticleGroupCode,
                        CompanyAccountingId = CaId,
                        ArticleGroupCode = GroupCode
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                        return null;

                    if (response.Articles == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return response.Articles;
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
        /// Sends ArticleGroupSimpleSave with the caller's ArticleGroup. Unlike
        /// SaveCompanyAccountingService, nothing from the response is copied back, so an id
        /// assigned by the server is not visible in ArticleGroup after the call.
        /// </summary>
        public void SaveArticleGroup(ArticleGroupContainer ArticleGroup)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    ACC_ArticleControlResponse response = ienolasvcClient.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ArticleGroupSimpleSave,
                        ArticleGroup = ArticleGroup
                    });

                    // A null response or server errors are logged, and the method returns without
                    // signalling the caller.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                        return;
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
        /// Despite the method name, the request carries ArticleGroupDeactivate with the group id,
        /// so the server receives a deactivation command. Reported failures are logged and the
        /// method returns normally.
        /// </summary>
        public void DeleteArticleGroup(int ArticleGroupId)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    ACC_ArticleControlResponse response = ienolasvcClient.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ArticleGroupDeactivate,
                        ArticleGroupId = ArticleGroupId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                        return;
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
        /// Returns the items of one article group. It returns null when the response or its
        /// ArticleGroupItems is missing or the log reports errors, and throws ServiceException on
        /// unexpected exceptions.
        /// </summary>
        public List<ArticleGroupItemContainer> GetArticleItemsInGroup(int ArticleGroupId)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    ACC_ArticleControlResponse response = ienolasvcClient.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ArticleGroupItemsGetByArticleGroupId,
                        ArticleGroupId = ArticleGroupId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                        return null;

                    if (response.ArticleGroupItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    return response.ArticleGroupItems;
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
        /// Sends ArticleGroupItemSimpleSave with the caller's item. Nothing is copied back from the
        /// response, and reported failures only log and return.
        /// </summary>
        public void SaveArticleGroupItem(ArticleGroupItemContainer ArticleGroupItem)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    ACC_ArticleControlResponse response = ienolasvcClient.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ArticleGroupItemSimpleSave,
                        ArticleGroupItem = ArticleGroupItem
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                        return;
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
        /// Sends ArticleGroupItemDeactivate for the given item id; the check pattern is the same as
        /// DeleteArticleGroup.
        /// </summary>
        public void DeleteArticleGroupItem(int ArticleGroupItemId)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    ACC_ArticleControlResponse response = ienolasvcClient.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ArticleGroupItemDeactivate,
                        ArticleGroupItemId = ArticleGroupItemId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                        return;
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
        /// Fetches one article by id with ArticleGetById. It returns null after logging when the
        /// response, its log or its Article signals failure, and throws ServiceException on
        /// unexpected exceptions.
        /// </summary>
        public ArticleContainer GetArticleById(int ArticleId)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    ACC_ArticleControlResponse response = ienolasvcClient.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ArticleGetById,
                        ArticleId = ArticleId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                        return null;

                    if (response.Article == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return response.Article;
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
        /// Sends the same ArticleGetById request as GetArticleById, but with different failure
        /// handling. No failure is logged, and no exception reaches the caller; null is the only
        /// failure signal.
        /// </summary>
        public ArticleContainer GetArticleByIdWep(int ArticleId)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    ACC_ArticleControlResponse response = ienolasvcClient.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ArticleGetById,
                        ArticleId = ArticleId
                    });

                    if (response == null)
                    {
                        // GetArticleByIdWep never logs and never throws: every failure, including
                        // a transport error, ends in the catch below and yields null.
                        throw new Exception();
                    }

                    // Reads Log.ErrorCount directly instead of going through LogAldedorResponse,
                    // so server errors are never displayed. A null Log makes this line throw
                    // NullReferenceException, which the bare catch also turns into null.
                    if (response.Log.ErrorCount > 0)
                    {
                        throw new Exception();
                    }

                    // The plain Exception thrown here and above only serves to jump to the catch;
                    // it carries no message and is discarded there.
                    if (response.Article == null)
                    {
                        throw new Exception();
                    }

                    // A non-null result guarantees only that the response, its log error count and
                    // Article passed the checks above.
                    return response.Article;
                }
            }
            catch
            {
                // Null is returned on failure, so callers that test for null can detect it.
                return null;
            }
        }

        /// <summary>
        /// Returns the articles in one article group through
        /// ArticlesInArticleGroupGetByArticleGroupId. It returns null on reported failures and
        /// throws ServiceException on unexpected ones, the same as GetArticleItemsInGroup.
        /// </summary>
        public List<ArticleContainer> GetArticlesInGroup(int ArticleGroupId)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    ACC_ArticleControlResponse response = ienolasvcClient.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ArticlesInArticleGroupGetByArticleGroupId,
                        ArticleGroupId = ArticleGroupId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                        return null;

                    if (response.Articles == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return response.Articles;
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
        /// Passes the caller's request object unchanged and returns the server's matching result
        /// object. Every failure path throws ServiceException, so a returned value is never null.
        /// </summary>
        public ArticleGroupByCompanyAndCodeGetRes ArticleGroupByCompanyAndCodeGet(ArticleGroupByCompanyAndCodeGetReq Req)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    ACC_ArticleControlResponse response = ienolasvcClient.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ArticleGroupByCompanyAndCodeGet,
                        ArticleGroupByCompanyAndCodeGetReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The label passed here is the operation name LogAldedorResponse uses when it
                    // shows the server log; the checks themselves do not depend on it.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", response.Log, true) > 0)
                        throw new ServiceException();

                    if (response.ArticleGroupByCompanyAndCodeGetRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.ArticleGroupByCompanyAndCodeGetRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Unlike the other methods, this catch passes "{0}" as the first argument to
                // GetInternalErrorMessage, together with the exception message.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Fetches one company accounting by its id using AccountingsSimpleGet and reads the single
        /// Accounting field rather than the list used by GetCompanyAccountings. It returns null on
        /// reported failures and throws ServiceException on unexpected ones.
        /// </summary>
        public CompanyAccountingContainer GetАccountingById(int CaId)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    ACC_AccountingsControlResponse response = ienolasvcClient.ACC_AccountingsControl(new ACC_AccountingsControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AccountingsControlCommandTypes.AccountingsSimpleGet,
                        CompanyAccountingId = CaId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log, true) > 0)
                        return null;

                    if (response.Accounting == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return response.Accounting;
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
        /// Looks up a company accounting through the caller-built request object, sent as the
        /// GetАccountingByCompanyIdReq command. As in GetАccountingById, reported failures yield
        /// null and unexpected exceptions become ServiceException.
        /// </summary>
        public CompanyAccountingContainer GetАccountingByCompanyId(GetАccountingByCompanyIdReq Req)
        {
            try
            {
                using (IenolasvcClient ienolasvcClient = new IenolasvcClient())
                {
                    ACC_AccountingsControlResponse response = ienolasvcClient.ACC_AccountingsControl(new ACC_AccountingsControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AccountingsControlCommandTypes.GetАccountingByCompanyId,
                        GetАccountingByCompanyIdReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни за фирмено счетоводство", response.Log, true) > 0)
                        return null;

                    // A response with an empty log but no Accounting is treated as a failure and
                    // logged with the "(2)" message before null is returned.
                    if (response.Accounting == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return null;
                    }

                    return response.Accounting;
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
    }
}
