/*
 * Modal dialog that collects a new next-notification date and a mandatory comment, and records in
 * ExitCode whether the change covers one invoice or all of the customer's invoices. The caller
 * reads ExitCode, GetNextNtfDate and GetNextNtfDateComments after the form closes. Both apply
 * buttons close the form only after ValidateDataEntry passes, while Cancel closes it without any
 * checks. A one-shot timer started on Load sets the allowed date range and puts focus on the date
 * editor.
 */
using System;
using DevExpress.XtraEditors;
using System.Text;

namespace calverix.QuataZa.Editors {
     public partial class InvoiceOverdueAlertChangeNextNtfDateForm : XtraForm {
          /// <summary>
          /// NoChoice is the default value, so closing the window any other way than the two apply
          /// buttons leaves ExitCode at NoChoice.
          /// </summary>
          public enum ExitCodes { NoChoice, InvoiceOnly, AllDocumentsForThisClient }
          public ExitCodes ExitCode { get; set; }
          public InvoiceOverdueAlertChangeNextNtfDateForm() {
               InitializeComponent();
          }

          /// <summary>
          /// Replaces {0} and {1} in the designer button texts with the invoice data. messageLabel
          /// gets the designer's explanation again, prefixed with a line break.
          /// </summary>
          public InvoiceOverdueAlertChangeNextNtfDateForm(string InvoiceNumber, string InvoiceDate, string InvoiceCustomer) {
               InitializeComponent();
               btnMakeExceptionByInvoice.Text = string.Format(btnMakeExceptionByInvoice.Text, InvoiceNumber, InvoiceDate);
               btnMakeExceptionByCustomer.Text = string.Format(btnMakeExceptionByCustomer.Text, InvoiceCustomer);
               messageLabel.Text = string.Format("<br>Проманата на датата може да се извърши за конкретна фактура или за всички фактури на клиент. Датата може да се мести само напред спрямо днешната дата.");
          }

          /// <summary>
          /// Returns the editor's DateTime unchanged. ValidateDataEntry treats DateTime.MinValue as
          /// no date chosen.
          /// </summary>
          public DateTime GetNextNtfDate() {
               return nextNtfDateEdit.DateTime;
          }

          public string GetNextNtfDateComments() {
               return nextNtfDateCommentsEdit.Text;
          }

          /// <summary>
          /// Checks both fields and collects every failure into one message box, so the user sees
          /// all missing fields at once. Each field's ErrorText is set or cleared to match. Returns
          /// true only when errors is still 0.
          /// </summary>
          public bool ValidateDataEntry() {
               int errors = 0;
               StringBuilder sb = new StringBuilder();
               //---
               if (nextNtfDateEdit.DateTime == DateTime.MinValue) {
                    errors++;
                    string errMessage = string.Format("Попълването на полето 'Следваща дата на уведомяване' е задължително.");
                    nextNtfDateEdit.ErrorText = errMessage;
                    sb.AppendLine(errMessage);
               } else {
                    nextNtfDateEdit.ErrorText = "";
               }
               //---
               nextNtfDateCommentsEdit.Text = (nextNtfDateCommentsEdit.Text == null) ? "" : nextNtfDateCommentsEdit.Text.Trim();
               // The comment was trimmed in place just above, so whitespace-only input fails here
               // and the box is left empty.
               if (nextNtfDateCommentsEdit.Text.Length == 0) {
                    errors++;
                    string errMessage = string.Format("Попълването на полето 'Коментар при промяна на датата' е задължително.");
                    nextNtfDateCommentsEdit.ErrorText = errMessage;
                    sb.AppendLine(errMessage);
               } else {
                    nextNtfDateCommentsEdit.ErrorText = "";
               }
               //---
               if (errors > 0) {
                    XtraMessageBox.Show(sb.ToString(), "Промяна на датата на следващо изпращане", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
               }
               return errors == 0;
          }

          private void btnMakeExceptionByInvoice_Click(object sender, EventArgs e) {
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
               startup.Enabled = true;
          }

          private void startup_Tick(object sender, EventArgs e) {
               startup.Enabled = false;
               // The allowed range runs from tomorrow to 90 days ahead: if today is day N, the
               // picker accepts days N+1 through N+90. These limits exist only after this first
               // tick, 250 ms or more after Load.
               nextNtfDateEdit.Properties.MinValue = DateTime.Today.AddDays(1);
               nextNtfDateEdit.Properties.MaxValue = DateTime.Today.AddDays(90);
               this.ActiveControl = nextNtfDateEdit;
          }

     }
}
