/*
 * Provides a general two-date period picker. SelectDatesFormSettings supplies the starting dates
 * and two caption lines. After OK the form returns the chosen dates through GetBegDate and
 * GetEndDate. OK is refused while the start is after the end.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dordania
{
    /// <summary>
    /// Настройки на формата за избор на период
    /// </summary>
    public class SelectDatesFormSettings
    {
        /// <summary>
        /// Read only by the SelectDatesForm constructor; changing these afterwards has no effect on
        /// an open form.
        /// </summary>
        public DateTime BegDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Label1Text { get; set; }
        public string Label2Text { get; set; }
    }

    /// <summary>
    /// Избор на период (начална и крайна дата) за справка
    /// </summary>
    public class SelectDatesForm : XtraForm
    {
        private DateEdit begDateEdit;
        private DateEdit endDateEdit;

        public SelectDatesForm(SelectDatesFormSettings Settings)
        {
            // Label1Text serves as both the window title and the first caption line.
            Text = Settings.Label1Text;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 170);
            var label1 = new LabelControl() { Left = 12, Top = 12, Width = 370, Text = Settings.Label1Text };
            var label2 = new LabelControl() { Left = 12, Top = 36, Width = 370, Text = Settings.Label2Text };
            begDateEdit = new DateEdit() { Left = 120, Top = 64, Width = 262 };
            endDateEdit = new DateEdit() { Left = 120, Top = 94, Width = 262 };
            begDateEdit.DateTime = Settings.BegDate;
            endDateEdit.DateTime = Settings.EndDate;
            var btnOk = new SimpleButton() { Left = 216, Top = 132, Width = 80, Text = "OK" };
            var btnCancel = new SimpleButton() { Left = 302, Top = 132, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) =>
            {
                // Compares date parts only, so the same day with different times passes, and an
                // equal start and end is accepted.
                if (GetBegDate() > GetEndDate())
                {
                    XtraMessageBox.Show("Началната дата е след крайната", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] {
                label1, label2,
                new LabelControl() { Left = 12, Top = 67, Width = 100, Text = "От дата:" }, begDateEdit,
                new LabelControl() { Left = 12, Top = 97, Width = 100, Text = "До дата:" }, endDateEdit,
                btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Both getters return the editor date without its time part; callers read them once the
        /// dialog has closed with OK.
        /// </summary>
        public DateTime GetBegDate()
        {
            return begDateEdit.DateTime.Date;
        }

        public DateTime GetEndDate()
        {
            return endDateEdit.DateTime.Date;
        }
    }
}
