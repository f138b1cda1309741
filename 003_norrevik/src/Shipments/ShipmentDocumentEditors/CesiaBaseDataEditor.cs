using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.Shipments.ShipmentDocumentEditors
{
    /// <summary>
    /// Edits the common data (truck, unload date, ...) of the air way bills created for a group of
    /// shipments. SetCommonData seeds it; GetCommonData returns the edited request after OK.
    /// </summary>
    public class CesiaBaseDataEditor : PlainEditForm
    {
        private ShipmentCustomsCesiaCreateReq data;

        public CesiaBaseDataEditor(IMainForm MainForm, RoleContainer Role)
        {
        }

        public void SetCommonData(ShipmentCustomsCesiaCreateReq Data)
        {
            data = Data;
            Edit(data, "Общи данни за товарителниците");
        }

        public ShipmentCustomsCesiaCreateReq GetCommonData()
        {
            return data;
        }
    }
}
