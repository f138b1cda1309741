/*
 * Binds a CRMContactContainer to a two-column table of text editors and a check box. On Save it
 * sends the whole container with the SaveContact command. The static helpers are the entry points:
 * NewContact and NewEmail build a fresh container for the given account, and EditContact reuses
 * the caller's. Each shows the form modally and returns its DialogResult. Edits are written into
 * the container as they are typed, so the caller's object holds them whatever the outcome.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.Editors
{
    /// <summary>
    /// Editor of one contact person of a CRM account (name, phone, mobile, e-mail, primary); the static
    /// calls open it for a new contact, a new contact with a known e-mail, or an existing contact, and
    /// OK saves it through CRM_AccountContactsControl.
    /// </summary>
    public class ContactEditor : XtraForm
    {
        IMainForm mainForm;
        RoleContainer role;
        int cRMAccountId;
        CRMContactContainer contact;
        BindingSource contactBindingSource;

        public ContactEditor(IMainForm MainForm, RoleContainer Role, int CRMAccountId, CRMContactContainer Contact)
        {
            mainForm = MainForm;
            role = Role;
            cRMAccountId = CRMAccountId;
            contact = Contact;

            // A CRMContactId of 0 marks a contact not yet saved, which picks the new-contact
            // title.
            Text = contact.CRMContactId == 0 ? "Нов контакт" : "Редакция на контакт";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 200);

            contactBindingSource = new BindingSource { DataSource = contact };
            // With two columns, AddField puts a label and its editor on one row; the check box
            // then lands alone in the label column of the next row.
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(6) };
            AddField(table, "Име", "PersonName");
            AddField(table, "Телефон", "Phone");
            AddField(table, "Мобилен", "Mobile");
            AddField(table, "Имейл", "Email");
            var primary = new CheckEdit { Text = "Основен контакт" };
            primary.DataBindings.Add("EditValue", contactBindingSource, "IsPrimary", false, DataSourceUpdateMode.OnPropertyChanged);
            table.Controls.Add(primary);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new SimpleButton { Text = "Отказ", DialogResult = DialogResult.Cancel };
            var btnOk = new SimpleButton { Text = "Запис" };
            btnOk.Click += new EventHandler(btnOk_Click);
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);

            Controls.Add(table);
            Controls.Add(buttons);
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Adds one label and one text editor bound to the named contact property. For example,
        /// Member "Phone" gives an editor named PhoneEdit that is bound to Phone.
        /// </summary>
        void AddField(TableLayoutPanel Table, string Caption, string Member)
        {
            Table.Controls.Add(new LabelControl { Text = Caption });
            var edit = new TextEdit { Name = Member + "Edit", Width = 260 };
            edit.DataBindings.Add("EditValue", contactBindingSource, Member, false, DataSourceUpdateMode.OnPropertyChanged);
            Table.Controls.Add(edit);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits any pending edit to contact before it is sent in the request.
            contactBindingSource.EndEdit();
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var response = client.CRM_AccountContactsControl(new CRM_AccountContactsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AccountContactsControlCommandTypes.SaveContact,
                        CRMAccountId = cRMAccountId,
                        Contact = contact
                    });
                    // With no response or no log, an error is logged and the form stays open.
                    if (response == null || response.Log == null)
                    {
                        mainForm.GetLogger().LogError("Вътрешна грешка (ContactEditor) - сървъра не върна резултат", true);
                        return;
                    }
                    // A positive count from LogAldedorResponse also keeps the form open, so the
                    // user can correct the data and save again.
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на контакт", response.Log, true) > 0)
                        return;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Exceptions are logged and the form stays open.
                mainForm.GetLogger().LogException("ContactEditor", ex, true);
            }
        }

        public static DialogResult NewContact(IMainForm MainForm, RoleContainer Role, int CRMAccountId)
        {
            // Opens the same form as NewEmail, with no e-mail preset.
            return NewEmail(MainForm, Role, CRMAccountId, "");
        }

        public static DialogResult NewEmail(IMainForm MainForm, RoleContainer Role, int CRMAccountId, string Email)
        {
            // The new container carries the account id; the using block disposes the form once
            // ShowDialog returns.
            using (var form = new ContactEditor(MainForm, Role, CRMAccountId, new CRMContactContainer { CRMAccountId = CRMAccountId, Email = Email }))
                return form.ShowDialog();
        }

        public static DialogResult EditContact(IMainForm MainForm, RoleContainer Role, CRMContactContainer Contact)
        {
            // Takes the account id from the contact itself.
            using (var form = new ContactEditor(MainForm, Role, Contact.CRMAccountId, Contact))
                return form.ShowDialog();
        }
    }
}
