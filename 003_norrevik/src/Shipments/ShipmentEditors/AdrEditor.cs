using enolasoapclient.AldedorSvc;

namespace norrevik.Shipments.ShipmentEditors
{
    /// <summary>
    /// Edits the ADR (dangerous goods) data of a transport unit group in place.
    /// </summary>
    public class AdrEditor : PlainEditForm
    {
        public AdrEditor(SpTug SpTug, UIRestrictions UIRestrictions)
        {
            Edit(SpTug, "ADR данни");
        }
    }
}
