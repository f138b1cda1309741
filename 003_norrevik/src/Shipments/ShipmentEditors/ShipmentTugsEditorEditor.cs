using System;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Shipments.ShipmentEditors
{
    /// <summary>
    /// Edits the transport unit groups of a loaded shipment outside the shipment editor. With
    /// SaveOnOk the shipment is saved when the dialog is confirmed.
    /// </summary>
    public class ShipmentTugsEditorEditor : PlainEditForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private Sg governor;
        private bool saveOnOk;

        public ShipmentTugsEditorEditor(IMainForm MainForm, RoleContainer Role, Sg Governor, bool SaveOnOk)
        {
            mainForm = MainForm;
            role = Role;
            governor = Governor;
            saveOnOk = SaveOnOk;
            Edit(governor.Tugs, "Товарни единици");
        }

        protected override bool Accept()
        {
            if (!saveOnOk)
                return true;
            try
            {
                new BrirenexService(mainForm, role).SaveShipment(new SgSaveReq { Governor = governor, SaveAll = true });
                return true;
            }
            catch (ServiceException) { return false; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return false;
            }
        }
    }
}
