/*
 * Finds the employee to edit by asking the server for the employees that are not terminated and
 * picking the one with the given EmployeeId. If the call returns nothing, the log reports errors,
 * or no id matches, employee stays null. In that case nothing is edited, GetEmployee returns null
 * and Accept returns false.
 */
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Editors
{
    /// <summary>
    /// Данните на служителя, свързан с потребителя. Служителят се взема от списъка на
    /// служителите по EmployeeId; GetEmployee дава редактирания.
    /// </summary>
    public class EmployeeEditorForm : PlainDialog
    {
        private EmployeeContainer employee;

        public EmployeeEditorForm(IMainForm MainForm, RoleContainer Role, int EmployeeId)
        {
            Text = "Служител";
            // The list is fetched in the constructor, so building the form makes one blocking
            // service call.
            using (IenolasvcClient client = new IenolasvcClient())
            {
                COM_EmployeeControlResponse resp = client.COM_EmployeeControl(new COM_EmployeeControlRequest
                {
                    SessionKey = MainForm.GetSessionKey(),
                    RoleKey = Role.Key,
                    Command = EmployeeControlCommandTypes.List,
                    EmployeeListTypes = EmployeeListTypes.NotTerminated
                });
                if (resp == null)
                {
                    MainForm.GetLogger().LogError("Вътрешна грешка (EmployeeEditorForm) - сървъра не върна резултат (1)", true);
                }
                else if (MainForm.GetLogger().LogAldedorResponse("Зареждане на служителите", resp.Log, true) == 0 && resp.Employees != null)
                {
                    // A terminated employee is not in this list, so its id also leaves employee
                    // null.
                    employee = resp.Employees.Find(f => f.EmployeeId == EmployeeId);
                }
            }
            if (employee != null) EditItem(employee);
        }

        public EmployeeContainer GetEmployee()
        {
            return employee;
        }

        protected override bool Accept()
        {
            // Without a loaded employee there is nothing to hand back.
            return employee != null;
        }
    }
}
