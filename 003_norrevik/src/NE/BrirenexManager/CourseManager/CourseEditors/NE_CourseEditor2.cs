using System;
using enolasoapclient.AldedorSvc;
using welnerio.NE;
using welnerio.Services;

namespace norrevik.NE.BrirenexManager.CourseManager.CourseEditors
{
    /// <summary>
    /// Edits a road course of a line: loaded by its id, edited in place and saved on OK.
    /// </summary>
    public class NE_CourseEditor2 : PlainEditForm
    {
        private StartupContext startupContext;
        private int courseId;
        private int activePage;
        private BrirenexService brirenexService;
        private RoadCourseContainer roadCourse;

        public NE_CourseEditor2(StartupContext StartupContext, int CourseId, int ActivePage)
        {
            startupContext = StartupContext;
            courseId = CourseId;
            activePage = ActivePage;
            brirenexService = new BrirenexService(startupContext.MainForm, startupContext.Role);
            Load += (s, e) =>
            {
                try
                {
                    roadCourse = brirenexService.LoadRoadCourse(courseId);
                    Edit(roadCourse, string.Format("Курс {0}", courseId));
                }
                catch (ServiceException) { }
                catch (Exception ex)
                {
                    startupContext.MessageDisplayService.ShowException(ex);
                }
            };
        }

        protected override bool Accept()
        {
            if (roadCourse == null)
                return true;
            try
            {
                brirenexService.SaveRoadCourse(roadCourse);
                return true;
            }
            catch (ServiceException) { return false; }
            catch (Exception ex)
            {
                startupContext.MessageDisplayService.ShowException(ex);
                return false;
            }
        }
    }
}
