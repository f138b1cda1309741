using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.Meeting
{
    /// <summary>A planned meeting: subject, place and what to prepare; saved as Planned.</summary>
    public class MeetingPlannedEditorForm : ActionEditForm
    {
        public MeetingPlannedEditorForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, int CRMAccountId, int ParentActionId)
            : this(MainForm, Role, Config, NewAction<CRMActionMeetingContainer>(MainForm, CRMAccountId, ParentActionId)) { }

        public MeetingPlannedEditorForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, CRMActionMeetingContainer Meeting)
            : base(MainForm, Role, Config, Meeting, "Планирана среща", CRMActionStatusTypes.Planned,
                  "ScheduledOn|Дата и час", "MeetingSubject|Тема", "MeetingPlace|Място", "PreparationComments|Подготовка") { }
    }

    /// <summary>A meeting already held: subject, place and its outcome; saved as Conducted.</summary>
    public class MeetingConductedEditorForm : ActionEditForm
    {
        public MeetingConductedEditorForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, int CRMAccountId, int ParentActionId)
            : this(MainForm, Role, Config, NewAction<CRMActionMeetingContainer>(MainForm, CRMAccountId, ParentActionId)) { }

        public MeetingConductedEditorForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, CRMActionMeetingContainer Meeting)
            : base(MainForm, Role, Config, Meeting, "Проведена среща", CRMActionStatusTypes.Conducted,
                  "MeetingSubject|Тема", "MeetingPlace|Място", "ExecutionComments|Резултат от срещата") { }
    }

    /// <summary>Holding a planned meeting: its outcome is written and it becomes Conducted.</summary>
    public class MeetingPlannedProcessForm : ActionEditForm
    {
        public MeetingPlannedProcessForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, CRMActionMeetingContainer Meeting)
            : base(MainForm, Role, Config, Meeting, "Провеждане на среща", CRMActionStatusTypes.Conducted,
                  "PreparationComments|Подготовка", "ExecutionComments|Резултат от срещата") { }
    }
}
