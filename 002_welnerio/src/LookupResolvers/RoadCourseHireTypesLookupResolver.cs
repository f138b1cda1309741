/*
 * Pairs each road-course hire type with Bulgarian display text. GetResolverAsList returns a new
 * three-item list (hired, owned, hired from the partner) on every call.
 */
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;

namespace welnerio.LookupResolvers
{
    public class RoadCourseHireTypesLookupResolver
    {
        public RoadCourseHireTypes Code { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// No dictionary form exists, so finding the name for a code means scanning this list.
        /// </summary>
        public static List<RoadCourseHireTypesLookupResolver> GetResolverAsList()
        {
            return new List<RoadCourseHireTypesLookupResolver>{
                new RoadCourseHireTypesLookupResolver(){Code = RoadCourseHireTypes.Hired, Name = "нает"},
                new RoadCourseHireTypesLookupResolver(){Code = RoadCourseHireTypes.Owned, Name = "собствен"},
                new RoadCourseHireTypesLookupResolver(){Code = RoadCourseHireTypes.HiredFromPartner, Name = "нает от партньора"}
            };
        }
    }
}
