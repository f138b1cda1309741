/*
 * Shows the employees' CRM KPI rows for the month that contains today, in a read-only grid whose
 * columns are generated from the row type. Refill asks CRMService.GetCrmEmployeeKpi for that year
 * and month and swaps in the result. A ServiceException is dropped without logging and other
 * exceptions are logged; either way the rows shown before stay.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace selvano.DW
{
    /// <summary>
    /// The employees' CRM indicators (CRMService.GetCrmEmployeeKpi) for the current month.
    /// </summary>
    public class EmployeesStatisticsControl : XtraUserControl
    {
        IMainForm mainForm;
        RoleContainer role;
        BindingSource kpiBindingSource;

        public EmployeesStatisticsControl(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            kpiBindingSource = new BindingSource();
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AutoGenerateColumns = true,
                DataSource = kpiBindingSource
            };
            Controls.Add(grid);
        }

        public void Refill()
        {
            try
            {
                // Today is read on each call, so a refill on the first day of a month asks for the
                // new month.
                kpiBindingSource.DataSource = new CRMService(mainForm, role, null).GetCrmEmployeeKpi(DateTime.Today.Year, DateTime.Today.Month);
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("EmployeesStatisticsControl.Refill", ex, true);
            }
        }
    }
}
