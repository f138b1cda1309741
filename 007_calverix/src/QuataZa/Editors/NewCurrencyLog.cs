/*
 * Asks for the date of a new set of currency rates, starting at today's date, and hands the
 * picker's value back through GetSelectedDate.
 */
using System;
using System.Windows.Forms;
using calverix.Utils;

namespace calverix.QuataZa.Editors
{
    /// <summary>
    /// Дата на новите валутни курсове; GetSelectedDate дава избраната.
    /// </summary>
    public class NewCurrencyLog : PlainDialog
    {
        private DateTimePicker dateEdit = new DateTimePicker { Dock = DockStyle.Top, Value = DateTime.Today };

        public NewCurrencyLog()
        {
            Text = "Нови валутни курсове";
            Height = 110;
            Controls.Add(dateEdit);
        }

        public DateTime GetSelectedDate()
        {
            return dateEdit.Value;
        }
    }
}
