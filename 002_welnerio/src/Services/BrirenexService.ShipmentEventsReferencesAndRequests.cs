/*
 * Wraps shipment, shipment-request and road-course operations as calls to a SOAP service, with one
 * method per server command. Every method opens its own IenolasvcClient and builds a request
 * carrying the session key from mainForm and the current role's key. It sets the Command and its
 * matching payload field, then sends the request to one of three endpoints:
 * BRIRENEX_ShipmentControl, BRIRENEX_ShipmentRequestControl or BRIRENEX_RoadCourseControl. The
 * response passes ordered gates: a null check, the logger's count from LogAldedorResponse and, for
 * data-returning methods, a null check of the result field. Any failure reaches callers only as a
 * ServiceException.
 */
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using System;

namespace welnerio.Services
{
    public partial class BrirenexService
    {
        /// <summary>
        /// Fetches a shipment's event schedule through the ShipmentEventsGet command and returns
        /// the server's result object. It never returns null, because a missing result ends in a
        /// ServiceException instead.
        /// </summary>
        public ShipmentEventsGetRes ShipmentEventsGet(ShipmentEventsGetReq Req)
        {
            // The try wraps the client's whole lifetime, so errors from building the request, from
            // the call and from disposal at the end of the using block all reach the catch clauses
            // below. A failing Dispose after a good response still turns into a ServiceException.
            try
            {
                // A new client is made for this single call and disposed when the block ends,
                // including when a ServiceException is thrown from inside it.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The session key is read when the request is built, so every call sends
                    // whatever mainForm holds at that moment. Only the payload field that matches
                    // Command is assigned here.
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.ShipmentEventsGet,
                        ShipmentEventsGetReq = Req
                    };

                    // This is a synchronous round trip. A fault thrown here skips the checks below
                    // and lands in the generic catch.
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(request);
                    // This check must come before the Log check. Reading response.Log on a null
                    // response would throw a NullReferenceException, which the generic catch would
                    // then log as a bare exception instead of this error.
                    if (response == null)
                    {
                        // The (1) in the "server returned no result" message separates a null
                        // response from the (2) case below, where the response exists but its
                        // result field is empty.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        // Thrown inside the try, this passes unchanged through the catch
                        // (ServiceException) clause rather than being logged again.
                        throw new ServiceException();
                    }
                    // LogAldedorResponse records the server's log under the given caption and
                    // returns a count. Only a positive count aborts: 0 lets the call go on, while
                    // 1 or more throws. The failure is already logged by then, so the
                    // ServiceException is created without arguments.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на график на пратка", response.Log, true) > 0)
                        throw new ServiceException();
                    // A response can be present and pass the log check yet lack the result object.
                    // This check keeps null from reaching the caller.
                    if (response.ShipmentEventsGetRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    // Returning inside using still disposes the client before the value reaches
                    // the caller.
                    return response.ShipmentEventsGetRes;
                }
            }
            catch (ServiceException)
            {
                // This rethrows the exception as is, keeping its stack trace. Without this clause
                // the generic catch below would log an already-logged failure a second time and
                // replace the exception.
                throw;
            }
            catch (Exception ex)
            {
                // Every other exception is logged with its full details. The message is passed as
                // an argument to a "{0}" pattern rather than being used as the pattern itself.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                // The original exception is not attached to the new one, so callers can only see
                // its details in the log.
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends a manually entered set of actual times for shipment events with the
        /// ShipmentAtadSaveManual command. It is void, so there is no result to check: success
        /// means a non-null response whose log count is not positive.
        /// </summary>
        public void ShipmentAtadSaveManual(SetShipmentEventAtadReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.ShipmentAtadSaveManual,
                        SetShipmentEventAtadReq = Req
                    };

                    // The same endpoint serves both reads and writes; which one it performs
                    // depends only on Command.
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Unlike ShipmentEventsGet, no result field is read after this check, so a
                    // response that passes it ends the method normally.
                    if (mainForm.GetLogger().LogAldedorResponse("Промяна на реалните времена", response.Log, true) > 0)
                        throw new ServiceException();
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
        /// Same flow as ShipmentAtadSaveManual, but it sends SetShipmentEventEtadReq with the
        /// ShipmentEtadSaveManual command and logs under its own caption.
        /// </summary>
        public void ShipmentEtadSaveManual(SetShipmentEventEtadReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.ShipmentEtadSaveManual,
                        SetShipmentEventEtadReq = Req
                    };

                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // A positive count from the logger is the only server-side failure this method
                    // detects.
                    if (mainForm.GetLogger().LogAldedorResponse("Промяна на ETA/ETD", response.Log, true) > 0)
                        throw new ServiceException();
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
        /// Sends the BelmelorATADSetter command with its request. It shares the caption used for
        /// saving actual times, so its log entries appear under the same heading.
        /// </summary>
        public void BelmelorATADSetter(BelmelorATADSetterReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.BelmelorATADSetter,
                        BelmelorATADSetterReq = Req
                    };

                    // This goes to the same BRIRENEX_ShipmentControl endpoint as the manual save
                    // methods. Only Command and the BelmelorATADSetterReq field tell the server
                    // which operation to run.
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Промяна на реалните времена", response.Log, true) > 0)
                        throw new ServiceException();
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
        /// Creates a shipment reference. CreateShipmentReference, EditShipmentReference and
        /// DeleteShipmentReference all send the same SgRefsProcessorReq type, so the Command value
        /// alone selects the operation, and passing an object to the wrong method runs the wrong
        /// one on the server.
        /// </summary>
        public void CreateShipmentReference(SgRefsProcessorReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.CreateShipmentReference,
                        SgRefsProcessorReq = Req
                    };

                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The server's verdict is known only through the log count. Nothing from the
                    // response is handed back to the caller.
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на референция", response.Log, true) > 0)
                        throw new ServiceException();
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
        /// Edits a shipment reference. It is identical to CreateShipmentReference apart from the
        /// Command value and the log caption.
        /// </summary>
        public void EditShipmentReference(SgRefsProcessorReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.EditShipmentReference,
                        SgRefsProcessorReq = Req
                    };

                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Редактиране на референция", response.Log, true) > 0)
                        throw new ServiceException();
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
        /// Deletes a shipment reference through the DeleteShipmentReference command. Nothing is
        /// returned, so a ServiceException is the only sign of failure.
        /// </summary>
        public void DeleteShipmentReference(SgRefsProcessorReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.DeleteShipmentReference,
                        SgRefsProcessorReq = Req
                    };

                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на референция", response.Log, true) > 0)
                        throw new ServiceException();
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
        /// Lists shipment requests. This method and the request methods after it, through
        /// ShipmentRequestOrderCreate, go to BRIRENEX_ShipmentRequestControl instead of
        /// BRIRENEX_ShipmentControl, with their own request, response and command types.
        /// </summary>
        public GetShipmentRequestsRes GetShipmentRequests(GetShipmentRequestsReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlRequest request = new BRIRENEX_ShipmentRequestControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.GetShipmentRequests,
                        GetShipmentRequestsReq = Req
                    };

                    // The request and response types here belong to the shipment request endpoint.
                    // Each Command must come from BRIRENEX_ShipmentRequestControlCommandTypes to match
                    // this call.
                    BRIRENEX_ShipmentRequestControlResponse response = client.BRIRENEX_ShipmentRequestControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък със запитвания", response.Log, true) > 0)
                        throw new ServiceException();
                    // Reached only when the log count is zero or less, so a server-reported error
                    // is logged under its caption and a (2) message is never written for it.
                    if (response.GetShipmentRequestsRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.GetShipmentRequestsRes;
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
        /// Creates an offer for a shipment request and returns the server's result, never null.
        /// </summary>
        public ShipmentRequestOfferCreateRes ShipmentRequestOfferCreate(ShipmentRequestOfferCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlRequest request = new BRIRENEX_ShipmentRequestControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.ShipmentRequestOfferCreate,
                        ShipmentRequestOfferCreateReq = Req
                    };

                    BRIRENEX_ShipmentRequestControlResponse response = client.BRIRENEX_ShipmentRequestControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // ShipmentRequestConformationCreate, ShipmentRequestCancelationCreate,
                    // ShipmentRequestNoPossibilityCreate, ShipmentRequestNoPossibilityRegister and
                    // ShipmentRequestOrderCreate pass this same caption, so their log entries
                    // appear under the same heading.
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на оферта по запитване", response.Log, true) > 0)
                        throw new ServiceException();
                    if (response.ShipmentRequestOfferCreateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.ShipmentRequestOfferCreateRes;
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
        /// Sends ShipmentRequestConformationCreateReq with the matching command on the shipment
        /// request endpoint and returns ShipmentRequestConformationCreateRes, never null.
        /// </summary>
        public ShipmentRequestConformationCreateRes ShipmentRequestConformationCreate(ShipmentRequestConformationCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlRequest request = new BRIRENEX_ShipmentRequestControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.ShipmentRequestConformationCreate,
                        ShipmentRequestConformationCreateReq = Req
                    };

                    BRIRENEX_ShipmentRequestControlResponse response = client.BRIRENEX_ShipmentRequestControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на оферта по запитване", response.Log, true) > 0)
                        throw new ServiceException();
                    if (response.ShipmentRequestConformationCreateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.ShipmentRequestConformationCreateRes;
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
        /// Sends the ShipmentRequestCancelationCreate command on the shipment request endpoint. Its
        /// flow matches ShipmentRequestOfferCreate step for step.
        /// </summary>
        public ShipmentRequestCancelationCreateRes ShipmentRequestCancelationCreate(ShipmentRequestCancelationCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlRequest request = new BRIRENEX_ShipmentRequestControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.ShipmentRequestCancelationCreate,
                        ShipmentRequestCancelationCreateReq = Req
                    };

                    BRIRENEX_ShipmentRequestControlResponse response = client.BRIRENEX_ShipmentRequestControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на оферта по запитване", response.Log, true) > 0)
                        throw new ServiceException();
                    if (response.ShipmentRequestCancelationCreateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.ShipmentRequestCancelationCreateRes;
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
        /// Sends the ShipmentRequestNoPossibilityCreate command and returns its result object. The
        /// response goes through the same three checks as the other request methods.
        /// </summary>
        public ShipmentRequestNoPossibilityCreateRes ShipmentRequestNoPossibilityCreate(ShipmentRequestNoPossibilityCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlRequest request = new BRIRENEX_ShipmentRequestControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.ShipmentRequestNoPossibilityCreate,
                        ShipmentRequestNoPossibilityCreateReq = Req
                    };

                    BRIRENEX_ShipmentRequestControlResponse response = client.BRIRENEX_ShipmentRequestControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на оферта по запитване", response.Log, true) > 0)
                        throw new ServiceException();
                    if (response.ShipmentRequestNoPossibilityCreateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.ShipmentRequestNoPossibilityCreateRes;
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
        /// Differs from ShipmentRequestNoPossibilityCreate only in its request type, its Command
        /// value and the result field it returns.
        /// </summary>
        public ShipmentRequestNoPossibilityRegisterRes ShipmentRequestNoPossibilityRegister(ShipmentRequestNoPossibilityRegisterReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlRequest request = new BRIRENEX_ShipmentRequestControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.ShipmentRequestNoPossibilityRegister,
                        ShipmentRequestNoPossibilityRegisterReq = Req
                    };

                    BRIRENEX_ShipmentRequestControlResponse response = client.BRIRENEX_ShipmentRequestControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на оферта по запитване", response.Log, true) > 0)
                        throw new ServiceException();
                    if (response.ShipmentRequestNoPossibilityRegisterRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.ShipmentRequestNoPossibilityRegisterRes;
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
        /// Sends the ShipmentRequestOrderCreate command with its request on the shipment request
        /// endpoint and returns the result object.
        /// </summary>
        public ShipmentRequestOrderCreateRes ShipmentRequestOrderCreate(ShipmentRequestOrderCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlRequest request = new BRIRENEX_ShipmentRequestControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.ShipmentRequestOrderCreate,
                        ShipmentRequestOrderCreateReq = Req
                    };

                    BRIRENEX_ShipmentRequestControlResponse response = client.BRIRENEX_ShipmentRequestControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на оферта по запитване", response.Log, true) > 0)
                        throw new ServiceException();
                    if (response.ShipmentRequestOrderCreateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.ShipmentRequestOrderCreateRes;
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
        /// Searches shipments, back on BRIRENEX_ShipmentControl with the SearchShipments command.
        /// The result object is returned as received, without checks on its contents.
        /// </summary>
        public SearchShipmentsRes SearchShipments(SearchShipmentsReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlRequest request = new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.SearchShipments,
                        SearchShipmentsReq = Req
                    };

                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Търсене на пратка", response.Log, true) > 0)
                        throw new ServiceException();
                    // A null result here is treated as a server error and logged with the (2)
                    // marker, not as zero matches.
                    if (response.SearchShipmentsRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.SearchShipmentsRes;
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
        /// Creates a carrier order for a road course on the third endpoint,
        /// BRIRENEX_RoadCourseControl, which has its own request and response types and
        /// RoadCourseControlCommandTypes.
        /// </summary>
        public RoadCourseOrderToCarrierCreateRes RoadCourseOrderToCarrierCreate(RoadCourseOrderToCarrierCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlRequest request = new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = RoadCourseControlCommandTypes.RoadCourseOrderToCarrierCreate,
                        RoadCourseOrderToCarrierCreateReq = Req
                    };

                    BRIRENEX_RoadCourseControlResponse response = client.BRIRENEX_RoadCourseControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // RoadCourseOrderToCarrierEnCreate passes the same caption, so log entries
                    // from the two methods share a heading.
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на заявка за транспорт", response.Log, true) > 0)
                        throw new ServiceException();
                    if (response.RoadCourseOrderToCarrierCreateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.RoadCourseOrderToCarrierCreateRes;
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
        /// Same as RoadCourseOrderToCarrierCreate but with the En-suffixed request, command and
        /// result types. The caller chooses between them only by which method it calls.
        /// </summary>
        public RoadCourseOrderToCarrierEnCreateRes RoadCourseOrderToCarrierEnCreate(RoadCourseOrderToCarrierEnCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlRequest request = new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = RoadCourseControlCommandTypes.RoadCourseOrderToCarrierEnCreate,
                        RoadCourseOrderToCarrierEnCreateReq = Req
                    };

                    BRIRENEX_RoadCourseControlResponse response = client.BRIRENEX_RoadCourseControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на заявка за транспорт", response.Log, true) > 0)
                        throw new ServiceException();
                    if (response.RoadCourseOrderToCarrierEnCreateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.RoadCourseOrderToCarrierEnCreateRes;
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
        /// Sends the RoadCourseCargoManifestPartnersSelect command on the road course endpoint and
        /// returns its result object, never null.
        /// </summary>
        public RoadCourseCargoManifestPartnersSelectRes RoadCourseCargoManifestPartnersSelect(RoadCourseCargoManifestPartnersSelectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlRequest request = new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = RoadCourseControlCommandTypes.RoadCourseCargoManifestPartnersSelect,
                        RoadCourseCargoManifestPartnersSelectReq = Req
                    };

                    BRIRENEX_RoadCourseControlResponse response = client.BRIRENEX_RoadCourseControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Инвличване на партньорски терминали", response.Log, true) > 0)
                        throw new ServiceException();
                    if (response.RoadCourseCargoManifestPartnersSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.RoadCourseCargoManifestPartnersSelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                // The caller receives only a ServiceException; the original exception's details
                // stay in the log.
                throw new ServiceException();
            }
        }
    }
}
