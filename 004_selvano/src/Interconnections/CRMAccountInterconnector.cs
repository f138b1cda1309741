/*
 * Lets a caller pick a CRM account through a modal search dialog built from the stored main form
 * and role, returning the chosen account with an Ok or Cancel outcome.
 */
using enolasoapclient.AldedorSvc;
using welnerio.Interconnections;
using welnerio;

namespace selvano.Interconnections
{
    public class CRMAccountInterconnector : ICRMAccountInterconnector
    {
        private IMainForm mainForm;
        private RoleContainer role;

        public CRMAccountInterconnector(IMainForm MainForm, RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;
        }


        public InterconnectorSelectResult<CRMAccountBrowserContainer> SelectAccount(int CompanyId)
        {
            InterconnectorSelectResult<CRMAccountBrowserContainer> oRet = new InterconnectorSelectResult<CRMAccountBrowserContainer>();
            // The using block disposes the dialog once it closes, so SelectedAccount is read
            // inside the block.
            using (AccountSerach2 oForm = new AccountSerach2(this.mainForm, this.role, CompanyId))
            {
                if (oForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    oRet.SelectedItem = oForm.SelectedAccount;
                    oRet.Result = InterconnectorSelectResultTypes.Ok;
                }
                else
                {
                    // Any dialog result other than OK counts as Cancel and leaves SelectedItem
                    // unset.
                    oRet.Result = InterconnectorSelectResultTypes.Cancel;
                }
            }

            return oRet;
        }

    }
}
