/*
 * Lets the user choose meeting participants from two checkable grids: the company's employees who
 * are not terminated, and the contacts of the meeting's account. The constructor loads both lists
 * from the service and then ticks the rows that already appear in Meeting.Participiants. The grids
 * write IsChecked straight into the list objects through their binding sources. On OK, the Meeting
 * object passed in gets its participant list rebuilt from the ticked rows, so the caller sees the
 * result in that same object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using enolasoapclient;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.Meeting
{
    public partial class MeetingEditParticipiantsForm : XtraForm
    {
        private IMainForm MainForm;
        private CrmManagerConfig Config;
        private RoleContainer Role;
        private CRMActionMeetingContainer Meeting;
        private List<EmployeeContainer> Employees;
        private List<CRMContactContainer> AccountContacts;

        /// <summary>
        /// Builds only the layout and leaves MainForm, Meeting and both lists null. Only the other
        /// constructor loads data.
        /// </summary>
        public MeetingEditParticipiantsForm()
        {
            InitializeComponent();
        }

        public MeetingEditParticipiantsForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, CRMActionMeetingContainer Meeting)
        {
            InitializeComponent();
            this.MainForm = MainForm;
            this.Role = Role;
            this.Config = Config;
            this.Meeting = Meeting;

            // Both lists must be assigned before UpdateCheckMarks runs, because it searches
            // Employees and AccountContacts.
            ReloadEmployeeList();
            ReloadAccountContactsList();

            UpdateCheckMarks();
        }

        /// <summary>
        /// Errors reported in the response log are shown and leave an empty list. Exceptions from a
        /// null response or from the call itself are not caught here and reach the constructor's
        /// caller.
        /// </summary>
        private void ReloadEmployeeList()
        {
            using (IenolasvcClient Client = new IenolasvcClient())
            {
                COM_EmployeeControlResponse Response = Client.COM_EmployeeControl(new COM_EmployeeControlRequest()
                {
                    SessionKey = MainForm.GetSessionKey(),
                    RoleKey = Role.Key,
                    Command = EmployeeControlCommandTypes.List,
                    CompanyId = Config.CrmSetCompanyId,
                    EmployeeListTypes = EmployeeListTypes.NotTerminated
                });
                if (Response == null) throw new Exception("вътрешна грешка 1");
                if (Response == null) throw new Exception("вътрешна грешка 2");
                if (Response.Log == null) throw new Exception("вътрешна грешка 3");
                if (Response.Log.ErrorCount > 0)
                {
                    MainForm.ShowProcessMessages(Response.Log, "", "");
                    Employees = new List<EmployeeContainer>();
                    return;
                }

                // Employees listed in Config.AllowedEmployees get 2 and all others get 1, so the
                // allowed ones sort last. For example, A(1), B(2), C(1) becomes A, C, B. OrderBy
                // is stable, so each group keeps the service's order.
                foreach (EmployeeContainer Item in Response.Employees)
                    if (Config.AllowedEmployees.Where(p => p.PersonId == Item.PersonId).Count() > 0)
                        Item.OrderIndex = 2;
                    else
                        Item.OrderIndex = 1;
                Employees = Response.Employees.OrderBy(o => o.OrderIndex).ToList();
                // The grid is bound to the same instances held in Employees, so ticking a row sets
                // IsChecked on the objects that UpdateParicipiants reads later.
                EmployeeListBindingSource.DataSource = Employees;
            }
        }

        /// <summary>
        /// Unlike the employee load, any exception here is caught. The user gets a message box, and
        /// the form still opens with an empty contact list.
        /// </summary>
        private void ReloadAccountContactsList()
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    CRM_AccountContactsControlResponse Response = Client.CRM_AccountContactsControl(new CRM_AccountContactsControlRequest()
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = "",
                        Command = AccountContactsControlCommandTypes.List,
                        CRMAccountId = Meeting.CRMAccountId
                    });
                    if (Response == null) throw new Exception("вътрешна грешка 1");
                    if (Response.Items == null) throw new Exception("вътрешна грешка 2");
                    if (Response.Log == null) throw new Exception("вътрешна грешка 3");
                    if (Response.Log.ErrorCount > 0)
                    {
                        MainForm.ShowProcessMessages(Response.Log, "", "");
                        AccountContactsBindingSource.Clear();
                        AccountContacts = new List<CRMContactContainer>();
                        return;
                    }
                    // This keeps the same list instance as the binding source, so ticks made in
                    // the grid are visible through AccountContacts.
                    AccountContacts = Response.Items;
                    AccountContactsBindingSource.DataSource = Response.Items;
                }
            }
            catch (Exception Ex)
            {
                AccountContactsBindingSource.Clear();
                AccountContacts = new List<CRMContactContainer>();

                XtraMessageBox.Show(String.Format("Проблем при зареждане на контактите за клиент: {0}", ExceptionMessageFormatter.FormatExceptionMessage(Ex)),
                        "Зареждане на контакти", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Participants that are not of type Account are matched to employees by SystemId against
        /// PersonId, and those that are not of type Employee are matched to contacts. A participant
        /// with no matching row is not ticked, and so it is dropped when OK rebuilds the list.
        /// </summary>
        private void UpdateCheckMarks()
        {
            if (Meeting.Participiants == null) return;
            foreach (var Participiant in Meeting.Participiants)
            {
                if (Participiant.ParticipiantType != CRMActionMeetingParticipiantTypes.Account)
                {
                    EmployeeContainer FoundEmployee = Employees.Where(p => p.PersonId == Participiant.SystemId).FirstOrDefault();
                    if (FoundEmployee != null) FoundEmployee.IsChecked = true;
                }
            }

            foreach (var Participiant in Meeting.Participiants)
            {
                if (Participiant.ParticipiantType != CRMActionMeetingParticipiantTypes.Employee)
                {
                    CRMContactContainer FoundContact = AccountContacts.Where(p => p.PersonId == Participiant.SystemId).FirstOrDefault();
                    if (FoundContact != null) FoundContact.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// An existing list is cleared and refilled in place rather than replaced, so any other
        /// reference to it sees the new contents. Employees are added first, then contacts, each in
        /// grid-list order.
        /// </summary>
        private void UpdateParicipiants()
        {
            if (Meeting.Participiants == null)
                Meeting.Participiants = new List<CRMActionMeetingParticipiantContainer>();
            else
                Meeting.Participiants.Clear();

            foreach (var Employee in Employees)
            {
                 if(Employee.IsChecked)
                 {
                    Meeting.Participiants.Add(new CRMActionMeetingParticipiantContainer()
                    {
                        ParticipiantType = CRMActionMeetingParticipiantTypes.Employee,
                        SystemId = Employee.PersonId,
                        Name = Employee.PersonName
                    });
                    
                 }   
            }

            foreach (var Contact in AccountContacts)
            {
                if(Contact.IsChecked)
                {
                    Meeting.Participiants.Add(new CRMActionMeetingParticipiantContainer()
                    {
                        ParticipiantType = CRMActionMeetingParticipiantTypes.Account,
                        SystemId = Contact.PersonId,
                        Name = Contact.PersonName
                    });
                    
                }
            }
        }

        /// <summary>
        /// BtnOk carries DialogResult.OK, so the form closes once this handler returns. Cancel
        /// never calls UpdateParicipiants, so Meeting stays unchanged.
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            UpdateParicipiants();
        }

    }
}
