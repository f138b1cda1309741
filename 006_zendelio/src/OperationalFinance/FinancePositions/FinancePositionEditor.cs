/*
 * Opens a modal dialog for editing an obligation, with a fixed configuration that blocks changes
 * to supplier, customer and customer finance center.
 */
using System;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Interfaces.GL;

namespace zendelio.OperationalFinance.FinancePositions {
    public class FinancePositionEditor : IFinancePositionEditor {
        
        private  IMainForm  mainForm;
        private  RoleContainer  role;
        /// <summary>
        /// Created once per editor and passed to each dialog it opens.
        /// </summary>
        private  FinancePositionEditorConfiguration  formConfig  =  new(){CanEditSupplier = false, CanEditCustomer = false, CanEditCustomerFinanceCenter = false};

        public FinancePositionEditor(IMainForm MainForm, RoleContainer Role) {
            mainForm  =  MainForm;
            role  =  Role;
        }

        public void EditPosition(ObligationContainer FinancePosition) {
            using FinancePositionEditor01Form  form  =  new(mainForm, role, FinancePosition, formConfig);
            // Blocks until the dialog closes; the using declaration then disposes the form on
            // return.
            form.ShowDialog();
        }

        public void DeletePosition(ObligationContainer FinancePosition) {
            throw new NotSupportedException();
        }
    }
}
