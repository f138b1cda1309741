/*
 * Shows an AccountAttachmentControl inside a borderless dialog, built for either a CRM account or
 * a CRM action, under a caller-supplied title. Load starts a 250 ms timer whose first tick turns
 * on deleted-item display and fills the control, so the fill runs after Load returns. The buttons
 * close the form, attach a file and then refill, and pass the show-deleted toggle on to the
 * control.
 */
#region

using System;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using selvano.Controls;

#endregion

namespace selvano.Editors
{
    public partial class AccountAttachmentBrowser : Form
    {
        #region Private Fields

        private IMainForm mainForm;
        private RoleContainer role;
        private AccountAttachmentControl accountAttachmentControl;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves accountAttachmentControl unset; only the two constructors below create it.
        /// </summary>
        public AccountAttachmentBrowser()
        {
            InitializeComponent();
        }

        public AccountAttachmentBrowser(IMainForm MainForm, RoleContainer Role, CRMAccountBrowserContainer CrmAccount,
                                                                                                            string Title)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.TitleLabel.Text = Title;
            this.accountAttachmentControl = new AccountAttachmentControl(MainForm, Role, CrmAccount);
            // Parenting to the panel with Dock Fill lets the control resize with the panel.
            this.accountAttachmentControl.Parent = this.AccountAttachmentControlPanel;
            this.accountAttachmentControl.Dock = DockStyle.Fill;
        }

        public AccountAttachmentBrowser(IMainForm MainForm, RoleContainer Role, CRMActionContainer CrmAction,
                                                                                                            string Title)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.TitleLabel.Text = Title;
            this.accountAttachmentControl = new AccountAttachmentControl(MainForm, Role, CrmAction);
            this.accountAttachmentControl.Parent = this.AccountAttachmentControlPanel;
            this.accountAttachmentControl.Dock = DockStyle.Fill;
        }

        #endregion

        #region Private Methods

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AccountAttachmentBrowser_Load(object sender, EventArgs e)
        {
            this.Startup.Enabled = true;
        }

        private void Startup_Tick(object sender, EventArgs e)
        {
            // Disabling first makes this a one-shot; otherwise the timer would refill every 250
            // ms.
            this.Startup.Enabled = false;
            // Forced to true to match BtnShowDeleted, which the designer creates with Checked =
            // true.
            this.accountAttachmentControl.ShowDeleted = true;
            this.accountAttachmentControl.Refill();
        }

        private void BtnNewAttachment_Click(object sender, EventArgs e)
        {
            this.accountAttachmentControl.AttachFile();
            // Refill after attaching so the new file appears in the list.
            this.accountAttachmentControl.Refill();
        }

        private void BtnShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the flag only, without calling Refill itself.
            this.accountAttachmentControl.ShowDeleted = this.BtnShowDeleted.Checked;
        }

        #endregion
    }
}
