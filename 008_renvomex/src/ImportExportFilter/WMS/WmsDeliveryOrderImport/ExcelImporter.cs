/*
 * Reads delivery orders from the first sheet of an Excel 97-2003 file and creates them on the
 * server. SetParameters checks its inputs and takes the warehouse configuration from the
 * parameters. Import then runs a fixed chain of base-class checks, each of which can stop the run.
 * It loads every data row into flat items, groups them into orders with numbered lines, and sends
 * each order to the service. Orders are created with statistics updates suppressed, and the
 * warehouse statistics are updated once, after all of them.
 */
using ComponentPro.Excel;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using System;
using System.Collections.Generic;
using System.Linq;

namespace renvomex.ImportExportFilter.WMS.WmsDeliveryOrderImport
{
    public class ExcelImporter : ExcelImporterBase, IImport
    {
        private WorkbookManager manager;
        private Workbook workbook;
        private string uri;
        private List<DeliveryOrderFlatItemContainer> inputFile;
        private object[] parameters;
        /// <summary>
        /// Supplies the warehouse id and name given to every order built in GroupLines.
        /// </summary>
        private WmsWarehouseConfig wmsConfig;
        /// <summary>
        /// Kept between calls and cleared in GroupLines, so a repeated Import does not add to an
        /// earlier run's orders.
        /// </summary>
        private List<DeliveryOrderContainer> orders;

        public void SetParameters(enolasoapclient.AldedorSvc.ImportExportFilter Filter, ILogger Logger, IMainForm MainForm,
            RoleContainer Role, string Uri, object[] Parameters)
        {
            this.filter = Filter;
            this.logger = Logger;
            // A null path becomes an empty string, so Import's length check rejects both a null
            // and a blank path.
            this.uri = (Uri is null) ? "" : Uri.Trim();
            this.parameters = Parameters;
            if (this.parameters is null)
            {
                throw new ArgumentException("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (1).");
            }
            if (this.parameters.Count() == 0)
            {
                throw new ArgumentException("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (2).");
            }
            if (MainForm is null)
            {
                throw new ArgumentException("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (3).");
            }
            if (Role is null)
            {
                throw new ArgumentException("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (4).");
            }
            this.mainForm = MainForm;
            this.role = Role;
            this.wmsConfig = null;
            // Parameters of other types are ignored; if several are WmsWarehouseConfig, the last
            // one wins.
            foreach (object o in this.parameters)
            {
                if (o is WmsWarehouseConfig)
                {
                    this.wmsConfig = o as WmsWarehouseConfig;
                }
                if (o is WmsWarehouseConfig)
                {
                    this.wmsConfig = o as WmsWarehouseConfig;
                }
            }

            if (this.wmsConfig is null)
            {
                throw new ArgumentException("Вътрешна грешка при импорт на артикулна номенклатура: не е подадена конфигурация на склада.");
            }
        }

