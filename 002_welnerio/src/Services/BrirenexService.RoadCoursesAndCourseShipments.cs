/*
 * Wraps the road-course commands of a SOAP service as methods of a partial service class. Each
 * method sends one command code through the same BRIRENEX_RoadCourseControl operation, along with
 * the current session key and role key. Synchronous methods build a short-lived client per call,
 * check the reply, and either return its payload or raise ServiceException after the problem has
 * been logged. Containers returned by CreateRoadCourse and LoadRoadCourse get display captions
 * built locally. Two asynchronous list requests keep their client in a field while pending, which
 * blocks a repeat request until the completion handler closes it, and then pass the processed
 * list, or null on failure, to messageReceiver.
 */
using System;
using System.Collections.Generic;

using System.ServiceModel;

namespace welnerio.Services
{
    public partial class BrirenexService
    {
        /// <summary>
        /// Every synchronous call below follows one contract. It opens a client for this call only,
        /// sends the session and role keys with a command, and checks the reply in stages. A null
        /// reply is logged as (1), server-side log errors are shown by LogAldedorResponse, and a
        /// missing payload is logged as (2). Any failure reaches the caller as ServiceException
        /// after it has already been shown, so callers should not report it again.
        /// </summary>
        public enolasoapclient.AldedorSvc.NE_RoadCourseSelectRes NE_RoadCourseSelect(enolasoapclient.AldedorSvc.NE_RoadCourseSelectReq Req)
        {
            // The try covers client creation, the call and disposal of the client. Transport
            // faults, timeouts and errors raised while closing therefore all reach the general
            // catch, which logs them once and turns them into ServiceException.
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient c = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // Only the request field that matches the command is filled; RoadCourseId,
                    // ShipmentId and the other request fields keep their defaults here. The
                    // session key is read from mainForm on every call, so whatever it holds at
                    // that moment is what gets sent.
                    var res = c.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.NE_RoadCourseSelect,
                        NE_RoadCourseSelectReq = Req
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        // Throwing here leaves the using block, so the client is disposed before
                        // the catch clauses below see the exception.
                        throw new ServiceException();
                    }

                    //Лог на резултата
                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на списък транспортни средства.", res.Log, true) > 0)
                        throw new ServiceException();

