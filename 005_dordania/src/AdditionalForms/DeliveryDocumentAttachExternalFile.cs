/*
 * Asks for the title of an external file being attached to a delivery paper document and stores it
 * in the passed container. The title is written, trimmed, only when it is not blank, and the
 * dialog then closes with OK. Cancel leaves the container's title unchanged.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace dordania.AdditionalForms
{
    /// <summary>
    /// Данни за прикачван външен файл към документ за доставка: заглавие на документа
    /// </summary>
    public class DeliveryDocumentAttachExternalFile : XtraForm
    {
        private IMainForm mainForm;
        private DeliveryPaperDocumentContainer document;
        private TextEdit titleEdit;

        public DeliveryDocumentAttachExternalFile(IMainForm MainForm, DeliveryPaperDocumentContainer Document)
        {
            mainForm = MainForm;
            document = Document;

            Text = "Прикачване на файл";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 90);
            titleEdit = new TextEdit() { Left = 100, Top = 12, Width = 308 };
            // OK carries no DialogResult, so the dialog closes only after the click handler
            // accepts the title.
            var btnOk = new SimpleButton() { Left = 242, Top = 52, Width = 80, Text = "Напред" };
            var btnCancel = new SimpleButton() { Left = 328, Top = 52, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) =>
            {
                // A blank or whitespace-only title logs an error and keeps the dialog open.
                if (titleEdit.Text.Trim().Length == 0)
                {
                    mainForm.GetLogger().LogError("Моля въведете заглавие на документа", true);
                    return;
                }
                // Stored trimmed, so surrounding spaces never reach the document title.
                document.Title = titleEdit.Text.Trim();
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] {
                new LabelControl() { Left = 12, Top = 15, Width = 80, Text = "Заглавие:" }, titleEdit,
                btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }
    }
}
