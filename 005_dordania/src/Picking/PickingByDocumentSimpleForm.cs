/*
 * Lets a user record picked quantities against a picking document: it fetches a control block from
 * the service, lets the user edit counted quantities in a grid, and sends the block back. Form
 * load starts a short timer whose tick fetches the block, binds its announced items to the grid,
 * and shows or hides the lot and expiry columns. Editing a counted quantity updates that row's
 * counted and overcounted flags and its remaining quantity. Moving the current row recomputes an
 * overall progress bar over all items. Pause and Process both save the block first, then pause or
 * close it on the server. Closing the window any other way saves and pauses, unless the dontPause
 * flag says this was already done or the load failed. Every service call goes through
 * WMS_DocumentControl and turns a missing response, a missing log or logged errors into
 * exceptions, which the event handlers log and, for server errors, display.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using DevExpress.XtraEditors;

namespace dordania.Picking
{
    public partial class PickingByDocumentSimpleForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Supplies the session key, logger, employee info and message display used by every
        /// service call and error handler.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private WmsWarehouseRoleConfig roleConfig;

        /// <summary>
        /// The document passed in by the caller; its PickingDocumentId is what LoadControlBlock
        /// asks the server to build a control block for.
        /// </summary>
        private PickingDocumentContainer document;
        /// <summary>
        /// Null until LoadControlBlock succeeds; every later step reads or sends this object, and
        /// its Items and AnnouncedItems are edited in place.
        /// </summary>
        private PickingControlBlockContainer controlBlock;
        /// <summary>
        /// When true, FormClosing skips the automatic save and pause. It is set while loading and
        /// after an explicit Pause or Process.
        /// </summary>
        private bool dontPause;

        #region Functions
        /// <summary>
        /// Runs only the designer setup and leaves mainForm, role, document and controlBlock null,
        /// so none of the service-backed handlers can work on an instance built this way.
        /// </summary>
        public PickingByDocumentSimpleForm()
        {
            InitializeComponent();
        }

        public PickingByDocumentSimpleForm(IMainForm MainForm, RoleContainer Role, WmsWarehouseRoleConfig RoleConfig, PickingDocumentContainer Document)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            roleConfig = RoleConfig;
            document = Document;

            // Title and status caption are built from the constructor arguments. The control block
            // itself is not fetched here but later, from StartupTimer_Tick.
            Text = String.Format("WMS - отразяване на набрани количества по документ {0} от дата {1} на доставчик {2}", Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.SupplierName);
            labelWhoAmI.Caption = String.Format("Потребител: {0}, роля: {1}", MainForm.GetEmployeeInfo().PersonName, Role.Name);
            DocumentBindingSource.DataSource = Document;
        }

        private void LoadControlBlock()
        {
            // The client is disposed when the block ends, including when one of the checks below
            // throws.
            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_DocumentControlRequest request = new WMS_DocumentControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WmsDocumentControlCommandTypes.Picking_Item_Create_RequestControlBlock_by_order_with_preferencing, PickingDocumentId = document.PickingDocumentId };
                WMS_DocumentControlResponse response = client.WMS_DocumentControl(request);
                // The four checks run in order: no response, no log, server-reported errors, then
                // no control block. Each throws, so controlBlock keeps its previous value on any
                // failure.
                if (response == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.LoadControlBlock", String.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.LoadControlBlock", String.Format("сървъра не върна резултат (2)"));
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.LoadControlBlock", response.Log, "Стартиране на процедура по контрол", "Стартиране на процедура по контрол");
                if (response.PickingControlBlock == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.LoadControlBlock", String.Format("сървъра не върна резултат (3)"));
                
                controlBlock = response.PickingControlBlock;
                // The grid shows AnnouncedItems, while the progress bar and the fill and clear
                // buttons also work on Items, a separate list of the same block.
                controlBlockAnnouncedItemsBindingSource.DataSource = controlBlock.AnnouncedItems;

                // These must run after controlBlock is assigned, because both read its
                // WorksWithLot and WorksWithExpieryDates flags.
                RefillAdditionalInfo();
                UpdateUserControls();
            }
        }

        private void RefillAdditionalInfo()
        {
            var lot = String.Format("Партиди: <b>{0}</b>", controlBlock.WorksWithLot ? "следят се" : "не се следят");
            var date = String.Format("Срокове на годност: <b>{0}</b>", controlBlock.WorksWithExpieryDates ? "следят се" : "не се следят");
            // The <b> tags take effect because the designer enables HTML drawing on
            // additionalInfoLabel.
            additionalInfoLabel.Text = String.Format("{0}, {1}", lot, date);
        }

        private void UpdateUserControls()
        {
            colLot.Visible = controlBlock.WorksWithLot;
            colExpireDate.Visible = controlBlock.WorksWithExpieryDates;
        }

        /// <summary>
        /// Computes progress over controlBlock.Items as counted divided by document quantity. For
        /// example, 30 counted of 40 gives 75, and the int cast truncates 74.9 to 74. When more is
        /// counted than required, the bar turns red at 100 instead.
        /// </summary>
        private void CalculateOveralProgress()
        {
            try
            {
                // If controlBlock is still null, or total and done are both zero so the division
                // throws, the empty catch leaves the bar unchanged.
                var total = controlBlock.Items.Sum(s => s.QuantityDocument);
                var done = controlBlock.Items.Sum(s => s.QuantityCounted);
                if (total < done)
                {
                    OveralProgresBarEdit.StartColor = Color.Red;
                    OveralProgresBarEdit.EndColor = Color.Red;
                    OveralProgresBar.EditValue = 100;
                }
                else
                {
                    OveralProgresBarEdit.StartColor = Color.FromArgb(57, 230, 0);
                    OveralProgresBarEdit.EndColor = Color.FromArgb(217, 255, 204);
                    decimal p = (done / total) * 100;
                    OveralProgresBar.EditValue = (int)p;
                }
            }
            catch { }
        }

        private void PauseControlBlock()
        {
            // Closing the editor and updating the row posts a value still being typed into the
            // bound item, so that the value is included in what the server sees.
            ControlBlockItemsView.CloseEditor();
            ControlBlockItemsView.UpdateCurrentRow();

            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_DocumentControlRequest request = new WMS_DocumentControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WmsDocumentControlCommandTypes.Picking_Item_Pause_ControlBlock, PickingControlBlockId = controlBlock.PickingControlBlockId };
                WMS_DocumentControlResponse response = client.WMS_DocumentControl(request);
                if (response == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Pause", String.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Pause", String.Format("сървъра не върна резултат (2)"));
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.Pause", response.Log, "Пауза на приемането", "Пауза на приемането");
            }
        }

        private void SaveControlBlock()
        {
            ControlBlockItemsView.CloseEditor();
            ControlBlockItemsView.UpdateCurrentRow();

            using (IenolasvcClient client = new IenolasvcClient())
            {
                // Unlike pause and close, which send only the block id, save sends the whole
                // controlBlock with its edited quantities.
                WMS_DocumentControlRequest request = new WMS_DocumentControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WmsDocumentControlCommandTypes.Picking_Item_Save_ControlBlock, PickingControlBlock = controlBlock };
                WMS_DocumentControlResponse response = client.WMS_DocumentControl(request);
                if (response == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Save", String.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Save", String.Format("сървъра не върна резултат (2)"));
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.Save", response.Log, "Запис", "Запис");
            }
        }

        private void CloseControlBlock()
        {
            // No editor commit here; in the shown code this is only called right after
            // SaveControlBlock, which already committed the edit.
            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_DocumentControlRequest request = new WMS_DocumentControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = WmsDocumentControlCommandTypes.Picking_Item_Close_ControlBlock, PickingControlBlockId = controlBlock.PickingControlBlockId };
                WMS_DocumentControlResponse response = client.WMS_DocumentControl(request);
                if (response == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Close", String.Format("сървъра не върна резултат (1)"));
                if (response.Log == null) throw new ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Close", String.Format("сървъра не върна резултат (2)"));
                if (response.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.Close", response.Log, "Приемане", "Приемане");
            }
        }
        #endregion

        #region Form controll events
        private void ReceivingByOrderSimpleForm_Load(object sender, EventArgs e)
        {
            // The control block is loaded from a timer tick rather than directly in Load. The
            // designer sets the interval to 250 ms.
            StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so the load runs only once, even if it takes longer than
            // one interval.
            StartupTimer.Enabled = false;

            try
            {
                // If LoadControlBlock throws, the reset below is skipped and dontPause stays true.
                // The Close calls in the handlers then skip the save and pause in FormClosing,
                // which would otherwise run with no block loaded.
                dontPause = true;
                LoadControlBlock();
                dontPause = false;
            }
            catch (ServiceCallCompletedWithInternalErrors exceptionInternal)
            {
                mainForm.GetLogger().LogException(exceptionInternal.ServiceName, exceptionInternal, true);
                Close();
            }
            catch (ServiceCallCompletedWithServerErrors exceptionWithLog)
            {
                mainForm.GetLogger().LogException(exceptionWithLog.ServiceName, exceptionWithLog, false);
                mainForm.ShowProcessMessages(exceptionWithLog.ServiceCallProcedureLog, exceptionWithLog.ErrorTitle, exceptionWithLog.ProcedureName);
                Close();
            }
            catch (System.Exception exception)
            {
                mainForm.GetLogger().LogException("ReceivingByOrderSimpleForm.StartupTimer_Tick", exception, true);
                Close();
            }
        }

        /// <summary>
        /// Recomputes the focused row's flags from the value being typed. For example, with 10
        /// required, 12 counted sets overcounted and leaves -2; 10 sets counted and leaves 0; 7
        /// clears both flags and leaves 3.
        /// </summary>
        private void QuantityCountedEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                var NS = System.Globalization.NumberStyles.Number;
                // The typed value is parsed with the current culture, as QuantityDocument
                // below is.
                var ic = System.Globalization.CultureInfo.CurrentCulture;

                decimal qtyCounted;
                // A value that does not parse leaves qtyCounted at 0, so the row is treated as not
                // counted and QuantityLeft becomes the full required quantity.
                decimal.TryParse(e.NewValue.ToString(), NS, ic, out qtyCounted);

                var view = ControlBlockItemsGrid.FocusedView as GridView;

                decimal qtyRequired;
                // This overload also parses with the current culture, matching how the typed value
                // was parsed above.
                decimal.TryParse(view.GetRowCellValue(view.FocusedRowHandle, view.Columns["QuantityDocument"]).ToString(), out qtyRequired);

                if (qtyCounted > qtyRequired)
                {
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsCounted"], false);
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsOvercounted"], true);
                }
                else if (qtyCounted == qtyRequired)
                {
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsCounted"], true);
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsOvercounted"], false);
                }
                else
                {
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsCounted"], false);
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsOvercounted"], false);
                }
                view.SetRowCellValue(view.FocusedRowHandle, view.Columns["QuantityLeft"], (qtyRequired - qtyCounted));
            }
            catch { }
        }

        private void ControlBlockItemsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Progress is recomputed only when the current row changes, not on every keystroke in
            // the quantity editor.
            CalculateOveralProgress();
        }

        private void BtnClearAllCountedQuantities_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Committing any open edit first keeps a pending cell value from being posted after
            // the loop and overwriting that row's reset.
            ControlBlockItemsView.CloseEditor();
            ControlBlockItemsView.UpdateCurrentRow();
            // Items carry the counted and overcounted flags, while AnnouncedItems, the rows the
            // grid shows, only get their quantities reset.
            foreach (var item in controlBlock.Items)
            {
                item.IsCounted = false;
                item.IsOvercounted = false;
                item.QuantityCounted = 0;
                item.QuantityLeft = item.QuantityDocument;
            }
            foreach (var item in controlBlock.AnnouncedItems)
            {
                item.QuantityCounted = 0;
                item.QuantityLeft = item.QuantityDocument;
            }
            // The item objects were changed directly, so the grid is told to re-read all values.
            controlBlockAnnouncedItemsBindingSource.ResetBindings(false);
        }

        private void BtnFillAllCountedQuantities_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ControlBlockItemsView.CloseEditor();
            ControlBlockItemsView.UpdateCurrentRow();
            // Sets every item as exactly counted: counted equals the document quantity and nothing
            // is left, mirroring the clear button.
            foreach (var item in controlBlock.Items)
            {
                item.IsCounted = true;
                item.IsOvercounted = false;
                item.QuantityCounted = item.QuantityDocument;
                item.QuantityLeft = 0;
            }
            foreach (var item in controlBlock.AnnouncedItems)
            {
                item.QuantityCounted = item.QuantityDocument;
                item.QuantityLeft = 0;
            }
            controlBlockAnnouncedItemsBindingSource.ResetBindings(false);
        }

        private void BtnPauseOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Save runs before pause so the server holds the latest quantities. If either call
                // throws, Close is not reached, and the form stays open with dontPause unchanged.
                SaveControlBlock();
                PauseControlBlock();
                // Set before Close so that FormClosing does not save and pause a second time.
                dontPause = true;
                Close();
            }
            catch (ServiceCallCompletedWithInternalErrors exceptionInternal)
            {
                mainForm.GetLogger().LogException(exceptionInternal.ServiceName, exceptionInternal, true);
            }
            catch (ServiceCallCompletedWithServerErrors exceptionWithLog)
            {
                mainForm.GetLogger().LogException(exceptionWithLog.ServiceName, exceptionWithLog, false);
                mainForm.ShowProcessMessages(exceptionWithLog.ServiceCallProcedureLog, exceptionWithLog.ErrorTitle, exceptionWithLog.ProcedureName);
            }
            catch (System.Exception exception)
            {
                mainForm.GetLogger().LogException("ReceivingByOrderSimpleForm.BtnPauseOrder_ItemClick", exception, true);
            }
        }

        private void BtnProcessOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Saving first and then closing the block completes it on the server. A failure
                // leaves the form open so the user can retry.
                SaveControlBlock();
                CloseControlBlock();
                dontPause = true;
                Close();
            }
            catch (ServiceCallCompletedWithInternalErrors exceptionInternal)
            {
                mainForm.GetLogger().LogException(exceptionInternal.ServiceName, exceptionInternal, true);
            }
            catch (ServiceCallCompletedWithServerErrors exceptionWithLog)
            {
                mainForm.GetLogger().LogException(exceptionWithLog.ServiceName, exceptionWithLog, false);
                mainForm.ShowProcessMessages(exceptionWithLog.ServiceCallProcedureLog, exceptionWithLog.ErrorTitle, exceptionWithLog.ProcedureName);
            }
            catch (System.Exception exception)
            {
                mainForm.GetLogger().LogException("ReceivingByOrderSimpleForm.BtnProcessOrder_ItemClick", exception, true);
            }
        }

        private void PickingByDocumentSimpleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // True after a failed load or after Pause or Process already finished the server work.
            if (dontPause)
            {
                return;
            }

            try
            {
                // Reached when the user closes the window directly. The quantities are saved and
                // the block is paused. Errors are logged or shown, but e.Cancel is never set, so
                // the form still closes.
                SaveControlBlock();
                PauseControlBlock();
            }
            catch (ServiceCallCompletedWithInternalErrors exceptionInternal)
            {
                mainForm.GetLogger().LogException(exceptionInternal.ServiceName, exceptionInternal, true);
            }
            catch (ServiceCallCompletedWithServerErrors exceptionWithLog)
            {
                mainForm.GetLogger().LogException(exceptionWithLog.ServiceName, exceptionWithLog, false);
                mainForm.ShowProcessMessages(exceptionWithLog.ServiceCallProcedureLog, exceptionWithLog.ErrorTitle, exceptionWithLog.ProcedureName);
            }
            catch (System.Exception exception)
            {
                mainForm.GetLogger().LogException("ReceivingByOrderSimpleForm.ReceivingByOrderSimpleForm_FormClosing", exception, true);
            }
        }
        #endregion
    }
}
