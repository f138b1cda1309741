/*
 * Client-side wrappers for a remote logistics service, plus one local formatter that builds a
 * course's status text from a list of index formatters. Every remote method follows the same
 * sequence: open a fresh generated client, send one request that carries the session key, the role
 * key and a Command value, then check the reply in stages. The stages are a null reply, the
 * server's Log as judged by LogAldedorResponse, and, for getters, a null payload. Road-course
 * operations, shipment-request periods and cross-dock warehouse actions go through three different
 * endpoints, and the Command value picks the operation within each one. Every failure inside a
 * method's try is logged once and reaches the caller as a bare ServiceException.
 */
using enolasoapclient.AldedorSvc;
using welnerio.Dialogs;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace welnerio.Services
{
    public partial class BrirenexService
    {
        /// <summary>
        /// Fills Course.Sis, Course.SisF and Course.Caption3 by testing each formatter's Key
        /// against Course.CourseIndex. When CFormatters is null the method returns at once and
        /// leaves all three fields, Caption3 included, as they were. Course.CourseIndex must be
        /// non-null whenever at least one formatter is present, because both Regex.Match and
        /// string.Contains reject a null input.
        /// </summary>
        public void FormatStatusAsString(RoadCourseContainer Course, List<IndexItemFormatter> CFormatters)
        {
            if (CFormatters != null)
            {

                // SList collects the plain names of matching formatters, for Sis, and SListF
                // collects the same names with markup, for SisF. Both lists follow the order of
                // CFormatters. If two matching formatters share a Name, that name appears twice.
                var SList = new List<string>();
                var SListF = new List<string>();

                // Counts of matched formatters with Severity 2 and Severity 1. After the loop they
                // decide which icon, if any, goes in front of SisF.
                int NErr = 0;
                int NWarn = 0;

                // A formatter is added at most once per call, because each one takes either the
                // regex branch or the substring branch, never both.
                foreach (IndexItemFormatter Formatter in CFormatters)
                {
                    if (Formatter.IsRegex)
                    {
                        // Regex.Match is not anchored, so a Key of "K" matches anywhere in the
                        // index. To demand a match at the start, the Key itself needs "^". A Key
                        // that is not a valid pattern makes Regex.Match throw ArgumentException,
                        // and the caller receives that exception, since this method catches
                        // nothing.
                        if (Regex.Match(Course.CourseIndex, Formatter.Key).Success)
                        {
                            SList.Add(Formatter.Name);
                            // Markup is applied from the inside out: the colour tag wraps the name
                            // first, then bold wraps the colour tag. A formatter with Name "Late",
                            // Severity 2 and Highlight 1 gives "<b><color=red>Late</color></b>". A
                            // Severity other than 1 or 2 leaves the name uncoloured and adds to
                            // neither counter.
                            var FS = Formatter.Name;
                            if (Formatter.Severity == 1)
                            {
                                NWarn++;
                                FS = "<color=yellow>" + FS + "</color>";
                            }
                            if (Formatter.Severity == 2)
                            {
                                NErr++;
                                FS = "<color=red>" + FS + "</color>";
                            }
                            // Only a Highlight of exactly 1 adds bold; any other value leaves the
                            // text as it is.
                            if (Formatter.Highlight == 1)
                                FS = "<b>" + FS + "</b>";
                            SListF.Add(FS);
                        }
                    }
                    else if (Course.CourseIndex.Contains(Formatter.Key))
                    {
                        {
                            // The substring branch applies the same severity and highlight rules
                            // as the regex branch. Key is compared literally and case-sensitively,
                            // with no pattern meaning.
                            SList.Add(Formatter.Name);
                            var FS = Formatter.Name;
                            if (Formatter.Severity == 1)
                            {
                                NWarn++;
                                FS = "<color=yellow>" + FS + "</color>";
                            }
                            if (Formatter.Severity == 2)
                            {
                                NErr++;
                                FS = "<color=red>" + FS + "</color>";
                            }
                            if (Formatter.Highlight == 1)
                                FS = "<b>" + FS + "</b>";
                            SListF.Add(FS);
                        }
                    }
                }

                // When nothing matched, both lists are empty and Sis and SisF become empty
                // strings, not null.
                Course.Sis = string.Join(", ", SList.ToArray());
                // Worked case: formatter A has Key "X" and Severity 1, and formatter B is a regex
                // with Key "^K", Severity 0 and Highlight 1. For CourseIndex "KX1", both match.
                // Sis becomes "A, B" and SisF becomes "<color=yellow>A</color>, <b>B</b>".
                Course.SisF = string.Join(", ", SListF.ToArray());

                // Errors take priority over warnings, so SisF gets at most one icon. With the
                // example above, NErr is 0 and NWarn is 1, so SisF gains the warning image prefix.
                // If even one Severity 2 formatter had matched, only the error image would be
                // prefixed.
                if (NErr > 0)
                {
                    Course.SisF = "<image=err161.png> " + Course.SisF;
                }
                else
                {
                    if (NWarn > 0)
                    {
                        Course.SisF = "<image=warn16.png> " + Course.SisF;
                    }
                }

                // Caption3 does not depend on the formatters. It is rebuilt from the course's
                // hired weight, volume and loading metres each time the method runs with a
                // non-null CFormatters.
                Course.Caption3 = string.Format("Тегло: {0}, обем: {1}, тов. метри: {2}", Course.HiredWeight, Course.HiredVolume, Course.HiredLoadingMeters);
            }

        }

        /// <summary>
        /// Sends Req to the road-course endpoint under the CancelCourseBack command. No result is
        /// returned: reaching the end without an exception is the only sign that the server
        /// accepted the change.
        /// </summary>
        public void CancelCourseBack(CourseStatrsChangeReq Req)
        {
            try
            {
                // A new client is created for each call and disposed when the using block ends, so
                // no connection state carries over between calls. The client constructor and
                // GetSessionKey both run inside the try, so failures there are also logged and
                // converted to ServiceException.
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlResponse Res = Client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = RoadCourseControlCommandTypes.CancelCourseBack,
                        CourseStatrsChangeReq = Req
                    });

                    // A null reply has no Log to inspect, so this check has to come before
                    // LogAldedorResponse, which reads Res.Log. The "(1)" in the message marks the
                    // missing-reply case, and "(2)" is used elsewhere for a missing payload.
                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // LogAldedorResponse returns a count greater than zero when the reply's Log
                    // holds entries that should abort the operation. In that case the server-side
                    // failure is already logged, so ServiceException is thrown without logging
                    // again.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Изключване на пратка от курс", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                // ServiceException is rethrown unchanged so that the general handler below does
                // not catch it and log the same failure a second time.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception, such as a transport or configuration error, is logged with
                // its message and the original exception. A new ServiceException without an inner
                // exception is then thrown, so the details are available only in the log, not to
                // the caller.
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches the event history of a course through the road-course endpoint. The reply must
        /// pass three checks in order before its payload is returned: the reply is non-null,
        /// LogAldedorResponse reports nothing blocking, and the RoadCourseEventsHistoryGetRes
        /// payload is non-null.
        /// </summary>
        public RoadCourseEventsHistoryGetRes RoadCourseEventsHistoryGet(RoadCourseEventsHistoryGetReq Req)
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlResponse Res = Client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = RoadCourseControlCommandTypes.RoadCourseEventsHistoryGet,
                        RoadCourseEventsHistoryGetReq = Req
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на историята на промяна на графика", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A reply can have a clean Log but still carry no payload. Returning it would
                    // pass null to callers that expect data, so this case is logged with the "(2)"
                    // marker and turned into a failure.
                    if (Res.RoadCourseEventsHistoryGetRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The return happens inside the using block, so the client is disposed after
                    // the payload has been read from the reply.
                    return Res.RoadCourseEventsHistoryGetRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches a course's history, using the same three-stage reply check as
        /// RoadCourseEventsHistoryGet. Only the Command and the request and response members
        /// differ.
        /// </summary>
        public RoadCourseHistoryGetRes RoadCourseHistoryGet(RoadCourseHistoryGetReq Req)
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlResponse Res = Client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = RoadCourseControlCommandTypes.RoadCourseHistoryGet,
                        RoadCourseHistoryGetReq = Req
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на историята на промяна на графика", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // The result is taken from Res.RoadCourseHistoryGetRes. The response type is
                    // shared by every road-course command, so each getter reads only the member
                    // that matches its Command.
                    if (Res.RoadCourseHistoryGetRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.RoadCourseHistoryGetRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches a course's supplier obligations and income through the road-course endpoint,
        /// then applies the same null-reply, Log and null-payload checks before returning the typed
        /// result.
        /// </summary>
        public RoadCourseObligationsIncomeSuppliersGetRes RoadCourseObligationsIncomeSuppliersGet(RoadCourseObligationsIncomeSuppliersGetReq Req)
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlResponse Res = Client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = RoadCourseControlCommandTypes.RoadCourseObligationsIncomeSuppliersGet,
                        RoadCourseObligationsIncomeSuppliersGetReq = Req
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на историята на промяна на графика", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // Any other members of the shared response are ignored. Only
                    // RoadCourseObligationsIncomeSuppliersGetRes decides whether this call
                    // succeeded.
                    if (Res.RoadCourseObligationsIncomeSuppliersGetRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.RoadCourseObligationsIncomeSuppliersGetRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Requests the driver data for a course through the road-course endpoint, using
        /// CourseDdmDriverGet as the Command. The reply goes through the same staged checks as the
        /// other getters.
        /// </summary>
        public CourseDdmDriverGetRes CourseDdmDriverGet(CourseDdmDriverGetReq Req)
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlResponse Res = Client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = RoadCourseControlCommandTypes.CourseDdmDriverGet,
                        CourseDdmDriverGetReq = Req
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на списък на водачите", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A null CourseDdmDriverGetRes is treated as a failure rather than an empty
                    // result. Callers therefore never receive null from this method; an empty
                    // result has to arrive as a non-null payload.
                    if (Res.CourseDdmDriverGetRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.CourseDdmDriverGetRes;

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends an EnsureShipmentInCurrentCourse request through the road-course endpoint and
        /// returns the server's typed result. The server performs the operation; this wrapper only
        /// forwards Req and validates the reply.
        /// </summary>
        public EnsureShipmentInCurrentCourseRes EnsureShipmentInCurrentCourse(EnsureShipmentInCurrentCourseReq Req)
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlResponse Res = Client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = RoadCourseControlCommandTypes.EnsureShipmentInCurrentCourse,
                        EnsureShipmentInCurrentCourseReq = Req
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на списък на водачите", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // The payload must be present even when the Log is clean; a null payload
                    // raises ServiceException after logging the "(2)" message.
                    if (Res.EnsureShipmentInCurrentCourseRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.EnsureShipmentInCurrentCourseRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }



        /// <summary>
        /// Takes no input. It sends only the FactBrirenexShipmentRequestsPeriodsGet command to the
        /// shipment-request endpoint and returns the DimDateRuller the server builds.
        /// </summary>
        public DimDateRuller GetFactBrirenexShipmentRequestsPeriods()
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    // This method uses the shipment-request endpoint and its own command enum.
                    // Those command values do not apply to the road-course or warehouse endpoints.
                    BRIRENEX_ShipmentRequestControlResponse Res = Client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.FactBrirenexShipmentRequestsPeriodsGet
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // The period data is read from Res.DimDateRuller. When it is null, the "(2)"
                    // error is logged and the call fails.
                    if (Res.DimDateRuller == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.DimDateRuller;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Adds Destination to the course identified by CourseId. Unlike the Req-based methods, the
        /// id and the destination are set directly as fields on the request.
        /// </summary>
        public void AddCourseDestination(int CourseId, CourseDestination Destination)
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    // The server receives CourseId unchanged; this method does not check it, and
                    // whether an unknown id is rejected depends on the server reply and its Log.
                    BRIRENEX_RoadCourseControlResponse Res = Client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = RoadCourseControlCommandTypes.AddCourseDestination,
                        RoadCourseId = CourseId,
                        Destination = Destination
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Добавяне на дестинация към курс", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Removes a destination from a course. The destination is identified by the string
        /// DestinationIndex rather than by an object, and both values go straight onto the request.
        /// </summary>
        public void DeleteCourseDestination(int CourseId, string DestinationIndex)
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    // Success means only that the reply was non-null and that its Log passed
                    // LogAldedorResponse; no payload is read back.
                    BRIRENEX_RoadCourseControlResponse Res = Client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = RoadCourseControlCommandTypes.DeleteCourseDestination,
                        RoadCourseId = CourseId,
                        DestinationIndex = DestinationIndex
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req to the road-course endpoint under the RoadCourseEtadSave command. It is a
        /// write-only call, checked only through the reply and its Log.
        /// </summary>
        public void RoadCourseEtadSave(RoadCourseEtadSaveReq Req )
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlResponse Res = Client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = RoadCourseControlCommandTypes.RoadCourseEtadSave,
                        RoadCourseEtadSaveReq = Req
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Req under the RoadCourseAtadSave command. Its checks match RoadCourseEtadSave; the
        /// two differ only in the Command and the request member they fill.
        /// </summary>
        public void RoadCourseAtadSave(RoadCourseAtadSaveReq Req)
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlResponse Res = Client.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = RoadCourseControlCommandTypes.RoadCourseAtadSave,
                        RoadCourseAtadSaveReq = Req
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Установяване на реални дати", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }



        /// <summary>
        /// Sends the CdRoadCourseStartReceiving command with LupId to the cross-dock warehouse
        /// endpoint, which has its own request, response and command types separate from the
        /// road-course ones.
        /// </summary>
        public void CdRoadCourseStartReceiving(int LupId)
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    // Only LupId is set besides the session and role keys, so the server works out
                    // everything else about the receiving operation from that id.
                    BRIRENEX_CDWarehouseControlResponse Res = Client.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = CDWarehouseControlCommandTypes.CdRoadCourseStartReceiving,
                        LupId = LupId
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// The counterpart to CdRoadCourseStartReceiving: the same endpoint and the same LupId
        /// field, with the CdRoadCoursePauseReceiving command.
        /// </summary>
        public void CdRoadCoursePauseReceiving(int LupId)
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Res = Client.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = CDWarehouseControlCommandTypes.CdRoadCoursePauseReceiving,
                        LupId = LupId
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the CdReceiveTransportUnitAsMissingBack command for the transport-unit transaction
        /// identified by CDTransportUnitTransactionId. No data is returned, so the outcome is
        /// visible only through the reply checks.
        /// </summary>
        public void CdReceiveTransportUnitAsMissingBack(int CDTransportUnitTransactionId)
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Res = Client.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = CDWarehouseControlCommandTypes.CdReceiveTransportUnitAsMissingBack,
                        CDTransportUnitTransactionId = CDTransportUnitTransactionId
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends Info for one transport-unit transaction. The transaction id and the info object go
        /// in separate request fields, and the SetTransportUnitTransactioinMiscInfo command selects
        /// the write.
        /// </summary>
        public void SetTransportUnitTransactioinMiscInfo(int CDTransportUnitTransactionId, CDTransportUnitTransactionMiscInfo Info)
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    // The first argument of LogAldedorResponse is only text passed along with
                    // Res.Log. The operation the server performs is chosen by the Command set in
                    // this request.
                    BRIRENEX_CDWarehouseControlResponse Res = Client.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = CDWarehouseControlCommandTypes.SetTransportUnitTransactioinMiscInfo,
                        CDTransportUnitTransactionId = CDTransportUnitTransactionId,
                        TransactionMiscInfo = Info
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Reads the info that SetTransportUnitTransactioinMiscInfo writes, for the same
        /// transaction id, through the warehouse endpoint. It returns the TransactionMiscInfo
        /// member of the reply.
        /// </summary>
        public CDTransportUnitTransactionMiscInfo GetTransportUnitTransactioinMiscInfo(int CDTransportUnitTransactionId)
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Res = Client.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = CDWarehouseControlCommandTypes.GetTransportUnitTransactioinMiscInfo,
                        CDTransportUnitTransactionId = CDTransportUnitTransactionId
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A transaction with no stored info shows up here as a null payload and raises
                    // ServiceException, so callers must handle that exception rather than test the
                    // result for null.
                    if (Res.TransactionMiscInfo == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return Res.TransactionMiscInfo;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the CdPickShipment command for ShipmentEventId to the warehouse endpoint. Like the
        /// other warehouse actions, it returns nothing and signals failure only by throwing
        /// ServiceException.
        /// </summary>
        public void CdPickShipment(int ShipmentEventId)
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Res = Client.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = CDWarehouseControlCommandTypes.CdPickShipment,
                        ShipmentEventId = ShipmentEventId
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Starts loading by sending Req to the warehouse endpoint under the CdStartLoadingCourse
        /// command. The Req member is named after this command, but CdPauseLoadingCourse also uses
        /// it.
        /// </summary>
        public void CdStartLoadingCourse(CdStartLoadingCourseReq Req)
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse Res = Client.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = CDWarehouseControlCommandTypes.CdStartLoadingCourse,
                        CdStartLoadingCourseReq = Req
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Стартиране на товарене", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Takes the same CdStartLoadingCourseReq type as CdStartLoadingCourse and places it in the
        /// same request member. Only the Command value makes this call a pause instead of a start.
        /// </summary>
        public void CdPauseLoadingCourse(CdStartLoadingCourseReq Req)
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    // Because the payload shape is identical, a Req built for starting can be
                    // passed here unchanged. The server tells the two operations apart solely by
                    // CdPauseLoadingCourse.
                    BRIRENEX_CDWarehouseControlResponse Res = Client.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = CDWarehouseControlCommandTypes.CdPauseLoadingCourse,
                        CdStartLoadingCourseReq = Req
                    });

                    if (Res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Стартиране на товарене", Res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
    }
}
