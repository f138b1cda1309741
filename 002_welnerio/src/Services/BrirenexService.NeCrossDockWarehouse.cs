/*
 * Sends shipment and cross-dock warehouse commands to a remote service and hands back each
 * command's result. Every public method builds a request with the session key from mainForm and
 * role.Key, sets the Command value that matches the single request member it fills, and calls one
 * of two remote operations. BRIRENEX_ShipmentControl carries leg, selection, schedule and search
 * commands, and BRIRENEX_CDWarehouseControl carries receive, expedite, pause and missing-unit
 * commands. The throwing methods check the reply in a fixed order (null response, server log, null
 * payload), log any failure once and surface it only as ServiceException.
 * NE_ShipmentsSearchService instead returns an NE_Service holding either the log and the shipments
 * or the caught exception.
 */
using welnerio.Utils;
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;

namespace welnerio.Services
{
    public partial class BrirenexService
    {

        /// <summary>
        /// Returns the leg advise payload from the shipment operation. On any failure it logs and
        /// throws ServiceException rather than returning null, so a caller that receives a value
        /// can use it without a null check.
        /// </summary>
        public NE_ShipmentLegAdviseRes NE_ShipmentLegAdvise(NE_ShipmentLegAdviseReq Req)
        {
            // Everything that can fail, from building the client to disposing it, sits inside this
            // try, so no exception of another type leaves the method.
            try
            {
                // The client exists only for this one call and is disposed when the block ends,
                // including when a ServiceException leaves it. An exception from construction or
                // disposal falls to the general catch below.
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    // Shipment and leg commands go through BRIRENEX_ShipmentControl, and the Command
                    // value must match the request property that is filled in. Only
                    // NE_ShipmentLegAdviseReq is set, so the other request members are sent unset.
                    var resp = c.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_ShipmentLegAdvise,

                        NE_ShipmentLegAdviseReq = Req
                    });

                    // This is the first of three checks, and their order matters. The log check
                    // reads resp.Log, so it must come after this null check or it would raise a
                    // NullReferenceException instead of a logged error.
                    if (resp == null)
                    {
                        // The "(1)" suffix marks a missing response and the "(2)" further down
                        // marks a missing payload, so the two cases can be told apart in the
                        // logged message.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // LogAldedorResponse records resp.Log under the given label and returns a
                    // number. Any value above zero stops the call before the payload is read, even
                    // if a payload came back. Zero lets the call continue to the payload check.
                    if (mainForm.GetLogger().LogAldedorResponse("Авизиране", resp.Log, true) > 0)
                        throw new ServiceException();

                    // A reply can carry a log with no errors and still lack the payload for this
                    // command. That case is logged here so the method never returns null.
                    if (resp.NE_ShipmentLegAdviseRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return resp.NE_ShipmentLegAdviseRes;
                }
            }
            catch (ServiceException)
            {
                // ServiceExceptions raised above were already logged, so they are rethrown
                // untouched. Without this clause the general catch would log them a second time
                // and replace them with a new instance.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception, such as a failure inside the remote call, is logged with
                // its message and the exception object. It is then converted, so callers handle
                // only ServiceException.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends ShipmentLegChangePartner through the shipment operation, with the same client
        /// lifetime, check order and exception conversion as NE_ShipmentLegAdvise.
        /// </summary>
        public ShipmentLegChangePartnerRes ShipmentLegChangePartner(ShipmentLegChangePartnerReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    // Only ShipmentLegChangePartnerReq is set, and its name matches the Command
                    // value. A new command copied from this method needs both changed together.
                    var resp = c.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.ShipmentLegChangePartner,

                        ShipmentLegChangePartnerReq = Req
                    });

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // This method logs under its own label, so server log entries from a partner
                    // change are recorded apart from the advise calls.
                    if (mainForm.GetLogger().LogAldedorResponse("Смяна на партньора", resp.Log, true) > 0)
                        throw new ServiceException();

                    // The payload property checked and returned must be the one named after the
                    // command sent. Reading another member of resp here would always find it unset
                    // and raise the "(2)" error.
                    if (resp.ShipmentLegChangePartnerRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return resp.ShipmentLegChangePartnerRes;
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
        /// Runs NE_CdwCoursesInSelect as a query through the shipment operation, not the warehouse
        /// one. The Command value comes from ShipmentControllCommandTypes, which fits this
        /// operation.
        /// </summary>
        public NE_CdwCoursesInSelectRes NE_CdwCoursesInSelect(NE_CdwCoursesInSelectReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    var resp = c.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_CdwCoursesInSelect,

                        NE_CdwCoursesInSelectReq = Req
                    });

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The label is the same one NE_ShipmentLegAdvise uses, so log entries from
                    // this query carry the same label as advise entries.
                    if (mainForm.GetLogger().LogAldedorResponse("Авизиране", resp.Log, true) > 0)
                        throw new ServiceException();

