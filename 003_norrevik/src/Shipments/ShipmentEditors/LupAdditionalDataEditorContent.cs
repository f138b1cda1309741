namespace norrevik.Shipments.ShipmentEditors
{
    /// <summary>
    /// Plain holder for the text of the additional data LUP editor. Every property is a string with
    /// a public setter and no constructor sets them, so each stays null until a caller assigns it.
    /// Nothing here checks length, format or that fields agree, so a country code or postal code is
    /// kept exactly as given. City and street of the consolidation company come both plainly and in
    /// local text, while the unloading point has only local text.
    /// </summary>
    public class LupAdditionalDataEditorContent
    {
        /// <summary>
        /// Title of the additional data LUP
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// First subtitle of the additional data LUP
        /// </summary>
        public string SubTitle1 { get; set; }

        /// <summary>
        /// Second subtitle of the additional data LUP
        /// </summary>
        public string SubTitle2 { get; set; }

        /// <summary>
        /// Name of the consolidation company in local text
        /// </summary>
        public string CcCompanyNameLT { get; set; }

        /// <summary>
        /// Country code of consolidation company
        /// </summary>
        public string CcCountryCode { get; set; }

        /// <summary>
        /// Postal code of consolidation company
        /// </summary>
        public string CcPostCode { get; set; }

        /// <summary>
        /// City of consolidation company
        /// </summary>
        public string CcCity { get; set; }

        /// <summary>
        /// City of consolidation company in local text
        /// </summary>
        public string CcCityLT { get; set; }

        /// <summary>
        /// Street and number of consolidation company
        /// </summary>
        public string CcAddress { get; set; }

        /// <summary>
        /// Street and number of consolidation company in local text
        /// </summary>
        public string CcAddressLT { get; set; }

        /// <summary>
        /// Name of the local unloading point in local text
        /// </summary>
        public string LupNameLT { get; set; }

        /// <summary>
        /// Site of the local unloading point in local text
        /// </summary>
        public string LupSiteLT { get; set; }

        /// <summary>
        /// Street and number of the local unloading point in local text
        /// </summary>
        public string LupAddressLT { get; set; }
    }
}
