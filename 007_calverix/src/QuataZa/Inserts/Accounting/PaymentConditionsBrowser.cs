using System;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace calverix.QuataZa.Inserts.Accounting
{
    /// <summary>
    /// Условията за плащане на клиентите (CustomerPaymentConditions от BrirenexConfig), които се избират във
    /// фирмите и заявките; "Опресни" ги зарежда отново. Вложка на навигатора на QuataZa.
    /// </summary>
    public class PaymentConditionsBrowser : RecordListPanel
    {
        public PaymentConditionsBrowser() : base("Code", "Код", "Name", "Наименование", "DaysOfDeferredPayment", "Дни отложено плащане")
        {
        }

        protected override void Refill()
        {
            try
            {
                itemsBS.DataSource = new ConfigurationService(mainForm, role).LoadBrirenexConfig().CustomerPaymentConditions;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("PaymentConditionsBrowser.Refill", ex, true);
            }
        }
    }
}
