/*
 * Holds the inputs for an article movement report: a warehouse and article id, a date range with a
 * whole-period flag, and three display toggles.
 */
using System;

namespace dordania.Reports
{
    public class ArticleMovementReportSettings
    {
        public int WarehouseId { get; set; }
        public int ArticleId { get; set; }
        public bool DoForAllPeriod { get; set; }
        public DateTime BegDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool ShowLotExpiery { get; set; }
        public bool ShowEU { get; set; }
        public bool ShowSerials { get; set; }

    }
}
