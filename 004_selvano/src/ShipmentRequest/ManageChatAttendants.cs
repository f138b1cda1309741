using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;

namespace selvano.ShipmentRequest
{
    /// <summary>
    /// The attendants of a shipment request's internal chat: welnerio's chat attendant manager for that
    /// chat (the caller has no BRIRENEX module at hand, so the speditor search runs without one).
    /// </summary>
    public class ManageChatAttendants : ChatAttendantManagerForm
    {
        public ManageChatAttendants(IMainForm MainForm, RoleContainer Role, int ChatId)
            : base(MainForm, Role, ChatId, 0)
        {
        }
    }
}
