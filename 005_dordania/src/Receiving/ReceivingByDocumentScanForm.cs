/*
 * Drives the receiving of one delivery document by scanning. On start it asks the document-control
 * service for the document's control block, binds its items to the upper grid and the scan lines
 * of the focused item to the lower grid, and shows the block's lot, expiry and extra-item
 * policies. Three form timers order the work: a startup timer does the first load, a scan timer
 * runs one barcode dialog cycle per tick and is re-armed only when scanning should go on, and a
 * refill timer delays scan-line reloads while the focused row changes. Each quantity is entered in
 * a dialog chosen by the item's lot and expiry flags, and afterwards only that item's counters are
 * refreshed from the server. The form ends by pausing the block, or by validating the counts,
 * closing the block and creating a stock receipt.
 */
using System; using System.Collections.Generic; using System.ComponentModel; using System.Drawing; using System.Linq; using System.Text; using System.Windows.Forms; using System.IO; using enolasoapclient; using enolasoapclient.AldedorSvc; using welnerio; using welnerio.Utils; using DevExpress.XtraEditors; using dordania.AdditionalForms;
using Exceptions = welnerio.Exceptions;

namespace dordania.Receiving {
    public class ReceivingByDocumentScanForm : DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <summary>
        /// controlBlock stays null until LoadControlBlock succeeds, and most methods below
        /// dereference it, so they must run only after the startup load. dontPause is set to true
        /// by every path that has already paused, closed or failed to open the block, so that the
        /// FormClosing handler does not send a second pause.
        /// </summary>
        private IMainForm mainForm; private RoleContainer role; private WmsWarehouseConfig config; private WmsWarehouseRoleConfig roleConfig; private DeliveryDocumentContainer document; private DeliveryControlBlockContainer controlBlock; private bool dontPause;
        /// <summary>
        /// Only builds the controls and leaves every context field unset.
        /// </summary>
        public ReceivingByDocumentScanForm(){ InitializeComponent(); }
        public ReceivingByDocumentScanForm(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, DeliveryDocumentContainer Document){
            // The extra-item button stays disabled until LoadControlBlock has read the block's
            // extra-item policy.
            InitializeComponent(); this.btnAddExtraSku.Enabled = false;
            // All four lot and expiry columns start hidden. UpdateControls shows the ones the
            // loaded block needs.
            mainForm = MainForm; role = Role; config = Config; roleConfig = RoleConfig; document = Document; colLot.Visible = false; colLot1.Visible = false; colExpireDate.Visible = false; colExpireDate1.Visible = false; this.Text = string.Format("WMS - приемане на документ за доставка {0} от дата {1} на доставчик {2}", Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.SupplierName);
            this.labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}", MainForm.GetEmployeeInfo().PersonName, Role.Name);
            // Feeds the read-only header editors (number, date, supplier, customer) through their
            // data bindings.
            this.DocumentBindingSource.DataSource = Document;
            // A close that no other path has marked will pause the control block.
            dontPause = false;
        }
        /// <summary>
        /// Fetches the control block for the document and installs it as the form's state. It
        /// returns false when the response is null, when LogAldedorResponse reports one or more
        /// errors, or when the response has no block. Exceptions from the client are not caught
        /// here: StartupTimer_Tick and AddExtraSkuItem catch them. On success the items list
        /// becomes the grid's data source, replacing any earlier list.
        /// </summary>
        private Boolean LoadControlBlock(){
            using(IenolasvcClient client = new IenolasvcClient()){
                WMS_DocumentControlResponse resp_DocumentControl = client.WMS_DocumentControl(new WMS_DocumentControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WmsDocumentControlCommandTypes.WMS_DOCUMENTCONTROL_GET_DELIVERYCONTROLBLOCK, DeliveryDocumentId = document.DeliveryDocumentId });
                if(resp_DocumentControl == null){ mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return false; }
                if(mainForm.GetLogger().LogAldedorResponse("Опресняване на контролния блок", resp_DocumentControl.Log, true) > 0) return false;
                if(resp_DocumentControl.DeliveryControlBlock == null){ mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return false; }
                controlBlock = resp_DocumentControl.DeliveryControlBlock; controlBlockItemsBindingSource.DataSource = controlBlock.Items;
                // Together with the next two lines this gives three outcomes. Under the
                // custom-control policy the button is hidden. Under the accepts policy the group
                // is visible and the button is enabled. Under any other policy the group is
                // hidden.
                btnAddExtraSku.Visibility = (controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.WAREHOUSE_RECEIVING_EXTRA_SKU_POLICY_CUSTOM_CONTROL) ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
                ribbonPageGroupExtraSku.Visible = (controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.WAREHOUSE_RECEIVING_EXTRA_SKU_POLICY_ACCEPTS);
                btnAddExtraSku.Enabled = (controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.WAREHOUSE_RECEIVING_EXTRA_SKU_POLICY_ACCEPTS);
                // Must follow the assignment of controlBlock, because the summary text is built
                // from its policy fields.
                RefillAdditionalInfo();
                return true;
            }
        }
        /// <summary>
        /// Rebuilds the one-line policy summary in the info label from the current control block.
        /// It is called after each successful load, so the text follows the latest block returned
        /// by the server.
        /// </summary>
        private void RefillAdditionalInfo(){
            string overcountText = String.Format("Количества в повече: <b>{0}</b>", controlBlock.ReceivingQuantityPolicy == WarehouseReceivingQuantityPolicyTypes.WAREHOUSE_RECEIVING_QUANTITY_POLICY_ACCEPTS ? "да" : "не");
            string extraSkuText = String.Format("Артикули в повече: <b>{0}</b>", controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.WAREHOUSE_RECEIVING_EXTRA_SKU_POLICY_ACCEPTS ? "да" : "не");
            // Any lot policy other than ignore or from-document is shown as coming from control.
            // The expiry-date text below applies the same three-way rule.
            string lotText = String.Format("Партиди: <b>{0}</b>", controlBlock.LotPolicy == LotOnEnter.LOT_ON_ENTER_IGNORE ? "не се следят" : (controlBlock.LotPolicy == LotOnEnter.LOT_ON_ENTER_FROM_DOCUMENT ? "от документа" : "от контрол"));
            string extraLotText = String.Empty;
            // The extra-lot flag only means something when lots come from the document, so it is
            // left out otherwise. The extra-expiry text below does the same.
            if(controlBlock.LotPolicy == LotOnEnter.LOT_ON_ENTER_FROM_DOCUMENT) extraLotText = String.Format(", партиди в повече: <b>{0}</b>", controlBlock.ReceivingExtraLotPolicy == WarehouseReceivingExtraLotPolicyTypes.WAREHOUSE_RECEIVING_EXTRA_LOT_POLICY_ACCEPTS ? "да" : "не");
            string expiryText = String.Format("Срокове на годност: <b>{0}</b>", controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.EXPIRY_DATE_ON_ENTER_IGNORE ? "не се следят" : (controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.EXPIRY_DATE_ON_ENTER_FROM_DOCUMENT ? "от документа" : "от контрол"));
            string extraExpiryText = String.Empty;
            if(controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.EXPIRY_DATE_ON_ENTER_FROM_DOCUMENT) extraExpiryText = String.Format(", срокове в повече: <b>{0}</b>", controlBlock.ReceivingExtraExpieryPolicy == WarehouseReceivingExtraExpieryPolicyTypes.WAREHOUSE_RECEIVING_EXTRA_EXPIERY_POLICY_ACCEPTS ? "да" : "не");
            // extraLotText and extraExpiryText carry their own leading comma, so they are joined with no separator.
            // Example: "..., Партиди: <b>от документа</b>, партиди в повече: <b>да</b>, ...". The
            // label draws HTML, so the <b> tags render as bold.
            this.additionalInfoLabel.Text = String.Format("{0}, {1}, {2}{3}, {4}{5}", overcountText, extraSkuText, lotText, extraLotText, expiryText, extraExpiryText);
        }
        /// <summary>
        /// A document-grid lot or expiry column is shown only when that value comes from the
        /// document. The matching scan-lines column is shown whenever the block works with lots or
        /// expiry dates at all. Example: WorksWithLot true with a lot policy from control shows
        /// colLot1 but hides colLot. This runs only after the startup load, so later reloads keep
        /// the columns it set.
        /// </summary>
        private void UpdateControls(){
            if(controlBlock.WorksWithLot){
                if(controlBlock.LotPolicy == LotOnEnter.LOT_ON_ENTER_FROM_DOCUMENT) colLot.Visible = true; else colLot.Visible = false;
                colLot1.Visible = true;
            } else { colLot.Visible = false; colLot1.Visible = false; }
            if(controlBlock.WorksWithExpieryDates){
                if(controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.EXPIRY_DATE_ON_ENTER_FROM_DOCUMENT) colExpireDate.Visible = true; else colExpireDate.Visible = false;
                colExpireDate1.Visible = true;
            } else { colExpireDate.Visible = false; colExpireDate1.Visible = false; }
        }
        /// <summary>
        /// Refreshes the counters of one article's row without rebinding the grid. The whole block
        /// is fetched again, but only four fields are copied into the existing item object, so the
        /// bound list, the focused row and the other rows' values stay as they were. Failures are
        /// logged and leave the row unchanged.
        /// </summary>
        private void RefillControlBlock(ArticleContainer Article){
            try{
                // An article that is not among the local items is skipped before any service call
                // is made.
                DeliveryControlBlockItemContainer currentItem = controlBlock.Items.Where(p => p.ArticleId == Article.ArticleId).FirstOrDefault();
                if(currentItem == null) return;
                using(IenolasvcClient client = new IenolasvcClient()){
                    WMS_DocumentControlResponse resp_DocumentControl = client.WMS_DocumentControl(new WMS_DocumentControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WmsDocumentControlCommandTypes.WMS_DOCUMENTCONTROL_GET_DELIVERYCONTROLBLOCK, DeliveryDocumentId = document.DeliveryDocumentId });
                    if(resp_DocumentControl == null){ mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }
                    if(mainForm.GetLogger().LogAldedorResponse("Опресняване на контролния блок", resp_DocumentControl.Log, true) > 0) return;
                    if(resp_DocumentControl.DeliveryControlBlock == null){ mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }
                    // Matches by the local item's ArticleId. If the refreshed block no longer
                    // holds that article, the row is left as it was.
                    DeliveryControlBlockItemContainer updatedItem = resp_DocumentControl.DeliveryControlBlock.Items.Where(p => p.ArticleId == currentItem.ArticleId).FirstOrDefault();
                    if(updatedItem == null) return;
                    // QuantityDocument and the other fields keep their local values. Only the
                    // counting results are taken from the server.
                    currentItem.QuantityCounted = updatedItem.QuantityCounted; currentItem.QuantityLeft = updatedItem.QuantityLeft; currentItem.IsCounted = updatedItem.IsCounted; currentItem.IsOvercounted = updatedItem.IsOvercounted;
                    // ResetBindings(false) repaints the changed values without treating the list's
                    // schema as changed. DoEvents lets the grid paint before the next modal dialog
                    // opens.
                    controlBlockItemsBindingSource.ResetBindings(false); Application.DoEvents();
                }
            }catch(Exception e){ mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true); }
        }
        /// <summary>
        /// Sums the document and counted quantities over all items and shows the ratio in the
        /// status-bar progress bar. Example: 40 on the document and 33 counted gives 82.5, which
        /// the int cast cuts to 82. When the total counted is above the total on the document, the
        /// bar turns fully red at 100. When both totals are zero, the decimal division throws and
        /// the empty catch leaves the bar as it was.
        /// </summary>
        private void CalculateOveralProgress(){
            try{
                decimal totalCount = controlBlock.Items.Sum(s => s.QuantityDocument), totalCounted = controlBlock.Items.Sum(s => s.QuantityCounted);
                if(totalCount < totalCounted){ this.OveralProgresBarEdit.StartColor = Color.Red; this.OveralProgresBarEdit.EndColor = Color.Red; OveralProgresBar.EditValue = 100; }
                else { this.OveralProgresBarEdit.StartColor = Color.FromArgb(57, 230, 0); this.OveralProgresBarEdit.EndColor = Color.FromArgb(217, 255, 204); decimal percentage = (totalCounted / totalCount) * 100; OveralProgresBar.EditValue = (int)percentage; }
            }catch{}
        }
        /// <summary>
        /// Unlike the refresh methods, this one reports problems by throwing. A null response or a
        /// null log raises ServiceCallCompletedWithInternalErrors, and a log with errors raises
        /// ServiceCallCompletedWithServerErrors. The ExecNormalForm overloads catch and log both.
        /// </summary>
        private ArticleContainer GetArticleById(int ArticleId){
            using(IenolasvcClient client = new IenolasvcClient()){
                ACC_ArticleControlResponse resp_ArticleControl = client.ACC_ArticleControl(new ACC_ArticleControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = ArticleControlCommandsTypes.ACC_ARTICLECONTROL_GET_ARTICLE_BY_ID, ArticleId = ArticleId });
                if(resp_ArticleControl == null) throw new Exceptions.ServiceCallCompletedWithInternalErrors("ReceivingByDocumentScanForm.GetArticleById", String.Format("сървъра не върна резултат (1)"));
                if(resp_ArticleControl.Log == null) throw new Exceptions.ServiceCallCompletedWithInternalErrors("ReceivingByDocumentScanForm.GetArticleById", String.Format("сървъра не върна резултат (2)"));
                if(resp_ArticleControl.Log.ErrorCount > 0) throw new Exceptions.ServiceCallCompletedWithServerErrors("ReceivingByDocumentScanForm.GetArticleById", resp_ArticleControl.Log, "Стартиране на процедура по контрол", "Стартиране на процедура по контрол");
                return resp_ArticleControl.Article;
            }
        }
        /// <summary>
        /// CloseEditor and UpdateCurrentRow first commit any edit still open in the grid, then the
        /// pause command is sent for the block. Every exception from the call is shown in a message
        /// box and turned into false, so a failed pause keeps the form open when the pause button
        /// was used.
        /// </summary>
        private Boolean PauseControlBlock(){
            ControlBlockItemsView.CloseEditor(); ControlBlockItemsView.UpdateCurrentRow();
            try{
                using(IenolasvcClient client = new IenolasvcClient()){
                    WMS_DocumentControlResponse resp_DocumentControl = client.WMS_DocumentControl(new WMS_DocumentControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WmsDocumentControlCommandTypes.WMS_DOCUMENTCONTROL_PAUSE_CONTROL_BLOCK, DeliveryControlBlockId = controlBlock.DeliveryControlBlockId });
                    if(resp_DocumentControl == null) throw new Exceptions.ServiceCallCompletedWithInternalErrors("ReceivingByDocumentScanForm.PauseReceiving", String.Format("сървъра не върна резултат (1)"));
                    if(resp_DocumentControl.Log == null) throw new Exceptions.ServiceCallCompletedWithInternalErrors("ReceivingByDocumentScanForm.PauseReceiving", String.Format("сървъра не върна резултат (2)"));
                    if(resp_DocumentControl.Log.ErrorCount > 0) throw new Exceptions.ServiceCallCompletedWithServerErrors("ReceivingByDocumentScanForm.PauseReceiving", resp_DocumentControl.Log, "Стартиране на процедура по контрол", "Стартиране на процедура по контрол");
                }
            }catch(Exception e){ DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(e)), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); return false; }
            return true;
        }
        /// <summary>
        /// Sends the close command and throws on a null response, a null log or server errors.
        /// BtnProcessOrder catches these, so a failed close skips the receipt and keeps the form
        /// open.
        /// </summary>
        private void CloseControlBlock(){
            using(IenolasvcClient client = new IenolasvcClient()){
                WMS_DocumentControlResponse resp_DocumentControl = client.WMS_DocumentControl(new WMS_DocumentControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WmsDocumentControlCommandTypes.WMS_DOCUMENTCONTROL_CLOSE_CONTROL_BLOCK, DeliveryControlBlockId = controlBlock.DeliveryControlBlockId });
                if(resp_DocumentControl == null) throw new Exceptions.ServiceCallCompletedWithInternalErrors("ReceivingByDocumentScanForm.Close", String.Format("сървъра не върна резултат (1)"));
                if(resp_DocumentControl.Log == null) throw new Exceptions.ServiceCallCompletedWithInternalErrors("ReceivingByDocumentScanForm.Close", String.Format("сървъра не върна резултат (2)"));
                if(resp_DocumentControl.Log.ErrorCount > 0) throw new Exceptions.ServiceCallCompletedWithServerErrors("ReceivingByDocumentScanForm.Close", resp_DocumentControl.Log, "Приемане", "Приемане");
            }
        }
        /// <summary>
        /// Builds the receipt for the whole delivery document, not for the control block. This runs
        /// only after CloseControlBlock has returned without throwing.
        /// </summary>
        private void CreateReceipt(){
            DeliveryPaperDocumentsController controller = new DeliveryPaperDocumentsController(mainForm, role, config);
            controller.CreateAndDisplayStockReceipt(document, true, true, false);
        }
        /// <summary>
        /// Checks the counted quantities before the block is closed. Hard errors return false at
        /// once, and soft problems ask the user to confirm. Example: rows with document/counted
        /// values 10/0 and 5/3 sum to 3, so the first check passes. No count is negative, the 10/0
        /// row triggers the zero-quantity question, and the 5/3 row triggers the under-count
        /// question. Overcounted rows pass with no question.
        /// </summary>
        private Boolean ValidateControlBlock(){
            ControlBlockItemsView.CloseEditor(); ControlBlockItemsView.UpdateCurrentRow();
            // A missing item list is treated as empty, so it fails the next check instead of
            // throwing.
            if(controlBlock.Items == null) controlBlock.Items = new List<DeliveryControlBlockItemContainer>();
            // The check uses the sum, so counts of 5 and -5 are rejected here with the
            // nothing-entered message before the negative check is reached.
            if(controlBlock.Items.Sum(sm => sm.QuantityCounted) == 0){ mainForm.GetLogger().LogError("Не е въведено количество по нито един ред от документа. Трябва да има поне един попълнен ред от документа.", true); return false; }
            if(controlBlock.Items.Where(s => s.QuantityCounted < 0).Count() > 0){ mainForm.GetLogger().LogError("Документа съдържа редове с отрицателни количества. Всички количества по документа трябва да са положителни.", true); return false; }
            // Each warning is logged before the question is asked, and the answer is logged after
            // it, so the log records what the user confirmed.
            if(controlBlock.Items.Where(s => s.QuantityCounted == 0).Count() > 0){
                string message1 = "Документа съдържа редове с нулеви количества. Моля потвърдете верността на въведените данни.";
                mainForm.GetLogger().LogWarning(message1, false);
                if(DevExpress.XtraEditors.XtraMessageBox.Show(message1, "Приемане", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes){ mainForm.GetLogger().LogInfo("Не е потвърдено", false); return false; } else mainForm.GetLogger().LogInfo("Потвърдено", false);
            }
            // Rows with a zero count were already confirmed above, so only rows with a partial
            // positive count are counted here.
            if(controlBlock.Items.Where(s => s.QuantityCounted > 0 && s.QuantityCounted < s.QuantityDocument).Count() > 0){
                string message1 = "Документа съдържа редове с преброени количества по-малки от количествата по документа. Моля потвърдете верността на въведените данни.";
                mainForm.GetLogger().LogWarning(message1, false);
                if(DevExpress.XtraEditors.XtraMessageBox.Show(message1, "Приемане", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes){ mainForm.GetLogger().LogInfo("Не е потвърдено", false); return false; } else mainForm.GetLogger().LogInfo("Потвърдено", false);
            }
            return true;
        }
        /// <summary>
        /// Loads the scan lines of the focused item's article into the lower grid, replacing the
        /// previous list. With no current row it does nothing. Errors are logged and the old lines
        /// stay shown.
        /// </summary>
        private void RefillScanItems(){
            try{
                DeliveryControlBlockItemContainer currentItem = controlBlockItemsBindingSource.Current as DeliveryControlBlockItemContainer;
                if(currentItem == null) return;
                using(IenolasvcClient client = new IenolasvcClient()){
                    WMS_DocumentControlResponse resp_DocumentControl = client.WMS_DocumentControl(new WMS_DocumentControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WmsDocumentControlCommandTypes.WMS_DOCUMENTCONTROL_GET_SCAN_LINES, DeliveryControlBlockId = controlBlock.DeliveryControlBlockId, ArticleId = currentItem.ArticleId });
                    if(resp_DocumentControl == null){ mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }
                    if(mainForm.GetLogger().LogAldedorResponse("Опресняване на сканираните редове", resp_DocumentControl.Log, true) > 0) return;
                    if(resp_DocumentControl.DeliveryScanItems == null){ mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return; }
                    scanItemsBindingSource.DataSource = resp_DocumentControl.DeliveryScanItems;
                    Application.DoEvents();
                }
            }catch(Exception e){ mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true); }
        }
        /// <summary>
        /// Runs one scan: it reads a barcode, resolves it to an article in the warehouse group,
        /// focuses that article's row and opens the matching entry dialog. ScanTimer is re-armed
        /// after an article missing from the document, a ServiceException or any other exception,
        /// and after an entry dialog that returns true. Cancel in the barcode dialog, or any result
        /// other than OK and Abort, leaves the timer off until BtnStartScanner is clicked.
        /// </summary>
        private void ScanCycle(){
            try{
                DialogResult res;
                String barcode;
                using(ReceivingScanForm form = new ReceivingScanForm()){
                    res = form.ShowDialog();
                    // The barcode is read before the dialog is disposed, and null becomes an empty
                    // string.
                    barcode = form.Barcode ?? "";
                }
                if(res == DialogResult.Cancel) return;
                // Abort from the scan dialog switches to reversal: a second dialog reads the
                // barcode of the article whose count is to be reversed.
                if(res == DialogResult.Abort){
                    using(ReceivingScanStornoForm form1 = new ReceivingScanStornoForm()){
                        res = form1.ShowDialog();
                        barcode = form1.Barcode ?? "";
                        if(res == DialogResult.OK){
                            // A barcode that cannot be resolved ends in the ServiceException
                            // catch, which silently restarts scanning.
                            ArticleContainer article = new welnerio.Services.WmsWarehouseService(mainForm, role).GetArticleByBarcode(roleConfig.WarehouseGroupId, barcode);
                            DeliveryControlBlockItemContainer currentItem = controlBlock.Items.Where(p => p.ArticleId == article.ArticleId).FirstOrDefault();
                            // Only articles already in the control block can be counted. Anything
                            // else is reported and scanning goes on.
                            if(currentItem == null){ XtraMessageBox.Show(string.Format("Артикул {0} - {1} не присъства в документа", article.Code, article.Name), "Сканиране", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); ScanTimer.Enabled = true; return; }
                            // Focusing the row is cosmetic, so its failures are swallowed. The
                            // result is compared with Int32.MinValue, the value the code treats as
                            // not found.
                            try{ int index = ControlBlockItemsView.LocateByValue("ArticleId", article.ArticleId); if(index != System.Int32.MinValue){ this.ActiveControl = ControlBlockItemsGrid; ControlBlockItemsView.FocusedRowHandle = index; ControlBlockItemsView.MakeRowVisible(index); } }catch{}
                            // Scanning continues only if the reversal dialog ended with OK.
                            ScanTimer.Enabled = ExecStornoForm(article, currentItem);
                            return;
                        } else { ScanTimer.Enabled = true; return; }
                    }
                }
                // The normal path repeats the reversal path's lookup and focusing, then opens the
                // entry dialog instead.
                if(res == DialogResult.OK){
                    ArticleContainer article = new welnerio.Services.WmsWarehouseService(mainForm, role).GetArticleByBarcode(roleConfig.WarehouseGroupId, barcode);
                    DeliveryControlBlockItemContainer currentItem = controlBlock.Items.Where(p => p.ArticleId == article.ArticleId).FirstOrDefault();
                    if(currentItem == null){ XtraMessageBox.Show(string.Format("Артикул {0} - {1} не присъства в документа", article.Code, article.Name), "Сканиране", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); ScanTimer.Enabled = true; return; }
                    try{ int index = ControlBlockItemsView.LocateByValue("ArticleId", article.ArticleId); if(index != System.Int32.MinValue){ this.ActiveControl = ControlBlockItemsGrid; ControlBlockItemsView.FocusedRowHandle = index; ControlBlockItemsView.MakeRowVisible(index); } }catch{}
                    // True from ExecNormalForm keeps the scan loop running. A cancelled entry
                    // stops it.
                    ScanTimer.Enabled = ExecNormalForm(currentItem);
                }
            }catch(welnerio.Services.ServiceException){ ScanTimer.Enabled = true; } catch(Exception e){ mainForm.GetLogger().LogException(e.Message, e, true); ScanTimer.Enabled = true; }
        }
        /// <summary>
        /// Used by a double-click or Enter on the grid. It works on the current row and does not
        /// touch ScanTimer. The dialog is chosen by the item's HasLot and HasExpieryDate flags:
        /// both, lot only, expiry only, or neither. OK refreshes the row, and Abort moves to the
        /// reversal dialog for the same article.
        /// </summary>
        private void ExecNormalForm(){
            try{
                DeliveryControlBlockItemContainer currentItem = this.controlBlockItemsBindingSource.Current as DeliveryControlBlockItemContainer;
                if(currentItem == null) return;
                ArticleContainer article = GetArticleById(currentItem.ArticleId);
                DialogResult res = DialogResult.None;
                if(currentItem.HasLot && currentItem.HasExpieryDate){ using(ReceivingEnterQuantityLotExpireForm form = new ReceivingEnterQuantityLotExpireForm(mainForm, role, controlBlock, article)){ res = form.ShowDialog(); } }
                else if(currentItem.HasLot){ using(ReceivingEnterQuantityLotForm form = new ReceivingEnterQuantityLotForm(mainForm, role, controlBlock, article)){ res = form.ShowDialog(); } }
                else if(currentItem.HasExpieryDate){ using(ReceivingEnterQuantityExpireForm form = new ReceivingEnterQuantityExpireForm(mainForm, role, controlBlock, article)){ res = form.ShowDialog(); } }
                else { using(ReceivingEnterQuantityForm form = new ReceivingEnterQuantityForm(mainForm, role, controlBlock, article)){ res = form.ShowDialog(); } }
                if(res == DialogResult.OK) RefillControlBlock(article);
                if(res == DialogResult.Abort) ExecStornoForm(article, currentItem);
            }catch(Exception e){ mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true); }
        }
        /// <summary>
        /// Scanner version of the method above, working on the item ScanCycle found. It returns
        /// true when the entry ends with OK, or when Abort leads to a reversal that ends with OK.
        /// Every other result, including an exception that is logged here, returns false.
        /// </summary>
        private bool ExecNormalForm(DeliveryControlBlockItemContainer item){
            try{
                ArticleContainer article = GetArticleById(item.ArticleId);
                DialogResult res = DialogResult.None;
                if(item.HasLot && item.HasExpieryDate){ using(ReceivingEnterQuantityLotExpireForm form = new ReceivingEnterQuantityLotExpireForm(mainForm, role, controlBlock, article)){ res = form.ShowDialog(); } }
                else if(item.HasLot){ using(ReceivingEnterQuantityLotForm form = new ReceivingEnterQuantityLotForm(mainForm, role, controlBlock, article)){ res = form.ShowDialog(); } }
                else if(item.HasExpieryDate){ using(ReceivingEnterQuantityExpireForm form = new ReceivingEnterQuantityExpireForm(mainForm, role, controlBlock, article)){ res = form.ShowDialog(); } }
                else { using(ReceivingEnterQuantityForm form = new ReceivingEnterQuantityForm(mainForm, role, controlBlock, article)){ res = form.ShowDialog(); } }
                if(res == DialogResult.OK){ RefillControlBlock(article); return true; }
                if(res == DialogResult.Abort) return ExecStornoForm(article, item);
            }catch(Exception e){ mainForm.GetLogger().LogException("ReceivingByOrderScanForm.ExecNormalForm", e, true); }
            return false;
        }
        /// <summary>
        /// Opens the reversal dialog for the same four lot and expiry combinations as the entry
        /// dialogs. Only OK refreshes the row and returns true.
        /// </summary>
        private bool ExecStornoForm(ArticleContainer Article, DeliveryControlBlockItemContainer ControlBlockItem){
            try{
                DialogResult res = DialogResult.None;
                if(ControlBlockItem.HasLot && ControlBlockItem.HasExpieryDate){ using(ReceivingEnterQuantityLotExpireStornoForm form = new ReceivingEnterQuantityLotExpireStornoForm(mainForm, role, controlBlock, Article)){ res = form.ShowDialog(); } }
                else if(ControlBlockItem.HasLot){ using(ReceivingEnterQuantityLotStornoForm form = new ReceivingEnterQuantityLotStornoForm(mainForm, role, controlBlock, Article)){ res = form.ShowDialog(); } }
                else if(ControlBlockItem.HasExpieryDate){ using(ReceivingEnterQuantityExpireStornoForm form = new ReceivingEnterQuantityExpireStornoForm(mainForm, role, controlBlock, Article)){ res = form.ShowDialog(); } }
                else { using(ReceivingEnterQuantityStornoForm form = new ReceivingEnterQuantityStornoForm(mainForm, role, controlBlock, Article)){ res = form.ShowDialog(); } }
                if(res == DialogResult.OK){ RefillControlBlock(Article); return true; }
            }catch(Exception e){ mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true); }
            return false;
        }
        /// <summary>
        /// Asks the server to add an article to the control block. On success the whole block is
        /// reloaded, because the new item is not in the local list. That reload also rebinds the
        /// grid and reapplies the policy controls. A null response or logged server errors stop
        /// before the reload.
        /// </summary>
        private void AddExtraSkuItem(int ArticleId){
            try{
                using(IenolasvcClient client = new IenolasvcClient()){
                    WMS_DocumentControlResponse resp_DocumentControl = client.WMS_DocumentControl(new WMS_DocumentControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WmsDocumentControlCommandTypes.WMS_DOCUMENTCONTROL_RECEIVING_EXTRA_SKU_ADD, DeliveryControlBlockId = controlBlock.DeliveryControlBlockId, ArticleId = ArticleId });
                    if(resp_DocumentControl == null){ mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (ReceivingByOrderSimpleForm.AddExtraSkuItem) - сървъра не върна резултат (1)"), true); return; }
                    if(mainForm.GetLogger().LogAldedorResponse("Запис на артикул", resp_DocumentControl.Log, true) > 0) return;
                }
                LoadControlBlock();
            }catch(Exception e){ mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true); }
        }
        /// <summary>
        /// The first load runs on a timer tick, after the Load handler has returned, instead of
        /// inside it.
        /// </summary>
        private void ReceivingByOrderSimpleForm_Load(object sender, EventArgs e){ StartupTimer.Enabled = true; }
        private void StartupTimer_Tick(object sender, EventArgs e){
            // The timer is stopped first so the load runs once.
            StartupTimer.Enabled = false;
            // Scanning starts only after a successful load. Any failure marks the form as not
            // needing a pause and closes it, because no block is held. Server errors also show the
            // process messages from the log.
            try{ if(LoadControlBlock()){ UpdateControls(); ScanTimer.Enabled = true; } else { dontPause = true; this.Close(); } } catch(Exceptions.ServiceCallCompletedWithInternalErrors e1){ mainForm.GetLogger().LogException(e1.ServiceName, e1, true); dontPause = true; this.Close(); } catch(Exceptions.ServiceCallCompletedWithServerErrors e2){ mainForm.GetLogger().LogException(e2.ServiceName, e2, false); mainForm.ShowProcessMessages(e2.ServiceCallProcedureLog, e2.ErrorTitle, e2.ProcedureName); dontPause = true; this.Close(); } catch(Exception e3){ mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e3.Message), e3, true); dontPause = true; this.Close(); }
        }
        /// <summary>
        /// Disabling and re-enabling ScanLinesRefill restarts its 250 ms countdown. When the focus
        /// moves quickly through rows, only the last row's scan lines are fetched.
        /// </summary>
        private void ControlBlockItemsBindingSource_CurrentChanged(object sender, EventArgs e){ CalculateOveralProgress(); this.ScanLinesRefill.Enabled = false; this.ScanLinesRefill.Enabled = true; }
        private void BtnPauseOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e){
            // dontPause is set only after a successful pause, so the closing handler does not
            // pause again. A failed pause leaves the form open.
            try{ if(!PauseControlBlock()) return; dontPause = true; this.Close(); } catch(Exceptions.ServiceCallCompletedWithInternalErrors e1){ mainForm.GetLogger().LogException(e1.ServiceName, e1, true); } catch(Exceptions.ServiceCallCompletedWithServerErrors e2){ mainForm.GetLogger().LogException(e2.ServiceName, e2, false); mainForm.ShowProcessMessages(e2.ServiceCallProcedureLog, e2.ErrorTitle, e2.ProcedureName); } catch(Exception e3){ mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e3.Message), e3, true); }
        }
        private void BtnProcessOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e){
            // The order matters: validation can stop everything, and the receipt is created only
            // after the block has closed. An exception from either call keeps the form open with
            // the block state unchanged on this side.
            try{ if(!ValidateControlBlock()) return; CloseControlBlock(); CreateReceipt(); dontPause = true; this.Close(); } catch(Exceptions.ServiceCallCompletedWithInternalErrors e1){ mainForm.GetLogger().LogException(e1.ServiceName, e1, true); } catch(Exceptions.ServiceCallCompletedWithServerErrors e2){ mainForm.GetLogger().LogException(e2.ServiceName, e2, false); mainForm.ShowProcessMessages(e2.ServiceCallProcedureLog, e2.ErrorTitle, e2.ProcedureName); } catch(Exception e3){ mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e3.Message), e3, true); }
        }
        /// <summary>
        /// Restarts the scan loop after a cancelled dialog has stopped it. The first cycle runs on
        /// the next tick.
        /// </summary>
        private void BtnStartScanner_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e){ ScanTimer.Enabled = true; }
        /// <summary>
        /// The timer is stopped before the cycle, so no second tick starts while the modal dialogs
        /// are open. ScanCycle decides whether to re-arm it.
        /// </summary>
        private void ScanTimer_Tick(object sender, EventArgs e){ ScanTimer.Enabled = false; ScanCycle(); }
        private void ReceivingByDocumentScanForm_FormClosing(object sender, FormClosingEventArgs e){
            // Skipped when an earlier path already paused, closed or never opened the block.
            if(dontPause) return;
            try{ PauseControlBlock(); } catch(Exceptions.ServiceCallCompletedWithInternalErrors e1){ mainForm.GetLogger().LogException(e1.ServiceName, e1, true); } catch(Exceptions.ServiceCallCompletedWithServerErrors e2){ mainForm.GetLogger().LogException(e2.ServiceName, e2, false); mainForm.ShowProcessMessages(e2.ServiceCallProcedureLog, e2.ErrorTitle, e2.ProcedureName); } catch(Exception e3){ mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e3.Message), e3, true); }
        }
        /// <summary>
        /// One-shot: the timer stops itself, and CurrentChanged starts it again.
        /// </summary>
        private void ScanLinesRefill_Tick(object sender, EventArgs e){ this.ScanLinesRefill.Enabled = false; RefillScanItems(); }
        private void ControlBlockItemsView_DoubleClick(object sender, EventArgs e){ ExecNormalForm(); }
        private void ControlBlockItemsView_KeyDown(object sender, KeyEventArgs e){ if(e.KeyCode == Keys.Enter) ExecNormalForm(); }
        private void btnAddExtraSku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e){
            using(ArticleSelectForm form = new ArticleSelectForm(mainForm, role, roleConfig)){
                // Articles already in the block are excluded, so the same article cannot be added
                // twice.
                form.ExcludeArticles(controlBlock.Items.Select(s => s.ArticleId).ToList());
                if(form.ShowDialog() == System.Windows.Forms.DialogResult.OK){
                    InventoryItemContainer inventoryItem = form.GetSelectedArticle();
                    if(XtraMessageBox.Show(string.Format("Избрахте добавяне на артикул {0} - {1} към поръчка за доставка {2} от дата {3} на доставчик {4}. Моля потвърдете.", inventoryItem.ArticleCode, inventoryItem.ArticleName, document.DocumentNumber, document.DocumentDate.ToString("dd/MM/yyyy"), document.SupplierName), "Добавяне на артикул", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        AddExtraSkuItem(inventoryItem.ArticleId);
                }
            }
        }

        /// <summary>
        /// Container of designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ActionsPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MainPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem BtnStartScanner;
        private DevExpress.XtraBars.BarButtonItem BtnProcessOrder;
        private DevExpress.XtraBars.BarStaticItem labelWhoAmI;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit CustomerNameTextEdit;
        private System.Windows.Forms.BindingSource DocumentBindingSource;
        private DevExpress.XtraEditors.DateEdit DocumentDateDateEdit;
        private DevExpress.XtraEditors.TextEdit DocumentNumberTextEdit;
        private DevExpress.XtraEditors.TextEdit SupplierNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerName;
        private DevExpress.XtraGrid.GridControl ControlBlockItemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ControlBlockItemsView;
        /// <summary>
        /// Holds controlBlock.Items after each load. Its CurrentChanged drives the progress bar and
        /// the scan-lines refresh.
        /// </summary>
        private System.Windows.Forms.BindingSource controlBlockItemsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleMmu;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityCounted;
        /// <summary>
        /// All three timers tick every 250 ms and are used as one-shot triggers that disable
        /// themselves on each tick.
        /// </summary>
        private System.Windows.Forms.Timer StartupTimer;
        /// <summary>
        /// Calculator editor for the counted column. The column itself is read-only, so counts
        /// change only through the entry dialogs.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit QuantityCountedEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityLeft;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCounted;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOvercounted;
        private DevExpress.XtraBars.BarEditItem OveralProgresBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar OveralProgresBarEdit;
        private DevExpress.XtraBars.BarButtonItem BtnPauseOrder;
        /// <summary>
        /// Turned on after the startup load and by the start button. ScanCycle turns it back on
        /// depending on how each cycle ends.
        /// </summary>
        private System.Windows.Forms.Timer ScanTimer;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl scanItemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView scanItemsView;
        private System.Windows.Forms.BindingSource scanItemsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationString;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityCounted1;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByName;
        /// <summary>
        /// Delays RefillScanItems until the focused row has stopped changing for one interval.
        /// </summary>
        private System.Windows.Forms.Timer ScanLinesRefill;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExtraSku;
        private DevExpress.XtraBars.BarButtonItem btnAddExtraSku;
        /// <summary>
        /// Unbound column holding counted over document quantity as a percentage, with zero when
        /// the document quantity is zero. It feeds the data bar drawn in the counted column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPercentCompleted;
        /// <summary>
        /// Shows the policy summary as HTML with its text editor hidden, so it works as a label.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit additionalInfoLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// colLot1 and colExpireDate1 belong to the scan-lines grid. colLot and colExpireDate
        /// belong to the document grid. UpdateControls sets their visibility separately.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colLot1;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        /// <summary>
        /// Gives the grid an ArticleId field, which ScanCycle uses when it calls LocateByValue.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colArticleId;

        /// <summary>
        /// Disposes the designer components only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing){
            if(disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The header data layout is bound to the document, and a vertical split
        /// puts the item grid above the scan-lines grid, with the lower panel kept at a fixed size.
        /// The item grid has navigator editing buttons hidden and read-only quantity columns. A
        /// data-bar rule on the counted column is scaled 0 to 100 from the percentage column. The
        /// ribbon holds the scan, pause, process and add-item buttons, and the status bar holds the
        /// user label and the progress bar. The timers, the closing handler and the load handler
        /// are wired here.
        /// </summary>
        private void InitializeComponent(){
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceivingByDocumentScanForm));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleDataBar formatConditionRuleDataBar1 = new DevExpress.XtraEditors.FormatConditionRuleDataBar();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ControlBlockItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.controlBlockItemsBindingSource = new System.Windows.Forms.BindingSource();
            this.ControlBlockItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleMmu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityCounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QuantityCountedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colQuantityLeft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOvercounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BtnStartScanner = new DevExpress.XtraBars.BarButtonItem();
            this.BtnProcessOrder = new DevExpress.XtraBars.BarButtonItem();
            this.labelWhoAmI = new DevExpress.XtraBars.BarStaticItem();
            this.OveralProgresBar = new DevExpress.XtraBars.BarEditItem();
            this.OveralProgresBarEdit = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.BtnPauseOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddExtraSku = new DevExpress.XtraBars.BarButtonItem();
            this.ActionsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.MainPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupExtraSku = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.scanItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.scanItemsBindingSource = new System.Windows.Forms.BindingSource();
            this.scanItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLocationString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityCounted1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.additionalInfoLabel = new DevExpress.XtraEditors.ButtonEdit();
            this.CustomerNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DocumentBindingSource = new System.Windows.Forms.BindingSource();
            this.DocumentDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DocumentNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SupplierNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDocumentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSupplierName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDocumentDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.StartupTimer = new System.Windows.Forms.Timer();
            this.ScanTimer = new System.Windows.Forms.Timer();
            this.ScanLinesRefill = new System.Windows.Forms.Timer();
            this.colArticleId = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlBlockItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlBlockItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityCountedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OveralProgresBarEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.additionalInfoLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // splitContainerControl1
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.ControlBlockItemsGrid);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.scanItemsGrid);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 229;
            // ControlBlockItemsGrid
            this.ControlBlockItemsGrid.DataSource = this.controlBlockItemsBindingSource;
            resources.ApplyResources(this.ControlBlockItemsGrid, "ControlBlockItemsGrid");
            this.ControlBlockItemsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.ControlBlockItemsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.ControlBlockItemsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.ControlBlockItemsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.ControlBlockItemsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.ControlBlockItemsGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("ControlBlockItemsGrid.EmbeddedNavigator.TextStringFormat");
            this.ControlBlockItemsGrid.MainView = this.ControlBlockItemsView;
            this.ControlBlockItemsGrid.MenuManager = this.ribbon;
            this.ControlBlockItemsGrid.Name = "ControlBlockItemsGrid";
            this.ControlBlockItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.QuantityCountedEdit });
            this.ControlBlockItemsGrid.UseEmbeddedNavigator = true;
            this.ControlBlockItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.ControlBlockItemsView });
            // controlBlockItemsBindingSource
            this.controlBlockItemsBindingSource.DataSource = typeof(DeliveryControlBlockItemContainer);
            this.controlBlockItemsBindingSource.CurrentChanged += new System.EventHandler(this.ControlBlockItemsBindingSource_CurrentChanged);
            // ControlBlockItemsView
            this.ControlBlockItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colArticleCode, this.colArticleName, this.colLot, this.colExpireDate, this.colArticleMmu, this.colQuantityDocument, this.colQuantityCounted, this.colQuantityLeft, this.colIsCounted, this.colIsOvercounted, this.colPercentCompleted, this.colArticleId });
            gridFormatRule1.Column = this.colPercentCompleted;
            gridFormatRule1.ColumnApplyTo = this.colQuantityCounted;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleDataBar1.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            formatConditionRuleDataBar1.MaximumType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleDataBar1.MinimumType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleDataBar1.PredefinedName = "Green Gradient";
            gridFormatRule1.Rule = formatConditionRuleDataBar1;
            this.ControlBlockItemsView.FormatRules.Add(gridFormatRule1);
            this.ControlBlockItemsView.GridControl = this.ControlBlockItemsGrid;
            this.ControlBlockItemsView.Name = "ControlBlockItemsView";
            this.ControlBlockItemsView.OptionsView.ShowDetailButtons = false;
            this.ControlBlockItemsView.OptionsView.ShowGroupPanel = false;
            this.ControlBlockItemsView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlBlockItemsView_KeyDown);
            this.ControlBlockItemsView.DoubleClick += new System.EventHandler(this.ControlBlockItemsView_DoubleClick);
            // colArticleCode
            resources.ApplyResources(this.colArticleCode, "colArticleCode");
            this.colArticleCode.FieldName = "ArticleCode";
            this.colArticleCode.Name = "colArticleCode";
            this.colArticleCode.OptionsColumn.AllowEdit = false;
            this.colArticleCode.OptionsColumn.FixedWidth = true;
            this.colArticleCode.OptionsColumn.ReadOnly = true;
            // colArticleName
            resources.ApplyResources(this.colArticleName, "colArticleName");
            this.colArticleName.FieldName = "ArticleName";
            this.colArticleName.Name = "colArticleName";
            this.colArticleName.OptionsColumn.AllowEdit = false;
            this.colArticleName.OptionsColumn.ReadOnly = true;
            // colLot
            this.colLot.FieldName = "Lot";
            this.colLot.Name = "colLot";
            this.colLot.OptionsColumn.AllowEdit = false;
            this.colLot.OptionsColumn.FixedWidth = true;
            this.colLot.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colLot, "colLot");
            // colExpireDate
            this.colExpireDate.FieldName = "ExpireDate";
            this.colExpireDate.Name = "colExpireDate";
            this.colExpireDate.OptionsColumn.AllowEdit = false;
            this.colExpireDate.OptionsColumn.FixedWidth = true;
            this.colExpireDate.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colExpireDate, "colExpireDate");
            // colArticleMmu
            resources.ApplyResources(this.colArticleMmu, "colArticleMmu");
            this.colArticleMmu.FieldName = "ArticleMmuName";
            this.colArticleMmu.Name = "colArticleMmu";
            this.colArticleMmu.OptionsColumn.AllowEdit = false;
            this.colArticleMmu.OptionsColumn.FixedWidth = true;
            this.colArticleMmu.OptionsColumn.ReadOnly = true;
            // colQuantityDocument
            resources.ApplyResources(this.colQuantityDocument, "colQuantityDocument");
            this.colQuantityDocument.FieldName = "QuantityDocument";
            this.colQuantityDocument.Name = "colQuantityDocument";
            this.colQuantityDocument.OptionsColumn.AllowEdit = false;
            this.colQuantityDocument.OptionsColumn.FixedWidth = true;
            this.colQuantityDocument.OptionsColumn.ReadOnly = true;
            // colQuantityCounted
            resources.ApplyResources(this.colQuantityCounted, "colQuantityCounted");
            this.colQuantityCounted.ColumnEdit = this.QuantityCountedEdit;
            this.colQuantityCounted.FieldName = "QuantityCounted";
            this.colQuantityCounted.Name = "colQuantityCounted";
            this.colQuantityCounted.OptionsColumn.AllowEdit = false;
            this.colQuantityCounted.OptionsColumn.FixedWidth = true;
            this.colQuantityCounted.OptionsColumn.ReadOnly = true;
            // QuantityCountedEdit
            resources.ApplyResources(this.QuantityCountedEdit, "QuantityCountedEdit");
            this.QuantityCountedEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("QuantityCountedEdit.Buttons")) });
            this.QuantityCountedEdit.EditValueChangedDelay = 1000;
            this.QuantityCountedEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.QuantityCountedEdit.Name = "QuantityCountedEdit";
            // colQuantityLeft
            resources.ApplyResources(this.colQuantityLeft, "colQuantityLeft");
            this.colQuantityLeft.FieldName = "QuantityLeft";
            this.colQuantityLeft.Name = "colQuantityLeft";
            this.colQuantityLeft.OptionsColumn.AllowEdit = false;
            this.colQuantityLeft.OptionsColumn.FixedWidth = true;
            this.colQuantityLeft.OptionsColumn.ReadOnly = true;
            // colIsCounted
            this.colIsCounted.FieldName = "IsCounted";
            this.colIsCounted.Name = "colIsCounted";
            // colIsOvercounted
            this.colIsOvercounted.FieldName = "IsOvercounted";
            this.colIsOvercounted.Name = "colIsOvercounted";
            // colPercentCompleted
            resources.ApplyResources(this.colPercentCompleted, "colPercentCompleted");
            this.colPercentCompleted.FieldName = "colPercentCompleted";
            this.colPercentCompleted.Name = "colPercentCompleted";
            this.colPercentCompleted.UnboundExpression = "Iif([QuantityDocument] != 0,  ([QuantityCounted]/[QuantityDocument])*100, 0)";
            this.colPercentCompleted.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // ribbon
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.ribbon.ExpandCollapseItem, this.BtnStartScanner, this.BtnProcessOrder, this.labelWhoAmI, this.OveralProgresBar, this.BtnPauseOrder, this.btnAddExtraSku });
            resources.ApplyResources(this.ribbon, "ribbon");
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.ActionsPage });
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.OveralProgresBarEdit });
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // BtnStartScanner
            resources.ApplyResources(this.BtnStartScanner, "BtnStartScanner");
            this.BtnStartScanner.Id = 1;
            this.BtnStartScanner.LargeGlyph = Images.Barcode_Scanner50;
            this.BtnStartScanner.Name = "BtnStartScanner";
            this.BtnStartScanner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnStartScanner_ItemClick);
            // BtnProcessOrder
            resources.ApplyResources(this.BtnProcessOrder, "BtnProcessOrder");
            this.BtnProcessOrder.Id = 3;
            this.BtnProcessOrder.LargeGlyph = Images.Fast_Forward50;
            this.BtnProcessOrder.Name = "BtnProcessOrder";
            this.BtnProcessOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnProcessOrder_ItemClick);
            // labelWhoAmI
            resources.ApplyResources(this.labelWhoAmI, "labelWhoAmI");
            this.labelWhoAmI.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.labelWhoAmI.Id = 4;
            this.labelWhoAmI.ItemAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("labelWhoAmI.ItemAppearance.Disabled.Font")));
            this.labelWhoAmI.ItemAppearance.Disabled.Options.UseFont = true;
            this.labelWhoAmI.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("labelWhoAmI.ItemAppearance.Normal.Font")));
            this.labelWhoAmI.ItemAppearance.Normal.Options.UseFont = true;
            this.labelWhoAmI.Name = "labelWhoAmI";
            this.labelWhoAmI.TextAlignment = System.Drawing.StringAlignment.Near;
            // OveralProgresBar
            resources.ApplyResources(this.OveralProgresBar, "OveralProgresBar");
            this.OveralProgresBar.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.OveralProgresBar.Edit = this.OveralProgresBarEdit;
            this.OveralProgresBar.EditValue = 0;
            this.OveralProgresBar.Id = 5;
            this.OveralProgresBar.Name = "OveralProgresBar";
            // OveralProgresBarEdit
            this.OveralProgresBarEdit.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("OveralProgresBarEdit.Appearance.BackColor")));
            this.OveralProgresBarEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.OveralProgresBarEdit.EndColor = System.Drawing.Color.Green;
            this.OveralProgresBarEdit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.OveralProgresBarEdit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.OveralProgresBarEdit.Name = "OveralProgresBarEdit";
            this.OveralProgresBarEdit.ProgressPadding = new System.Windows.Forms.Padding(2);
            this.OveralProgresBarEdit.StartColor = System.Drawing.Color.Green;
            // BtnPauseOrder
            resources.ApplyResources(this.BtnPauseOrder, "BtnPauseOrder");
            this.BtnPauseOrder.Id = 6;
            this.BtnPauseOrder.LargeGlyph = Images.Pause50;
            this.BtnPauseOrder.Name = "BtnPauseOrder";
            this.BtnPauseOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPauseOrder_ItemClick);
            // btnAddExtraSku
            resources.ApplyResources(this.btnAddExtraSku, "btnAddExtraSku");
            this.btnAddExtraSku.Id = 7;
            this.btnAddExtraSku.LargeGlyph = Images.Add48;
            this.btnAddExtraSku.Name = "btnAddExtraSku";
            this.btnAddExtraSku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddExtraSku_ItemClick);
            // ActionsPage
            this.ActionsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.MainPageGroup, this.ribbonPageGroupExtraSku });
            this.ActionsPage.Name = "ActionsPage";
            resources.ApplyResources(this.ActionsPage, "ActionsPage");
            // MainPageGroup
            this.MainPageGroup.ItemLinks.Add(this.BtnStartScanner);
            this.MainPageGroup.ItemLinks.Add(this.BtnPauseOrder);
            this.MainPageGroup.ItemLinks.Add(this.BtnProcessOrder);
            this.MainPageGroup.Name = "MainPageGroup";
            resources.ApplyResources(this.MainPageGroup, "MainPageGroup");
            // ribbonPageGroupExtraSku
            this.ribbonPageGroupExtraSku.ItemLinks.Add(this.btnAddExtraSku);
            this.ribbonPageGroupExtraSku.Name = "ribbonPageGroupExtraSku";
            resources.ApplyResources(this.ribbonPageGroupExtraSku, "ribbonPageGroupExtraSku");
            // ribbonStatusBar
            this.ribbonStatusBar.ItemLinks.Add(this.labelWhoAmI);
            this.ribbonStatusBar.ItemLinks.Add(this.OveralProgresBar, true);
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            // scanItemsGrid
            this.scanItemsGrid.DataSource = this.scanItemsBindingSource;
            resources.ApplyResources(this.scanItemsGrid, "scanItemsGrid");
            this.scanItemsGrid.MainView = this.scanItemsView;
            this.scanItemsGrid.MenuManager = this.ribbon;
            this.scanItemsGrid.Name = "scanItemsGrid";
            this.scanItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.scanItemsView });
            // scanItemsBindingSource
            this.scanItemsBindingSource.DataSource = typeof(DeliveryControlBlockScanItemContainer);
            // scanItemsView
            this.scanItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colLocationString, this.colLot1, this.colExpireDate1, this.colQuantityCounted1, this.colRegDate, this.colRegByName });
            this.scanItemsView.GridControl = this.scanItemsGrid;
            this.scanItemsView.Name = "scanItemsView";
            this.scanItemsView.OptionsBehavior.Editable = false;
            this.scanItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.scanItemsView.OptionsView.ShowGroupPanel = false;
            this.scanItemsView.OptionsView.ShowIndicator = false;
            // colLocationString
            resources.ApplyResources(this.colLocationString, "colLocationString");
            this.colLocationString.FieldName = "LocationDescription";
            this.colLocationString.Name = "colLocationString";
            // colLot1
            resources.ApplyResources(this.colLot1, "colLot1");
            this.colLot1.FieldName = "Lot";
            this.colLot1.Name = "colLot1";
            this.colLot1.OptionsColumn.FixedWidth = true;
            // colExpireDate1
            resources.ApplyResources(this.colExpireDate1, "colExpireDate1");
            this.colExpireDate1.FieldName = "ExpireDate";
            this.colExpireDate1.Name = "colExpireDate1";
            this.colExpireDate1.OptionsColumn.FixedWidth = true;
            // colQuantityCounted1
            resources.ApplyResources(this.colQuantityCounted1, "colQuantityCounted1");
            this.colQuantityCounted1.FieldName = "QuantityCounted";
            this.colQuantityCounted1.Name = "colQuantityCounted1";
            this.colQuantityCounted1.OptionsColumn.FixedWidth = true;
            // colRegDate
            resources.ApplyResources(this.colRegDate, "colRegDate");
            this.colRegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.FixedWidth = true;
            // colRegByName
            resources.ApplyResources(this.colRegByName, "colRegByName");
            this.colRegByName.FieldName = "RegByName";
            this.colRegByName.Name = "colRegByName";
            this.colRegByName.OptionsColumn.FixedWidth = true;
            // dataLayoutControl1
            resources.ApplyResources(this.dataLayoutControl1, "dataLayoutControl1");
            this.dataLayoutControl1.Controls.Add(this.additionalInfoLabel);
            this.dataLayoutControl1.Controls.Add(this.CustomerNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DocumentDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.DocumentNumberTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierNameTextEdit);
            this.dataLayoutControl1.DataSource = this.DocumentBindingSource;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font")));
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            // additionalInfoLabel
            resources.ApplyResources(this.additionalInfoLabel, "additionalInfoLabel");
            this.additionalInfoLabel.MenuManager = this.ribbon;
            this.additionalInfoLabel.Name = "additionalInfoLabel";
            this.additionalInfoLabel.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.additionalInfoLabel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("additionalInfoLabel.Properties.Buttons"),
                    resources.GetString("additionalInfoLabel.Properties.Buttons1"),
                    (int)resources.GetObject("additionalInfoLabel.Properties.Buttons2"),
                    (bool)resources.GetObject("additionalInfoLabel.Properties.Buttons3"),
                    (bool)resources.GetObject("additionalInfoLabel.Properties.Buttons4"),
                    (bool)resources.GetObject("additionalInfoLabel.Properties.Buttons5"),
                    (DevExpress.XtraEditors.ImageLocation)resources.GetObject("additionalInfoLabel.Properties.Buttons6"),
                    (System.Drawing.Image)resources.GetObject("additionalInfoLabel.Properties.Buttons7"),
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    serializableAppearanceObject1,
                    resources.GetString("additionalInfoLabel.Properties.Buttons8"),
                    resources.GetObject("additionalInfoLabel.Properties.Buttons9"),
                    (DevExpress.Utils.SuperToolTip)resources.GetObject("additionalInfoLabel.Properties.Buttons10"),
                    (bool)resources.GetObject("additionalInfoLabel.Properties.Buttons11")) });
            this.additionalInfoLabel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.additionalInfoLabel.StyleController = this.dataLayoutControl1;
            // CustomerNameTextEdit
            this.CustomerNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DocumentBindingSource, "CustomerName", true));
            resources.ApplyResources(this.CustomerNameTextEdit, "CustomerNameTextEdit");
            this.CustomerNameTextEdit.MenuManager = this.ribbon;
            this.CustomerNameTextEdit.Name = "CustomerNameTextEdit";
            this.CustomerNameTextEdit.Properties.ReadOnly = true;
            this.CustomerNameTextEdit.StyleController = this.dataLayoutControl1;
            // DocumentBindingSource
            this.DocumentBindingSource.DataSource = typeof(DeliveryDocumentContainer);
            // DocumentDateDateEdit
            this.DocumentDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DocumentBindingSource, "DocumentDate", true));
            resources.ApplyResources(this.DocumentDateDateEdit, "DocumentDateDateEdit");
            this.DocumentDateDateEdit.MenuManager = this.ribbon;
            this.DocumentDateDateEdit.Name = "DocumentDateDateEdit";
            this.DocumentDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("DocumentDateDateEdit.Properties.Buttons")) });
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("DocumentDateDateEdit.Properties.CalendarTimeProperties.Buttons")) });
            this.DocumentDateDateEdit.Properties.ReadOnly = true;
            this.DocumentDateDateEdit.StyleController = this.dataLayoutControl1;
            // DocumentNumberTextEdit
            this.DocumentNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DocumentBindingSource, "DocumentNumber", true));
            resources.ApplyResources(this.DocumentNumberTextEdit, "DocumentNumberTextEdit");
            this.DocumentNumberTextEdit.MenuManager = this.ribbon;
            this.DocumentNumberTextEdit.Name = "DocumentNumberTextEdit";
            this.DocumentNumberTextEdit.Properties.ReadOnly = true;
            this.DocumentNumberTextEdit.StyleController = this.dataLayoutControl1;
            // SupplierNameTextEdit
            this.SupplierNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DocumentBindingSource, "SupplierName", true));
            resources.ApplyResources(this.SupplierNameTextEdit, "SupplierNameTextEdit");
            this.SupplierNameTextEdit.MenuManager = this.ribbon;
            this.SupplierNameTextEdit.Name = "SupplierNameTextEdit";
            this.SupplierNameTextEdit.Properties.ReadOnly = true;
            this.SupplierNameTextEdit.StyleController = this.dataLayoutControl1;
            // layoutControlGroup1
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup2 });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1014, 70);
            this.layoutControlGroup1.TextVisible = false;
            // layoutControlGroup2
            this.layoutControlGroup2.AllowDrawBackground = false;
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.ItemForDocumentNumber, this.ItemForSupplierName, this.ItemForDocumentDate, this.ItemForCustomerName, this.layoutControlItem1 });
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(994, 50);
            // ItemForDocumentNumber
            this.ItemForDocumentNumber.Control = this.DocumentNumberTextEdit;
            resources.ApplyResources(this.ItemForDocumentNumber, "ItemForDocumentNumber");
            this.ItemForDocumentNumber.Location = new System.Drawing.Point(0, 0);
            this.ItemForDocumentNumber.Name = "ItemForDocumentNumber";
            this.ItemForDocumentNumber.Size = new System.Drawing.Size(248, 24);
            this.ItemForDocumentNumber.TextSize = new System.Drawing.Size(48, 13);
            // ItemForSupplierName
            this.ItemForSupplierName.Control = this.SupplierNameTextEdit;
            resources.ApplyResources(this.ItemForSupplierName, "ItemForSupplierName");
            this.ItemForSupplierName.Location = new System.Drawing.Point(497, 0);
            this.ItemForSupplierName.Name = "ItemForSupplierName";
            this.ItemForSupplierName.Size = new System.Drawing.Size(248, 24);
            this.ItemForSupplierName.TextSize = new System.Drawing.Size(48, 13);
            // ItemForDocumentDate
            this.ItemForDocumentDate.Control = this.DocumentDateDateEdit;
            resources.ApplyResources(this.ItemForDocumentDate, "ItemForDocumentDate");
            this.ItemForDocumentDate.Location = new System.Drawing.Point(248, 0);
            this.ItemForDocumentDate.Name = "ItemForDocumentDate";
            this.ItemForDocumentDate.Size = new System.Drawing.Size(249, 24);
            this.ItemForDocumentDate.TextSize = new System.Drawing.Size(48, 13);
            // ItemForCustomerName
            this.ItemForCustomerName.Control = this.CustomerNameTextEdit;
            resources.ApplyResources(this.ItemForCustomerName, "ItemForCustomerName");
            this.ItemForCustomerName.Location = new System.Drawing.Point(745, 0);
            this.ItemForCustomerName.Name = "ItemForCustomerName";
            this.ItemForCustomerName.Size = new System.Drawing.Size(249, 24);
            this.ItemForCustomerName.TextSize = new System.Drawing.Size(48, 13);
            // layoutControlItem1
            this.layoutControlItem1.Control = this.additionalInfoLabel;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(994, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // StartupTimer
            this.StartupTimer.Interval = 250;
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // ScanTimer
            this.ScanTimer.Interval = 250;
            this.ScanTimer.Tick += new System.EventHandler(this.ScanTimer_Tick);
            // ScanLinesRefill
            this.ScanLinesRefill.Interval = 250;
            this.ScanLinesRefill.Tick += new System.EventHandler(this.ScanLinesRefill_Tick);
            // colArticleId
            this.colArticleId.FieldName = "ArticleId";
            this.colArticleId.Name = "colArticleId";
            // ReceivingByDocumentScanForm
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "ReceivingByDocumentScanForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReceivingByDocumentScanForm_FormClosing);
            this.Load += new System.EventHandler(this.ReceivingByOrderSimpleForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlBlockItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlBlockItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityCountedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OveralProgresBarEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.additionalInfoLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
