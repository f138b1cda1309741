/*
 * Asks how far an abandonment reaches: only this invoice, or all documents of its customer, with a
 * required comment. Each choice button goes through Choose. Choose refuses an empty trimmed
 * comment with an error box, and otherwise sets ExitCode and closes the form. Cancel closes
 * without touching ExitCode. The caller reads ExitCode and GetAbandonComments after the dialog
 * closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace calverix.QuataZa.Editors {
     /// <summary>
     /// Изоставяне на документа (краен статус): само за фактурата или за всички документи на клиента, с коментар. Caller reads ExitCode after the dialog closes; NoChoice is the default.
     /// </summary>
     public class InvoiceOverdueAlertAbandonForm : XtraForm {
          public enum ExitCodes { NoChoice, InvoiceOnly, AllDocumentsForThisClient }
          public ExitCodes ExitCode { get; set; }
          private TextBox abandonCommentsEdit = new TextBox { Dock = DockStyle.Fill, Multiline = true };

          public InvoiceOverdueAlertAbandonForm(string InvoiceNumber, string InvoiceDate, string InvoiceCustomer) {
               Text = "Изоставяне";
               Width = 560;
               Height = 260;
               StartPosition = FormStartPosition.CenterParent;
               Button byInvoice = new Button { Dock = DockStyle.Bottom, Height = 32, Text = string.Format("Само за фактура {0} от {1}", InvoiceNumber, InvoiceDate) };
               Button byCustomer = new Button { Dock = DockStyle.Bottom, Height = 32, Text = string.Format("За всички документи на {0}", InvoiceCustomer) };
               Button exit = new Button { Dock = DockStyle.Bottom, Height = 32, Text = "Отказ" };
               byInvoice.Click += (s, e) => Choose(ExitCodes.InvoiceOnly);
               byCustomer.Click += (s, e) => Choose(ExitCodes.AllDocumentsForThisClient);
               // Closing here or with the window's close box leaves ExitCode as it was, which is
               // NoChoice unless the caller set it.
               exit.Click += (s, e) => Close();
               // Because of this adding order, the text box fills the space above the three
               // bottom-docked buttons, and Cancel, added last, ends up lowest.
               Controls.Add(abandonCommentsEdit);
               Controls.Add(byInvoice);
               Controls.Add(byCustomer);
               Controls.Add(exit);
          }

          private void Choose(ExitCodes Code) {
               // A comment of only spaces counts as empty because GetAbandonComments trims it.
               // ExitCode then stays unchanged and the form stays open.
               if (GetAbandonComments().Length == 0) {
                    XtraMessageBox.Show("Попълването на полето 'Коментар' е задължително.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
               }
               ExitCode = Code;
               Close();
          }

          public string GetAbandonComments() {
               return abandonCommentsEdit.Text.Trim();
          }
     }
}
