/*
 * A DevExpress user control that shows the details of one road course. The two-argument
 * constructor hides the tab headers, puts a CourseTile into panelControl3 and creates a
 * BrirenexService. Rfl loads a course by id through that service, hands it to the tile and writes
 * HTML-formatted text into the labels on the first tab page. ClearDs empties the tile and every
 * label, and Rfl falls back to it when loading or formatting throws. The parameterless constructor
 * only builds the designer layout, so Rfl needs the two-argument constructor to have run.
 */
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using welnerio.Utils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace norrevik.Courses
{
    public class CourseDetailsControl2 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Used to build the service and to reach the logger in Rfl's general catch.
        /// </summary>
        private welnerio.IMainForm mainForm;
        private RoleContainer role;

        private CourseTile courseTile;
        /// <summary>
        /// The most recently loaded course. Rfl overwrites its text fields with their normalized
        /// values.
        /// </summary>
        private RoadCourseContainer roadCourse;

        private BrirenexService brirenexService;

        private IContainer components;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.LabelControl l1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl carrierContactsLabel;
        private DevExpress.XtraEditors.LabelControl driver2Label;
        private DevExpress.XtraEditors.LabelControl driver1Label;
        private DevExpress.XtraEditors.LabelControl l2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl additionalConditionsEdit;
        private DevExpress.XtraEditors.LabelControl paymentDueDateEdit;

        public CourseDetailsControl2()
        {
            InitializeComponent();
        }
        public CourseDetailsControl2(welnerio.IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            // With the tab strip hidden, only the page selected in the designer, "Общи", is shown.
            // The user has no headers to switch to the GPS or Карта pages.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            mainForm = MainForm;
            role = Role;

            courseTile = new CourseTile();
            courseTile.Parent = panelControl3;
            courseTile.Dock = DockStyle.Fill;

            brirenexService = new BrirenexService(mainForm, role, null);
        }

        /// <summary>
        /// Loads the road course with the given id and fills every label from it. On any exception
        /// the labels are cleared; an error that the service has not already shown is logged.
        /// </summary>
        public void Rfl(int RoadCourseId)
        {
            try
            {

                roadCourse = brirenexService.LoadRoadCourse(RoadCourseId);

                // The tile is updated before any label. If a later step throws, ClearDs clears
                // both the tile and the labels.
                courseTile.UpdateValues(roadCourse);

                l1.Text = roadCourse.Caption;
                // Picks the one-driver or two-driver sentence and turns each flag into Да or Не.
                // For example, DoubleDrivers true, CanConnectWithDrivers false and HasGps true
                // give "…с двама водачи, връзка с водачите <b>Не</b>, GPS данни <b>Да</b>". The
                // bold renders because the labels allow HTML strings.
                if (roadCourse.DoubleDrivers)
                {
                    l2.Text = string.Format("Превозното средство е с двама водачи, връзка с водачите <b>{0}</b>, GPS данни <b>{1}</b>",
                        roadCourse.CanConnectWithDrivers ? "Да" : "Не",
                        roadCourse.HasGps ? "Да" : "Не");
                }
                else
                {
                    l2.Text = string.Format("Превозното средство е с един водач, връзка с водача <b>{0}</b>, GPS данни <b>{1}</b>",
                        roadCourse.CanConnectWithDrivers ? "Да" : "Не",
                        roadCourse.HasGps ? "Да" : "Не");
                }

                // The Length checks below assume these normalized values are non-null. If one is
                // null, the general catch clears the labels and logs the error.
                roadCourse.Driver1Name = Misc.Normalize(roadCourse.Driver1Name);
                roadCourse.Driver2Name = Misc.Normalize(roadCourse.Driver2Name);
                roadCourse.Driver1Contacts = Misc.Normalize(roadCourse.Driver1Contacts);
                roadCourse.Driver2Contacts = Misc.Normalize(roadCourse.Driver2Contacts);

                // Reset first because driver2Label is left untouched when a single-driver course
                // has no second name. Without the reset, it would keep the previous course's text.
                driver1Label.Text = "";
                driver2Label.Text = "";

                // Stays empty when there is no contact, so the label reads "Водач 1: name " with
                // only a trailing space and no link.
                string driver1Phone = "";
                if (roadCourse.Driver1Contacts.Length > 0)
                {
                    driver1Phone = string.Format("моб. <href=\"#\">{0}</href>", roadCourse.Driver1Contacts);
                }
                string driver2Phone = "";
                if (roadCourse.Driver2Contacts.Length > 0)
                {
                    driver2Phone = string.Format("моб. <href=\"#\">{0}</href>", roadCourse.Driver2Contacts);
                }

                if (roadCourse.Driver1Name.Length > 0)
                {
                    driver1Label.Text = string.Format("Водач 1: {0} {1}", roadCourse.Driver1Name, driver1Phone);
                }
                else
                {
                    driver1Label.Text = "Водач 1: <color=red>няма информация</color>";
                }
                if (roadCourse.Driver2Name.Length > 0)
                {
                    driver2Label.Text = string.Format("Водач 2: {0} {1}", roadCourse.Driver2Name, driver2Phone);
                }
                else
                {
                    // A missing second driver is flagged in red only when the course is marked as
                    // having two drivers.
                    if (roadCourse.DoubleDrivers)
                    {
                        driver2Label.Text = "Водач 2: <color=red>няма информация</color>";
                    }
                }

                roadCourse.CarrierContactPerson = Misc.Normalize(roadCourse.CarrierContactPerson);
                roadCourse.CarrierContacts = Misc.Normalize(roadCourse.CarrierContacts);

                string carrierPhone = "";
                if (roadCourse.CarrierContacts.Length > 0)
                {
                    carrierPhone = string.Format("<href=\"#\">{0}</href>", roadCourse.CarrierContacts);
                }

                if (roadCourse.CarrierContactPerson.Length > 0)
                {
                    carrierContactsLabel.Text = string.Format("Контакт с превозвача: {0} {1}", roadCourse.CarrierContactPerson, carrierPhone);
                }
                else
                {
                    carrierContactsLabel.Text = "Контакт с превозвача: <color=red>не е посочен</color>";
                }

                // PaymentDueDate is nullable. A set date is shown in the current culture's short
                // date format.
                if (roadCourse.PaymentDueDate == null)
                {
                    paymentDueDateEdit.Text = "Срок на плащане: не е посочен";
                }
                else
                {
                    paymentDueDateEdit.Text = string.Format("Срок на плащане: {0}", roadCourse.PaymentDueDate.Value.ToShortDateString());
                }

                roadCourse.AdditionalConditions = Misc.Normalize(roadCourse.AdditionalConditions);
                // Checked after normalizing, so the "не са посочени" text appears only when the
                // normalized value is empty.
                if (roadCourse.AdditionalConditions.Length == 0)
                {
                    additionalConditionsEdit.Text = "Допълнителни условия: не са посочени";
                }
                else
                {
                    additionalConditionsEdit.Text = string.Format("Допълнителни условия: {0}", roadCourse.AdditionalConditions);
                }

            }
            catch (ServiceException)
            {
                ClearDs();
            }
            catch (Exception ex)
            {
                // Any other failure is cleared and then logged with its message and the exception
                // itself.
                ClearDs();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Resets the tile and every label to empty text. It is also called from Rfl's catch
        /// blocks, so the empty catch keeps any error here from escaping into them.
        /// </summary>
        public void ClearDs()
        {
            try
            {
                // courseTile is created only by the two-argument constructor, so it is null after
                // the parameterless one.
                if (courseTile != null)
                {
                    courseTile.ClearDs();
                }
                
                l1.Text = "";
                l2.Text = "";
                driver1Label.Text = "";
                driver2Label.Text = "";
                carrierContactsLabel.Text = "";
                paymentDueDateEdit.Text = "";
                additionalConditionsEdit.Text = "";
            }
            catch
            {
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here. base.Dispose handles
            // child controls such as the tab control and the tile.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.additionalConditionsEdit = new DevExpress.XtraEditors.LabelControl();
            this.paymentDueDateEdit = new DevExpress.XtraEditors.LabelControl();
            this.carrierContactsLabel = new DevExpress.XtraEditors.LabelControl();
            this.driver2Label = new DevExpress.XtraEditors.LabelControl();
            this.driver1Label = new DevExpress.XtraEditors.LabelControl();
            this.l2 = new DevExpress.XtraEditors.LabelControl();
            this.l1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1156, 242);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.xtraScrollableControl1);
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1105, 236);
            this.xtraTabPage1.Text = "Общи";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(561, 236);
            this.panelControl2.TabIndex = 2;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(561, 170);
            this.panelControl3.TabIndex = 0;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.additionalConditionsEdit);
            this.xtraScrollableControl1.Controls.Add(this.paymentDueDateEdit);
            this.xtraScrollableControl1.Controls.Add(this.carrierContactsLabel);
            this.xtraScrollableControl1.Controls.Add(this.driver2Label);
            this.xtraScrollableControl1.Controls.Add(this.driver1Label);
            this.xtraScrollableControl1.Controls.Add(this.l2);
            this.xtraScrollableControl1.Controls.Add(this.l1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(561, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(544, 236);
            this.xtraScrollableControl1.TabIndex = 2;
            // 
            // additionalConditionsEdit
            // 
            this.additionalConditionsEdit.AllowHtmlString = true;
            this.additionalConditionsEdit.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.additionalConditionsEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.additionalConditionsEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.additionalConditionsEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.additionalConditionsEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.additionalConditionsEdit.Location = new System.Drawing.Point(0, 192);
            this.additionalConditionsEdit.Name = "additionalConditionsEdit";
            this.additionalConditionsEdit.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.additionalConditionsEdit.Size = new System.Drawing.Size(544, 19);
            this.additionalConditionsEdit.TabIndex = 0;
            this.additionalConditionsEdit.Text = "...........................................................";
            // 
            // paymentDueDateEdit
            // 
            this.paymentDueDateEdit.AllowHtmlString = true;
            this.paymentDueDateEdit.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.paymentDueDateEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.paymentDueDateEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.paymentDueDateEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.paymentDueDateEdit.Location = new System.Drawing.Point(0, 160);
            this.paymentDueDateEdit.Name = "paymentDueDateEdit";
            this.paymentDueDateEdit.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.paymentDueDateEdit.Size = new System.Drawing.Size(544, 32);
            this.paymentDueDateEdit.TabIndex = 0;
            this.paymentDueDateEdit.Text = "...........................................................";
            // 
            // carrierContactsLabel
            // 
            this.carrierContactsLabel.AllowHtmlString = true;
            this.carrierContactsLabel.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.carrierContactsLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.carrierContactsLabel.Cursor = System.Windows.Forms.Cursors.Default;
            this.carrierContactsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.carrierContactsLabel.Location = new System.Drawing.Point(0, 128);
            this.carrierContactsLabel.Name = "carrierContactsLabel";
            this.carrierContactsLabel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.carrierContactsLabel.Size = new System.Drawing.Size(544, 32);
            this.carrierContactsLabel.TabIndex = 0;
            this.carrierContactsLabel.Text = "...........................................................";
            // 
            // driver2Label
            // 
            this.driver2Label.AllowHtmlString = true;
            this.driver2Label.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.driver2Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.driver2Label.Cursor = System.Windows.Forms.Cursors.Default;
            this.driver2Label.Dock = System.Windows.Forms.DockStyle.Top;
            this.driver2Label.Location = new System.Drawing.Point(0, 96);
            this.driver2Label.Name = "driver2Label";
            this.driver2Label.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.driver2Label.Size = new System.Drawing.Size(544, 32);
            this.driver2Label.TabIndex = 0;
            this.driver2Label.Text = "...........................................................";
            // 
            // driver1Label
            // 
            this.driver1Label.AllowHtmlString = true;
            this.driver1Label.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.driver1Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.driver1Label.Cursor = System.Windows.Forms.Cursors.Default;
            this.driver1Label.Dock = System.Windows.Forms.DockStyle.Top;
            this.driver1Label.Location = new System.Drawing.Point(0, 64);
            this.driver1Label.Name = "driver1Label";
            this.driver1Label.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.driver1Label.Size = new System.Drawing.Size(544, 32);
            this.driver1Label.TabIndex = 0;
            this.driver1Label.Text = "...........................................................";
            // 
            // l2
            // 
            this.l2.AllowHtmlString = true;
            this.l2.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.l2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.l2.Cursor = System.Windows.Forms.Cursors.Default;
            this.l2.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2.Location = new System.Drawing.Point(0, 32);
            this.l2.Name = "l2";
            this.l2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.l2.Size = new System.Drawing.Size(544, 32);
            this.l2.TabIndex = 0;
            this.l2.Text = "...........................................................";
            // 
            // l1
            // 
            this.l1.AllowHtmlString = true;
            this.l1.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.l1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.l1.Cursor = System.Windows.Forms.Cursors.Default;
            this.l1.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1.Location = new System.Drawing.Point(0, 0);
            this.l1.Name = "l1";
            this.l1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.l1.Size = new System.Drawing.Size(544, 32);
            this.l1.TabIndex = 0;
            this.l1.Text = "...........................................................";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1041, 214);
            this.xtraTabPage2.Text = "GPS";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1041, 214);
            this.xtraTabPage3.Text = "Карта";
            // 
            // CourseDetailsControl2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "CourseDetailsControl2";
            this.Size = new System.Drawing.Size(1156, 242);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
