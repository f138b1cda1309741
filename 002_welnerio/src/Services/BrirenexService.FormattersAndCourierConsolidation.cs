/*
 * Wraps calls to the remote service for shipment label documents, courier consolidations and
 * courier schedules, and turns shipment and route-point data into display strings with inline bold
 * and colour tags. Each remote method opens a fresh IenolasvcClient in a using block and sends one
 * request built from the session key from mainForm, the role key from role, a command value and a
 * payload. It then checks the reply in fixed order: null response, then server log entries through
 * LogAldedorResponse, then, where a value is returned, a null payload. Any failure is logged once
 * and surfaces to the caller only as ServiceException. The formatters make no remote calls;
 * FormatLup writes its results back into the container it is given.
 */
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using System;

namespace welnerio.Services
{
    public partial class BrirenexService
    {
        #region Pre-records
        /// <summary>
        /// Sends the shipment id and template name to the document-control endpoint and returns
        /// whatever ShipmentDocumentId the server put in the response. No separate check is made on
        /// that id, so a zero from the server is returned as is.
        /// </summary>
        public int CreateOrRetreaveShipmentTransportUnitsLabelsDocument(int ShipmentId, string TemplateName)
        {
            // Any failure leaves this method as a ServiceException. The first catch passes
            // ServiceException through untouched because its cause was logged before the throw;
            // logging again would duplicate the entry. Any other exception, such as a transport
            // error from the call or from disposing the client, is logged with its message and
            // replaced by a new ServiceException.
            try
            {
                // The using block disposes the client when the block ends, also when a check below
                // throws. An exception raised during disposal is still inside the try, so it
                // reaches the general catch.
                using (IenolasvcClient S = new IenolasvcClient())
                {
                    // The session key and role key are read at the moment of the call, so the
                    // request always carries the session and role current at that time, not ones
                    // cached when the service object was built.
                    BRIRENEX_ShipmentDocumentControlResponse Response = S.BRIRENEX_ShipmentDocumentControl(new BRIRENEX_ShipmentDocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = ShipmentDocumentControlCommandTypes.CreateOrRetreaveShipmentTransportUnitsLabelsDocument,
                        ShipmentId = ShipmentId,
                        ShipmentLabelTemplate = TemplateName,

                    });

                    #region Проверка на резултата
                    // A null response is logged as an internal error tagged "(1)" before throwing.
                    // In the methods that also check a payload, "(2)" marks that second check, so
                    // the log shows which stage failed.
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // A positive return from LogAldedorResponse means the server log held entries
                    // that must stop the operation. Those entries are already logged, so the
                    // method only throws.
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    #endregion

                    // Reached only after both checks pass. The using block still disposes the
                    // client after the value is taken.
                    return Response.ShipmentDocumentId;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
        #endregion
        #region Formatters
        /// <summary>
        /// Fills the summary fields of a route-point container in place: EventSummary, EtdSummary,
        /// EtaSummary, AtaSummary and AtdSummary. It normalizes the address fields, builds a
        /// location text, turns the ETD and ETA pairs into range strings, appends them, and formats
        /// ATA and ATD separately. Nothing is returned, and callers read the results from the same
        /// object after the call.
        /// </summary>
        public void FormatLup(RoadCourseLupContainer Lup)
        {
            // record refers to the same object as Lup, so every assignment below changes the
            // caller's container, including the normalized text fields.
            var record = Lup;
            // Starts empty so that a point with no location parts still yields a valid
            // EventSummary made only of the ETA and ETD parts.
            string Event = "";

            // The address fields are normalized first and written back. The Length tests below
            // then run on the normalized values, not on the raw ones.
            record.PointName = Misc.Normalize(record.PointName);
            record.CountryCode = Misc.Normalize(record.CountryCode);
            record.PostCode = Misc.Normalize(record.PostCode);
            record.SiteName = Misc.Normalize(record.SiteName);
            record.AddressComment = Misc.Normalize(record.AddressComment);

            // Collects location pieces in a fixed order: place name, country code, post code, site
            // name, address comment. Each piece is added only if it is non-empty.
            System.Collections.Generic.List<string> Parts = new System.Collections.Generic.List<string>();
            // A warehouse id above zero takes precedence. PointName is used only when the id is
            // zero or negative, so a point with both shows only the warehouse name.
            if (record.CDWarehouseId > 0)
            {
                string wname = "";
                // Consolidated warehouses are told apart by a blue colour tag inside the bold tag;
                // other warehouse types get bold only.
                if (record.CDWarehouseType == CDWarehouseTypes.ConsolidatedWarehouse)
                {
                    wname = string.Format("<b><color=blue>{0}</color></b>", record.CDWarehouseName);
                }
                else
                {
                    wname = string.Format("<b>{0}</b>", record.CDWarehouseName);
                }
                Parts.Add(wname);
            }
            else if (record.PointName.Length > 0)      //Точка от шпедиция, ако няма избран склад
            {
                // Same bold markup as a non-consolidated warehouse, so on screen the two cases
                // look the same.
                Parts.Add(string.Format("<b>{0}</b>", record.PointName));
            }

            if (record.CountryCode.Length > 0)
            {
                Parts.Add(record.CountryCode);
            }
            if (record.PostCode.Length > 0)
            {
                Parts.Add(record.PostCode);
            }
            if (record.SiteName.Length > 0)
            {
                Parts.Add(record.SiteName);
            }
            if (record.AddressComment.Length > 0)
            {
                Parts.Add(record.AddressComment);
            }
            // Example: warehouse id 7 of a non-consolidated type named "W1", country "BG", post
            // code "1000", empty site and comment. The result is "<b>W1</b>, BG, 1000". With no
            // parts at all, Event stays empty.
            if (Parts.Count > 0)
            {
                Event = string.Join(", ", Parts);
            }

            // Each slot starts empty. A missing date then leaves its slot empty, and the summary
            // steps below decide on Length alone.
            string etd1 = "";
            string etd2 = "";
            string eta1 = "";
            string eta2 = "";

            #region Изчисляване на ETD
            // The "/" in the format is a .NET custom date separator and prints the current
            // culture's separator. Seconds are not tested, so a value at 00:00:45 with zero
            // milliseconds still prints as a date only.
            if (record.ETD1 != null)
            {
                // A value whose hour, minute and millisecond are all zero is treated as a date
                // without a time and printed as dd/MM/yyyy. Anything else also gets HH:mm. The same
                // rule is repeated for ETD2, ETA1, ETA2, ATA and ATD.
                if (record.ETD1.Value.Hour == 0 && record.ETD1.Value.Minute == 0 && record.ETD1.Value.Millisecond == 0)
                {
                    etd1 = string.Format("{0}", record.ETD1.Value.ToString("dd/MM/yyyy"));
                }
                else
                {
                    etd1 = string.Format("{0}", record.ETD1.Value.ToString("dd/MM/yyyy HH:mm"));
                }
            }
            // Same rule as ETD1. A value at 14:30 prints as the day followed by "14:30"; one at
            // exact midnight prints the day alone.
            if (record.ETD2 != null)
            {
                if (record.ETD2.Value.Hour == 0 && record.ETD2.Value.Minute == 0 && record.ETD2.Value.Millisecond == 0)
                {
                    etd2 = string.Format("{0}", record.ETD2.Value.ToString("dd/MM/yyyy"));
                }
                else
                {
                    etd2 = string.Format("{0}", record.ETD2.Value.ToString("dd/MM/yyyy HH:mm"));
                }
            }

            // With no ETD2 the summary is ETD1 alone, which may be empty. With both it is "ETD1 -
            // ETD2". With only ETD2 it is " - ETD2", which has a leading space and dash.
            record.EtdSummary = (etd2.Length == 0) ? etd1 : string.Format("{0} - {1}", etd1, etd2);
            #endregion
            #region Изчисляване на ETA
            // ETA uses the same date-only rule and the same range assembly as ETD.
            if (record.ETA1 != null)
            {
                if (record.ETA1.Value.Hour == 0 && record.ETA1.Value.Minute == 0 && record.ETA1.Value.Millisecond == 0)
                {
                    eta1 = string.Format("{0}", record.ETA1.Value.ToString("dd/MM/yyyy"));
                }
                else
                {
                    eta1 = string.Format("{0}", record.ETA1.Value.ToString("dd/MM/yyyy HH:mm"));
                }
            }
            if (record.ETA2 != null)
            {
                if (record.ETA2.Value.Hour == 0 && record.ETA2.Value.Minute == 0 && record.ETA2.Value.Millisecond == 0)
                {
                    eta2 = string.Format("{0}", record.ETA2.Value.ToString("dd/MM/yyyy"));
                }
                else
                {
                    eta2 = string.Format("{0}", record.ETA2.Value.ToString("dd/MM/yyyy HH:mm"));
                }
            }
            // Same assembly as EtdSummary: one value alone, two joined by " - ", and " - ETA2"
            // when only ETA2 is set.
            record.EtaSummary = (eta2.Length == 0) ? eta1 : string.Format("{0} - {1}", eta1, eta2);
            #endregion

            // Each part starts with ", " so it can be appended straight after Event. An empty
            // summary drops its part entirely.
            string etdpart = (record.EtdSummary.Length == 0) ? "" : string.Format(", <b>ETD</b> {0}", record.EtdSummary);
            string etapart = (record.EtaSummary.Length == 0) ? "" : string.Format(", <b>ETA</b> {0}", record.EtaSummary);
            // ETA is appended before ETD. If Event is empty, EventSummary begins with ", ".
            // Example: Event "BG, 1000", ETA "d1", ETD empty gives "BG, 1000, <b>ETA</b> d1".
            record.EventSummary = string.Format("{0}{1}{2}", Event, etapart, etdpart);

            #region DisplayEventOccurred - изчисляване на дата на осъществено събитие
            // ATA and ATD go straight into the record and only when present. There is no else
            // branch, so a container whose ATA is null keeps whatever AtaSummary it already held,
            // and the same applies to ATD.
            if (record.ATA != null)
            {
                if (record.ATA.Value.Hour == 0 && record.ATA.Value.Minute == 0 && record.ATA.Value.Millisecond == 0)
                {
                    record.AtaSummary = string.Format("{0}", record.ATA.Value.ToString("dd/MM/yyyy"));
                }
                else
                {
                    record.AtaSummary = string.Format("{0}", record.ATA.Value.ToString("dd/MM/yyyy HH:mm"));
                }
            }
            // Same date-only rule as the estimates, but a single value rather than a range.
            if (record.ATD != null)
            {
                if (record.ATD.Value.Hour == 0 && record.ATD.Value.Minute == 0 && record.ATD.Value.Millisecond == 0)
                {
                    record.AtdSummary = string.Format("{0}", record.ATD.Value.ToString("dd/MM/yyyy"));
                }
                else
                {
                    record.AtdSummary = string.Format("{0}", record.ATD.Value.ToString("dd/MM/yyyy HH:mm"));
                }
            }
            #endregion
        }

        /// <summary>
        /// Builds the Up address of a shipment from country code, post code, city name and address,
        /// in that order. Each is normalized, empty ones are dropped, and the rest are joined with
        /// ", ". For example, "BG", "", "City", "" gives "BG, City".
        /// </summary>
        public string FormatUp(ShipmentContainer Shipment)
        {
            System.Collections.Generic.List<string> Parts = new System.Collections.Generic.List<string>();
            Parts.Add(Misc.Normalize(Shipment.UpCountryCode));
            Parts.Add(Misc.Normalize(Shipment.UpPostCode));
            Parts.Add(Misc.Normalize(Shipment.UpCityName));
            Parts.Add(Misc.Normalize(Shipment.UpAddress));
            Parts.RemoveAll(w => w.Length == 0);

            // Returns an empty string when every part is blank. string.Join over an empty list
            // would give the same result.
            if (Parts.Count == 0)
            {
                return "";
            } else
            {
                return string.Join(", ", Parts);
            }
        }

        /// <summary>
        /// Produces one line with the shipment's quantity, weight, volume and loading meters, each
        /// with its Bulgarian label and unit. The numbers are rendered by string.Format under the
        /// current culture, and a zero value still gets its part.
        /// </summary>
        public string FormatScalarMetrix(ShipmentContainer Shipment)
        {
            System.Collections.Generic.List<string> Parts = new System.Collections.Generic.List<string>();
            // The order here is the order on screen: count, weight, volume, loading meters, joined
            // with ", ".
            Parts.Add(string.Format("{0} колета", Shipment.Quantity));
            Parts.Add(string.Format("тегло: {0} кг.", Shipment.Weight));
            Parts.Add(string.Format("обем {0} м. куб.", Shipment.Volume));
            Parts.Add(string.Format("лин. метри: {0}", Shipment.LoadingMeters));
            Parts.RemoveAll(w => w.Length == 0);

            if (Parts.Count == 0)
            {
                return "";
            }
            else
            {
                return string.Join(", ", Parts);
            }
        }

        /// <summary>
        /// Same layout and labels as FormatScalarMetrix, but reads the Real-prefixed fields.
        /// Callers can show both lines side by side in matching form.
        /// </summary>
        public string FormatScalarMetrixReal(ShipmentContainer Shipment)
        {
            System.Collections.Generic.List<string> Parts = new System.Collections.Generic.List<string>();
            Parts.Add(string.Format("{0} колета", Shipment.RealQuantity));
            Parts.Add(string.Format("тегло: {0} кг.", Shipment.RealWeight));
            Parts.Add(string.Format("обем {0} м. куб.", Shipment.RealVolume));
            Parts.Add(string.Format("лин. метри: {0}", Shipment.RealLoadingMeters));
            Parts.RemoveAll(w => w.Length == 0);

            if (Parts.Count == 0)
            {
                return "";
            }
            else
            {
                return string.Join(", ", Parts);
            }
        }

        /// <summary>
        /// Joins the normalized Description of every item in Sg.Tugs.Items with ", ", keeping their
        /// order and any duplicates. A red placeholder is returned when there is nothing to show.
        /// </summary>
        public string FormatDescription(Sg Sg)
        {
            System.Collections.Generic.List<string> Parts = new System.Collections.Generic.List<string>();
            // The checks short-circuit from left to right, so Items is read only when Tugs is
            // non-null, and Count only when Items is non-null. A null or empty list goes to the
            // placeholder branch.
            if (Sg.Tugs != null && Sg.Tugs.Items != null && Sg.Tugs.Items.Count > 0)
            {
                foreach (SpTug tug in Sg.Tugs.Items)
                {
                    Parts.Add(string.Format("{0}", Misc.Normalize(tug.Description)));
                }

                // Items whose description normalizes to empty are dropped. If that removes all of
                // them, the same placeholder is returned as for a missing list.
                Parts.RemoveAll(w => w.Length == 0);
                if (Parts.Count == 0)
                {
                    // The placeholder has the same text and red colour tag in both branches, so
                    // the caller cannot tell a missing list from blank descriptions.
                    return "<color=red>не е посоченo</color>";
                }
                else
                {
                    return string.Join(", ", Parts);
                }
            } else
            {
                return "<color=red>не е посоченo</color>";
            }
        }
        #endregion

        /// <summary>
        /// Asks the shipment-control endpoint for the shipments in the courier consolidation of the
        /// given shipment and returns the list the server sent.
        /// </summary>
        public System.Collections.Generic.List<enolasoapclient.AldedorSvc.ShipmentContainer> GetCourierConsolidationShipments(int ShipmentId)
        {
            try
            {
                // Same request and check sequence as every other remote call here. Only the
                // command and the ShipmentId payload differ.
                using (IenolasvcClient S = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse Response = S.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.GetCourierConsolidationShipments,
                        ShipmentId = ShipmentId,

                    });

                    #region Проверка на резултата
                    // A null response is logged with "(1)" and rethrown untouched by the first
                    // catch, so it is logged only once.
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Any blocking server log entry stops the call before the list is read. The
                    // entries have already been logged by the logger.
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", Response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // A null list counts as a failure and is logged with "(2)". An empty list
                    // passes and is returned, so callers must handle zero shipments themselves.
                    if (Response.Shipments == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    // The list object from the response is returned directly, with no filtering or
                    // ordering applied here.
                    return Response.Shipments;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                // Unexpected errors are logged with their message and replaced by
                // ServiceException, so callers only need to catch that one type.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the detach command for one shipment. There is no return value: returning without
        /// an exception is the only sign of success.
        /// </summary>
        public void DetachShipmentFromCourierConsolidation(int ShipmentId)
        {
            try
            {
                using (IenolasvcClient S = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse Response = S.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.DetachShipmentFromCourierConsolidation,
                        ShipmentId = ShipmentId,

                    });

                    #region Проверка на резултата
                    // With no payload to return, the null response and the server log are the only
                    // checks.
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Изключване на пратка от куриерска консолидация", Response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    #endregion
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Passes the caller's request object into the shipment-control request as is. Unlike the
        /// detach call, no ShipmentId is set here, so Req alone describes the target.
        /// </summary>
        public void ReattachShipmentToCourierConsolidation(ReattachShipmentToCourierConsolidationRequest Req)
        {
            try
            {
                using (IenolasvcClient S = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse Response = S.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.ReattachShipmentToCourierConsolidation,
                        ReattachShipmentToCourierConsolidationRequest = Req,

                    });

                    #region Проверка на резултата
                    // Same two checks as the detach call. Success is again signalled only by
                    // returning normally.
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Изключване на пратка от куриерска консолидация", Response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    #endregion
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Creates a courier consolidation from the caller's request and returns the result object
        /// from the response.
        /// </summary>
        public CreateCourierConsolidationManualRes CreateCourierConsolidationManual(CreateCourierConsolidationManualReq Req)
        {
            try
            {
                using (IenolasvcClient S = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse Response = S.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.CreateCourierConsolidationManual,
                        CreateCourierConsolidationManualReq = Req,
                    });

                    #region Проверка на резултата
                    // Three checks in order: a null response, then blocking log entries, then a
                    // null CreateCourierConsolidationManualRes. The result is read only after the
                    // first two pass.
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на куриерска консолидация", Response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // A response that passed the log check but carries no result object still
                    // counts as a failure and is logged with "(2)".
                    if (Response.CreateCourierConsolidationManualRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    return Response.CreateCourierConsolidationManualRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Closing by date, manual closing and manual opening all send the same
        /// OpenCloseCourierConsolidationReq type. They differ only in the command value, so one
        /// payload shape serves all three.
        /// </summary>
        public void CloseCourierConsolidationByDate(OpenCloseCourierConsolidationReq Req)
        {
            try
            {
                using (IenolasvcClient S = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse Response = S.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.CloseCourierConsolidationByDate,
                        OpenCloseCourierConsolidationReq = Req,
                    });

                    #region Проверка на резултата
                    // Only the null response and the server log are checked, since nothing is
                    // returned.
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Автоматично закриване на куриерска консолидация", Response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    #endregion
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same payload type as the closing by date. Only the command value and the log context
        /// text differ.
        /// </summary>
        public void CloseCourierConsolidationManual(OpenCloseCourierConsolidationReq Req)
        {
            try
            {
                using (IenolasvcClient S = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse Response = S.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.CloseCourierConsolidationManual,
                        OpenCloseCourierConsolidationReq = Req,
                    });

                    #region Проверка на резултата
                    // Same checks as the other open and close calls: a null response and blocking
                    // log entries.
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Ръчно закриване на куриерска консолидация", Response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    #endregion
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Manual counterpart to the closing calls, with the same payload type and the same
        /// sequence of checks.
        /// </summary>
        public void OpenCourierConsolidationManual(OpenCloseCourierConsolidationReq Req)
        {
            try
            {
                using (IenolasvcClient S = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse Response = S.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.OpenCourierConsolidationManual,
                        OpenCloseCourierConsolidationReq = Req,
                    });

                    #region Проверка на резултата
                    // A null response is logged with "(1)" and rethrown unchanged through the
                    // first catch.
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Ръчно откриване на куриерска консолидация", Response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    #endregion
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the caller's move request unchanged under its own command. Success is shown only
        /// by returning without an exception.
        /// </summary>
        public void MoveShipmentBetweenCourierConsolidations(MoveShipmentBetweenCourierConsolidationsReq Req)
        {
            try
            {
                using (IenolasvcClient S = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse Response = S.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.MoveShipmentBetweenCourierConsolidations,
                        MoveShipmentBetweenCourierConsolidationsReq = Req,
                    });

                    #region Проверка на резултата
                    // A null response or blocking log entries end the call with a
                    // ServiceException.
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Преместване на пратка между куриерски консолидации", Response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    #endregion
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches the sibling data for a courier consolidation and returns the result object from
        /// the response.
        /// </summary>
        public GetCourierConsolidationSiblingsRes GetCourierConsolidationSiblings(GetCourierConsolidationSiblingsReq Req)
        {
            try
            {
                using (IenolasvcClient S = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse Response = S.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.GetCourierConsolidationSiblings,
                        GetCourierConsolidationSiblingsReq = Req,
                    });

                    #region Проверка на резултата
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на куриерска консолидация", Response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // Returns only a non-null result. A missing result object is logged with "(2)"
                    // and thrown, like in the other calls that return a value.
                    if (Response.GetCourierConsolidationSiblingsRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    return Response.GetCourierConsolidationSiblingsRes;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Uses the courier-control endpoint rather than shipment control. No date is sent: the
        /// command alone selects today, so the server decides which day that is.
        /// </summary>
        public void CreateCourierScheduleForToday(BrirenexRoleProfile Profile)
        {
            try
            {
                using (IenolasvcClient S = new IenolasvcClient())
                {
                    BRIRENEX_CourierControlResponse Response = S.BRIRENEX_CourierControl(new BRIRENEX_CourierControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CourierControlCommandTypes.CreateCourierScheduleForToday,
                        BrirenexRoleProfile = Profile,
                    });

                    #region Проверка на резултата
                    // The courier-control response gets the same null and log checks as the
                    // shipment-control calls.
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Генериране на график на куриер", Response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    #endregion
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same as the today variant, but sends the CreateCourierScheduleForTomorrow command. No
        /// date is sent from the client.
        /// </summary>
        public void CreateCourierScheduleForNextDay(BrirenexRoleProfile Profile)
        {
            try
            {
                using (IenolasvcClient S = new IenolasvcClient())
                {
                    BRIRENEX_CourierControlResponse Response = S.BRIRENEX_CourierControl(new BRIRENEX_CourierControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CourierControlCommandTypes.CreateCourierScheduleForTomorrow,
                        BrirenexRoleProfile = Profile,
                    });

                    #region Проверка на резултата
                    // A null response or blocking log entries raise ServiceException. Nothing is
                    // returned.
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Генериране на график на куриер", Response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    #endregion
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Unlike the today and tomorrow variants, wraps the profile and the date in a nested
        /// CreateCourierScheduleForDateRequest. ForDate is sent as given, with its time part and
        /// DateTimeKind unchanged.
        /// </summary>
        public void CreateCourierScheduleForDate(BrirenexRoleProfile Profile, DateTime ForDate)
        {
            try
            {
                using (IenolasvcClient S = new IenolasvcClient())
                {
                    BRIRENEX_CourierControlResponse Response = S.BRIRENEX_CourierControl(new BRIRENEX_CourierControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CourierControlCommandTypes.CreateCourierScheduleForDate,
                        CreateCourierScheduleForDate = new CreateCourierScheduleForDateRequest()
                        {
                            Profile = Profile,
                            ForDate = ForDate,
                        }
                    });

                    #region Проверка на резултата
                    // The checks match the other schedule calls, and nothing is returned on
                    // success.
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Генериране на график на куриер", Response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    #endregion
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Requests the courier schedules filtered by AfterDate and returns the Schedules list. The
        /// date goes into a nested request, and how it is compared is decided by the server.
        /// </summary>
        public System.Collections.Generic.List<enolasoapclient.AldedorSvc.CourierScheduleContainer> GetCourierSchedules(DateTime AfterDate)
        {
            try
            {
                using (IenolasvcClient S = new IenolasvcClient())
                {
                    BRIRENEX_CourierControlResponse Response = S.BRIRENEX_CourierControl(new BRIRENEX_CourierControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CourierControlCommandTypes.GetCourierSchedules,
                        GetCourierSchedules = new GetCourierSchedulesRequest()
                        {
                            AfterDate = AfterDate,
                        }
                    });

                    #region Проверка на резултата
                    // A null response is logged with "(1)". A null Schedules list is handled
                    // separately below.
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на графиците на куриерите", Response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // A null list is a failure logged with "(2)", but an empty list is returned as
                    // is.
                    if (Response.Schedules == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    return Response.Schedules;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the role profile with the GetUnscheduledCustomers command and returns the
        /// CourierScheduleCustomer list from the response.
        /// </summary>
        public System.Collections.Generic.List<enolasoapclient.AldedorSvc.CourierScheduleCustomerRecord> GetUnscheduledCustomers(BrirenexRoleProfile Profile)
        {
            try
            {
                using (IenolasvcClient S = new IenolasvcClient())
                {
                    BRIRENEX_CourierControlResponse Response = S.BRIRENEX_CourierControl(new BRIRENEX_CourierControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CourierControlCommandTypes.GetUnscheduledCustomers,
                        BrirenexRoleProfile = Profile,
                    });

                    #region Проверка на резултата
                    // A null response is logged with "(1)" and surfaces as ServiceException.
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на графиците на куриерите", Response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // A null customer list fails with "(2)". An empty list is a valid result and
                    // is returned unchanged.
                    if (Response.CourierScheduleCustomer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    #endregion

                    return Response.CourierScheduleCustomer;
                }
            }
            catch (ServiceException) { throw; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
    }
}
