/*
 * Imports an article list from the first worksheet of an Excel file into the warehouse service.
 * SetParameters must run first: it stores the filter, logger, form, role and file path, picks the
 * warehouse configuration out of the parameter array and loads that group's warehouse list from
 * the service. Import then validates the filter, opens the workbook and runs nine logged stages,
 * stopping at the first check that returns false. FillContainer turns each data row into an
 * article with one parameter entry per loaded warehouse, reading the inherited sheet, column map
 * props, lookups and maxRow, and ImportToBE sends the articles to the service in batches of 25.
 */
#pragma warning disable 1591

namespace renvomex.ImportExportFilter.WMS.WmsSkuImport
{
    using enolasoapclient;
    using enolasoapclient.AldedorSvc;
    using welnerio;
    using welnerio.Exceptions;
    using ComponentPro.Excel;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Implements IImport on top of ExcelImporterBase, which supplies the filter, logger, mainForm,
    /// role, sheet, props, lookups and maxRow fields and the check methods used here.
    /// </summary>
    public class ExcelImporter : ExcelImporterBase, IImport
    {
        /// <summary>
        /// Created and opened in Import; the workbook stays referenced after Import returns.
        /// </summary>
        private ComponentPro.Excel.WorkbookManager manager;
        private ComponentPro.Excel.Workbook workbook;
        /// <summary>
        /// Trimmed file path from SetParameters, never null once SetParameters has run.
        /// </summary>
        private string uri;
        /// <summary>
        /// Articles built by FillContainer in sheet row order and consumed by ImportToBE.
        /// </summary>
        private List<ArticleContainer> inputFile;
        private object[] parameters;
        private WmsWarehouseConfig wmsConfig;
        /// <summary>
        /// Warehouses of the configured group, loaded by SetParameters; FillContainer adds one
        /// parameter entry per item, so Import depends on SetParameters having succeeded.
        /// </summary>
        private List<WarehouseContainer> warehousesInfo;

        public ExcelImporter() { }

        /// <summary>
        /// Задаване на параметрите на импорта.
        /// </summary>
        /// <param name="Filter"></param>
        /// <param name="Logger"></param>
        /// <param name="MainForm"></param>
        /// <param name="Role"></param>
        /// <param name="Uri"></param>
        /// <param name="Parameters"></param>
        public void SetParameters(enolasoapclient.AldedorSvc.ImportExportFilter Filter, ILogger Logger, IMainForm MainForm, RoleContainer Role, string Uri, object[] Parameters)
        {
            this.filter = Filter;
            this.logger = Logger;
            // A null path becomes an empty string, so Import's length check rejects it with an
            // ArgumentException instead of failing on null.
            this.uri = Uri == null ? "" : Uri.Trim();
            this.parameters = Parameters;

            // The parameter array must be non-null, non-empty and carry a WmsWarehouseConfig, and
            // form and role are required; logger and filter are not checked here but only later in
            // Import.
            if (this.parameters == null)
            {
                throw new ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (1)."));
            }
            if (this.parameters.Count() == 0)
            {
                throw new ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (2)."));
            }
            if (MainForm == null)
            {
                throw new ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (3)."));
            }
            if (Role == null)
            {
                throw new ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не са подадени параметри (4)."));
            }
            this.mainForm = MainForm;
            this.role = Role;
            this.wmsConfig = null;

            // Scans every parameter; if several are WmsWarehouseConfig, the last one is kept.
            foreach (object ob1 in this.parameters)
            {
                if (ob1 is WmsWarehouseConfig)
                {
                    this.wmsConfig = ob1 as WmsWarehouseConfig;
                }
                if (ob1 is WmsWarehouseConfig)
                {
                    this.wmsConfig = ob1 as WmsWarehouseConfig;
                }
            }

            if (this.wmsConfig == null)
            {
                throw new ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не е подадена конфигурация на склада."));
            }

            //
            // Зареждане па параметрите на склада.
            // 
            using (IenolasvcClient client = new IenolasvcClient())
            {
                // Asks the service for the warehouse list of the configured group, authenticated
                // by the form's session key and the role key.
                WMS_WarehouseControlResponse response = client.WMS_WarehouseControl(new WMS_WarehouseControlRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = WarehouseControlCommandTypes.WMS_WarehouseList,
                    WarehouseGroupId = this.wmsConfig.WarehouseGroupId
                });

                // A missing reply, log or warehouse list, or an error count above zero, aborts
                // with ServiceCallCompletedWithServerErrors and leaves warehousesInfo unchanged.
                if (response == null)
                {
                    throw new ServiceCallCompletedWithServerErrors("Вътрешна грешка при зареждане на параметрите (1)");
                }
                if (response.Log == null)
                {
                    throw new ServiceCallCompletedWithServerErrors("Вътрешна грешка при зареждане на параметрите (2)");
                }
                if (response.WarehouseItems == null)
                {
                    throw new ServiceCallCompletedWithServerErrors("Вътрешна грешка при зареждане на параметрите (3)");
                }
                if (response.Log.ErrorCount > 0)
                {
                    throw new ServiceCallCompletedWithServerErrors("Вътрешна грешка при зареждане на параметрите (4)");
                }
                this.warehousesInfo = response.WarehouseItems;
            }

        }

