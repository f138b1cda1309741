/*
 * Shows the contacts of one CRM account in a grid and lets the user add, edit, delete or mark a
 * contact as primary through popup menus. Loading goes through Refill, which starts an
 * asynchronous service call; its completion handler fills the binding source or writes an error
 * text into the memo on the second tab page. A two-second timer switches to that second page when
 * loading has not finished in time, and success switches back to the grid page. After each change
 * the list is reloaded and an optional message receiver is told what happened.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.ServiceModel;
using welnerio;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using welnerio.Exceptions;

namespace selvano.Controls
{
    public partial class AccountContactsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Account whose contacts are shown; set only by the public Refill overload and reused by
        /// every later reload, new-contact call and message text.
        /// </summary>
        int CRMAccountId;
        string CRMAccountName;

        welnerio.IMainForm mainForm;
        RoleContainer role;
        /// <summary>
        /// Client of the asynchronous load still in progress, or null; Refill and the completion
        /// handler both close and clear it.
        /// </summary>
        IenolasvcClient Client;
        IMessageReceiver messageReceiver;

        /// <summary>
        /// Leaves mainForm and role null, so Refill, NewContact, EditContact, SetAsDefault and
        /// DeleteContact need the other constructor.
        /// </summary>
        public AccountContactsControl()
        {
            InitializeComponent();
        }

        public AccountContactsControl(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver = null)
        {
            InitializeComponent();
            // Tab headers are hidden, so the user cannot switch pages; only the timer and the
            // completion handler select a page.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            Client = null;
            this.mainForm = MainForm;
            this.role = Role;
            this.messageReceiver = MessageReceiver;
        }

        /// <summary>
        /// Entry point for callers: stores the account, then reloads. The private Refill and every
        /// edit action reuse these stored values.
        /// </summary>
        public void Refill(int CRMAccountId, string CRMAccountName)
        {
            this.CRMAccountId = CRMAccountId;
            this.CRMAccountName = CRMAccountName;
            Refill();
        }

        private void Refill()
        {
            try
            {
                // Starts the two-second countdown; if no successful result arrives before it
                // ticks, the memo page is shown.
                ShowRefillPage.Enabled = true;

                // A client left from an earlier load is closed before a new one is made.
                if (Client != null)
                {
                    Client.Close();
                    Client = null;
                }

                Client = new IenolasvcClient();
                Client.CRM_AccountContactsControlCompleted += Client_CRM_AccountContactsControlCompleted;
                // Returns at once; the grid is filled later in
                // Client_CRM_AccountContactsControlCompleted.
                Client.CRM_AccountContactsControlAsync(new CRM_AccountContactsControlRequest() 
                { 
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = string.Empty,
                    Command = AccountContactsControlCommandTypes.GetContacts,
                    CRMAccountId = CRMAccountId
                });
            }
            catch (Exception e)
            {
                // The timer was already enabled above, so once it ticks the memo page with this
                // message becomes visible.
                ContactsBindingSource.Clear();
                string s = string.Format("Проблем при зареждане на действията за клиент {0}: {1}", this.CRMAccountName, ExceptionMessageFormatter.FormatExceptionMessage(e));
                tty.Visible = true;
                tty.Text = s;
            }
        }

        /// <summary>
        /// Checks the result in order: result, items, log, then the log's error count; the first
        /// failed check becomes an exception handled below. Reading e.Result itself throws when the
        /// call failed, which lands in the general catch.
        /// </summary>
        private void Client_CRM_AccountContactsControlCompleted(object sender, CRM_AccountContactsControlCompletedEventArgs e)
        {
            try
            {
                 if (e.Result == null)
                 {
                     throw new ServiceCallCompletedWithInternalErrors(string.Empty, "вътрешна грешка 1");
                 }

                 if (e.Result.Items == null)
                 {
                     throw new ServiceCallCompletedWithInternalErrors(string.Empty, "вътрешна грешка 2");
                 }

                 if (e.Result.Log == null)
                 {
                     throw new ServiceCallCompletedWithInternalErrors(string.Empty, "вътрешна грешка 3");
                 }

                 // Each step log becomes one line "message (code)", so a step with message "M" and
                 // code 7 gives "M (7)" followed by a line break.
                 if (e.Result.Log.ErrorCount > 0)
                 {
                     StringBuilder sb = new StringBuilder();
                     foreach (ProcedureStepLog st in e.Result.Log.ProcedureStepLog)
                     {
                         sb.AppendFormat("{0} ({1})", st.EventMessage, st.EventCode);
                         sb.AppendLine();
                     }
                     throw new ServiceCallCompletedWithInternalErrors(string.Empty, sb.ToString());
                 }

                 // Stopping the timer only here means it stays enabled on every error path, so
                 // failures end on the memo page while a successful load shows the grid.
                 ShowRefillPage.Enabled = false;
                 ContactsBindingSource.DataSource = e.Result.Items;
                 xtraTabControl1.SelectedTabPage = xtraTabPage1;
            }
            catch (ServiceCallCompletedWithInternalErrors i)
            {
                // Both catches do the same thing: empty the grid and put the account name and
                // formatted error into the memo.
                ContactsBindingSource.Clear();
                string s = string.Format("Проблем при зареждане на действията за клиент {0}: {1}", this.CRMAccountName, ExceptionMessageFormatter.FormatExceptionMessage(i));
                tty.Visible = true;
                tty.Text = s;

            }
            catch (Exception i)
            {
                ContactsBindingSource.Clear();
                string s = string.Format("Проблем при зареждане на действията за клиент {0}: {1}", this.CRMAccountName, ExceptionMessageFormatter.FormatExceptionMessage(i));
                tty.Visible = true;
                tty.Text = s;
            }
            finally
            {
                // Closing can itself throw, for instance on a faulted channel. The catch aborts
                // the client and keeps that error from escaping the event handler, and Client is
                // set to null in both cases.
                try
                {
                    if (Client != null)
                    {
                        Client.Close();
                    }
                    Client = null;
                }
                catch
                {
                    Client.Abort();
                    Client = null;
                }
            }
        }

        /// <summary>
        /// The editor is opened, and the list reloaded and the receiver notified, whatever the user
        /// did in it.
        /// </summary>
        public void NewContact()
        {
            Editors.ContactEditor.NewContact(this.mainForm, this.role, this.CRMAccountId);
            Refill();
            if (messageReceiver != null)
            {
                messageReceiver.ProcessMessage("AccountContactsControl: contact added", null, this);
            }
        }

        public void EditContact()
        {
            // Works on the row current in the binding source; with no row selected nothing
            // happens.
            CRMContactContainer co = ContactsBindingSource.Current as CRMContactContainer;
            if (co == null)
            {
                return;
            }
            Editors.ContactEditor.EditContact(this.mainForm, this.role, co);
            Refill();
            if (messageReceiver != null)
            {
                messageReceiver.ProcessMessage("AccountContactsControl: contact edited", null, this);
            }
        }

        /// <summary>
        /// Unlike the load and delete calls, this one is synchronous and sends the role key. The
        /// list is reloaded only when a response came back and the logger reports no errors.
        /// </summary>
        private void SetAsDefault()
        {
            CRMContactContainer co = ContactsBindingSource.Current as CRMContactContainer;
            if (co == null)
            {
                return;
            }
            // The using block disposes the client on every exit, including the early returns
            // below.
            using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
            {
                enolasoapclient.AldedorSvc.CRM_AccountControlResponse resp = client.CRM_AccountControl(new CRM_AccountControlRequest() 
                  { 
                      SessionKey = mainForm.GetSessionKey(), 
                      RoleKey = role.Key, 
                      Command =  AccountControlCommandTypes.SetAsDefaultContact, 
                      CRMContactId = co.CRMContactId
                  });
                if (resp == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                // A nonzero return from the logger means the log held errors, so the reload is
                // skipped.
                if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", resp.Log, true) > 0)
                {
                    return;
                }
            };
            Refill();
        }

        /// <summary>
        /// Any exception here, including the ones raised for a missing response or log, ends in the
        /// message box at the end instead of leaving the method.
        /// </summary>
        public void DeleteContact()
        {
            try
            {
                CRMContactContainer co = ContactsBindingSource.Current as CRMContactContainer;
                if (co == null)
                {
                    return;
                }

                // Only an explicit Yes goes on; closing the box also cancels.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("Изтриване на контакт {0} на клиент {1}. Моля потвърдете",
                    co.PersonName, this.CRMAccountName),
                    "Изтриване на контакт",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.CRM_AccountContactsControlResponse resp = client.CRM_AccountContactsControl(new CRM_AccountContactsControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = string.Empty,
                        Command = AccountContactsControlCommandTypes.DeleteContact,
                        Container = co
                    });

                    if (resp == null)
                    {
                        throw new Exception("вътрешна грешка 1");
                    }

                    if (resp.Log == null)
                    {
                        throw new Exception("вътрешна грешка 3");
                    }

                    // When the server reports errors they are shown to the user, and the list is
                    // neither reloaded nor the receiver notified.
                    if (resp.Log.ErrorCount > 0)
                    {
                        mainForm.ShowProcessMessages(resp.Log, string.Empty, string.Empty);
                        return;
                    }
                    
                    Refill();
                    if (messageReceiver != null)
                    {
                        messageReceiver.ProcessMessage("AccountContactsControl: contact deleted", null, this);
                    }
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("Проблем при изтриване на контакт за клиент {0}: {1}",
                    this.CRMAccountName, ExceptionMessageFormatter.FormatExceptionMessage(exc)),
                    "Изтриване на контакт",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Clicking the link cell in the Process column opens the per-contact menu at the pointer.
        /// </summary>
        private void ProcessEdit_Click(object sender, EventArgs e)
        {
            ProcessPopup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Right-clicking anywhere in the view opens the menu with the new-contact and reload
        /// actions.
        /// </summary>
        private void ContactsView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CommonPopup.ShowPopup(Cursor.Position);
            }
        }
		
        private void BtnNewContact_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewContact();
        }

        private void BtnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Refill();
        }

        private void BtnEditContect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditContact();
        }

        private void BtnDeleteContact_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteContact();
        }

        private void ContactsView_DoubleClick(object sender, EventArgs e)
        {
            EditContact();
        }

        /// <summary>
        /// Fires once per Refill: it disables itself before switching to the memo page.
        /// </summary>
        private void ShowRefillPage_Tick(object sender, EventArgs e)
        {
            ShowRefillPage.Enabled = false;
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
        }

        private void btnSetAsPrimary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetAsDefault();
        }

        /// <summary>
        /// With no current row the item keeps whatever visibility it had from the last popup.
        /// </summary>
        private void ProcessPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            CRMContactContainer co = ContactsBindingSource.Current as CRMContactContainer;
            if (co == null)
            {
                return;
            }

            // Hides the set-as-primary action for the contact that is already primary; for any
            // IsPrimary value other than true it is shown.
            if (co.IsPrimary == true)
            {
                this.btnSetAsPrimary.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                this.btnSetAsPrimary.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }
    }
}
