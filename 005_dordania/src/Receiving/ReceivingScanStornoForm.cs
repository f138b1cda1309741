/*
 * Asks for the barcode of an article to reverse during receiving. OK returns it through Barcode,
 * and Cancel ends without one. It matches ReceivingScanForm except that there is no Abort button.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dordania.Receiving
{
    /// <summary>
    /// Сканиране на баркод на артикул за сторниране при приемане. OK - сканиран баркод, Cancel - отказ.
    /// </summary>
    public class ReceivingScanStornoForm : XtraForm
    {
        private TextEdit barcodeEdit;

        /// <summary>
        /// Assigned only on OK and not trimmed; read it only after DialogResult.OK.
        /// </summary>
        public string Barcode { get; set; }

        public ReceivingScanStornoForm()
        {
            Text = "Сторно - сканиране на артикул";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 110);
            var label = new LabelControl() { Left = 12, Top = 12, Width = 370, Text = "Баркод:" };
            barcodeEdit = new TextEdit() { Left = 12, Top = 36, Width = 370 };
            var btnOk = new SimpleButton() { Left = 130, Top = 72, Width = 80, Text = "OK" };
            var btnCancel = new SimpleButton() { Left = 302, Top = 72, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) =>
            {
                Barcode = barcodeEdit.Text;
                DialogResult = DialogResult.OK;
            };
            // Enter confirms through AcceptButton and Esc cancels through CancelButton.
            Controls.AddRange(new Control[] { label, barcodeEdit, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Shown += (s, e) => barcodeEdit.Focus();
        }
    }
}
