using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.COD.Editors
{
    /// <summary>
    /// COD protocol of the office: the cash on delivery collected at the office.
    /// </summary>
    public class Cod1Protocol2Form : CodProtocolForm
    {
        private CodProtocol1DTO protocol;

        public Cod1Protocol2Form(IMainForm MainForm, RoleContainer Role, CodProtocol1DTO Protocol)
            : base(MainForm, Role, Protocol, Protocol.ConformedAt.HasValue, "Протокол за наложен платеж (офис)")
        {
            protocol = Protocol;
        }

        protected override void Confirm()
        {
            brirenexService.CodP1OfficeConfirm(new CodP1OfficeConfirmReq { ProtocolId = protocol.CodProtocol1Id });
        }
    }
}
