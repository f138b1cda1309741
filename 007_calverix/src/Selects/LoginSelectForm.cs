/*
 * Shows logins from SecurityService for multi-row picking. The caller fills the list with one Load
 * method before showing the dialog, then reads SelectedLogins after OK.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using calverix.Utils;

namespace calverix.Selects
{
    /// <summary>
    /// Избор на потребители. Load* пълни списъка, SelectedLogins дава избраните при OK.
    /// </summary>
    public class LoginSelectForm : PlainDialog
    {
        private SecurityService securityService;

        public List<LoginContainer> SelectedLogins { get; private set; }

        public LoginSelectForm(IMainForm MainForm, RoleContainer Role)
        {
            securityService = new SecurityService(MainForm, Role);
            Text = "Избор на потребители";
        }

        public void LoadLoginsInRole(string RoleKey)
        {
            ShowItems(securityService.LoadLoginsInRole(RoleKey), true);
        }

        public void LoadLoginsNotInRole(string RoleKey)
        {
            ShowItems(securityService.LoadLoginsNotInRole(RoleKey), true);
        }

        public void LoadLoginsNotInList(List<string> Names)
        {
            ShowItems(securityService.LoadLoginsNotInList(Names), true);
        }

        protected override bool Accept()
        {
            SelectedLogins = GetChosenItems<LoginContainer>();
            // With no row selected, OK keeps the dialog open. SelectedLogins stays null until OK
            // is pressed.
            return SelectedLogins.Count > 0;
        }
    }
}
