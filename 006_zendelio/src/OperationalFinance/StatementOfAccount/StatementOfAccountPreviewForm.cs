/*
 * Hosts the preview control in a dialog. The designer code builds only a bottom-docked strip with
 * an exit button, registered as the form's cancel button so Escape or a click closes it with
 * DialogResult.Cancel. The parameterized constructor then adds the preview control above that
 * strip.
 */
#region Using directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Global;
using welnerio.Services;
using calverix;
using renvomex;

#endregion

namespace zendelio.OperationalFinance.StatementOfAccount
{
    public class StatementOfAccountPreviewForm : XtraForm
    {
        #region Private fields

        private IMainForm mainForm;
        private RoleContainer role;

        /// <summary>
        /// Created only by the parameterized constructor; it is null when the form is built with
        /// the parameterless one.
        /// </summary>
        private StatementOfAccountPreviewControl statementOfAccountPreviewControl;

        #endregion

        #region Designer fields

        private System.ComponentModel.IContainer components;
        private PanelControl panelControl1;
        private PanelControl pani;
        private SimpleButton btnExit;

        #endregion

        #region Constructors

        public StatementOfAccountPreviewForm()
        {
            InitializeComponent();
        }

        public StatementOfAccountPreviewForm(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;

            statementOfAccountPreviewControl = new StatementOfAccountPreviewControl(mainForm, role);
            statementOfAccountPreviewControl.Parent = this;
            statementOfAccountPreviewControl.Dock = DockStyle.Fill;
            // Bringing it to the front makes it dock last, so Fill takes only the space left after
            // the bottom-docked button strip instead of covering it.
            statementOfAccountPreviewControl.BringToFront();
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StatementOfAccountPreviewForm));
            this.panelControl1 = new PanelControl();
            this.pani = new PanelControl();
            this.btnExit = new SimpleButton();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.pani)).BeginInit();
            this.pani.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.pani);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 516);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(815, 36);
            this.panelControl1.TabIndex = 0;
            // 
            // pani
            // 
            this.pani.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pani.Controls.Add(this.btnExit);
            this.pani.Dock = DockStyle.Right;
            this.pani.Location = new Point(648, 0);
            this.pani.Name = "pani";
            this.pani.Size = new Size(167, 36);
            this.pani.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Location = new Point(8, 7);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(150, 23);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "Изход";
            // 
            // StatementOfAccountPreviewForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(815, 552);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StatementOfAccountPreviewForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Преглед на протокол за прихващане";
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.pani)).EndInit();
            this.pani.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
