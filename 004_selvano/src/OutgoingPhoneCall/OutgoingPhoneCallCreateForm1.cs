/*
 * Runs the handling of one outgoing call for one call-list item. The constructor sizes the window,
 * fills the caption and destination label from formSettings.CallListItem, creates the CRMService
 * and disables every action button. Load only starts StartupTimer; its first tick loads the call
 * action into outgoingCall, binds it to the comment editor, hosts an AccountDetailControl1 in the
 * right panel, fills the contacts grid and then enables the buttons. Each outcome button confirms,
 * reports a negative result for the item through EverydaySharedCloseItemNegative and closes the
 * form. Closing the form asks whether to close the item when the call's action thread already
 * contains a shipment request.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Services.View;
using welnerio.Utils;
using selvano.CallLists.Common;
using selvano.Complain;
using selvano.Controls;
using selvano.Editors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace selvano.OutgoingPhoneCall
{
    /// <summary>
    /// Processing outgoing call to existing client
    /// </summary>
    public partial class OutgoingPhoneCallCreateForm1 : DevExpress.XtraEditors.XtraForm, IMessageReceiver
    {
        /// <summary>
        /// mainForm, role and config are passed on to the service, the complaint editor, the
        /// contact editor and the account detail control.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private CrmManagerConfig config;

        private CRMService crmService;
        /// <summary>
        /// Stays null until StartupTimer_Tick loads it; Save, CreateComplain and
        /// CheckForPositiveCompletition all read it, which is why the buttons stay disabled until
        /// that tick.
        /// </summary>
        private CRMActionContactContainer outgoingCall;
        private AccountDetailControl1 accountDetailControl;

        private OutgoingPhoneCallCreateForm1Settings formSettings;

        /// <summary>
        /// Only builds the controls and leaves every field null, so the startup tick would fail in
        /// its first try block and close the form.
        /// </summary>
        public OutgoingPhoneCallCreateForm1()
        {
            InitializeComponent();
        }

        public OutgoingPhoneCallCreateForm1(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, OutgoingPhoneCallCreateForm1Settings FormSettings)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            config = Config;
            formSettings = FormSettings;

            // The fixed 1980x1024 size is used only when the screen is larger in both directions.
            // For example, 2560x1440 gets the fixed size, while 1920x1080 is not wider than 1980
            // and gets a maximized window.
            if (Screen.FromControl(this).Bounds.Width > 1980 && Screen.FromControl(this).Bounds.Height > 1024)
            {
                Size = new Size(1980, 1024);
            }
            else 
            { 
                WindowState = FormWindowState.Maximized; 
            }
            this.Text = String.Format("Обработка на изходящ разговор за клиент {0}", formSettings.CallListItem.SubjectName);
            this.destinationLabel.Text = String.Format("Дестинация: {0}", formSettings.CallListItem.ItemDestinationsText);

            // The service is created here, but it is not used before the startup tick.
            crmService = new CRMService(mainForm, role, null);

            // Both button groups start disabled. StartupTimer_Tick enables the ribbon buttons, and
            // enables the outcome buttons only when no shipment request is found.
            EnableNegativeButtons(false);
            EnablePositiveButtons(false); 
        }

        private void GetAccountContacts()
        {
            try
            {
                // Rebinds the grid to a new list on each call. If the service throws, the
                // previously bound list stays in place.
                List<CRMContactContainer> contacts = crmService.GetAccountContacts(formSettings.CallListItem.CRMAccountId);

                contactsBindingSource.DataSource = contacts;
            }
            catch
            {

            }
        }

        private void Save()
        {
            try
            {
                // Commits the pending edit of the bound ExecutionComments memo into outgoingCall
                // before it is sent, so the typed text is saved.
                actionBindingSource.EndEdit();
                // outgoingCall is replaced with whatever the service returns, and the editor is
                // rebound only to a non-null CRMActionContactContainer.
                outgoingCall = crmService.SaveAccountAction(outgoingCall) as CRMActionContactContainer;
                if (outgoingCall != null)
                {
                    actionBindingSource.DataSource = outgoingCall;
                }
            }
            catch
            {

            }
        }

        private void CreateShipmentRequest()
        {
        }

        private void CreateComplain()
        {
            // Builds a new complaint action under the current call. CRMParentActionId ties it into
            // the call's thread, and the current employee is made responsible. The action is saved
            // first, so the editor gets the server's copy.
            CRMActionComplainContainer action = null;
            try
            {
                action = new CRMActionComplainContainer()
                {
                    Status = CRMActionStatusTypes.New,
                    Priority = 2,
                    ResponsableEmployeeId = mainForm.GetEmployeeInfo().EmployeeId,
                    CRMParentActionId = outgoingCall.CRMActionId,
                    CRMAccountId = outgoingCall.CRMAccountId,
                };

                action = crmService.SaveAccountAction(action) as CRMActionComplainContainer;
            }
            catch
            {

            }
            // This block runs even if the one above threw. In that case the editor receives either
            // the unsaved container or null, depending on where the exception occurred.
            try
            {
                using (ComplainEditForm form = new ComplainEditForm(mainForm, role, config, action))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Answering No returns with nothing sent. Yes closes the item with the
        /// "NoShipmentThisWeek" description, and Close then also triggers
        /// OutgoingPhoneCallCreateForm1_FormClosed.
        /// </summary>
        private void CloseNegativeNoShipmentThisWeek()
        {
            try
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Клиента няма пратки за тази седмица. Реда от call list-а ще бъде приключен."),
                    "Клиента няма пратки", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                crmService.EverydaySharedCloseItemNegative(formSettings.CallListItem.CallListItemId, new CallListItemNegativeResult()
                {
                    NegativeResultDescription = "NoShipmentThisWeek",
                    CloseItem = true
                });


                this.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// The answer does not cancel anything; it only decides CloseItem. Yes (call again) sends
        /// false and keeps the item open, No sends true. In both cases "NoAnswer" is reported and
        /// the form closes.
        /// </summary>
        private void SetNegativeNoAnswer()
        {
            try
            {
                bool closeItem = false;

                if (DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Клиента не отговаря на телефона. Ще звъните ли  отново?"),
                    "Клиента не отговаря", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    closeItem = true;
                }

                crmService.EverydaySharedCloseItemNegative(formSettings.CallListItem.CallListItemId, new CallListItemNegativeResult()
                {
                    NegativeResultDescription = "NoAnswer",
                    CloseItem = closeItem
                });


                this.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same confirm-then-close pattern, with the "DoNotDisturb" description and CloseItem true.
        /// </summary>
        private void CloseNegativeDoNotDisturb()
        {
            try
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Клиента не иска да бъде безпокоен по телефона и ще бъде записан в групата с перманентни изключения за изготвяне на call list. Реда от call list-а ще бъде приключен."),
                    "Клиента не отговаря", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                crmService.EverydaySharedCloseItemNegative(formSettings.CallListItem.CallListItemId, new CallListItemNegativeResult()
                {
                    NegativeResultDescription = "DoNotDisturb",
                    CloseItem = true
                });


                this.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Cancelling the date dialog leaves the item untouched. On OK, the chosen date becomes
        /// DontCallTillDate and the item is closed with "SuspendTill".
        /// </summary>
        private void SetNegativeSuspendTill()
        {
            try
            {
                SelectDateFormSettings settings = new SelectDateFormSettings();
                settings.Label1Text = String.Format("Моля въведете дата до която клиента не трябва да бъде контактуван.");
                settings.Label2Text = "Дата";
                using (SelectDateForm form = new SelectDateForm(settings))
                {
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    crmService.EverydaySharedCloseItemNegative(formSettings.CallListItem.CallListItemId, new CallListItemNegativeResult()
                    {
                        NegativeResultDescription = "SuspendTill",
                        CloseItem = true,
                        DontCallTillDate = form.GetDate()
                    });
                    this.Close();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// The dialog starts from the item's own destinations. On OK, the destinations the user
        /// picked are sent as NegativeDestinations, and the item is closed with "LostDestination".
        /// </summary>
        private void SetNegativeLostDestination()
        {
            try
            {
                using (CallListDestinationsForm form = new CallListDestinationsForm(mainForm, formSettings.CallListItem.ItemDestinations))
                {
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    crmService.EverydaySharedCloseItemNegative(formSettings.CallListItem.CallListItemId, new CallListItemNegativeResult()
                    {
                        NegativeResultDescription = "LostDestination",
                        CloseItem = true,
                        NegativeDestinations = form.GetDestinations()
                    });
                    this.Close();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same confirm-then-close pattern, with the "NegativeOther" description. The call's
        /// comments are not saved here, so any reason typed in the memo is not sent by this path.
        /// </summary>
        private void SetNegativeOther()
        {
            try
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Клиента е посочил друга призина за отказ, която е записана в резюмето към разговора. Реда от call list-а ще бъде приключен."),
                    "Друга причина за отказ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                crmService.EverydaySharedCloseItemNegative(formSettings.CallListItem.CallListItemId, new CallListItemNegativeResult()
                {
                    NegativeResultDescription = "NegativeOther",
                    CloseItem = true
                });


                this.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Loads every action in the thread rooted at the current call and returns true when at
        /// least one is a CRMActionShipmentRequestContainer. Any exception gives false, including
        /// the one thrown when outgoingCall is still null.
        /// </summary>
        private bool CheckForPositiveCompletition()
        {
            try
            {
                // Counting stops mattering after the first match, since only cnt > 0 is used.
                List<CrmActionView> list = crmService.GetActionsByThread(outgoingCall.CRMActionId);

                int cnt = 0;
                foreach (var item1 in list)
                {
                    if (item1.Container is CRMActionShipmentRequestContainer)
                    {
                        cnt++;
                    }
                }

                return cnt > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Switches all six outcome buttons in tableLayoutPanel2 together.
        /// </summary>
        private void EnableNegativeButtons(bool Enable)
        {
            this.btnCloseNegativeNoShipmentThisWeek.Enabled = Enable;
            this.btnSetNegativeNoAnswer.Enabled = Enable;
            this.btnSetNegativeDoNotDisturb.Enabled = Enable;
            this.btnSetNegativeSuspendTill.Enabled = Enable;
            this.btnSetNegativeLostDestination.Enabled = Enable;
            this.btnSetNegativeOther.Enabled = Enable;

        }

        /// <summary>
        /// Switches the five ribbon buttons, including Exit. While they are disabled, the ribbon
        /// offers no way to leave the form.
        /// </summary>
        private void EnablePositiveButtons(bool Enable)
        {
            this.btnSaveCall.Enabled = Enable;
            this.btnRefill.Enabled = Enable;
            this.btnExit.Enabled = Enable;
            this.btnCreateShipmentRequest.Enabled = Enable;
            this.btnRegisterComplain.Enabled = Enable;
        }

        #region "IMessageReceiver implementation"
        /// <summary>
        /// Reacts to the three contact-change messages by reloading the contacts grid; every other
        /// message is ignored. This form is passed as the last argument of AccountDetailControl1.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            if (MessageText == "AccountContactsControl: contact deleted")
            {
                GetAccountContacts();
            }
            else if (MessageText == "AccountContactsControl: contact edited")
            {
                GetAccountContacts();
            }
            else if (MessageText == "AccountContactsControl: contact added")
            {
                GetAccountContacts();
            }
        }
        #endregion

        private void OutgoingPhoneCallCreateForm_Load(object sender, EventArgs e)
        {
            // Loading is left to the timer tick, which the message loop runs only after Load has
            // returned.
            StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so the startup work runs exactly once per form.
            StartupTimer.Enabled = false;

            try
            {
                outgoingCall = new CRMActionContactContainer()
                {
                    CRMActionId = formSettings.CallListItem.CRMActionId,
                };
                // If loading the action throws, the form closes immediately. The later steps would
                // all need outgoingCall.
                outgoingCall = crmService.LoadAccountAction(outgoingCall) as CRMActionContactContainer;
                actionBindingSource.DataSource = outgoingCall;
            }
            catch
            {
                // Closing here still raises FormClosed, where CheckForPositiveCompletition returns
                // false for a null outgoingCall.
                this.Close();
                return;
            }

            try
            {
                // ThreadId is the loaded call's action id, so the detail control works on the same
                // thread that CheckForPositiveCompletition inspects.
                accountDetailControl = new AccountDetailControl1(
                    mainForm,
                    role,
                    config,
                    new AccountDetailControl1Settings()
                    {
                        SubjectId = formSettings.CallListItem.SubjectId,
                        CRMAccountId = formSettings.CallListItem.CRMAccountId,
                        ThreadId = outgoingCall.CRMActionId
                    },
                    this);

                accountDetailControl.Parent = this.rightPanel;
                accountDetailControl.Dock = DockStyle.Fill;

                accountDetailControl.RefillDetailedInfo();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }

            GetAccountContacts();

            // The outcome buttons stay disabled if a shipment request already exists in the call's
            // thread. That check happens once here and is not repeated later.
            EnableNegativeButtons(!CheckForPositiveCompletition());
            EnablePositiveButtons(true);
        }

        private void ContactPersonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void ContactPersonEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Right-clicking a row or a column header shows the contact menu at the mouse position;
        /// other grid menu types are left alone.
        /// </summary>
        private void contactsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row ||
                e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                popupMenu.ShowPopup(Cursor.Position);
            }
        }

        /// <summary>
        /// Every button of the in-grid editor opens the same contact menu.
        /// </summary>
        private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            popupMenu.ShowPopup(Cursor.Position);
        }

        private void btnNewContact_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // After the contact editor returns, both the grid and the account detail view are
            // reloaded, so a new contact shows in both.
            ContactEditor.NewContact(mainForm, role, formSettings.CallListItem.CRMAccountId);

            GetAccountContacts();
            if (accountDetailControl != null)
                accountDetailControl.RefillDetailedInfo();
        }

        private void btnEditContact_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Current is null when the grid has no rows, and the handler then does nothing.
            CRMContactContainer contact = contactsBindingSource.Current as CRMContactContainer;
            if (contact == null)
            {
                return;
            }

            ContactEditor.EditContact(mainForm, role, contact);

            GetAccountContacts();
            if (accountDetailControl != null)
                accountDetailControl.RefillDetailedInfo();
        }

        private void btnRefillContacts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetAccountContacts();
            if (accountDetailControl != null)
                accountDetailControl.RefillDetailedInfo();
        }

        private void btnSaveCall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save();
        }

        private void btnCreateShipmentRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateShipmentRequest();
        }

        private void btnRegisterComplain_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateComplain();
        }

        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btnCloseNegativeNoShipmentThisWeek_Click(object sender, EventArgs e)
        {
            CloseNegativeNoShipmentThisWeek();
        }

        private void btnSetNegativeNoAnswer_Click(object sender, EventArgs e)
        {
            SetNegativeNoAnswer();
        }

        private void btnSetNegativeDoNotDisturb_Click(object sender, EventArgs e)
        {
            CloseNegativeDoNotDisturb();
        }

        private void btnSetNegativeSuspendTill_Click(object sender, EventArgs e)
        {
            SetNegativeSuspendTill();
        }

        private void btnSetNegativeLostDestination_Click(object sender, EventArgs e)
        {
            SetNegativeLostDestination();
        }

        private void btnSetNegativeOther_Click(object sender, EventArgs e)
        {
            SetNegativeOther();
        }

        /// <summary>
        /// Runs after every close path, including the outcome buttons and a failed startup. Only
        /// when the thread holds a shipment request is the user asked. Yes closes the item through
        /// EverydaySharedCloseItem; any other answer leaves it open.
        /// </summary>
        private void OutgoingPhoneCallCreateForm1_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (CheckForPositiveCompletition())
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Към изходящото обаждане има регистрирано запитване. Искате ли обаждането да бъде обявено за приключено?"),
                        "Приключване на изходящо обаждане", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }

                    this.crmService.EverydaySharedCloseItem(formSettings.CallListItem.CallListItemId);
                }
            }
            catch
            {

            }
        }
    }
}
