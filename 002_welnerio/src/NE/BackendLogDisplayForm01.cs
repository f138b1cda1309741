using enolasoapclient.AldedorSvc;
using welnerio.CommonForms;

namespace welnerio.NE
{
    /// <summary>
    /// Показва стъпките на отговора на сървъра (ProcedureLog) за преглед.
    /// </summary>
    public class BackendLogDisplayForm01 : ListSelectForm
    {
        public BackendLogDisplayForm01(string Scope)
        {
            Text = Scope;
            SetViewOnly();
        }

        public void SetLogDTO(ProcedureLog Log)
        {
            SetItems(Log.ProcedureStepLog);
        }
    }
}
