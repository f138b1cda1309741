/*
 * Wraps two multiplexed operations of a remote service, BRIRENEX_ShipmentControl and
 * BRIRENEX_RoadCourseControl, as one typed method per command. Each method opens its own client
 * and builds a fresh request carrying the session key, the role's Key, a command value and the
 * single Req property that matches it. The reply is checked in a fixed order: null reply, then the
 * server log through LogAldedorResponse, then the matching Res payload. The payload is returned
 * only when all three pass; otherwise a parameterless ServiceException is thrown after logging.
 * Nothing is kept between calls, so the methods can be called in any order.
 * NE_RoadCourseShipmentsSelect1 is the one method that reports failures as a value instead of
 * throwing.
 */
using System;

using enolasoapclient.AldedorSvc;

using welnerio.Utils;

namespace welnerio.Services
{
    public partial class BrirenexService
    {
        /// <summary>
        /// Asks the service to evaluate transport routes for a shipment. Every failure is logged
        /// here first and then surfaces as a bare ServiceException, so callers should not log
        /// again. The steps below are the template that every method except
        /// NE_RoadCourseShipmentsSelect1 repeats.
        /// </summary>
        public TsEvaluateByShipmentRes TsEvaluateByShipment(TsEvaluateByShipmentReq Req)
        {
            // The try also covers creating IenolasvcClient. If the proxy cannot be built, for
            // example because the endpoint configuration is missing, that failure is logged and
            // wrapped exactly like a failed call.
            try
            {
                // A new client is opened per call and disposed at the end of the using block. With
                // WCF, disposing closes the channel, and a close on a faulted channel can throw.
                // That exception lands in the general catch below and is logged and wrapped like
                // any other failure.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // A new request object is built for each call, so no Req set for an earlier
                    // command can linger. Only the properties assigned below differ from their
                    // defaults.
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest();
                    // The session key is read again on every call, so a key renewed on the main
                    // form takes effect on the next request without rebuilding anything here.
                    request.SessionKey = mainForm.GetSessionKey();
                    // role.Key is read when the call is made, like the session key. If role were
                    // null, the resulting NullReferenceException would reach the general catch and
                    // leave as a logged ServiceException.
                    request.RoleKey = role.Key;
                    // Command selects which Req/Res pair the service fills on the shared
                    // BRIRENEX_ShipmentControl operation. Only the matching Req property is set, and
                    // only the matching Res property is read back.
                    request.Command = ShipmentControllCommandTypes.tsEvaluateByShipment;
                    // Req is passed through unchanged and is not validated here. A null or
                    // incomplete Req is still sent, and any objection to it can only come back
                    // through resp.Log or a missing payload.
                    request.TsEvaluateByShipmentReq = Req;

                    // The call is synchronous and blocks until the service replies or the
                    // binding's timeout expires. A timeout or communication error is an exception
                    // handled by the general catch below, not by the null checks.
                    BRIRENEX_ShipmentControlResponse resp = client.BRIRENEX_ShipmentControl(request);

                    // A null reply is a distinct failure from a null payload. The "(1)" and "(2)"
                    // suffixes in the two messages tell them apart in the log.
                    if (resp == null)
                    {
                        // The reason is logged before throwing because the ServiceException
                        // carries no message. The log is the only place where the cause is written
                        // down.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // LogAldedorResponse records the server's own log entries under the given label.
                    // A positive return marks the call as failed even when a payload came back, so
                    // the payload is never returned in that case.
                    int res = mainForm.GetLogger().LogAldedorResponse("Транспортна схема", resp.Log, true);
                    // For example, a return of 0 lets execution go on to the payload check, while
                    // 1 or more throws at once. The server's entries have already been written by
                    // LogAldedorResponse by then, so no extra message is logged on this path.
                    if (res > 0)
                        throw new ServiceException();

                    // Checked after the server log so that server-side errors are reported before
                    // the generic "no result" message.
                    if (resp.TsEvaluateByShipmentRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The value is returned from inside the using block, so the client is disposed
                    // after the return value is taken but before the caller receives it. If
                    // disposal throws, the payload is discarded and the caller gets a logged
                    // ServiceException instead.
                    return resp.TsEvaluateByShipmentRes;
                }
            }
            catch (ServiceException)
            {
                // This clause has to come before the general catch. Without it, every
                // ServiceException thrown above would be caught again, logged a second time and
                // replaced by a new ServiceException, which would lose its stack trace.
                throw;
            }
            catch (Exception e)
            {
                // Any other exception (transport, timeout, serialization) is logged once with its
                // message and full exception, then replaced by a ServiceException. The original is
                // kept only in the log, not as an inner exception.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                // A transport failure and a server-reported error reach the caller as the same
                // parameterless ServiceException. Only the log records which one happened.
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Calculates a free tariff for a shipment. It follows the same null, log and payload
        /// checks as TsEvaluateByShipment.
        /// </summary>
        public TsFreeTarifByShipmentCalculatorRes TsFreeTarifByShipmentCalculator(TsFreeTarifByShipmentCalculatorReq Req)
        {
            // Same template as TsEvaluateByShipment. The only differences are the command value,
            // the Req property that is set and the Res property that is read back.
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    // The command, the Req property on the next line and the Res property checked
                    // further down form one set. Code copied from this method for another command
                    // must change all three together.
                    request.Command = ShipmentControllCommandTypes.tsFreeTarifByShipmentCalculator;
                    request.TsFreeTarifByShipmentCalculatorReq = Req;

                    BRIRENEX_ShipmentControlResponse resp = client.BRIRENEX_ShipmentControl(request);

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // This label is shared by all the transport-scheme and tariff methods, so log
                    // entries from this call carry the same heading as the evaluation and schedule
                    // calls.
                    int res = mainForm.GetLogger().LogAldedorResponse("Транспортна схема", resp.Log, true);
                    if (res > 0)
                        throw new ServiceException();

                    if (resp.TsFreeTarifByShipmentCalculatorRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Only the payload goes back to the caller. resp.Log has already been consumed
                    // by the logger, so callers see server messages only through the log.
                    return resp.TsFreeTarifByShipmentCalculatorRes;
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
        /// Creates shipment obligations from a free tariff. It has the same error contract: log
        /// first, then throw ServiceException.
        /// </summary>
        public TsFreeTarifGenerateShipmentObligationsRes TsFreeTarifGenerateShipmentObligations(TsFreeTarifGenerateShipmentObligationsReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    // This command asks the server to create obligations. Nothing here records
                    // earlier calls, so a caller that retries after a ServiceException sends the
                    // whole request again.
                    request.Command = ShipmentControllCommandTypes.tsFreeTarifGenerateShipmentObligations;
                    request.TsFreeTarifGenerateShipmentObligationsReq = Req;

                    BRIRENEX_ShipmentControlResponse resp = client.BRIRENEX_ShipmentControl(request);

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    int res = mainForm.GetLogger().LogAldedorResponse("Транспортна схема", resp.Log, true);
                    // The server has already processed the request when this check throws. A
                    // ServiceException raised here does not by itself mean that no obligations
                    // were created.
                    if (res > 0)
                        throw new ServiceException();

                    if (resp.TsFreeTarifGenerateShipmentObligationsRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The returned payload is the generation result. A null payload was already
                    // turned into the "(2)" error above, so callers can use it without a null
                    // check.
                    return resp.TsFreeTarifGenerateShipmentObligationsRes;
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
        /// Runs the TRO tariff calculator for a shipment through the shared shipment-control
        /// command.
        /// </summary>
        public TsTroTarifCalculatorRes TsTroTarifCalculator(TsTroTarifCalculatorReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    // tsTroTarifCalculator pairs with TsTroTarifCalculatorReq and
                    // TsTroTarifCalculatorRes. This is the TRO counterpart of the free-tariff
                    // calculator, built on the same template.
                    request.Command = ShipmentControllCommandTypes.tsTroTarifCalculator;
                    request.TsTroTarifCalculatorReq = Req;

                    BRIRENEX_ShipmentControlResponse resp = client.BRIRENEX_ShipmentControl(request);

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    int res = mainForm.GetLogger().LogAldedorResponse("Транспортна схема", resp.Log, true);
                    if (res > 0)
                        throw new ServiceException();

                    if (resp.TsTroTarifCalculatorRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // A result is returned only when the server log yields 0 or less and the
                    // payload is present.
                    return resp.TsTroTarifCalculatorRes;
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
        /// Creates shipment obligations from a TRO tariff. A positive count from the server log
        /// makes the call throw even if a payload is present.
        /// </summary>
        public TsTroTarifGenerateShipmentObligationsRes TsTroTarifGenerateShipmentObligations(TsTroTarifGenerateShipmentObligationsReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    // The TRO generation command. Like the free-tariff generation, a retry after a
                    // failure sends the request again in full.
                    request.Command = ShipmentControllCommandTypes.tsTroTarifGenerateShipmentObligations;
                    request.TsTroTarifGenerateShipmentObligationsReq = Req;

                    BRIRENEX_ShipmentControlResponse resp = client.BRIRENEX_ShipmentControl(request);

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    int res = mainForm.GetLogger().LogAldedorResponse("Транспортна схема", resp.Log, true);
                    if (res > 0)
                        throw new ServiceException();

                    // Checked after the server log, so server-side errors about the generation
                    // appear in the log before the generic "(2)" message.
                    if (resp.TsTroTarifGenerateShipmentObligationsRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return resp.TsTroTarifGenerateShipmentObligationsRes;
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
        /// Evaluates transport routes for a single shipment route leg instead of the whole
        /// shipment.
        /// </summary>
        public TsEvaluateByShipmentRouteLegRes TsEvaluateByShipmentRouteLeg(TsEvaluateByShipmentRouteLegReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    // Paired with TsEvaluateByShipmentRouteLegReq. Any selection of the leg is
                    // carried inside Req, and nothing on this side adds to it.
                    request.Command = ShipmentControllCommandTypes.tsEvaluateByShipmentRouteLeg;
                    request.TsEvaluateByShipmentRouteLegReq = Req;

                    BRIRENEX_ShipmentControlResponse resp = client.BRIRENEX_ShipmentControl(request);

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    int res = mainForm.GetLogger().LogAldedorResponse("Транспортна схема", resp.Log, true);
                    if (res > 0)
                        throw new ServiceException();

                    // A missing leg payload counts as failure even when the server log reported no
                    // errors.
                    if (resp.TsEvaluateByShipmentRouteLegRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return resp.TsEvaluateByShipmentRouteLegRes;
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
        /// Evaluates a direct route through the same shipment-control operation.
        /// </summary>
        public TsEvaluateDirectRes TsEvaluateDirect(TsEvaluateDirectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    // The direct evaluation uses its own command and Req/Res pair on the shared
                    // operation. The request envelope, session key and role key are built exactly
                    // as for the shipment evaluation.
                    request.Command = ShipmentControllCommandTypes.tsEvaluateDirect;
                    request.TsEvaluateDirectReq = Req;

                    BRIRENEX_ShipmentControlResponse resp = client.BRIRENEX_ShipmentControl(request);

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // Logged under the same transport-scheme label as the other route methods.
                    int res = mainForm.GetLogger().LogAldedorResponse("Транспортна схема", resp.Log, true);
                    if (res > 0)
                        throw new ServiceException();

                    if (resp.TsEvaluateDirectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return resp.TsEvaluateDirectRes;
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
        /// Creates a schedule for a whole shipment.
        /// </summary>
        public TsGenerateShipmentScheduleRes TsGenerateShipmentSchedule(TsGenerateShipmentScheduleReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    // The whole-shipment schedule command. The per-leg variant below differs only
                    // in command and Req/Res types.
                    request.Command = ShipmentControllCommandTypes.tsGenerateShipmentSchedule;
                    request.TsGenerateShipmentScheduleReq = Req;

                    BRIRENEX_ShipmentControlResponse resp = client.BRIRENEX_ShipmentControl(request);

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    int res = mainForm.GetLogger().LogAldedorResponse("Транспортна схема", resp.Log, true);
                    if (res > 0)
                        throw new ServiceException();

                    // A schedule payload must arrive as an object even if it describes nothing,
                    // because null is treated as failure.
                    if (resp.TsGenerateShipmentScheduleRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return resp.TsGenerateShipmentScheduleRes;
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
        /// Creates a schedule for one leg of a shipment.
        /// </summary>
        public TsGenerateShipmentScheduleForLegRes TsGenerateShipmentScheduleForLeg(TsGenerateShipmentScheduleForLegReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    // The per-leg schedule command, paired with
                    // TsGenerateShipmentScheduleForLegReq and read back through
                    // TsGenerateShipmentScheduleForLegRes.
                    request.Command = ShipmentControllCommandTypes.tsGenerateShipmentScheduleForLeg;
                    request.TsGenerateShipmentScheduleForLegReq = Req;

                    BRIRENEX_ShipmentControlResponse resp = client.BRIRENEX_ShipmentControl(request);

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    int res = mainForm.GetLogger().LogAldedorResponse("Транспортна схема", resp.Log, true);
                    if (res > 0)
                        throw new ServiceException();

                    if (resp.TsGenerateShipmentScheduleForLegRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Returned only after the reply, the server log and the payload have all
                    // passed their checks.
                    return resp.TsGenerateShipmentScheduleForLegRes;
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
        /// Loads the role configuration. The log label here differs from the route methods, so
        /// entries can be traced to this call.
        /// </summary>
        public NE_BrirenexRoleConfigLoadRes NE_BrirenexRoleConfigLoad(NE_BrirenexRoleConfigLoadReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    // Loading the role configuration also goes through BRIRENEX_ShipmentControl.
                    // Its command value belongs to ShipmentControllCommandTypes, the same enum the
                    // route methods use.
                    request.Command = ShipmentControllCommandTypes.NE_BrirenexRoleConfigLoad;
                    request.NE_BrirenexRoleConfigLoadReq = Req;

                    BRIRENEX_ShipmentControlResponse resp = client.BRIRENEX_ShipmentControl(request);

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    int res = mainForm.GetLogger().LogAldedorResponse("Извличане на конфигурацията", resp.Log, true);
                    if (res > 0)
                        throw new ServiceException();

                    // An empty configuration must still come back as a non-null object, or it is
                    // reported as the "(2)" failure.
                    if (resp.NE_BrirenexRoleConfigLoadRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return resp.NE_BrirenexRoleConfigLoadRes;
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
        /// Saves a road course. This goes through BRIRENEX_RoadCourseControl, not BRIRENEX_ShipmentControl,
        /// so the request, command enum and response types all differ from the shipment methods.
        /// </summary>
        public NE_RoadCourseSaveRes NE_RoadCourseSave(NE_RoadCourseSaveReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The road-course request type is paired with RoadCourseControlCommandTypes. A
                    // command from the shipment enum cannot be used here.
                    BRIRENEX_RoadCourseControlRequest request = new BRIRENEX_RoadCourseControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = RoadCourseControlCommandTypes.NE_RoadCourseSave;
                    request.NE_RoadCourseSaveReq = Req;

                    // The road-course response type has its own Log and Res properties. resp.Log
                    // is given to the same LogAldedorResponse method as shipment-control replies,
                    // so the same positive-return rule applies.
                    BRIRENEX_RoadCourseControlResponse resp = client.BRIRENEX_RoadCourseControl(request);

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The label used for saving a course; it differs from the labels of the leg
                    // add and remove calls.
                    int res = mainForm.GetLogger().LogAldedorResponse("Запис на курс", resp.Log, true);
                    if (res > 0)
                        throw new ServiceException();

                    if (resp.NE_RoadCourseSaveRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The save result is returned only after the server log yields 0 or less and
                    // the payload is non-null.
                    return resp.NE_RoadCourseSaveRes;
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
        /// Adds a shipment leg to a course through the road-course operation.
        /// </summary>
        public NE_CourseShipmentLegAddRes NE_CourseShipmentLegAdd(NE_CourseShipmentLegAddReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlRequest request = new BRIRENEX_RoadCourseControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    // The command comes from RoadCourseControlCommandTypes and is paired with
                    // NE_CourseShipmentLegAddReq.
                    request.Command = RoadCourseControlCommandTypes.NE_CourseShipmentLegAdd;
                    request.NE_CourseShipmentLegAddReq = Req;

                    BRIRENEX_RoadCourseControlResponse resp = client.BRIRENEX_RoadCourseControl(request);

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // This label is shared with NE_CourseShipmentLegRemove, so add and remove
                    // entries carry the same heading in the log.
                    int res = mainForm.GetLogger().LogAldedorResponse("Планиране на пратка", resp.Log, true);
                    if (res > 0)
                        throw new ServiceException();

                    if (resp.NE_CourseShipmentLegAddRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return resp.NE_CourseShipmentLegAddRes;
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
        /// Removes a shipment leg from a course. It uses the same road-course operation and log
        /// label as the add call.
        /// </summary>
        public NE_CourseShipmentLegRemoveRes NE_CourseShipmentLegRemove(NE_CourseShipmentLegRemoveReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlRequest request = new BRIRENEX_RoadCourseControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    // The removal command on the road-course operation, paired with
                    // NE_CourseShipmentLegRemoveReq and read back through
                    // NE_CourseShipmentLegRemoveRes.
                    request.Command = RoadCourseControlCommandTypes.NE_CourseShipmentLegRemove;
                    request.NE_CourseShipmentLegRemoveReq = Req;

                    BRIRENEX_RoadCourseControlResponse resp = client.BRIRENEX_RoadCourseControl(request);

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    int res = mainForm.GetLogger().LogAldedorResponse("Планиране на пратка", resp.Log, true);
                    if (res > 0)
                        throw new ServiceException();

                    if (resp.NE_CourseShipmentLegRemoveRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // A successful removal still needs a non-null payload; an empty reply body is
                    // reported as the "(2)" failure.
                    return resp.NE_CourseShipmentLegRemoveRes;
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
        /// Lists the shipments in a road course. This version throws ServiceException on failure
        /// and returns the whole result object.
        /// </summary>
        public NE_RoadCourseShipmentsSelectRes NE_RoadCourseShipmentsSelect(NE_RoadCourseShipmentsSelectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    // The name mentions road courses, but this command goes through
                    // BRIRENEX_ShipmentControl and ShipmentControllCommandTypes, not
                    // BRIRENEX_RoadCourseControl.
                    request.Command = ShipmentControllCommandTypes.NE_RoadCourseShipmentsSelect;
                    request.NE_RoadCourseShipmentsSelectReq = Req;

                    BRIRENEX_ShipmentControlResponse resp = client.BRIRENEX_ShipmentControl(request);

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The label for listing the shipments in a course. Server entries are logged
                    // here, while NE_RoadCourseShipmentsSelect1 hands them to its caller.
                    int res = mainForm.GetLogger().LogAldedorResponse("Извличане на пратки в курс", resp.Log, true);
                    if (res > 0)
                        throw new ServiceException();

                    if (resp.NE_RoadCourseShipmentsSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The whole result object is returned here. NE_RoadCourseShipmentsSelect1
                    // returns only its Shipments list.
                    return resp.NE_RoadCourseShipmentsSelectRes;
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
        /// A second form of the same query that never throws. Every outcome, including a null reply
        /// or null payload, comes back inside NE_Service.
        /// </summary>
        public NE_Service<System.Collections.Generic.List<NE_Shipment02DTO>> NE_RoadCourseShipmentsSelect1(NE_RoadCourseShipmentsSelectReq Req)
        {
            // There is one catch for every exception, with no ServiceException clause, because
            // nothing inside the try throws ServiceException on purpose.
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    // Same command and request as NE_RoadCourseShipmentsSelect; the two methods
                    // differ only in how the reply and its failures are handled.
                    request.Command = ShipmentControllCommandTypes.NE_RoadCourseShipmentsSelect;
                    request.NE_RoadCourseShipmentsSelectReq = Req;
                    // There are no null or server-log checks here. A null resp or a null
                    // NE_RoadCourseShipmentsSelectRes raises an exception that the catch below
                    // turns into an NE_Service result. The server log is passed along in resp.Log
                    // instead of being written here.
                    BRIRENEX_ShipmentControlResponse resp = client.BRIRENEX_ShipmentControl(request);
                    // LogAldedorResponse is not called, so server-reported errors do not stop the
                    // Shipments list from being returned. The caller must inspect the log carried
                    // in NE_Service. Shipments is passed on without a null check. The NE_Service
                    // is built before the client is disposed; if disposal throws, the catch
                    // returns an exception result instead of this one.
                    return new NE_Service<System.Collections.Generic.List<NE_Shipment02DTO>>(resp.Log, resp.NE_RoadCourseShipmentsSelectRes.Shipments);
                }
            }
            catch (Exception ex)
            {
                // Nothing is logged on this path. The caller receives the exception inside
                // NE_Service and must report it.
                return new NE_Service<System.Collections.Generic.List<NE_Shipment02DTO>>(ex);
            }
        }

        /// <summary>
        /// Edits subcontractor details on a shipment leg through the shipment-control operation.
        /// </summary>
        public NE_ShipmentLegSubcontractorEditRes NE_ShipmentLegSubcontractorEdit(NE_ShipmentLegSubcontractorEditReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    // Paired with NE_ShipmentLegSubcontractorEditReq on the shipment-control
                    // operation. The edit is described entirely by Req.
                    request.Command = ShipmentControllCommandTypes.NE_ShipmentLegSubcontractorEdit;
                    request.NE_ShipmentLegSubcontractorEditReq = Req;

                    BRIRENEX_ShipmentControlResponse resp = client.BRIRENEX_ShipmentControl(request);

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The server's entries for the edit are written under the
                    // subcontractor-information label, and a positive return aborts before the
                    // payload is read.
                    int res = mainForm.GetLogger().LogAldedorResponse("Информация за подизпълнител", resp.Log, true);
                    if (res > 0)
                        throw new ServiceException();

                    if (resp.NE_ShipmentLegSubcontractorEditRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The edit result is returned only after both null checks and the log check
                    // have passed.
                    return resp.NE_ShipmentLegSubcontractorEditRes;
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
        /// Selects lines. A null payload is treated as failure, so an empty result must still
        /// arrive as a non-null object.
        /// </summary>
        public NE_LinesSelectRes NE_LinesSelect(NE_LinesSelectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    // NE_LinesSelect is sent on the shipment-control operation with its own
                    // Req/Res pair.
                    request.Command = ShipmentControllCommandTypes.NE_LinesSelect;
                    request.NE_LinesSelectReq = Req;

                    BRIRENEX_ShipmentControlResponse resp = client.BRIRENEX_ShipmentControl(request);

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // Entries are written under the same label as NE_ShipmentLegSubcontractorEdit
                    // and PartnerSelect, so the label alone does not show which of the three
                    // produced them.
                    int res = mainForm.GetLogger().LogAldedorResponse("Информация за подизпълнител", resp.Log, true);
                    if (res > 0)
                        throw new ServiceException();

                    if (resp.NE_LinesSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Returned only when the server log yields 0 or less and the payload is
                    // non-null.
                    return resp.NE_LinesSelectRes;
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
        /// Selects partners. It has the same contract: a logged ServiceException on any failure,
        /// otherwise a non-null PartnerSelectRes.
        /// </summary>
        public PartnerSelectRes PartnerSelect(PartnerSelectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    // PartnerSelect is paired with PartnerSelectReq and read back through
                    // PartnerSelectRes on the shared shipment-control operation.
                    request.Command = ShipmentControllCommandTypes.PartnerSelect;
                    request.PartnerSelectReq = Req;

                    BRIRENEX_ShipmentControlResponse resp = client.BRIRENEX_ShipmentControl(request);

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // A positive return from the log call aborts the selection even when partner
                    // data was sent back.
                    int res = mainForm.GetLogger().LogAldedorResponse("Информация за подизпълнител", resp.Log, true);
                    if (res > 0)
                        throw new ServiceException();

                    if (resp.PartnerSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // As with every throwing method here, the caller gets either this non-null
                    // payload or a ServiceException whose cause is already in the log.
                    return resp.PartnerSelectRes;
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
