/*
 * Wraps six server operations (course search, shipment locations, course locations, price and
 * option evaluation, course cancellation and line selection), each through its own IenolasvcClient
 * proxy that is disposed once the call ends. Each request carries the session key from mainForm,
 * role.Key and a command value that picks the operation, with the caller's request object
 * attached. NE_CoursesSearchService hands the server log and courses, or the caught exception,
 * back inside an NE_Service and does not throw. The other five log and throw ServiceException on a
 * null response, on a log that LogAldedorResponse counts above zero, or on a missing result
 * section.
 */
#nullable enable
using welnerio.Utils;
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;

namespace welnerio.Services
{
    public partial class BrirenexService
    {
        /// <summary>
        /// Errors come back as data, not exceptions: the caller gets an NE_Service holding either
        /// the server log plus the Courses list, or the exception that stopped the call.
        /// </summary>
        public NE_Service<List<NE_CourseDTO>> NE_CoursesSearchService(NE_CoursesSearchReq Req)
        {
            try
            {
                // The using block disposes the proxy on every exit path, including the return
                // inside it and any exception thrown by the call.
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    var resp = proxy.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_CoursesSearch,
                        NE_CoursesSearchReq = Req,
                    });
                    // The response and NE_CoursesSearchRes are not checked for null, and the log
                    // is not run through LogAldedorResponse, so a null here surfaces as a
                    // NullReferenceException wrapped by the catch below rather than as a
                    // ServiceException.
                    return new NE_Service<List<NE_CourseDTO>>(resp.Log, resp.NE_CoursesSearchRes.Courses);
                }
            }
            catch (Exception ex)
            {
                return new NE_Service<List<NE_CourseDTO>>(ex);
            }
        }

        /// <summary>
        /// Returns the server's NE_ShipmentLocationsSelectRes only after three checks, done in
        /// order: a non-null response, a log that LogAldedorResponse counts as zero, and a non-null
        /// result section. Any failure ends in a ServiceException.
        /// </summary>
        public NE_ShipmentLocationsSelectRes NE_ShipmentLocationsSelect(NE_ShipmentLocationsSelectReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    var resp = proxy.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_ShipmentLocationsSelect,
                        NE_ShipmentLocationsSelectReq = Req,
                    });
                    // This check must come before the log step, because the log step reads
                    // resp.Log and would throw a NullReferenceException on a null response.
                    if (resp == null)
                    {
                        // The "(1)" suffix marks a missing whole response, and "(2)" further down
                        // marks a missing result section, so the logged text tells the two cases
                        // apart.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // LogAldedorResponse returns a count. Any value above zero aborts the call,
                    // so a result is never returned from a response whose log was counted as
                    // failing.
                    if (mainForm.GetLogger().LogAldedorResponse("Авизиране", resp.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    var res = resp.NE_ShipmentLocationsSelectRes;
                    // A response can pass the log check and still lack the result section for this
                    // command, so the section is checked on its own.
                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return res;
                }
            }
            catch (ServiceException)
            {
                // ServiceException is rethrown unchanged because every path that raises it has
                // already logged. Letting it fall into the general handler below would log it a
                // second time and replace it.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as an error raised by the proxy call, is logged with its
                // message and the exception object, then turned into ServiceException. Callers of
                // this method therefore only see that one exception type.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same sequence of checks and exception handling as NE_ShipmentLocationsSelect. It sends
        /// the NE_CourseLocationsSelect command and reads NE_CourseLocationsSelectRes.
        /// </summary>
        public NE_CourseLocationsSelectRes NE_CourseLocationsSelect(NE_CourseLocationsSelectReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    var resp = proxy.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_CourseLocationsSelect,
                        NE_CourseLocationsSelectReq = Req,
                    });
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // A count above zero aborts before the result section is read, so a
                    // course-locations result never reaches the caller alongside a log that was
                    // counted as failing.
                    if (mainForm.GetLogger().LogAldedorResponse("Авизиране", resp.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    var res = resp.NE_CourseLocationsSelectRes;
                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return res;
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
        /// Same sequence of checks as the location lookups, with the TsEvaluateByShipmentRequest
        /// command and its result section. Only the label passed to LogAldedorResponse differs.
        /// </summary>
        public TsEvaluateByShipmentRequestRes TsEvaluateByShipmentRequest(TsEvaluateByShipmentRequestReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    var resp = proxy.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.TsEvaluateByShipmentRequest,
                        TsEvaluateByShipmentRequestReq = Req,
                    });
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The first argument is the label under which LogAldedorResponse records this
                    // response's log. The count it returns is what decides whether the call
                    // aborts.
                    if (mainForm.GetLogger().LogAldedorResponse("Избор на цена и възможност", resp.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    var res = resp.TsEvaluateByShipmentRequestRes;
                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return res;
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
        /// Course cancellation goes through BRIRENEX_RoadCourseControl with
        /// RoadCourseControlCommandTypes, not the shipment control call used by the other methods.
        /// </summary>
        public NE_CourseCancelRes NE_CourseCancel(NE_CourseCancelReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    // The request type, command enum and response type all differ from the
                    // shipment calls. The null, log and result checks that follow still match the
                    // other methods.
                    var resp = proxy.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.NE_CourseCancel,
                        NE_CourseCancelReq = Req,
                    });
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // As in the other methods, a count above zero throws before NE_CourseCancelRes
                    // is read, so no cancel result is returned for a log counted as failing.
                    if (mainForm.GetLogger().LogAldedorResponse("Анулиране на курс", resp.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    var res = resp.NE_CourseCancelRes;
                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return res;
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
        /// Sends the LinesSelect command through BRIRENEX_ShipmentControl and applies the same
        /// null, log-count and result-section checks before returning LinesSelectRes.
        /// </summary>
        public LinesSelectRes LinesSelect(LinesSelectReq Req)
        {
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    var resp = proxy.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.LinesSelect,
                        LinesSelectReq = Req,
                    });
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Анулиране на курс", resp.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // LinesSelectRes is read only after the log check has passed, and a null value
                    // here is logged with the "(2)" message before ServiceException is thrown.
                    var res = resp.LinesSelectRes;
                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return res;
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
