using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Editors
{
    /// <summary>
    /// Личните настройки на списъка с просрочени фактури, редактирани на място. Yes: запис заедно
    /// с подредбата на колоните; No: връщане на първоначалната подредба; Cancel: без промяна.
    /// </summary>
    public class InvoiceOverdueAlertsControlPreferences : PlainDialog
    {
        public InvoiceOverdueAlertsControlPreferences(InvoiceOverdueAlertBrowserPersonalConfig Config, IMainForm MainForm, RoleContainer Role)
        {
            Text = "Настройки на списъка";
            ((Button)AcceptButton).Text = "Запис";
            ((Button)AcceptButton).DialogResult = DialogResult.Yes;
            Button reset = new Button { Text = "Първоначална подредба", DialogResult = DialogResult.No, AutoSize = true };
            ((Button)AcceptButton).Parent.Controls.Add(reset);
            EditItem(Config);
        }
    }
}
