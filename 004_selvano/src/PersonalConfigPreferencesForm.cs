/*
 * A settings dialog shows a personal configuration object in a property grid and saves it on the
 * server when OK is pressed. The grid writes each edit straight into the object passed in, and OK
 * saves that same object. Cancel closes without saving, but any edits already made in the grid
 * remain in the caller's object. The subclasses change only the constructor parameter's type, so
 * each screen can pass only its own configuration class.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;


namespace selvano
{
    /// <summary>
    /// Edits a manager's personal configuration; OK saves it on the server, Cancel leaves it as loaded.
    /// </summary>
    public class PersonalConfigPreferencesForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private MdoPersonal config;
        private PropertyGrid propertyGrid;

        public PersonalConfigPreferencesForm(MdoPersonal Config, IMainForm MainForm, RoleContainer Role)
        {
            this.config = Config;
            this.mainForm = MainForm;
            this.role = Role;

            this.Text = "Настройки";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(420, 480);

            this.propertyGrid = new PropertyGrid();
            this.propertyGrid.Dock = DockStyle.Fill;
            this.propertyGrid.ToolbarVisible = false;
            // Binds the caller's object itself, so edits take effect in that object as they are
            // made.
            this.propertyGrid.SelectedObject = Config;

            var buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 36;
            var btnCancel = new SimpleButton();
            btnCancel.Text = "Отказ";
            btnCancel.DialogResult = DialogResult.Cancel;
            var btnOk = new SimpleButton();
            btnOk.Text = "OK";
            // OK has no DialogResult of its own. The form closes with OK only after the save
            // returns, so a save that throws keeps the dialog open.
            btnOk.Click += new EventHandler(btnOk_Click);
            // With right-to-left flow, the first control added sits at the right edge, so Cancel
            // is rightmost and OK is to its left.
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);

            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(buttons);
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                new MdoUtils(this.mainForm, this.role).SaveMdoPersonal(this.config);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // The exception message doubles as the log's first argument. The dialog stays open
                // so the user can press OK again or cancel.
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }

    /// <summary>
    /// Adds nothing but restricting the accepted configuration to CrmManager1PersonalConfig.
    /// </summary>
    public class CrmManagerFormPreferences : PersonalConfigPreferencesForm
    {
        public CrmManagerFormPreferences(CrmManager1PersonalConfig Config, IMainForm MainForm, RoleContainer Role) : base(Config, MainForm, Role) { }
    }
}

namespace selvano.ShipmentRequest
{
    public class ShipmentRequestBrowserForCustomerServiceFormPreferences : PersonalConfigPreferencesForm
    {
        public ShipmentRequestBrowserForCustomerServiceFormPreferences(CrmManager2PersonalConfig Config, welnerio.IMainForm MainForm, RoleContainer Role) : base(Config, MainForm, Role) { }
    }

    public class ShipmentRequestBrowserForSpeditorsFormPreferences : PersonalConfigPreferencesForm
    {
        public ShipmentRequestBrowserForSpeditorsFormPreferences(CrmManager3PersonalConfig Config, welnerio.IMainForm MainForm, RoleContainer Role) : base(Config, MainForm, Role) { }
    }
}