        /// <summary>
        /// Relies on SetParameters having run, since it reads uri and wmsConfig without null
        /// checks. The validation rules match the exporter's: at least one included mapping, and
        /// non-null Lookups.
        /// </summary>
        public void Import()
        {
            if (this.logger is null)
            {
                throw new ArgumentException("Вътрешна грешка при импорт на артикулна номенклатура: не е подаден logger.");
            }
            if (this.filter is null)
            {
                throw new ArgumentException("Вътрешна грешка при импорт на артикулна номенклатура: не е подаден филтър.");
            }
            if (this.uri.Length == 0)
            {
                throw new ArgumentException("Вътрешна грешка при импорт на артикулна номенклатура: не е подаден файл.");
            }
            if (this.filter.Mappings is null)
            {
                throw new ArgumentException("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсва mapping (1).");
            }
            if (this.filter.Mappings.Count == 0)
            {
                throw new ArgumentException("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсва mapping (2).");
            }
            if (this.filter.Mappings.Where(w => w.IsIncluded).Count() == 0)
            {
                throw new ArgumentException("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсва mapping (3).");
            }
            if (this.filter.Lookups is null)
            {
                throw new ArgumentException("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсват списъците.");
            }

            // A missing file is reported through the logger and ends the run without an exception.
            if (System.IO.File.Exists(this.uri) == false)
            {
                this.logger.LogError(string.Format("Проблем при импорт на артикулна номенклатура: файл {0} не съществува.", this.uri), false);
                return;
            }
            else
            {
                this.manager = new WorkbookManager();
                this.workbook = this.manager.Workbooks.Open(this.uri, LoadFormat.Excel97To2003);
                this.sheet = this.workbook.Worksheets[0];
                int itter = 0;

                // Bounds 0..10 match the ten increments of itter below; the final SetProgress call
                // fills the bar.
                this.logger.SetProgressBounds(1, 0, 10, "Проверка на файла (1/10)", "");
                // Each check returns false to stop the run; nothing reaches the server unless all
                // seven checks pass, because only ImportToBE calls the service.
                if (!InitialFileParse()) { return; }

                this.logger.SetProgress(1, ++itter, "Проверка на филтъра (2/10)");
                if (!InitialFilterParse()) { return; }

                this.logger.SetProgress(1, ++itter, "Проверка за задължителни колони (3/10)");
                if (!VerifyMandatoryColumns()) { return; }

                this.logger.SetProgress(1, ++itter, "Проверка за задължителни данни (4/10)");
                if (!VerifyMandatoryData()) { return; }

                this.logger.SetProgress(1, ++itter, "Проверка на числовите данни (5/10)");
                if (!VerifyAllNumbers()) { return; }

                this.logger.SetProgress(1, ++itter, "Проверка на датите (6/10)");
                if (!VerifyAllDates()) { return; }

                this.logger.SetProgress(1, ++itter, "Проверка на списъците (7/10)");
                if (!VerifyLookups()) { return; }

                this.logger.SetProgress(1, ++itter, "Зареждане на данните (8/10)");
                FillContainer();

                this.logger.SetProgress(1, ++itter, "Импорт на данните (9/10)");
                GroupLines();

                this.logger.SetProgress(1, ++itter, "Импорт на данните (10/10)");
                ImportToBE();

                this.logger.SetProgress(1, ++itter);
            }

        }

