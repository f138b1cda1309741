/*
 * Each public method sends one command through the single BRIRENEX_ShipmentControl call of a new
 * IenolasvcClient, and fills only the request field that belongs to that command. It also attaches
 * the current session key from mainForm and role.Key. The reply then passes three checks in a
 * fixed order: the reply object must exist, LogAldedorResponse must report no errors in Reply.Log,
 * and the command's own result field must be set. A reply that passes is returned as the typed
 * result. Any failed check or other exception is logged through mainForm's logger and turned into
 * a ServiceException built with no arguments. The client keeps nothing between calls, so, as far
 * as this class goes, the methods can be called in any order.
 */
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using System;

namespace welnerio.Services
{
    public partial class BrirenexService
    {
        #region Protocols

        /// <summary>
        /// Removes a shipment from an office protocol through the BRIRENEX_ShipmentControl command. It
        /// returns the response payload, which is never null. Every failure, whether transport,
        /// service-reported or a missing result, surfaces as ServiceException after it has been
        /// logged.
        /// </summary>
        public CodP1OfficeShipmentRemoveRes CodP1OfficeShipmentRemove(CodP1OfficeShipmentRemoveReq Req)
        {
            // The try encloses the using block as well as the service call. An exception raised
            // while the client is being created or disposed therefore reaches the same two catch
            // clauses as one thrown by the call itself.
            try
            {
                // A new client is created for each call and disposed by the using block. No
                // channel is shared between calls, so this class keeps no connection state.
                using (var Client = new IenolasvcClient())
                {
                    // Every protocol operation goes through the same BRIRENEX_ShipmentControl endpoint.
                    // The Command value chooses the operation, and only the request field that
                    // matches it is filled in. If Command is changed without also changing which
                    // field is set, the service gets a command with no payload.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.CodP1OfficeShipmentRemove,
                        CodP1OfficeShipmentRemoveReq = Req
                    });

                    #region Processing reply

                    // A null reply is logged with the "(1)" suffix and the missing payload with
                    // "(2)", so the log shows which of the two checks failed. All methods in this
                    // region use the same two suffixes.
                    if (Reply == null)
                    {
                        // The text goes through Misc.GetInternalErrorMessage, the same helper the
                        // general catch uses for exception messages, before it reaches LogError.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        // The exception is built with no arguments, so it carries no inner
                        // exception. The only record of why the call failed is the log entry
                        // written just above.
                        throw new ServiceException();
                    }

                    // LogAldedorResponse returns a count that is above zero when the service
                    // reported errors in Reply.Log, and the response is treated as failed. A zero
                    // or negative count lets the method go on to the payload check. The call logs
                    // the messages itself, so only the throw is needed here.
                    if (mainForm.GetLogger().LogAldedorResponse("Изключване на пратка от проткол.", Reply.Log, true) > 0)
                    {
                        // This throw, like the others inside the try, is caught first by catch
                        // (ServiceException) and rethrown unchanged. Without that clause, the
                        // general catch would log an already-logged failure a second time and
                        // replace the exception.
                        throw new ServiceException();
                    }

                    // The payload is checked only after the service log has been read. If the
                    // service failed and left this field null, the user sees the service's own
                    // errors rather than a generic "no result" message.
                    if (Reply.CodP1OfficeShipmentRemoveRes == null)
                    {
                        // Reaching this line means Reply existed and the error count was zero or
                        // less. The service reported no errors but still left
                        // CodP1OfficeShipmentRemoveRes unset.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    // This return is reached only after both null checks and the service error
                    // count have passed.
                    return Reply.CodP1OfficeShipmentRemoveRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                // Any other failure (a channel or timeout error, a fault, or an exception from the
                // logger) is logged with its message and stack. It is then turned into a
                // ServiceException, so callers only ever get that one exception type from these
                // methods.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                // The new exception does not wrap e, so a caller cannot see the original exception
                // type or stack trace. Those exist only in the entry that LogException wrote on
                // the line above.
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Lists the responsible persons used when settling cash on delivery. The same command
        /// serves both P1 and P2 protocols. Failure handling is the same as in
        /// CodP1OfficeShipmentRemove.
        /// </summary>
        public CodP1orP2ResponsablePersonsSelectRes CodP1orP2ResponsablePersonsSelect(CodP1orP2ResponsablePersonsSelectReq Req)
        {
            try
            {
                // The using block disposes the client on every exit from the block, including the
                // throws below and a normal return, because Dispose runs in the block's implicit
                // finally.
                using (var Client = new IenolasvcClient())
                {
                    // The command name covers both P1 and P2. The only other input is Req, which
                    // goes to the service as given, with no check or change in this method.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.CodP1orP2ResponsablePersonsSelect,
                        CodP1orP2ResponsablePersonsSelectReq = Req
                    });

                    #region Processing reply

                    // Reply.Log is read only after this check, so a null reply never reaches
                    // LogAldedorResponse.
                    if (Reply == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // A positive count of service errors aborts the call; the messages are already
                    // logged.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на отговорни лица за отчитане на наложен платеж", Reply.Log,true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // An empty person list inside a non-null result is still a success. Only a
                    // missing result object counts as an error.
                    if (Reply.CodP1orP2ResponsablePersonsSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    // The result object is handed back exactly as it came in the reply. This
                    // method does no copying or filtering.
                    return Reply.CodP1orP2ResponsablePersonsSelectRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                // If the logger itself throws here, that exception leaves the method as it is. A
                // catch clause does not guard its own body, so it is not turned into a
                // ServiceException.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Selects P1 settlement protocols. Its pipeline is the same as the other methods in this
        /// region.
        /// </summary>
        public CodP1SelectRes CodP1Select(CodP1SelectReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // Only CodP1SelectReq is set, and the P2 and P3 request fields keep their
                    // defaults. Anyone copying this method for another protocol type has to change
                    // both Command and the field name.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.CodP1Select,
                        CodP1SelectReq = Req
                    });

                    #region Processing reply

                    if (Reply == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The P1, P2 and P3 select methods share this log caption, so the log does not
                    // tell which protocol type failed.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на протоколи за отчитане", Reply.Log,true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // CodP1SelectRes is the only result field read from the reply. Any other field
                    // the service might fill is ignored.
                    if (Reply.CodP1SelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    // The caller gets the service's result object itself, with no copy or change
                    // made here.
                    return Reply.CodP1SelectRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Selects P2 settlement protocols.
        /// </summary>
        public CodP2SelectRes CodP2Select(CodP2SelectReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // This request carries the same four kinds of data as every other method here:
                    // session key, role key, command and a single request field.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.CodP2Select,
                        CodP2SelectReq = Req
                    });

                    #region Processing reply

                    // The order of checks matters. If CodP2SelectRes were read before this test, a
                    // null reply would raise a NullReferenceException. The general catch would
                    // then log it as an internal error instead of writing the "(1)" message.
                    if (Reply == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на протоколи за отчитане", Reply.Log,true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A CodP2SelectRes object with no rows in it still counts as success. Only
                    // null is rejected here.
                    if (Reply.CodP2SelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    // Reaching this return means the reply existed, the service reported no errors
                    // and CodP2SelectRes was set.
                    return Reply.CodP2SelectRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Selects P3 settlement protocols.
        /// </summary>
        public CodP3SelectRes CodP3Select(CodP3SelectReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // The command and request field are CodP3Select and CodP3SelectReq. The rest
                    // of the request is built exactly as in the P1 and P2 selects.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.CodP3Select,
                        CodP3SelectReq = Req
                    });

                    #region Processing reply

                    if (Reply == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на протоколи за отчитане", Reply.Log,true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // This check runs only after the service log has been read. If the service
                    // failed and also sent no CodP3SelectRes, the throw above has already fired.
                    if (Reply.CodP3SelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    // The P3 select result is returned directly from the reply.
                    return Reply.CodP3SelectRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Confirms a P1 protocol. Since the call changes server state, a ServiceException does not
        /// tell whether the server applied the change before the failure.
        /// </summary>
        public CodP1ConfirmRes CodP1Confirm(CodP1ConfirmReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // mainForm.GetSessionKey() is called while each request is built. If the
                    // session key has changed since an earlier call, this request carries the new
                    // one.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.CodP1Confirm,
                        CodP1ConfirmReq = Req
                    });

                    #region Processing reply

                    if (Reply == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The confirm methods for P1, P2, P3 and P1 office all log under the same
                    // caption.
                    if (mainForm.GetLogger().LogAldedorResponse("Потвърждаване на протокол", Reply.Log,true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A ServiceException from this check or an earlier one gives the caller no way
                    // to tell the service-error case from the missing-result case. Only the log
                    // tells them apart.
                    if (Reply.CodP1ConfirmRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    // This return is the only way out of CodP1Confirm that does not throw.
                    return Reply.CodP1ConfirmRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Cancels a P1 protocol. As with confirm, a transport failure leaves it unknown whether
        /// the cancel happened on the server.
        /// </summary>
        public CodP1CancelRes CodP1Cancel(CodP1CancelReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // CodP1Cancel is sent together with CodP1CancelReq. Setting a different
                    // request field with this command would leave the service with no cancel
                    // payload.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.CodP1Cancel,
                        CodP1CancelReq = Req
                    });

                    #region Processing reply

                    if (Reply == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // No other method in this region uses this log caption.
                    if (mainForm.GetLogger().LogAldedorResponse("Анулиране на протокол", Reply.Log,true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // Only a null CodP1CancelRes is rejected here. The method does not inspect
                    // what the result object contains.
                    if (Reply.CodP1CancelRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    return Reply.CodP1CancelRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Requests print data for a type 1 protocol. The result is returned as it arrives, and no
        /// rendering is done here.
        /// </summary>
        public Cod1PrintRes Cod1Print(Cod1PrintReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // Cod1Print, Cod2Print and Cod3Print differ only in the command value and the
                    // names of the request and result fields. Their check sequence and log caption
                    // are the same.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.Cod1Print,
                        Cod1PrintReq = Req
                    });

                    #region Processing reply

                    if (Reply == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The three print methods share one log caption.
                    if (mainForm.GetLogger().LogAldedorResponse("Печат на протокол", Reply.Log,true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // The print result is tested only for null. Its contents go back to the caller
                    // without any checks.
                    if (Reply.Cod1PrintRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    // Whatever the caller does with the print data happens outside this method,
                    // which returns Cod1PrintRes as received.
                    return Reply.Cod1PrintRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Requests print data for a type 2 protocol.
        /// </summary>
        public Cod2PrintRes Cod2Print(Cod2PrintReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // Cod2Print is paired with Cod2PrintReq. The session key and role key are
                    // taken in the same way as for every other command.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.Cod2Print,
                        Cod2PrintReq = Req
                    });

                    #region Processing reply

                    if (Reply == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Печат на протокол", Reply.Log,true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // This check sits after the service-log check. If the service reported errors,
                    // those errors are what gets logged, rather than the "(2)" message.
                    if (Reply.Cod2PrintRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    // Cod2PrintRes is returned directly, with no copy made.
                    return Reply.Cod2PrintRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Requests print data for a type 3 protocol.
        /// </summary>
        public Cod3PrintRes Cod3Print(Cod3PrintReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // Cod3Print is sent with Cod3PrintReq. No other request field is filled.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.Cod3Print,
                        Cod3PrintReq = Req
                    });

                    #region Processing reply

                    if (Reply == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Печат на протокол", Reply.Log,true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A null Cod3PrintRes after an error-free service log is logged with the "(2)"
                    // suffix and turned into a ServiceException.
                    if (Reply.Cod3PrintRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    return Reply.Cod3PrintRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Confirms a P2 protocol.
        /// </summary>
        public CodP2ConfirmRes CodP2Confirm(CodP2ConfirmReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // CodP2Confirm is paired with CodP2ConfirmReq. Req is passed on without a null
                    // check in this method.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.CodP2Confirm,
                        CodP2ConfirmReq = Req
                    });

                    #region Processing reply

                    if (Reply == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // This line uses the same caption as the other confirm methods, so only the
                    // messages that LogAldedorResponse writes show which confirm failed.
                    if (mainForm.GetLogger().LogAldedorResponse("Потвърждаване на протокол", Reply.Log,true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // Only a missing CodP2ConfirmRes is rejected. An empty but non-null result
                    // object is returned.
                    if (Reply.CodP2ConfirmRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    return Reply.CodP2ConfirmRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Confirms a P1 office protocol. This is separate from CodP1Confirm and sends its own
        /// command and request field.
        /// </summary>
        public CodP1OfficeConfirmRes CodP1OfficeConfirm(CodP1OfficeConfirmReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // The office variant sends CodP1OfficeConfirm with CodP1OfficeConfirmReq.
                    // Filling CodP1ConfirmReq instead would leave this command with no payload.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.CodP1OfficeConfirm,
                        CodP1OfficeConfirmReq = Req
                    });

                    #region Processing reply

                    if (Reply == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Потвърждаване на протокол", Reply.Log,true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // The result field checked must match the command sent. CodP1ConfirmRes is not
                    // consulted here.
                    if (Reply.CodP1OfficeConfirmRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    // CodP1OfficeConfirmRes is returned as received, after all three checks have
                    // passed.
                    return Reply.CodP1OfficeConfirmRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads one P1 protocol.
        /// </summary>
        public CodP1LoadRes CodP1Load(CodP1LoadReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // CodP1Load is sent with CodP1LoadReq. The structure is the same as every
                    // other method here, so an error in the request shows up through the service
                    // log or a fault caught below.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.CodP1Load,
                        CodP1LoadReq = Req
                    });

                    #region Processing reply

                    if (Reply == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The three protocol loads and Cod3UnpayedCustomersSelect all log under this
                    // caption.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на протокол", Reply.Log,true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A null CodP1LoadRes after a clean service log produces the "(2)" entry and a
                    // ServiceException.
                    if (Reply.CodP1LoadRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    return Reply.CodP1LoadRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads one P2 protocol.
        /// </summary>
        public CodP2LoadRes CodP2Load(CodP2LoadReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // CodP2Load is paired with CodP2LoadReq. Nothing else in the request changes
                    // from the P1 load.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.CodP2Load,
                        CodP2LoadReq = Req
                    });

                    #region Processing reply

                    if (Reply == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на протокол", Reply.Log,true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // As in each method here, the result field is checked only after the service
                    // log, so errors the service reported take priority in the log.
                    if (Reply.CodP2LoadRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    return Reply.CodP2LoadRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads one P3 protocol.
        /// </summary>
        public CodP3LoadRes CodP3Load(CodP3LoadReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // CodP3Load is sent with CodP3LoadReq. The reply is then handled in the same
                    // three-step order.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.CodP3Load,
                        CodP3LoadReq = Req
                    });

                    #region Processing reply

                    if (Reply == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на протокол", Reply.Log,true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // Only null is rejected. What the loaded P3 result contains is left for the
                    // caller to check.
                    if (Reply.CodP3LoadRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    return Reply.CodP3LoadRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Lists customers with unpaid type 3 amounts.
        /// </summary>
        public Cod3UnpayedCustomersSelectRes Cod3UnpayedCustomersSelect(Cod3UnpayedCustomersSelectReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // Cod3UnpayedCustomersSelect is paired with its own request field. Req is
                    // forwarded unchanged.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.Cod3UnpayedCustomersSelect,
                        Cod3UnpayedCustomersSelectReq = Req
                    });

                    #region Processing reply

                    if (Reply == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // This method uses the "load protocol" caption, so errors from it look like
                    // protocol-load errors in the log.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на протокол", Reply.Log,true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A non-null result with no customers in it is returned as a success. Only a
                    // missing result object throws here.
                    if (Reply.Cod3UnpayedCustomersSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    return Reply.Cod3UnpayedCustomersSelectRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Confirms a P3 protocol.
        /// </summary>
        public CodP3ConfirmRes CodP3Confirm(CodP3ConfirmReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // CodP3Confirm is sent with CodP3ConfirmReq and the session key and role key
                    // read at this moment.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.CodP3Confirm,
                        CodP3ConfirmReq = Req
                    });

                    #region Processing reply

                    if (Reply == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Потвърждаване на протокол", Reply.Log,true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // Reaching this check means the service log had no errors. A null
                    // CodP3ConfirmRes is still treated as failure.
                    if (Reply.CodP3ConfirmRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    return Reply.CodP3ConfirmRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Selects P2 and P3 protocols that can be picked for payout. It only reads; nothing is
        /// paid by this call.
        /// </summary>
        public Cod23ForPaymentSelectRes Cod23ForPaymentSelect(Cod23ForPaymentSelectReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // Cod23ForPaymentSelect is paired with Cod23ForPaymentSelectReq. The request
                    // is otherwise built exactly as in the other methods.
                    var Reply = Client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentControllCommandTypes.Cod23ForPaymentSelect,
                        Cod23ForPaymentSelectReq = Req
                    });

                    #region Processing reply

                    if (Reply == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // Errors are logged under the payout caption even though this call only
                    // selects.
                    if (mainForm.GetLogger().LogAldedorResponse("Изплащане на протокол", Reply.Log,true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // The result object is required even though the service reported no errors.
                    // Its contents are not examined here.
                    if (Reply.Cod23ForPaymentSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    // Cod23ForPaymentSelectRes goes back to the caller as received.
                    return Reply.Cod23ForPaymentSelectRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e)
            {
                // Only the exception message goes into the logged text; the exception object is
                // passed along for detail.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                // As in every method here, callers see only ServiceException. Whether the failure
                // was a transport error, a service-reported error or a missing result can be
                // learned only from the log.
                throw new ServiceException();
            }
        }


        #endregion
    }
}
