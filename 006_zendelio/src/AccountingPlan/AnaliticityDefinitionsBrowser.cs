/*
 * Hosts AnaliticityDefinitionsBrowserControl, docked to fill the window, and gives it the same
 * main form, role and config. The control's list is loaded when the window's Load event fires.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.AccountingPlan
{
    /// <summary>
    /// The window of the analyticity (breakdown) definitions of one company accounting: it hosts
    /// AnaliticityDefinitionsBrowserControl, as AccountingPlanDefinitionBrowser hosts the accounts.
    /// </summary>
    public class AnaliticityDefinitionsBrowser : XtraForm
    {
        private IMainForm MainForm;
        private RoleContainer Role;
        public AccountingManagerConfig Config { get; set; }

        private AnaliticityDefinitionsBrowserControl AnaliticityDefinitionsBrowserControl;

        public AnaliticityDefinitionsBrowser(IMainForm MainForm, RoleContainer Role, AccountingManagerConfig Config)
        {
            this.MainForm = MainForm;
            this.Role = Role;
            this.Config = Config;

            Text = "Аналитичности";
            Width = 900;
            Height = 600;

            // The control gets Config at construction; assigning Config on this window later does
            // not pass it to the control here.
            AnaliticityDefinitionsBrowserControl = new AnaliticityDefinitionsBrowserControl(MainForm, Role, Config);
            AnaliticityDefinitionsBrowserControl.Parent = this;
            AnaliticityDefinitionsBrowserControl.Dock = DockStyle.Fill;
            // Loading is deferred to Load, so the service call happens when the window is first
            // shown, not when it is created.
            Load += (s, e) => AnaliticityDefinitionsBrowserControl.RefillAnaliticitiesList();
        }
    }
}
