/*
 * Gives the desktop UI one call per cross-dock warehouse operation on the Aldedor service client.
 * Most public methods build one BRIRENEX_CDWarehouseControlRequest carrying the main form's
 * session key, the role key, a command value and that command's payload object. They send it
 * through a fresh IenolasvcClient and, for queries, return the single response field that the
 * command fills. Most methods check, in this order, for a null response, for errors counted by
 * LogAldedorResponse, and for a null payload field; each failure is logged and reaches the caller
 * as a bare ServiceException, as do unexpected exceptions. Two methods send requests without
 * blocking, keep their client in a field until the completion handler runs, and report the outcome
 * to an IMessageReceiver under the OK/Fail names declared at the top.
 */
using System;
using System.Collections.Generic;
using welnerio.Utils;
using welnerio.Forms.Warehouses;
using welnerio.Forms.CDWarehouse;
using DevExpress.Data.Helpers;
using welnerio.Forms;
using enolasoapclient.AldedorSvc;

namespace welnerio.Services
{
    /// <summary>
    /// Keeps no copy of server data. The only state held between calls is the pair of pending
    /// asynchronous clients, so one instance can serve any number of synchronous calls. Each
    /// synchronous method opens and disposes its own proxy inside a using block, so no connection
    /// outlives the call that made it.
    /// </summary>
    public class CDWarehouseService
    {
        /// <summary>
        /// Message names the receiving-items completion handler passes to
        /// IMessageReceiver.ProcessMessage. The OK name is sent with the CDItemsForReceivingGetRes
        /// object as payload, the Fail name with null, and in both cases this service instance is
        /// passed as the third argument.
        /// </summary>
        public const string CDItemsForReceivingGetOK = "CDItemsForReceivingGetOK";
        public const string CDItemsForReceivingGetFail = "CDItemsForReceivingGetFail";

        /// <summary>
        /// Same pair for the expedition-items completion handler: the OK name carries the
        /// CDItemsForExpeditionGetRes object, the Fail name carries null.
        /// </summary>
        public const string CDItemsForExpeditionGetOK = "CDItemsForExpeditionGetOK";
        public const string CDItemsForExpeditionGetFail = "CDItemsForExpeditionGetFail";

        /// <summary>
        /// Supplies the session key and the logger. Both are fetched again on every call instead of
        /// being cached here, so each request carries the key that is in force at the moment it is
        /// sent.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Only its Key is read, and it goes into RoleKey in every request this class builds.
        /// </summary>
        private RoleContainer role;

        /// <summary>
        /// Optional in the constructor, but both completion handlers call ProcessMessage on it
        /// without a null check. It must therefore be supplied before CDItemsForReceivingGetAsync
        /// or CDItemsForExpeditionGetAsync is used.
        /// </summary>
        private IMessageReceiver messageReceiver;

        /// <summary>
        /// Non-null only while an asynchronous receiving request is pending.
        /// CDItemsForReceivingGetAsync treats a non-null value as a request in flight and returns
        /// without sending. The completion handler or the failure path sets the field back to null,
        /// so the next request can start.
        /// </summary>
        private IenolasvcClient cDItemsForReceivingGetAsyncClient;
        /// <summary>
        /// Same role as the receiving field, but for expedition requests. Because it is a separate
        /// field, one receiving and one expedition request can be pending at the same time.
        /// </summary>
        private IenolasvcClient cDItemsForExpeditionGetAsyncClient;

        /// <summary>
        /// Only stores the references; no connection is opened here, so creating the service cannot
        /// fail because of the network.
        /// </summary>
        public CDWarehouseService(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver = null)
        {
            mainForm = MainForm;
            role = Role;

            messageReceiver = MessageReceiver;
        }

