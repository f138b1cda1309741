using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace calverix.QuataZa.Inserts.Accounting
{
    /// <summary>
    /// Условията за плащане на клиентите (CustomerPaymentConditions от BrirenexConfig), които се избират във
    /// фирмите и заявките; "Опресни" ги зарежда отново. Вложка на навигатора на QuataZa.
    /// </summary>
    public class PaymentConditionsBrowser : XtraUserControl, IQuataZaInsert
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private readonly BindingSource itemsBS = new BindingSource();
        private readonly GridControl itemsGrid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView itemsView = new GridView();
        private readonly SimpleButton btnRefill = new SimpleButton { Text = "Опресни", Dock = DockStyle.Left };

        public PaymentConditionsBrowser()
        {
            var top = new PanelControl { Dock = DockStyle.Top, Height = 26 };
            top.Controls.Add(btnRefill);
            itemsGrid.MainView = itemsView;
            itemsGrid.DataSource = itemsBS;
            itemsView.Columns.AddVisible("Code", "Код");
            itemsView.Columns.AddVisible("Name", "Наименование");
            itemsView.Columns.AddVisible("DaysOfDeferredPayment", "Дни отложено плащане");
            Controls.Add(itemsGrid);
            Controls.Add(top);
            btnRefill.Click += (s, e) => Refill();
        }

        private void Refill()
        {
            try
            {
                itemsBS.DataSource = new ConfigurationService(mainForm, role).LoadBrirenexConfig().CustomerPaymentConditions;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("PaymentConditionsBrowser.Refill", ex, true);
            }
        }

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
            Refill();
        }

        public void Shutdown()
        {
            Dispose();
        }
    }
}
