/*
 * Lets the user search CRM accounts by text and pick one. The search button trims the box text,
 * passes it to the CRM service and shows the returned accounts in the dialog's list, and Accept
 * takes the first chosen item as SelectedAccount.
 */
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using calverix.Utils;

namespace calverix.Editors
{
    /// <summary>
    /// Търсене на CRM клиент по текст; SelectedAccount е избраният при OK.
    /// </summary>
    public class CrmAccountSearchForm : PlainDialog
    {
        private CRMService service;
        private TextBox searchEdit = new TextBox { Dock = DockStyle.Top };

        public CRMAccountBrowserContainer SelectedAccount { get; private set; }

        public CrmAccountSearchForm(IMainForm MainForm, RoleContainer Role)
        {
            service = new CRMService(MainForm, Role, null);
            Text = "Търсене на клиент";
            Button searchButton = new Button { Dock = DockStyle.Right, Text = "Търси" };
            // The search runs on each click as a blocking call, and an empty box is sent as an
            // empty string.
            searchButton.Click += (s, e) => ShowItems(service.SearchCrmAccount(searchEdit.Text.Trim()), false);
            Panel searchPanel = new Panel { Dock = DockStyle.Top, Height = searchEdit.Height };
            searchPanel.Controls.Add(searchEdit);
            searchPanel.Controls.Add(searchButton);
            searchEdit.Dock = DockStyle.Fill;
            Controls.Add(searchPanel);
            searchPanel.SendToBack();
            ShowItems(new System.Collections.Generic.List<CRMAccountBrowserContainer>(), false);
        }

        protected override bool Accept()
        {
            // Find(f => true) yields the first chosen account, or null when nothing is chosen,
            // which makes Accept return false.
            SelectedAccount = GetChosenItems<CRMAccountBrowserContainer>().Find(f => true);
            return SelectedAccount != null;
        }
    }
}
