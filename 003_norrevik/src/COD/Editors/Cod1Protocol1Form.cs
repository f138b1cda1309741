using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.COD.Editors
{
    /// <summary>
    /// COD protocol between a courier and the office: the cash on delivery the courier hands over.
    /// </summary>
    public class Cod1Protocol1Form : CodProtocolForm
    {
        private CodProtocol1DTO protocol;

        public Cod1Protocol1Form(IMainForm MainForm, RoleContainer Role, CodProtocol1DTO Protocol)
            : base(MainForm, Role, Protocol, Protocol.ConformedAt.HasValue, "Протокол за наложен платеж (куриер)")
        {
            protocol = Protocol;
        }

        protected override void Confirm()
        {
            brirenexService.CodP1Confirm(new CodP1ConfirmReq { ProtocolId = protocol.CodProtocol1Id });
        }
    }
}