        /// <summary>
        /// Импорт на артикулна номенклатура на системата.
        /// </summary>
        public void Import()
        {
            if (this.logger == null)
            {
                throw new ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не е подаден logger."));
            }
            if (this.filter == null)
            {
                throw new ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не е подаден филтър."));
            }
            // uri is set only by SetParameters; calling Import before it would fail here on a null
            // reference rather than with this message.
            if (this.uri.Length == 0)
            {
                throw new ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: не е подаден файл."));
            }
            //
            // Валидация на филтъра.
            //
            if (this.filter.Mappings == null)
            {
                throw new ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсва mapping (1)."));
            }
            if (this.filter.Mappings.Count == 0)
            {
                throw new ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсва mapping (2)."));
            }
            // At least one mapping must be marked as included.
            if (this.filter.Mappings.Where(w => w.IsIncluded == true).Count() == 0)
            {
                throw new ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсва mapping (3)."));
            }
            if (this.filter.Lookups == null)
            {
                throw new ArgumentException(string.Format("Вътрешна грешка при импорт на артикулна номенклатура: във филтъра липсват списъците."));
            }

            // A missing file is logged as an error and ends the import without throwing, unlike
            // the filter checks above.
            if (File.Exists(this.uri) == false)
            {
                logger.LogError(string.Format("Проблем при импорт на артикулна номенклатура: файл {0} не съществува.", this.uri), false);
                return;
            }

            this.manager = new ComponentPro.Excel.WorkbookManager();
            // Only the first worksheet is used; it goes into the inherited sheet field that every
            // later stage reads.
            this.workbook = this.manager.Workbooks.Open(this.uri, (ComponentPro.Excel.LoadFormat)5);
            this.sheet = this.workbook.Worksheets[0];

            //
            // Обработка ...
            //
            
            int j = 0;
            // Stage progress runs on bar 1 from 0 to 9; j counts stages started, so the final call
            // after ImportToBE sets it to 9.
            logger.SetProgressBounds(1, 0, 9, "Проверка на файла (1/9)", "");
            // Each of the seven checks returns false to stop the import, so nothing is sent to the
            // service unless all of them pass.
            if (this.InitialFileParse() == false)
            {
                return;
            }
            
            logger.SetProgress(1, ++j, "Проверка на филтъра (2/9)");
            if (this.InitialFilterParse() == false)
            {
                return;
            }

            logger.SetProgress(1, ++j, "Проверка за задължителни колони (3/9)");
            if (this.VerifyMandatoryColumns() == false)
            {
                return;
            }
            
            logger.SetProgress(1, ++j, "Проверка за задължителни данни (4/9)");
            if (this.VerifyMandatoryData() == false)
            {
                return;
            }
            
            logger.SetProgress(1, ++j, "Проверка на числовите данни (5/9)");
            if (this.VerifyAllNumbers() == false)
            {
                return;
            }
            
            logger.SetProgress(1, ++j, "Проверка на датите (6/9)");
            if (this.VerifyAllDates() == false)
            {
                return;
            }
            
            logger.SetProgress(1, ++j, "Проверка на списъците (7/9)");
            if (this.VerifyLookups() == false)
            {
                return;
            }
            
            logger.SetProgress(1, ++j, "Зареждане на данните (8/9)");
            // FillContainer is reached only after VerifyLookups returned true, and it indexes
            // lookups directly with cell text.
            FillContainer();
            
            logger.SetProgress(1, ++j, "Импорт на данните (9/9)");
            this.ImportToBE();

            logger.SetProgress(1, ++j);
        }

