/*
 * Edits a role record and saves it on the server with a SaveRole command; role is the role the
 * request is sent under, and item is the record being edited.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Editors
{
    /// <summary>
    /// Роля: без подадена роля създава нова, иначе я преименува/редактира; при OK я записва.
    /// </summary>
    public class RoleEditorForm : PlainDialog
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private RoleContainer item;

        /// <summary>
        /// Without an item, a fresh RoleContainer is edited, so saving it creates a new role.
        /// </summary>
        public RoleEditorForm(IMainForm MainForm, RoleContainer Role) : this(MainForm, Role, new RoleContainer())
        {
        }

        public RoleEditorForm(IMainForm MainForm, RoleContainer Role, RoleContainer Item)
        {
            mainForm = MainForm;
            role = Role;
            item = Item;
            Text = "Роля";
            EditItem(item);
        }

        protected override bool Accept()
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                COM_RoleControlResponse response = client.COM_RoleControl(new COM_RoleControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = RoleControlActions.SaveRole,
                    Container = item
                });
                // A null response is logged as an internal error and refuses the save.
                if (response == null)
                {
                    mainForm.GetLogger().LogError("Вътрешна грешка (RoleEditorForm.Accept) - сървъра не върна резултат (1)", true);
                    return false;
                }
                // The logger's result for the response log decides acceptance: zero accepts, and
                // any other value refuses.
                return mainForm.GetLogger().LogAldedorResponse("Запис на роля", response.Log, true) == 0;
            }
        }
    }
}