                    // The payload check comes after the log check, so a reply that carries server
                    // errors is reported through its log and not as a missing result.
                    if (res.NE_RoadCourseSelectRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The response object is returned as received; no captions or normalization
                    // are applied for this command, unlike CreateRoadCourse and LoadRoadCourse.
                    return res.NE_RoadCourseSelectRes;
                }
            }
            catch (ServiceException)
            {
                //Грешка вече е показана
                throw;
            }
            catch (Exception e)
            {
                // Only the exception message goes into the formatted text, and the exception
                // object is passed alongside for the full details. A fresh ServiceException
                // replaces the original, so callers always see one type and the inner cause is
                // kept only in the log.
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }

        }

        /// <summary>
        /// Sends a CreateRoadCourseReq and returns the course container the server built from it,
        /// with captions filled locally by FormatRoadCourseCaptions. A reply without RoadCourse
        /// counts as a failure even when the server log reported no errors.
        /// </summary>
        public enolasoapclient.AldedorSvc.RoadCourseContainer CreateRoadCourse(enolasoapclient.AldedorSvc.CreateRoadCourseReq Req)
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient c = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var res = c.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.CreateRoadCourse,
                        CreateRoadCourseReq = Req
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    //Лог на резултата
                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на курс", res.Log, true) > 0)
                        throw new ServiceException();

                    if (res.RoadCourse == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Captions are set on the returned object before it leaves this method, so
                    // every caller receives a container ready for display. Skipping this step
                    // would leave Caption through Caption4 exactly as the server sent them.
                    this.FormatRoadCourseCaptions(res.RoadCourse);
                    return res.RoadCourse;
                }
            }
            catch (ServiceException)
            {
                //Грешка вече е показана
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads one course by id through the RoadCourseId request field instead of a request
        /// object. It applies the same three checks and the same caption step as CreateRoadCourse.
        /// </summary>
        public enolasoapclient.AldedorSvc.RoadCourseContainer LoadRoadCourse(int CourseId)
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient c = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var res = c.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.LoadRoadCourse,
                        RoadCourseId = CourseId
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    //Лог на резултата
                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", res.Log, true) > 0)
                        throw new ServiceException();

                    if (res.RoadCourse == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // This is the same caption step as in CreateRoadCourse, so created and loaded
                    // courses carry captions built by the same rules.
                    this.FormatRoadCourseCaptions(res.RoadCourse);
                    return res.RoadCourse;
                }
            }
            catch (ServiceException)
            {
                //Грешка вече е показана
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fills the four caption strings of a course container in place from its own fields; it
        /// reads nothing else and returns nothing. The strings contain inline tags such as
        /// &lt;b&gt; and &lt;color=blue&gt;, so they are meant for a control that renders that
        /// markup. Any earlier caption values are overwritten.
        /// </summary>
        private void FormatRoadCourseCaptions(enolasoapclient.AldedorSvc.RoadCourseContainer Course)
        {
            // Example: destination "Sofia", id 1520, plate summary "PLATE1" and RegBy "user1" give
            // "<b>Sofia</b>, <b>реф.: </b> 1520, <color=blue><b>PLATE1</b></color>, user1".
            Course.Caption = string.Format(
                "<b>{0}</b>, <b>реф.: </b> {1}, <color=blue><b>{2}</b></color>, {3}",
                Course.MasterDestination, Course.CourseId, Course.RegPlateSummaryEx, Course.RegBy);


            // Both dates go through ToShortDateString, so their format follows the current thread
            // culture.
            Course.Caption2 = string.Format(
                "<b>нает: </b>{0} - {1}, <b>обем: </b>{2}, <b>тов. м.:</b> {3}",
                Course.HiredBegDate.ToShortDateString(), Course.HiredEndDate.ToShortDateString(), Course.HiredVolume, Course.HiredLoadingMeters);


            // Only an exact empty string triggers a placeholder; a null field is not replaced, and
            // string.Format prints it as nothing. Example: CarrierName "", RegPlate1 "CA1" and
            // RegPlate2 "" give "не е избран превозвач" followed by "CA1 / X".
            Course.Caption3 = string.Format(
                "<b>{0}, рег: <color=blue>{1} / {2}</color></b>, {3}",
                Course.CarrierName == "" ? "не е избран превозвач" : Course.CarrierName,
                Course.RegPlate1 == "" ? "X" : Course.RegPlate1, Course.RegPlate2 == "" ? "X" : Course.RegPlate2,
                Course.RoadVehicleTypeName == "" ? "не е избран вид на ТС" : Course.RoadVehicleTypeName);

            // Loaded weight, volume and loading meters are printed as they come from the
            // container, with no rounding and no units added.
            Course.Caption4 = string.Format(
                "<b>Натоварени - тегло: <color=blue>{0}</color>, обем: <color=blue>{1}</color>, тов. м.: <color=blue>{2}</color></b>",
                Course.OcupiedWeight, Course.OcupiedVolume, Course.OcupiedLoadingMeters);

        }
        
        /// <summary>
        /// Sends the whole container to the server, then writes the server's CourseId, CourseHash
        /// and Caption back into the same object. Nothing is returned.
        /// </summary>
        public void SaveRoadCourse(enolasoapclient.AldedorSvc.RoadCourseContainer RoadCourse)
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient c = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var res = c.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.SaveRoadCourse,
                        RoadCourse = RoadCourse
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    //Лог на резултата
                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", res.Log, true) > 0)
                        throw new ServiceException();

                    // A reply without RoadCourse has to fail here, because the id and hash below
                    // are copied from it.
                    if (res.RoadCourse == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The caller's instance is updated in place rather than replaced, so any other
                    // reference to this container sees the id and hash the server returned.
                    // Caption2 to Caption4 keep the values they had before saving.
                    RoadCourse.CourseId = res.RoadCourse.CourseId;
                    RoadCourse.CourseHash = res.RoadCourse.CourseHash;
                    // Caption is taken from the server reply and is not rebuilt by
                    // FormatRoadCourseCaptions.
                    RoadCourse.Caption = res.RoadCourse.Caption;
                }
            }
            catch (ServiceException)
            {
                //Грешка вече е показана
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Returns the shipments the server lists for one course. An empty list passes the payload
        /// check; only a null one counts as a failure.
        /// </summary>
        public List<enolasoapclient.AldedorSvc.ShipmentContainer> GetCourseShipments(int CourseId)
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient c = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var res = c.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.GetCourseShipments,
                        RoadCourseId = CourseId
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    //Лог на резултата
                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на пратки в курс", res.Log, true) > 0)
                        throw new ServiceException();

                    if (res.Shipments == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The list is handed back unchanged; no per-shipment processing happens on the
                    // client.
                    return res.Shipments;
                }
            }
            catch (ServiceException)
            {
                //Грешка вече е показана
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Links a shipment to a course. The server sends no payload for this command, so success
        /// means only a non-null reply with no logged errors, and nothing more is read from res.
        /// </summary>
        public void AddShipmentToCourse(int CourseId, int ShipmentId)
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient c = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var res = c.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.AddShipment,
                        RoadCourseId = CourseId,
                        ShipmentId = ShipmentId
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    //Лог на резултата
                    if (this.mainForm.GetLogger().LogAldedorResponse("Добавяне на пратка в курс", res.Log, true) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                //Грешка вече е показана
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends RemoveShipment with both ids and uses the same checks as AddShipmentToCourse: a
        /// non-null reply with a clean log counts as success.
        /// </summary>
        public void RemoveShipmentFromCourse(int CourseId, int ShipmentId)
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient c = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var res = c.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.RemoveShipment,
                        RoadCourseId = CourseId,
                        ShipmentId = ShipmentId
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    //Лог на резултата
                    if (this.mainForm.GetLogger().LogAldedorResponse("Изключване на пратка от курс", res.Log, true) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                //Грешка вече е показана
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends MoveShipmentLinkUp for a shipment link id, which is a separate id from CourseId
        /// and ShipmentId. The reply says nothing about the new order, so callers must load the
        /// shipments again, for example through GetCourseShipments, to see it.
        /// </summary>
        public void MoveShipmentLinkUp(int ShipmentLinkId)
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient c = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var res = c.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.MoveShipmentLinkUp,
                        ShipmentLinkId = ShipmentLinkId
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    //Лог на резултата
                    if (this.mainForm.GetLogger().LogAldedorResponse("Изключване на пратка от курс", res.Log, true) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                //Грешка вече е показана
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Counterpart of MoveShipmentLinkUp that sends MoveShipmentLinkDn, with the same kind of
        /// id and the same checks.
        /// </summary>
        public void MoveShipmentLinkDn(int ShipmentLinkId)
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient c = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var res = c.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.MoveShipmentLinkDn,
                        ShipmentLinkId = ShipmentLinkId
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    //Лог на резултата
                    if (this.mainForm.GetLogger().LogAldedorResponse("Изключване на пратка от курс", res.Log, true) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                //Грешка вече е показана
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// MoveCourseLupUp sends a RoadCourseLupId, a different kind of id from the course,
        /// shipment and shipment-link ids. Like the other move commands it returns nothing, so the
        /// new order has to be fetched again.
        /// </summary>
        public void MoveCourseLupUp(int RoadCourseLupId)
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient c = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var res = c.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.MoveCourseLupUp,
                        RoadCourseLupId = RoadCourseLupId
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    //Лог на резултата
                    if (this.mainForm.GetLogger().LogAldedorResponse("Изключване на пратка от курс", res.Log, true) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                //Грешка вече е показана
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Counterpart of MoveCourseLupUp that sends MoveCourseLupDn with the same id and the same
        /// checks.
        /// </summary>
        public void MoveCourseLupDn(int RoadCourseLupId)
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient c = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var res = c.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.MoveCourseLupDn,
                        RoadCourseLupId = RoadCourseLupId
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    //Лог на резултата
                    if (this.mainForm.GetLogger().LogAldedorResponse("Изключване на пратка от курс", res.Log, true) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                //Грешка вече е показана
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends CreateCourseLups for a course id. The created entries are not returned, so
        /// anything that shows them has to load them separately.
        /// </summary>
        public void CreateCourseLups(int CourseId)
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient c = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var res = c.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.CreateCourseLups,
                        RoadCourseId = CourseId
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    //Лог на резултата
                    if (this.mainForm.GetLogger().LogAldedorResponse("Изключване на пратка от курс", res.Log, true) > 0)
                        throw new ServiceException();
                }
            }
            catch (ServiceException)
            {
                //Грешка вече е показана
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Synchronous form of the course-list request; GetRoadCoursesAsync sends the same command
        /// with the same filter field. Unlike the asynchronous path, the containers come back here
        /// without normalization and without a rebuilt Caption2.
        /// </summary>
        public List<enolasoapclient.AldedorSvc.RoadCourseContainer> GetRoadCourses(enolasoapclient.AldedorSvc.CourseListFilter Filter)
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient c = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var res = c.BRIRENEX_RoadCourseControl(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.GetRoadCourses,
                        CourseListFilter = Filter
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    //Лог на резултата
                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", res.Log, true) > 0)
                        throw new ServiceException();

                    if (res.RoadCourses == null)
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // A null list was rejected above, so callers receive a list that may be empty
                    // but is never null.
                    return res.RoadCourses;
                }
            }
            catch (ServiceException)
            {
                //Грешка вече е показана
                throw;
            }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Starts the course-list request without blocking and returns at once. The result arrives
        /// through refillCoursesAsyncClient_BRIRENEX_RoadCourseControlCompleted and then
        /// messageReceiver. Only a failure to start the request raises ServiceException here;
        /// failures of the call itself are reported to messageReceiver instead.
        /// </summary>
        public void GetRoadCoursesAsync(enolasoapclient.AldedorSvc.CourseListFilter Filter)
        {
            try
            {
                // Only one list request may be in flight. A second call made while one is pending
                // returns without doing anything, so its filter is dropped rather than queued. The
                // field is cleared in the completion handler's finally block, or below if the start fails.
                if (this.refillCoursesAsyncClient != null)
                    return;

                // A new client for each request means the Completed handler is attached once per
                // client, so it runs only once for each reply.
                this.refillCoursesAsyncClient = new enolasoapclient.AldedorSvc.IenolasvcClient();
                this.refillCoursesAsyncClient.BRIRENEX_RoadCourseControlCompleted +=
                    new EventHandler<enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlCompletedEventArgs>(refillCoursesAsyncClient_BRIRENEX_RoadCourseControlCompleted);
                // With the event-based async pattern, the Completed event is raised through the
                // synchronization context captured when this call starts. If the call starts on
                // the UI thread, the handler runs on the UI thread.
                this.refillCoursesAsyncClient.BRIRENEX_RoadCourseControlAsync(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.GetRoadCourses,
                    CourseListFilter = Filter
                });
            }
            catch (Exception exc)
            {
                // Clearing the field here matters: a failed start would otherwise leave a non-null
                // client behind, and every later call would return at the guard. Abort shuts the
                // channel without a graceful close, and its own errors are swallowed so that the
                // original exception is the one logged.
                if (this.refillCoursesAsyncClient != null)
                {
                    try
                    {
                        this.refillCoursesAsyncClient.Abort();
                    }
                    catch
                    {
                    }
                    this.refillCoursesAsyncClient = null;
                }
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Completion handler for the course-list request. It checks the reply in the same stages
        /// as the synchronous methods, normalizes each course and builds its Caption2, then passes
        /// the list to messageReceiver with an OK message. Any failure sends a FAILED message with
        /// null data instead, and nothing is rethrown because no caller is waiting to catch it. The
        /// finally block closes and clears the shared client on every path, which lets
        /// GetRoadCoursesAsync start a new request.
        /// </summary>
        void refillCoursesAsyncClient_BRIRENEX_RoadCourseControlCompleted(object sender, enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlCompletedEventArgs e)
        {
            try
            {
                // In generated event arguments, reading Result rethrows the call's error if it
                // failed or was cancelled, so transport faults surface at this line and go to the
                // general catch.
                enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlResponse res = e.Result;
                // The stages match the synchronous methods, but a ServiceException thrown here is
                // caught inside this handler and becomes a FAILED message.
                if (res == null)
                {
                    this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceException();
                }

                //Лог на резултата
                if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на списък с курсове", res.Log, true) > 0)
                    throw new ServiceException();

                if (res.RoadCourses == null)
                {
                    this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    throw new ServiceException();
                }


                // Normalizing three fields, counting the non-empty plates and building Caption2
                // each happen inside a per-course try, so one bad record cannot stop the rest. A
                // course that fails keeps whatever values were set before the failure.
                foreach (var course in res.RoadCourses)
                {
                    try
                    {
                        course.CarrierName = welnerio.Utils.Misc.Normalize(course.CarrierName);
                        course.RegPlate1 = welnerio.Utils.Misc.Normalize(course.RegPlate1);
                        course.RegPlate2 = welnerio.Utils.Misc.Normalize(course.RegPlate2);
                        // Example: RegPlate1 "CA1234" and RegPlate2 "" give 1 + 0 = 1; two
                        // non-empty plates give 2. Length is read on the normalized values.
                        course.RegPlatesNumber = (course.RegPlate1.Length > 0 ? 1 : 0) + (course.RegPlate2.Length > 0 ? 1 : 0);
                        
                        // Two plates select the three-value caption; one or none select the short
                        // form, which shows only the carrier and RegPlate1. If only RegPlate2 is
                        // filled, the caption shows RegPlate1 as "не е въведен" and leaves
                        // RegPlate2 out.
                        if (course.RegPlatesNumber > 1)
                            course.Caption2 = 
                                string.Format("Превозвач: {0}, рег. номер влекач: {1}, рег. номера: {2}", 
                                course.CarrierName.Length == 0 ? "<color=Red>не е въведен</color>" : course.CarrierName,
                                course.RegPlate1.Length == 0 ? "<color=Red>не е въведен</color>" : course.RegPlate1,
                                course.RegPlate2.Length == 0 ? "<color=Red>не е въведен</color>" : course.RegPlate2);
                        else
                            course.Caption2 =
                                string.Format("Превозвач: {0}, рег. номер влекач: {1}",
                                course.CarrierName.Length == 0 ? "<color=Red>не е въведен</color>" : course.CarrierName,
                                course.RegPlate1.Length == 0 ? "<color=Red>не е въведен</color>" : course.RegPlate1);
                    }
                    catch
                    {
                    }
                }

                //Получаване на резултата
                if (this.messageReceiver != null)
                    this.messageReceiver.ProcessMessage("welnerio.Services.BrirenexService: courses list refill OK", res.RoadCourses, this);
            }
            catch (ServiceException)
            {
                //Грешка вече е показана
                if (this.messageReceiver != null)
                    this.messageReceiver.ProcessMessage("welnerio.Services.BrirenexService: courses list refill FAILED", null, this);
            }
            catch (Exception exc)
            {
                // Logging happens here because this exception has not been shown yet, whereas the
                // ServiceException catch above only notifies the receiver. Both paths send the
                // same FAILED text, so the receiver cannot tell them apart.
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);

                if (this.messageReceiver != null)
                    this.messageReceiver.ProcessMessage("welnerio.Services.BrirenexService: courses list refill FAILED", null, this);
                // This return does not skip cleanup; the finally block below still runs.
                return;

            }
            finally
            {
                // Close is attempted on every path, including success, and its errors are
                // swallowed so that cleanup cannot throw out of an event handler. The field is
                // then set to null in all cases, which lets the next GetRoadCoursesAsync call pass
                // its guard.
                try
                {
                    this.refillCoursesAsyncClient.Close();
                }
                catch
                {
                }
                this.refillCoursesAsyncClient = null;
            }
        }

        /// <summary>
        /// Follows the same pattern as GetRoadCoursesAsync, but with the CoursesGet command, a
        /// CoursesGetReq and its own field coursesGetAsyncClient. One request of each kind can
        /// therefore be pending at the same time.
        /// </summary>
        public void CoursesGetAsync(enolasoapclient.AldedorSvc.CoursesGetReq Req)
        {
            try
            {
                // A call made while a CoursesGet request is pending returns without sending
                // anything, so its request is dropped and not queued.
                if (this.coursesGetAsyncClient != null)
                    return;

                this.coursesGetAsyncClient = new enolasoapclient.AldedorSvc.IenolasvcClient();
                this.coursesGetAsyncClient.BRIRENEX_RoadCourseControlCompleted +=
                    new EventHandler<enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlCompletedEventArgs>(coursesGetAsyncClient_BRIRENEX_RoadCourseControlCompleted);
                this.coursesGetAsyncClient.BRIRENEX_RoadCourseControlAsync(new enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = enolasoapclient.AldedorSvc.RoadCourseControlCommandTypes.CoursesGet,
                    CoursesGetReq = Req
                });
            }
            catch (Exception exc)
            {
                // Same cleanup as for the list client; the field must be cleared so that later
                // calls can pass the guard.
                if (this.coursesGetAsyncClient != null)
                {
                    try
                    {
                        this.coursesGetAsyncClient.Abort();
                    }
                    catch
                    {
                    }
                    this.coursesGetAsyncClient = null;
                }
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Handles the CoursesGet reply like the list handler, except that the payload sits in
        /// res.CoursesGetRes.Courses. It sends the same "courses list refill OK" and FAILED texts
        /// as the other handler, so the message text does not show which request produced it.
        /// </summary>
        void coursesGetAsyncClient_BRIRENEX_RoadCourseControlCompleted(object sender, enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlCompletedEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.BRIRENEX_RoadCourseControlResponse res = e.Result;
                if (res == null)
                {
                    this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceException();
                }

                //Лог на резултата
                if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на списък с курсове", res.Log, true) > 0)
                    throw new ServiceException();

                // Only CoursesGetRes is checked for null; its Courses list is then used directly,
                // in the loop and in the OK message.
                if (res.CoursesGetRes == null)
                {
                    this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    throw new ServiceException();
                }


                // Each course gets the same processing as in the list handler: normalize the
                // fields, count the plates, build Caption2, and swallow errors for that one
                // course.
                foreach (var course in res.CoursesGetRes.Courses)
                {
                    try
                    {
                        course.CarrierName = welnerio.Utils.Misc.Normalize(course.CarrierName);
                        course.RegPlate1 = welnerio.Utils.Misc.Normalize(course.RegPlate1);
                        course.RegPlate2 = welnerio.Utils.Misc.Normalize(course.RegPlate2);
                        course.RegPlatesNumber = (course.RegPlate1.Length > 0 ? 1 : 0) + (course.RegPlate2.Length > 0 ? 1 : 0);

                        if (course.RegPlatesNumber > 1)
                            course.Caption2 =
                                string.Format("Превозвач: {0}, рег. номер влекач: {1}, рег. номера: {2}",
                                course.CarrierName.Length == 0 ? "<color=Red>не е въведен</color>" : course.CarrierName,
                                course.RegPlate1.Length == 0 ? "<color=Red>не е въведен</color>" : course.RegPlate1,
                                course.RegPlate2.Length == 0 ? "<color=Red>не е въведен</color>" : course.RegPlate2);
                        else
                            course.Caption2 =
                                string.Format("Превозвач: {0}, рег. номер влекач: {1}",
                                course.CarrierName.Length == 0 ? "<color=Red>не е въведен</color>" : course.CarrierName,
                                course.RegPlate1.Length == 0 ? "<color=Red>не е въведен</color>" : course.RegPlate1);
                    }
                    catch
                    {
                    }
                }

                //Получаване на резултата
                if (this.messageReceiver != null)
                    this.messageReceiver.ProcessMessage("welnerio.Services.BrirenexService: courses list refill OK", res.CoursesGetRes.Courses, this);
            }
            catch (ServiceException)
            {
                //Грешка вече е показана
                if (this.messageReceiver != null)
                    this.messageReceiver.ProcessMessage("welnerio.Services.BrirenexService: courses list refill FAILED", null, this);
            }
            catch (Exception exc)
            {
                // Same as in the list handler: only exceptions not yet shown are logged here
                // before the receiver is told the request failed.
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);

                if (this.messageReceiver != null)
                    this.messageReceiver.ProcessMessage("welnerio.Services.BrirenexService: courses list refill FAILED", null, this);
                return;

            }
            finally
            {
                try
                {
                    // Closing and clearing coursesGetAsyncClient in finally re-enables
                    // CoursesGetAsync after both success and failure.
                    this.coursesGetAsyncClient.Close();
                }
                catch
                {
                }
                this.coursesGetAsyncClient = null;
            }
        }
    }
}