                    if (resp.NE_CdwCoursesInSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The whole payload object is returned as the server sent it, with no
                    // filtering or conversion here.
                    return resp.NE_CdwCoursesInSelectRes;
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
        /// Runs NE_CdwCoursesOtSelect through the shipment operation in the same way as
        /// NE_CdwCoursesInSelect. Only the command, the request member and the payload member
        /// differ.
        /// </summary>
        public NE_CdwCoursesOtSelectRes NE_CdwCoursesOtSelect(NE_CdwCoursesOtSelectReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    var resp = c.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_CdwCoursesOtSelect,

                        NE_CdwCoursesOtSelectReq = Req
                    });

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // A nonzero count from the log check aborts the query even when the server
                    // also returned rows.
                    if (mainForm.GetLogger().LogAldedorResponse("Авизиране", resp.Log, true) > 0)
                        throw new ServiceException();

                    if (resp.NE_CdwCoursesOtSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // A returned value is never null. Whether it holds any rows depends on the
                    // server's payload.
                    return resp.NE_CdwCoursesOtSelectRes;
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
        /// Runs NE_CdwShipmentsInSelect through the shipment operation. The command, request member
        /// and payload member all carry that same name and must stay in step.
        /// </summary>
        public NE_CdwShipmentsInSelectRes NE_CdwShipmentsInSelect(NE_CdwShipmentsInSelectReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    var resp = c.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_CdwShipmentsInSelect,

                        NE_CdwShipmentsInSelectReq = Req
                    });

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // Failures reported in the server log reach the caller only as
                    // ServiceException; the details stay in what LogAldedorResponse recorded.
                    if (mainForm.GetLogger().LogAldedorResponse("Авизиране", resp.Log, true) > 0)
                        throw new ServiceException();

                    if (resp.NE_CdwShipmentsInSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return resp.NE_CdwShipmentsInSelectRes;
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
        /// Runs NE_CdwShipmentsInForExtransSelect through the shipment operation, with the same
        /// three ordered checks as the other select methods.
        /// </summary>
        public NE_CdwShipmentsInForExtransSelectRes NE_CdwShipmentsInForExtransSelect(NE_CdwShipmentsInForExtransSelectReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    var resp = c.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_CdwShipmentsInForExtransSelect,

                        NE_CdwShipmentsInForExtransSelectReq = Req
                    });

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Авизиране", resp.Log, true) > 0)
                        throw new ServiceException();

                    // The payload is checked on its own because a non-null resp does not guarantee
                    // this member is filled.
                    if (resp.NE_CdwShipmentsInForExtransSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return resp.NE_CdwShipmentsInForExtransSelectRes;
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
        /// Receives a shipment through BRIRENEX_CDWarehouseControl. The request and response types
        /// belong to that operation, so they cannot be swapped with the ShipmentControl ones.
        /// </summary>
        public NE_CdwShipmentReceiveRes NE_CdwShipmentReceive(NE_CdwShipmentReceiveReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    // Warehouse receive and expedite commands use the separate
                    // BRIRENEX_CDWarehouseControl operation with CDWarehouseControlCommandTypes. A
                    // command from the shipment enum cannot be sent here.
                    var resp = c.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.NE_CdwShipmentReceive,

                        NE_CdwShipmentReceiveReq = Req
                    });

                    // The null checks and the rethrow rules are the same as for the shipment
                    // operation, even though the response type differs.
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The receive and expedite commands each log under their own label rather than
                    // the advise label used by most shipment queries.
                    if (mainForm.GetLogger().LogAldedorResponse("Приемане на пратка", resp.Log, true) > 0)
                        throw new ServiceException();

                    if (resp.NE_CdwShipmentReceiveRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Returns NE_CdwShipmentReceiveRes exactly as the warehouse operation produced
                    // it.
                    return resp.NE_CdwShipmentReceiveRes;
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
        /// Sends NE_CdwShipmentExpedate through the warehouse operation, with the same client
        /// lifetime and check order as NE_CdwShipmentReceive.
        /// </summary>
        public NE_CdwShipmentExpedateRes NE_CdwShipmentExpedate(NE_CdwShipmentExpedateReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    var resp = c.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.NE_CdwShipmentExpedate,

                        NE_CdwShipmentExpedateReq = Req
                    });

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // This label differs from the one NE_CdwCourseExpedate uses further down, so
                    // shipment and course expedite logs are recorded under different labels.
                    if (mainForm.GetLogger().LogAldedorResponse("Експадиране на пратка", resp.Log, true) > 0)
                        throw new ServiceException();

