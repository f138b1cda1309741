/*
 * Shows CRM account rows in a grid fed by a BindingSource, with a search line above and a tab
 * strip of detail panels for the current account below. Moving to another row restarts the
 * DetailsRefill timer, and its tick refills only the panel on the selected tab, so quick scrolling
 * causes a single refill once it stops. Each detail panel is created the first time its tab is
 * selected, and every tab change sends a command-set message to the optional message receiver.
 * Check-box marks on the rows decide whether the receiver gets SHOW or HIDE messages for the
 * multi-account group. Double-click and Enter both forward "Item selected".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using enolasoapclient.AldedorSvc;
using welnerio;
using selvano.Controls;
using selvano.Editors;

namespace selvano.CrmAccount
{
    public partial class CrmAccountsControl : DevExpress.XtraEditors.XtraUserControl, IMessageReceiver
    {
        /// <summary>
        /// Supplies the logger used by every catch block here, and is passed to each detail panel
        /// and to the attachment browser.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;
        private List<CRMAccountStatusTypes> statusList;

        /// <summary>
        /// Each detail panel stays null until its tab is first selected.
        /// xtraTabControl1_SelectedPageChanged creates and docks it, and DetailsRefill_Tick only
        /// refills the panel of the selected tab, which exists by then.
        /// </summary>
        private AccountContactsControl accountContactsControl;
        private AccountDestinationsControl accountDestinationsControl;
        private AccountActionsControl accountActionsControl;
        private AccountShipmentsControl accountShipmentsControl;
        private AccountFinancesControl accountFinancesControl;
        /// <summary>
        /// May be null, in which case ProcessControlConfig leaves the search line as
        /// InitializeComponent set it.
        /// </summary>
        private CrmAccountsControlConfig controlConfig;
        /// <summary>
        /// Optional, and every send is null-checked, so the control also works with no receiver.
        /// </summary>
        private IMessageReceiver messageReceiver;

        /// <summary>
        /// Builds only the layout. mainForm, role and messageReceiver stay null, and no detail
        /// panel is created.
        /// </summary>
        public CrmAccountsControl()
        {
            InitializeComponent();
        }

        public CrmAccountsControl(IMainForm MainForm, RoleContainer Role, CrmAccountsControlConfig ControlConfig, IMessageReceiver MessageReceiver)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            messageReceiver = MessageReceiver;
            controlConfig = ControlConfig;
            SearchEdit.Text = "";

            accountContactsControl = null;
            accountDestinationsControl = null;
            accountActionsControl = null;
            accountShipmentsControl = null;
            accountFinancesControl = null;
            // InitializeComponent selects the Contacts tab before it subscribes
            // SelectedPageChanged, so the event never fired for that first page. The direct call
            // builds the Contacts panel and sends its command message. It also starts the timer,
            // whose tick returns at once while there is no current row.
            this.xtraTabControl1_SelectedPageChanged(null, null);
            statusList = new List<CRMAccountStatusTypes>();
            this.ProcessControlConfig();
        }

        private void ProcessControlConfig()
        {
            if (controlConfig == null)
            {
                return;
            }
            this.searchLayout.Visible = controlConfig.ShowSearchLine;
        }

        /// <summary>
        /// The grid edits these objects in place, so IsChecked changes are written to the caller's
        /// list. The check-count code casts DataSource back to
        /// List&lt;CRMAccountBrowserContainer&gt;.
        /// </summary>
        public void SetCrmAccounts(List<CRMAccountBrowserContainer> CrmAccounts)
        {
            accountsBindingSource.DataSource = CrmAccounts;
        }

        /// <summary>
        /// Moves to the next record and gives focus back to the grid. At the last row the
        /// BindingSource position stays where it is, and Mu behaves the same way at the first row.
        /// </summary>
        public void Md()
        {
            accountsBindingSource.MoveNext();
            accountsGrid.Select();
        }

        public void Mu()
        {
            accountsBindingSource.MovePrevious();
            accountsGrid.Select();
        }

        /// <summary>
        /// DataRowCount counts only the rows that pass the grid's current filter and search, and
        /// row handles 0..DataRowCount-1 follow the displayed order. The result is therefore the
        /// visible rows as sorted on screen. If an exception occurs it is logged, and the rows
        /// gathered so far are returned.
        /// </summary>
        public List<CRMAccountBrowserContainer> GetFiltered()
        {
            List<CRMAccountBrowserContainer> result = new List<CRMAccountBrowserContainer>();

            try
            {
                for (var i = 0; i < AccountsView.DataRowCount; i++)
                {
                    CRMAccountBrowserContainer row = AccountsView.GetRow(i) as CRMAccountBrowserContainer;
                    result.Add(row);
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("AccountsControl.GetFiltered", e, true);
            }

            return result;
        }

        /// <summary>
        /// Only rows that pass the current filter are checked, and hidden rows keep their flag.
        /// SHOW is sent whatever the number of checked rows, unlike the count test in
        /// AccountsGrid_Click.
        /// </summary>
        public void SelectAllVisible()
        {
            try
            {
                foreach (CRMAccountBrowserContainer o in this.GetFiltered())
                {
                    o.IsChecked = true;
                }
                // ResetBindings(false) makes the bound grid reread every item, so the changed
                // check boxes are redrawn.
                accountsBindingSource.ResetBindings(false);
                if (messageReceiver != null)
                {
                    messageReceiver.ProcessMessage("SHOW_ACCOUNTS_MULTY_GROUP", null, null);
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("AccountsControl.SelectAllVisible", e, true);
            }
        }

        /// <summary>
        /// HIDE is sent even if rows hidden by the filter are still checked.
        /// </summary>
        public void DeselectAllVisible()
        {
            try
            {
                foreach (CRMAccountBrowserContainer o in this.GetFiltered())
                {
                    o.IsChecked = false;
                }
                accountsBindingSource.ResetBindings(false);
                if (messageReceiver != null)
                {
                    messageReceiver.ProcessMessage("HIDE_ACCOUNTS_MULTY_GROUP", null, null);
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("AccountsControl.DeselectAllVisible", e, true);
            }
        }


        /// <summary>
        /// Returns the focused row, not the checked ones. It is null when the list is empty.
        /// </summary>
        public CRMAccountBrowserContainer GetSelected()
        {
            return accountsBindingSource.Current as CRMAccountBrowserContainer;
        }

        /// <summary>
        /// Turning the timer off and on restarts its countdown. InitializeComponent sets no
        /// Interval, so the Windows Forms default of 100 ms applies, and rows passed within that
        /// time trigger no refill.
        /// </summary>
        private void AccountsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            this.DetailsRefill.Enabled = false;
            this.DetailsRefill.Enabled = true;
        }

        private void DetailsRefill_Tick(object sender, EventArgs e)
        {
            // Disabling first makes each tick a one-shot run, and the next row change or tab
            // change re-arms it.
            this.DetailsRefill.Enabled = false;
            CRMAccountBrowserContainer current = accountsBindingSource.Current as CRMAccountBrowserContainer;
            if (current == null)
            {
                return;
            }
            if (this.xtraTabControl1.SelectedTabPage == xtraTabPage1_Contacts)
            {
                // Contacts and destinations are keyed by CRMAccountId, actions receive the whole
                // row, and shipments and finance use SubjectId.
                accountContactsControl.Refill(current.CRMAccountId, current.SubjectName);
            }
            if (this.xtraTabControl1.SelectedTabPage == xtraTabPage2_Destinations)
            {
                accountDestinationsControl.Refill(current.CRMAccountId, current.SubjectName);
            }
            if (this.xtraTabControl1.SelectedTabPage == xtraTabPage3_Actions)
            {
                accountActionsControl.Refill(current);
            }
            if (this.xtraTabControl1.SelectedTabPage == xtraTabPage4_Shipments)
            {
                accountShipmentsControl.Refill(current.SubjectId);
            }
            if (this.xtraTabControl1.SelectedTabPage == xtraTabPage5_Finance)
            {
                this.accountFinancesControl.Refill(current.SubjectId);
            }
        }

        private void SearchEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The switch to the new tab's panel happens at once. Its data comes only after the timer
        /// fires at the end, so a newly shown panel gets the current account even when the row has
        /// not changed.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            {
                if (this.xtraTabControl1.SelectedTabPage == xtraTabPage1_Contacts)
                {
                    if (accountContactsControl == null)
                    {
                        accountContactsControl = new AccountContactsControl(mainForm, role, null);
                        accountContactsControl.Parent = xtraTabPage1_Contacts;
                        accountContactsControl.Dock = DockStyle.Fill;
                    }
                    if (messageReceiver != null) messageReceiver.ProcessMessage("SHOW_ACCOUNT_CONTACT_COMANDS", null, null);
                }

                if (this.xtraTabControl1.SelectedTabPage == xtraTabPage2_Destinations)
                {
                    if (accountDestinationsControl == null)
                    {
                        accountDestinationsControl = new AccountDestinationsControl(mainForm, role);
                        accountDestinationsControl.Parent = xtraTabPage2_Destinations;
                        accountDestinationsControl.Dock = DockStyle.Fill;
                    }
                    if (messageReceiver != null) messageReceiver.ProcessMessage("SHOW_ACCOUNT_DESTINATIONS_COMANDS", null, null);
                }

                if (this.xtraTabControl1.SelectedTabPage == xtraTabPage3_Actions)
                {
                    if (accountActionsControl == null)
                    {
                        accountActionsControl = new AccountActionsControl(mainForm, role, false, false);
                        accountActionsControl.Parent = xtraTabPage3_Actions;
                        accountActionsControl.Dock = DockStyle.Fill;
                    }
                    if (messageReceiver != null) messageReceiver.ProcessMessage("SHOW_ACCOUNT_ACTIONS_COMANDS", null, null);
                }

                if (this.xtraTabControl1.SelectedTabPage == xtraTabPage4_Shipments)
                {
                    if (accountShipmentsControl == null)
                    {
                        accountShipmentsControl = new AccountShipmentsControl(mainForm, role);
                        accountShipmentsControl.Parent = xtraTabPage4_Shipments;
                        accountShipmentsControl.Dock = DockStyle.Fill;
                    }
                    if (messageReceiver != null) messageReceiver.ProcessMessage("SHOW_OPERATIONS_COMANDS", null, null);
                }

                if (this.xtraTabControl1.SelectedTabPage == xtraTabPage5_Finance)
                {
                    if (accountFinancesControl == null)
                    {
                        accountFinancesControl = new AccountFinancesControl(mainForm, role);
                        accountFinancesControl.Parent = xtraTabPage5_Finance;
                        accountFinancesControl.Dock = DockStyle.Fill;
                    }
                    if (messageReceiver != null) messageReceiver.ProcessMessage("SHOW_FINANCE_COMANDS", null, null);
                }
            }
            this.DetailsRefill.Enabled = true;
        }

        public void ProcessMessage(string MessageText, Object MessageContent, Object Sender)
        {
            if (MessageText.ToUpper() == "REFILL")
            {
            }
            else
            {
                if(MessageText.ToUpper() == "OK")
                {
                }
            }
        }

        /// <summary>
        /// Opens the account menu at the mouse's screen position. AccountPopup_BeforePopup sets
        /// which items are enabled first.
        /// </summary>
        private void ProcessEdit_Click(object sender, EventArgs e)
        {
            AccountPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }


        /// <summary>
        /// MultiSelect is on, so each selected row's flag is flipped on its own. For example, with
        /// A checked and B unchecked both selected, one click leaves A unchecked and B checked.
        /// </summary>
        private void AccountsGrid_Click(object sender, EventArgs e)
        {
            if(AccountsView.FocusedColumn.FieldName == "IsChecked")
            {
                if (AccountsView.GetSelectedRows().Count() > 0)
                {
                    foreach (int i in AccountsView.GetSelectedRows())
                    {
                        CRMAccountBrowserContainer o = AccountsView.GetRow(i) as CRMAccountBrowserContainer;
                        o.IsChecked = !o.IsChecked;
                    }
                    accountsBindingSource.ResetBindings(false);
                    if (messageReceiver != null)
                    {
                        // The count covers the whole bound list, including rows hidden by the
                        // filter. Two or more checked rows send SHOW, and exactly one or none
                        // sends HIDE.
                        if((accountsBindingSource.DataSource as List<CRMAccountBrowserContainer>).Where(p => p.IsChecked).Count() > 1)
                        {
                            messageReceiver.ProcessMessage("SHOW_ACCOUNTS_MULTY_GROUP", null, null);
                        }
                        else
                        {
                            messageReceiver.ProcessMessage("HIDE_ACCOUNTS_MULTY_GROUP", null, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A right mouse-up anywhere in the view opens the select-all/deselect-all menu.
        /// </summary>
        private void AccountsView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CheckColumnPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }

        private void BtnSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.SelectAllVisible();
        }

        private void BtnDeselectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DeselectAllVisible();
        }

        /// <summary>
        /// With no current row this returns early, so the items keep the states from the previous
        /// popup. Merge, attach and change-employee are never touched here.
        /// </summary>
        private void AccountPopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CRMAccountBrowserContainer b = accountsBindingSource.Current as CRMAccountBrowserContainer;
            if(b == null)
            {
                return;
            }
            switch (b.Status)
            {
                // For these three statuses only Activate is offered. For every other status Edit
                // and Deactivate are enabled and Activate is disabled.
                case CRMAccountStatusTypes.CanceledWithoutBalanceIssues:
                case CRMAccountStatusTypes.CanceledWithClosedBalance:
                case CRMAccountStatusTypes.NotApproved:
                    {
                        BtnAccountDeactivate.Enabled = false;
                        BtnAccountActivate.Enabled = true;
                        BtnAccountEdit.Enabled = false;
                    }
                    break;
                default:
                    {
                        BtnAccountDeactivate.Enabled = true;
                        BtnAccountActivate.Enabled = false;
                        BtnAccountEdit.Enabled = true;
                    }
                    break;
            }
        }

        private void AttachmentCountEdit_Click(object sender, EventArgs e)
        {

        }

        private void AccountsView_Click(object sender, EventArgs e)
        {
            CRMAccountBrowserContainer selectedRow = accountsBindingSource.Current as CRMAccountBrowserContainer;
            if (selectedRow == null)
            {
                return;
            }            
            // Only a click in the attachment column opens the browser, and only when the row has
            // at least one attachment. The dialog is modal and is disposed by the using block, and
            // its caption includes the subject name.
            if (AccountsView.FocusedColumn.FieldName == "AttachmentsCountText")
            {
                if (selectedRow.AttachmentsCount > 0)
                {
                    using (AccountAttachmentBrowser accountAttachmentBrowser = new AccountAttachmentBrowser(this.mainForm, role, selectedRow, String.Format("Прикачени документи към {0}", selectedRow.SubjectName)))
                    {
                        accountAttachmentBrowser.ShowDialog();
                    }
                }
            }
        }

        private void IsCheckedEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (messageReceiver != null)
            {
                // Uses the same threshold as AccountsGrid_Click: more than one checked row in the
                // whole list sends SHOW.
                if ((accountsBindingSource.DataSource as List<CRMAccountBrowserContainer>).Where(p => p.IsChecked).Count() > 1)
                {
                    messageReceiver.ProcessMessage("SHOW_ACCOUNTS_MULTY_GROUP", null, null);
                }
                else
                {
                    messageReceiver.ProcessMessage("HIDE_ACCOUNTS_MULTY_GROUP", null, null);
                }
            }
        }

        private void AccountsView_DoubleClick(object sender, EventArgs e)
        {
            if (messageReceiver != null)
            {
                // No row is attached to the message, only this control as Sender, so the row in
                // question is the one GetSelected returns.
                messageReceiver.ProcessMessage("Item selected", null, this);
            }
        }
        private void AccountsView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter sends the same message as double-click, so the keyboard and the mouse pick an
            // account the same way.
            if (e.KeyCode == Keys.Enter)
            {
                if (messageReceiver != null)
                {
                    messageReceiver.ProcessMessage("Item selected", null, this);
                }
            }
        }
    }
}
