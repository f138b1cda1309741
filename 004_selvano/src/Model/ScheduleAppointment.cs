/*
 * Turns CRM action containers into scheduler appointment records. FilterAppointments walks a mixed
 * list of actions and keeps phone contacts and meetings that have a scheduled time. It builds each
 * kept item through the matching constructor, which copies the time, subject, description, owner
 * and action id. Other action kinds, non-phone contacts and unscheduled items are dropped, and the
 * result keeps the input order.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;

namespace selvano.Model
{
    public class ScheduleAppointment
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string Subject { get; set; }
        public int Status { get; set; }
        public string Description { get; set; }
        public int Label { get; set; }
        public string Location { get; set; }
        public bool AllDay { get; set; }
        public int EventType { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ReminderInfo { get; set; }
        public object OwnerId { get; set; }
        public int CRMActionId { get; set; }

        public ScheduleAppointment()
        {

        }

        /// <summary>
        /// Reads ScheduledOn.Value, so the container must have a scheduled time, which
        /// FilterAppointments checks first. A call scheduled at 09:00 becomes an appointment from
        /// 09:00 to 09:10.
        /// </summary>
        public ScheduleAppointment(CRMActionContactContainer Container)
        {
            StartTime = Container.ScheduledOn.Value;
            EndTime = Container.ScheduledOn.Value.AddMinutes(10);
            Subject = string.Format("Планиран разговор с {0}", Container.ContactPersonName);
            Description = Container.PreparationComments;
            OwnerId = Container.ResponsableEmployeeId;
            CRMActionId = Container.CRMActionId;
        }

        public ScheduleAppointment(CRMActionMeetingContainer Container)
        {
            StartTime = Container.ScheduledOn.Value;
            // Uses the meeting's end time when one is given. Otherwise it falls back to the same
            // ten-minute length used for calls.
            EndTime = Container.ScheduledOnTill.HasValue?Container.ScheduledOnTill.Value: Container.ScheduledOn.Value.AddMinutes(10);
            Subject = string.Format("Среща с {0}, тема {1}", Container.AccountName,Container.MeetingSubject);
            Location = Container.MeetingPlace;
            Description = Container.PreparationComments;
            OwnerId = Container.ResponsableEmployeeId;
            CRMActionId = Container.CRMActionId;
            // A planned meeting gets label 0; every other status gets label 3.
            Label = Container.Status == CRMActionStatusTypes.Planned ? 0 : 3;
        }

        public static List<ScheduleAppointment> FilterAppointments(List<CRMActionContainer> Actions)
        {
            var ret = new  List<ScheduleAppointment>();
            foreach (var c in Actions)
            {
                // The contact check and the meeting check are separate, so an action of neither
                // type adds nothing to the result.
                if (c is CRMActionContactContainer)
                {
                    var s = c as CRMActionContactContainer;
                    if (s.ContactType == CRMActionContactType.Phone)
                    {
                        if (s.ScheduledOn.HasValue)
                        {
                            ret.Add(new ScheduleAppointment(s));
                        }
                    }
                }

                if (c is CRMActionMeetingContainer)
                {
                    var s = c as CRMActionMeetingContainer;
                    if (s.ScheduledOn.HasValue)
                    {
                        ret.Add(new ScheduleAppointment(s));
                    }
                }

            }
            return ret;
        }
    }
}