                    if (resp.NE_CdwShipmentExpedateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Returns NE_CdwShipmentExpedateRes, checked non-null just above.
                    return resp.NE_CdwShipmentExpedateRes;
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
        /// Sends NE_CdwCourseReceive through the warehouse operation. Its log label is shared with
        /// the four pause commands below.
        /// </summary>
        public NE_CdwCourseReceiveRes NE_CdwCourseReceive(NE_CdwCourseReceiveReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    var resp = c.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.NE_CdwCourseReceive,

                        NE_CdwCourseReceiveReq = Req
                    });

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The label passed here is repeated verbatim in the pause and pause-back
                    // methods, so log entries from all five share one label.
                    if (mainForm.GetLogger().LogAldedorResponse("Приемане на курс", resp.Log, true) > 0)
                        throw new ServiceException();

                    if (resp.NE_CdwCourseReceiveRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Returns NE_CdwCourseReceiveRes, checked non-null just above.
                    return resp.NE_CdwCourseReceiveRes;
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
        /// Sends NE_CdwCourseReceivingPause through the warehouse operation.
        /// NE_CdwCourseReceivingPauseBack below sends its paired command with identical structure.
        /// </summary>
        public NE_CdwCourseReceivingPauseRes NE_CdwCourseReceivingPause(NE_CdwCourseReceivingPauseReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    var resp = c.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.NE_CdwCourseReceivingPause,

                        NE_CdwCourseReceivingPauseReq = Req
                    });

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // This label is the same as in NE_CdwCourseReceive, so a pause is logged under
                    // that shared label.
                    if (mainForm.GetLogger().LogAldedorResponse("Приемане на курс", resp.Log, true) > 0)
                        throw new ServiceException();

                    if (resp.NE_CdwCourseReceivingPauseRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Returns NE_CdwCourseReceivingPauseRes, checked non-null just above.
                    return resp.NE_CdwCourseReceivingPauseRes;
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
        /// Sends NE_CdwCourseReceivingPauseBack through the warehouse operation. Only the Command
        /// value and the request and payload members differ from NE_CdwCourseReceivingPause.
        /// </summary>
        public NE_CdwCourseReceivingPauseBackRes NE_CdwCourseReceivingPauseBack(NE_CdwCourseReceivingPauseBackReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    var resp = c.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.NE_CdwCourseReceivingPauseBack,

                        NE_CdwCourseReceivingPauseBackReq = Req
                    });

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // Same shared label as NE_CdwCourseReceive and the pause commands.
                    if (mainForm.GetLogger().LogAldedorResponse("Приемане на курс", resp.Log, true) > 0)
                        throw new ServiceException();

                    if (resp.NE_CdwCourseReceivingPauseBackRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Returns NE_CdwCourseReceivingPauseBackRes, checked non-null just above.
                    return resp.NE_CdwCourseReceivingPauseBackRes;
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
        /// Sends NE_CdwCourseExpedatePause through the warehouse operation, paired with
        /// NE_CdwCourseExpedatePauseBack below.
        /// </summary>
        public NE_CdwCourseExpedatePauseRes NE_CdwCourseExpedatePause(NE_CdwCourseExpedatePauseReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    var resp = c.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.NE_CdwCourseExpedatePause,

                        NE_CdwCourseExpedatePauseReq = Req
                    });

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // Although this is an expedite-side command, it logs under the same label as
                    // NE_CdwCourseReceive, not the label NE_CdwCourseExpedate uses.
                    if (mainForm.GetLogger().LogAldedorResponse("Приемане на курс", resp.Log, true) > 0)
                        throw new ServiceException();

                    if (resp.NE_CdwCourseExpedatePauseRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Returns NE_CdwCourseExpedatePauseRes, checked non-null just above.
                    return resp.NE_CdwCourseExpedatePauseRes;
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
        /// Sends NE_CdwCourseExpedatePauseBack through the warehouse operation, with the same
        /// checks and exception handling as its paired pause method.
        /// </summary>
        public NE_CdwCourseExpedatePauseBackRes NE_CdwCourseExpedatePauseBack(NE_CdwCourseExpedatePauseBackReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    var resp = c.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.NE_CdwCourseExpedatePauseBack,

                        NE_CdwCourseExpedatePauseBackReq = Req
                    });

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // Same shared label as NE_CdwCourseReceive, so this call's log entries carry
                    // that label too.
                    if (mainForm.GetLogger().LogAldedorResponse("Приемане на курс", resp.Log, true) > 0)
                        throw new ServiceException();

