/*
 * Asks whether a payment exception applies to this invoice only or to all documents of its
 * customer. Both choice buttons set ExitCode through Choose and close the form. Cancel and the
 * window's close box leave ExitCode unchanged, so the caller sees NoChoice unless it set another
 * value itself.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace calverix.QuataZa.Editors {
     /// <summary>
     /// Изключение за плащане: само за фактурата или за всички документи на клиента. Caller reads ExitCode after the dialog closes; NoChoice is the default.
     /// </summary>
     public class InvoiceOverdueAlertMakeExceptionForm : XtraForm {
          public enum ExitCodes { NoChoice, InvoiceOnly, AllDocumentsForThisClient }
          public ExitCodes ExitCode { get; set; }

          public InvoiceOverdueAlertMakeExceptionForm(string InvoiceNumber, string InvoiceDate, string InvoiceCustomer) {
               Text = "Изключение за плащане";
               Width = 560;
               Height = 170;
               StartPosition = FormStartPosition.CenterParent;
               // The invoice number, date and customer are used only in the button captions, and
               // the form keeps none of them.
               Button byInvoice = new Button { Dock = DockStyle.Bottom, Height = 32, Text = string.Format("Само за фактура {0} от {1}", InvoiceNumber, InvoiceDate) };
               Button byCustomer = new Button { Dock = DockStyle.Bottom, Height = 32, Text = string.Format("За всички документи на {0}", InvoiceCustomer) };
               Button exit = new Button { Dock = DockStyle.Bottom, Height = 32, Text = "Отказ" };
               byInvoice.Click += (s, e) => Choose(ExitCodes.InvoiceOnly);
               byCustomer.Click += (s, e) => Choose(ExitCodes.AllDocumentsForThisClient);
               exit.Click += (s, e) => Close();
               Controls.Add(byInvoice);
               Controls.Add(byCustomer);
               Controls.Add(exit);
          }

          /// <summary>
          /// There is no check here, so any choice closes the form at once.
          /// </summary>
          private void Choose(ExitCodes Code) {
               ExitCode = Code;
               Close();
          }
     }
}
