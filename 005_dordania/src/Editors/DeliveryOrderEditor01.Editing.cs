/*
 * Edits a delivery order in a ribbon form: item rows are shown in a grid bound to editorContainer,
 * and header fields are bound through ecBindingSource. On first show, a one-shot timer loads the
 * reference lists and then either fetches an existing order or binds a new one. While the user
 * edits, grid events keep line prices and expiry dates consistent, and they fill article details
 * into the focused row. Saving sends the whole container to the service with one edit-and-join
 * command and replaces editorContainer with the server's copy. That save runs from the save
 * buttons and from the close prompt, and UpdateModifiedSigns tracks whether there are unsaved
 * changes.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Editors;
using welnerio.Utils;
using zendelio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;

namespace dordania.Editors
{

    public partial class DeliveryOrderEditor01 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        // --- HELPERS SECTION START ---

        // -- CONTROL HELPERS SECTION START --
        // запис на данните от екранните контроли в обекта
        private bool SaveEditorContainer()
        {
            DateTime docDate = DocumentDateDateEdit.DateTime;

            // Pending edits are committed first: the binding source, the open grid cell and the
            // current grid row. Without this, a value still being typed would not reach
            // editorContainer and would not be sent.
            ecBindingSource.EndEdit();
            ecItemsView.CloseEditor();
            ecItemsView.UpdateCurrentRow();

            if (editorContainer.Items != null)
            {
                // Rows are renumbered from 1 in their current list order before each save, so gaps
                // left by deletions close up. For example, after deleting the middle of three
                // rows, the remaining two are sent as 1 and 2.
                int i = 1;
                foreach (DeliveryOrderItemContainer item in editorContainer.Items)
                {
                    item.LineNumber = i++;
                }
            }

            // A null supplier value is sent as an empty string, and any other value is trimmed.
            editorContainer.SupplierName = supplierNameTextEdit.EditValue == null ? "" : supplierNameTextEdit.EditValue.ToString().Trim();

            // коригиран приоритет
            editorContainer.Priority = priorityEdit.Checked ? WmsDeliveryPriorityTypes.PriorityHigh : WmsDeliveryPriorityTypes.PriorityNot;


            // запис на обекта

            try
            {
                // Each of the failure paths below returns false: no response, a log that
                // LogAldedorResponse counts as errors, no container in the reply, or any
                // exception. The error is logged with the flag set to true in each case, and
                // editorContainer is left as it was.
                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse resp = svc.WMS_DocumentControl
                    (
                        new WMS_DocumentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WmsDocumentControlCommandTypes.WMS_DocumentControlEditDeliveryOrderAndJoin,

                            DeliveryOrderContainer = editorContainer
                        }
                    );

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return false;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Запис на документа", resp.Log, true) > 0)
                    {
                        return false;
                    }

                    if (resp.DeliveryOrderContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return false;
                    }

                    // The server's container replaces the local one, so identifiers and values
                    // assigned on the server are used from now on. The grid's binding sources
                    // still point at the old object until they are rebound, which is why BtnSave
                    // reloads afterwards.
                    editorContainer = resp.DeliveryOrderContainer;
                    UpdateModifiedSigns(false);
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Exactly one of the two price columns is editable at a time. The other column is locked
        /// and shaded with SystemColors.Info to show that it is calculated. Only
        /// btnLeadByUnitPrice.Down decides which column is which.
        /// </summary>
        private void UpdatePriceColumnReadOnly()
        {
            // In unit-price mode the unit price is entered and the line total is derived from it.
            // Otherwise the total is entered and the unit price is derived.
            if (btnLeadByUnitPrice.Down)
            {
                colTotalNetPrice.OptionsColumn.AllowEdit = false;
                colTotalNetPrice.OptionsColumn.ReadOnly = true; 

                colUnitPrice.OptionsColumn.AllowEdit = true;
                colUnitPrice.OptionsColumn.ReadOnly = false;

                colTotalNetPrice.AppearanceCell.BackColor = SystemColors.Info;
                colUnitPrice.AppearanceCell.BackColor = System.Drawing.Color.Transparent; 
            }
            else
            {
                colTotalNetPrice.OptionsColumn.AllowEdit = true;
                colTotalNetPrice.OptionsColumn.ReadOnly = false;

                colUnitPrice.OptionsColumn.AllowEdit = false;
                colUnitPrice.OptionsColumn.ReadOnly = true;

                colTotalNetPrice.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
                colUnitPrice.AppearanceCell.BackColor = SystemColors.Info;
            }
        }

        /// <summary>
        /// Creates an article from this editor and adds it as a new order line. The service call is
        /// not wrapped in a try block here, so its exceptions reach btnNewArticle_ItemClick, which
        /// logs them.
        /// </summary>
        public void NewSku()
        {
            ArticleContainer newArticle = new ArticleContainer()
            {
                WarehouseGroupId = roleConfig.WarehouseGroupId
            };

            // The warehouses of the role's warehouse group are fetched first, so the new article
            // can get one parameter entry per warehouse. If the response is missing, reports
            // errors or has no warehouse list, the method returns before the article dialog opens.
            using (IenolasvcClient svc = new IenolasvcClient())
            {
                WMS_WarehouseControlResponse response = svc.WMS_WarehouseControl(new WMS_WarehouseControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WarehouseControlCommandTypes.WarehouseControlGetWarehouseByGroup,
                    WarehouseGroupId = roleConfig.WarehouseGroupId,
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                if (mainForm.GetLogger().LogAldedorResponse("Запис на артикул", response.Log, true) > 0)
                {
                    return;
                }

                if (response.WarehouseItems == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }

                newArticle.WarehouseParameters = new List<ArticleWarehouseParameterContainer>();

                foreach (WarehouseContainer w in response.WarehouseItems)
                {
                    // Each warehouse entry starts active, with lot, serial, expiry and
                    // additional-unit tracking all off. Those settings can then be changed in the
                    // article editor.
                    newArticle.WarehouseParameters.Add(new ArticleWarehouseParameterContainer()
                    {
                        AdditionalMeasurementUnitAccuracy = 0,
                        AdditionalMeasurementUnitId = null,
                        HasAdditionalMeasurementUnitOnEnter = false,
                        HasAdditionalMeasurementUnitOnExit = false,
                        HasExpieryDate = false,
                        HasIOByEU = false,
                        HasLot = false,
                        HasSerials = false,
                        IsActive = true,
                        IsMarkedForDeactivate = false,
                        MustBeRoundedToEU = RoundToEU.Round09,
                        RestrictedForUpdate = "",
                        WarehouseId = w.WarehouseId,
                        WarehouseName = w.Name,
                    });
                }
            }

            // A line is added only when the dialog returns OK. Cancelling leaves the order and the
            // lookup list unchanged.
            using (ArticleEditorForm02 editor = new ArticleEditorForm02(mainForm, role, newArticle, config, roleConfig))
            {
                if (editor.ShowDialog() == DialogResult.OK)
                {
                    // добавяме го в документа
                    DeliveryOrderItemContainer didoic = new DeliveryOrderItemContainer()
                    {
                        ArticleId = editor.GetArticle().ArticleId,
                        ArticleCode = editor.GetArticle().Code,
                        ArticleDescription = editor.GetArticle().Name,
                        ArticleMuId = editor.GetArticle().MeasurementUnitId,
                        ArticleMuName = editor.GetArticle().MeasurementUnitName,
                        QuantityDocument = 0,
                        QuantityLeft = 0,
                        QuantityReceived = 0
                    };

                    // и в списъка 
                    InventoryItemContainer iic = new InventoryItemContainer()
                    {
                        ArticleCode = editor.GetArticle().Code,
                        ArticleId = editor.GetArticle().ArticleId,
                        ArticleMmuName = editor.GetArticle().MeasurementUnitName,
                        ArticleName = editor.GetArticle().Name
                    };

                    ((List<InventoryItemContainer>)skuLookupBindingSource.DataSource).Add(iic);

                    // The new line starts with zero document, received and remaining quantities.
                    // Rebinding refreshes the grid, and the order is marked modified.
                    editorContainer.Items.Add(didoic);

                    ecItemsBindingSource.ResetBindings(false);
                    UpdateModifiedSigns(true);
                }
            }
        }

        /// <summary>
        /// On success this sets the form-level article field. On any failure it leaves that field
        /// unchanged, so callers that need to detect failure clear it first. An exception is logged
        /// and also closes the editor.
        /// </summary>
        private void GetArticleById (int ArticleId)
        {
            try
            {
                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    ACC_ArticleControlResponse resp = svc.ACC_ArticleControl
                    (
                        new ACC_ArticleControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ArticleControlCommandsTypes.ArticleControlGetArticleByArticleId,

                            ArticleId = ArticleId
                        }
                    );

                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", resp.Log, true) > 0)
                    {
                        return;
                    }

                    if (resp.Article == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    article = resp.Article;
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                Close();
            }
        }
        // --- HELPERS SECTION END ---

        // --- EVENTS SECTION START ---
        private void DeliveryOrderEditor01_Load(object sender, EventArgs e)
        {
            // Loading is deferred to the timer so that it runs after the form has been shown, not
            // inside the Load event.
            startupTimer.Enabled = true;
        }

        private void startupTimer_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first, so this startup work runs only once.
            startupTimer.Enabled = false;

            supplierNameTextEdit.Tag = "JC"; // Jump Change - да не отваря на запълването от базата

            // The reference lists are loaded before any order data is bound, so the lookup editors
            // already have their lists when the bound values arrive.
            RefillWarehouseConfig();

            LoadArticles();
            LoadTypesLookup();

            LoadSuppliersAndCustomers(); 

            LoadCurrencyList();

            ControlsEnabled(true);
            // The save buttons start cleared, so the close prompt does not offer to save an order
            // whose load below fails and closes the form.
            UpdateModifiedSigns(false);

            // A positive DeliveryOrderId means a stored order, which LoadEditorContainer fetches
            // and binds itself. Zero or less means a new order, which is bound directly from
            // memory below.
            if (editorContainer.DeliveryOrderId > 0)
            {
                LoadEditorContainer();
                return;
            }

            ecBindingSource.DataSource = editorContainer;
            ecBindingSource.ResetBindings(false);

            // зареждаме редовете в грида

            ecItemsBindingSource.DataSource = editorContainer.Items;
            ecItemsBindingSource.ResetBindings(false);

            UpdateModifiedSigns(false);
        }

        private void documentTypeCodeEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Exceptions from UpdateControls are logged instead of escaping the event handler.
            try
            {
                UpdateControls();
                UpdateModifiedSigns(true);
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при промяна на типа на документа", exc, true);
            }
        }

        /// <summary>
        /// Only changes made while an editor is active count as user edits. Values written by data
        /// binding or by code do not mark the order as modified.
        /// </summary>
        private void Universal_Modified(object sender, EventArgs e)
        {
            if (sender is BaseEdit && (sender as BaseEdit).IsEditorActive)
            {
                UpdateModifiedSigns(true);
            }
        }

        private void ecItemsBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Every row the grid adds starts with its Process value already set.
            e.NewObject = new DeliveryOrderItemContainer() { Process = "обработка" };
        }

        private void BtnDeleteOrderItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens when no row is current or the current object is not an order line.
            if (!(ecItemsBindingSource.Current is DeliveryOrderItemContainer current))
            {
                return;
            }

            // The row is removed from editorContainer.Items directly, and the binding is then
            // reset so that the grid shows the shorter list.
            editorContainer.Items.Remove(current);

            ecItemsBindingSource.ResetBindings(false);
            UpdateModifiedSigns(true);
        }

        private void BtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // After a successful save, the order is reloaded so that the form rebinds to the
            // container returned by the server.
            if (SaveEditorContainer())
            {
                LoadEditorContainer();
            }
        }

        private void DeliveryOrderEditor01_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only while BtnSave is enabled. Choosing No closes the form
            // without saving.
            if (BtnSave.Enabled)
            {
                switch (XtraMessageBox.Show
                (
                    String.Format("Данните в поръчката са променяни, но не са записани в системата. Искате ли данните да се запишат?"),
                    "Изход от редактора",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question)
                )
                {
                    case DialogResult.Yes:
                        // A failed save cancels the close, so unsaved data is not lost with the
                        // form.
                        if (!SaveEditorContainer())
                        {
                            e.Cancel = true;
                        }
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        private void BtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Cell edits are committed first so the focused row carries the newly chosen ArticleId.
        /// The article's lot, expiry, unit and serial flags are then copied into the row.
        /// ExpieryDurationDays and the temperature flag come from `article`, which is cleared
        /// first, so they are not set if GetArticleById failed.
        /// </summary>
        private void SkuLookupEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Committing the open cell first matters because the lookup has just changed
            // ArticleId. The row must hold the new ID before it is read below.
            ecItemsView.CloseEditor();
            ecItemsView.UpdateCurrentRow();

            DeliveryOrderItemContainer current = ecItemsView.GetFocusedRow() as DeliveryOrderItemContainer;

            if (current == null)
            {
                return;
            }

            // зареждаме артикула
            article = null;
            // Only this server call provides the expiry duration and temperature data. The name,
            // code, unit and tracking flags come from the local lookup list below.
            GetArticleById(current.ArticleId);

            // намираме съответния ред
            InventoryItemContainer found = ((List<InventoryItemContainer>)skuLookupBindingSource.DataSource).Find
            (
                delegate (InventoryItemContainer iic)
                {
                    // The match is on ArticleId alone. If the article is not in the lookup list,
                    // the row is left without its description and flags.
                    return iic.ArticleId == current.ArticleId;
                }
            );

            // и задаваме данните

            if (found == null)
            {
                return;
            }

            ecItemsView.SetRowCellValue(ecItemsView.FocusedRowHandle, ecItemsView.Columns["ArticleDescription"], found.ArticleName);
            ecItemsView.SetRowCellValue(ecItemsView.FocusedRowHandle, ecItemsView.Columns["ArticleMuName"], found.ArticleMmuName);
            ecItemsView.SetRowCellValue(ecItemsView.FocusedRowHandle, ecItemsView.Columns["ArticleCode"], found.ArticleCode);
            ecItemsView.SetRowCellValue(ecItemsView.FocusedRowHandle, ecItemsView.Columns["HasLot"], found.HasLot);
            ecItemsView.SetRowCellValue(ecItemsView.FocusedRowHandle, ecItemsView.Columns["HasExpieryDate"], found.HasExpieryDate);
            ecItemsView.SetRowCellValue(ecItemsView.FocusedRowHandle, ecItemsView.Columns["HasEU"], found.HasEU);
            ecItemsView.SetRowCellValue(ecItemsView.FocusedRowHandle, ecItemsView.Columns["HasSerials"], found.HasSerials);

            if (article == null)
            {
                return;
            }

            ecItemsView.SetRowCellValue(ecItemsView.FocusedRowHandle, ecItemsView.Columns["ExpieryDurationDays"], article.ExpieryDurationDays);

            ecItemsView.SetRowCellValue(ecItemsView.FocusedRowHandle, ecItemsView.Columns["HasTemperatureConditions"], article.HasTemperatureConditions);

            // The temperature column is switched on once any chosen article needs temperature
            // conditions. This handler never hides it again.
            colHasTemperatureConditions.Visible = colHasTemperatureConditions.Visible || article.HasTemperatureConditions;
        }

        /// <summary>
        /// Fires while a quantity, unit price or total price cell is being edited, so the line
        /// price is recalculated on every change. The value being edited and the stored cells are
        /// parsed with the current culture. If a parse
        /// fails, that value stays 0. Example in unit-price mode: quantity 4 and unit price 2.5
        /// give a total of 10.
        /// </summary>
        private void ecItemsView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only quantity and the two price columns drive the price calculation.
            if (e.Column == colQuantityDocument 
                || e.Column == colUnitPrice 
                || e.Column == colTotalNetPrice)
            {
                var unitPriceColumn = ecItemsView.Columns["UnitPrice"];
                // When the unit price column is hidden, no recalculation is done.
                if (unitPriceColumn != null && unitPriceColumn.Visible)
                {
                    decimal unitPrice = 0, totalPrice = 0, quantity = 0;

                    var totalPriceColumn = ecItemsView.Columns["TotalNetPrice"];

                    if (e.Column == colQuantityDocument)
                    {
                        // In each branch, the column being edited is read from e.Value, because
                        // the grid cell still holds the old value while the change is in progress.
                        // The other two values are read from the row.
                        decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["UnitPrice"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out unitPrice);
                        decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["TotalNetPrice"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out totalPrice);
                        decimal.TryParse(e.Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out quantity);
                    }

                    if (e.Column == colUnitPrice)
                    {
                        decimal.TryParse(e.Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out unitPrice);
                        decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["TotalNetPrice"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out totalPrice);
                        decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["QuantityDocument"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out quantity);
                    }

                    if (e.Column == colTotalNetPrice)
                    {
                        decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["UnitPrice"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out unitPrice);
                        decimal.TryParse(e.Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out totalPrice);
                        decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["QuantityDocument"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out quantity);
                    }

                    // In unit-price mode, only the total is written. Quantity 0 therefore gives a
                    // total of 0.
                    if (btnLeadByUnitPrice.Down)
                    {
                        ecItemsView.SetRowCellValue(e.RowHandle, totalPriceColumn, unitPrice * quantity);
                    }

                    // In total-price mode, the unit price is derived from the total and quantity.
                    // For example, a total of 10 with quantity 4 gives a unit price of 2.5.
                    if (!btnLeadByUnitPrice.Down)
                    {
                        if (quantity == 0)
                        {
                            ecItemsView.SetRowCellValue(e.RowHandle, totalPriceColumn, 0);
                            ecItemsView.SetRowCellValue(e.RowHandle, unitPriceColumn, 0);
                        }
                        else
                        {
                            ecItemsView.SetRowCellValue(e.RowHandle, unitPriceColumn, totalPrice / quantity);
                        }
                    }
                }
            }

            // Changing the production date recalculates the expiry date as that date plus
            // ExpieryDurationDays. For example, a duration of 30 sets an expiry 30 days after
            // production.
            if (e.Column == colProductionDate)
            {
                try
                {
                    string productionDate = e.Value.ToString();
                    string expieryDays = ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["ExpieryDurationDays"]) == null ? "" : ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["ExpieryDurationDays"]).ToString().Trim();

                    if (productionDate.Trim().Length > 0 && expieryDays.Trim().Length > 0)
                    {
                        DateTime pdd = new DateTime();
                        DateTime.TryParse(productionDate, out pdd);

                        int exd = 0;
                        int.TryParse(expieryDays, out exd);

                        // A MinValue date means that parsing failed. A duration of zero, a
                        // negative duration or one that cannot be parsed also leaves the expiry
                        // date untouched.
                        if (pdd != DateTime.MinValue && exd > 0)
                        {
                            DateTime exp_date = pdd.AddDays(exd);
                            ecItemsView.SetRowCellValue(e.RowHandle, ecItemsView.Columns["ExpireDate"], exp_date);
                        }
                    }
                }
                catch
                {
                }
            }

            // This mirrors the production-date branch: changing the duration recalculates the
            // expiry date from the production date already stored in the row.
            if (e.Column == colExpieryDurationDays)
            {
                try
                {
                    string productionDate = ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["ProductionDate"]) == null ? "" : ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["ProductionDate"]).ToString().Trim();
                    string expieryDays = e.Value.ToString();

                    if (productionDate.Trim().Length > 0 && expieryDays.Trim().Length > 0)
                    {
                        DateTime pdd = new DateTime();
                        DateTime.TryParse(productionDate, out pdd);

                        int exd = 0;
                        int.TryParse(expieryDays, out exd);

                        if (pdd != DateTime.MinValue && exd > 0)
                        {
                            DateTime exp_date = pdd.AddDays(exd);
                            ecItemsView.SetRowCellValue(e.RowHandle, ecItemsView.Columns["ExpireDate"], exp_date);
                        }
                    }
                }
                catch
                {
                }
            }

            // Every cell change marks the order as modified, including changes to columns outside
            // the branches above.
            UpdateModifiedSigns(true);
        }

        /// <summary>
        /// Both mode toggles share one refresh, which reads the state of the unit-price button.
        /// </summary>
        private void btnLeadByUnitPrice_DownChanged(object sender, ItemClickEventArgs e)
        {
            UpdatePriceColumnReadOnly();
        }

        /// <summary>
        /// The total-price toggle takes the same path, so both buttons always end up with the same
        /// column setup.
        /// </summary>
        private void btnLeadByTotalPrice_DownChanged(object sender, ItemClickEventArgs e)
        {
            UpdatePriceColumnReadOnly();
        }

        private void BtnSaveAndExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form closes only after a successful save. A failed save keeps the editor open
            // with the user's data.
            if (SaveEditorContainer())
            {
                Close();
            }
        }

        private void ecItemsView_MouseUp(object sender, MouseEventArgs e)
        {
            // A right click in the item grid opens the process popup at the mouse position.
            if (e.Button == MouseButtons.Right)
            {
                Process1Popup.ShowPopup(Cursor.Position);
            }
        }

        private void supplierNameTextEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The JC marker is used once: it is cleared and this one text change is skipped.
                // Changes after that filter normally.
                if (supplierNameTextEdit.Tag != null)
                {
                    if (supplierNameTextEdit.Tag.ToString() == "JC")
                    {
                        supplierNameTextEdit.Tag = "";
                        return;
                    }
                }

                string inputText = supplierNameTextEdit.Text == null ? "" : supplierNameTextEdit.Text;

                if (inputText.Length == 0)
                {
                    supplierNameTextEdit.Properties.Items.AddRange(suppliers);
                }

                // Matching is a case-insensitive substring search on SubjectName, and suppliers
                // without a name are skipped. For example, typing "ab" matches a supplier named
                // "Labora".
                List<DocumentSupplierCustomer> filtered = suppliers.Where(w => w.SubjectName != null && w.SubjectName.ToUpper().Contains(supplierNameTextEdit.Text.ToUpper())).ToList();

                // The dropdown is refilled with only the matching suppliers and then opened.
                supplierNameTextEdit.Properties.Items.Clear();

                supplierNameTextEdit.Properties.Items.AddRange(filtered);

                supplierNameTextEdit.ShowPopup();
            }
            catch 
            {
            }
        }

        private void supplierNameTextEdit_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Setting the marker makes the text change caused by choosing an item skip filtering.
            // Without it, the popup would open again.
            supplierNameTextEdit.Tag = "JC";
        }

        private void btnNewArticle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Any exception from creating the article or calling the service is logged here,
                // and the editor stays open.
                NewSku();
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }

        private void processEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The process editor's button opens the same popup that a right click opens in the
            // grid.
            Process1Popup.ShowPopup(Cursor.Position);
        }
        // --- EVENTS SECTION END ---

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only during explicit disposal, before
            // the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
