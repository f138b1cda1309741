using enolasoapclient.AldedorSvc;

namespace welnerio.Subjects.Inserts
{
    /// <summary>
    /// Членовете на група субекти; групата се избира с Refill.
    /// </summary>
    public class SubjectsGroupListBrowser : GroupListBrowser
    {
        public SubjectsGroupListBrowser(IMainForm MainForm, RoleContainer Role) : base(MainForm, Role)
        {
        }
    }
}
