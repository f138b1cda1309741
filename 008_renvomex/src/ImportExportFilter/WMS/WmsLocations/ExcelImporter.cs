/*
 * Reads warehouse locations from the first worksheet of an .xlsx file and sends them to the
 * service in batches. SetParameters stores the filter, logger, form, role and file path, and it
 * must run before Import, because Import reads the length of the stored path. Import runs the
 * inherited checks in a fixed order and stops at the first one that returns false. Only when every
 * check passes does FillContainer turn each row into a WarehouseLocationContainer, after which
 * ImportToBE sends the list 25 at a time. Progress level 1 counts the stages, and level 2 counts
 * the rows or batches inside the current stage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ComponentPro.Excel;
using System.IO;
using enolasoapclient.AldedorSvc;
using welnerio;
using System.Windows.Forms;

namespace renvomex.ImportExportFilter.WMS.WmsLocations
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
        /// FillContainer fills this with rows in sheet order, and ImportToBE only reads it, so
        /// FillContainer must have run before it.
        /// </summary>
        private List<WarehouseLocationContainer> inputFile;

        #region IImport
        /// <summary>
        /// A null Uri is stored as an empty string, so Import can reject it by its length.
        /// Parameters is not read here. Filter and Logger are stored even when null, and Import
        /// checks them before it does anything else.
        /// </summary>
        public void SetParameters(enolasoapclient.AldedorSvc.ImportExportFilter Filter, ILogger Logger, IMainForm MainForm, RoleContainer Role, string Uri, object[] Parameters)
        {
            filter = Filter;
            logger = Logger;

            uri = Uri == null ? "" : Uri.Trim();

            if (MainForm == null) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на складови адреси: не са подадени параметри (3).")); }
            if (Role == null) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на складови адреси: не са подадени параметри (4).")); }

            mainForm = MainForm;
            role = Role;
        }

        public void Import()
        {
            // These guards run before the file is touched, and each one throws. The later stages
            // only log and return.
            if (logger == null) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на складови адреси: не е подаден logger.")); }
            if (filter == null) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на складови адреси: не е подаден филтър.")); }
            if (uri.Length == 0) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на складови адреси: не е подаден файл.")); }

            if (filter.Mappings == null) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на складови адреси: във филтъра липсва mapping (1).")); }
            if (filter.Mappings.Count == 0) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на складови адреси: във филтъра липсва mapping (2).")); }
            // At least one mapping must have IsIncluded set, so a filter whose mappings are all
            // excluded is rejected just like an empty one.
            if (filter.Mappings.Where(w => w.IsIncluded).Count() == 0) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на складови адреси: във филтъра липсва mapping (3).")); }

            if (filter.Lookups == null) { throw new ArgumentException(String.Format("Вътрешна грешка при импорт на складови адреси: във филтъра липсват списъците.")); }

            // A missing file is logged and ends the import without an exception.
            if (!File.Exists(uri))
            {
                logger.LogError(String.Format("Проблем при импорт на складови адреси: файл {0} не съществува.", uri), false);
                return;
            }

            manager = new WorkbookManager();
            workbook = manager.Workbooks.Open(uri, LoadFormat.Xlsx);
            // Only the first worksheet is read, and any other sheets in the workbook are ignored.
            sheet = workbook.Worksheets[0];

            int step = 0;
            logger.SetProgressBounds(1, 0, 9, "Проверка на файла (1/9)", "");
            // A check that returns false ends Import at this point, so no later stage runs and
            // nothing is sent to the service.
            if (InitialFileParse() == false) { return; };

            logger.SetProgress(1, ++step, "Проверка на филтъра (2/9)", null);
            if (InitialFilterParse() == false) { return; };

            logger.SetProgress(1, ++step, "Проверка за задължителни колони (3/9)", null);
            if (VerifyMandatoryColumns() == false) { return; }

            logger.SetProgress(1, ++step, "Проверка за задължителни данни (4/9)", null);
            if (VerifyMandatoryData() == false) { return; }

            logger.SetProgress(1, ++step, "Проверка на числовите данни (5/9)", null);
            if (VerifyAllNumbers() == false) { return; }

            logger.SetProgress(1, ++step, "Проверка на датите (6/9)", null);
            if (VerifyAllDates() == false) { return; }

            logger.SetProgress(1, ++step, "Проверка на списъците (7/9)", null);
            if (VerifyLookups() == false) { return; }

            logger.SetProgress(1, ++step, "Зареждане на данните (8/9)", null);
            FillContainer();

            logger.SetProgress(1, ++step, "Импорт на данните (9/9)", null);
            ImportToBE();

            logger.SetProgress(1, ++step, null, null);
        }
        #endregion

        #region FillContainer
        /// <summary>
        /// Builds one container per sheet row, from row 2 up to maxRow, so row 1 is never read as
        /// data. Every value is looked up by column name through the inherited Get helpers.
        /// </summary>
        private void FillContainer()
        {
            inputFile = new List<WarehouseLocationContainer>();

            logger.SetProgressBounds(2, 0, maxRow, "Зареждане на данните", "");
            int step = 0;

            for (int row = 2; row <= maxRow; row++)
            {
                // Progress reports the rows finished before this one. With maxRow 5, rows 2 to 5
                // report 0 to 3, and the call after the loop sets 5.
                logger.SetProgress(2, step++, null, null);

                WarehouseLocationContainer w = new WarehouseLocationContainer();

                // When the cell text is not an integer, TryParse leaves locType at 0, so the row
                // gets the enum value whose number is 0.
                int locType;
                int.TryParse(GetString(row, "LocationType"), out locType);
                w.LocationType = (WarehouseLocationTypes)locType;

                w.Gate = GetInt(row, "Gate");
                w.Building = GetInt(row, "Building");
                w.Block = GetInt(row, "Block");
                w.Shelf = GetInt(row, "Shelf");
                w.Column = GetInt(row, "Column");
                w.Row = GetInt(row, "Row");
                w.Box = GetInt(row, "Box");
                w.Description = GetString(row, "Description");
                w.CustomerString = GetString(row, "CustomerString");
                w.Barcode = GetString(row, "Barcode");
                w.Ps1Value = GetInt(row, "Ps1Value");
                w.Ps2Value = GetInt(row, "Ps2Value");
                w.Ps3Value = GetInt(row, "Ps3Value");
                w.Widht = GetDecimal(row, "Widht");
                w.Height = GetDecimal(row, "Height");
                w.Length = GetDecimal(row, "Length");
                w.LoadCapacity = GetDecimal(row, "LoadCapacity");
                w.AreaCapacity = GetDecimal(row, "AreaCapacity");
                w.VolumeCapacity = GetDecimal(row, "VolumeCapacity");
                w.IsDeleted = GetBool(row, "IsDeleted");

                inputFile.Add(w);
            };

            logger.SetProgress(2, maxRow, null, null);
        }
        #endregion

        #region ImportToBE
        /// <summary>
        /// Sends inputFile in batches of PACK_SIZE, making one service call with a new client per
        /// batch, and reports elapsed and estimated remaining time after each batch. An error
        /// response is logged, and the loop goes on to the next batch.
        /// </summary>
        private void ImportToBE()
        {
            DateTime startTime = DateTime.Now;

            TimeSpan time, timeElapsed, timeRemained;

            const int PACK_SIZE = 25;
            // packCount rounds up. For example, 60 rows give 2 full groups and a remainder of 10,
            // so three batches of 25, 25 and 10. With no rows packCount is 0, and no call is made.
            int groupsCount = inputFile.Count / PACK_SIZE;
            int packCount = groupsCount + (inputFile.Count % PACK_SIZE == 0 ? 0 : 1);

            logger.SetProgressBounds(2, 0, packCount, "Импорт на данните в системата", "");

            List<WarehouseLocationContainer> importPack = new List<WarehouseLocationContainer>(); //Пакета с данни за записване
            List<long> importTicks = new List<long>();

            string message;
            int line = 0;
            for (int groupIdx = 0; groupIdx < packCount; groupIdx++)
            {
                DateTime startRecordTime = DateTime.Now;
                importPack.Clear();
                // Skip and Take cut out batch number groupIdx, and the last batch holds whatever
                // is left. Clearing the list first stops rows from one batch carrying into the
                // next.
                importPack.AddRange(inputFile.Skip(PACK_SIZE * groupIdx).Take(PACK_SIZE).ToList());

                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    // Each batch is sent with the WMS_LocationCreateUpdate command, the current
                    // session key and the role key.
                    WMS_LocationControlResponse r = svc.WMS_LocationControl(new WMS_LocationControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseLocationControlCommandTypes.WMS_LocationCreateUpdate,
                        LocationItems = importPack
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
                // Remaining time is the average time per batch multiplied by (packCount -
                // groupIdx - 1), the batches still to run. Example: a 3 s
                // average with 4 batches after the first gives 4 × 3 = 12 s.
                timeRemained = TimeSpan.FromTicks((importTicks.Sum() / importTicks.Count) * (packCount - groupIdx - 1));

                time = DateTime.Now.Subtract(startTime);
                // The hh:mm:ss format shows hours, minutes and seconds only. Whole days of a
                // TimeSpan are not part of it.
                message = String.Format("{0} от {1} групи са обработени (групата е {2} адреса). Време от началото на импорта {3}, време до края {4}",
                    groupIdx + 1, packCount, PACK_SIZE, time.ToString("hh\\:mm\\:ss"), timeRemained.ToString("hh\\:mm\\:ss"));

                logger.SetProgress(2, ++line, null, message);
            }

            timeElapsed = DateTime.Now.Subtract(startTime);
            message = String.Format("Импорта приключи за {0}", timeElapsed.ToString("hh\\:mm\\:ss"));
            logger.SetProgress(2, packCount, null, message);
        }
        #endregion
    }
}
