/*
 * Modal dialog that asks for a mandatory activation comment and records in ExitCode whether only
 * this invoice or all of the customer's documents are to be activated again. The caller reads
 * ExitCode and GetActivationComments after the form closes. The two activation buttons close the
 * form only after ValidateDataEntry passes, while Cancel closes it at once.
 */
using System;
using DevExpress.XtraEditors;
using System.Text;

namespace calverix.QuataZa.Editors {
     public partial class InvoiceOverdueAlertAbandonBackForm : XtraForm {
          /// <summary>
          /// NoChoice is the enum's default value, so ExitCode stays NoChoice if the window is
          /// closed any way other than the two activation buttons.
          /// </summary>
          public enum ExitCodes { NoChoice, InvoiceOnly, AllDocumentsForThisClient }
          public ExitCodes ExitCode { get; set; }
          public InvoiceOverdueAlertAbandonBackForm() {
               InitializeComponent();
          }

          /// <summary>
          /// Fills the {0} and {1} placeholders that the designer put in the button texts. This
          /// works only once per instance, because the formatted text no longer contains
          /// placeholders.
          /// </summary>
          public InvoiceOverdueAlertAbandonBackForm(string InvoiceNumber, string InvoiceDate, string InvoiceCustomer) {
               InitializeComponent();
               btnMakeExceptionByInvoice.Text = string.Format(btnMakeExceptionByInvoice.Text, InvoiceNumber, InvoiceDate);
               btnMakeExceptionByCustomer.Text = string.Format(btnMakeExceptionByCustomer.Text, InvoiceCustomer);
               messageLabel.Text = string.Format("<br>Връща документа в листа с активни документи и отново започва да изпраща съобщения за него.<br><br>Системата постъпва по аналогичен начин за всички фактури на клиент който е активиран.");
          }


          public string GetActivationComments() {
               return activationCommentsEdit.Text;
          }

          public bool ValidateDataEntry() {
               int errors = 0;
               StringBuilder sb = new StringBuilder();
               //---
               activationCommentsEdit.Text = (activationCommentsEdit.Text == null) ? "" : activationCommentsEdit.Text.Trim();
               // The text was trimmed and written back on the line above, so a comment of only
               // spaces counts as empty here and the box is left blank.
               if (activationCommentsEdit.Text.Length == 0) {
                    errors++;
                    string errMessage = string.Format("Попълването на полето 'Коментар при активиране' е задължително.");
                    activationCommentsEdit.ErrorText = errMessage;
                    sb.AppendLine(errMessage);
               } else {
                    activationCommentsEdit.ErrorText = "";
               }
               //---
               if (errors > 0) {
                    XtraMessageBox.Show(sb.ToString(), "Активиране", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
               }
               return errors == 0;
          }

          private void btnMakeExceptionByInvoice_Click(object sender, EventArgs e) {
               // On failure the form stays open with the error shown, so the user can enter a
               // comment and click again.
               if (!ValidateDataEntry()) {
                    return;
               }
               ExitCode = ExitCodes.InvoiceOnly;
               this.Close();
          }

          private void btnMakeExceptionByCustomer_Click(object sender, EventArgs e) {
               if (!ValidateDataEntry()) {
                    return;
               }
               ExitCode = ExitCodes.AllDocumentsForThisClient;
               this.Close();
          }

          private void btnExit_Click(object sender, EventArgs e) {
               this.ExitCode = ExitCodes.NoChoice;
               this.Close();
          }

          private void InvoiceOverdueAlertAbandonForm_Load(object sender, EventArgs e) {
               // Focus is moved on the timer's first tick, at least 250 ms after Load, rather than
               // during Load itself. The tick handler disables the timer, so the focus change
               // happens once.
               startup.Enabled = true;
          }

          private void startup_Tick(object sender, EventArgs e) {
               startup.Enabled = false;
               this.ActiveControl = activationCommentsEdit;
          }
     }
}
