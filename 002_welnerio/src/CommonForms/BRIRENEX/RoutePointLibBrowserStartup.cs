/*
 * Builds startup data for a route-point library browser by wrapping a library-items request for
 * one customer, with or without a country filter.
 */
using System.Windows.Forms;
using welnerio.Utils;
using static welnerio.Utils.Misc;
using enolasoapclient.AldedorSvc;

namespace welnerio.CommonForms.BRIRENEX
{
    public class RoutePointLibBrowserStartup
    {

        /// <summary>
        /// The request the browser starts from; both factories fill it.
        /// </summary>
        public GetRoutePointLibItemsReq GetRoutePointLibItemsReq { get; set; }

        public static RoutePointLibBrowserStartup GetShipmentEditorStartupInfo(
            int CustomerId)
        {
            // Without a country code, the request always asks for the customer's whole list.
            return new RoutePointLibBrowserStartup() { GetRoutePointLibItemsReq = new GetRoutePointLibItemsReq() { CustomerId = CustomerId, ReqType = GetRoutePointLibItemsReq.GetRoutePointLibItemsReqTypes.GetCustomerList } };
        }

        public static RoutePointLibBrowserStartup GetShipmentEditorStartupInfo(
            int CustomerId,
            string CountryCode
            )
        {
            CountryCode = Normalize(CountryCode);
            // A code left empty by normalization falls back to the customer list; any other code
            // requests that country's list.
            return new RoutePointLibBrowserStartup() { GetRoutePointLibItemsReq = new GetRoutePointLibItemsReq() { CustomerId = CustomerId, CountryCode = CountryCode, ReqType = CountryCode.Length == 0 ? GetRoutePointLibItemsReq.GetRoutePointLibItemsReqTypes.GetCustomerList: GetRoutePointLibItemsReq.GetRoutePointLibItemsReqTypes.GetSpecificCountryList } };
        }


    }
}
