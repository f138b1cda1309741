/*
 * Holds one tariff's editable values as settable properties, with nothing checked or derived
 * inside the class.
 */
namespace calverix.QuataZa.Inserts.WMS.Config.Tarifs.TarifEditors
{
    public class TarifEdit01ContolDataSet
    {
        public string Name { get; set; }
        public decimal Value { get; set; }
        public int Dividor { get; set; }
        public string CurrencyCode { get; set; }
        public decimal UrgentMultiplier { get; set; }
        public string CollectionSchemeId { get; set; }
        public int ServiceId { get; set; }

        /// <summary>
        /// Leaves every string null and every number zero until a caller sets it.
        /// </summary>
        public TarifEdit01ContolDataSet()
        {
        }
    }
}
