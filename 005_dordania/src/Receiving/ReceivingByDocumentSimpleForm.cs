/*
 * Runs the receiving of one delivery document against a control block that a web service starts,
 * saves, pauses and closes. The constructor shows the document header, and a one-shot timer after
 * Load asks the service to start control, binds the returned item rows to the grid and applies the
 * block's extra-item policy. The operator enters counted quantities per row, which updates that
 * row's flags and remaining quantity, or fills or clears all rows at once, while a status-bar bar
 * shows overall progress. Processing validates the counts, then saves, closes and shows a stock
 * receipt; pausing saves and pauses. Any other close of the form also saves and pauses, unless the
 * dontPause flag marks the block as already handled or never loaded.
 */
namespace dordania.Receiving
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using enolasoapclient.AldedorSvc;
    using welnerio;
    using welnerio.Exceptions;
    using welnerio.Utils;
    using ArticleSelectForm = dordania.AdditionalForms.ArticleSelectForm;

    /// <summary>
    /// Main form - simple receiving by document.
    /// </summary>
    public partial class ReceivingByDocumentSimpleForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Supplies the session key, the logger and the employee info used by every service call
        /// and message in this form.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Used only when the paper-documents controller is created for the receipt.
        /// </summary>
        private WmsWarehouseConfig config;
        /// <summary>
        /// Passed only to the article selection dialog for extra items.
        /// </summary>
        private WmsWarehouseRoleConfig roleConfig;

        private DeliveryDocumentContainer document;
        /// <summary>
        /// Null until LoadControlBlock succeeds. Its Items list is the grid's data source, so grid
        /// edits change these objects directly, and SaveControlBlock sends them as they stand.
        /// </summary>
        private DeliveryControlBlockContainer controlBlock;
        /// <summary>
        /// When true, FormClosing neither saves nor pauses. It is set around the start-up load and
        /// before the closes done by the pause and process buttons, which have already dealt with
        /// the block themselves.
        /// </summary>
        private bool dontPause;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReceivingByDocumentSimpleForm"/> class.
        /// </summary>
        public ReceivingByDocumentSimpleForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReceivingByDocumentSimpleForm"/> class.
        /// </summary>
        /// <param name="MainForm">Main form.</param>
        /// <param name="Role">Role.</param>
        /// <param name="Config">Config for warehouse.</param>
        /// <param name="RoleConfig">Config for warehouse + role.</param>
        /// <param name="Document">Document.</param>
        public ReceivingByDocumentSimpleForm(
            IMainForm MainForm,
            RoleContainer Role,
            WmsWarehouseConfig Config,
            WmsWarehouseRoleConfig RoleConfig,
            DeliveryDocumentContainer Document)
        {
            this.InitializeComponent();

            // Stays disabled until LoadControlBlock reads the extra-item policy from the server.
            this.btnAddExtraSku.Enabled = false;

            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
            this.roleConfig = RoleConfig;
            this.document = Document;

            // Set the title
            this.Text = string.Format(
                "WMS - приемане на документ за доставка {0} от дата {1} на доставчик {2}",
                Document.DocumentNumber,
                Document.DocumentDate.ToShortDateString(),
                Document.SupplierName);

            // Set who am I info
            this.labelWhoAmI.Caption = string.Format(
                "Потребител: {0}, роля: {1}",
                MainForm.GetEmployeeInfo().PersonName,
                Role.Name);

            // Set the datasource of the inputs
            this.DocumentBindingSource.DataSource = Document;

            // From here until the start-up load runs, and again after it succeeds, closing the
            // form saves and pauses the block.
            this.dontPause = false;
        }

        /// <summary>
        /// Asks the service to start control of the document and keeps the returned block as the
        /// form's working state. It throws ServiceCallCompletedWithInternalErrors when the
        /// response, its log or its block is missing, and ServiceCallCompletedWithServerErrors when
        /// the log reports errors. In every failure case controlBlock is left unchanged. It also
        /// runs after an extra item is added, and then it replaces the block and the grid rows.
        /// </summary>
        private void LoadControlBlock()
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_DocumentControlResponse resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = WmsDocumentControlCommandTypes.StartProcedureControlDelivery,
                    DeliveryDocumentId = this.document.DeliveryDocumentId,
                });

                // The numbers (1) to (3) in the messages tell which part of the response was
                // missing.
                if (resp == null)
                {
                    throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.LoadControlBlock", string.Format("сървъра не върна резултат (1)"));
                }

                if (resp.Log == null)
                {
                    throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.LoadControlBlock", string.Format("сървъра не върна резултат (2)"));
                }

                if (resp.Log.ErrorCount > 0)
                {
                    throw new ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.LoadControlBlock", resp.Log, "Стартиране на процедура по контрол", "Стартиране на процедура по контрол");
                }

                if (resp.DeliveryControlBlock == null)
                {
                    throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.LoadControlBlock", string.Format("сървъра не върна резултат (3)"));
                }

                this.controlBlock = resp.DeliveryControlBlock;
                // The grid is bound to the same item objects that are later sent on save.
                this.ControlBlockItemsBindingSource.DataSource = this.controlBlock.Items;

                // SingleSku hides the button and every other policy shows it, while the group's
                // visibility and the enabled state follow only FetchExtraSku. A policy that is
                // neither of the two leaves the button visible but disabled, inside a hidden
                // group.
                this.btnAddExtraSku.Visibility = (controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.SingleSku)
                    ? BarItemVisibility.Never : BarItemVisibility.Always;
                this.ribbonPageGroupExtraSku.Visible = controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.FetchExtraSku;
                this.btnAddExtraSku.Enabled = controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.FetchExtraSku;

                this.RefillAdditionalInfo();
            }

            // When Items is null, the temperature column keeps its designer visibility. Otherwise
            // it is shown only if at least one row has temperature conditions.
            if (this.controlBlock.Items != null)
            {
                this.colHasTemperatureConditions.Visible = this.controlBlock.Items.Where(w => w.HasTemperatureConditions).Count() > 0;
            }
        }

        /// <summary>
        /// Builds a one-line summary of the block's receiving policies for the read-only header
        /// box. That editor has HTML drawing enabled, so the &lt;b&gt; tags show each value in
        /// bold. It expects controlBlock to be set.
        /// </summary>
        private void RefillAdditionalInfo()
        {
            string quantityPolicy = string.Format("Количества в повече: <b>{0}</b>", this.controlBlock.ReceivingQuantityPolicy == WarehouseReceivingQuantityPolicyTypes.FetchExtraQuantity ? "да" : "не");
            string extraSkus = string.Format("Артикули в повече: <b>{0}</b>", this.controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.FetchExtraSku ? "да" : "не");

            // DoNotRead picks the first label and Read the second; any other LotOnEnter value
            // falls through to the third.
            string lotPolicy = string.Format(
                "Партиди: <b>{0}</b>",
                this.controlBlock.LotPolicy == LotOnEnter.DoNotRead
                    ? "не се следят"
                    : this.controlBlock.LotPolicy == LotOnEnter.Read
                    ? "от документа"
                    : "от контрол");
            string lotExtraPolicy = string.Empty;
            // The extra-lot part is added only when lots come from the document. Otherwise it
            // stays empty and contributes nothing to the final text.
            if (this.controlBlock.LotPolicy == LotOnEnter.Read)
            {
                lotExtraPolicy = string.Format(", партиди в повече: <b>{0}</b>", this.controlBlock.ReceivingExtraLotPolicy == WarehouseReceivingExtraLotPolicyTypes.FetchExtraLot ? "да" : "не");
            }

            string expiryPolicy = string.Format(
                "Срокове на годност: <b>{0}</b>",
                this.controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.DoNotRead
                    ? "не се следят"
                    : this.controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.Read
                    ? "от документа"
                    : "от контрол");
            string expiryExtraPolicy = string.Empty;
            // Same rule as for lots: the extra-expiry part appears only when expiry dates are read
            // from the document.
            if (this.controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.Read)
            {
                expiryExtraPolicy = string.Format(", срокове в повече: <b>{0}</b>", this.controlBlock.ReceivingExtraExpieryPolicy == WarehouseReceivingExtraExpieryPolicyTypes.FetchExtraExpiery ? "да" : "не");
            }

            // The lot and expiry parts are joined directly to their optional extras, because each
            // extra starts with its own comma.
            this.additionalInfoLabel.Text = string.Format("{0}, {1}, {2}{3}, {4}{5}", quantityPolicy, extraSkus, lotPolicy, lotExtraPolicy, expiryPolicy, expiryExtraPolicy);
        }

        /// <summary>
        /// Sets the status-bar bar from the totals of document and counted quantities over all
        /// rows. Any exception is swallowed and the bar keeps its previous value. This happens when
        /// Items is null, and when both totals are zero, because decimal division by zero throws.
        /// </summary>
        private void CalculateOveralProgress()
        {
            try
            {
                decimal sum = this.controlBlock.Items.Sum(s => s.QuantityDocument);
                decimal counted = this.controlBlock.Items.Sum(s => s.QuantityCounted);

                // The whole document is overcounted, for example 45 counted against 40. The bar
                // turns red and is shown full, however large the excess. With a document total of
                // 0 and any positive count this branch is taken, so no division happens.
                if (sum < counted)
                {
                    this.OveralProgresBarEdit.StartColor = Color.Red;
                    this.OveralProgresBarEdit.EndColor = Color.Red;
                    this.OveralProgresBar.EditValue = 100;
                }
                else
                {
                    this.OveralProgresBarEdit.StartColor = Color.FromArgb(57, 230, 0);
                    this.OveralProgresBarEdit.EndColor = Color.FromArgb(217, 255, 204);
                    // With 30 counted of 40 the result is 75. With 30.9 of 40 it is 77.25, and the
                    // int cast truncates it to 77.
                    decimal k = counted / sum * 100m;
                    this.OveralProgresBar.EditValue = (int)k;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Tells the service to pause the block by its id. Unlike save and close, it handles its
        /// own failures: every exception, including those it throws for a bad response, is logged
        /// and turned into false. Callers act on the return value instead of catching.
        /// </summary>
        private bool PauseControlBlock()
        {
            this.ControlBlockItemsView.CloseEditor();
            this.ControlBlockItemsView.UpdateCurrentRow();

            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WmsDocumentControlCommandTypes.ControlPause,
                        DeliveryControlBlockId = this.controlBlock.DeliveryControlBlockId,
                    });

                    if (resp == null)
                    {
                        throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Pause", string.Format("сървъра не върна резултат (1)"));
                    }

                    if (resp.Log == null)
                    {
                        throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Pause", string.Format("сървъра не върна резултат (2)"));
                    }

                    if (resp.Log.ErrorCount > 0)
                    {
                        throw new ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.Pause", resp.Log, "Пауза на приемането", "Пауза на приемането");
                    }
                }
            }
            catch (Exception exc)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends the whole control block, with the counted quantities held in its items, to the
        /// service. It throws on a missing response or log and on server errors, and returns
        /// nothing.
        /// </summary>
        private void SaveControlBlock()
        {
            // The grid writes a typed value into its item only when the editor closes and the row
            // is updated. Without these two calls, the value in a cell still being edited would be
            // missing from the saved block.
            this.ControlBlockItemsView.CloseEditor();
            this.ControlBlockItemsView.UpdateCurrentRow();

            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_DocumentControlResponse resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = WmsDocumentControlCommandTypes.ControlSave,
                    DeliveryControlBlockContainer = this.controlBlock,
                });

                if (resp == null)
                {
                    throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Save", string.Format("сървъра не върна резултат (1)"));
                }

                if (resp.Log == null)
                {
                    throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Save", string.Format("сървъра не върна резултат (2)"));
                }

                if (resp.Log.ErrorCount > 0)
                {
                    throw new ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.Save", resp.Log, "Запис", "Запис");
                }
            }
        }

        /// <summary>
        /// Closes the block by id only. It does not commit grid edits, so it relies on a save made
        /// just before it.
        /// </summary>
        private void CloseControlBlock()
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_DocumentControlResponse resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = WmsDocumentControlCommandTypes.ControlClose,
                    DeliveryControlBlockId = this.controlBlock.DeliveryControlBlockId,
                });

                if (resp == null)
                {
                    throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Close", string.Format("сървъра не върна резултат (1)"));
                }

                if (resp.Log == null)
                {
                    throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Close", string.Format("сървъра не върна резултат (2)"));
                }

                if (resp.Log.ErrorCount > 0)
                {
                    throw new ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.Close", resp.Log, "Приемане", "Приемане");
                }
            }
        }

        /// <summary>
        /// Creates and shows the stock receipt for the document through the paper-documents
        /// controller, with the three flags passed as they stand.
        /// </summary>
        private void CreateReceipt()
        {
            DeliveryPaperDocumentsController pdc = new DeliveryPaperDocumentsController(this.mainForm, this.role, this.config);
            pdc.CreateAndDisplayStockReceipt(this.document, true, true, false);
        }

        /// <summary>
        /// Runs its checks in order and stops at the first one that fails. A zero counted total and
        /// any negative row are hard errors. A zero row, and then a partly counted row, each need a
        /// Yes from the operator. For example, rows counted 5 and 0 against documents 5 and 3 pass
        /// the first two checks and then ask about the zero row.
        /// </summary>
        private bool ValidateControlBlock()
        {
            this.ControlBlockItemsView.CloseEditor();
            this.ControlBlockItemsView.UpdateCurrentRow();

            // A null list becomes empty, so its total is 0 and the first check rejects it.
            if (this.controlBlock.Items == null)
            {
                this.controlBlock.Items = new List<DeliveryControlBlockItemContainer>();
            }

            // The test is on the sum, so rows counted 3 and -3 give 0 and get this message before
            // the negative-row check is reached.
            if (this.controlBlock.Items.Sum(sm => sm.QuantityCounted) == 0m)
            {
                this.mainForm.GetLogger().LogError("Не е въведено количество по нито един ред от документа. Трябва да има поне един попълнен ред от документа.", true);
                return false;
            }

            if (this.controlBlock.Items.Where(s => s.QuantityCounted < 0m).Count() > 0)
            {
                this.mainForm.GetLogger().LogError("Документа съдържа редове с отрицателни количества. Всички количества по документа трябва да са положителни.", true);
                return false;
            }

            // Each prompt is logged as a warning and the answer as info. Only Yes lets the checks
            // continue.
            if (this.controlBlock.Items.Where(s => s.QuantityCounted == 0m).Count() > 0)
            {
                string msg = "Документа съдържа редове с нулеви количества. Моля потвърдете верността на въведените данни.";
                this.mainForm.GetLogger().LogWarning(msg, false);
                if (XtraMessageBox.Show(msg, "Приемане", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    this.mainForm.GetLogger().LogInfo("Не е потвърдено", false);
                    return false;
                }
                else
                {
                    this.mainForm.GetLogger().LogInfo("Потвърдено", false);
                }
            }

            // Rows counted above their document quantity match neither this check nor the earlier
            // ones, so they pass without a prompt.
            if (this.controlBlock.Items.Where(s => s.QuantityCounted > 0m && s.QuantityCounted < s.QuantityDocument).Count() > 0)
            {
                string msg = "Документа съдържа редове с преброени количества по-малки от количествата по документа. Моля потвърдете верността на въведените данни.";
                this.mainForm.GetLogger().LogWarning(msg, false);
                if (XtraMessageBox.Show(msg, "Приемане", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    this.mainForm.GetLogger().LogInfo("Не е потвърдено", false);
                    return false;
                }
                else
                {
                    this.mainForm.GetLogger().LogInfo("Потвърдено", false);
                }
            }

            return true;
        }

        /// <summary>
        /// Saves first, so the quantities entered so far are stored before the reload replaces the
        /// block. Failures are logged here and not rethrown, and the form stays on the current
        /// block.
        /// </summary>
        private void AddExtraSkuItem(int ArticleId)
        {
            try
            {
                this.SaveControlBlock();

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WmsDocumentControlCommandTypes.ControlExtraSkuAdd,
                        DeliveryControlBlockId = this.controlBlock.DeliveryControlBlockId,
                        ArticleId = ArticleId,
                    });

                    if (resp == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive result from LogAldedorResponse stops here, without a reload.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Запис на артикул", resp.Log, true) > 0)
                    {
                        return;
                    }
                }

                // Reloads the block from the server so that the grid shows the block as the server
                // now holds it.
                this.LoadControlBlock();
            }
            catch (Exception exc)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }

        /// <summary>
        /// Load only starts the timer, whose interval is set to 250 ms. The service call happens in
        /// the first tick, after Load has returned.
        /// </summary>
        private void ReceivingByOrderSimpleForm_Load(object sender, EventArgs e)
        {
            this.StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Turned off at once, so the start-up load runs a single time.
            this.StartupTimer.Enabled = false;

            try
            {
                // If LoadControlBlock throws, the reset below is skipped. The Close calls in the
                // handlers then reach FormClosing with dontPause still true, so no save or pause
                // is attempted on a block that was never loaded.
                this.dontPause = true;
                this.LoadControlBlock();
                this.dontPause = false;
            }
            catch (ServiceCallCompletedWithInternalErrors exc)
            {
                // Every failure closes the form. Server errors also show the procedure log through
                // the main form.
                this.mainForm.GetLogger().LogException(exc.ServiceName, exc, true);
                this.Close();
            }
            catch (ServiceCallCompletedWithServerErrors exc)
            {
                this.mainForm.GetLogger().LogException(exc.ServiceName, exc, false);
                this.mainForm.ShowProcessMessages(exc.ServiceCallProcedureLog, exc.ErrorTitle, exc.ProcedureName);
                this.Close();
            }
            catch (Exception exc)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                this.Close();
            }
        }

        /// <summary>
        /// Runs while the counted-quantity cell is being edited. It updates the focused row's flags
        /// and remaining quantity from the new value before the value itself is committed.
        /// </summary>
        private void QuantityCountedEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Any exception, for example a null new value or a focused view that is not a grid
            // view, is swallowed and leaves the row as it was.
            try
            {
                NumberStyles styles = NumberStyles.Number;
                CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;

                decimal newQtyCounted;
                // If parsing fails, TryParse leaves newQtyCounted at 0, so the row is handled as
                // not counted.
                decimal.TryParse(e.NewValue.ToString(), styles, culture, out newQtyCounted);

                DevExpress.XtraGrid.Views.Grid.GridView gw = this.ControlBlockItemsGrid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                decimal qtyDoc;
                // The document quantity is parsed with the current culture's default number style.
                decimal.TryParse(gw.GetRowCellValue(gw.FocusedRowHandle, gw.Columns["QuantityDocument"]).ToString(), out qtyDoc);

                // Against a document quantity of 10: 12 sets overcounted and leaves -2; 10 sets
                // counted and leaves 0; 4 clears both flags and leaves 6.
                if (newQtyCounted > qtyDoc)
                {
                    gw.SetRowCellValue(gw.FocusedRowHandle, gw.Columns["IsCounted"], false);
                    gw.SetRowCellValue(gw.FocusedRowHandle, gw.Columns["IsOvercounted"], true);
                }
                else if (newQtyCounted == qtyDoc)
                {
                    gw.SetRowCellValue(gw.FocusedRowHandle, gw.Columns["IsCounted"], true);
                    gw.SetRowCellValue(gw.FocusedRowHandle, gw.Columns["IsOvercounted"], false);
                }
                else
                {
                    gw.SetRowCellValue(gw.FocusedRowHandle, gw.Columns["IsCounted"], false);
                    gw.SetRowCellValue(gw.FocusedRowHandle, gw.Columns["IsOvercounted"], false);
                }

                // QuantityLeft goes negative when the row is overcounted.
                gw.SetRowCellValue(gw.FocusedRowHandle, gw.Columns["QuantityLeft"], qtyDoc - newQtyCounted);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes the overall progress each time the binding source reports a new current item.
        /// </summary>
        private void ControlBlockItemsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            this.CalculateOveralProgress();
        }

        /// <summary>
        /// Marks every row as uncounted, with a zero count and the full document quantity left.
        /// </summary>
        private void BtnClearAllCountedQuantities_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Committing any open cell edit first keeps the editor from posting its value
            // afterwards over the cleared row.
            this.ControlBlockItemsView.CloseEditor();
            this.ControlBlockItemsView.UpdateCurrentRow();

            foreach (DeliveryControlBlockItemContainer dti in this.controlBlock.Items)
            {
                dti.IsCounted = false;
                dti.IsOvercounted = false;
                dti.QuantityCounted = 0;
                dti.QuantityLeft = dti.QuantityDocument;
            }

            // The items were changed directly, so the bindings are reset, with the schema
            // unchanged, to make the grid re-read every row.
            this.ControlBlockItemsBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Marks every row as exactly counted: its count equals the document quantity, nothing is
        /// left and no row is overcounted.
        /// </summary>
        private void BtnFillAllCountedQuantities_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ControlBlockItemsView.CloseEditor();
            this.ControlBlockItemsView.UpdateCurrentRow();

            foreach (DeliveryControlBlockItemContainer dti in this.controlBlock.Items)
            {
                dti.IsCounted = true;
                dti.IsOvercounted = false;
                dti.QuantityCounted = dti.QuantityDocument;
                dti.QuantityLeft = 0;
            }

            this.ControlBlockItemsBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// If the save throws, no pause is attempted and the form stays open. If the pause fails,
        /// it has already logged the error and the form also stays open. Only after both succeed is
        /// dontPause set, so FormClosing does not repeat them.
        /// </summary>
        private void BtnPauseOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.SaveControlBlock();
                if (!this.PauseControlBlock())
                {
                    return;
                }

                this.dontPause = true;
                this.Close();
            }
            catch (ServiceCallCompletedWithInternalErrors exc)
            {
                this.mainForm.GetLogger().LogException(exc.ServiceName, exc, true);
            }
            catch (ServiceCallCompletedWithServerErrors exc)
            {
                this.mainForm.GetLogger().LogException(exc.ServiceName, exc, false);
                this.mainForm.ShowProcessMessages(exc.ServiceCallProcedureLog, exc.ErrorTitle, exc.ProcedureName);
            }
            catch (Exception exc)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }

        /// <summary>
        /// A failed validation or any exception keeps the form open. The close request carries only
        /// the block id, so the save before it is what brings the counted quantities to the server.
        /// The receipt is created only after the close has succeeded.
        /// </summary>
        private void BtnProcessOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!this.ValidateControlBlock())
                {
                    return;
                }

                this.SaveControlBlock();
                this.CloseControlBlock();
                this.CreateReceipt();

                this.dontPause = true;
                this.Close();
            }
            catch (ServiceCallCompletedWithInternalErrors exc)
            {
                this.mainForm.GetLogger().LogException(exc.ServiceName, exc, true);
            }
            catch (ServiceCallCompletedWithServerErrors exc)
            {
                this.mainForm.GetLogger().LogException(exc.ServiceName, exc, false);
                this.mainForm.ShowProcessMessages(exc.ServiceCallProcedureLog, exc.ErrorTitle, exc.ProcedureName);
            }
            catch (Exception exc)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }

        /// <summary>
        /// Any close not marked by dontPause, such as the window's close button, saves and then
        /// pauses. The pause result is ignored, failures are only logged, and the close always goes
        /// on because e.Cancel is never set.
        /// </summary>
        private void ReceivingByDocumentSimpleForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (this.dontPause)
            {
                return;
            }

            try
            {
                this.SaveControlBlock();
                this.PauseControlBlock();
            }
            catch (ServiceCallCompletedWithInternalErrors exc)
            {
                this.mainForm.GetLogger().LogException(exc.ServiceName, exc, true);
            }
            catch (ServiceCallCompletedWithServerErrors exc)
            {
                this.mainForm.GetLogger().LogException(exc.ServiceName, exc, false);
                this.mainForm.ShowProcessMessages(exc.ServiceCallProcedureLog, exc.ErrorTitle, exc.ProcedureName);
            }
            catch (Exception exc)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }

        /// <summary>
        /// The selection dialog leaves out the articles already in the block. An item is added only
        /// after OK in the dialog and Yes in the confirmation.
        /// </summary>
        private void btnAddExtraSku_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (ArticleSelectForm aForm = new ArticleSelectForm(this.mainForm, this.role, this.roleConfig))
            {
                // Да вземем списъка с артикулите, които вече са в списъка
                aForm.ExcludeArticles(this.controlBlock.Items.Select(s => s.ArticleId).ToList());

                if (aForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    InventoryItemContainer article = aForm.GetSelectedArticle();

                    if (XtraMessageBox.Show(
                        string.Format("Избрахте добавяне на артикул {0} - {1} към поръчка за доставка {2} от дата {3} на доставчик {4}. Моля потвърдете.",
                        article.ArticleCode,
                        article.ArticleName,
                        this.document.DocumentNumber,
                        document.DocumentDate.ToString("dd/MM/yyyy"),
                        document.SupplierName),
                        "Добавяне на артикул",
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // AddExtraSkuItem saves first and reloads afterwards, so the grid is
                        // rebuilt from the server's block.
                        this.AddExtraSkuItem(article.ArticleId);
                    }
                }
            }
        }
    }
}
