/*
 * Edits one measurement unit group in a dialog and saves it on Accept through
 * COM_MeasurementUnitControl with the save-group command. The request is built from the main
 * form's session key and the role key. When no group is passed in, a new container is created, so
 * one Accept path covers both new and existing groups.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.Common
{
    /// <summary>
    /// Група мерни единици. Без подаден обект създава нов; при OK го записва.
    /// </summary>
    public class MeasurementUnitGroupForm : PlainDialog
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private MeasurementUnitGroupContainer item;

        public MeasurementUnitGroupForm(IMainForm MainForm, RoleContainer Role) : this(MainForm, Role, new MeasurementUnitGroupContainer())
        {
        }

        public MeasurementUnitGroupForm(IMainForm MainForm, RoleContainer Role, MeasurementUnitGroupContainer Item)
        {
            mainForm = MainForm;
            role = Role;
            // The same instance is edited by EditItem and sent as MeasurementUnitGroup in Accept.
            item = Item;
            Text = "Група мерни единици";
            EditItem(item);
        }

        protected override bool Accept()
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                COM_MeasurementUnitControlResponse response = client.COM_MeasurementUnitControl(new COM_MeasurementUnitControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = MeasurementUnitControlCommandTypes.COMMAND_SAVE_MEASUREMENT_UNIT_GROUP,
                    MeasurementUnitGroup = item
                });
                // No response means failure, logged as an internal error.
                if (response == null)
                {
                    mainForm.GetLogger().LogError("Вътрешна грешка (MeasurementUnitGroupForm.Accept) - сървъра не върна резултат (1)", true);
                    return false;
                }
                // The save counts as done only if logging response.Log yields zero.
                return mainForm.GetLogger().LogAldedorResponse("Запис на група мерни единици", response.Log, true) == 0;
            }
        }
    }
}
