/*
 * Edits a transport unit type in a dialog, starting from a new container when none is given.
 * Accept saves it through CommonService.SaveTransportUnitType.
 */
using System;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.Common
{
    /// <summary>
    /// Вид транспортна единица. Без подаден вид създава нов; при OK го записва.
    /// </summary>
    public class TransportUnitTypeEditor : PlainDialog
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private TransportUnitTypeContainer item;

        public TransportUnitTypeEditor(IMainForm MainForm, RoleContainer Role) : this(MainForm, Role, new TransportUnitTypeContainer())
        {
        }

        public TransportUnitTypeEditor(IMainForm MainForm, RoleContainer Role, TransportUnitTypeContainer Item)
        {
            mainForm = MainForm;
            role = Role;
            item = Item;
            Text = "Вид транспортна единица";
            EditItem(item);
        }

        protected override bool Accept()
        {
            try
            {
                // A fresh service is built on each Accept from the stored main form and role.
                new CommonService(mainForm, role).SaveTransportUnitType(item);
                // Reached only when the save does not throw; any exception makes Accept return
                // false.
                return true;
            }
            catch (Exception)
            {
                // The service has already shown what failed.
                return false;
            }
        }
    }
}
