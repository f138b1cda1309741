/*
 * Asks for one article barcode during receiving and hands it back through Barcode. The caller
 * tells OK (barcode entered), Abort (switch to reversal) and Cancel (stop scanning) apart by
 * DialogResult.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dordania.Receiving
{
    /// <summary>
    /// Сканиране на баркод на артикул при приемане. OK - сканиран баркод, Abort - преминаване към
    /// сторно, Cancel - край на сканирането.
    /// </summary>
    public class ReceivingScanForm : XtraForm
    {
        private TextEdit barcodeEdit;

        /// <summary>
        /// Set only when OK is clicked, from the raw editor text, so it may be empty or padded;
        /// after Abort or Cancel it keeps its earlier value.
        /// </summary>
        public string Barcode { get; set; }

        public ReceivingScanForm()
        {
            Text = "Сканиране на артикул";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 110);
            var label = new LabelControl() { Left = 12, Top = 12, Width = 370, Text = "Баркод:" };
            barcodeEdit = new TextEdit() { Left = 12, Top = 36, Width = 370 };
            var btnOk = new SimpleButton() { Left = 130, Top = 72, Width = 80, Text = "OK" };
            var btnStorno = new SimpleButton() { Left = 216, Top = 72, Width = 80, Text = "Сторно", DialogResult = DialogResult.Abort };
            var btnCancel = new SimpleButton() { Left = 302, Top = 72, Width = 80, Text = "Край", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) =>
            {
                Barcode = barcodeEdit.Text;
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { label, barcodeEdit, btnOk, btnStorno, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            // Focus goes to the barcode editor once the form is shown, so typed or scanned input
            // lands there.
            Shown += (s, e) => barcodeEdit.Focus();
        }
    }
}
