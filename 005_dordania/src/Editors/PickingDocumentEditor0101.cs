/*
 * Implements a ribbon form that creates or edits one picking document. The header editors are
 * bound to a single PickingDocumentContainer, and the line grid is bound to that container's Items
 * list. The constructors only store context, build or accept the container, and disable the
 * controls. The real loading runs on the first StartupTimer tick after Load: it refreshes the
 * warehouse configuration, loads articles, document types, customers and currencies through
 * service calls, and then either fetches the full document from the server or binds the new local
 * container. User edits enable the save buttons and mark the title. Saving renumbers the lines,
 * sends the container, and swaps in the server's returned copy. BtnSave.Enabled also serves as the
 * unsaved-changes flag that FormClosing checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using welnerio.Services;
using welnerio.Utils;

using dordania.Controllers;
using welnerio;

using enolasoapclient;
using enolasoapclient.AldedorSvc;

namespace dordania.Editors
{
    public partial class PickingDocumentEditor0101 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Supplies the session key and the logger for every service call, and is passed on to the
        /// controllers and services created here.
        /// </summary>
        private IMainForm mainForm;

        /// <summary>
        /// Its Key is sent as RoleKey in every request and is used to choose the matching role
        /// template in RefillWarehouseConfig.
        /// </summary>
        private RoleContainer role;

        /// <summary>
        /// Warehouse feature flags that UpdateControls reads: lots, expiry dates, serials, the
        /// transport module and the five user fields. RefillWarehouseConfig may replace it.
        /// </summary>
        private WmsWarehouseConfig config;
        /// <summary>
        /// Its WarehouseId selects the warehouse for the document-type and inventory requests, and
        /// it is passed to the customer lookup.
        /// </summary>
        private WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// The document being edited. ecBindingSource binds to it and ecItemsBindingSource binds to
        /// its Items. Loading and saving replace it with the server's copy.
        /// </summary>
        private PickingDocumentContainer editorContainer;

        /// <summary>
        /// The full customer list, loaded once. customerNameEdit_TextChanged filters it into the
        /// combo's items as the user types.
        /// </summary>
        private List<DocumentSupplierCustomer> customers;

        /// <summary>
        /// Builds only the designer layout. No context fields or document are set on this path.
        /// </summary>
        public PickingDocumentEditor0101()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor for a new document. Controls stay disabled until the startup tick finishes.
        /// Elsewhere, a PickingDocumentId of 0 is treated as "not yet saved".
        /// </summary>
        public PickingDocumentEditor0101(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config,
            WmsWarehouseRoleConfig RoleConfig)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it changes visibility on controls that
            // InitializeComponent creates.
            InitializeComponentCustom();

            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;

            // The title is filled in later by UpdateModifiedSigns, once data is bound.
            Text = "";

            // On a screen narrower than 1400 or shorter than 700 pixels, the form shrinks to
            // 800x600. For example, a 1366x768 screen fails the width test, so the smaller size is
            // used.
            if (Screen.FromControl(this).Bounds.Height < 700 || Screen.FromControl(this).Bounds.Width < 1400)
            {
                Size = new System.Drawing.Size(800, 600);
            }

            // Keeps the user from editing or saving before the lookups and the document have been
            // loaded in StartupTimer_Tick.
            ControlsEnabled(false);

            // Defaults for a new document: today's date, the warehouse group name as the customer
            // name, the role's warehouse, Sell purpose, document-level reservation, and an empty
            // item list that the grid can add rows to.
            editorContainer = new PickingDocumentContainer
            {
                DocumentDate = DateTime.Now,
                CustomerName = RoleConfig.WarehouseGroupName,
                WarehouseId = RoleConfig.WarehouseId,
                DocumentPurpose = WmsDocumentPurposeTypes.Sell,
                ReservationSchema = WmsPickingDocumentReservationSchemaTypes.Document,
                Items = new List<PickingDocumentItemContainer>()
            };
        }

        /// <summary>
        /// Constructor for a given document. If its PickingDocumentId is above 0, the startup tick
        /// sends it to the server and binds the full container the server returns.
        /// </summary>
        public PickingDocumentEditor0101(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config,
            WmsWarehouseRoleConfig RoleConfig, PickingDocumentContainer Document)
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
        /// Reloads the configuration for the current WarehouseId. config is replaced only when a
        /// template comes back, and roleConfig only when a role template with the same RoleKey as
        /// role.Key exists; the first match is taken. Otherwise the constructor values stay in use.
        /// </summary>
        private void RefillWarehouseConfig()
        {
            WarehouseController controller = new WarehouseController(mainForm, role);
            WarehoseConfigTemplate template = controller.GetWarehouseConfig(this.config.WarehouseId);
            if (template != null)
            {
                this.config = template.Config;

                // This local named config shadows the field; this.config is the warehouse
                // configuration field.
                WmsWarehouseRoleConfig config = template.RoleTemplates.Where(w => w.Config.RoleKey == role.Key).Select(s => s.Config).FirstOrDefault();
                if (config != null)
                {
                    this.roleConfig = config;
                }
            }
        }

        /// <summary>
        /// Sets the starting state. The price tab, the user-field tab, the price, lot and expiry
        /// columns, and the price ribbon group are hidden. UpdateControls shows them again
        /// according to the document type and the configuration.
        /// </summary>
        private void InitializeComponentCustom()
        {
            xtraTabPage2.PageVisible = false;
            xtraTabPage3.PageVisible = false;

            colUnitPrice.Visible = false;
            colTotalNetPrice.Visible = false;

            colLot.Visible = false;
            colExpireDate.Visible = false;

            priceParametersGroup.Visible = false;
        }

        /// <summary>
        /// When Modified is true, both save buttons are enabled, the window title gets a trailing
        /// "*", and the status-bar caption gets a text marker. The caption is the create text when
        /// PickingDocumentId is 0; otherwise it shows the number, short date and customer name.
        /// FormClosing reads the BtnSave state set here.
        /// </summary>
        private void UpdateModifiedSigns(bool Modified)
        {
            BtnSave.Enabled = Modified;
            BtnSaveAndExit.Enabled = Modified;

            Text =
                $"{(editorContainer.PickingDocumentId == 0 ? "Създаване на документ за експедиция" : $"Редактиране на документ за експедиция {editorContainer.DocumentNumber} от дата {editorContainer.DocumentDate.ToShortDateString()}, клиент {editorContainer.CustomerName}")} {(Modified ? "*" : "")}";
            statTtitle.Caption =
                $"{(editorContainer.PickingDocumentId == 0 ? "Създаване на документ за експедиция" : $"Редактиране на документ за експедиция {editorContainer.DocumentNumber} от дата {editorContainer.DocumentDate.ToShortDateString()}, клиент {editorContainer.CustomerName}")} {(Modified ? " <променен> " : "")}";
        }

        /// <summary>
        /// Toggles the type and number editors, the grid, the tab pages, the save and exit buttons,
        /// and the price-mode buttons together.
        /// </summary>
        private void ControlsEnabled(bool Enabled)
        {
            this.documentTypeCodeEdit.Enabled = Enabled;
            this.documentNumberEdit.Enabled = Enabled;

            this.ecItemsGrid.Enabled = Enabled;
            this.xtraTabControl1.Enabled = Enabled;

            this.BtnSave.Enabled = Enabled;
            this.BtnSaveAndExit.Enabled = Enabled;
            this.BtnExit.Enabled = Enabled;

            this.btnLeadByUnitPrice.Enabled = Enabled;
            this.btnLeadByTotalPrice.Enabled = Enabled;

            // Processes pending window messages so the new enabled state is painted at once.
            Application.DoEvents();
        }

        /// <summary>
        /// Applies the selected document type and the warehouse configuration to the layout. If no
        /// type matches the current code, the price, lot, expiry and serial settings keep their
        /// previous state. The transport group, column order and user fields are still refreshed.
        /// </summary>
        private void UpdateControls()
        {
            if (this.documentTypeCodeEdit.EditValue != null)
            {
                // The list comes from LoadTypesLookup. If the lookup source is not this list type,
                // the cast yields null and Find throws. The exception then reaches the catch in
                // DocumentTypeCodeTextEdit_EditValueChanged.
                List<PickingDocumentDocumentTypeByWarehouseContainer> types =
                    this.typesLookupBindingSource.DataSource as List<PickingDocumentDocumentTypeByWarehouseContainer>;
                string currentDocumentTypeCode = this.documentTypeCodeEdit.EditValue.ToString();

                PickingDocumentDocumentTypeByWarehouseContainer type = types.Find(f => f.DocumentTypeCode == currentDocumentTypeCode);

                if (type != null)
                {
                    // A type that needs prices shows the price group, the totals tab and both
                    // price columns, and sets which price column is editable.
                    if (type.ParentType.MustHavePrice)
                    {
                        this.priceParametersGroup.Visible = true;
                        this.xtraTabPage2.PageVisible = true;
                        this.colUnitPrice.Visible = true;
                        this.colTotalNetPrice.Visible = true;

                        this.UpdatePriceColumnReadOnly();
                    }
                    else
                    {
                        this.priceParametersGroup.Visible = false;
                        this.xtraTabPage2.PageVisible = false;
                        this.colUnitPrice.Visible = false;
                        this.colTotalNetPrice.Visible = false;
                    }

                    // Auto-numbered types lock the document number editor.
                    this.documentNumberEdit.Enabled = !type.MustAutoNumber;

                    // Lot and expiry columns need both the warehouse flag and a Required lot
                    // policy on the type. For example, with lots on, expiry dates off and policy
                    // Required, the lot column is shown and the expiry column is hidden. The
                    // serial column depends only on the configuration.
                    this.colLot.Visible = this.config.WorksWithLot && type.ReservationPolicyLot == WmsPickingDocumentReservationPolicyLotTypes.Required;
                    this.colExpireDate.Visible = this.config.WorksWithExpieryDates && type.ReservationPolicyLot == WmsPickingDocumentReservationPolicyLotTypes.Required;

                    this.colSerialNumber.Visible = this.config.WorksWithSerials;
                }
            }

            // The delivery and transport fields appear only when the configuration's module flag
            // is set.
            this.transportLayoutGroup.Visibility = (this.config.BrirenexModuleEnabled ? LayoutVisibility.Always : LayoutVisibility.Never);

            int position = 0;

            this.colLineNumber.VisibleIndex = position++;
            this.colArticleId.VisibleIndex = position++;
            this.colQuantityDocument.VisibleIndex = position++;
            this.colArticleMuName.VisibleIndex = position++;

            if (this.colUnitPrice.Visible)
            {
                this.colUnitPrice.VisibleIndex = position++;
            }

            if (this.colTotalNetPrice.Visible)
            {
                this.colTotalNetPrice.VisibleIndex = position++;
            }

            if (this.colLot.Visible)
            {
                this.colLot.VisibleIndex = position++;
            }

            if (this.colExpireDate.Visible)
            {
                this.colExpireDate.VisibleIndex = position++;
            }

            if (this.colSerialNumber.Visible)
            {
                this.colSerialNumber.VisibleIndex = position++;
            }

            this.colArticleDescription.VisibleIndex = position++;
            this.colProcess.VisibleIndex = position++;

            // Captions and visibility are reset first, so a field switched off in a refreshed
            // configuration does not keep an old caption.
            this.usr1Layout.Text = "";
            this.usr2Layout.Text = "";
            this.usr3Layout.Text = "";
            this.usr4Layout.Text = "";
            this.usr5Layout.Text = "";

            this.usr1Layout.Visibility = LayoutVisibility.Never;
            this.usr2Layout.Visibility = LayoutVisibility.Never;
            this.usr3Layout.Visibility = LayoutVisibility.Never;
            this.usr4Layout.Visibility = LayoutVisibility.Never;
            this.usr5Layout.Visibility = LayoutVisibility.Never;

            // Counts the user fields in use. The tab is shown only when at least one is enabled.
            int available = 0;

            if (this.config.Usr1OnPickingUse)
            {
                this.usr1Layout.Text = this.config.Usr1OnPickingTitle;
                this.usr1Layout.Visibility = LayoutVisibility.Always;
                available++;
            }

            if (this.config.Usr2OnPickingUse)
            {
                this.usr2Layout.Text = this.config.Usr2OnPickingTitle;
                this.usr2Layout.Visibility = LayoutVisibility.Always;
                available++;
            }

            if (this.config.Usr3OnPickingUse)
            {
                this.usr3Layout.Text = this.config.Usr3OnPickingTitle;
                this.usr3Layout.Visibility = LayoutVisibility.Always;
                available++;
            }

            if (this.config.Usr4OnPickingUse)
            {
                this.usr4Layout.Text = this.config.Usr4OnPickingTitle;
                this.usr4Layout.Visibility = LayoutVisibility.Always;
                available++;
            }

            if (this.config.Usr5OnPickingUse)
            {
                this.usr5Layout.Text = this.config.Usr5OnPickingTitle;
                this.usr5Layout.Visibility = LayoutVisibility.Always;
                available++;
            }

            this.xtraTabPage3.PageVisible = available > 0;
        }

        /// <summary>
        /// Loads the Shipping templates for the transport lookup, then the picking document types
        /// for the warehouse and role. Only types whose parent purpose is Sell, that are shown in
        /// the editor, and that are enabled are kept. For a new document, the first kept type is
        /// preselected.
        /// </summary>
        private void LoadTypesLookup()
        {
            try
            {
                this.templatesBindingSource.DataSource = new TemplateService(this.mainForm, this.role).GetWmsTemplates(this.config.WarehouseId).Where(w => w.TemplateType == TemplateCatalogItemTypes.Shipping).ToList();

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentTypeControlResponse response = client.WMS_DocumentTypeControl(new WMS_DocumentTypeControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WMSDocumentTypeControlCommandTypes.GetPickingDocumentTypesByWarehouseAndRole,
                        WarehouseId = this.roleConfig.WarehouseId
                    });

                    // There are three early exits: a null response, a response whose log the
                    // logger counts as having entries, and a null type list. Each one leaves the
                    // lookup source unchanged.
                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за експедиция", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.PdTypesByWarehouse == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    List<PickingDocumentDocumentTypeByWarehouseContainer> documentTypes =
                        response.PdTypesByWarehouse.Where(
                                w => w.ParentType.DocumentPurpose == WmsDocumentPurposeTypes.Sell && w.ShowInEditor && w.IsEnabled)
                            .ToList();
                    this.typesLookupBindingSource.DataSource = documentTypes;

                    // The code is written onto the container, which StartupTimer_Tick then binds,
                    // so the lookup shows this type for a new document.
                    if (this.editorContainer.PickingDocumentId == 0 && documentTypes.Count > 0)
                    {
                        this.editorContainer.DocumentTypeCode = documentTypes[0].DocumentTypeCode;
                        this.ecBindingSource.ResetBindings(false);
                    }
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Fetches the customers for the role configuration and fills the combo with all of them.
        /// Filtering happens later in customerNameEdit_TextChanged.
        /// </summary>
        private void LoadSuppliersAndCustomers()
        {
            this.customers = DocumentSupplierCustomer.GetPickingDocumentSubjects(this.mainForm, this.role, this.roleConfig);

            this.customerNameEdit.Properties.Items.AddRange(this.customers);
        }

        /// <summary>
        /// Loads the article list for the grid's search lookup. A checked ribbon option requests
        /// only positive inventory; otherwise all items are requested. Any exception is logged and
        /// the form is closed. It runs at startup and again whenever the option changes.
        /// </summary>
        private void LoadArticles()
        {
            try
            {
                InventoryListTypes listType = InventoryListTypes.All;
                // The designer sets EditValue to true, so a boolean is expected here.
                if ((bool)this.positiveInventoryEdit.EditValue)
                {
                    listType = InventoryListTypes.Positive;
                }

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_InventoryControlResponse response = client.WMS_InventoryControl(new WMS_InventoryControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WMS_InventoryControlCommandTypes.GetInventoryList,
                        WarehouseId = this.roleConfig.WarehouseId,
                        ListType = listType
                    });

                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на артикулите", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.InventoryItems == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // SkuLookupEdit_EditValueChanged casts this source back to
                    // List<InventoryItemContainer> to find the selected article.
                    this.skuLookupBindingSource.DataSource = response.InventoryItems;
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                this.Close();
            }
        }

        /// <summary>
        /// Fills the currency search lookup with active currencies. Its value member is A3Code and
        /// its display member is Name.
        /// </summary>
        void LoadCurrencyList()
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                COM_GetCurrencyListResponse response = client.COM_GetCurrencyList(new COM_GetCurrencyListRequest
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    ListType = CurrencyListType.Active
                });

                if (response == null)
                {
                    this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", response.Log, true) > 0)
                {
                    return;
                }

                if (response.Items == null)
                {
                    this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }

                this.currensiesBindingSource.DataSource = response.Items;
            }
        }

        /// <summary>
        /// Sends the current container with the Get command and binds the full copy the server
        /// returns. The header and item bindings are both reset to the new object, the customer
        /// combo is filled by hand, and the document is marked unmodified.
        /// </summary>
        private void LoadEditorContainer()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse response = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WmsDocumentControlCommandTypes.GetPickingDocumentContainer,
                        PickingDocumentContainer = editorContainer
                    });

                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.PickingDocumentContainer == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    this.editorContainer = response.PickingDocumentContainer;
                    this.ecBindingSource.DataSource = editorContainer;
                    this.ecBindingSource.ResetBindings(false);

                    this.ecItemsBindingSource.DataSource = editorContainer.Items;
                    this.ecItemsBindingSource.ResetBindings(false);

                    // The "JC" tag tells customerNameEdit_TextChanged to skip the next text change
                    // once, so this programmatic value does not filter the list or open the popup.
                    this.customerNameEdit.Tag = "JC";
                    this.customerNameEdit.EditValue = response.PickingDocumentContainer.CustomerName;

                    // Auto-numbered documents keep the number read-only.
                    this.documentNumberEdit.Properties.ReadOnly = editorContainer.MustAutoNumber;

                    // Called after binding, so a type change raised by binding does not leave the
                    // document marked modified.
                    this.UpdateModifiedSigns(false);
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Commits pending edits from the header binding and the open grid cell first; otherwise
        /// the last typed value would not be in the container. Returns true only when the server
        /// returns a container and logs nothing.
        /// </summary>
        private bool SaveEditorContainer()
        {
            this.ecBindingSource.EndEdit();
            this.ecItemsView.CloseEditor();
            this.ecItemsView.UpdateCurrentRow();

            if (editorContainer.Items != null)
            {
                // Renumbers lines from 1 in list order. For example, after the second of three
                // lines is deleted, the remaining lines become 1 and 2.
                int itemNumber = 1;

                foreach (PickingDocumentItemContainer item in editorContainer.Items)
                {
                    item.LineNumber = itemNumber++;
                }
            }

            // The customer combo has no data binding, so its text is copied onto the container
            // here: trimmed, or an empty string when there is no value.
            editorContainer.CustomerName = this.customerNameEdit.EditValue == null ? "" : this.customerNameEdit.EditValue.ToString().Trim();

            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse response = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WmsDocumentControlCommandTypes.SetPickingDocumentContainer,
                        PickingDocumentContainer = editorContainer
                    });

                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return false;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Запис на документа", response.Log, true) > 0)
                    {
                        return false;
                    }

                    if (response.PickingDocumentContainer == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return false;
                    }

                    // The returned copy replaces the field without rebinding. BtnSave_ItemClick
                    // follows with LoadEditorContainer, which rebinds, and save-and-exit closes
                    // the form.
                    this.editorContainer = response.PickingDocumentContainer;
                    this.UpdateModifiedSigns(false);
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
        /// The two mode buttons share GroupIndex 1, so only one is Down at a time. In unit-price
        /// mode, the unit price is editable and the total is read-only with the Info background; in
        /// total mode it is the reverse. ecItemsView_CellValueChanging computes whichever column is
        /// read-only.
        /// </summary>
        private void UpdatePriceColumnReadOnly()
        {
            if (this.btnLeadByUnitPrice.Down)
            {
                this.colTotalNetPrice.OptionsColumn.AllowEdit = false;
                this.colTotalNetPrice.OptionsColumn.ReadOnly = true;
                this.colUnitPrice.OptionsColumn.AllowEdit = true;
                this.colUnitPrice.OptionsColumn.ReadOnly = false;

                this.colTotalNetPrice.AppearanceCell.BackColor = SystemColors.Info;
                this.colUnitPrice.AppearanceCell.BackColor = Color.Transparent;
            }
            else
            {
                this.colTotalNetPrice.OptionsColumn.AllowEdit = true;
                this.colTotalNetPrice.OptionsColumn.ReadOnly = false;
                this.colUnitPrice.OptionsColumn.AllowEdit = false;
                this.colUnitPrice.OptionsColumn.ReadOnly = true;

                this.colTotalNetPrice.AppearanceCell.BackColor = Color.Transparent;
                this.colUnitPrice.AppearanceCell.BackColor = SystemColors.Info;
            }
        }

        /// <summary>
        /// Switches the transport editors as a group. The shipping check box and the weight editor
        /// are not included.
        /// </summary>
        private void TransportLayoutGroupFieldsEnabled(bool Enabled)
        {
            this.deliveryTransportTypeEdit.Enabled = Enabled;
            this.hasCodEdit.Enabled = Enabled;

            this.deliveryCountryCodeEdit.Enabled = Enabled;
            this.deliveryPostCodeEdit.Enabled = Enabled;
            this.deliverySiteNameEdit.Enabled = Enabled;
            this.deliveryAddressEdit.Enabled = Enabled;

            this.deliveryContactPersonEdit.Enabled = Enabled;
            this.deliveryContactPhoneEdit.Enabled = Enabled;
            this.deliveryContactEmailEdit.Enabled = Enabled;

            this.deadlineDateEdit.Enabled = Enabled;
        }

        /// <summary>
        /// Only starts the timer, so the form can show before the slow service calls run on the
        /// first tick.
        /// </summary>
        private void PickingDocumentEditor_Load(object sender, EventArgs e)
        {
            StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes the load run once.
            StartupTimer.Enabled = false;

            try
            {
                // A failure loading countries is ignored, and the country lookup stays empty.
                this.countriesLookupBindingSource.DataSource = new CommonService(this.mainForm, this.role).GetCountries();

            }
            catch
            {
            }


            // Skips the text change raised when the combo first gets a value.
            this.customerNameEdit.Tag = "JC";
            // Configuration comes first, because the loaders use roleConfig.WarehouseId and
            // UpdateControls reads config.
            RefillWarehouseConfig();

            LoadArticles();
            LoadTypesLookup();
            LoadSuppliersAndCustomers();
            LoadCurrencyList();

            ControlsEnabled(true);
            // Uses HasShipping from the container as constructed or passed in, before any reload
            // from the server.
            this.TransportLayoutGroupFieldsEnabled(this.editorContainer.HasShipping);

            // An id above 0 is an existing document, so it is fetched fresh. Otherwise the local
            // new container is bound directly.
            if (editorContainer.PickingDocumentId > 0)
            {
                LoadEditorContainer();
            }
            else
            {
                this.ecBindingSource.DataSource = this.editorContainer;
                this.ecBindingSource.ResetBindings(false);

                this.ecItemsBindingSource.DataSource = editorContainer.Items;
                this.ecItemsBindingSource.ResetBindings(false);

                this.UpdateModifiedSigns(false);
            }

            // Sets the inventory option back to its starting value of true.
            this.positiveInventoryEdit.EditValue = true;
        }

        /// <summary>
        /// Runs when the document type lookup changes, whether through the user or through binding.
        /// It reapplies the layout and marks the document modified. Exceptions are logged rather
        /// than thrown.
        /// </summary>
        private void DocumentTypeCodeTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.UpdateControls();
                this.UpdateModifiedSigns(true);
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException("Вътрешна грешка при промяна на типа на документа", ex, true);
            }
        }

        /// <summary>
        /// Shared by most header editors. Only edits made while the editor is active mark the
        /// document modified, so values set in code do not.
        /// </summary>
        private void Universal_Modified(object sender, EventArgs e)
        {
            if (sender is BaseEdit)
            {
                if (((BaseEdit)sender).IsEditorActive)
                {
                    UpdateModifiedSigns(true);
                }
            }
        }

        /// <summary>
        /// Gives each new grid row its link text, which the hyperlink column shows as the entry
        /// point to the row menu.
        /// </summary>
        private void ecItemsBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            e.NewObject = new PickingDocumentItemContainer()
            {
                Process = "обработка"
            };
        }

        /// <summary>
        /// Clicking the link in a row opens the row popup at the mouse position; its one item
        /// deletes the current line.
        /// </summary>
        private void ProcessEdit_Click(object sender, EventArgs e)
        {
            Process1Popup.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Removes the current line from the container's Items and refreshes the grid. It enables
        /// only BtnSave, which is enough for the closing prompt to appear. Nothing happens when no
        /// row is current.
        /// </summary>
        private void BtnDeleteOrderItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            PickingDocumentItemContainer container = ecItemsBindingSource.Current as PickingDocumentItemContainer;

            if (container == null)
            {
                return;
            }

            editorContainer.Items.Remove(container);
            ecItemsBindingSource.ResetBindings(false);
            BtnSave.Enabled = true;
        }

        private void BtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads after a successful save, so the form shows the server's state and the
            // bindings point at the new container.
            if (this.SaveEditorContainer())
            {
                this.LoadEditorContainer();
            }
        }

        /// <summary>
        /// Treats an enabled BtnSave as unsaved changes. Yes saves, and cancels the close if saving
        /// fails. Cancel keeps the form open. No closes without saving. The other results change
        /// nothing.
        /// </summary>
        private void PickingDocumentEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BtnSave.Enabled)
            {
                DialogResult result = XtraMessageBox.Show($"Данните в документа са променяни, но не са записани в системата. Искате ли данните да се запишат?", "Изход от редактора", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                switch (result)
                {
                    case DialogResult.Yes:

                        if (!SaveEditorContainer())
                        {
                            e.Cancel = true;
                        }

                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.None:
                        break;
                    case DialogResult.OK:
                        break;
                    case DialogResult.Cancel:

                        e.Cancel = true;

                        break;
                    case DialogResult.Abort:
                        break;
                    case DialogResult.Retry:
                        break;
                    case DialogResult.Ignore:
                        break;
                    default:
                        break;
                }
            }
        }

        private void BtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Commits the lookup value so the row's ArticleId holds the new choice. It then finds that
        /// article in the inventory list and copies its name, unit-of-measure name and code into
        /// the row. If the row or the article is not found, nothing changes.
        /// </summary>
        private void SkuLookupEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.ecItemsView.CloseEditor();
            this.ecItemsView.UpdateCurrentRow();

            PickingDocumentItemContainer container = this.ecItemsView.GetFocusedRow() as PickingDocumentItemContainer;

            if (container == null)
            {
                return;
            }

            List<InventoryItemContainer> skuList = this.skuLookupBindingSource.DataSource as List<InventoryItemContainer>;
            InventoryItemContainer selectedItem = skuList.Find(p => p.ArticleId == container.ArticleId);

            if (selectedItem == null)
            {
                return;
            }

            this.ecItemsView.SetRowCellValue(this.ecItemsView.FocusedRowHandle, this.ecItemsView.Columns["ArticleDescription"],
                selectedItem.ArticleName);
            this.ecItemsView.SetRowCellValue(this.ecItemsView.FocusedRowHandle, this.ecItemsView.Columns["ArticleMuName"],
                selectedItem.ArticleMmuName);
            this.ecItemsView.SetRowCellValue(this.ecItemsView.FocusedRowHandle, this.ecItemsView.Columns["ArticleCode"],
                selectedItem.ArticleCode);
        }

        /// <summary>
        /// Keeps the price pair consistent while a cell is edited, but only when the unit price
        /// column is visible and the changed column is quantity, unit price or total. The edited
        /// column's value comes from e.Value and the others are read from the row. Text that fails
        /// to parse counts as 0.
        /// </summary>
        private void ecItemsView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            GridColumn unitPriceColumn = this.ecItemsView.Columns["UnitPrice"];
            if (unitPriceColumn != null)
            {
                if (unitPriceColumn.Visible && (e.Column == this.colQuantityDocument || e.Column == this.colUnitPrice || e.Column == this.colTotalNetPrice))
                {
                    decimal unitPrice = 0;
                    decimal totalNetPrice = 0;
                    decimal quantity = 0;

                    GridColumn totalNetPriceColumn = this.ecItemsView.Columns["TotalNetPrice"];

                    if (e.Column == this.colQuantityDocument)
                    {
                        decimal.TryParse(
                            this.ecItemsView.GetRowCellValue(e.RowHandle, this.ecItemsView.Columns["UnitPrice"])
                                .ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out unitPrice);
                        decimal.TryParse(
                            this.ecItemsView.GetRowCellValue(e.RowHandle, this.ecItemsView.Columns["TotalNetPrice"])
                                .ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out totalNetPrice);
                        decimal.TryParse(e.Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out quantity);
                    }

                    if (e.Column == this.colUnitPrice)
                    {
                        decimal.TryParse(e.Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out unitPrice);
                        decimal.TryParse(
                            this.ecItemsView.GetRowCellValue(e.RowHandle, this.ecItemsView.Columns["TotalNetPrice"])
                                .ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out totalNetPrice);
                        decimal.TryParse(
                            this.ecItemsView.GetRowCellValue(e.RowHandle, this.ecItemsView.Columns["QuantityDocument"])
                                .ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out quantity);
                    }

                    if (e.Column == this.colTotalNetPrice)
                    {
                        decimal.TryParse(
                            this.ecItemsView.GetRowCellValue(e.RowHandle, this.ecItemsView.Columns["UnitPrice"])
                                .ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out unitPrice);
                        decimal.TryParse(e.Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out totalNetPrice);
                        decimal.TryParse(
                            this.ecItemsView.GetRowCellValue(e.RowHandle, this.ecItemsView.Columns["QuantityDocument"])
                                .ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out quantity);
                    }

                    // Unit-price mode sets total = unit price × quantity; for example, quantity 4
                    // at 2.50 gives 10.00. Total mode sets unit price = total / quantity, so 10
                    // over 4 gives 2.5. A quantity of 0 sets both prices to 0 instead of dividing.
                    if (this.btnLeadByUnitPrice.Down)
                    {
                        this.ecItemsView.SetRowCellValue(e.RowHandle, totalNetPriceColumn, unitPrice * quantity);
                    }
                    else
                    {
                        if (quantity == decimal.Zero)
                        {
                            this.ecItemsView.SetRowCellValue(e.RowHandle, totalNetPriceColumn, 0);
                            this.ecItemsView.SetRowCellValue(e.RowHandle, unitPriceColumn, 0);
                        }
                        else
                        {
                            this.ecItemsView.SetRowCellValue(e.RowHandle, unitPriceColumn, totalNetPrice / quantity);
                        }
                    }
                }
            }

            // Any cell change marks the document modified, including columns outside the price
            // logic.
            this.UpdateModifiedSigns(true);
        }

        /// <summary>
        /// Only changes which price column can be edited. Existing row values are not recalculated.
        /// </summary>
        private void btnLeadByUnitPrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdatePriceColumnReadOnly();
        }

        private void btnLeadByTotalPrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdatePriceColumnReadOnly();
        }

        /// <summary>
        /// Closes only after a successful save. The save marks the document unmodified, so
        /// FormClosing does not ask again.
        /// </summary>
        private void BtnSaveAndExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.SaveEditorContainer())
            {
                this.Close();
            }
        }

        /// <summary>
        /// A right-click anywhere in the grid opens the same row popup as the link.
        /// </summary>
        private void ecItemsView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Process1Popup.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// If the tag is "JC", it clears the tag and skips this one change. Otherwise it replaces
        /// the combo items with customers whose SubjectName contains the typed text in either case,
        /// then opens the popup. For example, "ab" matches "Cabel", because "CABEL" contains "AB".
        /// Exceptions are ignored.
        /// </summary>
        private void customerNameEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.customerNameEdit.Tag != null && this.customerNameEdit.Tag.ToString() == "JC")
                {
                    this.customerNameEdit.Tag = "";
                    return;
                }

                if ((this.customerNameEdit.Text ?? "").Length == 0)
                {
                    this.customerNameEdit.Properties.Items.AddRange(customers);
                }

                this.customerNameEdit.Properties.Items.Clear();

                this.customerNameEdit.Properties.Items.AddRange(
                    customers.Where(w => w.SubjectName != null && w.SubjectName.ToUpper().Contains(this.customerNameEdit.Text.ToUpper())).ToList());

                this.customerNameEdit.ShowPopup();
            }
            catch
            {
            }
        }

        private void customerNameEdit_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Choosing an item changes the text, so the tag stops that change from refiltering the
            // list and reopening the popup.
            this.customerNameEdit.Tag = "JC";
        }

        private void positiveInventoryRepositoryEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Posts the ribbon check editor's value so positiveInventoryEdit.EditValue is current
            // before LoadArticles reads it.
            ribbon.Manager.ActiveEditItemLink.PostEditor();
            LoadArticles();
        }

        private void hasShippingEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Enables or disables the transport editors to match the shipping check box.
            this.TransportLayoutGroupFieldsEnabled(this.hasShippingEdit.Checked);
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }
    }
}
