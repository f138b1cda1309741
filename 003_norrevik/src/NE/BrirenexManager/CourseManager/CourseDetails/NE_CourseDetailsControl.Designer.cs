using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welnerio.NE;
using enolasoapclient.AldedorSvc;
using welnerio.Services;

namespace norrevik.NE.BrirenexManager.CourseManager.CourseDetails
{
    public partial class NE_CourseDetailsControl : XtraUserControl
    {
        public NE_CourseDetailsControl()
        {
            InitializeComponent();
        }
        
        public NE_CourseDetailsControl(StartupContext StartupContext) : base()
        {
            this.InitializeComponent();
            startupContext = StartupContext;
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            brirenexService = new BrirenexService(startupContext.MainForm, startupContext.Role, null);            
        }

        public void Rfl(int RoadCourseId)
        {
            if (RoadCourseId != 0)
            {
                try
                {
                    roadCourse = brirenexService.LoadRoadCourse(RoadCourseId);
                    l1.Text = roadCourse.Caption;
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

                    roadCourse.Driver1Name = welnerio.Utils.Misc.Normalize(roadCourse.Driver1Name);
                    roadCourse.Driver2Name = welnerio.Utils.Misc.Normalize(roadCourse.Driver2Name);
                    roadCourse.Driver1Contacts = welnerio.Utils.Misc.Normalize(roadCourse.Driver1Contacts);
                    roadCourse.Driver2Contacts = welnerio.Utils.Misc.Normalize(roadCourse.Driver2Contacts);

                    driver1Label.Text = "";
                    driver2Label.Text = "";

                    string d1c = "";
                    if (roadCourse.Driver1Contacts.Length > 0)
                    {
                        d1c = string.Format("моб. <href=\"#\">{0}</href>", roadCourse.Driver1Contacts);
                    }

                    string d2c = "";
                    if (roadCourse.Driver2Contacts.Length > 0)
                    {
                        d2c = string.Format("моб. <href=\"#\">{0}</href>", roadCourse.Driver2Contacts);
                    }

                    if (roadCourse.Driver1Name.Length > 0)
                    {
                        driver1Label.Text = string.Format("Водач 1: {0} {1}", roadCourse.Driver1Name, d1c);
                    }
                    else
                    {
                        driver1Label.Text = "Водач 1: <color=red>няма информация</color>";
                    }

                    if (roadCourse.Driver2Name.Length > 0)
                    {
                        driver2Label.Text = string.Format("Водач 2: {0} {1}", roadCourse.Driver2Name, d2c);
                    }
                    else if (roadCourse.DoubleDrivers)
                    {
                        driver2Label.Text = "Водач 2: <color=red>няма информация</color>";
                    }


                    roadCourse.CarrierContactPerson = welnerio.Utils.Misc.Normalize(roadCourse.CarrierContactPerson);
                    roadCourse.CarrierContacts = welnerio.Utils.Misc.Normalize(roadCourse.CarrierContacts);

                    string CarCntsCnts = "";
                    if (roadCourse.CarrierContacts.Length > 0)
                    {
                        CarCntsCnts = string.Format("<href=\"#\">{0}</href>", roadCourse.CarrierContacts);
                    }
                    if (roadCourse.CarrierContactPerson.Length > 0)
                    {
                        carrierContactsLabel.Text = string.Format("Контакт с превозвача: {0} {1}", roadCourse.CarrierContactPerson, CarCntsCnts);
                    }
                    else
                    {
                        carrierContactsLabel.Text = "Контакт с превозвача: <color=red>не е посочен</color>";
                    }

                    if (roadCourse.PaymentDueDate is null) 
                    { 
                        paymentDueDateEdit.Text = string.Format("Срок на плащане: не е посочен"); 
                    }
                    else
                    {
                        paymentDueDateEdit.Text = string.Format("Срок на плащане: {0}", ((DateTime)roadCourse.PaymentDueDate).ToShortDateString());
                    }

                    roadCourse.AdditionalConditions = welnerio.Utils.Misc.Normalize(roadCourse.AdditionalConditions);
                    if (roadCourse.AdditionalConditions.Length == 0)
                    {
                        additionalConditionsEdit.Text = "Допълнителни условия: не са посочени";
                    }
                    else
                    {
                        additionalConditionsEdit.Text = string.Format("Допълнителни условия: {0}", roadCourse.AdditionalConditions);
                    }


                }
                catch
                {

                }

            }
        }

        public void ClearDs()
        {
            try
            {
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
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.carrierContactsLabel = new DevExpress.XtraEditors.LabelControl();
            this.driver2Label = new DevExpress.XtraEditors.LabelControl();
            this.driver1Label = new DevExpress.XtraEditors.LabelControl();
            this.l2 = new DevExpress.XtraEditors.LabelControl();
            this.l1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.paymentDueDateEdit = new DevExpress.XtraEditors.LabelControl();
            this.additionalConditionsEdit = new DevExpress.XtraEditors.LabelControl();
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
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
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
            // carrierContactsLabel
            // 
            this.carrierContactsLabel.AllowHtmlString = true;
            this.carrierContactsLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.carrierContactsLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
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
            this.driver2Label.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.driver2Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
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
            this.driver1Label.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.driver1Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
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
            this.l2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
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
            this.l1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l1.Cursor = System.Windows.Forms.Cursors.Default;
            this.l1.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1.Location = new System.Drawing.Point(0, 0);
            this.l1.Name = "l1";
            this.l1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.l1.Size = new System.Drawing.Size(544, 32);
            this.l1.TabIndex = 0;
            this.l1.Text = "...........................................................";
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
            // paymentDueDateEdit
            // 
            this.paymentDueDateEdit.AllowHtmlString = true;
            this.paymentDueDateEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.paymentDueDateEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.paymentDueDateEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.paymentDueDateEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.paymentDueDateEdit.Location = new System.Drawing.Point(0, 160);
            this.paymentDueDateEdit.Name = "paymentDueDateEdit";
            this.paymentDueDateEdit.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.paymentDueDateEdit.Size = new System.Drawing.Size(544, 32);
            this.paymentDueDateEdit.TabIndex = 0;
            this.paymentDueDateEdit.Text = "...........................................................";
            // 
            // additionalConditionsEdit
            // 
            this.additionalConditionsEdit.AllowHtmlString = true;
            this.additionalConditionsEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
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
            // NE_CourseDetailsControl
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

    }
}
