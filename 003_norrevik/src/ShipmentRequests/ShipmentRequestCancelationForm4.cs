using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace norrevik.ShipmentRequests
{
    /// <summary>
    /// Takes the customer's feedback with which a shipment request is cancelled; GetFeedback
    /// returns it after OK.
    /// </summary>
    public class ShipmentRequestCancelationForm4 : PlainEditForm
    {
        private MemoEdit feedbackEdit;

        public ShipmentRequestCancelationForm4(string Feedback)
        {
            feedbackEdit = new MemoEdit { Dock = DockStyle.Fill, Text = Feedback };
            Controls.Add(feedbackEdit);
            feedbackEdit.BringToFront();
            Text = "Анулиране на запитване - обратна връзка от клиента";
            ClientSize = new Size(480, 240);
        }

        public string GetFeedback()
        {
            return feedbackEdit.Text;
        }
    }
}
