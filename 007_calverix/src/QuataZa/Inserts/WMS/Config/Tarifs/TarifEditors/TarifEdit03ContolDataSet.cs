namespace calverix.QuataZa.Inserts.WMS.Config.Tarifs.TarifEditors
{
    /// <summary>
    /// Edited fields of a commissioning tarif: palletizing value and urgent multiplier beside the
    /// Items.
    /// </summary>
    public class TarifEdit03ContolDataSet
    {
        public string Name { get; set; }
        public string CurrencyCode { get; set; }
        public decimal PalletizingValue { get; set; }
        public decimal UrgentMultiplier { get; set; }
        public object Items { get; set; }
        public string CollectionSchemeId { get; set; }
        public int ServiceId { get; set; }
    }
}
