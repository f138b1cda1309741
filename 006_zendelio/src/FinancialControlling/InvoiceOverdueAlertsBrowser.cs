/*
 * Hosts an overdue-document alerts control filling the whole window and drives its lifecycle. The
 * constructor taking the main form and role creates the control. On load, a one-shot 250 ms timer
 * is started; its tick loads the personal configuration and then refills the control. Closing
 * saves the personal configuration.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using welnerio;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.Accounting;

namespace zendelio.FinancialControlling
{
	/// <summary>
	/// Основен контрол за съобщения за просрочени документи
	/// </summary>
	public class InvoiceOverdueAlertsBrowser : DevExpress.XtraEditors.XtraForm
	{

		private welnerio.IMainForm mainForm;
		private RoleContainer role;
		private InvoiceOverdueAlertsControl invoiceOverdueAlertsControl;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Timer startup;

		public InvoiceOverdueAlertsBrowser()
		{
			InitializeComponent();
		}

		public InvoiceOverdueAlertsBrowser(IMainForm MainFrom, RoleContainer Role)
		{
			InitializeComponent();

			this.mainForm = MainFrom;
			this.role = Role;

			// The hosted control receives the same main form and role passed to this form.
			invoiceOverdueAlertsControl = new InvoiceOverdueAlertsControl(mainForm, role);
			invoiceOverdueAlertsControl.Parent = this;
			invoiceOverdueAlertsControl.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		void InvoiceOverdueAlertsBrowser_Load(object sender, EventArgs e)
		{
			// The work is deferred to the timer's tick rather than done inside the Load handler
			// itself.
			startup.Enabled = true;
		}

		void startup_Tick(object sender, EventArgs e)
		{
			// The timer is disabled first so the startup work runs only once.
			startup.Enabled = false;

			// The personal configuration is loaded before Refill runs.
			invoiceOverdueAlertsControl.TryLoadPersonalConfig();
			invoiceOverdueAlertsControl.Refill();
		}

		private void InvoiceOverdueAlertsBrowser_FormClosing(object sender, FormClosingEventArgs e)
		{
			// This runs each time FormClosing fires.
			invoiceOverdueAlertsControl.TrySavePersonalConfig();
		}
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(InvoiceOverdueAlertsBrowser));
			this.startup = new Timer(this.components);
			this.SuspendLayout();

			//
			// startup
			//
			this.startup.Interval = 250;
			this.startup.Tick += new System.EventHandler(this.startup_Tick);

			// 
			// InvoiceOverdueAlertsBrowser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(888, 370);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "InvoiceOverdueAlertsBrowser";
			this.Text = "Съобщения за просрочени документи";

			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceOverdueAlertsBrowser_FormClosing);
			this.Load += new System.EventHandler(this.InvoiceOverdueAlertsBrowser_Load);

			this.ResumeLayout(false);
		}
		#endregion

	}
}
