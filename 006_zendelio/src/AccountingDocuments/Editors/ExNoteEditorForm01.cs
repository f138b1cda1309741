/*
 * Shows one external note. The base form builds the grid from the field and caption pairs given
 * here. On Load, Rfl reads the note for the header line and the note's obligations for the rows.
 */
using enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.AccountingDocuments.Editors
{
    /// <summary>
    /// Shows an external document (payment note, advance entry) and its finance positions.
    /// </summary>
    public class ExNoteEditorForm01 : FdDocumentViewForm
    {
        private int externalNoteId;

        public ExNoteEditorForm01(IMainForm MainForm, RoleContainer Role, int ExternalNoteId)
            : base(MainForm, Role, "Външен документ", "ArticleName", "Услуга", "SupplierName", "Доставчик", "CustomerName", "Клиент", "Amount", "Сума", "CurrencyCode", "Валута")
        {
            externalNoteId = ExternalNoteId;
        }

        protected override void Rfl()
        {
            // If this call throws, or the note comes back null, the base Load handler catches the
            // exception, and the header and grid stay empty.
            ExternalNoteContainer note = service.LoadExternalNote(externalNoteId);
            headerLabel.Text = string.Format("Документ {0} от {1}", note.DocNum, note.DocDate);
            itemsBindingSource.DataSource = service.GetExternalNoteObligations(externalNoteId);
        }
    }
}
