/*
 * Shows web-portal users that are still awaiting activation in a read-only grid and lets the
 * caller pick one. Loading is deferred: Load starts the startup timer, and its first tick stops
 * the timer and calls Refill, which asks the server for the list and binds it. After the OK or
 * Cancel button closes the dialog, the caller reads the chosen row through GetSelectedLogin.
 */
using System;
using DevExpress.XtraEditors;
using welnerio;

namespace calverix.QuataZa.Browsers
{
    public partial class WwwPendingUsersForm : DevExpress.XtraEditors.XtraForm
    {
        welnerio.IMainForm mainForm;
        enolasoapclient.AldedorSvc.RoleContainer role;
        public WwwPendingUsersForm()
        {
            InitializeComponent();
        }

        public WwwPendingUsersForm(IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
        }

        void Refill()
        {     
            try
            {
                // A SOAP client is created for each call and disposed by the using block. Each
                // failure path (no response, a server-logged error, a missing list, or an
                // exception) logs the problem and leaves the previous binding unchanged.
                using (enolasoapclient.AldedorSvc.IenolasvcClient soapClient = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var resp = soapClient.INFR_Control(new enolasoapclient.AldedorSvc.INFR_ControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ControlCommandTypes.CRTL_GetPendingWwwUsersList
                    });
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        return;
                    }
                    // A positive count from LogAldedorResponse is treated as a server-reported error, so
                    // the list is not bound.
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", resp.Log, true) > 0)
                        return;

                    if (resp.PendingWebUsers == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }
                    pendingUsersBindingSource.DataSource = resp.PendingWebUsers;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Returns the row at the binding source's current position, or null when the list is
        /// empty.
        /// </summary>
        public enolasoapclient.AldedorSvc.WebPortalUserContainer GetSelectedLogin()
        { return pendingUsersBindingSource.Current as enolasoapclient.AldedorSvc.WebPortalUserContainer; }

        private void WwwPendingUsersForm_Load(object sender, EventArgs e)
        {
            startup.Enabled = true;
        }

        private void startup_Tick(object sender, EventArgs e)
        {
            // The timer is disabled before Refill so the request runs only once per Load. No
            // Interval is set, so the timer fires after the default 100 ms.
            startup.Enabled = false;
            Refill();
        }
    }
}
