/*
 * Imports delivery documents from the first worksheet of an XLS file and sends them to the service
 * one document at a time. SetParameters stores the filter, logger, form, role and file path, and
 * it requires a WmsWarehouseConfig among the parameters, so it must be called before Import.
 * Import runs the validation checks in order and stops at the first one that returns false.
 * FillContainer then reads each data row into a flat line, GroupLines folds those lines into
 * documents by header, and ImportToBE sends each document and then refreshes warehouse statistics
 * once. The flat lines and the grouped documents are held in fields between these steps.
 */
using ComponentPro.Excel;
using enolasoapclient;
using enolasoapclient.AldedorSvc;
using welnerio;
using renvomex.ImportExportFilter.WMS;
using System;
using System.Collections.Generic;
using System.Linq;

namespace renvomex.ImportExportFilter.WMS.WmsDeliveryDocumentImport
{
    public class ExcelImporter : ExcelImporterBase, IImport
    {
        private WorkbookManager manager;
        private Workbook workbook;
        /// <summary>
        /// Holds the trimmed file path, which is an empty string when SetParameters got null;
        /// Import rejects an empty path with ArgumentException.
        /// </summary>
        private string uri;
        /// <summary>
        /// Holds one flat line per worksheet data row; FillContainer fills it and GroupLines reads
        /// it.
        /// </summary>
        private List<DeliveryDocumentFlatItemContainer> inputFile;
        private object[] parameters;
        /// <summary>
        /// Holds the warehouse found among the parameters; it supplies WarehouseId and CustomerName
        /// for every grouped document.
        /// </summary>
        private WmsWarehouseConfig wmsConfig;
        /// <summary>
        /// Holds the documents built by GroupLines and sent by ImportToBE; the list is created on
        /// the first grouping and cleared on later ones.
        /// </summary>
        private List<DeliveryDocumentContainer> documents;
        /// <summary>
        /// Stores the inputs and validates part of them. It throws ArgumentException when
        /// Parameters is null or empty, when MainForm or Role is null, or when no element of
        /// Parameters is a WmsWarehouseConfig. Filter and logger are stored before these checks,
        /// and Import validates them later.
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
            // Reset before the scan, so a config kept from an earlier SetParameters call cannot
            // pass the null check below.
            wmsConfig = null;
            // If several WmsWarehouseConfig objects are passed, the last one wins; elements of any
            // other type are ignored.
            foreach (var o in parameters)
            {
                if (o is WmsWarehouseConfig) { wmsConfig = o as WmsWarehouseConfig; }
                if (o is WmsWarehouseConfig) { wmsConfig = o as WmsWarehouseConfig; }
            }
            if (wmsConfig == null) { throw new System.ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не е подадена конфигурация на склада.")); }
        }
        /// <summary>
        /// Throws ArgumentException when the setup is incomplete: no logger, no filter, no file
        /// path, no mappings, no included mapping, or no lookups. A missing file is only logged,
        /// and Import returns without opening a workbook or calling the service.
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
            if (!System.IO.File.Exists(uri)) { logger.LogError($"Проблем при импорт на артикулна номенклатура: файл {uri} не съществува.", false); return; }
            manager = new WorkbookManager();
            // The file is always opened as XLS, and only the first worksheet is read.
            workbook = manager.Workbooks.Open(uri, LoadFormat.XLS);
            sheet = workbook.Worksheets[0];
            // Counts steps on the level 1 progress bar. It is advanced before each of the ten
            // later SetProgress calls, so the bar ends at 10, matching the bounds set below.
            int x = 0;
            // prepare all data
            logger.SetProgressBounds(1, 0, 10, "Проверка на файла (1/10)", "");
            // Each check returns false to abort the whole import. Nothing reaches the service
            // unless every check up to VerifyLookups has passed.
            if (!InitialFileParse()) { return; }
            logger.SetProgress(1, ++x, $"Проверка на филтъра (2/10)");
            if (!InitialFilterParse()) { return; }
            logger.SetProgress(1, ++x, $"Проверка за задължителни колони (3/10)");
            if (!VerifyMandatoryColumns()) { return; }
            logger.SetProgress(1, ++x, $"Проверка за задължителни данни (4/10)");
            if (!VerifyMandatoryData()) { return; }
            logger.SetProgress(1, ++x, $"Проверка на числовите данни (5/10)");
            if (!VerifyAllNumbers()) { return; }
            logger.SetProgress(1, ++x, $"Проверка на датите (6/10)");
            if (!VerifyAllDates()) { return; }
            logger.SetProgress(1, ++x, $"Проверка на списъците (7/10)");
            if (!VerifyLookups()) { return; }
            logger.SetProgress(1, ++x, $"Зареждане на данните (8/10)");
            // Past this point no step returns early; loading, grouping and sending run in
            // sequence.
            FillContainer();
            logger.SetProgress(1, ++x, $"Импорт на данните (9/10)");
            GroupLines();
            logger.SetProgress(1, ++x, $"Импорт на данните (10/10)");
            ImportToBE();
            logger.SetProgress(1, ++x, null);
        }
        /// <summary>
        /// Reads rows 2 through maxRow, one flat line per row, fetching each cell by the property
        /// name of its column; row 1 is not read. Progress is shown on the level 2 bar.
        /// </summary>
        private void FillContainer()
        {
            inputFile = new List<DeliveryDocumentFlatItemContainer>();
            logger.SetProgressBounds(2, 0, maxRow, "Зареждане на данните", "");
            int cx = 0;
            // For example, maxRow 5 gives rows 2 to 5, which is four lines. If maxRow is below 2,
            // the list stays empty and GroupLines builds no documents.
            for (int irow = 2; irow <= maxRow; irow++)
            {
                // The count is reported before the row is read, so the bar reaches maxRow only
                // through the call after the loop.
                logger.SetProgress(2, cx++);
                // Every property is read from the column of the same name except LocationString,
                // which comes from the LocationBarcode column.
                DeliveryDocumentFlatItemContainer d = new DeliveryDocumentFlatItemContainer()
                {
                    DocumentNumber = GetString(irow, "DocumentNumber")
                    ,DocumentDate = GetDate(irow, "DocumentDate")
                    ,DocumentTypeCode = GetString(irow, "DocumentTypeCode")
                    ,SupplierName = GetString(irow, "SupplierName")
                    ,ArticleCode = GetString(irow, "ArticleCode")
                    ,ArticleDescription = GetString(irow, "ArticleDescription")
                    ,ArticleMuId = GetString(irow, "ArticleMuId")
                    ,ArticleBarcode = GetString(irow, "ArticleBarcode")
                    ,ArticleEdd = GetInt(irow, "ArticleEdd")
                    ,ArticleSd = GetInt(irow, "ArticleSd")
                    ,ArticleHgp = GetBool(irow, "ArticleHgp")
                    ,ArticleGp = GetInt(irow, "ArticleGp")
                    ,ArticleHtc = GetBool(irow, "ArticleHtc")
                    ,ArticleTMin = GetDecimal(irow, "ArticleTMin")
                    ,ArticleTMax = GetDecimal(irow, "ArticleTMax")
                    ,ArticleHhc = GetBool(irow, "ArticleHhc")
                    ,ArticleHpMin = GetDecimal(irow, "ArticleHpMin")
                    ,ArticleHpMax = GetDecimal(irow, "ArticleHpMax")
                    ,ArticleHed = GetBool(irow, "ArticleHed")
                    ,ArticleHl = GetBool(irow, "ArticleHl")
                    ,QuantityDocument = GetDecimal(irow, "QuantityDocument")
                    ,UnitPrice = GetDecimal(irow, "UnitPrice")
                    ,Lot = GetString(irow, "Lot")
                    ,ExpireDate = GetDate(irow, "ExpireDate")
                    ,LineUsr1 = GetString(irow, "LineUsr1")
                    ,LineUsr2 = GetString(irow, "LineUsr2")
                    ,LineUsr3 = GetString(irow, "LineUsr3")
                    ,Usr1 = GetString(irow, "Usr1")
                    ,Usr2 = GetString(irow, "Usr2")
                    ,Usr3 = GetString(irow, "Usr3")
                    ,Usr4 = GetString(irow, "Usr4")
                    ,Usr5 = GetString(irow, "Usr5")
                    ,DoArticleRegistration = GetBool(irow, "DoArticleRegistration")
                    ,LocationString = GetString(irow, "LocationBarcode")
                };
                // A MinValue expire date is stored as null. DocumentDate is not treated this way
                // and keeps whatever value was read.
                if(d.ExpireDate == DateTime.MinValue) { d.ExpireDate = null; }
                inputFile.Add(d);
            }
            logger.SetProgress(2, maxRow);
        }
        /// <summary>
        /// Builds one document for each distinct header (number, date, type, supplier, registration
        /// flag). Usr1..Usr5 on the document are copied from its first line.
        /// </summary>
        private void GroupLines()
        {
            // The list is reused rather than recreated, so a second Import does not keep documents
            // from the first.
            if(documents == null) { documents = new List<DeliveryDocumentContainer>(); } else { documents.Clear(); }
            // Distinct on the anonymous type compares all five fields. Two rows with the same
            // number and date but a different type or supplier therefore make two headers. Each
            // header then gets only the lines that match all five fields, so each line is sent once.
            var docheaders = inputFile.Select(s => new { s.DocumentNumber, s.DocumentDate, s.DocumentTypeCode, s.SupplierName, s.DoArticleRegistration }).Distinct().ToList();
            logger.SetProgressBounds(2, 0, docheaders.Count, "Групиране на данните", "");
            int cx = 0;
            foreach (var documentHeader in docheaders)
            {
                // Each header field is matched with ==, so the lines keep their file order within
                // a document, and that order fixes the line numbers below.
                var headerRows = inputFile.Where(w => w.DocumentNumber == documentHeader.DocumentNumber && w.DocumentDate == documentHeader.DocumentDate && w.DocumentTypeCode == documentHeader.DocumentTypeCode && w.SupplierName == documentHeader.SupplierName && w.DoArticleRegistration == documentHeader.DoArticleRegistration).ToList();
                var detailWithLines = headerRows.FirstOrDefault();
                if (detailWithLines == null) { detailWithLines = new DeliveryDocumentFlatItemContainer(); }
                // WarehouseId and CustomerName come from the warehouse config, not from the file,
                // and every document gets Normal priority.
                DeliveryDocumentContainer d = new DeliveryDocumentContainer()
                {
                    DocumentNumber = documentHeader.DocumentNumber
                    , DocumentDate = documentHeader.DocumentDate
                    , SupplierName = documentHeader.SupplierName
                    , WarehouseId = wmsConfig.WarehouseId
                    , CustomerName = wmsConfig.WarehouseName
                    , DocumentTypeCode = documentHeader.DocumentTypeCode
                    , DoArticleRegistration = documentHeader.DoArticleRegistration
                    , Usr1 = detailWithLines.Usr1
                    , Usr2 = detailWithLines.Usr2
                    , Usr3 = detailWithLines.Usr3
                    , Usr4 = detailWithLines.Usr4
                    , Usr5 = detailWithLines.Usr5
                    , Priority = WmsDeliveryPriorityTypes.Normal
                };
                d.Items = new List<DeliveryDocumentItemContainer>();
                // Line numbers restart at 1 for each document. The lambda captures the counter and
                // advances it as ToList enumerates, so three rows of one document get 1, 2 and 3.
                int lineNumber = 1;
                d.Items.AddRange(headerRows.Select(s => new DeliveryDocumentItemContainer()
                {
                    ArticleCode = s.ArticleCode
                    , ArticleDescription = s.ArticleDescription
                    , ArticleMuId = s.ArticleMuId
                    , ArticleBarcode = s.ArticleBarcode
                    , ArticleEdd = s.ArticleEdd
                    , ArticleSd = s.ArticleSd
                    , ArticleHgp = s.ArticleHgp
                    , ArticleGp = s.ArticleGp
                    , ArticleHtc = s.ArticleHtc
                    , ArticleTMin = s.ArticleTMin
                    , ArticleTMax = s.ArticleTMax
                    , ArticleHhc = s.ArticleHhc
                    , ArticleHpMin = s.ArticleHpMin
                    , ArticleHpMax = s.ArticleHpMax
                    , ArticleHed = s.ArticleHed
                    , ArticleHl = s.ArticleHl
                    , Lot = s.Lot
                    , ExpireDate = s.ExpireDate
                    , LineUsr1 = s.LineUsr1
                    , LineUsr2 = s.LineUsr2
                    , LineUsr3 = s.LineUsr3
                    , QuantityDocument = s.QuantityDocument
                    , UnitPrice = s.UnitPrice
                    , LineNumber = lineNumber++
                    ,LocationString = s.LocationString
                }).ToList());
                documents.Add(d);
                logger.SetProgress(2, ++cx);
            }
            logger.SetProgress(2, docheaders.Count);
        }
        /// <summary>
        /// Sends each grouped document in its own service call with the FlatDeliveryDocumentImport
        /// command, logging any failure and moving on to the next document. The level 2 bar shows
        /// elapsed time and an estimate of the time remaining, and warehouse statistics are
        /// refreshed once after the loop.
        /// </summary>
        private void ImportToBE()
        {
            var timeStart = System.DateTime.Now;
            logger.SetProgressBounds(2, 0, documents.Count, "Импорт на данните в системата", "");
            System.TimeSpan tsFromStart;
            System.TimeSpan tsIteration;
            System.TimeSpan tsRemaining;
            // Records the duration of every finished iteration; their mean drives the
            // remaining-time estimate.
            List<long> ticks = new List<long>();
            string progressText;
            int cx = 0;
            foreach (var d in documents)
            {
                var startIteration = System.DateTime.Now;
                // A new client is created for each document and disposed at the end of that
                // iteration.
                using (var service = new IenolasvcClient())
                {
                    // The document is flagged to suppress the statistics update;
                    // UpdateWarehouseStatistics is called once after all documents have been sent.
                    d.SuppressStatisticsUpdate = true;
                    var rx = service.WMS_DocumentControl(new WMS_DocumentControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WmsDocumentControlCommandTypes.FlatDeliveryDocumentImport, DeliveryDocumentContainer = d });
                    // A null response, a null log, or a log with errors is reported, but none of
                    // them stops the loop, and the next document is still sent.
                    if (rx == null) { logger.LogError("Вътрешна грешка при импорт (1)", true); }
                    else if (rx.Log == null) { logger.LogError("Вътрешна грешка при импорт (2)", true); }
                    else if (rx.Log.ErrorCount > 0) { logger.LogAldedorResponse("Вътрешна грешка при импорт (3)", rx.Log, false); }
                }
                tsIteration = System.DateTime.Now.Subtract(startIteration);
                ticks.Add(tsIteration.Ticks);
                // Remaining time is the mean iteration time multiplied by (Count - cx - 1). cx has not
                // been incremented yet, so the document just done is excluded. Example: 10
                // documents, average 2 s, after the first one gives 2 s × 9 = 18 s.
                tsRemaining = System.TimeSpan.FromTicks(((ticks.Sum() / ticks.Count) * (documents.Count - cx - 1)));
                tsFromStart = System.DateTime.Now.Subtract(timeStart);
                // The custom TimeSpan format hh:mm:ss shows no days part, so a duration of 25
                // hours displays as 01:00:00.
                progressText = string.Format("{0} от {1} документа са обработени. Време от началото на импорта {2}, време до края {3}", cx + 1, documents.Count, tsFromStart.ToString("hh\\:mm\\:ss"), tsRemaining.ToString("hh\\:mm\\:ss"));
                logger.SetProgress(2, ++cx, null, progressText);
            }
            var ts = System.DateTime.Now.Subtract(timeStart);
            progressText = string.Format("Импорта приключи за {0}", ts.ToString("hh\\:mm\\:ss"));
            logger.SetProgress(2, documents.Count, null, progressText);
            // This runs whether or not some documents reported errors.
            UpdateWarehouseStatistics();
        }
    }
}
