/*
 * Binds a CRMAccountBrirenexDetailContainer to two text editors for its country codes. It saves
 * the container with the Save command of CRM_AccountTransportDetailsControl. NewDestination
 * creates a container that carries only the account id and passes it to EditDestination, so both
 * paths use the same modal form and return its DialogResult. The account id sent to the server
 * comes from the container. Typed values go into the container as they change, so the caller's
 * object keeps them after the form closes.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.Editors
{
    /// <summary>
    /// Editor of one transport destination of a CRM account (country from, country to); the static calls
    /// open it for a new destination or an existing one, and OK saves it through
    /// CRM_AccountTransportDetailsControl.
    /// </summary>
    public class TransportDestinationsEditor : XtraForm
    {
        IMainForm mainForm;
        RoleContainer role;
        CRMAccountBrirenexDetailContainer destination;
        BindingSource destinationBindingSource;

        public TransportDestinationsEditor(IMainForm MainForm, RoleContainer Role, CRMAccountBrirenexDetailContainer Destination)
        {
            mainForm = MainForm;
            role = Role;
            destination = Destination;

            Text = "Направление";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 130);

            destinationBindingSource = new BindingSource { DataSource = destination };
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(6) };
            AddField(table, "От държава", "CountryFromCode");
            AddField(table, "До държава", "CountryToCode");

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
        /// Adds a caption and a text editor bound to the named property; for example,
        /// "CountryToCode" gives CountryToCodeEdit. The codes are typed as free text, with no
        /// lookup.
        /// </summary>
        void AddField(TableLayoutPanel Table, string Caption, string Member)
        {
            Table.Controls.Add(new LabelControl { Text = Caption });
            var edit = new TextEdit { Name = Member + "Edit", Width = 200 };
            edit.DataBindings.Add("EditValue", destinationBindingSource, Member, false, DataSourceUpdateMode.OnPropertyChanged);
            Table.Controls.Add(edit);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits any pending edit so the request carries the typed codes.
            destinationBindingSource.EndEdit();
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    var response = client.CRM_AccountTransportDetailsControl(new CRM_AccountTransportDetailsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AccountTransportDetailsControlCommandTypes.Save,
                        CRMAccountId = destination.CRMAccountId,
                        Container = destination
                    });
                    // With no response or no log, an error is logged and the form stays open.
                    if (response == null || response.Log == null)
                    {
                        mainForm.GetLogger().LogError("Вътрешна грешка (TransportDestinationsEditor) - сървъра не върна резултат", true);
                        return;
                    }
                    // A positive count from LogAldedorResponse also keeps the form open.
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на направление", response.Log, true) > 0)
                        return;
                }
                // Reached only after the server accepted the save.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Exceptions are logged and the form stays open.
                mainForm.GetLogger().LogException("TransportDestinationsEditor", ex, true);
            }
        }

        public static DialogResult NewDestination(IMainForm MainForm, RoleContainer Role, int CRMAccountId)
        {
            // A new container with only the account id set opens the same editor as an existing
            // destination.
            return EditDestination(MainForm, Role, new CRMAccountBrirenexDetailContainer { CRMAccountId = CRMAccountId });
        }

        public static DialogResult EditDestination(IMainForm MainForm, RoleContainer Role, CRMAccountBrirenexDetailContainer Destination)
        {
            // The form is disposed when ShowDialog returns.
            using (var form = new TransportDestinationsEditor(MainForm, Role, Destination))
                return form.ShowDialog();
        }
    }
}
