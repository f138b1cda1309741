/*
 * Wraps shipment and shipment-document commands of a remote service client as blocking calls that
 * either return the reply's payload or throw ServiceException. Each wrapper opens its own
 * IenolasvcClient and builds one control request. That request carries the session key from
 * mainForm, role.Key, one command value and the request field that matches it. The reply is then
 * checked in a fixed order: missing envelope, a positive count from LogAldedorResponse, then a
 * missing payload where one is expected. Failures are logged before the throw, so callers only
 * catch ServiceException. ShowShipmentDocumentContent builds on GetShipmentDocumentContent to
 * display the fetched bytes.
 */
using System;
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;

namespace welnerio.Services
{
    public partial class BrirenexService
    {
        /// <summary>
        /// Sends the close command for the shipment in Req and returns nothing, so success is only
        /// the absence of a ServiceException. No payload is read from the reply; only the envelope
        /// and its log decide the outcome.
        /// </summary>
        public void ShipmentClose(ShipmentCloseReq Req)
        {
            try
            {
                // Req.Uac is overwritten with whatever UacForm.UacCheck returns, so the caller's
                // request object changes in place. This runs inside the try. Any
                // non-ServiceException it raises is logged and turned into a ServiceException, and
                // the server is never called.
                Req.Uac=UacForm.UacCheck();

                // A new client is made for each call, and the using block disposes it whether the
                // call returns or throws. Every method in this class repeats this pattern.
                using (var client = new IenolasvcClient())
                {
                    // Command and the filled request field are set as a pair here and in every
                    // other method. A new command therefore needs both the enum value and its
                    // matching field set.
                    var result = client.BRIRENEX_ShipmentControl(
                        new BRIRENEX_ShipmentControlRequest()
                        {
                            SessionKey=mainForm.GetSessionKey(),
                            RoleKey=role.Key,
                            Command=ShipmentControllCommandTypes.ShipmentClose,
                            ShipmentCloseReq=Req
                        }
                    );
                    // The envelope is checked first because the next branch reads result.Log. The
                    // "(1)" marker in the message tells a missing envelope apart from the "(2)"
                    // missing-payload case used by the methods that return data.
                    if(result==null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        // The exception carries no message because the detail has already gone to
                        // the logger. The catch(ServiceException) below rethrows it unchanged
                        // rather than logging it a second time.
                        throw new ServiceException();
                    }

                    else if(mainForm.GetLogger().LogAldedorResponse("Приключване на пратка",result.Log,true)>0)
                    {
                        // Any positive return from LogAldedorResponse counts as failure, while
                        // zero or a negative value lets the method finish normally. Nothing else
                        // is logged here before the throw.
                        throw new ServiceException();
                    }
                }
            }

            catch(ServiceException) { throw; }
            catch(Exception exc)
            {
                // Any other exception, for example one raised inside the client call, is logged
                // with its message and the exception object. It is then replaced by a bare
                // ServiceException, so callers never see the original exception type.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}",exc.Message),exc,true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Follows the same request-and-verify pattern as ShipmentClose under the AirAndSeaFlagsSet
        /// command. Req is sent exactly as the caller built it, and no Uac value is filled in
        /// first.
        /// </summary>
        public void AirAndSeaFlagsSet(AirAndSeaFlagsSetReq Req)
        {
            try
            {
                using(var client = new IenolasvcClient())
                {
                    // This method reads no payload from the reply, so a reply whose log check
                    // passes is enough for success.
                    var result=client.BRIRENEX_ShipmentControl(
                        new BRIRENEX_ShipmentControlRequest()
                        {
                            SessionKey=mainForm.GetSessionKey(),
                            RoleKey=role.Key,
                            Command=ShipmentControllCommandTypes.AirAndSeaFlagsSet,
                            AirAndSeaFlagsSetReq=Req
                        }
                    );

                    // This check comes before result.Log is read. Without it, a null reply would
                    // reach the generic catch as a NullReferenceException and be logged through
                    // LogException instead of LogError.
                    if(result==null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceException();
                    }

                    else if(mainForm.GetLogger().LogAldedorResponse("Смяна на атрибути Air and Sea",result.Log,true)>0)
                    {
                        // Thrown inside the using, so the client is disposed before the exception
                        // leaves the method.
                        throw new ServiceException();
                    }
                }
            }
            catch(ServiceException) { throw; }
            catch(Exception exc)
            {
                // Same conversion as in ShipmentClose: the original exception is logged, then a
                // plain ServiceException is raised.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}",exc.Message),exc,true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Returns ShipmentDiscrepancyDetectRes for Req. Three checks must pass in order: the
        /// envelope is present, LogAldedorResponse returns zero or less, and the payload is
        /// present.
        /// </summary>
        public ShipmentDiscrepancyDetectRes ShipmentDiscrepancyDetect(ShipmentDiscrepancyDetectReq Req)
        {
            try
            {
                using(var client = new IenolasvcClient())
                {
                    var result=client.BRIRENEX_ShipmentControl(
                        new BRIRENEX_ShipmentControlRequest()
                        {
                            SessionKey=mainForm.GetSessionKey(),
                            RoleKey=role.Key,
                            Command=ShipmentControllCommandTypes.ShipmentDiscrepancyDetect,
                            ShipmentDiscrepancyDetectReq=Req
                        }
                    );

                    // A null envelope stops here with the "(1)" message before any field of the
                    // reply is touched.
                    if(result==null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceException();
                    }

                    else if(mainForm.GetLogger().LogAldedorResponse("Приключване на пратка",result.Log,true)>0)
                    {
                        // The label passed to LogAldedorResponse here is the same text
                        // ShipmentClose uses, so log entries from these two commands read alike.
                        throw new ServiceException();
                    }

                    else if(result.ShipmentDiscrepancyDetectRes==null)
                    {
                        // The "(2)" marker means an envelope arrived without its payload. The
                        // payload is checked only after the log check passes, so a reply with both
                        // log errors and no payload is reported through the log path.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),true);
                        throw new ServiceException();
                    }

                    // The return happens inside the using, so the client is disposed after the
                    // value is taken. The caller receives the same object the reply holds.
                    return result.ShipmentDiscrepancyDetectRes;
                }
            }

            catch(ServiceException) { throw; }
            catch(Exception exc)
            {
                // Wraps any unexpected failure as ServiceException after logging it, the same way
                // as the other methods.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}",exc.Message),exc,true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req under the ShipmentsSadInfoSave command and returns ShipmentsSadInfoSaveRes. It
        /// uses the same three checks as ShipmentDiscrepancyDetect, with its own label for the log
        /// check.
        /// </summary>
        public ShipmentsSadInfoSaveRes ShipmentsSadInfoSave(ShipmentsSadInfoSaveReq Req)
        {
            try
            {
                using(var client = new IenolasvcClient())
                {
                    var result=client.BRIRENEX_ShipmentControl(
                        new BRIRENEX_ShipmentControlRequest()
                        {
                            SessionKey=mainForm.GetSessionKey(),
                            RoleKey=role.Key,
                            Command=ShipmentControllCommandTypes.ShipmentsSadInfoSave,
                            ShipmentsSadInfoSaveReq=Req
                        }
                    );

                    // A missing envelope is logged with "(1)" and aborts the call.
                    if(result==null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceException();
                    }

                    else if(mainForm.GetLogger().LogAldedorResponse("Завеждане на ДВС",result.Log,true)>0)
                    {
                        throw new ServiceException();
                    }

                    else if(result.ShipmentsSadInfoSaveRes==null)
                    {
                        // The payload may be absent even when the log check passed; that case is
                        // logged with "(2)" and also aborts.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),true);
                        throw new ServiceException();
                    }

                    // Only the payload is returned; the envelope's Log has already been handled by
                    // LogAldedorResponse.
                    return result.ShipmentsSadInfoSaveRes;
                }
            }

            catch(ServiceException) { throw; }
            catch(Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}",exc.Message),exc,true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// A query command that sends Req under SadShipmentsExtransSelect and returns
        /// SadShipmentsExtransSelectRes. Its log label is the same text ShipmentSadInfoSelect and
        /// SadObjectsSelect use, so log lines alone do not tell these three calls apart.
        /// </summary>
        public SadShipmentsExtransSelectRes SadShipmentsExtransSelect(SadShipmentsExtransSelectReq Req)
        {
            try
            {
                using(var client = new IenolasvcClient())
                {
                    var result=client.BRIRENEX_ShipmentControl(
                        new BRIRENEX_ShipmentControlRequest()
                        {
                            SessionKey=mainForm.GetSessionKey(),
                            RoleKey=role.Key,
                            Command=ShipmentControllCommandTypes.SadShipmentsExtransSelect,
                            SadShipmentsExtransSelectReq=Req
                        }
                    );

                    // Checked first, as everywhere else here, so result.Log is never read from a
                    // null reply.
                    if(result==null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceException();
                    }

                    else if(mainForm.GetLogger().LogAldedorResponse("Извличане на митнически пратки",result.Log,true)>0)
                    {
                        throw new ServiceException();
                    }

                    else if(result.SadShipmentsExtransSelectRes==null)
                    {
                        // A null payload is an error, but the method does not inspect the
                        // payload's contents, so an empty result still returns normally.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),true);
                        throw new ServiceException();
                    }

                    // Returned as received; any filtering or mapping is left to the caller.
                    return result.SadShipmentsExtransSelectRes;
                }
            }

            catch(ServiceException) { throw; }
            catch(Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}",exc.Message),exc,true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req under ShipmentSadInfoSelect and returns ShipmentSadInfoSelectRes, with the
        /// same three checks in the same order as SadShipmentsExtransSelect.
        /// </summary>
        public ShipmentSadInfoSelectRes ShipmentSadInfoSelect(ShipmentSadInfoSelectReq Req)
        {
            try
            {
                using(var client = new IenolasvcClient())
                {
                    var result=client.BRIRENEX_ShipmentControl(
                        new BRIRENEX_ShipmentControlRequest()
                        {
                            SessionKey=mainForm.GetSessionKey(),
                            RoleKey=role.Key,
                            Command=ShipmentControllCommandTypes.ShipmentSadInfoSelect,
                            ShipmentSadInfoSelectReq=Req
                        }
                    );

                    if(result==null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceException();
                    }

                    else if(mainForm.GetLogger().LogAldedorResponse("Извличане на митнически пратки",result.Log,true)>0)
                    {
                        throw new ServiceException();
                    }

                    else if(result.ShipmentSadInfoSelectRes==null)
                    {
                        // The "(2)" message is shared by every method here, so the log does not
                        // say which command lost its payload unless the preceding log entries are
                        // read with it.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),true);
                        throw new ServiceException();
                    }

                    // The caller gets the payload object itself; no copy is made here.
                    return result.ShipmentSadInfoSelectRes;
                }
            }

            catch(ServiceException) { throw; }
            catch(Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}",exc.Message),exc,true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req under SadObjectsSelect and returns SadObjectsSelectRes. Apart from the
        /// command, the request field and the payload property, it matches the two select methods
        /// above.
        /// </summary>
        public SadObjectsSelectRes SadObjectsSelect(SadObjectsSelectReq Req)
        {
            try
            {
                using(var client = new IenolasvcClient())
                {
                    var result=client.BRIRENEX_ShipmentControl(
                        new BRIRENEX_ShipmentControlRequest()
                        {
                            SessionKey=mainForm.GetSessionKey(),
                            RoleKey=role.Key,
                            Command=ShipmentControllCommandTypes.SadObjectsSelect,
                            SadObjectsSelectReq=Req
                        }
                    );
                    // The first of three ordered checks; each one throws, so only a fully valid
                    // reply reaches the return.
                    if(result==null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceException();
                    }

                    else if(mainForm.GetLogger().LogAldedorResponse("Извличане на митнически пратки",result.Log,true)>0)
                    {
                        throw new ServiceException();
                    }

                    else if(result.SadObjectsSelectRes==null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),true);
                        throw new ServiceException();
                    }

                    // Reached only when the envelope and the payload are present and the log check
                    // returned zero or less.
                    return result.SadObjectsSelectRes;
                }
            }

            catch(ServiceException) { throw; }
            catch(Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}",exc.Message),exc,true);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Unlike the other commands, the input is a bare CourseId set directly on the control
        /// request, not a nested request object. The result is the Obligations list on the envelope
        /// itself rather than a dedicated response type.
        /// </summary>
        public List<ObligationContainer> GetShipmentsInCourseObligations(int CourseId)
        {
            try
            {

                using (var client = new IenolasvcClient())
                {
                    // Only CourseId is filled alongside the session, role and command; no other
                    // request field is set for this command.
                    var result = client.BRIRENEX_ShipmentControl(
                        new BRIRENEX_ShipmentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ShipmentControllCommandTypes.ShipmentsInCourseObligations,
                            CourseId = CourseId
                        }
                    );
                    // With no envelope there is no Obligations list to read, so this is treated as
                    // a failure.
                    if (result == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    else if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", result.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    else if (result.Obligations == null)
                    {
                        // A null list is an error, but an empty list passes the check and is
                        // returned, so callers must handle a course that has zero obligations.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The list from the reply is returned directly, so changes the caller makes to
                    // it affect that same list instance.
                    return result.Obligations;
                }
            }

            catch (ServiceException) { throw; }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Takes a parameter named Request that is placed in ApplyAlternativeScheduleRequest. No
        /// payload is read, so success is only the absence of a ServiceException.
        /// </summary>
        public void ApplyAlternativeSchedule(ApplyAlternativeScheduleRequest Request)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var result = client.BRIRENEX_ShipmentControl(
                        new BRIRENEX_ShipmentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ShipmentControllCommandTypes.ApplyAlternativeSchedule,
                            ApplyAlternativeScheduleRequest = Request
                        }
                    );
                    // Only the envelope and the log are checked because this command returns
                    // nothing to the caller.
                    if (result == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    else if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", result.Log, true) > 0)
                    {
                        // The label used for this log check is the same text
                        // GetShipmentsInCourseObligations and the two document methods below use.
                        throw new ServiceException();
                    }
                }

            }
            catch (ServiceException) { throw; }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req under ShipmentHistoryGet and returns ShipmentHistoryGetRes after the usual
        /// envelope, log and payload checks.
        /// </summary>
        public ShipmentHistoryGetRes ShipmentHistoryGet(ShipmentHistoryGetReq Req)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var result = client.BRIRENEX_ShipmentControl(
                        new BRIRENEX_ShipmentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ShipmentControllCommandTypes.ShipmentHistoryGet,
                            ShipmentHistoryGetReq = Req
                        }
                    );
                    // A null reply is logged with "(1)" and becomes a ServiceException without
                    // reading result.Log.
                    if (result == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    else if (mainForm.GetLogger().LogAldedorResponse("Извличане на история на промените на пратка", result.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    else if (result.ShipmentHistoryGetRes == null)
                    {
                        // A reply with no ShipmentHistoryGetRes is treated as failure, even if its
                        // log reported no errors.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return result.ShipmentHistoryGetRes;
                }
            }

            catch (ServiceException) { throw; }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req under ShipmentEventsHistoryGet and returns ShipmentEventsHistoryGetRes. The
        /// structure matches ShipmentHistoryGet; only the command, the field, the label and the
        /// payload property differ.
        /// </summary>
        public ShipmentEventsHistoryGetRes ShipmentEventsHistoryGet(ShipmentEventsHistoryGetReq Req)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var result = client.BRIRENEX_ShipmentControl(
                        new BRIRENEX_ShipmentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ShipmentControllCommandTypes.ShipmentEventsHistoryGet,
                            ShipmentEventsHistoryGetReq = Req
                        }
                    );
                    if (result == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    else if (mainForm.GetLogger().LogAldedorResponse("Извличане на история на промените на грефика на пратка", result.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    else if (result.ShipmentEventsHistoryGetRes == null)
                    {
                        // A missing events payload is logged with "(2)" and aborts, like the other
                        // payload checks.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return result.ShipmentEventsHistoryGetRes;
                }
            }

            catch (ServiceException) { throw; }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req under ShipmentConfirm and returns ShipmentConfirmRes. ShipmentConfirmBack
        /// sends the same request type and field under a different command.
        /// </summary>
        public ShipmentConfirmRes ShipmentConfirm(ShipmentConfirmReq Req)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var result = client.BRIRENEX_ShipmentControl(
                        new BRIRENEX_ShipmentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ShipmentControllCommandTypes.ShipmentConfirm,
                            ShipmentConfirmReq = Req
                        }
                    );
                    // Checked before the log so that result.Log is never read from a null reply.
                    if (result == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    else if (mainForm.GetLogger().LogAldedorResponse("Потвърждаване на заявка", result.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    else if (result.ShipmentConfirmRes == null)
                    {
                        // A confirm reply without its payload is treated as failure, even though
                        // the log check already passed.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return result.ShipmentConfirmRes;
                }
            }

            catch (ServiceException) { throw; }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Sends Req under ShipmentRedirect and returns ShipmentRedirectRes after the three ordered
        /// checks.
        /// </summary>
        public ShipmentRedirectRes ShipmentRedirect(ShipmentRedirectReq Req)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var result = client.BRIRENEX_ShipmentControl(
                        new BRIRENEX_ShipmentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ShipmentControllCommandTypes.ShipmentRedirect,
                            ShipmentRedirectReq = Req
                        }
                    );
                    // This branch and the two after it each throw, so the return below is reached
                    // only when all three checks pass.
                    if (result == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    else if (mainForm.GetLogger().LogAldedorResponse("Пренасочване на пратка", result.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    else if (result.ShipmentRedirectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The payload is returned as the reply holds it, and the client is disposed as
                    // the using block exits.
                    return result.ShipmentRedirectRes;
                }
            }

            catch (ServiceException) { throw; }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Sends Req under ShipmentConformationDocumentEnCreate and returns the matching Res. It
        /// uses the same log label text as ShipmentConfirm, so log entries for the two commands
        /// read alike.
        /// </summary>
        public ShipmentConformationDocumentEnCreateRes ShipmentConformationDocumentEnCreate(ShipmentConformationDocumentEnCreateReq Req)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var result = client.BRIRENEX_ShipmentControl(
                        new BRIRENEX_ShipmentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ShipmentControllCommandTypes.ShipmentConformationDocumentEnCreate,
                            ShipmentConformationDocumentEnCreateReq = Req
                        }
                    );
                    if (result == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    else if (mainForm.GetLogger().LogAldedorResponse("Потвърждаване на заявка", result.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    else if (result.ShipmentConformationDocumentEnCreateRes == null)
                    {
                        // A missing document payload is reported with "(2)" and aborts.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return result.ShipmentConformationDocumentEnCreateRes;
                }
            }

            catch (ServiceException) { throw; }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req under ShipmentAnnexCreate and returns ShipmentAnnexCreateRes after the usual
        /// three checks.
        /// </summary>
        public ShipmentAnnexCreateRes ShipmentAnnexCreate(ShipmentAnnexCreateReq Req)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var result = client.BRIRENEX_ShipmentControl(
                        new BRIRENEX_ShipmentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ShipmentControllCommandTypes.ShipmentAnnexCreate,
                            ShipmentAnnexCreateReq = Req
                        }
                    );
                    // The envelope is checked first because the next branch reads result.Log.
                    if (result == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    else if (mainForm.GetLogger().LogAldedorResponse("Изготвяне на анекс", result.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    else if (result.ShipmentAnnexCreateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Reached only when the envelope and the payload are present and the log check
                    // returned zero or less.
                    return result.ShipmentAnnexCreateRes;
                }
            }

            catch (ServiceException) { throw; }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Reuses the ShipmentConfirmReq type and field from ShipmentConfirm; only Command differs,
        /// so the same request object can be sent to either method. Unlike ShipmentConfirm, it
        /// returns nothing and no payload is checked.
        /// </summary>
        public void ShipmentConfirmBack(ShipmentConfirmReq Req)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var result = client.BRIRENEX_ShipmentControl(
                        new BRIRENEX_ShipmentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ShipmentControllCommandTypes.ShipmentConfirmBack,
                            ShipmentConfirmReq = Req
                        }
                    );
                    // Only the envelope and the log are checked, because there is no payload for
                    // this command that the method reads.
                    if (result == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    else if (mainForm.GetLogger().LogAldedorResponse("Отмяна на потвърждаване на заявка", result.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }

            catch (ServiceException) { throw; }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Calls BRIRENEX_ShipmentDocumentControl instead of ShipmentControl, with its own request
        /// type and ShipmentDocumentControlCommandTypes. The payload is CreateDocumentResponse,
        /// typed as ShipmentDocumentContentContainer.
        /// </summary>
        public ShipmentDocumentContentContainer CreateShipmentDocument(CreateShipmentDocumentRequest Req)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    // The document request takes its input through CreateDocumentRequest; the
                    // session key and role are supplied the same way as in the shipment methods.
                    var result = client.BRIRENEX_ShipmentDocumentControl(
                        new BRIRENEX_ShipmentDocumentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ShipmentDocumentControlCommandTypes.ShipmentDocumentCreate,
                            CreateDocumentRequest = Req
                        }
                    );

                    if (result == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    else if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", result.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    else if (result.CreateDocumentResponse == null)
                    {
                        // A missing CreateDocumentResponse is treated as failure after the log
                        // check has passed.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return result.CreateDocumentResponse;
                }
            }

            catch (ServiceException) { throw; }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches document content through the document-control call and returns the
        /// GetShipmentDocumentContentReponse property of the reply. ShowShipmentDocumentContent
        /// relies on this method either returning a non-null response or throwing.
        /// </summary>
        public GetShipmentDocumentContentResponse GetShipmentDocumentContent(GetShipmentDocumentContentRequest Req)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    var result = client.BRIRENEX_ShipmentDocumentControl(
                        new BRIRENEX_ShipmentDocumentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ShipmentDocumentControlCommandTypes.GetShipmentDocumentContent,
                            GetShipmentDocumentContentRequest = Req
                        }
                    );

                    // A null reply aborts with the "(1)" message before any property of the reply
                    // is read.
                    if (result == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    else if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", result.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    else if (result.GetShipmentDocumentContentReponse == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The returned response carries MetaInfo and Content, which
                    // ShowShipmentDocumentContent reads.
                    return result.GetShipmentDocumentContentReponse;
                }
            }

            catch (ServiceException) { throw; }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches a document and shows it in a modal PDF viewer. Failures are only logged: every
        /// exception is caught here, including a ServiceException from GetShipmentDocumentContent
        /// whose cause was already logged there. The caller therefore gets no signal that nothing
        /// was shown.
        /// </summary>
        public void ShowShipmentDocumentContent(GetShipmentDocumentContentRequest Req)
        {
            try
            {
                GetShipmentDocumentContentResponse code;
                // This call either returns a non-null response or throws, so code itself needs no
                // null check. A null MetaInfo would throw here and land in the catch below.
                code = GetShipmentDocumentContent(Req);

                // Documents of type DocplanningExtendedInfo are skipped silently: no viewer opens
                // and nothing is logged. Every other type is loaded into the viewer as PDF
                // content.
                if (code.MetaInfo.DocumentType != Aldedor.FileDocumentTypeCodesEn.DocplanningExtendedInfo)
                {
                    // The stream wraps code.Content. A null Content makes the MemoryStream
                    // constructor throw ArgumentNullException, which the catch below logs.
                    var stream = new System.IO.MemoryStream(code.Content);

                    // The form is disposed when the using ends, which happens after the modal
                    // dialog has closed.
                    using (var form = new CommonForms.PdfViewerForm(string.Format(code.MetaInfo.Title), false))
                    {
                        // Both print flags are cleared before the document is loaded into the
                        // form.
                        form.AutoPrint = false;
                        form.CloseAfterPrint = false;
                        form.LoadFromStream(stream);
                        // ShowDialog blocks until the user closes the viewer, so this method does
                        // not return while the document is on screen.
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception exc)
            {
                // The exception is logged and not rethrown, so the caller continues as if the
                // viewer had been shown and closed normally.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, true);
            }
        }
    }
}
