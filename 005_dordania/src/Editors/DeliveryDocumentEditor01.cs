using enolasoapclient.AldedorSvc;
using welnerio;
using dordania.Receiving.Projects.ELLERIX;

namespace dordania.Editors
{
    /// <summary>
    /// Редактор на документ за доставка (приемане). Работи с общия редактор на документи за
    /// доставка, като новите документи са с предназначение DeliveryDocument.
    /// </summary>
    public class DeliveryDocumentEditor01 : DeliveryDocumentEditor
    {
        public DeliveryDocumentEditor01(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig)
            : base(MainForm, Role, Config, RoleConfig)
        {
            GetDeliveryDocument().DocumentPurpose = WmsDocumentPurposeTypes.DeliveryDocument;
        }

        public DeliveryDocumentEditor01(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, DeliveryDocumentContainer Document)
            : base(MainForm, Role, Config, RoleConfig, Document)
        {
        }
    }
}
