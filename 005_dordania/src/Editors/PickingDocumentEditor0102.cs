/*
 * Edits a single expedition picking document held in editorContainer, loading and saving it
 * through the remote WMS_DocumentControl service. The constructors only store the role and
 * warehouse context, disable the controls and either build a new container or take a given one.
 * Real loading waits for the startup timer tick: the warehouse config is refreshed, the lookup
 * lists are filled, and then the document is either reloaded from the server (existing id) or
 * bound as is (new). Every load and save swaps editorContainer for the server's copy, and the Save
 * buttons' enabled state serves as the unsaved-changes flag. Items are added in a modal
 * ArticleReserveManual dialog, and processing saves first, then asks the server to assign
 * inventory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welnerio.Services;
using dordania.Controllers;

namespace dordania.Editors
{
    public class PickingDocumentEditor0102 : DevExpress.XtraBars.Ribbon.RibbonForm, welnerio.IMessageReceiver
    {
        /// <summary>
        /// Supplies the session key, logger and service context for every server call made by this
        /// form.
        /// </summary>
        private welnerio.IMainForm mainForm = null;
        private enolasoapclient.AldedorSvc.RoleContainer role = null;
        /// <summary>
        /// Warehouse switches (lots, expiry dates, serials, user fields, the transport module) that
        /// drive column and tab visibility. RefillWarehouseConfig replaces it with a fresh copy at
        /// startup.
        /// </summary>
        private enolasoapclient.AldedorSvc.WmsWarehouseConfig config = null;
        /// <summary>
        /// The role's warehouse settings. Its WarehouseId selects the document types, and it seeds
        /// the warehouse group name on new documents.
        /// </summary>
        private enolasoapclient.AldedorSvc.WmsWarehouseRoleConfig roleConfig = null;
        /// <summary>
        /// The document being edited. LoadEditorContainer and SaveEditorContainer replace it with
        /// the object the server returns, so keep no other reference to an earlier instance.
        /// </summary>
        private enolasoapclient.AldedorSvc.PickingDocumentContainer editorContainer = null;

        /// <summary>
        /// Full subject list from LoadSuppliersAndCustomers. customerNameEdit_TextChanged filters
        /// it again on each keystroke instead of asking the server.
        /// </summary>
        private List<DocumentSupplierCustomer> customers = null;
        /// <summary>
        /// Parameterless constructor that only builds the controls. It leaves every field null, so
        /// StartupTimer_Tick would fail if this instance were shown.
        /// </summary>
        public PickingDocumentEditor0102()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor for a new document: stores the context and prepares an empty expedition
        /// container whose server load is deferred to StartupTimer_Tick.
        /// </summary>
        public PickingDocumentEditor0102(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.WmsWarehouseConfig Config, enolasoapclient.AldedorSvc.WmsWarehouseRoleConfig RoleConfig)
        {
            InitializeComponent();
            InitializeComponentCustom();
            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;
            Text = "";
            // The form shrinks to 800x600 if either screen dimension is under the limit. For
            // example, a 1366x768 screen fails the width test (1366 < 1400) and gets the small
            // size.
            if (Screen.FromControl(this).Bounds.Height < 700 || Screen.FromControl(this).Bounds.Width < 1400)
            {
                Size = new System.Drawing.Size(800, 600);
            }
            // Controls stay disabled until StartupTimer_Tick has loaded the lookups, so the user
            // cannot edit against empty lists.
            ControlsEnabled(false);
            // PickingDocumentId is not set here. The rest of the form treats a zero id as a new
            // document: the caption, the pre-selected first type and the skipped server reload in
            // StartupTimer_Tick.
            editorContainer = new enolasoapclient.AldedorSvc.PickingDocumentContainer()
            {
                DocumentDate = DateTime.Now,
                CustomerName = RoleConfig.WarehouseGroupName,
                WarehouseId = RoleConfig.WarehouseId,
                DocumentPurpose = enolasoapclient.AldedorSvc.WmsDocumentPurposeTypes.Expedition,
                ReservationSchema = enolasoapclient.AldedorSvc.WmsPickingDocumentReservationSchemaTypes.OnRetrieval,
                Items = new List<enolasoapclient.AldedorSvc.PickingDocumentItemContainer>()
            };
        }
        /// <summary>
        /// Constructor for an existing document. The given container is used as the request for
        /// GetDocumentContainer, and the server copy replaces it on startup when its id is above
        /// zero.
        /// </summary>
        public PickingDocumentEditor0102(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.WmsWarehouseConfig Config, enolasoapclient.AldedorSvc.WmsWarehouseRoleConfig RoleConfig, enolasoapclient.AldedorSvc.PickingDocumentContainer Document)
        {
            InitializeComponent();
            InitializeComponentCustom();
            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;
            Text = "";
            if (Screen.FromControl(this).Bounds.Height < 700 || Screen.FromControl(this).Bounds.Width < 1400)
            {
                Size = new System.Drawing.Size(800, 600);
            }
            ControlsEnabled(false);
            editorContainer = Document;
        }

        /// <summary>
        /// Fetches the current warehouse config so that the visibility rules use fresh settings.
        /// config is kept when nothing comes back, and roleConfig is kept when no role template
        /// matches role.Key. If several templates match, FirstOrDefault takes the first.
        /// </summary>
        private void RefillWarehouseConfig()
        {
            WarehouseController ctr = new WarehouseController(mainForm, role);
            enolasoapclient.AldedorSvc.WarehoseConfigTemplate warehoseConfigTemplate = ctr.GetWarehouseConfig(config.WarehouseId);
            if (warehoseConfigTemplate != null)
            {
                config = warehoseConfigTemplate.Config;
                enolasoapclient.AldedorSvc.WmsWarehouseRoleConfig warehouseRoleConfig = warehoseConfigTemplate.RoleTemplates.Where(w => w.Config.RoleKey == role.Key).Select(s => s.Config).FirstOrDefault();
                if (warehouseRoleConfig != null)
                {
                    roleConfig = warehouseRoleConfig;
                }
            }
        }
        /// <summary>
        /// Hides the price, lot and expiry columns, the price tab and the price ribbon group at
        /// construction. UpdateControls shows them again only when the chosen document type and
        /// warehouse config call for them.
        /// </summary>
        private void InitializeComponentCustom()
        {
            xtraTabPage2.PageVisible = false;
            colUnitPrice.Visible = false;
            colTotalNetPrice.Visible = false;
            colLot.Visible = false;
            colExpireDate.Visible = false;
            priceParametersGroup.Visible = false;
        }
        /// <summary>
        /// Both Save buttons mirror the modified flag, and PickingDocumentEditor_FormClosing reads
        /// BtnSave.Enabled to decide whether to ask about unsaved data. The form caption and status
        /// bar show a fixed text for id 0, and otherwise number, date and customer, with a suffix
        /// when the document is modified.
        /// </summary>
        private void UpdateModifiedSigns(bool Modified)
        {
            BtnSave.Enabled = Modified;
            BtnSaveAndExit.Enabled = Modified;
            Text = string.Format("{0} {1}", editorContainer.PickingDocumentId == 0 ? "Създаване на документ за експедиция" : string.Format("Редактиране на документ за експедиция {0} от дата {1}, клиент {2}", editorContainer.DocumentNumber, editorContainer.DocumentDate.ToShortDateString(), editorContainer.CustomerName), Modified ? "*" : "");
            statTtitle.Caption = string.Format("{0} {1}", editorContainer.PickingDocumentId == 0 ? "Създаване на документ за експедиция" : string.Format("Редактиране на документ за експедиция {0} от дата {1}, клиент {2}", editorContainer.DocumentNumber, editorContainer.DocumentDate.ToShortDateString(), editorContainer.CustomerName), Modified ? " <променен> " : "");
        }
        /// <summary>
        /// Application.DoEvents lets the form repaint the new enabled state before the blocking
        /// service calls that follow in StartupTimer_Tick.
        /// </summary>
        private void ControlsEnabled(bool Enabled)
        {
            documentTypeCodeEdit.Enabled = Enabled;
            documentNumberEdit.Enabled = Enabled;
            ecItemsGrid.Enabled = Enabled;
            xtraTabControl1.Enabled = Enabled;
            BtnSave.Enabled = Enabled;
            BtnSaveAndExit.Enabled = Enabled;
            BtnExit.Enabled = Enabled;
            btnLeadByUnitPrice.Enabled = Enabled;
            btnLeadByTotalPrice.Enabled = Enabled;
            System.Windows.Forms.Application.DoEvents();
        }
        /// <summary>
        /// Reapplies every layout rule that depends on the selected document type and the warehouse
        /// config. It runs on each change of documentTypeCodeEdit, including changes that come from
        /// data binding.
        /// </summary>
        private void UpdateControls()
        {
            int cols;
            if (documentTypeCodeEdit.EditValue != null)
            {
                // The cast yields a list only after LoadTypesLookup has stored one. Until then the
                // source still holds the design-time type.
                List<enolasoapclient.AldedorSvc.PickingDocumentDocumentTypeByWarehouseContainer> pdTypes = typesLookupBindingSource.DataSource as List<enolasoapclient.AldedorSvc.PickingDocumentDocumentTypeByWarehouseContainer>;
                string currentDocumentTypeCode = documentTypeCodeEdit.EditValue.ToString();
                enolasoapclient.AldedorSvc.PickingDocumentDocumentTypeByWarehouseContainer type = pdTypes.Find(f => f.DocumentTypeCode == currentDocumentTypeCode);
                if (type != null)
                {
                    // A type whose parent requires prices shows the price tab, the price ribbon
                    // group and both price columns, then sets which of the two price columns is
                    // editable.
                    if (type.ParentType.MustHavePrice)
                    {
                        priceParametersGroup.Visible = true;
                        xtraTabPage2.PageVisible = true;
                        colUnitPrice.Visible = true;
                        colTotalNetPrice.Visible = true;
                        UpdatePriceColumnReadOnly();
                    }
                    else
                    {
                        priceParametersGroup.Visible = false;
                        xtraTabPage2.PageVisible = false;
                        colUnitPrice.Visible = false;
                        colTotalNetPrice.Visible = false;
                    }
                    // Auto-numbered types disable manual entry of the document number.
                    // LoadEditorContainer also makes it read-only from the container's
                    // MustAutoNumber flag.
                    documentNumberEdit.Enabled = !type.MustAutoNumber;
                    // Lot and expiry columns need both the warehouse feature and a Manual lot
                    // reservation policy on the type. Serial numbers depend only on the warehouse.
                    colLot.Visible = config.WorksWithLot && type.ReservationPolicyLot == enolasoapclient.AldedorSvc.WmsPickingDocumentReservationPolicyLotTypes.Manual;
                    colExpireDate.Visible = config.WorksWithExpieryDates && type.ReservationPolicyLot == enolasoapclient.AldedorSvc.WmsPickingDocumentReservationPolicyLotTypes.Manual;
                    colSerialNumber.Visible = config.WorksWithSerials;
                }
            }
            // The transport group is shown only when the BRIRENEX module is enabled for the warehouse.
            transportLayoutGroup.Visibility = config.BrirenexModuleEnabled ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Visible columns are renumbered in a fixed order with hidden ones skipped. With
            // prices and serials shown: LineNumber 0, ArticleCode 1, QuantityDocument 2,
            // ArticleMuName 3, UnitPrice 4, TotalNetPrice 5, SerialNumber 6, ArticleDescription 7,
            // Process 8.
            cols = 0;
            colLineNumber.VisibleIndex = cols++;
            colArticleCode.VisibleIndex = cols++;
            colQuantityDocument.VisibleIndex = cols++;
            colArticleMuName.VisibleIndex = cols++;
            if (colUnitPrice.Visible)
            {
                colUnitPrice.VisibleIndex = cols++;
            }
            if (colTotalNetPrice.Visible)
            {
                colTotalNetPrice.VisibleIndex = cols++;
            }
            if (colLot.Visible)
            {
                colLot.VisibleIndex = cols++;
            }
            if (colExpireDate.Visible)
            {
                colExpireDate.VisibleIndex = cols++;
            }
            if (colSerialNumber.Visible)
            {
                colSerialNumber.VisibleIndex = cols++;
            }
            colArticleDescription.VisibleIndex = cols++;
            colProcess.VisibleIndex = cols++;
            // cols is reused here to count the enabled user fields. Each of the five gets its
            // title from config, and the tab holding them stays hidden when the count is zero.
            cols = 0;
            usr1Layout.Text = "";
            usr2Layout.Text = "";
            usr3Layout.Text = "";
            usr4Layout.Text = "";
            usr5Layout.Text = "";
            usr1Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            usr2Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            usr3Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            usr4Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            usr5Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (config.Usr1OnPickingUse)
            {
                usr1Layout.Text = config.Usr1OnPickingTitle;
                usr1Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                cols++;
            }
            if (config.Usr2OnPickingUse)
            {
                usr2Layout.Text = config.Usr2OnPickingTitle;
                usr2Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                cols++;
            }
            if (config.Usr3OnPickingUse)
            {
                usr3Layout.Text = config.Usr3OnPickingTitle;
                usr3Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                cols++;
            }
            if (config.Usr4OnPickingUse)
            {
                usr4Layout.Text = config.Usr4OnPickingTitle;
                usr4Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                cols++;
            }
            if (config.Usr5OnPickingUse)
            {
                usr5Layout.Text = config.Usr5OnPickingTitle;
                usr5Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                cols++;
            }
            xtraTabPage3.PageVisible = cols > 0;
        }
        /// <summary>
        /// Fills the shipping-template lookup, then asks the server for this warehouse's document
        /// types. It keeps only expedition types that are enabled and marked ShowInEditor.
        /// </summary>
        private void LoadTypesLookup()
        {
            try
            {
                templatesBindingSource.DataSource = new welnerio.Services.TemplateService(mainForm, role).GetWmsTemplates(config.WarehouseId).Where(w => w.TemplateType == enolasoapclient.AldedorSvc.TemplateCatalogItemTypes.PickingEnergyCosts).ToList();

                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.WMS_DocumentTypeControlResponse responseDocumentTypeControl = client.WMS_DocumentTypeControl(
                        new enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = enolasoapclient.AldedorSvc.WMSDocumentTypeControlCommandTypes.GetDocumentTypesByWarehouse,
                            WarehouseId = roleConfig.WarehouseId
                        });
                    // A null response, a positive count from LogAldedorResponse, or a null type
                    // list each logs and stops. The type lookup then keeps its previous data
                    // source.
                    if (responseDocumentTypeControl == null) { mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за експедиция", responseDocumentTypeControl.Log, true) > 0) { return; }
                    if (responseDocumentTypeControl.PdTypesByWarehouse == null) { mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return; }
                    var source = responseDocumentTypeControl.PdTypesByWarehouse.Where(w => w.ParentType.DocumentPurpose == enolasoapclient.AldedorSvc.WmsDocumentPurposeTypes.Expedition && w.ShowInEditor && w.IsEnabled).ToList();
                    typesLookupBindingSource.DataSource = source;
                    // A new document gets the first allowed type pre-selected. For an existing
                    // document the stored type is left alone.
                    if (editorContainer.PickingDocumentId == 0 && source.Count > 0)
                    {
                        editorContainer.DocumentTypeCode = source[0].DocumentTypeCode;
                        ecBindingSource.ResetBindings(false);
                    }
                }
            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                return;
            }
        }
        /// <summary>
        /// Loads the subjects for the role's warehouse and fills the combo's drop-down with the
        /// complete list.
        /// </summary>
        private void LoadSuppliersAndCustomers()
        {
            customers = DocumentSupplierCustomer.GetPickingDocumentSubjects(mainForm, role, roleConfig);
            customerNameEdit.Properties.Items.AddRange(customers);
        }
        /// <summary>
        /// Fills the currency lookup with the periodically used currencies. It has no try/catch, so
        /// an exception reaches StartupTimer_Tick.
        /// </summary>
        private void LoadCurrencyList()
        {
            using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
            {
                enolasoapclient.AldedorSvc.COM_GetCurrencyListResponse response = client.COM_GetCurrencyList(new enolasoapclient.AldedorSvc.COM_GetCurrencyListRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    ListType = enolasoapclient.AldedorSvc.CurrencyListType.PeriodiclyUsed
                });
                if (response == null) { mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", response.Log, true) > 0) { return; }
                if (response.Items == null) { mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return; }
                currensiesBindingSource.DataSource = response.Items;
            }
        }
        /// <summary>
        /// Sends the current container with GetDocumentContainer and rebinds the header and item
        /// grid to the server's copy. On any failure it logs and leaves the old container bound.
        /// </summary>
        private void LoadEditorContainer()
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.WMS_DocumentControlRequest request = new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.GetDocumentContainer;
                    request.PickingDocumentContainer = editorContainer;
                    enolasoapclient.AldedorSvc.WMS_DocumentControlResponse response = client.WMS_DocumentControl(request);
                    if (response == null) { mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", response.Log, true) > 0) { return; }

                    if (response.PickingDocumentContainer == null) { mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return; }
                    editorContainer = response.PickingDocumentContainer;
                    ecBindingSource.DataSource = editorContainer;
                    ecBindingSource.ResetBindings(false);
                    ecItemsBindingSource.DataSource = editorContainer.Items;
                    ecItemsBindingSource.ResetBindings(false);
                    // The marker makes customerNameEdit_TextChanged ignore the text change caused
                    // by the next line, so loading does not filter the list or open the drop-down.
                    customerNameEdit.Tag = "JC";
                    customerNameEdit.EditValue = response.PickingDocumentContainer.CustomerName;
                    documentNumberEdit.Properties.ReadOnly = editorContainer.MustAutoNumber;
                    // This must come after the bindings are reset: the type lookup's change
                    // handler marks the document modified, and this call clears that again.
                    UpdateModifiedSigns(false);
                    return;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                return;
            }
        }
        /// <summary>
        /// Pushes pending edits into editorContainer, sends SaveDocument and returns true only when
        /// the server returns a container. The bindings still point at the previous object until
        /// LoadEditorContainer runs, so BtnSave_ItemClick reloads after a successful save.
        /// </summary>
        private bool SaveEditorContainer()
        {
            DateTime dt = documentDateEdit.DateTime;
            // Ending the header edit and closing the grid editor commits values still being typed.
            // Without it the last cell or field edited would not be sent.
            ecBindingSource.EndEdit();
            ecItemsView.CloseEditor();
            ecItemsView.UpdateCurrentRow();
            if (editorContainer.Items != null)
            {
                // Lines are renumbered from 1 in list order before each save. After the second of
                // three lines is deleted, the remaining two become 1 and 2.
                int lineNum = 1;
                foreach (var item in editorContainer.Items)
                {
                    item.LineNumber = lineNum++;
                }
            }
            // customerNameEdit has no data binding, so the customer name is copied in by hand:
            // trimmed text, or an empty string when nothing is entered.
            editorContainer.CustomerName = customerNameEdit.EditValue == null ? "" : customerNameEdit.EditValue.ToString().Trim();
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.WMS_DocumentControlRequest request = new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.SaveDocument;
                    request.PickingDocumentContainer = editorContainer;
                    enolasoapclient.AldedorSvc.WMS_DocumentControlResponse response = client.WMS_DocumentControl(request);
                    if (response == null) { mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return false; }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на документа", response.Log, true) > 0) { return false; }
                    if (response.PickingDocumentContainer == null) { mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return false; }
                    editorContainer = response.PickingDocumentContainer;
                    UpdateModifiedSigns(false);
                    return true;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                return false;
            }
        }
        /// <summary>
        /// Exactly one of the two price columns is editable at a time. The computed column is
        /// locked and painted with the Info system colour, matching the calculation in
        /// DocumentItemsView_CellValueChanging.
        /// </summary>
        private void UpdatePriceColumnReadOnly()
        {
            if (btnLeadByUnitPrice.Down)
            {
                colTotalNetPrice.OptionsColumn.AllowEdit = false;
                colTotalNetPrice.OptionsColumn.ReadOnly = true;
                colUnitPrice.OptionsColumn.AllowEdit = true;
                colUnitPrice.OptionsColumn.ReadOnly = false;
                colTotalNetPrice.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
                colUnitPrice.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            }
            else
            {
                colTotalNetPrice.OptionsColumn.AllowEdit = true;
                colTotalNetPrice.OptionsColumn.ReadOnly = false;
                colUnitPrice.OptionsColumn.AllowEdit = false;
                colUnitPrice.OptionsColumn.ReadOnly = true;
                colTotalNetPrice.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
                colUnitPrice.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            }
        }
        /// <summary>
        /// Saves first and stops if that fails, so the server assigns inventory to the stored state
        /// of the document by id. On success it closes the form; the save has already disabled
        /// BtnSave, so closing asks no question.
        /// </summary>
        private void CloseReservation()
        {
            if (!SaveEditorContainer()) { return; }
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.WMS_DocumentControlRequest request = new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest();
                    request.SessionKey = mainForm.GetSessionKey();
                    request.RoleKey = role.Key;
                    request.Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.InventoryAssign;
                    request.PickingDocumentId = editorContainer.PickingDocumentId;
                    enolasoapclient.AldedorSvc.WMS_DocumentControlResponse response = client.WMS_DocumentControl(request);
                    if (response == null) { mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (PickingDocumentEditor01.SaveDocument) - сървъра не върна резултат (1)"), true); return; }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на документа", response.Log, true) > 0) { return; }
                    this.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("PickingDocumentEditor01.SaveDocument", ex, true);
                return;
            }
        }
        /// <summary>
        /// Saves first so that the dialog works on the stored document; the save result is not
        /// checked. It then shows the reservation dialog modally, passing this form, and reloads
        /// the document afterwards to pick up the added lines.
        /// </summary>
        private void AddArticle()
        {
            SaveEditorContainer();
            using (ArticleReserveManual articleReserveManual 
                        = new ArticleReserveManual(
                                mainForm,
                                role,
                                config,
                                roleConfig,
                                editorContainer,
                                this))
            {
                articleReserveManual.ShowDialog();
            }
            LoadEditorContainer();
        }
        /// <summary>
        /// Receives messages from other windows. The reservation-changed text triggers a reload so
        /// the grid reflects reservations made elsewhere.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            if (MessageText == "article reservationchanged")
            {
                LoadEditorContainer();
            }
        }
        /// <summary>
        /// Enables or disables the delivery fields as a block. It follows the HasShipping checkbox
        /// and is applied once at startup from the loaded container.
        /// </summary>
        private void TransportLayoutGroupFieldsEnabled(bool Enabled)
        {
            deliveryTransportTypeEdit.Enabled = Enabled;
            hasCodEdit.Enabled = Enabled;
            deliveryCountryCodeEdit.Enabled = Enabled;
            deliveryPostCodeEdit.Enabled = Enabled;
            deliverySiteNameEdit.Enabled = Enabled;
            deliveryAddressEdit.Enabled = Enabled;
            deliveryContactPersonEdit.Enabled = Enabled;
            deliveryContactPhoneEdit.Enabled = Enabled;
            deliveryContactEmailEdit.Enabled = Enabled;
            deadlineDateEdit.Enabled = Enabled;
        }

        #region Events
        /// <summary>
        /// Loading is deferred to the timer so the form can show before the blocking service calls
        /// start.
        /// </summary>
        private void PickingDocumentEditor_Load(object sender, EventArgs e)
        {
            StartupTimer.Enabled = true;
        }
        /// <summary>
        /// The timer is stopped first so the startup work runs only once.
        /// </summary>
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            StartupTimer.Enabled = false;
            customerNameEdit.Tag = "JC";
            // The warehouse config is refreshed before the lookups because LoadTypesLookup and the
            // visibility rules read config and roleConfig.
            RefillWarehouseConfig();
            LoadTypesLookup();
            LoadSuppliersAndCustomers();
            LoadCurrencyList();
            ControlsEnabled(true);
            TransportLayoutGroupFieldsEnabled(editorContainer.HasShipping);
            // An existing document is fetched from the server, and LoadEditorContainer does its
            // own binding. A new one is bound directly to the container built in the constructor.
            if (editorContainer.PickingDocumentId > 0)
            {
                LoadEditorContainer();
                return;
            }
            // The marker is set again so the EditValue assignment below does not filter the list
            // or open the drop-down.
            customerNameEdit.Tag = "JC";
            customerNameEdit.EditValue = editorContainer.CustomerName;
            ecBindingSource.DataSource = editorContainer;
            ecBindingSource.ResetBindings(false);
            ecItemsBindingSource.DataSource = editorContainer.Items;
            ecItemsBindingSource.ResetBindings(false);
        }
        /// <summary>
        /// Any change of type, including one caused by binding, reapplies the layout rules and
        /// marks the document modified. Errors are logged instead of being raised.
        /// </summary>
        private void DocumentTypeCodeTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateControls();
                UpdateModifiedSigns(true);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при промяна на типа на документа", ex, true);
                return;
            }
        }
        /// <summary>
        /// Only changes typed into an active editor count. Values set by data binding or code do
        /// not mark the document modified.
        /// </summary>
        private void Universal_Modified(object sender, EventArgs e)
        {
            if ((sender is BaseEdit) && (sender as BaseEdit).IsEditorActive) { UpdateModifiedSigns(true); }
        }
        private void ProcessEdit_Click(object sender, EventArgs e)
        {
            Process1Popup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }
        /// <summary>
        /// Removes the current line from the local container only; the server sees the removal on
        /// the next save. Enabling Save makes FormClosing ask about the unsaved change.
        /// </summary>
        private void BtnDeleteOrderItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            enolasoapclient.AldedorSvc.PickingDocumentItemContainer orderItem = ecItemsBindingSource.Current as enolasoapclient.AldedorSvc.PickingDocumentItemContainer;
            if (orderItem == null)
            {
                return;
            }
            editorContainer.Items.Remove(orderItem);
            ecItemsBindingSource.ResetBindings(false);
            BtnSave.Enabled = true;
        }
        private void BtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The reload after a successful save rebinds the form to the container the server
            // returned.
            if (SaveEditorContainer()) { LoadEditorContainer(); }
        }
        /// <summary>
        /// With unsaved changes, Yes saves and keeps the form open if the save fails, No closes
        /// without saving, and Cancel keeps the form open.
        /// </summary>
        private void PickingDocumentEditor_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (BtnSave.Enabled)
            {
                switch (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Данните в документа са променяни, но не са записани в системата. Искате ли данните да се запишат?"), "Изход от редактора", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question))
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        if (!SaveEditorContainer()) { e.Cancel = true; }
                        break;
                    case System.Windows.Forms.DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }
        private void BtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The event fires before the cell value is committed, so the edited column takes its
        /// number from e.Value and the other two are read from the row. A value that fails to parse
        /// counts as 0.
        /// </summary>
        private void DocumentItemsView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DevExpress.XtraGrid.Columns.GridColumn clmPrice = ecItemsView.Columns["UnitPrice"];
            if (clmPrice != null && clmPrice.Visible)
            {
                decimal vUnitPrice = 0;
                decimal vQuantity = 0;
                decimal vTotalPrice = 0;
                DevExpress.XtraGrid.Columns.GridColumn clmTotalNetPrice = ecItemsView.Columns["TotalNetPrice"];
                if (e.Column == colQuantityDocument)
                {
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["UnitPrice"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out vUnitPrice); //currentvalue
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["TotalNetPrice"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out vTotalPrice); //currentvalue
                    decimal.TryParse(e.Value.ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out vQuantity); //newvalue
                }
                if (e.Column == colUnitPrice)
                {
                    decimal.TryParse(e.Value.ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out vUnitPrice); //newvalue
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["TotalNetPrice"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out vTotalPrice); //currentvalue
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["QuantityDocument"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out vQuantity); //currentvalue
                }
                if (e.Column == colTotalNetPrice)
                {
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["UnitPrice"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out vUnitPrice); //currentvalue
                    decimal.TryParse(e.Value.ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out vTotalPrice); //newvalue
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["QuantityDocument"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out vQuantity); //currentvalue
                }
                // In unit-price mode the total is recomputed. For example, a unit price of 2.50
                // with the quantity changed to 4 sets TotalNetPrice to 10.00.
                if (btnLeadByUnitPrice.Down) { ecItemsView.SetRowCellValue(e.RowHandle, clmTotalNetPrice, vUnitPrice * vQuantity); }
                // In total-price mode the unit price is derived. A total of 12 over a quantity of
                // 3 sets UnitPrice to 4, while a quantity of 0 resets both prices to 0 to avoid
                // dividing by zero.
                if (!btnLeadByUnitPrice.Down)
                {
                    if (vQuantity == 0)
                    {
                        ecItemsView.SetRowCellValue(e.RowHandle, clmTotalNetPrice, 0);
                        ecItemsView.SetRowCellValue(e.RowHandle, clmPrice, 0);
                    }
                    else
                    {
                        ecItemsView.SetRowCellValue(e.RowHandle, clmPrice, vTotalPrice / vQuantity);
                    }
                }
            }
            // Any cell change marks the document modified, whether or not the price columns are
            // shown.
            UpdateModifiedSigns(true);
        }
        private void btnLeadByUnitPrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UpdatePriceColumnReadOnly();
        }
        private void btnLeadByTotalPrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UpdatePriceColumnReadOnly();
        }
        private void BtnSaveAndExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveEditorContainer()) { this.Close(); }
        }
        /// <summary>
        /// A right click on the grid opens the same popup as the Process cell link, which holds the
        /// delete-line button.
        /// </summary>
        private void ecItemsView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Process1Popup.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }
        #endregion
        /// <summary>
        /// Filters the drop-down by case-insensitive substring as the user types, so typing "ab"
        /// keeps a SubjectName such as "Cabin". When the marker "JC" is present, it clears the
        /// marker and skips filtering this once. Exceptions are swallowed.
        /// </summary>
        private void customerNameEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (customerNameEdit.Tag != null && customerNameEdit.Tag.ToString() == "JC") { customerNameEdit.Tag = ""; return; }
                if ((customerNameEdit.Text == null ? "" : customerNameEdit.Text).Length == 0)
                {
                    customerNameEdit.Properties.Items.AddRange(customers);
                }
                customerNameEdit.Properties.Items.Clear();
                customerNameEdit.Properties.Items.AddRange(customers.Where(w => w.SubjectName != null && w.SubjectName.ToUpper().Contains(customerNameEdit.Text.ToUpper())).ToList());
                customerNameEdit.ShowPopup();
            }
            catch { }
        }

        /// <summary>
        /// Choosing an item changes the text; the marker keeps that change from refiltering and
        /// reopening the drop-down.
        /// </summary>
        private void customerNameEdit_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            customerNameEdit.Tag = "JC";
        }
        private void btnAddArticle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddArticle();
        }
        private void btnProcess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CloseReservation(); //will close editor on success
        }

        /// <summary>
        /// Toggles only the enabled state of the delivery fields; the checkbox value itself reaches
        /// the container through its data binding.
        /// </summary>
        private void hasShippingEdit_CheckedChanged(object sender, EventArgs e)
        {
            TransportLayoutGroupFieldsEnabled(hasShippingEdit.Checked);
        }

        #region Designer
        /// <summary>
        /// Owns the binding sources, the timer and the popup menu created in InitializeComponent,
        /// and Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage MainPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MainPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem BtnSave;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        /// <summary>
        /// Header binding source. Its data source is replaced with editorContainer on every load,
        /// and all header, price and user fields bind through it.
        /// </summary>
        private System.Windows.Forms.BindingSource ecBindingSource;
        private DevExpress.XtraEditors.DateEdit documentDateEdit;
        private DevExpress.XtraEditors.TextEdit documentNumberEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentTypeCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentDate;
        private DevExpress.XtraGrid.GridControl ecItemsGrid;
        /// <summary>
        /// Binding source for editorContainer.Items. Its data source is set on each load, and
        /// ResetBindings refreshes the grid after a line is deleted.
        /// </summary>
        private System.Windows.Forms.BindingSource ecItemsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView ecItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colLineNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleMuName;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ProcessEdit;
        private DevExpress.XtraBars.BarButtonItem BtnDeleteOrderItem;
        private DevExpress.XtraEditors.LookUpEdit documentTypeCodeEdit;
        /// <summary>
        /// Holds the list of allowed document types after LoadTypesLookup. UpdateControls looks up
        /// the selected type's rules in it.
        /// </summary>
        private System.Windows.Forms.BindingSource typesLookupBindingSource;
        /// <summary>
        /// Fires once after Load to run StartupTimer_Tick. No interval is set in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraBars.PopupMenu Process1Popup;
        private DevExpress.XtraBars.BarButtonItem BtnExit;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraEditors.LookUpEdit deliveryTransportTypeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit hasCodEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LookUpEdit deliveryCountryCodeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit deliverySiteNameEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit deliveryPostCodeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit deliveryAddressEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup transportLayoutGroup;
        private System.Windows.Forms.BindingSource countriesLookupBindingSource;
        private DevExpress.XtraEditors.DateEdit deadlineDateEdit;
        private DevExpress.XtraEditors.DateEdit deliveryDateFromEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SpinEdit totalAmountEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit usr5Edit;
        private DevExpress.XtraEditors.TextEdit usr4Edit;
        private DevExpress.XtraEditors.TextEdit usr3Edit;
        private DevExpress.XtraEditors.TextEdit usr2Edit;
        private DevExpress.XtraEditors.TextEdit usr1Edit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem usr1Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr2Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr3Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr4Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr5Layout;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private System.Windows.Forms.BindingSource currensiesBindingSource;
        private DevExpress.XtraEditors.SearchLookUpEdit currencyCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colName2;
        private DevExpress.XtraBars.BarButtonItem btnAddArticle;
        private DevExpress.XtraBars.BarButtonItem btnProcess;
        private DevExpress.XtraEditors.TextEdit vatPercentEdit;
        private DevExpress.XtraEditors.SpinEdit vatAmountEdit;
        private DevExpress.XtraEditors.SpinEdit netAmountEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Second column on the ArticleCode field. UpdateControls positions colArticleCode and
        /// leaves this one's index unchanged.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalNetPrice;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup priceParametersGroup;
        /// <summary>
        /// Check button in group 1 with btnLeadByTotalPrice, so pressing one releases the other. It
        /// starts pressed, which puts the grid in unit-price mode.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnLeadByUnitPrice;
        private DevExpress.XtraBars.BarButtonItem btnLeadByTotalPrice;
        private DevExpress.XtraBars.BarButtonItem BtnSaveAndExit;
        private DevExpress.XtraBars.BarStaticItem statTtitle;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNumber;
        /// <summary>
        /// Not data-bound, unlike the other header editors. Its text is copied in by
        /// LoadEditorContainer and StartupTimer_Tick and copied out by SaveEditorContainer.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit customerNameEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ComboBoxEdit deliveryContactPersonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ComboBoxEdit deliveryContactPhoneEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.ComboBoxEdit deliveryContactEmailEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.CheckEdit hasShippingEdit;
        private System.Windows.Forms.BindingSource templatesBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        /// <summary>
        /// Disposes the designer components before the base form, and only when called from Dispose
        /// rather than from a finalizer.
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
        /// Builds the controls, binds each header editor to a container property through
        /// ecBindingSource and attaches the event handlers listed above. The Modified events of
        /// most editors route to Universal_Modified.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingDocumentEditor0102));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.BtnDeleteOrderItem = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddArticle = new DevExpress.XtraBars.BarButtonItem();
            this.btnProcess = new DevExpress.XtraBars.BarButtonItem();
            this.btnLeadByUnitPrice = new DevExpress.XtraBars.BarButtonItem();
            this.btnLeadByTotalPrice = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSaveAndExit = new DevExpress.XtraBars.BarButtonItem();
            this.statTtitle = new DevExpress.XtraBars.BarStaticItem();
            this.MainPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.MainPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.priceParametersGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.hasShippingEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ecBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.deliveryContactEmailEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.deliveryContactPhoneEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.deliveryContactPersonEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.deadlineDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.deliveryDateFromEdit = new DevExpress.XtraEditors.DateEdit();
            this.deliveryAddressEdit = new DevExpress.XtraEditors.TextEdit();
            this.deliveryPostCodeEdit = new DevExpress.XtraEditors.TextEdit();
            this.deliverySiteNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.deliveryCountryCodeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.countriesLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hasCodEdit = new DevExpress.XtraEditors.CheckEdit();
            this.deliveryTransportTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.templatesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.documentNumberEdit = new DevExpress.XtraEditors.TextEdit();
            this.documentTypeCodeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.typesLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customerNameEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDocumentTypeCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDocumentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDocumentDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.transportLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ecItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.ecItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ecItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleMuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalNetPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.Process1Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.vatPercentEdit = new DevExpress.XtraEditors.TextEdit();
            this.vatAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.netAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.totalAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.currencyCodeEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.currensiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.usr5Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr4Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr3Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr2Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr1Edit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.usr1Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr2Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr3Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr4Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr5Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hasShippingEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryContactEmailEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryContactPhoneEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryContactPersonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadlineDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadlineDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDateFromEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDateFromEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryAddressEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryPostCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliverySiteNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryCountryCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasCodEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryTransportTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.templatesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process1Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vatPercentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currensiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usr5Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr5Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.BtnSave,
            this.BtnDeleteOrderItem,
            this.BtnExit,
            this.btnAddArticle,
            this.btnProcess,
            this.btnLeadByUnitPrice,
            this.btnLeadByTotalPrice,
            this.BtnSaveAndExit,
            this.statTtitle});
            resources.ApplyResources(this.ribbon, "ribbon");
            this.ribbon.MaxItemId = 10;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.MainPage});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // BtnSave
            // 
            resources.ApplyResources(this.BtnSave, "BtnSave");
            this.BtnSave.Id = 1;
            this.BtnSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.BtnSave.LargeGlyph = Images.Save52;
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSave_ItemClick);
            // 
            // BtnDeleteOrderItem
            // 
            this.BtnDeleteOrderItem.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.BtnDeleteOrderItem, "BtnDeleteOrderItem");
            this.BtnDeleteOrderItem.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnDeleteOrderItem.Id = 2;
            this.BtnDeleteOrderItem.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnDeleteOrderItem.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnDeleteOrderItem.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnDeleteOrderItem.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnDeleteOrderItem.Name = "BtnDeleteOrderItem";
            this.BtnDeleteOrderItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDeleteOrderItem_ItemClick);
            // 
            // BtnExit
            // 
            resources.ApplyResources(this.BtnExit, "BtnExit");
            this.BtnExit.Id = 3;
            this.BtnExit.LargeGlyph = Images.ExitSign52;
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExit_ItemClick);
            // 
            // btnAddArticle
            // 
            resources.ApplyResources(this.btnAddArticle, "btnAddArticle");
            this.btnAddArticle.Id = 4;
            this.btnAddArticle.LargeGlyph = Images.Add48;
            this.btnAddArticle.Name = "btnAddArticle";
            this.btnAddArticle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddArticle_ItemClick);
            // 
            // btnProcess
            // 
            resources.ApplyResources(this.btnProcess, "btnProcess");
            this.btnProcess.Id = 5;
            this.btnProcess.LargeGlyph = Images.Play;
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProcess_ItemClick);
            // 
            // btnLeadByUnitPrice
            // 
            this.btnLeadByUnitPrice.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnLeadByUnitPrice, "btnLeadByUnitPrice");
            this.btnLeadByUnitPrice.Down = true;
            this.btnLeadByUnitPrice.GroupIndex = 1;
            this.btnLeadByUnitPrice.Id = 6;
            this.btnLeadByUnitPrice.LargeGlyph = Images.Checked;
            this.btnLeadByUnitPrice.Name = "btnLeadByUnitPrice";
            this.btnLeadByUnitPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLeadByUnitPrice_ItemClick);
            // 
            // btnLeadByTotalPrice
            // 
            this.btnLeadByTotalPrice.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnLeadByTotalPrice, "btnLeadByTotalPrice");
            this.btnLeadByTotalPrice.GroupIndex = 1;
            this.btnLeadByTotalPrice.Id = 7;
            this.btnLeadByTotalPrice.LargeGlyph = Images.Checked;
            this.btnLeadByTotalPrice.Name = "btnLeadByTotalPrice";
            this.btnLeadByTotalPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLeadByTotalPrice_ItemClick);
            // 
            // BtnSaveAndExit
            // 
            resources.ApplyResources(this.BtnSaveAndExit, "BtnSaveAndExit");
            this.BtnSaveAndExit.Id = 8;
            this.BtnSaveAndExit.LargeGlyph = Images.Save52;
            this.BtnSaveAndExit.Name = "BtnSaveAndExit";
            this.BtnSaveAndExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSaveAndExit_ItemClick);
            // 
            // statTtitle
            // 
            resources.ApplyResources(this.statTtitle, "statTtitle");
            this.statTtitle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.statTtitle.Id = 9;
            this.statTtitle.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("statTtitle.ItemAppearance.Normal.Font")));
            this.statTtitle.ItemAppearance.Normal.Options.UseFont = true;
            this.statTtitle.Name = "statTtitle";
            this.statTtitle.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // MainPage
            // 
            this.MainPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.MainPageGroup,
            this.priceParametersGroup});
            this.MainPage.Name = "MainPage";
            resources.ApplyResources(this.MainPage, "MainPage");
            // 
            // MainPageGroup
            // 
            this.MainPageGroup.ItemLinks.Add(this.BtnSave);
            this.MainPageGroup.ItemLinks.Add(this.BtnSaveAndExit);
            this.MainPageGroup.ItemLinks.Add(this.btnAddArticle);
            this.MainPageGroup.ItemLinks.Add(this.btnProcess);
            this.MainPageGroup.ItemLinks.Add(this.BtnExit);
            this.MainPageGroup.Name = "MainPageGroup";
            resources.ApplyResources(this.MainPageGroup, "MainPageGroup");
            // 
            // priceParametersGroup
            // 
            this.priceParametersGroup.ItemLinks.Add(this.btnLeadByUnitPrice);
            this.priceParametersGroup.ItemLinks.Add(this.btnLeadByTotalPrice);
            this.priceParametersGroup.Name = "priceParametersGroup";
            resources.ApplyResources(this.priceParametersGroup, "priceParametersGroup");
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.statTtitle);
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            // 
            // dataLayoutControl1
            // 
            resources.ApplyResources(this.dataLayoutControl1, "dataLayoutControl1");
            this.dataLayoutControl1.Controls.Add(this.hasShippingEdit);
            this.dataLayoutControl1.Controls.Add(this.deliveryContactEmailEdit);
            this.dataLayoutControl1.Controls.Add(this.deliveryContactPhoneEdit);
            this.dataLayoutControl1.Controls.Add(this.deliveryContactPersonEdit);
            this.dataLayoutControl1.Controls.Add(this.deadlineDateEdit);
            this.dataLayoutControl1.Controls.Add(this.deliveryDateFromEdit);
            this.dataLayoutControl1.Controls.Add(this.deliveryAddressEdit);
            this.dataLayoutControl1.Controls.Add(this.deliveryPostCodeEdit);
            this.dataLayoutControl1.Controls.Add(this.deliverySiteNameEdit);
            this.dataLayoutControl1.Controls.Add(this.deliveryCountryCodeEdit);
            this.dataLayoutControl1.Controls.Add(this.hasCodEdit);
            this.dataLayoutControl1.Controls.Add(this.deliveryTransportTypeEdit);
            this.dataLayoutControl1.Controls.Add(this.documentDateEdit);
            this.dataLayoutControl1.Controls.Add(this.documentNumberEdit);
            this.dataLayoutControl1.Controls.Add(this.documentTypeCodeEdit);
            this.dataLayoutControl1.Controls.Add(this.customerNameEdit);
            this.dataLayoutControl1.DataSource = this.ecBindingSource;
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
            // hasShippingEdit
            // 
            this.hasShippingEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "HasShipping", true));
            resources.ApplyResources(this.hasShippingEdit, "hasShippingEdit");
            this.hasShippingEdit.MenuManager = this.ribbon;
            this.hasShippingEdit.Name = "hasShippingEdit";
            this.hasShippingEdit.Properties.Caption = resources.GetString("hasShippingEdit.Properties.Caption");
            this.hasShippingEdit.StyleController = this.dataLayoutControl1;
            this.hasShippingEdit.CheckedChanged += new System.EventHandler(this.hasShippingEdit_CheckedChanged);
            // 
            // ecBindingSource
            // 
            this.ecBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentContainer);
            // 
            // deliveryContactEmailEdit
            // 
            this.deliveryContactEmailEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliveryContactEmail", true));
            resources.ApplyResources(this.deliveryContactEmailEdit, "deliveryContactEmailEdit");
            this.deliveryContactEmailEdit.MenuManager = this.ribbon;
            this.deliveryContactEmailEdit.Name = "deliveryContactEmailEdit";
            this.deliveryContactEmailEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deliveryContactEmailEdit.Properties.Buttons"))))});
            this.deliveryContactEmailEdit.StyleController = this.dataLayoutControl1;
            // 
            // deliveryContactPhoneEdit
            // 
            this.deliveryContactPhoneEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliveryContactPhone", true));
            resources.ApplyResources(this.deliveryContactPhoneEdit, "deliveryContactPhoneEdit");
            this.deliveryContactPhoneEdit.MenuManager = this.ribbon;
            this.deliveryContactPhoneEdit.Name = "deliveryContactPhoneEdit";
            this.deliveryContactPhoneEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deliveryContactPhoneEdit.Properties.Buttons"))))});
            this.deliveryContactPhoneEdit.StyleController = this.dataLayoutControl1;
            // 
            // deliveryContactPersonEdit
            // 
            this.deliveryContactPersonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliveryContactPerson", true));
            resources.ApplyResources(this.deliveryContactPersonEdit, "deliveryContactPersonEdit");
            this.deliveryContactPersonEdit.MenuManager = this.ribbon;
            this.deliveryContactPersonEdit.Name = "deliveryContactPersonEdit";
            this.deliveryContactPersonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deliveryContactPersonEdit.Properties.Buttons"))))});
            this.deliveryContactPersonEdit.StyleController = this.dataLayoutControl1;
            // 
            // deadlineDateEdit
            // 
            this.deadlineDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeadlineDate", true));
            resources.ApplyResources(this.deadlineDateEdit, "deadlineDateEdit");
            this.deadlineDateEdit.MenuManager = this.ribbon;
            this.deadlineDateEdit.Name = "deadlineDateEdit";
            this.deadlineDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deadlineDateEdit.Properties.Buttons"))))});
            this.deadlineDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deadlineDateEdit.Properties.CalendarTimeProperties.Buttons"))))});
            this.deadlineDateEdit.StyleController = this.dataLayoutControl1;
            this.deadlineDateEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // deliveryDateFromEdit
            // 
            this.deliveryDateFromEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliveryDateFrom", true));
            resources.ApplyResources(this.deliveryDateFromEdit, "deliveryDateFromEdit");
            this.deliveryDateFromEdit.MenuManager = this.ribbon;
            this.deliveryDateFromEdit.Name = "deliveryDateFromEdit";
            this.deliveryDateFromEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deliveryDateFromEdit.Properties.Buttons"))))});
            this.deliveryDateFromEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deliveryDateFromEdit.Properties.CalendarTimeProperties.Buttons"))))});
            this.deliveryDateFromEdit.StyleController = this.dataLayoutControl1;
            this.deliveryDateFromEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // deliveryAddressEdit
            // 
            this.deliveryAddressEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliveryAddress", true));
            resources.ApplyResources(this.deliveryAddressEdit, "deliveryAddressEdit");
            this.deliveryAddressEdit.MenuManager = this.ribbon;
            this.deliveryAddressEdit.Name = "deliveryAddressEdit";
            this.deliveryAddressEdit.StyleController = this.dataLayoutControl1;
            this.deliveryAddressEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // deliveryPostCodeEdit
            // 
            this.deliveryPostCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliveryPostCode", true));
            resources.ApplyResources(this.deliveryPostCodeEdit, "deliveryPostCodeEdit");
            this.deliveryPostCodeEdit.MenuManager = this.ribbon;
            this.deliveryPostCodeEdit.Name = "deliveryPostCodeEdit";
            this.deliveryPostCodeEdit.StyleController = this.dataLayoutControl1;
            this.deliveryPostCodeEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // deliverySiteNameEdit
            // 
            this.deliverySiteNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliverySiteName", true));
            resources.ApplyResources(this.deliverySiteNameEdit, "deliverySiteNameEdit");
            this.deliverySiteNameEdit.MenuManager = this.ribbon;
            this.deliverySiteNameEdit.Name = "deliverySiteNameEdit";
            this.deliverySiteNameEdit.StyleController = this.dataLayoutControl1;
            this.deliverySiteNameEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // deliveryCountryCodeEdit
            // 
            this.deliveryCountryCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliveryCountryCode", true));
            resources.ApplyResources(this.deliveryCountryCodeEdit, "deliveryCountryCodeEdit");
            this.deliveryCountryCodeEdit.MenuManager = this.ribbon;
            this.deliveryCountryCodeEdit.Name = "deliveryCountryCodeEdit";
            this.deliveryCountryCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deliveryCountryCodeEdit.Properties.Buttons"))))});
            this.deliveryCountryCodeEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("deliveryCountryCodeEdit.Properties.Columns"), resources.GetString("deliveryCountryCodeEdit.Properties.Columns1"), ((int)(resources.GetObject("deliveryCountryCodeEdit.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("deliveryCountryCodeEdit.Properties.Columns3"))), resources.GetString("deliveryCountryCodeEdit.Properties.Columns4"), ((bool)(resources.GetObject("deliveryCountryCodeEdit.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("deliveryCountryCodeEdit.Properties.Columns6"))))});
            this.deliveryCountryCodeEdit.Properties.DataSource = this.countriesLookupBindingSource;
            this.deliveryCountryCodeEdit.Properties.DisplayMember = "Name";
            this.deliveryCountryCodeEdit.Properties.NullText = resources.GetString("deliveryCountryCodeEdit.Properties.NullText");
            this.deliveryCountryCodeEdit.Properties.ShowHeader = false;
            this.deliveryCountryCodeEdit.Properties.ValueMember = "Code";
            this.deliveryCountryCodeEdit.StyleController = this.dataLayoutControl1;
            this.deliveryCountryCodeEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // countriesLookupBindingSource
            // 
            this.countriesLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CountryContainer);
            // 
            // hasCodEdit
            // 
            this.hasCodEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "HasCod", true));
            resources.ApplyResources(this.hasCodEdit, "hasCodEdit");
            this.hasCodEdit.MenuManager = this.ribbon;
            this.hasCodEdit.Name = "hasCodEdit";
            this.hasCodEdit.Properties.Caption = resources.GetString("hasCodEdit.Properties.Caption");
            this.hasCodEdit.StyleController = this.dataLayoutControl1;
            this.hasCodEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // deliveryTransportTypeEdit
            // 
            this.deliveryTransportTypeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "ShippingTemplate", true));
            resources.ApplyResources(this.deliveryTransportTypeEdit, "deliveryTransportTypeEdit");
            this.deliveryTransportTypeEdit.MenuManager = this.ribbon;
            this.deliveryTransportTypeEdit.Name = "deliveryTransportTypeEdit";
            this.deliveryTransportTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deliveryTransportTypeEdit.Properties.Buttons"))))});
            this.deliveryTransportTypeEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("deliveryTransportTypeEdit.Properties.Columns"), resources.GetString("deliveryTransportTypeEdit.Properties.Columns1"), ((int)(resources.GetObject("deliveryTransportTypeEdit.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("deliveryTransportTypeEdit.Properties.Columns3"))), resources.GetString("deliveryTransportTypeEdit.Properties.Columns4"), ((bool)(resources.GetObject("deliveryTransportTypeEdit.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("deliveryTransportTypeEdit.Properties.Columns6"))))});
            this.deliveryTransportTypeEdit.Properties.DataSource = this.templatesBindingSource;
            this.deliveryTransportTypeEdit.Properties.DisplayMember = "Name";
            this.deliveryTransportTypeEdit.Properties.NullText = resources.GetString("deliveryTransportTypeEdit.Properties.NullText");
            this.deliveryTransportTypeEdit.Properties.ShowHeader = false;
            this.deliveryTransportTypeEdit.Properties.ValueMember = "TemplateCatalogItemId";
            this.deliveryTransportTypeEdit.StyleController = this.dataLayoutControl1;
            this.deliveryTransportTypeEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // templatesBindingSource
            // 
            this.templatesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.TemplateCatalogItem);
            // 
            // documentDateEdit
            // 
            this.documentDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DocumentDate", true));
            resources.ApplyResources(this.documentDateEdit, "documentDateEdit");
            this.documentDateEdit.MenuManager = this.ribbon;
            this.documentDateEdit.Name = "documentDateEdit";
            this.documentDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("documentDateEdit.Properties.Buttons"))))});
            this.documentDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("documentDateEdit.Properties.CalendarTimeProperties.Buttons"))))});
            this.documentDateEdit.StyleController = this.dataLayoutControl1;
            this.documentDateEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // documentNumberEdit
            // 
            this.documentNumberEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DocumentNumber", true));
            resources.ApplyResources(this.documentNumberEdit, "documentNumberEdit");
            this.documentNumberEdit.MenuManager = this.ribbon;
            this.documentNumberEdit.Name = "documentNumberEdit";
            this.documentNumberEdit.StyleController = this.dataLayoutControl1;
            this.documentNumberEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // documentTypeCodeEdit
            // 
            this.documentTypeCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DocumentTypeCode", true));
            resources.ApplyResources(this.documentTypeCodeEdit, "documentTypeCodeEdit");
            this.documentTypeCodeEdit.MenuManager = this.ribbon;
            this.documentTypeCodeEdit.Name = "documentTypeCodeEdit";
            this.documentTypeCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("documentTypeCodeEdit.Properties.Buttons"))))});
            this.documentTypeCodeEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("documentTypeCodeEdit.Properties.Columns"), resources.GetString("documentTypeCodeEdit.Properties.Columns1"), ((int)(resources.GetObject("documentTypeCodeEdit.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("documentTypeCodeEdit.Properties.Columns3"))), resources.GetString("documentTypeCodeEdit.Properties.Columns4"), ((bool)(resources.GetObject("documentTypeCodeEdit.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("documentTypeCodeEdit.Properties.Columns6"))))});
            this.documentTypeCodeEdit.Properties.DataSource = this.typesLookupBindingSource;
            this.documentTypeCodeEdit.Properties.DisplayMember = "DocumentTypeName";
            this.documentTypeCodeEdit.Properties.NullText = resources.GetString("documentTypeCodeEdit.Properties.NullText");
            this.documentTypeCodeEdit.Properties.ShowHeader = false;
            this.documentTypeCodeEdit.Properties.ValueMember = "DocumentTypeCode";
            this.documentTypeCodeEdit.StyleController = this.dataLayoutControl1;
            this.documentTypeCodeEdit.EditValueChanged += new System.EventHandler(this.DocumentTypeCodeTextEdit_EditValueChanged);
            // 
            // typesLookupBindingSource
            // 
            this.typesLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentDocumentTypeByWarehouseContainer);
            // 
            // customerNameEdit
            // 
            resources.ApplyResources(this.customerNameEdit, "customerNameEdit");
            this.customerNameEdit.MenuManager = this.ribbon;
            this.customerNameEdit.Name = "customerNameEdit";
            this.customerNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("customerNameEdit.Properties.Buttons"))))});
            this.customerNameEdit.Properties.PopupSizeable = true;
            this.customerNameEdit.StyleController = this.dataLayoutControl1;
            this.customerNameEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.customerNameEdit_CloseUp);
            this.customerNameEdit.Modified += new System.EventHandler(this.Universal_Modified);
            this.customerNameEdit.TextChanged += new System.EventHandler(this.customerNameEdit_TextChanged);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1384, 207);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDocumentTypeCode,
            this.ItemForDocumentNumber,
            this.ItemForDocumentDate,
            this.transportLayoutGroup,
            this.ItemForCustomerName,
            this.layoutControlItem9,
            this.emptySpaceItem2,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1364, 187);
            // 
            // ItemForDocumentTypeCode
            // 
            this.ItemForDocumentTypeCode.Control = this.documentTypeCodeEdit;
            resources.ApplyResources(this.ItemForDocumentTypeCode, "ItemForDocumentTypeCode");
            this.ItemForDocumentTypeCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForDocumentTypeCode.Name = "ItemForDocumentTypeCode";
            this.ItemForDocumentTypeCode.Size = new System.Drawing.Size(340, 24);
            this.ItemForDocumentTypeCode.TextSize = new System.Drawing.Size(84, 13);
            // 
            // ItemForDocumentNumber
            // 
            this.ItemForDocumentNumber.Control = this.documentNumberEdit;
            resources.ApplyResources(this.ItemForDocumentNumber, "ItemForDocumentNumber");
            this.ItemForDocumentNumber.Location = new System.Drawing.Point(340, 0);
            this.ItemForDocumentNumber.Name = "ItemForDocumentNumber";
            this.ItemForDocumentNumber.Size = new System.Drawing.Size(341, 24);
            this.ItemForDocumentNumber.TextSize = new System.Drawing.Size(84, 13);
            // 
            // ItemForDocumentDate
            // 
            this.ItemForDocumentDate.Control = this.documentDateEdit;
            resources.ApplyResources(this.ItemForDocumentDate, "ItemForDocumentDate");
            this.ItemForDocumentDate.Location = new System.Drawing.Point(681, 0);
            this.ItemForDocumentDate.Name = "ItemForDocumentDate";
            this.ItemForDocumentDate.Size = new System.Drawing.Size(342, 24);
            this.ItemForDocumentDate.TextSize = new System.Drawing.Size(84, 13);
            // 
            // transportLayoutGroup
            // 
            resources.ApplyResources(this.transportLayoutGroup, "transportLayoutGroup");
            this.transportLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem1,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem10,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.transportLayoutGroup.Location = new System.Drawing.Point(0, 48);
            this.transportLayoutGroup.Name = "transportLayoutGroup";
            this.transportLayoutGroup.Size = new System.Drawing.Size(1364, 139);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.deliveryCountryCodeEdit;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(334, 24);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.deliveryPostCodeEdit;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(334, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.deliverySiteNameEdit;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(669, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(671, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.deliveryAddressEdit;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1340, 24);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.deliveryContactPersonEdit;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(334, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.deliveryContactPhoneEdit;
            resources.ApplyResources(this.layoutControlItem21, "layoutControlItem21");
            this.layoutControlItem21.Location = new System.Drawing.Point(334, 72);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.deliveryContactEmailEdit;
            resources.ApplyResources(this.layoutControlItem22, "layoutControlItem22");
            this.layoutControlItem22.Location = new System.Drawing.Point(669, 72);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(336, 24);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.deadlineDateEdit;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new System.Drawing.Point(1005, 72);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(114, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.deliveryTransportTypeEdit;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(670, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.hasCodEdit;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(670, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(670, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // ItemForCustomerName
            // 
            this.ItemForCustomerName.Control = this.customerNameEdit;
            resources.ApplyResources(this.ItemForCustomerName, "ItemForCustomerName");
            this.ItemForCustomerName.Location = new System.Drawing.Point(1023, 0);
            this.ItemForCustomerName.Name = "ItemForCustomerName";
            this.ItemForCustomerName.Size = new System.Drawing.Size(341, 24);
            this.ItemForCustomerName.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.deliveryDateFromEdit;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(341, 24);
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(109, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.Location = new System.Drawing.Point(682, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(682, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.hasShippingEdit;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(341, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(341, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // ecItemsGrid
            // 
            this.ecItemsGrid.DataSource = this.ecItemsBindingSource;
            resources.ApplyResources(this.ecItemsGrid, "ecItemsGrid");
            this.ecItemsGrid.MainView = this.ecItemsView;
            this.ecItemsGrid.MenuManager = this.ribbon;
            this.ecItemsGrid.Name = "ecItemsGrid";
            this.ecItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ProcessEdit});
            this.ecItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ecItemsView});
            // 
            // ecItemsBindingSource
            // 
            this.ecItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentItemContainer);
            // 
            // ecItemsView
            // 
            this.ecItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLineNumber,
            this.colArticleCode2,
            this.colArticleDescription,
            this.colQuantityDocument,
            this.colArticleMuName,
            this.colProcess,
            this.colArticleCode,
            this.colLot,
            this.colExpireDate,
            this.colUnitPrice,
            this.colTotalNetPrice,
            this.colSerialNumber});
            this.ecItemsView.GridControl = this.ecItemsGrid;
            this.ecItemsView.Name = "ecItemsView";
            this.ecItemsView.OptionsView.ShowGroupPanel = false;
            this.ecItemsView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.DocumentItemsView_CellValueChanging);
            this.ecItemsView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ecItemsView_MouseUp);
            // 
            // colLineNumber
            // 
            resources.ApplyResources(this.colLineNumber, "colLineNumber");
            this.colLineNumber.FieldName = "LineNumber";
            this.colLineNumber.Name = "colLineNumber";
            this.colLineNumber.OptionsColumn.AllowEdit = false;
            this.colLineNumber.OptionsColumn.FixedWidth = true;
            this.colLineNumber.OptionsColumn.ReadOnly = true;
            this.colLineNumber.OptionsColumn.TabStop = false;
            // 
            // colArticleCode2
            // 
            resources.ApplyResources(this.colArticleCode2, "colArticleCode2");
            this.colArticleCode2.FieldName = "ArticleCode";
            this.colArticleCode2.Name = "colArticleCode2";
            this.colArticleCode2.OptionsColumn.AllowEdit = false;
            this.colArticleCode2.OptionsColumn.FixedWidth = true;
            this.colArticleCode2.OptionsColumn.ReadOnly = true;
            // 
            // colArticleDescription
            // 
            resources.ApplyResources(this.colArticleDescription, "colArticleDescription");
            this.colArticleDescription.FieldName = "ArticleDescription";
            this.colArticleDescription.Name = "colArticleDescription";
            this.colArticleDescription.OptionsColumn.AllowEdit = false;
            this.colArticleDescription.OptionsColumn.ReadOnly = true;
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
            // colArticleMuName
            // 
            resources.ApplyResources(this.colArticleMuName, "colArticleMuName");
            this.colArticleMuName.FieldName = "ArticleMuName";
            this.colArticleMuName.Name = "colArticleMuName";
            this.colArticleMuName.OptionsColumn.AllowEdit = false;
            this.colArticleMuName.OptionsColumn.FixedWidth = true;
            this.colArticleMuName.OptionsColumn.ReadOnly = true;
            // 
            // colProcess
            // 
            this.colProcess.ColumnEdit = this.ProcessEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            resources.ApplyResources(this.colProcess, "colProcess");
            // 
            // ProcessEdit
            // 
            resources.ApplyResources(this.ProcessEdit, "ProcessEdit");
            this.ProcessEdit.Name = "ProcessEdit";
            this.ProcessEdit.Click += new System.EventHandler(this.ProcessEdit_Click);
            // 
            // colArticleCode
            // 
            resources.ApplyResources(this.colArticleCode, "colArticleCode");
            this.colArticleCode.FieldName = "ArticleCode";
            this.colArticleCode.Name = "colArticleCode";
            this.colArticleCode.OptionsColumn.FixedWidth = true;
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
            // colUnitPrice
            // 
            resources.ApplyResources(this.colUnitPrice, "colUnitPrice");
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.OptionsColumn.AllowEdit = false;
            this.colUnitPrice.OptionsColumn.FixedWidth = true;
            this.colUnitPrice.OptionsColumn.ReadOnly = true;
            // 
            // colTotalNetPrice
            // 
            resources.ApplyResources(this.colTotalNetPrice, "colTotalNetPrice");
            this.colTotalNetPrice.FieldName = "TotalNetPrice";
            this.colTotalNetPrice.Name = "colTotalNetPrice";
            this.colTotalNetPrice.OptionsColumn.AllowEdit = false;
            this.colTotalNetPrice.OptionsColumn.FixedWidth = true;
            this.colTotalNetPrice.OptionsColumn.ReadOnly = true;
            // 
            // colSerialNumber
            // 
            resources.ApplyResources(this.colSerialNumber, "colSerialNumber");
            this.colSerialNumber.FieldName = "SerialNumber";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.OptionsColumn.AllowEdit = false;
            this.colSerialNumber.OptionsColumn.FixedWidth = true;
            this.colSerialNumber.OptionsColumn.ReadOnly = true;
            // 
            // StartupTimer
            // 
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // Process1Popup
            // 
            this.Process1Popup.ItemLinks.Add(this.BtnDeleteOrderItem);
            this.Process1Popup.Name = "Process1Popup";
            this.Process1Popup.Ribbon = this.ribbon;
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.dataLayoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.layoutControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.vatPercentEdit);
            this.layoutControl2.Controls.Add(this.vatAmountEdit);
            this.layoutControl2.Controls.Add(this.netAmountEdit);
            this.layoutControl2.Controls.Add(this.totalAmountEdit);
            this.layoutControl2.Controls.Add(this.currencyCodeEdit);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.Font")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl2.Root = this.layoutControlGroup5;
            // 
            // vatPercentEdit
            // 
            this.vatPercentEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "VatPercent", true));
            resources.ApplyResources(this.vatPercentEdit, "vatPercentEdit");
            this.vatPercentEdit.MenuManager = this.ribbon;
            this.vatPercentEdit.Name = "vatPercentEdit";
            this.vatPercentEdit.StyleController = this.layoutControl2;
            this.vatPercentEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // vatAmountEdit
            // 
            this.vatAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "VatAmount", true));
            resources.ApplyResources(this.vatAmountEdit, "vatAmountEdit");
            this.vatAmountEdit.MenuManager = this.ribbon;
            this.vatAmountEdit.Name = "vatAmountEdit";
            this.vatAmountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("vatAmountEdit.Properties.Buttons"))))});
            this.vatAmountEdit.StyleController = this.layoutControl2;
            this.vatAmountEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // netAmountEdit
            // 
            this.netAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "NetAmount", true));
            resources.ApplyResources(this.netAmountEdit, "netAmountEdit");
            this.netAmountEdit.MenuManager = this.ribbon;
            this.netAmountEdit.Name = "netAmountEdit";
            this.netAmountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("netAmountEdit.Properties.Buttons"))))});
            this.netAmountEdit.StyleController = this.layoutControl2;
            this.netAmountEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // totalAmountEdit
            // 
            this.totalAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "TotalAmount", true));
            resources.ApplyResources(this.totalAmountEdit, "totalAmountEdit");
            this.totalAmountEdit.MenuManager = this.ribbon;
            this.totalAmountEdit.Name = "totalAmountEdit";
            this.totalAmountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("totalAmountEdit.Properties.Buttons"))))});
            this.totalAmountEdit.StyleController = this.layoutControl2;
            this.totalAmountEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // currencyCodeEdit
            // 
            this.currencyCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "CurrencyCode", true));
            resources.ApplyResources(this.currencyCodeEdit, "currencyCodeEdit");
            this.currencyCodeEdit.MenuManager = this.ribbon;
            this.currencyCodeEdit.Name = "currencyCodeEdit";
            this.currencyCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("currencyCodeEdit.Properties.Buttons"))))});
            this.currencyCodeEdit.Properties.DataSource = this.currensiesBindingSource;
            this.currencyCodeEdit.Properties.DisplayMember = "Name";
            this.currencyCodeEdit.Properties.NullText = resources.GetString("currencyCodeEdit.Properties.NullText");
            this.currencyCodeEdit.Properties.ValueMember = "A3Code";
            this.currencyCodeEdit.Properties.View = this.searchLookUpEdit1View;
            this.currencyCodeEdit.StyleController = this.layoutControl2;
            this.currencyCodeEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // currensiesBindingSource
            // 
            this.currensiesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CurrencyContainer);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colA3Code,
            this.colName2});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsBehavior.Editable = false;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.EnableAppearanceEvenRow = true;
            this.searchLookUpEdit1View.OptionsView.EnableAppearanceOddRow = true;
            this.searchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colA3Code
            // 
            this.colA3Code.FieldName = "A3Code";
            this.colA3Code.Name = "colA3Code";
            this.colA3Code.OptionsColumn.FixedWidth = true;
            resources.ApplyResources(this.colA3Code, "colA3Code");
            // 
            // colName2
            // 
            this.colName2.FieldName = "Name";
            this.colName2.Name = "colName2";
            resources.ApplyResources(this.colName2, "colName2");
            // 
            // layoutControlGroup5
            // 
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.emptySpaceItem1});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1384, 207);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.totalAmountEdit;
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(263, 139);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.currencyCodeEdit;
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Location = new System.Drawing.Point(263, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(221, 24);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.netAmountEdit;
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.vatAmountEdit;
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.vatPercentEdit;
            resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
            this.layoutControlItem20.Location = new System.Drawing.Point(263, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(221, 163);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(55, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(484, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(880, 187);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.usr5Edit);
            this.layoutControl3.Controls.Add(this.usr4Edit);
            this.layoutControl3.Controls.Add(this.usr3Edit);
            this.layoutControl3.Controls.Add(this.usr2Edit);
            this.layoutControl3.Controls.Add(this.usr1Edit);
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceGroupCaption.Font")));
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl3.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl3.Root = this.layoutControlGroup6;
            // 
            // usr5Edit
            // 
            this.usr5Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr5", true));
            resources.ApplyResources(this.usr5Edit, "usr5Edit");
            this.usr5Edit.MenuManager = this.ribbon;
            this.usr5Edit.Name = "usr5Edit";
            this.usr5Edit.StyleController = this.layoutControl3;
            this.usr5Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr4Edit
            // 
            this.usr4Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr4", true));
            resources.ApplyResources(this.usr4Edit, "usr4Edit");
            this.usr4Edit.MenuManager = this.ribbon;
            this.usr4Edit.Name = "usr4Edit";
            this.usr4Edit.StyleController = this.layoutControl3;
            this.usr4Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr3Edit
            // 
            this.usr3Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr3", true));
            resources.ApplyResources(this.usr3Edit, "usr3Edit");
            this.usr3Edit.MenuManager = this.ribbon;
            this.usr3Edit.Name = "usr3Edit";
            this.usr3Edit.StyleController = this.layoutControl3;
            this.usr3Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr2Edit
            // 
            this.usr2Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr2", true));
            resources.ApplyResources(this.usr2Edit, "usr2Edit");
            this.usr2Edit.MenuManager = this.ribbon;
            this.usr2Edit.Name = "usr2Edit";
            this.usr2Edit.StyleController = this.layoutControl3;
            this.usr2Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr1Edit
            // 
            this.usr1Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr1", true));
            resources.ApplyResources(this.usr1Edit, "usr1Edit");
            this.usr1Edit.MenuManager = this.ribbon;
            this.usr1Edit.Name = "usr1Edit";
            this.usr1Edit.StyleController = this.layoutControl3;
            this.usr1Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // layoutControlGroup6
            // 
            resources.ApplyResources(this.layoutControlGroup6, "layoutControlGroup6");
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.usr1Layout,
            this.usr2Layout,
            this.usr3Layout,
            this.usr4Layout,
            this.usr5Layout});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1384, 207);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // usr1Layout
            // 
            this.usr1Layout.Control = this.usr1Edit;
            resources.ApplyResources(this.usr1Layout, "usr1Layout");
            this.usr1Layout.Location = new System.Drawing.Point(0, 0);
            this.usr1Layout.Name = "usr1Layout";
            this.usr1Layout.Size = new System.Drawing.Size(1364, 24);
            this.usr1Layout.TextSize = new System.Drawing.Size(111, 13);
            // 
            // usr2Layout
            // 
            this.usr2Layout.Control = this.usr2Edit;
            resources.ApplyResources(this.usr2Layout, "usr2Layout");
            this.usr2Layout.Location = new System.Drawing.Point(0, 24);
            this.usr2Layout.Name = "usr2Layout";
            this.usr2Layout.Size = new System.Drawing.Size(1364, 24);
            this.usr2Layout.TextSize = new System.Drawing.Size(111, 13);
            // 
            // usr3Layout
            // 
            this.usr3Layout.Control = this.usr3Edit;
            resources.ApplyResources(this.usr3Layout, "usr3Layout");
            this.usr3Layout.Location = new System.Drawing.Point(0, 48);
            this.usr3Layout.Name = "usr3Layout";
            this.usr3Layout.Size = new System.Drawing.Size(1364, 24);
            this.usr3Layout.TextSize = new System.Drawing.Size(111, 13);
            // 
            // usr4Layout
            // 
            this.usr4Layout.Control = this.usr4Edit;
            resources.ApplyResources(this.usr4Layout, "usr4Layout");
            this.usr4Layout.Location = new System.Drawing.Point(0, 72);
            this.usr4Layout.Name = "usr4Layout";
            this.usr4Layout.Size = new System.Drawing.Size(1364, 24);
            this.usr4Layout.TextSize = new System.Drawing.Size(111, 13);
            // 
            // usr5Layout
            // 
            this.usr5Layout.Control = this.usr5Edit;
            resources.ApplyResources(this.usr5Layout, "usr5Layout");
            this.usr5Layout.Location = new System.Drawing.Point(0, 96);
            this.usr5Layout.Name = "usr5Layout";
            this.usr5Layout.Size = new System.Drawing.Size(1364, 91);
            this.usr5Layout.TextSize = new System.Drawing.Size(111, 13);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.ecItemsGrid);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // PickingDocumentEditor0102
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "PickingDocumentEditor0102";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PickingDocumentEditor_FormClosing);
            this.Load += new System.EventHandler(this.PickingDocumentEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hasShippingEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryContactEmailEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryContactPhoneEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryContactPersonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadlineDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadlineDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDateFromEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDateFromEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryAddressEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryPostCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliverySiteNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryCountryCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasCodEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryTransportTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.templatesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process1Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vatPercentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currensiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.usr5Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr5Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
