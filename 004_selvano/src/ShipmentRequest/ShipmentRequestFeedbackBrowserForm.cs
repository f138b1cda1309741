/*
 * Builds a read-only dialog that asks the service for the feedback entries of one shipment request
 * and shows them in a grid. The whole request runs in the constructor, so the grid is filled or
 * left empty before the form is shown. A null response, or a positive result from
 * LogAldedorResponse, leaves the grid without data. Any exception goes to the main form's logger
 * instead of escaping the constructor.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.ShipmentRequest
{
    /// <summary>
    /// The feedback received on a shipment request (BRIRENEX_ShipmentRequestControl
    /// GetShipmentRequestFeedbacks), one row each.
    /// </summary>
    public class ShipmentRequestFeedbackBrowserForm : XtraForm
    {
        public ShipmentRequestFeedbackBrowserForm(IMainForm MainForm, RoleContainer Role, int ShipmentRequestId)
        {
            Text = string.Format("Обратна връзка по запитване {0}", ShipmentRequestId);
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(640, 400);

            // Columns are generated from the properties of the bound feedback objects, and with
            // AllowUserToAddRows off the grid shows no blank new-row line at the bottom.
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = true };
            var btnClose = new SimpleButton { Text = "Затвори", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(grid);
            Controls.Add(btnClose);
            CancelButton = btnClose;

            try
            {
                using (var client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlResponse result = client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,
                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.GetShipmentRequestFeedbacks,
                        ShipmentRequestId = ShipmentRequestId
                    });
                    // Short-circuit || means result.Log is read only after result is known to be
                    // non-null.
                    if (result == null || MainForm.GetLogger().LogAldedorResponse("Обратна връзка", result.Log, true) > 0)
                        return;
                    grid.DataSource = result.Feedbacks;
                }
            }
            catch (Exception ex)
            {
                MainForm.GetLogger().LogException("ShipmentRequestFeedbackBrowserForm", ex, true);
            }
        }
    }
}