        /// <summary>
        /// Requests all warehouses with the wgcGetAll command and returns the list the server sent,
        /// after filling each container's AddressResume. When ListRestrictions is null, the request
        /// uses a new restriction whose scope is esAll. A restriction from the caller replaces that
        /// default entirely, so it is sent with whatever RestrictionScope the caller set.
        /// </summary>
        public List<CDWarehouseContainer> GetCDWarehouses(AldedorListRestriction ListRestrictions = null)
        {
            try
            {
                // Built first and then possibly replaced, so this method never sends a null
                // ListRestrictions.
                AldedorListRestriction listRestrictions = new AldedorListRestriction()
                {
                    RestrictionScope = AldedorEnumsAldedorListScope.esAll
                };

                if (ListRestrictions != null)
                    listRestrictions = ListRestrictions;

                // A new client for this call only. The using block disposes it on the normal
                // return and on every throw below, including the ServiceExceptions raised by the
                // checks.
                using(IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcGetAll,
                        ListRestrictions = listRestrictions
                    });

                    // Checked first because the next step reads Resp.Log. The '(1)' text is also
                    // used in the final catch for unexpected exceptions, while '(2)' below marks a
                    // response that arrived without the expected list.
                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // A positive count means the server returned errors in its log.
                    // LogAldedorResponse has already logged them, so a bare ServiceException is
                    // enough here.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // Checked only after the log passes, so an error the server reports in its log
                    // takes precedence over a missing list. An empty list is not an error and is
                    // returned as it is.
                    if (Resp.CDWarehouses == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Changes the containers in place, so the list returned below is the very list
                    // held by the response, now with AddressResume set on each entry.
                    foreach (CDWarehouseContainer warehouse in Resp.CDWarehouses)
                    {
                        // Each warehouse has its own try block. If building one summary throws,
                        // that warehouse keeps whatever AddressResume it already had and the loop
                        // moves on, so one bad record cannot fail the whole call.
                        try
                        {
                            // Joins site name, post code and address comment with ", " as the
                            // separator; how null or empty parts are treated is decided by
                            // Misc.StringsJoin.
                            warehouse.AddressResume = Misc.StringsJoin(", ", warehouse.AddressSiteName, warehouse.AddressPostCode, warehouse.AddressAddressComment);
                        }
                        catch { }
                    }


                    return Resp.CDWarehouses;
                }
            }
            catch(ServiceException)
            {
                // A ServiceException was already logged where it was thrown. Rethrowing it
                // unchanged keeps the general handler below from logging it a second time and from
                // replacing it with a new instance.
                throw;
            }
            catch (Exception e)
            {
                // Any other failure, such as an exception raised by the proxy call, is logged with
                // its message and exception object, then replaced by a ServiceException created
                // without arguments. Callers therefore deal with one exception type, and the cause
                // is found only in the log.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Follows the same flow as GetCDWarehouses but sends the wgcGetByCountryCode command with
        /// CountryCode in the request. It does not fill AddressResume, so the containers come back
        /// with whatever the server put in that field. CountryCode is passed on without any check,
        /// so a null or empty code reaches the server unchanged.
        /// </summary>
        public List<CDWarehouseContainer> GetCDWarehousesByCountry(string CountryCode, AldedorListRestriction ListRestrictions = null)
        {
            try
            {
                // Default restriction with scope esAll, used only when the caller passes none.
                AldedorListRestriction listRestrictions = new AldedorListRestriction()
                {
                    RestrictionScope = AldedorEnumsAldedorListScope.esAll
                };

                if (ListRestrictions != null)
                    listRestrictions = ListRestrictions;

                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcGetByCountryCode,
                        CountryCode = CountryCode,
                        ListRestrictions = listRestrictions
                    });

                    // A missing response is logged with the '(1)' text and stops the call before
                    // the log is read.
                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // Any positive count aborts the call: a log with one error makes the logger
                    // return 1 and this line throws, while 0 lets the list check run.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // A null list counts as a failure, but an empty list is returned to the caller
                    // like any other.
                    if (Resp.CDWarehouses == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.CDWarehouses;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                // The cause is logged here with its message. The caller receives only a new
                // ServiceException, so details must be looked up in the log.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the given container with the wgcSave command. Nothing is read from the response
        /// except its log. Success therefore means only that a response arrived whose log had no
        /// errors, and the container passed in is not refreshed from the server.
        /// </summary>
        public void SaveCDWarehouses(CDWarehouseContainer Warehouse)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcSave,
                        CDWarehouse = Warehouse
                    });

