/*
 * Wraps remote service operations for pickup-document transport units, customer blocking checks,
 * customs loading and unloading queries, course search, location, financial closing and archiving,
 * shipment tracking and shipment planning, with one method per command. Every method follows the
 * same path: it opens a new IenolasvcClient in a using block and sends one request carrying the
 * current session key, the role key, a command value and the caller's request object. It then
 * rejects a null response, hands the response log to the logger, and, in non-void methods, returns
 * the payload. Any failure reaches the caller as a ServiceException after being logged. The
 * methods keep no state of their own between calls and read the session and role keys each time
 * they run.
 */
using enolasoapclient.AldedorSvc;
using welnerio.interfaces;
using welnerio.Utils;
using System;
using System.Collections.Generic;

namespace welnerio.Services
{
    public partial class BrirenexService
    {
        /// <summary>
        /// Sends the warehouse-control command СPДД_провеждане with the caller's add request and
        /// returns the typed result. The try block encloses construction, the call and disposal of
        /// the client, so a failure at any of those steps ends in one of the two catch clauses
        /// below. Every other method in this file repeats this skeleton and changes only the
        /// service operation, the command value, the request property, the log label and the
        /// payload that is returned.
        /// </summary>
        public CDPickupDocumentAddTuRes CDPickupDocumentAddTu(CDPickupDocumentAddTuReq Req) {
            try {
                // A new client is created for each call, and the using block disposes it when the
                // block ends, including when a ServiceException is thrown from inside it.
                using (var cw = new IenolasvcClient()) {
                    // SessionKey and RoleKey are read on every call rather than cached here, so
                    // each request carries whatever values mainForm and role hold at that moment.
                    var resp = cw.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.СPДД_провеждане,
                        CDPickupDocumentAddTuReq = Req
                    });
                    // This check must come before the log check, because resp.Log is read next. A
                    // null resp would otherwise raise a NullReferenceException that the general
                    // catch would log as an internal error instead of this message.
                    if (resp is null) {
                        // The "(1)" marker in the message separates a missing response from a
                        // missing payload, which is logged with "(2)" further down.
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    // LogAldedorResponse receives a label and the server's log, and any return
                    // value above zero is taken as a server-reported failure. The method then
                    // stops with a bare ServiceException and writes no further message here.
                    if (mainForm.GetLogger().LogAldedorResponse($"Създаване на етикети на транспортни единици", resp.Log) > 0) { throw new ServiceException(); }

                    // The payload is checked only after the log. If the server reports errors and
                    // also omits the payload, for example when the logger returns 2 and the result
                    // is null, the throw at the log check fires first and the generic "(2)"
                    // message is never written.
                    if (resp.CDPickupDocumentAddTuRes is null) {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return resp.CDPickupDocumentAddTuRes;
                }
            }
            catch (ServiceException e) {
                // The bare throw rethrows a ServiceException raised above. Because it is already
                // logged, it skips the general handler, is not logged a second time, and is not
                // replaced by a new instance.
                throw;
            }
            catch (Exception e) {
                // Any other exception, such as one from client construction, the transport or
                // disposal, is logged with its message and the exception object. It is then
                // replaced by a bare ServiceException, so callers only have to handle that one
                // type.
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends command СPДД_изтриване with the caller's remove request through the same
        /// warehouse-control operation and returns CDPickupDocumentRemoveTuRes. It passes the same
        /// label text to the logger as CDPickupDocumentAddTu, so entries from the two calls carry
        /// identical labels.
        /// </summary>
        public CDPickupDocumentRemoveTuRes CDPickupDocumentRemoveTu(CDPickupDocumentRemoveTuReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.СPДД_изтриване,
                        CDPickupDocumentRemoveTuReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse($"Създаване на етикети на транспортни единици", resp.Log) > 0) { throw new ServiceException(); }

                    // A response that passed the log check but has no result is still treated as a
                    // failure and ends in a ServiceException.
                    if (resp.CDPickupDocumentRemoveTuRes is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return resp.CDPickupDocumentRemoveTuRes;
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends command СPДД_приключване with the caller's close request and returns
        /// CDPickupDocumentCloseRes. A null response, a positive logger result or a null payload
        /// each end in a ServiceException, and they are checked in that order.
        /// </summary>
        public CDPickupDocumentCloseRes CDPickupDocumentClose(CDPickupDocumentCloseReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.СPДД_приключване,
                        CDPickupDocumentCloseReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse($"Създаване на етикети на транспортни единици", resp.Log) > 0) { throw new ServiceException(); }

                    if (resp.CDPickupDocumentCloseRes is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return resp.CDPickupDocumentCloseRes;
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends command СPДД_анулиране with the caller's cancel request and returns
        /// CDPickupDocumentCancelRes, using the same three-step validation as the other
        /// pickup-document calls.
        /// </summary>
        public CDPickupDocumentCancelRes CDPickupDocumentCancel(CDPickupDocumentCancelReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.СPДД_анулиране,
                        CDPickupDocumentCancelReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse($"Създаване на етикети на транспортни единици", resp.Log) > 0) { throw new ServiceException(); }

                    if (resp.CDPickupDocumentCancelRes is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return resp.CDPickupDocumentCancelRes;
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends command СPДД_избиране_на_ТЕИ with the caller's selection request and returns
        /// CDPickupDocumentSelectTusRes. Only null is rejected, so the contents of the returned
        /// object are passed through without inspection.
        /// </summary>
        public CDPickupDocumentSelectTusRes CDPickupDocumentSelectTus(CDPickupDocumentSelectTusReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.СPДД_избиране_на_ТЕИ,
                        CDPickupDocumentSelectTusReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse($"Създаване на етикети на транспортни единици", resp.Log) > 0) { throw new ServiceException(); }

                    if (resp.CDPickupDocumentSelectTusRes is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return resp.CDPickupDocumentSelectTusRes;
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends command СПД_проверка_за_блокиране_на_клиент and returns nothing. Success is
        /// signalled only by returning normally. The response is checked for null and for a
        /// positive logger result, and its other fields are ignored, so the outcome of the check
        /// reaches the caller only through the exception path.
        /// </summary>
        public void ShipmentCheckCustomerForBlocking(ShipmentCheckCustomerForBlockingReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.СПД_проверка_за_блокиране_на_клиент,
                        ShipmentCheckCustomerForBlockingReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    // This is the only failure condition after the null check. A logger result of
                    // zero means the call is treated as passed.
                    if (mainForm.GetLogger().LogAldedorResponse($"Проверка за блокиране на клиента", resp.Log) > 0) { throw new ServiceException(); }
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Uses the road-course operation instead of warehouse control, with command
        /// Задължения_и_налагания_за_митнически_разтоварване, and returns the list in resp.Sgs
        /// directly.
        /// </summary>
        public List<Sg> CourseCustomsUnloadingAllowedGet(CourseCustomsUnloadingAllowedGetReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.Задължения_и_налагания_за_митнически_разтоварване,
                        CourseCustomsUnloadingAllowedGetReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse($"Установяване на митническия статус", resp.Log) > 0) { throw new ServiceException(); }

                    // Only a null list is rejected. An empty list is returned to the caller
                    // unchanged as a valid result.
                    if (resp.Sgs is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return resp.Sgs;
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// The loading counterpart of CourseCustomsUnloadingAllowedGet. It differs only in the
        /// command Задължения_и_налагания_за_митнически_натоварване and the request property, and
        /// it also passes an empty resp.Sgs list through while rejecting null.
        /// </summary>
        public List<Sg> CourseCustomsLoadingAllowedGet(CourseCustomsLoadingAllowedGetReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.Задължения_и_налагания_за_митнически_натоварване,
                        CourseCustomsLoadingAllowedGetReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse($"Установяване на митническия статус", resp.Log) > 0) { throw new ServiceException(); }

                    if (resp.Sgs is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return resp.Sgs;
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Uses the shipment-control operation with command
        /// Задължения_и_налагания_за_митнически_разтоварване_пратка and returns the single resp.Sg
        /// value. Unlike the course variants, there is no payload check after the log check.
        /// </summary>
        public Sg ShipmentCustomsUnloadingAllowedGet(ShipmentCustomsUnloadingAllowedGetReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.Задължения_и_налагания_за_митнически_разтоварване_пратка,
                        ShipmentCustomsUnloadingAllowedGetReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse($"Установяване на митническия статус", resp.Log) > 0) { throw new ServiceException(); }

                    // resp.Sg is returned as is, so when the log check passes and the value is
                    // null, the caller receives null rather than a ServiceException.
                    return resp.Sg;
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// The loading counterpart of ShipmentCustomsUnloadingAllowedGet, with command
        /// Задължения_и_налагания_за_митнически_натоварване_пратка. Like that method, it returns
        /// resp.Sg without a null check, so callers must handle a null result themselves.
        /// </summary>
        public Sg ShipmentCustomsLoadingAllowedGet(ShipmentCustomsLoadingAllowedGetReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.Задължения_и_налагания_за_митнически_натоварване_пратка,
                        ShipmentCustomsLoadingAllowedGetReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse($"Установяване на митническия статус", resp.Log) > 0) { throw new ServiceException(); }

                    // A null resp.Sg reaches the caller unchanged here.
                    return resp.Sg;
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends road-course command Търсене_на_курс with the caller's search request and returns
        /// SearchCoursesRes. A null result object is an error, while whatever the object contains
        /// is returned without filtering.
        /// </summary>
        public SearchCoursesRes SearchCourses(SearchCoursesReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.Търсене_на_курс,
                        SearchCoursesReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse($"Търсене на курс", resp.Log) > 0) { throw new ServiceException(); }

                    if (resp.SearchCoursesRes is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return resp.SearchCoursesRes;
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends road-course command Локатор_на_курс and returns GetRoadCourseLocationsRes after
        /// the same null, log and payload checks.
        /// </summary>
        public GetRoadCourseLocationsRes GetRoadCourseLocations(GetRoadCourseLocationsReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.Локатор_на_курс,
                        GetRoadCourseLocationsReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse($"Локатор на курс", resp.Log) > 0) { throw new ServiceException(); }

                    if (resp.GetRoadCourseLocationsRes is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return resp.GetRoadCourseLocationsRes;
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends road-course command Финансово_прикючване_на_курс and returns nothing. The call
        /// counts as successful when the response is non-null and the logger returns zero for its
        /// log.
        /// </summary>
        public void RoadCourseFinancialClosingSet(RoadCourseFinancialClosingSetReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.Финансово_прикючване_на_курс,
                        RoadCourseFinancialClosingSetReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    // With no payload to inspect, this logger result is the only server-side
                    // signal of failure for this call.
                    if (mainForm.GetLogger().LogAldedorResponse($"Финансово прикючване на курс", resp.Log) > 0) { throw new ServiceException(); }
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the reversing command Отмяна_на_финансово_прикючване_на_курс. It takes the same
        /// RoadCourseFinancialClosingSetReq type as RoadCourseFinancialClosingSet and differs from
        /// it only in the command value and the log label, so one request object of that type can
        /// be passed to either method.
        /// </summary>
        public void RoadCourseFinancialClosingSetBack(RoadCourseFinancialClosingSetReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.Отмяна_на_финансово_прикючване_на_курс,
                        RoadCourseFinancialClosingSetReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse($"Отмяна на финансово прикючване на курс", resp.Log) > 0) { throw new ServiceException(); }
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends road-course command Архивиране_на_курс with the caller's archive request and
        /// returns nothing. Success means the method returned without throwing.
        /// </summary>
        public void RoadCourseArchiveSet(RoadCourseArchiveSetReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.Архивиране_на_курс,
                        RoadCourseArchiveSetReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse($"Архивиране на курс", resp.Log) > 0) { throw new ServiceException(); }
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Uses a different operation on the same client, EEA_CpControl, with its own request type
        /// and the command Track_Trace_за_клиенти, and returns ShipmentTrackingEELoadRes. The error
        /// handling matches the other methods.
        /// </summary>
        public ShipmentTrackingEELoadRes ShipmentTrackingEELoad(ShipmentTrackingEELoadReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.EEA_CpControl(new EEA_CpControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CpControlRequestCommandTypes.Track_Trace_за_клиенти,
                        ShipmentTrackingEELoadReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    // The log label passed here is specific to this operation, so entries from
                    // this call can be told apart from the course and shipment calls in the log.
                    if (mainForm.GetLogger().LogAldedorResponse($"Track&Trace за клиенти", resp.Log) > 0) { throw new ServiceException(); }

                    if (resp.ShipmentTrackingEELoadRes is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return resp.ShipmentTrackingEELoadRes;
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends road-course command Анулиране_на_планиране_на_пратка_в_курс and returns
        /// RoadCourseShipmentPlanOffRes, rejecting a null response, a positive logger result or a
        /// null payload in that order.
        /// </summary>
        public RoadCourseShipmentPlanOffRes RoadCourseShipmentPlanOff(RoadCourseShipmentPlanOffReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.Анулиране_на_планиране_на_пратка_в_курс,
                        RoadCourseShipmentPlanOffReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse($"Анулиране на планиране на пратка в курс", resp.Log) > 0) { throw new ServiceException(); }

                    if (resp.RoadCourseShipmentPlanOffRes is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return resp.RoadCourseShipmentPlanOffRes;
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends road-course command Анулиране_на_пратка_от_курс___тотална_щета and returns
        /// RoadCourseShipmentTotalLossRes. It passes the same log label as
        /// RoadCourseShipmentPlanOff, so log entries from the two calls carry identical labels and
        /// are told apart only by their content.
        /// </summary>
        public RoadCourseShipmentTotalLossRes RoadCourseShipmentTotalLoss(RoadCourseShipmentTotalLossReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.Анулиране_на_пратка_от_курс___тотална_щета,
                        RoadCourseShipmentTotalLossReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse($"Анулиране на планиране на пратка в курс", resp.Log) > 0) { throw new ServiceException(); }

                    if (resp.RoadCourseShipmentTotalLossRes is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return resp.RoadCourseShipmentTotalLossRes;
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends shipment-control command Извличане_на_активни_пратки with the caller's selection
        /// request and returns ShipmentActiveSelectRes. Only a null result is rejected, and its
        /// contents are returned without inspection.
        /// </summary>
        public ShipmentActiveSelectRes ShipmentActiveSelect(ShipmentActiveSelectReq Req)
        {
            try
            {
                using (var cw = new IenolasvcClient())
                {
                    var resp = cw.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.Извличане_на_активни_пратки,
                        ShipmentActiveSelectReq = Req
                    });
                    if (resp is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse($"Извличане на активни пратки", resp.Log) > 0) { throw new ServiceException(); }

                    if (resp.ShipmentActiveSelectRes is null)
                    {
                        mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage($"сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    // Returned inside the using block, so the client is disposed after the result
                    // is taken from the response and before the caller receives it.
                    return resp.ShipmentActiveSelectRes;
                }
            }
            catch (ServiceException e)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage($"{e.Message}"), e);
                throw new ServiceException();
            }
        }
    }
}
