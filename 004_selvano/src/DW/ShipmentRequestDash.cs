/*
 * Shows shipment requests per customer for a date range in a read-only grid. RefillStatistics
 * sends one COM_DWControl request with GetShipmentrequestsByCustomerDW and the two dates, and
 * checks the response through the logger. It then sorts the report items by TotalRequestCount,
 * descending for Positive and ascending for any other mode. Any failure keeps the rows already
 * shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.DW
{
    /// <summary>
    /// Shipment requests by customer for a period (GetShipmentrequestsByCustomerDW): the customers with
    /// the most requests first (Positive) or the fewest first (Negative).
    /// </summary>
    public class ShipmentRequestDash : XtraUserControl
    {
        IMainForm mainForm;
        RoleContainer role;
        BindingSource itemsBindingSource;

        public ShipmentRequestDash(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            itemsBindingSource = new BindingSource();
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AutoGenerateColumns = true,
                DataSource = itemsBindingSource
            };
            Controls.Add(grid);
        }

        public void RefillStatistics(DateTime BegDate, DateTime EndDate, StatisticsMode Mode)
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    COM_DWControlResponse result = client.COM_DWControl(new COM_DWControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DWControlCommandTypes.GetShipmentrequestsByCustomerDW,
                        CrmShipmentRequestByCustomerReportReq = new CrmShipmentRequestByCustomerReportReq { BegDate = BegDate, EndDate = EndDate }
                    });
                    // Returns without touching the grid when there is no response, when the logger
                    // returns a positive error count for the log, or when the report is missing.
                    if (result == null || mainForm.GetLogger().LogAldedorResponse("Статистика на запитванията", result.Log, true) > 0 || result.CrmShipmentRequestByCustomerReport == null)
                        return;
                    var items = result.CrmShipmentRequestByCustomerReport.Items;
                    // Example: counts 5, 12 and 3 show as 12, 5, 3 for Positive and as 3, 5, 12
                    // otherwise. Both orderings are stable, so customers with equal counts keep
                    // the service's order.
                    itemsBindingSource.DataSource = Mode == StatisticsMode.Positive
                        ? items.OrderByDescending(i => i.TotalRequestCount).ToList()
                        : items.OrderBy(i => i.TotalRequestCount).ToList();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("ShipmentRequestDash.RefillStatistics", ex, true);
            }
        }
    }
}
