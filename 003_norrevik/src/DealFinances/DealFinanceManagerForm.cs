using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.DealFinances
{
    /// <summary>
    /// Module window of the simple deals: the accounting period is chosen at the top; the deals of
    /// the period with their incomes and costs, and the invoicing of them, are in the positions
    /// browser below.
    /// </summary>
    public class DealFinanceManagerForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private ComboBox periodsEdit;
        private FinancePositionsBrowserControl03 positionsBrowser;

        public DealFinanceManagerForm(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            var top = new Panel { Dock = DockStyle.Top, Height = 36 };
            top.Controls.Add(new LabelControl { Text = "Счетоводен период:", Location = new Point(8, 11) });
            periodsEdit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 7), Width = 260, DisplayMember = "Name" };
            periodsEdit.SelectedIndexChanged += new EventHandler(periodsEdit_SelectedIndexChanged);
            top.Controls.Add(periodsEdit);
            positionsBrowser = new FinancePositionsBrowserControl03(mainForm, role, this) { Dock = DockStyle.Fill };
            Controls.Add(positionsBrowser);
            Controls.Add(top);
            ClientSize = new Size(1200, 760);
            Text = "Сделки";
            Load += new EventHandler(DealFinanceManagerForm_Load);
        }

        private void DealFinanceManagerForm_Load(object sender, EventArgs e)
        {
            try
            {
                SimpleDealsPeriodsSelectRes res = new CDWarehouseService(mainForm, role).SimpleDealsPeriodsSelect(new SimpleDealsPeriodsSelectReq());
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

        private void periodsEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            AccountingPeriodContainer period = periodsEdit.SelectedItem as AccountingPeriodContainer;
            if (period == null)
                return;
            positionsBrowser.SetAccountingPeriod(period);
            positionsBrowser.Rfl();
        }
    }
}
