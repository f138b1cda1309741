using enolasoapclient.AldedorSvc;
using welnerio.Ents;

namespace welnerio.Subjects.MivatixForms
{
    /// <summary>
    /// Кредитна експозиция: редактор на SbpSubjectCreditExposition (SetData, ОК, GetData).
    /// </summary>
    public class SbpCreditExpositionEditor : PropertyEditor<SbpSubjectCreditExposition>
    {
        public SbpCreditExpositionEditor(IMainForm MainForm, RoleContainer Role)
        {
            Text = "Кредитна експозиция";
        }
    }
}
