/*
 * Hosts the client web portal settings in the QuataZa navigator: a top bar with a role picker, a
 * status label and a save button, above a WwwCustomerPortalConfigControl. Exec must run first. It
 * stores the main form and role, creates the portal control, loads its lookups and then fills the
 * role picker. Picking a role loads that role's configuration and logins into the portal control.
 * Messages that arrive through ProcessMessage switch the save button on or off and show
 * change-status text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Editors;
using welnerio;

namespace calverix.QuataZa.Inserts.WWW
{
    /// <summary>
    /// Настройки на клиентския уеб портал по роля: избира се клиентска роля и WwwCustomerPortalConfigControl
    /// зарежда и записва нейната конфигурация (WEB и API). Вложка на навигатора на QuataZa.
    /// </summary>
    public class CustomersWwwConfig : XtraUserControl, IQuataZaInsert, IMessageReceiver
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private WwwCustomerPortalConfigControl portalConfig;
        private readonly LookUpEdit roleEdit = new LookUpEdit { Dock = DockStyle.Fill };
        private readonly SimpleButton btnSave = new SimpleButton { Text = "Запис", Dock = DockStyle.Right, Enabled = false };
        private readonly LabelControl statusLabel = new LabelControl { Dock = DockStyle.Right, AutoSizeMode = LabelAutoSizeMode.None, Width = 220 };

        public CustomersWwwConfig()
        {
            var top = new PanelControl { Dock = DockStyle.Top, Height = 26 };
            top.Controls.Add(roleEdit);
            top.Controls.Add(statusLabel);
            top.Controls.Add(btnSave);
            Controls.Add(top);
            roleEdit.Properties.DisplayMember = "Name";
            // Fires whenever EditValue is set, including when TryRefillRoles selects the first
            // role, so the first role loads without a user click.
            roleEdit.EditValueChanged += (s, e) => LoadRoleConfiguration();
            // portalConfig exists only after Exec. The button starts disabled and is enabled only
            // by a "Save_Enable" message.
            btnSave.Click += (s, e) => portalConfig.SaveConfiguration();
        }

        private void TryRefillRoles()
        {
            try
            {
                using (var svc = new IenolasvcClient())
                {
                    COM_RoleControlResponse resp = svc.COM_RoleControl(new COM_RoleControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = RoleControlActions.GetRoles, GetScope = GetRolesScopes.CurrentAndFollowersInCurrentModule });
                    // A missing response or item list is logged, and the picker stays empty.
                    if (resp == null || resp.Items == null)
                    {
                        mainForm.GetLogger().LogError("Вътрешна грешка (CustomersWwwConfig.TryRefillRoles) - сървъра не върна резултат", true);
                        return;
                    }
                    // A nonzero result from the logged response stops here, leaving the old list
                    // in place.
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на ролите", resp.Log, true) > 0) return;
                    // The portal is configured per client role.
                    List<RoleContainer> clientRoles = resp.Items.FindAll(p => p.RoleType == RoleTypes.Client);
                    // The portal control gets the same filtered list that the picker shows.
                    portalConfig.SetRoles(clientRoles);
                    roleEdit.Properties.DataSource = clientRoles;
                    // With no client roles nothing is selected, so LoadRoleConfiguration never
                    // runs and the portal control stays unloaded.
                    if (clientRoles.Count > 0) roleEdit.EditValue = clientRoles[0];
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("CustomersWwwConfig.TryRefillRoles", ex, true);
            }
        }

        private void LoadRoleConfiguration()
        {
            var clientRole = roleEdit.EditValue as RoleContainer;
            // Covers a cleared picker or an edit value that is not a RoleContainer.
            if (clientRole == null) return;
            portalConfig.SetTitle(clientRole.Name);
            portalConfig.LoadConfiguration(clientRole.Key);
            portalConfig.RefillLogins(clientRole.Key);
        }

        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            if (MessageText == "Save_Enable") btnSave.Enabled = true;
            if (MessageText == "Save_Disable") btnSave.Enabled = false;
            // Content that is not a string sets the label text to null.
            if (MessageText == "isWebConfigChangedStatusSet" || MessageText == "isApiConfigChangedStatusSet") statusLabel.Text = MessageContent as string;
        }

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
            // Passing this lets the portal control send its messages to ProcessMessage.
            portalConfig = new WwwCustomerPortalConfigControl(mainForm, role, this) { Dock = DockStyle.Fill };
            Controls.Add(portalConfig);
            portalConfig.BringToFront();
            portalConfig.LoadLookups();
            // Must come after the portal control is created, since filling the roles calls
            // SetRoles on it and triggers the configuration load.
            TryRefillRoles();
        }

        public void Shutdown()
        {
            Dispose();
        }
    }
}
