/*
 * Edits the invoice value, insurance and Cod settings of the SrpDestination passed to the
 * constructor, which is bound through srpDestinationBS. A one-shot timer fills the currency
 * lookups after the form loads, and closing the form commits pending edits back to that object.
 */
using welnerio;
using welnerio.Services;

using System;
using System.Windows.Forms;

namespace selvano.ShipmentRequest
{
    public partial class SredInvoiceInsuranceCodForm : DevExpress.XtraEditors.XtraForm
    {
        IMainForm mainForm;
        enolasoapclient.AldedorSvc.RoleContainer role;
        CommonService commonService;

        public SredInvoiceInsuranceCodForm()
        {
            InitializeComponent();
        }

        public SredInvoiceInsuranceCodForm(
            IMainForm MainForm,
            enolasoapclient.AldedorSvc.RoleContainer Role,
            enolasoapclient.AldedorSvc.SrpDestination DataSource)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;

            commonService = new CommonService(mainForm, role);

            srpDestinationBS.DataSource = DataSource;

            // Runs both handlers once, so each group's editors start enabled or disabled to match
            // the bound flags.
            insuranceFlagEdit_CheckedChanged(this, new EventArgs());
            codFlagEdit_CheckedChanged(this, new EventArgs());
        }

        void SredInvoiceInsuranceCodForm_Load(object sender, EventArgs e)
        {
            // The timer defers the currency request until Load has returned, so the dialog can
            // appear first.
            init.Enabled = true;
        }

        void init_Tick(object sender, EventArgs e)
        {
            // Turned off first, so the load runs only once.
            init.Enabled = false;

            try
            {
                // A ServiceException is ignored and any other exception is logged; either way the
                // three currency lookups stay empty.
                this.currenciesBS.DataSource = commonService.GetCurrencyList();
            }
            catch (ServiceException) { }
            catch (Exception x)
            {
                mainForm.GetLogger().LogException(x.Message, x, true);
            }
        }

        void insuranceFlagEdit_CheckedChanged(object sender, EventArgs e)
        {
            this.insuranceValueFromInvoiceValueEdit.Enabled = this.insuranceFlagEdit.Checked;
            this.insuranceValue.Enabled = this.insuranceFlagEdit.Checked;
            this.insuranceCurrency.Enabled = this.insuranceFlagEdit.Checked;
            this.insuranceValueLabel.Enabled = this.insuranceFlagEdit.Checked;
        }

        void codFlagEdit_CheckedChanged(object sender, EventArgs e)
        {
            this.codValueFromInvoiceValueEdit.Enabled = this.codFlagEdit.Checked;
            this.codValue.Enabled = this.codFlagEdit.Checked;
            this.codCurrency.Enabled = this.codFlagEdit.Checked;
            this.codValueLabel.Enabled = this.codFlagEdit.Checked;
        }

        private void SredInvoiceInsuranceCodForm_FormClosed(
            object sender,
            FormClosedEventArgs e)
        {
            // Commits the current edit to the bound SrpDestination, so values still held in the
            // editors reach the caller's object.
            srpDestinationBS.EndEdit();
        }
    }
}