        private void FillContainer()
        {
            // Builds one ArticleContainer per sheet row, using props to find the column of each
            // mapped field; fields with no mapped column, and fields the sheet never supplies, get
            // fixed defaults.
            inputFile = new List<ArticleContainer>();

            // Row progress runs on bar 2; stepper starts at 0, so the call after the loop sets the
            // bar to maxRow.
            logger.SetProgressBounds(2, 0, maxRow, "Зареждане на данните", "");
            int stepper = 0;

            // Rows start at 2; with maxRow 10 this reads rows 2 to 10 and yields nine articles.
            for (int i = 2; i <= maxRow; i++)
            {
                logger.SetProgress(2, stepper++);

                ArticleContainer line = new ArticleContainer();
                line.WarehouseParameters = new List<ArticleWarehouseParameterContainer>();
                // Each article gets one entry per warehouse from SetParameters;
                // RestrictedForUpdate is a list of field names each wrapped in #, and a flag read
                // below frees its field by removing that token.
                foreach (WarehouseContainer warehouse in this.warehousesInfo)
                {
                    line.WarehouseParameters.Add(new ArticleWarehouseParameterContainer() 
                    { 
                        WarehouseId = warehouse.WarehouseId,
                        RestrictedForUpdate = "#AdditionalMeasurementUnitAccuracy##AdditionalMeasurementUnitId##HasAdditionalMeasurementUnitOnEnter##HasAdditionalMeasurementUnitOnExit##HasExpieryDate##HasIOByEU##HasLot##HasSerialsOnEnter##HasSerialsOnExit##IsActive##IsMarkedForDeactivate##MustBeRoundedToEU#"
                    });
                }
                line.Accuracy = 0;
                line.AdrId = 0;
                line.AdrName = "0";
                line.ArticleId = 0;
                // Barcode is set only when the trimmed text is non-empty, but the untrimmed text
                // is what gets stored; an empty cell leaves the default.
                if (this.props.ContainsKey("Barcode"))
                {
                    int j = this.props["Barcode"];

                    Range rngBarcode = this.sheet[i, j, i, j];
                    string rng = rngBarcode.Cells[0].DisplayText == null ? "" : rngBarcode.Cells[0].DisplayText.Trim();                    
                    if (rng.Length > 0)
                    {
                        line.Barcode = rngBarcode.Cells[0].DisplayText;
                    }
                }

                if (this.props.ContainsKey("BarcodeType"))
                {
                    int j = this.props["BarcodeType"];
                    Range rngBarcodeType = this.sheet[i, j, i, j];
                    // The cell's display text is the key into this column's lookup table, and the
                    // looked-up value, not the text, is stored.
                    string val = this.lookups["BarcodeType"][rngBarcodeType.Cells[0].DisplayText];

                    line.BarcodeType = val;
                }
                
                if (this.props.ContainsKey("Code"))
                {
                    int j = this.props["Code"];
                    Range rngCode = this.sheet[i, j, i, j];

                    // Code is copied as displayed, untrimmed, with no empty check.
                    line.Code = rngCode.Cells[0].DisplayText;
                }

                line.CompanyAccountingId = 0;
                line.GuaranteePeriod = 0;
                line.HasAdr = false;
                
                if (this.props.ContainsKey("HasExpieryDate"))
                {
                    int j = this.props["HasExpieryDate"];

                    Range rngHasExpieryDate = this.sheet[i, j, i, j];
                    string val = this.lookups["HasExpieryDate"][rngHasExpieryDate.Cells[0].DisplayText];

                    // Only the lookup value "true" gives true; the flag is copied to every
                    // warehouse entry and its token dropped, e.g.
                    // "#HasAdditionalMeasurementUnitOnExit##HasExpieryDate##HasIOByEU#" becomes
                    // "#HasAdditionalMeasurementUnitOnExit##HasIOByEU#" with the neighbours
                    // intact.
                    line.HasExpieryDate = val == "true" ? true : false;
                    foreach (ArticleWarehouseParameterContainer arwpc in line.WarehouseParameters)
                    {
                        arwpc.RestrictedForUpdate = arwpc.RestrictedForUpdate.Replace("#HasExpieryDate#", "");
                        arwpc.HasExpieryDate = line.HasExpieryDate;
                    }
                }

                if (this.props.ContainsKey("HasLot"))
                {
                    int j = this.props["HasLot"];
                    Range rngHasLot = this.sheet[i, j, i, j];
                    string val = this.lookups["HasLot"][rngHasLot.Cells[0].DisplayText];

                    // Same pattern for the lot flag: lookup value "true" gives true, copied to
                    // each warehouse entry, and the "#HasLot#" token removed.
                    line.HasLot = val == "true" ? true : false;
                    foreach (ArticleWarehouseParameterContainer arwpc in line.WarehouseParameters)
                    {
                        arwpc.RestrictedForUpdate = arwpc.RestrictedForUpdate.Replace("#HasLot#", "");
                        arwpc.HasLot = line.HasLot;
                    }
                }

                if (this.props.ContainsKey("HasSerials"))
                {
                    int j = this.props["HasSerials"];
                    Range rngHasSerials = this.sheet[i, j, i, j];
                    string val = this.lookups["HasSerials"][rngHasSerials.Cells[0].DisplayText];

                    // Same lookup pattern for the serials flag, copied to each warehouse entry
                    // with a Replace of "#HasSerials#" on its restriction list.
                    line.HasSerials = val == "true" ? true : false;
                    foreach (ArticleWarehouseParameterContainer arwpc in line.WarehouseParameters)
                    {
                        arwpc.RestrictedForUpdate = arwpc.RestrictedForUpdate.Replace("#HasSerials#", "");
                        arwpc.HasSerials = line.HasSerials;
                    }
                }

                line.HasGuaranteePeriod = false;
                line.HasHumidityConditions = false;
                line.HasTemperatureConditions = false;
                line.HumidityPercentMax = 0;
                line.HumidityPercentMin = 0;
                line.IsService = false;
                if (this.props.ContainsKey("MeasurementUnitId"))
                {
                    int j = this.props["MeasurementUnitId"];

                    Range rngMeasurementUnitId = this.sheet[i, j, i, j];
                    // The measurement unit is stored as the looked-up value for the cell text; its
                    // name is left empty.
                    string val = this.lookups["MeasurementUnitId"][rngMeasurementUnitId.Cells[0].DisplayText];

                    line.MeasurementUnitId = val;
                }
                line.MeasurementUnitName = "";
                
                if (this.props.ContainsKey("Name"))
                {
                    int j = this.props["Name"];
                    Range rngName = this.sheet[i, j, i, j];

                    line.Name = rngName.Cells[0].DisplayText;
                }

                line.ShelfDays = 0;
                line.TemperatureMax = 0;
                line.TemperatureMeasurementUnitId = null;
                line.TemperatureMeasurementUnitName = "";
                line.TemperatureMin = 0;
                if (this.props.ContainsKey("Volume"))
                {
                    int j = this.props["Volume"];
                    Range rngVolume = this.sheet[i, j, i, j];

                    // Volume comes from the cell's numeric value, not its display text, cast to
                    // decimal; without a Volume column it is -2.
                    line.Volume = (decimal)rngVolume.Cells[0].Number;
                }
                else
                {
                    line.Volume = -2;
                }
                line.VolumeAccuracy = 0;
                line.VolumeMeasurementUnitId = null;
                line.VolumeMeasurementUnitName = "";
                // Every article carries the warehouse group of the configuration chosen in
                // SetParameters.
                line.WarehouseGroupId = this.wmsConfig.WarehouseGroupId;
                if (this.props.ContainsKey("Weight"))
                {
                    int j = this.props["Weight"];
                    Range rngWeight = this.sheet[i, j, i, j];

                    // Weight follows the Volume rule: numeric cell value cast to decimal, or -2
                    // when no Weight column is mapped.
                    line.Weight = (decimal)rngWeight.Cells[0].Number;
                }
                else
                {
                    line.Weight = -2;
                }

                if (this.props.ContainsKey("BWeight"))
                {
                    int j = this.props["BWeight"];
                    Range rngWeight = this.sheet[i, j, i, j];

                    // BWeight reads its own column with the same rule and falls back to -2 as
                    // well.
                    line.BWeight = (decimal)rngWeight.Cells[0].Number;
                }
                else
                {
                    line.BWeight = -2; //Бруто тегло
                }                
                line.WeightAccuracy = 0;
                line.WeightMeasurementUnitId = null;
                line.WeightMeasurementUnitName = "";
                this.inputFile.Add(line);
            }
            logger.SetProgress(2, this.maxRow);
        }

