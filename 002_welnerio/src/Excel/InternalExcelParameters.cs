/*
 * Groups a title and file name, a mail subject, text and HTML bodies, To and Cc text, and the main
 * form and role into one parameter object.
 */
using enolasoapclient.AldedorSvc;

namespace welnerio.Excel
{
    public class InternalExcelParameters
    {
        public string Title { get; set; }
        public string FileName { get; set; }

        public string MailSubject { get; set; }
        public string MailTextBody { get; set; }
        public string MailHtmlBody { get; set; }
        public string MailTo { get; set; }
        public string MailCc { get; set; }

        public IMainForm MainForm { get; set; }
        public RoleContainer Role { get; set; }
    }
}
