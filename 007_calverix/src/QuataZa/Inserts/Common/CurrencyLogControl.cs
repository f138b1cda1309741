/*
 * Lets a user browse, create and edit daily currency rate logs and edit the template that new logs
 * start from, all through a remote common service. Exec must run first: it stores the main form
 * and role, builds the service, then loads the template and the list of log dates. Moving to
 * another date restarts a 250 ms timer whose tick loads that date's rates into the editable grid,
 * so scrolling quickly through dates ends in a single load. Creating a log starts from the
 * template, can overlay rates downloaded for today, and asks the service to generate the log for
 * the chosen day.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting.Export;
using enolasoapclient.AldedorSvc;

namespace calverix.QuataZa.Inserts.Common
{
    public partial class CurrencyLogControl : DevExpress.XtraEditors.XtraUserControl, welnerio.IQuataZaInsert
    {
        /// <summary>
        /// template is bound to the template grid, so edits change it in place. newCurrencyRates is
        /// used only while a log is being created. currencyLog holds the rates of the selected date
        /// and stays null until a date has been loaded.
        /// </summary>
        welnerio.IMainForm mainForm;
        RoleContainer role;
        welnerio.Services.CommonService service;
        CurrencyLogTemplate template;
        CurrencyLogTemplate newCurrencyRates;
        List<CurrencyLogContainer> currencyLog;

        public CurrencyLogControl()
        {
            InitializeComponent();

            // Tab headers are hidden, so the ribbon page handler is the only way to switch pages.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }
        private void LoadCurrencyLogDates()
        {
            try
            {
                datesBindingSource.Clear();

                IList<CurrencyLogDate> dates = service.GetCurrencyLogDates(null);
                if (dates != null)
                {
                    // Newest date first. A null result leaves the list empty after the Clear
                    // above.
                    datesBindingSource.DataSource = dates.OrderByDescending(o => o.BegDate).ToList();
                }
            }
            catch
            {

            }
        }        
        private void LoadTemplate()
        {
            try
            {
                template = service.LoadCurrencyLogTemplate();

                currencyLogTemplateBindingSource.DataSource = template.CurrencyLog;
            }
            catch
            {

            }
        }
        private void SaveTemplate()
        {
            try
            {
                // Commits any open cell editor and the focused row to the bound template first;
                // otherwise the last typed value would not be in what is saved.
                currencyLogTemplateView.CloseEditor();
                currencyLogTemplateView.UpdateCurrentRow();

                service.SaveCurrencyLogTemplate(template);
            }
            catch
            {

            }
        }
        private void CreateNewCurrencyLog()
        {            
            try
            {
                using (var frm = new calverix.QuataZa.Editors.NewCurrencyLog())
                {                    
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    var begDate = frm.GetSelectedDate();
                    // Strips the time. A date picked at 14:30 gives midnight of that day as the
                    // start and 23:59:59 of the same day as the end.
                    var begDateCurLog = new DateTime(begDate.Year, begDate.Month, begDate.Day);
                    var endDateCurLog = begDateCurLog.AddDays(1).AddSeconds(-1);

                    // Only this object, never template itself, is passed to GetTodayCurrencyRates
                    // and GenCurrencyLog.
                    newCurrencyRates = welnerio.Utils.Misc.CopyObject<CurrencyLogTemplate>(template);
                    // Downloaded rates are applied only when the chosen day is today; any other
                    // day keeps the template's rates.
                    if((begDateCurLog.Year == DateTime.Today.Year) && (begDateCurLog.Month == DateTime.Today.Month) && (begDateCurLog.Day == DateTime.Today.Day))
                    {
                        GetTodayCurrencyRates();
                    }

                    service.GenCurrencyLog(newCurrencyRates, begDate, begDateCurLog, endDateCurLog);

                    // Reloads the date list so the newly generated day shows up.
                    LoadCurrencyLogDates();
                }
            }
            catch
            {

            }
        }
        private void SaveCurrencyLog()
        {
            try
            {
                // Nothing is sent until a date's rates have been loaded by the timer.
                if (currencyLog != null)
                {
                    service.SaveCurrencyLog(currencyLog);
                }
            }
            catch
            {

            }
        }
        private void GetTodayCurrencyRates()
        {
            var wC = new WebClient();
            try
            {
                // Reads the CurrencyRatesUrl app setting and falls back to the built-in address
                // when it is absent.
                using (TextReader reader = new StringReader(wC.DownloadString(System.Configuration.ConfigurationManager.AppSettings["CurrencyRatesUrl"] ?? "https://www.bnb.bg/Statistics/StExternalSector/StExchangeRates/StERForeignCurrencies/index.htm?download=xml&search=&lang=BG")))
                {
                    var el = XElement.Load(reader);
                    // Each ROW is expected to have CODE, RATIO, RATE and REVERSERATE children. A
                    // missing child throws inside the per-row try, which skips only that row.
                    var items = el.Elements("ROW").ToList();
                    foreach (var el1 in items)
                    {
                        try
                        {
                            var CODE = el1.Element("CODE");
                            var RATIO = el1.Element("RATIO");
                            var RATE = el1.Element("RATE");
                            var REVERSERATE = el1.Element("REVERSERATE");
                            int Ratio = 0;
                            int.TryParse(RATIO.Value, out Ratio);
                            decimal Fixing = 0;
                            var cFixing = RATE.Value;
                            // Parses with the current culture first and retries with '.' replaced
                            // by ','. For example, "1.2345" fails under a comma-decimal culture
                            // and then parses as "1,2345".
                            if (!decimal.TryParse(cFixing, out Fixing))
                            {
                                cFixing = cFixing.Replace(".", ",");
                                decimal.TryParse(cFixing, out Fixing);
                            }
                            decimal RevFixing = 0;
                            var cRevFixing = REVERSERATE.Value;
                            if (!decimal.TryParse(cRevFixing, out RevFixing))
                            {
                                cRevFixing = cRevFixing.Replace(".", ",");
                                decimal.TryParse(cRevFixing, out RevFixing);
                            }
                            // A row is applied only when all three values are positive. It updates
                            // the first template entry whose A3Code equals CODE, and codes absent
                            // from the template are ignored.
                            if ((Fixing > 0) && (RevFixing > 0) && (Ratio > 0))
                            {
                                var item = newCurrencyRates.CurrencyLog.Where(w => w.A3Code == CODE.Value).FirstOrDefault();
                                if (item != null)
                                {
                                    item.Fixing = Fixing;
                                    item.ReverseFixing = RevFixing;
                                    item.Ratio = Ratio;
                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed download or parse is logged. newCurrencyRates then keeps its template
                // values, and generation still goes ahead.
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }            
        }
        /// <summary>
        /// Entry point for the insert. The service is created here, so every ribbon action depends
        /// on this call having run.
        /// </summary>
        public void Exec(object Parent, welnerio.IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;

            ((Control)Parent).Controls.Add(this);
            this.Dock = DockStyle.Fill;
            this.BringToFront();

            currencyLog = null;

            service = new welnerio.Services.CommonService(mainForm, role);

            LoadTemplate();
            LoadCurrencyLogDates();
        }
        /// <summary>
        /// Disposing also disposes the designer's components container, which holds the timer.
        /// </summary>
        public void Shutdown()
        {
            Dispose();
        }
        private void ribbonControl1_SelectedPageChanged(object sender, EventArgs e)
        {
            if (ribbonControl1.SelectedPage == ribbonPage1)
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
            }
            if (ribbonControl1.SelectedPage == ribbonPage2)
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage2;
            }
        }
        private void btnSaveTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveTemplate();
        }

        private void btnNewCurrencyLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateNewCurrencyLog();
        }

        /// <summary>
        /// Switching the timer off and on restarts its interval, so only the last of several quick
        /// selection changes leads to a load.
        /// </summary>
        private void datesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            currencyLogRefill.Enabled = false;
            currencyLogRefill.Enabled = true;
        }

        private void currencyLogRefill_Tick(object sender, EventArgs e)
        {
            // Stopped at once, so each restart yields exactly one load.
            currencyLogRefill.Enabled = false;
            try
            {
                var date = datesBindingSource.Current as CurrencyLogDate;
                if (date == null)
                {
                    return;
                }

                // Clearing before the call means a failed load leaves nothing to save instead of
                // the previous date's rates.
                currencyLogsBindingSource.Clear();
                currencyLog = null;

                currencyLog = service.LoadCurrencyLog(date.BegDate);
                currencyLogsBindingSource.DataSource = currencyLog;
            }
            catch
            {

            }
        } 

        private void btnSaveCurrencyLogChanges_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveCurrencyLog();
        }

        private void btnRefill1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads only the date list; the rates grid follows through the timer when the
            // current date changes.
            LoadCurrencyLogDates();    
        }     
    }
}