        /// <summary>
        /// Импорт на артикулите в системата.
        /// </summary>
        private void ImportToBE()
        {
            // Start time for the elapsed-time and remaining-time figures shown after each batch.
            DateTime start = DateTime.Now;

            // Articles go out in batches of 25 and totalSteps rounds up: 60 articles give take 2
            // and remainder 10, so 3 batches of 25, 25 and 10. An empty list gives 0 batches and
            // only the final message.
            int step = 25;
            int take = this.inputFile.Count / step;
            int totalSteps = take + ((this.inputFile.Count % step) == 0 ? 0 : 1);

            logger.SetProgressBounds(2, 0, totalSteps, "Импорт на данните в системата", "");
            List<ArticleContainer> part = new List<ArticleContainer>();

            List<long> deltaTicks = new List<long>();

            int counter = 0;
            string message;
            for (int i = 0; i < totalSteps; i++)
            {
                DateTime startIteration = DateTime.Now;

                part.Clear();
                // part is reused across batches; Skip and Take select batch i, so with 60 articles
                // i = 2 takes items 50 to 59.
                part.AddRange(this.inputFile.Skip(i * step).Take(step).ToList());

                // A new service client is opened and disposed for every batch.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_SkuControlResponse response = client.WMS_SkuControl(new WMS_SkuControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = SkuControlCommandTypes.ImportSkus,
                        Articles = part
                    });

