/*
 * Lets a user carry out one outgoing call. It edits the call's action record, bound through
 * actionBindingSource, picks a contact from the account's contact list and shows the account's
 * details in the right panel. The constructor only stores context and builds controllers. Load
 * starts the 250 ms StartupTimer, and its single tick fetches the account, binds the action and
 * loads the contacts; if the account cannot be fetched, the form closes. Save commits the editors
 * into the container and sends it through the controller. Each next-action button saves first and
 * goes on only when that save returns a container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.OutgoingPhoneCall
{
    public partial class OutgoingPhoneCallProcessForm : XtraForm
    {
        IMainForm mainForm;
        RoleContainer role;
        CrmManagerConfig config;

        CRMAccountBrowserContainer account;
        /// <summary>
        /// The action being processed; it is replaced by the object a successful save returns, so
        /// the next-action controllers receive the saved version.
        /// </summary>
        CRMActionContactContainer container;

        Controllers.Actions.AccountController accountController;
        Controllers.Actions.OutgoingPhonecallController controller;

        /// <summary>
        /// Contact list last loaded for account; it stays null until RefillAccountContact succeeds,
        /// and until then lookups by contact id are skipped.
        /// </summary>
        List<CRMContactContainer> contacts;

        string title;


        Controls.AccountDetailControl accountDetailControl;

        /// <summary>
        /// Runs only InitializeComponent and leaves mainForm, container and the controllers unset,
        /// while the startup tick and Save read them.
        /// </summary>
        public OutgoingPhoneCallProcessForm()
        {
            InitializeComponent();
        }

        public OutgoingPhoneCallProcessForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, CRMActionContactContainer Container)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            config = Config;
            container = Container;

            accountController = new Controllers.Actions.AccountController(mainForm, role);

            // Docked into RightPanel now, but it receives its account only in StartupTimer_Tick.
            accountDetailControl = new Controls.AccountDetailControl(MainForm, Role, Config);
            accountDetailControl.Parent = RightPanel;
            accountDetailControl.Dock = DockStyle.Fill;
            accountDetailControl.SetViewType(DailyActionsControl.DailyActionsControlViewTypes.TwoLines);

            controller = new Controllers.Actions.OutgoingPhonecallController(mainForm, role);

            title = "Провеждане на разговор";
            Text = title;
        }

        // Void Functions

        bool Save()
        {
            // Commits pending editor values, such as the call resume memo, into container before
            // it is sent.
            actionBindingSource.EndEdit();

            CRMActionContactContainer newcontainer = controller.TrySave(container);

            // TrySave returns null on failure, and the old container is kept; in either case it is
            // rebound so the editors show the current object.
            if (newcontainer != null)
            {
                container = newcontainer;
            }

            actionBindingSource.DataSource = container;
            actionBindingSource.ResetBindings(false);
            return newcontainer != null;
        }

        void RefillAccountContact()
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // Reads account.CRMAccountId, so account must already be set;
                    // StartupTimer_Tick sets it before the first call.
                    var response = client.CRM_AccountContactsControl(new CRM_AccountContactsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = "",
                        Command = AccountContactsControlCommandTypes.GetAccountContactList,
                        CRMAccountId = account.CRMAccountId
                    });

                    if (response == null)
                    {
                        throw new Exception("вътрешна грешка 1");
                    }
                    if (response.Items == null)
                    {
                        throw new Exception("вътрешна грешка 2");

                    }
                    if (response.Log == null)
                    {
                        throw new Exception("вътрешна грешка 3");
                    }
                    // Server-reported errors are shown, and the previously bound contact list
                    // stays in place.
                    if (response.Log.ErrorCount > 0)
                    {
                        mainForm.ShowProcessMessages(response.Log, "", "");
                        return;
                    }

                    ContactLookupBindingSource.DataSource = response.Items;
                    contacts = response.Items;
                    // With exactly one contact it is preselected; setting EditValue raises
                    // ContactPersonEdit_EditValueChanged, which fills the phone and mobile fields.
                    if (contacts.Count == 1)
                    {
                        ContactPersonEdit.EditValue = contacts[0].CRMContactId;
                    }
                }
            }
            catch (Exception exc)
            {
                // Every exception, including the internal errors thrown above, ends in this
                // message box, so callers get no failure signal.
                XtraMessageBox.Show(string.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(exc)), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Event Handlers
        private void OutgoingPhoneCallProcessForm_Load(object sender, EventArgs e)
        {
            // Load only starts the timer, so the server calls run from the message loop after Load
            // returns.
            StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first so that the body runs on the first tick only.
            StartupTimer.Enabled = false;

            account = accountController.TryGetAccountById(container.CRMAccountId);

            // With no account, nothing is bound and the form closes.
            if (account == null)
            {
                Close();
                return;
            }

            Text = title + " - " + account.SubjectName;

            actionBindingSource.DataSource = container;
            ActiveControl = CallResumeEdit;

            accountDetailControl.Account = account;
            RefillAccountContact();
            // Focus is set again because loading contacts can show a message box or change the
            // lookup's value.
            ActiveControl = CallResumeEdit;
        }

        void ContactPersonEdit_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue may be a string or an int; both become an id, for example "42" → 42. Any
            // other type, or text that does not parse, leaves 0, and 0 is ignored.
            object v = ContactPersonEdit.EditValue;
            int ContactId = 0;
            if (v is string)
            {
                int.TryParse(v as string, out ContactId);
            }
            if (v is int)
            {
                ContactId = (int)v;
            }

            if (ContactId > 0 && contacts != null)
            {
                // If the id is not in the cached list, the phone fields keep their previous text.
                var contact = contacts.Where(p => p.CRMContactId == ContactId).FirstOrDefault();
                if (contact != null)
                {
                    PhoneEdit.Text = contact.Phone;
                    MobileEdit.Text = contact.Mobile;
                }
            }
        }

        private void ContactPersonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Editor buttons are told apart by their Tag strings "Add", "Edit" and "Refill"; a
            // button with no tag, or any other tag, does nothing.
            if (e.Button.Tag == null)
            {
                return;
            }

            if (e.Button.Tag.ToString() == "Add")
            {
                if (account == null)
                {
                    return;
                }
                // The form does not reload contacts after this call; the Refill button does that.
                Editors.ContactEditor.NewContact(mainForm, role, account.CRMAccountId);
                return;
            }

            if (e.Button.Tag.ToString() == "Edit")
            {
                object v = ContactPersonEdit.EditValue;
                int ContactId = 0;
                if (v is string)
                {
                    int.TryParse(v as string, out ContactId);
                }
                if (v is int)
                {
                    ContactId = (int)v;
                }

                if (ContactId > 0 && contacts != null)
                {
                    var contact = contacts.Where(p => p.CRMContactId == ContactId).FirstOrDefault();
                    if (contact != null)
                    {
                        Editors.ContactEditor.EditContact(mainForm, role, contact);
                    }
                }
                return;
            }

            if (e.Button.Tag.ToString() == "Refill")
            {
                RefillAccountContact();
                return;
            }
        }


        // Void Callers (with Event Handlers)

        private void btnSaveCall_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save();
        }

        private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Every next-action handler stops when Save fails, so the follow-up controller only gets a
        /// container the server accepted.
        /// </summary>
        private void btnNextActionPlaneOutgoingCall_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Save())
            {
                return;
            }
            new Controllers.Actions.OutgoingPhonecallController(mainForm, role).ScheduleOutgoingPhonecall(config, container);
        }

        private void btnNextActionPlaneMeeting_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Save())
            {
                return;
            }
            new Controllers.Actions.MeetingController(mainForm, role).CreatePlannedMeeting(config, container);
        }

        private void btnNextActionRegisterComplain_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Save())
            {
                return;
            }
            new Controllers.Actions.ComplainController(mainForm, role).RegisterComplain(config, container);
        }

        private void btnNextActionCreateShipmentRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Save())
            {
                return;
            }
            new Controllers.Actions.ShipmentRequestController(mainForm, role).CreateCrmShipmentRequest(config, container, false);
        }

        /// <summary>
        /// Resizes the form to 1200×800, while the designer opens it maximized.
        /// </summary>
        private void layoutControlItem6_DoubleClick(object sender, EventArgs e)
        {
            Size = new System.Drawing.Size(1200, 800);
        }
    }
}
