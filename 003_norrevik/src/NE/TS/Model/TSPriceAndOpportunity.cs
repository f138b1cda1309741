/*
 * Turns TSPriceAndOpportunity records and their schedule items into view objects with
 * display-ready strings. Each TSPriceAndOpportunityUI copies the id and name, keeps the obligation
 * list and the source record, and converts every schedule item into a TSResScheduleItemUI. Each
 * constructor and Convert method comes in two parallel overloads: one reads address data from Sg,
 * the other from SrgLoadRes.Srg. Apart from that, the two paths do the same work.
 */
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using System;
using System.Collections.Generic;

namespace norrevik.NE.TS.Model
{

    // TSPriceAndOpportunityUI
    public class TSPriceAndOpportunityUI
    {
        public string OpportunityId { get; set; }
        public string OpportunityName { get; set; }
        public List<TSResScheduleItemUI> ScheduleItems { get; set; }
        public List<TsResObligation> ObligationsItems { get; set; }
        /// <summary>
        /// Id and name are copied once at construction, so reassigning them on this source record
        /// later does not change OpportunityId or OpportunityName here.
        /// </summary>
        public TSPriceAndOpportunity PriceAndOpportunity { get; set; }

        /// <summary>
        /// Dereferences Schedule.Items and Obligations.Items, so both Schedule and Obligations must
        /// be non-null or this throws. ObligationsItems holds the same list reference that
        /// Obligations.Items returns.
        /// </summary>
        public TSPriceAndOpportunityUI(TSPriceAndOpportunity PriceAndOpportunity, Sg Sg)
        {
            OpportunityId = PriceAndOpportunity.OpportunityId;
            OpportunityName = PriceAndOpportunity.OpportunityName;
            ScheduleItems = TSResScheduleItemUI.Convert(PriceAndOpportunity.Schedule.Items,Sg);
            ObligationsItems = PriceAndOpportunity.Obligations.Items;
            this.PriceAndOpportunity = PriceAndOpportunity;
        }

        /// <summary>
        /// Same as the Sg overload, but passes SrgLoadRes on, so schedule items take their
        /// addresses from SrgLoadRes.Srg.
        /// </summary>
        public TSPriceAndOpportunityUI(TSPriceAndOpportunity PriceAndOpportunity, SrgLoadRes SrgLoadRes)
        {
            OpportunityId = PriceAndOpportunity.OpportunityId;
            OpportunityName = PriceAndOpportunity.OpportunityName;
            ScheduleItems = TSResScheduleItemUI.Convert(PriceAndOpportunity.Schedule.Items, SrgLoadRes);
            ObligationsItems = PriceAndOpportunity.Obligations.Items;
            this.PriceAndOpportunity = PriceAndOpportunity;
        }

        /// <summary>
        /// Yields one view object per record, in input order. An empty list gives an empty result,
        /// and a null list throws at the foreach.
        /// </summary>
        public static List<TSPriceAndOpportunityUI> Convert(List<TSPriceAndOpportunity> PriceAndOpportunityItems, Sg Sg)
        {
            List<TSPriceAndOpportunityUI> ret = new List<TSPriceAndOpportunityUI>();

            foreach (TSPriceAndOpportunity Item in PriceAndOpportunityItems)
                ret.Add(new TSPriceAndOpportunityUI(Item, Sg));

            return ret;
        }

        /// <summary>
        /// Mirrors the Sg overload, passing srgLoadRes to each constructor.
        /// </summary>
        public static List<TSPriceAndOpportunityUI> Convert(List<TSPriceAndOpportunity> PriceAndOpportunityItems, SrgLoadRes srgLoadRes)
        {
            List<TSPriceAndOpportunityUI> ret = new List<TSPriceAndOpportunityUI>();

            foreach (TSPriceAndOpportunity Item in PriceAndOpportunityItems)
                ret.Add(new TSPriceAndOpportunityUI(Item, srgLoadRes));

            return ret;
        }

    }

    // TSResScheduleItemUI
    public class TSResScheduleItemUI
    {
        /// <summary>
        /// IsLp and IsUp choose whether DepSummary and ArvSummary are built from an address or
        /// taken from a warehouse code.
        /// </summary>
        public bool IsLp { get; set; }
        public string DepSummary { get; set; }
        public bool IsUp { get; set; }
        public string ArvSummary { get; set; }
        public string LegType { get; set; }
        public string Tags { get; set; }
        public string ETD { get; set; }
        public string ETA { get; set; }

