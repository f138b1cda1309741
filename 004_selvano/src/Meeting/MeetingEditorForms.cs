using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.Meeting
{
    /// <summary>A planned meeting: subject, place and what to prepare; saved as Scheduled, the state the daily list and the planner show as planned.</summary>
    public class MeetingPlannedEditorForm : ActionEditForm
    {
        public MeetingPlannedEditorForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, int CRMAccountId, int ParentActionId)
            : this(MainForm, Role, Config, NewAction<CRMActionMeetingContainer>(MainForm, CRMAccountId, ParentActionId)) { }

        public MeetingPlannedEditorForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, CRMActionMeetingContainer Meeting)
            : base(MainForm, Role, Config, Meeting, "Планирана среща", CRMActionStatusTypes.Scheduled,
                  "ScheduledOn|Дата и час", "MeetingSubject|Тема", "MeetingPlace|Място", "PreparationComments|Подготовка") { }
    }

    /// <summary>A meeting already held: when, subject, place and its outcome; saved as Executed, the state the daily list shows as held.</summary>
    public class MeetingConductedEditorForm : ActionEditForm
    {
        public MeetingConductedEditorForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, int CRMAccountId, int ParentActionId)
            : this(MainForm, Role, Config, NewAction<CRMActionMeetingContainer>(MainForm, CRMAccountId, ParentActionId)) { }

        public MeetingConductedEditorForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, CRMActionMeetingContainer Meeting)
            : base(MainForm, Role, Config, Meeting, "Проведена среща", CRMActionStatusTypes.Executed,
                  "ExecutedOn|Проведена на", "MeetingSubject|Тема", "MeetingPlace|Място", "ExecutionComments|Резултат от срещата") { }
    }

    /// <summary>Holding a planned meeting: when it was held and its outcome are written and it becomes Executed.</summary>
    public class MeetingPlannedProcessForm : ActionEditForm
    {
        public MeetingPlannedProcessForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, CRMActionMeetingContainer Meeting)
            : base(MainForm, Role, Config, Meeting, "Провеждане на среща", CRMActionStatusTypes.Executed,
                  "ExecutedOn|Проведена на", "PreparationComments|Подготовка", "ExecutionComments|Резултат от срещата") { }
    }
}
