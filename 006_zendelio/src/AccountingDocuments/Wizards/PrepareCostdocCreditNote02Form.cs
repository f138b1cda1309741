/*
 * Loads a cost document's credit-note preparation data from the accounting service and shows its
 * header, earlier credit/debit notes and obligation lines, then sends the edited data back to
 * create the note. A one-shot timer started on Load runs the prepare call. Its response is kept in
 * costdocCreditNotePrepareRes and bound to both grids. The user sets per-line amounts to credit,
 * or fills every line at once, and enters a number and date. The create handler checks these,
 * writes them into the same response DTO and submits it. Both action handlers stop without a
 * service call while the response is null.
 */
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraEditors;
using System;
using System.Text;
using System.Windows.Forms;

namespace zendelio.AccountingDocuments.Wizards {
  public partial class PrepareCostdocCreditNote02Form : DevExpress.XtraEditors.XtraForm {

    private IMainForm mainForm = null;
    private RoleContainer role = null;
    private int costdocId;

    AccountingService accountingService;
    /// <summary>
    /// Shared state: set by the prepare call, changed by the grid and the credit-all button, and
    /// sent whole to the create call. It stays null if the prepare service call throws.
    /// </summary>
    CostdocCreditNotePrepareRes costdocCreditNotePrepareRes;

    /// <summary>
    /// Leaves mainForm and accountingService null, so the prepare and create paths need the
    /// three-argument constructor.
    /// </summary>
    public PrepareCostdocCreditNote02Form() {
      InitializeComponent();
    }

    public PrepareCostdocCreditNote02Form(IMainForm MainForm, RoleContainer Role, int CostdocId) {
      InitializeComponent();
      mainForm = MainForm;
      role = Role;
      costdocId = CostdocId;
      accountingService = new AccountingService(mainForm, role, null);
    }

    private void CostdocCreditNotePrepare() {
      try {
        CostdocCreditNotePrepareReq req = new CostdocCreditNotePrepareReq();
        req.CostdocId = costdocId;
        costdocCreditNotePrepareRes = accountingService.CostdocCreditNote02Prepare(req);

        // The format string has three placeholders, filled from the document's type code, number
        // and short date.
        l1.Text = string.Format("Регитриране на кредитно известие по фактура ({0}) {1} от дата {2}",
          costdocCreditNotePrepareRes.DTO.DocTypeCode,
          costdocCreditNotePrepareRes.DTO.DocNum,
          costdocCreditNotePrepareRes.DTO.DocDate.ToShortDateString());
        customerNameLabel.Text = costdocCreditNotePrepareRes.DTO.CustomerName;
        supplierNameLabel.Text = costdocCreditNotePrepareRes.DTO.SupplierName;
        currencyCodeLabel.Text = costdocCreditNotePrepareRes.DTO.CurrencyCode;
        amountLabel.Text = costdocCreditNotePrepareRes.DTO.Amount.ToString("### ##0.00");
        vatLabel.Text = costdocCreditNotePrepareRes.DTO.Vat.ToString("### ##0.00");
        totalLabel.Text = costdocCreditNotePrepareRes.DTO.Total.ToString("### ##0.00");

        // With no earlier notes, the grid is hidden and the heading says so.
        if (costdocCreditNotePrepareRes.DTO.PrevCreditNotes.Count == 0) {
          l2.Text = "По фактурата няма регистрирани предходни дебитни или кредитни известия";
          prevCreditNotesGrid.Visible = false;
        } else {
          l2.Text = "Предходни дебитни/кредитни известия по тази фактура";
          prevCreditNotesGrid.Visible = true;
        }

        // описание обекта
        foreach (CostdocCreditNoteObligationDTO dto in costdocCreditNotePrepareRes.DTO.Obligations) {
          if (dto.ShipmentId != null) {
            dto.ObjectDescription = string.Format("пратка {0}", dto.ShipmentId);
          }
          if (dto.CourseId != null) {
            dto.ObjectDescription = string.Format("курс {0}", dto.CourseId);
          }
          if (dto.DealId != null) {
            dto.ObjectDescription = string.Format("сделка {0}", dto.DealId);
          }
        }

        prevCreditNotesBS.DataSource = costdocCreditNotePrepareRes.DTO.PrevCreditNotes;
        obligationsBS.DataSource = costdocCreditNotePrepareRes.DTO.Obligations;
      } catch (ServiceException) {
      } catch (Exception Exc) {
        mainForm.GetLogger().LogException(Exc.Message, Exc, true);
      }
    }

