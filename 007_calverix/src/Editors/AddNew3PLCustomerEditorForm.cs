using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.Utils;

namespace calverix.Editors
{
    /// <summary>
    /// Нов клиент в съветника за 3PL клиент: името на фирмата, която ще бъде създадена.
    /// FillCustomerInfo го пренася в параметрите на съветника.
    /// </summary>
    public class AddNew3PLCustomerEditorForm : PlainDialog
    {
        private TextBox nameEdit = new TextBox { Dock = DockStyle.Top };

        public AddNew3PLCustomerEditorForm()
        {
            Text = "Нов клиент";
            Height = 110;
            Controls.Add(nameEdit);
        }

        public void FillCustomerInfo(AddNew3PLCustomerWizardContainer CustomerParams)
        {
            CustomerParams.CustomerId = 0;
            CustomerParams.CustomerName = nameEdit.Text.Trim();
            CustomerParams.IsNewCustomer = true;
        }

        protected override bool Accept()
        {
            return nameEdit.Text.Trim().Length > 0;
        }
    }
}
