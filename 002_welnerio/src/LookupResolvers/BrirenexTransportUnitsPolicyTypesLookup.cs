/*
 * Pairs each transport-unit policy value with a Bulgarian description and returns the pairs as a
 * list.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class BrirenexTransportUnitsPolicyTypesLookup
    {
        /// <summary>
        /// The enum value is the key of each row; the name is only text.
        /// </summary>
        public BrirenexTransportUnitsPolicyTypes BrirenexTransportUnitsPolicyType { get; set; }
        public string BrirenexTransportUnitsPolicyName { get; set; }
        

        /// <summary>
        /// Builds a new list on every call, so changes a caller makes do not carry into later
        /// calls. The order is fixed: repacking allowed, export units become transport units,
        /// manual entry, then no transport-unit data.
        /// </summary>
        public static List<BrirenexTransportUnitsPolicyTypesLookup> Create()
        {
            return new List<BrirenexTransportUnitsPolicyTypesLookup>()
            {
                new BrirenexTransportUnitsPolicyTypesLookup()
                {
                    // A value missing from these four rows gets no description when the list is
                    // searched.
                    BrirenexTransportUnitsPolicyType = BrirenexTransportUnitsPolicyTypes.Repack,
                    BrirenexTransportUnitsPolicyName = "Разрешено е препакетиране"
                },
                new BrirenexTransportUnitsPolicyTypesLookup()
                {
                    BrirenexTransportUnitsPolicyType = BrirenexTransportUnitsPolicyTypes.ExportUnitsMappedAsTransport,
                    BrirenexTransportUnitsPolicyName = "Експортните единици стават транспортни единици"
                },
                new BrirenexTransportUnitsPolicyTypesLookup()
                {
                    BrirenexTransportUnitsPolicyType = BrirenexTransportUnitsPolicyTypes.Manual,
                    BrirenexTransportUnitsPolicyName = "Ръчно въвеждане на информацията за транспортни единици"
                },
                new BrirenexTransportUnitsPolicyTypesLookup()
                {
                    BrirenexTransportUnitsPolicyType = BrirenexTransportUnitsPolicyTypes.NoTransportUnits,
                    BrirenexTransportUnitsPolicyName = "Не се въвежда информация за транспортни единици"
                }
            };
        }
    }
}
