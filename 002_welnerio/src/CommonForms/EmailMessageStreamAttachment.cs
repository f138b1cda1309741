using enolasoapclient.AldedorSvc;
using System.IO;

namespace welnerio.CommonForms
{
    /// <summary>
    /// Прикачен файл към писмо: съдържание, име на файла и документът, от който идва (по желание).
    /// </summary>
    public class EmailMessageStreamAttachment
    {
        public Stream Attachment { get; set; }
        public string AttachmentName { get; set; }
        public NDocDTO NDoc { get; set; }
    }
}
