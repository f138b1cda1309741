namespace calverix.QuataZa.Inserts.WMS.Config.Tarifs.TarifEditors
{
    /// <summary>
    /// Edited fields of a storage-per-day tarif: no divisor, value or urgent multiplier, but the
    /// tiered Items.
    /// </summary>
    public class TarifEdit02ContolDataSet
    {
        public string Name { get; set; }
        public string CurrencyCode { get; set; }
        public object Items { get; set; }
        public string CollectionSchemeId { get; set; }
        public int ServiceId { get; set; }
    }
}
