/*
 * Lists the employees of a signature template in a dialog. The grid is read-only unless
 * EnableIsChecked(true) is called, and even then only the IsChecked column can be edited.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.Common
{
    /// <summary>
    /// Служителите с даден шаблон за подпис. С EnableIsChecked(true) отметката IsChecked може да
    /// се сменя; с EnableUpdateEmailSignatureTemplates365(true) OK потвърждава обновяването им.
    /// </summary>
    public class EmailSignatureUsersForm : PlainDialog
    {
        private bool isCheckedEnabled;

        public EmailSignatureUsersForm()
        {
            Text = "Потребители на шаблона";
            // Runs after every data binding and sets each column's flag, so with isCheckedEnabled
            // false every column ends up read-only.
            ItemList.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn column in ItemList.Columns)
                {
                    column.ReadOnly = !(isCheckedEnabled && column.DataPropertyName == "IsChecked");
                }
            };
        }

        public void SetEmployees(List<EmployeeContainer> Employees)
        {
            ShowItems(Employees, false);
        }

        public void EnableIsChecked(bool Enable)
        {
            // isCheckedEnabled is read only in the DataBindingComplete handler, so its column rule
            // takes effect at the next binding, for example through SetEmployees.
            isCheckedEnabled = Enable;
            ItemList.ReadOnly = !Enable;
        }

        /// <summary>
        /// AcceptButton is cast to Button; passing false leaves the dialog without a visible OK
        /// button.
        /// </summary>
        public void EnableUpdateEmailSignatureTemplates365(bool Enable)
        {
            ((Button)AcceptButton).Visible = Enable;
        }
    }
}
