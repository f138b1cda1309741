/*
 * A one-box dialog for a customer's notification email address.
 */
using System.Windows.Forms;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.Common
{
    /// <summary>
    /// Имейл адрес за известяване на клиента: SetEmail задава началната стойност, GetEmail дава
    /// въведената.
    /// </summary>
    public class CustomerNotificationEmailEditor : PlainDialog
    {
        private TextBox emailEdit = new TextBox { Dock = DockStyle.Top };

        public CustomerNotificationEmailEditor()
        {
            Text = "Имейл за известяване";
            Height = 110;
            Controls.Add(emailEdit);
        }

        public void SetEmail(string Email)
        {
            // A null Email leaves the box empty, since TextBox treats null as an empty string.
            emailEdit.Text = Email;
        }

        public string GetEmail()
        {
            return emailEdit.Text.Trim();
        }

        protected override bool Accept()
        {
            // Only emptiness after trimming refuses: "  a@b  " is accepted and read back as "a@b",
            // and the format is not checked.
            return GetEmail().Length > 0;
        }
    }
}
