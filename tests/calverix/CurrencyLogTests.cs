/*
 * Saves a template with one rate, opens the currency log page and answers its new-log dialog with
 * a chosen day. After the button click, the new day is selected in the dates list and the refill
 * timer's handler is run directly. The rates list must then show the template's rate for that day.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Editors;
using calverix.QuataZa.Inserts.Common;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's currency rates log: a new log for a chosen day is made from the template and
    /// that day's rates are listed.
    /// </summary>
    public class CalverixCurrencyLogTests
    {
        [Fact]
        public void NewLogOfADayListsTheTemplateRates()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new CurrencyLogControl())
            {
                // One EUR rate with its fixing; the expected list below is built from it.
                server.Store.Save(new CurrencyLogTemplate { CurrencyLog = new System.Collections.Generic.List<CurrencyLogContainer> { new CurrencyLogContainer { A3Code = "EUR", Ratio = 1, Fixing = 1.95583m, ReverseFixing = 0.511292m } } });
                panel.Exec(host, server.MainForm, server.Role);
                var day = new DateTime(2026, 12, 13);
                // When the new-log dialog shows, its private date picker gets the day and the
                // dialog is accepted.
                Dialogs.OnShown<NewCurrencyLog>(form =>
                {
                    ((DateTimePicker)typeof(NewCurrencyLog).GetField("dateEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Value = day;
                    form.DialogResult = DialogResult.OK;
                });

                ((DevExpress.XtraBars.BarItem)typeof(CurrencyLogControl).GetField("btnNewCurrencyLog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel)).PerformClick();
                // The dates the page lists; the new day must be among them.
                var dates = (BindingSource)typeof(CurrencyLogControl).GetField("datesBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                // FindIndex compares only the date part, and gives -1 if the new day was not
                // listed.
                dates.Position = dates.Cast<CurrencyLogDate>().ToList().FindIndex(d => d.BegDate.Date == day);
                // Runs the refill timer's handler at once instead of waiting for the timer.
                typeof(CurrencyLogControl).GetMethod("currencyLogRefill_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { null, EventArgs.Empty });

                Assert.Empty(server.Errors);
                var rates = (BindingSource)typeof(CurrencyLogControl).GetField("currencyLogsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                // Invariant culture keeps "." as the separator on any machine: 1.95583m gives "EUR
                // 1.95583".
                Assert.Equal(new[] { "EUR 1.95583" }, rates.Cast<CurrencyLogContainer>().Select(r => r.A3Code + " " + r.Fixing.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            }
        }
    }
}
