/*
 * Wraps the backend's MDO control and warehouse control operations for one session and one role.
 * Each server round trip opens a fresh IenolasvcClient and sends a request that carries the
 * session key from mainForm and the key of the role given at construction. The response is then
 * checked, and its payload is returned. Failures are logged through mainForm's logger and surface
 * as ServiceException. The exceptions are GetWorkstationMdo and the two GetDocumentTypePrinter
 * overloads, which raise ServiceCallException. LoadMdo and SaveMdo are the shared request and save
 * pair behind the speditor list and CRM config methods. The other methods issue their own
 * commands.
 */
using enolasoapclient.AldedorSvc;
using welnerio.Exceptions;
using welnerio.Utils;
using System;
using System.Linq;

namespace welnerio.Services
{
    /// <summary>
    /// Service wrapper class that encapsulates the call logic for working with the container of the data model objects (MDO)
    /// </summary>
    public class MdoService
    {
        /// <summary>
        /// Supplies the session key and the logger. GetSessionKey is called anew for every request,
        /// so the key it returns at call time is the one sent.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Its Key goes into every request built here as RoleKey. In
        /// LoadWmsReportingNavigatorForRole this is the caller's role, not the role being queried.
        /// </summary>
        private RoleContainer role;

        /// <summary>
        /// Stores both references as given, without null checks.
        /// </summary>
        public MdoService(IMainForm MainForm, RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;
        }

        /// <summary>
        /// Returns the speditor list for a BRIRENEX module, creating an empty stored list on the first
        /// call. Any server or transport failure surfaces as ServiceException.
        /// </summary>
        public SpeditorList SpeditorListLoad(int BrirenexModuleId)
        {
            // SystemId 20 and ModuleId 200010 together with the BRIRENEX module id in ClientId1
            // identify the stored list. Load and save must build the same key, or the save creates
            // a different record.
            SpeditorList spdList = new SpeditorList { SystemId = 20, ModuleId = 200010, ClientId1 = BrirenexModuleId, Authorized = true };
            SpeditorList storedList = LoadMdo(spdList, true) as SpeditorList;
            // A null result means no stored list matched the key. The default container is saved
            // and the load is repeated once. If the second load still yields null, it is returned
            // as is. The as cast also yields null when the server returns a container of another
            // type.
            if (storedList == null)
            {
                SaveMdo(spdList);
                storedList = LoadMdo(spdList, true) as SpeditorList;
            }
            return storedList;
        }

        /// <summary>
        /// Passes the list to SaveMdo unchanged, so the key fields it still carries from
        /// SpeditorListLoad decide which stored record is written.
        /// </summary>
        public void SpeditorListSave(SpeditorList SpeditorList)
        {
            SaveMdo(SpeditorList);
        }

