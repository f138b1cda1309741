/*
 * Creates a UAC with the typed identifier for the named login through SecurityService, which is
 * built once per dialog.
 */
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.Administrative
{
    /// <summary>
    /// Нов UAC за потребителя: при OK създава UAC с въведения идентификатор.
    /// </summary>
    public class NewUacForm : PlainDialog
    {
        private SecurityService securityService;
        private string loginName;
        private TextBox uacIdEdit = new TextBox { Dock = DockStyle.Top };

        public NewUacForm(IMainForm MainForm, RoleContainer Role, string LoginName)
        {
            securityService = new SecurityService(MainForm, Role);
            loginName = LoginName;
            Text = string.Format("Нов UAC за {0}", LoginName);
            Height = 110;
            Controls.Add(uacIdEdit);
        }

        protected override bool Accept()
        {
            string uacId = uacIdEdit.Text.Trim();
            // A blank or whitespace-only identifier is refused without a message, and no call is
            // made.
            if (uacId.Length == 0) return false;
            try
            {
                // Only ServiceException is caught here and turned into a refusal; any other
                // exception leaves Accept uncaught.
                securityService.CreateUac(uacId, loginName);
                return true;
            }
            catch (ServiceException)
            {
                // The service has already shown what failed.
                return false;
            }
        }
    }
}
