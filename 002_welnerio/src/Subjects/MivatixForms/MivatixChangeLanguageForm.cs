/*
 * Shows the languages from CommonService in a selection list; SelectedLanguage is the current item
 * as a LanguageItem, or null when nothing is current or the item is of another type.
 */
using enolasoapclient.AldedorSvc;
using welnerio.CommonForms;
using welnerio.Services;

namespace welnerio.Subjects.MivatixForms
{
    /// <summary>
    /// Избор на език за кореспонденция.
    /// </summary>
    public class MivatixChangeLanguageForm : ListSelectForm
    {
        public MivatixChangeLanguageForm(IMainForm MainForm, RoleContainer Role, string LanguageCode)
        {
            Text = "Смяна на езика";
            SetItems(new CommonService(MainForm, Role).GetLanguages());
        }

        public LanguageItem SelectedLanguage
        {
            get { return Current as LanguageItem; }
        }
    }
}