                    // Failures are logged but do not stop the loop, so later batches are still
                    // sent and no batch is retried.
                    if (response == null)
                    {
                        logger.LogError(string.Format("Вътрешна грешка при импорт (1)"), true);
                    }
                    else if (response.Log == null)
                    {
                        logger.LogError(string.Format("Вътрешна грешка при импорт (2)"), true);
                    }
                    else if (response.Log.ErrorCount > 0)
                    {
                        logger.LogAldedorResponse(string.Format("Вътрешна грешка при импорт (3)"), response.Log, false);
                    }
                }

                // Each batch's duration is kept so the estimate below averages over all batches
                // done so far.
                TimeSpan deltaIteration = DateTime.Now.Subtract(startIteration);
                deltaTicks.Add(deltaIteration.Ticks);

                // Estimate of time left: mean ticks per finished batch times (totalSteps - i - 1),
                // the batches not yet done. Example: 10 batches, first one 2 s, so i
                // = 0 gives 2 s × 9 = 18 s.
                TimeSpan mean = TimeSpan.FromTicks(deltaTicks.Sum() / deltaTicks.Count * (totalSteps - i - 1));

                TimeSpan total = DateTime.Now.Subtract(start);
                message = string.Format("{0} от {1} групи са обработени (групата е {2} артикула). Време от началото на импорта {3}, време до края {4}", i + 1, totalSteps, step, total.ToString("hh\\:mm\\:ss"), mean.ToString("hh\\:mm\\:ss"));
                // counter always equals i + 1, so bar 2 reaches totalSteps after the last batch.
                logger.SetProgress(2, ++counter, null, message);
            }
            TimeSpan final = DateTime.Now.Subtract(start);
            message = string.Format("Импорта приключи за {0}", final.ToString("hh\\:mm\\:ss"));
            // Sets bar 2 to totalSteps with the total duration, also when no batch ran.
            logger.SetProgress(2, totalSteps, null, message);
        }
    }
}
