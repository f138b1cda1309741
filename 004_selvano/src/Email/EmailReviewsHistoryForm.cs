/*
 * Shows a read-only grid of an e-mail's reviews, loaded once in the constructor by a single
 * service call that carries the caller's session and role keys. The grid generates its columns
 * from the properties of the returned review items. A null response, a positive result from
 * logging the response, or an exception each leave the grid empty, but the form is still built and
 * can be shown.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.Email
{
    /// <summary>
    /// Who reviewed an e-mail and when (COM_EmailControl GetEmailReviews), one row per review.
    /// </summary>
    public class EmailReviewsHistoryForm : XtraForm
    {
        public EmailReviewsHistoryForm(IMainForm MainForm, RoleContainer Role, int EmailMessageId)
        {
            Text = "История на прегледите";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(520, 360);

            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = true };
            // The button is docked at the bottom, returns Cancel and is set as CancelButton, so
            // both the button and Esc close the dialog.
            var btnClose = new SimpleButton { Text = "Затвори", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(grid);
            Controls.Add(btnClose);
            CancelButton = btnClose;

            try
            {
                using (var client = new IenolasvcClient())
                {
                    COM_EmailControlResponse result = client.COM_EmailControl(new COM_EmailControlRequest
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,
                        Command = COM_EmailControlCommandTypes.GetEmailReviews,
                        EmailMessageId = EmailMessageId
                    });
                    // Any result above zero from LogAldedorResponse stops the load before binding,
                    // so a response whose log reports problems shows an empty grid.
                    if (result == null || MainForm.GetLogger().LogAldedorResponse("История на прегледите", result.Log, true) > 0)
                        return;
                    grid.DataSource = result.EmailReviews;
                }
            }
            catch (Exception ex)
            {
                MainForm.GetLogger().LogException("EmailReviewsHistoryForm", ex, true);
            }
        }
    }
}
