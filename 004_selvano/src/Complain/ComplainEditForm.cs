/*
 * Edits a complaint container through one BindingSource. The priority combo is bound to Priority
 * and the memo to PreparationComments, and both write back on every change. Saving ends the
 * pending edit, hands the container to ComplainController.TrySave and, on success, swaps in the
 * returned container and rebinds, so later reads of Container give the server's copy. The fields
 * and Save are protected so the process and register forms can reuse the controls, the binding and
 * the save path; btnOk_Click is virtual for the same reason.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using selvano.Controllers;
using selvano.Controllers.Actions;

namespace selvano.Complain
{
    /// <summary>
    /// Edits a complaint: its priority and description (PreparationComments); OK saves it through the
    /// complaint controller and closes only when the server took it.
    /// </summary>
    public class ComplainEditForm : XtraForm
    {
        protected IMainForm mainForm;
        protected RoleContainer role;
        protected CrmManagerConfig config;
        /// <summary>
        /// Until a successful Save, this is the caller's own object, edited in place by the
        /// bindings; afterwards it is the saved copy.
        /// </summary>
        protected CRMActionComplainContainer container;
        protected BindingSource complainBindingSource;
        protected ComboBox priorityEdit;
        protected MemoEdit descriptionEdit;
        protected FlowLayoutPanel buttonsPanel;

        public ComplainEditForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, CRMActionComplainContainer Container)
        {
            mainForm = MainForm;
            role = Role;
            config = Config;
            container = Container;

            Text = "Оплакване";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(520, 360);

            complainBindingSource = new BindingSource();
            complainBindingSource.DataSource = container;

            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.Add(new LabelControl { Text = "Приоритет", Padding = new Padding(0, 6, 0, 0) });
            priorityEdit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            // The lookup list supplies Name for display and Code as the value, and the
            // SelectedValue binding writes that Code into Priority.
            priorityEdit.DataSource = ActionPriorityLookupItem.GetActionPriorityLookups();
            priorityEdit.DisplayMember = "Name";
            priorityEdit.ValueMember = "Code";
            priorityEdit.DataBindings.Add("SelectedValue", complainBindingSource, "Priority", false, DataSourceUpdateMode.OnPropertyChanged);
            top.Controls.Add(priorityEdit);

            descriptionEdit = new MemoEdit { Dock = DockStyle.Fill };
            descriptionEdit.DataBindings.Add("EditValue", complainBindingSource, "PreparationComments", false, DataSourceUpdateMode.OnPropertyChanged);

            buttonsPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new SimpleButton { Text = "Отказ", DialogResult = DialogResult.Cancel };
            var btnOk = new SimpleButton { Text = "Запис" };
            btnOk.Click += new EventHandler(btnOk_Click);
            buttonsPanel.Controls.Add(btnCancel);
            buttonsPanel.Controls.Add(btnOk);

            // The fill control is added before the top and bottom panels; docking lays out the
            // last-added controls first, so the memo takes the space left between the two panels.
            Controls.Add(descriptionEdit);
            Controls.Add(top);
            Controls.Add(buttonsPanel);
            CancelButton = btnCancel;
        }

        public CRMActionComplainContainer Container
        {
            get { return container; }
        }

        /// <summary>
        /// Sends the complaint; on success the form shows the server's copy and closes with OK.
        /// </summary>
        protected bool Save()
        {
            // Pushes any value still pending in the bound editors into the container before it is
            // sent.
            complainBindingSource.EndEdit();
            CRMActionComplainContainer saved = new ComplainController(mainForm, role).TrySave(container);
            // A null result means the save was not taken; the form keeps the unsaved container and
            // stays open.
            if (saved == null)
                return false;
            container = saved;
            // Rebinding points the editors at the returned object instead of the one that was
            // sent.
            complainBindingSource.DataSource = container;
            return true;
        }

        protected virtual void btnOk_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
