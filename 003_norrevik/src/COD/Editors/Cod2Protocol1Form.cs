using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.COD.Editors
{
    /// <summary>
    /// COD protocol of the payments of collected cash on delivery to the customers.
    /// </summary>
    public class Cod2Protocol1Form : CodProtocolForm
    {
        private CodProtocol2DTO protocol;

        public Cod2Protocol1Form(IMainForm MainForm, RoleContainer Role, CodProtocol2DTO Protocol)
            : base(MainForm, Role, Protocol, Protocol.ConformedAt.HasValue, "Протокол за изплащане на наложен платеж")
        {
            protocol = Protocol;
        }

        protected override void Confirm()
        {
            brirenexService.CodP2Confirm(new CodP2ConfirmReq { ProtocolId = protocol.CodProtocol2Id });
        }
    }
}
