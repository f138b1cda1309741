using enolasoapclient.AldedorSvc;
using welnerio.Ents;

namespace welnerio.Subjects.MivatixForms
{
    /// <summary>
    /// Комуникационна група: редактор на SbpComm (SetData, ОК, GetData).
    /// </summary>
    public class SbpCommEditor : PropertyEditor<SbpComm>
    {
        public SbpCommEditor(IMainForm MainForm, RoleContainer Role)
        {
            Text = "Комуникационна група";
        }

        // Mivatix и IsNew не се редактират тук; редактира се само групата
        public void SetData(SbpComm Data, Mivatix Mivatix, bool IsNew)
        {
            SetData(Data);
        }
    }
}
