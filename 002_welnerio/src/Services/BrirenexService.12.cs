using DevExpress.XtraSpreadsheet.Model;
using enolasoapclient.EnolaSvc;
using welnerio.Utils;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Policy;

namespace welnerio.Services
{
    /// <summary>
    /// Client wrapper for the central server's BRIRENEX and WMS operations. Every public method follows
    /// one contract: it either returns a non-null result or throws ServiceException after the
    /// failure has been logged, so callers only need to catch ServiceException and never log it
    /// again.
    /// </summary>
    public class BrirenexService
    {
        /// <summary>
        /// Session key and role key are read on every call, not cached, so each request carries
        /// whatever values mainForm and role hold at that moment.
        /// </summary>
        private IMainForm mainForm;
        private enolasoapclient.EnolaSvc.RoleContainer role;

        /// <summary>
        /// Returns the active road courses. A server error list, a missing response or a missing
        /// payload all end in ServiceException.
        /// </summary>
        public enolasoapclient.EnolaSvc.CourseActiveSelectRes CourseActiveSelect()
        {
            try
            {
                // A new WCF client is created for each call and disposed by the using block, so no
                // channel state is shared between calls.
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_RoadCourseControl(new enolasoapclient.EnolaSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.RoadCourseControlCommandTypes.CourseActiveSelect
                    });
                    // This check must come before the response.Log access below, or a null
                    // response would surface as a NullReferenceException with a less specific
                    // message.
                    if (response == null)
                    {
                        // The "(1)" tag marks an empty response envelope. The "(2)" tag further
                        // down marks an envelope without the expected payload, so the two cases
                        // can be told apart in the log.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // LogEnolaResponse returns a count of logged server errors. Any count above
                    // zero aborts the call. The errors are already logged at this point, so only
                    // the exception is thrown here.
                    if (mainForm.GetLogger().LogEnolaResponse("Извличане на активни курсове", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // A response can pass the server log check and still have no payload. This
                    // method treats that as a failure rather than returning null to the caller.
                    if (response.CourseActiveSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.CourseActiveSelectRes;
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
        /// Req is passed to the server as given. This method does no checking of its own on Req,
        /// including null.
        /// </summary>
        public enolasoapclient.EnolaSvc.CourseFinanceStatisticsSelectRes CourseFinanceStatisticsSelect(enolasoapclient.EnolaSvc.CourseFinanceStatisticsSelectReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_RoadCourseControl(new enolasoapclient.EnolaSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.RoadCourseControlCommandTypes.CourseFinanceStatisticsSelect,
                        CourseFinanceStatisticsSelectReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogEnolaResponse("Извличане на финансови позиции", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.CourseFinanceStatisticsSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.CourseFinanceStatisticsSelectRes;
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
        /// Runs the NC check of shipment arrival statuses through the shipment control endpoint,
        /// not the road course endpoint.
        /// </summary>
        public enolasoapclient.EnolaSvc.ShipmentArrivalStatusNCCheckRes ShipmentArrivalStatusNCCheck(enolasoapclient.EnolaSvc.ShipmentArrivalStatusNCCheckReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.EnolaSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.ShipmentControllCommandTypes.ShipmentArrivalStatusNCCheck,
                        ShipmentArrivalStatusNCCheckReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogEnolaResponse("NC фиксиране на статус на пратка", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.ShipmentArrivalStatusNCCheckRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.ShipmentArrivalStatusNCCheckRes;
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
        /// Adds a shipment to a course. It shares the road course control endpoint with the removal
        /// and selection calls and differs only in Command and the request field set.
        /// </summary>
        public enolasoapclient.EnolaSvc.RoadCourseShipmentAddRes RoadCourseShipmentAdd(enolasoapclient.EnolaSvc.RoadCourseShipmentAddReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_RoadCourseControl(new enolasoapclient.EnolaSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.RoadCourseControlCommandTypes.RoadCourseShipmentAdd,
                        RoadCourseShipmentAddReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The label passed to LogEnolaResponse is the same text used in
                    // RoadCourseShipmentRemove, so log entries from the two calls carry the same
                    // heading.
                    if (mainForm.GetLogger().LogEnolaResponse("Анулиране на планиране на пратка в курс", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.RoadCourseShipmentAddRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.RoadCourseShipmentAddRes;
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
        /// Removes a shipment from a course. A result object is required: a successful server log
        /// with no RoadCourseShipmentRemoveRes still throws.
        /// </summary>
        public enolasoapclient.EnolaSvc.RoadCourseShipmentRemoveRes RoadCourseShipmentRemove(enolasoapclient.EnolaSvc.RoadCourseShipmentRemoveReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_RoadCourseControl(new enolasoapclient.EnolaSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.RoadCourseControlCommandTypes.RoadCourseShipmentRemove,
                        RoadCourseShipmentRemoveReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogEnolaResponse("Анулиране на планиране на пратка в курс", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.RoadCourseShipmentRemoveRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.RoadCourseShipmentRemoveRes;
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
        /// Fetches the parameters for an administrative add. It returns them only, and this call
        /// does not itself add a shipment.
        /// </summary>
        public enolasoapclient.EnolaSvc.RoadCourseShipmentAdministrativeAddParametersGetRes RoadCourseShipmentAdministrativeAddParametersGet(enolasoapclient.EnolaSvc.RoadCourseShipmentAdministrativeAddParametersGetReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_RoadCourseControl(new enolasoapclient.EnolaSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.RoadCourseControlCommandTypes.RoadCourseShipmentAdministrativeAddParametersGet,
                        RoadCourseShipmentAdministrativeAddParametersGetReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogEnolaResponse("Административно добавяне на пратка в курс", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.RoadCourseShipmentAdministrativeAddParametersGetRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.RoadCourseShipmentAdministrativeAddParametersGetRes;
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
        /// Looks up a warehouse location by barcode through the WMS endpoint. Barcode is forwarded
        /// unchanged, with no trimming and no empty check here.
        /// </summary>
        public enolasoapclient.EnolaSvc.WarehouseLocationContainer GetWarehouseLocationByBarcode(String Barcode)
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.WMS_LocationControl(new enolasoapclient.EnolaSvc.WMS_LocationControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.WarehouseLocationControlCommandTypes.WarehouseLocationGetByBarcode,
                        Barcode = Barcode
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogEnolaResponse("Извличане на складов адрес", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // A barcode with no matching location reaches this point with a null container
                    // unless the server reports an error, so it ends in ServiceException and never
                    // returns null.
                    if (response.LocationContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.LocationContainer;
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
        /// Builds the S filter index with no request data. As a void call it has only two failure
        /// points: a null response, or server errors reported in the log.
        /// </summary>
        public void SfiltersCreate()
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.EnolaSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.ShipmentControllCommandTypes.SfiltersCreate,
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Void methods have no payload check. Success here means only that the server
                    // returned a response with no logged errors.
                    if (mainForm.GetLogger().LogEnolaResponse("Създаване на индекса на S филтрите", response.Log, true) > 0)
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
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Indexes shipments through SFilterShipmentIndexCreate. There is no result to return, so
        /// completion without an exception is the only signal of success.
        /// </summary>
        public void SFilterShipmentIndexCreate(SFilterShipmentIndexCreateReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.EnolaSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.ShipmentControllCommandTypes.SFilterShipmentIndexCreate,
                        SFilterShipmentIndexCreateReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogEnolaResponse("Индексиране на пратка", response.Log, true) > 0)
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
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Indexes courses, following the same void contract as the shipment index call above.
        /// </summary>
        public void SFilterCourseIndexCreate(SFilterCourseIndexCreateReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.EnolaSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.ShipmentControllCommandTypes.SFilterCourseIndexCreate,
                        SFilterCourseIndexCreateReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogEnolaResponse("Индексиране на курс", response.Log, true) > 0)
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
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Creates or updates S filters for a profile and returns the server result, which must be
        /// non-null.
        /// </summary>
        public enolasoapclient.EnolaSvc.SfiltersCreateForProfileCreateOrUpdateRes SfiltersCreateForProfileCreateOrUpdate(enolasoapclient.EnolaSvc.SfiltersCreateForProfileCreateOrUpdateReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.EnolaSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.ShipmentControllCommandTypes.SfiltersCreateForProfileCreateOrUpdate,
                        SfiltersCreateForProfileCreateOrUpdateReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogEnolaResponse("Създаване на индекса на S филтрите", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.SfiltersCreateForProfileCreateOrUpdateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.SfiltersCreateForProfileCreateOrUpdateRes;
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
        /// Checks S filters for the avio case. The log label is the same as the index creation
        /// label, so server errors from this call appear under that heading.
        /// </summary>
        public enolasoapclient.EnolaSvc.SfiltersAvioCheckRes SfiltersAvioCheck(enolasoapclient.EnolaSvc.SfiltersAvioCheckReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.EnolaSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.ShipmentControllCommandTypes.SfiltersAvioCheck,
                        SfiltersAvioCheckReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogEnolaResponse("Създаване на индекса на S филтрите", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.SfiltersAvioCheckRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.SfiltersAvioCheckRes;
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
        /// Checks S filters for the sea case. Like the avio check, it logs under the index creation
        /// label.
        /// </summary>
        public enolasoapclient.EnolaSvc.SfiltersSeaCheckRes SfiltersSeaCheck(enolasoapclient.EnolaSvc.SfiltersSeaCheckReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.EnolaSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.ShipmentControllCommandTypes.SfiltersSeaCheck,
                        SfiltersSeaCheckReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogEnolaResponse("Създаване на индекса на S филтрите", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.SfiltersSeaCheckRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.SfiltersSeaCheckRes;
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
        /// Registers a shipment damage. Nothing is returned, so any identifier the server assigns
        /// is not available to the caller from this call.
        /// </summary>
        public void DamageToShipmentRegister(DamageToShipmentRegisterReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.EnolaSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.ShipmentControllCommandTypes.DamageToShipmentRegister,
                        DamageToShipmentRegisterReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogEnolaResponse("Регистриране на щета", response.Log, true) > 0)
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
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Edits an existing damage record. Which record is edited is decided entirely by the
        /// contents of Req.
        /// </summary>
        public void DamageToShipmentEdit(DamageToShipmentEditReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.EnolaSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.ShipmentControllCommandTypes.DamageToShipmentEdit,
                        DamageToShipmentEditReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogEnolaResponse("Редактиране на щета", response.Log, true) > 0)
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
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Deletes a damage record. Failure is reported only through ServiceException. A delete
        /// that matches nothing succeeds unless the server logs an error.
        /// </summary>
        public void DamageToShipmentDelete(DamageToShipmentDeleteReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.EnolaSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.ShipmentControllCommandTypes.DamageToShipmentDelete,
                        DamageToShipmentDeleteReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogEnolaResponse("Изтриване на щета", response.Log, true) > 0)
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
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Returns the server's list directly, without copying it. An empty list is a valid result,
        /// while a null list is treated as a failure.
        /// </summary>
        public List<enolasoapclient.EnolaSvc.ShipmentDamageDTO> ShipmentDamagesGet(enolasoapclient.EnolaSvc.ShipmentDamagesGetReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.EnolaSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.ShipmentControllCommandTypes.ShipmentDamagesGet,
                        ShipmentDamagesGetReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogEnolaResponse("Извличане на щети", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.ShipmentDamages == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.ShipmentDamages;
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
        /// Saves an external vehicle using the ExternalTransportUpdate command. The same call is
        /// used whatever the contents of Req, and the server decides how to handle it.
        /// </summary>
        public enolasoapclient.EnolaSvc.ExternalTransportSaveRes ExternalTransportSave(enolasoapclient.EnolaSvc.ExternalTransportSaveReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_ExternalTransportControl(new enolasoapclient.EnolaSvc.BRIRENEX_ExternalTransportControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.BRIRENEX_ExternalTransportControlCommandTypes.ExternalTransportUpdate,
                        ExternalTransportSaveReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogEnolaResponse("Запис на транспортно средство", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.ExternalTransportSaveRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.ExternalTransportSaveRes;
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
        /// Loads the data of an external vehicle. A null ExternalTransportLoadRes throws and is
        /// never passed on as "not found".
        /// </summary>
        public enolasoapclient.EnolaSvc.ExternalTransportLoadRes ExternalTransportLoad(enolasoapclient.EnolaSvc.ExternalTransportLoadReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.EnolaSvc.IenolasvcClient())
                {
                    var response = client.BRIRENEX_ExternalTransportControl(new enolasoapclient.EnolaSvc.BRIRENEX_ExternalTransportControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.EnolaSvc.BRIRENEX_ExternalTransportControlCommandTypes.ExternalTransportLoad,
                        ExternalTransportLoadReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogEnolaResponse("Зареждане на данни за транспортно средство", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.ExternalTransportLoadRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.ExternalTransportLoadRes;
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
