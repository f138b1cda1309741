using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using calverix.Utils;

namespace calverix.QuataZa.Editors
{
    /// <summary>
    /// Избор на шаблон за имейл подпис от шаблоните в Exchange; GetSelected дава избрания.
    /// </summary>
    public class SelectEmailSignatureTemplateForm : PlainDialog
    {
        public SelectEmailSignatureTemplateForm(IMainForm MainForm, RoleContainer Role)
        {
            Text = "Избор на шаблон за подпис";
            ShowItems(new ExchangeWebService(MainForm, Role).EnumSignatureTemplates(), false);
        }

        public EmailSignatureTemplate GetSelected()
        {
            return GetChosenItems<EmailSignatureTemplate>().Find(f => true);
        }
    }
}
