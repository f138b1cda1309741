/*
 * Edits one measurement unit in a dialog and saves it on Accept with a single
 * COM_MeasurementUnitControl request. The request carries the session key, the role key and the
 * save-unit command. The two-argument constructor passes a fresh container, so the same path
 * serves both creating and updating.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.Common
{
    /// <summary>
    /// Мерна единица. Без подаден обект създава нов; при OK го записва.
    /// </summary>
    public class MeasurementUnitForm : PlainDialog
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private MeasurementUnitContainer item;

        public MeasurementUnitForm(IMainForm MainForm, RoleContainer Role) : this(MainForm, Role, new MeasurementUnitContainer())
        {
        }

        public MeasurementUnitForm(IMainForm MainForm, RoleContainer Role, MeasurementUnitContainer Item)
        {
            mainForm = MainForm;
            role = Role;
            // The object given to EditItem is the same one sent in Accept, so the dialog's edits
            // are what gets saved.
            item = Item;
            Text = "Мерна единица";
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
                    Command = MeasurementUnitControlCommandTypes.COMMAND_SAVE_MEASUREMENT_UNIT,
                    MeasurementUnit = item
                });
                // A null response is logged as an internal error and counts as failure.
                if (response == null)
                {
                    mainForm.GetLogger().LogError("Вътрешна грешка (MeasurementUnitForm.Accept) - сървъра не върна резултат (1)", true);
                    return false;
                }
                // Success only when the logger's result for response.Log is zero; any other value
                // makes Accept return false.
                return mainForm.GetLogger().LogAldedorResponse("Запис на мерна единица", response.Log, true) == 0;
            }
        }
    }
}
