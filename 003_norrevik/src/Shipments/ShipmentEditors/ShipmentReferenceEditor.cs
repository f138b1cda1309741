using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.Shipments.ShipmentEditors
{
    /// <summary>
    /// Edits a shipment reference in place; the caller sends it to the server after OK.
    /// </summary>
    public class ShipmentReferenceEditor : PlainEditForm
    {
        public ShipmentReferenceEditor(IMainForm MainForm, SpRef Reference)
        {
            Edit(Reference, "Референция на пратка");
        }
    }
}
