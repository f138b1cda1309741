/*
 * Gives display labels for the two CDWarehouseTypes values, System and Partner, as a new list or a
 * new dictionary on each call.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class CDWarehouseTypesLookupResolver
    {
        /// <summary>
        /// The properties here are named WarehouseType and WarehouseTypeName, not Code and Name, so
        /// any binding by member name must use these names.
        /// </summary>
        public CDWarehouseTypes WarehouseType { get; set; }

        public string  WarehouseTypeName { get; set; }

        public static List<CDWarehouseTypesLookupResolver> GetResolverAsList()
        {
            List<CDWarehouseTypesLookupResolver> retList = new List<CDWarehouseTypesLookupResolver>()
            {
                new CDWarehouseTypesLookupResolver{ WarehouseType = CDWarehouseTypes.System,   WarehouseTypeName = "склад в системата"},
                new CDWarehouseTypesLookupResolver{ WarehouseType = CDWarehouseTypes.Partner, WarehouseTypeName = "склад на партньор" }
            };

            return retList;
        }

        /// <summary>
        /// Only System and Partner are keys; any other CDWarehouseTypes value throws
        /// KeyNotFoundException when indexed.
        /// </summary>
        public static Dictionary<CDWarehouseTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<CDWarehouseTypes, string>
                { 
                    { CDWarehouseTypes.System,    "склад в системата"},
                    { CDWarehouseTypes.Partner,   "склад на партньор" }
                };
        }

    }
}
