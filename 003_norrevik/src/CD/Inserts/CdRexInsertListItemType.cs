/*
 * Tags an insert list item as a Shipment, a RoadCourse, or NA.
 */
using enolasoapclient.AldedorSvc;

namespace norrevik.CD.Inserts
{
    public enum CdRexInsertListItemType
    {
        NA,
        Shipment,
        RoadCourse
    }
}
