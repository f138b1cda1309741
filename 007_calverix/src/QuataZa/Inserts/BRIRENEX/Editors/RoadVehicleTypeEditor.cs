/*
 * Edits a road vehicle type and saves it through BrirenexService on accept; a new empty container
 * is used when none is passed.
 */
using System;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.BRIRENEX.Editors
{
    /// <summary>
    /// Вид транспортно средство. Без подаден вид създава нов; при OK го записва.
    /// </summary>
    public class RoadVehicleTypeEditor : PlainDialog
    {
        private BrirenexService brirenexService;
        private RoadVehicleTypeContainer item;

        public RoadVehicleTypeEditor(IMainForm MainForm, RoleContainer Role) : this(MainForm, Role, new RoadVehicleTypeContainer())
        {
        }

        public RoadVehicleTypeEditor(IMainForm MainForm, RoleContainer Role, RoadVehicleTypeContainer Item)
        {
            // The service is created once per dialog and reused by every Accept.
            brirenexService = new BrirenexService(MainForm, Role, null);
            item = Item;
            Text = "Вид транспортно средство";
            EditItem(item);
        }

        protected override bool Accept()
        {
            try
            {
                // Any exception from the save, not only a service error, is turned into a refusal.
                brirenexService.SaveRoadVehicleType(item);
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
