/*
 * Runs the receiving count for one delivery document against the server and edits the counted
 * quantities, lots and expiry dates of its lines. After the form loads, a timer starts the control
 * block on the server, and the returned items feed the main grid. Each line either takes its
 * quantity, lot and expiry directly or, in multiple-lot mode, from a second grid of scan lines
 * whose quantities are summed into the line. Every exit saves the block first and then pauses it
 * on the server, or closes it and creates a receipt; the dontPause flag keeps the closing handler
 * from repeating that work.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using welnerio;
using welnerio.Exceptions;
using DevExpress.XtraEditors;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using dordania.AdditionalForms;

namespace dordania.Receiving
{
    public partial class ReceivingByDocumentSimpleLotAndExpireForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Supplies the session key, the logger, the employee info and the process-message display
        /// that every server call and error path here relies on.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private WmsWarehouseConfig config;
        private WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// The delivery document passed in; it is shown read-only through documentBindingSource,
        /// and its DeliveryDocumentId starts the control block.
        /// </summary>
        private DeliveryDocumentContainer document;
        /// <summary>
        /// The server's working copy of the count. It stays null until LoadControlBlock succeeds,
        /// and Save sends it back whole, including each item's ScanItems.
        /// </summary>
        private DeliveryControlBlockContainer controlBlock;
        /// <summary>
        /// When true, the FormClosing handler skips its save-and-pause. It is set during loading
        /// and just before a close that has already saved the block and then paused or closed it.
        /// </summary>
        private bool dontPause;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ActionsPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MainPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem BtnClearAllCountedQuantities;
        private DevExpress.XtraBars.BarButtonItem BtnFillAllCountedQuantities;
        private DevExpress.XtraBars.BarButtonItem BtnProcessOrder;
        private DevExpress.XtraBars.BarStaticItem labelWhoAmI;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit CustomerNameTextEdit;
        private System.Windows.Forms.BindingSource documentBindingSource;
        private DevExpress.XtraEditors.DateEdit DocumentDateDateEdit;
        private DevExpress.XtraEditors.TextEdit DocumentNumberTextEdit;
        private DevExpress.XtraEditors.TextEdit SupplierNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerName;
        private DevExpress.XtraGrid.GridControl itemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView itemsView;
        private System.Windows.Forms.BindingSource itemsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleMmu;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityCounted;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit QuantityCountedEdit;
        private GridColumn colQuantityLeft;
        private GridColumn colIsCounted;
        private GridColumn colIsOvercounted;
        private DevExpress.XtraBars.BarEditItem OveralProgresBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar OveralProgresBarEdit;
        private DevExpress.XtraBars.BarButtonItem BtnPauseOrder;
        private GridColumn colMultipleSpecificAttributes;
        private GridColumn colLot;
        private GridColumn colExpireDate;
        private GridColumn colHasLot;
        private GridColumn colHasExpieryDate;
        /// <summary>
        /// Unbound column worked out as 2 when HasLot is set and 1 otherwise. The designer's
        /// icon-set rule reads it and draws its icon in colLot; colHasExpieryDateRating does the
        /// same for colExpireDate.
        /// </summary>
        private GridColumn colHasLotRating;
        private GridColumn colHasExpieryDateRating;
        private DevExpress.XtraEditors.PanelControl multipleSpecificAttributesPanel;
        private DevExpress.XtraGrid.GridControl scanItemsGrid;
        private System.Windows.Forms.BindingSource scanItemsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView scanItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colLot1;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityCounted1;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnAddExtraSku;
        private DevExpress.XtraBars.BarButtonItem btnToggleMultipleSpecificAttributes;
        private RepositoryItemSpinEdit scanItemQuantityEdit;

        /// <summary>
        /// Only builds the controls. mainForm, role, document and controlBlock stay unset, so every
        /// handler that reads them needs the other constructor.
        /// </summary>
        public ReceivingByDocumentSimpleLotAndExpireForm()
        {
            InitializeComponent();
        }

        public ReceivingByDocumentSimpleLotAndExpireForm(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, DeliveryDocumentContainer Document)
        {
            InitializeComponent();
            // The scan-line panel starts hidden; ResetVisualState shows it later for lines in
            // multiple-lot mode.
            this.multipleSpecificAttributesPanel.Visible = false;

            this.mainForm = MainForm;
            this.config = Config;
            this.role = Role;
            this.roleConfig = RoleConfig;
            this.document = Document;

            // The window title shows the document number, the short date and the supplier. The
            // status-bar label below also adds the employee name and the role name.
            this.Text = string.Format("WMS - приемане на документ за доставка {0} от дата {1} на доставчик {2}", Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.SupplierName);
            this.labelWhoAmI.Caption = string.Format("Приемане на документ {0} от дата {1}, доставчик {2}, потребител: {3}, роля: {4}", Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.SupplierName, MainForm.GetEmployeeInfo().PersonName, Role.Name);
            
            // Binding the document instance fills the four read-only header editors laid out in
            // the designer.
            this.documentBindingSource.DataSource = Document;

            this.dontPause = false;

        }

        /// <summary>
        /// Sends the Start command for this document and keeps the control block the server
        /// returns. Any failure throws to StartupTimer_Tick, which logs it and closes the form.
        /// </summary>
        private void LoadControlBlock()
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_DocumentControlResponse response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = WmsDocumentControlCommandTypes.Start,
                    DeliveryDocumentId = this.document.DeliveryDocumentId
                });

                // The checks run in a fixed order: no response, then no log, then server errors
                // with the log attached, then no block. Each one throws, so controlBlock is never
                // set to null or to a block the server reported errors for.
                if (response == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.LoadControlBlock", string.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.LoadControlBlock", string.Format("сървъра не върна резултат (2)"));
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.LoadControlBlock", response.Log, "Стартиране на процедура по контрол", "Стартиране на процедура по контрол");
                if (response.DeliveryControlBlock == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.LoadControlBlock", string.Format("сървъра не върна резултат (3)"));

                this.controlBlock = response.DeliveryControlBlock;
                // From here on, the items grid edits controlBlock.Items directly. Clear, fill,
                // validate and save all work on this same list.
                this.itemsBindingSource.DataSource = this.controlBlock.Items;
            }
        }
        /// <summary>
        /// Sets the status progress bar from the totals over all lines. For example, 15 counted
        /// against 20 on the document gives 75 in green, and 2 against 3 gives 66.67 truncated to
        /// 66. A counted total above the document total shows 100 in red. If controlBlock is still
        /// null, or the document total is zero, the calculation throws and the empty catch leaves
        /// the bar as it was.
        /// </summary>
        private void CalculateOveralProgress()
        {
            try
            {
                decimal qtyDoc = this.controlBlock.Items.Sum(s => s.QuantityDocument);
                decimal qtyCount = this.controlBlock.Items.Sum(s => s.QuantityCounted);

                if (qtyDoc < qtyCount)
                {
                    this.OveralProgresBarEdit.StartColor = System.Drawing.Color.Red;
                    this.OveralProgresBarEdit.EndColor = System.Drawing.Color.Red;

                    this.OveralProgresBar.EditValue = 100;
                }
                else
                {
                    this.OveralProgresBarEdit.StartColor = System.Drawing.Color.Green;
                    this.OveralProgresBarEdit.EndColor = System.Drawing.Color.Green;

                    decimal percent = (qtyCount / qtyDoc) * 100;
                    this.OveralProgresBar.EditValue = (int)percent;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Tells the server the count is paused. Errors are logged here and never thrown; a
        /// failed pause returns false.
        /// </summary>
        private bool PauseControlBlock()
        {
            // Commits any cell still being edited into its bound item, so a half-typed quantity is
            // not lost when the form closes afterwards.
            this.itemsView.CloseEditor();
            this.itemsView.UpdateCurrentRow();

            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The Pause command carries only the block id. The counts reach the server
                    // through SaveControlBlock, which is why every caller saves before it pauses.
                    WMS_DocumentControlResponse response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WmsDocumentControlCommandTypes.Pause,
                        DeliveryControlBlockId = this.controlBlock.DeliveryControlBlockId
                    });

                    if (response == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Pause", string.Format("сървъра не върна резултат (1)"));
                    if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Pause", string.Format("сървъра не върна резултат (2)"));
                    if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.Pause", response.Log, "Пауза на приемането", "Пауза на приемането");

                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                return false;
            }

            return true;

        }
        /// <summary>
        /// Sends the whole controlBlock, items and scan lines included, with the Save command.
        /// Unlike PauseControlBlock, it throws on failure and leaves handling to the caller.
        /// </summary>
        private void SaveControlBlock()
        {
            // Commits the focused grid cell first, so the value still in the editor goes into the
            // container that is sent.
            this.itemsView.CloseEditor();
            this.itemsView.UpdateCurrentRow();

            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_DocumentControlResponse response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = WmsDocumentControlCommandTypes.Save,
                    DeliveryControlBlockContainer = this.controlBlock
                });

                if (response == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Save", string.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Save", string.Format("сървъра не върна резултат (2)"));
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.Save", response.Log, "Запис", "Запис");

            }
        }
        /// <summary>
        /// Sends Close for the block id. It commits no editor and sends no data, so it relies on
        /// SaveControlBlock having just run, as BtnProcessOrder_ItemClick does.
        /// </summary>
        private void CloseControlBlock()
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_DocumentControlResponse response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = WmsDocumentControlCommandTypes.Close,
                    DeliveryControlBlockId = this.controlBlock.DeliveryControlBlockId
                });

                if (response == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Close", string.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Close", string.Format("сървъра не върна резултат (2)"));
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.Close", response.Log, "Приемане", "Приемане");

            }
        }
        /// <summary>
        /// Creates and shows the stock receipt for the document. It runs only after the block has
        /// been saved and closed on the server.
        /// </summary>
        private void CreateReceipt()
        {
            DeliveryPaperDocumentsController controller = new DeliveryPaperDocumentsController(this.mainForm, this.role, this.config);
            controller.CreateAndDisplayStockReceipt(this.document, true, true, false);
        }
        /// <summary>
        /// Checks the counted lines before processing. Hard errors return false at once.
        /// Zero-quantity lines and short lines each need a Yes in a message box. Lines counted
        /// above their document quantity pass with no prompt.
        /// </summary>
        private bool ValidateControlBlock()
        {
            this.itemsView.CloseEditor();
            this.itemsView.UpdateCurrentRow();

            // A missing item list becomes an empty one. Its sum is then zero, so the first check
            // below rejects it.
            if (this.controlBlock.Items == null) this.controlBlock.Items = new List<DeliveryControlBlockItemContainer>();

            // Tested on the sum, before the negative check. Lines of +5 and -5 add up to zero, so
            // they get the nothing-entered error rather than the negative-quantity one.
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
            if (this.controlBlock.Items.Where(s => s.QuantityCounted == 0m).Count() > 0)
            {
                string confirmMessage = "Документа съдържа редове с нулеви количества. Моля потвърдете верността на въведените данни.";
                this.mainForm.GetLogger().LogWarning(confirmMessage, false);
                if (DevExpress.XtraEditors.XtraMessageBox.Show(confirmMessage, "Приемане", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    this.mainForm.GetLogger().LogInfo("Не е потвърдено", false);
                    return false;
                }
                else this.mainForm.GetLogger().LogInfo("Потвърдено", false);
            }
            // A short line has a positive count below its document quantity, for example 4 of 10.
            // Zero lines are left out here because the prompt above already covered them.
            if (this.controlBlock.Items.Where(s => s.QuantityCounted > 0m && s.QuantityCounted < s.QuantityDocument).Count() > 0)
            {
                string confirmMessage = "Документа съдържа редове с преброени количества по-малки от количествата по документа. Моля потвърдете верността на въведените данни.";
                this.mainForm.GetLogger().LogWarning(confirmMessage, false);
                if (DevExpress.XtraEditors.XtraMessageBox.Show(confirmMessage, "Приемане", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    this.mainForm.GetLogger().LogInfo("Не е потвърдено", false);
                    return false;
                }
                else this.mainForm.GetLogger().LogInfo("Потвърдено", false);
            }

            return true;
        }

        /// <summary>
        /// Switches the focused line into or out of multiple-lot mode according to its
        /// MultipleSpecificAttributes flag. ControllApiException messages are logged as plain
        /// errors, and any other exception is logged with this method's name.
        /// </summary>
        private void ToggleMultipleSpecificAttributes()
        {
            DeliveryControlBlockItemContainer cur = this.itemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (cur == null) return;

            try
            {
                if (cur.MultipleSpecificAttributes)
                {
                    DropMultipleSpecificAttributes(cur);
                }
                else
                {
                    SetMultipleSpecificAttributes(cur);
                }
            }
            catch (ControllApiException ex)
            {
                this.mainForm.GetLogger().LogError(ex.Message, true);
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException("ToggleMultipleSpecificAttributes", ex, true);
            }
        }
        /// <summary>
        /// Takes a line out of multiple-lot mode. This works only when at most one scan line
        /// exists: that line's lot, expiry and quantity move back onto the item, and the scan list
        /// is emptied. With more than one line, an error is logged and nothing changes. With no
        /// current scan line, the method returns early, and the flag and panel stay as they were.
        /// </summary>
        private void DropMultipleSpecificAttributes(DeliveryControlBlockItemContainer CurrentItem)
        {
            // Commits the scan-grid editor, so the values copied below include the last edit.
            this.scanItemsView.CloseEditor();
            this.scanItemsView.UpdateCurrentRow();

            DeliveryControlBlockItemContainer pai = this.itemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (pai == null) return;

            List<DeliveryControlBlockScanItemContainer> scItems = this.scanItemsBindingSource.DataSource as List<DeliveryControlBlockScanItemContainer>;
            if (scItems == null) return;

            if (scItems.Count > 1)
            {
                this.mainForm.GetLogger().LogError(string.Format("Към артикул {0} - {1} са въведени повече от един партиди/срокове на годност. Моля изтриите излишните. Операцията ще може да се извърши яако към артикула има само една партида/срок на годност.", pai.ArticleCode, pai.ArticleName), false);
                return;
            }
            DeliveryControlBlockScanItemContainer sci = this.scanItemsBindingSource.Current as DeliveryControlBlockScanItemContainer;
            if (sci == null) return;

            // The scan line's quantity replaces the item's. With one line this equals the sum the
            // item already carried.
            pai.Lot = sci.Lot;
            pai.ExpireDate = sci.ExpireDate;
            pai.QuantityCounted = sci.QuantityCounted;

            CurrentItem.MultipleSpecificAttributes = false;
            this.multipleSpecificAttributesPanel.Visible = false;

            // Unlocks the three columns that SetMultipleSpecificAttributes locked.
            this.colQuantityCounted.OptionsColumn.AllowEdit = true;
            this.colQuantityCounted.OptionsColumn.ReadOnly = false;
            this.colLot.OptionsColumn.AllowEdit = true;
            this.colLot.OptionsColumn.ReadOnly = false;
            this.colExpireDate.OptionsColumn.AllowEdit = true;
            this.colExpireDate.OptionsColumn.ReadOnly = false;

            this.itemsBindingSource.ResetBindings(false);

            // Clears the bound list in place, so the item's ScanItems, which ManipulateScanLines
            // bound to this source, is emptied as well.
            scItems.Clear();
            this.scanItemsBindingSource.ResetBindings(false);
        }
        /// <summary>
        /// Puts a line into multiple-lot mode. The item's current lot, expiry and quantity become
        /// the first scan line, so nothing entered so far is lost. For example, lot A with 5
        /// counted becomes one scan line of lot A with 5, and the item keeps 5 with an empty lot.
        /// </summary>
        private void SetMultipleSpecificAttributes(DeliveryControlBlockItemContainer CurrentItem)
        {
            // Commits the items-grid editor first, so the values moved into the scan line are the
            // ones just typed.
            this.itemsView.CloseEditor();
            this.itemsView.UpdateCurrentRow();

            DeliveryControlBlockItemContainer pai = this.itemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (pai == null) return;

            CurrentItem.MultipleSpecificAttributes = true;
            this.multipleSpecificAttributesPanel.Visible = true;

            // In this mode the quantity, lot and expiry come from the scan lines, so the item's
            // own cells are locked.
            this.colQuantityCounted.OptionsColumn.AllowEdit = false;
            this.colQuantityCounted.OptionsColumn.ReadOnly = true;
            this.colLot.OptionsColumn.AllowEdit = false;
            this.colLot.OptionsColumn.ReadOnly = true;
            this.colExpireDate.OptionsColumn.AllowEdit = false;
            this.colExpireDate.OptionsColumn.ReadOnly = true;

            // Any earlier scan lines are dropped. When ManipulateScanLines has already bound this
            // list, clearing and refilling that same list keeps the scan grid in step after
            // ResetBindings.
            if (pai.ScanItems == null) pai.ScanItems = new List<DeliveryControlBlockScanItemContainer>();
            else pai.ScanItems.Clear();

            pai.ScanItems.Add(
                new DeliveryControlBlockScanItemContainer()
                {
                    ArticleId = pai.ArticleId,
                    ArticleCode = pai.ArticleCode,
                    ArticleMmu = pai.ArticleMmu,
                    ArticleName = pai.ArticleName,
                    QuantityCounted = pai.QuantityCounted,
                    ExpireDate = pai.ExpireDate,
                    Lot = pai.Lot
                }
                );

            // The item's lot and expiry are blanked because they now live on the scan line.
            // QuantityCounted stays, matching the sum of that one line.
            pai.Lot = "";
            pai.ExpireDate = null;

            this.itemsBindingSource.ResetBindings(false);
            this.scanItemsBindingSource.ResetBindings(false);
        }
        /// <summary>
        /// Makes the ribbon toggle, the scan panel and the column locks match the focused line. It
        /// runs on every change of the current item, so moving between lines in different modes
        /// switches the layout with them.
        /// </summary>
        private void ResetVisualState()
        {
            DeliveryControlBlockItemContainer pai = this.itemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (pai == null) return;

            // Only a line that tracks a lot or an expiry date can use multiple-lot mode.
            if (pai.HasExpieryDate || pai.HasLot) this.btnToggleMultipleSpecificAttributes.Enabled = true;
            else this.btnToggleMultipleSpecificAttributes.Enabled = false;

            this.btnToggleMultipleSpecificAttributes.Down = pai.MultipleSpecificAttributes;

            this.multipleSpecificAttributesPanel.Visible = pai.MultipleSpecificAttributes;
            // In multiple-lot mode the quantity is the sum of the scan lines, so typing it
            // directly is blocked.
            this.colQuantityCounted.OptionsColumn.AllowEdit = !pai.MultipleSpecificAttributes;
            this.colQuantityCounted.OptionsColumn.ReadOnly = pai.MultipleSpecificAttributes;


            // These lock the lot and expiry columns while the line is in multiple-lot mode and
            // otherwise set their editing from HasLot and HasExpieryDate.
            if (pai.HasExpieryDate && !pai.MultipleSpecificAttributes)
            {
                this.colExpireDate.OptionsColumn.AllowEdit = true;
                this.colExpireDate.OptionsColumn.ReadOnly = false;
            }
            else
            {
                this.colExpireDate.OptionsColumn.AllowEdit = false;
                this.colExpireDate.OptionsColumn.ReadOnly = true;
            }

            if (pai.HasLot && !pai.MultipleSpecificAttributes)
            {
                this.colLot.OptionsColumn.AllowEdit = true;
                this.colLot.OptionsColumn.ReadOnly = false;
            }
            else
            {
                this.colLot.OptionsColumn.AllowEdit = false;
                this.colLot.OptionsColumn.ReadOnly = true;
            }

        }
        /// <summary>
        /// Points the scan grid at the focused item's own ScanItems list. It first creates an empty
        /// list if there is none, so rows added in the grid land on the item and are sent with it
        /// on save.
        /// </summary>
        private void ManipulateScanLines()
        {

            DeliveryControlBlockItemContainer pai = this.itemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (pai == null) return;

            if (pai.ScanItems == null) pai.ScanItems = new List<DeliveryControlBlockScanItemContainer>();

            this.scanItemsBindingSource.DataSource = pai.ScanItems;
        }



        #region EVENTS

        /// <summary>
        /// Loading is deferred to StartupTimer, with the interval set in the designer, so the form
        /// is on screen before the server call blocks.
        /// </summary>
        private void ReceivingByOrderSimpleForm_Load(object sender, EventArgs e)
        {
            this.StartupTimer.Enabled = true;
        }
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick runs only once, even if loading takes longer than the
            // interval.
            this.StartupTimer.Enabled = false;
            try
            {
                // Stays true if LoadControlBlock throws, so the Close calls in the catch blocks
                // skip FormClosing's save-and-pause, which would find controlBlock still null.
                this.dontPause = true;
                this.LoadControlBlock();
                this.dontPause = false;
            }
            catch (ServiceCallCompletedWithInternalErrors ex)
            {
                this.mainForm.GetLogger().LogException(ex.ServiceName, ex, true);
                this.Close();
            }
            catch (ServiceCallCompletedWithServerErrors ex)
            {
                this.mainForm.GetLogger().LogException(ex.ServiceName, ex, false);
                this.mainForm.ShowProcessMessages(ex.ServiceCallProcedureLog, ex.ErrorTitle, ex.ProcedureName);
                this.Close();
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                this.Close();
            }
        }
        /// <summary>
        /// Updates a line's status as the counted quantity is typed. For example, with 10 on the
        /// document: 12 sets IsOvercounted and leaves -2, 10 sets IsCounted and leaves 0, and 7
        /// clears both and leaves 3. These flags drive the designer's row colouring. Text that does
        /// not parse counts as 0, and any exception, such as a null value or a focused view that is
        /// not a GridView, is swallowed.
        /// </summary>
        private void QuantityCountedEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                NumberStyles style = NumberStyles.Number;
                CultureInfo culture = CultureInfo.CurrentCulture;
                decimal newValue;
                // The new value is parsed with the current culture and NumberStyles.Number. The
                // document quantity below is read from the row cell with the default TryParse.
                decimal.TryParse(e.NewValue.ToString(), style, culture, out newValue);
                GridView current = this.itemsGrid.FocusedView as GridView;
                decimal value;
                decimal.TryParse(current.GetRowCellValue(current.FocusedRowHandle, current.Columns["QuantityDocument"]).ToString(), out value);
                if (newValue > value)
                {
                    current.SetRowCellValue(current.FocusedRowHandle, current.Columns["IsCounted"], false);
                    current.SetRowCellValue(current.FocusedRowHandle, current.Columns["IsOvercounted"], true);
                }
                else if (newValue == value)
                {
                    current.SetRowCellValue(current.FocusedRowHandle, current.Columns["IsCounted"], true);
                    current.SetRowCellValue(current.FocusedRowHandle, current.Columns["IsOvercounted"], false);
                }
                else
                {
                    current.SetRowCellValue(current.FocusedRowHandle, current.Columns["IsCounted"], false);
                    current.SetRowCellValue(current.FocusedRowHandle, current.Columns["IsOvercounted"], false);
                }
                current.SetRowCellValue(current.FocusedRowHandle, current.Columns["QuantityLeft"], value - newValue);

            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs on every change of the focused item, and also when the source is first bound. The
        /// order is progress, then column locks and panel, then rebinding the scan grid to the new
        /// item's lines.
        /// </summary>
        private void ControlBlockItemsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            CalculateOveralProgress();
            ResetVisualState();

            ManipulateScanLines();
            
        }

        /// <summary>
        /// Resets every line, multiple-lot ones included, to nothing counted. For example, a line
        /// with 8 on the document ends with 0 counted and 8 left. Scan-line quantities drop to 0 as
        /// well, so later sums of them stay consistent.
        /// </summary>
        private void BtnClearAllCountedQuantities_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.itemsView.CloseEditor();
            this.itemsView.UpdateCurrentRow();

            foreach (DeliveryControlBlockItemContainer itm in this.controlBlock.Items)
            {
                itm.IsCounted = false;
                itm.IsOvercounted = false;
                itm.QuantityCounted = 0m;
                itm.QuantityLeft = itm.QuantityDocument;
                if (itm.ScanItems != null) foreach (DeliveryControlBlockScanItemContainer sci in itm.ScanItems) sci.QuantityCounted = 0m;
            }
            this.itemsBindingSource.ResetBindings(false);
            this.scanItemsBindingSource.ResetBindings(false);
        }
        /// <summary>
        /// Marks every line as fully counted: counted equals the document quantity and nothing is
        /// left. Multiple-lot lines are skipped because their quantity must come from the sum of
        /// their scan lines.
        /// </summary>
        private void BtnFillAllCountedQuantities_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.itemsView.CloseEditor();
            this.itemsView.UpdateCurrentRow();

            foreach (DeliveryControlBlockItemContainer dbl in this.controlBlock.Items)
            {
                if (dbl.MultipleSpecificAttributes) continue;
                dbl.IsCounted = true;
                dbl.IsOvercounted = false;
                dbl.QuantityCounted = dbl.QuantityDocument;
                dbl.QuantityLeft = 0m;
            }
            this.itemsBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Saves, then pauses, then closes. dontPause stops the closing handler from saving again.
        /// If the save throws or the pause fails, the form stays open.
        /// </summary>
        private void BtnPauseOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                
                SaveControlBlock();
                // PauseControlBlock has already logged the failure. Returning here keeps the form
                // open with the block already saved.
                if (!PauseControlBlock()) return;
                this.dontPause = true;
                this.Close();
            }
            catch (ServiceCallCompletedWithInternalErrors ex)
            {
                this.mainForm.GetLogger().LogException(ex.ServiceName, ex, true);
            }
            catch (ServiceCallCompletedWithServerErrors ex)
            {
                this.mainForm.GetLogger().LogException(ex.ServiceName, ex, false);
                this.mainForm.ShowProcessMessages(ex.ServiceCallProcedureLog, ex.ErrorTitle, ex.ProcedureName);
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }

        }
        /// <summary>
        /// Finishes the count: validate, save, close on the server, create the receipt, then close
        /// the form. An exception at any step logs it and leaves the form open, so a failed close
        /// does not produce a receipt, even though the save may already have gone through.
        /// </summary>
        private void BtnProcessOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Validation may show Yes/No prompts; answering No ends the click without saving.
                if (!this.ValidateControlBlock()) return;
                
                SaveControlBlock();
                CloseControlBlock();
                CreateReceipt();
                // The block is already closed on the server, so closing the form must not save or
                // pause it again.
                this.dontPause = true;
                this.Close();
            }
            catch (ServiceCallCompletedWithInternalErrors ex)
            {
                this.mainForm.GetLogger().LogException(ex.ServiceName, ex, true);
            }
            catch (ServiceCallCompletedWithServerErrors ex)
            {
                this.mainForm.GetLogger().LogException(ex.ServiceName, ex, false);
                this.mainForm.ShowProcessMessages(ex.ServiceCallProcedureLog, ex.ErrorTitle, ex.ProcedureName);
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
        /// <summary>
        /// Covers every close not already handled, such as the window's close box. It saves and
        /// pauses the block and logs any failure. e.Cancel is never set, so the form closes whether
        /// or not the server calls succeed.
        /// </summary>
        private void ReceivingByDocumentSimpleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.dontPause) return;

            try
            {
                SaveControlBlock();
                PauseControlBlock();
            }
            catch (ServiceCallCompletedWithInternalErrors ex)
            {
                this.mainForm.GetLogger().LogException(ex.ServiceName, ex, true);
            }
            catch (ServiceCallCompletedWithServerErrors ex)
            {
                this.mainForm.GetLogger().LogException(ex.ServiceName, ex, false);
                this.mainForm.ShowProcessMessages(ex.ServiceCallProcedureLog, ex.ErrorTitle, ex.ProcedureName);
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Opens article selection with every article already on the block excluded. After OK, the
        /// chosen article is shown in a Yes/No message together with the document number, date and
        /// supplier.
        /// </summary>
        private void btnAddExtraSku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (ArticleSelectForm form = new ArticleSelectForm(this.mainForm, this.role, this.roleConfig))
            {
                form.ExcludeArticles(this.controlBlock.Items.Select(s => s.ArticleId).ToList());
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    InventoryItemContainer article = form.GetSelectedArticle();

                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Избрахте добавяне на артикул {0} - {1} към документ за доставка {2} от дата {3} на доставчик {4}",
                        article.ArticleCode,
                        article.ArticleName,
                        this.document.DocumentNumber,
                        this.document.DocumentDate.ToString("dd/MM/yyyy"),
                        this.document.SupplierName),
                        "Добавяне на артикул", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }

            }
        }
        private void btnToggleMultipleSpecificAttributes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToggleMultipleSpecificAttributes();
        }
        /// <summary>
        /// Each row added in the scan grid starts as a scan line for the focused article, carrying
        /// its id, code, unit and name. Lot, expiry and quantity are left for the user. With no
        /// current item, the handler sets no NewObject.
        /// </summary>
        private void scanItemsBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            DeliveryControlBlockItemContainer pai = this.itemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (pai == null) return;

            DeliveryControlBlockScanItemContainer sci = new DeliveryControlBlockScanItemContainer()
            {
                ArticleId = pai.ArticleId,
                ArticleCode = pai.ArticleCode,
                ArticleMmu = pai.ArticleMmu,
                ArticleName = pai.ArticleName
            };

            e.NewObject = sci;
        }
        /// <summary>
        /// Deletes the focused scan line from the item and sets the item's counted quantity to the
        /// sum of the lines that remain. For example, lines of 3 and 4 minus the 4 leave 3.
        /// </summary>
        private void processEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {            
            DeliveryControlBlockScanItemContainer sci = this.scanItemsBindingSource.Current as DeliveryControlBlockScanItemContainer;
            if (sci == null) return;

            DeliveryControlBlockItemContainer pai = this.itemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (pai == null) return;

            if (pai.ScanItems == null) return;

            pai.ScanItems.Remove(sci);
            this.scanItemsBindingSource.ResetBindings(false);

            // This is the same list as pai.ScanItems once ManipulateScanLines has bound it, so the
            // sum below already reflects the removal.
            List<DeliveryControlBlockScanItemContainer> scItems = this.scanItemsBindingSource.DataSource as List<DeliveryControlBlockScanItemContainer>;
            if (scItems == null) return;

            pai.QuantityCounted = scItems.Sum(s => s.QuantityCounted);

            this.itemsBindingSource.ResetBindings(false);

        }
        /// <summary>
        /// Keeps the item's counted quantity equal to the sum of its scan lines whenever a
        /// scan-line quantity changes. For example, lines of 2 and 5 give the item 7.
        /// </summary>
        private void scanItemQuantityEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Commits the spin editor into the row first; without it, the changed line would still
            // hold its old quantity when summed.
            this.scanItemsView.CloseEditor();
            this.scanItemsView.UpdateCurrentRow();

            List<DeliveryControlBlockScanItemContainer> scItems = this.scanItemsBindingSource.DataSource as List<DeliveryControlBlockScanItemContainer>;
            if (scItems == null) return;

            DeliveryControlBlockItemContainer pai = this.itemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (pai == null) return;

            if (pai.ScanItems == null) return;

            pai.QuantityCounted = scItems.Sum(s => s.QuantityCounted);

            // Refreshes the items grid, so the locked quantity cell shows the new sum.
            this.itemsBindingSource.ResetBindings(false);
        }
        #endregion
    }
}
