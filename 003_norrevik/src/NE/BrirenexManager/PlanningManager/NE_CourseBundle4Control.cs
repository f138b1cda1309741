/*
 * Lists a line's new courses from the last month and sends the selected one to a planner. SetLine
 * must come before Rfl, because Rfl returns without loading while no line is set. Each of the
 * three toolbar buttons calls SetCourseToLine with its own message text. That method loads the
 * full road course for the selected row and passes the message, the course and this control to the
 * planner's ProcessMessage. Service errors are dropped; other errors are shown through the message
 * display service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.NE.BrirenexManager.PlanningManager
{
    /// <summary>
    /// The course pool beside the route planner: the line's new courses; the selected one is set
    /// to lane 1, 2 or 3 with the "Set course to line N" message to the planner.
    /// </summary>
    public class NE_CourseBundle4Control : XtraUserControl
    {
        private welnerio.NE.StartupContext startupContext;
        private IMessageReceiver planner;
        private DataGridView grid;

        public NE_CourseBundle4Control(welnerio.NE.StartupContext StartupContext, IMessageReceiver Planner)
        {
            startupContext = StartupContext;
            planner = Planner;
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            var tools = new ToolStrip { Dock = DockStyle.Top };
            for (int lane = 1; lane <= 3; lane++)
            {
                string message = "Set course to line " + lane;
                tools.Items.Add("В линия " + lane, null, (s, e) => SetCourseToLine(message));
            }
            Controls.Add(grid);
            Controls.Add(tools);
        }

        /// <summary>The course ids shown in the three planner lanes; 0 is an empty lane.</summary>
        public int[] lanes = new int[3];
        private NE_McoBrirenexLine line;

        public void SetLine(NE_McoBrirenexLine Line)
        {
            line = Line;
        }

        /// <summary>Shows the line's new courses of the last month.</summary>
        public void Rfl()
        {
            try
            {
                if (line == null) { return; }
                // The range runs from one month before today to the start of tomorrow, so courses
                // of the whole current day are included. Only selectors of type COURSE LIST supply
                // line codes (their Tag1), and only status "new" is requested.
                grid.DataSource = new BrirenexService(startupContext.MainForm, startupContext.Role).NE_CoursesSelect1(new NE_CoursesSelectReq
                {
                    BegDate = DateTime.Today.AddMonths(-1),
                    EndDate = DateTime.Today.AddDays(1),
                    LineCodes = line.SelectorsInfo.Where(w => w.SelectorType == "COURSE LIST").Select(s => s.Tag1).ToList(),
                    StatusCodes = new List<string> { "new" }
                }).Courses;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                startupContext.MessageDisplayService.ShowException(ex);
            }
        }

        private void SetCourseToLine(string Message)
        {
            try
            {
                // If there is no current row, or the row is not bound to an NE_CourseDTO, the
                // click ends without a message and the planner gets nothing.
                NE_CourseDTO course = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as NE_CourseDTO;
                if (course == null) { return; }
                planner.ProcessMessage(Message, new BrirenexService(startupContext.MainForm, startupContext.Role).LoadRoadCourse(course.CourseId), this);
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                startupContext.MessageDisplayService.ShowException(ex);
            }
        }
    }
}
