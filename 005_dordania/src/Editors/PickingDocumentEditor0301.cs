/*
 * Hosts a ribbon editor for a transfer-purpose picking document: a header (type, number, date,
 * target warehouse), a grid of article lines, optional price and custom-field tabs, all saved
 * through SOAP service calls. A constructor stores the session context and either a fresh default
 * container or a given one, then disables the controls. Form Load starts a one-shot timer whose
 * tick refreshes the warehouse config, fills the lookups, enables the controls and then loads or
 * binds the document. The shared state is editorContainer, which load and save replace with the
 * server's copy. The dirty flag is the Enabled state of the Save buttons, set by edit events and
 * read when the form closes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using welnerio.Utils.Exceptions;
using welnerio.Utils.Logger;

namespace dordania.Editors
{
    /// <summary>
    /// The form owns one document at a time in editorContainer; every service request carries the
    /// session key from mainForm and the role key, and lookups use the warehouse ids in roleConfig.
    /// </summary>
    public class PickingDocumentEditor0301 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        // vars
        IMainForm mainForm;
        /// <summary>
        /// Role whose Key goes into each service request and selects the matching role template
        /// when the config is refreshed.
        /// </summary>
        RoleContainer role;
        /// <summary>
        /// Warehouse config that decides lot, expiry, serial and custom-field visibility; it is
        /// replaced once the startup refresh succeeds.
        /// </summary>
        WmsWarehouseConfig config;
        /// <summary>
        /// Role-level config that supplies the warehouse id, group id and group name used by the
        /// lookups and by a new document's defaults.
        /// </summary>
        WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// The document being edited; it is bound to ecBindingSource and its Items list to
        /// ecItemsBindingSource, and it is rebound whenever the server returns a new instance.
        /// </summary>
        PickingDocumentContainer editorContainer;

        
        
        /// <summary>
        /// Builds only the designer controls; the context fields and editorContainer stay unset, so
        /// the startup tick that reads them needs one of the other constructors.
        /// </summary>
        public PickingDocumentEditor0301()
        {
            // init
            InitializeComponent();
        }
        /// <summary>
        /// Opens a new document: PickingDocumentId stays 0, which later makes the startup tick bind
        /// this local container instead of loading one, and makes LoadTypesLookup pick a default
        /// type.
        /// </summary>
        public PickingDocumentEditor0301(IMainForm MainForm, RoleContainer Role, 
            WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig)
        {
            // init
            InitializeComponent();
            // Runs after InitializeComponent because it hides columns, a tab and a ribbon group
            // that the designer code has just created.
            InitializeComponentCustom();

            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
            this.roleConfig = RoleConfig;
            // The title stays blank until UpdateModifiedSigns writes it after the document is
            // bound.
            this.Text = "";

            // forme size
            if (Screen.FromControl(this).Bounds.Height < 700 || Screen.FromControl(this).Bounds.Width < 1400)
            {
                // Either dimension under the limit is enough; a 1366x768 screen is narrower than
                // 1400, so the form is shrunk to 800x600.
                this.Size = new System.Drawing.Size(800, 600);
            }

            // update the form
            ControlsEnabled(false);

            // init the editor container with default data
            editorContainer = new PickingDocumentContainer()
            {
                DocumentDate = DateTime.Now,
                CustomerName = RoleConfig.WarehouseGroupName,
                WarehouseId = RoleConfig.WarehouseId,
                DocumentPurpose = WmsDocumentPurposeTypes.PG_Transfer,
                Items = new List<PickingDocumentItemContainer>()
            };
        }
        /// <summary>
        /// Edits a given document; the instance is stored as passed and, when its PickingDocumentId
        /// is above 0, the startup tick replaces it with the server's full copy.
        /// </summary>
        public PickingDocumentEditor0301(IMainForm MainForm, RoleContainer Role, 
            WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, 
            PickingDocumentContainer Document)
        {
            // init
            InitializeComponent();
            // Hides the price, lot and expiry parts until the document type is known.
            InitializeComponentCustom();

            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
            this.roleConfig = RoleConfig;
            this.Text = "";

            // forme size
            if (Screen.FromControl(this).Bounds.Height < 700 || Screen.FromControl(this).Bounds.Width < 1400)
            {
                // Same screen-size rule as the new-document constructor.
                this.Size = new System.Drawing.Size(800, 600);
            }

            // update the form
            ControlsEnabled(false);

            // init the editor container with the given document
            editorContainer = Document;
        }

        /// <summary>
        /// Fetches the current warehouse config through WarehouseController and replaces config
        /// with it, then replaces roleConfig with the role template whose RoleKey matches role.Key.
        /// A null result leaves both unchanged, and a missing template keeps the roleConfig passed
        /// to the constructor.
        /// </summary>
        private void RefillWarehouseConfig()
        {
            var warehouseController = new dordania.Controllers.WarehouseController(mainForm, this.role);
            var warehoseConfig = warehouseController.GetWarehouseConfig(config.WarehouseId);
            if (warehoseConfig != null)
            {
                config = warehoseConfig.Config;
                // FirstOrDefault takes the first template when several share the role key.
                var roleTemplate = warehoseConfig.RoleTemplates
                    .Where(w => w.Config.RoleKey == role.Key)
                    .Select(s => s.Config).FirstOrDefault();
                if (roleTemplate != null)
                {
                    roleConfig = roleTemplate;
                }
            }
        }

        /// <summary>
        /// Starting state before any document type is chosen: no price tab, price columns, price
        /// ribbon group, lot or expiry columns; UpdateControls turns them back on per type.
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
        /// The Enabled state of the two save buttons is the form's dirty flag: FormClosing reads
        /// BtnSave.Enabled to decide whether to prompt. The title and status caption share one
        /// text, creation wording when PickingDocumentId is 0 and otherwise the number, short date
        /// and supplier name; the window title gets a trailing asterisk and the status bar a marker
        /// word when Modified is true.
        /// </summary>
        private void UpdateModifiedSigns(bool Modified)
        {
            BtnSave.Enabled = Modified;
            BtnSaveAndExit.Enabled = Modified;

            this.Text = string.Format("{0} {1}",
                editorContainer.PickingDocumentId == 0 ?
                   $"Създаване на документ за експедиция" :
                   $"Редактиране на документ за доставка {editorContainer.DocumentNumber} от дата {editorContainer.DocumentDate.ToShortDateString()}, доставчик {editorContainer.SupplierName}",
                Modified ? "*" : "");

            statTtitle.Caption = string.Format("{0} {1}",
                editorContainer.PickingDocumentId == 0 ?
                   $"Създаване на документ за експедиция" :
                   $"Редактиране на документ за доставка {editorContainer.DocumentNumber} от дата {editorContainer.DocumentDate.ToShortDateString()}, доставчик {editorContainer.SupplierName}",
                Modified ? " <променен> " : "");
        }

        /// <summary>
        /// Toggles the header editors, the grid, the tab control and the ribbon buttons together;
        /// enabling also enables both save buttons, so callers follow with UpdateModifiedSigns to
        /// set the real dirty state.
        /// </summary>
        private void ControlsEnabled(bool Enabled)
        {
            this.documentTypeCodeEdit.Enabled = Enabled;
            this.documentNumberEdit.Enabled = Enabled;

            this.ecItemsGrid.Enabled = Enabled;
            this.xtraTabControl1.Enabled = Enabled;
            
            BtnSave.Enabled = Enabled;
            BtnSaveAndExit.Enabled = Enabled;
            BtnExit.Enabled = Enabled;
            btnLeadByUnitPrice.Enabled = Enabled;
            btnLeadByTotalPrice.Enabled = Enabled;

            // Pumps pending messages so the enabled state is painted before the service calls that
            // follow run on the UI thread.
            Application.DoEvents();
        }

        /// <summary>
        /// Shapes the form for the chosen document type: the type's price flag shows or hides the
        /// price UI, its auto-number flag locks the number editor, and lots, expiry dates and
        /// serials follow the warehouse config. It then fixes the grid column order and shows the
        /// custom-field tab only when the config enables at least one custom field. Called on every
        /// type change.
        /// </summary>
        private void UpdateControls()
        {
            if (documentTypeCodeEdit.EditValue != null)
            {
                // default values
                var currentTypes = typesLookupBindingSource.DataSource as List<PickingDocumentDocumentTypeByWarehouseContainer>;
                // The lookup list is the one assigned by LoadTypesLookup, filtered to the editable
                // transfer types.
                var currentDocumentTypeCode = documentTypeCodeEdit.EditValue.ToString();
                var currentTypeContainer = currentTypes
                    .Find(f => f.DocumentTypeCode == currentDocumentTypeCode);

                // A code missing from the list leaves column visibility as it was, but the
                // reordering and custom-field steps below still run.
                if (currentTypeContainer != null)
                {
                    // set price columns
                    if (currentTypeContainer.ParentType.MustHavePrice)
                    {
                        priceParametersGroup.Visible = true;
                        xtraTabPage2.PageVisible = true;
                        colUnitPrice.Visible = true;
                        colTotalNetPrice.Visible = true;
                        // Reapplies which of the two price columns is editable according to the
                        // pressed mode button.
                        UpdatePriceColumnReadOnly();
                    }
                    else
                    {
                        priceParametersGroup.Visible = false;
                        xtraTabPage2.PageVisible = false;
                        colUnitPrice.Visible = false;
                        colTotalNetPrice.Visible = false;
                    }

                    // auto number
                    documentNumberEdit.Enabled = !currentTypeContainer.MustAutoNumber;

                    // lots and expiry dates on reservation
                    colLot.Visible = config.WorksWithLot && currentTypeContainer.ReservationPolicyLot == WmsPickingDocumentReservationPolicyLotTypes.ControlLot;
                    // Lot and expiry columns need both the warehouse feature and a ControlLot
                    // reservation policy on the type; either one alone keeps the column hidden.
                    colExpireDate.Visible = config.WorksWithExpieryDates && currentTypeContainer.ReservationPolicyLot == WmsPickingDocumentReservationPolicyLotTypes.ControlLot;                    
                    // serials
                    colSerialNumber.Visible = config.WorksWithSerials;
                }
            }

            // order the columns
            int i = 0;
            colLineNumber.VisibleIndex = i++;
            colArticleId.VisibleIndex = i++;            
            colQuantityDocument.VisibleIndex = i++;
            colArticleMuName.VisibleIndex = i++;
            if (colUnitPrice.Visible)
            {
                colUnitPrice.VisibleIndex = i++;
            }
            if (colTotalNetPrice.Visible)
            {
                colTotalNetPrice.VisibleIndex = i++;
            }
            if (colLot.Visible)
            {
                colLot.VisibleIndex = i++;
            }
            if (colExpireDate.Visible)
            {
                colExpireDate.VisibleIndex = i++;
            }
            if (colSerialNumber.Visible)
            {
                colSerialNumber.VisibleIndex = i++;
            }
            // Description and process always come last, after whatever optional columns are
            // visible.
            colArticleDescription.VisibleIndex = i++;         
            colProcess.VisibleIndex = i++;


            // custom fields
            usr1Layout.Text = "";
            // All five custom-field captions and rows are reset first so a field turned off in the
            // config does not keep an old title.
            usr2Layout.Text = "";
            usr3Layout.Text = "";
            usr4Layout.Text = "";
            usr5Layout.Text = "";

            usr1Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            usr2Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            usr3Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            usr4Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            usr5Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Counts enabled custom fields; with Usr2 and Usr4 enabled it reaches 2 and the tab is
            // shown.
            var fields = 0;
            if (config.Usr1OnPickingUse)
            {
                usr1Layout.Text = config.Usr1OnPickingTitle;
                usr1Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                fields++;
            }
            if (config.Usr2OnPickingUse)
            {
                usr2Layout.Text = config.Usr2OnPickingTitle;
                usr2Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                fields++;
            }
            if (config.Usr3OnPickingUse)
            {
                usr3Layout.Text = config.Usr3OnPickingTitle;
                usr3Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                fields++;
            }
            if (config.Usr4OnPickingUse)
            {
                usr4Layout.Text = config.Usr4OnPickingTitle;
                usr4Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                fields++;
            }
            if (config.Usr5OnPickingUse)
            {
                usr5Layout.Text = config.Usr5OnPickingTitle;
                usr5Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                fields++;
            }

            // The custom-field tab is hidden when no Usr flag is set.
            this.xtraTabPage3.PageVisible = fields > 0;
        }

        /// <summary>
        /// Lists warehouses of the role's warehouse group for the transfer-target lookup. A null
        /// response, a positive count from LogAldedorResponse or a null item list logs and returns
        /// with the lookup unchanged; on success the current warehouse is removed so a document
        /// cannot transfer to its own source. Exceptions are logged and not rethrown.
        /// </summary>
        private void LoadWarehouseToLookup()
        {
            try
            {
                using (var Svc = new IenolasvcClient())
                {
                    var response = Svc.WMS_WarehouseControl(new WMS_WarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = WarehouseControlCommandTypes.ListForReceipt,
                        WarehouseGroupId = roleConfig.WarehouseGroupId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive return means the service reported problems, which have already
                    // been shown to the user.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете поръчки за експедиция", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.WarehouseItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // remove the actual warehouse
                    response.WarehouseItems.RemoveAll(p => p.WarehouseId == roleConfig.WarehouseId);

                    // update 
                    warehouseToLookupBindingSource.DataSource = response.WarehouseItems;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
        /// <summary>
        /// Lists document types for the current warehouse and keeps only enabled, editor-visible
        /// types whose parent purpose is PG_Transfer. For a new document the first remaining type
        /// becomes DocumentTypeCode, so the user starts with a valid selection; an empty list
        /// leaves the code unset. Failures are logged the same way as in the other loaders.
        /// </summary>
        private void LoadTypesLookup()
        {
            try
            {
                using (var Svc = new IenolasvcClient())
                {
                    var response = Svc.WMS_DocumentTypeControl(new WMS_DocumentTypeControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = WMSDocumentTypeControlCommandTypes.ListForDocumentPurpose,
                        WarehouseId = roleConfig.WarehouseId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за експедиция", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.PdTypesByWarehouse == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // filter only these with enabling
                    var availableTypes = response.PdTypesByWarehouse
                        .Where(w => w.ParentType.DocumentPurpose == WmsDocumentPurposeTypes.PG_Transfer
                             && w.ShowInEditor && w.IsEnabled)
                        .ToList();

                    // update the types
                    typesLookupBindingSource.DataSource = availableTypes;

                    // if new select first
                    if (editorContainer.PickingDocumentId == 0
                        && availableTypes.Count > 0)
                    {
                        // With types A and B left after filtering, a new document gets A's code; a
                        // loaded document keeps its own.
                        editorContainer.DocumentTypeCode = availableTypes[0].DocumentTypeCode;
                        // Refreshes the header binding so the lookup reflects the newly assigned
                        // code.
                        ecBindingSource.ResetBindings(false);
                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
        /// <summary>
        /// Lists articles with positive stock in the current warehouse for the article lookup in
        /// the grid. Unlike the other loaders, an exception here closes the form after logging.
        /// </summary>
        private void LoadArticles()
        {
            try
            {
                using (var Svc = new IenolasvcClient())
                {
                    var response = Svc.WMS_InventoryControl(new WMS_InventoryControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = WMS_InventoryControlCommandTypes.ListArticlesForInventory,
                        WarehouseId = roleConfig.WarehouseId,
                        ListType = InventoryListTypes.OnlyPositive
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на артикулите", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.InventoryItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    skuLookupBindingSource.DataSource = response.InventoryItems;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                // The grid cannot be filled without the article list, so the editor closes instead
                // of staying half-loaded.
                this.Close();
            }
        }
        /// <summary>
        /// Fills the currency lookup with all currencies. It has no try block of its own; the
        /// startup tick catches and logs whatever it throws.
        /// </summary>
        private void LoadCurrencyList()
        {
            using (var Svc = new IenolasvcClient())
            {
                var response = Svc.COM_GetCurrencyList(new COM_GetCurrencyListRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,

                    ListType = CurrencyListType.All
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", response.Log, true) > 0)
                {
                    return;
                }

                if (response.Items == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }

                currensiesBindingSource.DataSource = response.Items;
            }
        }
        /// <summary>
        /// Sends the current container with the load command and takes the server's full copy in
        /// its place. Both binding sources are pointed at the new instance, the number editor
        /// becomes read-only for auto-numbered documents, and the dirty flag is cleared. On any
        /// failure the old container and bindings stay as they were.
        /// </summary>
        private void LoadEditorContainer()
        {
            try
            {
                using (var Svc = new IenolasvcClient())
                {
                    var response = Svc.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = WmsDocumentControlCommandTypes.LoadPickingDocumentContainer,
                        PickingDocumentContainer = editorContainer
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.PickingDocumentContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // The response is a new object, so the binding sources must be re-pointed;
                    // otherwise the editors would keep showing and writing to the old instance.
                    editorContainer = response.PickingDocumentContainer;
                    ecBindingSource.DataSource = editorContainer;
                    ecBindingSource.ResetBindings(false);
                    ecItemsBindingSource.DataSource = editorContainer.Items;
                    ecItemsBindingSource.ResetBindings(false);
                    // Uses ReadOnly, separate from the Enabled switch that UpdateControls sets
                    // from the document type.
                    documentNumberEdit.Properties.ReadOnly = editorContainer.MustAutoNumber;

                    // update modified
                    UpdateModifiedSigns(false);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
        /// <summary>
        /// Returns true only when the server accepts the save and returns a container. On success
        /// editorContainer becomes the returned copy and the dirty flag is cleared, but the binding
        /// sources are not re-pointed here. BtnSave_ItemClick follows with LoadEditorContainer, and
        /// the save-and-exit and closing paths close the form.
        /// </summary>
        private bool SaveEditorContainer()
        {
            // update
            ecBindingSource.EndEdit();
            // Commits the cell being edited in the grid; without this a value still in the
            // in-place editor would not be sent.
            ecItemsView.CloseEditor();
            // Pushes the focused row's pending values into its item object.
            ecItemsView.UpdateCurrentRow();


            // update line numbers
            if (editorContainer.Items != null)
            {
                // Line numbers are reassigned 1..n in list order before each save, so after
                // deleting the second of three lines the remaining two become 1 and 2.
                var lineNumber = 1;
                foreach (var line in editorContainer.Items)
                {
                    line.LineNumber = lineNumber++;
                }
            }

            try
            {
                using (var Svc = new IenolasvcClient())
                {
                    var response = Svc.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = WmsDocumentControlCommandTypes.SavePickingDocumentContainer,
                        PickingDocumentContainer = editorContainer
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return false;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Запис на документа", response.Log, true) > 0)
                    {
                        return false;
                    }

                    if (response.PickingDocumentContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return false;
                    }


                    // Keeps the server's copy so later saves carry what the server assigned.
                    editorContainer = response.PickingDocumentContainer;
                    // update modified
                    UpdateModifiedSigns(false);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                return false;
            }

            return true;
        }
        /// <summary>
        /// The two mode buttons share GroupIndex 1, so exactly one is down. In unit-price mode the
        /// unit price is editable and the total is read-only with the Info background; in
        /// total-price mode the roles swap. ecItemsView_CellValueChanging reads the same Down flag
        /// to decide which value it recalculates.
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

        // form events
        private void PickingDocumentEditor_Load(object sender, EventArgs e)
        {
            // trigger the startup timer
            this.StartupTimer.Enabled = true;
        }
        /// <summary>
        /// Runs the startup loading once, after the form is shown. The order matters: the config
        /// refresh comes first because the loaders read roleConfig, and the type list is loaded
        /// before a new document is bound so it already carries the default type. Controls are
        /// enabled before the document is loaded or bound.
        /// </summary>
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Stops the timer first so the loading sequence runs only once.
            this.StartupTimer.Enabled = false;

            try
            {
                // A service error here has already been logged; the form carries on with the
                // config passed to the constructor.
                RefillWarehouseConfig();
            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithInternalErrors)
            {
                // error is already logged.
            }

            LoadArticles();
            LoadTypesLookup();
            LoadWarehouseToLookup();
            try
            {
                // Currency loading has no handler of its own, so its failure is logged here and
                // startup continues.
                LoadCurrencyList();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
            // Enabling turns both save buttons on; the load or the bind below resets them through
            // UpdateModifiedSigns(false).
            ControlsEnabled(true);

            // An id above 0 means the document exists on the server; a new one with id 0 is bound
            // from memory.
            if(editorContainer.PickingDocumentId > 0)
            {
                LoadEditorContainer();
            }
            else
            {
                // A new document is bound directly, so its defaults, including the type picked by
                // LoadTypesLookup, appear in the editors.
                ecBindingSource.DataSource = editorContainer;
                ecBindingSource.ResetBindings(false);
                ecItemsBindingSource.DataSource = editorContainer.Items;
                ecItemsBindingSource.ResetBindings(false);

                UpdateModifiedSigns(false);
            }
        }
        /// <summary>
        /// A type change reshapes the columns and tabs through UpdateControls and marks the
        /// document modified; an error while doing so is logged instead of thrown.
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
            }
        }
        /// <summary>
        /// Shared Modified handler for the header, price and custom-field editors. It marks the
        /// form dirty only when the sending editor is active, that is while the user is editing it;
        /// changes of any other kind are ignored.
        /// </summary>
        private void Universal_Modified(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraEditors.BaseEdit)
            {
                if (((DevExpress.XtraEditors.BaseEdit)sender).IsEditorActive)
                {
                    UpdateModifiedSigns(true);
                }
            }
        }
        /// <summary>
        /// New grid rows start with the Process text that the hyperlink column shows; clicking it
        /// opens the row menu.
        /// </summary>
        private void ecItemsBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            e.NewObject = new PickingDocumentItemContainer()
            {
                Process = "обработка",
            };
        }
        /// <summary>
        /// The process column's hyperlink opens the row menu at the mouse position.
        /// </summary>
        private void ProcessEdit_Click(object sender, EventArgs e)
        {
            // forbicly pop the menu
            Process1Popup.ShowPopup(Cursor.Position);
        }
        /// <summary>
        /// Removes the current grid line from the document's Items list. The grid is refreshed with
        /// ResetBindings because a plain List does not send change notifications. Only BtnSave is
        /// enabled, which is what FormClosing checks; the title marker is not updated here.
        /// </summary>
        private void BtnDeleteOrderItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var current = ecItemsBindingSource.Current as PickingDocumentItemContainer;
            // Nothing is removed when no line is current, such as with an empty grid.
            if (current == null)
            {
                return;
            }

            editorContainer.Items.Remove(current);
            ecItemsBindingSource.ResetBindings(false);
            BtnSave.Enabled = true;
        }
        /// <summary>
        /// A successful save is followed by a reload so the editors are bound to the server's
        /// returned copy.
        /// </summary>
        private void BtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveEditorContainer())
            {
                LoadEditorContainer();
            }
        }
        /// <summary>
        /// Prompts only when BtnSave is enabled. Yes saves and keeps the form open if the save
        /// fails; Cancel keeps it open; No closes and drops the changes. After a successful
        /// save-and-exit the flag is already cleared, so no prompt appears.
        /// </summary>
        private void PickingDocumentEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // check modifications
            bool isModifiet = BtnSave.Enabled;
            if (isModifiet)
            {
                var ask = DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(
                     "Данните в документа са променяни, но не са записани в системата. Искате ли данните да се запишат?"),
                     "Изход от редактора",
                     MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                switch (ask)
                {
                    case DialogResult.Yes:
                        // The form stays open when saving fails, so the user's changes are not
                        // lost.
                        if (!SaveEditorContainer())
                        {
                            // refuse to close the form its not saved
                            e.Cancel = true;
                        }
                        break;
                    case DialogResult.Cancel:
                        // refuse to close the form
                        e.Cancel = true;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Closing goes through FormClosing, so unsaved changes still trigger the prompt.
        /// </summary>
        private void BtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Runs when an article is picked in the grid. The pending edit is committed first so the
        /// focused row's ArticleId holds the new selection, then that id is looked up in the loaded
        /// inventory list and its name, unit and code are copied into the row. It returns without
        /// changes when no row is focused or the id is not in the list.
        /// </summary>
        private void SkuLookupEdit_EditValueChanged(object sender, EventArgs e)
        {
            ecItemsView.CloseEditor();
            ecItemsView.UpdateCurrentRow();

            var container = ecItemsView.GetFocusedRow() as PickingDocumentItemContainer;
            if (container == null)
            {
                return;
            }

            // The list is the inventory list assigned by LoadArticles.
            var controlData = (skuLookupBindingSource.DataSource as List<InventoryItemContainer>)
                .Find(p => p.ArticleId == container.ArticleId);

            if (controlData == null)
            {
                return;
            }

            // refill name and mu
            ecItemsView.SetRowCellValue(ecItemsView.FocusedRowHandle,
                 ecItemsView.Columns["ArticleDescription"], controlData.ArticleName);
            // Writes go through the view by field name so the grid updates the row's visible cells
            // along with the object.
            ecItemsView.SetRowCellValue(ecItemsView.FocusedRowHandle,
                 ecItemsView.Columns["ArticleMuName"], controlData.ArticleMmuName);
            ecItemsView.SetRowCellValue(ecItemsView.FocusedRowHandle,
                 ecItemsView.Columns["ArticleCode"], controlData.ArticleCode);
        }
        /// <summary>
        /// Runs on every grid cell edit while the value is still being typed, so e.Value holds the
        /// new text and the other cells still hold their old values. When the unit price column is
        /// visible and a quantity or price cell is edited, the price pair is kept consistent from the edited cell and the two stored
        /// cells. Example in unit-price mode: quantity 4 and unit price 2.50 give a total of 10.00.
        /// In total-price mode, a total of 10.00 over quantity 4 gives a unit price of 2.50.
        /// Modified signs are set on every edit, even when no price is recalculated.
        /// </summary>
        private void ecItemsView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // recalculate total line price          
            var unitPriceColumn = ecItemsView.Columns["UnitPrice"];
            // The unit price column is visible only for types with a price, so for other types no
            // price is recalculated. Only edits to quantity, unit price or total trigger a
            // recalculation.
            if (unitPriceColumn != null && unitPriceColumn.Visible
                && (e.Column == colQuantityDocument || e.Column == colUnitPrice || e.Column == colTotalNetPrice))
            {
                // current values
                decimal unitPrice = decimal.Zero;
                // All three start at zero; a cell that fails to parse, such as an empty one, stays
                // at zero because TryParse sets its output to zero on failure.
                decimal totalPrice = decimal.Zero;
                decimal quantityForPrice = decimal.Zero;

                var totalPriceColumn = ecItemsView.Columns["TotalNetPrice"];

                // quantity modified
                if (e.Column == colQuantityDocument)
                {
                    // Stored values are turned back to text and parsed with the current culture,
                    // the same way the typed text in e.Value is parsed.
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle,
                        ecItemsView.Columns["UnitPrice"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out unitPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle,
                        ecItemsView.Columns["TotalNetPrice"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out totalPrice);
                    // The quantity comes from the typed value, since the row still holds the old
                    // quantity.
                    decimal.TryParse(e.Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out quantityForPrice);
                }

                // unit price modified
                if (e.Column == colUnitPrice)
                {
                    // The unit price comes from the typed value; total and quantity come from the
                    // stored row.
                    decimal.TryParse(e.Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out unitPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle,
                        ecItemsView.Columns["TotalNetPrice"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out totalPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle,
                        ecItemsView.Columns["QuantityDocument"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out quantityForPrice);

                }

                // total price modified
                if (e.Column == colTotalNetPrice)
                {
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle,
                        ecItemsView.Columns["UnitPrice"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out unitPrice);
                    // The total comes from the typed value; unit price and quantity come from the
                    // stored row.
                    decimal.TryParse(e.Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out totalPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle,
                        ecItemsView.Columns["QuantityDocument"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out quantityForPrice);
                }

                // align according to mode flag
                if (btnLeadByUnitPrice.Down)
                {
                    // Unit-price mode always rewrites the total: 3 at 1.20 gives 3.60.
                    ecItemsView.SetRowCellValue(e.RowHandle, totalPriceColumn, unitPrice * quantityForPrice);
                }
                else
                {
                    // A zero or unparsable quantity cannot divide the total, so both prices are
                    // set to 0; a total of 10 with quantity 0 becomes unit 0 and total 0.
                    if (quantityForPrice == decimal.Zero)
                    {
                        // fix devide by zero
                        ecItemsView.SetRowCellValue(e.RowHandle, totalPriceColumn, 0);
                        ecItemsView.SetRowCellValue(e.RowHandle, unitPriceColumn, 0);
                    }
                    else
                    {
                        // The quotient is not rounded: a total of 10 over quantity 3 gives
                        // 3.3333333333333333333333333333.
                        ecItemsView.SetRowCellValue(e.RowHandle, unitPriceColumn, totalPrice / quantityForPrice);
                    }
                }
            }

            // update
            UpdateModifiedSigns(true);
        }
        /// <summary>
        /// Reapplies the editable and read-only columns for whichever mode button is down.
        /// </summary>
        private void btnLeadByUnitPrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UpdatePriceColumnReadOnly();
        }
        /// <summary>
        /// Same refresh as the unit-price button.
        /// </summary>
        private void btnLeadByTotalPrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UpdatePriceColumnReadOnly();
        }
        /// <summary>
        /// The form closes only after a successful save; the save has cleared the dirty flag, so
        /// FormClosing does not prompt again.
        /// </summary>
        private void BtnSaveAndExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveEditorContainer())
            {
                this.Close();
            }
        }
        /// <summary>
        /// A right-click anywhere on the grid shows the same row menu; its delete acts on the
        /// binding source's current line.
        /// </summary>
        private void ecItemsView_MouseUp(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Right)
            {
                Process1Popup.ShowPopup(Cursor.Position);
            }
        }

        /// <summary>
        /// Disposes the components container that holds the binding sources, the timer and the
        /// popup menu, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and wires the controls. Header, price and custom-field editors bind to
        /// ecBindingSource fields and report edits through Universal_Modified. The grid binds to
        /// ecItemsBindingSource, and the binding sources start with only an item type until data is
        /// loaded. The unit-price mode button starts down, and two unbound columns turn HasLot and
        /// HasExpieryDate into 1 or 0 to drive icon rules on the lot and expiry columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingDocumentEditor0301));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet2 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet2 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.BtnDeleteOrderItem = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSaveAndExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnLeadByUnitPrice = new DevExpress.XtraBars.BarButtonItem();
            this.btnLeadByTotalPrice = new DevExpress.XtraBars.BarButtonItem();
            this.statTtitle = new DevExpress.XtraBars.BarStaticItem();
            this.MainPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.MainPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.priceParametersGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.transferWarehouseIdEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ecBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.warehouseToLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.documentNumberEdit = new DevExpress.XtraEditors.TextEdit();
            this.documentTypeCodeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.typesLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDocumentTypeCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDocumentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDocumentDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ecItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.ecItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ecItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SkuLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.skuLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityInStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityReserved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityFree = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.netAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.vatAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.totalAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.currencyCodeEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.currensiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.colHasLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLotAsInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDateAsInt = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transferWarehouseIdEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseToLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkuLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skuLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process1Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vatPercentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currensiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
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
            this.BtnSaveAndExit,
            this.btnLeadByUnitPrice,
            this.btnLeadByTotalPrice,
            this.statTtitle});
            resources.ApplyResources(this.ribbon, "ribbon");
            this.ribbon.MaxItemId = 8;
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
            // BtnSaveAndExit
            // 
            resources.ApplyResources(this.BtnSaveAndExit, "BtnSaveAndExit");
            this.BtnSaveAndExit.Id = 4;
            this.BtnSaveAndExit.LargeGlyph = Images.Save52;
            this.BtnSaveAndExit.Name = "BtnSaveAndExit";
            this.BtnSaveAndExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSaveAndExit_ItemClick);
            // 
            // btnLeadByUnitPrice
            // 
            this.btnLeadByUnitPrice.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnLeadByUnitPrice, "btnLeadByUnitPrice");
            this.btnLeadByUnitPrice.Down = true;
            this.btnLeadByUnitPrice.GroupIndex = 1;
            this.btnLeadByUnitPrice.Id = 5;
            this.btnLeadByUnitPrice.LargeGlyph = Images.Checked;
            this.btnLeadByUnitPrice.Name = "btnLeadByUnitPrice";
            this.btnLeadByUnitPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLeadByUnitPrice_ItemClick);
            // 
            // btnLeadByTotalPrice
            // 
            this.btnLeadByTotalPrice.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnLeadByTotalPrice, "btnLeadByTotalPrice");
            this.btnLeadByTotalPrice.GroupIndex = 1;
            this.btnLeadByTotalPrice.Id = 6;
            this.btnLeadByTotalPrice.LargeGlyph = Images.Checked;
            this.btnLeadByTotalPrice.Name = "btnLeadByTotalPrice";
            this.btnLeadByTotalPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLeadByTotalPrice_ItemClick);
            // 
            // statTtitle
            // 
            resources.ApplyResources(this.statTtitle, "statTtitle");
            this.statTtitle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.statTtitle.Id = 7;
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
            this.dataLayoutControl1.Controls.Add(this.transferWarehouseIdEdit);
            this.dataLayoutControl1.Controls.Add(this.documentDateEdit);
            this.dataLayoutControl1.Controls.Add(this.documentNumberEdit);
            this.dataLayoutControl1.Controls.Add(this.documentTypeCodeEdit);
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
            // transferWarehouseIdEdit
            // 
            this.transferWarehouseIdEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "TransferWarehouseId", true));
            resources.ApplyResources(this.transferWarehouseIdEdit, "transferWarehouseIdEdit");
            this.transferWarehouseIdEdit.MenuManager = this.ribbon;
            this.transferWarehouseIdEdit.Name = "transferWarehouseIdEdit";
            this.transferWarehouseIdEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("transferWarehouseIdEdit.Properties.Buttons"))))});
            this.transferWarehouseIdEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("transferWarehouseIdEdit.Properties.Columns"), resources.GetString("transferWarehouseIdEdit.Properties.Columns1"), ((int)(resources.GetObject("transferWarehouseIdEdit.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("transferWarehouseIdEdit.Properties.Columns3"))), resources.GetString("transferWarehouseIdEdit.Properties.Columns4"), ((bool)(resources.GetObject("transferWarehouseIdEdit.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("transferWarehouseIdEdit.Properties.Columns6"))))});
            this.transferWarehouseIdEdit.Properties.DataSource = this.warehouseToLookupBindingSource;
            this.transferWarehouseIdEdit.Properties.DisplayMember = "Name";
            this.transferWarehouseIdEdit.Properties.NullText = resources.GetString("transferWarehouseIdEdit.Properties.NullText");
            this.transferWarehouseIdEdit.Properties.ShowHeader = false;
            this.transferWarehouseIdEdit.Properties.ValueMember = "WarehouseId";
            this.transferWarehouseIdEdit.StyleController = this.dataLayoutControl1;
            this.transferWarehouseIdEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // ecBindingSource
            // 
            this.ecBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentContainer);
            // 
            // warehouseToLookupBindingSource
            // 
            this.warehouseToLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WarehouseContainer);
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
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1384, 147);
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
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1364, 127);
            // 
            // ItemForDocumentTypeCode
            // 
            this.ItemForDocumentTypeCode.Control = this.documentTypeCodeEdit;
            resources.ApplyResources(this.ItemForDocumentTypeCode, "ItemForDocumentTypeCode");
            this.ItemForDocumentTypeCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForDocumentTypeCode.Name = "ItemForDocumentTypeCode";
            this.ItemForDocumentTypeCode.Size = new System.Drawing.Size(340, 24);
            this.ItemForDocumentTypeCode.TextSize = new System.Drawing.Size(53, 13);
            // 
            // ItemForDocumentNumber
            // 
            this.ItemForDocumentNumber.Control = this.documentNumberEdit;
            resources.ApplyResources(this.ItemForDocumentNumber, "ItemForDocumentNumber");
            this.ItemForDocumentNumber.Location = new System.Drawing.Point(340, 0);
            this.ItemForDocumentNumber.Name = "ItemForDocumentNumber";
            this.ItemForDocumentNumber.Size = new System.Drawing.Size(341, 24);
            this.ItemForDocumentNumber.TextSize = new System.Drawing.Size(53, 13);
            // 
            // ItemForDocumentDate
            // 
            this.ItemForDocumentDate.Control = this.documentDateEdit;
            resources.ApplyResources(this.ItemForDocumentDate, "ItemForDocumentDate");
            this.ItemForDocumentDate.Location = new System.Drawing.Point(681, 0);
            this.ItemForDocumentDate.Name = "ItemForDocumentDate";
            this.ItemForDocumentDate.Size = new System.Drawing.Size(683, 24);
            this.ItemForDocumentDate.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.transferWarehouseIdEdit;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1364, 103);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(53, 13);
            // 
            // ecItemsGrid
            // 
            this.ecItemsGrid.DataSource = this.ecItemsBindingSource;
            resources.ApplyResources(this.ecItemsGrid, "ecItemsGrid");
            this.ecItemsGrid.MainView = this.ecItemsView;
            this.ecItemsGrid.MenuManager = this.ribbon;
            this.ecItemsGrid.Name = "ecItemsGrid";
            this.ecItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ProcessEdit,
            this.SkuLookupEdit});
            this.ecItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ecItemsView});
            // 
            // ecItemsBindingSource
            // 
            this.ecItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentItemContainer);
            this.ecItemsBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.ecItemsBindingSource_AddingNew);
            // 
            // ecItemsView
            // 
            this.ecItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLineNumber,
            this.colArticleId,
            this.colArticleDescription,
            this.colQuantityDocument,
            this.colArticleMuName,
            this.colProcess,
            this.colArticleCode,
            this.colLot,
            this.colExpireDate,
            this.colUnitPrice,
            this.colTotalNetPrice,
            this.colSerialNumber,
            this.colHasLot,
            this.colHasExpieryDate,
            this.colHasLotAsInt,
            this.colHasExpieryDateAsInt});
            gridFormatRule1.Column = this.colHasLotAsInt;
            gridFormatRule1.ColumnApplyTo = this.colLot;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Directional";
            formatConditionIconSetIcon1.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Name = "Arrows3Colored";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            gridFormatRule2.Column = this.colHasExpieryDateAsInt;
            gridFormatRule2.ColumnApplyTo = this.colExpireDate;
            gridFormatRule2.Name = "Format1";
            formatConditionIconSet2.CategoryName = "Directional";
            formatConditionIconSetIcon2.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet2.Name = "Arrows3Colored";
            formatConditionIconSet2.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet2.IconSet = formatConditionIconSet2;
            gridFormatRule2.Rule = formatConditionRuleIconSet2;
            this.ecItemsView.FormatRules.Add(gridFormatRule1);
            this.ecItemsView.FormatRules.Add(gridFormatRule2);
            this.ecItemsView.GridControl = this.ecItemsGrid;
            this.ecItemsView.Name = "ecItemsView";
            this.ecItemsView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.ecItemsView.OptionsView.ShowGroupPanel = false;
            this.ecItemsView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.ecItemsView_CellValueChanging);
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
            // 
            // colArticleId
            // 
            resources.ApplyResources(this.colArticleId, "colArticleId");
            this.colArticleId.ColumnEdit = this.SkuLookupEdit;
            this.colArticleId.FieldName = "ArticleId";
            this.colArticleId.Name = "colArticleId";
            this.colArticleId.OptionsColumn.FixedWidth = true;
            // 
            // SkuLookupEdit
            // 
            resources.ApplyResources(this.SkuLookupEdit, "SkuLookupEdit");
            this.SkuLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SkuLookupEdit.Buttons"))))});
            this.SkuLookupEdit.DataSource = this.skuLookupBindingSource;
            this.SkuLookupEdit.DisplayMember = "ArticleCode";
            this.SkuLookupEdit.Name = "SkuLookupEdit";
            this.SkuLookupEdit.PopupFormSize = new System.Drawing.Size(800, 0);
            this.SkuLookupEdit.ValueMember = "ArticleId";
            this.SkuLookupEdit.View = this.repositoryItemSearchLookUpEdit1View;
            this.SkuLookupEdit.EditValueChanged += new System.EventHandler(this.SkuLookupEdit_EditValueChanged);
            // 
            // skuLookupBindingSource
            // 
            this.skuLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.InventoryItemContainer);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode1,
            this.colArticleName,
            this.colQuantityInStock,
            this.colQuantityReserved,
            this.colQuantityFree});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowDetailButtons = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colArticleCode1
            // 
            resources.ApplyResources(this.colArticleCode1, "colArticleCode1");
            this.colArticleCode1.FieldName = "ArticleCode";
            this.colArticleCode1.Name = "colArticleCode1";
            this.colArticleCode1.OptionsColumn.FixedWidth = true;
            // 
            // colArticleName
            // 
            resources.ApplyResources(this.colArticleName, "colArticleName");
            this.colArticleName.FieldName = "ArticleName";
            this.colArticleName.Name = "colArticleName";
            // 
            // colQuantityInStock
            // 
            resources.ApplyResources(this.colQuantityInStock, "colQuantityInStock");
            this.colQuantityInStock.FieldName = "QuantityInStock";
            this.colQuantityInStock.Name = "colQuantityInStock";
            this.colQuantityInStock.OptionsColumn.FixedWidth = true;
            // 
            // colQuantityReserved
            // 
            resources.ApplyResources(this.colQuantityReserved, "colQuantityReserved");
            this.colQuantityReserved.FieldName = "QuantityReserved";
            this.colQuantityReserved.Name = "colQuantityReserved";
            this.colQuantityReserved.OptionsColumn.FixedWidth = true;
            // 
            // colQuantityFree
            // 
            resources.ApplyResources(this.colQuantityFree, "colQuantityFree");
            this.colQuantityFree.FieldName = "QuantityFree";
            this.colQuantityFree.Name = "colQuantityFree";
            this.colQuantityFree.OptionsColumn.FixedWidth = true;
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
            this.colQuantityDocument.OptionsColumn.FixedWidth = true;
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
            this.colProcess.OptionsColumn.FixedWidth = true;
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
            this.colLot.OptionsColumn.FixedWidth = true;
            // 
            // colExpireDate
            // 
            resources.ApplyResources(this.colExpireDate, "colExpireDate");
            this.colExpireDate.FieldName = "ExpireDate";
            this.colExpireDate.Name = "colExpireDate";
            this.colExpireDate.OptionsColumn.FixedWidth = true;
            // 
            // colUnitPrice
            // 
            resources.ApplyResources(this.colUnitPrice, "colUnitPrice");
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.OptionsColumn.FixedWidth = true;
            // 
            // colTotalNetPrice
            // 
            resources.ApplyResources(this.colTotalNetPrice, "colTotalNetPrice");
            this.colTotalNetPrice.FieldName = "TotalNetPrice";
            this.colTotalNetPrice.Name = "colTotalNetPrice";
            this.colTotalNetPrice.OptionsColumn.FixedWidth = true;
            // 
            // colSerialNumber
            // 
            resources.ApplyResources(this.colSerialNumber, "colSerialNumber");
            this.colSerialNumber.FieldName = "SerialNumber";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.OptionsColumn.FixedWidth = true;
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
            this.layoutControl2.Controls.Add(this.netAmountEdit);
            this.layoutControl2.Controls.Add(this.vatAmountEdit);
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
            this.layoutControlItem1,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.emptySpaceItem1});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1384, 147);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.totalAmountEdit;
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(257, 79);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.currencyCodeEdit;
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Location = new System.Drawing.Point(257, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(272, 24);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.vatAmountEdit;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.netAmountEdit;
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.vatPercentEdit;
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.Location = new System.Drawing.Point(257, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(272, 103);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(55, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(529, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(835, 127);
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
            this.layoutControlGroup6.Size = new System.Drawing.Size(1384, 147);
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
            this.usr5Layout.Size = new System.Drawing.Size(1364, 31);
            this.usr5Layout.TextSize = new System.Drawing.Size(111, 13);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.ecItemsGrid);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // colHasLot
            // 
            this.colHasLot.FieldName = "HasLot";
            this.colHasLot.Name = "colHasLot";
            // 
            // colHasExpieryDate
            // 
            this.colHasExpieryDate.FieldName = "HasExpieryDate";
            this.colHasExpieryDate.Name = "colHasExpieryDate";
            // 
            // colHasLotAsInt
            // 
            this.colHasLotAsInt.FieldName = "colHasLotAsInt";
            this.colHasLotAsInt.Name = "colHasLotAsInt";
            this.colHasLotAsInt.UnboundExpression = "Iif([HasLot], 1, 0)";
            this.colHasLotAsInt.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colHasExpieryDateAsInt
            // 
            resources.ApplyResources(this.colHasExpieryDateAsInt, "colHasExpieryDateAsInt");
            this.colHasExpieryDateAsInt.FieldName = "colHasExpieryDateAsInt";
            this.colHasExpieryDateAsInt.Name = "colHasExpieryDateAsInt";
            this.colHasExpieryDateAsInt.UnboundExpression = "Iif([HasExpieryDate], 1, 0)";
            this.colHasExpieryDateAsInt.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // PickingDocumentEditor0301
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "PickingDocumentEditor0301";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PickingDocumentEditor_FormClosing);
            this.Load += new System.EventHandler(this.PickingDocumentEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.transferWarehouseIdEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseToLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkuLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skuLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process1Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vatPercentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currensiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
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

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage MainPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MainPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        /// <summary>
        /// Besides saving, its Enabled state is the dirty flag read by FormClosing.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem BtnSave;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        /// <summary>
        /// Header binding source; it holds editorContainer once the startup tick or a reload
        /// assigns it.
        /// </summary>
        private System.Windows.Forms.BindingSource ecBindingSource;
        private DevExpress.XtraEditors.DateEdit documentDateEdit;
        private DevExpress.XtraEditors.TextEdit documentNumberEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentTypeCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentDate;
        private DevExpress.XtraGrid.GridControl ecItemsGrid;
        /// <summary>
        /// Grid binding source over editorContainer.Items; its AddingNew handler sets the starting
        /// value of new lines.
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
        /// Holds the filtered list of transfer document types; UpdateControls looks up the selected
        /// type's flags in it.
        /// </summary>
        private System.Windows.Forms.BindingSource typesLookupBindingSource;
        /// <summary>
        /// Starts from Load and fires once, so the service calls run after the form has appeared.
        /// </summary>
        private System.Windows.Forms.Timer StartupTimer;
        /// <summary>
        /// Row menu holding the delete command, opened by the hyperlink click and by a right-click
        /// on the grid.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu Process1Popup;
        private DevExpress.XtraBars.BarButtonItem BtnExit;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit SkuLookupEdit;
        /// <summary>
        /// Holds the positive-stock article list used by the grid lookup and by
        /// SkuLookupEdit_EditValueChanged.
        /// </summary>
        private System.Windows.Forms.BindingSource skuLookupBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleId;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityInStock;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReserved;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityFree;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        /// <summary>
        /// Price totals tab, shown only when the document type has a price.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SpinEdit totalAmountEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Custom-field tab, shown only when at least one Usr field is enabled in the warehouse
        /// config.
        /// </summary>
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
        private DevExpress.XtraBars.BarButtonItem BtnSaveAndExit;
        private DevExpress.XtraEditors.TextEdit vatPercentEdit;
        private DevExpress.XtraEditors.SpinEdit netAmountEdit;
        private DevExpress.XtraEditors.SpinEdit vatAmountEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalNetPrice;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup priceParametersGroup;
        /// <summary>
        /// Down means unit-price mode: the total is recalculated from unit price times quantity.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnLeadByUnitPrice;
        private DevExpress.XtraBars.BarButtonItem btnLeadByTotalPrice;
        private DevExpress.XtraBars.BarStaticItem statTtitle;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNumber;
        private DevExpress.XtraEditors.LookUpEdit transferWarehouseIdEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Target-warehouse list, with the current warehouse removed.
        /// </summary>
        private System.Windows.Forms.BindingSource warehouseToLookupBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLot;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDate;
        /// <summary>
        /// Unbound column that evaluates HasLot as 1 or 0 so an icon rule can mark the lot cell.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colHasLotAsInt;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDateAsInt;
    }
}
