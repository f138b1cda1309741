using enolasoapclient.AldedorSvc;
using welnerio.Ents;

namespace welnerio.Subjects.MivatixForms
{
    /// <summary>
    /// Отмяна на забрана: редактор на SbpSubjectBanInfoItem (SetData, ОК, GetData).
    /// </summary>
    public class SbpBanReSetEditor : PropertyEditor<SbpSubjectBanInfoItem>
    {
        public SbpBanReSetEditor(IMainForm MainForm, RoleContainer Role)
        {
            Text = "Отмяна на забрана";
        }
    }
}
