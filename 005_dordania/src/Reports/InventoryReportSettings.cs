/*
 * Holds plain, mutable settings for an inventory report: a warehouse id, a today flag, a date and
 * four display flags.
 */
using System;

namespace dordania.Reports
{
    public class InventoryReportSettings
    {
        public int WarehouseId { get; set; }
        public bool IsForToday { get; set; }
        public DateTime ForDate { get; set; }
        public bool ShowItemsWithZeroInventory { get; set; }
        public bool ShowLotExpiery { get; set; }
        public bool ShowEU { get; set; }
    }
}
