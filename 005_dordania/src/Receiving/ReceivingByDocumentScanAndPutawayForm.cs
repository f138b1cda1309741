/*
 * A maximized ribbon form for receiving one delivery document: it loads the server-side control
 * block for the document, shows its lines in the upper grid and the scan records of the selected
 * line in the lower grid. A one-shot scan timer drives a loop in which the operator scans a
 * barcode and the article is resolved, matched to a control block line and opened in a
 * quantity-entry or storno dialog picked by whether the line tracks lot and expiry date. After
 * each confirmed dialog, only that line's counted values are refreshed from the server. The block
 * is left open by pausing it, explicitly or on closing, or finished by validating, closing it on
 * the server and creating a stock receipt. The dontPause flag decides whether FormClosing still
 * has to send the pause command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using zendelio;
using DevExpress.XtraBars;

namespace dordania.Receiving
{
    public partial class ReceivingByDocumentScanAndPutawayForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Host form that supplies the session key, the logger, employee info and the message
        /// display; every service request in this class reads its session key from here.
        /// </summary>
        private welnerio.IMainForm mainForm;
        /// <summary>
        /// Its Key goes into every service request as RoleKey, and its Name is shown in the status
        /// bar.
        /// </summary>
        private RoleContainer role;
        /// <summary>
        /// Read only by CreateReceipt, where it is handed to the paper documents controller.
        /// </summary>
        private WmsWarehouseConfig config;
        /// <summary>
        /// Supplies the WarehouseGroupId for barcode lookups and is passed to the article selection
        /// dialog.
        /// </summary>
        private WmsWarehouseRoleConfig roleConfig;

        /// <summary>
        /// Bound to the read-only header fields; its DeliveryDocumentId selects which control block
        /// the server returns.
        /// </summary>
        private DeliveryDocumentContainer document;
        /// <summary>
        /// Null until LoadControlBlock succeeds; its Items list is the data source of the upper
        /// grid, so RefillControlBlock edits the same objects the grid displays.
        /// </summary>
        private DeliveryControlBlockContainer controlBlock;
        /// <summary>
        /// When true, FormClosing skips the pause call. It is set after a successful pause, after
        /// processing the order, and when the startup load fails.
        /// </summary>
        private bool dontPause = false;

        /// <summary>
        /// Only builds the controls; mainForm, role, document and controlBlock stay null with this
        /// constructor.
        /// </summary>
        public ReceivingByDocumentScanAndPutawayForm()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Stores the session context and the document, fills the window caption and status label,
        /// and binds the header fields. The control block is not loaded here; StartupTimer loads it
        /// after Load.
        /// </summary>
        public ReceivingByDocumentScanAndPutawayForm(welnerio.IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, DeliveryDocumentContainer Document)
        {
            InitializeComponent();

            // Stays disabled until LoadControlBlock enables it for the MobileAny extra-SKU policy.
            btnAddExtraSku.Enabled = false;

            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;
            document = Document;
            // Caption shows the document number, its short date and the supplier name.
            Text = string.Format("WMS - приемане на документ за доставка {0} от дата {1} на доставчик {2}", Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.SupplierName);
            labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}",
                MainForm.GetEmployeeInfo().PersonName,
                Role.Name);

            // Binds the document header, whose fields are wired in the designer with read-only
            // editors.
            DocumentBindingSource.DataSource = document;

            dontPause = false;
        }

        /// <summary>
        /// Fetches the control block for the document with the GetControlBlock command and rebinds
        /// the upper grid to its items. Returns false after logging when the response is null, when
        /// the response log reports errors, or when no block comes back; the caller then closes the
        /// form.
        /// </summary>
        private bool LoadControlBlock()
        {
            using (IenolasvcClient cli = new IenolasvcClient())
            {
                WMS_DocumentControlResponse resp = cli.WMS_DocumentControl(
                    new WMS_DocumentControlRequest {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.GetControlBlock,
                        DeliveryDocumentId = document.DeliveryDocumentId 
                    });
                // A null response is reported as an internal error with the "(1)" marker, a
                // missing block with "(2)", so the two cases can be told apart in the log.
                if (resp == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return false;
                }
                // LogAldedorResponse returns a count greater than zero when the server log has
                // errors, and in that case the load is abandoned with controlBlock unchanged.
                if (mainForm.GetLogger().LogAldedorResponse("Опресняване на контролния блок", resp.Log, true) > 0)
                    return false;
                if (resp.DeliveryControlBlock == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return false;
                }

                // Replaces the whole block and list, so any item references held from the previous
                // block no longer feed the grid.
                controlBlock = resp.DeliveryControlBlock;
                // The add button is hidden only under the FormAny policy, but its ribbon group is
                // shown and the button enabled only under MobileAny; for other policies the button
                // stays visible inside a hidden group.
                controlBlockItemsBindingSource.DataSource = controlBlock.Items;
                //Артикули в повече
                btnAddExtraSku.Visibility = 
                    controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.FormAny ? 
                        BarItemVisibility.Never : BarItemVisibility.Always;
                // Group visibility and button enabled state follow the same MobileAny test, so
                // they are always on or off together.
                ribbonPageGroupExtraSku.Visible =
                    controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.MobileAny;
                btnAddExtraSku.Enabled = 
                    controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.MobileAny;

                // Called after every successful load, including the reload that follows adding an
                // extra article.
                RefillAdditionalInfo();

                return true;
            }
        }

        //Количества в повече, артикули в повече, партиди и срокове на годност в повече
        private void RefillAdditionalInfo()
        {
            // Builds one line of policy flags for additionalInfoLabel, whose AllowHtmlDraw setting
            // renders the <b> tags as bold. Lot and expiry each have three outcomes: NotTracked,
            // FromDocument, and any other policy value, which gets the third label. The "extra
            // lots" and "extra expiry dates" clauses are added only under FromDocument; otherwise
            // their strings stay empty and the text goes straight to the next comma.
            string extraQuantitiesInfo = string.Format("Количества в повече: <b>{0}</b>", 
                controlBlock.ReceivingQuantityPolicy == WarehouseReceivingQuantityPolicyTypes.RecieveAny ? "да" : "не");
            string extraSkuInfo = string.Format("Артикули в повече: <b>{0}</b>",
                controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.MobileAny ? "да" : "не");
            string lotInfo = string.Format("Партиди: <b>{0}</b>",
                controlBlock.LotPolicy == LotOnEnter.NotTracked ? "не се следят" : 
                    (controlBlock.LotPolicy == LotOnEnter.FromDocument ? "от документа" : "от контрол")); 
            // Empty by default, so for a NotTracked lot policy the result reads "..., Lots: not
            // tracked, Expiry: ..." with no extra clause between.
            string lotOverInfo = "";
            if (controlBlock.LotPolicy == LotOnEnter.FromDocument)
                lotOverInfo = string.Format(", партиди в повече: <b>{0}</b>", 
                controlBlock.ReceivingExtraLotPolicy == WarehouseReceivingExtraLotPolicyTypes.MobileAny ? "да" : "не");
            string expireInfo = string.Format("Срокове на годност: <b>{0}</b>",
                controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.NotTracked ? "не се следят" : 
                    (controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.FromDocument ? "от документа" : "от контрол"));
            string expireOverInfo = "";
            if (controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.FromDocument)
                expireOverInfo = string.Format(", срокове в повече: <b>{0}</b>",
                controlBlock.ReceivingExtraExpieryPolicy == WarehouseReceivingExtraExpieryPolicyTypes.MobileAny ? "да" : "не");

            // Joins the parts with ", "; the optional clauses carry their own leading comma.
            additionalInfoLabel.Text = $"{extraQuantitiesInfo}, {extraSkuInfo}, {lotInfo}{lotOverInfo}, {expireInfo}{expireOverInfo}";
        }

        /// <summary>
        /// Sets lot and expiry column visibility from the block's settings and is called only once,
        /// from StartupTimer_Tick. The upper grid shows lot or expiry only when it comes from the
        /// document; the lower scan grid shows it whenever the block works with it at all.
        /// </summary>
        private void UpdateControls()
        {
            // Example: WorksWithLot true with a LotPolicy other than FromDocument hides colLot in
            // the upper grid but shows colLot1 in the scan grid.
            if (controlBlock.WorksWithLot)
            {
                if (controlBlock.LotPolicy == LotOnEnter.FromDocument)
                    colLot.Visible = true;
                else
                    colLot.Visible = false;
                colLot1.Visible = true;
            }
            else 
            { 
                colLot.Visible = false; 
                colLot1.Visible = false; 
            }
            if (controlBlock.WorksWithExpieryDates)
            {
                if (controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.FromDocument)
                    colExpireDate.Visible = true;
                else 
                    colExpireDate.Visible = false;
                colExpireDate1.Visible = true;
            }
            else 
            {
                colExpireDate.Visible = false; 
                colExpireDate1.Visible = false; 
            }
        }

        /// <summary>
        /// Re-reads the whole control block from the server but copies only the counted fields of
        /// the line whose ArticleId matches Article into the existing item object, so the grid
        /// keeps its row order and focus. Does nothing when the article has no line locally or in
        /// the fresh block; all failures are logged and swallowed.
        /// </summary>
        private void RefillControlBlock(ArticleContainer Article)
        {
            try
            {
                //Позиция за артикула
                DeliveryControlBlockItemContainer currentItem = controlBlock.Items.Where(p => p.ArticleId == Article.ArticleId).FirstOrDefault();
                if (currentItem == null)
                    return;
                using (IenolasvcClient cli = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse resp = cli.WMS_DocumentControl(
                        new WMS_DocumentControlRequest {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WmsDocumentControlCommandTypes.GetControlBlock,
                            DeliveryDocumentId = document.DeliveryDocumentId
                        });
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на контролния блок", resp.Log, true) > 0)
                        return;
                    if (resp.DeliveryControlBlock == null)
                    {
                        mainForm.GetLogger().LogError("Вътрешна грешка (ReceivingByDocumentScanForm.TryRefillControlBlock) - сървъра не върна резултат (2)", true);
                        return;
                    }

                    // Matches by the local line's ArticleId against the fresh block's items.
                    DeliveryControlBlockItemContainer newItem = resp.DeliveryControlBlock.Items.Where(p => p.ArticleId == currentItem.ArticleId).FirstOrDefault();
                    if (newItem == null)
                        return;
                    // QuantityDocument and the other line fields are not copied; only the four
                    // counted values change.
                    currentItem.QuantityCounted = newItem.QuantityCounted;
                    currentItem.QuantityLeft = newItem.QuantityLeft;
                    currentItem.IsCounted = newItem.IsCounted;
                    currentItem.IsOvercounted = newItem.IsOvercounted;
                    // ResetBindings(false) tells the grid the values changed without a schema
                    // change, so the grid redraws the updated row and its unbound percent column.
                    controlBlockItemsBindingSource.ResetBindings(false);
                    // Processes pending window messages so the refreshed grid paints before the
                    // scan loop shows its next dialog.
                    Application.DoEvents();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("ReceivingByOrderScanAndPutawayForm.TryRefillControlBlock", exc, true);
            }
        }

        /// <summary>
        /// Sums the document and counted quantities over all lines and sets the status bar progress
        /// bar. When more is counted than the document lists, the bar is full and red; otherwise it
        /// shows the truncated percentage in a green gradient.
        /// </summary>
        private void CalculateOveralProgress()
        {
            try
            {
                decimal sumDoc = controlBlock.Items.Sum(s => s.QuantityDocument);
                decimal sumCount = controlBlock.Items.Sum(s => s.QuantityCounted);
                if (sumDoc < sumCount)
                {
                    OveralProgresBarEdit.StartColor = Color.Red;
                    OveralProgresBarEdit.EndColor = Color.Red;
                    OveralProgresBar.EditValue = 100;
                }
                else
                {
                    OveralProgresBarEdit.StartColor = Color.FromArgb(57, 230, 0);
                    OveralProgresBarEdit.EndColor = Color.FromArgb(217, 255, 204);
                    // The cast truncates, so 2 counted of 3 gives 66.67 and the bar shows 66. If
                    // sumDoc is zero and nothing is counted, the decimal division throws and the
                    // empty catch leaves the bar as it was.
                    decimal value = (sumCount / sumDoc) * 100;
                    OveralProgresBar.EditValue = (int)value;
                }
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Looks up an article by barcode within the role's warehouse group. A null response or
        /// log, or a log with errors, is turned into the welnerio exception types that
        /// ScanTimer_Tick handles. A null Article is returned as is, and ScanCycle treats it as
        /// "not found".
        /// </summary>
        private ArticleContainer GetArticleByBarcode(string Barcode)
        {
            using (IenolasvcClient cli = new IenolasvcClient())
            {
                ACC_ArticleControlResponse resp = cli.ACC_ArticleControl(
                    new ACC_ArticleControlRequest {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.GetByBarcode,
                        WarehouseGroupId = roleConfig.WarehouseGroupId,
                        Barcode = Barcode
                    }
                    );
                if (resp == null)                
                    throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors(
                        "ReceivingByDocumentScanForm.GetArticleByBarcode",
                        string.Format("сървъра не върна резултат (1)"));
                if (resp.Log == null)
                    throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors(
                        "ReceivingByDocumentScanForm.GetArticleByBarcode",
                        string.Format("сървъра не върна резултат (2)"));
                if (resp.Log.ErrorCount > 0)
                    throw new welnerio.Exceptions.ServiceCallCompletedWithServerErrors(
                        "ReceivingByDocumentScanForm.GetArticleByBarcode", resp.Log,
                        "Стартиране на процедура по контрол", "Стартиране на процедура по контрол");
                return resp.Article;
            }
        }

        /// <summary>
        /// Same pattern as GetArticleByBarcode, but by id and without a warehouse group; its
        /// exceptions are caught and logged by ExecNormalForm.
        /// </summary>
        private ArticleContainer GetArticleById(int ArticleId)
        {
            using (IenolasvcClient cli = new IenolasvcClient())
            {
                ACC_ArticleControlResponse resp = cli.ACC_ArticleControl(
                    new ACC_ArticleControlRequest {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.GetById,
                        ArticleId = ArticleId
                    }
                    );
                if (resp == null)
                    throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors(
                        "ReceivingByDocumentScanForm.GetArticleById",
                        string.Format("сървъра не върна резултат (1)"));
                if (resp.Log == null)
                    throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors(
                        "ReceivingByDocumentScanForm.GetArticleById",
                        string.Format("сървъра не върна резултат (2)"));
                if (resp.Log.ErrorCount > 0)
                    throw new welnerio.Exceptions.ServiceCallCompletedWithServerErrors(
                        "ReceivingByDocumentScanForm.GetArticleById", resp.Log,
                        "Стартиране на процедура по контрол", "Стартиране на процедура по контрол");
                return resp.Article;
            }
        }

        //Паузира работата по блока за контол. 
        //Не задейства приключването, но оставя промените по всички редове. 
        private bool PauseControlBlock()
        {
            ControlBlockItemsView.CloseEditor();
            ControlBlockItemsView.UpdateCurrentRow();
            try
            {
                using (IenolasvcClient cli = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse resp = cli.WMS_DocumentControl(
                        new WMS_DocumentControlRequest {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WmsDocumentControlCommandTypes.PauseReceiving,
                            DeliveryControlBlockId = controlBlock.DeliveryControlBlockId
                        }
                        );
                    if (resp == null)
                        throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors(
                            "ReceivingByDocumentScanForm.PauseReceiving",
                            string.Format("сървъра не върна резултат (1)"));
                    if (resp.Log == null)
                        throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors(
                            "ReceivingByDocumentScanForm.PauseReceiving",
                            string.Format("сървъра не върна резултат (2)"));
                    if (resp.Log.ErrorCount > 0)
                        throw new welnerio.Exceptions.ServiceCallCompletedWithServerErrors(
                            "ReceivingByDocumentScanForm.PauseReceiving", resp.Log,
                            "Стартиране на процедура по контрол", "Стартиране на процедура по контрол");
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(string.Format("{0}", welnerio.ExceptionMessageFormatter.FormatExceptionMessage(exc)), "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        //Задейства приключването на блока за контрол
        private void CloseControlBlock()
        {
            using (IenolasvcClient cli = new IenolasvcClient())
            {
                WMS_DocumentControlResponse resp = cli.WMS_DocumentControl(
                    new WMS_DocumentControlRequest {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.CloseControlBlock,
                        DeliveryControlBlockId = controlBlock.DeliveryControlBlockId
                    }
                    );
                if (resp == null)
                    throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors(
                        "ReceivingByDocumentScanForm.Close",
                        string.Format("сървъра не върна резултат (1)"));
                if (resp.Log == null)
                    throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors(
                        "ReceivingByDocumentScanForm.Close",
                        string.Format("сървъра не върна резултат (2)"));
                if (resp.Log.ErrorCount > 0)
                    throw new welnerio.Exceptions.ServiceCallCompletedWithServerErrors(
                        "ReceivingByDocumentScanForm.Close", resp.Log,
                        "Приемане", "Приемане");
            }
        }

        //Създава складова разписка
        private void CreateReceipt()
        {
            DeliveryPaperDocumentsController documController = new DeliveryPaperDocumentsController(mainForm, role, config);
            documController.CreateAndDisplayStockReceipt(document, true, true, false);
        }

        //Проверява съдържанието на блока за контрол преди записа.
        private bool ValidateControlBlock()
        {
            // Commits a pending grid edit so the checks below see the value the operator last
            // typed.
            ControlBlockItemsView.CloseEditor();
            ControlBlockItemsView.UpdateCurrentRow();

            //Ako controlBlock.Items е празен списък значи нищо не е преброено
            if (controlBlock.Items == null)
                controlBlock.Items = new List<DeliveryControlBlockItemContainer>();

            //Не е въведено количество по нито един ред
            if (controlBlock.Items.Sum(sm => sm.QuantityCounted) == 0)
            {
                // A missing Items list was replaced by an empty one above, so its sum is zero and
                // it ends here.
                mainForm.GetLogger().LogError("Не е въведено количество по нито един ред от документа. Трябва да има поне един попълнен ред от документа.", true);
                return false;
            }
            //Документа има редове с отрицателни количества
            if (controlBlock.Items.Where(s => s.QuantityCounted < 0).Count() > 0)
            {
                mainForm.GetLogger().LogError("Документа съдържа редове с отрицателни количества. Всички количества по документа трябва да са положителни.", true);
                return false;
            }
            //Документа има редове с нулеви количества
            if (controlBlock.Items.Where(s => s.QuantityCounted == 0).Count() > 0)
            {
                // The warning is logged as well as shown, and the answer is logged too.
                string strMessage = "Документа съдържа редове с нулеви количества. Моля потвърдете верността на въведените данни.";
                mainForm.GetLogger().LogWarning(strMessage, false);
                if (XtraMessageBox.Show(strMessage, "Приемане",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) 
                {
                    mainForm.GetLogger().LogInfo("Не е потвърдено", false);
                    return false;
                }
                else
                    mainForm.GetLogger().LogInfo("Потвърдено", false);
            }
            //Документа е попълнен по-малко от документ
            if (controlBlock.Items.Where(s => s.QuantityCounted > 0 && s.QuantityCounted < s.QuantityDocument).Count() > 0)
            {
                string strMessage = "Документа съдържа редове с преброени количества по-малки от количествата по документа. Моля потвърдете верността на въведените данни.";
                mainForm.GetLogger().LogWarning(strMessage, false);
                if (XtraMessageBox.Show(strMessage, "Приемане",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) 
                {
                    mainForm.GetLogger().LogInfo("Не е потвърдено", false);
                    return false;
                }
                else
                    mainForm.GetLogger().LogInfo("Потвърдено", false);
            }
            return true;
        }

        /// <summary>
        /// Loads the scan records of the focused upper-grid line with GetScanItems and binds them
        /// to the lower grid. It returns silently when no line is focused and logs, without
        /// throwing, on a null response, server errors, a missing list or an exception; the lower
        /// grid then keeps its previous rows.
        /// </summary>
        private void RefillScanItems()
        {
            try
            {
                DeliveryControlBlockItemContainer item = controlBlockItemsBindingSource.Current as DeliveryControlBlockItemContainer;
                if (item == null)
                    return;
                using (IenolasvcClient cli = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse resp = cli.WMS_DocumentControl(
                        new WMS_DocumentControlRequest {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WmsDocumentControlCommandTypes.GetScanItems,
                            DeliveryControlBlockId = controlBlock.DeliveryControlBlockId,
                            ArticleId = item.ArticleId
                        });
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError("Вътрешна грешка (ReceivingByOrderScanAndPutawayForm.TryRefillControlBlock) - сървъра не върна резултат (1)", true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на сканираните редове", resp.Log, true) > 0)
                        return;
                    if (resp.DeliveryScanItems == null)
                    {
                        mainForm.GetLogger().LogError("Вътрешна грешка (ReceivingByOrderScanAndPutawayForm.TryRefillControlBlock) - сървъра не върна резултат (2)", true);
                        return;
                    }
                    // Replaces the lower grid's whole data source with the server's list for this
                    // article.
                    scanItemsBindingSource.DataSource = resp.DeliveryScanItems;                    
                    Application.DoEvents();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("ReceivingByOrderScanAndPutawayForm.TryRefillScanItems", exc, true);
            }
        }

        /// <summary>
        /// One pass of the scan loop. ScanTimer is off on entry, and each path decides whether to
        /// turn it back on: Cancel and any result other than OK or Abort leave it off, so scanning
        /// stops until BtnStartScanner is pressed. Lookup failures and articles missing from the
        /// document log an error and restart the loop. Exceptions from the barcode lookup propagate
        /// to ScanTimer_Tick, which also restarts it.
        /// </summary>
        private void ScanCycle()
        {
            string barcode;
            DialogResult dlgRes;
            using (ReceivingScanForm fSc = new ReceivingScanForm())
            {
                dlgRes = fSc.ShowDialog();
                barcode = fSc.Barcode;
                // A null barcode becomes an empty string before being sent to the lookup.
                if (barcode == null)
                    barcode = "";
            }
            if (dlgRes == DialogResult.Cancel) //бутон затваряне
                return;
            // Abort from the scan dialog switches to the storno scan dialog, which takes its own
            // barcode; if that dialog is not confirmed with OK, scanning simply resumes.
            if (dlgRes == DialogResult.Abort)   //бутон сторно
            { 
                using (ReceivingScanStornoForm fStSc = new ReceivingScanStornoForm())
                {
                    dlgRes = fStSc.ShowDialog();
                    barcode = fStSc.Barcode;
                    if (barcode == null)
                        barcode = "";
                    if (dlgRes == DialogResult.OK)
                    { 
                        ArticleContainer art = GetArticleByBarcode(barcode);
                        if (art == null)
                        {
                            mainForm.GetLogger().LogError(string.Format("Не е намерен артикул с баркод {0}", barcode), true);
                            ScanTimer.Enabled = true;
                            return;
                        }
                        DeliveryControlBlockItemContainer controlBlockItem = controlBlock.Items.Where(p => p.ArticleId == art.ArticleId).FirstOrDefault();
                        if (controlBlockItem == null)
                        {
                            String message = string.Format("Артикул {0} - {1} не присъства в документа", art.Code, art.Name);
                            mainForm.GetLogger().LogError(message, true);
                            ScanTimer.Enabled = true;
                            return;
                        }
                        // The loop continues only if the storno dialog was confirmed; otherwise
                        // the timer stays off.
                        ScanTimer.Enabled = ExecStornoForm(art, controlBlockItem);
                        return;
                    }
                    ScanTimer.Enabled = true;
                    return;
                }
            }
            if (dlgRes == DialogResult.OK)  //бутон ок
            {
                ArticleContainer art = GetArticleByBarcode(barcode);
                if (art == null)
                {
                    mainForm.GetLogger().LogError(string.Format("Не е намерен артикул с баркод {0}", barcode), true);
                    ScanTimer.Enabled = true;
                    return;
                }
                // Only articles already present as a line in the control block can be entered from
                // a scan; extra articles must first be added through btnAddExtraSku.
                DeliveryControlBlockItemContainer controlBlockItem = controlBlock.Items.Where(p => p.ArticleId == art.ArticleId).FirstOrDefault();
                if (controlBlockItem == null)
                {
                    String message = string.Format("Артикул {0} - {1} не присъства в документа", art.Code, art.Name);
                    mainForm.GetLogger().LogError(message, true);
                    ScanTimer.Enabled = true;
                    return;
                }
                // Continues scanning only when ExecNormalForm returns true, which happens after an
                // OK entry.
                ScanTimer.Enabled = ExecNormalForm(controlBlockItem);
                return;
            }
        }

        /// <summary>
        /// Overload for the grid's double-click and Enter key; uses the focused line and returns
        /// false when there is none.
        /// </summary>
        private bool ExecNormalForm()
        {
            DeliveryControlBlockItemContainer item = controlBlockItemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (item == null)
                return false;
            return ExecNormalForm(item);
        }
        
        /// <summary>
        /// Reloads the article, then opens one of four entry dialogs chosen by the line's HasLot
        /// and HasExpieryDate flags, each getting the same context and block. OK refreshes that
        /// line and returns true; Abort opens the matching storno dialog and returns false whatever
        /// that dialog returns; any other result, or any exception (logged), returns false.
        /// </summary>
        private bool ExecNormalForm(DeliveryControlBlockItemContainer item)
        {
            try
            {
                ArticleContainer article = GetArticleById(item.ArticleId);
                DialogResult dialogResult = DialogResult.None;
                // Example: HasLot true and HasExpieryDate false skips the first branch and opens
                // the lot-and-address form.
                if (item.HasLot && item.HasExpieryDate)
                {                    
                    using(ReceivingEnterQuantityLotExpireAndAddressForm fEnterQuantityLotExpireAndAddress = 
                            new ReceivingEnterQuantityLotExpireAndAddressForm(mainForm, role, controlBlock, article))
                        dialogResult = fEnterQuantityLotExpireAndAddress.ShowDialog();
                }
                else if (item.HasLot)
                {
                    using(ReceivingEnterQuantityLotAndAddressForm fEnterQuantityLotAndAddress = 
                            new ReceivingEnterQuantityLotAndAddressForm(mainForm, role, controlBlock, article))
                        dialogResult = fEnterQuantityLotAndAddress.ShowDialog();
                }
                else if (item.HasExpieryDate)
                {
                    using(ReceivingEnterQuantityExpireAndAddressForm fEnterQuantityExpireAndAddress = 
                            new ReceivingEnterQuantityExpireAndAddressForm(mainForm, role, controlBlock, article))
                        dialogResult = fEnterQuantityExpireAndAddress.ShowDialog();
                }
                else
                {
                    using(ReceivingEnterQuantityAndAddressForm fEnterQuantityAndAddress = 
                            new ReceivingEnterQuantityAndAddressForm(mainForm, role, controlBlock, article))
                        dialogResult = fEnterQuantityAndAddress.ShowDialog();
                }
                if (dialogResult == DialogResult.OK)
                {
                    // Only this article's line is refreshed; other lines and the progress bar are
                    // not recalculated here.
                    RefillControlBlock(article);
                    return true;
                }
                else if (dialogResult == DialogResult.Abort)
                {                    
                    ExecStornoForm(article, item);
                    return false;
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("ReceivingByOrderScanAndPutawayForm.TryExecNormalForm", exc, true);
            }
            return false;
        }

        /// <summary>
        /// Picks the storno dialog by the line's HasLot and HasExpieryDate flags in the same order
        /// as ExecNormalForm. Returns true only after OK, in which case the article's line has been
        /// refreshed; cancel and exceptions, which are logged, return false.
        /// </summary>
        private bool ExecStornoForm(ArticleContainer Article, DeliveryControlBlockItemContainer ControlBlockItem)
        {
            try
            {                
                DialogResult dialogResult = DialogResult.None;
                if (ControlBlockItem.HasLot && ControlBlockItem.HasExpieryDate)
                {
                    using(ReceivingEnterQuantityLotExpireStornoForm fEnterQuantityLotExpireStorno = 
                            new ReceivingEnterQuantityLotExpireStornoForm(mainForm, role, controlBlock, Article))
                        dialogResult = fEnterQuantityLotExpireStorno.ShowDialog();
                }
                else if (ControlBlockItem.HasLot)
                {
                    using (ReceivingEnterQuantityLotStornoForm fEnterQuantityLotStorno = 
                            new ReceivingEnterQuantityLotStornoForm(mainForm, role, controlBlock, Article))
                        dialogResult = fEnterQuantityLotStorno.ShowDialog();
                }
                else if (ControlBlockItem.HasExpieryDate)
                {
                    using(ReceivingEnterQuantityExpireStornoForm fReceivingEnterQuantityExpireStorno =
                            new ReceivingEnterQuantityExpireStornoForm(mainForm, role, controlBlock, Article))
                        dialogResult = fReceivingEnterQuantityExpireStorno.ShowDialog();
                }
                else
                {
                    using(ReceivingEnterQuantityStornoForm fReceivingEnterQuantityStorno =
                            new ReceivingEnterQuantityStornoForm(mainForm, role, controlBlock, Article))
                        dialogResult = fReceivingEnterQuantityStorno.ShowDialog();
                }
                if (dialogResult == DialogResult.OK)
                {
                    RefillControlBlock(Article);
                    return true;
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("ReceivingByOrderScanAndPutawayForm.TryExecStornoForm", exc, true);
            }
            return false;
        }

        //Добавя артикул към блока за контрол
        private void AddExtraSkuItem(int ArticleId)
        {
            try
            {
                using (IenolasvcClient cli = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse resp = cli.WMS_DocumentControl(
                        new WMS_DocumentControlRequest {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WmsDocumentControlCommandTypes.AddControlBlockExtraSkuItem,
                            DeliveryControlBlockId = controlBlock.DeliveryControlBlockId,
                            ArticleId = ArticleId
                        });
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError("Вътрешна грешка (ReceivingByOrderSimpleForm.AddExtraSkuItem) - сървъра не върна резултат (1)", true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на артикул", resp.Log, true) > 0)
                        return;
                }
                // The full reload rebinds the grid and rebuilds the policy text, but column
                // visibility is not recalculated.
                LoadControlBlock();
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("ReceivingByOrderSimpleForm.AddExtraSkuItem", exc, true);
            }

        }
       
        /// <summary>
        /// Loading is deferred to StartupTimer, whose first tick comes at the earliest 250 ms after
        /// Load, once the message loop is running.
        /// </summary>
        private void ReceivingByOrderSimpleForm_Load(object sender, EventArgs e)
        {
            StartupTimer.Enabled = true;
        }

        /// <summary>
        /// The timer is turned off first so loading runs exactly once. On a failed load, dontPause
        /// is set before closing because there is no block to pause.
        /// </summary>
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            StartupTimer.Enabled = false;
            if (LoadControlBlock())
            {
                UpdateControls();

                // Starts the scan loop automatically once the block is loaded.
                ScanTimer.Enabled = true;
            }
            else
            {
                dontPause = true;
                Close();
            }
        }

        /// <summary>
        /// Restarting the timer pushes the scan-record fetch 250 ms past the last row change, so
        /// moving quickly through rows triggers a single request for the row that ends up focused.
        /// </summary>
        private void ControlBlockItemsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Progress is recalculated from the whole item list whenever the focused line changes.
            CalculateOveralProgress();

            ScanLinesRefill.Enabled = false;
            ScanLinesRefill.Enabled = true;
        }
        
        /// <summary>
        /// Pauses on the server and closes on success. dontPause is set only after a successful
        /// pause, so a failed pause keeps the form open, and closing it later will try to pause
        /// again.
        /// </summary>
        private void BtnPauseOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A failed pause has shown its error and keeps the form open. Closing after a
                // pause doesn't try to pause a second time.
                if (!PauseControlBlock())
                    return;
                dontPause = true;
                Close();
            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithInternalErrors exc)
            {
                mainForm.GetLogger().LogException(exc.ServiceName, exc, true);
            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithServerErrors exs)
            {
                mainForm.GetLogger().LogException(exs.ServiceName, exs, false);
                mainForm.ShowProcessMessages(exs.ServiceCallProcedureLog, exs.ErrorTitle, exs.ProcedureName);
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("ReceivingByOrderScanForm.BtnPauseOrder_ItemClick", exc, true);
            }
        }

        /// <summary>
        /// Validation, server close, receipt creation and form close run in this order. A failure
        /// at any step stops the later ones: if the server close throws, no receipt is made and the
        /// form stays open with the block still active.
        /// </summary>
        private void BtnProcessOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!ValidateControlBlock())
                    return;
                CloseControlBlock();
                CreateReceipt();
                // The block is already closed on the server, so the pause on closing must be
                // skipped.
                dontPause = true;
                Close();
            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithInternalErrors exc)
            {
                mainForm.GetLogger().LogException(exc.ServiceName, exc, true);
            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithServerErrors exs)
            {
                mainForm.GetLogger().LogException(exs.ServiceName, exs, false);
                mainForm.ShowProcessMessages(exs.ServiceCallProcedureLog, exs.ErrorTitle, exs.ProcedureName);
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("ReceivingByOrderScanForm.BtnProcessOrder_ItemClick", exc, true);
            }
        }

        /// <summary>
        /// Restarts the scan loop after it was left off, for example after the scan dialog was
        /// cancelled.
        /// </summary>
        private void BtnStartScanner_ItemClick(object sender, ItemClickEventArgs e)
        {
            ScanTimer.Enabled = true;
        }

        /// <summary>
        /// The timer is switched off before the scan dialog opens so no second tick starts another
        /// cycle while the modal dialogs are up. Every exception path re-enables it, so a failed
        /// lookup does not end the loop.
        /// </summary>
        private void ScanTimer_Tick(object sender, EventArgs e)
        {
            ScanTimer.Enabled = false;
            try
            {
                ScanCycle();
            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithInternalErrors exc)
            {
                mainForm.GetLogger().LogException(exc.ServiceName, exc, true);
                ScanTimer.Enabled = true;
            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithServerErrors exs)
            {
                mainForm.GetLogger().LogException(exs.ServiceName, exs, false);
                mainForm.ShowProcessMessages(exs.ServiceCallProcedureLog, exs.ErrorTitle, exs.ProcedureName);
                ScanTimer.Enabled = true;
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("ReceivingByOrderScanForm.ScanTimer_Tick", exc, true);
                ScanTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Pauses the block when the form is closed any way other than the paths that set
        /// dontPause. The close is never cancelled: a failed pause only shows its message, and the
        /// form still closes.
        /// </summary>
        private void ReceivingByDocumentScanForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dontPause)
                return;
            try
            {
                PauseControlBlock();
            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithInternalErrors exc)
            {
                mainForm.GetLogger().LogException(exc.ServiceName, exc, true);
            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithServerErrors exs)
            {
                mainForm.GetLogger().LogException(exs.ServiceName, exs, false);
                mainForm.ShowProcessMessages(exs.ServiceCallProcedureLog, exs.ErrorTitle, exs.ProcedureName);
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("ReceivingByOrderScanForm.ReceivingByOrderScanForm_FormClosing", exc, true);
            }
        }

        /// <summary>
        /// One-shot: the timer turns itself off, so a fetch happens only after
        /// ControlBlockItemsBindingSource_CurrentChanged restarts it.
        /// </summary>
        private void ScanLinesRefill_Tick(object sender, EventArgs e)
        {
            ScanLinesRefill.Enabled = false;
            RefillScanItems();
        }

        /// <summary>
        /// Opens the entry dialog for the focused line; the return value is ignored, so the scan
        /// loop's timer state is not changed here.
        /// </summary>
        private void ControlBlockItemsView_DoubleClick(object sender, EventArgs e)
        {
            ExecNormalForm();
        }

        /// <summary>
        /// Enter on the upper grid does the same as a double-click.
        /// </summary>
        private void ControlBlockItemsView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ExecNormalForm();
        }
        
        /// <summary>
        /// Lets the operator pick an article not yet in the block, asks for confirmation showing
        /// article, document number, date and supplier, and then adds it through AddExtraSkuItem.
        /// Cancelling either dialog changes nothing.
        /// </summary>
        private void btnAddExtraSku_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (dordania.AdditionalForms.ArticleSelectForm articleSelectForm =
                new dordania.AdditionalForms.ArticleSelectForm(mainForm, role, roleConfig))
            {
                //don't show already added articles in the list
                articleSelectForm.ExcludeArticles(
                    (from s in controlBlock.Items
                     select s.ArticleId).ToList<int>()
                );
                // Only an OK from the selection dialog leads to a selected article being read.
                if (articleSelectForm.ShowDialog() == DialogResult.OK)
                {
                    //Confirming adding this article
                    InventoryItemContainer articleContainer = articleSelectForm.GetSelectedArticle();
                    if (XtraMessageBox.Show(
                        string.Format(
                            "Избрахте добавяне на артикул {0} - {1} към поръчка за доставка {2} от дата {3} на доставчик {4}. Моля потвърдете.",
                            articleContainer.ArticleCode,
                            articleContainer.ArticleName,
                            document.DocumentNumber,
                            document.DocumentDate.ToString("dd/MM/yyyy"),
                            document.SupplierName
                        ), "Добавяне на артикул", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The server call and the reload that follows both happen inside
                        // AddExtraSkuItem, which logs its own errors.
                        AddExtraSkuItem(articleContainer.ArticleId);
                    }
                }
            }
        }
    }
}