                    if (resp.NE_CdwCourseExpedatePauseBackRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Returns NE_CdwCourseExpedatePauseBackRes, checked non-null just above.
                    return resp.NE_CdwCourseExpedatePauseBackRes;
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
        /// Sends NE_CdwCourseExpedate through the warehouse operation and returns its payload, or
        /// throws ServiceException after logging.
        /// </summary>
        public NE_CdwCourseExpedateRes NE_CdwCourseExpedate(NE_CdwCourseExpedateReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    var resp = c.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.NE_CdwCourseExpedate,

                        NE_CdwCourseExpedateReq = Req
                    });

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // This course expedite label is distinct from the shipment expedite label used
                    // in NE_CdwShipmentExpedate.
                    if (mainForm.GetLogger().LogAldedorResponse("Експедиране на курс", resp.Log, true) > 0)
                        throw new ServiceException();

                    if (resp.NE_CdwCourseExpedateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Returns NE_CdwCourseExpedateRes, checked non-null just above.
                    return resp.NE_CdwCourseExpedateRes;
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
        /// Sends NE_MissingTransportUnitReceive through the warehouse operation. It is the only
        /// warehouse command here that names a transport unit rather than a shipment or a course.
        /// </summary>
        public NE_MissingTransportUnitReceiveRes NE_MissingTransportUnitReceive(NE_MissingTransportUnitReceiveReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    var resp = c.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.NE_MissingTransportUnitReceive,

                        NE_MissingTransportUnitReceiveReq = Req
                    });

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // This call logs under its own label, separate from every other warehouse
                    // command in this class.
                    if (mainForm.GetLogger().LogAldedorResponse("Липсваща ТЕ", resp.Log, true) > 0)
                        throw new ServiceException();

                    if (resp.NE_MissingTransportUnitReceiveRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Returns NE_MissingTransportUnitReceiveRes, checked non-null just above.
                    return resp.NE_MissingTransportUnitReceiveRes;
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
        /// Sends NE_FixScheduleCreate through the shipment operation, not the warehouse one, so its
        /// Command value comes from ShipmentControllCommandTypes.
        /// </summary>
        public NE_FixScheduleCreateRes NE_FixScheduleCreate(NE_FixScheduleCreateReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    var resp = c.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_FixScheduleCreate,

                        NE_FixScheduleCreateReq = Req
                    });

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The label is the advise label again, so schedule creation is logged under
                    // the same label as NE_ShipmentLegAdvise.
                    if (mainForm.GetLogger().LogAldedorResponse("Авизиране", resp.Log, true) > 0)
                        throw new ServiceException();

                    if (resp.NE_FixScheduleCreateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Returns NE_FixScheduleCreateRes, checked non-null just above.
                    return resp.NE_FixScheduleCreateRes;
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
        /// Sends NE_ShipmentsSearch and returns the full NE_ShipmentsSearchRes, or throws
        /// ServiceException. NE_ShipmentsSearchService below sends the identical request but
        /// reports failure differently.
        /// </summary>
        public NE_ShipmentsSearchRes NE_ShipmentsSearch(NE_ShipmentsSearchReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    var resp = c.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_ShipmentsSearch,

                        NE_ShipmentsSearchReq = Req
                    });

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // Search failures reported in the server log stop here. The non-throwing
                    // variant below leaves this check to its caller.
                    if (mainForm.GetLogger().LogAldedorResponse("Авизиране", resp.Log, true) > 0)
                        throw new ServiceException();

                    if (resp.NE_ShipmentsSearchRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Returns the whole search payload. The variant below returns only its
                    // Shipments list.
                    return resp.NE_ShipmentsSearchRes;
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
        /// Returns an NE_Service instead of throwing. The two-argument constructor receives the
        /// server log and the Shipments list, and the one-argument constructor receives the
        /// exception, so callers must inspect the returned object to learn whether the search
        /// worked.
        /// </summary>
        public NE_Service<List<NE_Shipment02DTO>> NE_ShipmentsSearchService(NE_ShipmentsSearchReq Req)
        {
            try
            {
                using (IenolasvcClient c = new IenolasvcClient())
                {

                    // Session key, role key, command and request member are the same as in
                    // NE_ShipmentsSearch, so both methods send the same request for the same Req.
                    var resp = c.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.NE_ShipmentsSearch,

                        NE_ShipmentsSearchReq = Req
                    });


                    // Unlike NE_ShipmentsSearch, this variant checks nothing. If resp or
                    // resp.NE_ShipmentsSearchRes is null, the resulting NullReferenceException is
                    // caught below and returned inside the NE_Service. The server log in resp.Log
                    // goes to the caller without being passed through LogAldedorResponse here.
                    return new NE_Service<List<NE_Shipment02DTO>>(resp.Log, resp.NE_ShipmentsSearchRes.Shipments);
                }
            }
            catch (Exception ex)
            {
                // No logging happens here and no ServiceException is raised. Every failure inside
                // the try, including client construction or disposal, becomes the returned value,
                // so reporting it falls to the caller.
                return new NE_Service<List<NE_Shipment02DTO>>(ex);
            }
        }


    }


}
