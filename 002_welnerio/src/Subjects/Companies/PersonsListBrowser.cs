/*
 * Loads the list of persons asynchronously. GetSubjectsList shows a wait panel and starts the
 * request with this browser as the receiver, and ProcessMessage takes the result back. The wait
 * panel closes on completion, on failure, on "Hide wait", or when starting the request throws.
 * Every message, handled or not, is then passed on to the outer receiver with this browser as the
 * sender.
 */
using enolasoapclient.AldedorSvc;
using System.Collections;
using welnerio.CommonForms;
using welnerio.Services;

namespace welnerio.Subjects.Companies
{
    /// <summary>
    /// Списък на физическите лица; GetSubjectsList го зарежда асинхронно.
    /// </summary>
    public class PersonsListBrowser : ListInsert, IMessageReceiver
    {
        private SubjectService service;
        private IMessageReceiver messageReceiver;
        private WaitComponent wait = new WaitComponent();

        public PersonsListBrowser(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver)
        {
            service = new SubjectService(MainForm, Role);
            messageReceiver = MessageReceiver;
        }

        public void GetSubjectsList(SubjectListFilterConditions Conditions)
        {
            try
            {
                wait.ShowPP(this, "Опресняване", "Извличане на списъка с лица...");
                // The filter buttons' conditions go as the restriction's scope: active, removed or all persons.
                AldedorListRestriction restriction = new AldedorListRestriction();
                // With null Conditions, or any other filter type, the scope stays at whatever a
                // new restriction holds by default.
                if (Conditions?.FilterType == SubjectListFiltersTypes.OnlyPersons_Active) { restriction.RestrictionScope = AldedorEnumsAldedorListScope.Active; }
                if (Conditions?.FilterType == SubjectListFiltersTypes.OnlyPersons_Deleted) { restriction.RestrictionScope = AldedorEnumsAldedorListScope.Removed; }
                if (Conditions?.FilterType == SubjectListFiltersTypes.All) { restriction.RestrictionScope = AldedorEnumsAldedorListScope.All; }
                service.GetAllPersonsAsync(restriction, this);
            }
            catch
            {
                // The error is not rethrown, so hiding the panel is the only effect here.
                wait.HidePP();
            }
        }

        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            switch (MessageText)
            {
                case "GetAllPersonsAsync completed":
                    wait.HidePP();
                    // Content that is not an IList reaches SetItems as null.
                    SetItems(MessageContent as IList);
                    break;
                case "Hide wait":
                case "GetAllPersonsAsync failed":
                    wait.HidePP();
                    break;
            }
            if (messageReceiver != null)
            {
                messageReceiver.ProcessMessage(MessageText, MessageContent, this);
            }
        }
    }
}
