/*
 * Shows a caption and a message in large type with OK and Cancel buttons. The caller reads the
 * choice from ShowDialog; Enter maps to OK and Esc to Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dordania.Receiving.Projects.ELLERIX
{
    /// <summary>
    /// Съобщение с едър шрифт (за работа на терминал) с потвърждение OK/Отказ
    /// </summary>
    public class LargeMessageBox : XtraForm
    {
        public LargeMessageBox(string Caption, string Message)
        {
            Text = Caption;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(600, 260);
            // The message sits in a fixed 576 by 180 area at 16 points and wraps inside it.
            var messageLabel = new Label() { Left = 12, Top = 12, Width = 576, Height = 180, Text = Message,
                Font = new Font(FontFamily.GenericSansSerif, 16F) };
            var btnOk = new SimpleButton() { Left = 376, Top = 204, Width = 100, Height = 44, Text = "OK", DialogResult = DialogResult.OK };
            var btnCancel = new SimpleButton() { Left = 488, Top = 204, Width = 100, Height = 44, Text = "Отказ", DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { messageLabel, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }
    }
}