        /// <summary>
        /// Retrieve the selected Mdo object
        /// </summary>
        /// <param name="Mdo">The selection criteria for the called object.</param>
        /// <returns>Returns the selected object</returns>
        private Mdo LoadMdo(Mdo Mdo, bool CreateIfNotExists)
        {
            // Exceptions raised inside are split in two. A ServiceException was already logged
            // before it was thrown, so it passes through the first catch untouched. Any other
            // exception is logged once and replaced by a new ServiceException, so callers only
            // ever see that one type.
            try
            {
                // The client lives only for this call and is disposed when the using block ends,
                // so no connection is kept between calls.
                using (var c = new IenolasvcClient())
                {
                    // RequestItem asks for the stored container whose key fields match those set
                    // on Mdo. The session and role keys are read fresh for this request.
                    COM_MdoControlResponse response = c.COM_MdoControl(new COM_MdoControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = MdoControlActions.RequestItem, Container = Mdo });
                    // A null response is logged as an internal error and raised as
                    // ServiceException, with no payload to inspect.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage2("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    else
                    {
                        // LogAldedorResponse returns the number of errors it logged. Any non-zero
                        // count turns into a ServiceException here, so the container is only
                        // returned from a clean response.
                        if (mainForm.GetLogger().LogAldedorResponse("Зареждане на конфигурация", response.Log, true) > 0)
                        {
                            throw new ServiceException();
                        }
                    }
                    // A null container is passed back as is. SpeditorListLoad reads that null as
                    // "no stored list" and creates one.
                    return response.Container;
                }
            }
            catch (ServiceException)
            {
                // Rethrown unchanged so the generic catch below neither logs it a second time nor
                // replaces it.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a transport error, is logged with its message and the
                // full exception. It is then replaced by a parameterless ServiceException, so the
                // original survives only in the log.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("сървъра не върна резултат {0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Save the Mdo object
        /// </summary>
        /// <param name="Mdo">The object to save.</param>
        private void SaveMdo(Mdo Mdo)
        {
            try
            {
                using (var c = new IenolasvcClient())
                {
                    // Same request shape, checks and exception handling as LoadMdo, but with
                    // AddOrUpdateItem and no return value. Success only means the response was
                    // non-null and its log reported no errors.
                    COM_MdoControlResponse response = c.COM_MdoControl(new COM_MdoControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = MdoControlActions.AddOrUpdateItem, Container = Mdo });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage2("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    else
                    {

                        // Same rule as in LoadMdo under a different log label: any logged error
                        // count above zero aborts with ServiceException.
                        if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", response.Log, true) > 0)
                        {
                            throw new ServiceException();
                        }
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("сървъра не върна резултат {0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the GetWorkstationMdo command with no container. Failures raise
        /// ServiceCallException rather than ServiceException, so callers must catch that type. An
        /// error-free response with a null WorkstationMdo is also rejected, so a returned value is
        /// never null.
        /// </summary>
        public WorkstationMdo GetWorkstationMdo()
        {
            try
            {
                using (var c = new IenolasvcClient())
                {
                    COM_MdoControlResponse response = c.COM_MdoControl(new COM_MdoControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = MdoControlActions.GetWorkstationMdo });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallException();
                    }
                    else
                    {
                        if (mainForm.GetLogger().LogAldedorResponse("Зареждане на артикулите", response.Log, true) > 0)
                        {
                            throw new ServiceCallException();
                        }
                        else if (response.WorkstationMdo == null)
                        {
                            mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                            throw new ServiceCallException();
                        }
                    }
                    return response.WorkstationMdo;
                }
            }
            catch (ServiceCallException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ex.Message), ex, true);
                throw new ServiceCallException();
            }
        }

        /// <summary>
        /// Looks up the picking paper document printer for one document type in a freshly fetched
        /// workstation MDO. Nothing is cached, so each call is a server round trip. If several
        /// entries share the type, the first one wins. If none match, a default with AutoPrint and
        /// CloseAfterPrint off and empty names is returned, so the result is never null.
        /// </summary>
        public WmsPickingPaperDocumentsPrinters GetDocumentTypePrinter(PickingPaperDocumentTypes DocumentType)
        {
            try
            {
                // If the printer collection is null, Where throws ArgumentNullException. The
                // generic catch below logs it and turns it into ServiceCallException.
                WmsPickingPaperDocumentsPrinters p = GetWorkstationMdo().WmsPickingPaperDocumentsPrinters.Where(w => w.PaperDocumentType == DocumentType).FirstOrDefault();
                if (p == null)
                {
                    p = new WmsPickingPaperDocumentsPrinters { AutoPrint = false, CloseAfterPrint = false, PaperDocumentType = DocumentType, PaperDocumentTypeName = "", PrinterName = "" };
                }
                return p;
            }
            catch (ServiceCallException)
            {
                // A ServiceCallException from GetWorkstationMdo has already been logged there and
                // passes through as is.
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ex.Message), ex, true);
                throw new ServiceCallException();
            }
        }

