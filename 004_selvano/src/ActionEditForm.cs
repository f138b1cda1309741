/*
 * Builds an edit dialog for one CRM action from a list of field specs, each written
 * "Property|Label", with one label and one editor per spec bound to that property of the action.
 * Subclasses supply the action (NewAction helps create it), the title, the fields and an optional
 * status to stamp on save. On OK the form commits the bindings, sets that status and sends the
 * action to the server, and the returned action replaces the held one. A failed save leaves the
 * form open with the action's status as it was.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace selvano
{
    /// <summary>
    /// The plain editor of one CRM action (meeting, phone call): the text and date fields the subclass names, bound
    /// to the action; OK saves it (CRMService.SaveAccountAction) with the status the subclass gives and
    /// closes when the server took it.
    /// </summary>
    public class ActionEditForm : XtraForm
    {
        protected IMainForm mainForm;
        protected RoleContainer role;
        protected CrmManagerConfig config;
        protected CRMActionContainer container;
        protected BindingSource actionBindingSource;
        readonly CRMActionStatusTypes? statusOnSave;

        public ActionEditForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, CRMActionContainer Container, string Title, CRMActionStatusTypes? StatusOnSave, params string[] Fields)
        {
            mainForm = MainForm;
            role = Role;
            config = Config;
            container = Container;
            statusOnSave = StatusOnSave;

            Text = Title;
            StartPosition = FormStartPosition.CenterParent;
            // The height grows by 90 for each field: two fields give 120 + 180 = 300.
            ClientSize = new System.Drawing.Size(520, 120 + 90 * Fields.Length);

            actionBindingSource = new BindingSource { DataSource = container };
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, Padding = new Padding(6), AutoScroll = true };
            foreach (var field in Fields)
            {
                // The part before the bar is the property name and the part after it is the label;
                // the property is looked up on the runtime type of the action.
                string[] parts = field.Split('|');
                table.Controls.Add(new LabelControl { Text = parts[1] });
                var property = container.GetType().GetProperty(parts[0]);
                BaseEdit edit = new MemoEdit { Width = 490, Height = 70 };
                // DateTime and nullable DateTime both get the date editor; every other type,
                // numbers included, gets a multi-line text box.
                if ((Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType) == typeof(DateTime))
                {
                    // A date and time: when a planned call or meeting is due, by which the planner shows it.
                    var date = new DateEdit { Width = 200 };
                    date.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
                    edit = date;
                }
                edit.Name = parts[0] + "Edit";
                // OnPropertyChanged writes each change into the action as it is made.
                edit.DataBindings.Add("EditValue", actionBindingSource, parts[0], false, DataSourceUpdateMode.OnPropertyChanged);
                table.Controls.Add(edit);
            }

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
        /// A new action of the account (and thread), registered now by the logged-in employee.
        /// </summary>
        protected static T NewAction<T>(IMainForm MainForm, int CRMAccountId, int ParentActionId) where T : CRMActionContainer, new()
        {
            return new T
            {
                CRMAccountId = CRMAccountId,
                CRMParentActionId = ParentActionId,
                RegisteredOn = DateTime.Now,
                ResponsableEmployeeId = MainForm.GetEmployeeInfo().EmployeeId
            };
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits any edit still pending in the binding source before the action is read.
            actionBindingSource.EndEdit();
            // Kept so that the stamped status can be undone if the save fails.
            CRMActionStatusTypes status = container.Status;
            try
            {
                if (statusOnSave.HasValue)
                    container.Status = statusOnSave.Value;
                container = new CRMService(mainForm, role, null).SaveAccountAction(container);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Puts back the status from before the stamp, so a retry starts from it; the error
                // goes to the logger and the form stays open.
                container.Status = status;
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
