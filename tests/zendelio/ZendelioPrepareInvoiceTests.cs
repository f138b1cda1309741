/*
 * Drives PrepareInvoice01Form, which loads the obligations of a course or shipment through
 * RflCourseObligations or RflShipmentObligations. The tests expect each of these to return 1.
 * GetObligations, summaryLabel and btnCreateInvoice then show what would be billed. Choices are
 * made by setting EditValue on the form's private editors, and the create handler is invoked by
 * reflection. A timer closes the invoice editor that the handler opens, so the call can return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using zendelio.AccountingDocuments.Editors;
using zendelio.AccountingDocuments.Wizards;
using Xunit;

namespace tests
{
    /// <summary>
    /// zendelio's invoice wizard (PrepareInvoice01Form): it offers the unbilled incomes of a course or
    /// shipment, nets a billed customer's own costs against them, and creates the invoice through the
    /// accounting service, then opens it in the invoice editor.
    /// </summary>
    public class ZendelioPrepareInvoiceTests
    {
        private static T Field<T>(object owner, string name)
        {
            // GetField returns null for an unknown name, so a renamed field fails with a
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void CourseIncomesAreInvoicedAndTheNewInvoiceOpens()
        {
            using (var server = new StandInServer())
            {
                // Course 7 has a 300 income, an 80 income already billed (FdId 12) and a 100 cost
                // of another customer. Only the unbilled 300 is expected to be offered.
                server.Store.Save(new ObligationContainer { CourseId = 7, CustomerId = 5, CustomerName = "Алфа ООД", SupplierId = 1, RowIndex = "0020-TsIncome|^1", BookingAmount = 300m });
                server.Store.Save(new ObligationContainer { CourseId = 7, CustomerId = 5, CustomerName = "Алфа ООД", SupplierId = 1, RowIndex = "0020-TsIncome|^2", BookingAmount = 80m, FdId = 12 });
                server.Store.Save(new ObligationContainer { CourseId = 7, CustomerId = 1, SupplierId = 9, RowIndex = "0021-TsCost|^3", BookingAmount = 100m });

                using (var form = new PrepareInvoice01Form(server.MainForm, server.Role, new PrepareInvoiceOptions { FolderOu = "СОФ" }))
                {
                    Assert.Equal(1, form.RflCourseObligations(7, true));
                    // Single fails if the billed 80 or the foreign cost were offered too.
                    var offered = form.GetObligations().Single();
                    Assert.Equal(300m, offered.BookingAmount);
                    Assert.True(offered.IsSelected);

                    // Invoice type and currency are picked by setting EditValue, as a user's
                    // choice in the editor would.
                    Field<BaseEdit>(form, "invoiceTypeEdit").EditValue = new InvoiceTypeContainer { InvoiceTypeId = 1 };
                    Field<BaseEdit>(form, "currencyEdit").EditValue = new CurrencyContainer { A3Code = "BGN" };

                    // The editor of the new invoice opens as a dialog: note it and close it.
                    var opened = new List<Form>();
                    // The editor opens as a modal dialog, so the Invoke below blocks inside that
                    // dialog's message loop. This timer ticks in that loop every 100 ms and closes
                    // the editor, which lets the call return.
                    using (var closer = new Timer { Interval = 100 })
                    {
                        closer.Tick += (s, e) =>
                        {
                            // ToList copies OpenForms before closing, because closing a form
                            // changes the collection being enumerated.
                            foreach (var editor in Application.OpenForms.OfType<InvoiceEditor01Form>().ToList())
                            {
                                opened.Add(editor);
                                editor.Close();
                            }
                        };
                        closer.Start();
                        form.GetType().GetMethod("btnCreateInvoice_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    }

                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    // Exactly one editor opened, so the create step opened the new invoice once.
                    Assert.Single(opened);
                }
            }
        }

        [Fact]
        public void ShipmentCostOfTheBilledCustomerIsNettedAndAZeroTotalCannotBeInvoiced()
        {
            using (var server = new StandInServer())
            {
                // The shipment bills customer 5 for an income of 120 and also holds a 120 cost
                // whose supplier is customer 5 itself.
                var shipment = (ShipmentContainer)server.Store.Save(new ShipmentContainer
                {
                    Obligations = new List<ObligationContainer>
                    {
                        new ObligationContainer { CustomerId = 5, CustomerName = "Алфа ООД", SupplierId = 1, RowIndex = "0020-TsIncome|^1", BookingAmount = 120m, StatisticalAmount = 61.36m },
                        new ObligationContainer { CustomerId = 1, SupplierId = 5, RowIndex = "0021-TsCost|^2", BookingAmount = 120m, StatisticalAmount = 61.36m }
                    }
                });

                using (var form = new PrepareInvoice01Form(server.MainForm, server.Role, new PrepareInvoiceOptions()))
                {
                    Assert.Equal(1, form.RflShipmentObligations(shipment.ShipmentId, true));
                    // The billed customer's own cost is netted as −120 against the +120 income.
                    Assert.Equal(new[] { -120m, 120m }, form.GetObligations().Select(o => o.BookingAmount).OrderBy(a => a));

                    var summary = Field<Control>(form, "summaryLabel");
                    // The summary fills after the load returns, hence the wait for the currency
                    // text.
                    server.WaitFor(() => summary.Text.Contains("BGL"));
                    Assert.Empty(server.Errors);
                    Assert.Contains("0.00 BGL", summary.Text);
                    // 120 − 120 gives a 0.00 total, and with a zero total the create button stays
                    // disabled.
                    Assert.False(Field<Control>(form, "btnCreateInvoice").Enabled);
                }
            }
        }

        [Fact]
        public void TheTotalShowsOnlyTheChosenCustomersRows()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ObligationContainer { CourseId = 7, CustomerId = 5, CustomerName = "Алфа ООД", SupplierId = 1, RowIndex = "0020-TsIncome|^1", BookingAmount = 300m });
                // Two customers of course 7 have incomes of 300 and 200.
                server.Store.Save(new ObligationContainer { CourseId = 7, CustomerId = 6, CustomerName = "Бета АД", SupplierId = 1, RowIndex = "0020-TsIncome|^2", BookingAmount = 200m });

                using (var form = new PrepareInvoice01Form(server.MainForm, server.Role, new PrepareInvoiceOptions()))
                {
                    Assert.Equal(1, form.RflCourseObligations(7, true));
                    var summary = Field<Control>(form, "summaryLabel");
                    // The summary is expected to show Алфа's 300 first.
                    server.WaitFor(() => summary.Text.Contains("300"));

                    // Choosing Бета (SubjectId 6) must replace the total with 200, and the summary
                    // must never show 500, the sum of both rows.
                    Field<BaseEdit>(form, "customersEdit").EditValue = new SubjectBrowserContainer { SubjectId = 6, Name = "Бета АД" };
                    server.WaitFor(() => !summary.Text.Contains("300"));

                    Assert.Empty(server.Errors);
                    Assert.Contains("200", summary.Text);
                    Assert.DoesNotContain("500", summary.Text);
                }
            }
        }
    }
}
