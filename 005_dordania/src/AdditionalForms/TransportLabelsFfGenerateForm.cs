/*
 * Asks for a number of free-form transport labels. The caller may prefill it with SetLabelCount
 * before showing the dialog and reads it with GetLabelCount after an OK result. OK closes the
 * dialog only when the count is at least 1.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dordania.AdditionalForms
{
    /// <summary>
    /// Брой транспортни етикети (свободна форма) за документ за експедиция
    /// </summary>
    public class TransportLabelsFfGenerateForm : XtraForm
    {
        private SpinEdit labelCountEdit;

        public TransportLabelsFfGenerateForm()
        {
            Text = "Транспортни етикети";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 90);
            labelCountEdit = new SpinEdit() { Left = 140, Top = 12, Width = 208 };
            var btnOk = new SimpleButton() { Left = 182, Top = 52, Width = 80, Text = "OK" };
            var btnCancel = new SimpleButton() { Left = 268, Top = 52, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) =>
            {
                // A count below 1 leaves the dialog open without a message.
                if (GetLabelCount() < 1) return;
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] {
                new LabelControl() { Left = 12, Top = 15, Width = 120, Text = "Брой етикети:" }, labelCountEdit,
                btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Meant to be called before ShowDialog to prefill the spin editor.
        /// </summary>
        public void SetLabelCount(int Count)
        {
            labelCountEdit.Value = Count;
        }

        public int GetLabelCount()
        {
            // The decimal value is truncated toward zero, so 3.9 gives 3.
            return (int)labelCountEdit.Value;
        }
    }
}
