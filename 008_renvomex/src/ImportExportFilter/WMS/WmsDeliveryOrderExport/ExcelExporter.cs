/*
 * Writes delivery orders to a new Excel 97-2003 workbook. SetParameters must run first: it checks
 * its inputs and takes the list of order ids from the parameters. Export then checks the filter
 * and output path, builds an empty workbook whose first sheet the base class's Set* helpers write
 * into, and runs the base filter parse. DoExport writes one header row from the mappings, asks the
 * service for each order id in turn, and appends that order's flat items as rows. The file is
 * saved once, at the end; any service failure throws before that point.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ComponentPro.Excel;

using enolasoapclient.AldedorSvc;
using welnerio;

namespace renvomex.ImportExportFilter.WMS.WmsDeliveryOrderExport
{
    public class ExcelExporter : ExcelExporterBase, IExport
    {
        /// <summary>
        /// Both are created fresh on every Export call, so a second export starts from an empty
        /// workbook.
        /// </summary>
        private WorkbookManager manager;
        private Workbook workbook;
        private string uri;
        /// <summary>
        /// Holds only the items of the order being written; each service reply in DoExport replaces
        /// it.
        /// </summary>
        private List<DeliveryOrderFlatItemContainer> inputFile;
        private object[] parameters;
        /// <summary>
        /// Set from the last List&lt;int&gt; found in the parameters; DoExport sends one request
        /// per id, in list order.
        /// </summary>
        private List<int> orderIds;

        public void SetParameters(enolasoapclient.AldedorSvc.ImportExportFilter Filter, ILogger Logger, IMainForm MainForm,
            RoleContainer Role, string Uri, object[] Parameters)
        {
            this.filter = Filter;
            this.logger = Logger;
            // A null path becomes an empty string, so Export's length check rejects both a null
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

            // Parameters of any other type are ignored; if several are List<int>, the last one
            // wins.
            foreach (object o in this.parameters)
            {
                if (o is List<int>)
                {
                    this.orderIds = o as List<int>;
                }
            }

            if (this.orderIds is null)
            {
                throw new ArgumentException("Вътрешна грешка при експерт на поръчки за доставка: не е подадена информация за експорт.");
            }
        }

        /// <summary>
        /// Relies on SetParameters having run, since it reads uri and orderIds without null checks.
        /// The filter must have at least one mapping with IsIncluded set, as well as non-null
        /// Lookups.
        /// </summary>
        public void Export()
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


            this.manager = new WorkbookManager();
            this.workbook = this.manager.Workbooks.Add();
            // The base class's sheet field is the target of the
            // SetString/SetInt/SetDecimal/SetDate calls in DoExport.
            this.sheet = this.workbook.Worksheets[0];

            int itter = 0;

            // Progress level 1 has a single step, covering the filter check and the export
            // together.
            this.logger.SetProgressBounds(1, 0, 1, "Проверка на филтъра (1/2)", "");
            // If the filter parse fails, Export returns before DoExport, and no file is written.
            if (!InitialFilterParse()) { return; }

            this.logger.SetProgress(1, ++itter, "Експорт (2/2)");
            DoExport();


            this.logger.SetProgress(1, itter);
        }

        private void DoExport()
        {
            // Row 1 holds the column names, in the order of the mappings, starting at column 1.
            int iCol = 1;
            foreach (ImportExportFilterColumnMapping m in this.mappings)
            {
                this.SetString(1, iCol++, m.ColumnName);
            }

            // iRow is not reset between orders, so each order's rows follow the last one's. For
            // example, 3 items for the first id fill rows 2–4, and the next id starts at row 5.
            int iRow = 2;

            this.logger.SetProgressBounds(2, 0, this.orderIds.Count, "Експортиране", "");
            // The list is reused so that each request carries exactly one order id.
            List<int> tempOrders = new List<int>();

            int itt = 0;
            foreach (int id in this.orderIds)
            {
                tempOrders.Clear();
                tempOrders.Add(id);
                // A new client is created and disposed for every order.
                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    var r = svc.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WmsDocumentControlCommandTypes.Expert_All_Deliveries,
                        OrderIds = tempOrders
                    });

                    // Each exception here leaves the loop before SaveAs, so a failure on any order
                    // means no file is written.
                    if (r is null)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)", true);
                        throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors();
                    }

                    // LogAldedorResponse returns a count; any value above zero is treated as a
                    // failed call.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", r.Log, true) > 0)
                    {
                        throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors();
                    }

                    if (r.DeliveryOrderFlatItems is null)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)", true);
                        throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors();
                    }

                    this.inputFile = r.DeliveryOrderFlatItems;
                }

                // Values are placed by column name, not position, so the row layout follows the
                // header written from the mappings.
                foreach (var data in this.inputFile)
                {
                    this.SetString(iRow, "ArticleCode", data.ArticleCode);
                    this.SetString(iRow, "ArticleBarcode", data.ArticleBarcode);
                    this.SetString(iRow, "ArticleDescription", data.ArticleDescription);
                    this.SetInt(iRow, "ArticleEdd", data.ArticleEdd);
                    this.SetInt(iRow, "ArticleGp", data.ArticleGp);
                    // The flag values are written as lowercased text of their ToString result, so
                    // True becomes true.
                    this.SetString(iRow, "ArticleHed", data.ArticleHed.ToString().ToLower());
                    this.SetString(iRow, "ArticleHgp", data.ArticleHgp.ToString().ToLower());
                    this.SetString(iRow, "ArticleHhc", data.ArticleHhc.ToString().ToLower());
                    this.SetString(iRow, "ArticleHl", data.ArticleHl.ToString().ToLower());
                    this.SetDecimal(iRow, "ArticleHpMax", data.ArticleHpMax);
                    this.SetDecimal(iRow, "ArticleHpMin", data.ArticleHpMin);
                    this.SetString(iRow, "ArticleHtc", data.ArticleHtc.ToString().ToLower());
                    this.SetString(iRow, "ArticleMuId", data.ArticleMuId);
                    this.SetInt(iRow, "ArticleSd", data.ArticleSd);
                    this.SetDecimal(iRow, "ArticleTMax", data.ArticleTMax);
                    this.SetDecimal(iRow, "ArticleTMin", data.ArticleTMin);
                    this.SetDecimal(iRow, "ArticleVolume", data.ArticleVolume);
                    this.SetDecimal(iRow, "ArticleWeight", data.ArticleWeight);
                    this.SetString(iRow, "DocumentNumber", data.DocumentNumber);
                    this.SetDate(iRow, "DocumentDate", data.DocumentDate);
                    this.SetString(iRow, "DocumentTypeCode", data.DocumentTypeCode);
                    this.SetDate(iRow, "ExpireDate", data.ExpireDate);
                    this.SetString(iRow, "LineUsr1", data.LineUsr1);
                    this.SetString(iRow, "LineUsr2", data.LineUsr2);
                    this.SetString(iRow, "LineUsr3", data.LineUsr3);
                    this.SetString(iRow, "Lot", data.Lot);
                    this.SetDecimal(iRow, "QuantityDocument", data.QuantityDocument);
                    this.SetString(iRow, "SupplierName", data.SupplierName);
                    this.SetDecimal(iRow, "UnitPrice", data.UnitPrice);
                    this.SetString(iRow, "Usr1", data.Usr1);
                    this.SetString(iRow, "Usr2", data.Usr2);
                    this.SetString(iRow, "Usr3", data.Usr3);
                    this.SetString(iRow, "Usr4", data.Usr4);
                    this.SetString(iRow, "Usr5", data.Usr5);
                    iRow++;
                }

                // Level 2 counts finished orders, against the bound of orderIds.Count set above.
                logger.SetProgress(2, ++itt);
            }

            // An empty id list still saves a file, holding only the header row.
            this.workbook.SaveAs(this.uri, FileSaveType.XlsNewFile, ExcelVersion.Excel97To2003);
        }

    }


}
