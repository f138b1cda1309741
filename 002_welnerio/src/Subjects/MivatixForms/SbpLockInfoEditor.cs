using enolasoapclient.AldedorSvc;
using welnerio.Ents;

namespace welnerio.Subjects.MivatixForms
{
    /// <summary>
    /// Блокиране за промени: редактор на SbpSubjectLockInfo (SetData, ОК, GetData).
    /// </summary>
    public class SbpLockInfoEditor : PropertyEditor<SbpSubjectLockInfo>
    {
        public SbpLockInfoEditor(IMainForm MainForm, RoleContainer Role)
        {
            Text = "Блокиране за промени";
        }
    }
}
