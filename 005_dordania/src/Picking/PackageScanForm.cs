/*
 * Asks for a package barcode in a small modal dialog. Before showing the dialog, the caller can
 * set the label text through PackingBarcodeLabel. OK or Enter copies the typed text into
 * PackingBarcode and closes with OK. Cancel or Esc closes without touching PackingBarcode.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dordania.Picking
{
    /// <summary>
    /// Сканиране на баркод на опаковка
    /// </summary>
    public class PackageScanForm : XtraForm
    {
        private LabelControl packingBarcodeLabel;
        private TextEdit barcodeEdit;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        /// <summary>
        /// Баркод на опаковката: подаденият се показва, върнатият е сканираният
        /// </summary>
        public string PackingBarcode { get; set; }

        /// <summary>
        /// Writes straight through to the label, replacing its default text.
        /// </summary>
        public string PackingBarcodeLabel
        {
            get { return packingBarcodeLabel.Text; }
            set { packingBarcodeLabel.Text = value; }
        }

        public PackageScanForm()
        {
            Text = "Сканиране на опаковка";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 120);
            packingBarcodeLabel = new LabelControl() { Left = 12, Top = 12, Width = 370, Text = "Опаковка:" };
            barcodeEdit = new TextEdit() { Left = 12, Top = 40, Width = 370 };
            btnOk = new SimpleButton() { Left = 216, Top = 80, Width = 80, Text = "OK" };
            btnCancel = new SimpleButton() { Left = 302, Top = 80, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) =>
            {
                // PackingBarcode is assigned only here, so after Cancel it still holds whatever
                // the caller set; empty text still closes with OK and an empty barcode.
                PackingBarcode = barcodeEdit.Text;
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { packingBarcodeLabel, barcodeEdit, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            // Focus is set on Shown rather than in the constructor, once the text box is visible
            // and can take it, so input goes there without a click.
            Shown += (s, e) => barcodeEdit.Focus();
        }
    }
}
