using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using norrevik.CD;
using norrevik.DealFinances;

namespace norrevik.Finances
{
    /// <summary>
    /// Deal finances of the cross-dock terminal: the accounting periods of the terminal's
    /// warehouse and, for the chosen period, its deals with their incomes and costs.
    /// </summary>
    public class FinancesManager : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private CdManagerForm owner;
        private CDWarehouseService service;
        private CdRoleConfigItem cdRoleConfigItem;
        private ComboBox periodsEdit;
        private FinancePositionsBrowserControl03 positionsBrowser;

        public FinancesManager(IMainForm MainForm, RoleContainer Role, CdManagerForm Owner)
        {
            mainForm = MainForm;
            role = Role;
            owner = Owner;
            service = new CDWarehouseService(mainForm, role);
            var top = new Panel { Dock = DockStyle.Top, Height = 34 };
            var periodLabel = new LabelControl { Text = "Счетоводен период:", Location = new Point(8, 10) };
            periodsEdit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 6), Width = 260, DisplayMember = "Name" };
            periodsEdit.SelectedIndexChanged += (s, e) => FpListRfl();
            top.Controls.Add(periodLabel);
            top.Controls.Add(periodsEdit);
            positionsBrowser = new FinancePositionsBrowserControl03(mainForm, role, null) { Dock = DockStyle.Fill };
            Controls.Add(positionsBrowser);
            Controls.Add(top);
        }

        public void ProfileChanged(CdRoleConfigItem CdRoleConfigItem)
        {
            cdRoleConfigItem = CdRoleConfigItem;
        }

        /// <summary>Reloads the warehouse's accounting periods; the first one is chosen.</summary>
        public void Rfl()
        {
            if (cdRoleConfigItem == null)
                return;
            try
            {
                CdWarehouseAccountingPeriodsGetRes res = service.CdWarehouseAccountingPeriodsGet(new CdWarehouseAccountingPeriodsGetReq { CdWarehouseId = cdRoleConfigItem.CdWarehouseId });
                periodsEdit.Items.Clear();
                if (res.Items != null)
                    foreach (AccountingPeriodContainer period in res.Items)
                        periodsEdit.Items.Add(period);
                if (periodsEdit.Items.Count > 0)
                    periodsEdit.SelectedIndex = 0;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>Reloads the deals of the chosen period.</summary>
        public void FpListRfl()
        {
            AccountingPeriodContainer period = periodsEdit.SelectedItem as AccountingPeriodContainer;
            if (period == null)
                return;
            positionsBrowser.SetAccountingPeriod(period);
            positionsBrowser.Rfl();
        }

        public void DealNew()
        {
            if (periodsEdit.SelectedItem != null)
                positionsBrowser.DealCreate();
        }

        public void IncomeNew()
        {
            positionsBrowser.NewIncome();
        }

        public void CostNew()
        {
            positionsBrowser.EnterCostDocument();
        }
    }
}
