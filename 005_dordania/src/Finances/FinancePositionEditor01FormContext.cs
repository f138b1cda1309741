/*
 * Plain mutable property bag with no logic: every id starts at 0 and every name, path and the
 * obligation start null until a caller assigns them.
 */
using enolasoapclient.AldedorSvc;

namespace dordania.Finances
{
    public class FinancePositionEditor01FormContext
    {
        public string ServiceGroup { get; set; } = null;

        // Kontext jedne fin. pozice
        public int WarehouseGroupId { get; set; } = 0;
        /// <summary>
        /// Each id pairs with the name property below it, and each is set separately.
        /// </summary>
        public int WarehouseId { get; set; } = 0;
        public string WarehouseName { get; set; } = null;
        public int AccountingPeriodId { get; set; } = 0;
        public string AccountingPeriodPath { get; set; } = null;

        // Kontext pro podrazene obli. pole
        public int WarehouseGroupOperatorId { get; set; } = 0;
        public string WarehouseGroupOperatorName { get; set; } = null;
        public int WarehouseGroupOperatorFcId { get; set; } = 0;
        public string WarehouseGroupOperatorFcName { get; set; } = null;
        public int WarehouseGroupOwnerId { get; set; } = 0;
        public string WarehouseGroupOwnerName { get; set; } = null;

        // Obligation
        public ObligationContainer Obligation { get; set; } = null;
    }

}
