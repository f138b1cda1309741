/*
 * Loads the edit history of one subject from CommonService once, in the constructor, and shows the
 * reply as the edited object of a property editor.
 */
using enolasoapclient.AldedorSvc;
using welnerio.Ents;
using welnerio.Services;

namespace welnerio.Subjects.Other
{
    /// <summary>
    /// Преглед на историята на редакциите на фирма.
    /// </summary>
    public class SubjectHistoryBrowser : PropertyEditor
    {
        public SubjectHistoryBrowser(IMainForm MainForm, RoleContainer Role, int SubjectId)
        {
            Text = "История на редакциите";
            EditedObject = new CommonService(MainForm, Role).MivatixGetHistoryCompany(new GetSubjectHistoryReq() { SubjectId = SubjectId });
        }
    }
}
