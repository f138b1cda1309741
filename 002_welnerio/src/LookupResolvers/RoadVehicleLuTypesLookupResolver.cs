/*
 * Pairs each road-vehicle loading/unloading type with Bulgarian display text. GetResolverAsList
 * returns a new five-item list on each call.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class RoadVehicleLuTypesLookupResolver
    {
        public RoadVehicleLuTypes Code { get; set; }

        public string Name { get; set; }

        public static List<RoadVehicleLuTypesLookupResolver> GetResolverAsList()
        {
            return new List<RoadVehicleLuTypesLookupResolver>{
                new RoadVehicleLuTypesLookupResolver(){Code = RoadVehicleLuTypes.NA, Name = ""},
                new RoadVehicleLuTypesLookupResolver(){Code = RoadVehicleLuTypes.OnlyBack, Name = "само от задната част"},
                new RoadVehicleLuTypesLookupResolver(){Code = RoadVehicleLuTypes.OnlySideAndBack, Name = "отстрани и отзад"},
                new RoadVehicleLuTypesLookupResolver(){Code = RoadVehicleLuTypes.OnlyBackWithDropboard, Name = "само от задната част с падащ борд"},
                new RoadVehicleLuTypesLookupResolver(){Code = RoadVehicleLuTypes.OnlyPlatformUnloadedWithCrane, Name = "платформа, разтоварва се с кран"},
            };
        }
    }
}
