using enolasoapclient.AldedorSvc;

namespace norrevik.Shipments.ShipmentEditors
{
    /// <summary>
    /// Edits the additional data of a transport unit group in place.
    /// </summary>
    public class TugAdditionalDataEditor : PlainEditForm
    {
        public TugAdditionalDataEditor(SpTug SpTug, UIRestrictions UIRestrictions)
        {
            Edit(SpTug, "Допълнителни данни");
        }
    }
}
