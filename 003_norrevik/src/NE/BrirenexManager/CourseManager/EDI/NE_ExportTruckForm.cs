/*
 * Exports a chosen subset of a course's shipments through an EDI profile. The constructor attaches
 * a shipments manager control to RflShipments and shows its check column, but it loads nothing. On
 * Load, a timer is enabled. Its first tick stops the timer, binds the current line's EDI profiles
 * to the lookup, preselects the first profile and refreshes the shipments. Choosing a profile
 * rewrites the header labels. Export sends the profile's peer, the course id and the checked
 * shipment ids in one request, and closes the dialog with OK only when that call returns normally.
 */
using System.Linq;

namespace norrevik.NE.BrirenexManager.CourseManager.EDI;

public class NE_ExportTruckForm : DevExpress.XtraEditors.XtraForm
{
    private norrevik.NE.BrirenexManager.ShipmentManager.NE_ShipmentsManagerControl shipmentsManagerControl;

    private enolasoapclient.AldedorSvc.NE_CourseDTO course;

    private welnerio.Services.EDIService eDIService;

    private welnerio.Services.BrirenexService brirenexService;

    private welnerio.NE.StartupContext startupContext;

    private IBrirenexContextSelector brirenexContextSelector;

    private System.ComponentModel.IContainer components;

    private DevExpress.XtraEditors.PanelControl panelControl1;

    private DevExpress.XtraEditors.PanelControl panelControl2;

    private DevExpress.XtraEditors.SimpleButton btnCancel;

    private DevExpress.XtraEditors.SimpleButton btnExport;

    private DevExpress.XtraEditors.PanelControl panelControl3;

    private DevExpress.XtraEditors.LabelControl descriptionLabel;

    private DevExpress.XtraEditors.LabelControl subjectLabel;

    private DevExpress.XtraEditors.PanelControl centerPanel;

    /// <summary>
    /// One-shot timer that moves the loading out of the Load handler and into a later message-loop
    /// tick.
    /// </summary>
    private System.Windows.Forms.Timer init;

    private DevExpress.XtraEditors.LookUpEdit ediProfilesEdit;

    private DevExpress.XtraEditors.LabelControl labelControl1;

    /// <summary>
    /// Feeds the profile lookup. Its design-time type is EDIProfile, and at runtime it is replaced
    /// by the current line's profile list.
    /// </summary>
    private System.Windows.Forms.BindingSource ediBS;

    public NE_ExportTruckForm()
    {
        InitializeComponent();
    }

    public NE_ExportTruckForm(
      welnerio.NE.StartupContext StartupContext,
      enolasoapclient.AldedorSvc.NE_CourseDTO Course,
      IBrirenexContextSelector BrirenexContextSelector)
    {
        InitializeComponent();
        startupContext = StartupContext;
        brirenexContextSelector = BrirenexContextSelector;
        course = Course;
        eDIService = new welnerio.Services.EDIService(startupContext.MainForm, startupContext.Role);
        brirenexService = new welnerio.Services.BrirenexService(startupContext.MainForm, startupContext.Role, null);
        // The control fetches its rows through RflShipments, so course and brirenexService must be
        // assigned before any refresh runs.
        shipmentsManagerControl = new norrevik.NE.BrirenexManager.ShipmentManager.NE_ShipmentsManagerControl(startupContext, RflShipments, null, brirenexContextSelector);
        shipmentsManagerControl.Parent = centerPanel;
        shipmentsManagerControl.Dock = System.Windows.Forms.DockStyle.Fill;
        shipmentsManagerControl.ColapseDetails();
        shipmentsManagerControl.ShowCheckColumn();
    }

    public welnerio.Services.NE_Service<
      System.Collections.Generic.List<enolasoapclient.AldedorSvc.NE_Shipment02DTO>>
    RflShipments() => brirenexService.NE_RoadCourseShipmentsSelect1(
        new enolasoapclient.AldedorSvc.NE_RoadCourseShipmentsSelectReq { CourseId = course.CourseId });

    private void ImportTruckForm_Load(object sender, System.EventArgs e) => init.Enabled = true;

