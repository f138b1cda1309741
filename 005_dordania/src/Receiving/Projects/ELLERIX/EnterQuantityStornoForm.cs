/*
 * Confirms a storno of a sorted quantity. The caller fills the article text and quantity, may lock
 * the quantity, and reads the quantity back after OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dordania.Receiving.Projects.ELLERIX
{
    /// <summary>
    /// Потвърждаване на сторниране на количество от сортирането
    /// </summary>
    public class EnterQuantityStornoForm : XtraForm
    {
        private LabelControl articleLabel;
        private SpinEdit quantityEdit;

        public EnterQuantityStornoForm()
        {
            Text = "Сторно";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 150);
            articleLabel = new LabelControl() { Left = 12, Top = 12, Width = 396, Height = 48 };
            quantityEdit = new SpinEdit() { Left = 120, Top = 70, Width = 288 };
            // OK closes the dialog directly with no check, so the caller must validate the value
            // GetQuantity returns.
            var btnOk = new SimpleButton() { Left = 242, Top = 110, Width = 80, Text = "Сторно", DialogResult = DialogResult.OK };
            var btnCancel = new SimpleButton() { Left = 328, Top = 110, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { articleLabel,
                new LabelControl() { Left = 12, Top = 73, Width = 100, Text = "Количество:" }, quantityEdit,
                btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        public void SetArticleLabel(string Text)
        {
            articleLabel.Text = Text;
        }

        public void SetQuantity(int Quantity)
        {
            quantityEdit.Value = Quantity;
        }

        /// <summary>
        /// With the field disabled, the caller can fix the quantity and the user can only confirm
        /// or cancel.
        /// </summary>
        public void SetQuantityEditEnabled(bool Enabled)
        {
            quantityEdit.Enabled = Enabled;
        }

        public int GetQuantity()
        {
            // The decimal value is cast to int, so any fraction is dropped.
            return (int)quantityEdit.Value;
        }
    }
}
