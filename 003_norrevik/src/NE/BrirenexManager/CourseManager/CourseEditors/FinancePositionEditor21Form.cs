/*
 * Edits one ObligationContainer in a modal dialog. A private factory stores the caller's context
 * and builds the services, and the two public factories then choose which handler each of the four
 * ellipsis buttons runs. On Load a one-shot timer fills the currency and article lookups, binds
 * the obligation and enables the editors not locked by flags in its RowIndex. The picker handlers
 * write ids and names straight onto the shared obligation. OK runs ValidateObligation, then saves
 * through AccountingService and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;

namespace norrevik.NE.BrirenexManager.CourseManager.CourseEditors
{
  /// <summary>
  /// Build instances through CreateForIncome or CreateForCost. The parameterless constructor leaves
  /// the services and the four handler delegates null, so a button click would throw from the
  /// forwarding ButtonClick methods, which have no try block.
  /// </summary>
  public class FinancePositionEditor21Form : DevExpress.XtraEditors.XtraForm
  {
    #region Fields

    private IMainForm mainForm;
    private RoleContainer role;
    /// <summary>
    /// The object under edit. Data binding, the picker handlers and ValidateObligation all change
    /// it in place, and the same instance is then passed to SaveObligation.
    /// </summary>
    private ObligationContainer obligation;
    /// <summary>
    /// Provides CompanyId and ServiceGroupId for the article list, and AllowedFinanceCentersIds for
    /// filtering the finance centre pickers.
    /// </summary>
    private NE_McoBrirenexLine ne_McoBrirenexLine;
    private AccountingService service;
    private SubjectService subjectService;
    private BrirenexService brirenexService;
    /// <summary>
    /// Set only by the factories. The four ButtonClick methods just forward to these, so which
    /// picker a button opens depends on the factory that built the form.
    /// </summary>
    private FinancePositionEditor21FormSupCusEventHandler supEhA;
    private FinancePositionEditor21FormSupCusEventHandler supEhB;
    private FinancePositionEditor21FormSupCusEventHandler cusEhA;
    private FinancePositionEditor21FormSupCusEventHandler cusEhB;
    /// <summary>
    /// Set by ValidateObligation to the article found by the obligation's ArticleId. Its RowIndex
    /// decides the sign rule for the amount.
    /// </summary>
    private ArticleContainer serviceDescription;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.SimpleButton btnOk;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
    private DevExpress.XtraEditors.SpinEdit amountEdit;
    private System.Windows.Forms.BindingSource obligationBindingSource;
    private DevExpress.XtraEditors.TextEdit specialConditionsEdit;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraLayout.LayoutControlItem ItemForAmount;
    private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerName;
    private DevExpress.XtraLayout.LayoutControlItem ItemForSpecialConditions;
    private DevExpress.XtraLayout.LayoutControlItem ItemForArticleId;
    private DevExpress.XtraLayout.LayoutControlItem ItemForCurrencyCode;
    private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierName;
    private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierProfitCenterName;
    private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerProfitCenterName;
    private DevExpress.XtraEditors.SearchLookUpEdit articleIdEdit;
    private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
    private DevExpress.XtraEditors.SearchLookUpEdit currencyCodeEdit;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraEditors.ButtonEdit supplierNameEdit;
    private DevExpress.XtraEditors.ButtonEdit customerNameEdit;
    /// <summary>
    /// A 250 ms timer with the form's components as its container. It is enabled on Load and
    /// disabled on its first tick, so the loading code runs once, after Load has returned.
    /// </summary>
    private System.Windows.Forms.Timer init;
    private System.Windows.Forms.BindingSource servicesBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colName;
    private System.Windows.Forms.BindingSource currenciesBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colA3Code;
    private DevExpress.XtraGrid.Columns.GridColumn colNameNL;
    private DevExpress.XtraEditors.ButtonEdit supplierProfitCenterNameEdit;
    private DevExpress.XtraEditors.ButtonEdit customerProfitCenterNameEdit;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

    #endregion

    #region Consructors

    /// <summary>
    /// The part shared by both factories. It keeps the caller's main form, role, line and
    /// obligation, and creates the three services from the main form and role. It assigns no button
    /// handlers.
    /// </summary>
    private static FinancePositionEditor21Form Create(IMainForm MainForm, RoleContainer Role, NE_McoBrirenexLine NE_McoBrirenexLine,
      ObligationContainer Obligation)
    {
      var form = new FinancePositionEditor21Form();

      form.mainForm = MainForm;
      form.role = Role;
      form.obligation = Obligation;
      form.ne_McoBrirenexLine = NE_McoBrirenexLine;
      form.service = new AccountingService(form.mainForm, form.role, null);
      form.subjectService = new SubjectService(form.mainForm, form.role);
      form.brirenexService = new BrirenexService(form.mainForm, form.role, null);

      return form;
    }

    /// <summary>
    /// With this factory the customer name button opens the general company picker,
    /// customerNameEdit_eh.
    /// </summary>
    public static FinancePositionEditor21Form CreateForIncome(IMainForm MainForm, RoleContainer Role,
      NE_McoBrirenexLine NE_McoBrirenexLine, ObligationContainer Obligation)
    {
      var form = Create(MainForm, Role, NE_McoBrirenexLine, Obligation);

      form.supEhA = form.supplierNameEdit_eh;
      form.supEhB = form.supplierProfitCenterNameEdit_eh;
      form.cusEhA = form.customerNameEdit_eh;
      form.cusEhB = form.customerProfitCenterNameEdit_eh;

      return form;
    }

    /// <summary>
    /// Differs from CreateForIncome only in the customer name button. Here it opens
    /// courseCustomerSelect_eh, which sets the customer and the customer finance centre from a
    /// single course-based selection.
    /// </summary>
    public static FinancePositionEditor21Form CreateForCost(IMainForm MainForm, RoleContainer Role,
      NE_McoBrirenexLine NE_McoBrirenexLine, ObligationContainer Obligation)
    {
      var form = Create(MainForm, Role, NE_McoBrirenexLine, Obligation);

      form.supEhA = form.supplierNameEdit_eh;
      form.supEhB = form.supplierProfitCenterNameEdit_eh;
      form.cusEhA = form.courseCustomerSelect_eh;
      form.cusEhB = form.customerProfitCenterNameEdit_eh;

      return form;
    }

    /// <summary>
    /// Every editor starts disabled. init_Tick enables them once the lookups are filled and the
    /// obligation is bound, so nothing can be typed before the data arrives.
    /// </summary>
    public FinancePositionEditor21Form()
    {
      InitializeComponent();

      articleIdEdit.Enabled = false;
      amountEdit.Enabled = false;
      currencyCodeEdit.Enabled = false;
      supplierNameEdit.Enabled = false;
      supplierProfitCenterNameEdit.Enabled = false;
      customerNameEdit.Enabled = false;
      customerProfitCenterNameEdit.Enabled = false;
      specialConditionsEdit.Enabled = false;
    }

    #endregion

    #region Private methods


    /// <summary>
    /// The currency lookup uses A3Code as its ValueMember, so the obligation's CurrencyCode holds
    /// the selected A3Code string.
    /// </summary>
    private void RflCurrencies()
    {
      var commonService = new CommonService(this.mainForm, this.role);

      currenciesBindingSource.DataSource = commonService.GetCurrencyList();
    }

    /// <summary>
    /// Loads the articles for the line's company and service group, sorted by Name. The lookup's
    /// ValueMember, ArticleId, binds to obligation.ArticleId.
    /// </summary>
    private void RflServices()
    {
      var services = service.ArticleGroupByCompanyAndCodeGet(new ArticleGroupByCompanyAndCodeGetReq { CompanyId = this.ne_McoBrirenexLine.CompanyId, GroupCode = this.ne_McoBrirenexLine.ServiceGroupId }).Articles;
      servicesBindingSource.DataSource = services.OrderBy(w => w.Name).ToList();
    }

    /// <summary>
    /// Runs every check without stopping early, so each failing field gets its own ErrorText and
    /// one dialog lists them all. Returns true only when the failure count stays at PASS (zero).
    /// </summary>
    private bool ValidateObligation()
    {
      // Pushes any value still held in the focused editor into the obligation before the checks
      // read it.
      obligationBindingSource.EndEdit();

      // The sign rule comes from the article. If its RowIndex has the exact index
      // "0010-IsDiscount", direction is -1 and Amount must be below zero; otherwise Amount must be
      // above zero. Zero fails in both cases. For example, Amount 150 fails on a discount article
      // and -150 passes.
      serviceDescription = service.GetArticleById(obligation.ArticleId);
      var serviceIndexProcessor = new IndexProcessor(serviceDescription.RowIndex);
      decimal direction = serviceIndexProcessor.HasIndexsExact("0010-IsDiscount") ? -1 : 1;

      const int PASS = 0;
      var code = PASS;
      var msg = new StringBuilder();

      // These writes happen before any check, so they remain on the obligation even when
      // validation fails. The editor has no quantity field, so the line is stored as one unit
      // priced at the amount: Amount 250 gives UnitPrice 250 and Quantity 1.
      obligation.CurrencyCode = Misc.Normalize(obligation.CurrencyCode, 3);
      obligation.UnitPrice = obligation.Amount;
      obligation.Quantity = 1;

      // The CompanyIds from the company accountings mark the parties that count as own companies.
      // A finance centre is required only for those parties.
      var companyAccountings = service.GetCompanyAccountings();
      var subjectIdHsForOurCompaniesArray = companyAccountings.Select(s => s.CompanyId).ToList();

      // Clears every error mark on each call, so a field fixed since the last failed attempt loses
      // its old message.
      articleIdEdit.ErrorText = "";
      currencyCodeEdit.ErrorText = "";
      supplierNameEdit.ErrorText = "";
      customerNameEdit.ErrorText = "";
      supplierProfitCenterNameEdit.ErrorText = "";
      customerProfitCenterNameEdit.ErrorText = "";
      amountEdit.ErrorText = "";
      if (obligation.ArticleId == 0)
      {
        var message = string.Format("Попълването на полето 'Услуга' е задължително.");
        msg.AppendLine(message);
        articleIdEdit.ErrorText = message;
        code++;
      }
      if (direction < 0 && obligation.Amount >= 0)
      {
        var message = string.Format("Полето 'Сума' трябва да съдържа число по-малко от нула.");
        msg.AppendLine(message);
        amountEdit.ErrorText = message;
        code++;
      }
      if (direction > 0 && obligation.Amount <= 0)
      {
        var message = string.Format("Полето 'Сума' трябва да съдържа число по-голямо от нула.");
        msg.AppendLine(message);
        amountEdit.ErrorText = message;
        code++;
      }
      if (obligation.CurrencyCode.Length == 0)
      {
        var message = string.Format("Попълването на полето 'Валута' е задължително.");
        msg.AppendLine(message);
        currencyCodeEdit.ErrorText = message;
        code++;
      }
      if (obligation.SupplierId == 0)
      {
        var message = string.Format("Попълването на полето 'Доставчик' е задължително.");
        msg.AppendLine(message);
        supplierNameEdit.ErrorText = message;
        code++;
      }
      // An outside supplier may keep SupplierProfitCenterId 0. Only a supplier whose id is among
      // the own-company ids fails here.
      if (subjectIdHsForOurCompaniesArray.Contains(obligation.SupplierId) && obligation.SupplierProfitCenterId == 0)
      {
        var message = string.Format("Попълването на полето 'Доставчик - финансов център' е задължително.");
        msg.AppendLine(message);
        supplierProfitCenterNameEdit.ErrorText = message;
        code++;
      }
      if (obligation.CustomerId == 0)
      {
        var message = string.Format("Попълването на полето 'Клиент' е задължително.");
        msg.AppendLine(message);
        customerNameEdit.ErrorText = message;
        code++;
      }
      if (subjectIdHsForOurCompaniesArray.Contains(obligation.CustomerId) && obligation.CustomerProfitCenterId == 0)
      {
        var message = string.Format("Попълването на полето 'Клиент - финансов център' е задължително.");
        msg.AppendLine(message);
        customerProfitCenterNameEdit.ErrorText = message;
        code++;
      }
      // code counts the failed checks. Any failure shows all collected messages in one dialog and
      // blocks saving.
      if (code > PASS)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show(msg.ToString(), "Проверка на данните", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
      }
      return true;
    }

    private void UpdateControlsReadOnly()
    {
    }


    /// <summary>
    /// Each finance centre editor is read-only when its party id is 0 or is not an own company, and
    /// writable otherwise. This ReadOnly is separate from the Enabled state that init_Tick sets
    /// from RowIndex. The company accountings are fetched again on every call.
    /// </summary>
    private void UpdateFinCenterControls()
    {
      var companyAccountings = service.GetCompanyAccountings();
      var subjectIdHsForOurCompaniesArray = companyAccountings.Select(s => s.CompanyId).ToList();

      if (obligation.SupplierId == 0)
      {
        supplierProfitCenterNameEdit.Properties.ReadOnly = true;
      }
      else
        if (subjectIdHsForOurCompaniesArray.Contains(obligation.SupplierId))
        {
          supplierProfitCenterNameEdit.Properties.ReadOnly = false;
        }
        else
        {
          supplierProfitCenterNameEdit.Properties.ReadOnly = true;
        }
      if (obligation.CustomerId == 0)
      {
        customerProfitCenterNameEdit.Properties.ReadOnly = true;
      }
      else
        if (subjectIdHsForOurCompaniesArray.Contains(obligation.CustomerId))
        {
          customerProfitCenterNameEdit.Properties.ReadOnly = false;
        }
        else
        {
          customerProfitCenterNameEdit.Properties.ReadOnly = true;
        }
    }

    #endregion

    #region Control events

    /// <summary>
    /// Cancelling the dialog or confirming with no selection leaves the obligation unchanged. A
    /// ServiceException is caught silently, and any other exception is logged through the main
    /// form.
    /// </summary>
    private void supplierNameEdit_eh(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      try
      {
        using (var form = new SelectCompanyForm(this.mainForm, this.role, true))
        {
          if (form.ShowDialog() != DialogResult.OK)
          {
            return;
          }

          if (form.GetSelected() == null)
          {
            return;
          }

          // The finance centre is reset when the supplier changes, so a centre picked earlier for
          // another supplier does not stay on the obligation.
          if (obligation.SupplierId != form.GetSelected().SubjectId)
          {
            obligation.SupplierProfitCenterId = 0;
            obligation.SupplierProfitCenterName = string.Empty;
          }
          obligation.SupplierId = form.GetSelected().SubjectId;
          obligation.SupplierName = form.GetSelected().Name;
          UpdateFinCenterControls();
        }
      }
      catch (ServiceException) { }
      catch (Exception ex)
      {
        mainForm.GetLogger().LogException(ex.Message, ex, true);
      }
    }

    /// <summary>
    /// Offers only finance centres whose HeadId equals the current supplier. If none match, for
    /// example while SupplierId is still 0, it returns without opening a dialog.
    /// </summary>
    private void supplierProfitCenterNameEdit_eh(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      try
      {
        var financeCenterList = subjectService.UsapiGetFinanceCenters();
        if (financeCenterList.Where(w => w.HeadId == obligation.SupplierId).Count() == 0)
        {
          return;
        }

        var financeCenters = financeCenterList.Where(w => w.HeadId == obligation.SupplierId).OrderBy(o => o.Name).ToList();
        // The allowed-centre filter applies on the supplier side only when RowIndex contains
        // "0060-Fl". It runs after the empty check, so the dialog can still open with an empty
        // list.
        if (obligation.RowIndex.Contains("0060-Fl"))
        {
          financeCenters.RemoveAll(w => !ne_McoBrirenexLine.AllowedFinanceCentersIds.Contains(w.SubjectId));
        }
        using (var form = new SelectFinanceCenterForm(financeCenters))
        {
          if (form.ShowDialog() != DialogResult.OK)
          {
            return;
          }

          var selected = form.GetSelected();
          if (selected != null)
          {
            obligation.SupplierProfitCenterId = selected.SubjectId;
            obligation.SupplierProfitCenterName = selected.NormalizedName;
          }
        }
      }
      catch (ServiceException) { }
      catch (Exception ex)
      {
        mainForm.GetLogger().LogException(ex.Message, ex, true);
      }
    }

    /// <summary>
    /// Lists the items returned for the obligation's course. One selection sets the supplier and
    /// the supplier centre together from HeadId, HeadName, SubjectId and NormalizedName. Nothing
    /// opens unless some item's HeadId equals the current SupplierId.
    /// </summary>
    private void courseSupplierSelect_eh(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      try
      {
        var items = brirenexService.RoadCourseObligationsIncomeSuppliersGet(
          new RoadCourseObligationsIncomeSuppliersGetReq
          { CourseId = obligation.CourseId }
          ).Items;

        if (items.Where(w => w.HeadId == obligation.SupplierId).Count() == 0)
        {
          return;
        }

        using (var form = new SelectFinanceCenterForm(items))
        {
          if (form.ShowDialog() != DialogResult.OK)
          {
            return;
          }

          var selected = form.GetSelected();
          if (selected != null)
          {
            obligation.SupplierId = selected.HeadId;
            obligation.SupplierName = selected.HeadName;
            obligation.SupplierProfitCenterId = selected.SubjectId;
            obligation.SupplierProfitCenterName = selected.NormalizedName;
          }
        }
      }
      catch (ServiceException) { }
      catch (Exception ex)
      {
        mainForm.GetLogger().LogException(ex.Message, ex, true);
      }
    }

    /// <summary>
    /// Mirrors the supplier picker. Choosing a different customer clears the customer finance
    /// centre id and name before the new customer is stored.
    /// </summary>
    private void customerNameEdit_eh(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      try
      {
        using (var form = new SelectCompanyForm(this.mainForm, this.role, true))
        {
          if (form.ShowDialog() != DialogResult.OK)
          {
            return;
          }

          if (form.GetSelected() == null)
          {
            return;
          }

          if (obligation.CustomerId != form.GetSelected().SubjectId)
          {
            obligation.CustomerProfitCenterId = 0;
            obligation.CustomerProfitCenterName = string.Empty;
          }
          obligation.CustomerId = form.GetSelected().SubjectId;
          obligation.CustomerName = form.GetSelected().Name;
          UpdateFinCenterControls();
        }
      }
      catch (ServiceException) { }
      catch (Exception ex)
      {
        mainForm.GetLogger().LogException(ex.Message, ex, true);
      }
    }

    /// <summary>
    /// Unlike the supplier side, customer centres are always narrowed to the line's
    /// AllowedFinanceCentersIds. This runs after the empty check, so an empty list can still reach
    /// the dialog.
    /// </summary>
    private void customerProfitCenterNameEdit_eh(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      try
      {
        var financeCenterList = subjectService.UsapiGetFinanceCenters();
        if (financeCenterList.Where(w => w.HeadId == obligation.CustomerId).Count() == 0)
        {
          return;
        }

        var financeCenters = financeCenterList.Where(w => w.HeadId == obligation.CustomerId).OrderBy(o => o.Name).ToList();
        financeCenters.RemoveAll(w => !ne_McoBrirenexLine.AllowedFinanceCentersIds.Contains(w.SubjectId));
        using (var form = new SelectFinanceCenterForm(financeCenters))
        {
          if (form.ShowDialog() != DialogResult.OK)
          {
            return;
          }

          var selected = form.GetSelected();
          if (selected != null)
          {
            obligation.CustomerProfitCenterId = selected.SubjectId;
            obligation.CustomerProfitCenterName = selected.NormalizedName;
          }
        }
      }
      catch (ServiceException) { }
      catch (Exception ex)
      {
        mainForm.GetLogger().LogException(ex.Message, ex, true);
      }
    }

    /// <summary>
    /// Sends the same course request as courseSupplierSelect_eh but shows every returned item with
    /// no pre-check. The selected item becomes both the customer and the customer centre, and the
    /// read-only state is then refreshed.
    /// </summary>
    private void courseCustomerSelect_eh(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      try
      {
        var items = brirenexService.RoadCourseObligationsIncomeSuppliersGet(
          new RoadCourseObligationsIncomeSuppliersGetReq
          { CourseId = obligation.CourseId }
          ).Items;

        using (var form = new SelectFinanceCenterForm(items))
        {
          if (form.ShowDialog() != DialogResult.OK)
          {
            return;
          }

          var selected = form.GetSelected();
          if (selected != null)
          {
            obligation.CustomerId = selected.HeadId;
            obligation.CustomerName = selected.HeadName;
            obligation.CustomerProfitCenterId = selected.SubjectId;
            obligation.CustomerProfitCenterName = selected.NormalizedName;
            UpdateFinCenterControls();
          }
        }
      }
      catch (ServiceException) { }
      catch (Exception ex)
      {
        mainForm.GetLogger().LogException(ex.Message, ex, true);
      }
    }

    /// <summary>
    /// Load only starts the timer, so the service calls run after Load has returned rather than
    /// inside it.
    /// </summary>
    private void FinancePositionEditor01Form_Load(object sender, System.EventArgs e)
    {
      init.Enabled = true;
    }

    private void init_Tick(object sender, System.EventArgs e)
    {
      try
      {
        // The timer is stopped first so the loading runs only once. If a ServiceException is
        // thrown, the form stays open with every editor still disabled. Any other exception is
        // logged and the form closes.
        init.Enabled = false;

        RflCurrencies();
        RflServices();
        UpdateFinCenterControls();

        // The lookups are filled before this line, so the bound ArticleId and CurrencyCode can
        // find their display rows as soon as the values reach the editors.
        obligationBindingSource.DataSource = obligation;

        // Each editor is enabled unless its flag string occurs in the obligation's RowIndex,
        // tested as a substring. Amount and currency share the flag "0045-Amo", so they lock
        // together. The special-conditions field is always editable.
        articleIdEdit.Enabled = !obligation.RowIndex.Contains("0040-Srv");
        amountEdit.Enabled = !obligation.RowIndex.Contains("0045-Amo");
        currencyCodeEdit.Enabled = !obligation.RowIndex.Contains("0045-Amo");
        supplierNameEdit.Enabled = !obligation.RowIndex.Contains("0041-Sup");
        supplierProfitCenterNameEdit.Enabled = !obligation.RowIndex.Contains("0042-Supf");
        customerNameEdit.Enabled = !obligation.RowIndex.Contains("0043-Cus");
        customerProfitCenterNameEdit.Enabled = !obligation.RowIndex.Contains("0044-Cusf");
        specialConditionsEdit.Enabled = true;

      }
      catch (ServiceException) { }
      catch (Exception ex)
      {
        mainForm.GetLogger().LogException(ex.Message, ex, true);
        Close();
      }
    }
    #endregion

    #region Buttons events

    /// <summary>
    /// Each ButtonClick method forwards to the handler chosen by the factory, passing the original
    /// sender and arguments.
    /// </summary>
    private void supplierNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      supEhA.Invoke(sender, e);
    }

    private void supplierProfitCenterNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      supEhB.Invoke(sender, e);
    }

    private void customerNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      cusEhA.Invoke(sender, e);
    }

    private void customerProfitCenterNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      cusEhB.Invoke(sender, e);
    }

    /// <summary>
    /// The obligation is saved only after validation passes. If SaveObligation throws, DialogResult
    /// is not set and the dialog stays open, with the validation's writes (UnitPrice, Quantity,
    /// CurrencyCode) already on the obligation.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
      try
      {
        if (ValidateObligation())
        {
          service.SaveObligation(obligation);
          this.DialogResult = DialogResult.OK;
        }
      }
      catch (ServiceException) { }
      catch (Exception ex)
      {
        mainForm.GetLogger().LogException(ex.Message, ex, true);
      }
    }
    #endregion

    #region Dispose
    /// <summary>
    /// Disposing components also disposes the init timer, because the timer was created with
    /// components as its container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }
    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinancePositionEditor21Form));
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
      this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.btnOk = new DevExpress.XtraEditors.SimpleButton();
      this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
      this.amountEdit = new DevExpress.XtraEditors.SpinEdit();
      this.obligationBindingSource = new System.Windows.Forms.BindingSource();
      this.specialConditionsEdit = new DevExpress.XtraEditors.TextEdit();
      this.articleIdEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
      this.servicesBindingSource = new System.Windows.Forms.BindingSource();
      this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.currencyCodeEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
      this.currenciesBindingSource = new System.Windows.Forms.BindingSource();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colA3Code = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNameNL = new DevExpress.XtraGrid.Columns.GridColumn();
      this.supplierNameEdit = new DevExpress.XtraEditors.ButtonEdit();
      this.customerNameEdit = new DevExpress.XtraEditors.ButtonEdit();
      this.supplierProfitCenterNameEdit = new DevExpress.XtraEditors.ButtonEdit();
      this.customerProfitCenterNameEdit = new DevExpress.XtraEditors.ButtonEdit();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.ItemForAmount = new DevExpress.XtraLayout.LayoutControlItem();
      this.ItemForCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
      this.ItemForArticleId = new DevExpress.XtraLayout.LayoutControlItem();
      this.ItemForSupplierName = new DevExpress.XtraLayout.LayoutControlItem();
      this.ItemForSupplierProfitCenterName = new DevExpress.XtraLayout.LayoutControlItem();
      this.ItemForCustomerProfitCenterName = new DevExpress.XtraLayout.LayoutControlItem();
      this.ItemForSpecialConditions = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.ItemForCurrencyCode = new DevExpress.XtraLayout.LayoutControlItem();
      this.init = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
      this.panelControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
      this.dataLayoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.obligationBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.specialConditionsEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.articleIdEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.servicesBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.currenciesBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.supplierNameEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.customerNameEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.supplierProfitCenterNameEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.customerProfitCenterNameEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForAmount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForArticleId)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierProfitCenterName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerProfitCenterName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForSpecialConditions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForCurrencyCode)).BeginInit();
      this.SuspendLayout();
      // 
      // panelControl1
      // 
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl1.Controls.Add(this.panelControl2);
      this.panelControl1.Dock = DockStyle.Bottom;
      this.panelControl1.Location = new Point(0, 151);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new Size(836, 36);
      this.panelControl1.TabIndex = 0;
      // 
      // panelControl2
      // 
      this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl2.Controls.Add(this.btnCancel);
      this.panelControl2.Controls.Add(this.btnOk);
      this.panelControl2.Dock = DockStyle.Right;
      this.panelControl2.Location = new Point(636, 0);
      this.panelControl2.Name = "panelControl2";
      this.panelControl2.Size = new Size(200, 36);
      this.panelControl2.TabIndex = 0;
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Location = new Point(113, 7);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(75, 23);
      this.btnCancel.TabIndex = 0;
      this.btnCancel.Text = "Отказ";
      // 
      // btnOk
      // 
      this.btnOk.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
      this.btnOk.Appearance.Options.UseFont = true;
      this.btnOk.Location = new Point(3, 7);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new Size(104, 23);
      this.btnOk.TabIndex = 0;
      this.btnOk.Text = "Запис";
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // dataLayoutControl1
      // 
      this.dataLayoutControl1.AutoScroll = false;
      this.dataLayoutControl1.Controls.Add(this.amountEdit);
      this.dataLayoutControl1.Controls.Add(this.specialConditionsEdit);
      this.dataLayoutControl1.Controls.Add(this.articleIdEdit);
      this.dataLayoutControl1.Controls.Add(this.currencyCodeEdit);
      this.dataLayoutControl1.Controls.Add(this.supplierNameEdit);
      this.dataLayoutControl1.Controls.Add(this.customerNameEdit);
      this.dataLayoutControl1.Controls.Add(this.supplierProfitCenterNameEdit);
      this.dataLayoutControl1.Controls.Add(this.customerProfitCenterNameEdit);
      this.dataLayoutControl1.DataSource = this.obligationBindingSource;
      this.dataLayoutControl1.Dock = DockStyle.Fill;
      this.dataLayoutControl1.Location = new Point(0, 0);
      this.dataLayoutControl1.Name = "dataLayoutControl1";
      this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
      this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new Font("Tahoma", 10.25F);
      this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
      this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
      this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
      this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
      this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
      this.dataLayoutControl1.OptionsView.UseSkinIndents = false;
      this.dataLayoutControl1.Root = this.layoutControlGroup1;
      this.dataLayoutControl1.Size = new Size(836, 151);
      this.dataLayoutControl1.TabIndex = 1;
      this.dataLayoutControl1.Text = "dataLayoutControl1";
      // 
      // amountEdit
      // 
      this.amountEdit.DataBindings.Add(new Binding("EditValue", this.obligationBindingSource, "Amount", true, DataSourceUpdateMode.OnPropertyChanged));
      this.amountEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.amountEdit.Location = new Point(72, 35);
      this.amountEdit.Name = "amountEdit";
      this.amountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.amountEdit.Size = new Size(132, 20);
      this.amountEdit.StyleController = this.dataLayoutControl1;
      this.amountEdit.TabIndex = 4;
      // 
      // obligationBindingSource
      // 
      this.obligationBindingSource.DataSource = typeof(ObligationContainer);
      // 
      // specialConditionsEdit
      // 
      this.specialConditionsEdit.DataBindings.Add(new Binding("EditValue", this.obligationBindingSource, "SpecialConditions", true, DataSourceUpdateMode.OnPropertyChanged));
      this.specialConditionsEdit.Location = new Point(72, 125);
      this.specialConditionsEdit.Name = "specialConditionsEdit";
      this.specialConditionsEdit.Size = new Size(759, 20);
      this.specialConditionsEdit.StyleController = this.dataLayoutControl1;
      this.specialConditionsEdit.TabIndex = 39;
      // 
      // articleIdEdit
      // 
      this.articleIdEdit.DataBindings.Add(new Binding("EditValue", this.obligationBindingSource, "ArticleId", true, DataSourceUpdateMode.OnPropertyChanged));
      this.articleIdEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.articleIdEdit.Location = new Point(72, 5);
      this.articleIdEdit.Name = "articleIdEdit";
      this.articleIdEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.articleIdEdit.Properties.DataSource = this.servicesBindingSource;
      this.articleIdEdit.Properties.DisplayMember = "Name";
      this.articleIdEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      this.articleIdEdit.Properties.NullText = "";
      this.articleIdEdit.Properties.ValueMember = "ArticleId";
      this.articleIdEdit.Properties.View = this.searchLookUpEdit1View;
      this.articleIdEdit.Size = new Size(759, 20);
      this.articleIdEdit.StyleController = this.dataLayoutControl1;
      this.articleIdEdit.TabIndex = 5;
      // 
      // servicesBindingSource
      // 
      this.servicesBindingSource.DataSource = typeof(ArticleContainer);
      // 
      // searchLookUpEdit1View
      // 
      this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
      this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
      this.searchLookUpEdit1View.OptionsBehavior.Editable = false;
      this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.searchLookUpEdit1View.OptionsView.EnableAppearanceEvenRow = true;
      this.searchLookUpEdit1View.OptionsView.EnableAppearanceOddRow = true;
      this.searchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
      this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
      this.searchLookUpEdit1View.OptionsView.ShowIndicator = false;
      // 
      // colName
      // 
      this.colName.Caption = "Услуга";
      this.colName.FieldName = "Name";
      this.colName.Name = "colName";
      this.colName.Visible = true;
      this.colName.VisibleIndex = 0;
      // 
      // currencyCodeEdit
      // 
      this.currencyCodeEdit.DataBindings.Add(new Binding("EditValue", this.obligationBindingSource, "CurrencyCode", true, DataSourceUpdateMode.OnPropertyChanged));
      this.currencyCodeEdit.Location = new Point(281, 35);
      this.currencyCodeEdit.Name = "currencyCodeEdit";
      this.currencyCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.currencyCodeEdit.Properties.DataSource = this.currenciesBindingSource;
      this.currencyCodeEdit.Properties.DisplayMember = "A3Code";
      this.currencyCodeEdit.Properties.NullText = "";
      this.currencyCodeEdit.Properties.ValueMember = "A3Code";
      this.currencyCodeEdit.Properties.View = this.gridView1;
      this.currencyCodeEdit.Size = new Size(132, 20);
      this.currencyCodeEdit.StyleController = this.dataLayoutControl1;
      this.currencyCodeEdit.TabIndex = 15;
      // 
      // currenciesBindingSource
      // 
      this.currenciesBindingSource.DataSource = typeof(CurrencyContainer);
      // 
      // gridView1
      // 
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colA3Code,
            this.colNameNL});
      this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsBehavior.Editable = false;
      this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView1.OptionsView.ShowColumnHeaders = false;
      this.gridView1.OptionsView.ShowDetailButtons = false;
      this.gridView1.OptionsView.ShowGroupPanel = false;
      this.gridView1.OptionsView.ShowIndicator = false;
      // 
      // colA3Code
      // 
      this.colA3Code.Caption = "Код";
      this.colA3Code.FieldName = "A3Code";
      this.colA3Code.Name = "colA3Code";
      this.colA3Code.Visible = true;
      this.colA3Code.VisibleIndex = 0;
      // 
      // colNameNL
      // 
      this.colNameNL.Caption = "Име";
      this.colNameNL.FieldName = "NameNL";
      this.colNameNL.Name = "colNameNL";
      this.colNameNL.Visible = true;
      this.colNameNL.VisibleIndex = 1;
      // 
      // supplierNameEdit
      // 
      this.supplierNameEdit.DataBindings.Add(new Binding("EditValue", this.obligationBindingSource, "SupplierName", true, DataSourceUpdateMode.OnPropertyChanged));
      this.supplierNameEdit.Location = new Point(72, 65);
      this.supplierNameEdit.Name = "supplierNameEdit";
      this.supplierNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (System.Drawing.Image)null, new DevExpress.Utils.KeyShortcut(Keys.Alt | Keys.Down), serializableAppearanceObject1, "", null, (DevExpress.Utils.SuperToolTip)null, true)});
      this.supplierNameEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.supplierNameEdit.Size = new Size(341, 20);
      this.supplierNameEdit.StyleController = this.dataLayoutControl1;
      this.supplierNameEdit.TabIndex = 44;
      this.supplierNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.supplierNameEdit_ButtonClick);
      // 
      // customerNameEdit
      // 
      this.customerNameEdit.DataBindings.Add(new Binding("EditValue", this.obligationBindingSource, "CustomerName", true, DataSourceUpdateMode.OnPropertyChanged));
      this.customerNameEdit.Location = new Point(72, 95);
      this.customerNameEdit.Name = "customerNameEdit";
      this.customerNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (System.Drawing.Image)null, new DevExpress.Utils.KeyShortcut(Keys.Alt | Keys.Down), serializableAppearanceObject2, "", null, (DevExpress.Utils.SuperToolTip)null, true)});
      this.customerNameEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.customerNameEdit.Size = new Size(341, 20);
      this.customerNameEdit.StyleController = this.dataLayoutControl1;
      this.customerNameEdit.TabIndex = 17;
      this.customerNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.customerNameEdit_ButtonClick);
      // 
      // supplierProfitCenterNameEdit
      // 
      this.supplierProfitCenterNameEdit.DataBindings.Add(new Binding("EditValue", this.obligationBindingSource, "SupplierProfitCenterName", true, DataSourceUpdateMode.OnPropertyChanged));
      this.supplierProfitCenterNameEdit.Location = new Point(490, 65);
      this.supplierProfitCenterNameEdit.Name = "supplierProfitCenterNameEdit";
      this.supplierProfitCenterNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (System.Drawing.Image)null, new DevExpress.Utils.KeyShortcut(Keys.Alt | Keys.Down), serializableAppearanceObject3, "", null, (DevExpress.Utils.SuperToolTip)null, true)});
      this.supplierProfitCenterNameEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.supplierProfitCenterNameEdit.Size = new Size(341, 20);
      this.supplierProfitCenterNameEdit.StyleController = this.dataLayoutControl1;
      this.supplierProfitCenterNameEdit.TabIndex = 46;
      this.supplierProfitCenterNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.supplierProfitCenterNameEdit_ButtonClick);
      // 
      // customerProfitCenterNameEdit
      // 
      this.customerProfitCenterNameEdit.DataBindings.Add(new Binding("EditValue", this.obligationBindingSource, "CustomerProfitCenterName", true, DataSourceUpdateMode.OnPropertyChanged));
      this.customerProfitCenterNameEdit.Location = new Point(490, 95);
      this.customerProfitCenterNameEdit.Name = "customerProfitCenterNameEdit";
      this.customerProfitCenterNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (System.Drawing.Image)null, new DevExpress.Utils.KeyShortcut(Keys.Alt | Keys.Down), serializableAppearanceObject4, "", null, (DevExpress.Utils.SuperToolTip)null, true)});
      this.customerProfitCenterNameEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.customerProfitCenterNameEdit.Size = new Size(341, 20);
      this.customerProfitCenterNameEdit.StyleController = this.dataLayoutControl1;
      this.customerProfitCenterNameEdit.TabIndex = 19;
      this.customerProfitCenterNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.customerProfitCenterNameEdit_ButtonClick);
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
      this.layoutControlGroup1.Location = new Point(0, 0);
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Size = new Size(836, 151);
      this.layoutControlGroup1.Text = "layoutControlGroup1";
      this.layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlGroup2
      // 
      this.layoutControlGroup2.AllowDrawBackground = false;
      this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
      this.layoutControlGroup2.GroupBordersVisible = false;
      this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAmount,
            this.ItemForCustomerName,
            this.ItemForArticleId,
            this.ItemForSupplierName,
            this.ItemForSupplierProfitCenterName,
            this.ItemForCustomerProfitCenterName,
            this.ItemForSpecialConditions,
            this.emptySpaceItem1,
            this.ItemForCurrencyCode});
      this.layoutControlGroup2.Location = new Point(0, 0);
      this.layoutControlGroup2.Name = "autoGeneratedGroup0";
      this.layoutControlGroup2.Size = new Size(836, 151);
      this.layoutControlGroup2.Text = "autoGeneratedGroup0";
      // 
      // ItemForAmount
      // 
      this.ItemForAmount.Control = this.amountEdit;
      this.ItemForAmount.CustomizationFormText = "Amount";
      this.ItemForAmount.Location = new Point(0, 30);
      this.ItemForAmount.Name = "ItemForAmount";
      this.ItemForAmount.Size = new Size(209, 30);
      this.ItemForAmount.Text = "Сума";
      this.ItemForAmount.TextSize = new Size(64, 13);
      // 
      // ItemForCustomerName
      // 
      this.ItemForCustomerName.Control = this.customerNameEdit;
      this.ItemForCustomerName.CustomizationFormText = "Customer Name";
      this.ItemForCustomerName.Location = new Point(0, 90);
      this.ItemForCustomerName.Name = "ItemForCustomerName";
      this.ItemForCustomerName.Size = new Size(418, 30);
      this.ItemForCustomerName.Text = "Клиент";
      this.ItemForCustomerName.TextSize = new Size(64, 13);
      // 
      // ItemForArticleId
      // 
      this.ItemForArticleId.Control = this.articleIdEdit;
      this.ItemForArticleId.CustomizationFormText = "Article Id";
      this.ItemForArticleId.Location = new Point(0, 0);
      this.ItemForArticleId.Name = "ItemForArticleId";
      this.ItemForArticleId.Size = new Size(836, 30);
      this.ItemForArticleId.Text = "Услуга";
      this.ItemForArticleId.TextSize = new Size(64, 13);
      // 
      // ItemForSupplierName
      // 
      this.ItemForSupplierName.Control = this.supplierNameEdit;
      this.ItemForSupplierName.CustomizationFormText = "Supplier Name";
      this.ItemForSupplierName.Location = new Point(0, 60);
      this.ItemForSupplierName.Name = "ItemForSupplierName";
      this.ItemForSupplierName.Size = new Size(418, 30);
      this.ItemForSupplierName.Text = "Доставчик";
      this.ItemForSupplierName.TextSize = new Size(64, 13);
      // 
      // ItemForSupplierProfitCenterName
      // 
      this.ItemForSupplierProfitCenterName.Control = this.supplierProfitCenterNameEdit;
      this.ItemForSupplierProfitCenterName.CustomizationFormText = "Supplier Profit Center Name";
      this.ItemForSupplierProfitCenterName.Location = new Point(418, 60);
      this.ItemForSupplierProfitCenterName.Name = "ItemForSupplierProfitCenterName";
      this.ItemForSupplierProfitCenterName.Size = new Size(418, 30);
      this.ItemForSupplierProfitCenterName.Text = "Фин. център";
      this.ItemForSupplierProfitCenterName.TextSize = new Size(64, 13);
      // 
      // ItemForCustomerProfitCenterName
      // 
      this.ItemForCustomerProfitCenterName.Control = this.customerProfitCenterNameEdit;
      this.ItemForCustomerProfitCenterName.CustomizationFormText = "Customer Profit Center Name";
      this.ItemForCustomerProfitCenterName.Location = new Point(418, 90);
      this.ItemForCustomerProfitCenterName.Name = "ItemForCustomerProfitCenterName";
      this.ItemForCustomerProfitCenterName.Size = new Size(418, 30);
      this.ItemForCustomerProfitCenterName.Text = "Фин. център";
      this.ItemForCustomerProfitCenterName.TextSize = new Size(64, 13);
      // 
      // ItemForSpecialConditions
      // 
      this.ItemForSpecialConditions.Control = this.specialConditionsEdit;
      this.ItemForSpecialConditions.CustomizationFormText = "Special Conditions";
      this.ItemForSpecialConditions.Location = new Point(0, 120);
      this.ItemForSpecialConditions.Name = "ItemForSpecialConditions";
      this.ItemForSpecialConditions.Size = new Size(836, 31);
      this.ItemForSpecialConditions.Text = "Забележка";
      this.ItemForSpecialConditions.TextSize = new Size(64, 13);
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new Point(418, 30);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new Size(418, 30);
      this.emptySpaceItem1.Text = "emptySpaceItem1";
      this.emptySpaceItem1.TextSize = new Size(0, 0);
      // 
      // ItemForCurrencyCode
      // 
      this.ItemForCurrencyCode.Control = this.currencyCodeEdit;
      this.ItemForCurrencyCode.CustomizationFormText = "Currency Code";
      this.ItemForCurrencyCode.Location = new Point(209, 30);
      this.ItemForCurrencyCode.Name = "ItemForCurrencyCode";
      this.ItemForCurrencyCode.Size = new Size(209, 30);
      this.ItemForCurrencyCode.Text = "Валута";
      this.ItemForCurrencyCode.TextSize = new Size(64, 13);
      // 
      // init
      // 
      this.init.Interval = 250;
      this.init.Tick += new System.EventHandler(this.init_Tick);
      // 
      // FinancePositionEditor20Form
      // 
      this.AcceptButton = this.btnOk;
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new Size(836, 187);
      this.Controls.Add(this.dataLayoutControl1);
      this.Controls.Add(this.panelControl1);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FinancePositionEditor20Form";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Редактиране на финансова позиция";
      this.Load += new System.EventHandler(this.FinancePositionEditor01Form_Load);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
      this.panelControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
      this.dataLayoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.obligationBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.specialConditionsEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.articleIdEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.servicesBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.currenciesBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.supplierNameEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.customerNameEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.supplierProfitCenterNameEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.customerProfitCenterNameEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForAmount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForArticleId)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierProfitCenterName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerProfitCenterName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForSpecialConditions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForCurrencyCode)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
