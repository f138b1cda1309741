/*
 * Wraps the courier-control and shipment-control operations of the remote service as blocking
 * calls that either return a checked result or throw ServiceException. Each method opens a fresh
 * IenolasvcClient and fills a request with the current session key, the role key and a command
 * value that picks the operation. It then sends that request to BRIRENEX_CourierControl or
 * BRIRENEX_ShipmentControl. The reply passes up to three checks in a fixed order: a null reply, a
 * positive count from LogAldedorResponse over the reply log, and, for methods that return data, a
 * null result field. Any other exception is logged through mainForm's logger and replaced by a new
 * ServiceException, so callers handle one exception type. The methods keep no state of their own
 * and read only the mainForm and role members of the class.
 */
using enolasoapclient.AldedorSvc;
using welnerio.Forms;
using welnerio.Utils;
using System.Collections.Generic;

namespace welnerio.Services {
    public partial class BrirenexService {

        /// <summary>
        /// Sends Request unchanged as the AssignCourierToCustomerRequest payload under the
        /// AssignCourierToCustomer command. No reply field is read, so success means only that the
        /// reply was non-null and its log gave no positive count. Request is not checked for null
        /// here; it is placed in the request as given.
        /// </summary>
        public void AssignCourierToCustomer(AssignCourierToCustomerRequest Request) {
            try {
                // A new client is created for every call and disposed when the using block ends,
                // also when a ServiceException leaves it. An exception thrown by the constructor,
                // by the call or by Dispose falls to the generic catch below.
                using (IenolasvcClient client = new IenolasvcClient()) {
                    // The session key and role key are read at call time, so each request carries
                    // the values current at that moment. If role is null, reading role.Key throws
                    // here, and the generic catch turns that into a ServiceException.
                    BRIRENEX_CourierControlResponse res = client.BRIRENEX_CourierControl(new BRIRENEX_CourierControlRequest {
                        SessionKey                      = mainForm.GetSessionKey(), 
                        RoleKey                         = role.Key, 
                        Command                         = CourierControlCommandTypes.AssignCourierToCustomer, 
                        AssignCourierToCustomerRequest  = Request 
                    });
                    // A null reply is logged with the "(1)" suffix. That suffix marks a missing
                    // reply, as opposed to the "(2)" suffix this file uses for a reply that
                    // arrived without its result field.
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // LogAldedorResponse records the reply log under the given caption and returns
                    // a count. Only a count above zero aborts, and the method then throws without
                    // logging anything more itself. For example, a count of 2 throws, while 0 lets
                    // the method return normally.
                    if (mainForm.GetLogger().LogAldedorResponse("Генериране на график на куриер", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                }
            } catch (ServiceException) {
                // Rethrows a ServiceException raised above unchanged, so it skips the generic
                // handler below and is not logged a second time.
                throw;
            } catch (System.Exception ex) {
                // Any other failure, such as one from the client or from Dispose, is logged with
                // its message and the full exception. It is then replaced by a new
                // ServiceException built with no arguments, so the original exception is not
                // attached to it. Callers see only that type and have to read the log for the
                // cause.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Wraps CourierScheduleId in a new GetShipmentsAssignedToCourierRequest and returns the
        /// Shipments list of the reply. The id has no range check, so zero or a negative value goes
        /// to the server as given.
        /// </summary>
        public List<ShipmentContainer> GetShipmentsAssignedToCourier(int CourierScheduleId) {
            try {
                using(IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_CourierControlResponse res = client.BRIRENEX_CourierControl(new BRIRENEX_CourierControlRequest() {
                        SessionKey                      = mainForm.GetSessionKey(),
                        RoleKey                         = role.Key,
                        Command                         = CourierControlCommandTypes.GetShipmentsAssignedToCourier,
                        GetShipmentsAssignedToCourierRequest = new GetShipmentsAssignedToCourierRequest() { CourierScheduleId = CourierScheduleId }
                    });
                    // This check must run before any field of res is touched, because every later
                    // line dereferences res.
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The log check comes before the payload check. For example, a count of 1
                    // throws before Shipments is looked at, while 0 moves on to the null test
                    // below.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на графиците на куриерите", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                    // Only null counts as a missing result here. An empty but non-null list is a
                    // valid answer and is returned to the caller as is.
                    if (res.Shipments == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    // The list is returned from inside the using block. The client is disposed
                    // after the return value is taken, and a failure in Dispose at that point
                    // still ends as a ServiceException.
                    return res.Shipments;
                }
            } catch(ServiceException) {
                throw;
            } catch(System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req as the ReassingShipmentsToCourierRequest payload under the command of the same
        /// name. Like the other void methods, it reads nothing from the reply besides its log, so
        /// the caller learns of success only because no exception is thrown.
        /// </summary>
        public void ReassingShipmentsToCourier(ReassingShipmentsToCourierRequest Req) {
            try {
                using(IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_CourierControlResponse res = client.BRIRENEX_CourierControl(new BRIRENEX_CourierControlRequest() {
                        SessionKey                      = mainForm.GetSessionKey(),
                        RoleKey                         = role.Key,
                        Command                         = CourierControlCommandTypes.ReassingShipmentsToCourier ,
                        ReassingShipmentsToCourierRequest = Req
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на графиците на куриерите", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                }
            } catch(ServiceException) {
                throw;
            } catch(System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends no payload; the command alone selects the operation. It returns the reply's
        /// Schedules list, the same field GetCourierSchedulesHanged reads, so the two methods
        /// differ only in the command value sent.
        /// </summary>
        public List<CourierScheduleContainer> GetCourierSchedulesActive() {
            try {
                using (IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_CourierControlResponse res = client.BRIRENEX_CourierControl(new BRIRENEX_CourierControlRequest {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CourierControlCommandTypes.GetCourierSchedulesActive
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // A positive count here throws before Schedules is read, even if the reply
                    // also carries a list.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на графиците на куриерите", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                    // A null Schedules list aborts with the "(2)" suffix. An empty list passes and
                    // is returned, so callers get a non-null list or an exception.
                    if (res.Schedules == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return res.Schedules;
                }
            } catch (ServiceException) {
                throw;
            } catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same shape as GetCourierSchedulesActive, but sends the GetCourierSchedulesHanged
        /// command. Any change to the checks in one of these two methods has to be repeated in the
        /// other to keep their behaviour alike.
        /// </summary>
        public List<CourierScheduleContainer> GetCourierSchedulesHanged() {
            try {
                using (IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_CourierControlResponse res = client.BRIRENEX_CourierControl(new BRIRENEX_CourierControlRequest {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CourierControlCommandTypes.GetCourierSchedulesHanged
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на графиците на куриерите", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                    // Same null rule as in GetCourierSchedulesActive: an empty Schedules list is
                    // returned, and only a null one throws.
                    if (res.Schedules == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return res.Schedules;
                }
            } catch (ServiceException) {
                throw;
            } catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req in the SetShipmentCourierPickupDeliveryATADRequest field under the command of
        /// the same name and returns nothing. Whatever else the reply holds besides its log is not
        /// read here.
        /// </summary>
        public void SetShipmentCourierPickupDeliveryATAD(SetShipmentCourierPickupDeliveryATADRequest Req) {
            try {
                using (IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_CourierControlResponse res = client.BRIRENEX_CourierControl(new BRIRENEX_CourierControlRequest {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CourierControlCommandTypes.SetShipmentCourierPickupDeliveryATAD,
                        SetShipmentCourierPickupDeliveryATADRequest = Req
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The caption passed here is the text under which this operation's reply log
                    // is recorded. The count it returns is the only failure signal checked after
                    // the null test.
                    if (mainForm.GetLogger().LogAldedorResponse("Установяване на дата на събиране/разнос", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                }
            } catch (ServiceException) {
                throw;
            } catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends an AssignCourierToCustomerBackRequest under its own command on the courier
        /// endpoint. Its checks and error handling match AssignCourierToCustomer; only the command,
        /// the payload field and the log caption differ.
        /// </summary>
        public void AssignCourierToCustomerBack(AssignCourierToCustomerBackRequest Req) {
            try {
                using (IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_CourierControlResponse res = client.BRIRENEX_CourierControl(new BRIRENEX_CourierControlRequest {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CourierControlCommandTypes.AssignCourierToCustomerBack,
                        AssignCourierToCustomerBackRequest = Req
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Отказване на събиране/разнос", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                }
            } catch (ServiceException) {
                throw;
            } catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Uses the ReSetShipmentCourierPickupDeliveryATAD command and payload field, which are
        /// separate from those of SetShipmentCourierPickupDeliveryATAD. The server therefore
        /// receives them as two operations, although both methods check the reply in the same way.
        /// </summary>
        public void ReSetShipmentCourierPickupDeliveryATAD(ReSetShipmentCourierPickupDeliveryATADRequest Req) {
            try {
                using (IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_CourierControlResponse res = client.BRIRENEX_CourierControl(new BRIRENEX_CourierControlRequest {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CourierControlCommandTypes.ReSetShipmentCourierPickupDeliveryATAD,
                        ReSetShipmentCourierPickupDeliveryATADRequest = Req
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Редактиране на времена за събиране/разнос", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                }
            } catch (ServiceException) {
                throw;
            } catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Puts Req in the CourierScheduleProcessReq field, the same field
        /// SuspendCourierScheduleBack fills. Only the Command value tells the server which of the
        /// two operations to run, so swapping the command values would swap the operations.
        /// </summary>
        public void SuspendCourierSchedule(CourierScheduleProcessReq Req) {
            try {
                using (IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_CourierControlResponse res = client.BRIRENEX_CourierControl(new BRIRENEX_CourierControlRequest {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CourierControlCommandTypes.SuspendCourierSchedule,
                        CourierScheduleProcessReq = Req
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Генериране на график на куриер", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                }
            } catch (ServiceException) {
                throw;
            } catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Mirrors SuspendCourierSchedule, with the SuspendCourierScheduleBack command and the same
        /// payload type and field. It also uses the same log caption, so the log alone does not
        /// show which of the two ran.
        /// </summary>
        public void SuspendCourierScheduleBack(CourierScheduleProcessReq Req) {
            try {
                using (IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_CourierControlResponse res = client.BRIRENEX_CourierControl(new BRIRENEX_CourierControlRequest {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CourierControlCommandTypes.SuspendCourierScheduleBack,
                        CourierScheduleProcessReq = Req
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Генериране на график на куриер", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                }
            } catch (ServiceException) {
                throw;
            } catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Runs through BRIRENEX_ShipmentControl instead of the courier endpoint, but applies the same
        /// null, log and payload checks as the courier methods.
        /// </summary>
        public List<ShipmentObligationInfo> GetShipmentsAndObligationsForInvoiceA(GetShipmentsAndObligationsForInvoiceARequest Req) {
            try {
                using (IenolasvcClient client = new IenolasvcClient()) {
                    // On this endpoint the command comes from ShipmentControllCommandTypes rather
                    // than CourierControlCommandTypes. The reply is a
                    // BRIRENEX_ShipmentControlResponse, which carries the shipment-side result
                    // fields read in this and the following methods.
                    BRIRENEX_ShipmentControlResponse res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.GetShipmentsAndObligationsForInvoiceA,
                        GetShipmentsAndObligationsForInvoiceARequest = Req
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Only a positive count from LogAldedorResponse aborts. A zero count lets the
                    // method go on to the payload check, and a negative count is treated the same
                    // as zero.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на задължения за фактуриране", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                    // A null ShipmentObligarionInfos aborts with the "(2)" suffix, while an empty
                    // list passes through as a valid result.
                    if (res.ShipmentObligarionInfos == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return res.ShipmentObligarionInfos;
                }
            } catch (ServiceException) {
                throw;
            } catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same flow as GetShipmentsAndObligationsForInvoiceA, but with the B command and a
        /// GetShipmentsAndObligationsForInvoiceBRequest payload. Both return the reply's
        /// ShipmentObligarionInfos list and share one log caption, so log entries alone do not tell
        /// which variant ran.
        /// </summary>
        public List<ShipmentObligationInfo> GetShipmentsAndObligationsForInvoiceB(GetShipmentsAndObligationsForInvoiceBRequest Req) {
            try {
                using (IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_ShipmentControlResponse res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.GetShipmentsAndObligationsForInvoiceB,
                        GetShipmentsAndObligationsForInvoiceBRequest = Req
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на задължения за фактуриране", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                    if (res.ShipmentObligarionInfos == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return res.ShipmentObligarionInfos;
                }
            } catch (ServiceException) {
                throw;
            } catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req in the SetMasterStatusQreqReq field under the SetMasterStatusQreqResponse
        /// command and reads no result field. Success is only the absence of an exception after the
        /// null and log checks.
        /// </summary>
        public void SetMasterStatusQreqResponse(SetMasterStatusQreqReq Req) {
            try {
                using (IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_ShipmentControlResponse res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.SetMasterStatusQreqResponse,
                        SetMasterStatusQreqReq = Req
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Потвърждаване на цена", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                }
            } catch (ServiceException) {
                throw;
            } catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req in the request's CreateShipmentFromTemplate field and returns the reply's Sg
        /// object. Only Sg's presence is checked here; its contents are passed to the caller as
        /// received.
        /// </summary>
        public Sg CreateShipmentFromTemplate(CreateShipmentFromTemplateReq Req) {
            try {
                using(IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_ShipmentControlResponse res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest() {
                        SessionKey              = mainForm.GetSessionKey(),
                        RoleKey                 = role.Key,
                        Command                 = ShipmentControllCommandTypes.CreateShipmentFromTemplate,
                        CreateShipmentFromTemplate  = Req
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на пратка от шаблон", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                    // A reply whose log gave no positive count can still lack Sg. This separate
                    // check turns that case into a ServiceException instead of a null return.
                    if (res.Sg == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return res.Sg;
                }
            } catch(ServiceException) {
                throw;
            } catch(System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req as GetShipmentHistoryReq and returns the reply's SgHistory. It passes the same
        /// log caption as CreateShipmentFromTemplate, so a search of the log by caption finds
        /// entries from both methods.
        /// </summary>
        public SgHistory GetShipmentHistory(GetShipmentHistoryReq Req) {
            try {
                using (IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_ShipmentControlResponse res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.GetShipmentHistory,
                        GetShipmentHistoryReq = Req
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на пратка от шаблон", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                    if (res.SgHistory == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return res.SgHistory;
                }
            } catch (ServiceException) {
                throw;
            } catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// This method returns the reply's whole GetShipmentLocationsRes object instead of a list.
        /// As with the other result-returning methods, the caller receives it non-null or gets a
        /// ServiceException.
        /// </summary>
        public GetShipmentLocationsRes GetShipmentLocations(GetShipmentLocationsReq Req) {
            try {
                using (IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_ShipmentControlResponse res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.GetShipmentLocations,
                        GetShipmentLocationsReq = Req
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Локатор на пратка", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                    if (res.GetShipmentLocationsRes == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return res.GetShipmentLocationsRes;
                }
            } catch (ServiceException) {
                throw;
            } catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req in the ShipmentTusFromTugsGenerateReq field and returns the reply's
        /// ShipmentTusFromTugsGenerateRes after the same three checks.
        /// </summary>
        public ShipmentTusFromTugsGenerateRes ShipmentTusFromTugsGenerate(ShipmentTusFromTugsGenerateReq Req) {
            try {
                using (IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_ShipmentControlResponse res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.ShipmentTusFromTugsGenerate,
                        ShipmentTusFromTugsGenerateReq = Req
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на транспортни единици", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                    if (res.ShipmentTusFromTugsGenerateRes == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return res.ShipmentTusFromTugsGenerateRes;
                }
            } catch (ServiceException) {
                throw;
            } catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Takes no arguments and sends only the session key, the role key and the command. The new
        /// template comes back in the reply's ShipmentTemplate field, the same field
        /// LoadShipmentTemplate reads.
        /// </summary>
        public ShipmentTemplate CreateShipmentTemplate() {
            try {
                using(IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_ShipmentControlResponse res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest() {
                        SessionKey                  = mainForm.GetSessionKey(),
                        RoleKey                     = role.Key,
                        Command                     = ShipmentControllCommandTypes.CreateShipmentTemplate,
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // CreateShipmentTemplate, LoadShipmentTemplate and SaveShipmentTemplate all
                    // pass this one caption, so their log entries carry the same text.
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                    if (res.ShipmentTemplate == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return res.ShipmentTemplate;
                }
            } catch(ServiceException) {
                throw;
            } catch(System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req as LoadShipmentTemplateReq and returns the reply's ShipmentTemplate. A null
        /// template aborts with "(2)", so a caller never receives null from this method.
        /// </summary>
        public ShipmentTemplate LoadShipmentTemplate(LoadShipmentTemplateReq Req) {
            try {
                using (IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_ShipmentControlResponse res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest {
                        SessionKey      = mainForm.GetSessionKey(),
                        RoleKey         = role.Key,
                        Command         = ShipmentControllCommandTypes.LoadShipmentTemplate,
                        LoadShipmentTemplateReq = Req
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                    // The same field and check as in CreateShipmentTemplate. A change to how
                    // templates are read from the reply therefore belongs in both methods.
                    if (res.ShipmentTemplate == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return res.ShipmentTemplate;
                }
            } catch (ServiceException) {
                throw;
            } catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Template in the request's ShipmentTemplate field. A template obtained from
        /// CreateShipmentTemplate or LoadShipmentTemplate has the type this method takes, so it can
        /// be passed straight back.
        /// </summary>
        public void SaveShipmentTemplate(ShipmentTemplate Template) {
            try {
                using(IenolasvcClient client = new IenolasvcClient()) {
                    BRIRENEX_ShipmentControlResponse res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest() {
                        SessionKey                  = mainForm.GetSessionKey(),
                        RoleKey                     = role.Key,
                        Command                     = ShipmentControllCommandTypes.SaveShipmentTemplate,
                        ShipmentTemplate            = Template
                    });
                    if (res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Nothing besides the log is read from the reply. A caller sees a successful
                    // save only as the method returning normally, with no stored copy handed back.
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", res.Log, true) > 0) {
                        throw new ServiceException();
                    }
                }
            } catch(ServiceException) {
                throw;
            } catch(System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
    }
}
