/*
 * Receives one delivery order against a control block held by the WMS service. After Load, a
 * startup timer asks the service to create that block, binds its items to the upper grid and arms
 * a scan timer. Each scan tick opens a barcode dialog, resolves the article and opens an entry or
 * reversal dialog chosen by the item's lot and expiry flags. Only that item's counts are then
 * copied back from a fresh service response. Moving the current row recomputes overall progress
 * and, after a short debounce, reloads the lower grid of scan records for that article. Finishing
 * validates, closes the block into a document and prints a receipt; any other close pauses the
 * block unless dontPauseControlBlockOnExit was set first.
 */
namespace dordania.Receiving
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using enolasoapclient.AldedorSvc;
    using dordania.AdditionalForms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Most of the working state sits in controlBlock. The constructor only stores context, and the
    /// form does not call the service until StartupTimer fires after Load.
    /// </summary>
    public class ReceivingByOrderScanAndPutawayForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Supplies the session key for every request, plus the logger and employee info used in
        /// messages and in the status bar.
        /// </summary>
        private welnerio.IMainForm mainForm;
        IContainer components;
        /// <summary>
        /// Its Key is sent as RoleKey in every service request, and it is passed on to every child
        /// dialog.
        /// </summary>
        private enolasoapclient.AldedorSvc.RoleContainer role;
        /// <summary>
        /// Only read by CreateReceipt, which hands it to DeliveryPaperDocumentsController.
        /// </summary>
        private enolasoapclient.AldedorSvc.WmsWarehouseConfig config;
        /// <summary>
        /// Supplies WarehouseGroupId, which scopes barcode lookups, and is passed to the article
        /// selection dialog.
        /// </summary>
        private enolasoapclient.AldedorSvc.WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// The order being received. Its DeliveryOrderId is what the control block is created from,
        /// and it is the data source of the header text boxes.
        /// </summary>
        private enolasoapclient.AldedorSvc.DeliveryOrderContainer order;
        /// <summary>
        /// Null until LoadControlBlock succeeds. Most methods dereference it without a check, so
        /// they rely on the startup load having completed.
        /// </summary>
        private enolasoapclient.AldedorSvc.DeliveryControlBlockContainer controlBlock;
        /// <summary>
        /// Set to true just before Close on every path where the block was already paused, was
        /// closed into a document, or never loaded. FormClosing then skips PauseControlBlock.
        /// </summary>
        private bool dontPauseControlBlockOnExit;
        /// <summary>
        /// Written by CloseControlBlock from the service response and read by CreateReceipt. It
        /// stays 0 until the block has been closed.
        /// </summary>
        private int deliveryDocumentId;

        /// <summary>
        /// Builds the controls only. Every context field stays unset, so the rest of the form's
        /// logic relies on the five-argument constructor.
        /// </summary>
        public ReceivingByOrderScanAndPutawayForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the context and prepares the header. It makes no service call; the control block
        /// is loaded later by StartupTimer_Tick.
        /// </summary>
        public ReceivingByOrderScanAndPutawayForm(welnerio.IMainForm MainForm,
            enolasoapclient.AldedorSvc.RoleContainer Role,
            enolasoapclient.AldedorSvc.WmsWarehouseConfig Config,
            enolasoapclient.AldedorSvc.WmsWarehouseRoleConfig RoleConfig,
            enolasoapclient.AldedorSvc.DeliveryOrderContainer Document)
        {
            this.InitializeComponent();

            // The extra-SKU button stays disabled until LoadControlBlock finds the block's
            // extra-SKU policy set to Allow.
            this.btnAddExtraSku.Enabled = false;

            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
            this.roleConfig = RoleConfig;
            this.order = Document;

            // The lot and expiry columns of both grids start hidden. UpdateControls decides their
            // visibility once the block's settings are known.
            this.colLot.Visible = false;
            this.colLot1.Visible = false;
            this.colExpireDate.Visible = false;
            this.colExpireDate1.Visible = false;

            // The window title is built from the order's number, its short date and the supplier
            // name.
            this.Text = string.Format("WMS - приемане и подреждане на поръчка за доставка {0} от дата {1} на доставчик {2}",
                Document.DocumentNumber,
                Document.DocumentDate.ToShortDateString(),
                Document.SupplierName
                );

            // The status bar label shows the logged-in person's name and the role name.
            this.labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}",
                MainForm.GetEmployeeInfo().PersonName,
                Role.Name
                );
            // Binding the order object fills the read-only number, date, supplier and customer
            // fields in the header layout.
            this.OrderBindingSource.DataSource = Document;
            // Starting false means an ordinary close of the form pauses the control block on the
            // server.
            this.dontPauseControlBlockOnExit = false;
        }

        /// <summary>
        /// Asks the service to create the order's receive control block with
        /// CreateNewReceiveControlBlockByStandardLot. It then stores the block, binds its items,
        /// applies the extra-SKU policy to the ribbon and rebuilds the policy label. Every failure
        /// is logged and leaves as ControllApiException, which is the only exception
        /// StartupTimer_Tick and AddExtraSkuItem catch from it.
        /// </summary>
        private void LoadControlBlock()
        {
            try
            {
                // A new client is created for each call and disposed by the using block, so no
                // connection outlives the request.
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl(new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.CreateNewReceiveControlBlockByStandardLot,
                        DeliveryOrderId = this.order.DeliveryOrderId
                    });

                    // There are three failure checks, in this order: no response, a response log
                    // that LogAldedorResponse reports with a positive count, and a response
                    // without a control block. Each one aborts before controlBlock is touched, so
                    // the previous block stays in place.
                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(
                            welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),
                            true);
                        throw new welnerio.Exceptions.ControllApiException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на контролен блок", response.Log, true) > 0)
                    {
                        throw new welnerio.Exceptions.ControllApiException();
                    }

                    if (response.DeliveryControlBlock == null)
                    {
                        this.mainForm.GetLogger().LogError(
                            welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),
                            true);
                        throw new welnerio.Exceptions.ControllApiException();
                    }

                    // The whole block is replaced, not merged. After AddExtraSkuItem this also
                    // brings in the newly added item.
                    this.controlBlock = response.DeliveryControlBlock;

                    this.controlBlockItemsBindingSource.DataSource = this.controlBlock.Items;

                    // Deny hides the button entirely. Any other policy leaves it visible, but only
                    // Allow both enables it and shows its ribbon group.
                    this.btnAddExtraSku.Visibility = controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.Deny ?
                        DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

                    this.ribbonPageGroupExtraSku.Visible = controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.Allow;
                    this.btnAddExtraSku.Enabled = controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.Allow;

                    // The policy text is rebuilt from the block just loaded, so it always matches
                    // the current block.
                    RefillAdditionalInfo();
                }
            }
            catch (welnerio.Exceptions.ControllApiException)
            {
                throw;
            }
            catch (Exception exc)
            {
                this.mainForm.GetLogger().LogException(
                    welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message),
                    exc,
                    true);

                throw new welnerio.Exceptions.ControllApiException();
            }
        }

        /// <summary>
        /// Builds the HTML-marked policy summary shown in additionalInfoLabel, which has
        /// AllowHtmlDraw turned on so the &lt;b&gt; tags render. Lot and expiry each have three
        /// texts: DontCare, InheritedFromDocument, and every other value, shown as taken from the
        /// control.
        /// </summary>
        private void RefillAdditionalInfo()
        {
            var qprLabel = string.Format("Количества в повече: <b>{0}</b>",
                this.controlBlock.ReceivingQuantityPolicy == WarehouseReceivingQuantityPolicyTypes.Allow ? "да" : "не");

            var escLabel = string.Format("Артикули в повече: <b>{0}</b>",
                this.controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.Allow ? "да" : "не");

            var lotLabel = string.Format("Партиди: <b>{0}</b>",
                this.controlBlock.LotPolicy == LotOnEnter.DontCare ? "не се следят" :
                this.controlBlock.LotPolicy == LotOnEnter.InheritedFromDocument ? "от документа" : "от контрол");

            // The extra-lot part is only filled when lots come from the document. It carries its
            // own leading comma, which is why the final format has {2}{3} with no separator
            // between them.
            var elpLabel = string.Empty;

            if (this.controlBlock.LotPolicy == LotOnEnter.InheritedFromDocument)
            {
                elpLabel = string.Format(", партиди в повече: <b>{0}</b>",
                    this.controlBlock.ReceivingExtraLotPolicy == WarehouseReceivingExtraLotPolicyTypes.Allow ? "да" : "не");
            }

            // The expiry text follows the same three-way rule as the lot text.
            var expLabel = string.Format("Срокове на годност: <b>{0}</b>",
                this.controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.DontCare ? "не се следят" :
                this.controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.InheritedFromDocument ? "от документа" : "от контрол");

            var eepLabel = string.Empty;

            // The same optional suffix rule as for lots. With expiry set to DontCare, {5} is empty
            // and the label ends right after the expiry text.
            if (this.controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.InheritedFromDocument)
            {
                eepLabel = string.Format(", срокове в повече: <b>{0}</b>",
                    this.controlBlock.ReceivingExtraExpieryPolicy == WarehouseReceivingExtraExpieryPolicyTypes.Allow ? "да" : "не");
            }

            // Example: lots DontCare and expiry InheritedFromDocument with extra expiry Allow give
            // quantity, SKU, the bare lot text, then the expiry text followed directly by its
            // extra-expiry suffix.
            this.additionalInfoLabel.Text = string.Format("{0}, {1}, {2}{3}, {4}{5}",
                qprLabel,
                escLabel,
                lotLabel,
                elpLabel,
                expLabel,
                eepLabel);
        }

        /// <summary>
        /// Applies the block's lot and expiry settings to the grid columns. In the item grid the
        /// lot and expiry columns show only when the block works with that attribute and takes it
        /// from the document. In the scan grid they show whenever the block works with it. It runs
        /// once, after the startup load.
        /// </summary>
        private void UpdateControls()
        {
            // When WorksWithLot is false, both lot columns are hidden whatever LotPolicy says.
            if (this.controlBlock.WorksWithLot)
            {
                if (this.controlBlock.LotPolicy == LotOnEnter.InheritedFromDocument)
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

            // Expiry uses the same two-level rule as lots, through colExpireDate and
            // colExpireDate1.
            if (this.controlBlock.WorksWithExpieryDates)
            {
                if (this.controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.InheritedFromDocument)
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
        /// Refreshes the counts of one row after an entry or reversal dialog. It requests a block
        /// with the same create command used at startup, then copies four count fields from the
        /// matching item into the local item. Other rows and fields are left as they are. Failures
        /// are logged or ignored, and the row keeps its old values.
        /// </summary>
        private void RefillControlBlock(enolasoapclient.AldedorSvc.ArticleContainer Article)
        {
            try
            {
                // An article that has no item in the local block returns before any service call
                // is made.
                var currentItem = this.controlBlock.Items.Where(p => p.ArticleId == Article.ArticleId).FirstOrDefault();

                if (currentItem == null)
                {
                    return;
                }

                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl(new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.CreateNewReceiveControlBlockByStandardLot,
                        DeliveryOrderId = this.order.DeliveryOrderId
                    });

                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(
                            welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),
                            true);
                        // The null response, a logged error and a missing block are each only
                        // logged here, not thrown, because callers treat a refresh failure as
                        // non-fatal.
                        return;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Опресняване на контролния блок", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.DeliveryControlBlock == null)
                    {
                        this.mainForm.GetLogger().LogError(
                            welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),
                            true);
                        return;
                    }

                    // Items are matched by ArticleId with FirstOrDefault. If an article appeared
                    // in several items, only the first one in each list would be matched.
                    var refilledItem = response.DeliveryControlBlock.Items.Where(p => p.ArticleId == currentItem.ArticleId).FirstOrDefault();

                    if (refilledItem == null)
                    {
                        return;
                    }

                    // Copying into the existing object, instead of rebinding a new list, keeps the
                    // grid's current row and order. ResetBindings(false) then tells the grid that
                    // item values changed while the list schema did not.
                    currentItem.QuantityCounted = refilledItem.QuantityCounted;
                    currentItem.QuantityLeft = refilledItem.QuantityLeft;
                    currentItem.IsCounted = refilledItem.IsCounted;
                    currentItem.IsOvercounted = refilledItem.IsOvercounted;

                    this.controlBlockItemsBindingSource.ResetBindings(false);

                    // DoEvents processes pending messages so the updated row is repainted before
                    // control returns to the scan loop.
                    Application.DoEvents();
                }
            }
            catch (Exception exc)
            {
                this.mainForm.GetLogger().LogException(
                    welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message),
                    exc,
                    true);
            }
        }

        /// <summary>
        /// Sums QuantityDocument and QuantityCounted over all items for the status-bar progress
        /// bar. An overcount forces a full red bar, and any other state restores the green gradient
        /// set in the designer. Example: document total 40 and counted 45 give a red bar at 100.
        /// Any exception, such as a null Items list, is swallowed and the bar keeps its last value.
        /// </summary>
        private void CalculateOveralProgress()
        {
            try
            {
                var totalQuantity = this.controlBlock.Items.Sum(s => s.QuantityDocument);

                var totalCounted = this.controlBlock.Items.Sum(s => s.QuantityCounted);

                if (totalQuantity < totalCounted)
                {
                    this.OveralProgresBarEdit.StartColor = Color.Red;
                    this.OveralProgresBarEdit.EndColor = Color.Red;
                    this.OveralProgresBar.EditValue = 100;
                }
                else
                {
                    this.OveralProgresBarEdit.StartColor = Color.FromArgb(57, 230, 0);
                    this.OveralProgresBarEdit.EndColor = Color.FromArgb(217, 255, 204);

                    // Counted divided by document total, times 100, then truncated to int for the
                    // bar.
                    var p = (totalCounted / totalQuantity) * 100;

                    this.OveralProgresBar.EditValue = (int)p;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up an article by barcode within the role's warehouse group. The Article property
        /// is read straight off the response, so a failed call surfaces as an exception to the
        /// caller. For scans, ScanTimer_Tick logs that exception. A null Article means no match,
        /// and ScanCycle reports it.
        /// </summary>
        private enolasoapclient.AldedorSvc.ArticleContainer GetArticleByBarcode(string Barcode)
        {
            using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
            {
                return client.ACC_ArticleControl(new enolasoapclient.AldedorSvc.ACC_ArticleControlRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = enolasoapclient.AldedorSvc.ArticleControlCommandsTypes.GetArticleByBarcode,
                    WarehouseGroupId = this.roleConfig.WarehouseGroupId,
                    Barcode = Barcode
                }).Article;
            }
        }

        /// <summary>
        /// Looks up an article by id without a warehouse-group filter, for the entry dialogs.
        /// Exceptions reach ExecNormalForm, which logs them.
        /// </summary>
        private enolasoapclient.AldedorSvc.ArticleContainer GetArticleById(int ArticleId)
        {
            using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
            {
                return client.ACC_ArticleControl(new enolasoapclient.AldedorSvc.ACC_ArticleControlRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = enolasoapclient.AldedorSvc.ArticleControlCommandsTypes.GetArticleById,
                    ArticleId = ArticleId,
                }).Article;
            }
        }

        /// <summary>
        /// Sends PauseReceivingControlBlock for the current block id. A null response is raised as
        /// ServiceCallCompletedWithInternalErrors, which the general catch logs and converts, so
        /// every failure leaves as ControllApiException. It is used by the pause button and by
        /// FormClosing.
        /// </summary>
        private void PauseControlBlock()
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl(new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.PauseReceivingControlBlock,
                        DeliveryControlBlockId = this.controlBlock.DeliveryControlBlockId
                    });

                    if (response == null)
                    {
                        throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors(
                            "ReceivingByOrderScanForm.PauseReceiving",
                            string.Format("сървъра не върна резултат (1)"));
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Прекъсване на контролен блок", response.Log, true) > 0)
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
                this.mainForm.GetLogger().LogException(
                    welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message),
                    exc,
                    true);

                throw new welnerio.Exceptions.ControllApiException();
            }
        }

        /// <summary>
        /// Sends StopReceivingControlBlockAndCreateDocument. On success it keeps the new
        /// DeliveryDocumentId, which is why it has to run before CreateReceipt.
        /// </summary>
        private void CloseControlBlock()
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl(new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.StopReceivingControlBlockAndCreateDocument,
                        DeliveryControlBlockId = this.controlBlock.DeliveryControlBlockId
                    });

                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(
                            welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),
                            true);
                        throw new welnerio.Exceptions.ControllApiException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Край на приемането", response.Log, true) > 0)
                    {
                        throw new welnerio.Exceptions.ControllApiException();
                    }

                    // The document id is stored only after all checks pass, so CreateReceipt never
                    // runs with a half-finished result from a failed call.
                    this.deliveryDocumentId = response.DeliveryDocumentId;
                }
            }
            catch (welnerio.Exceptions.ControllApiException)
            {
                throw;
            }
            catch (Exception exc)
            {
                this.mainForm.GetLogger().LogException(
                    welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message),
                    exc,
                    true);

                throw new welnerio.Exceptions.ControllApiException();
            }
        }

        /// <summary>
        /// Builds and displays the stock receipt for deliveryDocumentId. It runs after the block
        /// has been closed on the server, so an exception here reaches the generic catch in
        /// BtnProcessOrder_ItemClick and the form stays open.
        /// </summary>
        private void CreateReceipt()
        {
            var ds = new DeliveryPaperDocumentsController(this.mainForm, this.role, this.config);
            ds.CreateAndDisplayStockReceipt(this.deliveryDocumentId, true, true);
        }

        /// <summary>
        /// Commits any pending grid edit so the latest values are in the items, then applies four
        /// checks in order. A zero total and any negative row are hard errors. Zero rows and partly
        /// counted rows each need a Yes. Example: counted {5, 0} against document {5, 3} passes the
        /// first two checks and asks once, about the zero row; the partial check needs a count
        /// above 0, so it does not ask again.
        /// </summary>
        private bool ValidateControlBlock()
        {
            this.ControlBlockItemsView.CloseEditor();
            this.ControlBlockItemsView.UpdateCurrentRow();

            // A null list is replaced with an empty one. Its sum is 0, so the next check rejects
            // it instead of throwing.
            if (this.controlBlock.Items == null)
            {
                this.controlBlock.Items = new List<DeliveryControlBlockItemContainer>();
            }

            // At least one unit must have been counted somewhere in the document.
            if (this.controlBlock.Items.Sum(sm => sm.QuantityCounted) == 0)
            {
                this.mainForm.GetLogger().LogError("Не е въведено количество по нито един ред от документа. " +
                    "Трябва да има поне един попълнен ред от документа.", true);
                return false;
            }

            if (this.controlBlock.Items.Where(s => s.QuantityCounted < 0).Count() > 0)
            {
                this.mainForm.GetLogger().LogError("Документа съдържа редове с отрицателни количества. Всички количества по документа трябва да са положителни.", true);
                return false;
            }

            // Zero-count rows are allowed but need confirmation. The warning and the answer are
            // both logged without a popup; the message box is the only prompt.
            if (this.controlBlock.Items.Where(s => s.QuantityCounted == 0).Count() > 0)
            {
                var msg = @"Документа съдържа редове с нулеви количества. Моля потвърдете верността на въведените данни.";

                this.mainForm.GetLogger().LogWarning(msg, false);

                if (DevExpress.XtraEditors.XtraMessageBox.Show(msg,
                    "Приемане", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    this.mainForm.GetLogger().LogInfo("Не е потвърдено", false);
                    return false;
                }

                this.mainForm.GetLogger().LogInfo("Потвърдено", false);
            }

            // Only rows counted above 0 but below the document quantity are asked about.
            // Overcounted rows pass without a question here.
            if (this.controlBlock.Items.Where(s => s.QuantityCounted > 0 && s.QuantityCounted < s.QuantityDocument).Count() > 0)
            {
                var msg = @"Документа съдържа редове с преброени количества по-малки от количествата по документа. Моля потвърдете верността на въведените данни.";

                this.mainForm.GetLogger().LogWarning(msg, false);

                if (DevExpress.XtraEditors.XtraMessageBox.Show(msg,
                    "Приемане", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    this.mainForm.GetLogger().LogInfo("Не е потвърдено", false);
                    return false;
                }

                this.mainForm.GetLogger().LogInfo("Потвърдено", false);
            }

            return true;
        }

        /// <summary>
        /// Loads the scan records for the current row's article, with location, lot, expiry,
        /// quantity, registration time and user, and binds them to the lower grid. On any failure
        /// the lower grid keeps the records it already shows.
        /// </summary>
        private void RefillScanItems()
        {
            try
            {
                // With no current row, for example an empty item list, nothing is requested.
                var curentRow = this.controlBlockItemsBindingSource.Current as enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer;

                if (curentRow == null)
                {
                    return;
                }

                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl(new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.GetControlBlockScanItems,
                        DeliveryControlBlockId = this.controlBlock.DeliveryControlBlockId,
                        ArticleId = curentRow.ArticleId
                    });

                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(
                            welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),
                            true);
                        return;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Опресняване на сканираните редове", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.DeliveryScanItems == null)
                    {
                        this.mainForm.GetLogger().LogError(
                            welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),
                            true);
                        return;
                    }

                    // The whole list is rebound, so the lower grid and its quantity footer summary
                    // always reflect this single article.
                    this.scanItemsBindingSource.DataSource = response.DeliveryScanItems;

                    Application.DoEvents();
                }
            }
            catch (Exception exc)
            {
                this.mainForm.GetLogger().LogException(
                    welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message),
                    exc,
                    true);
            }
        }

        /// <summary>
        /// Runs one scan round. The scanning loop continues only when this method re-enables
        /// ScanTimer, and ScanTimer_Tick has already disabled it. Cancel, or any result other than
        /// OK and Abort from the first dialog, ends scanning until BtnStartScanner is pressed.
        /// Lookup errors re-arm the timer, and after an entry or reversal dialog the timer follows
        /// that dialog's result.
        /// </summary>
        private void ScanCycle()
        {
            DialogResult r;
            string barcode;

            using (ReceivingScanForm f1 = new ReceivingScanForm())
            {
                r = f1.ShowDialog();

                // The barcode is read before the dialog is disposed. A null barcode becomes an
                // empty string for the lookup.
                barcode = f1.Barcode ?? String.Empty;
            }

            if (r == DialogResult.Cancel)
            {
                return;
            }
            else if (r == DialogResult.Abort)
            {
                // Abort from the scan dialog switches to the reversal flow, which has its own
                // barcode dialog.
                using (ReceivingScanStornoForm f2 = new ReceivingScanStornoForm())
                {
                    r = f2.ShowDialog();

                    barcode = f2.Barcode ?? String.Empty;

                    // When the reversal dialog is not confirmed, the loop simply re-arms and asks
                    // for a new scan.
                    if (r == DialogResult.OK)
                    {
                        var article = GetArticleByBarcode(barcode);

                        if (article == null)
                        {
                            this.mainForm.GetLogger().LogError(
                                string.Format("Не е намерен артикул с баркод {0}", barcode),
                                true);

                            this.ScanTimer.Enabled = true;
                            return;
                        }

                        // The scanned article has to be an item of the block; otherwise the error
                        // is logged and scanning continues.
                        var ci = this.controlBlock.Items.Where(p => p.ArticleId == article.ArticleId).FirstOrDefault();

                        if (ci == null)
                        {
                            var msg = string.Format("Артикул {0} - {1} не присъства в документа", article.Code, article.Name);
                            this.mainForm.GetLogger().LogError(msg, true);
                            this.ScanTimer.Enabled = true;
                            return;
                        }

                        // Scanning continues only if the reversal was confirmed, so backing out of
                        // the reversal dialog stops the loop.
                        this.ScanTimer.Enabled = ExecStornoForm(article, ci);
                        return;
                    }
                    else
                    {
                        this.ScanTimer.Enabled = true;
                    }
                }
            }
            else if (r == DialogResult.OK)
            {
                // The normal path uses the same lookup and membership checks as the reversal path,
                // then opens the entry dialog.
                var article = GetArticleByBarcode(barcode);

                if (article == null)
                {
                    this.mainForm.GetLogger().LogError(
                        string.Format("Не е намерен артикул с баркод {0}", barcode),
                        true);

                    this.ScanTimer.Enabled = true;
                    return;
                }

                var ci = this.controlBlock.Items.Where(p => p.ArticleId == article.ArticleId).FirstOrDefault();

                if (ci == null)
                {
                    var msg = string.Format("Артикул {0} - {1} не присъства в документа", article.Code, article.Name);
                    this.mainForm.GetLogger().LogError(msg, true);
                    this.ScanTimer.Enabled = true;
                    return;
                }

                // ExecNormalForm returns true only on a confirmed entry. Cancel or Abort in the
                // entry dialog therefore stops the loop.
                this.ScanTimer.Enabled = ExecNormalForm(ci);
                return;
            }
        }

        /// <summary>
        /// Used by grid double-click and Enter. It runs the entry flow for the current row, or
        /// returns false when there is none. Its result is not used by those handlers, so it never
        /// touches ScanTimer.
        /// </summary>
        private bool ExecNormalForm()
        {
            var curentRow = this.controlBlockItemsBindingSource.Current as enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer;

            if (curentRow == null)
            {
                return false;
            }

            return ExecNormalForm(curentRow);
        }

        /// <summary>
        /// Loads the full article by id, then opens one of four entry dialogs chosen by the item's
        /// HasLot and HasExpieryDate. Each dialog gets the control block and the article. OK
        /// refreshes the row and returns true. Abort opens the matching reversal dialog for the
        /// same article but still returns false. Exceptions are logged and also give false.
        /// </summary>
        private bool ExecNormalForm(enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer item)
        {
            try
            {
                var article = GetArticleById(item.ArticleId);
                var r = DialogResult.None;

                // The combined case has to be tested first, because the lot-only and expiry-only
                // branches below would also match an item that has both.
                if (item.HasLot && item.HasExpieryDate)
                {
                    using (ReceivingEnterQuantityLotExpireAndAddressForm f1 = new ReceivingEnterQuantityLotExpireAndAddressForm(
                        this.mainForm, this.role, this.controlBlock, article))
                    {
                        r = f1.ShowDialog();
                    }
                }
                else if (item.HasLot)
                {
                    using (ReceivingEnterQuantityLotAndAddressForm f1 = new ReceivingEnterQuantityLotAndAddressForm(this.mainForm, this.role, this.controlBlock, article))
                    {
                        r = f1.ShowDialog();
                    }
                }
                else if (item.HasExpieryDate)
                {
                    using (ReceivingEnterQuantityExpireAndAddressForm f1 = new ReceivingEnterQuantityExpireAndAddressForm(this.mainForm, this.role, this.controlBlock, article))
                    {
                        r = f1.ShowDialog();
                    }
                }
                else
                {
                    using (ReceivingEnterQuantityAndAddressForm f1 = new ReceivingEnterQuantityAndAddressForm(this.mainForm, this.role, this.controlBlock, article))
                    {
                        r = f1.ShowDialog();
                    }
                }

                // Only OK refreshes counts from the server. Any other result leaves the row as it
                // was.
                if (r == DialogResult.OK)
                {
                    RefillControlBlock(article);
                    return true;
                }
                else if (r == DialogResult.Abort)
                {
                    // The reversal's own result is not returned, so ExecNormalForm gives false
                    // after an Abort even when the reversal was confirmed.
                    ExecStornoForm(article, item);
                }
            }
            catch (Exception exc)
            {
                this.mainForm.GetLogger().LogException(
                    welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message),
                    exc,
                    true);
            }

            return false;
        }

        /// <summary>
        /// Mirrors ExecNormalForm's dialog choice with the four reversal dialogs. It returns true
        /// only after a confirmed reversal and the row refresh that follows it.
        /// </summary>
        private bool ExecStornoForm(enolasoapclient.AldedorSvc.ArticleContainer Article, enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer ControlBlockItem)
        {
            try
            {
                var r = DialogResult.None;

                // The same test order as the entry dialogs: both flags first, then lot only, then
                // expiry only, then neither.
                if (ControlBlockItem.HasLot && ControlBlockItem.HasExpieryDate)
                {
                    using (ReceivingEnterQuantityLotExpireStornoForm f1 = new ReceivingEnterQuantityLotExpireStornoForm(this.mainForm, this.role, this.controlBlock, Article))
                    {
                        r = f1.ShowDialog();
                    }
                }
                else if (ControlBlockItem.HasLot)
                {
                    using (ReceivingEnterQuantityLotStornoForm f1 = new ReceivingEnterQuantityLotStornoForm(this.mainForm, this.role, this.controlBlock, Article))
                    {
                        r = f1.ShowDialog();
                    }
                }
                else if (ControlBlockItem.HasExpieryDate)
                {
                    using (ReceivingEnterQuantityExpireStornoForm f1 = new ReceivingEnterQuantityExpireStornoForm(this.mainForm, this.role, this.controlBlock, Article))
                    {
                        r = f1.ShowDialog();
                    }
                }
                else
                {
                    using (ReceivingEnterQuantityStornoForm f1 = new ReceivingEnterQuantityStornoForm(this.mainForm, this.role, this.controlBlock, Article))
                    {
                        r = f1.ShowDialog();
                    }
                }

                if (r == DialogResult.OK)
                {
                    RefillControlBlock(Article);
                    return true;
                }
            }
            catch (Exception exc)
            {
                this.mainForm.GetLogger().LogException(
                    welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message),
                    exc,
                    true);
            }

            return false;
        }

        /// <summary>
        /// Asks the service to add the article to the current block with
        /// AddDeliveryControlBlockItem, then reloads the whole block so the new item appears with
        /// server-side values. A null response or a logged error stops before the reload, and the
        /// grid stays unchanged.
        /// </summary>
        private void AddExtraSkuItem(int ArticleId)
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl(new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.AddDeliveryControlBlockItem,
                        DeliveryControlBlockId = this.controlBlock.DeliveryControlBlockId,
                        ArticleId = ArticleId
                    });

                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(
                            string.Format("Вътрешна грешка (ReceivingByOrderSimpleForm.AddExtraSkuItem) - сървъра не върна резултат (1)"),
                            true);
                        return;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Запис на артикул", response.Log, true) > 0)
                    {
                        return;
                    }
                }

                // This reload can throw ControllApiException, already logged by LoadControlBlock.
                // The form then stays open with the previous items.
                LoadControlBlock();
            }
            catch (welnerio.Exceptions.ControllApiException)
            {
            }
            catch (Exception exc)
            {
                // Only exceptions other than ControllApiException reach this handler, for example
                // errors thrown by the client before LoadControlBlock is called.
                this.mainForm.GetLogger().LogException(
                  welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message),
                  exc,
                  true);
            }
        }

        #region Event processing

        /// <summary>
        /// Only arms StartupTimer. Service loading then happens on its first tick, 250 ms later,
        /// after Load has returned rather than inside it.
        /// </summary>
        private void ReceivingByOrderSimpleForm_Load(object sender, EventArgs e)
        {
            this.StartupTimer.Enabled = true;
        }

        /// <summary>
        /// Performs the one-time startup: the block is loaded first, its settings then drive column
        /// visibility, and only then does the scan loop begin.
        /// </summary>
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes this a one-shot. Without it, the load would repeat
            // every 250 ms.
            this.StartupTimer.Enabled = false;

            try
            {
                LoadControlBlock();

                UpdateControls();

                this.ScanTimer.Enabled = true;
            }
            catch (welnerio.Exceptions.ControllApiException)
            {
                // The block failed to load, so there is nothing to pause. The flag keeps
                // FormClosing from calling the service with a null controlBlock.
                this.dontPauseControlBlockOnExit = true;
                Close();
            }
        }

        /// <summary>
        /// Progress is recomputed on every row change. Turning ScanLinesRefill off and on restarts
        /// its 250 ms interval, so quick row changes produce a single RefillScanItems once the
        /// cursor settles.
        /// </summary>
        private void ControlBlockItemsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            CalculateOveralProgress();

            this.ScanLinesRefill.Enabled = false;
            this.ScanLinesRefill.Enabled = true;
        }

        private void ScanLinesRefill_Tick(object sender, EventArgs e)
        {
            // Disabled before the refresh, so each restart of the debounce triggers exactly one
            // reload.
            this.ScanLinesRefill.Enabled = false;
            RefillScanItems();
        }

        /// <summary>
        /// The flag is set only after a successful pause, so FormClosing does not pause the block a
        /// second time. If the pause fails, the error is already logged and the form stays open.
        /// </summary>
        private void BtnPauseOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PauseControlBlock();
                this.dontPauseControlBlockOnExit = true;
                Close();
            }
            catch (welnerio.Exceptions.ControllApiException)
            {
                return;
            }
            catch (Exception exc)
            {
                this.mainForm.GetLogger().LogException(
                    welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message),
                    exc,
                    true);
            }
        }

        /// <summary>
        /// The order of steps matters. Validation can stop everything, the block must be closed
        /// before a receipt can reference its document, and the flag is set because a closed block
        /// must not be paused on exit. Any ControllApiException keeps the form open.
        /// </summary>
        private void BtnProcessOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!ValidateControlBlock())
                {
                    return;
                }

                CloseControlBlock();
                CreateReceipt();
                this.dontPauseControlBlockOnExit = true;
                Close();
            }
            catch (welnerio.Exceptions.ControllApiException)
            {
                return;
            }
            catch (Exception exc)
            {
                this.mainForm.GetLogger().LogException(
                    welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message),
                    exc,
                    true);
            }
        }

        /// <summary>
        /// Restarts the scan loop after a cancelled or unconfirmed dialog left ScanTimer off.
        /// </summary>
        private void BtnStartScanner_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ScanTimer.Enabled = true;
        }

        /// <summary>
        /// The timer is turned off before the modal dialogs open, so further ticks cannot start
        /// overlapping scan rounds. ScanCycle decides whether to re-arm it; after an unexpected
        /// exception it is re-armed here so scanning continues.
        /// </summary>
        private void ScanTimer_Tick(object sender, EventArgs e)
        {
            this.ScanTimer.Enabled = false;

            try
            {
                ScanCycle();
            }
            catch (Exception exc)
            {
                this.mainForm.GetLogger().LogException(
                    welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message),
                    exc,
                    true);

                this.ScanTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Pauses the block on every close not already flagged, including the window's close box. A
        /// pause failure is logged but does not cancel the close, since e.Cancel is never set.
        /// </summary>
        private void ReceivingByOrderScanForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.dontPauseControlBlockOnExit)
            {
                return;
            }

            try
            {
                PauseControlBlock();
            }
            catch (welnerio.Exceptions.ControllApiException)
            {
                return;
            }
            catch (Exception exc)
            {
                this.mainForm.GetLogger().LogException(
                    welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message),
                    exc,
                    true);
            }
        }

        /// <summary>
        /// Double-clicking a row opens the entry dialog for it, as a manual alternative to
        /// scanning.
        /// </summary>
        private void ControlBlockItemsView_DoubleClick(object sender, EventArgs e)
        {
            ExecNormalForm();
        }

        /// <summary>
        /// Enter on the item grid does the same as a double-click.
        /// </summary>
        private void ControlBlockItemsView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ExecNormalForm();
            }
        }

        /// <summary>
        /// Offers only articles that are not yet items of the block and asks for confirmation
        /// before adding one. The order date is shown as dd/MM/yyyy, while the window title uses
        /// the short date format.
        /// </summary>
        private void btnAddExtraSku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var f = new ArticleSelectForm(this.mainForm, this.role, this.roleConfig))
            {
                // Excluding existing ArticleIds means the picker cannot offer an article the block
                // already holds.
                f.ExcludeArticles(this.controlBlock.Items.Select(s => s.ArticleId).ToList());

                if (f.ShowDialog() == DialogResult.OK)
                {
                    var r = f.GetSelectedArticle();

                    if (DevExpress.XtraEditors.XtraMessageBox.Show(
                        string.Format("Избрахте добавяне на артикул {0} - {1} към поръчка за доставка {2} от дата {3} на доставчик {4}. Моля потвърдете.",
                        r.ArticleCode,
                        r.ArticleName,
                        this.order.DocumentNumber,
                        this.order.DocumentDate.ToString("dd/MM/yyyy"),
                        this.order.SupplierName),
                        "Добавяне на артикул",
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        AddExtraSkuItem(r.ArticleId);
                    }
                }
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer container, which owns the three timers and the binding sources
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer wiring that affects behaviour. The counted column gets a 0 to 100 data bar
        /// driven by the unbound colPercentCompleted, which yields 0 when the document quantity is
        /// 0. For example, 3 counted of 4 gives 75. Rows with IsOvercounted true get a back color.
        /// The rating columns map HasLot and HasExpieryDate to 2 or 1 for icon sets on the lot and
        /// expiry cells. All three timers use 250 ms, and FormClosing and Load are hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceivingByOrderScanAndPutawayForm));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleDataBar formatConditionRuleDataBar1 = new DevExpress.XtraEditors.FormatConditionRuleDataBar();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet2 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet2 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ControlBlockItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.controlBlockItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ControlBlockItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleMmu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityCounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QuantityCountedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colQuantityLeft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOvercounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDateRating = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLotRating = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.scanItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            this.OrderBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.ScanTimer = new System.Windows.Forms.Timer(this.components);
            this.ScanLinesRefill = new System.Windows.Forms.Timer(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.OrderBindingSource)).BeginInit();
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
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.ControlBlockItemsGrid);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.scanItemsGrid);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 231;
            // 
            // ControlBlockItemsGrid
            // 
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
            this.ControlBlockItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.QuantityCountedEdit});
            this.ControlBlockItemsGrid.UseEmbeddedNavigator = true;
            this.ControlBlockItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ControlBlockItemsView});
            // 
            // controlBlockItemsBindingSource
            // 
            this.controlBlockItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer);
            this.controlBlockItemsBindingSource.CurrentChanged += new System.EventHandler(this.ControlBlockItemsBindingSource_CurrentChanged);
            // 
            // ControlBlockItemsView
            // 
            this.ControlBlockItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode,
            this.colArticleName,
            this.colArticleMmu,
            this.colQuantityDocument,
            this.colQuantityCounted,
            this.colQuantityLeft,
            this.colIsCounted,
            this.colIsOvercounted,
            this.colLot,
            this.colExpireDate,
            this.colHasExpieryDate,
            this.colHasLot,
            this.colHasExpieryDateRating,
            this.colHasLotRating,
            this.colPercentCompleted});
            gridFormatRule1.Column = this.colPercentCompleted;
            gridFormatRule1.ColumnApplyTo = this.colQuantityCounted;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleDataBar1.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            formatConditionRuleDataBar1.MaximumType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleDataBar1.MinimumType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleDataBar1.PredefinedName = "Green Gradient";
            gridFormatRule1.Rule = formatConditionRuleDataBar1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colIsOvercounted;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("resource.BackColor")));
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule2.Rule = formatConditionRuleValue1;
            gridFormatRule3.Column = this.colHasExpieryDateRating;
            gridFormatRule3.ColumnApplyTo = this.colExpireDate;
            gridFormatRule3.Name = "Format2";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSetIcon1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule3.Rule = formatConditionRuleIconSet1;
            gridFormatRule4.Column = this.colHasLotRating;
            gridFormatRule4.ColumnApplyTo = this.colLot;
            gridFormatRule4.Name = "Format3";
            formatConditionIconSet2.CategoryName = "Shapes";
            formatConditionIconSetIcon2.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSetIcon2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet2.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet2.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet2.IconSet = formatConditionIconSet2;
            gridFormatRule4.Rule = formatConditionRuleIconSet2;
            this.ControlBlockItemsView.FormatRules.Add(gridFormatRule1);
            this.ControlBlockItemsView.FormatRules.Add(gridFormatRule2);
            this.ControlBlockItemsView.FormatRules.Add(gridFormatRule3);
            this.ControlBlockItemsView.FormatRules.Add(gridFormatRule4);
            this.ControlBlockItemsView.GridControl = this.ControlBlockItemsGrid;
            this.ControlBlockItemsView.Name = "ControlBlockItemsView";
            this.ControlBlockItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ControlBlockItemsView.OptionsView.ShowDetailButtons = false;
            this.ControlBlockItemsView.OptionsView.ShowGroupPanel = false;
            this.ControlBlockItemsView.OptionsView.ShowIndicator = false;
            this.ControlBlockItemsView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlBlockItemsView_KeyDown);
            this.ControlBlockItemsView.DoubleClick += new System.EventHandler(this.ControlBlockItemsView_DoubleClick);
            // 
            // colArticleCode
            // 
            resources.ApplyResources(this.colArticleCode, "colArticleCode");
            this.colArticleCode.FieldName = "ArticleCode";
            this.colArticleCode.Name = "colArticleCode";
            this.colArticleCode.OptionsColumn.AllowEdit = false;
            this.colArticleCode.OptionsColumn.FixedWidth = true;
            this.colArticleCode.OptionsColumn.ReadOnly = true;
            // 
            // colArticleName
            // 
            resources.ApplyResources(this.colArticleName, "colArticleName");
            this.colArticleName.FieldName = "ArticleName";
            this.colArticleName.Name = "colArticleName";
            this.colArticleName.OptionsColumn.AllowEdit = false;
            this.colArticleName.OptionsColumn.ReadOnly = true;
            // 
            // colArticleMmu
            // 
            resources.ApplyResources(this.colArticleMmu, "colArticleMmu");
            this.colArticleMmu.FieldName = "ArticleMmuName";
            this.colArticleMmu.Name = "colArticleMmu";
            this.colArticleMmu.OptionsColumn.AllowEdit = false;
            this.colArticleMmu.OptionsColumn.FixedWidth = true;
            this.colArticleMmu.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityDocument
            // 
            resources.ApplyResources(this.colQuantityDocument, "colQuantityDocument");
            this.colQuantityDocument.FieldName = "QuantityDocument";
            this.colQuantityDocument.Name = "colQuantityDocument";
            this.colQuantityDocument.OptionsColumn.AllowEdit = false;
            this.colQuantityDocument.OptionsColumn.FixedWidth = true;
            this.colQuantityDocument.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityCounted
            // 
            resources.ApplyResources(this.colQuantityCounted, "colQuantityCounted");
            this.colQuantityCounted.ColumnEdit = this.QuantityCountedEdit;
            this.colQuantityCounted.FieldName = "QuantityCounted";
            this.colQuantityCounted.Name = "colQuantityCounted";
            this.colQuantityCounted.OptionsColumn.AllowEdit = false;
            this.colQuantityCounted.OptionsColumn.FixedWidth = true;
            this.colQuantityCounted.OptionsColumn.ReadOnly = true;
            // 
            // QuantityCountedEdit
            // 
            resources.ApplyResources(this.QuantityCountedEdit, "QuantityCountedEdit");
            this.QuantityCountedEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("QuantityCountedEdit.Buttons"))))});
            this.QuantityCountedEdit.EditValueChangedDelay = 1000;
            this.QuantityCountedEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.QuantityCountedEdit.Name = "QuantityCountedEdit";
            // 
            // colQuantityLeft
            // 
            resources.ApplyResources(this.colQuantityLeft, "colQuantityLeft");
            this.colQuantityLeft.FieldName = "QuantityLeft";
            this.colQuantityLeft.Name = "colQuantityLeft";
            this.colQuantityLeft.OptionsColumn.AllowEdit = false;
            this.colQuantityLeft.OptionsColumn.FixedWidth = true;
            this.colQuantityLeft.OptionsColumn.ReadOnly = true;
            // 
            // colIsCounted
            // 
            this.colIsCounted.FieldName = "IsCounted";
            this.colIsCounted.Name = "colIsCounted";
            // 
            // colIsOvercounted
            // 
            this.colIsOvercounted.FieldName = "IsOvercounted";
            this.colIsOvercounted.Name = "colIsOvercounted";
            // 
            // colLot
            // 
            resources.ApplyResources(this.colLot, "colLot");
            this.colLot.FieldName = "Lot";
            this.colLot.Name = "colLot";
            this.colLot.OptionsColumn.AllowEdit = false;
            this.colLot.OptionsColumn.FixedWidth = true;
            this.colLot.OptionsColumn.ReadOnly = true;
            // 
            // colExpireDate
            // 
            resources.ApplyResources(this.colExpireDate, "colExpireDate");
            this.colExpireDate.FieldName = "ExpireDate";
            this.colExpireDate.Name = "colExpireDate";
            this.colExpireDate.OptionsColumn.AllowEdit = false;
            this.colExpireDate.OptionsColumn.FixedWidth = true;
            this.colExpireDate.OptionsColumn.ReadOnly = true;
            // 
            // colHasExpieryDate
            // 
            this.colHasExpieryDate.FieldName = "HasExpieryDate";
            this.colHasExpieryDate.Name = "colHasExpieryDate";
            resources.ApplyResources(this.colHasExpieryDate, "colHasExpieryDate");
            // 
            // colHasLot
            // 
            this.colHasLot.FieldName = "HasLot";
            this.colHasLot.Name = "colHasLot";
            resources.ApplyResources(this.colHasLot, "colHasLot");
            // 
            // colHasExpieryDateRating
            // 
            resources.ApplyResources(this.colHasExpieryDateRating, "colHasExpieryDateRating");
            this.colHasExpieryDateRating.FieldName = "colHasExpieryDateRating";
            this.colHasExpieryDateRating.Name = "colHasExpieryDateRating";
            this.colHasExpieryDateRating.UnboundExpression = "Iif([HasExpieryDate], 2 , 1)";
            this.colHasExpieryDateRating.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colHasLotRating
            // 
            resources.ApplyResources(this.colHasLotRating, "colHasLotRating");
            this.colHasLotRating.FieldName = "colHasLotRating";
            this.colHasLotRating.Name = "colHasLotRating";
            this.colHasLotRating.UnboundExpression = "Iif([HasLot], 2 , 1)";
            this.colHasLotRating.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colPercentCompleted
            // 
            resources.ApplyResources(this.colPercentCompleted, "colPercentCompleted");
            this.colPercentCompleted.FieldName = "colPercentCompleted";
            this.colPercentCompleted.Name = "colPercentCompleted";
            this.colPercentCompleted.UnboundExpression = "Iif([QuantityDocument] != 0,  ([QuantityCounted]/[QuantityDocument])*100, 0)";
            this.colPercentCompleted.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.BtnStartScanner,
            this.BtnProcessOrder,
            this.labelWhoAmI,
            this.OveralProgresBar,
            this.BtnPauseOrder,
            this.btnAddExtraSku});
            resources.ApplyResources(this.ribbon, "ribbon");
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ActionsPage});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.OveralProgresBarEdit});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // BtnStartScanner
            // 
            resources.ApplyResources(this.BtnStartScanner, "BtnStartScanner");
            this.BtnStartScanner.Id = 1;
            this.BtnStartScanner.LargeGlyph = Images.Barcode_Scanner50;
            this.BtnStartScanner.Name = "BtnStartScanner";
            this.BtnStartScanner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnStartScanner_ItemClick);
            // 
            // BtnProcessOrder
            // 
            resources.ApplyResources(this.BtnProcessOrder, "BtnProcessOrder");
            this.BtnProcessOrder.Id = 3;
            this.BtnProcessOrder.LargeGlyph = Images.Fast_Forward50;
            this.BtnProcessOrder.Name = "BtnProcessOrder";
            this.BtnProcessOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnProcessOrder_ItemClick);
            // 
            // labelWhoAmI
            // 
            resources.ApplyResources(this.labelWhoAmI, "labelWhoAmI");
            this.labelWhoAmI.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.labelWhoAmI.Id = 4;
            this.labelWhoAmI.ItemAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("labelWhoAmI.ItemAppearance.Disabled.Font")));
            this.labelWhoAmI.ItemAppearance.Disabled.Options.UseFont = true;
            this.labelWhoAmI.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("labelWhoAmI.ItemAppearance.Normal.Font")));
            this.labelWhoAmI.ItemAppearance.Normal.Options.UseFont = true;
            this.labelWhoAmI.Name = "labelWhoAmI";
            this.labelWhoAmI.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // OveralProgresBar
            // 
            resources.ApplyResources(this.OveralProgresBar, "OveralProgresBar");
            this.OveralProgresBar.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.OveralProgresBar.Edit = this.OveralProgresBarEdit;
            this.OveralProgresBar.EditValue = 0;
            this.OveralProgresBar.Id = 5;
            this.OveralProgresBar.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("OveralProgresBar.ItemAppearance.Normal.Font")));
            this.OveralProgresBar.ItemAppearance.Normal.Options.UseFont = true;
            this.OveralProgresBar.Name = "OveralProgresBar";
            // 
            // OveralProgresBarEdit
            // 
            this.OveralProgresBarEdit.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("OveralProgresBarEdit.Appearance.BackColor")));
            this.OveralProgresBarEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.OveralProgresBarEdit.EndColor = System.Drawing.Color.FromArgb(217, 255, 204);
            this.OveralProgresBarEdit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.OveralProgresBarEdit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.OveralProgresBarEdit.Name = "OveralProgresBarEdit";
            this.OveralProgresBarEdit.ProgressPadding = new System.Windows.Forms.Padding(4);
            this.OveralProgresBarEdit.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.OveralProgresBarEdit.StartColor = System.Drawing.Color.FromArgb(57, 230, 0);
            // 
            // BtnPauseOrder
            // 
            resources.ApplyResources(this.BtnPauseOrder, "BtnPauseOrder");
            this.BtnPauseOrder.Id = 6;
            this.BtnPauseOrder.LargeGlyph = Images.Pause50;
            this.BtnPauseOrder.Name = "BtnPauseOrder";
            this.BtnPauseOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPauseOrder_ItemClick);
            // 
            // btnAddExtraSku
            // 
            resources.ApplyResources(this.btnAddExtraSku, "btnAddExtraSku");
            this.btnAddExtraSku.Id = 7;
            this.btnAddExtraSku.LargeGlyph = Images.Add48;
            this.btnAddExtraSku.Name = "btnAddExtraSku";
            this.btnAddExtraSku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddExtraSku_ItemClick);
            // 
            // ActionsPage
            // 
            this.ActionsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.MainPageGroup,
            this.ribbonPageGroupExtraSku});
            this.ActionsPage.Name = "ActionsPage";
            resources.ApplyResources(this.ActionsPage, "ActionsPage");
            // 
            // MainPageGroup
            // 
            this.MainPageGroup.ItemLinks.Add(this.BtnStartScanner);
            this.MainPageGroup.ItemLinks.Add(this.BtnPauseOrder);
            this.MainPageGroup.ItemLinks.Add(this.BtnProcessOrder);
            this.MainPageGroup.Name = "MainPageGroup";
            resources.ApplyResources(this.MainPageGroup, "MainPageGroup");
            // 
            // ribbonPageGroupExtraSku
            // 
            this.ribbonPageGroupExtraSku.ItemLinks.Add(this.btnAddExtraSku);
            this.ribbonPageGroupExtraSku.Name = "ribbonPageGroupExtraSku";
            resources.ApplyResources(this.ribbonPageGroupExtraSku, "ribbonPageGroupExtraSku");
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.labelWhoAmI);
            this.ribbonStatusBar.ItemLinks.Add(this.OveralProgresBar);
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            // 
            // scanItemsGrid
            // 
            this.scanItemsGrid.DataSource = this.scanItemsBindingSource;
            resources.ApplyResources(this.scanItemsGrid, "scanItemsGrid");
            this.scanItemsGrid.MainView = this.scanItemsView;
            this.scanItemsGrid.MenuManager = this.ribbon;
            this.scanItemsGrid.Name = "scanItemsGrid";
            this.scanItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.scanItemsView});
            // 
            // scanItemsBindingSource
            // 
            this.scanItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryControlBlockScanItemContainer);
            // 
            // scanItemsView
            // 
            this.scanItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLocationString,
            this.colLot1,
            this.colExpireDate1,
            this.colQuantityCounted1,
            this.colRegDate,
            this.colRegByName});
            this.scanItemsView.GridControl = this.scanItemsGrid;
            this.scanItemsView.Name = "scanItemsView";
            this.scanItemsView.OptionsBehavior.Editable = false;
            this.scanItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.scanItemsView.OptionsView.ShowFooter = true;
            this.scanItemsView.OptionsView.ShowGroupPanel = false;
            this.scanItemsView.OptionsView.ShowIndicator = false;
            // 
            // colLocationString
            // 
            resources.ApplyResources(this.colLocationString, "colLocationString");
            this.colLocationString.FieldName = "LocationDescription";
            this.colLocationString.Name = "colLocationString";
            // 
            // colLot1
            // 
            resources.ApplyResources(this.colLot1, "colLot1");
            this.colLot1.FieldName = "Lot";
            this.colLot1.Name = "colLot1";
            this.colLot1.OptionsColumn.FixedWidth = true;
            // 
            // colExpireDate1
            // 
            resources.ApplyResources(this.colExpireDate1, "colExpireDate1");
            this.colExpireDate1.FieldName = "ExpireDate";
            this.colExpireDate1.Name = "colExpireDate1";
            this.colExpireDate1.OptionsColumn.FixedWidth = true;
            // 
            // colQuantityCounted1
            // 
            resources.ApplyResources(this.colQuantityCounted1, "colQuantityCounted1");
            this.colQuantityCounted1.FieldName = "QuantityCounted";
            this.colQuantityCounted1.Name = "colQuantityCounted1";
            this.colQuantityCounted1.OptionsColumn.FixedWidth = true;
            this.colQuantityCounted1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colQuantityCounted1.Summary"))))});
            // 
            // colRegDate
            // 
            resources.ApplyResources(this.colRegDate, "colRegDate");
            this.colRegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.FixedWidth = true;
            // 
            // colRegByName
            // 
            resources.ApplyResources(this.colRegByName, "colRegByName");
            this.colRegByName.FieldName = "RegByName";
            this.colRegByName.Name = "colRegByName";
            this.colRegByName.OptionsColumn.FixedWidth = true;
            // 
            // dataLayoutControl1
            // 
            resources.ApplyResources(this.dataLayoutControl1, "dataLayoutControl1");
            this.dataLayoutControl1.Controls.Add(this.additionalInfoLabel);
            this.dataLayoutControl1.Controls.Add(this.CustomerNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DocumentDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.DocumentNumberTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierNameTextEdit);
            this.dataLayoutControl1.DataSource = this.OrderBindingSource;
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
            // 
            // additionalInfoLabel
            // 
            resources.ApplyResources(this.additionalInfoLabel, "additionalInfoLabel");
            this.additionalInfoLabel.MenuManager = this.ribbon;
            this.additionalInfoLabel.Name = "additionalInfoLabel";
            this.additionalInfoLabel.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.additionalInfoLabel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("additionalInfoLabel.Properties.Buttons"))), resources.GetString("additionalInfoLabel.Properties.Buttons1"), ((int)(resources.GetObject("additionalInfoLabel.Properties.Buttons2"))), ((bool)(resources.GetObject("additionalInfoLabel.Properties.Buttons3"))), ((bool)(resources.GetObject("additionalInfoLabel.Properties.Buttons4"))), ((bool)(resources.GetObject("additionalInfoLabel.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("additionalInfoLabel.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("additionalInfoLabel.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("additionalInfoLabel.Properties.Buttons8"), resources.GetObject("additionalInfoLabel.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("additionalInfoLabel.Properties.Buttons10"))), ((bool)(resources.GetObject("additionalInfoLabel.Properties.Buttons11"))))});
            this.additionalInfoLabel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.additionalInfoLabel.StyleController = this.dataLayoutControl1;
            // 
            // CustomerNameTextEdit
            // 
            this.CustomerNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.OrderBindingSource, "CustomerName", true));
            resources.ApplyResources(this.CustomerNameTextEdit, "CustomerNameTextEdit");
            this.CustomerNameTextEdit.MenuManager = this.ribbon;
            this.CustomerNameTextEdit.Name = "CustomerNameTextEdit";
            this.CustomerNameTextEdit.Properties.ReadOnly = true;
            this.CustomerNameTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // OrderBindingSource
            // 
            this.OrderBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryOrderContainer);
            // 
            // DocumentDateDateEdit
            // 
            this.DocumentDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.OrderBindingSource, "DocumentDate", true));
            resources.ApplyResources(this.DocumentDateDateEdit, "DocumentDateDateEdit");
            this.DocumentDateDateEdit.MenuManager = this.ribbon;
            this.DocumentDateDateEdit.Name = "DocumentDateDateEdit";
            this.DocumentDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DocumentDateDateEdit.Properties.Buttons"))))});
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DocumentDateDateEdit.Properties.CalendarTimeProperties.Buttons"))))});
            this.DocumentDateDateEdit.Properties.ReadOnly = true;
            this.DocumentDateDateEdit.StyleController = this.dataLayoutControl1;
            // 
            // DocumentNumberTextEdit
            // 
            this.DocumentNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.OrderBindingSource, "DocumentNumber", true));
            resources.ApplyResources(this.DocumentNumberTextEdit, "DocumentNumberTextEdit");
            this.DocumentNumberTextEdit.MenuManager = this.ribbon;
            this.DocumentNumberTextEdit.Name = "DocumentNumberTextEdit";
            this.DocumentNumberTextEdit.Properties.ReadOnly = true;
            this.DocumentNumberTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // SupplierNameTextEdit
            // 
            this.SupplierNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.OrderBindingSource, "SupplierName", true));
            resources.ApplyResources(this.SupplierNameTextEdit, "SupplierNameTextEdit");
            this.SupplierNameTextEdit.MenuManager = this.ribbon;
            this.SupplierNameTextEdit.Name = "SupplierNameTextEdit";
            this.SupplierNameTextEdit.Properties.ReadOnly = true;
            this.SupplierNameTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1179, 71);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDocumentNumber,
            this.ItemForSupplierName,
            this.ItemForDocumentDate,
            this.ItemForCustomerName,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1159, 51);
            // 
            // ItemForDocumentNumber
            // 
            this.ItemForDocumentNumber.Control = this.DocumentNumberTextEdit;
            resources.ApplyResources(this.ItemForDocumentNumber, "ItemForDocumentNumber");
            this.ItemForDocumentNumber.Location = new System.Drawing.Point(0, 0);
            this.ItemForDocumentNumber.Name = "ItemForDocumentNumber";
            this.ItemForDocumentNumber.Size = new System.Drawing.Size(290, 24);
            this.ItemForDocumentNumber.TextSize = new System.Drawing.Size(48, 13);
            // 
            // ItemForSupplierName
            // 
            this.ItemForSupplierName.Control = this.SupplierNameTextEdit;
            resources.ApplyResources(this.ItemForSupplierName, "ItemForSupplierName");
            this.ItemForSupplierName.Location = new System.Drawing.Point(580, 0);
            this.ItemForSupplierName.Name = "ItemForSupplierName";
            this.ItemForSupplierName.Size = new System.Drawing.Size(289, 24);
            this.ItemForSupplierName.TextSize = new System.Drawing.Size(48, 13);
            // 
            // ItemForDocumentDate
            // 
            this.ItemForDocumentDate.Control = this.DocumentDateDateEdit;
            resources.ApplyResources(this.ItemForDocumentDate, "ItemForDocumentDate");
            this.ItemForDocumentDate.Location = new System.Drawing.Point(290, 0);
            this.ItemForDocumentDate.Name = "ItemForDocumentDate";
            this.ItemForDocumentDate.Size = new System.Drawing.Size(290, 24);
            this.ItemForDocumentDate.TextSize = new System.Drawing.Size(48, 13);
            // 
            // ItemForCustomerName
            // 
            this.ItemForCustomerName.Control = this.CustomerNameTextEdit;
            resources.ApplyResources(this.ItemForCustomerName, "ItemForCustomerName");
            this.ItemForCustomerName.Location = new System.Drawing.Point(869, 0);
            this.ItemForCustomerName.Name = "ItemForCustomerName";
            this.ItemForCustomerName.Size = new System.Drawing.Size(290, 24);
            this.ItemForCustomerName.TextSize = new System.Drawing.Size(48, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.additionalInfoLabel;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1159, 27);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // StartupTimer
            // 
            this.StartupTimer.Interval = 250;
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // ScanTimer
            // 
            this.ScanTimer.Interval = 250;
            this.ScanTimer.Tick += new System.EventHandler(this.ScanTimer_Tick);
            // 
            // ScanLinesRefill
            // 
            this.ScanLinesRefill.Interval = 250;
            this.ScanLinesRefill.Tick += new System.EventHandler(this.ScanLinesRefill_Tick);
            // 
            // ReceivingByOrderScanAndPutawayForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "ReceivingByOrderScanAndPutawayForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReceivingByOrderScanForm_FormClosing);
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
            ((System.ComponentModel.ISupportInitialize)(this.OrderBindingSource)).EndInit();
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

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ActionsPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MainPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem BtnStartScanner;
        private DevExpress.XtraBars.BarButtonItem BtnProcessOrder;
        private DevExpress.XtraBars.BarStaticItem labelWhoAmI;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit CustomerNameTextEdit;
        /// <summary>
        /// Bound to the order in the constructor. The header text boxes read CustomerName,
        /// DocumentDate, DocumentNumber and SupplierName from it.
        /// </summary>
        private System.Windows.Forms.BindingSource OrderBindingSource;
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
        /// Holds controlBlock.Items. Its CurrentChanged event drives the progress bar and the
        /// debounced scan-record refresh.
        /// </summary>
        private System.Windows.Forms.BindingSource controlBlockItemsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleMmu;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityDocument;
        /// <summary>
        /// Its cells are read-only, so counts change only through the entry and reversal dialogs.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityCounted;
        /// <summary>
        /// A one-shot trigger for the initial control block load after Load.
        /// </summary>
        private System.Windows.Forms.Timer StartupTimer;
        /// <summary>
        /// A calculator editor attached to the counted column, which is configured with AllowEdit
        /// false.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit QuantityCountedEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityLeft;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCounted;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOvercounted;
        /// <summary>
        /// Updated only by CalculateOveralProgress. It starts at 0.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem OveralProgresBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar OveralProgresBarEdit;
        private DevExpress.XtraBars.BarButtonItem BtnPauseOrder;
        /// <summary>
        /// Each tick runs one scan round. The round re-enables the timer to keep the loop going.
        /// </summary>
        private System.Windows.Forms.Timer ScanTimer;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl scanItemsGrid;
        /// <summary>
        /// Replaced with each response from RefillScanItems, and shows records for one article at a
        /// time.
        /// </summary>
        private System.Windows.Forms.BindingSource scanItemsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView scanItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationString;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityCounted1;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByName;
        /// <summary>
        /// The debounce timer for RefillScanItems. It is restarted on every change of the current
        /// row.
        /// </summary>
        private System.Windows.Forms.Timer ScanLinesRefill;
        /// <summary>
        /// Shown only for blocks that work with lots and take lots from the document.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLot;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDateRating;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLotRating;
        /// <summary>
        /// Its visibility and enabled state come from the block's extra-SKU policy in
        /// LoadControlBlock.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnAddExtraSku;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExtraSku;
        /// <summary>
        /// A ButtonEdit with its text editor hidden, used to display the HTML policy summary built
        /// by RefillAdditionalInfo.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit additionalInfoLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// The scan grid's lot column, shown whenever the block works with lots.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colLot1;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate1;
        /// <summary>
        /// An unbound percentage used only as the value source for the data bar on the counted
        /// column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPercentCompleted;

        #endregion
    }
}
