/*
 * Creates a DevExpress shipment details control for a role, shows a shipment by id, or resets the
 * shown info.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;

namespace welnerio
{
    public interface IShipmentDetailsBrowser
    {
        XtraUserControl CreateShipmentDetailsBrowser(IMainForm MainForm, RoleContainer Role);

        bool ShowShipmentInfo(int ShipmentId);

        void ResetShipmentInfo();
    }
}
