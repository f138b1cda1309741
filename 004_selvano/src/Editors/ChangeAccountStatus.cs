/*
 * Collects a status and a free-text comment, then sends both in one UpdateStatus request when OK
 * is clicked. The caller sets CRMAccountId and CRMAccountName before showing the form. Load uses
 * the name for the title and preselects Deactivated. Only a response without logged errors sets
 * DialogResult to OK and closes the form; otherwise it stays open for another try or Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using selvano.Model;

namespace selvano.Editors
{
    /// <summary>
    /// Sets a new status (with a comment) on one CRM account; OK sends it to the server and closes only
    /// when the server took it.
    /// </summary>
    public class ChangeAccountStatus : XtraForm
    {
        /// <summary>
        /// Supplies the session key and the logger used by btnOk_Click.
        /// </summary>
        IMainForm mainForm;
        ComboBox statusEdit;
        MemoEdit commentEdit;

        /// <summary>
        /// Must be set before the form is shown; btnOk_Click sends it as the target account.
        /// </summary>
        public int CRMAccountId { get; set; }
        public string CRMAccountName { get; set; }

        public ChangeAccountStatus(IMainForm MainForm)
        {
            mainForm = MainForm;

            Text = "Промяна на статуса на акаунт";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 240);

            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.Add(new LabelControl { Text = "Нов статус", Padding = new Padding(0, 6, 0, 0) });
            statusEdit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 240 };
            // Builds one entry per CRMAccountStatusTypes value, paired with its display name, so
            // SelectedValue yields the enum value itself.
            statusEdit.DataSource = Enum.GetValues(typeof(CRMAccountStatusTypes)).Cast<CRMAccountStatusTypes>()
                .Select(s => new { Status = s, StatusName = AccountStatusNameLookup.Resolve(s) }).ToList();
            statusEdit.DisplayMember = "StatusName";
            statusEdit.ValueMember = "Status";
            top.Controls.Add(statusEdit);

            commentEdit = new MemoEdit { Dock = DockStyle.Fill };

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new SimpleButton { Text = "Отказ", DialogResult = DialogResult.Cancel };
            var btnOk = new SimpleButton { Text = "OK" };
            btnOk.Click += new EventHandler(btnOk_Click);
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);

            // The Fill memo is added first, so it takes the space left after the top and bottom
            // panels dock.
            Controls.Add(commentEdit);
            Controls.Add(top);
            Controls.Add(buttons);
            CancelButton = btnCancel;
            // Runs when the form is first shown, after the caller has set the properties. The
            // preset status gives SelectedValue a value for the cast in btnOk_Click.
            Load += (s, e) =>
            {
                Text = string.Format("Промяна на статуса на {0}", CRMAccountName);
                statusEdit.SelectedValue = CRMAccountStatusTypes.Deactivated;
            };
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_AccountControlResponse result = client.CRM_AccountControl(new CRM_AccountControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = "",
                        Command = AccountControlCommandTypes.UpdateStatus,
                        CRMAccountId = CRMAccountId,
                        NewStatus = (CRMAccountStatusTypes)statusEdit.SelectedValue,
                        NewStatusComment = commentEdit.Text
                    });
                    // With no result, the error is logged and the form stays open.
                    if (result == null)
                    {
                        mainForm.GetLogger().LogError("Вътрешна грешка (ChangeAccountStatus) - сървъра не върна резултат (1)", true);
                        return;
                    }
                    // A positive count from LogAldedorResponse also leaves the form open.
                    if (mainForm.GetLogger().LogAldedorResponse("Промяна на статуса на акаунт", result.Log, true) > 0)
                        return;
                }
                // Reached only after the client is disposed and the server accepted the change.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Any exception is logged and the form stays open.
                mainForm.GetLogger().LogException("ChangeAccountStatus", ex, true);
            }
        }
    }
}
