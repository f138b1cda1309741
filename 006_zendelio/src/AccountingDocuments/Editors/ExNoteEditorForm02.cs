/*
 * Shows one external note like the first variant, except that the grid's columns are worked out
 * from the settings. That happens before the base constructor runs, so Columns has to be static.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.AccountingDocuments.Editors
{
    /// <summary>
    /// Shows an external note (e.g. a penalty document) by its document id and its finance
    /// positions; the settings decide whether the unit price is shown.
    /// </summary>
    public class ExNoteEditorForm02 : FdDocumentViewForm
    {
        private int externalNoteId;

        public ExNoteEditorForm02(IMainForm MainForm, RoleContainer Role, int ExternalNoteId, ExNoteEditorForm02Settings Settings)
            : base(MainForm, Role, "Външен документ", Columns(Settings))
        {
            // Kept for Rfl, which runs on Load, after this constructor has finished.
            externalNoteId = ExternalNoteId;
        }

        /// <summary>
        /// Builds the field and caption pairs in display order. With ShowUnitPrice set, unit price
        /// and quantity go between the parties and the amount, giving 14 strings and seven columns
        /// instead of 10 strings and five. Null settings count as not set.
        /// </summary>
        private static string[] Columns(ExNoteEditorForm02Settings Settings)
        {
            List<string> columns = new List<string>() { "ArticleName", "Услуга", "SupplierName", "Доставчик", "CustomerName", "Клиент" };
            if (Settings != null && Settings.ShowUnitPrice)
            {
                columns.AddRange(new string[] { "UnitPrice", "Ед. цена", "Quantity", "Количество" });
            }
            columns.AddRange(new string[] { "Amount", "Сума", "CurrencyCode", "Валута" });
            return columns.ToArray();
        }

        protected override void Rfl()
        {
            ExternalNoteContainer note = service.LoadExternalNote(externalNoteId);
            headerLabel.Text = string.Format("Документ {0} от {1}", note.DocNum, note.DocDate);
            itemsBindingSource.DataSource = service.GetExternalNoteObligations(externalNoteId);
        }
    }
}
