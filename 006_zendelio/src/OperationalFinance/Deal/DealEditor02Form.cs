/*
 * Adds a grid of the deal's positions to the deal editor, filled from GetDealObligations. The base
 * constructor runs first, so its Load handler (RflTemplates) is subscribed before RflObligations
 * and runs before it. The form is made taller to give the grid room.
 */
using System;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using zendelio.AccountingDocuments.Wizards;
using zendelio.Utils;

namespace zendelio.OperationalFinance.Deal
{
    /// <summary>
    /// Edits an existing deal and shows its finance positions below.
    /// </summary>
    public class DealEditor02Form : DealEditor01Form
    {
        private BindingSource obligationsBindingSource = new BindingSource();

        public DealEditor02Form(DealEditor01FormParams Params)
            : base(Params)
        {
            Height = 500;
            PanelControl obligationsPanel = new PanelControl() { Dock = DockStyle.Fill };
            Controls.Add(obligationsPanel);
            // In WinForms docking, the front-most control is laid out last, so the filled panel
            // takes only the space the other docked controls leave.
            obligationsPanel.BringToFront();
            PlainForms.AddGrid(obligationsPanel, obligationsBindingSource, "ArticleName", "Услуга", "SupplierName", "Доставчик", "CustomerName", "Клиент", "Amount", "Сума", "CurrencyCode", "Валута", "FdSummary", "Документ");
            Load += (s, e) => RflObligations();
        }

        private void RflObligations()
        {
            try
            {
                // Uses the deal's current DealId, loaded once on Load.
                obligationsBindingSource.DataSource = service.GetDealObligations(deal.DealId);
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception Exc)
            {
                formParams.MainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }
    }
}
