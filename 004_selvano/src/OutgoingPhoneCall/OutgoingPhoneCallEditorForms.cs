/*
 * Three editors for outgoing phone calls, each configuring the shared ActionEditForm base with a
 * title, a status to save with and the fields to show, given as "Property|Label" pairs. Only the
 * scheduling form creates a call: it builds an outgoing-phone contact action with no account yet,
 * then on Load asks for the customer and closes with Cancel if none is chosen. The two edit forms
 * pass null as the status and work on a call supplied by the caller.
 */
using System;
using System.Windows.Forms;

using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.OutgoingPhoneCall
{
    /// <summary>Scheduling a call to a customer chosen first (account search); saved as Scheduled.</summary>
    public class OutgoingPhoneCallScheduleForm : ActionEditForm
    {
        public OutgoingPhoneCallScheduleForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config)
            : base(MainForm, Role, Config, NewCall(MainForm), "Планиране на разговор", CRMActionStatusTypes.Scheduled, "ScheduledOn|Дата и час", "PreparationComments|Тема на разговора")
        {
            Load += new EventHandler(OutgoingPhoneCallScheduleForm_Load);
        }

        /// <summary>
        /// This must be static because it runs inside the base-constructor call. The account and
        /// parent ids are 0 here, and the account is filled in only on Load.
        /// </summary>
        static CRMActionContactContainer NewCall(IMainForm MainForm)
        {
            var call = NewAction<CRMActionContactContainer>(MainForm, 0, 0);
            call.ContactType = CRMActionContactType.OutgoingPhone;
            return call;
        }

        private void OutgoingPhoneCallScheduleForm_Load(object sender, EventArgs e)
        {
            using (var search = new AccountSerach2(mainForm, role, config))
            {
                // A search closed with OK but with no selected account is handled like a cancel,
                // and the form closes before it can be used.
                if (search.ShowDialog() != DialogResult.OK || search.SelectedAccount == null)
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
                // The chosen account's id and name are written into the container that the base
                // form edits and saves, and the name is appended to the window title.
                container.CRMAccountId = search.SelectedAccount.CRMAccountId;
                container.AccountName = search.SelectedAccount.SubjectName;
                Text = string.Format("Планиране на разговор с {0}", container.AccountName);
            }
        }
    }

    /// <summary>Changing a scheduled call's topic.</summary>
    public class OutgoingPhoneCallScheduleEditForm : ActionEditForm
    {
        public OutgoingPhoneCallScheduleEditForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, CRMActionContactContainer Container)
            : base(MainForm, Role, Config, Container, "Планиран разговор", null, "ScheduledOn|Дата и час", "PreparationComments|Тема на разговора") { }
    }

    /// <summary>Editing a call's topic and result.</summary>
    public class OutgoingPhoneCallEditForm : ActionEditForm
    {
        public OutgoingPhoneCallEditForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, CRMActionContactContainer Container)
            : base(MainForm, Role, Config, Container, "Изходящ разговор", null, "PreparationComments|Тема на разговора", "ExecutionComments|Резултат от разговора") { }
    }
}
