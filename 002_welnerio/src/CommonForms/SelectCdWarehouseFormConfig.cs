namespace welnerio.CommonForms
{
    /// <summary>
    /// С IsForCountry се показват само складовете в държавата CountryCode.
    /// </summary>
    public class SelectCdWarehouseFormConfig
    {
        public bool IsForCountry { get; set; }
        public string CountryCode { get; set; }
    }
}
