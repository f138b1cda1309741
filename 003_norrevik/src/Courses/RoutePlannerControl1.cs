/*
 * Runs a planning screen that links one shipments list to three course lines and a fourth control
 * that holds all three courses. The constructor places each child control in a designer panel and
 * passes itself as the message receiver, so drag-drop and planning actions in the children reach
 * ProcessMessage as a text tag plus content. ProcessMessage parses that content into ids and sends
 * it to the add, remove and move helpers. Those helpers call BrirenexService once per shipment
 * behind a progress display and then refill the affected controls. Creating or loading a course
 * stores it in roadCourse1..3, gives it to the matching line control and to courseBundle4Control,
 * and marks that line busy everywhere.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using norrevik.Shipments;
using welnerio;
using welnerio.Services;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using welnerio.Utils;

namespace norrevik.Courses
{
    public partial class RoutePlannerControl1 : XtraUserControl, IMessageReceiver
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private BrirenexService brirenexService;
        /// <summary>
        /// Set only by ProfileChanged. CreateRoadCourse reads its Id and CourseDestinations, so
        /// ProfileChanged has to run before any CreateCourseN call.
        /// </summary>
        private BrirenexRoleProfile profile;
        private ShipmentsManagerControl shipmentsManagerControl;
        private ShipmentsManagerControlConfiguration shipmentsManagerControlConfiguration;
        private CourseBundle3Control courseBundle3Control1;
        private CourseBundle3Control courseBundle3Control2;
        private CourseBundle3Control courseBundle3Control3;
        private CourseBundle4Control courseBundle4Control;
        private RoadCourseContainer roadCourse1, roadCourse2, roadCourse3;

        /// <summary>
        /// Builds only the designer layout and leaves the service and all child controls unset;
        /// every other member dereferences them, so they need the second constructor.
        /// </summary>
        public RoutePlannerControl1()
        {
            InitializeComponent();
        }
        public RoutePlannerControl1(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            
            // Planning mode with multi-select and filters. Passing this as MessageReceiver routes
            // the shipments list's drag-drop messages to ProcessMessage, where they are recognised
            // by comparing Sender with shipmentsManagerControl.
            shipmentsManagerControlConfiguration = new ShipmentsManagerControlConfiguration()
            {
                MainForm = mainForm,
                Role = role,
                MessageReceiver = this,
                ShowFilters = true,
                InPlanningMode = true,
                ShipmentMultySelect = true,
            };
            shipmentsManagerControl = new ShipmentsManagerControl(shipmentsManagerControlConfiguration);
            shipmentsManagerControl.Parent = shipmentsManagerControlPanel;
            shipmentsManagerControl.Dock = DockStyle.Fill;
            // Only the list part of the shipments control is shown in the upper split panel.
            shipmentsManagerControl.SetDetailPanelVisibility(false);

            // ComponenId 1, 2 and 3 match the panel and the line number each control serves.
            // Passing this as the receiver lets ProcessMessage tell the lines apart by comparing
            // Sender references.
            courseBundle3Control1 = new CourseBundle3Control(MainForm, Role, new CourseBundle3ControlParams { ComponenId = 1 }, this);
            courseBundle3Control1.Parent = this.dPanel1;
            courseBundle3Control1.Dock = DockStyle.Fill;
            courseBundle3Control2 = new CourseBundle3Control(MainForm, Role, new CourseBundle3ControlParams { ComponenId = 2 }, this);
            courseBundle3Control2.Parent = this.dPanel2;
            courseBundle3Control2.Dock = DockStyle.Fill;
            courseBundle3Control3 = new CourseBundle3Control(MainForm, Role, new CourseBundle3ControlParams { ComponenId = 3 }, this);
            courseBundle3Control3.Parent = this.dPanel3;
            courseBundle3Control3.Dock = DockStyle.Fill;

            // The fourth control gets every course through SetRoadCourse1..3 and is refreshed with
            // Rfl after each change.
            courseBundle4Control = new CourseBundle4Control(MainForm, Role, this);
            courseBundle4Control.Parent = dPanel4;
            courseBundle4Control.Dock = DockStyle.Fill;

            // The service is created after the child controls, and every course and shipment call
            // in this class goes through this single instance.
            brirenexService = new BrirenexService(mainForm, role, null);
        }

        /// <summary>
        /// Reloads the shipments list first, then each line's course shipments, then the fourth
        /// control.
        /// </summary>
        public void Refill()
        {
            shipmentsManagerControl.Refill();
            courseBundle3Control1.RefillCourseShipments();
            courseBundle3Control2.RefillCourseShipments();
            courseBundle3Control3.RefillCourseShipments();
            courseBundle4Control.Rfl();
        }
        /// <summary>
        /// Same sequence as Refill, except that the shipments list is reloaded with RefillX instead
        /// of Refill.
        /// </summary>
        public void RefillX()
        {
            shipmentsManagerControl.RefillX();
            courseBundle3Control1.RefillCourseShipments();
            courseBundle3Control2.RefillCourseShipments();
            courseBundle3Control3.RefillCourseShipments();
            courseBundle4Control.Rfl();
        }
        public void CreateCourse1(bool IsRoundTrip)
        {
            try
            {
                // A null result means the creation dialog was not confirmed, and in that case no
                // control is changed.
                roadCourse1 = CreateRoadCourse(IsRoundTrip);
                if (roadCourse1 == null)
                {
                    return;
                }
                // The course is fetched again by its id, so the line works with the service's copy
                // rather than with the object the dialogs edited.
                roadCourse1 = brirenexService.LoadRoadCourse(roadCourse1.CourseId);

                courseBundle3Control1.SetRoadCourse(roadCourse1);
                courseBundle4Control.SetRoadCourse1(roadCourse1);
                courseBundle4Control.Rfl();
                courseBundle3Control1.SetLineBusy(1, true);
                courseBundle3Control2.SetLineBusy(1, true);
                courseBundle3Control3.SetLineBusy(1, true);
                shipmentsManagerControl.SetLineBusy(1, true);
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }
        public void CreateCourse2(bool IsRoundTrip)
        {
            try
            {
                roadCourse2 = CreateRoadCourse(IsRoundTrip);
                if (roadCourse2 == null)
                {
                    return;
                }
                roadCourse2 = brirenexService.LoadRoadCourse(roadCourse2.CourseId);

                courseBundle3Control2.SetRoadCourse(roadCourse2);
                courseBundle4Control.SetRoadCourse2(roadCourse2);
                courseBundle4Control.Rfl();
                courseBundle3Control1.SetLineBusy(2, true);
                courseBundle3Control2.SetLineBusy(2, true);
                courseBundle3Control3.SetLineBusy(2, true);
                shipmentsManagerControl.SetLineBusy(2, true);
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }
        public void CreateCourse3(bool IsRoundTrip)
        {
            try
            {
                roadCourse3 = CreateRoadCourse(IsRoundTrip);
                if (roadCourse3 == null)
                {
                    return;
                }
                roadCourse3 = brirenexService.LoadRoadCourse(roadCourse3.CourseId);

                courseBundle3Control3.SetRoadCourse(roadCourse3);
                courseBundle4Control.SetRoadCourse3(roadCourse3);
                courseBundle4Control.Rfl();
                courseBundle3Control1.SetLineBusy(3, true);
                courseBundle3Control2.SetLineBusy(3, true);
                courseBundle3Control3.SetLineBusy(3, true);
                shipmentsManagerControl.SetLineBusy(3, true);
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }
        public void SetCourse1(int CourseId)
        {
            // A null result is stored in roadCourse1 before the return, and none of the controls
            // is touched.
            roadCourse1 = brirenexService.LoadRoadCourse(CourseId);
            if (roadCourse1 == null)
            {
                return;
            }

            courseBundle3Control1.SetRoadCourse(roadCourse1);
            courseBundle4Control.SetRoadCourse1(roadCourse1);
            courseBundle4Control.Rfl();
            courseBundle3Control1.SetLineBusy(1, true);
            courseBundle3Control2.SetLineBusy(1, true);
            courseBundle3Control3.SetLineBusy(1, true);
            shipmentsManagerControl.SetLineBusy(1, true);
        }
        public void SetCourse2(int CourseId)
        {
            roadCourse2 = brirenexService.LoadRoadCourse(CourseId);
            if (roadCourse2 == null)
            {
                return;
            }

            courseBundle3Control2.SetRoadCourse(roadCourse2);
            courseBundle4Control.SetRoadCourse2(roadCourse2);
            courseBundle4Control.Rfl();
            courseBundle3Control1.SetLineBusy(2, true);
            courseBundle3Control2.SetLineBusy(2, true);
            courseBundle3Control3.SetLineBusy(2, true);
            shipmentsManagerControl.SetLineBusy(2, true);
        }
        public void SetCourse3(int CourseId)
        {
            roadCourse3 = brirenexService.LoadRoadCourse(CourseId);
            if (roadCourse3 == null)
            {
                return;
            }

            courseBundle3Control3.SetRoadCourse(roadCourse3);
            courseBundle4Control.SetRoadCourse3(roadCourse3);
            courseBundle4Control.Rfl();
            courseBundle3Control1.SetLineBusy(3, true);
            courseBundle3Control2.SetLineBusy(3, true);
            courseBundle3Control3.SetLineBusy(3, true);
            shipmentsManagerControl.SetLineBusy(3, true);
        }

        /// <summary>
        /// Asks the service for a new course under the current profile, then shows two modal
        /// dialogs on it. The course already exists on the service before either dialog opens.
        /// </summary>
        private RoadCourseContainer CreateRoadCourse(bool IsRoundTrip)
        {
            CreateRoadCourseReq request = new CreateRoadCourseReq { BrirenexRoleProfileId = profile.Id };
            RoadCourseContainer roadCourse = brirenexService.CreateRoadCourse(request);

            // The round-trip flag is set on the returned container before the dialogs see it.
            roadCourse.IsRoundTrip = IsRoundTrip;

            using (CourseCreateForm courseEditor = new CourseCreateForm(mainForm, profile.CourseDestinations, roadCourse))
            {
                // Anything other than OK, such as closing the dialog, returns null. That null
                // makes CreateCourseN stop without changing any control.
                if (courseEditor.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
            }

            using (CourseEditor1 courseEditor = new CourseEditor1(mainForm, role, profile, roadCourse))
            {
                // The result of this second dialog is not checked, so the course is returned
                // however the editor is closed.
                courseEditor.ShowDialog();
                return roadCourse;
            }
        }
        private void AddShipmentsToCourse1(List<int> ShipmentsIds)
        {
            if (roadCourse1 == null)
            {
                return;
            }

            ProgressComponent progressComponent = new ProgressComponent(3);
            // The progress maximum is the number of shipments. For example, ids [10, 11, 12] give
            // a maximum of 3 and progress calls of 1, 2 and 3.
            progressComponent.ShowPP(this, "Добавяне на пратки в курс", "", ShipmentsIds.Count);
            try
            {
                int step = 1;
                foreach (int shipmentId in ShipmentsIds)
                {
                    progressComponent.SetDescription(string.Format("Добавяне на пратка {0}", shipmentId));
                    try
                    {
                        brirenexService.AddShipmentToCourse(roadCourse1.CourseId, shipmentId);
                    }
                    catch
                    {
                    }
                    progressComponent.SetProgress(step++);
                }
                // An empty list skips the loop and hides the progress display straight away.
                progressComponent.HidePP();
            }
            catch (Exception ex)
            {
                progressComponent.HidePP();
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }

            shipmentsManagerControl.Refill();
            courseBundle3Control1.Rfl();
        }
        private void AddShipmentsToCourse2(List<int> ShipmentsIds)
        {
            if (roadCourse2 == null)
            {
                return;
            }

            ProgressComponent progressComponent = new ProgressComponent(3);
            progressComponent.ShowPP(this, "Добавяне на пратки в курс", "", ShipmentsIds.Count);
            try
            {
                int step = 1;
                foreach (int shipmentId in ShipmentsIds)
                {
                    progressComponent.SetDescription(string.Format("Добавяне на пратка {0}", shipmentId));
                    try
                    {
                        brirenexService.AddShipmentToCourse(roadCourse2.CourseId, shipmentId);
                    }
                    catch
                    {
                    }
                    progressComponent.SetProgress(step++);
                }
                progressComponent.HidePP();
            }
            catch (Exception ex)
            {
                progressComponent.HidePP();
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }

            shipmentsManagerControl.Refill();
            courseBundle3Control2.Rfl();
        }
        private void AddShipmentsToCourse3(List<int> ShipmentsIds)
        {
            if (roadCourse3 == null)
            {
                return;
            }

            ProgressComponent progressComponent = new ProgressComponent(3);
            progressComponent.ShowPP(this, "Добавяне на пратки в курс", "", ShipmentsIds.Count);
            try
            {
                int step = 1;
                foreach (int shipmentId in ShipmentsIds)
                {
                    progressComponent.SetDescription(string.Format("Добавяне на пратка {0}", shipmentId));
                    try
                    {
                        brirenexService.AddShipmentToCourse(roadCourse3.CourseId, shipmentId);
                    }
                    catch
                    {
                    }
                    progressComponent.SetProgress(step++);
                }
                progressComponent.HidePP();
            }
            catch (Exception ex)
            {
                progressComponent.HidePP();
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }

            shipmentsManagerControl.Refill();
            courseBundle3Control3.Rfl();
        }
        /// <summary>
        /// CourseId is a service course id, not a line number. Because the caller does not say
        /// which line holds that course, all three line controls are refreshed afterwards, along
        /// with the shipments list.
        /// </summary>
        private void RemoveShipmentFromCourse(int CourseId, List<int> ShipmentsIds)
        {
            ProgressComponent progressComponent = new ProgressComponent(3);
            progressComponent.ShowPP(this, "Изключване на пратки от курс", "", ShipmentsIds.Count);
            try
            {
                int step = 1;
                foreach (int shipmentId in ShipmentsIds)
                {
                    progressComponent.SetDescription(string.Format("Изключване на пратка {0}", shipmentId));
                    try
                    {
                        brirenexService.RemoveShipmentFromCourse(CourseId, shipmentId);
                    }
                    catch
                    {
                    }
                    progressComponent.SetProgress(step++);
                }
                progressComponent.HidePP();
            }
            catch (Exception ex)
            {
                progressComponent.HidePP();
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }

            shipmentsManagerControl.Refill();
            courseBundle3Control1.Rfl();
            courseBundle3Control2.Rfl();
            courseBundle3Control3.Rfl();
        }
        /// <summary>
        /// Moves each shipment between two service course ids. Equal ids return before the progress
        /// display appears. Afterwards only the three line controls are refreshed, not the
        /// shipments list.
        /// </summary>
        private void MoveShipmentFromCourse(int SrcCourseId, int DstCourseId, List<int> ShipmentsIds)
        {
            if (SrcCourseId == DstCourseId)
            {
                return;
            }
            ProgressComponent progressComponent = new ProgressComponent(3);
            progressComponent.ShowPP(this, "Преместване на пратки от курс в друг курс", "", ShipmentsIds.Count);
            try
            {
                int step = 1;
                foreach (int shipmentId in ShipmentsIds)
                {
                    progressComponent.SetDescription(string.Format("Преместване на пратка {0}", shipmentId));
                    try
                    {
                        // The shipment is removed from the source before it is added to the
                        // destination. If the add fails, the service has reported it and the
                        // shipment is put back on the source course.
                        brirenexService.RemoveShipmentFromCourse(SrcCourseId, shipmentId);
                        try
                        {
                            // Only a ServiceException from this add triggers the re-add to the
                            // source. Any other exception type, or a failure of the re-add itself,
                            // goes to the empty catch below.
                            brirenexService.AddShipmentToCourse(DstCourseId, shipmentId);
                        }
                        catch (ServiceException)
                        {
                            brirenexService.AddShipmentToCourse(SrcCourseId, shipmentId);
                        }
                    }
                    catch
                    {
                    }
                    // Progress advances for every shipment, whether its move succeeded or failed.
                    progressComponent.SetProgress(step++);
                }
                progressComponent.HidePP();
            }
            catch (Exception ex)
            {
                progressComponent.HidePP();
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }

            courseBundle3Control1.Rfl();
            courseBundle3Control2.Rfl();
            courseBundle3Control3.Rfl();
        }

        /// <summary>
        /// Stores the profile and passes it on to the shipments list, the three lines and the
        /// fourth control, in that order. One swallowing catch covers all five calls, so if an
        /// earlier child throws, the later ones never receive the profile.
        /// </summary>
        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
            try
            {
                profile = Profile;

                shipmentsManagerControl.ProfileChanged(profile);
                courseBundle3Control1.ProfileChanged(profile);
                courseBundle3Control2.ProfileChanged(profile);
                courseBundle3Control3.ProfileChanged(profile);
                courseBundle4Control.ProfileChanged(profile);
            }
            catch
            {
            }
        }
        public void UpdateControlsVisibility()
        {
        }

        /// <summary>
        /// Dispatches on the message tag. "DragDrop" content is a string starting with "Course
        /// shipments:", "Shipments:" or "Truck:". The other tags carry a RoadCourseContainer or a
        /// List&lt;int&gt; and are read with as-casts.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            switch (MessageText)
            {
                // The checks below are separate if blocks rather than else-ifs. Each one tests
                // Sender by reference, so the blocks for the list and for each line control are
                // all evaluated in turn.
                case "DragDrop":
                    if (Sender == shipmentsManagerControl)
                    {
                        if (MessageContent != null && MessageContent.ToString().StartsWith("Course shipments:"))
                        {
                            // Replace strips the tag, the rest is split on commas, and parts that
                            // are not numbers are dropped by TryParse. For example, "Course
                            // shipments:42,7,9" becomes [42, 7, 9]: course 42 is the source and
                            // shipments 7 and 9 are removed from it.
                            string[] parts = MessageContent.ToString().Replace("Course shipments:", "").Split(',');
                            List<int> shipments = new List<int>();
                            foreach (string part in parts)
                            {
                                int id = 0;
                                if (int.TryParse(part, out id))
                                {
                                    shipments.Add(id);
                                }
                            }
                            // More than one number is needed, because the first one is the course
                            // id and at least one shipment has to follow it.
                            if (shipments.Count > 1)
                            {
                                int srcCourse = shipments[0];
                                shipments.RemoveAt(0);
                                RemoveShipmentFromCourse(srcCourse, shipments);
                            }
                        }
                    }
                    if (Sender == courseBundle3Control1 && MessageContent != null)
                    {
                        if (MessageContent.ToString().StartsWith("Truck:"))
                        {
                            string truckModelId = MessageContent.ToString().Replace("Truck:", "");
                            int id = 0;
                            if (int.TryParse(truckModelId, out id))
                            {
                                SetCourse1(id);
                            }
                        }
                        if (MessageContent.ToString().StartsWith("Shipments:"))
                        {
                            string[] parts = MessageContent.ToString().Replace("Shipments:", "").Split(',');
                            List<int> shipments = new List<int>();
                            foreach (string part in parts)
                            {
                                int id = 0;
                                if (int.TryParse(part, out id))
                                {
                                    shipments.Add(id);
                                }
                            }
                            // Here every parsed number is a shipment id, so a single id is enough.
                            if (shipments.Count > 0)
                            {
                                AddShipmentsToCourse1(shipments);
                            }
                        }
                        if (MessageContent.ToString().StartsWith("Course shipments:"))
                        {
                            // This return leaves ProcessMessage entirely, not just this block.
                            if (roadCourse1 == null)
                            {
                                return;
                            }
                            string[] parts = MessageContent.ToString().Replace("Course shipments:", "").Split(',');
                            List<int> shipments = new List<int>();
                            foreach (string part in parts)
                            {
                                int id = 0;
                                if (int.TryParse(part, out id))
                                {
                                    shipments.Add(id);
                                }
                            }
                            if (shipments.Count > 1)
                            {
                                int srcCourse = shipments[0];
                                shipments.RemoveAt(0);
                                MoveShipmentFromCourse(srcCourse, roadCourse1.CourseId, shipments);
                            }
                        }
                    }
                    if (Sender == courseBundle3Control2 && MessageContent != null)
                    {
                        if (MessageContent.ToString().StartsWith("Truck:"))
                        {
                            string truckModelId = MessageContent.ToString().Replace("Truck:", "");
                            int id = 0;
                            if (int.TryParse(truckModelId, out id))
                            {
                                SetCourse2(id);
                            }
                        }
                        if (MessageContent.ToString().StartsWith("Shipments:"))
                        {
                            string[] parts = MessageContent.ToString().Replace("Shipments:", "").Split(',');
                            List<int> shipments = new List<int>();
                            foreach (string part in parts)
                            {
                                int id = 0;
                                if (int.TryParse(part, out id))
                                {
                                    shipments.Add(id);
                                }
                            }
                            if (shipments.Count > 0)
                            {
                                AddShipmentsToCourse2(shipments);
                            }
                        }
                        if (MessageContent.ToString().StartsWith("Course shipments:"))
                        {
                            if (roadCourse2 == null)
                            {
                                return;
                            }
                            string[] parts = MessageContent.ToString().Replace("Course shipments:", "").Split(',');
                            List<int> shipments = new List<int>();
                            foreach (string part in parts)
                            {
                                int id = 0;
                                if (int.TryParse(part, out id))
                                {
                                    shipments.Add(id);
                                }
                            }
                            if (shipments.Count > 1)
                            {
                                int srcCourse = shipments[0];
                                shipments.RemoveAt(0);
                                MoveShipmentFromCourse(srcCourse, roadCourse2.CourseId, shipments);
                            }
                        }
                    }
                    if (Sender == courseBundle3Control3 && MessageContent != null)
                    {
                        if (MessageContent.ToString().StartsWith("Truck:"))
                        {
                            string truckModelId = MessageContent.ToString().Replace("Truck:", "");
                            int id = 0;
                            if (int.TryParse(truckModelId, out id))
                            {
                                SetCourse3(id);
                            }
                        }
                        if (MessageContent.ToString().StartsWith("Shipments:"))
                        {
                            string[] parts = MessageContent.ToString().Replace("Shipments:", "").Split(',');
                            List<int> shipments = new List<int>();
                            foreach (string part in parts)
                            {
                                int id = 0;
                                if (int.TryParse(part, out id))
                                {
                                    shipments.Add(id);
                                }
                            }
                            if (shipments.Count > 0)
                            {
                                AddShipmentsToCourse3(shipments);
                            }
                        }
                        if (MessageContent.ToString().StartsWith("Course shipments:"))
                        {
                            if (roadCourse3 == null)
                            {
                                return;
                            }
                            string[] parts = MessageContent.ToString().Replace("Course shipments:", "").Split(',');
                            List<int> shipments = new List<int>();
                            foreach (string part in parts)
                            {
                                int id = 0;
                                if (int.TryParse(part, out id))
                                {
                                    shipments.Add(id);
                                }
                            }
                            if (shipments.Count > 1)
                            {
                                int srcCourse = shipments[0];
                                shipments.RemoveAt(0);
                                MoveShipmentFromCourse(srcCourse, roadCourse3.CourseId, shipments);
                            }
                        }
                    }
                    break;
                case "Set course to line 1":
                    // Only the CourseId of the passed container is used, and SetCourse1 reloads
                    // the course from the service.
                    RoadCourseContainer course1 = MessageContent as RoadCourseContainer;
                    SetCourse1(course1.CourseId);
                    break;
                case "Set course to line 2":
                    RoadCourseContainer course2 = MessageContent as RoadCourseContainer;
                    SetCourse2(course2.CourseId);
                    break;
                case "Set course to line 3":
                    RoadCourseContainer course3 = MessageContent as RoadCourseContainer;
                    SetCourse3(course3.CourseId);
                    break;
                // Content is [source line, destination line, shipment ids...], so at least three
                // entries are needed.
                case "Move to course":
                    {
                        List<int> ids = MessageContent as List<int>;
                        if (ids == null)
                        {
                            return;
                        }
                        if (ids.Count < 3)
                        {
                            return;
                        }

                        int srcCourseId = 0;
                        try
                        {
                            srcCourseId = ids[0] == 1 ? this.roadCourse1.CourseId : ids[0] == 2 ? this.roadCourse2.CourseId : this.roadCourse3.CourseId;
                        }
                        catch
                        {
                        }
                        int dstCourseId = 0;
                        try
                        {
                            dstCourseId = ids[1] == 1 ? this.roadCourse1.CourseId : ids[1] == 2 ? this.roadCourse2.CourseId : this.roadCourse3.CourseId;
                        }
                        catch
                        {
                        }

                        if (srcCourseId == 0)
                        {
                            return;
                        }
                        if (dstCourseId == 0)
                        {
                            return;
                        }
                        if (srcCourseId == dstCourseId)
                        {
                            return;
                        }

                        // The two line numbers are removed from the sender's own list, so that
                        // list holds only shipment ids once the move starts.
                        ids.RemoveAt(0);
                        ids.RemoveAt(0);
                        MoveShipmentFromCourse(srcCourseId, dstCourseId, ids);
                    }
                    break;
                case "Plan for course 1":
                    List<int> shipmentsIds1 = MessageContent as List<int>;
                    AddShipmentsToCourse1(shipmentsIds1);
                    break;
                case "Plan for course 2":
                    List<int> shipmentsIds2 = MessageContent as List<int>;
                    AddShipmentsToCourse2(shipmentsIds2);
                    break;
                case "Plan for course 3":
                    List<int> shipmentsIds3 = MessageContent as List<int>;
                    AddShipmentsToCourse3(shipmentsIds3);
                    break;
                case "Exclude from course":
                    // Content is [course id, shipment ids...]. For example, [42, 7] removes
                    // shipment 7 from course 42. The first entry is removed from the sender's list
                    // itself.
                    List<int> data = MessageContent as List<int>;
                    if (data.Count < 2)
                    {
                        return;
                    }
                    int courseId = data[0];
                    data.RemoveAt(0);
                    RemoveShipmentFromCourse(courseId, data);
                    break;
            }
        }
    }
}
