/*
 * Shows a dialog where the user picks shipments of a road course and sends them to the EDI peer of
 * a role profile. The constructor stores the caller's context, creates an EDIService, and docks a
 * ShipmentsManagerControl2 filled with the course into the center panel. On load, a one-shot timer
 * fills the header labels and preselects shipments from the profile's selection filters. The
 * export button builds an ExportCourseReq from the ticked shipments, calls the service, and closes
 * the dialog with OK if the call returns.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using norrevik.Shipments;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace norrevik.Red.Export
{
    public class ExportTruckForm : DevExpress.XtraEditors.XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private ShipmentsManagerControl2 shipmentsManagerControl;
        private ShipmentsManagerControlConfiguration shipmentsManagerControlConfiguration;
        private RoadCourseContainer course;
        private BrirenexRoleProfile profile;
        private EDIService eDIService;

        private System.ComponentModel.IContainer components = null;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private SimpleButton btnCancel;
        private SimpleButton btnExport;
        private PanelControl panelControl3;
        private LabelControl descriptionLabel;
        private LabelControl subjectLabel;
        private PanelControl centerPanel;
        private System.Windows.Forms.Timer init;

        public ExportTruckForm()
        {
            InitializeComponent();
        }

        public ExportTruckForm(IMainForm MainForm, RoleContainer Role, RoadCourseContainer Course, BrirenexRoleProfile Profile)
        {
            this.InitializeComponent();

            this.mainForm = MainForm;
            this.role = Role;
            this.profile = Profile;
            this.course = Course;

            this.eDIService = new EDIService(mainForm, role);

            // The embedded control hides filters and the destination column, shows the selection
            // checkbox column that GetIsSelected reads later, and runs in course slave mode with
            // no message receiver.
            this.shipmentsManagerControlConfiguration = new ShipmentsManagerControlConfiguration()
            {
                MainForm = this.mainForm,
                Role = this.role,
                MessageReceiver = null,
                ShowFilters = false,
                HideDestination = true,
                ShowIsSelected = true,
                InCourseSlaveMode = true
            };
            this.shipmentsManagerControl = new ShipmentsManagerControl2(shipmentsManagerControlConfiguration);
            this.shipmentsManagerControl.Parent = this.centerPanel;
            this.shipmentsManagerControl.Dock = DockStyle.Fill;
            // The control receives the profile and then the course. Both happen here, before the
            // form is shown.
            this.shipmentsManagerControl.ProfileChanged(this.profile);
            this.shipmentsManagerControl.Refill(this.course);
        }

        private void ImportTruckForm_Load(object sender, EventArgs e)
        {
            // The header text and preselection are left to the timer's first tick, so they run
            // after Load has returned, not inside it.
            this.init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // The timer is turned off first, so this body runs only once per showing of the form.
            this.init.Enabled = false;

            try
            {
                this.subjectLabel.Text = string.Format(
                    "<size=+2><b>Импорт на курс </b>{0}, <b>кореспондент: </b>{1}</size>",
                    this.course.CourseId,
                    Misc.Normalize(this.profile.EDIProfile.EDIPeer.Name, "<color=Gray>не е посочен</color>")
                );

                this.descriptionLabel.Text = string.Format(
                    "<b></b>{0}, <b></b>{1}<br><b></b>{2}",
                    Misc.Normalize(this.course.Caption2, "<color=Gray>не е посочен</color>"),
                    Misc.Normalize(this.course.Caption3, "<color=Gray>не е посочен</color>"),
                    Misc.Normalize(this.course.RoadVehicleTypeName, "<color=Gray>не е посочена</color>")
                );

                // Load shipment selection
                if (this.profile.EDIProfile != null && this.profile.EDIProfile.ShipmentSelectionFilters != null && this.profile.EDIProfile.ShipmentSelectionFilters.Items != null)
                {
                    // Any earlier selection is cleared first. Then each filter item marks its
                    // matching shipments, treating Value as a regular expression when IsRegex is
                    // set.
                    this.shipmentsManagerControl.ClearShipmentSelection();
                    foreach (EDIShipmentSelectionFilterItem item in this.profile.EDIProfile.ShipmentSelectionFilters.Items)
                    {
                        this.shipmentsManagerControl.SetSelectedShipments(item.Value, item.IsRegex);
                    }
                }
            }
            catch (Exception error)
            {
                // Errors while filling labels or selecting shipments are logged and not rethrown,
                // so the dialog still opens with whatever was set before the failure.
                this.mainForm.GetLogger().LogException(error.Message, error, true);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // functionName is never reassigned, so logged messages here begin with an empty name
            // followed by ": ".
            string functionName = "";

            try
            {
                List<ShipmentContainer> selectedShipments = this.shipmentsManagerControl.GetIsSelected();
                // With nothing ticked, only an error box is shown and no request is sent.
                if (selectedShipments.Count == 0)
                {
                    XtraMessageBox.Show(
                        string.Format("Не са избрани пратки за експорт. Моля изберете пратки за експорт."),
                        "Експорт на пратки",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
                else
                {
                    // The close box and both buttons are disabled for the duration of the service
                    // call, so the user cannot click twice or cancel halfway.
                    this.ControlBox = false;
                    this.btnExport.Enabled = false;
                    this.btnCancel.Enabled = false;

                    ExportCourseReq req = new ExportCourseReq()
                    {
                        PeerId = this.profile.EDIProfile.EDIPeer.PeerId,
                        AldedorPeerId = this.profile.EDIProfile.EDIPeer.CompanyId,
                        CourseId = this.course.CourseId,
                        ShipmentsIds = selectedShipments.Select(s => s.ShipmentId).ToList()
                    };

                    // If this call throws, DialogResult is never set and the dialog stays open. A
                    // ServiceException ends silently, and any other exception is logged.
                    this.eDIService.EDIExportCourse(req);
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (ServiceException)
            { }
            catch (Exception error)
            {
                this.mainForm.GetLogger().LogException(string.Format("{0}: {1}", functionName, error.Message), error, true);
            }

            // These lines run on every path, including the successful one, where the OK result has
            // already been set to close the modal dialog.
            this.ControlBox = true;
            this.btnExport.Enabled = true;
            this.btnCancel.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout has three parts: a bottom bar with the buttons, a header panel with the two
        /// HTML-enabled labels, and a fill panel that hosts the shipments control. btnCancel is the
        /// form's CancelButton, so Esc closes the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportTruckForm));
            this.panelControl1 = new PanelControl();
            this.panelControl2 = new PanelControl();
            this.btnCancel = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.panelControl3 = new PanelControl();
            this.descriptionLabel = new LabelControl();
            this.subjectLabel = new LabelControl();
            this.centerPanel = new PanelControl();
            this.init = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.centerPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 725);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(1084, 36);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.btnExport);
            this.panelControl2.Dock = DockStyle.Right;
            this.panelControl2.Location = new Point(817, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(267, 36);
            this.panelControl2.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(180, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Отказ";
            // 
            // btnExport
            // 
            this.btnExport.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btnExport.Appearance.Options.UseFont = true;
            this.btnExport.Location = new Point(3, 7);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(171, 23);
            this.btnExport.TabIndex = 0;
            this.btnExport.Text = "Експорт";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.descriptionLabel);
            this.panelControl3.Controls.Add(this.subjectLabel);
            this.panelControl3.Dock = DockStyle.Top;
            this.panelControl3.Location = new Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new Size(1084, 100);
            this.panelControl3.TabIndex = 1;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AllowHtmlString = true;
            this.descriptionLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.descriptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.descriptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.descriptionLabel.Dock = DockStyle.Fill;
            this.descriptionLabel.Location = new Point(0, 42);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Padding = new Padding(5);
            this.descriptionLabel.Size = new Size(1084, 58);
            this.descriptionLabel.TabIndex = 0;
            this.descriptionLabel.Text = "...";
            // 
            // subjectLabel
            // 
            this.subjectLabel.AllowHtmlString = true;
            this.subjectLabel.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.subjectLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.subjectLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.subjectLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.subjectLabel.Dock = DockStyle.Top;
            this.subjectLabel.Location = new Point(0, 0);
            this.subjectLabel.Name = "subjectLabel";
            this.subjectLabel.Padding = new Padding(20, 0, 10, 0);
            this.subjectLabel.Size = new Size(1084, 42);
            this.subjectLabel.TabIndex = 0;
            this.subjectLabel.Text = "...";
            // 
            // centerPanel
            // 
            this.centerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.centerPanel.Dock = DockStyle.Fill;
            this.centerPanel.Location = new Point(0, 100);
            this.centerPanel.Name = "centerPanel";
            this.centerPanel.Size = new Size(1084, 625);
            this.centerPanel.TabIndex = 2;
            // 
            // init
            // 
            this.init.Tick += new EventHandler(this.init_Tick);
            // 
            // ExportTruckForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(1084, 761);
            this.Controls.Add(this.centerPanel);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(1100, 800);
            this.Name = "ExportTruckForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Експорт на курс";
            this.Load += new EventHandler(this.ImportTruckForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.centerPanel)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
