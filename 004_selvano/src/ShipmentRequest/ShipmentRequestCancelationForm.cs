/*
 * Collects a cancellation reason and sends the BRIRENEX_CancelShipmentRequest command with the
 * request id and that reason. The constructor only builds the layout and keeps the main form, role
 * and id for btnOk_Click. That handler checks that a reason was given, calls the service, and sets
 * DialogResult OK only after the response has a Log that LogAldedorResponse does not count as
 * failing. Every other outcome leaves the form open, so the user can retry or press Back.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.ShipmentRequest
{
    /// <summary>
    /// Cancels a shipment request with the reason the user gives (BRIRENEX_CancelShipmentRequest);
    /// closes with OK only when the server took it.
    /// </summary>
    public class ShipmentRequestCancelationForm : XtraForm
    {
        IMainForm mainForm;
        RoleContainer role;
        int shipmentRequestId;
        MemoEdit reasonEdit;

        public ShipmentRequestCancelationForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, int ShipmentRequestId)
        {
            mainForm = MainForm;
            role = Role;
            shipmentRequestId = ShipmentRequestId;

            Text = string.Format("Отказване на запитване {0}", ShipmentRequestId);
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 220);

            var label = new LabelControl { Text = "Причина за отказа", Dock = DockStyle.Top };
            reasonEdit = new MemoEdit { Dock = DockStyle.Fill };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new SimpleButton { Text = "Назад", DialogResult = DialogResult.Cancel };
            // This button has no DialogResult, so it closes the dialog only through btnOk_Click.
            var btnOk = new SimpleButton { Text = "Отказване", Width = 100 };
            btnOk.Click += new EventHandler(btnOk_Click);
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            // The memo is added before the label and button panel, so it docks last and fills the
            // space they leave.
            Controls.Add(reasonEdit);
            Controls.Add(label);
            Controls.Add(buttons);
            CancelButton = btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only the check uses the normalized text. The request below sends reasonEdit.Text
            // exactly as typed.
            if (welnerio.Utils.Misc.Normalize(reasonEdit.Text).Length == 0)
            {
                XtraMessageBox.Show("Моля въведете причина за отказа", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The client is disposed when the using block ends, including on early returns.
                using (var client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlResponse result = client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.BRIRENEX_CancelShipmentRequest,
                        CancelationContainer = new ShipmentRequestCancelationContainer
                        {
                            ShipmentRequestId = shipmentRequestId,
                            CancelationReason = reasonEdit.Text
                        }
                    });
                    // A missing result or Log is logged as an internal error, and the form stays
                    // open.
                    if (result == null || result.Log == null)
                    {
                        mainForm.GetLogger().LogError("Вътрешна грешка (ShipmentRequestCancelationForm) - сървъра не върна резултат", true);
                        return;
                    }
                    // A positive count from LogAldedorResponse returns here and keeps the dialog
                    // open. A count of zero lets the cancellation count as accepted.
                    if (mainForm.GetLogger().LogAldedorResponse("Отказване на запитване", result.Log, true) > 0)
                        return;
                }
                // This is reached only after a successful response. The OK result is what the
                // calling editor checks before it closes itself.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Exceptions from building the client or making the call are logged, and the form
                // stays open.
                mainForm.GetLogger().LogException("ShipmentRequestCancelationForm", ex, true);
            }
        }
    }
}
