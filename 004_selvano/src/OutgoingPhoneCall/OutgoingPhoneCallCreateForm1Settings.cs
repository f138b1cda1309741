using System.Windows.Forms;

using enolasoapclient.AldedorSvc;

namespace selvano.OutgoingPhoneCall
{
    /// <summary>
    /// Settings for OutgoingPhoneCallCreateForm1
    /// </summary>
    public class OutgoingPhoneCallCreateForm1Settings
    {
        /// <summary>
        /// The call list item 
        /// </summary>
        public CallListItemContainer CallListItem { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public OutgoingPhoneCallCreateForm1Settings()
        {
        }
    }
}
