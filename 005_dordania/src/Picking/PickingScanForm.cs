/*
 * Asks for an article barcode during picking and reports the user's choice through DialogResult.
 * OK stores the text box in Barcode. Abort comes from the storno button, and Cancel comes from the
 * end button or Esc. The package line is filled only when PackageId is not null or empty.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace dordania.Picking
{
    /// <summary>
    /// Сканиране на баркод на артикул при събиране. OK - сканиран баркод, Abort - преминаване към
    /// сторно, Cancel - край на сканирането.
    /// </summary>
    public class PickingScanForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private IMessageReceiver owner;
        private TextEdit barcodeEdit;

        public string Barcode { get; set; }

        /// <param name="PackageId">опаковката, в която се събира; null при събиране без опаковки</param>
        public PickingScanForm(IMainForm MainForm, RoleContainer Role, IMessageReceiver Owner, string PackageId)
        {
            mainForm = MainForm;
            role = Role;
            owner = Owner;

            Text = "Сканиране на артикул";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 130);
            var packageLabel = new LabelControl() { Left = 12, Top = 12, Width = 370,
                Text = string.IsNullOrEmpty(PackageId) ? "" : string.Format("Опаковка: {0}", PackageId) };
            var label = new LabelControl() { Left = 12, Top = 34, Width = 370, Text = "Баркод:" };
            barcodeEdit = new TextEdit() { Left = 12, Top = 56, Width = 370 };
            var btnOk = new SimpleButton() { Left = 130, Top = 92, Width = 80, Text = "OK" };
            // DialogResult Abort closes the modal dialog with no handler of its own, and Barcode
            // is not set on this path.
            var btnStorno = new SimpleButton() { Left = 216, Top = 92, Width = 80, Text = "Сторно", DialogResult = DialogResult.Abort };
            var btnCancel = new SimpleButton() { Left = 302, Top = 92, Width = 80, Text = "Край", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) =>
            {
                // Barcode changes only on OK, so after Abort or Cancel it keeps its previous
                // value.
                Barcode = barcodeEdit.Text;
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { packageLabel, label, barcodeEdit, btnOk, btnStorno, btnCancel });
            // Enter triggers the OK handler, so a scanner that sends Enter after the code submits
            // it at once.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Shown += (s, e) => barcodeEdit.Focus();
        }
    }
}
