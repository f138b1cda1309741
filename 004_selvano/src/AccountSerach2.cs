/*
 * Lets the user find a CRM account by name and hand it back to the caller, or create one on the
 * spot. The search box and button run a server search whose results bind to a read-only grid. OK
 * or a double-click closes the dialog, and the caller then reads SelectedAccount. A freshly
 * created account is fetched by its id and takes precedence over whatever row is highlighted.
 * Enter runs the search rather than accepting, because the search button is the accept button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using selvano.Controllers.Actions;

namespace selvano
{
    /// <summary>
    /// Search of the CRM accounts by name: the matches in a grid, OK takes the highlighted one, "Нов клиент"
    /// creates an account and takes it.
    /// </summary>
    public class AccountSerach2 : XtraForm
    {
        IMainForm mainForm;
        RoleContainer role;
        CrmManagerConfig config;
        CRMService cRMService;
        CRMAccountBrowserContainer newAccount;
        TextEdit searchEdit;
        BindingSource AccountsSearchBindingSource;
        GridControl AccountsSearchGrid;
        GridView AccountsSearchView;

        public AccountSerach2(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config)
        {
            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
            this.cRMService = new CRMService(MainForm, Role, null);

            this.Text = "Търсене на клиент";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(640, 420);

            var top = new PanelControl { Dock = DockStyle.Top, Height = 34 };
            this.searchEdit = new TextEdit { Left = 6, Top = 6, Width = 420 };
            var btnSearch = new SimpleButton { Text = "Търсене", Left = 432, Top = 5 };
            btnSearch.Click += new EventHandler(BtnSearch_Click);
            top.Controls.Add(this.searchEdit);
            top.Controls.Add(btnSearch);

            this.AccountsSearchBindingSource = new BindingSource();
            this.AccountsSearchView = new GridView();
            this.AccountsSearchGrid = new GridControl { Dock = DockStyle.Fill, MainView = this.AccountsSearchView, DataSource = this.AccountsSearchBindingSource };
            this.AccountsSearchView.OptionsBehavior.Editable = false;
            this.AccountsSearchView.Columns.AddVisible("SubjectName", "Клиент");
            this.AccountsSearchView.Columns.AddVisible("StatusName", "Статус");
            this.AccountsSearchView.DoubleClick += new EventHandler(AccountsSearchView_DoubleClick);

            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new SimpleButton { Text = "Отказ", DialogResult = DialogResult.Cancel };
            var btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            var btnNew = new SimpleButton { Text = "Нов клиент" };
            btnNew.Click += new EventHandler(BtnCreateNewAccount_Click);
            bottom.Controls.Add(btnCancel);
            bottom.Controls.Add(btnOk);
            bottom.Controls.Add(btnNew);

            // The fill-docked grid is added before the top and bottom panels, so WinForms docks it
            // last and it takes the space between them.
            this.Controls.Add(this.AccountsSearchGrid);
            this.Controls.Add(top);
            this.Controls.Add(bottom);
            this.AcceptButton = btnSearch;
            this.CancelButton = btnCancel;
        }

        /// <summary>
        /// Builds a config that carries only the company id, for callers that have no full CRM
        /// configuration.
        /// </summary>
        public AccountSerach2(IMainForm MainForm, RoleContainer Role, int CompanyId)
            : this(MainForm, Role, new CrmManagerConfig { CrmSetCompanyId = CompanyId })
        {
        }

        public CRMAccountBrowserContainer SelectedAccount
        {
            get
            {
                // A created account wins over the grid, since creating it closes the dialog
                // without changing the grid's current row.
                if (newAccount != null)
                    return newAccount;
                // Null when the grid is empty or the current item is not an account container.
                return AccountsSearchBindingSource.Current as CRMAccountBrowserContainer;
            }
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The typed text is normalised before the search. A ServiceException leaves the
                // grid showing the previous results, while other errors are logged.
                AccountsSearchBindingSource.DataSource = cRMService.SearchCrmAccount(welnerio.Utils.Misc.Normalize(searchEdit.Text));
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void BtnCreateNewAccount_Click(object sender, EventArgs e)
        {
            // An id of zero or less means no account was created, and the dialog stays open.
            int id = new AccountController(mainForm, role).CreateCrmAccount();
            if (id <= 0)
                return;
            newAccount = cRMService.GetAccountById(id);
            // Setting DialogResult on a modal form closes it, the same as the OK button.
            this.DialogResult = DialogResult.OK;
        }

        private void AccountsSearchView_DoubleClick(object sender, EventArgs e)
        {
            // Accepts the current row, so a double-click works like OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
