/*
 * Edits a leasing's extended properties, from start and end dates to residual value, installment
 * count and note. The record is loaded in the constructor, the editors are bound to it, and OK
 * saves it. A failed save leaves the form open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using zendelio.Utils;

namespace zendelio.OperationalFinance.Leasings
{
    /// <summary>
    /// Edits the extended properties of one leasing, loaded and saved through AccountingService.
    /// </summary>
    public class LeasingExPropsEditForm1 : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private AccountingService service;
        private LeasingExtendedProperties exProps;

        public LeasingExPropsEditForm1(IMainForm MainForm, RoleContainer Role, LeasingOrLoanContainer LL)
        {
            mainForm = MainForm;
            role = Role;
            service = new AccountingService(mainForm, role, null);
            // Runs in the constructor without a try, so a service error here reaches whoever
            // creates the form. A null result is replaced by an empty record that carries the
            // leasing's id, so the editors always have an object to bind and the save stays linked
            // to this leasing.
            exProps = service.LoadLeasingExtendedProperties(LL.LeasingOrLoanId) ?? new LeasingExtendedProperties() { LeasingOrLoanId = LL.LeasingOrLoanId };

            Text = "Допълнителни данни за лизинг";
            Width = 600;
            Height = 260;
            StartPosition = FormStartPosition.CenterParent;

            PlainForms.AddOkCancel(this, (s, e) => Save());
            PlainForms.AddEdit<MemoEdit>(this, "Забележка", exProps, "Note");
            PlainForms.AddEdit<SpinEdit>(this, "Остатъчна стойност", exProps, "ResidualValue");
            PlainForms.AddEdit<SpinEdit>(this, "Брой вноски", exProps, "InstallmentsCount");
            PlainForms.AddEdit<DateEdit>(this, "Край", exProps, "EndDate");
            PlainForms.AddEdit<DateEdit>(this, "Начало", exProps, "BegDate");
        }

        private void Save()
        {
            try
            {
                // The bound editors have already written into exProps, so the object is sent as it
                // is; DialogResult and Close follow only when the call returns.
                service.SaveLeasingExtendedProperties(exProps);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }
    }
}
