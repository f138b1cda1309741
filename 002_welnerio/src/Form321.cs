namespace welnerio;

// System Namespaces 
using System;
using System.Windows.Forms;

// Developer Express Namespaces
using DevExpress.XtraEditors;

/// <summary>
/// Implements reverse countdown from the given counter and if reached zero, returns OK. 
/// The counter can be set to any non-negative value.
/// </summary>
public class Form321 : DevExpress.XtraEditors.XtraForm
{
    private int counter;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton btnStop;
    private DevExpress.XtraEditors.LabelControl counterLabel;
    private System.Windows.Forms.Timer startup;

    public Form321()
    {
        // Important, it is generated initialization method of Visual Studio Designer
        InitializeComponent();
    }

    /// <summary>
    /// Counter is not validated; a negative value never reaches zero and keeps counting down until
    /// Stop.
    /// </summary>
    public Form321(int Counter)
    {
        // Important, it is generated initialization method of Visual Studio Designer
        InitializeComponent();

        this.counter = Counter;
    }

    /// <summary>
    /// Form Load event handler method.
    /// </summary>
    private void Form321_Load(object sender, EventArgs e)
    {
        counterLabel.Text = counter.ToString();
        // Lets the label paint before the first one-second tick begins.
        Application.DoEvents();
        startup.Enabled = true;
    }

    /// <summary>
    /// Startup timer tick method.
    /// </summary>
    private void startup_Tick(object sender, EventArgs e)
    {
        // The timer is stopped while the tick runs and restarted at the end, so ticks never
        // overlap and each step is at least one Interval apart.
        startup.Enabled = false;

        // When counter reach zero do OK
        if (counter == 0)
        {
            // Setting DialogResult on a modal dialog closes it, so no further ticks are scheduled.
            this.DialogResult = DialogResult.OK;
            return;
        }

        // Decrease and show the counter
        counter--;
        counterLabel.Text = counter.ToString();
        Application.DoEvents();

        startup.Enabled = true;
    }

    /// <summary>
    /// Stop button cliks method.
    /// </summary>
    private void btnStop_Click(object sender, EventArgs e)
    {
        // Stop and return Cancel
        startup.Enabled = false;
        this.DialogResult = DialogResult.Cancel;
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
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form321));
        this.btnStop = new DevExpress.XtraEditors.SimpleButton();
        this.counterLabel = new DevExpress.XtraEditors.LabelControl();
        this.startup = new System.Windows.Forms.Timer(this.components);
        this.SuspendLayout();
        // 
        // btnStop
        // 
        this.btnStop.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.btnStop.Appearance.Options.UseFont = true;
        this.btnStop.Location = new System.Drawing.Point(12, 215);
        this.btnStop.Name = "btnStop";
        this.btnStop.Size = new System.Drawing.Size(260, 40);
        this.btnStop.TabIndex = 0;
        this.btnStop.Text = "Стоп";
        this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
        // 
        // counterLabel
        // 
        this.counterLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.counterLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.counterLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.counterLabel.Location = new System.Drawing.Point(12, 12);
        this.counterLabel.Name = "counterLabel";
        this.counterLabel.Size = new System.Drawing.Size(260, 182);
        this.counterLabel.TabIndex = 1;
        this.counterLabel.Text = "3";
        // 
        // startup
        // 
        this.startup.Interval = 1000;
        this.startup.Tick += new System.EventHandler(this.startup_Tick);
        // 
        // Form321
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(284, 261);
        this.Controls.Add(this.counterLabel);
        this.Controls.Add(this.btnStop);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Form321";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "3, 2, 1";
        this.Load += new System.EventHandler(this.Form321_Load);
        this.ResumeLayout(false);
    }
}
