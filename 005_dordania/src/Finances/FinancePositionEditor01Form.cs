/*
 * Edits one obligation held in the context passed to the constructor. Loading begins a 250 ms
 * after Load: the init timer's tick fills the currency and service lookups, fetches the warehouse
 * deal to set the obligation's DealId, binds the obligation to obligationBS and loads the
 * warehouse config. The OK button validates the obligation, saves it through AccountingService and
 * closes the dialog with OK. The supplier profit center can only be set through that editor's
 * button, which lists the finance centers allowed by both the supplier and the loaded config.
 * obligationContext and wmsConfig are the state these steps share.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Exceptions;
using welnerio.Services;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace dordania.Finances
{
   public partial class FinancePositionEditor01Form : XtraForm
   {
      private IMainForm mainForm;
      private RoleContainer role;
      private AccountingService service;
      private WmsWarehouseService wmsWarehouseService;
      private SubjectService subjectService;
      /// <summary>
      /// Its Obligation is edited in place through obligationBS, and its ids drive every lookup;
      /// the caller keeps the same object after the dialog closes.
      /// </summary>
      private FinancePositionEditor01FormContext obligationContext;
      /// <summary>
      /// Set by DealGet; only Deal.DealId is read from it.
      /// </summary>
      private WarehouseDealGetRes warehouseDealGetRes;
      /// <summary>
      /// Null until the end of init_Tick; the supplier profit center button reads its
      /// FinanceConfig.
      /// </summary>
      private WmsConfig wmsConfig;

      /// <summary>
      /// Builds the controls only; mainForm, role, the services and the context stay null, because
      /// only the three-argument constructor sets them.
      /// </summary>
      public FinancePositionEditor01Form()
      {
         InitializeComponent();
      }

      /// <summary>
      /// The editors and buttons stay disabled until init_Tick has loaded the lookups and bound the
      /// obligation.
      /// </summary>
      public FinancePositionEditor01Form(IMainForm MainForm, RoleContainer Role, FinancePositionEditor01FormContext ObligationContext)
      {
         InitializeComponent();
         mainForm = MainForm;
         role = Role;
         service = new AccountingService(mainForm, role, null);
         wmsWarehouseService = new WmsWarehouseService(mainForm, role);
         subjectService = new SubjectService(mainForm, role);
         obligationContext = ObligationContext;
         EnableAll(false);
      }

      private void RefillCurrencies()
      {
         CommonService cs = new CommonService(mainForm, role);
         // The list becomes the currencyCodeEdit lookup, where A3Code is both the stored value and
         // the shown text.
         currenciesBindingSource.DataSource = cs.GetCurrencyList();
      }

      private void RefillServices()
      {
         var service1 = new WmsWarehouseService(mainForm, role);
         // The group is chosen by the context's ServiceGroup and WarehouseGroupId; articleIdEdit
         // stores ArticleId and shows Name from it.
         var warehouseGroup = service1.WmsServiceGroupGet(new WmsServiceGroupGetReq
         {
            ServiceGroupCode = obligationContext.ServiceGroup,
            WarehouseGroupId = obligationContext.WarehouseGroupId,
         });
         servicesBindingSource.DataSource = warehouseGroup;
      }

      private void DealGet()
      {
         warehouseDealGetRes = wmsWarehouseService.WarehouseDealGet(new WarehouseDealGetReq
         {
            AccountingPeriodId = obligationContext.AccountingPeriodId,
            WarehouseId = obligationContext.WarehouseId
         });
         // Runs before the obligation is bound and saved, so the saved obligation carries the deal
         // of this accounting period and warehouse.
         obligationContext.Obligation.DealId = warehouseDealGetRes.Deal.DealId;
      }

      private void Save()
      {
         // ValidateObligation has already shown its own message; the throw stops btnOk_Click
         // before DialogResult is set, so the dialog stays open.
         if (!ValidateObligation())
            throw new ValidationException();

         service.SaveObligation(obligationContext.Obligation);
      }

      private bool ValidateObligation()
      {
         // EndEdit pushes any pending editor value into the obligation first, so the checks read
         // what the user typed.
         obligationBS.EndEdit();
         int errorCountIn = 0;
         StringBuilder message = new StringBuilder();

         obligationContext.Obligation.CurrencyCode = Misc.Normalize(obligationContext.Obligation.CurrencyCode, 3);

         // A profit center is only required when the supplier or customer id appears in this list
         // of company ids.
         List<int> companyAccountingIds = service.GetCompanyAccountings().Select(s => s.CompanyId).ToList();

         // Errors from a previous attempt are cleared so only the current failures are marked.
         articleIdEdit.ErrorText = "";
         amountEdit.ErrorText = "";
         currencyCodeEdit.ErrorText = "";
         supplierNameEdit.ErrorText = "";
         customerNameEdit.ErrorText = "";
         supplierProfitCenterNameEdit.ErrorText = "";
         customerProfitCenterNameEdit.ErrorText = "";

         // Every check runs, and its messages are gathered into one box. For example, ArticleId 0
         // and Amount 0 add two lines and make errorCountIn 2.
         if (obligationContext.Obligation.ArticleId == 0)
         {
            var msg = String.Format("Попълването на полето 'Артикул' е задължително.");
            message.AppendLine(msg);
            articleIdEdit.ErrorText = msg;
            errorCountIn++;
         }

         if (obligationContext.Obligation.Amount <= 0)
         {
            var msg = String.Format("Полето 'Сума' трябва да съдържа число по-голямо от нула.");
            message.AppendLine(msg);
            amountEdit.ErrorText = msg;
            errorCountIn++;
         }

         if (obligationContext.Obligation.CurrencyCode.Length == 0)
         {
            var msg = String.Format("Попълването на полето 'Валута' е задължително.");
            message.AppendLine(msg);
            currencyCodeEdit.ErrorText = msg;
            errorCountIn++;
         }

         if (obligationContext.Obligation.SupplierId == 0)
         {
            var msg = String.Format("Попълването на полето 'Доставчик' е задължително.");
            message.AppendLine(msg);
            supplierNameEdit.ErrorText = msg;
            errorCountIn++;
         }

         // Example: if SupplierId 12 is among the company ids and SupplierProfitCenterId is 0,
         // this adds an error; if 12 is not among them, a missing profit center is allowed.
         if (companyAccountingIds.Contains(obligationContext.Obligation.SupplierId) && obligationContext.Obligation.SupplierProfitCenterId == 0)
         {
            var msg = $"Попълването на полето 'Доставчик - финансов център' е задължително.";
            message.AppendLine(msg);
            supplierProfitCenterNameEdit.ErrorText = msg;
            errorCountIn++;
         }

         if (obligationContext.Obligation.CustomerId == 0)
         {
            var msg = $"Попълването на полето 'Клиент' е задължително.";
            message.AppendLine(msg);
            customerNameEdit.ErrorText = msg;
            errorCountIn++;
         }

         if (companyAccountingIds.Contains(obligationContext.Obligation.CustomerId) && obligationContext.Obligation.CustomerProfitCenterId == 0)
         {
            var msg = $"Попълването на полето 'Клиент - финансов център' е задължително.";
            message.AppendLine(msg);
            customerProfitCenterNameEdit.ErrorText = msg;
            errorCountIn++;
         }

         if (errorCountIn > 0)
         {
            XtraMessageBox.Show(message.ToString(), @"Проверка на данните", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
         }
         else
            return true;
      }
      /// <summary>
      /// Used to block input while data loads and while a save runs; it covers both buttons as well
      /// as the editors.
      /// </summary>
      private void EnableAll(bool Enabled)
      {
         articleIdEdit.Enabled = Enabled;
         amountEdit.Enabled = Enabled;
         currencyCodeEdit.Enabled = Enabled;
         supplierNameEdit.Enabled = Enabled;
         supplierProfitCenterNameEdit.Enabled = Enabled;
         customerNameEdit.Enabled = Enabled;
         customerProfitCenterNameEdit.Enabled = Enabled;
         specialConditionsEdit.Enabled = Enabled;
         internalSpecialConditionsEdit.Enabled = Enabled;
         btnOk.Enabled = Enabled;
         btnCancel.Enabled = Enabled;
      }

      private void FinancePositionEditor01Form_Load(object sender, EventArgs e)
      {
         // Load only starts the timer, so the service calls in init_Tick run after Load returns,
         // once the message loop delivers the tick.
         init.Enabled = true;
      }

      private void init_Tick(object sender, EventArgs e)
      {
         // The timer is stopped first so the loading runs only once.
         init.Enabled = false;
         try
         {
            EnableAll(false);

            RefillCurrencies();

            RefillServices();
            
            DealGet();

            // Binding comes after DealGet, so the editors show an obligation that already has its
            // DealId.
            obligationBS.DataSource = obligationContext.Obligation;

            // The party names can't be typed in; the supplier profit center changes only through
            // its button handler.
            supplierNameEdit.Properties.ReadOnly = true;
            supplierProfitCenterNameEdit.Properties.ReadOnly = true;
            customerNameEdit.Properties.ReadOnly = true;
            customerProfitCenterNameEdit.Properties.ReadOnly = true;

            EnableAll(true);

            var feedback = wmsWarehouseService.WmsConfigLoad(new WmsConfigLoadReq { WarehouseId = obligationContext.WarehouseId });
            wmsConfig = feedback.WmsConfig;
            
            ActiveControl = articleIdEdit;
         }
         catch (ServiceException)
         {
            Close();
         }
         catch (Exception ex)
         {
            mainForm.GetLogger().LogException(ex.Message, ex, true);
            Close();
         }
      }

      private void btnOk_Click(object sender, EventArgs e)
      {
         try
         {
            // Input stays disabled during the save; on failure it is enabled again so the user can
            // fix the fields and retry.
            EnableAll(false);
            Save();
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
         }
         catch (ServiceException) { EnableAll(true); }
         catch (Exception ex) { mainForm.GetLogger().LogException(ex.Message, ex, true); EnableAll(true); }
      }

      private void supplierProfitCenterNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
      {
         try
         {
            // Candidates are the finance centers whose HeadId is the current supplier and whose
            // SubjectId is among the finance centers in wmsConfig, sorted by Name.
            var elementList = subjectService.UsapiGetFinanceCenters().Where(w => w.HeadId == obligationContext.Obligation.SupplierId && wmsConfig.FinanceConfig.FinanceCenters.Select((s) => s.Id).ToList().Contains(w.SubjectId)).OrderBy(o => o.Name).ToList();
            using (var selectForm = new SelectFinanceCenterForm(elementList))
            {
               if (selectForm.ShowDialog() != DialogResult.OK)
                  return;

               var currentElement = selectForm.GetSelected();

               // An OK with no selection leaves the current profit center as it was.
               if (currentElement != null)
               {
                  obligationContext.Obligation.SupplierProfitCenterId = currentElement.SubjectId;
                  obligationContext.Obligation.SupplierProfitCenterName = currentElement.NormalizedName;
               }

               return;
            }
         }
         catch (ServiceException) { }
         catch (Exception ex) { mainForm.GetLogger().LogException(ex.Message, ex, true); }
      }
   }
}