    private void PrepareInvoiceCreditNote_Load(object sender, EventArgs e) {
      init.Enabled = true;
    }

    /// <summary>
    /// The timer is turned off before the call so the prepare runs once, after Load has returned.
    /// </summary>
    private void init_Tick(object sender, EventArgs e) {
      init.Enabled = false;
      CostdocCreditNotePrepare();
    }

    private void btnCreateDocument_Click(object sender, EventArgs e) {
      try {

        // Errors are collected first so that one message box reports every missing field.
        string docNum = Misc.Normalize(docNumEdit.Text);
        int errorCount = 0;
        StringBuilder msg = new StringBuilder();
        if (docNum.Length == 0) {
          msg.AppendLine(string.Format("Полълвнето на полето 'Номер на документ' е задължително."));
          errorCount++;
        }
        // An empty date is detected as DateTime.MinValue.
        if (docDateEdit.DateTime == DateTime.MinValue) {
          msg.AppendLine(string.Format("Полълвнето на полето 'Дата на документ' е задължително."));
          errorCount++;
        }
        if (errorCount > 0) {
          XtraMessageBox.Show(msg.ToString(), "Регистриране", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }

        // Nothing to create if the prepare call failed or has not run yet.
        if (costdocCreditNotePrepareRes == null) {
          return;
        }
        costdocCreditNotePrepareRes.DTO.CreditNoteDocNum = docNum;
        costdocCreditNotePrepareRes.DTO.CreditNoteDate = docDateEdit.DateTime;

        // Commits any cell still being edited in the obligations grid, so its amount reaches the
        // DTO before the DTO is sent.
        obligationsView.CloseEditor();
        obligationsView.UpdateCurrentRow();

        // Inputs and both buttons are locked during the call. If the call fails, they are
        // re-enabled and the exception is rethrown to the outer handlers.
        prevCreditNotesGrid.Enabled = false;
        obligationsGrid.Enabled = false;
        btnCreateDocument.Enabled = false;
        btnCancel.Enabled = false;

        try {
          CostdocCreditNoteCreateReq req = new CostdocCreditNoteCreateReq();
          req.DTO = costdocCreditNotePrepareRes.DTO;
          accountingService.CostdocCreditNote02Create(req);
          // Setting OK closes the form when it is shown modally.
          this.DialogResult = DialogResult.OK;
        } catch {
          prevCreditNotesGrid.Enabled = true;
          obligationsGrid.Enabled = true;
          btnCreateDocument.Enabled = true;
          btnCancel.Enabled = true;
          throw;
        }

      } catch (ServiceException) {
      } catch (Exception Exc) {
        mainForm.GetLogger().LogException(Exc.Message, Exc, true);
      }
    }

    private void btnCreditAll_Click(object sender, EventArgs e) {
      if (costdocCreditNotePrepareRes == null) {
        return;
      }
      foreach (CostdocCreditNoteObligationDTO dto in costdocCreditNotePrepareRes.DTO.Obligations) {
        // For example, AmountDc 100 and CreditedAmountDc -30 give 70. With nothing credited yet,
        // the result is 100.
        dto.DesiredAmountDc = dto.AmountDc + dto.CreditedAmountDc;
      }
      // The DTOs were changed outside the binding sources, so the grids are refreshed. The false
      // argument refreshes values only, not the schema.
      obligationsBS.ResetBindings(false);
      prevCreditNotesBS.ResetBindings(false);
    }
  }
}
