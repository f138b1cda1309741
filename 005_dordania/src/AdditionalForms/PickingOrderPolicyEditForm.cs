/*
 * Shows a dialog for two yes/no flags of a picking order and saves them to the server. The
 * constructor copies the order's current flags into the check boxes. Clicking Save writes the
 * boxes back into the same order object, then sends the whole object with the SavePoEditor
 * command. The dialog closes with OK only after the server replies without logged errors. Any
 * other outcome keeps it open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;

namespace dordania.AdditionalForms
{
    /// <summary>
    /// Редактиране на правилата на поръчка за експедиране: дали може да се активира и дали може да
    /// се анулира.
    /// </summary>
    public class PickingOrderPolicyEditForm : XtraForm
    {
        private IMainForm mainForm;
        /// <summary>
        /// Only the role's Key is used, as the RoleKey of the save request.
        /// </summary>
        private RoleContainer role;
        /// <summary>
        /// The caller's order object, which Save edits in place. It may be null, and then saving is
        /// switched off.
        /// </summary>
        private PickingOrderContainer pickingOrder;
        private CheckEdit canBeActivatedEdit;
        private CheckEdit canBeCanceledEdit;

        public PickingOrderPolicyEditForm(IMainForm MainForm, RoleContainer Role, PickingOrderContainer PickingOrder)
        {
            mainForm = MainForm;
            role = Role;
            pickingOrder = PickingOrder;

            Text = "Правила на поръчката";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 130);
            canBeActivatedEdit = new CheckEdit() { Left = 12, Top = 12, Width = 376, Text = "Може да се активира" };
            canBeCanceledEdit = new CheckEdit() { Left = 12, Top = 42, Width = 376, Text = "Може да се анулира" };
            var btnOk = new SimpleButton() { Left = 222, Top = 90, Width = 80, Text = "Запис" };
            var btnCancel = new SimpleButton() { Left = 308, Top = 90, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) => Save();
            Controls.AddRange(new Control[] { canBeActivatedEdit, canBeCanceledEdit, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            // With no order there is nothing to show or save. The boxes stay unchecked and the
            // Save button is disabled, so Save is never reached with a null order.
            if (pickingOrder != null)
            {
                canBeActivatedEdit.Checked = pickingOrder.CanBeActivated;
                canBeCanceledEdit.Checked = pickingOrder.CanBeCanceled;
            }
            else
            {
                btnOk.Enabled = false;
            }
        }

        private void Save()
        {
            try
            {
                // The flags are written into the caller's object before the request is sent. If
                // the save fails, the object still holds the new values.
                pickingOrder.CanBeActivated = canBeActivatedEdit.Checked;
                pickingOrder.CanBeCanceled = canBeCanceledEdit.Checked;
                using (var client = new IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.SavePoEditor,
                        PickingOrderContainer = pickingOrder
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // A positive result from LogAldedorResponse is treated as a failed save. The
                    // dialog stays open so the user can retry or cancel.
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на документа", response.Log, true) > 0)
                    {
                        return;
                    }
                    // The Save button has no DialogResult of its own. Setting one here is the only
                    // way it closes the modal dialog.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the service call are logged and shown, and the dialog stays
                // open.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
    }
}
