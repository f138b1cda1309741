/*
 * Starts a new complaint with status New, priority 2 and the logged-in employee as responsible,
 * then asks for the customer through AccountSerach2 when the form loads. Cancelling the search or
 * choosing nothing closes this form with Cancel before anything is saved. Otherwise the account id
 * and name go into the container and the title shows the customer. Saving is the inherited OK
 * path.
 */
using System;
using System.Windows.Forms;

using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.Complain
{
    /// <summary>
    /// Registers a new complaint: the customer is chosen first (account search); the complaint starts
    /// New, priority 2, with the logged-in employee responsible.
    /// </summary>
    public class ComplainRegisterForm : ComplainEditForm
    {
        public ComplainRegisterForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config)
            : base(MainForm, Role, Config, new CRMActionComplainContainer
            {
                Status = CRMActionStatusTypes.New,
                Priority = 2,
                ResponsableEmployeeId = MainForm.GetEmployeeInfo().EmployeeId
            })
        {
            Text = "Регистриране на оплакване";
            Load += new EventHandler(ComplainRegisterForm_Load);
        }

        private void ComplainRegisterForm_Load(object sender, EventArgs e)
        {
            using (var search = new AccountSerach2(mainForm, role, config))
            {
                if (search.ShowDialog() != DialogResult.OK || search.SelectedAccount == null)
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
                container.CRMAccountId = search.SelectedAccount.CRMAccountId;
                container.AccountName = search.SelectedAccount.SubjectName;
                Text = string.Format("Регистриране на оплакване от клиент {0}", container.AccountName);
            }
        }
    }
}
