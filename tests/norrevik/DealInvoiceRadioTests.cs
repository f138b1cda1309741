using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using norrevik.DealFinances;
using Xunit;

namespace tests
{
    /// <summary>
    /// The deal invoicing wizard (DealFinancePrepareInvoice01Form): "Фактура" and "Проформа" are radio check edits of one
    /// group: a click on the checked one leaves it checked, a click on the other checks it and unchecks the first.
    /// </summary>
    public class NorrevikDealInvoiceRadioTests
    {
        [Fact]
        public void AClickChecksItsRadioEditAndUnchecksTheOtherOfItsGroup()
        {
            using (var server = new StandInServer())
            using (var form = new DealFinancePrepareInvoice01Form(new DealFinancePrepareInvoice01FormContext { MainForm = server.MainForm, Role = server.Role }))
            {
                var invoice = Private.Get<CheckEdit>(form, "chkInvoiceSelected");
                var proforma = Private.Get<CheckEdit>(form, "chkProformaSelected");
                // A user's click on the box beneath: the button raises its Click as it comes up.
                Action<CheckEdit> click = edit => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit.Controls[0], new object[] { EventArgs.Empty });

                click(invoice);
                Assert.True(invoice.Checked);

                click(proforma);
                Assert.True(proforma.Checked);
                Assert.False(invoice.Checked);
                Assert.False(Private.Get<Control>(form, "selectInvoiceTypeEdit").Enabled);
            }
        }
    }
}
