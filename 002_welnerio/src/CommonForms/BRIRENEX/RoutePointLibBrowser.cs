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
            GetRoutePointLibItemsRes res = new BrirenexService(MainForm, Role).GetRoutePointLibItems(Startup.GetRoutePointLibItemsReq);
            if (res.Items == null || res.Items.Count == 0)
            {
                throw new EmptyListException();
            }
            SetItems(res.Items);
        }

        public RoutePointLibItemContainer GetSelected()
        {
            return Current as RoutePointLibItemContainer;
        }

        public void MergeLp1(Sg Governor)
        {
            MergeLp2(Governor);
            Governor.Main.ConsignorName = Misc.Normalize(GetSelected().CcCompanyName);
        }

        public void MergeLp2(Sg Governor)
        {
            var item = GetSelected();
            Governor.Lp.CountryCode = Misc.Normalize(item.LupCountryCode);
            Governor.Lp.PostCode = Misc.Normalize(item.LupPostCode);
            Governor.Lp.SiteName = Misc.Normalize(item.LupSiteName);
            Governor.Lp.AddressComment = Misc.Normalize(item.LupAddressComment);
        }

        public void MergeUp1(Sg Governor)
        {
            MergeUp2(Governor);
            Governor.Main.ConsigneeName = Misc.Normalize(GetSelected().CcCompanyName);
        }

        public void MergeUp2(Sg Governor)
        {
            var item = GetSelected();
            Governor.Up.CountryCode = Misc.Normalize(item.LupCountryCode);
            Governor.Up.PostCode = Misc.Normalize(item.LupPostCode);
            Governor.Up.SiteName = Misc.Normalize(item.LupSiteName);
            Governor.Up.AddressComment = Misc.Normalize(item.LupAddressComment);
        }

        public void MergeShipmentRequestLp(Srg Srg)
        {
            var item = GetSelected();
            Srg.Lp.CountryCode = Misc.Normalize(item.LupCountryCode);
            Srg.Lp.PostCode = Misc.Normalize(item.LupPostCode);
            Srg.Lp.SiteName = Misc.Normalize(item.LupSiteName);
            Srg.Lp.AddressComment = Misc.Normalize(item.LupAddressComment);
        }

        public void MergeShipmentRequestUp(Srg Srg)
        {
            var item = GetSelected();
            Srg.Up.CountryCode = Misc.Normalize(item.LupCountryCode);
            Srg.Up.PostCode = Misc.Normalize(item.LupPostCode);
            Srg.Up.SiteName = Misc.Normalize(item.LupSiteName);
            Srg.Up.AddressComment = Misc.Normalize(item.LupAddressComment);
        }
    }
}