        /// <summary>
        /// Turns sheet rows 2 to maxRow into flat items, one per row, in sheet order. Row 1 is the
        /// header, and columns are read by mapped name through the base Get* helpers.
        /// </summary>
        private void FillContainer()
        {
            this.inputFile = new List<DeliveryOrderFlatItemContainer>();

            this.logger.SetProgressBounds(2, 0, this.maxRow, "Зареждане на данните", "");

            int itter = 0;
            for (int iRow = 2; iRow <= this.maxRow; iRow++)
            {
                // Progress is reported before the counter increments, so it trails the current row
                // by one; the call after the loop sets it to the full bound.
                this.logger.SetProgress(2, itter++);
                DeliveryOrderFlatItemContainer C = new DeliveryOrderFlatItemContainer();

                C.DocumentNumber = base.GetString(iRow, "DocumentNumber");
                C.DocumentDate = base.GetDate(iRow, "DocumentDate");
                C.DocumentTypeCode = base.GetString(iRow, "DocumentTypeCode");
                C.SupplierName = base.GetString(iRow, "SupplierName");
                C.ArticleCode = base.GetString(iRow, "ArticleCode");
                C.ArticleDescription = base.GetString(iRow, "ArticleDescription");
                C.ArticleMuId = base.GetString(iRow, "ArticleMuId");
                C.ArticleBarcode = base.GetString(iRow, "ArticleBarcode");
                C.ArticleEdd = base.GetInt(iRow, "ArticleEdd");
                C.ArticleSd = base.GetInt(iRow, "ArticleSd");
                C.ArticleHgp = base.GetBool(iRow, "ArticleHgp");
                C.ArticleGp = base.GetInt(iRow, "ArticleGp");
                C.ArticleHtc = base.GetBool(iRow, "ArticleHtc");
                C.ArticleTMin = base.GetDecimal(iRow, "ArticleTMin");
                C.ArticleTMax = base.GetDecimal(iRow, "ArticleTMax");
                C.ArticleHhc = base.GetBool(iRow, "ArticleHhc");
                C.ArticleHpMin = base.GetDecimal(iRow, "ArticleHpMin");
                C.ArticleHpMax = base.GetDecimal(iRow, "ArticleHpMax");
                C.ArticleHed = base.GetBool(iRow, "ArticleHed");
                C.ArticleHl = base.GetBool(iRow, "ArticleHl");
                C.QuantityDocument = base.GetDecimal(iRow, "QuantityDocument");
                C.UnitPrice = base.GetDecimal(iRow, "UnitPrice");
                C.Lot = base.GetString(iRow, "Lot");
                C.ExpireDate = base.GetDate(iRow, "ExpireDate");
                // A DateTime.MinValue result is stored as null, so the order line carries no
                // expiry date.
                if (C.ExpireDate == DateTime.MinValue)
                {
                    C.ExpireDate = null;
                }
                C.LineUsr1 = base.GetString(iRow, "LineUsr1");
                C.LineUsr2 = base.GetString(iRow, "LineUsr2");
                C.LineUsr3 = base.GetString(iRow, "LineUsr3");
                C.Usr1 = base.GetString(iRow, "Usr1");
                C.Usr2 = base.GetString(iRow, "Usr2");
                C.Usr3 = base.GetString(iRow, "Usr3");
                C.Usr4 = base.GetString(iRow, "Usr4");
                C.Usr5 = base.GetString(iRow, "Usr5");

                // This flag is one of the five fields that split rows into separate orders in
                // GroupLines.
                C.DoArticleRegistration = base.GetBool(iRow, "DoArticleRegistration");

                this.inputFile.Add(C);
            }

            this.logger.SetProgress(2, this.maxRow);
        }

        /// <summary>
        /// Builds one order per distinct combination of document number, date, type code, supplier
        /// and DoArticleRegistration. Each order takes its lines from the matching flat items, in
        /// sheet order.
        /// </summary>
        private void GroupLines()
        {

            if (this.orders is null)
            {
                this.orders = new List<DeliveryOrderContainer>();
            }
            else
            {
                this.orders.Clear();
            }

            // Anonymous types compare by the values of all their properties, so Distinct groups on
            // the five fields together. Two rows sharing a document number but with different
            // suppliers become two orders. The orders keep the order in which their keys first
            // appear in the sheet.
            var distOrders = this.inputFile.Select(s => new
            {
                s.DocumentNumber,
                s.DocumentDate,
                s.DocumentTypeCode,
                s.SupplierName,
                s.DoArticleRegistration
            })
                .Distinct().ToList();

            this.logger.SetProgressBounds(2, 0, distOrders.Count, "Групиране на данните", "");
            int itter = 0;
            foreach (var orderHeader in distOrders)
            {
                // Usr1..Usr5 for the header come from the first row that matches all five key
                // fields of the header.
                var headerRows = this.inputFile.Where(w => w.DocumentNumber == orderHeader.DocumentNumber && w.DocumentDate == orderHeader.DocumentDate && w.DocumentTypeCode == orderHeader.DocumentTypeCode && w.SupplierName == orderHeader.SupplierName && w.DoArticleRegistration == orderHeader.DoArticleRegistration).ToList();
                var headerData = headerRows.FirstOrDefault();
                if (headerData is null) { headerData = new DeliveryOrderFlatItemContainer(); }

                // Warehouse id and customer name come from the configuration, not from the sheet,
                // so every order gets the same values.
                DeliveryOrderContainer newOrder = new DeliveryOrderContainer
                {
                    DocumentNumber = orderHeader.DocumentNumber,
                    DocumentDate = orderHeader.DocumentDate,
                    SupplierName = orderHeader.SupplierName,
                    WarehouseId = this.wmsConfig.WarehouseId,
                    CustomerName = this.wmsConfig.WarehouseName,
                    DocumentTypeCode = orderHeader.DocumentTypeCode,
                    DoArticleRegistration = orderHeader.DoArticleRegistration,
                    Usr1 = headerData.Usr1,
                    Usr2 = headerData.Usr2,
                    Usr3 = headerData.Usr3,
                    Usr4 = headerData.Usr4,
                    Usr5 = headerData.Usr5,
                };
                newOrder.Items = new List<DeliveryOrderItemContainer>();
                int iLine = 1;
                // Lines are matched on all five header key fields, so each line belongs to exactly
                // one order.
                newOrder.Items.AddRange(headerRows.Select(s => new DeliveryOrderItemContainer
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
                    LineNumber = iLine++,
                    LineUsr1 = s.LineUsr1,
                    LineUsr2 = s.LineUsr2,
                    LineUsr3 = s.LineUsr3,
                    QuantityDocument = s.QuantityDocument,
                    UnitPrice = s.UnitPrice,
                }).ToList());


                // The last SetProgress call below sets the bar to the full count even when no
                // orders exist.
                this.orders.Add(newOrder);
                this.logger.SetProgress(2, ++itter);
            }


