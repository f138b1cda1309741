using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;

namespace norrevik.Shipments.ShipmentEditors
{
    /// <summary>
    /// Edits a copy of a shipment reference; OK writes the edited values into the given reference,
    /// which the caller then sends to the server, and Cancel leaves it unchanged.
    /// </summary>
    public class ShipmentReferenceEditor : PlainEditForm
    {
        private readonly SpRef reference;

        public ShipmentReferenceEditor(IMainForm MainForm, SpRef Reference)
        {
            reference = Reference;
            Edit(Misc.CopyObject(Reference), "Референция на пратка");
        }

        protected override bool Accept()
        {
            foreach (var property in typeof(SpRef).GetProperties())
                property.SetValue(reference, property.GetValue(propertyGrid.SelectedObject));
            return true;
        }
    }
}
