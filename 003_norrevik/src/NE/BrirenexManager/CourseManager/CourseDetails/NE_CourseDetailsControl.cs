/*
 * Declares the state of a course-details panel: the startup context and service used to load a
 * road course by id, the last loaded course, and the DevExpress controls that Rfl fills and
 * ClearDs blanks.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welnerio.NE;
using enolasoapclient.AldedorSvc;
using welnerio.Services;

namespace norrevik.NE.BrirenexManager.CourseManager.CourseDetails
{
    public partial class NE_CourseDetailsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set only by the StartupContext constructor; the parameterless constructor leaves this,
        /// brirenexService and roadCourse null.
        /// </summary>
        welnerio.NE.StartupContext startupContext;
        /// <summary>
        /// Replaced by each Rfl call with a nonzero id; its text fields are normalized in place
        /// before display.
        /// </summary>
        enolasoapclient.AldedorSvc.RoadCourseContainer roadCourse;
        welnerio.Services.BrirenexService brirenexService;


        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tab headers are hidden by the StartupContext constructor.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        /// <summary>
        /// Shows the course caption; l2 shows the driver count and the driver-contact and GPS
        /// flags.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl l1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl carrierContactsLabel;
        private DevExpress.XtraEditors.LabelControl driver2Label;
        private DevExpress.XtraEditors.LabelControl driver1Label;
        private DevExpress.XtraEditors.LabelControl l2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        /// <summary>
        /// Grows vertically with its text, while the other labels keep a fixed 32-pixel height.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl additionalConditionsEdit;
        private DevExpress.XtraEditors.LabelControl paymentDueDateEdit;
    }
}
