/*
 * Asks for the label count of one article, the first item of the given request, and marks it for
 * printing. The count is written into that item only when the user confirms a value of 1 or more.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;

namespace dordania.AdditionalForms
{
    /// <summary>
    /// Печат на баркод етикети за един артикул: въвежда се броят етикети. Промяната се пише в
    /// първия ред на подадената заявка.
    /// </summary>
    public class PrintArticleBarcodesSingle : XtraForm
    {
        private GetArticleLabelsRequestItem item;
        private SpinEdit labelCountEdit;

        public PrintArticleBarcodesSingle(GetArticleLabelsRequest Request)
        {
            // Requires at least one item in Request.Items. Any further items are neither shown nor
            // changed.
            item = Request.Items[0];

            Text = "Печат на баркод етикети";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(440, 130);
            var captionLabel = new LabelControl() { Left = 12, Top = 12, Width = 416, Height = 36, Text = item.ArticleCaption };
            labelCountEdit = new SpinEdit() { Left = 140, Top = 54, Width = 288 };
            labelCountEdit.Value = item.LabelCount;
            var btnOk = new SimpleButton() { Left = 262, Top = 92, Width = 80, Text = "Печат" };
            var btnCancel = new SimpleButton() { Left = 348, Top = 92, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) =>
            {
                // A count below 1 leaves the dialog open without a message.
                if (labelCountEdit.Value < 1) return;
                // The decimal spin value is truncated toward zero, so 2.7 would give 2 labels.
                item.LabelCount = (int)labelCountEdit.Value;
                // Marks the item as chosen for printing, the same flag the multi-article form
                // exposes as the Печат column.
                item.IsSelected = true;
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { captionLabel,
                new LabelControl() { Left = 12, Top = 57, Width = 120, Text = "Брой етикети:" }, labelCountEdit,
                btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }
    }
}
