using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.Shipments.ShipmentEditors
{
    /// <summary>
    /// Edits the additional (Latin) data of a party and its loading or unloading point. SetData
    /// seeds the dialog; GetData returns the edited content after OK.
    /// </summary>
    public class LupAdditionalDataEditor : PlainEditForm
    {
        private LupAdditionalDataEditorContent content;

        public LupAdditionalDataEditor(IMainForm MainForm, RoleContainer Role)
        {
        }

        public void SetData(LupAdditionalDataEditorContent Content)
        {
            content = Content;
            Edit(content, content.Title);
        }

        public LupAdditionalDataEditorContent GetData()
        {
            return content;
        }
    }
}
