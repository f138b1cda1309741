using enolasoapclient.AldedorSvc;
using calverix.Utils;

namespace calverix.QuataZa.Editors
{
    /// <summary>
    /// Подробности за запис от историята на статусите на просрочена фактура.
    /// </summary>
    public class InvoiceOverdueAlertStatusAdditionalInfoForm : PlainDialog
    {
        public InvoiceOverdueAlertStatusAdditionalInfoForm(InvoiceOverdueAlertHistory History)
        {
            Text = "Допълнителна информация";
            EditItem(History);
        }
    }
}
