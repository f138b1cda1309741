using enolasoapclient.AldedorSvc;
using welnerio;
using dordania.Receiving.Projects.ELLERIX;

namespace dordania.Editors
{
    /// <summary>
    /// Редактор на документ за корекция (връщане). Работи с общия редактор на документи за
    /// доставка, като новите документи са с предназначение ReturnDocument.
    /// </summary>
    public class DeliveryDocumentEditor02 : DeliveryDocumentEditor
    {
        public DeliveryDocumentEditor02(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig)
            : base(MainForm, Role, Config, RoleConfig)
        {
            GetDeliveryDocument().DocumentPurpose = WmsDocumentPurposeTypes.ReturnDocument;
        }

        public DeliveryDocumentEditor02(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, DeliveryDocumentContainer Document)
            : base(MainForm, Role, Config, RoleConfig, Document)
        {
        }
    }
}
