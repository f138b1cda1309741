/*
 * Provides two CRM account info WinForms controls. Each is built for a main form, a role and a CRM
 * set id, and is refilled by subject id.
 */
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;

namespace welnerio.Interfaces.CRM
{
    public interface ICRMAccountInfo
    {
        UserControl GetCRMAccountInfoComponent1(IMainForm MainForm, RoleContainer Role, int CRMSetId);
        void RefillCRMAccountInfoComponent1(int SubjectId);
        UserControl GetCRMAccountInfoComponent2(IMainForm MainForm, RoleContainer Role, int CRMSetId);
        void RefillCRMAccountInfoComponent2(int SubjectId);
    }
}
