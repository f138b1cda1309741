/*
 * Plain settings object carrying one boolean flag, false until set.
 */
namespace zendelio.AccountingDocuments.Editors
{
    public class FdDocumentEditorFormSettings
    {
        public bool ShowUnitPrice { get; set; }

        public FdDocumentEditorFormSettings()
        {

        }

    }
}
