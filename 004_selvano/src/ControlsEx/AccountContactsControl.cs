/*
 * Shows the contacts of one CRM account in a grid and lets the user add, edit, delete or mark a
 * contact as primary from two popup menus. Refill sends an asynchronous select request, and its
 * completion handler binds the returned items to ContactsBindingSource or writes an error text
 * into tty. A timer started by each Refill switches to the message page unless a successful
 * completion stops it first. The edit, delete and set-as-primary actions work on
 * ContactsBindingSource.Current and then reload through Refill.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using enolasoapclient.AldedorSvc;
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using welnerio;

namespace selvano.ControlsEx
{
  public partial class AccountContactsControl : XtraUserControl
  {
    #region Data
    /// <summary>
    /// Account whose contacts are loaded; set by the public Refill and reused by every later reload
    /// and by NewContact.
    /// </summary>
    private int CRMAccountId;
    private string CRMAccountName;
    /// <summary>
    /// Supplies the session key and logger for each call; only the three-argument constructor sets
    /// it, so Refill needs that constructor to have been used.
    /// </summary>
    private IMainForm mainForm;
    private RoleContainer role;
    /// <summary>
    /// Client of the pending asynchronous load; replaced on every Refill and cleared by the
    /// completion handler that belongs to it.
    /// </summary>
    IenolasvcClient Client;
    #endregion

    public AccountContactsControl()
    {
      InitializeComponent();
    }

    public void Refill(int CRMAccountId, string CRMAccountName)
    {
      this.CRMAccountId = CRMAccountId;
      this.CRMAccountName = CRMAccountName;
      Refill();
    }

    void Refill()
    {
      try
      {
        // Started before the request so that, unless a successful result stops it, its tick later
        // shows the message page.
        ShowRefillPage.Enabled = true;
        // Closes the client of any earlier load before making a new one, so only the latest
        // request keeps a live client.
        if (Client != null)
        {
          Client.Close();
          Client = null;
        }
        Client = new IenolasvcClient();
        Client.CRM_AccountContactsControlCompleted += new EventHandler<CRM_AccountContactsControlCompletedEventArgs>(Client_CRM_AccountContactsControlCompleted);
        CRM_AccountContactsControlRequest request = new CRM_AccountContactsControlRequest();
        request.SessionKey = mainForm.GetSessionKey();
        request.RoleKey = "";
        request.Command = AccountContactsControlCommandTypes.SELECT_COMMUNCONTACTS_OF_ACCOUNT;
        request.CRMAccountId = CRMAccountId;
        Client.CRM_AccountContactsControlAsync(request);
      }
      catch (Exception exc)
      {
        // A failure while building or sending the request empties the grid and shows the text in
        // tty; the timer keeps running and later switches to that page.
        ContactsBindingSource.Clear();
        string str = string.Format("Проблем при зареждане на действията за клиент {0}: {1}", CRMAccountName, ExceptionMessageFormatter.FormatExceptionMessage(exc));
        tty.Visible = true;
        tty.Text = str;
      }
    }

    private void Client_CRM_AccountContactsControlCompleted(object sender, CRM_AccountContactsControlCompletedEventArgs e)
    {
      try
      {
        // Each missing part of the result becomes the service error type, so the first catch
        // handles it like a logged failure.
        if (e.Result == null)
          throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors("", "вътрешна грешка 1");
        if (e.Result.Items == null)
          throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors("", "вътрешна грешка 2");
        if (e.Result.Log == null)
          throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors("", "вътрешна грешка 3");

        // When the service logs errors, all step log entries are joined, one "message (code)" per
        // line, into the exception text.
        if (e.Result.Log.ErrorCount > 0)
        {
          StringBuilder sb = new StringBuilder();
          foreach (ProcedureStepLog psl in e.Result.Log.ProcedureStepLog)
          {
            sb.AppendFormat("{0} ({1})", psl.EventMessage, psl.EventCode);
            sb.AppendLine();
          }
          throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors("", sb.ToString());
        }

        // Only a full success stops the timer and returns to the grid page; every failure path
        // leaves it running.
        ShowRefillPage.Enabled = false;    
        ContactsBindingSource.DataSource = e.Result.Items;
        
        xtraTabControl1.SelectedTabPage = xtraTabPage1;
      }
      catch (welnerio.Exceptions.ServiceCallCompletedWithInternalErrors exc)
      {
        ContactsBindingSource.Clear();
        string str = string.Format("Проблем при зареждане на действията за клиент {0}: {1}", CRMAccountName, ExceptionMessageFormatter.FormatExceptionMessage(exc));
        tty.Visible = true;
        tty.Text = str;
      }
      catch (Exception exc)
      {
        ContactsBindingSource.Clear();
        string str = string.Format("Проблем при зареждане на действията за клиент {0}: {1}", CRMAccountName, ExceptionMessageFormatter.FormatExceptionMessage(exc));
        tty.Visible = true;
        tty.Text = str;
      }
      finally
      {
        try
        {
          // Only the client that raised this event is closed; if a newer Refill has already
          // replaced Client, that newer client is left for its own completion.
          if (Client != null && sender == Client)
          {
            Client.Close();
            Client = null;
          }
        }
        catch
        {
          // If Close throws, Abort is used instead so Client is still cleared.
          Client.Abort();
          Client = null;
        }
      }
    }

    /// <summary>
    /// Opens the editor for a new contact of the current account, then reloads unconditionally.
    /// </summary>
    public void NewContact()
    {
      selvano.Editors.ContactEditor.NewContact(mainForm, role, CRMAccountId);
      Refill();
      if (messageReceiver != null) messageReceiver.ProcessMessage("AccountContactsControl: contact added", null, this);
    }

    /// <summary>
    /// Does nothing without a current row; otherwise edits that contact and reloads, as NewContact
    /// does.
    /// </summary>
    public void EditContact()
    {
      CRMContactContainer contact = ContactsBindingSource.Current as CRMContactContainer;
      if (contact == null)
        return;
      selvano.Editors.ContactEditor.EditContact(mainForm, role, contact);
      Refill();
      if (messageReceiver != null) messageReceiver.ProcessMessage("AccountContactsControl: contact edited", null, this);
    }

    /// <summary>
    /// Uses a synchronous call; the list is reloaded only when a response exists and the logger
    /// reports no errors, while exceptions go to a message box.
    /// </summary>
    void SetAsDefault()
    {
      CRMContactContainer contact = ContactsBindingSource.Current as CRMContactContainer;
      if (contact == null)
        return;

      try
      {
      using (IenolasvcClient cln = new IenolasvcClient())
      {
        CRM_AccountControlResponse resp = cln.CRM_AccountControl(new CRM_AccountControlRequest
        {
          SessionKey = mainForm.GetSessionKey(),
          RoleKey = role.Key,
          Command = AccountControlCommandTypes.SET_COMMUNCONTACT_AS_PRIMARY,
          CRMContactId = contact.CRMContactId
        });

        if (resp == null)
        {
          mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
          return;
        }
        // A positive return is taken as the count of logged errors and ends the method without
        // reloading.
        if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", resp.Log, true) > 0)
        {
          return;
        }
      }
      }
      catch (Exception exc)
      {
        XtraMessageBox.Show(string.Format("Проблем за клиент {0}: {1}", CRMAccountName, exc.FormatExceptionMessage()),
          "Контакт", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      Refill();
    }

    /// <summary>
    /// Confirms with the user, sends a DELETE request carrying the current contact, and reloads
    /// only when the response log has no errors; logged errors go to ShowProcessMessages.
    /// </summary>
    public void DeleteContact()
    {
      try
      {
        CRMContactContainer contact = ContactsBindingSource.Current as CRMContactContainer;
        if (contact == null)
          return;

        if (XtraMessageBox.Show(string.Format("Изтриване на контакт {0} на клиент {1}. Моля потвърдете", contact.PersonName, CRMAccountName),
          "Изтриване на контакт", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
          return;

        using (IenolasvcClient client = new IenolasvcClient())
        {
          CRM_AccountContactsControlResponse resp = client.CRM_AccountContactsControl(new CRM_AccountContactsControlRequest
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = "",
            Command = AccountContactsControlCommandTypes.DELETE,
            Container = contact
          });

          if (resp == null)
          {
            throw new Exception("вътрешна грешка 1");
          }

          if (resp.Log == null)
          {
            throw new Exception("вътрешна грешка 3");
          }

          if (resp.Log.ErrorCount > 0)
          {
            mainForm.ShowProcessMessages(resp.Log, "", "");
            return;
          }

          Refill();
          if (messageReceiver != null) messageReceiver.ProcessMessage("AccountContactsControl: contact deleted", null, this);
        }
      }
      catch (Exception exc)
      {
        XtraMessageBox.Show(string.Format("Проблем при изтриване на контакт за клиент {0}: {1}", CRMAccountName, ExceptionMessageFormatter.FormatExceptionMessage(exc)),
          "Изтриване на контакт", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// The hyperlink in the Process column opens the per-contact menu at the mouse position.
    /// </summary>
    private void ProcessEdit_Click(object sender, EventArgs e)
    {
      ProcessPopup.ShowPopup(Cursor.Position);
    }

    /// <summary>
    /// A right click opens the menu with new and reload, which need no selected contact.
    /// </summary>
    private void ContactsView_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        CommonPopup.ShowPopup(Cursor.Position);
      }
    }

    private void BtnNewContact_ItemClick(object sender, ItemClickEventArgs e)
    {
      NewContact();
    }

    private void BtnRefill_ItemClick(object sender, ItemClickEventArgs e)
    {
      Refill();
    }

    private void BtnEditContect_ItemClick(object sender, ItemClickEventArgs e)
    {
      EditContact();
    }

    private void BtnDeleteContact_ItemClick(object sender, ItemClickEventArgs e)
    {
      DeleteContact();
    }

    private void ContactsView_DoubleClick(object sender, EventArgs e)
    {
      EditContact();
    }

    /// <summary>
    /// Disabling itself first makes it fire once per Refill instead of switching pages every
    /// interval.
    /// </summary>
    private void ShowRefillPage_Tick(object sender, EventArgs e)
    {
      ShowRefillPage.Enabled = false;
      
      xtraTabControl1.SelectedTabPage = xtraTabPage2;
    }

    private void btnSetAsPrimary_ItemClick(object sender, ItemClickEventArgs e)
    {
      SetAsDefault();
    }

    /// <summary>
    /// Hides "set as primary" for a contact that already is primary; with no current row the item
    /// keeps its last visibility.
    /// </summary>
    private void ProcessPopup_BeforePopup(object sender, CancelEventArgs e)
    {
      CRMContactContainer contact = ContactsBindingSource.Current as CRMContactContainer;
      if (contact == null)
        return;
      if (contact.IsPrimary)
        btnSetAsPrimary.Visibility = BarItemVisibility.Never;
      else 
        btnSetAsPrimary.Visibility = BarItemVisibility.Always;
      
    }

    #region IMessageReceiver

    /// <summary>
    /// Получател на съобщения при обработка на тази или вложени контроли
    /// </summary>
    welnerio.IMessageReceiver messageReceiver;

    /// <summary>
    /// Конструктор с получател на съобщения при обработка на тази или вложени контроли
    /// </summary>
    /// <param name="MainForm"></param>
    /// <param name="Role"></param>
    /// <param name="MessageReceiver"></param>
    public AccountContactsControl(welnerio.IMainForm MainForm, RoleContainer Role, welnerio.IMessageReceiver MessageReceiver = null)
    {
      InitializeComponent();
      // With tab headers hidden, only the code switches between the grid page and the message
      // page.
      xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
      Client = null;
      mainForm = MainForm;
      role = Role;
      messageReceiver = MessageReceiver;
    }

    #endregion
  }
}
