/*
 * A three-button dialog for the next step of sorting. Each button closes the dialog with its own
 * DialogResult, which the caller reads from ShowDialog: OK means the same article, Yes means
 * another article, Cancel means stop.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dordania.Receiving.Projects.ELLERIX
{
    /// <summary>
    /// Избор на следваща стъпка при сортиране: OK - същият артикул, Yes - избор на друг артикул,
    /// Cancel - прекъсване.
    /// </summary>
    public class DeliveryNextStepForm : XtraForm
    {
        public DeliveryNextStepForm()
        {
            Text = "Следваща стъпка";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 80);
            var btnSame = new SimpleButton() { Left = 12, Top = 20, Width = 126, Height = 40, Text = "Същият артикул", DialogResult = DialogResult.OK };
            var btnSelect = new SimpleButton() { Left = 146, Top = 20, Width = 126, Height = 40, Text = "Друг артикул", DialogResult = DialogResult.Yes };
            var btnCancel = new SimpleButton() { Left = 280, Top = 20, Width = 126, Height = 40, Text = "Прекъсване", DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { btnSame, btnSelect, btnCancel });
            // Enter picks the same article and Esc maps to Cancel.
            AcceptButton = btnSame;
            CancelButton = btnCancel;
        }
    }
}
