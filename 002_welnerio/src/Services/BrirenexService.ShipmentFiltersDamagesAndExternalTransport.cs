/*
 * Wraps BRIRENEX and WMS server commands as synchronous SOAP round trips, one per public method.
 * The commands cover road courses, shipment S filters, shipment damages, warehouse locations and
 * external vehicles. Every method opens a new IenolasvcClient and sends the session key from
 * mainForm, the current role.Key and one command value, plus the caller's request object or
 * barcode where the method takes one. Each response then passes the same ordered gates: a null
 * envelope, then errors counted by LogAldedorResponse, then, for methods that return something, a
 * null payload. A failing gate logs once and throws a bare ServiceException, and the outer catch
 * logs any other exception and converts it the same way.
 */
using DevExpress.XtraSpreadsheet.Model;
using enolasoapclient.AldedorSvc;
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
    public partial class BrirenexService
    {
        /// <summary>
        /// Returns the active road courses. A server error list, a missing response or a missing
        /// payload all end in ServiceException.
        /// </summary>
        public enolasoapclient.AldedorSvc.CourseActiveSelectRes CourseActiveSelect()
        {
            // The try spans the whole call, including construction of the client. An exception
            // while creating the client is therefore also logged by the general handler below and
            // turned into ServiceException, and it never escapes as a raw WCF or configuration
            // exception.
            try
            {
                // A new WCF client is created for each call and disposed by the using block, so no
                // channel state is shared between calls.
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // No payload field is set on this request, so the command value alone picks
                    // the operation. GetSessionKey and role.Key are read again on every call, so a
                    // changed session or role takes effect on the next request without recreating
                    // anything.
                    var response = client.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.CourseActiveSelect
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
                        // The thrown exception carries no message and no inner exception. The log
                        // entry written just above is the only record of which gate failed.
                        throw new ServiceException();
                    }
                    // LogAldedorResponse returns a count of logged server errors. Any count above
                    // zero aborts the call. The errors are already logged at this point, so only
                    // the exception is thrown here.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на активни курсове", response.Log, true) > 0)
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
                    // Returning from inside the using block still runs Dispose on the client
                    // before control reaches the caller, because the result has already been read
                    // into a local value.
                    return response.CourseActiveSelectRes;
                }
            }
            catch (ServiceException)
            {
                // A bare rethrow keeps the ServiceException raised by the gates above out of the
                // general catch. Without this clause, that catch would log the same failure a
                // second time as an unexpected exception, and the log-once contract would break.
                throw;
            }
            catch (Exception ex)
            {
                // Anything else that reaches this point is logged here with its full exception
                // object. That includes a communication or timeout error from the WCF call, or a
                // failure while reading mainForm or role. ex.Message is passed as an argument to a
                // fixed "{0}" template and is not itself used as the template.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                // The new ServiceException does not wrap ex, so callers see only the generic
                // exception type. The details of this path exist only in the log entry just
                // written.
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Req is passed to the server as given. This method does no checking of its own on Req,
        /// including null.
        /// </summary>
        public enolasoapclient.AldedorSvc.CourseFinanceStatisticsSelectRes CourseFinanceStatisticsSelect(enolasoapclient.AldedorSvc.CourseFinanceStatisticsSelectReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // Only CourseFinanceStatisticsSelectReq is filled next to the command. Every
                    // other payload field of the shared road course request type stays at its
                    // default, so this call carries only the statistics request.
                    var response = client.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.CourseFinanceStatisticsSelect,
                        CourseFinanceStatisticsSelectReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Server errors from the statistics query are logged under this heading, which
                    // is how they can be picked out from entries of the other road course calls in
                    // this class.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на финансови позиции", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // The check covers the result object only. What it holds, including an empty
                    // set of positions, goes back to the caller unchecked.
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
                // Same rethrow as in CourseActiveSelect. Without it, each gate failure in this
                // method would be logged twice.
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
        public enolasoapclient.AldedorSvc.ShipmentArrivalStatusNCCheckRes ShipmentArrivalStatusNCCheck(enolasoapclient.AldedorSvc.ShipmentArrivalStatusNCCheckReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // The command comes from ShipmentControllCommandTypes, a different enum type
                    // from RoadCourseControlCommandTypes. The compiler therefore rejects a road
                    // course command placed on this request, and the reverse.
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.AldedorSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ShipmentControllCommandTypes.ShipmentArrivalStatusNCCheck,
                        ShipmentArrivalStatusNCCheckReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Server errors from the NC check are counted and logged under this heading. A
                    // count above zero stops the call before the result field is read.
                    if (mainForm.GetLogger().LogAldedorResponse("NC фиксиране на статус на пратка", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // A response with a clean server log but no ShipmentArrivalStatusNCCheckRes is
                    // logged as the "(2)" case. The caller gets no partial result in that case.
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
        public enolasoapclient.AldedorSvc.RoadCourseShipmentAddRes RoadCourseShipmentAdd(enolasoapclient.AldedorSvc.RoadCourseShipmentAddReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // RoadCourseShipmentAddReq is the only payload field set. The remove,
                    // parameters-get and statistics fields of the same request object stay at
                    // their defaults.
                    var response = client.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.RoadCourseShipmentAdd,
                        RoadCourseShipmentAddReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The label passed to LogAldedorResponse is the same text used in
                    // RoadCourseShipmentRemove, so log entries from the two calls carry the same
                    // heading.
                    if (mainForm.GetLogger().LogAldedorResponse("Анулиране на планиране на пратка в курс", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // After a normal return, callers can rely on a non-null
                    // RoadCourseShipmentAddRes and need no null check of their own.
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
                // The text from ex.Message goes into the log, while the caller gets only a fresh
                // ServiceException with no link to ex.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Removes a shipment from a course. A result object is required: a successful server log
        /// with no RoadCourseShipmentRemoveRes still throws.
        /// </summary>
        public enolasoapclient.AldedorSvc.RoadCourseShipmentRemoveRes RoadCourseShipmentRemove(enolasoapclient.AldedorSvc.RoadCourseShipmentRemoveReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // The remove call reuses the road course endpoint with
                    // RoadCourseShipmentRemoveReq as its payload. A null Req is sent as is, and
                    // how the server handles it comes back through the log gate or the null result
                    // check below.
                    var response = client.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.RoadCourseShipmentRemove,
                        RoadCourseShipmentRemoveReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Errors are counted here before the result field is read. A removal the
                    // server rejects therefore never reaches the caller as a result object.
                    if (mainForm.GetLogger().LogAldedorResponse("Анулиране на планиране на пратка в курс", response.Log, true) > 0)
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
                // Any exception not raised by the gates, such as a channel failure during the
                // removal, is logged here with its exception object, and only a ServiceException
                // reaches the caller.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches the parameters for an administrative add. It returns them only, and this call
        /// does not itself add a shipment.
        /// </summary>
        public enolasoapclient.AldedorSvc.RoadCourseShipmentAdministrativeAddParametersGetRes RoadCourseShipmentAdministrativeAddParametersGet(enolasoapclient.AldedorSvc.RoadCourseShipmentAdministrativeAddParametersGetReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // The command and the payload field both name the parameters-get operation.
                    // Only RoadCourseShipmentAdministrativeAddParametersGetReq is filled, so no
                    // add request data travels with this call.
                    var response = client.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.RoadCourseShipmentAdministrativeAddParametersGet,
                        RoadCourseShipmentAdministrativeAddParametersGetReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Problems the server reports while fetching the parameters are counted here,
                    // and any count above zero ends the call before the result is examined.
                    if (mainForm.GetLogger().LogAldedorResponse("Административно добавяне на пратка в курс", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // Null parameters are not read as "nothing needed". They fail the call like
                    // any other missing payload.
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
        public enolasoapclient.AldedorSvc.WarehouseLocationContainer GetWarehouseLocationByBarcode(String Barcode)
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // This is the only method in the class on the WMS location endpoint. The
                    // barcode travels as a plain field on the request, not inside a nested request
                    // object, and the command comes from WarehouseLocationControlCommandTypes.
                    var response = client.WMS_LocationControl(new enolasoapclient.AldedorSvc.WMS_LocationControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.WarehouseLocationControlCommandTypes.WarehouseLocationGetByBarcode,
                        Barcode = Barcode
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Server errors from the location lookup stop the call here, before
                    // LocationContainer is examined.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на складов адрес", response.Log, true) > 0)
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
                    // The container is handed back exactly as it came in the response. Any reading
                    // of the location data is left to the caller.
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
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // The trailing comma after Command is allowed in a C# object initializer. No
                    // payload field is set, so the server receives only the session, the role and
                    // the command.
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.AldedorSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ShipmentControllCommandTypes.SfiltersCreate,
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Void methods have no payload check. Success here means only that the server
                    // returned a response with no logged errors.
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на индекса на S филтрите", response.Log, true) > 0)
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
                // Because this method returns nothing, a caller that does not catch
                // ServiceException has no other way to learn that the index build failed.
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
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // This goes through the shipment control endpoint like the other S filter
                    // calls, with SFilterShipmentIndexCreateReq as the only payload field set.
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.AldedorSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ShipmentControllCommandTypes.SFilterShipmentIndexCreate,
                        SFilterShipmentIndexCreateReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // A non-zero error count throws. A zero count lets the using block end
                    // normally, which is the whole success path for this method.
                    if (mainForm.GetLogger().LogAldedorResponse("Индексиране на пратка", response.Log, true) > 0)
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
                // Exceptions from the channel or from building the request are logged here, so a
                // caller catching ServiceException must not log the failure again.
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
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // This differs from SFilterShipmentIndexCreate only in the command value, the
                    // payload field it fills and the log label. The gates and the exception
                    // handling match that method.
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.AldedorSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ShipmentControllCommandTypes.SFilterCourseIndexCreate,
                        SFilterCourseIndexCreateReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Server errors from course indexing appear under their own heading, distinct
                    // from the shipment indexing label.
                    if (mainForm.GetLogger().LogAldedorResponse("Индексиране на курс", response.Log, true) > 0)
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
        public enolasoapclient.AldedorSvc.SfiltersCreateForProfileCreateOrUpdateRes SfiltersCreateForProfileCreateOrUpdate(enolasoapclient.AldedorSvc.SfiltersCreateForProfileCreateOrUpdateReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // One command covers both create and update. Nothing in this method chooses
                    // between them; Req is forwarded and the command is fixed.
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.AldedorSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ShipmentControllCommandTypes.SfiltersCreateForProfileCreateOrUpdate,
                        SfiltersCreateForProfileCreateOrUpdateReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // SfiltersCreate, SfiltersAvioCheck, SfiltersSeaCheck and this method all pass
                    // the same label here. Their server errors therefore appear under one heading
                    // in the log.
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на индекса на S филтрите", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // Unlike SfiltersCreate, this command must return a result object. A clean
                    // server log alone is not enough for success here.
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
        public enolasoapclient.AldedorSvc.SfiltersAvioCheckRes SfiltersAvioCheck(enolasoapclient.AldedorSvc.SfiltersAvioCheckReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // The avio and sea checks are separate commands with their own request and
                    // result types. Code that needs both makes two calls, each with its own client
                    // and round trip.
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.AldedorSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ShipmentControllCommandTypes.SfiltersAvioCheck,
                        SfiltersAvioCheckReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на индекса на S филтрите", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // The result object is returned as is. Interpreting what the check found is
                    // left to the caller.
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
        public enolasoapclient.AldedorSvc.SfiltersSeaCheckRes SfiltersSeaCheck(enolasoapclient.AldedorSvc.SfiltersSeaCheckReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // Apart from the command value, the SfiltersSeaCheckReq field and the result
                    // type, this matches SfiltersAvioCheck, including the log label and the order
                    // of the gates.
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.AldedorSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ShipmentControllCommandTypes.SfiltersSeaCheck,
                        SfiltersSeaCheckReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на индекса на S филтрите", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // A missing SfiltersSeaCheckRes is logged as the "(2)" case and throws, so the
                    // caller never receives null from this method.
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
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // DamageToShipmentRegisterReq carries all the damage data. The method only
                    // adds session, role and command around it and sends it unchanged.
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.AldedorSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ShipmentControllCommandTypes.DamageToShipmentRegister,
                        DamageToShipmentRegisterReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // A count above zero fails the call. Nothing in this method tells the caller
                    // whether any part of the registration was stored before the server reported
                    // the error.
                    if (mainForm.GetLogger().LogAldedorResponse("Регистриране на щета", response.Log, true) > 0)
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
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // Edit has its own command and payload field, DamageToShipmentEditReq, on the
                    // same shipment control endpoint as register and delete.
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.AldedorSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ShipmentControllCommandTypes.DamageToShipmentEdit,
                        DamageToShipmentEditReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Server errors for the edit are logged under this heading. Afterwards, the
                    // caller sees only ServiceException, with no details of which field was
                    // rejected.
                    if (mainForm.GetLogger().LogAldedorResponse("Редактиране на щета", response.Log, true) > 0)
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
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // Delete follows the same void pattern as register and edit: one request, the
                    // null envelope gate, then the log gate, and no result to read.
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.AldedorSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ShipmentControllCommandTypes.DamageToShipmentDelete,
                        DamageToShipmentDeleteReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // This is the only point where a delete can fail on the server side. A zero
                    // error count returns normally and the caller gets no confirmation object.
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на щета", response.Log, true) > 0)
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
        public List<enolasoapclient.AldedorSvc.ShipmentDamageDTO> ShipmentDamagesGet(enolasoapclient.AldedorSvc.ShipmentDamagesGetReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // DamageToShipmentDamagesGetReq is not set here; the query uses
                    // ShipmentDamagesGetReq, and the list comes back in ShipmentDamages, not in a
                    // result object named after the command.
                    var response = client.BRIRENEX_ShipmentControl(new enolasoapclient.AldedorSvc.BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ShipmentControllCommandTypes.ShipmentDamagesGet,
                        ShipmentDamagesGetReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на щети", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // The null check applies to the list itself, not to its elements. A list that
                    // contains null entries is returned unchanged.
                    if (response.ShipmentDamages == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    // The response is held only in a local variable. Nothing else in this class
                    // keeps a reference to the list after this return.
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
        public enolasoapclient.AldedorSvc.ExternalTransportSaveRes ExternalTransportSave(enolasoapclient.AldedorSvc.ExternalTransportSaveReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // ExternalTransportSave and ExternalTransportLoad are the only methods here on
                    // BRIRENEX_ExternalTransportControl. The command value is
                    // ExternalTransportUpdate, while the payload field and the result keep the
                    // Save name.
                    var response = client.BRIRENEX_ExternalTransportControl(new enolasoapclient.AldedorSvc.BRIRENEX_ExternalTransportControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.BRIRENEX_ExternalTransportControlCommandTypes.ExternalTransportUpdate,
                        ExternalTransportSaveReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на транспортно средство", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // A save with a clean server log but no ExternalTransportSaveRes still throws,
                    // so a normal return always gives the caller a result object.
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
        public enolasoapclient.AldedorSvc.ExternalTransportLoadRes ExternalTransportLoad(enolasoapclient.AldedorSvc.ExternalTransportLoadReq Req)
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // The load call uses the same endpoint as the save, with ExternalTransportLoad
                    // as the command and only ExternalTransportLoadReq filled.
                    var response = client.BRIRENEX_ExternalTransportControl(new enolasoapclient.AldedorSvc.BRIRENEX_ExternalTransportControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.BRIRENEX_ExternalTransportControlCommandTypes.ExternalTransportLoad,
                        ExternalTransportLoadReq = Req
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Server errors while loading the vehicle data stop the call here. The result
                    // field is read only after the count is zero.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данни за транспортно средство", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.ExternalTransportLoadRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    // After the three gates pass, the loaded data is returned as received. Any
                    // missing parts inside the result are left for the caller to handle.
                    return response.ExternalTransportLoadRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // This is the last point where an unexpected error from the load is logged before
                // it becomes a plain ServiceException for the caller.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
    }
}
