/*
 * On Load it reads the shipment without its container and puts the shipment's Memo in the property
 * grid, so edits go straight into the loaded object. OK saves that whole object with SaveAll. If
 * the load failed, OK closes without saving anything.
 */
using System;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.SeaTransport.Parts
{
    /// <summary>
    /// Edits the sea transport details (the sea schedule in the shipment's memo) of a shipment;
    /// the shipment is saved on OK.
    /// </summary>
    public class SeaDetailsEditForm : PlainEditForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private int shipmentId;
        private SeatransportManagerForm owner;
        private BrirenexService brirenexService;
        /// <summary>
        /// Null until the load succeeds; Accept treats null as nothing to save.
        /// </summary>
        private Sg governor;

        public SeaDetailsEditForm(IMainForm MainForm, RoleContainer Role, int ShipmentId, SeatransportManagerForm Owner)
        {
            mainForm = MainForm;
            role = Role;
            shipmentId = ShipmentId;
            owner = Owner;
            brirenexService = new BrirenexService(mainForm, role);
            Load += (s, e) =>
            {
                try
                {
                    // ReturnContainer is false, so the shipment is read without its container.
                    governor = brirenexService.LoadShipment(new SgLoadReq { ShipmentId = shipmentId, ReturnContainer = false }).Sg;
                    Edit(governor.Memo, string.Format("Морски транспорт - пратка {0}", shipmentId));
                }
                catch (ServiceException) { }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException(ex.Message, ex, true);
                }
            };
        }

        protected override bool Accept()
        {
            // After a failed load, returning true lets the dialog close with OK even though
            // nothing was saved.
            if (governor == null)
                return true;
            try
            {
                // The memo edits live inside governor, so saving the governor carries them; a
                // failure keeps the dialog open.
                brirenexService.SaveShipment(new SgSaveReq { Governor = governor, SaveAll = true });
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
