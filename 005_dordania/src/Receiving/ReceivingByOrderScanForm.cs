/*
 * Runs the receiving of one delivery order against a control block kept on the server, through
 * WMS_DocumentControl calls made with the session and role keys. The constructor stores the
 * context and binds the order header, and Load starts StartupTimer; its single tick loads the
 * control block into the upper grid, sets column visibility and starts ScanTimer. Each ScanTimer
 * tick turns the timer off and runs one ScanCycle (barcode dialog, article lookup, quantity or
 * reversal dialog, one-row refresh), which decides whether the timer runs again, so scanning
 * repeats until a dialog is cancelled. The upper grid's current row drives a debounced refresh of
 * the scan lines in the lower grid. Finishing validates, completes the block and shows a receipt,
 * while pausing or any other close pauses the block unless the shared dontPauseControlBlockOnExit
 * flag was set first.
 */
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dordania.Receiving
{
    public partial class ReceivingByOrderScanForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private welnerio.IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        private enolasoapclient.AldedorSvc.WmsWarehouseConfig config;
        private enolasoapclient.AldedorSvc.WmsWarehouseRoleConfig roleConfig;
        private enolasoapclient.AldedorSvc.DeliveryOrderContainer order;
        /// <summary>
        /// Assigned only by LoadControlBlock; nearly every other method dereferences it, so they
        /// depend on a first successful load and must not run before it.
        /// </summary>
        private enolasoapclient.AldedorSvc.DeliveryControlBlockContainer controlBlock;
        /// <summary>
        /// Set to true just before a close that must not send a pause request: after an explicit
        /// pause, after completion, or after a failed load. FormClosing reads it.
        /// </summary>
        private bool dontPauseControlBlockOnExit;
        /// <summary>
        /// Written by CloseControlBlock from the server response and read by CreateReceipt, so the
        /// two must run in that order.
        /// </summary>
        private int deliveryDocumentId;

        /// <summary>
        /// Only builds the controls; every context field stays unset, and the load, scan and close
        /// paths all read them, so only the other constructor prepares a working form.
        /// </summary>
        public ReceivingByOrderScanForm()
        {
            InitializeComponent();
        }

        public ReceivingByOrderScanForm(
            welnerio.IMainForm MainForm,
            enolasoapclient.AldedorSvc.RoleContainer Role,
            enolasoapclient.AldedorSvc.WmsWarehouseConfig Config,
            enolasoapclient.AldedorSvc.WmsWarehouseRoleConfig RoleConfig,
            enolasoapclient.AldedorSvc.DeliveryOrderContainer Document
        )
        {
            this.InitializeComponent();

            // Kept disabled until LoadControlBlock knows the block's extra-SKU policy, so the
            // button cannot be used before controlBlock exists.
            this.btnAddExtraSku.Enabled = false;

            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
            this.roleConfig = RoleConfig;
            this.order = Document;

            // Both lot columns and both expiry columns start hidden; UpdateControls shows them
            // after the load, based on the control block's flags and policies.
            this.colLot.Visible = false;
            this.colLot1.Visible = false;
            this.colExpireDate.Visible = false;
            this.colExpireDate1.Visible = false;

            // Document is dereferenced here and below without a check, so a null order fails in
            // the constructor.
            this.Text = string.Format(
                "WMS - приемане на поръчка за доставка {0} от дата {1} на доставчик {2}",
                Document.DocumentNumber,
                Document.DocumentDate.ToShortDateString(),
                Document.SupplierName
            );

            this.labelWhoAmI.Caption = string.Format(
                "Потребител: {0}, роля: {1}",
                MainForm.GetEmployeeInfo().PersonName,
                Role.Name
            );

            // The read-only header editors in the layout control are bound to this source by field
            // name, so assigning the order fills them.
            this.orderBindingSource.DataSource = Document;

            this.dontPauseControlBlockOnExit = false;
        }

        /// <summary>
        /// Fetches the control block for this order and makes it the form's state. Each failure
        /// case (no response, a server log reporting errors, no block in the response) shows its
        /// message and then throws ControllApiException. Any other exception is logged and
        /// converted to the same type, so callers only need to catch ControllApiException and can
        /// assume the user has already seen the reason. Called once at startup and again after an
        /// extra article is added, each time replacing controlBlock and the grid's data with a
        /// fresh object.
        /// </summary>
        private void LoadControlBlock()
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient proxy = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    //Зареждане на контролен блок
                    enolasoapclient.AldedorSvc.WMS_DocumentControlResponse resultControlBlock = proxy.WMS_DocumentControl(
                        new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.FetchDeliveryControlBlockByRef,
                            DeliveryOrderId = this.order.DeliveryOrderId
                        }
                    );
                    if (resultControlBlock == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new welnerio.Exceptions.ControllApiException();
                    }
                    // A positive result from LogAldedorResponse is treated as a server-side
                    // error, and the log has already been shown to the user.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на контролен блок", resultControlBlock.Log, true) > 0)
                    {
                        throw new welnerio.Exceptions.ControllApiException();
                    }
                    if (resultControlBlock.DeliveryControlBlock == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new welnerio.Exceptions.ControllApiException();
                    }
                    this.controlBlock = resultControlBlock.DeliveryControlBlock;
                    // The grid binds directly to the Items list of the new block, so later edits
                    // to those item objects (see RefillControlBlock) appear in the grid after a
                    // binding reset.
                    this.controlBlockItemsBindingSource.DataSource = this.controlBlock.Items;

                    // The three settings are evaluated independently. The button is hidden only
                    // under SeparateSku, while the group's visibility and the button's enabled
                    // state both require OneSku.
                    this.btnAddExtraSku.Visibility = (controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.SeparateSku) ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
                    this.ribbonPageGroupExtraSku.Visible = (controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.OneSku) ? true : false;

                    this.btnAddExtraSku.Enabled = (controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.OneSku) ? true : false;
                    // Rebuilt on every load because the policies come from the freshly fetched
                    // block.
                    this.RefillAdditionalInfo();
                }
            }
            catch (welnerio.Exceptions.ControllApiException)
            {
                throw;
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw new welnerio.Exceptions.ControllApiException();
            }
        }

        /// <summary>
        /// Builds a one-line policy summary for the header. The &lt;b&gt; tags render because the
        /// label editor has HTML drawing turned on. The extra-lot and extra-expiry fragments stay
        /// empty unless the matching policy is FromReference. The format "{2}{3}" then places the
        /// lot text directly before the next comma. For example, with lots FromReference and expiry
        /// NotSet, the result reads "…, lot text, extra-lot text, expiry text".
        /// </summary>
        private void RefillAdditionalInfo()
        {
            string overcountText = string.Format("Количества в повече: <b>{0}</b>", (this.controlBlock.ReceivingQuantityPolicy == WarehouseReceivingQuantityPolicyTypes.SetOvercount) ? "да" : "не");
            string extraSkuText = string.Format("Артикули в повече: <b>{0}</b>", (this.controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.OneSku) ? "да" : "не");
            // NotSet and FromReference get their own wording, and every other LotOnEnter value
            // falls through to the third text. The expiry line below uses the same three-way
            // choice.
            string lotText = string.Format("Партиди: <b>{0}</b>", (this.controlBlock.LotPolicy == LotOnEnter.NotSet) ? "не се следят" : (this.controlBlock.LotPolicy == LotOnEnter.FromReference) ? "от документа" : "от контрол");
            string extraLotText = "";
            if (this.controlBlock.LotPolicy == LotOnEnter.FromReference)
            {
                extraLotText = string.Format(", партиди в повече: <b>{0}</b>", (this.controlBlock.ReceivingExtraLotPolicy == WarehouseReceivingExtraLotPolicyTypes.NewLot) ? "да" : "не");
            }
            string expiryText = string.Format("Срокове на годност: <b>{0}</b>", (this.controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.NotSet) ? "не се следят" : (this.controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.FromReference) ? "от документа" : "от контрол");
            string extraExpiryText = "";
            if (this.controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.FromReference)
            {
                extraExpiryText = string.Format(", срокове в повече: <b>{0}</b>", (this.controlBlock.ReceivingExtraExpieryPolicy == WarehouseReceivingExtraExpieryPolicyTypes.NewDate) ? "да" : "не");
            }
            this.additionalInfoLabel.Text = string.Format("{0}, {1}, {2}{3}, {4}{5}", overcountText, extraSkuText, lotText, extraLotText, expiryText, extraExpiryText);
        }

        /// <summary>
        /// The upper grid shows a lot column only when the block works with lots and the lot comes
        /// from the document. The scan-lines grid shows its lot column whenever lots are tracked,
        /// because scans carry their own lot. The same rule applies to expiry dates. It runs only
        /// after the startup load, not after the reload in AddExtraSkuItem.
        /// </summary>
        private void UpdateControls()
        {
            if (this.controlBlock.WorksWithLot == true)
            {
                if (this.controlBlock.LotPolicy == LotOnEnter.FromReference)
                {
                    this.colLot.Visible = true;
                }
                else
                {
                    this.colLot.Visible = false;
                }
                this.colLot1.Visible = true;
            }
            else
            {
                this.colLot.Visible = false;
                this.colLot1.Visible = false;
            }
            if (this.controlBlock.WorksWithExpieryDates == true)
            {
                if (this.controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.FromReference)
                {
                    this.colExpireDate.Visible = true;
                }
                else
                {
                    this.colExpireDate.Visible = false;
                }
                this.colExpireDate1.Visible = true;
            }
            else
            {
                this.colExpireDate.Visible = false;
                this.colExpireDate1.Visible = false;
            }
        }

        /// <summary>
        /// Refreshes one article's row after a quantity was entered or reversed. It fetches the
        /// whole control block again but copies only four counters into the existing item object,
        /// so the grid keeps the same row objects and only their values change. If the article is
        /// not in the local list, if any server check fails, or if the fresh block lacks it,
        /// nothing is changed. Errors are logged and swallowed, so callers such as ExecNormalForm
        /// still return true after a failed refresh.
        /// </summary>
        private void RefillControlBlock(enolasoapclient.AldedorSvc.ArticleContainer Article)
        {
            try
            {
                enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer currentItem = (from p in this.controlBlock.Items where p.ArticleId == Article.ArticleId select p).FirstOrDefault();
                if (currentItem == null)
                {
                    return;
                }

                using (enolasoapclient.AldedorSvc.IenolasvcClient proxy = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    //Опресняване на контролен блок
                    enolasoapclient.AldedorSvc.WMS_DocumentControlResponse resultControlBlock = proxy.WMS_DocumentControl(
                        new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.FetchDeliveryControlBlockByRef,
                            DeliveryOrderId = this.order.DeliveryOrderId
                        }
                    );
                    if (resultControlBlock == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на контролния блок", resultControlBlock.Log, true) > 0)
                    {
                        return;
                    }
                    if (resultControlBlock.DeliveryControlBlock == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer updatedItem = (from p in resultControlBlock.DeliveryControlBlock.Items where p.ArticleId == currentItem.ArticleId select p).FirstOrDefault();
                    if (updatedItem == null)
                    {
                        return;
                    }

                    currentItem.QuantityCounted = updatedItem.QuantityCounted;
                    currentItem.QuantityLeft = updatedItem.QuantityLeft;
                    currentItem.IsCounted = updatedItem.IsCounted;
                    currentItem.IsOvercounted = updatedItem.IsOvercounted;
                    // ResetBindings(false) makes the grid re-read values without treating the
                    // schema as changed. This is needed because the item objects were modified
                    // directly rather than through the binding source.
                    this.controlBlockItemsBindingSource.ResetBindings(false);

                    // Processes pending window messages so the updated row repaints before control
                    // returns to the scan loop.
                    Application.DoEvents();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }

        /// <summary>
        /// Shows overall progress as counted against ordered, summed over all rows. If more was
        /// counted than ordered, the bar turns solid red at 100. Otherwise it uses a green gradient
        /// at the truncated percentage, for example 2 of 3 gives 66.66 and displays 66. Any
        /// exception, including a null Items list, is swallowed and the bar keeps its previous
        /// state.
        /// </summary>
        private void CalculateOveralProgress()
        {
            try
            {
                decimal totalOrdered = this.controlBlock.Items.Sum(s => s.QuantityDocument);
                decimal totalCounted = this.controlBlock.Items.Sum(s => s.QuantityCounted);
                // This test runs before the division. With 0 ordered and 5 counted the red branch
                // is taken and no division happens; the division only sees a zero total when
                // nothing has been counted either.
                if (totalOrdered < totalCounted)
                {
                    this.OveralProgresBarEdit.StartColor = System.Drawing.Color.Red;
                    this.OveralProgresBarEdit.EndColor = System.Drawing.Color.Red;
                    this.OveralProgresBar.EditValue = 100;
                }
                else
                {
                    this.OveralProgresBarEdit.StartColor = System.Drawing.Color.FromArgb(57, 230, 0);
                    this.OveralProgresBarEdit.EndColor = System.Drawing.Color.FromArgb(217, 255, 204);

                    decimal percentCounted = 0.0M;
                    // Worked example: 30 ordered in total and 12 counted gives 12 / 30 * 100 = 40.
                    // With nothing ordered totalOrdered is zero, the division throws, and the empty catch
                    // below leaves the bar as it was.
                    percentCounted = totalCounted / totalOrdered * 100.0M;

                    // The cast truncates toward zero rather than rounding.
                    this.OveralProgresBar.EditValue = (int)percentCounted;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Loads the full article record needed by the quantity dialogs. Unlike the control-block
        /// calls, it checks neither the response nor its log, so any failure surfaces as an
        /// exception in the caller, where ExecNormalForm's catch logs it.
        /// </summary>
        private enolasoapclient.AldedorSvc.ArticleContainer GetArticleById(int ArticleId)
        {
            using (enolasoapclient.AldedorSvc.IenolasvcClient proxy = new enolasoapclient.AldedorSvc.IenolasvcClient())
            {
                enolasoapclient.AldedorSvc.ACC_ArticleControlResponse resultArticle = proxy.ACC_ArticleControl(
                    new enolasoapclient.AldedorSvc.ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ArticleControlCommandsTypes.FetchArticleById,
                        ArticleId = ArticleId
                    }
                );
                return resultArticle.Article;
            }
        }

        /// <summary>
        /// Asks the server to pause the loaded block by its id. It follows the same contract as
        /// LoadControlBlock: every failure ends in ControllApiException after the user has been
        /// shown the reason.
        /// </summary>
        private void PauseControlBlock()
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient proxy = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    //Прекъсване на контролен блок
                    enolasoapclient.AldedorSvc.WMS_DocumentControlResponse resultControlBlock = proxy.WMS_DocumentControl(
                        new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.PauseDeliveryControlBlock,
                            DeliveryControlBlockId = this.controlBlock.DeliveryControlBlockId
                        }
                    );
                    if (resultControlBlock == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new welnerio.Exceptions.ControllApiException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Прекъсване на контролен блок", resultControlBlock.Log, true) > 0)
                    {
                        throw new welnerio.Exceptions.ControllApiException();
                    }
                }
            }
            catch (welnerio.Exceptions.ControllApiException)
            {
                throw;
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw new welnerio.Exceptions.ControllApiException();
            }
        }

        /// <summary>
        /// Completes the block on the server and keeps the returned delivery document id for
        /// CreateReceipt. If completion fails, it throws ControllApiException before touching
        /// deliveryDocumentId.
        /// </summary>
        private void CloseControlBlock()
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient proxy = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    //Край на контролен блок
                    enolasoapclient.AldedorSvc.WMS_DocumentControlResponse resultControlBlock = proxy.WMS_DocumentControl(
                        new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.CompleteDeliveryControlBlock,
                            DeliveryControlBlockId = this.controlBlock.DeliveryControlBlockId
                        }
                    );
                    if (resultControlBlock == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new welnerio.Exceptions.ControllApiException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Край на приемането", resultControlBlock.Log, true) > 0)
                    {
                        throw new welnerio.Exceptions.ControllApiException();
                    }
                    this.deliveryDocumentId = resultControlBlock.DeliveryDocumentId;
                }
            }
            catch (welnerio.Exceptions.ControllApiException)
            {
                throw;
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw new welnerio.Exceptions.ControllApiException();
            }
        }

        /// <summary>
        /// Relies on deliveryDocumentId already being set by a successful CloseControlBlock in the
        /// same processing step.
        /// </summary>
        private void CreateReceipt()
        {
            DeliveryPaperDocumentsController xdpdc = new DeliveryPaperDocumentsController(mainForm, role, config);
            xdpdc.CreateAndDisplayStockReceipt(this.deliveryDocumentId, true, true);
        }

        /// <summary>
        /// Checks the counted quantities before completion, in this order: the total is nonzero
        /// (error), no row is negative (error), rows left at zero (ask for confirmation), rows
        /// partly counted (ask for confirmation). Because the total check comes first, counts of 5
        /// and -5 stop on the zero-total message rather than the negative one. Counts {5, 0}
        /// against document quantities {5, 3} trigger only the zero-row question, since the partial
        /// test requires a count above zero. Overcounted rows are not checked here.
        /// </summary>
        private bool ValidateControlBlock()
        {
            // Commits any cell edit still open in the grid so the sums below see the latest
            // values.
            this.ControlBlockItemsView.CloseEditor();
            this.ControlBlockItemsView.UpdateCurrentRow();

            if (this.controlBlock.Items == null)
            {
                // A block without items gets an empty list, which then fails the zero-total check
                // below instead of throwing.
                this.controlBlock.Items = new List<enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer>();
            }

            if (this.controlBlock.Items.Sum(sm => sm.QuantityCounted) == 0.0M)
            {
                mainForm.GetLogger().LogError("Не е въведено количество по нито един ред от документа. Трябва да има поне един попълнен ред от документа.", true);
                return false;
            }

            if (this.controlBlock.Items.Where(s => (s.QuantityCounted < 0.0M)).Count() > 0)
            {
                mainForm.GetLogger().LogError("Документа съдържа редове с отрицателни количества. Всички количества по документа трябва да са положителни.", true);
                return false;
            }

            if (this.controlBlock.Items.Where(s => (s.QuantityCounted == 0.0M)).Count() > 0)
            {
                string lv = "Документа съдържа редове с нулеви количества. Моля потвърдете верността на въведените данни.";
                mainForm.GetLogger().LogWarning(lv, false);
                if (DevExpress.XtraEditors.XtraMessageBox.Show(lv, "Приемане", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    mainForm.GetLogger().LogInfo("Не е потвърдено", false);
                    return false;
                }
                else
                {
                    mainForm.GetLogger().LogInfo("Потвърдено", false);
                }
            }

            if (this.controlBlock.Items.Where(s => (s.QuantityCounted > 0.0M && s.QuantityCounted < s.QuantityDocument)).Count() > 0)
            {
                string lv = "Документа съдържа редове с преброени количества по-малки от количествата по документа. Моля потвърдете верността на въведените данни.";
                mainForm.GetLogger().LogWarning(lv, false);
                if (DevExpress.XtraEditors.XtraMessageBox.Show(lv, "Приемане", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    mainForm.GetLogger().LogInfo("Не е потвърдено", false);
                    return false;
                }
                else
                {
                    mainForm.GetLogger().LogInfo("Потвърдено", false);
                }
            }

            return true;
        }

        /// <summary>
        /// Loads the individual scan lines of the article in the upper grid's current row into the
        /// lower grid. The lower grid is replaced only on a complete, error-free response. On any
        /// failure it keeps the lines it already showed, and the error is logged rather than
        /// thrown.
        /// </summary>
        private void RefillScanItems()
        {
            try
            {
                enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer currentItem =
                    this.controlBlockItemsBindingSource.Current as enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer;
                if (currentItem == null)
                {
                    return;
                }

                using (enolasoapclient.AldedorSvc.IenolasvcClient proxy = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    //Опресняване на сканираните редове
                    enolasoapclient.AldedorSvc.WMS_DocumentControlResponse resultScanLines = proxy.WMS_DocumentControl(
                        new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.FetchDeliveryControlBlockScanItems,
                            DeliveryControlBlockId = this.controlBlock.DeliveryControlBlockId,
                            ArticleId = currentItem.ArticleId
                        }
                    );
                    if (resultScanLines == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на сканираните редове", resultScanLines.Log, true) > 0)
                    {
                        return;
                    }
                    if (resultScanLines.DeliveryScanItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }
                    this.scanItemsBindingSource.DataSource = resultScanLines.DeliveryScanItems;
                    Application.DoEvents();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }

        /// <summary>
        /// Runs one scan step. The barcode dialog returns OK for a normal scan, Abort to switch to
        /// reversal (a second dialog then asks for the barcode), and Cancel to stop. Each exit path
        /// decides whether ScanTimer runs again. Cancel and any unhandled dialog result leave it
        /// off, so scanning stops until the start button is pressed. Lookup failures re-enable it,
        /// so the next tick opens the barcode dialog again.
        /// </summary>
        private void ScanCycle()
        {
            try
            {
                DialogResult result;
                string barcode;
                using (ReceivingScanForm f = new ReceivingScanForm())
                {
                    result = f.ShowDialog();
                    // A missing barcode becomes an empty string, leaving the article lookup to
                    // reject it.
                    barcode = f.Barcode ?? "";
                }
                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                else if (result == System.Windows.Forms.DialogResult.Abort)
                {
                    using (ReceivingScanStornoForm f2 = new ReceivingScanStornoForm())
                    {
                        result = f2.ShowDialog();
                        barcode = f2.Barcode ?? "";
                        if (result == System.Windows.Forms.DialogResult.OK)
                        {
                            enolasoapclient.AldedorSvc.ArticleContainer article = new WmsWarehouseService(mainForm, role).GetArticleByBarcode(this.roleConfig.WarehouseGroupId, barcode);

                            // The article must already be a row of the loaded block; scanning an
                            // article that is not on the order shows its code and name and resumes
                            // scanning.
                            enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer cbItem = (from p in this.controlBlock.Items where p.ArticleId == article.ArticleId select p).FirstOrDefault();

                            if (cbItem == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Артикул {0} - {1} не присъства в документа", article.Code, article.Name), "Сканиране", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                this.ScanTimer.Enabled = true;
                                return;
                            }

                            // Moving the grid to the scanned row only serves display, so any
                            // failure here is ignored and the dialog still opens.
                            try
                            {
                                int rowHandle = this.ControlBlockItemsView.LocateByValue("ArticleId", article.ArticleId);
                                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                                {
                                    this.ActiveControl = this.ControlBlockItemsGrid;
                                    this.ControlBlockItemsView.FocusedRowHandle = rowHandle;
                                    this.ControlBlockItemsView.MakeRowVisible(rowHandle);
                                }
                            }
                            catch { }

                            // Scanning resumes only if the reversal dialog was confirmed; closing
                            // it any other way stops the loop.
                            this.ScanTimer.Enabled = this.ExecStornoForm(article, cbItem);
                        }
                        else
                        {
                            // A cancelled reversal barcode dialog goes back to normal scanning
                            // instead of stopping.
                            this.ScanTimer.Enabled = true;
                        }
                    }
                }
                else if (result == System.Windows.Forms.DialogResult.OK)
                {
                    enolasoapclient.AldedorSvc.ArticleContainer article = new WmsWarehouseService(mainForm, role).GetArticleByBarcode(this.roleConfig.WarehouseGroupId, barcode);

                    enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer cbItem = (from p in this.controlBlock.Items where p.ArticleId == article.ArticleId select p).FirstOrDefault();

                    if (cbItem == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Артикул {0} - {1} не присъства в документа", article.Code, article.Name), "Сканиране", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.ScanTimer.Enabled = true;
                        return;
                    }

                    try
                    {
                        int rowHandle = this.ControlBlockItemsView.LocateByValue("ArticleId", article.ArticleId);
                        if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                        {
                            this.ActiveControl = this.ControlBlockItemsGrid;
                            this.ControlBlockItemsView.FocusedRowHandle = rowHandle;
                            this.ControlBlockItemsView.MakeRowVisible(rowHandle);
                        }
                    }
                    catch { }

                    // The return value decides the loop: OK, or a confirmed reversal reached
                    // through Abort, keeps scanning, and anything else stops it.
                    this.ScanTimer.Enabled = this.ExecNormalForm(cbItem);
                }
            }
            catch (welnerio.Services.ServiceException)
            {
                // Lookup errors from WmsWarehouseService are not logged here; the loop simply
                // restarts with a new barcode prompt.
                this.ScanTimer.Enabled = true;
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
                this.ScanTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Used for double-click and Enter on the upper grid. It acts on the current row and does
        /// nothing without one. Its result is ignored by those callers, so manual entry never
        /// starts or stops ScanTimer.
        /// </summary>
        private bool ExecNormalForm()
        {
            enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer item = this.controlBlockItemsBindingSource.Current as enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer;
            if (item == null)
            {
                return false;
            }
            else
            {
                return ExecNormalForm(item);
            }
        }

        /// <summary>
        /// Opens the quantity entry dialog that matches the row's tracking: lot and expiry together
        /// take precedence, then lot only, then expiry only, then plain quantity. OK refreshes the
        /// row and returns true. Abort from the entry dialog switches to the matching reversal
        /// dialog for the same article and returns its outcome. Any other result, or an exception
        /// such as a failed article fetch, returns false after logging.
        /// </summary>
        private bool ExecNormalForm(enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer item)
        {
            try
            {
                enolasoapclient.AldedorSvc.ArticleContainer Article = GetArticleById(item.ArticleId);

                DialogResult result = DialogResult.None;
                if (item.HasLot == true && item.HasExpieryDate == true)
                {
                    using (ReceivingEnterQuantityLotExpireForm f = new ReceivingEnterQuantityLotExpireForm(mainForm, role, this.controlBlock, Article))
                    {
                        result = f.ShowDialog();
                    }
                }
                else if (item.HasLot == true)
                {
                    using (ReceivingEnterQuantityLotForm f = new ReceivingEnterQuantityLotForm(mainForm, role, this.controlBlock, Article))
                    {
                        result = f.ShowDialog();
                    }
                }
                else if (item.HasExpieryDate == true)
                {
                    using (ReceivingEnterQuantityExpireForm f = new ReceivingEnterQuantityExpireForm(mainForm, role, this.controlBlock, Article))
                    {
                        result = f.ShowDialog();
                    }
                }
                else
                {
                    using (ReceivingEnterQuantityForm f = new ReceivingEnterQuantityForm(mainForm, role, this.controlBlock, Article))
                    {
                        result = f.ShowDialog();
                    }
                }

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    this.RefillControlBlock(Article);
                    return true;
                }
                else if (result == System.Windows.Forms.DialogResult.Abort)
                {
                    return this.ExecStornoForm(Article, item);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("ReceivingByOrderScanForm.ExecNormalForm", ex, true);
            }
            return false;
        }

        /// <summary>
        /// Opens the reversal counterpart of the entry dialog, chosen by the same lot and expiry
        /// precedence as ExecNormalForm. Only OK refreshes the row and returns true; cancellation
        /// and exceptions return false, and exceptions are logged.
        /// </summary>
        private bool ExecStornoForm(enolasoapclient.AldedorSvc.ArticleContainer Article, enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer ControlBlockItem)
        {
            try
            {
                DialogResult result = DialogResult.None;
                if (ControlBlockItem.HasLot == true && ControlBlockItem.HasExpieryDate == true)
                {
                    using (ReceivingEnterQuantityLotExpireStornoForm f3 = new ReceivingEnterQuantityLotExpireStornoForm(mainForm, role, this.controlBlock, Article))
                    {
                        result = f3.ShowDialog();
                    }
                }
                else if (ControlBlockItem.HasLot == true)
                {
                    using (ReceivingEnterQuantityLotStornoForm f3 = new ReceivingEnterQuantityLotStornoForm(mainForm, role, this.controlBlock, Article))
                    {
                        result = f3.ShowDialog();
                    }
                }
                else if (ControlBlockItem.HasExpieryDate == true)
                {
                    using (ReceivingEnterQuantityExpireStornoForm f3 = new ReceivingEnterQuantityExpireStornoForm(mainForm, role, this.controlBlock, Article))
                    {
                        result = f3.ShowDialog();
                    }
                }
                else
                {
                    using (ReceivingEnterQuantityStornoForm f3 = new ReceivingEnterQuantityStornoForm(mainForm, role, this.controlBlock, Article))
                    {
                        result = f3.ShowDialog();
                    }
                }

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    this.RefillControlBlock(Article);
                    return true;
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
            return false;
        }

        /// <summary>
        /// Adds an article that is not on the order to the block on the server, then reloads the
        /// whole block so the new row appears in the grid. Server errors stop before the reload.
        /// The ControllApiException from LoadControlBlock is swallowed because that method has
        /// already shown its error; the form then keeps its previous block.
        /// </summary>
        private void AddExtraSkuItem(int ArticleId)
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient proxy = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    //Добавяне на артикул
                    enolasoapclient.AldedorSvc.WMS_DocumentControlResponse resultAddExtraSku = proxy.WMS_DocumentControl(
                        new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.AddDeliveryControlBlockNewArticle,
                            DeliveryControlBlockId = this.controlBlock.DeliveryControlBlockId,
                            ArticleId = ArticleId
                        }
                    );
                    if (resultAddExtraSku == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на артикул", resultAddExtraSku.Log, true) > 0)
                    {
                        return;
                    }
                }

                this.LoadControlBlock();
            }
            catch (welnerio.Exceptions.ControllApiException)
            {

            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }

        private void ReceivingByOrderSimpleForm_Load(object sender, EventArgs e)
        {
            // The server load is left to StartupTimer's first tick, so it runs after Load returns
            // rather than inside it.
            this.StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Turning the timer off first makes the startup work run only once.
            this.StartupTimer.Enabled = false;
            try
            {
                this.LoadControlBlock();
                this.UpdateControls();

                this.ScanTimer.Enabled = true;
            }
            catch (welnerio.Exceptions.ControllApiException)
            {
                // A failed load has already shown its error, and the flag skips the pause request
                // that FormClosing would otherwise send for a block that never loaded.
                this.dontPauseControlBlockOnExit = true;
                this.Close();
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                // The flag is not set on this path, so FormClosing still tries to pause the block.
                this.Close();
            }
        }

        /// <summary>
        /// Fires whenever the upper grid's current item changes. Progress is recalculated at once,
        /// but the scan-line fetch is debounced. Turning the timer off and on restarts its 250 ms
        /// wait, so three row moves within 200 ms send only one request, for the last row.
        /// </summary>
        private void ControlBlockItemsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            this.CalculateOveralProgress();

            this.ScanLinesRefill.Enabled = false;
            this.ScanLinesRefill.Enabled = true;
        }

        private void ScanLinesRefill_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer stays off until the next current-row change restarts it.
            this.ScanLinesRefill.Enabled = false;

            this.RefillScanItems();
        }

        private void BtnPauseOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.PauseControlBlock();
                // The flag is set only after the pause succeeded, so FormClosing does not pause
                // the block a second time. If the pause fails, the form stays open.
                this.dontPauseControlBlockOnExit = true;
                this.Close();
            }
            catch (welnerio.Exceptions.ControllApiException)
            {

            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }

        private void BtnProcessOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A failed check or a declined confirmation leaves the form open and the block
                // untouched.
                if (this.ValidateControlBlock() == false)
                {
                    return;
                }
                this.CloseControlBlock();
                this.CreateReceipt();
                // Completion has already been sent, so closing must not pause the block.
                this.dontPauseControlBlockOnExit = true;
                this.Close();
            }
            catch (welnerio.Exceptions.ControllApiException)
            {

            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }

        private void BtnStartScanner_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Restarts the scan loop, for example after the barcode dialog was cancelled.
            this.ScanTimer.Enabled = true;
        }

        private void ScanTimer_Tick(object sender, EventArgs e)
        {
            // The timer is turned off before the modal dialogs open. Window timers keep ticking
            // inside a modal message loop, so leaving it on would stack further scan cycles.
            // ScanCycle turns it back on when scanning should continue.
            this.ScanTimer.Enabled = false;
            this.ScanCycle();
        }

        private void ReceivingByOrderScanForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes that follow a pause, a completion or a failed load skip the pause request.
            if (this.dontPauseControlBlockOnExit == true)
            {
                return;
            }
            try
            {
                // The pause runs on every other close, including the window's close button. Its
                // failures are swallowed or logged, and e.Cancel is never set, so the form always
                // closes.
                this.PauseControlBlock();
            }
            catch (welnerio.Exceptions.ControllApiException)
            {

            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }

        private void ControlBlockItemsView_DoubleClick(object sender, EventArgs e)
        {
            this.ExecNormalForm();
        }

        private void ControlBlockItemsView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the same entry dialog as a double-click.
            if (e.KeyCode == Keys.Return)
            {
                this.ExecNormalForm();
            }
        }

        private void btnAddExtraSku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The list passed to the dialog holds every article already on the block, so only
            // articles not yet on the order can be picked. The button is enabled only under the
            // OneSku policy.
            using (dordania.AdditionalForms.ArticleSelectForm f = new AdditionalForms.ArticleSelectForm(this.mainForm, this.role, this.roleConfig))
            {
                f.ExcludeArticles((from s in this.controlBlock.Items select s.ArticleId).ToList());
                if (f.ShowDialog() == DialogResult.OK)
                {
                    enolasoapclient.AldedorSvc.InventoryItemContainer article = f.GetSelectedArticle();
                    if (
                        DevExpress.XtraEditors.XtraMessageBox.Show
                        (
                            string.Format
                            (
                                "Избрахте добавяне на артикул {0} - {1} към поръчка за доставка {2} от дата {3} на доставчик {4}. Моля потвърдете.",
                                article.ArticleCode,
                                article.ArticleName,
                                order.DocumentNumber,
                                order.DocumentDate.ToString("dd/MM/yyyy"),
                                order.SupplierName
                            ),
                            "Добавяне на артикул",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question
                        )
                        == DialogResult.Yes
                    )
                    {
                        // Runs only after the user confirms; AddExtraSkuItem then refreshes the
                        // grid from the server.
                        AddExtraSkuItem(article.ArticleId);
                    }
                }
            }
        }
    }
}
