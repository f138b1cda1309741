/*
 * Reuses the complaint editor for processing. The description becomes read-only, the priority is
 * locked, a memo bound to ExecutionComments fills the rest, and an extra button closes the
 * complaint. Closing sets Status to Closed, saves, and restores the earlier status if the save
 * fails, so the container never keeps a Closed status that was not saved. The inherited Запис
 * button still saves without changing the status.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.Complain
{
    /// <summary>
    /// Processes a complaint: the description is shown, the outcome goes into ExecutionComments, and
    /// "Приключване" closes the complaint (status Closed) and saves it.
    /// </summary>
    public class ComplainProcessForm : ComplainEditForm
    {
        MemoEdit resultEdit;

        public ComplainProcessForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, CRMActionComplainContainer Container)
            : base(MainForm, Role, Config, Container)
        {
            Text = "Обработка на оплакване";
            descriptionEdit.Properties.ReadOnly = true;
            descriptionEdit.Dock = DockStyle.Top;
            descriptionEdit.Height = 120;
            priorityEdit.Enabled = false;

            resultEdit = new MemoEdit { Dock = DockStyle.Fill };
            resultEdit.DataBindings.Add("EditValue", complainBindingSource, "ExecutionComments", false, DataSourceUpdateMode.OnPropertyChanged);
            Controls.Add(resultEdit);
            // Moved to the front so it docks last and fills the space between the docked
            // description, the top panel and the buttons.
            resultEdit.BringToFront();

            var btnClose = new SimpleButton { Text = "Приключване", Width = 100 };
            btnClose.Click += new EventHandler(btnClose_Click);
            buttonsPanel.Controls.Add(btnClose);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Kept so that a failed save can undo the status change.
            CRMActionStatusTypes status = container.Status;
            container.Status = CRMActionStatusTypes.Closed;
            if (Save())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                container.Status = status;
            }
        }
    }
}
