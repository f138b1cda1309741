/*
 * Shows one proforma invoice the same way as the invoice view: Rfl reads the proforma for a header
 * with number, date and customer and binds its content rows to a grid of text and net amount.
 */
using enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.AccountingDocuments.Editors
{
    /// <summary>
    /// Shows a proforma invoice and its rows, each with its service text and amount.
    /// </summary>
    public class ProformaEditor01Form : FdDocumentViewForm
    {
        private int proformaId;

        public ProformaEditor01Form(IMainForm MainForm, RoleContainer Role, int ProformaId, FdDocumentEditorFormSettings Settings)
            : base(MainForm, Role, "Проформа фактура", "Text", "Услуга", "NetAmount", "Сума")
        {
            proformaId = ProformaId;
        }

        protected override void Rfl()
        {
            // Runs on Load; if the proforma cannot be read, the base handler catches the exception
            // and the window opens empty.
            ProformaContainer proforma = service.LoadProforma(proformaId);
            headerLabel.Text = string.Format("Проформа {0} от {1}, клиент {2}", proforma.DocNum, proforma.DocDate, proforma.CustomerName);
            itemsBindingSource.DataSource = service.GetProformaContent(proformaId);
        }
    }
}