    private void init_Tick(object sender, System.EventArgs e)
    {
        // Stopping the timer first keeps the tick one-shot, even when the loading below throws.
        init.Enabled = false;
        try
        {
            // ediBS receives the list even when it is null or empty. A first profile is
            // preselected only when the list has at least one entry, which also fills the labels
            // through EditValueChanged.
            ediBS.DataSource = brirenexContextSelector.GetCurrentLine().EDIProfiles;
            if (brirenexContextSelector.GetCurrentLine().EDIProfiles != null && brirenexContextSelector.GetCurrentLine().EDIProfiles.Count > 0)
                ediProfilesEdit.EditValue = brirenexContextSelector.GetCurrentLine().EDIProfiles[0];
            shipmentsManagerControl.Rfl();
        }
        catch (welnerio.Services.ServiceException) { }
        catch (System.Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true); }
    }

        private void btnExport_Click(object sender, System.EventArgs e)
    {
        // The profile comes from the lookup's edit value, not from the binding source's current
        // item.
        if (!(ediProfilesEdit.EditValue is enolasoapclient.AldedorSvc.EDIProfile eDIProfile))
            return;
        // str is never reassigned, so a logged failure reads ": " plus the message; for example, a
        // message of "Timeout" is logged as ": Timeout".
        string str = "";
        try
        {
            // These are the rows ticked in the check column turned on by ShowCheckColumn in the
            // constructor.
            var list = shipmentsManagerControl.GetChecked();
            if (list.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Не са избрани пратки за експорт. Моля изберете пратки за експорт.",
                    "Експорт на пратки",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            // The window controls and both buttons are locked while the export call runs, so the
            // dialog cannot be closed and the export cannot be started twice.
            ControlBox = false;
            btnExport.Enabled = false;
            btnCancel.Enabled = false;
            // PeerId and AldedorPeerId both come from the profile's peer; CourseId scopes the
            // shipment ids to this course.
            var req = new enolasoapclient.AldedorSvc.ExportCourseReq
            {
                PeerId = eDIProfile.EDIPeer.PeerId,
                AldedorPeerId = eDIProfile.EDIPeer.CompanyId,
                CourseId = course.CourseId,
                ShipmentsIds = list.Select(s => s.shipment_id).ToList()
            };
            eDIService.EDIExportCourse(req);
            // This is reached only when EDIExportCourse returns without throwing. btnExport has no
            // DialogResult of its own, so this assignment is what closes the dialog.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        catch (welnerio.Services.ServiceException) { }
        catch (System.Exception ex) { startupContext.MainForm.GetLogger().LogException(
            string.Format("{0}: {1}", str, ex.Message), ex, true); }

        // This restore runs after success and after either catch. The two early returns above
        // leave before anything is locked.
        ControlBox = true;
        btnExport.Enabled = true;
        btnCancel.Enabled = true;
    }

    private void ediProfilesEdit_EditValueChanged(object sender, System.EventArgs e)
    {
        try
        {
            // Labels are refreshed from the chosen profile; any error here is ignored and the
            // labels keep their previous text.
            if (!(ediProfilesEdit.EditValue is enolasoapclient.AldedorSvc.EDIProfile eDIProfile))
                return;
            // The labels render HTML-like markup because AllowHtmlString is set. For a course id
            // of 42, the subject text begins "Импорт на курс 42".
            subjectLabel.Text = string.Format(
                "<size=+2><b>Импорт на курс </b>{0}, <b>кореспондент: </b>{1}</size>",
                course.CourseId,
                welnerio.Utils.Misc.Normalize(eDIProfile.EDIPeer.Name, "<color=Gray>не е посочен</color>"));
            descriptionLabel.Text = string.Format(
                "<b></b>{0}, <b></b>{1}",
                welnerio.Utils.Misc.Normalize(course.CarrierNameSummary, "<color=Gray>не е посочен</color>"),
                welnerio.Utils.Misc.Normalize(course.RoadVehicleTypeName, "<color=Gray>не е посочена</color>"));
        }
        catch { }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// The top panel holds the labels and the profile lookup, the centre panel receives the
    /// shipments control, and the bottom strip holds the buttons. Cancel is the CancelButton, so
    /// Escape triggers it.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(NE_ExportTruckForm));
        panelControl1 = new DevExpress.XtraEditors.PanelControl();
        panelControl2 = new DevExpress.XtraEditors.PanelControl();
        btnCancel = new DevExpress.XtraEditors.SimpleButton();
        btnExport = new DevExpress.XtraEditors.SimpleButton();
        panelControl3 = new DevExpress.XtraEditors.PanelControl();
        descriptionLabel = new DevExpress.XtraEditors.LabelControl();
        subjectLabel = new DevExpress.XtraEditors.LabelControl();
        centerPanel = new DevExpress.XtraEditors.PanelControl();
        ediProfilesEdit = new DevExpress.XtraEditors.LookUpEdit();
        ediBS = new System.Windows.Forms.BindingSource(components);
        labelControl1 = new DevExpress.XtraEditors.LabelControl();
        init = new System.Windows.Forms.Timer(components);
        panelControl1.BeginInit();
        panelControl1.SuspendLayout();
        panelControl2.BeginInit();
        panelControl2.SuspendLayout();
        panelControl3.BeginInit();
        panelControl3.SuspendLayout();
        centerPanel.BeginInit();
        ediProfilesEdit.Properties.BeginInit();
        ((System.ComponentModel.ISupportInitialize)ediBS).BeginInit();
        SuspendLayout();
        panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControl1.Controls.Add(panelControl2);
        panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
        panelControl1.Location = new System.Drawing.Point(0, 725);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new System.Drawing.Size(1084, 36);
        panelControl1.TabIndex = 0;
        panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControl2.Controls.Add(btnCancel);
        panelControl2.Controls.Add(btnExport);
        panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
        panelControl2.Location = new System.Drawing.Point(817, 0);
        panelControl2.Name = "panelControl2";
        panelControl2.Size = new System.Drawing.Size(267, 36);
        panelControl2.TabIndex = 0;
        btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnCancel.Location = new System.Drawing.Point(180, 7);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new System.Drawing.Size(75, 23);
        btnCancel.TabIndex = 1;
        btnCancel.Text = "Отказ";
        btnExport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
        btnExport.Appearance.Options.UseFont = true;
        btnExport.Location = new System.Drawing.Point(3, 7);
        btnExport.Name = "btnExport";
        btnExport.Size = new System.Drawing.Size(171, 23);
        btnExport.TabIndex = 0;
        btnExport.Text = "Експорт";
        btnExport.Click += new System.EventHandler(btnExport_Click);
        panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControl3.Controls.Add(ediProfilesEdit);
        panelControl3.Controls.Add(descriptionLabel);
        panelControl3.Controls.Add(labelControl1);
        panelControl3.Controls.Add(subjectLabel);
        panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
        panelControl3.Location = new System.Drawing.Point(0, 0);
        panelControl3.Name = "panelControl3";
        panelControl3.Size = new System.Drawing.Size(1084, 147);
        panelControl3.TabIndex = 1;
        descriptionLabel.AllowHtmlString = true;
        descriptionLabel.Appearance.Options.UseTextOptions = true;
        descriptionLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        descriptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        descriptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
        descriptionLabel.Location = new System.Drawing.Point(0, 42);
        descriptionLabel.Name = "descriptionLabel";
        descriptionLabel.Padding = new System.Windows.Forms.Padding(5);
        descriptionLabel.Size = new System.Drawing.Size(1084, 59);
        descriptionLabel.TabIndex = 0;
        descriptionLabel.Text = "...";
        subjectLabel.AllowHtmlString = true;
        subjectLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
        subjectLabel.Appearance.Options.UseFont = true;
        subjectLabel.Appearance.Options.UseTextOptions = true;
        subjectLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        subjectLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        subjectLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        subjectLabel.Dock = System.Windows.Forms.DockStyle.Top;
        subjectLabel.Location = new System.Drawing.Point(0, 0);
        subjectLabel.Name = "subjectLabel";
        subjectLabel.Padding = new System.Windows.Forms.Padding(20, 0, 10, 0);
        subjectLabel.Size = new System.Drawing.Size(1084, 42);
        subjectLabel.TabIndex = 0;
        subjectLabel.Text = "...";
        centerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        centerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        centerPanel.Location = new System.Drawing.Point(0, 147);
        centerPanel.Name = "centerPanel";
        centerPanel.Size = new System.Drawing.Size(1084, 578);
        centerPanel.TabIndex = 2;
        ediProfilesEdit.Location = new System.Drawing.Point(88, 116);
        ediProfilesEdit.Name = "ediProfilesEdit";
        ediProfilesEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
             new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ediProfilesEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
        {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EDIPeer.Name", "Name", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
        });
        ediProfilesEdit.Properties.DataSource = ediBS;
        ediProfilesEdit.Properties.DisplayMember = "EDIPeer.Name";
        ediProfilesEdit.Properties.NullText = " ";
        ediProfilesEdit.Properties.ShowHeader = false;
        ediProfilesEdit.Size = new System.Drawing.Size(272, 20);
        ediProfilesEdit.TabIndex = 1;
        ediProfilesEdit.EditValueChanged += new System.EventHandler(ediProfilesEdit_EditValueChanged);
        ediBS.DataSource = typeof(enolasoapclient.AldedorSvc.EDIProfile);
        labelControl1.Location = new System.Drawing.Point(12, 119);
        labelControl1.Name = "labelControl1";
        labelControl1.Size = new System.Drawing.Size(58, 13);
        labelControl1.TabIndex = 0;
        labelControl1.Text = "EDI профил";
        init.Tick += new System.EventHandler(init_Tick);
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = btnCancel;
        ClientSize = new System.Drawing.Size(1084, 761);
        Controls.Add(centerPanel);
        Controls.Add(panelControl3);
        Controls.Add(panelControl1);
        IconOptions.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("NE_ExportTruckForm.IconOptions.Icon");
        MinimumSize = new System.Drawing.Size(1086, 793);
        Name = "NE_ExportTruckForm";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Експорт на курс";
        Load += new System.EventHandler(ImportTruckForm_Load);
        panelControl1.EndInit();
        panelControl1.ResumeLayout(false);
        panelControl2.EndInit();
        panelControl2.ResumeLayout(false);
        panelControl3.EndInit();
        panelControl3.ResumeLayout(false);
        panelControl3.PerformLayout();
        centerPanel.EndInit();
        ediProfilesEdit.Properties.EndInit();
        ((System.ComponentModel.ISupportInitialize)ediBS).EndInit();
        ResumeLayout(false);
    }
}
