/*
 * Overlays a caption, a description and a progress bar on a parent control while an operation
 * runs. ShowPP decides for each operation whether to appear at all, storing the result in
 * activated, and HidePP, SetDescription and SetProgress do nothing while it is false. ShowPP
 * therefore has to be called first for the other calls to have any effect. Each visible update
 * calls Application.DoEvents so the screen repaints during work done on the UI thread.
 */
namespace welnerio;

using System.Windows.Forms;

/// <summary>
/// A visual component that shows operation progress in the form of a progress bar and descriptions.
/// </summary>
public class ProgressComponent : DevExpress.XtraEditors.XtraUserControl
{
    // The minimum count after which the progress component is activated. 
    private int reasonableCount;

    // Indicates whether the component is active.
    private bool activated;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl captionLabel;
    private DevExpress.XtraEditors.ProgressBarControl pb;
    private DevExpress.XtraEditors.LabelControl descriptionLabel;

    // Constructor without any parameters 
    public ProgressComponent()
    {
        InitializeComponent();
        pb.Properties.Minimum = 0;
        pb.Properties.Maximum = 100;

    }

    /// <summary>
    /// The parameterless constructor leaves reasonableCount at 0, so any non-negative Max activates
    /// that instance.
    /// </summary>
    public ProgressComponent(int ReasonableCount)
    {
        InitializeComponent();
        this.reasonableCount = ReasonableCount; 
        pb.Properties.Minimum = 0;
        pb.Properties.Maximum = 100;
    }

    public void ShowPP(Control Parent, string Caption, string Description, int Max)
    {
        // With reasonableCount 50, a Max of 20 leaves the component hidden and makes every later
        // call a no-op, while a Max of 50 shows it.
        activated = Max >= reasonableCount;

        if (!activated)
        {
            return;
        }

        // Centres the control in the parent: a 800x600 parent and this 444x130 control give the
        // point (178, 235).
        this.Location = new System.Drawing.Point((Parent.Width - this.Width) / 2, (Parent.Height - this.Height) / 2);

        captionLabel.Text = Caption;

        descriptionLabel.Text = Description;

        // The bar's maximum becomes the operation's item count, so SetProgress takes raw counts,
        // for example 25 of Max 100 fills a quarter.
        pb.Properties.Maximum = Max;

        pb.Position = pb.Properties.Minimum;

        // The parent is assigned after positioning, and BringToFront keeps the overlay above the
        // parent's other controls.
        this.Parent = Parent;

        this.BringToFront();

        this.Show(); 

        Application.DoEvents();
    }

    public void HidePP()
    {
        if (!activated)
        {
            return;
        }

        this.Hide();
        Application.DoEvents();
    }

    public void SetDescription(string Description)
    {
        if (!activated)
        {
            return;
        }

        descriptionLabel.Text = Description;

        Application.DoEvents();
    }

    public void SetProgress(int Progress, string Description = null)
    {
        if (!activated)
        {
            return;
        }

        if (Description != null)
        {
            descriptionLabel.Text = Description;
        }

        pb.Position = Progress;

        Application.DoEvents();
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
        this.captionLabel = new DevExpress.XtraEditors.LabelControl();
        this.pb = new DevExpress.XtraEditors.ProgressBarControl();
        this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.pb.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // captionLabel
        // 
        this.captionLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.captionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.captionLabel.Location = new System.Drawing.Point(15, 17);
        this.captionLabel.Name = "captionLabel";
        this.captionLabel.Size = new System.Drawing.Size(410, 27);
        this.captionLabel.TabIndex = 0;
        this.captionLabel.Text = " ";
        // 
        // pb
        // 
        this.pb.Location = new System.Drawing.Point(15, 63);
        this.pb.Name = "pb";
        this.pb.Size = new System.Drawing.Size(410, 10);
        this.pb.TabIndex = 1;
        // 
        // descriptionLabel
        // 
        this.descriptionLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.descriptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.descriptionLabel.Location = new System.Drawing.Point(15, 83);
        this.descriptionLabel.Name = "descriptionLabel";
        this.descriptionLabel.Size = new System.Drawing.Size(410, 40);
        this.descriptionLabel.TabIndex = 2;
        this.descriptionLabel.Text = " ";
        // 
        // ProgressComponent
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.descriptionLabel);
        this.Controls.Add(this.pb);
        this.Controls.Add(this.captionLabel);
        this.Name = "ProgressComponent";
        this.Size = new System.Drawing.Size(444, 130);
        ((System.ComponentModel.ISupportInitialize)(this.pb.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
