/*
 * Wraps server operations in calls on a new IenolasvcClient: the module list, route point library
 * upkeep, shipment lists, and saving, loading and cancelling shipments. Each request carries
 * mainForm's session key and role.Key. The synchronous methods check the reply and either return
 * its payload or log and throw ServiceException, so callers only ever see that one exception type.
 * The Async methods keep their client in a field that also marks a request as in flight. Their
 * Completed handlers repeat the reply checks, close the client, clear the field and report the
 * outcome through messageReceiver. FormatStatusAsString and HasIndex only read a shipment's
 * ShipmentIndex text and make no server call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;

namespace welnerio.Services
{
    public partial class BrirenexService
    {
        /// <summary>
        /// Gives the session key for each request and the logger that receives each failure; every
        /// server method uses it, so it has to be set before any of them is called.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// role.Key is read each time a request is built, so a request carries whatever key this
        /// container holds at that moment.
        /// </summary>
        private RoleContainer role;
        /// <summary>
        /// Optional; only the asynchronous completion handlers use it, and each checks for null
        /// first, so without it asynchronous calls still run but their outcome reaches no one.
        /// </summary>
        private IMessageReceiver messageReceiver;

        /// <summary>
        /// Only stores the three references; no client or connection is created until a method
        /// runs.
        /// </summary>
        public BrirenexService(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver = null)
        {
            mainForm = MainForm;
            role = Role;
            messageReceiver = MessageReceiver;
        }

        /// <summary>
        /// Sends LIST and returns res.Items as the server sent it, possibly empty; a null reply,
        /// counted errors in the reply log or a null Items list each end in a logged
        /// ServiceException.
        /// </summary>
        public List<BrirenexModuleContainer> GetBrirenexModules()
        {
            try
            {
                // A fresh client per call, disposed by the using block on every exit including the
                // throws below; an exception raised while disposing is caught by the general
                // handler like any other.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var res = client.BRIRENEX_ModuleControl(new BRIRENEX_ModuleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ModuleControlCommandTypes.LIST
                    });

                    // A null reply has no Log to inspect, so this check must come before
                    // LogAldedorResponse reads res.Log.
                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(
                            Misc.GetInternalErrorMessage("сървъра не върна резултат (1)")
                            , true);
                        throw new ServiceException();
                    }
                    // A count above zero from LogAldedorResponse means the server reported
                    // errors. These have already been logged, so only a ServiceException is
                    // thrown.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на информация за транспортните модули", res.Log, true) > 0)
                        throw new ServiceException();
                    // Checked only after the log, so a reply that reports errors counts as a
                    // failure even when Items is present.
                    if (res.Items == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)")
                            , true);
                        throw new ServiceException();
                    }
                    return res.Items;
                }
            }
            catch (ServiceException)
            {
                // Client has logged this already
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception, such as a transport failure or timeout, is logged once here
                // and replaced by ServiceException, so nothing but ServiceException leaves this
                // method.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }



        /// <summary>
        /// Sends the given item with SAVE and returns res.Item from the reply, not the argument
        /// passed in, so the caller gets the object the server sent back.
        /// </summary>
        public RoutePointLibItemContainer SaveRoutePointLib(RoutePointLibItemContainer RoutePointLibItem)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var res = client.BRIRENEX_RoutePointLibControl(new BRIRENEX_RoutePointLibControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoutePointLibControlCommandTypes.SAVE,
                        Item = RoutePointLibItem
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(
                            Misc.GetInternalErrorMessage("сървъра не върна резултат (1)")
                            , true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на товарен / разтоварен пункт", res.Log, true) > 0)
                        throw new ServiceException();
                    if (res.Item == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)")
                            , true);
                        throw new ServiceException();
                    }
                    return res.Item;
                }
            }
            catch (ServiceException)
            {
                // Client has logged this already
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Runs REBUILD and waits for it with this client's default binding timeouts. Unlike
        /// RebuildRoutePointLibAsync it sends no ClientKey and returns nothing. Success means a
        /// non-null reply whose log holds no counted errors.
        /// </summary>
        public void RebuildRoutePointLib()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var res = client.BRIRENEX_RoutePointLibControl(new BRIRENEX_RoutePointLibControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoutePointLibControlCommandTypes.REBUILD
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(
                            Misc.GetInternalErrorMessage("сървъра не върна резултат (1)")
                            , true);
                        throw new ServiceException();
                    }
                    // No payload is checked after this, so a non-null reply with no counted errors
                    // is success.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", res.Log, true) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                // Client has logged this already
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Starts REBUILD without waiting. While a rebuild started here has not completed, another
        /// call returns at once and its ClientKey is dropped. The outcome arrives later in the
        /// Completed handler below.
        /// </summary>
        public void RebuildRoutePointLibAsync(string ClientKey)
        {
            try
            {
                // The field is the in-flight guard: it stays set from here until the Completed
                // handler clears it.
                if (rebuildRoutePointLibAsyncClient != null)
                    return;

                // Stored before the request starts, so a call made while the request runs already
                // sees it as pending.
                rebuildRoutePointLibAsyncClient = new IenolasvcClient();
                // Sets 24-hour receive and send timeouts on this client's binding before the
                // request starts, so the long rebuild is not cut short by the default timeouts the
                // synchronous methods use.
                rebuildRoutePointLibAsyncClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(24, 0, 0);
                rebuildRoutePointLibAsyncClient.Endpoint.Binding.SendTimeout = new TimeSpan(24, 0, 0);
                // The handler is attached before the call starts so the completion cannot be
                // raised unobserved.
                rebuildRoutePointLibAsyncClient.BRIRENEX_RoutePointLibControlCompleted += rebuildRoutePointLibAsync_BRIRENEX_RoutePointLibControlCompleted;
                rebuildRoutePointLibAsyncClient.BRIRENEX_RoutePointLibControlAsync(new BRIRENEX_RoutePointLibControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    ClientKey = ClientKey,
                    Command = RoutePointLibControlCommandTypes.REBUILD
                });
            }
            catch (ServiceException)
            {
                // Client has logged this already
                throw;
            }
            catch (Exception ex)
            {
                // Clearing the field when the start fails lets a later call try again; if it
                // stayed set, every later call would return at the guard.
                rebuildRoutePointLibAsyncClient = null;
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Handles the end of the asynchronous rebuild. The receiver is notified only on success;
        /// on failure it gets no message, and the failure is logged but not rethrown.
        /// </summary>
        void rebuildRoutePointLibAsync_BRIRENEX_RoutePointLibControlCompleted(object sender, BRIRENEX_RoutePointLibControlCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result throws if the call faulted or was cancelled. In that case the
                // client is closed and the in-flight field cleared in finally, so later
                // RebuildRoutePointLibAsync calls can start a new rebuild.
                BRIRENEX_RoutePointLibControlResponse res = e.Result;
                // On the normal path the client is closed and cleared here, before the reply
                // checks, so the finally block finds the field null and does nothing more.
                rebuildRoutePointLibAsyncClient.Close();
                rebuildRoutePointLibAsyncClient = null;
                if (res == null)
                {
                    mainForm.GetLogger().LogError(
                        Misc.GetInternalErrorMessage("сървъра не върна резултат (1)")
                        , true);
                    throw new ServiceException();
                }
                // Reached only with a delivered reply, because a faulted call already threw when
                // e.Result was read.
                if (mainForm.GetLogger().LogAldedorResponse("Индексиране на библиотеката с товарни/разтоварни пунктове", res.Log, true) > 0)
                    throw new ServiceException();

                // The message carries null as data; receivers can only tell it apart by the
                // handler name passed as its text.
                if (messageReceiver != null)
                    messageReceiver.ProcessMessage("rebuildRoutePointLibAsync_BRIRENEX_RoutePointLibControlCompleted", null, this);
            }
            catch (ServiceException)
            {
                // Client has logged this already
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
            finally
            {
                // The field is still set here only if reading e.Result or the Close above threw.
                // Close is tried again inside its own empty catch, because a faulted channel can
                // throw on Close, and the field is cleared either way.
                if (rebuildRoutePointLibAsyncClient != null)
                {
                    try
                    {
                        rebuildRoutePointLibAsyncClient.Close();
                    }
                    catch { }
                    rebuildRoutePointLibAsyncClient = null;
                }
            }
        }



        /// <summary>
        /// Sends DELETE_RPL with Req and returns nothing; success is a non-null reply with no
        /// counted errors, and no payload is read.
        /// </summary>
        public void DeletedRoutePointLibItem(DeletedRoutePointLibItemReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var res = client.BRIRENEX_RoutePointLibControl(new BRIRENEX_RoutePointLibControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoutePointLibControlCommandTypes.DELETE_RPL,
                        DeletedRoutePointLibItemReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(
                            Misc.GetInternalErrorMessage("сървъра не върна резултат (1)")
                            , true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", res.Log, true) > 0)
                        throw new ServiceException();

                }
            }
            catch (ServiceException)
            {
                // Client has logged this already
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Sends REHASH_RPL with Req and returns nothing; as with the delete, only the null reply
        /// and the log errors are checked.
        /// </summary>
        public void RehashRoutePointLib(RehashRoutePointLibReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var res = client.BRIRENEX_RoutePointLibControl(new BRIRENEX_RoutePointLibControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoutePointLibControlCommandTypes.REHASH_RPL,
                        RehashRoutePointLibReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(
                            Misc.GetInternalErrorMessage("сървъра не върна резултат (1)")
                            , true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", res.Log, true) > 0)
                        throw new ServiceException();

                }
            }
            catch (ServiceException)
            {
                // Client has logged this already
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Sends GET_RPL and returns the reply's whole GetRoutePointLibItemsRes object, after the
        /// same null, log and payload checks as the other readers.
        /// </summary>
        public GetRoutePointLibItemsRes GetRoutePointLibItems(GetRoutePointLibItemsReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var res = client.BRIRENEX_RoutePointLibControl(new BRIRENEX_RoutePointLibControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoutePointLibControlCommandTypes.GET_RPL,
                        GetRoutePointLibItemsReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(
                            Misc.GetInternalErrorMessage("сървъра не върна резултат (1)")
                            , true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от товарни/разтоварни пунктове", res.Log, true) > 0)
                        throw new ServiceException();

                    if (res.GetRoutePointLibItemsRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)")
                            , true);
                        throw new ServiceException();
                    }
                    return res.GetRoutePointLibItemsRes;
                }
            }
            catch (ServiceException)
            {
                // Client has logged this already
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Lists shipments with LS and waits for the reply. Unlike GetShipmentsAsync it does not
        /// fill StatusName, so the shipments come back exactly as the server sent them.
        /// </summary>
        public List<ShipmentContainer> GetShipments(ShipmentListFilter ListFilter)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var res = client.BRIRENEX_ShipmentOrderControl(new BRIRENEX_ShipmentOrderControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentOrderControllCommandTypes.LS,
                        ListFilter = ListFilter
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(
                            Misc.GetInternalErrorMessage("сървъра не върна резултат (1)")
                            , true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", res.Log, true) > 0)
                        throw new ServiceException();

                    if (res.Shipments == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)")
                            , true);
                        throw new ServiceException();
                    }
                    return res.Shipments;
                }
            }
            catch (ServiceException)
            {
                // Client has logged this already
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Starts the same LS listing without waiting. While one started here is pending, another
        /// call returns at once and its ListFilter is dropped. The client keeps its default binding
        /// timeouts. The list reaches the caller only as a messageReceiver message from
        /// GetShipmentsAsyncCompleted.
        /// </summary>
        public void GetShipmentsAsync(ShipmentListFilter ListFilter)
        {
            try
            {
                if (refillShipmentsAsyncClient != null)
                    return;

                refillShipmentsAsyncClient = new IenolasvcClient();
                refillShipmentsAsyncClient.BRIRENEX_ShipmentOrderControlCompleted += GetShipmentsAsyncCompleted;
                refillShipmentsAsyncClient.BRIRENEX_ShipmentOrderControlAsync(new BRIRENEX_ShipmentOrderControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ShipmentOrderControllCommandTypes.LS,
                    ListFilter = ListFilter
                });
            }
            catch (Exception ex)
            {
                // This method has no separate ServiceException catch, so any failure to start is
                // logged and rethrown as a new ServiceException, and the guard field is cleared
                // for a retry.
                refillShipmentsAsyncClient = null;
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Completion of GetShipmentsAsync. On success it fills each shipment's StatusName, closes
        /// the client and sends the "refill OK" message with the list. Any failure sends "refill
        /// FAILED" with null data. Nothing is rethrown, since there is no caller waiting on this
        /// event.
        /// </summary>
        void GetShipmentsAsyncCompleted(object sender, BRIRENEX_ShipmentOrderControlCompletedEventArgs e)
        {
            try
            {
                BRIRENEX_ShipmentOrderControlResponse res = e.Result;

                if (res == null)
                {
                    mainForm.GetLogger().LogError(
                        Misc.GetInternalErrorMessage("сървъра не върна резултат (1)")
                        , true);
                    throw new ServiceException();
                }
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", res.Log, true) > 0)
                    throw new ServiceException();

                if (res.Shipments == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)")
                        , true);
                    throw new ServiceException();
                }

                // Status display names keyed by the shipment's Status value; it is fetched once
                // per reply, not once per shipment.
                var lookups = LookupResolvers.ShipmentStatusTypesLookupResolver.GetResolverAsDictionary();
                foreach (var s in res.Shipments)
                {
                    // If the lookup throws, for example for a Status missing from the dictionary,
                    // the empty catch leaves that shipment's StatusName unchanged and the loop
                    // goes on with the rest.
                    try
                    {
                        s.StatusName = lookups[s.Status];
                    }
                    catch { }
                }
                // Closed and cleared before the OK message is sent, so a receiver that calls
                // GetShipmentsAsync again from ProcessMessage is not turned away by the guard.
                try
                {
                    refillShipmentsAsyncClient.Close();
                }
                catch { }
                refillShipmentsAsyncClient = null;
                // The OK message passes res.Shipments with StatusName already filled as its data.
                if (messageReceiver != null)
                    messageReceiver.ProcessMessage("welnerio.Services.BrirenexService: shipment list refill OK", res.Shipments, this);
            }
            catch (ServiceException)
            {
                // Client has logged this already
                if (messageReceiver != null)
                    messageReceiver.ProcessMessage("welnerio.Services.BrirenexService: shipment list refill FAILED", null, this);
            }
            catch (Exception ex)
            {
                // Covers anything but ServiceException, such as e.Result throwing for a faulted or
                // cancelled call; it is logged and reported as FAILED like the other failures.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                if (messageReceiver != null)
                    messageReceiver.ProcessMessage("welnerio.Services.BrirenexService: shipment list refill FAILED", null, this);
            }
            finally
            {
                // Closes the finished client and clears the field on every path, including
                // failures, so the next GetShipmentsAsync call is never blocked by a finished request.
                try
                {
                    ((IenolasvcClient)sender).Close();
                }
                catch { }
                refillShipmentsAsyncClient = null;
            }
        }


        /// <summary>
        /// Each Async method here uses one of these both as its client and as its in-flight flag:
        /// null means no request of that kind is pending, and a non-null value makes the next call
        /// return without starting another.
        /// </summary>
        IenolasvcClient shipmentsGetAsyncClient;
        IenolasvcClient coursesGetAsyncClient;
        IenolasvcClient refillShipmentsAsyncClient;
        IenolasvcClient refillCoursesAsyncClient;
        IenolasvcClient rebuildRoutePointLibAsyncClient;


        /// <summary>
        /// Starts SHIPMENTS_GET with Req without waiting, guarded by shipmentsGetAsyncClient in the
        /// same way as GetShipmentsAsync; a call made while one is pending is dropped.
        /// </summary>
        public void ShipmentsGetAsync(ShipmentsGetReq Req)
        {
            try
            {
                if (shipmentsGetAsyncClient != null)
                    return;

                shipmentsGetAsyncClient = new IenolasvcClient();
                shipmentsGetAsyncClient.BRIRENEX_ShipmentOrderControlCompleted += shipmentsGetAsyncClient_BRIRENEX_ShipmentOrderControlCompleted;
                shipmentsGetAsyncClient.BRIRENEX_ShipmentOrderControlAsync(new BRIRENEX_ShipmentOrderControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ShipmentOrderControllCommandTypes.SHIPMENTS_GET,
                    ShipmentsGetReq = Req
                });
            }
            catch (Exception ex)
            {
                // As in GetShipmentsAsync, the guard is cleared and every start failure becomes a
                // logged ServiceException.
                shipmentsGetAsyncClient = null;
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Completion of ShipmentsGetAsync. It runs the same null, log and payload checks, fills
        /// StatusName and reports through messageReceiver. The finally block always closes the
        /// client and clears the guard.
        /// </summary>
        void shipmentsGetAsyncClient_BRIRENEX_ShipmentOrderControlCompleted(object sender, BRIRENEX_ShipmentOrderControlCompletedEventArgs e)
        {
            try
            {
                BRIRENEX_ShipmentOrderControlResponse res = e.Result;

                if (res == null)
                {
                    mainForm.GetLogger().LogError(
                        Misc.GetInternalErrorMessage("сървъра не върна резултат (1)")
                        , true);
                    throw new ServiceException();
                }
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък с пратки", res.Log, true) > 0)
                    throw new ServiceException();

                // Only ShipmentsGetRes is checked here. A null Shipments list inside it makes the
                // loop below throw, and the general catch logs that and sends FAILED.
                if (res.ShipmentsGetRes == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)")
                        , true);
                    throw new ServiceException();
                }

                // Same status-name lookup as in GetShipmentsAsyncCompleted; a failing lookup
                // leaves that one shipment's StatusName as it was.
                var lookups = LookupResolvers.ShipmentStatusTypesLookupResolver.GetResolverAsDictionary();
                foreach (var s in res.ShipmentsGetRes.Shipments)
                {
                    try
                    {
                        s.StatusName = lookups[s.Status];
                    }
                    catch { }
                }
                // The success message here is "shipment list RFL OK", and every failure path sends
                // "shipment list RFL FAILED". Receivers must match these exact strings.
                if (messageReceiver != null)
                    messageReceiver.ProcessMessage("shipment list RFL OK", res.ShipmentsGetRes.Shipments, this);
            }
            catch (ServiceException)
            {
                // Client has logged this already
                if (messageReceiver != null)
                    messageReceiver.ProcessMessage("shipment list RFL FAILED", null, this);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                if (messageReceiver != null)
                    messageReceiver.ProcessMessage("shipment list RFL FAILED", null, this);
            }
            finally
            {
                // Closes through the field, which nothing in the try clears. Close sits in its own
                // empty catch because a faulted channel can throw there. The guard is cleared
                // after the OK or FAILED message has been sent.
                try
                {
                    shipmentsGetAsyncClient.Close();
                }
                catch { }
                shipmentsGetAsyncClient = null;
            }
        }

        /// <summary>
        /// Sends the request with SAVE and returns the SgSaveReq from the reply, not the argument
        /// passed in.
        /// </summary>
        public SgSaveReq SaveShipment(SgSaveReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.SAVE,
                        SgSaveReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(
                            Misc.GetInternalErrorMessage("сървъра не върна резултат (1)")
                            , true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на заявка", res.Log, true) > 0)
                        throw new ServiceException();

                    if (res.SgSaveReq == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)")
                            , true);
                        throw new ServiceException();
                    }
                    return res.SgSaveReq;
                }
            }
            catch (ServiceException)
            {
                // Client has logged this already
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends LOAD and returns the reply's SgLoadRes after the same three checks as
        /// SaveShipment.
        /// </summary>
        public SgLoadRes LoadShipment(SgLoadReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.LOAD,
                        SgLoadReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(
                            Misc.GetInternalErrorMessage("сървъра не върна резултат (1)")
                            , true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", res.Log, true) > 0)
                        throw new ServiceException();

                    if (res.SgLoadRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)")
                            , true);
                        throw new ServiceException();
                    }
                    return res.SgLoadRes;
                }
            }
            catch (ServiceException)
            {
                // Client has logged this already
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sets Shipment.Sis to the names of the filter items that match ShipmentIndex, and SisF to
        /// the same names in the same order with color, bold and icon markup. Example: regex item A
        /// (Severity 2) and plain item B (Severity 1, Highlight 1) both match. Sis is "A, B" and
        /// SisF is "&lt;image=err16.png&gt; &lt;color=red&gt;A&lt;/color&gt;,
        /// &lt;b&gt;&lt;color=yellow&gt;B&lt;/color&gt;&lt;/b&gt;".
        /// </summary>
        public void FormatStatusAsString(ShipmentContainer Shipment, IndexValueFilterItem FilterItem)
        {
            // With no filter items, Sis and SisF keep whatever values they held before; they are
            // not cleared.
            if (FilterItem.Filter2Items == null)
                return;
            List<string> status = new List<string>();
            List<string> statusF = new List<string>();
            int warningsCount = 0;
            int errorsCount = 0;
            foreach (var i in FilterItem.Filter2Items)
            {
                if (i.IsRegex)
                {
                    // Key is the regex pattern and may match anywhere in the text. A null index is
                    // tested as an empty string, so it matches only a pattern that can match empty
                    // text.
                    if (Regex.Match(Shipment.ShipmentIndex ?? string.Empty, i.Key).Success)
                    {
                        status.Add(i.Name);
                        string key = i.Name;
                        // Severity 1 and 2 each add a color and count once; any other value adds
                        // neither. Highlight wraps the bold outside the color, giving
                        // "<b><color=red>Name</color></b>".
                        if (i.Severity == 1)
                        {
                            warningsCount++;
                            key = "<color=yellow>" + key + "</color>";
                        }
                        if (i.Severity == 2)
                        {
                            errorsCount++;
                            key = "<color=red>" + key + "</color>";
                        }
                        if (i.Highlight == 1)
                        {
                            key = "<b>" + key + "</b>";
                        }
                        statusF.Add(key);
                    }
                }
                else
                {
                    // A negated item matches when Key is absent. A null index counts as empty, so
                    // any negated item with a non-empty Key matches a shipment that has no index.
                    if (i.Negate && !(Shipment.ShipmentIndex ?? string.Empty).Contains(i.Key))
                    {
                        status.Add(i.Name);
                        string key = i.Name;
                        if (i.Severity == 1)
                        {
                            warningsCount++;
                            key = "<color=yellow>" + key + "</color>";
                        }
                        if (i.Severity == 2)
                        {
                            errorsCount++;
                            key = "<color=red>" + key + "</color>";
                        }
                        if (i.Highlight == 1)
                        {
                            key = "<b>" + key + "</b>";
                        }
                        statusF.Add(key);
                    }
                    // A plain item matches when Key occurs as a substring, so an empty Key matches
                    // every index. Negate is either true or false, so at most one of these two
                    // blocks adds a given item.
                    if (!i.Negate && (Shipment.ShipmentIndex ?? string.Empty).Contains(i.Key))
                    {
                        status.Add(i.Name);
                        string key = i.Name;
                        if (i.Severity == 1)
                        {
                            warningsCount++;
                            key = "<color=yellow>" + key + "</color>";
                        }
                        if (i.Severity == 2)
                        {
                            errorsCount++;
                            key = "<color=red>" + key + "</color>";
                        }
                        if (i.Highlight == 1)
                        {
                            key = "<b>" + key + "</b>";
                        }
                        statusF.Add(key);
                    }
                }
            }
            // With no matches both become empty strings, and no icon is added below because both
            // counts stay zero.
            Shipment.Sis = string.Join(", ", status.ToArray());
            Shipment.SisF = string.Join(", ", statusF.ToArray());
            // The error icon takes precedence: any severity-2 match prefixes err16.png and
            // returns, so the warning icon is never added next to it.
            if (errorsCount > 0)
            {
                Shipment.SisF = "<image=err16.png> " + Shipment.SisF;
                return;
            }
            if (warningsCount > 0)
            {
                Shipment.SisF = "<image=warn16.png> " + Shipment.SisF;
            }
        }
        /// <summary>
        /// A plain substring test, not an exact name match: an index of "ABC" and an IndexName of
        /// "B" give true. A null index gives false.
        /// </summary>
        public bool HasIndex(ShipmentContainer Shipment, string IndexName)
        {
            if (Shipment.ShipmentIndex == null)
                return false;
            return Shipment.ShipmentIndex.Contains(IndexName);
        }

        /// <summary>
        /// Sends CANCEL with Req and returns nothing; success is a non-null reply with no counted
        /// errors.
        /// </summary>
        public void ShipmentCancel(ShipmentCancelReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.CANCEL,
                        ShipmentCancelReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(
                            Misc.GetInternalErrorMessage("сървъра не върна резултат (1)")
                            , true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Анулиране на пратка", res.Log, true) > 0)
                        throw new ServiceException();

                }
            }
            catch (ServiceException)
            {
                // Client has logged this already
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Sends CANCEL_BACK with the same ShipmentCancelReq type as ShipmentCancel, and checks the
        /// reply in the same way.
        /// </summary>
        public void ShipmentCancelBack(ShipmentCancelReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var res = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.CANCEL_BACK,
                        ShipmentCancelReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(
                            Misc.GetInternalErrorMessage("сървъра не върна резултат (1)")
                            , true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на пратка", res.Log, true) > 0)
                        throw new ServiceException();

                }
            }
            catch (ServiceException)
            {
                // Client has logged this already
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
