/*
 * Sends cash-on-delivery payment, report and shipment, route-leg and course commands to the remote
 * service, one method per command. Every method creates its own IenolasvcClient and builds a
 * request with the current session key from mainForm, role.Key, a command constant and the
 * caller's request object, then returns the matching result property of the response. Most calls
 * go through BRIRENEX_ShipmentControl, two through BRIRENEX_RoadCourseControl and one through
 * EEA_CpControl. Two error styles are used. Throwing methods log failures and raise a bare
 * ServiceException. Wrapper methods return an NE_Service holding either the response log and
 * payload or the caught exception. The methods share only the mainForm and role fields and can be
 * called in any order.
 */
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace welnerio.Services
{
    public partial class BrirenexService
    {
        #region Delivered Payment COD

        /// <summary>
        /// Registers a P2 payment by sending Req under the CodP2PaymentRegister command and
        /// returning the server's CodP2PaymentRegisterRes. Every failure is logged inside this
        /// method and reaches the caller only as a ServiceException with no message or inner
        /// exception, so callers catch that type and need not log it again.
        /// </summary>
        public CodP2PaymentRegisterRes CodP2PaymentRegister(CodP2PaymentRegisterReq Req)
        {
            // The try covers creating the client, the call and the client's disposal at the end of
            // the using block, so an exception from any of the three reaches the general catch
            // below.
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // SessionKey and RoleKey are read when the call is made, so the request
                    // carries whatever session and role are current at that moment. Req is placed
                    // in the request as it is given.
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.CodP2PaymentRegister,
                        CodP2PaymentRegisterReq = Req
                    });

                    // This check comes first because the two checks after it dereference response.
                    // The "(1)" tag marks a missing response, as opposed to "(2)" for a response
                    // that lacks its result.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // A positive return from LogAldedorResponse counts as failure and ends the
                    // call before the result property is looked at. No further error entry is
                    // written here before throwing.
                    if (mainForm.GetLogger().LogAldedorResponse("Изплащане на протокол", response.Log, true) > 0) throw new ServiceException();
                    // Reached only when the log check returned zero or less. A response without
                    // its result is logged with the "(2)" tag.
                    if (response.CodP2PaymentRegisterRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The value is taken inside the using block, and the client is disposed as
                    // control leaves it.
                    return response.CodP2PaymentRegisterRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                // Exceptions other than ServiceException, such as transport faults or errors while
                // disposing the client, are logged with their message and the exception object.
                // They are then replaced by a new ServiceException, so only the log keeps their
                // details. The rethrow-only catch above keeps ServiceExceptions thrown in the try
                // from being logged a second time here.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Follows the same flow as CodP2PaymentRegister, but uses the CodP2PaymentRegisterBack
        /// command and its own request and result fields. It logs under the same operation label as
        /// the register call.
        /// </summary>
        public CodP2PaymentRegisterBackRes CodP2PaymentRegisterBack(CodP2PaymentRegisterBackReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.CodP2PaymentRegisterBack,
                        CodP2PaymentRegisterBackReq = Req
                    });

                    // The null-response check must precede the log check, because the log check
                    // reads response.Log.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Изплащане на протокол", response.Log, true) > 0) throw new ServiceException();
                    // Only CodP2PaymentRegisterBackRes is checked. Other result properties of the
                    // shared response type are not looked at for this command.
                    if (response.CodP2PaymentRegisterBackRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.CodP2PaymentRegisterBackRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same throwing flow as the P2 methods, with the CodP3PaymentRegister command and the P3
        /// request and result types.
        /// </summary>
        public CodP3PaymentRegisterRes CodP3PaymentRegister(CodP3PaymentRegisterReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.CodP3PaymentRegister,
                        CodP3PaymentRegisterReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The P2 and P3 payment methods pass the same operation label to the logger,
                    // so their log entries cannot be told apart by label alone.
                    if (mainForm.GetLogger().LogAldedorResponse("Изплащане на протокол", response.Log, true) > 0) throw new ServiceException();
                    if (response.CodP3PaymentRegisterRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.CodP3PaymentRegisterRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same throwing flow again, with the CodP3PaymentRegisterBack command. A null response, a
        /// positive log count or a missing CodP3PaymentRegisterBackRes each end in
        /// ServiceException.
        /// </summary>
        public CodP3PaymentRegisterBackRes CodP3PaymentRegisterBack(CodP3PaymentRegisterBackReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.CodP3PaymentRegisterBack,
                        CodP3PaymentRegisterBackReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Изплащане на протокол", response.Log, true) > 0) throw new ServiceException();
                    if (response.CodP3PaymentRegisterBackRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.CodP3PaymentRegisterBackRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Prepares report 01 through the same ShipmentControl endpoint and returns
        /// CodShipmentsReport01PrepareRes as received. It uses the same throwing error contract.
        /// </summary>
        public CodShipmentsReport01PrepareRes CodShipmentsReport01Prepare(CodShipmentsReport01PrepareReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.CodShipmentsReport01Prepare,
                        CodShipmentsReport01PrepareReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The label differs from the one used by the payment methods, so entries from
                    // this call can be told apart in the log.
                    if (mainForm.GetLogger().LogAldedorResponse("Справка НП", response.Log, true) > 0) throw new ServiceException();
                    if (response.CodShipmentsReport01PrepareRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.CodShipmentsReport01PrepareRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// This goes through the EEA_CpControl endpoint with CpControlRequestCommandTypes, not
        /// through BRIRENEX_ShipmentControl. Its error contract is the same: log, then throw
        /// ServiceException.
        /// </summary>
        public PprocShipmentDeliveredRes PprocShipmentDelivered(PprocShipmentDeliveredReq Req)
        {
            // The try layout matches the BRIRENEX methods, so the same three checks and the same
            // two catch clauses apply.
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The response type is EEA_CpControlResponse. Its Log and
                    // PprocShipmentDeliveredRes are checked in the same order as in the BRIRENEX
                    // methods.
                    EEA_CpControlResponse response = client.EEA_CpControl(new EEA_CpControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CpControlRequestCommandTypes.PprocShipmentDelivered,
                        PprocShipmentDeliveredReq = Req
                    });

                    // EEA_CpControlResponse is a different type, but it is checked for null before
                    // its Log is read, for the same reason as above.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Passes the same operation label as CodShipmentsReport01Prepare, so log
                    // entries from the two calls share it.
                    if (mainForm.GetLogger().LogAldedorResponse("Справка НП", response.Log, true) > 0) throw new ServiceException();
                    if (response.PprocShipmentDeliveredRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.PprocShipmentDeliveredRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
        #endregion

        #region NE
        /// <summary>
        /// Sends the same NE_ShipmentsSelect command as NE_ShipmentsSelect below. This version
        /// returns the whole NE_ShipmentsSelectRes and throws ServiceException on failure. The
        /// other wraps only the Shipments list in NE_Service and does not throw from its try.
        /// </summary>
        public NE_ShipmentsSelectRes NE_ShipmentsSelect1(NE_ShipmentsSelectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_ShipmentsSelect,
                        NE_ShipmentsSelectReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // A positive count from the log check throws before NE_ShipmentsSelectRes is
                    // read, so a caller never gets a result from a call whose log check failed.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на складов адрес", response.Log, true) > 0) throw new ServiceException();
                    if (response.NE_ShipmentsSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.NE_ShipmentsSelectRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same throwing flow for the NE_ShipmentsAvioSelect command, returning
        /// NE_ShipmentsAvioSelectRes whole.
        /// </summary>
        public NE_ShipmentsAvioSelectRes NE_ShipmentsAvioSelect(NE_ShipmentsAvioSelectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_ShipmentsAvioSelect,
                        NE_ShipmentsAvioSelectReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на складов адрес", response.Log, true) > 0) throw new ServiceException();
                    if (response.NE_ShipmentsAvioSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.NE_ShipmentsAvioSelectRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same throwing flow for the NE_ShipmentsSeaSelect command, returning
        /// NE_ShipmentsSeaSelectRes whole.
        /// </summary>
        public NE_ShipmentsSeaSelectRes NE_ShipmentsSeaSelect(NE_ShipmentsSeaSelectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_ShipmentsSeaSelect,
                        NE_ShipmentsSeaSelectReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на складов адрес", response.Log, true) > 0) throw new ServiceException();
                    if (response.NE_ShipmentsSeaSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.NE_ShipmentsSeaSelectRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Wrapper style: nothing is logged and no ServiceException is raised from the try. The
        /// caller must examine the returned NE_Service to learn whether the call worked.
        /// </summary>
        public NE_Service<List<NE_Shipment02DTO>> NE_ShipmentsSelect(NE_ShipmentsSelectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_ShipmentsSelect,
                        NE_ShipmentsSelectReq = Req
                    });

                    // No null checks are made. A null response or a null NE_ShipmentsSelectRes
                    // raises NullReferenceException here, and the catch turns it into an
                    // exception-based NE_Service. Log is handed over without the
                    // LogAldedorResponse check that the throwing methods make.
                    return new NE_Service<List<NE_Shipment02DTO>>(response.Log, response.NE_ShipmentsSelectRes.Shipments);
                }
            }
            catch (Exception ex)
            {
                // Every exception raised in the try, including a failure while disposing the
                // client, ends up in this NE_Service and is not logged by this method.
                return new NE_Service<List<NE_Shipment02DTO>>(ex);
            }
        }

        /// <summary>
        /// Uses the BRIRENEX_RoadCourseControl endpoint and RoadCourseControlCommandTypes instead
        /// of shipment control, in wrapper style, and returns only the Courses list.
        /// </summary>
        public NE_Service<List<NE_CourseDTO>> NE_CoursesSelect(NE_CoursesSelectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlResponse response = client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.NE_CoursesSelect,
                        NE_CoursesSelectReq = Req
                    });

                    // As in NE_ShipmentsSelect, a missing response or NE_CoursesSelectRes surfaces
                    // as a caught NullReferenceException, not as a logged "(1)" or "(2)" error.
                    return new NE_Service<List<NE_CourseDTO>>(response.Log, response.NE_CoursesSelectRes.Courses);
                }
            }
            catch (Exception ex)
            {
                return new NE_Service<List<NE_CourseDTO>>(ex);
            }
        }

        /// <summary>
        /// Sends the same NE_CoursesSelect command as NE_CoursesSelect, but uses the throwing
        /// contract and returns the whole NE_CoursesSelectRes instead of its Courses list.
        /// </summary>
        public NE_CoursesSelectRes NE_CoursesSelect1(NE_CoursesSelectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlResponse response = client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.NE_CoursesSelect,
                        NE_CoursesSelectReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Uses its own operation label, passed to LogAldedorResponse before the result
                    // is checked.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък курсове", response.Log, true) > 0) throw new ServiceException();
                    if (response.NE_CoursesSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.NE_CoursesSelectRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Wrapper style with the NE_ShipmentsForPlanningSelect command. The payload has the same
        /// List of NE_Shipment02DTO type as NE_ShipmentsSelect, so callers can handle both results
        /// the same way.
        /// </summary>
        public NE_Service<List<NE_Shipment02DTO>> NE_ShipmentsForPlanningSelect(NE_ShipmentsForPlanningSelectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_ShipmentsForPlanningSelect,
                        NE_ShipmentsForPlanningSelectReq = Req
                    });

                    // Reads Shipments from NE_ShipmentsForPlanningSelectRes. If that result is
                    // null, the dereference throws and the catch returns the exception form.
                    return new NE_Service<List<NE_Shipment02DTO>>(response.Log, response.NE_ShipmentsForPlanningSelectRes.Shipments);
                }
            }
            catch (Exception ex)
            {
                return new NE_Service<List<NE_Shipment02DTO>>(ex);
            }
        }

        /// <summary>
        /// Wrapper style with the NE_ShipmentRouteLoad command. It returns the Route list of
        /// ShipmentRouteLegDTO items from NE_ShipmentRouteLoadRes.
        /// </summary>
        public NE_Service<List<ShipmentRouteLegDTO>> NE_ShipmentRouteLoad(NE_ShipmentRouteLoadReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_ShipmentRouteLoad,
                        NE_ShipmentRouteLoadReq = Req
                    });

                    // A missing response or NE_ShipmentRouteLoadRes ends in the catch. A present
                    // result whose Route is null is passed on as null without any exception.
                    return new NE_Service<List<ShipmentRouteLegDTO>>(response.Log, response.NE_ShipmentRouteLoadRes.Route);
                }
            }
            catch (Exception ex)
            {
                return new NE_Service<List<ShipmentRouteLegDTO>>(ex);
            }
        }

        /// <summary>
        /// Wrapper style, but the payload is the whole NE_ShipmentLegArvChangeCaseSelectRes, not a
        /// list taken from it.
        /// </summary>
        public NE_Service<NE_ShipmentLegArvChangeCaseSelectRes> NE_ShipmentLegArvChangeCaseSelect(NE_ShipmentLegArvChangeCaseSelectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_ShipmentLegArvChangeCaseSelect,
                        NE_ShipmentLegArvChangeCaseSelectReq = Req
                    });

                    // Because no member of the result is dereferenced, a null
                    // NE_ShipmentLegArvChangeCaseSelectRes is wrapped as a null payload. Only a
                    // null response itself throws here and reaches the catch.
                    return new NE_Service<NE_ShipmentLegArvChangeCaseSelectRes>(response.Log, response.NE_ShipmentLegArvChangeCaseSelectRes);
                }
            }
            catch (Exception ex)
            {
                return new NE_Service<NE_ShipmentLegArvChangeCaseSelectRes>(ex);
            }
        }

        /// <summary>
        /// Throwing style for the NE_ShipmentLegArvChange command, returning
        /// NE_ShipmentLegArvChangeRes once all three checks pass.
        /// </summary>
        public NE_ShipmentLegArvChangeRes NE_ShipmentLegArvChange(NE_ShipmentLegArvChangeReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_ShipmentLegArvChange,
                        NE_ShipmentLegArvChangeReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // This call shares its operation label with the select methods above, so its
                    // log entries carry that label.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на складов адрес", response.Log, true) > 0) throw new ServiceException();
                    if (response.NE_ShipmentLegArvChangeRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.NE_ShipmentLegArvChangeRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Throwing style for the NE_ShipmentLegTypeChange command, with its own log label and
        /// result property.
        /// </summary>
        public NE_ShipmentLegTypeChangeRes NE_ShipmentLegTypeChange(NE_ShipmentLegTypeChangeReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_ShipmentLegTypeChange,
                        NE_ShipmentLegTypeChangeReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The log check runs before the null check on NE_ShipmentLegTypeChangeRes. A
                    // failure reported in Log therefore throws without the "(2)" message being
                    // written.
                    if (mainForm.GetLogger().LogAldedorResponse("Промяна на типа", response.Log, true) > 0) throw new ServiceException();
                    if (response.NE_ShipmentLegTypeChangeRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.NE_ShipmentLegTypeChangeRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Throwing style for the NE_ShipmentLegDelete command. A caller that catches
        /// ServiceException gets no detail here; the reason is only in what was logged before the
        /// throw.
        /// </summary>
        public NE_ShipmentLegDeleteRes NE_ShipmentLegDelete(NE_ShipmentLegDeleteReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_ShipmentLegDelete,
                        NE_ShipmentLegDeleteReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // A positive count from the log check stops the call before
                    // NE_ShipmentLegDeleteRes is read.
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на участък от маршрута", response.Log, true) > 0) throw new ServiceException();
                    if (response.NE_ShipmentLegDeleteRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.NE_ShipmentLegDeleteRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Throwing style for the NE_ShipmentValidate command. A caller receives
        /// NE_ShipmentValidateRes only when the response is present, the log check returned zero or
        /// less, and the result is not null.
        /// </summary>
        public NE_ShipmentValidateRes NE_ShipmentValidate(NE_ShipmentValidateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_ShipmentValidate,
                        NE_ShipmentValidateReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Uses its own operation label. A positive count throws ServiceException, so a
                    // caller cannot tell a failed log check from a missing response except through
                    // the log.
                    if (mainForm.GetLogger().LogAldedorResponse("Валидация на данните за пратка", response.Log, true) > 0) throw new ServiceException();
                    if (response.NE_ShipmentValidateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.NE_ShipmentValidateRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                // As in every throwing method here, the original exception is logged once and a
                // new ServiceException is raised in its place.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
        #endregion
    }
}
