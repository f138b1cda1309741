using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using zendelio.OperationalFinance.Inserts;
using zendelio.Utils;

namespace zendelio.OperationalFinance
{
    /// <summary>
    /// The operational finance window (module Of_Manager). On the left the company accountings,
    /// the accounting periods of the chosen one and the sections of the chosen period (the items of
    /// its AccountingPeriodIndex); on the right the insert that OfInsertFactoryEx gives for the
    /// chosen section's key, opened over the chosen period.
    /// </summary>
    public class OfPrimeManager : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private AccountingService service;
        private OfInsertFactoryEx insertFactory;
        private IOfInsert currentInsert;

        private BindingSource accountingsBindingSource = new BindingSource();
        private BindingSource periodsBindingSource = new BindingSource();
        private BindingSource sectionsBindingSource = new BindingSource();
        private PanelControl insertPanel;
        private object shownAccounting, shownPeriod, shownSection;

        public OfPrimeManager(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            service = new AccountingService(mainForm, role, null);
            insertFactory = new OfInsertFactoryEx(mainForm, role);

            Text = "Оперативни финанси";
            Width = 1200;
            Height = 750;

            insertPanel = new PanelControl() { Dock = DockStyle.Fill };
            Controls.Add(insertPanel);

            PanelControl left = new PanelControl() { Dock = DockStyle.Left, Width = 300 };
            PanelControl accountingsPanel = new PanelControl() { Dock = DockStyle.Top, Height = 150 };
            PanelControl periodsPanel = new PanelControl() { Dock = DockStyle.Top, Height = 200 };
            PanelControl sectionsPanel = new PanelControl() { Dock = DockStyle.Fill };
            PlainForms.AddGrid(accountingsPanel, accountingsBindingSource, "CompanyName", "Счетоводство");
            PlainForms.AddGrid(periodsPanel, periodsBindingSource, "Name", "Период", "BegDate", "От", "EndDate", "До");
            PlainForms.AddGrid(sectionsPanel, sectionsBindingSource, "Value", "Раздел");
            left.Controls.Add(sectionsPanel);
            left.Controls.Add(periodsPanel);
            left.Controls.Add(accountingsPanel);
            Controls.Add(left);

            SimpleButton btnRefresh = new SimpleButton() { Text = zendelio.Globals.Captions.Refresh, Dock = DockStyle.Top };
            btnRefresh.Click += (s, e) => currentInsert?.ProcessCommand("Rfl", null, this);
            Controls.Add(btnRefresh);

            // A new data source raises CurrentChanged more than once for the same row (Mono raises it
            // for the current item too), so each level goes on only when its row really changed.
            accountingsBindingSource.CurrentChanged += (s, e) => { if (Moved(ref shownAccounting, accountingsBindingSource.Current)) RflPeriods(); };
            periodsBindingSource.CurrentChanged += (s, e) => { if (Moved(ref shownPeriod, periodsBindingSource.Current)) RflSections(); };
            sectionsBindingSource.CurrentChanged += (s, e) => { if (Moved(ref shownSection, sectionsBindingSource.Current)) OpenSection(); };
            FormClosed += (s, e) => insertFactory.DisposeAll();
            Load += (s, e) => RflAccountings();
        }

        private static bool Moved(ref object Shown, object Current)
        {
            if (ReferenceEquals(Shown, Current)) return false;
            Shown = Current;
            return true;
        }

        private void RflAccountings()
        {
            try
            {
                accountingsBindingSource.DataSource = service.GetCompanyAccountings();
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }

        private void RflPeriods()
        {
            try
            {
                CompanyAccountingContainer accounting = accountingsBindingSource.Current as CompanyAccountingContainer;
                periodsBindingSource.DataSource = accounting == null ? null : service.GetAccountingPeriods(accounting.CompanyAccountingId);
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }

        private void RflSections()
        {
            AccountingPeriodContainer period = periodsBindingSource.Current as AccountingPeriodContainer;
            sectionsBindingSource.DataSource = period == null ? null : new IndexProcessor(period.AccountingPeriodIndex).Items;
        }

        /// <summary>
        /// Each insert stays cached in the factory, so going back to a section shows the same
        /// insert, opened again over the period chosen now.
        /// </summary>
        private void OpenSection()
        {
            try
            {
                AccountingPeriodContainer period = periodsBindingSource.Current as AccountingPeriodContainer;
                IndexItem section = sectionsBindingSource.Current as IndexItem;
                if (period == null || section == null) return;

                currentInsert = insertFactory.CreateInsert(section.Name);
                currentInsert.Exec(insertPanel, period);
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }
    }
}
