/*
 * Turns a SbpSubjectCreditExposition into three display lines: payment terms resolved through the
 * configuration, the credit limit, and a colored note on paper invoices.
 */
using System.Linq;
using enolasoapclient.AldedorSvc;

namespace welnerio.Subjects.MivatixForms.Model
{
    public class SbpSubjectCreditExpositionGMO
    {
        public SbpSubjectCreditExposition CreditExposition { get; set; }

        public string l1 { get; set; }
        public string l2 { get; set; }
        public string l3 { get; set; }


        public SbpSubjectCreditExpositionGMO(SbpSubjectCreditExposition BeItem, BrirenexConfig TmsConfig)
        {
            CreditExposition = BeItem;

            // The first configured condition whose Code matches is used; no match gives a fixed
            // undetermined text.
            var paymentCondition = TmsConfig.CustomerPaymentConditions.Where(w => w.Code == CreditExposition.SubjectPaymentConditionCode).FirstOrDefault();
            string c = paymentCondition == null ? "неопределени" : string.Format("{0} (дни на отложено плащане {1})", paymentCondition.Name, paymentCondition.DaysOfDeferredPayment);
            this.l1 = string.Format("Условия на плащане: {0}", c);


            // The custom format gives two decimals, so 1500 shows as 1500.00 with the current
            // culture's separator.
            this.l2 = string.Format("Кредитен лимит: {0:0.00} (сума на задълженията с ДДС)", CreditExposition.CreditLimit);
            this.l3 = CreditExposition.NoInvoicePaperCopy ? "<color=green>Клиента не желае хартиена фактура</color>" : "<color=red>Клиента желае да получава хартиена фактура</color>";
        }

    }
}
