/*
 * Shows the shipments of one course in an embedded shipments manager control so the user can pick
 * one. The constructor builds a BrirenexService from the startup context and passes RflShipments
 * to the control as its row source. It then collapses the control's details and loads the rows at
 * once. GetSelectedShipment returns the control's current selection. The OK and Cancel buttons set
 * the form's DialogResult.
 */
namespace norrevik.NE.BrirenexManager.CourseManager.CourseSearch;

public class NE_CourseShipmentSelect : DevExpress.XtraEditors.XtraForm
{
    private welnerio.NE.StartupContext startupContext;

    private norrevik.NE.BrirenexManager.ShipmentManager.NE_ShipmentsManagerControl shipmentsManagerControl;

    private enolasoapclient.AldedorSvc.NE_CourseDTO course;

    private welnerio.Services.BrirenexService brirenexService;

    private IBrirenexContextSelector brirenexContextSelector;

    private System.ComponentModel.IContainer components;

    private DevExpress.XtraEditors.PanelControl panelControl1;

    private DevExpress.XtraEditors.PanelControl panelControl2;

    private DevExpress.XtraEditors.SimpleButton btnCancel;

    private DevExpress.XtraEditors.SimpleButton btnOk;

    private DevExpress.XtraEditors.PanelControl contentPanel;

    /// <summary>
    /// Builds only the layout; the control, services and course stay unset on this path.
    /// </summary>
    public NE_CourseShipmentSelect() => InitializeComponent();

    public NE_CourseShipmentSelect(
      welnerio.NE.StartupContext StartupContext,
      enolasoapclient.AldedorSvc.NE_CourseDTO Course,
      IBrirenexContextSelector BrirenexContextSelector)
    {
        InitializeComponent();
        startupContext = StartupContext;
        course = Course;
        brirenexService = new welnerio.Services.BrirenexService(startupContext.MainForm, startupContext.Role, null);
        brirenexContextSelector = BrirenexContextSelector;
        // Rows come from RflShipments, which needs course and brirenexService, so both are set before
        // this line.
        shipmentsManagerControl = new norrevik.NE.BrirenexManager.ShipmentManager.NE_ShipmentsManagerControl(startupContext, RflShipments, null, brirenexContextSelector);
        shipmentsManagerControl.Parent = contentPanel;
        shipmentsManagerControl.Dock = System.Windows.Forms.DockStyle.Fill;
        shipmentsManagerControl.ColapseDetails();
        // Rows are loaded here in the constructor, before the form is shown.
        shipmentsManagerControl.Rfl();
    }

    /// <summary>
    /// Each call builds a new request keyed by course.CourseId, so every refresh of the control
    /// asks the service again for that course's shipments.
    /// </summary>
    public welnerio.Services.NE_Service<
      System.Collections.Generic.List<enolasoapclient.AldedorSvc.NE_Shipment02DTO>>
    RflShipments() => brirenexService.NE_RoadCourseShipmentsSelect1(
        new enolasoapclient.AldedorSvc.NE_RoadCourseShipmentsSelectReq { CourseId = course.CourseId });

    /// <summary>
    /// Delegates to the embedded control, which owns the grid and its selection.
    /// </summary>
    public enolasoapclient.AldedorSvc.NE_Shipment02DTO GetSelectedShipment() =>
        shipmentsManagerControl.GetSelectedShipment();

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// A bottom strip holds the right-docked OK and Cancel buttons, and contentPanel fills the rest
    /// and later hosts the shipments control. Both buttons carry a DialogResult, so either one
    /// closes the dialog with that result.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(NE_CourseShipmentSelect));
        panelControl1 = new DevExpress.XtraEditors.PanelControl();
        panelControl2 = new DevExpress.XtraEditors.PanelControl();
        btnCancel = new DevExpress.XtraEditors.SimpleButton();
        btnOk = new DevExpress.XtraEditors.SimpleButton();
        contentPanel = new DevExpress.XtraEditors.PanelControl();
        panelControl1.BeginInit();
        panelControl1.SuspendLayout();
        panelControl2.BeginInit();
        panelControl2.SuspendLayout();
        contentPanel.BeginInit();
        SuspendLayout();
        panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControl1.Controls.Add(panelControl2);
        panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
        panelControl1.Location = new System.Drawing.Point(0, 587);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new System.Drawing.Size(799, 36);
        panelControl1.TabIndex = 0;
        panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControl2.Controls.Add(btnCancel);
        panelControl2.Controls.Add(btnOk);
        panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
        panelControl2.Location = new System.Drawing.Point(572, 0);
        panelControl2.Name = "panelControl2";
        panelControl2.Size = new System.Drawing.Size(227, 36);
        panelControl2.TabIndex = 0;
        btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnCancel.Location = new System.Drawing.Point(140, 6);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new System.Drawing.Size(75, 23);
        btnCancel.TabIndex = 1;
        btnCancel.Text = "Отказ";
        btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
        btnOk.Appearance.Options.UseFont = true;
        btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
        btnOk.Location = new System.Drawing.Point(3, 6);
        btnOk.Name = "btnOk";
        btnOk.Size = new System.Drawing.Size(131, 23);
        btnOk.TabIndex = 0;
        btnOk.Text = "Избор";
        contentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        contentPanel.Location = new System.Drawing.Point(0, 0);
        contentPanel.Name = "contentPanel";
        contentPanel.Size = new System.Drawing.Size(799, 587);
        contentPanel.TabIndex = 1;
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(799, 623);
        Controls.Add(contentPanel);
        Controls.Add(panelControl1);
        IconOptions.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("NE_CourseShipmentSelect.IconOptions.Icon");
        Name = "NE_CourseShipmentSelect";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Избор на пратка";
        panelControl1.EndInit();
        panelControl1.ResumeLayout(false);
        panelControl2.EndInit();
        panelControl2.ResumeLayout(false);
        contentPanel.EndInit();
        ResumeLayout(false);
    }
}
