/*
 * Turns typed calls from the client application into commands for five remote service operations:
 * cross-dock warehouse control, shipment transport units, shipment orders, shipment documents and
 * road courses. Each public method builds that operation's request envelope from the caller's
 * arguments, the session key from mainForm and the key of role, and sets one Command value. It
 * sends the envelope on a client created for that call alone, then checks the response in a fixed
 * order before returning one member of it. Failures reach callers as ServiceException after being
 * logged through mainForm's logger. ShowCourseDocumentContent is the one method that builds on
 * another: it fetches content through GetCourseDocumentContent, shows it in a modal viewer and
 * absorbs every error itself.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;

namespace welnerio.Services
{
    public partial class BrirenexService
    {
        #region 01. Склад - Приемане - 15.05.2023

        /// <summary>
        /// Every method in this class follows the same contract. It opens a new service client for
        /// each call and passes the current session key and role key. A null response, a response
        /// log that LogAldedorResponse counts above zero, or a missing payload is logged and turned
        /// into ServiceException. Any other exception is logged with its message and also rethrown
        /// as ServiceException, so callers only need to catch ServiceException.
        /// </summary>
        public RoadCourseLupShipmentLinkContainer GetRoadCourseLupShipmentLinkContainer(GetRoadCourseLupShipmentLinkContainerReq Req)
        {
            // The try begins before the client is created. An exception from the constructor, from
            // the remote call or from disposing the client at the end of the using block reaches
            // the general catch and is turned into ServiceException.
            try
            {
                // Nothing is shared between calls except mainForm and role. The client exists only
                // for this call and is disposed when the block ends, including when a
                // ServiceException leaves it.
                using (var Client = new IenolasvcClient())
                {
                    // Only the request member that goes with the chosen Command is set, and the
                    // others stay unset. The Command value and the filled member have to match,
                    // because the same operation serves every warehouse command in this region.
                    BRIRENEX_CDWarehouseControlResponse Response = Client.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.GetRoadCourseLupShipmentLinkContainer,
                        GetRoadCourseLupShipmentLinkContainerReq = Req
                    });

                    // The "(1)" and "(2)" suffixes tell a null response apart from a response that
                    // arrived without its payload.
                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

                    // LogAldedorResponse is given the server log, and a positive return value stops
                    // the call. The check comes before the payload check so that server-side
                    // errors are reported first.
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на данни за пратка", Response.Log, true) > 0) { throw new ServiceException(); }

                    // Only a null container is rejected. None of its fields are inspected before
                    // it is returned.
                    if (Response.RoadCourseLupShipmentLinkContainer == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

                    // Returning from inside the using block still disposes the client as control
                    // leaves the block, so the caller never holds an open client.
                    return Response.RoadCourseLupShipmentLinkContainer;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }

        /// <summary>
        /// No payload is expected back. Success means only that the response is not null and its
        /// log reports nothing.
        /// </summary>
        public void CdShipmentStartReceiving(StartReceivingShipmentReq Req)
        {
            // There is no return value, so the caller knows that receiving was started only
            // because no ServiceException came back.
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // Req goes into the envelope as given, with no null check here. The session
                    // key is read from mainForm on each call, so a key that changes between calls
                    // is picked up by the next one.
                    BRIRENEX_CDWarehouseControlResponse Response = Client.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.StartReceivingShipment,
                        StartReceivingShipmentReq = Req
                    });

                    // The null check has to come before the log check. Reading Response.Log on a
                    // null response would throw a NullReferenceException, which the general catch
                    // would report with a less specific message.
                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

                    // When the log check passes, control leaves the using block, the client is
                    // disposed and the method returns normally.
                    if (mainForm.GetLogger().LogAldedorResponse("Приемане на пратка", Response.Log, true) > 0) { throw new ServiceException(); }
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }

        /// <summary>
        /// Pauses receiving of a shipment with the same steps as CdShipmentStartReceiving. The two
        /// differ only in the Command value, the request member they fill and the log title, so the
        /// same success rule applies: a non-null response whose log reports nothing.
        /// </summary>
        public void CdShipmentPauseReceiving(PauseReceivingShipmentReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // Starting and pausing go through the same BRIRENEX_CDWarehouseControl
                    // operation, and the Command value is what separates them.
                    BRIRENEX_CDWarehouseControlResponse Response = Client.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.PauseReceivingShipment,
                        PauseReceivingShipmentReq = Req
                    });

                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

                    // The log title differs from the one used when starting, so log entries from
                    // pausing and from starting can be told apart.
                    if (mainForm.GetLogger().LogAldedorResponse("Приемане на пратка - пауза", Response.Log, true) > 0) { throw new ServiceException(); }
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }

        /// <summary>
        /// The command sent is GetShipmentsForReceiving, which differs from the method name, and
        /// the request and result use the CDShipmentsForExtransExp types.
        /// </summary>
        public CDShipmentsForExtransExpSelectRes CDShipmentsForExtransExpSelect(CDShipmentsForExtransExpSelectReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // CDShipmentsForExtransExpSelectReq is filled for the GetShipmentsForReceiving
                    // command. Changing one of the two without the other sends a command whose
                    // matching request member is empty.
                    BRIRENEX_CDWarehouseControlResponse Response = Client.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.GetShipmentsForReceiving,
                        CDShipmentsForExtransExpSelectReq = Req
                    });

                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на пратка", Response.Log, true) > 0) { throw new ServiceException(); }

                    // The result object passes as long as it is not null, and its contents are not
                    // examined here.
                    if (Response.CDShipmentsForExtransExpSelectRes == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

                    return Response.CDShipmentsForExtransExpSelectRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }

        #endregion

        #region 02. Транспортни единици --------------------------------------------------------

        /// <summary>
        /// Sends GetShipmentTusInCd through a separate operation,
        /// BRIRENEX_ShipmentTransportUnitsControl, which has its own response type. The checks
        /// below therefore read members of BRIRENEX_ShipmentTransportUnitsControlResponse, not of
        /// the warehouse response.
        /// </summary>
        public ShipmentTusInCdSelectRes ShipmentTusInCdSelect(ShipmentTusInCdSelectReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // The envelope follows the same pattern as the warehouse calls: session key,
                    // role key, one Command value and the single request member that command uses.
                    BRIRENEX_ShipmentTransportUnitsControlResponse Response = Client.BRIRENEX_ShipmentTransportUnitsControl(new BRIRENEX_ShipmentTransportUnitsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentTransportUnitsControlCommandTypes.GetShipmentTusInCd,
                        ShipmentTusInCdSelectReq = Req
                    });

                    // These checks keep the order used throughout the class: null response, then
                    // the server log, then the payload. The ServiceException each one throws is
                    // caught by the first catch and rethrown unchanged. The general catch would
                    // otherwise log it a second time through LogException and wrap it again.
                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на транспортни единици", Response.Log, true) > 0) { throw new ServiceException(); }
                    if (Response.ShipmentTusInCdSelectRes == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

                    // The result object is handed back as it came in the response, and none of its
                    // fields are changed.
                    return Response.ShipmentTusInCdSelectRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }

        #endregion

        #region 03. Блокиране на пратка --------------------------------------------------------

        /// <summary>
        /// An empty list is a valid result, because only a null ShipmentBlockings is treated as a
        /// failure.
        /// </summary>
        public List<ShipmentBlockingContainer> GetShipmentBlockings(int ShipmentId)
        {
            // ShipmentId is not checked here, so zero or a negative id is sent as it is.
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // ShipmentOrderControl takes its arguments as flat members of the envelope.
                    // The shipment id is therefore set directly, not wrapped in a request object
                    // as in the warehouse calls.
                    BRIRENEX_ShipmentOrderControlResponse Response = Client.BRIRENEX_ShipmentOrderControl(new BRIRENEX_ShipmentOrderControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentOrderControllCommandTypes.GetShipmentBlockings,
                        ShipmentId = ShipmentId
                    });

                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Response.Log, true) > 0) { throw new ServiceException(); }
                    if (Response.ShipmentBlockings == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

                    // The list is returned as it came from the response, and nothing here sorts or
                    // filters it.
                    return Response.ShipmentBlockings;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }

        /// <summary>
        /// Adds a blocking of the given type to a shipment, together with a comment. Unblocking
        /// goes through ResetShipmentBlocking, which takes the blocking record's id, not the
        /// shipment id.
        /// </summary>
        public void SetShipmentBlocking(int ShipmentId, ShipmentBlockingTypes BlockingType, string SetComment)
        {
            // The try also covers building the envelope, so an exception while reading mainForm's
            // session key or role.Key is logged and rethrown as ServiceException as well.
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // BlockingType and SetComment are passed through as given. A null comment is
                    // not replaced before it is sent.
                    BRIRENEX_ShipmentOrderControlResponse Response = Client.BRIRENEX_ShipmentOrderControl(new BRIRENEX_ShipmentOrderControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentOrderControllCommandTypes.SetShipmentBlocking,
                        ShipmentId = ShipmentId,
                        BlockingType = BlockingType,
                        SetComment = SetComment
                    });

                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }
                    // No payload is read after the log check, so the id of the new blocking is not
                    // returned. A caller that needs it has to read the blockings again with
                    // GetShipmentBlockings.
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Response.Log, true) > 0) { throw new ServiceException(); }
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }

        /// <summary>
        /// ShipmentBlockingId identifies one blocking entry, as returned by GetShipmentBlockings.
        /// </summary>
        public void ResetShipmentBlocking(int ShipmentBlockingId, string ResetComment)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // Only the blocking id and the comment are set, and ShipmentId stays unset, so
                    // the blocking entry alone identifies what is reset.
                    BRIRENEX_ShipmentOrderControlResponse Response = Client.BRIRENEX_ShipmentOrderControl(new BRIRENEX_ShipmentOrderControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentOrderControllCommandTypes.ResetShipmentBlocking,
                        ShipmentBlockingId = ShipmentBlockingId,
                        ResetComment = ResetComment
                    });

                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }
                    // As when setting a blocking, success is a non-null response whose log reports
                    // nothing, and no changed record comes back.
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Response.Log, true) > 0) { throw new ServiceException(); }
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }

        #endregion

        #region 04. Документи към пратка -------------------------------------------------------

        /// <summary>
        /// Returns the id of the damage report document that the server generates from the named
        /// template.
        /// </summary>
        public int CreateDamageReport(int ShipmentId, string TemplateName)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // ShipmentId and TemplateName are set directly on the document envelope.
                    // TemplateName is sent unchanged, without any check.
                    BRIRENEX_ShipmentDocumentControlResponse Response = Client.BRIRENEX_ShipmentDocumentControl(new BRIRENEX_ShipmentDocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentDocumentControlCommandTypes.CreateDamageReport,
                        ShipmentId = ShipmentId,
                        TemplateName = TemplateName
                    });

                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Response.Log, true) > 0) { throw new ServiceException(); }
                    // A ShipmentDocumentId of zero is treated as "no result". The new document's
                    // id is expected to be non-zero.
                    if (Response.ShipmentDocumentId == 0) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

                    // For example, a response carrying ShipmentDocumentId 57 returns 57. A
                    // response carrying 0 has already thrown ServiceException above, so a caller
                    // never receives 0 from this method.
                    return Response.ShipmentDocumentId;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }


        /// <summary>
        /// Fetches shipment documents with a request built by the caller. Among the methods here
        /// that return a payload, it is the only one that changes the payload before returning it,
        /// by filling in the type name of each document.
        /// </summary>
        public List<ShipmentDocumentContainer> GetShipmentLibraryDocuments(GetShipmentLibraryDocumentsReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentDocumentControlResponse Response = Client.BRIRENEX_ShipmentDocumentControl(new BRIRENEX_ShipmentDocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentDocumentControlCommandTypes.GetShipmentLibraryDocuments,
                        GetShipmentLibraryDocumentsReq = Req
                    });

                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на документи към пратка", Response.Log, true) > 0) { throw new ServiceException(); }
                    // A null list fails before the lookup below runs, so the loop never sees a
                    // null list. An empty list runs the loop zero times and is returned as it is.
                    if (Response.ShipmentDocuments == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

                    // The type names come from the local lookup resolver, not from the server.
                    // They are filled in on each container before the list is returned.
                    Dictionary<ShipmentDocumentTypes, string> ShipmentDocumentTypesDictionary = LookupResolvers.ShipmentDocumentTypesLookupResolver.GetAsDictionary();
                    // The containers are changed in place, so the returned list is the response's
                    // own list with DocumentTypeName set on each entry whose type the lookup
                    // knows. For example, in a list of three documents where only the second has a
                    // type absent from the dictionary, the first and third get their names and the
                    // second keeps its earlier DocumentTypeName.
                    foreach (ShipmentDocumentContainer ShipmentDocument in Response.ShipmentDocuments)
                    {
                        // A document type that is missing from the lookup throws
                        // KeyNotFoundException. It is swallowed here, so that document keeps
                        // whatever DocumentTypeName it already had and the rest of the list is
                        // still processed.
                        try { ShipmentDocument.DocumentTypeName = ShipmentDocumentTypesDictionary[ShipmentDocument.DocumentType]; } catch { }
                    }
                    return Response.ShipmentDocuments;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }

        /// <summary>
        /// The "Assosiate" spelling is kept as is, because it matches the service's command and
        /// type names.
        /// </summary>
        public ShipmentExternalDocumentAssosiateRes ShipmentExternalDocumentAssosiate(ShipmentExternalDocumentAssosiateReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // The request goes through the shipment document operation, the same one used
                    // for damage reports and library documents, and the
                    // ShipmentExternalDocumentAssosiate command selects the action.
                    BRIRENEX_ShipmentDocumentControlResponse Response = Client.BRIRENEX_ShipmentDocumentControl(new BRIRENEX_ShipmentDocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentDocumentControlCommandTypes.ShipmentExternalDocumentAssosiate,
                        ShipmentExternalDocumentAssosiateReq = Req
                    });

                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }
                    if (mainForm.GetLogger().LogAldedorResponse("Асоцииране на документ", Response.Log, true) > 0) { throw new ServiceException(); }
                    // The result object is required, so a response with a clean log but no result
                    // still fails the call.
                    if (Response.ShipmentExternalDocumentAssosiateRes == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

                    return Response.ShipmentExternalDocumentAssosiateRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }

        #endregion

        #region 05. Курсове - 12.06.2023

        /// <summary>
        /// An empty document list is valid, because only null is rejected.
        /// </summary>
        public List<RoadCourseDocumentContainer> GetCourseDocuments(int CourseId)
        {
            // CourseId is set as a flat member, like ShipmentId in the blocking calls, and it is
            // not checked before it is sent.
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // Every service call in this region goes through BRIRENEX_RoadCourseControl.
                    // The calls differ in the Command value and in which member they fill:
                    // CourseId, DocumentId, ExternalDocument, CreateCourseDocumentRequest or
                    // CourseExternalDocumentAssosiateReq.
                    BRIRENEX_RoadCourseControlResponse Response = Client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.GetCourseDocuments,
                        CourseId = CourseId
                    });

                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Response.Log, true) > 0) { throw new ServiceException(); }
                    if (Response.RoadCourseDocuments == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

                    // The list is returned as it came in the response.
                    return Response.RoadCourseDocuments;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }

        /// <summary>
        /// Fetches the raw document content, which ShowCourseDocumentContent loads into the PDF
        /// viewer.
        /// </summary>
        public GetCourseDocumentContentResponse GetCourseDocumentContent(int DocumentId)
        {
            // The DocumentId here is the id that ShowCourseDocumentContent takes from a
            // container's RoadCourseDocumentId.
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlResponse Response = Client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.GetCourseDocumentContent,
                        DocumentId = DocumentId
                    });

                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Response.Log, true) > 0) { throw new ServiceException(); }
                    // Only the wrapper is checked. Its DocumentType and DocumentContent reach the
                    // caller unchecked.
                    if (Response.CourseDocumentContent == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

                    return Response.CourseDocumentContent;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }

        /// <summary>
        /// Returns the container of the newly attached document. A null container counts as a
        /// failure even if the log is clean.
        /// </summary>
        public RoadCourseDocumentContainer AttachExternalDocumentToCourse(AttachExternalDocumentToCourseRequest Request)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // The caller's AttachExternalDocumentToCourseRequest goes into the envelope's
                    // ExternalDocument member, not into a member named after the request type.
                    BRIRENEX_RoadCourseControlResponse Response = Client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.AttachExternalDocumentToCourse,
                        ExternalDocument = Request
                    });

                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Response.Log, true) > 0) { throw new ServiceException(); }
                    // AttachExternalDocumentToCourse and GetCourseDocument both read
                    // RoadCourseDocument from the response, so both return the same container
                    // type.
                    if (Response.RoadCourseDocument == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

                    return Response.RoadCourseDocument;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }

        /// <summary>
        /// Looks up one course document by its id and returns its container.
        /// GetCourseDocumentContent takes the same kind of id but returns the content response
        /// instead. Both send DocumentId as a flat member.
        /// </summary>
        public RoadCourseDocumentContainer GetCourseDocument(int DocumentId)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlResponse Response = Client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.GetCourseDocument,
                        DocumentId = DocumentId
                    });

                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Response.Log, true) > 0) { throw new ServiceException(); }
                    // An id that yields no container ends here with ServiceException, so the
                    // caller never receives null.
                    if (Response.RoadCourseDocument == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

                    return Response.RoadCourseDocument;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }

        /// <summary>
        /// Returns an NDocDTO, not a RoadCourseDocumentContainer. Callers that need the container
        /// must fetch it separately, for example with GetCourseDocument.
        /// </summary>
        public NDocDTO CreateCourseDocument(CreateCourseDocumentRequest Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // Req goes into the CreateCourseDocumentRequest member unchanged.
                    BRIRENEX_RoadCourseControlResponse Response = Client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.CreateCourseDocument,
                        CreateCourseDocumentRequest = Req
                    });

                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на документ към курс", Response.Log, true) > 0) { throw new ServiceException(); }
                    // The created document comes back as NDoc, and this null check is the only
                    // sign here that creation produced something.
                    if (Response.NDoc == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

                    return Response.NDoc;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }

        /// <summary>
        /// Shows a course document in a modal PDF viewer. Every failure, including a
        /// ServiceException from GetCourseDocumentContent, is caught and logged here and never
        /// reaches the caller, so callers cannot tell whether the document was shown.
        /// </summary>
        public void ShowCourseDocumentContent(RoadCourseDocumentContainer Document)
        {
            try
            {
                // Document is dereferenced before anything else, so a null Document throws
                // NullReferenceException, which the catch below logs. Response is never null past
                // this point, because GetCourseDocumentContent throws instead of returning null.
                // Its ServiceException ends this method before any viewer is created.
                GetCourseDocumentContentResponse Response = GetCourseDocumentContent(Document.RoadCourseDocumentId);
                // Only non-external documents are opened, because their content is loaded into the
                // PDF viewer. For an ExternalDocument nothing is shown and no message is given.
                if (Response.DocumentType != DocumentTypes.ExternalDocument)
                {
                    // The stream wraps the byte array that came back with the response. A null
                    // DocumentContent throws here, and the catch below logs it.
                    System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream(Response.DocumentContent);
                    // Document.Title goes through string.Format with no arguments. A title that
                    // contains a brace, such as "{x}", throws a FormatException, and the catch
                    // below logs it.
                    using (CommonForms.PdfViewerForm PdfViewerForm = new CommonForms.PdfViewerForm(string.Format(Document.Title), false))
                    {
                        // The viewer is opened only for reading, so printing is not started
                        // automatically and the form does not close after a print.
                        PdfViewerForm.AutoPrint = false;
                        PdfViewerForm.CloseAfterPrint = false;
                        // The stream is new and unread, so it is at position 0 when it is handed
                        // to the viewer.
                        PdfViewerForm.LoadFromStream(MemoryStream);
                        // ShowDialog blocks until the user closes the viewer. The using block then
                        // disposes the form.
                        PdfViewerForm.ShowDialog();
                    }
                }
            }
            catch (Exception ex) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage(ex.Message), ex, true); }
        }

        /// <summary>
        /// Deleting returns nothing. A clean response log is the only sign that the deletion
        /// succeeded.
        /// </summary>
        public void DeleteCourseDocument(int DocumentId)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    // DocumentId goes in as a flat member, as in the content and single-document
                    // lookups, and the id is not checked before it is sent.
                    BRIRENEX_RoadCourseControlResponse Response = Client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.DeleteCourseDocument,
                        DocumentId = DocumentId
                    });

                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }
                    // The log title used for deletion differs from the one used for creation, so a
                    // failed delete is logged under its own heading.
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на документ към курс на транспортно средство", Response.Log, true) > 0) { throw new ServiceException(); }
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }

        /// <summary>
        /// Associates an external document with a course through the road course operation. It
        /// mirrors ShipmentExternalDocumentAssosiate, which does the same for shipments through the
        /// shipment document operation. Both use the same log title and require a non-null result
        /// object.
        /// </summary>
        public CourseExternalDocumentAssosiateRes CourseExternalDocumentAssosiate(CourseExternalDocumentAssosiateReq Req)
        {
            try
            {
                using (var Client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlResponse Response = Client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = RoadCourseControlCommandTypes.CourseExternalDocumentAssosiate,
                        CourseExternalDocumentAssosiateReq = Req
                    });

                    if (Response == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }
                    if (mainForm.GetLogger().LogAldedorResponse("Асоцииране на документ", Response.Log, true) > 0) { throw new ServiceException(); }
                    if (Response.CourseExternalDocumentAssosiateRes == null) { mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

                    // The result object is returned as it came in the response.
                    return Response.CourseExternalDocumentAssosiateRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception e) { mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true); throw new ServiceException(); }
        }

        #endregion
    }
}
