/*
 * Runs one receiving session for a delivery order: it opens a control block on the server, lets
 * the user count each line, and then either pauses it or closes it and prints a stock receipt. The
 * order fills the header, and the control block's items fill the main grid. A line can be split
 * into scan lines, each with its own lot, expiry date and quantity, shown in a second grid whose
 * total is written back to the line. Every server call goes through WMS_DocumentControl with a
 * command, and each response is checked the same way. The dontPause flag decides whether closing
 * the form saves and pauses the block.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.Utils;
using dordania.AdditionalForms;
using dordania.Utils;

namespace dordania.Receiving
{
    public partial class ReceivingByOrderSimpleLotAndExpireForm : RibbonForm
    {
        /// <summary>
        /// Gives the session key, the logger and the message display used by every service call and
        /// handler.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private WmsWarehouseConfig config;
        private WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// Header document bound to orderBindingSource; its DeliveryOrderId starts the procedure.
        /// </summary>
        private DeliveryOrderContainer order;
        /// <summary>
        /// Server-side receiving session; stays null until LoadControlBlock succeeds, and every
        /// later handler reads its Items and policies.
        /// </summary>
        private DeliveryControlBlockContainer controlBlock;
        /// <summary>
        /// When true, FormClosing skips the automatic save and pause, because the block was never
        /// loaded or has already been paused or closed.
        /// </summary>
        private bool dontPause;
        /// <summary>
        /// Filled by CloseControlBlock and read by CreateReceipt, so it only has meaning after a
        /// successful close.
        /// </summary>
        private int deliveryDocumentId;
        /// <summary>
        /// Looked up once after loading, from the configured receiving location barcode.
        /// </summary>
        private WarehouseLocationContainer defaultLocation;

        public ReceivingByOrderSimpleLotAndExpireForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the context the service calls need and binds the header. Loading the control
        /// block is left to StartupTimer, so building the form makes no server call.
        /// </summary>
        public ReceivingByOrderSimpleLotAndExpireForm(IMainForm MainForm, RoleContainer Role,
                    WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, DeliveryOrderContainer Document)
        {
            InitializeComponent();
            // The scan-line panel stays hidden until the focused line is split; ResetVisualState
            // shows it again per row.
            multipleSpecificAttributesPanel.Visible = false;

            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;
            order = Document;
            // Both the title and the status label show document number, short date and supplier;
            // the label also adds the employee name and the role name.
            Text = string.Format("WMS - приемане на поръчка за доставка {0} от дата {1} на доставчик {2}",
                Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.SupplierName);
            labelWhoAmI.Caption = string.Format("Приемане на документ {0} от дата {1}, доставчик {2}, потребител: {3}, роля: {4}",
                Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.SupplierName, MainForm.GetEmployeeInfo().PersonName, Role.Name);

            orderBindingSource.DataSource = Document;
            dontPause = false;
        }

        /// <summary>
        /// Starts the receiving procedure for the order and binds the returned block. Every failure
        /// becomes an exception for StartupTimer_Tick to handle.
        /// </summary>
        private void LoadControlBlock()
        {
            using (var c = new IenolasvcClient())
            {
                // StartProcedure is the only command here that sends the order id; the other
                // commands send the control block id or the block itself.
                WMS_DocumentControlResponse r = c.WMS_DocumentControl(new WMS_DocumentControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WmsDocumentControlCommandTypes.StartProcedure,
                    DeliveryOrderId = order.DeliveryOrderId
                });
                // The numbered internal-error messages tell apart a missing response (1), a
                // missing log (2) and a missing block (3).
                if (r == null)
                    throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.LoadControlBlock",
                        string.Format("сървъра не върна резултат (1)"));
                if (r.Log == null)
                    throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.LoadControlBlock",
                        string.Format("сървъра не върна резултат (2)"));
                // Server-reported errors carry the whole log, so the caller can show its messages
                // to the user.
                if (r.Log.ErrorCount > 0)
                    throw new ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.LoadControlBlock", r.Log,
                        "Стартиране на процедура по контрол", "Стартиране на процедура по контрол");
                if (r.DeliveryControlBlock == null)
                    throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.LoadControlBlock",
                        string.Format("сървъра не върна резултат (3)"));
                controlBlock = r.DeliveryControlBlock;
                // Binding the items raises CurrentChanged on itemsBindingSource, which computes
                // progress, sets column editability and binds the scan lines for the first row.
                itemsBindingSource.DataSource = controlBlock.Items;
                // Runs after the binding because it reads the block's policies and resets
                // per-policy column settings.
                RefillAdditionalInfo();
            }
        }

        /// <summary>
        /// Builds the HTML policy summary shown in additionalInfoLabel, whose editor draws HTML, so
        /// the b tags render as bold. The extra-lot and extra-expiry parts appear only when the
        /// matching policy is AssignFromDocument.
        /// </summary>
        private void RefillAdditionalInfo()
        {
            string overcountText = string.Format("Количества в повече: <b>{0}</b>",
                (controlBlock.ReceivingQuantityPolicy == WarehouseReceivingQuantityPolicyTypes.AllowOverCount ? "да" : "не"));
            string extraSkuText = string.Format("Артикули в повече: <b>{0}</b>",
                (controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.AllowReceivingExtraSku ? "да" : "не"));
            // Three-way text: Lock, AssignFromDocument, and every other value share the last text.
            string lotText = string.Format("Партиди: <b>{0}</b>",
                controlBlock.LotPolicy == LotOnEnter.Lock ? "не се следят" : (controlBlock.LotPolicy == LotOnEnter.AssignFromDocument ? "от документа" : "от контрол"));
            string extraLotText = "";
            if (controlBlock.LotPolicy == LotOnEnter.AssignFromDocument )
            {
                extraLotText = string.Format(", партиди в повече: <b>{0}</b>",
                    (controlBlock.ReceivingExtraLotPolicy == WarehouseReceivingExtraLotPolicyTypes.AllowReceivingExtraLot ? "да" : "не"));

            }
            string expiryText = string.Format("Срокове на годност: <b>{0}</b>",
                controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.Lock ? "не се следят" : (controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.AssignFromDocument ? "от документа" : "от контрол"));
            string extraExpiryText = "";
            if (controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.AssignFromDocument)
            {
                extraExpiryText = string.Format(", срокове в повече: <b>{0}</b>",
                    (controlBlock.ReceivingExtraExpieryPolicy == WarehouseReceivingExtraExpieryPolicyTypes.AllowReceivingExtraExpiery ? "да" : "не"));

            }
            // Lot cells are locked when lots come from the document and open otherwise;
            // ResetVisualState later narrows this for each focused row.
            colLot.OptionsColumn.AllowEdit = !(controlBlock.LotPolicy == LotOnEnter.AssignFromDocument);
            colLot.OptionsColumn.ReadOnly = controlBlock.LotPolicy == LotOnEnter.AssignFromDocument;

            colExpireDate.OptionsColumn.AllowEdit = !(controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.AssignFromDocument);
            colExpireDate.OptionsColumn.ReadOnly = controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.AssignFromDocument;

            // Example: with only overcount allowed and both lot and expiry Locked, the label reads
            // the overcount "да" part, then extra SKU "не", then lots and expiry dates each as not
            // tracked, with both extra parts empty.
            additionalInfoLabel.Text = string.Format("{0}, {1}, {2}{3}, {4}{5}", overcountText, extraSkuText, lotText, extraLotText, expiryText, extraExpiryText);
        }

        /// <summary>
        /// Sets the status-bar bar to counted over document quantity across all lines. More counted
        /// than ordered paints it red and full; otherwise green with the truncated percentage.
        /// </summary>
        private void CalculateOveralProgress()
        {
            try
            {
                // Sums every line, so one overcounted line can hide other lines that are short.
                decimal docQ = controlBlock.Items.Sum((s) => s.QuantityDocument);
                decimal cntQ = controlBlock.Items.Sum((s) => s.QuantityCounted);

                // Example: document total 200 and counted 250 gives a red bar at 100; counted 150
                // gives green at 75.
                if (docQ < cntQ)
                {
                    OveralProgresBarEdit.StartColor = Color.Red;
                    OveralProgresBarEdit.EndColor = Color.Red;
                    OveralProgresBar.EditValue = 100;
                }
                else
                {
                    OveralProgresBarEdit.StartColor = Color.Green;
                    OveralProgresBarEdit.EndColor = Color.Green;
                    // Example: 2 counted of 3 gives 66.66..., and the int cast truncates it to 66.
                    // A zero document total throws here, and the empty catch leaves the bar as it
                    // was.
                    decimal result = cntQ/docQ*100;
                    OveralProgresBar.EditValue = (int) result;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks the server to pause the block by id so it can be resumed later; it does not save,
        /// so callers run SaveControlBlock first.
        /// </summary>
        private void PauseControlBlock()
        {
            using (var c = new IenolasvcClient())
            {
                WMS_DocumentControlResponse r = c.WMS_DocumentControl(new WMS_DocumentControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WmsDocumentControlCommandTypes.Pause,
                    DeliveryControlBlockId = controlBlock.DeliveryControlBlockId
                });
                if (r == null)
                    throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Pause",
                        string.Format("сървъра не върна резултат (1)"));
                if (r.Log == null)
                    throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Pause",
                        string.Format("сървъра не върна резултат (2)"));
                if (r.Log.ErrorCount > 0)
                    throw new ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.Pause", r.Log,
                        "Пауза на приемането", "Пауза на приемането");
            }
        }

        /// <summary>
        /// Sends the whole control block, with all item and scan-line edits, to the server.
        /// </summary>
        private void SaveControlBlock()
        {
            // Closing the editors and updating the current rows pushes any cell still being edited
            // into the bound objects; otherwise the last typed value would not be sent.
            itemsView.CloseEditor();
            itemsView.UpdateCurrentRow();
            scanItemsView.CloseEditor();
            scanItemsView.UpdateCurrentRow();
            using (var c = new IenolasvcClient())
            {
                WMS_DocumentControlResponse r = c.WMS_DocumentControl(new WMS_DocumentControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WmsDocumentControlCommandTypes.Save,
                    DeliveryControlBlockContainer = controlBlock
                });
                if (r == null)
                    throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Save",
                        string.Format("сървъра не върна резултат (1)"));
                if (r.Log == null)
                    throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Save",
                        string.Format("сървъра не върна резултат (2)"));
                if (r.Log.ErrorCount > 0)
                    throw new ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.Save", r.Log, "Запис",
                        "Запис");
            }
        }

        /// <summary>
        /// Ends the receiving procedure on the server and keeps the id of the delivery document it
        /// returns for the receipt.
        /// </summary>
        private void CloseControlBlock()
        {
            using (var c = new IenolasvcClient())
            {
                WMS_DocumentControlResponse r = c.WMS_DocumentControl(new WMS_DocumentControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WmsDocumentControlCommandTypes.CloseProcedure,
                    DeliveryControlBlockId = controlBlock.DeliveryControlBlockId
                });
                if (r == null)
                    throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Close",
                        string.Format("сървъра не върна резултат (1)"));
                if (r.Log == null)
                    throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Close",
                        string.Format("сървъра не върна резултат (2)"));
                if (r.Log.ErrorCount > 0)
                    throw new ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.Close", r.Log,
                        "Приемане", "Приемане");
                deliveryDocumentId = r.DeliveryDocumentId;
            }
        }

        /// <summary>
        /// Builds and shows the stock receipt for the document produced by CloseControlBlock, so it
        /// must run after a successful close.
        /// </summary>
        private void CreateReceipt()
        {
            dordania.Receiving.DeliveryPaperDocumentsController ctrl = new DeliveryPaperDocumentsController(mainForm, role, config);
            ctrl.CreateAndDisplayStockReceipt(deliveryDocumentId, true, true);
        }

        /// <summary>
        /// Checks the counted quantities before processing. Hard errors stop at once; the zero-line
        /// and short-line cases ask the user, and a No answer cancels processing.
        /// </summary>
        private bool ValidateControlBlock()
        {
            // Commits a pending grid edit so the checks see the value just typed.
            itemsView.CloseEditor();
            itemsView.UpdateCurrentRow();
            // A missing item list becomes empty, so the sum below gives zero and the first error
            // fires instead of a null reference.
            if (controlBlock.Items == null)
            {
                controlBlock.Items = new System.Collections.Generic.List<DeliveryControlBlockItemContainer>();
            }
            // Runs before the negative check. Example: lines counted 3 and -3 sum to zero and are
            // reported as having nothing entered, not as negative.
            if (controlBlock.Items.Sum((sm) => sm.QuantityCounted) == 0)
            {
                mainForm.GetLogger().LogError("Не е въведено количество по нито един ред от документа. Трябва да има поне един попълнен ред от документа.",
                    true);
                return false;
            }
            if (controlBlock.Items.Where((s) => s.QuantityCounted < 0).Count() > 0)
            {
                mainForm.GetLogger().LogError("Документа съдържа редове с отрицателни количества. Всички количества по документа трябва да са положителни.",
                                true);
                return false;
            }
            if (controlBlock.Items.Where((s) => s.QuantityCounted == 0).Count() > 0)
            {
                string warnMessage = "Документа съдържа редове с нулеви количества. Моля потвърдете верността на въведените данни.";
                mainForm.GetLogger().LogWarning(warnMessage, false);
                if (XtraMessageBox.Show(warnMessage, "Приемане", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    mainForm.GetLogger().LogInfo("Не е потвърдено", false);
                    return false;
                }
                mainForm.GetLogger().LogInfo("Потвърдено", false);
            }
            // Zero lines are left out here because the previous question already covered them; a
            // line counted 2 of 5 triggers this second question.
            if (controlBlock.Items.Where((s) => s.QuantityCounted > 0 && s.QuantityCounted < s.QuantityDocument).Count() > 0)
            {
                string warnMessage = "Документа съдържа редове с преброени количества по-малки от количествата по документа. Моля потвърдете верността на въведените данни.";
                mainForm.GetLogger().LogWarning(warnMessage, false);
                if (XtraMessageBox.Show(warnMessage, "Приемане", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    mainForm.GetLogger().LogInfo("Не е потвърдено", false);
                    return false;
                }
                mainForm.GetLogger().LogInfo("Потвърдено", false);
            }
            return true;
        }

        /// <summary>
        /// Switches the focused line between one lot and expiry on the line itself and several scan
        /// lines. API errors are shown by message; any other exception is logged as internal.
        /// </summary>
        private void ToggleMultipleSpecificAttributes()
        {
            DeliveryControlBlockItemContainer item = itemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (item == null)
                return;
            try
            {
                if (item.MultipleSpecificAttributes)
                {
                    DropMultipleSpecificAttributes(item);
                }
                else
                {
                    SetMultipleSpecificAttributes(item);
                }
            }
            catch (ControllApiException x1)
            {
                mainForm.GetLogger().LogError(x1.Message, true);
            }
            catch (Exception x2)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x2.Message), x2, true);
            }
        }

        /// <summary>
        /// Folds a split line back into a plain line. This needs exactly one scan line: with more
        /// the user is told to delete extras, and with none the focused scan row is null, so
        /// nothing changes.
        /// </summary>
        private void DropMultipleSpecificAttributes(DeliveryControlBlockItemContainer CurrentItem)
        {
            // Commits a pending scan-line edit so the values copied back are current.
            scanItemsView.CloseEditor();
            scanItemsView.UpdateCurrentRow();

            DeliveryControlBlockItemContainer item = itemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (item == null)
                return;
            System.Collections.Generic.List<DeliveryControlBlockScanItemContainer> list =
                scanItemsBindingSource.DataSource as System.Collections.Generic.List<DeliveryControlBlockScanItemContainer>;
            if (list == null)
                return;
            if (list.Count > 1)
            {
                mainForm.GetLogger().LogError(
                    string.Format(
                        "Към артикул {0} - {1} са въведени повече от един партиди/срокове на годност. Моля изтриите излишните. Операцията ще може да се извърши яако към артикула има само една партида/срок на годност.",
                        item.ArticleCode, item.ArticleName), false);
                return;
            }
            DeliveryControlBlockScanItemContainer scan = scanItemsBindingSource.Current as DeliveryControlBlockScanItemContainer;
            if (scan == null)
            {
                return;
            }
            // The single scan line's lot, expiry date and quantity become the line's own values
            // again.
            item.Lot = scan.Lot;
            item.ExpireDate = scan.ExpireDate;
            item.QuantityCounted = scan.QuantityCounted;
            CurrentItem.MultipleSpecificAttributes = false;
            multipleSpecificAttributesPanel.Visible = false;

            // Opens all three columns without checking policy or article flags; ResetVisualState
            // recomputes them on the next row change.
            colQuantityCounted.OptionsColumn.AllowEdit = true;
            colQuantityCounted.OptionsColumn.ReadOnly = false;

            colLot.OptionsColumn.AllowEdit = true;
            colLot.OptionsColumn.ReadOnly = false;

            colExpireDate.OptionsColumn.AllowEdit = true;
            colExpireDate.OptionsColumn.ReadOnly = false;

            itemsBindingSource.ResetBindings(false);
            // Clears the bound list in place, which is the line's ScanItems, so the line keeps an
            // empty list rather than null.
            list.Clear();
            scanItemsBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Splits the focused line: its current lot, expiry date and counted quantity move into one
        /// scan line, and the line's own quantity column and attribute columns are locked.
        /// </summary>
        private void SetMultipleSpecificAttributes(DeliveryControlBlockItemContainer CurrentItem)
        {
            // Commits a pending edit on the items grid before reading the line's values.
            itemsView.CloseEditor();
            itemsView.UpdateCurrentRow();
            DeliveryControlBlockItemContainer item = itemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (item == null)
                return;
            CurrentItem.MultipleSpecificAttributes = true;
            multipleSpecificAttributesPanel.Visible = true;

            colQuantityCounted.OptionsColumn.AllowEdit = false;
            colQuantityCounted.OptionsColumn.ReadOnly = true;

            colLot.OptionsColumn.AllowEdit = false;
            colLot.OptionsColumn.ReadOnly = true;

            colExpireDate.OptionsColumn.AllowEdit = false;
            colExpireDate.OptionsColumn.ReadOnly = true;

            if (item.ScanItems == null)
            {
                item.ScanItems = new System.Collections.Generic.List<DeliveryControlBlockScanItemContainer>();
            }
            else
            {
                // Clearing keeps the list instance that ManipulateScanLines already bound to
                // scanItemsBindingSource, so the scan grid shows the new line after the reset.
                item.ScanItems.Clear();
            }

            item.ScanItems.Add(new DeliveryControlBlockScanItemContainer
            {
                ArticleId = item.ArticleId,
                ArticleCode = item.ArticleCode,
                ArticleMmu = item.ArticleMmu,
                ArticleName = item.ArticleName,
                QuantityCounted = item.QuantityCounted,
                ExpireDate = item.ExpireDate,
                Lot = item.Lot
            });
            // The line keeps QuantityCounted, which equals the one scan line's quantity, while lot
            // and expiry now live only on the scan line.
            item.Lot = "";
            item.ExpireDate = null;
            itemsBindingSource.ResetBindings(false);
            scanItemsBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Recomputes the editing state for each focused row. It overrides the per-policy column
        /// settings made in RefillAdditionalInfo. Lot and expiry date are editable only when the
        /// article tracks them, the policy is AssignFromContol and the line is not split into
        /// scan lines.
        /// </summary>
        private void ResetVisualState()
        {
            DeliveryControlBlockItemContainer item = itemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (item == null)
            {
                return;
            }
            // Splitting is offered only for articles that track a lot or an expiry date.
            if (item.HasExpieryDate || item.HasLot)
            {
                btnToggleMultipleSpecificAttributes.Enabled = true;
            }
            else
            {
                btnToggleMultipleSpecificAttributes.Enabled = false;
            }

            btnToggleMultipleSpecificAttributes.Down = item.MultipleSpecificAttributes;
            multipleSpecificAttributesPanel.Visible = item.MultipleSpecificAttributes;

            // A split line's quantity is the sum of its scan lines, so it cannot be typed
            // directly.
            colQuantityCounted.OptionsColumn.AllowEdit = !item.MultipleSpecificAttributes;
            colQuantityCounted.OptionsColumn.ReadOnly = item.MultipleSpecificAttributes;
            
            if (item.HasExpieryDate && controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.AssignFromContol && !item.MultipleSpecificAttributes)
            {
                colExpireDate.OptionsColumn.AllowEdit = true;
                colExpireDate.OptionsColumn.ReadOnly = false;
            }
            else
            {
                colExpireDate.OptionsColumn.AllowEdit = false;
                colExpireDate.OptionsColumn.ReadOnly = true;
            }

            if (item.HasLot && controlBlock.LotPolicy == LotOnEnter.AssignFromContol && !item.MultipleSpecificAttributes)
            {
                colLot.OptionsColumn.AllowEdit = true;
                colLot.OptionsColumn.ReadOnly = false;
            }
            else
            {
                colLot.OptionsColumn.AllowEdit = false;
                colLot.OptionsColumn.ReadOnly = true;
            }
        }

        /// <summary>
        /// Points the scan grid at the focused line's scan-line list, creating an empty list first
        /// so the grid always has a list to bind and add rows to.
        /// </summary>
        private void ManipulateScanLines()
        {
            DeliveryControlBlockItemContainer item = itemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (item == null)
            {
                return;
            }
            if (item.ScanItems == null)
            {
                item.ScanItems = new System.Collections.Generic.List<DeliveryControlBlockScanItemContainer>();
            }
            scanItemsBindingSource.DataSource = item.ScanItems;
        }

        #region Event handlers

        /// <summary>
        /// Only starts the timer, so loading runs after Load has returned.
        /// </summary>
        private void ReceivingByOrderSimpleForm_Load(object sender, EventArgs e)
        {
            StartupTimer.Enabled = true;
        }

        /// <summary>
        /// One-shot startup: the timer is disabled first, so the server call runs only once.
        /// </summary>
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            StartupTimer.Enabled = false;
            try
            {
                // Set before loading and reset only on success. If loading fails, the flag stays
                // true, so Close below does not try to save or pause a block that was never
                // loaded.
                dontPause = true;
                LoadControlBlock();
                dontPause = false;
            }
            catch (ServiceCallCompletedWithInternalErrors x1)
            {
                // Each load failure is logged and the form closes, since nothing can be counted
                // without a control block.
                mainForm.GetLogger().LogException(x1.ServiceName, x1, true);
                Close();
                return;
            }
            catch (ServiceCallCompletedWithServerErrors x2)
            {
                mainForm.GetLogger().LogException(x2.ServiceName, x2, false);
                mainForm.ShowProcessMessages(x2.ServiceCallProcedureLog, x2.ErrorTitle, x2.ProcedureName);
                Close();
                return;
            }
            catch (Exception x3)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x3.Message), x3, true);
                Close();
                return;
            }
            // Reached only after a successful load; the default receiving location is looked up by
            // its barcode from the warehouse config.
            defaultLocation =
                new WarehouseLocationsUtils(mainForm, role).GetWarehouseLocationByBarcode(config.DefaultLocationForReceiving);
        }

        private void QuantityCountedEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the focused row's status while its count is being typed. The IsCounted and
        /// IsOvercounted flags drive the row-color format rules, and QuantityLeft becomes ordered
        /// minus typed.
        /// </summary>
        private void QuantityCountedEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                NumberStyles styles = NumberStyles.Number;
                // The current culture decides the decimal separator for the typed text, the same
                // culture used for the document quantity below.
                CultureInfo currentCulture = CultureInfo.CurrentCulture;
                decimal inputValue;
                // The TryParse result is ignored, so text that does not parse counts as zero.
                decimal.TryParse(e.NewValue.ToString(), styles, currentCulture, out inputValue);
                GridView view = itemsGrid.FocusedView as GridView;
                decimal orderValue;
                decimal.TryParse(view.GetRowCellValue(view.FocusedRowHandle, view.Columns["QuantityDocument"]).ToString(),
                    out orderValue);

                // Example: document 10 and typed 12 mark the row overcounted with QuantityLeft -2;
                // typed 10 marks it counted with 0 left; typed 7 clears both flags and leaves 3.
                if (inputValue > orderValue)
                {
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsCounted"], false);
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsOvercounted"], true);
                }
                else if (inputValue == orderValue)
                {
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsCounted"], true);
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsOvercounted"], false);
                }
                else
                {
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsCounted"], false);
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsOvercounted"], false);
                }
                view.SetRowCellValue(view.FocusedRowHandle, view.Columns["QuantityLeft"], (orderValue - inputValue));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each row change refreshes progress, applies that row's editability, and rebinds the scan
        /// grid to its scan lines; ManipulateScanLines runs last, so the panel shown by
        /// ResetVisualState gets the right list.
        /// </summary>
        private void ControlBlockItemsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            CalculateOveralProgress();
            ResetVisualState();
            ManipulateScanLines();
        }

        /// <summary>
        /// Commits a pending edit first so the cleared values are not overwritten by the edit still
        /// open.
        /// </summary>
        private void BtnClearAllCountedQuantities_ItemClick(object sender, ItemClickEventArgs e)
        {
            itemsView.CloseEditor();
            itemsView.UpdateCurrentRow();
            // Resets every line to uncounted with the full document quantity left. Lines split
            // into scan lines keep their scan lines, with their quantities cleared.
            foreach (DeliveryControlBlockItemContainer line in controlBlock.Items)
            {
                line.IsCounted = false;
                line.IsOvercounted = false;
                line.QuantityCounted = 0;
                line.QuantityLeft = line.QuantityDocument;
                if (line.ScanItems != null)
                {
                    foreach (DeliveryControlBlockScanItemContainer scanLine in line.ScanItems)
                        scanLine.QuantityCounted = 0;
                }
            }
            // Both grids are reset because line and scan-line values changed.
            itemsBindingSource.ResetBindings(false);
            scanItemsBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Commits a pending edit first so the filled values replace it.
        /// </summary>
        private void BtnFillAllCountedQuantities_ItemClick(object sender, ItemClickEventArgs e)
        {
            itemsView.CloseEditor();
            itemsView.UpdateCurrentRow();
            // Marks every line not split into scan lines as exactly counted, with nothing left over.
            foreach (DeliveryControlBlockItemContainer line in controlBlock.Items)
            {
                if (line.MultipleSpecificAttributes)
                    continue;
                line.IsCounted = true;
                line.IsOvercounted = false;
                line.QuantityCounted = line.QuantityDocument;
                line.QuantityLeft = 0;
            }
            // Only the items grid is reset, because scan lines are not touched.
            itemsBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Saves, then pauses; dontPause is set only after both succeed, so FormClosing does not
        /// repeat them. On failure the form stays open.
        /// </summary>
        private void BtnPauseOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveControlBlock();
                PauseControlBlock();
                dontPause = true;
                Close();
            }
            catch (ServiceCallCompletedWithInternalErrors x1)
            {
                mainForm.GetLogger().LogException(x1.ServiceName, x1, true);
            }
            catch (ServiceCallCompletedWithServerErrors x2)
            {
                mainForm.GetLogger().LogException(x2.ServiceName, x2, false);
                mainForm.ShowProcessMessages(x2.ServiceCallProcedureLog, x2.ErrorTitle, x2.ProcedureName);
            }
            catch (Exception x3)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x3.Message), x3, true);
            }
        }

        /// <summary>
        /// The order matters: validate, save the counts, close the procedure to get the document
        /// id, then print the receipt. Any failure keeps the form open and skips the later steps.
        /// </summary>
        private void BtnProcessOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!ValidateControlBlock())
                    return;
                SaveControlBlock();
                CloseControlBlock();
                CreateReceipt();
                // The block is already closed on the server, so closing the form must not save or
                // pause it again.
                dontPause = true;
                Close();
            }
            catch (ServiceCallCompletedWithInternalErrors x1)
            {
                mainForm.GetLogger().LogException(x1.ServiceName, x1, true);
            }
            catch (ServiceCallCompletedWithServerErrors x2)
            {
                mainForm.GetLogger().LogException(x2.ServiceName, x2, false);
                mainForm.ShowProcessMessages(x2.ServiceCallProcedureLog, x2.ErrorTitle, x2.ProcedureName);
            }
            catch (Exception x3)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x3.Message), x3, true);
            }
        }

        /// <summary>
        /// Closing by any other route, such as the window's close button, saves the block and
        /// pauses it. Errors are reported, but the close is not cancelled.
        /// </summary>
        private void ReceivingByOrderSimpleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dontPause)
                return;
            try
            {
                SaveControlBlock();
                PauseControlBlock();
            }
            catch (ServiceCallCompletedWithInternalErrors x1)
            {
                mainForm.GetLogger().LogException(x1.ServiceName, x1, true);
            }
            catch (ServiceCallCompletedWithServerErrors x2)
            {
                mainForm.GetLogger().LogException(x2.ServiceName, x2, false);
                mainForm.ShowProcessMessages(x2.ServiceCallProcedureLog, x2.ErrorTitle, x2.ProcedureName);
            }
            catch (Exception x3)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", x3.Message), x3, true);
            }
        }

        /// <summary>
        /// Opens article selection without the articles already on the block, so the same article
        /// cannot be picked twice.
        /// </summary>
        private void btnAddExtraSku_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (dordania.AdditionalForms.ArticleSelectForm frmSelect = new ArticleSelectForm(mainForm, role,
                roleConfig))
            {
                frmSelect.ExcludeArticles(controlBlock.Items.Select((s) => s.ArticleId).ToList());
                if (frmSelect.ShowDialog() == DialogResult.OK)
                {
                    InventoryItemContainer item = frmSelect.GetSelectedArticle();
                    XtraMessageBox.Show(string.Format("Избрахте добавяне на артикул {0} - {1} към поръчка за доставка {2} от дата {3} на доставчик {4}",
                        item.ArticleCode, item.ArticleName, order.DocumentNumber, order.DocumentDate.ToString("dd/MM/yyyy"), order.SupplierName),
                                "Добавяне на артикул", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
            }
        }

        private void btnToggleMultipleSpecificAttributes_ItemClick(object sender, ItemClickEventArgs e)
        {
            ToggleMultipleSpecificAttributes();
        }

        /// <summary>
        /// Pre-fills a scan line added through the scan grid's new-item row with the focused line's
        /// article data, leaving lot, expiry and quantity for the user.
        /// </summary>
        private void scanItemsBindingSource_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            DeliveryControlBlockItemContainer item = itemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (item == null)
                return;
            DeliveryControlBlockScanItemContainer newScanItem = new DeliveryControlBlockScanItemContainer
            {
                ArticleId = item.ArticleId,
                ArticleCode = item.ArticleCode,
                ArticleMmu = item.ArticleMmu,
                ArticleName = item.ArticleName
            };
            e.NewObject = newScanItem;
        }

        /// <summary>
        /// Removes the focused scan line and recomputes the line's counted quantity from those that
        /// remain.
        /// </summary>
        private void processEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DeliveryControlBlockScanItemContainer scanItem = scanItemsBindingSource.Current as DeliveryControlBlockScanItemContainer;
            if (scanItem == null)
                return;
            DeliveryControlBlockItemContainer item = itemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (item == null)
                return;
            if (item.ScanItems == null)
                return;
            // The bound list is the same instance as item.ScanItems, so the sum below already
            // excludes the removed scan line.
            item.ScanItems.Remove(scanItem);
            scanItemsBindingSource.ResetBindings(false);
            System.Collections.Generic.List<DeliveryControlBlockScanItemContainer> list =
                scanItemsBindingSource.DataSource as System.Collections.Generic.List<DeliveryControlBlockScanItemContainer>;
            if (list == null)
            {
                return;
            }
            item.QuantityCounted = list.Sum((s) => s.QuantityCounted);
            itemsBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Keeps a split line's QuantityCounted equal to the sum of its scan lines after each
        /// spin-edit change.
        /// </summary>
        private void scanItemQuantityEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Committing first puts the new value into the scan object before the sum is taken.
            scanItemsView.CloseEditor();
            scanItemsView.UpdateCurrentRow();

            System.Collections.Generic.List<DeliveryControlBlockScanItemContainer> list =
                scanItemsBindingSource.DataSource as System.Collections.Generic.List<DeliveryControlBlockScanItemContainer>;
            if (list == null)
            {
                return;
            }

            DeliveryControlBlockItemContainer item = itemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (item == null)
                return;
            if (item.ScanItems == null)
                return;
            // Example: scan lines of 4 and 6 give the line a counted quantity of 10.
            item.QuantityCounted = list.Sum((s) => s.QuantityCounted);
            itemsBindingSource.ResetBindings(false);
        }

        #endregion
    }
}
