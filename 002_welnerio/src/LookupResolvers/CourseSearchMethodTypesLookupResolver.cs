/*
 * Offers display labels for the five CourseSearchMethodTypes values only as a list of Code/Name
 * objects. There is no dictionary form, so looking up a label by code means searching the list.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace welnerio.LookupResolvers
{
    public class CourseSearchMethodTypesLookupResolver
    {
        public CourseSearchMethodTypes Code { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// A new list is built on every call, ordered COURSEREFERENCE, TRANSPORTER, DRIVERNAME,
        /// VEHICLEPLATES, DESTINATION. Any CourseSearchMethodTypes value missing from it has no
        /// label here.
        /// </summary>
        public static List<CourseSearchMethodTypesLookupResolver> GetResolverAsList()
        {
            List<CourseSearchMethodTypesLookupResolver> retList = new List<CourseSearchMethodTypesLookupResolver>()
            {
                new CourseSearchMethodTypesLookupResolver{ Code = CourseSearchMethodTypes.COURSEREFERENCE,    Name = "по референция"},
                new CourseSearchMethodTypesLookupResolver{ Code = CourseSearchMethodTypes.TRANSPORTER,        Name = "по превозвач" },
                new CourseSearchMethodTypesLookupResolver{ Code = CourseSearchMethodTypes.DRIVERNAME,         Name = "по име на водача"},
                new CourseSearchMethodTypesLookupResolver{ Code = CourseSearchMethodTypes.VEHICLEPLATES,      Name = "по регистрационни номера"},
                new CourseSearchMethodTypesLookupResolver{ Code = CourseSearchMethodTypes.DESTINATION,        Name = "по дестинация"}
            };

            return retList;
        }

    }
}
