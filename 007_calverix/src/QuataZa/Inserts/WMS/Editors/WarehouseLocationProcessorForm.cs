/*
 * Shows a list of warehouse locations and, on Accept, sends them all in one WMS_LocationControl
 * request that adds them to or removes them from the given warehouse. The CommandTypes value
 * chosen at construction sets both the dialog title and the service command. The title is then
 * reused as the caption when logging the response.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.WMS.Editors
{
    /// <summary>
    /// Добавя към склада или премахва от него показаните адреси, при OK, с една заявка.
    /// </summary>
    public class WarehouseLocationProcessorForm : PlainDialog
    {
        /// <summary>
        /// Local choice between the two operations; Accept maps it to the service's own command
        /// enum.
        /// </summary>
        public enum CommandTypes
        {
            AddLocationToWarehouse,
            RemoveLocationFromWarehouse
        }

        private IMainForm mainForm;
        private RoleContainer role;
        private CommandTypes command;
        private int warehouseId;
        private List<WarehouseLocationByWarehouseContainer> locations;

        public WarehouseLocationProcessorForm(IMainForm MainForm, RoleContainer Role, CommandTypes Command, int WarehouseId, List<WarehouseLocationByWarehouseContainer> Locations)
        {
            mainForm = MainForm;
            role = Role;
            command = Command;
            warehouseId = WarehouseId;
            // The list reference is kept and sent as is, so the request carries exactly the shown
            // list.
            locations = Locations;
            // Any value other than AddLocationToWarehouse gets the removal title, which matches
            // the mapping in Accept.
            Text = Command == CommandTypes.AddLocationToWarehouse ? "Добавяне на адреси към склада" : "Премахване на адреси от склада";
            ShowItems(locations, false);
        }

        protected override bool Accept()
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_LocationControlResponse response = client.WMS_LocationControl(new WMS_LocationControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = command == CommandTypes.AddLocationToWarehouse
                        ? WarehouseLocationControlCommandTypes.AddLocationToWarehouse
                        : WarehouseLocationControlCommandTypes.RemoveLocationFromWarehouse,
                    WarehouseId = warehouseId,
                    WarehouseLocationByWarehouseItems = locations
                });
                // A null response is logged and counts as failure; otherwise success needs a zero
                // result from logging response.Log.
                if (response == null)
                {
                    mainForm.GetLogger().LogError("Вътрешна грешка (WarehouseLocationProcessorForm.Accept) - сървъра не върна резултат (1)", true);
                    return false;
                }
                return mainForm.GetLogger().LogAldedorResponse(Text, response.Log, true) == 0;
            }
        }
    }
}
