/*
 * Imports picking orders from the first worksheet of an xlsx file and sends them to the WMS
 * service. SetParameters must run first. It stores the filter, logger, form, role and path, and it
 * picks the warehouse config out of the parameter array. Import then checks those inputs and opens
 * the workbook. It runs the file, filter, column, data, number, date and lookup checks in a fixed
 * order and stops at the first one that returns false. Rows that pass are read into flat
 * containers, grouped into orders by their header columns, and sent one order per service call.
 * Warehouse statistics are then updated once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ComponentPro.Excel;

namespace renvomex.ImportExportFilter.WMS.WmsPickingOrderImport
{
    /// <summary>
    /// The filter, logger, mainForm, role, sheet and maxRow fields are not declared here, so they
    /// come from ExcelImporterBase. The fields below carry state from one step to the next, which
    /// is why SetParameters and then Import is the order of calls this code needs.
    /// </summary>
    public class ExcelImporter : ExcelImporterBase, IImport
    {
        // xls import
        WorkbookManager manager;
        /// <summary>
        /// Opened in Import and held in a field. Its first worksheet is assigned to sheet before
        /// the checks run.
        /// </summary>
        ComponentPro.Excel.Workbook workbook;

        /// <summary>
        /// The path is stored trimmed, and null is stored as an empty string, so Import can test
        /// Length without a null check.
        /// </summary>
        string uri;
        /// <summary>
        /// Holds one flat container per data row. It is rebuilt on each FillContainer call and is
        /// then read by GroupLines.
        /// </summary>
        List<enolasoapclient.AldedorSvc.PickingOrderFlatItemContainer> inputFile;
        //
        object[] parameters;
        /// <summary>
        /// Supplies WarehouseId and SupplierName for every order built in GroupLines.
        /// </summary>
        enolasoapclient.AldedorSvc.WmsWarehouseConfig wmsConfig;
        //
        List<enolasoapclient.AldedorSvc.PickingOrderContainer> orders;

        /// <summary>
        /// Throws ArgumentException when parameters is null or empty, when MainForm or Role is
        /// null, or when no element of parameters is a WmsWarehouseConfig. Filter, logger and uri
        /// are stored before those checks, so they stay set even after a throw. Null filter and
        /// logger are only rejected later, in Import.
        /// </summary>
        public void SetParameters(enolasoapclient.AldedorSvc.ImportExportFilter Filter, welnerio.ILogger Logger, welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, string Uri, object[] Parameters)
        {
            filter = Filter;
            logger = Logger;
            uri = Uri == null ? "" : Uri.Trim();
            parameters = Parameters;
            //
            if (parameters == null)
            {
                throw new ArgumentException((string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (1).")));
            }
            if (parameters.Count() == 0)
            {
                throw new ArgumentException((string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (2).")));
            }
            if (MainForm == null)
            {
                throw new ArgumentException((string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (3).")));
            }
            if (Role == null)
            {
                throw new ArgumentException((string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (4).")));
            }
            mainForm = MainForm;
            role = Role;
            //
            wmsConfig = null;
            // Elements of any other type are skipped. If several elements are configs, the last
            // one found wins.
            foreach (var w in parameters)
            {
                if (w is enolasoapclient.AldedorSvc.WmsWarehouseConfig)
                {
                    wmsConfig = w as enolasoapclient.AldedorSvc.WmsWarehouseConfig;
                }
            }
            if (wmsConfig == null)
            {
                throw new ArgumentException((string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не е подадена конфигурация на склада.")));
            }
        }

        public void Import()
        {
            // Setup faults throw. At least one mapping must have IsIncluded set, and Lookups only
            // has to be non-null, so an empty Lookups passes.
            if (logger == null)
            {
                throw new ArgumentException((string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не е подаден logger.")));
            }
            if (filter == null)
            {
                throw new ArgumentException((string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не е подаден филтър.")));
            }
            if (uri.Length == 0)
            {
                throw new ArgumentException((string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не е подаден файл.")));
            }
            if (filter.Mappings == null)
            {
                throw new ArgumentException((string.Format("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсва mapping (1).")));
            }
            if (filter.Mappings.Count == 0)
            {
                throw new ArgumentException((string.Format("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсва mapping (2).")));
            }
            if (filter.Mappings.Where(w => w.IsIncluded).Count() == 0)
            {
                throw new ArgumentException((string.Format("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсва mapping (3).")));
            }
            if (filter.Lookups == null)
            {
                throw new ArgumentException((string.Format("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсват списъците.")));
            }
            //
            if (System.IO.File.Exists(uri) == false)
            {
                // A missing file is logged rather than thrown, and Import returns before any
                // workbook is opened.
                logger.LogError(string.Format("Проблем при импорт на артикулна номенклатура: файл {0} не съществува.", uri), false);
                return;
            }

            manager = new WorkbookManager();
            // The file is opened as xlsx whatever its extension, and only worksheet 0 is read
            // afterwards.
            workbook = manager.Workbooks.Open(uri, LoadFormat.Xlsx);

            //
            sheet = workbook.Worksheets[0];
            //
            int actualProgress = 0;
            //
            logger.SetProgressBounds(1, 0, 10, "Проверка на файла (1/10)", "");
            // Step ten reuses the step nine label text. The bounds are 0 to 10, one step for each
            // of the ten SetProgress calls.
            if (!InitialFileParse())
            {
                // A failed check returns at once, leaving the level 1 progress at the step that
                // was reached.
                return;
            }
            //
            logger.SetProgress(1, ++actualProgress, "Проверка на филтъра (2/10)");
            if (!InitialFilterParse())
            {
                return;
            }
            //
            logger.SetProgress(1, ++actualProgress, "Проверка за задължителни колони (3/10)");
            if (!VerifyMandatoryColumns())
            {
                return;
            }
            //
            logger.SetProgress(1, ++actualProgress, "Проверка за задължителни данни (4/10)");
            if (!VerifyMandatoryData())
            {
                return;
            }
            //
            logger.SetProgress(1, ++actualProgress, "Проверка на числовите данни (5/10)");
            if (!VerifyAllNumbers())
            {
                return;
            }
            //
            logger.SetProgress(1, ++actualProgress, "Проверка на датите (6/10)");
            if (!VerifyAllDates())
            {
                return;
            }
            //
            logger.SetProgress(1, ++actualProgress, "Проверка на списъците (7/10)");
            if (!VerifyLookups())
            {
                return;
            }
            //
            logger.SetProgress(1, ++actualProgress, "Зареждане на данните (8/10)");
            // No step from here on can return early, so FillContainer, GroupLines and ImportToBE
            // all run once the checks pass. Each one reads what the previous one built.
            FillContainer();
            //
            logger.SetProgress(1, ++actualProgress, "Импорт на данните (9/10)");
            GroupLines();
            //
            logger.SetProgress(1, ++actualProgress, "Импорт на данните (10/10)");
            ImportToBE();
            //
            logger.SetProgress(1, ++actualProgress);
        }

        /// <summary>
        /// Reads rows 2 to maxRow into inputFile, one container per row. No row in that range is
        /// skipped. Level 2 progress is bounded from 0 to maxRow.
        /// </summary>
        void FillContainer()
        {
            inputFile = new List<enolasoapclient.AldedorSvc.PickingOrderFlatItemContainer>();
            //
            logger.SetProgressBounds(2, 0, maxRow, "Зареждане на данните", "");
            int actualProgress = 0;
            // Reading starts at row 2, so row 1 is never read as data. With maxRow 5 the loop
            // reads rows 2 to 5 and gives four containers.
            for (int i = 2; i <= maxRow; i++)
            {
                // The post-increment reports 0 for the first row, so progress trails by one row.
                // The call after the loop sets it to maxRow.
                logger.SetProgress(2, actualProgress++);
                enolasoapclient.AldedorSvc.PickingOrderFlatItemContainer container = new enolasoapclient.AldedorSvc.PickingOrderFlatItemContainer();

                container.DocumentNumber = GetString(i, "DocumentNumber");
                container.DocumentDate = GetDate(i, "DocumentDate");
                container.DocumentTypeCode = GetString(i, "DocumentTypeCode");
                container.CustomerName = GetString(i, "CustomerName");
                container.DeliveryCountryCode = GetString(i, "DeliveryCountryCode");
                // A country code that is blank after trimming becomes null, so the grouping key
                // treats blank and missing codes as the same value.
                container.DeliveryCountryCode = container.DeliveryCountryCode == null ? "" : container.DeliveryCountryCode.Trim();
                if (container.DeliveryCountryCode.Length == 0)
                {
                    container.DeliveryCountryCode = null;
                }
                container.DeliveryPostCode = GetString(i, "DeliveryPostCode");
                container.DeliverySiteName = GetString(i, "DeliverySiteName");
                container.DeliveryAddress = GetString(i, "DeliveryAddress");
                container.DeliveryContactPerson = GetString(i, "DeliveryContactPerson");
                container.DeliveryContactPhone = GetString(i, "DeliveryContactPhone");
                container.DeliveryDateFrom = GetDate(i, "DeliveryDateFrom");
                // DateTime.MinValue is taken as no date and stored as null. This is done for
                // DeliveryDateFrom, DeliveryDateTo and ExpireDate, while DocumentDate is kept as
                // read.
                if (container.DeliveryDateFrom == DateTime.MinValue)
                {
                    container.DeliveryDateFrom = null;
                }
                container.DeliveryDateTo = GetDate(i, "DeliveryDateTo");
                if (container.DeliveryDateTo == DateTime.MinValue)
                {
                    container.DeliveryDateTo = null;
                }

                container.ArticleCode = GetString(i, "ArticleCode");
                container.ArticleDescription = GetString(i, "ArticleDescription");
                container.ArticleMuId = GetString(i, "ArticleMuId");
                container.ArticleBarcode = GetString(i, "ArticleBarcode");
                container.ArticleEdd = GetInt(i, "ArticleEdd");
                container.ArticleSd = GetInt(i, "ArticleSd");
                container.ArticleHgp = GetBool(i, "ArticleHgp");
                container.ArticleGp = GetInt(i, "ArticleGp");
                container.ArticleHtc = GetBool(i, "ArticleHtc");
                container.ArticleTMin = GetDecimal(i, "ArticleTMin");
                container.ArticleTMax = GetDecimal(i, "ArticleTMax");
                container.ArticleHhc = GetBool(i, "ArticleHhc");
                container.ArticleHpMin = GetDecimal(i, "ArticleHpMin");
                container.ArticleHpMax = GetDecimal(i, "ArticleHpMax");
                container.ArticleHed = GetBool(i, "ArticleHed");
                container.ArticleHl = GetBool(i, "ArticleHl");

                container.QuantityDocument = GetDecimal(i, "QuantityDocument");
                container.UnitPrice = GetDecimal(i, "UnitPrice");

                container.Lot = GetString(i, "Lot");

                container.ExpireDate = GetDate(i, "ExpireDate");
                if (container.ExpireDate == DateTime.MinValue)
                {
                    container.ExpireDate = null;
                }

                container.LineUsr1 = GetString(i, "LineUsr1");
                container.LineUsr2 = GetString(i, "LineUsr2");
                container.LineUsr3 = GetString(i, "LineUsr3");
                container.Usr1 = GetString(i, "Usr1");
                container.Usr2 = GetString(i, "Usr2");
                container.Usr3 = GetString(i, "Usr3");
                container.Usr4 = GetString(i, "Usr4");
                container.Usr5 = GetString(i, "Usr5");
                // This flag is part of the grouping key, so rows that differ only in
                // DoArticleRegistration end up in separate orders.
                container.DoArticleRegistration = GetBool(i, "DoArticleRegistration");

                inputFile.Add(container);
            }
            logger.SetProgress(2, maxRow);
        }

        void GroupLines()
        {
            // The orders list is reused across calls and cleared, so each run starts with no
            // orders.
            if (orders == null)
            {
                orders = new List<enolasoapclient.AldedorSvc.PickingOrderContainer>();
            }
            else {
                orders.Clear();
            }
            // Anonymous types compare by value over all their properties, so Distinct drops rows
            // that repeat a header. Two rows with the same DocumentNumber but a different
            // DeliveryAddress therefore give two orders with the same number.
            var orderHeaders = inputFile.Select(s => new { s.DocumentNumber, s.DocumentDate, s.DocumentTypeCode, s.CustomerName, s.DoArticleRegistration, s.DeliveryCountryCode, s.DeliveryPostCode, s.DeliverySiteName, s.DeliveryAddress, s.DeliveryContactPerson, s.DeliveryContactPhone, s.DeliveryDateFrom, s.DeliveryDateTo }).Distinct().ToList();
            //
            logger.SetProgressBounds(2, 0, orderHeaders.Count, "Групиране на данните", "");
            int actualProgress = 0;
            foreach (var orderHeader in orderHeaders)
            {
                // The warehouse id and supplier name come from wmsConfig, not from the file.
                enolasoapclient.AldedorSvc.PickingOrderContainer order = new enolasoapclient.AldedorSvc.PickingOrderContainer()
                {
                    DocumentNumber = orderHeader.DocumentNumber,
                    DocumentDate = orderHeader.DocumentDate,
                    CustomerName = orderHeader.CustomerName,
                    WarehouseId = wmsConfig.WarehouseId,
                    SupplierName = wmsConfig.WarehouseName,
                    DocumentTypeCode = orderHeader.DocumentTypeCode,
                    DoArticleRegistration = orderHeader.DoArticleRegistration,
                    DeliveryCountryCode = orderHeader.DeliveryCountryCode,
                    DeliveryPostCode = orderHeader.DeliveryPostCode,
                    DeliverySiteName = orderHeader.DeliverySiteName,
                    DeliveryAddress = orderHeader.DeliveryAddress,
                    DeliveryContactPerson = orderHeader.DeliveryContactPerson,
                    DeliveryContactPhone = orderHeader.DeliveryContactPhone,
                    DeliveryDateFrom = orderHeader.DeliveryDateFrom,
                    DeliveryDateTo = orderHeader.DeliveryDateTo
                };
                //
                order.Items = new List<enolasoapclient.AldedorSvc.PickingOrderItemContainer>();
                // Numbering restarts at 1 for each order and follows row order, since the Select
                // runs once inside ToList. The anonymous type in the Where below must list the
                // same property names, types and order as the one built for orderHeaders.
                // Otherwise they are different types, Equals returns false, and every order ends
                // up with no items.
                int lineNumber = 1;
                // Lines are matched on all header columns, the same ones the headers are distinct
                // on, so each row goes to exactly one order.
                order.Items.AddRange(inputFile.Where(p => new { p.DocumentNumber, p.DocumentDate, p.DocumentTypeCode, p.CustomerName, p.DoArticleRegistration, p.DeliveryCountryCode, p.DeliveryPostCode, p.DeliverySiteName, p.DeliveryAddress, p.DeliveryContactPerson, p.DeliveryContactPhone, p.DeliveryDateFrom, p.DeliveryDateTo }.Equals(orderHeader)).Select(s => new enolasoapclient.AldedorSvc.PickingOrderItemContainer()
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
                    LineNumber = lineNumber++,
                    LineUsr1 = s.LineUsr1,
                    LineUsr2 = s.LineUsr2,
                    LineUsr3 = s.LineUsr3,
                    QuantityDocument = s.QuantityDocument,
                    UnitPrice = s.UnitPrice
                }).ToList());
                orders.Add(order);
                logger.SetProgress(2, ++actualProgress);
            }
            logger.SetProgress(2, orderHeaders.Count);
        }

        /// <summary>
        /// Sends each order in its own PickingOrderInsert call, using a new client per order that
        /// is disposed after the call. A failure is only logged, and the loop moves on to the next
        /// order.
        /// </summary>
        void ImportToBE()
        {
            DateTime begin = DateTime.Now;
            //
            logger.SetProgressBounds(2, 0, orders.Count, "Импорт на данните в системата", "");
            TimeSpan passed, onePass, left;
            List<long> ticks = new List<long>();
            //
            DateTime onePassBegin, onePassEnd;
            //
            string status;
            //
            int actualProgress = 0;
            foreach (var order in orders)
            {
                onePassBegin = DateTime.Now;
                using (var proxy = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // Statistics updates are suppressed for each insert. UpdateWarehouseStatistics
                    // runs once after the loop, and it runs even when orders is empty.
                    order.SuppressStatisticsUpdate = true;
                    var response = proxy.WMS_DocumentControl(new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.PickingOrderInsert,
                        PickingOrderContainer = order
                    });
                    //
                    if (response == null)
                    {
                        // A null response or a null log is logged with true, and a log with errors
                        // goes through LogAldedorResponse with false. A response with no errors
                        // logs nothing.
                        logger.LogError("Вътрешна грешка при импорт (1)", true);
                    }
                    else if (response.Log == null)
                    {
                        logger.LogError("Вътрешна грешка при импорт (2)", true);
                    }
                    //
                    else if (response.Log.ErrorCount > 0)
                    {
                        logger.LogAldedorResponse("Вътрешна грешка при импорт (3)", response.Log, false);
                    }
                }
                onePassEnd = DateTime.Now;
                //
                onePass = onePassEnd.Subtract(onePassBegin);
                // The current duration is added before the average below is taken, so the divisor
                // is never zero.
                ticks.Add(onePass.Ticks);
                // Average time per finished order times the orders still pending. The current
                // order is excluded because it has already finished here.
                // Example: orders of 2 s and 4 s with 10 orders and actualProgress 1 give 3 s × 8
                // = 24 s.
                left = new TimeSpan(ticks.Sum() / ticks.Count * (orders.Count - actualProgress - 1));
                passed = DateTime.Now.Subtract(begin);
                // The value actualProgress + 1 is read before the increment on the next line, so
                // it counts the finished orders including this one.
                status = string.Format("{0} от {1} документа са обработени. Време от началото на импорта {2}, време до края {3}", actualProgress + 1, orders.Count, passed.ToString(@"hh\:mm\:ss"), left.ToString(@"hh\:mm\:ss"));
                logger.SetProgress(2, ++actualProgress, null, status);
            }
            TimeSpan total = DateTime.Now.Subtract(begin);
            status = string.Format("Импорта приключи за {0}", total.ToString(@"hh\:mm\:ss"));
            // With no orders the loop is skipped, and only the total time is reported here.
            logger.SetProgress(2, orders.Count, null, status);
            UpdateWarehouseStatistics();
        }
    }
}
