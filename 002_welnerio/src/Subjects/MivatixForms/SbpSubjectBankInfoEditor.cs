using enolasoapclient.AldedorSvc;
using welnerio.Ents;

namespace welnerio.Subjects.MivatixForms
{
    /// <summary>
    /// Банкова сметка: редактор на SbpSubjectBankInfoItem (SetData, ОК, GetData).
    /// </summary>
    public class SbpSubjectBankInfoEditor : PropertyEditor<SbpSubjectBankInfoItem>
    {
        public SbpSubjectBankInfoEditor(IMainForm MainForm, RoleContainer Role)
        {
            Text = "Банкова сметка";
        }
    }
}
