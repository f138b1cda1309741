/*
 * Pushes the Exchange 365 email signature for a set of employees. The constructor keeps only the
 * checked employees and lists them in the dialog. Accept then calls one ExchangeWebService once
 * per employee, in list order. An exception stops the loop, so employees before the failing one
 * stay updated and those after it are not touched. The exception is logged and Accept returns
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.Common
{
    /// <summary>
    /// Обновява подписа в Exchange 365 на отметнатите служители, при OK, един по един.
    /// </summary>
    public class EmailSignatureExchange365UploadForm : PlainDialog
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private List<EmployeeContainer> employees;

        public EmailSignatureExchange365UploadForm(IMainForm MainForm, RoleContainer Role, List<EmployeeContainer> Employees)
        {
            mainForm = MainForm;
            role = Role;
            // The filter runs once here, so ticking or unticking IsChecked afterwards does not
            // change who is updated.
            employees = Employees.Where(w => w.IsChecked).ToList();
            Text = "Обновяване на подписите в Exchange 365";
            ShowItems(employees, false);
        }

        protected override bool Accept()
        {
            ExchangeWebService service = new ExchangeWebService(mainForm, role);
            try
            {
                foreach (EmployeeContainer employee in employees)
                {
                    // Each call is separate; there is no rollback of employees already processed.
                    service.ChangeEmployeeSigature(employee.EmployeeId);
                }
                return true;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка (EmailSignatureExchange365UploadForm.Accept)", ex, true);
                return false;
            }
        }
    }
}