        public TSResScheduleItemUI(TSResScheduleItem Item, Sg Sg)
        {
            IsLp = Item.IsLp;
            IsUp = Item.IsUp;
            // Only ShipmentRouteLegTypes.OwnCarrier gets the first label; every other leg type
            // value gets the second.
            LegType = Item.LegType == ShipmentRouteLegTypes.OwnCarrier ? "собствен трнспорт" : "транспорт с партньор/подизпълнител";
            // When IsLp is true, Sg.Lp's country code, post code, site name and address comment
            // are joined with ", " by Misc.StringsJoin. When it is false, DepCDWarehouseCode is
            // used unchanged and Sg.Lp is never read, so it may then be null.
            DepSummary = Item.IsLp ? Misc.StringsJoin(", ", new string[] { Sg.Lp.CountryCode, Sg.Lp.PostCode, Sg.Lp.SiteName, Sg.Lp.AddressComment }) : Item.DepCDWarehouseCode;
            ArvSummary = Item.IsUp ? Misc.StringsJoin(", ", new string[] { Sg.Up.CountryCode, Sg.Up.PostCode, Sg.Up.SiteName, Sg.Up.AddressComment }) : Item.ArvCDWarehouseCode;
            // The five tag fields are joined in order Tag01 to Tag05 with ", " as separator.
            Tags = Misc.StringsJoin(", ", new string[] { Item.Tag01, Item.Tag02, Item.Tag03, Item.Tag04, Item.Tag05 });
            // ETD1 and ETD2 are formatted as one interval by Dates.FormatInterval, with the fixed
            // text passed as the third argument.
            ETD = Dates.FormatInterval(Item.ETD1, Item.ETD2, "не е посочено");
            ETA = Dates.FormatInterval(Item.ETA1, Item.ETA2, "не е посочено");
        }

        /// <summary>
        /// Same mapping as the Sg constructor, reading Lp and Up through SrgLoadRes.Srg, so
        /// SrgLoadRes and its Srg must be non-null.
        /// </summary>
        public TSResScheduleItemUI(TSResScheduleItem Item, SrgLoadRes SrgLoadRes)
        {
            IsLp = Item.IsLp;
            IsUp = Item.IsUp;
            LegType = Item.LegType == ShipmentRouteLegTypes.OwnCarrier ? "собствен трнспорт" : "транспорт с партньор/подизпълнител";
            DepSummary = Item.IsLp ? Misc.StringsJoin(", ", new string[] { SrgLoadRes.Srg.Lp.CountryCode, SrgLoadRes.Srg.Lp.PostCode, SrgLoadRes.Srg.Lp.SiteName, SrgLoadRes.Srg.Lp.AddressComment }) : Item.DepCDWarehouseCode;
            ArvSummary = Item.IsUp ? Misc.StringsJoin(", ", new string[] { SrgLoadRes.Srg.Up.CountryCode, SrgLoadRes.Srg.Up.PostCode, SrgLoadRes.Srg.Up.SiteName, SrgLoadRes.Srg.Up.AddressComment }) : Item.ArvCDWarehouseCode;
            Tags = Misc.StringsJoin(", ", new string[] { Item.Tag01, Item.Tag02, Item.Tag03, Item.Tag04, Item.Tag05 });
            ETD = Dates.FormatInterval(Item.ETD1, Item.ETD2, "не е посочено");
            ETA = Dates.FormatInterval(Item.ETA1, Item.ETA2, "не е посочено");
        }

        /// <summary>
        /// Converts items one by one in input order. Null input throws at the foreach.
        /// </summary>
        public static List<TSResScheduleItemUI> Convert(List<TSResScheduleItem> ScheduleItems, Sg Sg)
        {
            List<TSResScheduleItemUI> ret = new List<TSResScheduleItemUI>();

            foreach (TSResScheduleItem Item in ScheduleItems)
                ret.Add(new TSResScheduleItemUI(Item, Sg));

            return ret;
        }
        public static List<TSResScheduleItemUI> Convert(List<TSResScheduleItem> ScheduleItems, SrgLoadRes SrgLoadRes)
        {
            List<TSResScheduleItemUI> ret = new List<TSResScheduleItemUI>();

            foreach (TSResScheduleItem Item in ScheduleItems)
                ret.Add(new TSResScheduleItemUI(Item, SrgLoadRes));

            return ret;
        }


    }

}
