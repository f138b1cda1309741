using enolasoapclient.AldedorSvc;
using welnerio.Ents;

namespace welnerio.Subjects.MivatixForms
{
    /// <summary>
    /// Налагане на забрана: редактор на SbpSubjectBanInfoItem (SetData, ОК, GetData).
    /// </summary>
    public class SbpBanSetEditor : PropertyEditor<SbpSubjectBanInfoItem>
    {
        public SbpBanSetEditor(IMainForm MainForm, RoleContainer Role)
        {
            Text = "Налагане на забрана";
        }
    }
}
