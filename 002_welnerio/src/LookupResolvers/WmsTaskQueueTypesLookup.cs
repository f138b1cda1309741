/*
 * Pairs task queue type values with Bulgarian names; only the user queue type has a row.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class WmsTaskQueueTypesLookup
    {
        public WmsTaskQueueTypes WmsTaskQueueType { get; set; }
        public string WmsTaskQueueTypeName { get; set; }

        /// <summary>
        /// Returns a new one-row list on every call; other queue types get no name here.
        /// </summary>
        public static List<WmsTaskQueueTypesLookup> Create()
        {
            return new List<WmsTaskQueueTypesLookup>()
            {
                new WmsTaskQueueTypesLookup()
                {
                    WmsTaskQueueType = WmsTaskQueueTypes.user,
                    WmsTaskQueueTypeName = "персонална"
                }
            };
        }
    }
}
