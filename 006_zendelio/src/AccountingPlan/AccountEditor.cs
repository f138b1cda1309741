/*
 * Edits a single account record in a dialog and saves it through the SOAP service. The constructor
 * binds an account container to the form's binding source, creating a new empty one when none is
 * passed. On load, the form fetches the currency list from the service and fills the local type
 * lookups. OK commits pending edits into that same container and sends it with a SAVE command. Two
 * change handlers keep the close-until field and the secondary currency field consistent with the
 * option that governs each of them.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldedorSvc = enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.AccountingPlan
{
    public partial class AccountEditor : Form
    {
        /// <summary>
        /// Supplies the session key for each service call and shows the service's error log.
        /// </summary>
        IMainForm MainForm;
        /// <summary>
        /// Its Key is sent as the role on save. The currency request sends an empty role instead.
        /// </summary>
        AldedorSvc.RoleContainer Role;
        /// <summary>
        /// The object that every bound editor reads and writes. It is the same object the caller
        /// passed in, or a fresh one in new mode.
        /// </summary>
        AldedorSvc.AccountContainer Account;
        FormModeTypes FormModeType;

        enum FormModeTypes
        {
            New = 0,
            Edit = 1,
        }

        public AccountEditor()
        {
            InitializeComponent();
        }

        public AccountEditor(IMainForm MainForm, AldedorSvc.RoleContainer Role, AldedorSvc.AccountContainer Account)
        {
            InitializeComponent();

            this.MainForm = MainForm;
            this.Role = Role;

            // A null account means a new record is being created. The form then binds to an empty
            // container rather than to nothing.
            if (Account == null)
            {
                this.Account = new AldedorSvc.AccountContainer();
                FormModeType = FormModeTypes.New;
            }
            else
            {
                this.Account = Account;
                FormModeType = FormModeTypes.Edit;
            }

            AccountBindingSource.DataSource = this.Account;
        }

        /// <summary>
        /// Loads every currency (ListType ALL) into the secondary currency lookup. If the response
        /// log reports errors, the messages are shown and the lookup keeps its previous data
        /// source.
        /// </summary>
        private void LoadCurrencyList()
        {
            using (AldedorSvc.IenolasvcClient AldedorSVC = new AldedorSvc.IenolasvcClient())
            {
                AldedorSvc.COM_GetCurrencyListResponse AldedorRESP = AldedorSVC.COM_GetCurrencyList(new AldedorSvc.COM_GetCurrencyListRequest()
                {
                    SessionKey = MainForm.GetSessionKey(),
                    RoleKey = "",
                    ListType = AldedorSvc.CurrencyListType.ALL,
                });

                if (AldedorRESP == null)
                {
                    throw new Exception();
                }

                if (AldedorRESP.Log == null)
                {
                    throw new Exception();
                }

                if (AldedorRESP.Log.ErrorCount > 0)
                {
                    MainForm.ShowProcessMessages(AldedorRESP.Log, "", "");
                    return;
                }

                SecondaryCurrencyLookupBindingSource.DataSource = AldedorRESP.Items;
            }
        }

        private void LoadLookups()
        {
            AccountTypeLookupBindingSource.DataSource = Lookups.AccountTypesLookup.Create();
            BalanceTypeLookupBindingSource.DataSource = Lookups.AccountBalanceTypesLookup.Create();
            OprTypeLookupBindingSource.DataSource = Lookups.AccountOprTypesLookup.Create();
            ClosePeriodTypeLookupBindingSource.DataSource = Lookups.AccountClosePeriodTypesLookup.Create();
        }

        /// <summary>
        /// The currency list loads before the lookups. An error-log return from it still lets the
        /// lookups load.
        /// </summary>
        private void AccountEditor_Load(object sender, EventArgs e)
        {
            ActiveControl = AccountCodeTextEdit;
            LoadCurrencyList();
            LoadLookups();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Pushes values still held in the editors into Account, so the request carries what
            // the user last typed.
            AccountBindingSource.EndEdit();

            try
            {
                using (AldedorSvc.IenolasvcClient AldedorSVC = new AldedorSvc.IenolasvcClient())
                {
                    AldedorSvc.ACC_AccountsControlResponse AldedorRESP = AldedorSVC.ACC_AccountsControl(new AldedorSvc.ACC_AccountsControlRequest()
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,
                        Command = AldedorSvc.AccountsControlRequestCommandTypes.SAVE,
                        Account = Account,
                    });

                    if (AldedorRESP == null)
                    {
                        throw new Exception("вътрешна грешка 1");
                    }

                    if (AldedorRESP.Log == null)
                    {
                        throw new Exception("вътрешна грешка 3");
                    }

                    // Service-side validation errors are shown to the user and the dialog result
                    // is left unset.
                    if (AldedorRESP.Log.ErrorCount > 0)
                    {
                        MainForm.ShowProcessMessages(AldedorRESP.Log, "Запис на сметка", "Запис на сметка");
                        return;
                    }

                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(string.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(exc)), "Запис на сметка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enables the close-until spinner only for UNTIL_MONTH. The FULL_* and FULL_OPEN periods
        /// reset it to 0 and lock it. A null or empty selection just disables it, and any other
        /// enum value leaves it unchanged.
        /// </summary>
        private void ClosePeriodTypeTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (ClosePeriodTypeTextEdit.EditValue == null)
            {
                CloseUntilSpinEdit.Enabled = false;
                return;
            }
            else if (ClosePeriodTypeTextEdit.EditValue.ToString() == "")
            {
                CloseUntilSpinEdit.Enabled = false;
                return;
            }

            switch ((AldedorSvc.AccountClosePeriodTypes)ClosePeriodTypeTextEdit.EditValue)
            {
                case AldedorSvc.AccountClosePeriodTypes.UNTIL_MONTH:
                    {
                        CloseUntilSpinEdit.Enabled = true;
                        break;
                    }
                case AldedorSvc.AccountClosePeriodTypes.FULL_UNTIL_QUARTER:
                case AldedorSvc.AccountClosePeriodTypes.FULL_UNTIL_YEAR:
                case AldedorSvc.AccountClosePeriodTypes.FULL_OPEN:
                    {
                        CloseUntilSpinEdit.EditValue = 0;
                        CloseUntilSpinEdit.Enabled = false;
                        break;
                    }
            }
        }
        /// <summary>
        /// Runs before the checkbox value is committed, so it reads e.NewValue instead of the
        /// editor's current value.
        /// </summary>
        private void HasSecondaryCurrencyCheckEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            SecondaryCurrencyCodeTextEdit.Enabled = (bool)e.NewValue;

            if (SecondaryCurrencyCodeTextEdit.Enabled == false)
            {
                // Unchecking clears the stored code on the model directly. ResetBindings then
                // refreshes the bound editors so the currency field shows the cleared value.
                Account.SecondaryCurrencyCode = "";
                AccountBindingSource.ResetBindings(false);
            }
        }
    }
}
