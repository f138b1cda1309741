using System.Linq;

using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.Email
{
    /// <summary>
    /// The CRM's e-mail send dialog: welnerio's EmailSendForm, whose recipients, subject and body can be
    /// read back after sending, so the caller records the message that went out.
    /// </summary>
    public class EmailSendForm2 : welnerio.CommonForms.EmailSendForm
    {
        public EmailSendForm2(IMainForm MainForm, RoleContainer Role) : base(MainForm, Role)
        {
        }

        string EditText(string Name)
        {
            return Controls.Find(Name, true).Select(c => c.Text).FirstOrDefault() ?? "";
        }

        public string GetTo()
        {
            return EditText("toEdit");
        }

        public string GetCc()
        {
            return EditText("ccEdit");
        }

        public string GetSubject()
        {
            return EditText("subjectEdit");
        }

        public string GetBody()
        {
            return GetHtmlBody().Length > 0 ? GetHtmlBody() : GetTxtBody();
        }
    }
}
