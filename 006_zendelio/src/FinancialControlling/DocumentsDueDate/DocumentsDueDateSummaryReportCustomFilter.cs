using System.Windows.Forms;
using DevExpress.XtraEditors;
using zendelio.Utils;

namespace zendelio.FinancialControlling.DocumentsDueDate
{
    /// <summary>
    /// Asks for a custom overdue range in days, from the low to the high limit. OK is refused while
    /// a limit is negative or the low limit is above the high one.
    /// </summary>
    public class DocumentsDueDateSummaryReportCustomFilter : XtraForm
    {
        private SpinEdit loLimitEdit;
        private SpinEdit hiLimitEdit;

        public DocumentsDueDateSummaryReportCustomFilter()
        {
            Text = "Просрочие в дни";
            Width = 350;
            Height = 150;
            StartPosition = FormStartPosition.CenterParent;

            PlainForms.AddOkCancel(this, (s, e) =>
            {
                if (!IsValidRange(GetLoLimit(), GetHiLimit()))
                {
                    XtraMessageBox.Show("Невалиден интервал.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            });
            hiLimitEdit = PlainForms.AddEdit<SpinEdit>(this, "До", null, null);
            loLimitEdit = PlainForms.AddEdit<SpinEdit>(this, "От", null, null);
        }

        public static bool IsValidRange(int LoLimit, int HiLimit)
        {
            return LoLimit >= 0 && HiLimit >= LoLimit;
        }

        public void SetLimits(int LoLimit, int HiLimit)
        {
            loLimitEdit.Value = LoLimit;
            hiLimitEdit.Value = HiLimit;
        }

        public int GetLoLimit()
        {
            return (int)loLimitEdit.Value;
        }

        public int GetHiLimit()
        {
            return (int)hiLimitEdit.Value;
        }
    }
}