        /// <summary>
        /// Same fetch, first-match lookup and default as the overload above, but for article
        /// documents. It matches on DocumentType in WmsArticlePaperDocumentPrinters.
        /// </summary>
        public WmsArticlePaperDocumentPrinters GetDocumentTypePrinter(ArticleDocumentTypes DocumentType)
        {
            try
            {
                WmsArticlePaperDocumentPrinters p = GetWorkstationMdo().WmsArticlePaperDocumentPrinters.Where(w => w.DocumentType == DocumentType).FirstOrDefault();
                if (p == null)
                {
                    p = new WmsArticlePaperDocumentPrinters { AutoPrint = false, CloseAfterPrint = false, DocumentType = DocumentType, PaperDocumentTypeName = "", PrinterName = "" };
                }
                return p;
            }
            catch (ServiceCallException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ex.Message), ex, true);
                throw new ServiceCallException();
            }
        }

        /// <summary>
        /// Loads the module-wide CRM manager configuration. The key uses the MGR system, the CRM
        /// module type, CrmModuleId in ClientId1 and an empty RoleKey. The explicit cast throws
        /// InvalidCastException if the server returns another container type, and that exception is
        /// not wrapped. A null container comes back as null. ServiceException from LoadMdo
        /// propagates unchanged.
        /// </summary>
        public CrmManagerConfig GetCrmConfig(int CrmModuleId)
        {
            CrmManagerConfig cfg = new CrmManagerConfig { SystemId = (int)enolasys_types.enolasys_MGR, ModuleId = (int)ModuleTypes.ModuleType_CRM, RoleKey = "", ClientId1 = CrmModuleId };
            cfg = (CrmManagerConfig)LoadMdo(cfg, false);
            return cfg;
        }

        /// <summary>
        /// Builds the same key as GetCrmConfig except for RoleKey, which here is the current role's
        /// key. It therefore loads the record keyed to this role instead of the one with an empty
        /// RoleKey.
        /// </summary>
        public CrmManagerRoleConfig GetCrmRoleConfig(int CrmModuleId)
        {
            CrmManagerRoleConfig cfg = new CrmManagerRoleConfig { ClientId1 = CrmModuleId, ModuleId = (int)ModuleTypes.ModuleType_CRM, RoleKey = role.Key, SystemId = (int)enolasys_types.enolasys_MGR };
            cfg = (CrmManagerRoleConfig)LoadMdo(cfg, false);
            return cfg;
        }

        /// <summary>
        /// Uses the dedicated GetShipmentRequestRoleConfig command instead of LoadMdo. The module
        /// id travels in BrirenexModuleId rather than inside a container. A null config in an
        /// error-free response is rejected, so a returned value is never null.
        /// </summary>
        public ShipmentRequestRoleConfig LoadShipmentRequestRoleConfig(int BrirenexModuleId)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    COM_MdoControlResponse response = c.COM_MdoControl(new COM_MdoControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = MdoControlActions.GetShipmentRequestRoleConfig,
                        BrirenexModuleId = BrirenexModuleId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    else
                    {
                        if (mainForm.GetLogger().LogAldedorResponse("Извличане на права", response.Log, true) > 0)
                        {
                            throw new ServiceException();
                        }
                        else if (response.ShipmentRequestRoleConfig == null)
                        {
                            mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                            throw new ServiceException();
                        }
                    }
                    return response.ShipmentRequestRoleConfig;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }

        }

        /// <summary>
        /// Writes the config back with SetShipmentRequestRoleConfig under the current role's key.
        /// Nothing is returned. A non-zero error count in the response log raises ServiceException.
        /// </summary>
        public void SaveShipmentRequestRoleConfig(ShipmentRequestRoleConfig ShipmentRequestRoleConfig)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    COM_MdoControlResponse response = c.COM_MdoControl(new COM_MdoControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = MdoControlActions.SetShipmentRequestRoleConfig,
                        ShipmentRequestRoleConfig = ShipmentRequestRoleConfig
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    else
                    {
                        if (mainForm.GetLogger().LogAldedorResponse("Извличане на права", response.Log, true) > 0)
                        {
                            throw new ServiceException();
                        }
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Извлича списъка с възможностите за PrintReporting
        /// </summary>
        public WmsReportingNavigator LoadWmsReportingNavigator(int WarehouseId)
        {
            // Goes through WMS_WarehouseControl rather than COM_MdoControl, with the same
            // null-response and log checks.
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    WMS_WarehouseControlResponse response = c.WMS_WarehouseControl(new WMS_WarehouseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.GetWmsReportingNavigator,
                        WarehouseId = WarehouseId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    else
                    {
                        if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", response.Log, true) > 0)
                        {
                            throw new ServiceException();
                        }
                    }
                    // Unlike LoadWmsReportingNavigatorForRole, a null navigator in an error-free
                    // response is not rejected here, so callers may receive null.
                    return response.WmsReportingNavigator;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Извлича списъка с възможностите за PrintReporting за определена междинна роля
        /// </summary>
        public WmsReportingNavigator LoadWmsReportingNavigatorForRole(int WarehouseId, string RoleKey)
        {
            // The request carries two role keys. RoleKey is the session role from the constructor.
            // ForRoleKey is the RoleKey argument, which names the role whose navigator is read.
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    WMS_WarehouseControlResponse response = c.WMS_WarehouseControl(new WMS_WarehouseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.GetWmsReportingNavigatorForRole,
                        WarehouseId = WarehouseId,
                        ForRoleKey = RoleKey
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    else
                    {
                        if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", response.Log, true) > 0)
                        {
                            throw new ServiceException();
                        }
                        else if (response.WmsReportingNavigator == null)
                        {
                            mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                            throw new ServiceException();
                        }
                    }
                    // Cannot be null at this point, because the branch above rejects a missing
                    // navigator.
                    return response.WmsReportingNavigator;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Запазва командата към PrintReporting
        /// </summary>
        public void SaveWmsReportingNavigator(WmsReportingNavigator WmsReportingNavigator)
        {
            // Sends the navigator with SaveWmsReportingNavigator. Only the log comes back, and its
            // error count decides between returning normally and throwing ServiceException.
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {
                    WMS_WarehouseControlResponse response = c.WMS_WarehouseControl(new WMS_WarehouseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.SaveWmsReportingNavigator,
                        WmsReportingNavigator = WmsReportingNavigator
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    else
                    {
                        if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", response.Log, true) > 0)
                        {
                            throw new ServiceException();
                        }
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
    }
}