                    // Without a response there is nothing to confirm the save, so this counts as a
                    // failure like any other.
                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The only signal of a failed save: a positive error count throws, while zero
                    // lets the method end normally.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", Resp.Log, true) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Same conversion as in the query methods: the exception is logged and the caller
                // sees a ServiceException.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches one warehouse by id with the wgcGetOne command and returns Resp.CDWarehouse. No
        /// address summary is built here, unlike in GetCDWarehouses. If the response carries no
        /// warehouse, the check below throws, so the method never returns null.
        /// </summary>
        public CDWarehouseContainer LoadCDWarehouses(int CDWarehouseId)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcGetOne,
                        CDWarehouseId = CDWarehouseId
                    });

                    // A null response is logged as '(1)' and turned into a ServiceException before
                    // Resp.Log is read.
                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // '(2)' here means the response arrived and its log had no errors, yet
                    // CDWarehouse was not set.
                    if (Resp.CDWarehouse == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.CDWarehouse;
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
        /// Switches off the warehouse with the given id by sending wgcDisable. Like
        /// SaveCDWarehouses, it returns nothing and treats a response whose log has no errors as
        /// success.
        /// </summary>
        public void DeactivateCDWarehouses(int WarehouseId)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcDisable,
                        CDWarehouseId = WarehouseId
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // A positive error count means the command was refused, and the caller gets a
                    // ServiceException; with zero, the method returns normally.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", Resp.Log, true) > 0)
                        throw new ServiceException();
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
        /// Counterpart of DeactivateCDWarehouses. It takes the same kind of id and runs the same
        /// checks; only the command, wgcEnable, differs.
        /// </summary>
        public void ActivateCDWarehouses(int WarehouseId)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcEnable,
                        CDWarehouseId = WarehouseId
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The log is the only thing checked. A positive count throws, and zero means
                    // the command went through without reported errors.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", Resp.Log, true) > 0)
                        throw new ServiceException();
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
        /// Lists the road courses for unloading at one warehouse, using the wgcUnloadingRoadCoures
        /// command. The ListRestriction argument is sent exactly as given, with no esAll default,
        /// so a null argument reaches the server as a null restriction.
        /// </summary>
        public List<RoadCourseContainer> GetRoadCoursesForUnloading(int CdWarehouseId, AldedorListRestriction ListRestriction)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcUnloadingRoadCoures,
                        CDWarehouseId = CdWarehouseId,
                        ListRestrictions = ListRestriction
                    });

                    // Missing response: logged as '(1)' and converted to a ServiceException.
                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // RoadCourses is the payload field for this command. GetRoadCoursesForLoading
                    // reads the same field for its own command, so both directions return the same
                    // container type.
                    if (Resp.RoadCourses == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.RoadCourses;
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
        /// Lists the shipments for unloading at one warehouse through wgcUnloadingShipments and
        /// returns Resp.Shipments. As in GetRoadCoursesForUnloading, the restriction is passed on
        /// without a default value.
        /// </summary>
        public List<ShipmentContainer> GetShipmentsForUnloading(int CdWarehouseId, AldedorListRestriction ListRestriction)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcUnloadingShipments,
                        CDWarehouseId = CdWarehouseId,
                        ListRestrictions = ListRestriction
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // Errors in the server log stop the call before the Shipments field is looked
                    // at.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // A null Shipments list is an error; an empty one is returned as it is.
                    if (Resp.Shipments == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.Shipments;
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
        /// Loading counterpart of GetRoadCoursesForUnloading. It sends wgcLoadingRoadCoures with
        /// the same id and restriction arguments and returns the same RoadCourses field.
        /// </summary>
        public List<RoadCourseContainer> GetRoadCoursesForLoading(int CdWarehouseId, AldedorListRestriction ListRestriction)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcLoadingRoadCoures,
                        CDWarehouseId = CdWarehouseId,
                        ListRestrictions = ListRestriction
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // A positive error count from the log ends the call with a ServiceException.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", Resp.Log, true) > 0)
                        throw new ServiceException();

                    if (Resp.RoadCourses == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.RoadCourses;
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
        /// Reads the current status of one warehouse through wgcGetWarehouseStatus and returns
        /// Resp.CDWarehouseStatus. A missing status object is treated as an error, not replaced by
        /// a default value.
        /// </summary>
        public CDWarehouseStatus GetWarehouseStatus(int CdWarehouseId)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcGetWarehouseStatus,
                        CDWarehouseId = CdWarehouseId
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // Reached only when the response exists and its log has no errors, so '(2)'
                    // pinpoints a response that lacks the status object.
                    if (Resp.CDWarehouseStatus == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.CDWarehouseStatus;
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
        /// Forwards the caller's CDWarehouseLocationsGetReq unchanged with the
        /// wgcCDWarehouseLocationsGet command and returns the CDLocations list. All selection
        /// criteria come from Req; this method adds only the session and role keys.
        /// </summary>
        public List<CDLocationByWarehouseDTO> CDWarehouseLocationsGet(CDWarehouseLocationsGetReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcCDWarehouseLocationsGet,
                        CDWarehouseLocationsGetReq = Req
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // Logged under its own operation label, so errors from this call can be told
                    // apart in the log from those of the warehouse list calls.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на складови адреси", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // A null location list is a failure; an empty list goes back to the caller.
                    if (Resp.CDLocations == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.CDLocations;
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
        /// Blocking form of the receiving-items query. It sends cdwcCDItemsForReceivingGet with the
        /// caller's request and returns Resp.CDItemsForReceivingGetRes. CDItemsForReceivingGetAsync
        /// sends the same command and reports the result through IMessageReceiver instead.
        /// </summary>
        public CDItemsForReceivingGetRes CDItemsForReceivingGet(CDItemsForReceivingGetReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.cdwcCDItemsForReceivingGet,
                        CDItemsForReceivingGetReq = Req
                    });

                    // A null response reaches the general catch below: reading Resp.Log throws,
                    // and that exception is logged and turned into a ServiceException. The caller
                    // therefore sees the same exception type as with the explicit null checks used
                    // elsewhere.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на курсове и пратки за приемане", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // The payload check comes after the log check, as in the other queries.
                    if (Resp.CDItemsForReceivingGetRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.CDItemsForReceivingGetRes;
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
        /// Sends wgcNE_CdwExtransInSelect with the caller's request and returns
        /// NE_CdwExtransInSelectRes. It is logged under the same operation label as
        /// CDItemsForReceivingGet.
        /// </summary>
        public NE_CdwExtransInSelectRes NE_CdwExtransInSelect(NE_CdwExtransInSelectReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcNE_CdwExtransInSelect,
                        NE_CdwExtransInSelectReq = Req
                    });

                    // Resp.Log is the first access to the response, so a null response ends up in
                    // the general catch as an exception that is logged and converted.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на курсове и пратки за приемане", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // Missing result object after an error-free log: logged as '(2)'.
                    if (Resp.NE_CdwExtransInSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.NE_CdwExtransInSelectRes;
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
        /// Starts the receiving-items query without blocking and returns at once; the outcome
        /// arrives later through the completion handler. If a request is still pending, the call
        /// returns silently without sending anything. Rapid repeated calls therefore collapse into
        /// the first one, and the Req of each later call is dropped.
        /// </summary>
        public void CDItemsForReceivingGetAsync(CDItemsForReceivingGetReq Req)
        {
            try
            {
                // A non-null client means an earlier request has not completed yet.
                if (cDItemsForReceivingGetAsyncClient != null)
                    return;

                // Stored in the field before the send, so the guard above sees the request as
                // pending and the completion handler can find the client to close it.
                cDItemsForReceivingGetAsyncClient = new IenolasvcClient();
                // Subscribed on the new client each time. Since every request gets its own client,
                // the handler is never attached twice to the same instance.
                cDItemsForReceivingGetAsyncClient.BRIRENEX_CDWarehouseControlCompleted += CDItemsForReceivingGetAsyncClient_BRIRENEX_CDWarehouseControlCompleted;
                // Returns once the request is dispatched. Failures that happen later are delivered
                // to the completion handler through its event arguments rather than thrown here.
                cDItemsForReceivingGetAsyncClient.BRIRENEX_CDWarehouseControlAsync(new BRIRENEX_CDWarehouseControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = CDWarehouseControlCommandTypes.cdwcCDItemsForReceivingGet,
                    CDItemsForReceivingGetReq = Req
                });
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Tears down the half-started client and clears the field, so a failed start does
                // not leave the guard blocking every later request. Abort is used because a client
                // whose call failed may be unable to close normally.
                cDItemsForReceivingGetAsyncClient?.Abort();
                cDItemsForReceivingGetAsyncClient = null;
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Runs when the asynchronous receiving request ends. It first takes the result and
        /// releases the client, then applies the same checks as the synchronous methods. On success
        /// it sends CDItemsForReceivingGetOK with the result object; on any failure it sends
        /// CDItemsForReceivingGetFail with null.
        /// </summary>
        private void CDItemsForReceivingGetAsyncClient_BRIRENEX_CDWarehouseControlCompleted(object sender, BRIRENEX_CDWarehouseControlCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result throws when the call ended with an error or was cancelled,
                // which sends control to the general catch below. In that case Close is never
                // reached, and the client is aborted there instead.
                BRIRENEX_CDWarehouseControlResponse Resp = e.Result;

                // The client is closed and cleared before any check. Whichever check fails next,
                // the client is already released, so CDItemsForReceivingGetAsync can start a new
                // request.
                cDItemsForReceivingGetAsyncClient.Close();
                cDItemsForReceivingGetAsyncClient = null;

                // The response is taken from the event arguments here, so this check covers an
                // empty result on the asynchronous path.
                if (Resp == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceException();
                }

                // Errors from the server log become a Fail message through the ServiceException
                // catch below.
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на курсове и пратки за приемане", Resp.Log, true) > 0)
                    throw new ServiceException();

                if (Resp.CDItemsForReceivingGetRes == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    throw new ServiceException();
                }

                // The receiver gets the OK name, the payload object, and this service as the
                // sender.
                messageReceiver.ProcessMessage(CDItemsForReceivingGetOK, Resp.CDItemsForReceivingGetRes, this);

            }
            catch (ServiceException)
            {
                // Each failure was logged where it was thrown. The receiver gets only the Fail
                // name and null, with no error detail.
                messageReceiver.ProcessMessage(CDItemsForReceivingGetFail, null, this);
            }
            catch (Exception ex)
            {
                // Reached when e.Result or Close throws. The field may still hold the client then,
                // so it is aborted and cleared before the failure is logged and reported.
                cDItemsForReceivingGetAsyncClient?.Abort();
                cDItemsForReceivingGetAsyncClient = null;
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                messageReceiver.ProcessMessage(CDItemsForReceivingGetFail, null, this);
            }
        }

        /// <summary>
        /// Blocking expedition query. It sends cdwcCDItemsForExpeditionGet with the caller's
        /// request and returns Resp.CDItemsForExpeditionGetRes. CDItemsForExpeditionGetAsync sends
        /// the same command without waiting.
        /// </summary>
        public CDItemsForExpeditionGetRes CDItemsForExpeditionGet(CDItemsForExpeditionGetReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.cdwcCDItemsForExpeditionGet,
                        CDItemsForExpeditionGetReq = Req
                    });

                    // Resp.Log is the first access to the response, so a null response ends up in
                    // the general catch, where it is logged and converted to a ServiceException.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на курсове и пратки за товарене", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // A missing result object is logged as '(2)'.
                    if (Resp.CDItemsForExpeditionGetRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.CDItemsForExpeditionGetRes;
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
        /// Sends wgcNE_CdwExtransOtSelect and returns NE_CdwExtransOtSelectRes. It mirrors
        /// NE_CdwExtransInSelect, with the Ot request and result types in place of the In ones.
        /// </summary>
        public NE_CdwExtransOtSelectRes NE_CdwExtransOtSelect(NE_CdwExtransOtSelectReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcNE_CdwExtransOtSelect,
                        NE_CdwExtransOtSelectReq = Req
                    });

                    // As in the In variant, a null response is handled by the general catch
                    // through the read of Resp.Log.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на курсове и пратки за товарене", Resp.Log, true) > 0)
                        throw new ServiceException();

                    if (Resp.NE_CdwExtransOtSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.NE_CdwExtransOtSelectRes;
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
        /// Non-blocking counterpart of CDItemsForExpeditionGet. It follows the one-pending-request
        /// rule of CDItemsForReceivingGetAsync but uses its own client field, so it never blocks or
        /// is blocked by a receiving request.
        /// </summary>
        public void CDItemsForExpeditionGetAsync(CDItemsForExpeditionGetReq Req)
        {
            try
            {
                // Returns without sending while the expedition client is set, so this Req is
                // dropped.
                if (cDItemsForExpeditionGetAsyncClient != null)
                    return;

                // Set before the send, so the guard and the completion handler both see this
                // client.
                cDItemsForExpeditionGetAsyncClient = new IenolasvcClient();
                // Each new client gets one subscription, because the client is replaced for every
                // request.
                cDItemsForExpeditionGetAsyncClient.BRIRENEX_CDWarehouseControlCompleted += CDItemsForExpeditionGetAsyncClient_BRIRENEX_CDWarehouseControlCompleted;
                cDItemsForExpeditionGetAsyncClient.BRIRENEX_CDWarehouseControlAsync(new BRIRENEX_CDWarehouseControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = CDWarehouseControlCommandTypes.cdwcCDItemsForExpeditionGet,
                    CDItemsForExpeditionGetReq = Req
                });
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Aborts and clears the client, so a failed start does not leave the guard stuck
                // on a request that never went out.
                cDItemsForExpeditionGetAsyncClient?.Abort();
                cDItemsForExpeditionGetAsyncClient = null;
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", e.Message), e, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Completion handler for the expedition request. It follows the same order as the
        /// receiving handler: take e.Result, release the client, check the response, its log and
        /// its payload. It then sends CDItemsForExpeditionGetOK with the result or
        /// CDItemsForExpeditionGetFail with null.
        /// </summary>
        private void CDItemsForExpeditionGetAsyncClient_BRIRENEX_CDWarehouseControlCompleted(object sender, BRIRENEX_CDWarehouseControlCompletedEventArgs e)
        {
            try
            {
                // Throws here if the call failed or was cancelled, which skips Close and leads to
                // the abort in the general catch.
                BRIRENEX_CDWarehouseControlResponse Resp = e.Result;

                // Released before the checks, so a failing check still frees the slot for the next
                // CDItemsForExpeditionGetAsync call.
                cDItemsForExpeditionGetAsyncClient.Close();
                cDItemsForExpeditionGetAsyncClient = null;

                if (Resp == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceException();
                }

                // The operation label differs from the one in the blocking
                // CDItemsForExpeditionGet, so the log shows which path reported the errors.
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на курсове и пратки за експедиране", Resp.Log, true) > 0)
                    throw new ServiceException();

                if (Resp.CDItemsForExpeditionGetRes == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    throw new ServiceException();
                }

                // Success: the receiver gets the result object under the OK name.
                messageReceiver.ProcessMessage(CDItemsForExpeditionGetOK, Resp.CDItemsForExpeditionGetRes, this);

            }
            catch (ServiceException)
            {
                // Already logged; only the Fail name and null go to the receiver.
                messageReceiver.ProcessMessage(CDItemsForExpeditionGetFail, null, this);
            }
            catch (Exception ex)
            {
                // Covers e.Result or Close throwing; the client is aborted only if the field still
                // holds it.
                cDItemsForExpeditionGetAsyncClient?.Abort();
                cDItemsForExpeditionGetAsyncClient = null;
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                messageReceiver.ProcessMessage(CDItemsForExpeditionGetFail, null, this);
            }
        }

        /// <summary>
        /// Sends the wgcCDWarehouseShipmentGetForResending command with a
        /// CDShipmentsForExtransExpSelectReq and returns CDShipmentsForExtransExpSelectRes. The
        /// method name and the command name differ, so a search for either finds this call.
        /// </summary>
        public CDShipmentsForExtransExpSelectRes CDShipmentsForExtransExpSelect(CDShipmentsForExtransExpSelectReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcCDWarehouseShipmentGetForResending,
                        CDShipmentsForExtransExpSelectReq = Req
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на пратка", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // The result object must be present; an error-free log alone is not enough.
                    if (Resp.CDShipmentsForExtransExpSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.CDShipmentsForExtransExpSelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                // From here on, methods pass "{0}" and the exception message to
                // GetInternalErrorMessage instead of the fixed text used above. The
                // ServiceException thrown to the caller is the same.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads a warehouse configuration with the wgcCDCdwConfigUsGet command and returns
        /// CdConfigLoadRes. What is loaded is left entirely to the caller's request.
        /// </summary>
        public CdConfigLoadRes CdConfigLoad(CdConfigLoadReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcCDCdwConfigUsGet,
                        CdConfigLoadReq = Req
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на конфигурация на склад", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // A response without CdConfigLoadRes is a failure, so callers never receive
                    // null.
                    if (Resp.CdConfigLoadRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.CdConfigLoadRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Saves a warehouse configuration with wgcCDCdwConfigSave. As in SaveCDWarehouses, no
        /// result object is read, so a response whose log has no errors is the only sign of
        /// success.
        /// </summary>
        public void CdConfigSave(CdConfigSaveReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcCDCdwConfigSave,
                        CdConfigSaveReq = Req
                    });

                    // Without a response, the save cannot be confirmed and counts as failed.
                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The last check; if the count is zero, the method ends normally with nothing
                    // returned.
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на конфигурация на склад", Resp.Log, true) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Queries accounting periods through wgcCdWarehouseAccountingPeriodsGet and returns
        /// CdWarehouseAccountingPeriodsGetRes; selection criteria come from Req.
        /// </summary>
        public CdWarehouseAccountingPeriodsGetRes CdWarehouseAccountingPeriodsGet(CdWarehouseAccountingPeriodsGetReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcCdWarehouseAccountingPeriodsGet,
                        CdWarehouseAccountingPeriodsGetReq = Req
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на счетоводни периоди", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // A null result object is logged as '(2)' and thrown as a ServiceException.
                    if (Resp.CdWarehouseAccountingPeriodsGetRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.CdWarehouseAccountingPeriodsGetRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends wgcSimpleDealsPeriodsSelect and returns SimpleDealsPeriodsSelectRes. It shares its
        /// operation label in the log with CdWarehouseAccountingPeriodsGet.
        /// </summary>
        public SimpleDealsPeriodsSelectRes SimpleDealsPeriodsSelect(SimpleDealsPeriodsSelectReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcSimpleDealsPeriodsSelect,
                        SimpleDealsPeriodsSelectReq = Req
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на счетоводни периоди", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // Checked only after an error-free log, so a missing result object is reported
                    // separately from server errors.
                    if (Resp.SimpleDealsPeriodsSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.SimpleDealsPeriodsSelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Selects finance documents through wgcCdWarehouseFinanceDocumentsSelect and returns
        /// CdWarehouseFinanceDocumentsSelectRes; any filter is carried in Req.
        /// </summary>
        public CdWarehouseFinanceDocumentsSelectRes CdWarehouseFinanceDocumentsSelect(CdWarehouseFinanceDocumentsSelectReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcCdWarehouseFinanceDocumentsSelect,
                        CdWarehouseFinanceDocumentsSelectReq = Req
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на финансови документи", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // A missing result object stops the call with a ServiceException.
                    if (Resp.CdWarehouseFinanceDocumentsSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.CdWarehouseFinanceDocumentsSelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Selects the road-course shipments for unloading through
        /// wgcNE_RoadCourseShipmentsForUnloadSelect. NE_RoadCourseShipmentsForLoadSelect below is
        /// its loading counterpart and runs the same checks.
        /// </summary>
        public NE_RoadCourseShipmentsForUnloadSelectRes NE_RoadCourseShipmentsForUnloadSelect(NE_RoadCourseShipmentsForUnloadSelectReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcNE_RoadCourseShipmentsForUnloadSelect,
                        NE_RoadCourseShipmentsForUnloadSelectReq = Req
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на пратки", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // Null result object: logged as '(2)' and converted.
                    if (Resp.NE_RoadCourseShipmentsForUnloadSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.NE_RoadCourseShipmentsForUnloadSelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loading counterpart of the method above. It sends wgcNE_RoadCourseShipmentsForLoadSelect
        /// and returns NE_RoadCourseShipmentsForLoadSelectRes.
        /// </summary>
        public NE_RoadCourseShipmentsForLoadSelectRes NE_RoadCourseShipmentsForLoadSelect(NE_RoadCourseShipmentsForLoadSelectReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcNE_RoadCourseShipmentsForLoadSelect,
                        NE_RoadCourseShipmentsForLoadSelectReq = Req
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // Uses the same operation label as the unloading variant, so log entries from
                    // the two are not told apart by the label.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на пратки", Resp.Log, true) > 0)
                        throw new ServiceException();

                    if (Resp.NE_RoadCourseShipmentsForLoadSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.NE_RoadCourseShipmentsForLoadSelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Reads inventory through wgcNE_CdwInventorySelect and returns NE_CdwInventorySelectRes;
        /// what is selected is defined by Req.
        /// </summary>
        public NE_CdwInventorySelectRes NE_CdwInventorySelect(NE_CdwInventorySelectReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcNE_CdwInventorySelect,
                        NE_CdwInventorySelectReq = Req
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на наличност", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // Present only after an error-free log; a missing result object is still
                    // treated as a failure.
                    if (Resp.NE_CdwInventorySelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.NE_CdwInventorySelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Selects the transport units of shipments through wgcNE_CdwShipmentTransportUnitsSelect.
        /// The next method uses the same log label with its own command and result type.
        /// </summary>
        public NE_CdwShipmentTransportUnitsSelectRes NE_CdwShipmentTransportUnitsSelect(NE_CdwShipmentTransportUnitsSelectReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcNE_CdwShipmentTransportUnitsSelect,
                        NE_CdwShipmentTransportUnitsSelectReq = Req
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на ТЕ", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // A null result object is logged as '(2)' and thrown.
                    if (Resp.NE_CdwShipmentTransportUnitsSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.NE_CdwShipmentTransportUnitsSelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends wgcNE_CdwShipmentTransportUnitsInInventorySelect and returns
        /// NE_CdwShipmentTransportUnitsInInventorySelectRes, with the same checks as
        /// NE_CdwShipmentTransportUnitsSelect.
        /// </summary>
        public NE_CdwShipmentTransportUnitsInInventorySelectRes NE_CdwShipmentTransportUnitsInInventorySelect(NE_CdwShipmentTransportUnitsInInventorySelectReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcNE_CdwShipmentTransportUnitsInInventorySelect,
                        NE_CdwShipmentTransportUnitsInInventorySelectReq = Req
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на ТЕ", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // The result object is required, even though the log showed no errors.
                    if (Resp.NE_CdwShipmentTransportUnitsInInventorySelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.NE_CdwShipmentTransportUnitsInInventorySelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends wgcNE_TransportUnitExpedate with the caller's request and returns
        /// NE_TransportUnitExpedateRes. Unlike the void save methods, this method and the
        /// transport-unit methods after it treat a missing result object as a failure even when the
        /// log has no errors.
        /// </summary>
        public NE_TransportUnitExpedateRes NE_TransportUnitExpedate(NE_TransportUnitExpedateReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcNE_TransportUnitExpedate,
                        NE_TransportUnitExpedateReq = Req
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Експедиране на ТЕ", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // An error-free log without a result object still counts as a failure.
                    if (Resp.NE_TransportUnitExpedateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.NE_TransportUnitExpedateRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends wgcNE_TransportUnitExpedateBack, which is paired by name with
        /// NE_TransportUnitExpedate, and returns NE_TransportUnitExpedateBackRes with the same
        /// checks.
        /// </summary>
        public NE_TransportUnitExpedateBackRes NE_TransportUnitExpedateBack(NE_TransportUnitExpedateBackReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcNE_TransportUnitExpedateBack,
                        NE_TransportUnitExpedateBackReq = Req
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Връщане на ТЕ", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // Missing result object: logged as '(2)' and thrown.
                    if (Resp.NE_TransportUnitExpedateBackRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.NE_TransportUnitExpedateBackRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Unlike the other methods, this one goes through BRIRENEX_ShipmentControl with a
        /// ShipmentControllCommandTypes command, so its response type is
        /// BRIRENEX_ShipmentControlResponse.
        /// </summary>
        public CDLocationChangeRes CDLocationChange(CDLocationChangeReq Req)
        {
            // Apart from the endpoint and response type, it follows the same checks as the
            // warehouse methods: a null response, then logged errors, then a null
            // CDLocationChangeRes.
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    // Session key and role key are filled the same way as for the warehouse
                    // commands.
                    BRIRENEX_ShipmentControlResponse Resp = proxy.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.scCDLocationChange,
                        CDLocationChangeReq = Req
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Връщане на ТЕ", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // The result object must be present for the call to succeed.
                    if (Resp.CDLocationChangeRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.CDLocationChangeRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends wgcNE_TransportUnitReceive and returns NE_TransportUnitReceiveRes. It is built
        /// like NE_TransportUnitExpedate, with its own command, request field and result field.
        /// </summary>
        public NE_TransportUnitReceiveRes NE_TransportUnitReceive(NE_TransportUnitReceiveReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcNE_TransportUnitReceive,
                        NE_TransportUnitReceiveReq = Req
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Приемане на ТЕ", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // A null result object is logged as '(2)' and converted to a ServiceException.
                    if (Resp.NE_TransportUnitReceiveRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.NE_TransportUnitReceiveRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends wgcNE_TransportUnitReceiveBack, which is paired by name with
        /// NE_TransportUnitReceive, and returns NE_TransportUnitReceiveBackRes.
        /// </summary>
        public NE_TransportUnitReceiveBackRes NE_TransportUnitReceiveBack(NE_TransportUnitReceiveBackReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcNE_TransportUnitReceiveBack,
                        NE_TransportUnitReceiveBackReq = Req
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Връщане на ТЕ", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // Required result object; a null value stops the call.
                    if (Resp.NE_TransportUnitReceiveBackRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.NE_TransportUnitReceiveBackRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends wgcNE_TransportUnitDelete with the caller's request and returns
        /// NE_TransportUnitDeleteRes. As in the other transport-unit methods, the call succeeds
        /// only when the response arrives, its log has no errors and the result object is set.
        /// </summary>
        public NE_TransportUnitDeleteRes NE_TransportUnitDelete(NE_TransportUnitDeleteReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Resp = proxy.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.wgcNE_TransportUnitDelete,
                        NE_TransportUnitDeleteReq = Req
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Връщане на ТЕ", Resp.Log, true) > 0)
                        throw new ServiceException();

                    // A missing result object is logged as '(2)' and reaches the caller as a
                    // ServiceException.
                    if (Resp.NE_TransportUnitDeleteRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Resp.NE_TransportUnitDeleteRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

    }
}
