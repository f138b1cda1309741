/*
 * Opens a selection dialog over the route points that the service returns for the startup request,
 * and copies the chosen point's address into a party of a shipment or shipment request. The
 * constructor makes one service call and fills the grid. Each Merge method reads the current row
 * through GetSelected, so call it only after the user has picked a row. The Lp and Up overloads of
 * Merge copy the same four address fields, each passed through Misc.Normalize.
 */
using enolasoapclient.AldedorSvc;
using welnerio.Exceptions;
using welnerio.Services;
using welnerio.Utils;

namespace welnerio.CommonForms.BRIRENEX
{
    /// <summary>
    /// Избор на точка от библиотеката с точки от предходни заявки на клиента. Празен списък хвърля
    /// EmptyListException още при създаването. Merge* пренасят адреса на избраната точка в пратката
    /// или заявката; MergeLp1 и MergeUp1 пренасят и фирмата (изпращач, получател).
    /// </summary>
    public class RoutePointLibBrowser : ListSelectForm
    {
        public RoutePointLibBrowser(IMainForm MainForm, RoleContainer Role, RoutePointLibBrowserStartup Startup)
        {
            Text = "Избор от предходни заявки";
            // The service call runs inside the constructor, so a service failure reaches whoever
            // creates the form, before the form is shown.
            GetRoutePointLibItemsRes res = new BrirenexService(MainForm, Role).GetRoutePointLibItems(Startup.GetRoutePointLibItemsReq);
            if (res.Items == null || res.Items.Count == 0)
            {
                throw new EmptyListException();
            }
            SetItems(res.Items);
        }

        public RoutePointLibItemContainer GetSelected()
        {
            // Null when no row is current or when the row is of another type.
            return Current as RoutePointLibItemContainer;
        }

        public void MergeLp1(Sg Governor)
        {
            MergeLp2(Governor);
            // The company name is written after the address merge, and it goes on Governor.Main,
            // not on the Lp party.
            Governor.Main.ConsignorName = Misc.Normalize(GetSelected().CcCompanyName);
        }

        public void MergeLp2(Sg Governor)
        {
            Merge(Governor.Lp);
        }

        public void MergeUp1(Sg Governor)
        {
            MergeUp2(Governor);
            Governor.Main.ConsigneeName = Misc.Normalize(GetSelected().CcCompanyName);
        }

        public void MergeUp2(Sg Governor)
        {
            Merge(Governor.Up);
        }

        public void MergeShipmentRequestLp(Srg Srg)
        {
            Merge(Srg.Lp);
        }

        public void MergeShipmentRequestUp(Srg Srg)
        {
            Merge(Srg.Up);
        }

        private void Merge(Lp Lp)
        {
            var item = GetSelected();
            Lp.CountryCode = Misc.Normalize(item.LupCountryCode);
            Lp.PostCode = Misc.Normalize(item.LupPostCode);
            Lp.SiteName = Misc.Normalize(item.LupSiteName);
            Lp.AddressComment = Misc.Normalize(item.LupAddressComment);
        }

        private void Merge(Up Up)
        {
            var item = GetSelected();
            Up.CountryCode = Misc.Normalize(item.LupCountryCode);
            Up.PostCode = Misc.Normalize(item.LupPostCode);
            Up.SiteName = Misc.Normalize(item.LupSiteName);
            Up.AddressComment = Misc.Normalize(item.LupAddressComment);
        }
    }
}
