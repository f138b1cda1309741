using enolasoapclient.AldedorSvc;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.Administrative
{
    /// <summary>
    /// Подробности за стъпка от изпълнението на процедура (само за преглед).
    /// </summary>
    public class ProcedureStepDetailsForm : PlainDialog
    {
        public ProcedureStepDetailsForm(ProcedureStepLogContainer Step)
        {
            Text = "Стъпка от процедура";
            EditItem(Step);
        }
    }
}
