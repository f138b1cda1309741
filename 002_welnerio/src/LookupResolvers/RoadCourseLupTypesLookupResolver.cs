/*
 * Gives Bulgarian names for road-course load/unload types as a list and as a dictionary, both with
 * the same four pairs in the same order. The dictionary is used to fill LupTypeName on
 * shipment-link records. The two fill methods accept either a flat list of links or course records
 * that each hold links, and both build a fresh dictionary on each call.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class RoadCourseLupTypesLookupResolver
    {
        public RoadCourseLupTypes Code { get; set; }

        public string Name { get; set; }

        public static List<RoadCourseLupTypesLookupResolver> GetResolverAsList()
        {
            return new List<RoadCourseLupTypesLookupResolver>{
                new RoadCourseLupTypesLookupResolver(){Code = RoadCourseLupTypes.Loading, Name = "товарене"},
                new RoadCourseLupTypesLookupResolver(){Code = RoadCourseLupTypes.LoadingAndUnloading, Name = "товарене/разтоварване"},
                new RoadCourseLupTypesLookupResolver(){Code = RoadCourseLupTypes.NA, Name = ""},
                new RoadCourseLupTypesLookupResolver(){Code = RoadCourseLupTypes.Unloading, Name = "разтоварване"}
            };
        }

        public static System.Collections.Generic.Dictionary<RoadCourseLupTypes, string> GetResolverAsDictionary()
        {
            return new Dictionary<RoadCourseLupTypes, string>
            {
                { RoadCourseLupTypes.Loading, "товарене" }
                , {RoadCourseLupTypes.LoadingAndUnloading, "товарене/разтоварване" }
                , {RoadCourseLupTypes.NA, "" }
                ,{  RoadCourseLupTypes.Unloading, "разтоварване"}
            };
        }

        public static void FillRoadCourseLupTypeName(List<RoadCourseLupShipmentLinkContainer> RoadCourseLupShipmentLinks)
        {
            Dictionary<RoadCourseLupTypes, String> dctRoadCourseLupTypeNames = GetResolverAsDictionary();
            foreach (RoadCourseLupShipmentLinkContainer itm in RoadCourseLupShipmentLinks)
                try { itm.LupTypeName = dctRoadCourseLupTypeNames[itm.LupType]; } catch { }
        }

        public static void FillRoadCourseLupTypeName(List<RoadCourseLupContainer> RoadCourseLups)
        {
            Dictionary<RoadCourseLupTypes, String> dctRoadCourseLupTypeNames = GetResolverAsDictionary();
            foreach (RoadCourseLupContainer itm1 in RoadCourseLups)
            {
                // A null ShipmentLinks on a course falls outside the try, so it stops the whole
                // fill with an exception.
                foreach (RoadCourseLupShipmentLinkContainer itm2 in itm1.ShipmentLinks)
                {
                    try { itm2.LupTypeName = dctRoadCourseLupTypeNames[itm2.LupType]; } catch { }
                }
            }

        }
    }
}
