/*
 * Imports external inventory counts from the first worksheet of an XLS file and sends all rows to
 * the service in one call. SetParameters requires a WmsWarehouseConfig and an
 * ExternalInventoryImportResult among the parameters. It also loads the warehouses of the
 * configured group from the service and throws if that call fails. Import runs the same ordered
 * checks as the delivery importer, reads each data row into a flat item, and submits the whole
 * list for the present day. The comparison id returned by the service is written into the result
 * object the caller supplied.
 */
using ComponentPro.Excel;
using enolasoapclient;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using renvomex.ImportExportFilter.WMS;
using System;
using System.IO;
using System.Linq;

namespace renvomex.ImportExportFilter.WMS.WmsExternalInventory
{
    public class ExcelImporter : ExcelImporterBase, IImport
    {
        private WorkbookManager manager;
        private Workbook workbook;
        private string uri;
        /// <summary>
        /// Holds one flat inventory row per worksheet data row; all of them are sent together in a
        /// single request.
        /// </summary>
        private System.Collections.Generic.List<ExternalInventoryFlatContainer> inputFile;
        private object[] parameters;
        private WmsWarehouseConfig wmsConfig;
        /// <summary>
        /// Holds the warehouses of the configured warehouse group, loaded by SetParameters.
        /// </summary>
        private System.Collections.Generic.List<WarehouseContainer> warehousesInfo;
        /// <summary>
        /// Holds an object supplied by the caller through Parameters; ImportToBE writes the
        /// comparison id into it, and that is how the caller receives the result.
        /// </summary>
        private ExternalInventoryImportResult externalInventoryImportResult;
        /// <summary>
        /// Throws ArgumentException when Parameters is null or empty, when MainForm or Role is
        /// null, or when either required parameter object is missing. It throws
        /// ServiceCallCompletedWithServerErrors when the warehouse list cannot be loaded.
        /// </summary>
        public void SetParameters(enolasoapclient.AldedorSvc.ImportExportFilter Filter, ILogger Logger, IMainForm MainForm, RoleContainer Role, string Uri, object[] Parameters)
        {
            filter = Filter;
            logger = Logger;
            uri = Uri == null ? "" : Uri.Trim();
            parameters = Parameters;
            if (parameters == null) { throw new System.ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (1).")); }
            if (parameters.Count() == 0) { throw new System.ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (2).")); }
            if (MainForm == null) { throw new System.ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (3).")); }
            if (Role == null) { throw new System.ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (4).")); }
            mainForm = MainForm;
            role = Role;
            wmsConfig = null;
            foreach (var o in parameters)
            {
                // The last object of each type in Parameters wins; elements of any other type are
                // ignored.
                if (o is WmsWarehouseConfig) { wmsConfig = o as WmsWarehouseConfig; }
                if (o is ExternalInventoryImportResult) { externalInventoryImportResult = o as ExternalInventoryImportResult; }
            }
            if (wmsConfig == null) { throw new ArgumentException($"Вътрешна грешка: не е подадена конфигурация на склада."); }
            if(externalInventoryImportResult == null) { throw new ArgumentException($"Вътрешна грешка: не е подаден контейнер за резултат."); }
            using (var service = new IenolasvcClient())
            {
                // A null response, a null log, a null warehouse list, or a log with errors each
                // throws, so SetParameters returns normally only with warehousesInfo set.
                var rx = service.WMS_WarehouseControl(new enolasoapclient.AldedorSvc.WMS_WarehouseControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WarehouseControlCommandTypes.GetWarehouses, WarehouseGroupId = wmsConfig.WarehouseGroupId });
                if (rx == null) { throw new ServiceCallCompletedWithServerErrors("Вътрешна грешка при зареждане на параметрите (1)"); }
                if (rx.Log == null) { throw new ServiceCallCompletedWithServerErrors("Вътрешна грешка при зареждане на параметрите (2)"); }
                if (rx.WarehouseItems == null) { throw new ServiceCallCompletedWithServerErrors("Вътрешна грешка при зареждане на параметрите (3)"); }
                if (rx.Log.ErrorCount > 0) { throw new ServiceCallCompletedWithServerErrors("Вътрешна грешка при зареждане на параметрите (4)"); }
                warehousesInfo = rx.WarehouseItems;
            }
        }
        /// <summary>
        /// Applies the same guards and early exits as the delivery import, but with nine steps
        /// instead of ten because no grouping is done. A missing file is logged, and Import then
        /// returns.
        /// </summary>
        public void Import()
        {
            if (logger == null) { throw new System.ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не е подаден logger.")); }
            if (filter == null) { throw new System.ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не е подаден филтър.")); }
            if (string.IsNullOrEmpty(uri)) { throw new System.ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не е подаден файл.")); }
            if (filter.Mappings == null) { throw new System.ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсва mapping (1).")); }
            if (filter.Mappings.Count == 0) { throw new System.ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсва mapping (2).")); }
            if (filter.Mappings.Where(w => w.IsIncluded).Count() == 0) { throw new System.ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсва mapping (3).")); }
            if (filter.Lookups == null) { throw new System.ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсват списъците.")); }
            if (!File.Exists(uri)) { logger.LogError($"Проблем при импорт на артикулна номенклатура: файл {uri} не съществува.", false); return; }
            manager = new WorkbookManager();
            // The file is always opened as XLS, and only the first worksheet is read.
            workbook = manager.Workbooks.Open(uri, LoadFormat.XLS);
            sheet = workbook.Worksheets[0];
            // Counts steps on the level 1 progress bar. It is advanced before each of the nine
            // later SetProgress calls, so the bar ends at 9.
            int x = 0;
            // prepare all data
            logger.SetProgressBounds(1, 0, 9, $"Проверка на файла (1/9)", "");
            if (!InitialFileParse()) { return; }
            logger.SetProgress(1, ++x, $"Проверка на филтъра (2/9)");
            if (!InitialFilterParse()) { return; }
            logger.SetProgress(1, ++x, $"Проверка за задължителни колони (3/9)");
            if (!VerifyMandatoryColumns()) { return; }
            logger.SetProgress(1, ++x, $"Проверка за задължителни данни (4/9)");
            if (!VerifyMandatoryData()) { return; }
            logger.SetProgress(1, ++x, $"Проверка на числовите данни (5/9)");
            if (!VerifyAllNumbers()) { return; }
            logger.SetProgress(1, ++x, $"Проверка на датите (6/9)");
            if (!VerifyAllDates()) { return; }
            logger.SetProgress(1, ++x, $"Проверка на списъците (7/9)");
            if (!VerifyLookups()) { return; }
            logger.SetProgress(1, ++x, $"Зареждане на данните (8/9)");
            FillContainer();
            logger.SetProgress(1, ++x, $"Импорт на данните (9/9)");
            ImportToBE();
            logger.SetProgress(1, ++x, null);
        }
        /// <summary>
        /// Reads rows 2 through maxRow into flat items; row 1 is not read. Unlike the delivery
        /// importer, no date is turned into null here.
        /// </summary>
        private void FillContainer()
        {
            inputFile = new System.Collections.Generic.List<ExternalInventoryFlatContainer>();
            logger.SetProgressBounds(2, 0, maxRow, $"Зареждане на данните", "");
            int cx = 0;
            for (int irow = 2; irow <= maxRow; irow++)
            {
                logger.SetProgress(2, cx++);
                ExternalInventoryFlatContainer d = new ExternalInventoryFlatContainer()
                {
                    ExternalInventoryCreatedAt = GetDate(irow, "ExternalInventoryCreatedAt")
                    ,ArticleCode = GetString(irow, "ArticleCode")
                    ,ArticleName = GetString(irow, "ArticleName")
                    ,ArticleMu = GetString(irow, "ArticleMu")
                    ,Lot = GetString(irow, "Lot")
                    ,ExpireDate = GetDate(irow, "ExpireDate")
                    ,ProductionDate = GetDate(irow, "ProductionDate")
                    ,ExternalQuantity = GetDecimal(irow, "ExternalQuantity")
                };
                inputFile.Add(d);
            }
            logger.SetProgress(2, maxRow);
        }
        /// <summary>
        /// Sends the whole list in one WMS_InventoryControl call for the configured warehouse, with
        /// IsForPresentDay set to true and no target date.
        /// </summary>
        private void ImportToBE()
        {
            using (var service = new IenolasvcClient())
            {
                var rx = service.WMS_InventoryControl(new WMS_InventoryControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WMS_InventoryControlCommandTypes.S91_ImportExternalInventory, WarehouseId = wmsConfig.WarehouseId, IsForPresentDay = true, TargetDate = null, ExternalInventory = inputFile });
                if (rx == null) { logger.LogError("Вътрешна грешка при импорт (1)", true); }
                if (rx.Log == null) { logger.LogError("Вътрешна грешка при импорт (2)", true); }
                if (rx.Log.ErrorCount > 0) { logger.LogAldedorResponse("Вътрешна грешка при импорт (3)", rx.Log, false); }
                // The comparison id is copied into the result object even when the log reports
                // errors, because those checks only log and do not stop the method.
                externalInventoryImportResult.InventoryComparisonId = rx.InventoryComparisonId;
            }
        }
    }
    /// <summary>
    /// Carries the result out of the importer: the caller passes an instance in Parameters, and
    /// after Import it holds the id of the inventory comparison returned by the service.
    /// </summary>
    public class ExternalInventoryImportResult
    {
        public int InventoryComparisonId { get; set; }
    }
}
