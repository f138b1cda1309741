/*
 * Lets the user choose the period for a stock-and-movement report, either today only or a from-to
 * range. The choice is written into the report object passed in. Nothing is written unless OK
 * passes the range check, so after Cancel the report keeps its earlier values.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace dordania.Reports
{
    /// <summary>
    /// Период на справка за наличност и движение: към днешна дата или от дата до дата. Изборът се
    /// пише в подадената справка.
    /// </summary>
    public class InventoryMovementReportWizard : XtraForm
    {
        /// <summary>
        /// The caller's object; the OK handler changes it in place rather than returning new
        /// settings.
        /// </summary>
        private InventoryMovementReport report;
        private CheckEdit isForTodayEdit;
        private DateEdit begDateEdit;
        private DateEdit endDateEdit;

        public InventoryMovementReportWizard(IMainForm MainForm, WmsWarehouseConfig Config, InventoryMovementReport Report)
        {
            report = Report;

            Text = "Справка за наличност и движение";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 150);
            isForTodayEdit = new CheckEdit() { Left = 12, Top = 12, Width = 376, Text = "Към днешна дата" };
            begDateEdit = new DateEdit() { Left = 120, Top = 42, Width = 268 };
            endDateEdit = new DateEdit() { Left = 120, Top = 72, Width = 268 };
            // Captured once when the form is built; the default range and the today-only values
            // both use this same date.
            DateTime today = DateTime.Today;
            // The default range is the current month so far: opened on the 17th, it runs from the
            // 1st to the 17th.
            begDateEdit.DateTime = new DateTime(today.Year, today.Month, 1);
            endDateEdit.DateTime = today;
            // The box starts unchecked, so both date editors start enabled; checking it disables
            // them.
            isForTodayEdit.CheckedChanged += (s, e) =>
            {
                begDateEdit.Enabled = !isForTodayEdit.Checked;
                endDateEdit.Enabled = !isForTodayEdit.Checked;
            };
            var btnOk = new SimpleButton() { Left = 222, Top = 110, Width = 80, Text = "OK" };
            var btnCancel = new SimpleButton() { Left = 308, Top = 110, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) =>
            {
                // The range is checked only when a range is used; equal start and end dates pass.
                if (!isForTodayEdit.Checked && begDateEdit.DateTime > endDateEdit.DateTime)
                {
                    XtraMessageBox.Show("Началната дата е след крайната", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                report.IsForToday = isForTodayEdit.Checked;
                // .Date drops any time part from the editor; in today mode both ends get the same
                // date.
                report.BegDate = isForTodayEdit.Checked ? today : begDateEdit.DateTime.Date;
                report.EndDate = isForTodayEdit.Checked ? today : endDateEdit.DateTime.Date;
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { isForTodayEdit,
                new LabelControl() { Left = 12, Top = 45, Width = 100, Text = "От дата:" }, begDateEdit,
                new LabelControl() { Left = 12, Top = 75, Width = 100, Text = "До дата:" }, endDateEdit,
                btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }
    }
}
