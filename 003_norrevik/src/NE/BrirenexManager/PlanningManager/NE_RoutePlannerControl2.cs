/*
 * Hosts a shipments list above three course lanes and a course pool, and turns user actions in
 * those child controls into calls that add, remove or move shipment legs between courses through
 * brirenexService. The shipments list calls Plan through its PlanDelegate, while the lanes and the
 * list send drag-and-drop and other requests to ProcessMessage. After each service change the
 * affected views are refreshed. Lane numbers 1 to 3 map to line1, line2 and line3 and to
 * coursePool.lanes indexes 0 to 2, which hold the course id loaded in each lane. Only the
 * constructor that takes a StartupContext creates these children and the service, so every other
 * method depends on it having run.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.NE;
using welnerio.Services;
using welnerio.Utils;
using norrevik.NE.BrirenexManager.ShipmentManager;
using ServiceException = welnerio.Services.ServiceException;

#endregion

namespace norrevik.NE.BrirenexManager.PlanningManager
{
    public partial class NE_RoutePlannerControl : DevExpress.XtraEditors.XtraUserControl, IMessageReceiver
    {
        /// <summary>
        /// Supplies the main form, used for logging and for the service, and the role passed to the
        /// service.
        /// </summary>
        private StartupContext startupContext;
        /// <summary>
        /// Upper half of the split container; it lists shipments and calls back into Plan.
        /// </summary>
        private NE_ShipmentsManagerControl shipmentsManagerControl;
        /// <summary>
        /// The three planning lanes sit in the first three columns of the lower table; each holds
        /// one road course at a time.
        /// </summary>
        private NE_CourseBundle3Control line1;
        private NE_CourseBundle3Control line2;
        private NE_CourseBundle3Control line3;
        /// <summary>
        /// Fourth column; its lanes array records which course each of the three lanes holds, and
        /// it is refreshed after most changes.
        /// </summary>
        private NE_CourseBundle4Control coursePool;

        /// <summary>
        /// Last value given to SetLine, which forwards the same object to all three lanes and the
        /// pool.
        /// </summary>
        private NE_McoBrirenexLine line;

        /// <summary>
        /// Passed unchanged to the shipments manager when it is created.
        /// </summary>
        private NE_ShipmentsManagerControl.RflDelegate rflDelegate;
        /// <summary>
        /// Performs every add, remove and load of course legs in this control.
        /// </summary>
        private BrirenexService brirenexService;
        private IBrirenexContextSelector brirenexContextSelector;
        
        /// <summary>
        /// Builds only the designer layout; the child controls, service and context stay null, so
        /// the other methods need the constructor below.
        /// </summary>
        public NE_RoutePlannerControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the designer layout first, because the children below are parented to panels that
        /// InitializeComponent creates.
        /// </summary>
        public NE_RoutePlannerControl(StartupContext StartupContext, NE_ShipmentsManagerControl.RflDelegate RflDelegate, IBrirenexContextSelector BrirenexContextSelector)
        {
            InitializeComponent();
            startupContext = StartupContext;
            rflDelegate = RflDelegate;
            brirenexService = new BrirenexService(startupContext.MainForm, startupContext.Role, null);
            brirenexContextSelector = BrirenexContextSelector;

            shipmentsManagerControl = new NE_ShipmentsManagerControl(startupContext, rflDelegate, this, brirenexContextSelector);
            shipmentsManagerControl.Parent = shipmentsManagerControlPanel;
            shipmentsManagerControl.Dock = DockStyle.Fill;
            // The shipments manager calls Plan with a leg id and a lane number when a shipment is
            // planned from its menu.
            shipmentsManagerControl.PlanDelegate = Plan;
            shipmentsManagerControl.MenuType = NE_ShipmentsManagerControl.MenuTypes.Planning;
            // Collapses the details area of the shipments list.
            shipmentsManagerControl.ColapseDetails();
            
            // Lanes are created in order 1, 2, 3 and placed in dPanel1 to dPanel3; Plan and
            // GetCourseId use the same numbering to pick line1 to line3.
            line1 = new NE_CourseBundle3Control(startupContext, 1, this);
            line1.Parent = dPanel1;
            line1.Dock = DockStyle.Fill;
            line2 = new NE_CourseBundle3Control(startupContext, 2, this);
            line2.Parent = dPanel2;
            line2.Dock = DockStyle.Fill;
            line3 = new NE_CourseBundle3Control(startupContext, 3, this);
            line3.Parent = dPanel3;
            line3.Dock = DockStyle.Fill;
            coursePool = new NE_CourseBundle4Control(startupContext, this);
            coursePool.Parent = dPanel4;
            coursePool.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// При пренареждане на обхватен списък кориговаме обхвата, а това прави този метод NE_ShipmentsManagerControl-а следва да се обнови
        /// </summary>
        public void Rfl()
        {
            // Refreshes the shipments list first and then the course pool.
            shipmentsManagerControl.Rfl();
            coursePool.Rfl();
        }

        /// <summary>
        /// Creates a road course in lane 1 and then refreshes the pool so it reflects the new
        /// course; the two methods below do the same for lanes 2 and 3.
        /// </summary>
        public void RoadCourseCreate1(bool IsRoundTrip)
        {
            line1.RoadCourseCreate(IsRoundTrip);
            coursePool.Rfl();
        }

        public void RoadCourseCreate2(bool IsRoundTrip)
        {
            line2.RoadCourseCreate(IsRoundTrip);
            coursePool.Rfl();
        }

        public void RoadCourseCreate3(bool IsRoundTrip)
        {
            line3.RoadCourseCreate(IsRoundTrip);
            coursePool.Rfl();
        }

        /// <summary>
        /// Hands the same line object to all three lanes and the pool, then refreshes the pool
        /// once.
        /// </summary>
        public void SetLine(NE_McoBrirenexLine Line)
        {
            line = Line;
            line1.SetLine(line);
            line2.SetLine(line);
            line3.SetLine(line);
            coursePool.SetLine(line);
            coursePool.Rfl();
        }

        /// <summary>
        /// Планиране на пратка в курс
        /// </summary>
        /// <param name="ShipmentRouteLegId">Id на плануемия лег</param>
        /// <param name="LineNumber">Номер на линията</param>
        public void Plan(int ShipmentRouteLegId, int LineNumber)
        {
            try
            {
                // Local that shadows the line field; it holds the lane chosen by LineNumber.
                NE_CourseBundle3Control line = null;

                // LineNumber 1, 2 or 3 picks a lane; any other value leaves it null and the method
                // returns without a service call.
                if (LineNumber == 1)
                {
                    line = line1;
                }

                if (LineNumber == 2)
                {
                    line = line2;
                }

                if (LineNumber == 3)
                {
                    line = line3;
                }

                if (line == null)
                {
                    return;
                }

                // A lane with no course loaded has no CourseId to plan into, so nothing is sent.
                if (line.GetRoadCourse() == null)
                {
                    return;
                }

                // Adds one leg to the course in the chosen lane; for example Plan(101, 2) with
                // course 42 in lane 2 sends CourseId 42, ShipmentLegId 101.
                brirenexService.NE_CourseShipmentLegAdd(new NE_CourseShipmentLegAddReq
                {
                    CourseId = line.GetRoadCourse().CourseId,
                    ShipmentLegId = ShipmentRouteLegId
                }
                );
                
                // Reloads only this lane's shipments; the shipments list is not refreshed here, so
                // the message handlers call shipmentsManagerControl.Rfl once after planning all
                // legs.
                line.RefillCourseShipments();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                // A ServiceException ends the call without logging; any other exception is logged
                // with its message through the main form's logger.
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Изключване на леговете от курса
        /// </summary>
        /// <param name="CourseId">Id на курса</param>
        /// <param name="ShipmentRouteLegsIds">Списък на ИДs наи изключваните от курса леговете</param>
        private void UnPlan(int CourseId, List<int> ShipmentRouteLegsIds)
        {
            // The progress dialog's range is the number of legs, so one step is counted per leg.
            ProgressComponent progressComponent = new ProgressComponent(3);
            progressComponent.ShowPP(this, "Изключване на пратки от курс", "", ShipmentRouteLegsIds.Count);
            try
            {
                int itr = 1;
                // Each leg is removed with its own request; an error on one leg is swallowed so
                // the rest are still removed and the progress still advances.
                foreach (int id in ShipmentRouteLegsIds)
                {
                    progressComponent.SetDescription(string.Format("Изключване на пратка {0}", id));
                    try
                    {
                        brirenexService.NE_CourseShipmentLegRemove(new NE_CourseShipmentLegRemoveReq()
                        {
                            CourseId = CourseId,
                            ShipmentLegId = id
                        });
                    }
                    catch
                    {
                    }
                    // itr starts at 1, so after the last of n legs the progress shows n of n.
                    progressComponent.SetProgress(itr++, null);
                }
                // The dialog is hidden on both the normal and the exception path.
                progressComponent.HidePP();
            }
            catch (Exception ex)
            {
                progressComponent.HidePP();
                startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }

            // Runs whatever failed above: the list gains the removed legs, and all three lanes are
            // reloaded because the source course may be shown in any of them.
            shipmentsManagerControl.Rfl();
            line1.RefillCourseShipments();
            line2.RefillCourseShipments();
            line3.RefillCourseShipments();
        }

        /// <summary>
        /// Преместване на леговете от един курс в друг
        /// </summary>
        /// <param name="SrcCourseId">Id на изходния курс, от където разместваме пратката</param>
        /// <param name="DstCourseId">Id на целевия курс, към който разместваме пратката</param>
        /// <param name="ShipmentRouteLegsIds">Списък на ИДs на разместваните от курса леговете</param>
        private void RePlan(int SrcCourseId, int DstCourseId, List<int> ShipmentRouteLegsIds)
        {
            // Moving legs into the course they are already in would be a remove followed by an add
            // of the same leg, so it is skipped.
            if (SrcCourseId == DstCourseId)
            {
                return;
            }
            
            ProgressComponent progressComponent = new ProgressComponent(3);
            progressComponent.ShowPP(this, "Преместване на пратки от курс в друг курс", "", ShipmentRouteLegsIds.Count);
            bool unplanned = false;
            try
            {
                int itr = 1;
                foreach (int id in ShipmentRouteLegsIds)
                {
                    progressComponent.SetDescription(string.Format("Преместване на пратка {0}", id));
                    // Reset per leg; it tells whether the remove had succeeded before an
                    // exception.
                    bool removed = false;
                    try
                    {
                        brirenexService.NE_CourseShipmentLegRemove(new NE_CourseShipmentLegRemoveReq()
                        {
                            CourseId = SrcCourseId,
                            ShipmentLegId = id
                        });
                        // Set between the two calls, so it is true only when the remove succeeded.
                        removed = true;

                        brirenexService.NE_CourseShipmentLegAdd(new NE_CourseShipmentLegAddReq()
                        {
                            CourseId = DstCourseId,
                            ShipmentLegId = id
                        });
                    }
                    catch
                    {
                        // If the remove throws, removed is false and the leg stays in the source
                        // course; if the add throws after a successful remove, the leg is in no
                        // course and unplanned is set.
                        if (removed)
                        {
                            unplanned = true;
                        }
                    }
                    progressComponent.SetProgress(itr++, null);
                }
                progressComponent.HidePP();
            }
            catch (Exception ex)
            {
                progressComponent.HidePP();
                startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }

            // Unlike UnPlan, the shipments list is refreshed here only when a leg was removed but
            // could not be added to the destination course, since the other legs stay planned.
            if (unplanned)
            {
                shipmentsManagerControl.Rfl();
            }
            // All lanes are reloaded because either course may be shown in any lane.
            line1.RefillCourseShipments();
            line2.RefillCourseShipments();
            line3.RefillCourseShipments();
        }
        
        /// <summary>
        /// Обработва съобщенията, които получава от пратките и курсовете, за да изпълни тези, които са към него и са свързани с действия върху курсове и пратки
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            // Messages are matched by their exact text; unknown texts are ignored.
            switch (MessageText)
            {
                // Loads the sent course into lane 1 and records its id in lanes[0]; lanes 2 and 3
                // below use lanes[1] and lanes[2].
                case "Set course to line 1":
                {
                    RoadCourseContainer roadCourse = MessageContent as RoadCourseContainer;
                    line1.SetRoadCourse(roadCourse);
                    coursePool.lanes[0] = roadCourse.CourseId;
                    coursePool.Rfl();
                    break;
                }

                case "Set course to line 2":
                {
                    RoadCourseContainer roadCourse = MessageContent as RoadCourseContainer;
                    line2.SetRoadCourse(roadCourse);
                    coursePool.lanes[1] = roadCourse.CourseId;
                    coursePool.Rfl();
                    break;
                }

                case "Set course to line 3":
                {
                    RoadCourseContainer roadCourse = MessageContent as RoadCourseContainer;
                    line3.SetRoadCourse(roadCourse);
                    coursePool.lanes[2] = roadCourse.CourseId;
                    coursePool.Rfl();
                    break;
                }

                // The action depends on which control sent the drop and on the prefix of the
                // payload text; each lane checks all three prefixes in turn.
                case "DragDrop":

                    // Legs dragged from a course onto the shipments list are taken out of that
                    // course. Payload "Course shipments:15,101,102" gives ids [15, 101, 102], so
                    // UnPlan(15, [101, 102]) runs; pieces that fail int.TryParse are dropped.
                    if (Sender == shipmentsManagerControl && MessageContent != null)
                    {
                        if (MessageContent.ToString().StartsWith("Course shipments:"))
                        {
                            string[] courseShipmentsIds = MessageContent.ToString().Replace("Course shipments:", "").Split(',');
                            List<int> ids = new List<int>();
                            foreach (string id in courseShipmentsIds)
                            {
                                int sid = 0;
                                if (int.TryParse(id, out sid))
                                {
                                    ids.Add(sid);
                                }
                            }

                            // More than one id is needed so that at least one leg follows the
                            // course id.
                            if (ids.Count > 1)
                            {
                                int CourseId = ids[0];
                                ids.RemoveAt(0);
                                UnPlan(CourseId, ids);
                            }
                        }
                    }

                    // Drops onto lane 1; the blocks for lanes 2 and 3 repeat this logic with their
                    // own lane, lanes index and line number.
                    if (Sender == line1 && MessageContent != null)
                    {
                        // A dragged course such as "Truck:42" is loaded from the service and shown
                        // in lane 1.
                        if (MessageContent.ToString().StartsWith("Truck:"))
                        {
                            string courseIdStr = MessageContent.ToString().Replace("Truck:", "");
                            int courseIdInt = 0;
                            if (int.TryParse(courseIdStr, out courseIdInt))
                            {
                                RoadCourseContainer roadCourse = brirenexService.LoadRoadCourse(courseIdInt);
                                // If the course can't be loaded the whole handler returns, so no
                                // later prefix is checked.
                                if (roadCourse == null)
                                {
                                    return;
                                }

                                line1.SetRoadCourse(roadCourse);
                                coursePool.lanes[0] = courseIdInt;
                                coursePool.Rfl();
                            }
                        }

                        // Shipments dragged from the list are planned one by one into lane 1; for
                        // "Shipments:101,102" Plan(101, 1) and Plan(102, 1) run, then the list is
                        // refreshed once.
                        if (MessageContent.ToString().StartsWith("Shipments:"))
                        {
                            string[] shipmentsIdsStr = MessageContent.ToString().Replace("Shipments:", "").Split(',');
                            List<int> shipmentsIds = new List<int>();
                            foreach (string legIdStr in shipmentsIdsStr)
                            {
                                int sid = 0;
                                if (int.TryParse(legIdStr, out sid))
                                {
                                    shipmentsIds.Add(sid);
                                }
                            }

                            if (shipmentsIds.Count > 0)
                            {
                                foreach (int id in shipmentsIds)
                                {
                                    Plan(id, 1);
                                }

                                shipmentsManagerControl.Rfl();
                            }
                        }

                        // Legs dragged from another course are moved into lane 1's course; with no
                        // course in lane 1 the handler returns.
                        if (MessageContent.ToString().StartsWith("Course shipments:"))
                        {
                            if (line1.GetRoadCourse() == null)
                            {
                                return;
                            }

                            string[] courseShipmentsIds = MessageContent.ToString().Replace("Course shipments:", "").Split(',');
                            List<int> ids = new List<int>();
                            foreach (string id in courseShipmentsIds)
                            {
                                int sid = 0;
                                if (int.TryParse(id, out sid))
                                {
                                    ids.Add(sid);
                                }
                            }

                            if (ids.Count > 1)
                            {
                                int CourseId = ids[0];
                                ids.RemoveAt(0);
                                // The first id is the source course; RePlan does nothing if it
                                // equals lane 1's course.
                                RePlan(CourseId, line1.GetRoadCourse().CourseId, ids);
                            }
                        }
                    }

                    // Same as lane 1, writing lanes[1] and planning with line number 2.
                    if (Sender == line2 && MessageContent != null)
                    {
                        if (MessageContent.ToString().StartsWith("Truck:"))
                        {
                            string courseIdStr = MessageContent.ToString().Replace("Truck:", "");
                            int courseIdInt = 0;
                            if (int.TryParse(courseIdStr, out courseIdInt))
                            {
                                RoadCourseContainer roadCourse = brirenexService.LoadRoadCourse(courseIdInt);
                                if (roadCourse == null)
                                {
                                    return;
                                }

                                line2.SetRoadCourse(roadCourse);
                                coursePool.lanes[1] = courseIdInt;
                                coursePool.Rfl();
                            }
                        }

                        if (MessageContent.ToString().StartsWith("Shipments:"))
                        {
                            string[] shipmentsIdsStr = MessageContent.ToString().Replace("Shipments:", "").Split(',');
                            List<int> shipmentsIds = new List<int>();
                            foreach (string legIdStr in shipmentsIdsStr)
                            {
                                int sid = 0;
                                if (int.TryParse(legIdStr, out sid))
                                {
                                    shipmentsIds.Add(sid);
                                }
                            }

                            if (shipmentsIds.Count > 0)
                            {
                                foreach (int id in shipmentsIds)
                                {
                                    Plan(id, 2);
                                }

                                shipmentsManagerControl.Rfl();
                            }
                        }

                        if (MessageContent.ToString().StartsWith("Course shipments:"))
                        {
                            if (line2.GetRoadCourse() == null)
                            {
                                return;
                            }

                            string[] courseShipmentsIds = MessageContent.ToString().Replace("Course shipments:", "").Split(',');
                            List<int> ids = new List<int>();
                            foreach (string id in courseShipmentsIds)
                            {
                                int sid = 0;
                                if (int.TryParse(id, out sid))
                                {
                                    ids.Add(sid);
                                }
                            }

                            if (ids.Count > 1)
                            {
                                int CourseId = ids[0];
                                ids.RemoveAt(0);
                                RePlan(CourseId, line2.GetRoadCourse().CourseId, ids);
                            }
                        }
                    }

                    // Same as lane 1, writing lanes[2] and planning with line number 3.
                    if (Sender == line3 && MessageContent != null)
                    {
                        if (MessageContent.ToString().StartsWith("Truck:"))
                        {
                            string courseIdStr = MessageContent.ToString().Replace("Truck:", "");
                            int courseIdInt = 0;
                            if (int.TryParse(courseIdStr, out courseIdInt))
                            {
                                RoadCourseContainer roadCourse = brirenexService.LoadRoadCourse(courseIdInt);
                                if (roadCourse == null)
                                {
                                    return;
                                }

                                line3.SetRoadCourse(roadCourse);
                                coursePool.lanes[2] = courseIdInt;
                                coursePool.Rfl();
                            }
                        }

                        if (MessageContent.ToString().StartsWith("Shipments:"))
                        {
                            string[] shipmentsIdsStr = MessageContent.ToString().Replace("Shipments:", "").Split(',');
                            List<int> shipmentsIds = new List<int>();
                            foreach (string legIdStr in shipmentsIdsStr)
                            {
                                int sid = 0;
                                if (int.TryParse(legIdStr, out sid))
                                {
                                    shipmentsIds.Add(sid);
                                }
                            }

                            if (shipmentsIds.Count > 0)
                            {
                                foreach (int id in shipmentsIds)
                                {
                                    Plan(id, 3);
                                }

                                shipmentsManagerControl.Rfl();
                            }
                        }

                        // Here the course-shipments case is reached by breaking out early for
                        // other payloads instead of nesting it.
                        if (!MessageContent.ToString().StartsWith("Course shipments:"))
                        {
                            break;
                        }

                        if (line3.GetRoadCourse() == null)
                        {
                            return;
                        }

                        string[] courseShipmentsIds = MessageContent.ToString().Replace("Course shipments:", "").Split(',');
                        List<int> ids = new List<int>();
                        foreach (string id in courseShipmentsIds)
                        {
                            int sid = 0;
                            if (int.TryParse(id, out sid))
                            {
                                ids.Add(sid);
                            }
                        }

                        if (ids.Count > 1)
                        {
                            int CourseId = ids[0];
                            ids.RemoveAt(0);
                            RePlan(CourseId, line3.GetRoadCourse().CourseId, ids);
                        }
                    }

                    break;

                // The content is a list [source lane, destination lane, leg ids...]; for example
                // [1, 3, 101, 102] moves legs 101 and 102 from lane 1's course to lane 3's course.
                case "Move to course":
                    
                    List<int> cids = MessageContent as List<int>;
                    if (cids == null)
                    {
                        return;
                    }

                    // Fewer than three items means no leg id follows the two lane numbers.
                    if (cids.Count < 3)
                    {
                        return;
                    }

                    int srcLane = cids[0];
                    int dstLane = cids[1];
                    int srcCourseId = GetCourseId(srcLane);
                    int dstCourseId = GetCourseId(dstLane);
                    // GetCourseId returns 0 for an empty lane or a number outside 1 to 3, and
                    // either case stops the move.
                    if (srcCourseId == 0)
                    {
                        return;
                    }

                    if (dstCourseId == 0)
                    {
                        return;
                    }
                    
                    // Removes both lane numbers from the sent list itself, leaving only leg ids
                    // for RePlan.
                    cids.RemoveAt(0);
                    cids.RemoveAt(0);
                    RePlan(srcCourseId,  dstCourseId, cids);
                    break;

                // Only the shipments list is refreshed for this message.
                case "Exclude from course":
                    shipmentsManagerControl.Rfl();
                    break;
            }
        }

        /// <summary>
        /// Изчиства съдържанието и на трите линии
        /// </summary>
        public void ClearLines()
        {
            // Clears the course shown in each of the three lanes; the pool and its lanes array are
            // not touched here.
            line1.ClearRoadCourse();
            line2.ClearRoadCourse();
            line3.ClearRoadCourse();
        }

        /// <summary>
        /// Връща ID на курса, зареден в посочения най-горен ред на плана
        /// </summary>
        private int GetCourseId(int LineId)
        {
            // Returns the CourseId of the course in lane 1, 2 or 3, or 0 when that lane is empty
            // or LineId is any other value; callers treat 0 as no course.
            if (LineId == 1)
            {
                return line1.GetRoadCourse() == null ? 0 : line1.GetRoadCourse().CourseId;
            }

            if (LineId == 2)
            {
                return line2.GetRoadCourse() == null ? 0 : line2.GetRoadCourse().CourseId;
            }

            if (LineId == 3)
            {
                return line3.GetRoadCourse() == null ? 0 : line3.GetRoadCourse().CourseId;
            }

            return 0;
        }
    }
}
