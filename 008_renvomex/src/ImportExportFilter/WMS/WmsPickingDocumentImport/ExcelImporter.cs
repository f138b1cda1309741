/*
 * Reads picking document lines from the first worksheet of an .xlsx file, groups them into
 * documents and saves each document through the service. SetParameters must run first, because it
 * stores the filter, logger, form, role and path and takes the warehouse configuration from the
 * parameter array. Import runs the inherited checks in order and stops at the first one that
 * returns false. FillContainer turns each row into a flat line, and GroupLines builds one
 * PickingDocumentContainer with its lines for each distinct header. ImportToBE then sends the
 * documents one at a time and calls UpdateWarehouseStatistics once at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ComponentPro.Excel;
using System.IO;
using enolasoapclient.AldedorSvc;
using welnerio;
using System.Windows.Forms;

namespace renvomex.ImportExportFilter.WMS.WmsPickingDocumentImport
{
    public class ExcelImporter : ExcelImporterBase, IImport
    {
        /// <summary>
        /// Set when Import opens the file, and the inherited sheet field then points at the first
        /// worksheet of this workbook.
        /// </summary>
        private WorkbookManager manager;
        private Workbook workbook;
        private string uri;
        /// <summary>
        /// Holds one flat entry per sheet row. The header fields repeat on every line of the same
        /// document, and GroupLines splits them apart again.
        /// </summary>
        private List<PickingDocumentFlatItemContainer> inputFile;
        private object[] parameters;
        /// <summary>
        /// Taken from Parameters. GroupLines copies its WarehouseId and WarehouseName into every
        /// document it builds.
        /// </summary>
        private WmsWarehouseConfig wmsConfig;

        #region Контейнери
        /// <summary>
        /// Built by GroupLines and sent by ImportToBE. The same list is reused and cleared on each
        /// grouping.
        /// </summary>
        private List<PickingDocumentContainer> documents;
        #endregion

        #region IImport
        /// <summary>
        /// Parameters, MainForm and Role must be present here, or an ArgumentException is thrown.
        /// Filter and Logger are stored unchecked, and Import validates them later. A null Uri is
        /// stored as an empty string, so Import can reject it by its length.
        /// </summary>
        public void SetParameters(enolasoapclient.AldedorSvc.ImportExportFilter Filter, ILogger Logger, IMainForm MainForm, RoleContainer Role, string Uri, object[] Parameters)
        {
            filter = Filter;
            logger = Logger;

            uri = Uri == null ? "" : Uri.Trim();

            parameters = Parameters;
            if (parameters == null) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (1).")); }
            if (parameters.Count() == 0) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (2).")); }

            if (MainForm == null) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (3).")); }
            if (Role == null) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (4).")); }

            mainForm = MainForm;
            role = Role;

            // Reset before the search so a configuration from an earlier call is not kept. When
            // the new array holds none, the check below then throws.
            wmsConfig = null;

            // Every element is tested, so when several configurations are passed, the last one in
            // the array wins.
            foreach (object o in parameters)
            {
                if (o is enolasoapclient.AldedorSvc.WmsWarehouseConfig) { wmsConfig = o as enolasoapclient.AldedorSvc.WmsWarehouseConfig; }
                if (o is WmsWarehouseConfig) { wmsConfig = o as WmsWarehouseConfig; }
            }

            if (wmsConfig == null) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на артикулна номенклатура: не е подадена конфигурация на склада.")); }
        }

        /// <summary>
        /// Each check that returns false ends the import without throwing. Only the checks before
        /// the file opens throw ArgumentException. The first progress range runs from 0 to 10, and
        /// each of the ten SetProgress calls moves it one step.
        /// </summary>
        public void Import()
        {
            if (logger == null) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на артикулна номенклатура: не е подаден logger.")); }
            if (filter == null) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на артикулна номенклатура: не е подаден филтър.")); }
            if (uri.Length == 0) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на артикулна номенклатура: не е подаден файл.")); }

            if (filter.Mappings == null) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсва mapping (1).")); }
            if (filter.Mappings.Count == 0) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсва mapping (2).")); }
            // A filter whose mappings all have IsIncluded set to false is rejected just like an
            // empty one.
            if (filter.Mappings.Where(w => w.IsIncluded).Count() == 0) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсва mapping (3).")); }

            if (filter.Lookups == null) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсват списъците.")); }

            // A missing file is logged and ends the import without throwing.
            if (!File.Exists(uri))
            {
                logger.LogError(String.Format("Проблем при импорт на артикулна номенклатура: файл {0} не съществува.", uri), false);
                return;
            }

            manager = new WorkbookManager();
            workbook = manager.Workbooks.Open(uri, LoadFormat.Xlsx);
            // Only the first worksheet is read, and any other sheets are ignored.
            sheet = workbook.Worksheets[0];

            int step = 0;
            logger.SetProgressBounds(1, 0, 10, "Проверка на файла (1/10)", "");
            if (InitialFileParse() == false) { return; };

            logger.SetProgress(1, ++step, "Проверка на филтъра (2/10)", null);
            if (InitialFilterParse() == false) { return; };

            logger.SetProgress(1, ++step, "Проверка за задължителни колони (3/10)", null);
            if (VerifyMandatoryColumns() == false) { return; }

            logger.SetProgress(1, ++step, "Проверка за задължителни данни (4/10)", null);
            if (VerifyMandatoryData() == false) { return; }

            logger.SetProgress(1, ++step, "Проверка на числовите данни (5/10)", null);
            if (VerifyAllNumbers() == false) { return; }

            logger.SetProgress(1, ++step, "Проверка на датите (6/10)", null);
            if (VerifyAllDates() == false) { return; }

            logger.SetProgress(1, ++step, "Проверка на списъците (7/10)", null);
            if (VerifyLookups() == false) { return; }

            logger.SetProgress(1, ++step, "Зареждане на данните (8/10)", null);
            // FillContainer, GroupLines and ImportToBE must run in this order, because each one
            // reads the list the one before it built.
            FillContainer();

            logger.SetProgress(1, ++step, "Импорт на данните (9/10)", null);
            GroupLines();

            logger.SetProgress(1, ++step, "Импорт на данните (10/10)", null);
            ImportToBE();

            logger.SetProgress(1, ++step, null, null);
        }
        #endregion

        #region FillContainer
        /// <summary>
        /// Reads sheet rows 2 to maxRow into flat line entries, so row 1 is never taken as data.
        /// Every value is looked up by column name through the inherited Get helpers.
        /// </summary>
        private void FillContainer()
        {
            inputFile = new List<PickingDocumentFlatItemContainer>();

            logger.SetProgressBounds(2, 0, maxRow, "Зареждане на данните", "");
            int step = 0;

            for (int row = 2; row <= maxRow; row++)
            {
                // Progress counts the rows finished before this one. With maxRow 5 it reports 0 to
                // 3, and the call after the loop sets 5.
                logger.SetProgress(2, step++, null, null);

                PickingDocumentFlatItemContainer w = new PickingDocumentFlatItemContainer();

                w.DocumentNumber = GetString(row, "DocumentNumber");
                w.DocumentDate = GetDate(row, "DocumentDate");
                w.DocumentTypeCode = GetString(row, "DocumentTypeCode");
                w.CustomerName = GetString(row, "CustomerName");

                // The country code is stored trimmed. A null or all-space value is stored as null,
                // which also makes it compare equal to other null codes when GroupLines groups the
                // rows.
                w.DeliveryCountryCode = GetString(row, "DeliveryCountryCode"); w.DeliveryCountryCode = w.DeliveryCountryCode == null ? "" : w.DeliveryCountryCode.Trim(); if (w.DeliveryCountryCode.Length == 0) { w.DeliveryCountryCode = null; }
                w.DeliveryPostCode = GetString(row, "DeliveryPostCode");
                w.DeliverySiteName = GetString(row, "DeliverySiteName");
                w.DeliveryAddress = GetString(row, "DeliveryAddress");
                w.DeliveryContactPerson = GetString(row, "DeliveryContactPerson");
                w.DeliveryContactPhone = GetString(row, "DeliveryContactPhone");
                // For the two delivery dates and ExpireDate, a GetDate result equal to
                // DateTime.MinValue is stored as null. DocumentDate keeps the value exactly as
                // returned.
                w.DeliveryDateFrom = GetDate(row, "DeliveryDateFrom"); if (w.DeliveryDateFrom == DateTime.MinValue) { w.DeliveryDateFrom = null; }
                w.DeliveryDateTo = GetDate(row, "DeliveryDateTo"); if (w.DeliveryDateTo == DateTime.MinValue) { w.DeliveryDateTo = null; }

                w.ArticleCode = GetString(row, "ArticleCode");
                w.QuantityDocument = GetDecimal(row, "QuantityDocument");
                w.UnitPrice = GetDecimal(row, "UnitPrice");
                w.Lot = GetString(row, "Lot");
                w.ExpireDate = GetDate(row, "ExpireDate"); if (w.ExpireDate == DateTime.MinValue) { w.ExpireDate = null; }

                w.LineUsr1 = GetString(row, "LineUsr1");
                w.LineUsr2 = GetString(row, "LineUsr2");
                w.LineUsr3 = GetString(row, "LineUsr3");

                w.Usr1 = GetString(row, "Usr1");
                w.Usr2 = GetString(row, "Usr2");
                w.Usr3 = GetString(row, "Usr3");
                w.Usr4 = GetString(row, "Usr4");
                w.Usr5 = GetString(row, "Usr5");

                w.Weight = GetDecimal(row, "Weight");
                w.Volume = GetDecimal(row, "Volume");

                w.HasCod = GetBool(row, "HasCod");
                w.TotalAmount = GetDecimal(row, "TotalAmount");
                // An empty currency code becomes null. Otherwise GetString is called a second time
                // to get the value that is stored.
                w.CurrencyCode = GetString(row, "CurrencyCode").Length == 0 ? null : GetString(row, "CurrencyCode");

                w.HasShipping = GetBool(row, "HasShipping");
                w.ShippingTemplate = GetString(row, "ShippingTemplate");

                inputFile.Add(w);
            };

            logger.SetProgress(2, maxRow, null, null);
        }
        #endregion

        #region GroupLines
        /// <summary>
        /// Builds documents from the flat lines. Rows that have equal values in all thirteen header
        /// fields form one document. A difference in any of those fields makes two documents, even
        /// when the DocumentNumber is the same, for example when one number appears with two
        /// delivery addresses.
        /// </summary>
        private void GroupLines()
        {
            // The list is cleared when it already exists, so calling this again does not add the
            // same documents twice.
            if (documents == null) { documents = new List<PickingDocumentContainer>(); } else { documents.Clear(); }

            // Distinct compares anonymous objects by the values of all their properties, so each
            // header combination appears only once.
            var v = inputFile.
                Select(s => new
                {
                    DocumentNumber = s.DocumentNumber,
                    DocumentDate = s.DocumentDate,
                    DocumentTypeCode = s.DocumentTypeCode,
                    CustomerName = s.CustomerName,
                    DoArticleRegistration = s.DoArticleRegistration,

                    DeliveryCountryCode = s.DeliveryCountryCode,
                    DeliveryPostCode = s.DeliveryPostCode,
                    DeliverySiteName = s.DeliverySiteName,
                    DeliveryAddress = s.DeliveryAddress,
                    DeliveryContactPerson = s.DeliveryContactPerson,
                    DeliveryContactPhone = s.DeliveryContactPhone,
                    DeliveryDateFrom = s.DeliveryDateFrom,
                    DeliveryDateTo = s.DeliveryDateTo
                }).
                Distinct().
                ToList();

            logger.SetProgressBounds(2, 0, v.Count, "Групиране на данните", "");
            int step = 0;

            foreach (var documentHeader in v)
            {
                // Totals, weight, COD and shipping are taken from the first row of this header.
                // Values on its later rows are ignored.
                var headerRows = inputFile.Where(w => new { w.DocumentNumber, w.DocumentDate, w.DocumentTypeCode, w.CustomerName, w.DoArticleRegistration, w.DeliveryCountryCode, w.DeliveryPostCode, w.DeliverySiteName, w.DeliveryAddress, w.DeliveryContactPerson, w.DeliveryContactPhone, w.DeliveryDateFrom, w.DeliveryDateTo }.Equals(documentHeader)).ToList();
                // This is never null, because documentHeader came from inputFile, so at least the
                // row it was built from matches.
                var documentHeaderParams = headerRows.FirstOrDefault();

                // WarehouseId and SupplierName come from the warehouse configuration rather than
                // from the sheet, so every document gets the same two values.
                var r = new PickingDocumentContainer()
                {
                    DocumentNumber = documentHeader.DocumentNumber,
                    DocumentDate = documentHeader.DocumentDate,
                    CustomerName = documentHeader.CustomerName,

                    WarehouseId = wmsConfig.WarehouseId,
                    SupplierName = wmsConfig.WarehouseName,

                    DocumentTypeCode = documentHeader.DocumentTypeCode,
                    DoArticleRegistration = documentHeader.DoArticleRegistration,

                    DeliveryCountryCode = documentHeader.DeliveryCountryCode,
                    DeliveryPostCode = documentHeader.DeliveryPostCode,
                    DeliverySiteName = documentHeader.DeliverySiteName,
                    DeliveryAddress = documentHeader.DeliveryAddress,
                    DeliveryContactPerson = documentHeader.DeliveryContactPerson,
                    DeliveryContactPhone = documentHeader.DeliveryContactPhone,

                    DeliveryDateFrom = documentHeader.DeliveryDateFrom,
                    DeliveryDateTo = documentHeader.DeliveryDateTo,

                    Weight = documentHeaderParams.Weight,
                    Volume = documentHeaderParams.Volume,

                    HasCod = documentHeaderParams.HasCod,
                    TotalAmount = documentHeaderParams.TotalAmount,
                    CurrencyCode = documentHeaderParams.CurrencyCode,

                    HasShipping = documentHeaderParams.HasShipping,
                    ShippingTemplate = documentHeaderParams.ShippingTemplate
                };

                r.Items = new List<PickingDocumentItemContainer>();
                int lineNumber = 1;

                // Lines are matched on every header field, so each document gets only the rows
                // of its own header. The lineNumber++ runs when ToList evaluates the query, inside
                // AddRange.
                r.Items.AddRange(headerRows.
                    Select(s => new PickingDocumentItemContainer()
                    {
                        ArticleCode = s.ArticleCode,
                        ArticleDescription = s.ArticleDescription,
                        ArticleMuId = s.ArticleMuId,
                        ArticleBarcode = s.ArticleBarcode,
                        ArticleEdd = s.ArticleEdd,
                        ArticleSd = s.ArticleSd,
                        ArticleHgp = s.ArticleHgp,
                        ArticleGp = s.ArticleGp,
                        ArticleHtc = s.ArticleHtc,
                        ArticleTMin = s.ArticleTMin,
                        ArticleTMax = s.ArticleTMax,
                        ArticleHhc = s.ArticleHhc,
                        ArticleHpMin = s.ArticleHpMin,
                        ArticleHpMax = s.ArticleHpMax,
                        ArticleHed = s.ArticleHed,
                        ArticleHl = s.ArticleHl,

                        Lot = s.Lot,
                        ExpireDate = s.ExpireDate,

                        LineUsr1 = s.LineUsr1,
                        LineUsr2 = s.LineUsr2,
                        LineUsr3 = s.LineUsr3,

                        QuantityDocument = s.QuantityDocument,
                        UnitPrice = s.UnitPrice,

                        LineNumber = lineNumber++
                    }).ToList());

                documents.Add(r);

                // Progress counts finished documents, and the call after the loop sets it to
                // v.Count.
                logger.SetProgress(2, ++step, null, null);
            }

            logger.SetProgress(2, v.Count, null, null);
        }
        #endregion

        #region ImportToBE
        /// <summary>
        /// Saves each document with its own service call and a new client. An error response is
        /// logged and the loop moves on to the next document. UpdateWarehouseStatistics runs once
        /// after the loop.
        /// </summary>
        private void ImportToBE()
        {
            DateTime startTime = DateTime.Now;

            logger.SetProgressBounds(2, 0, documents.Count, "Импорт на данните в системата", "");

            List<long> importTicks = new List<long>();

            TimeSpan time, timeElapsed, timeRemained;

            string message;
            int line = 0;
            foreach (var header in documents)
            {
                DateTime startRecordTime = DateTime.Now;

                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    // This flag is set on every document before saving. The single
                    // UpdateWarehouseStatistics call comes after the whole loop, even when some
                    // saves reported errors.
                    header.SuppressStatisticsUpdate = true;

                    // Each document is sent whole, header and lines together, with the
                    // WMS_DocumentSave command, the current session key and the role key.
                    WMS_DocumentControlResponse r = svc.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.WMS_DocumentSave,
                        PickingDocumentContainer = header
                    });

                    // A null response, a null log and a log with errors are each reported with
                    // their own message. None of them leaves the loop.
                    if (r == null) { logger.LogError("Вътрешна грешка при импорт (1)", true); }
                    else if (r.Log == null) { logger.LogError("Вътрешна грешка при импорт (2)", true); }
                    else if (r.Log.ErrorCount > 0) { logger.LogAldedorResponse("Вътрешна грешка при импорт (3)", r.Log, false); }
                }

                //Import statistics
                var recordTime = DateTime.Now.Subtract(startRecordTime);
                importTicks.Add(recordTime.Ticks);
                // Remaining time is the average time per document multiplied by (total - line - 1).
                // Line has not been incremented yet at this point. Example: an average of 2 s with
                // 10 documents and line 3 gives 6 × 2 = 12 s.
                timeRemained = TimeSpan.FromTicks((importTicks.Sum() / importTicks.Count) * (documents.Count - line - 1));

                time = DateTime.Now.Subtract(startTime);
                // The hh:mm:ss format shows hours, minutes and seconds only. Whole days of a
                // TimeSpan are not part of it.
                message = String.Format("{0} от {1} документа са обработени. Време от началото на импорта {2}, време до края {3}",
                    line + 1, documents.Count, time.ToString("hh\\:mm\\:ss"), timeRemained.ToString("hh\\:mm\\:ss"));

                logger.SetProgress(2, ++line, null, message);
            }

            timeElapsed = DateTime.Now.Subtract(startTime);
            message = String.Format("Импорта приключи за {0}", timeElapsed.ToString("hh\\:mm\\:ss"));
            // With no documents the loop is skipped, the range is 0 to 0, and the finish message
            // is still shown.
            logger.SetProgress(2, documents.Count, null, message);

            UpdateWarehouseStatistics();
        }
        #endregion
    }
}