            this.logger.SetProgress(2, distOrders.Count);
        }

        /// <summary>
        /// Sends each order in its own service call and reports elapsed time and an estimate of the
        /// time left. A failed order is logged, and the loop goes on with the next one, so the
        /// orders that succeed stay created.
        /// </summary>
        private void ImportToBE()
        {
            DateTime started = DateTime.Now;
            this.logger.SetProgressBounds(2, 0, this.orders.Count, "Импорт на данните в системата", "");

            List<long> spend = new List<long>();
            TimeSpan t, avgSpan, finalSpan;
            string message;
            int itter = 0;
            foreach (var o in this.orders)
            {
                DateTime itterstart = DateTime.Now;
                // A new client is created and disposed for every order.
                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    // Each create call skips the statistics update; the single
                    // UpdateWarehouseStatistics call after the loop covers all orders.
                    o.SuppressStatisticsUpdate = true;

                    var r = svc.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WmsDocumentControlCommandTypes.NmsDeliveryOrder_Create,
                        DeliveryOrderContainer = o,
                    });

                    // A null reply, a missing log, or a log with errors is logged only. None of
                    // them throws, so the remaining orders are still sent.
                    if (r is null)
                    {
                        logger.LogError("Вътрешна грешка при импорт (1)", true);
                    }

                    else if (r.Log is null)
                    {
                        logger.LogError("Вътрешна грешка при импорт (2)", true);
                    }
                    else if (r.Log.ErrorCount > 0)
                    {
                        logger.LogAldedorResponse("Вътрешна грешка при импорт (3)", r.Log, false);
                    }
                }
                t = DateTime.Now.Subtract(itterstart);
                // Durations are kept in ticks; the average below uses integer division of their
                // sum by the count.
                spend.Add(t.Ticks);
                // The estimate is the average time per order multiplied by the orders left,
                // not counting the current one. For example, 3 orders done averaging 2 s, out of 10,
                // gives 2 s × (10 − 3) = 14 s.
                avgSpan = TimeSpan.FromTicks((spend.Sum() / spend.Count) * (orders.Count - itter - 1));
                // Elapsed time is measured from the start of the whole import, not from the
                // current order.
                t = DateTime.Now.Subtract(started);
                message = string.Format($"{itter + 1} от {orders.Count} документа са обработени. Време от началото на импорта {t.ToString(@"hh\:mm\:ss")}, " +
                    $"време до края {avgSpan.ToString(@"hh\:mm\:ss")}");
                this.logger.SetProgress(2, ++itter, null, message);
            }

            finalSpan = DateTime.Now.Subtract(started);
            message = $"Импорта приключи за {finalSpan.ToString(@"hh\:mm\:ss")}";
            this.logger.SetProgress(2, orders.Count, null, message);

            // Runs even when some orders failed, because the errors above do not stop the method.
            this.UpdateWarehouseStatistics();
        }
    }


}
