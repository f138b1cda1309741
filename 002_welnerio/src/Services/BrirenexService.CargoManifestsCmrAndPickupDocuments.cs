/*
 * Each public method sends one command to a remote service and returns only the typed part of its
 * reply, turning every failure into a logged ServiceException. A method builds a request holding
 * the session key from mainForm, the key of role, a command value and the caller's Req, and sends
 * it through a new IenolasvcClient to one of four endpoints: road course, shipment, shipment
 * document or CD warehouse. The reply then passes up to three checks: a null reply, a positive
 * count from LogAldedorResponse, and a null typed result. NdocSetEdiSendHistoryEvent returns
 * nothing and skips the last check. The methods share only mainForm and role, and none of them
 * calls another, so they can be called in any order.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Windows.Forms;
using welnerio.Utils;

namespace welnerio.Services
{
    public partial class BrirenexService
    {
        /// <summary>
        /// Sends the caller's Req unchanged to the road-course endpoint as a shipment select for a
        /// cargo manifest. A normal return is never null, because each missing or failed part of
        /// the reply throws before the return is reached.
        /// </summary>
        public RoadCourseCargoManifestShipmentsSelectRes RoadCourseCargoManifestShipmentsSelect(RoadCourseCargoManifestShipmentsSelectReq Req)
        {
            // The try also covers creating the client, so an exception from the IenolasvcClient
            // constructor is logged and turned into a ServiceException like any other failure.
            try
            {
                // A fresh client is opened for this one call and disposed when the block ends;
                // nothing is kept between calls, so every method stands on its own.
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // GetSessionKey and role.Key are read again on every call, so a session key
                    // replaced between two calls is used by the next one. The road-course endpoint
                    // serves many commands, so Command and the filled ...Req property must name
                    // the same operation, or the server gets a command with no matching payload.
                    BRIRENEX_RoadCourseControlResponse res = client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,

                        Command = RoadCourseControlCommandTypes.RoadCourseCargoManifestShipmentsSelect,
                        RoadCourseCargoManifestShipmentsSelectReq = Req,
                    });

                    // First check: the whole reply is missing. The "(1)" tag tells this case apart
                    // in the log from the "(2)" case below, where the reply exists but its typed
                    // part is null.
                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The server's Log goes to the logger, which returns a count. Any positive
                    // count aborts before the typed result is read, so a reply that carries both
                    // errors and data still fails. For example, a count of 1 means a
                    // ServiceException is thrown and the data is dropped, while 0 lets the method
                    // go on to the next check.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на списък пратки", res.Log, true) > 0 /* if errors */) throw new ServiceException();
                    // Third check: the reply came back without errors in its log, but the field
                    // for this command is empty. Callers may rely on this check to receive a
                    // non-null result.
                    if (res.RoadCourseCargoManifestShipmentsSelectRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return res.RoadCourseCargoManifestShipmentsSelectRes;
                }
            }
            catch (ServiceException)
            {
                // A ServiceException here was already logged by one of the checks above.
                // Rethrowing it with a bare throw keeps its stack trace and stops the general
                // handler below from logging it again. Trace: a null reply gives one LogError,
                // then the throw, then this rethrow, so the caller sees exactly one log entry.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception, such as a transport or deserialization error, is logged
                // with its message and the exception object. It is then replaced by a new
                // ServiceException, so callers only need to catch that one type. The original
                // exception is not passed on as an inner exception, so its details exist only in
                // the log.
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same road-course pattern as the select above, but with the create command for a cargo
        /// manifest built from shipments. It returns the server's create result.
        /// </summary>
        public RoadCourseCargoManifestShipmentsCreateRes RoadCourseCargoManifestShipmentsCreate(RoadCourseCargoManifestShipmentsCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // Only RoadCourseCargoManifestShipmentsCreateReq is filled; the other ...Req
                    // properties of the request object are left at their defaults.
                    BRIRENEX_RoadCourseControlResponse res = client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,

                        Command = RoadCourseControlCommandTypes.RoadCourseCargoManifestShipmentsCreate,
                        RoadCourseCargoManifestShipmentsCreateReq = Req,
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The first argument is the label that LogAldedorResponse shows next to the
                    // server's messages. It does not change how the count is used: any count above
                    // zero still aborts.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на карго манифест", res.Log, true) > 0 /* if errors */) throw new ServiceException();
                    if (res.RoadCourseCargoManifestShipmentsCreateRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // This line is reached only after all three checks pass, so the value handed
                    // back is non-null.
                    return res.RoadCourseCargoManifestShipmentsCreateRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Creates the PEPCO bill of the shipment through the shipment control endpoint. Any failure
        /// is logged, then thrown as ServiceException.
        /// </summary>
        public ShipmentPepcoBillCreateRes ShipmentPepcoBillCreate(ShipmentPepcoBillCreateReq Req)
        {
            // Unlike the road-course methods, this one goes to the shipment endpoint. Its request
            // and reply types are BRIRENEX_ShipmentControlRequest/Response, and its command enum
            // is ShipmentControllCommandTypes, spelled as declared.
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Command ShipmentPepcoBillCreate must travel with ShipmentPepcoBillCreateReq.
                    // Setting a different command while filling this property would send a payload
                    // the command does not read.
                    BRIRENEX_ShipmentControlResponse res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = ShipmentControllCommandTypes.ShipmentPepcoBillCreate,
                        ShipmentPepcoBillCreateReq = Req,
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // This line has no inline marker, but the test is the same as in the other
                    // methods: a count above zero from LogAldedorResponse throws before the typed
                    // result is read.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Изготвяне на товарителница PEPCO", res.Log, true) > 0) throw new ServiceException();
                    // A reply with a clean log but no ShipmentPepcoBillCreateRes still fails here
                    // with the "(2)" tag.
                    if (res.ShipmentPepcoBillCreateRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return res.ShipmentPepcoBillCreateRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Road-course command that creates a free cargo manifest. Its flow is the same as the
        /// shipment-based create, so the only differences are the command value, the request
        /// property and the log label.
        /// </summary>
        public RoadCourseFreeCargoManifestCreateRes RoadCourseFreeCargoManifestCreate(RoadCourseFreeCargoManifestCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // The request carries RoadCourseFreeCargoManifestCreateReq under the matching
                    // command. Any validation of Req is left to the server, because this method
                    // does not inspect it.
                    BRIRENEX_RoadCourseControlResponse res = client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,

                        Command = RoadCourseControlCommandTypes.RoadCourseFreeCargoManifestCreate,
                        RoadCourseFreeCargoManifestCreateReq = Req,
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Server-reported errors are shown by the logger under this method's own label
                    // before the ServiceException is raised.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на свободен карго манифест", res.Log, true) > 0 /* if errors */) throw new ServiceException();
                    if (res.RoadCourseFreeCargoManifestCreateRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The typed result is returned as received, with no copying or change.
                    return res.RoadCourseFreeCargoManifestCreateRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Road-course command that creates a loading list from Req. It returns
        /// RoadCourseLoadingListCreateRes, or throws a ServiceException after logging.
        /// </summary>
        public RoadCourseLoadingListCreateRes RoadCourseLoadingListCreate(RoadCourseLoadingListCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // The endpoint, session handling and role key are the same as the other
                    // road-course calls. Only Command and RoadCourseLoadingListCreateReq select
                    // the operation.
                    BRIRENEX_RoadCourseControlResponse res = client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,

                        Command = RoadCourseControlCommandTypes.RoadCourseLoadingListCreate,
                        RoadCourseLoadingListCreateReq = Req,
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на товарен списък", res.Log, true) > 0 /* if errors */) throw new ServiceException();
                    // The typed result is checked separately from the log, because an empty log
                    // does not prove the server filled RoadCourseLoadingListCreateRes.
                    if (res.RoadCourseLoadingListCreateRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return res.RoadCourseLoadingListCreateRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Road-course command that creates a drop-delivery list. Its flow is the same as the
        /// loading-list method above.
        /// </summary>
        public RoadCourseDropDeliveryListCreateRes RoadCourseDropDeliveryListCreate(RoadCourseDropDeliveryListCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // The command RoadCourseDropDeliveryListCreate pairs with
                    // RoadCourseDropDeliveryListCreateReq. These two lines are the only ones that
                    // differ from the neighbouring road-course methods apart from the label and
                    // the result field.
                    BRIRENEX_RoadCourseControlResponse res = client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,

                        Command = RoadCourseControlCommandTypes.RoadCourseDropDeliveryListCreate,
                        RoadCourseDropDeliveryListCreateReq = Req,
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The label passed here is what the logger shows for this operation's server
                    // messages. The label text has no effect on control flow.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на заявка за транспорт", res.Log, true) > 0 /* if errors */) throw new ServiceException();
                    if (res.RoadCourseDropDeliveryListCreateRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // A normal return means the reply existed, its log count was zero, and
                    // RoadCourseDropDeliveryListCreateRes was set.
                    return res.RoadCourseDropDeliveryListCreateRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Road-course command that creates a CMR for the course from Req. Every failure path ends
        /// in a ServiceException after one log entry.
        /// </summary>
        public RoadCourseCMRCreateRes RoadCourseCMRCreate(RoadCourseCMRCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // RoadCourseCMRCreate is sent with RoadCourseCMRCreateReq. The reply field
                    // read later, RoadCourseCMRCreateRes, must match this command.
                    BRIRENEX_RoadCourseControlResponse res = client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,

                        Command = RoadCourseControlCommandTypes.RoadCourseCMRCreate,
                        RoadCourseCMRCreateReq = Req,
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Only the count returned by LogAldedorResponse decides whether to throw. The
                    // label string is for display in the log.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на заявка за транспорт", res.Log, true) > 0 /* if errors */) throw new ServiceException();
                    if (res.RoadCourseCMRCreateRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The CMR create result is returned as the server sent it.
                    return res.RoadCourseCMRCreateRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Road-course select that returns the shipments offered for building a CMR. Results from
        /// this call can be fed into the CMR create methods, but nothing here enforces that order.
        /// </summary>
        public RoadCourseCMRShipmentsSelectRes RoadCourseCMRShipmentsSelect(RoadCourseCMRShipmentsSelectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // The read-only select uses the same session and role keys as the create
                    // commands, so the server applies the same role to both.
                    BRIRENEX_RoadCourseControlResponse res = client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,

                        Command = RoadCourseControlCommandTypes.RoadCourseCMRShipmentsSelect,
                        RoadCourseCMRShipmentsSelectReq = Req,
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // If the server reports errors for the select, no partial shipment list is
                    // returned; the call throws instead.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на пратки за съдаване на CMR", res.Log, true) > 0 /* if errors */) throw new ServiceException();
                    if (res.RoadCourseCMRShipmentsSelectRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // A non-null RoadCourseCMRShipmentsSelectRes is guaranteed here by the check
                    // just above.
                    return res.RoadCourseCMRShipmentsSelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Road-course command that creates an empty CMR from Req. Its checks and error handling
        /// are the same as RoadCourseCMRCreate.
        /// </summary>
        public RoadCourseEmptyCMRCreateRes RoadCourseEmptyCMRCreate(RoadCourseEmptyCMRCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // Only the command and RoadCourseEmptyCMRCreateReq separate this call from the
                    // other road-course CMR calls.
                    BRIRENEX_RoadCourseControlResponse res = client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,

                        Command = RoadCourseControlCommandTypes.RoadCourseEmptyCMRCreate,
                        RoadCourseEmptyCMRCreateReq = Req,
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // A positive error count from the logger ends the call here, before
                    // RoadCourseEmptyCMRCreateRes is looked at.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на празно CMR", res.Log, true) > 0 /* if errors */) throw new ServiceException();
                    if (res.RoadCourseEmptyCMRCreateRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The empty-CMR result is returned unchanged.
                    return res.RoadCourseEmptyCMRCreateRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Shipment-endpoint command that creates a loading order. Its update counterpart follows,
        /// and the two share all handling except command, payload and label.
        /// </summary>
        public ShipmentLoadingOrderCreateRes ShipmentLoadingOrderCreate(ShipmentLoadingOrderCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // The shipment endpoint returns BRIRENEX_ShipmentControlResponse, so the
                    // result field read below belongs to that type, not to the road-course reply.
                    BRIRENEX_ShipmentControlResponse res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,

                        Command = ShipmentControllCommandTypes.ShipmentLoadingOrderCreate,
                        ShipmentLoadingOrderCreateReq = Req,
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Server errors for the create are logged under this label, and the typed
                    // result is then never returned.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на Loading order", res.Log, true) > 0 /* if errors */) throw new ServiceException();
                    if (res.ShipmentLoadingOrderCreateRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The created loading order result goes back to the caller as received.
                    return res.ShipmentLoadingOrderCreateRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Shipment-endpoint command that updates a loading order from Req. The method does not
        /// check that the order exists; any such rule is up to the server's reply.
        /// </summary>
        public ShipmentLoadingOrderUpdateRes ShipmentLoadingOrderUpdate(ShipmentLoadingOrderUpdateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // ShipmentLoadingOrderUpdate pairs with ShipmentLoadingOrderUpdateReq. Both
                    // names must change together if the command changes.
                    BRIRENEX_ShipmentControlResponse res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,

                        Command = ShipmentControllCommandTypes.ShipmentLoadingOrderUpdate,
                        ShipmentLoadingOrderUpdateReq = Req,
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // An update with logged errors throws, so a caller never receives a result for
                    // a partly failed update.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Редактиране на Loading order", res.Log, true) > 0 /* if errors */) throw new ServiceException();
                    if (res.ShipmentLoadingOrderUpdateRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The update result is returned only after all three checks pass.
                    return res.ShipmentLoadingOrderUpdateRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Shipment-endpoint command that creates labels for transport units. The result type
        /// ShipmentTuLabelsCreateRes holds whatever the server produced for them.
        /// </summary>
        public ShipmentTuLabelsCreateRes ShipmentTuLabelsCreate(ShipmentTuLabelsCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // Fresh session and role keys go with the ShipmentTuLabelsCreate command and
                    // its request.
                    BRIRENEX_ShipmentControlResponse res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,

                        Command = ShipmentControllCommandTypes.ShipmentTuLabelsCreate,
                        ShipmentTuLabelsCreateReq = Req,
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на етикети на транспортни единици", res.Log, true) > 0 /* if errors */) throw new ServiceException();
                    // The labels result is checked for null apart from the log count, with the
                    // same "(2)" tag as in the other methods.
                    if (res.ShipmentTuLabelsCreateRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return res.ShipmentTuLabelsCreateRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Shipment-endpoint command that creates a CMR for a shipment. It differs from
        /// RoadCourseCMRCreate in endpoint, request type and result type.
        /// </summary>
        public ShipmentCMRCreateRes ShipmentCMRCreate(ShipmentCMRCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // Because this goes through BRIRENEX_ShipmentControl, the command comes from
                    // ShipmentControllCommandTypes, not RoadCourseControlCommandTypes.
                    BRIRENEX_ShipmentControlResponse res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,

                        Command = ShipmentControllCommandTypes.ShipmentCMRCreate,
                        ShipmentCMRCreateReq = Req,
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Any error count above zero aborts the CMR creation result.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на CMR", res.Log, true) > 0 /* if errors */) throw new ServiceException();
                    if (res.ShipmentCMRCreateRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The shipment CMR result is returned unchanged.
                    return res.ShipmentCMRCreateRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Creates a ShipmentBelmelorBill document through the shipment control endpoint. Any
        /// failure is logged, then thrown as ServiceException.
        /// </summary>
        public ShipmentBelmelorBillCreateRes ShipmentBelmelorBillCreate(ShipmentBelmelorBillCreateReq Req)
        {
            // Shipment-endpoint command for ShipmentBelmelorBillCreate. Apart from command,
            // payload and result field, its handling is the same as ShipmentPepcoBillCreate.
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // ShipmentBelmelorBillCreateReq is paired with its own command value on the
                    // shared shipment request type.
                    BRIRENEX_ShipmentControlResponse res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,

                        Command = ShipmentControllCommandTypes.ShipmentBelmelorBillCreate,
                        ShipmentBelmelorBillCreateReq = Req,
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The label only affects what the logger shows. The throw depends only on the
                    // returned count.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на CMR", res.Log, true) > 0 /* if errors */) throw new ServiceException();
                    if (res.ShipmentBelmelorBillCreateRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Returned only when the reply, its log and ShipmentBelmelorBillCreateRes all
                    // pass the checks.
                    return res.ShipmentBelmelorBillCreateRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends a history event to the shipment-document endpoint and returns nothing. Success
        /// therefore means only that the reply was non-null and its log count was zero.
        /// </summary>
        public void NdocSetEdiSendHistoryEvent(NdocSetEdiSendHistoryEventReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // This is the only method here that uses BRIRENEX_ShipmentDocumentControl and
                    // ShipmentDocumentControlCommandTypes.
                    BRIRENEX_ShipmentDocumentControlResponse res = client.BRIRENEX_ShipmentDocumentControl(new BRIRENEX_ShipmentDocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,

                        Command = ShipmentDocumentControlCommandTypes.NdocSetEdiSendHistoryEvent,
                        NdocSetEdiSendHistoryEventReq = Req
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // No typed result is read after this check. A reply without errors ends the
                    // method normally, and the using block then disposes the client.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Изпращане на партньор", res.Log, true) > 0 /* if errors */) throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// CD-warehouse command that creates a pickup document from Req. It goes to the fourth
        /// endpoint, BRIRENEX_CDWarehouseControl.
        /// </summary>
        public CDPickupDocumentCreateRes CDPickupDocumentCreate(CDPickupDocumentCreateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // The CD-warehouse request carries the same session and role keys as the other
                    // endpoints, together with CDPickupDocumentCreate and its payload.
                    BRIRENEX_CDWarehouseControlResponse res = client.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,

                        Command = CDWarehouseControlCommandTypes.CDPickupDocumentCreate,
                        CDPickupDocumentCreateReq = Req,
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The label shown here is the same one used by the other CD-warehouse methods
                    // and ShipmentTuLabelsCreate. Only the count drives the throw.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на етикети на транспортни единици", res.Log, true) > 0 /* if errors */) throw new ServiceException();
                    if (res.CDPickupDocumentCreateRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The pickup document result is returned as the server sent it.
                    return res.CDPickupDocumentCreateRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// CD-warehouse command CDPickupDocumentCreateAll. It takes its own request type and
        /// returns CDPickupDocumentCreateAllRes, separate from the single-document call above.
        /// </summary>
        public CDPickupDocumentCreateAllRes CDPickupDocumentCreateAll(CDPickupDocumentCreateAllReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // Command and payload both name CDPickupDocumentCreateAll. The endpoint reads
                    // the payload that matches the command.
                    BRIRENEX_CDWarehouseControlResponse res = client.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,

                        Command = CDWarehouseControlCommandTypes.CDPickupDocumentCreateAll,
                        CDPickupDocumentCreateAllReq = Req,
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на етикети на транспортни единици", res.Log, true) > 0 /* if errors */) throw new ServiceException();
                    // A clean log with an empty CDPickupDocumentCreateAllRes still fails here.
                    if (res.CDPickupDocumentCreateAllRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Reached only when every check has passed.
                    return res.CDPickupDocumentCreateAllRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// CD-warehouse command NE_MissingTransportUnitInventory, sending Req and returning the
        /// server's typed reply. Names are used as declared.
        /// </summary>
        public NE_MissingTransportUnitInventoryRes NE_MissingTransportUnitInventory(NE_MissingTransportUnitInventoryReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // The NE_MissingTransportUnitInventory command pairs with its matching Req
                    // property on the CD-warehouse request.
                    BRIRENEX_CDWarehouseControlResponse res = client.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,

                        Command = CDWarehouseControlCommandTypes.NE_MissingTransportUnitInventory,
                        NE_MissingTransportUnitInventoryReq = Req,
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Errors reported by the server stop the call here, as in every method of this
                    // class part.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на етикети на транспортни единици", res.Log, true) > 0 /* if errors */) throw new ServiceException();
                    if (res.NE_MissingTransportUnitInventoryRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The result is non-null here because of the check above.
                    return res.NE_MissingTransportUnitInventoryRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                // As in the other methods, the caller gets a bare ServiceException, and the cause
                // is recorded only by the LogException call above.
                throw new ServiceException();
            }
        }
    }
}
