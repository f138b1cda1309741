/*
 * Builds a small date dialog in code from a SelectDateFormSettings: two labels, a date editor and
 * OK/Cancel buttons. The caller shows it modally and reads the chosen value with GetDate.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace welnerio.CommonForms
{
    /// <summary>
    /// Текстовете и началната дата на SelectDateForm.
    /// </summary>
    public class SelectDateFormSettings
    {
        public string Label1Text { get; set; }

        public string Label2Text { get; set; }

        /// <summary>
        /// This default is taken when the settings object is created, but the form uses it only if
        /// SetInitialDate is true.
        /// </summary>
        public DateTime InitialDate { get; set; } = DateTime.Now;

        public bool SetInitialDate { get; set; }
    }

    /// <summary>
    /// Избор на дата и час с OK/Отказ.
    /// </summary>
    public class SelectDateForm : XtraForm
    {
        private readonly DateEdit dateEdit;

        public SelectDateForm(SelectDateFormSettings Settings)
        {
            Text = "Избор на дата";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 150);
            var label1 = new LabelControl { Text = Settings.Label1Text ?? "", Left = 12, Top = 12, Width = 336, AutoSizeMode = LabelAutoSizeMode.None };
            var label2 = new LabelControl { Text = Settings.Label2Text ?? "", Left = 12, Top = 48 };
            dateEdit = new DateEdit { Left = 12, Top = 68, Width = 200 };
            // Without SetInitialDate, the editor starts at the moment the form is built, and any
            // InitialDate value is ignored.
            dateEdit.EditValue = Settings.SetInitialDate ? Settings.InitialDate : DateTime.Now;
            // Each button carries a DialogResult, so clicking it closes the modal dialog with that
            // result without a click handler. AcceptButton and CancelButton below map Enter and
            // Esc to them.
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Left = 192, Top = 110 };
            var cancel = new SimpleButton { Text = "Отказ", DialogResult = DialogResult.Cancel, Left = 274, Top = 110 };
            Controls.AddRange(new Control[] { label1, label2, dateEdit, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public DateTime GetDate()
        {
            // The editor's value is returned however the dialog closed, so only the caller's check
            // of DialogResult tells OK from Cancel.
            return dateEdit.DateTime;
        }
    }
}
