/*
 * A ribbon form that creates a new transfer picking order or edits an existing one, using a remote
 * order service for every read and write. A constructor either builds a fresh order object or
 * stores the one it is given, and leaves the controls disabled. The Load handler starts a one-shot
 * timer, and its tick does the slow part: it refreshes the warehouse configuration, fills the
 * article, document-type, destination-warehouse and currency lookups, enables the controls, and
 * binds the order to the header editors and item grid. The order lives in editorContainer and is
 * replaced by the service's copy after each load and save. The enabled state of the Save button
 * serves as the unsaved-changes flag that the closing prompt reads.
 */
namespace dordania.Editors
{
    using DevExpress.Utils;
    using DevExpress.Utils.Controls;
    using DevExpress.Utils.Drawing;
    using DevExpress.Utils.Menu;
    using DevExpress.Utils.Win;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking2010.Views;
    using DevExpress.XtraBars.Helpers;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.ButtonPanel;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Menu;
    using DevExpress.XtraGrid.Registrator;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Card;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.Drawing;
    using DevExpress.XtraGrid.Views.Grid.Handler;
    using DevExpress.XtraSpreadsheet;
    using DevExpress.XtraSpreadsheet.Commands;
    using System;
    using enolasoapclient;
    using AldedorSvc = enolasoapclient.AldedorSvc;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using welnerio;
    using welnerio.Utils;

    public partial class PickingOrderEditor02 : RibbonForm
    {
        /// <summary>
        /// Supplies the session key and the logger used by every service call below.
        /// </summary>
        IMainForm mainForm;
        /// <summary>
        /// Its Key goes into every request and selects the matching role template in
        /// RefillWarehouseConfig.
        /// </summary>
        AldedorSvc.RoleContainer role;
        /// <summary>
        /// Warehouse settings read by UpdateControls (lot, expiry, serial and user-field switches);
        /// replaced by RefillWarehouseConfig once the form has loaded.
        /// </summary>
        AldedorSvc.WmsWarehouseConfig config;
        /// <summary>
        /// Supplies the source warehouse id and warehouse group id for the lookups; that warehouse
        /// is dropped from the destination list.
        /// </summary>
        AldedorSvc.WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// The order being edited and the object behind ecBindingSource. A PickingOrderId of 0 is
        /// treated as an order that has not been saved yet.
        /// </summary>
        AldedorSvc.PickingOrderContainer editorContainer;

        /// <summary>
        /// Only builds the controls. None of the fields that the other constructors assign are set
        /// here.
        /// </summary>
        public PickingOrderEditor02()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor for a new order. It fills a new container with defaults taken from the role
        /// configuration.
        /// </summary>
        public PickingOrderEditor02(IMainForm MainForm, AldedorSvc.RoleContainer Role, AldedorSvc.WmsWarehouseConfig Config, AldedorSvc.WmsWarehouseRoleConfig RoleConfig)
        {
            InitializeComponent();
            // Must come after InitializeComponent, because it changes controls created there.
            InitializeComponentCustom();
            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
            this.roleConfig = RoleConfig;
            // The real title is written later by UpdateModifiedSigns.
            this.Text = "";

            // Falls back to 800x600 when the screen is below 1400 wide or 700 high in either
            // dimension. For example, a 1366x768 screen fails the width test and gets the smaller
            // size.
            if ((Screen.FromControl(this).Bounds.Height < 700) || (Screen.FromControl(this).Bounds.Width < 1400))
                this.Size = new Size(800, 600);

            // Stays disabled until StartupTimer_Tick has loaded the lookups and bound the order.
            this.ControlsEnabled(false);

            // The tick handler treats PickingOrderId 0 as new, so it binds this object directly
            // instead of asking the service to load it.
            this.editorContainer = new AldedorSvc.PickingOrderContainer();
            this.editorContainer.DocumentDate = DateTime.Now;
            this.editorContainer.CustomerName = RoleConfig.WarehouseGroupName;
            this.editorContainer.WarehouseId = RoleConfig.WarehouseId;
            // An empty list gives the item grid and the line-numbering loop in SaveEditorContainer
            // a list to work on.
            this.editorContainer.Items = new List<AldedorSvc.PickingOrderItemContainer>();
        }

        /// <summary>
        /// Constructor for an existing order. If Order has a PickingOrderId above 0, the tick
        /// handler sends it back to the service with LoadPickingOrder and replaces it with the
        /// returned copy.
        /// </summary>
        public PickingOrderEditor02(IMainForm MainForm, AldedorSvc.RoleContainer Role, AldedorSvc.WmsWarehouseConfig Config, AldedorSvc.WmsWarehouseRoleConfig RoleConfig, AldedorSvc.PickingOrderContainer Order)
        {
            InitializeComponent();
            InitializeComponentCustom();
            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
            this.roleConfig = RoleConfig;
            this.Text = "";

            if ((Screen.FromControl(this).Bounds.Height < 700) || (Screen.FromControl(this).Bounds.Width < 1400))
                this.Size = new Size(800, 600);

            this.ControlsEnabled(false);

            this.editorContainer = Order;
        }

        /// <summary>
        /// Re-reads the warehouse configuration by the current warehouse id. If the service returns
        /// nothing, both configs keep their constructor values.
        /// </summary>
        private void RefillWarehouseConfig()
        {
            var warehouseController = new Controllers.WarehouseController(mainForm, role);
            var configContainer = warehouseController.GetWarehouseConfig(this.config.WarehouseId);
            if (configContainer != null)
            {
                this.config = configContainer.Config;
                // The role config is replaced only when a template whose RoleKey equals this
                // role's key exists. If several match, the first one wins.
                var rConfig = configContainer.RoleTemplates.Where(w => w.Config.RoleKey == this.role.Key).Select(s => s.Config).FirstOrDefault();
                if (rConfig != null)
                    this.roleConfig = rConfig;
            }
        }

        /// <summary>
        /// Hides the price tab, the price, lot and expiry columns and the price ribbon group.
        /// UpdateControls shows them again when the selected document type calls for them.
        /// </summary>
        private void InitializeComponentCustom()
        {
            this.xtraTabPage2.PageVisible = false;
            this.colUnitPrice.Visible = false;
            this.colTotalNetPrice.Visible = false;
            this.colLot.Visible = false;
            this.colExpireDate.Visible = false;
            this.priceParametersGroup.Visible = false;
        }

        /// <summary>
        /// Save and Save &amp; Exit enabled means unsaved changes, and
        /// PickingOrderEditor_FormClosing relies on that. The window title gets "*" and the status
        /// bar gets a marker text when Modified is true. A new order (id 0) shows a creation title;
        /// an existing one shows its number and short date.
        /// </summary>
        private void UpdateModifiedSigns(bool Modified)
        {
            BtnSave.Enabled = Modified;
            BtnSaveAndExit.Enabled = Modified;
            this.Text = string.Format("{0} {1}", editorContainer.PickingOrderId == 0 ? "Създаване на поръчка за трансфер" : string.Format("Редактиране на поръчка за трансфер {0} от дата {1}", editorContainer.DocumentNumber, editorContainer.DocumentDate.ToShortDateString()), (Modified ? "*" : ""));
            statTtitle.Caption = string.Format("{0} {1}", editorContainer.PickingOrderId == 0 ? "Създаване на поръчка за трансфер" : string.Format("Редактиране на поръчка за трансфер {0} от дата {1}", editorContainer.DocumentNumber, editorContainer.DocumentDate.ToShortDateString()), (Modified ? " <променен> " : ""));
        }

        /// <summary>
        /// Application.DoEvents lets the form repaint the changed enabled state before the blocking
        /// service calls in the tick handler. Because this also sets the save buttons, they have to
        /// be reset afterwards.
        /// </summary>
        private void ControlsEnabled(bool Enabled)
        {
            this.documentTypeCodeEdit.Enabled = Enabled;
            this.documentNumberEdit.Enabled = Enabled;
            this.transferWarehouseEdit.Enabled = Enabled;
            this.ecItemsGrid.Enabled = Enabled;
            this.xtraTabControl1.Enabled = Enabled;
            BtnSave.Enabled = Enabled;
            BtnSaveAndExit.Enabled = Enabled;
            BtnExit.Enabled = Enabled;
            this.btnLeadByUnitPrice.Enabled = Enabled;
            this.btnLeadByTotalPrice.Enabled = Enabled;
            Application.DoEvents();
        }

        /// <summary>
        /// Adapts the form to the selected document type and the warehouse configuration. Only
        /// documentTypeCodeEdit_EditValueChanged calls it, and that handler's catch logs anything
        /// thrown here.
        /// </summary>
        private void UpdateControls()
        {
            if (this.documentTypeCodeEdit.EditValue != null)
            {
                // The cast works once LoadTypesLookup has assigned its List. Until then the data
                // source is still the Type object set in the designer, and the cast yields null.
                var types = this.typesLookupBindingSource.DataSource as List<AldedorSvc.PickingOrderDocumentTypeByWarehouseContainer>;
                string currentDocumentTypeCode = this.documentTypeCodeEdit.EditValue.ToString();
                var currentDocumentType = types.Find(f => f.DocumentTypeCode == currentDocumentTypeCode);
                if (currentDocumentType != null)
                {
                    // Price-bearing types show the price group, the amounts tab and both price
                    // columns, then apply the current lead mode through UpdatePriceColumnReadOnly.
                    if (currentDocumentType.ParentType.MustHavePrice)
                    {
                        this.priceParametersGroup.Visible = true;
                        this.xtraTabPage2.PageVisible = true;
                        this.colUnitPrice.Visible = true;
                        this.colTotalNetPrice.Visible = true;
                        UpdatePriceColumnReadOnly();
                    }
                    else
                    {
                        this.priceParametersGroup.Visible = false;
                        this.xtraTabPage2.PageVisible = false;
                        this.colUnitPrice.Visible = false;
                        this.colTotalNetPrice.Visible = false;
                    }

                    // Auto-numbered types disable manual entry of the document number.
                    this.documentNumberEdit.Enabled = !currentDocumentType.MustAutoNumber;
                    // Lot and expiry columns need both the warehouse switch and the
                    // LotsWithPositiveQuantity reservation policy. If either is missing, the
                    // column is hidden.
                    this.colLot.Visible = config.WorksWithLot && currentDocumentType.ReservationPolicyLot == AldedorSvc.WmsPickingDocumentReservationPolicyLotTypes.LotsWithPositiveQuantity ? true : false;
                    this.colExpireDate.Visible= config.WorksWithExpieryDates && currentDocumentType.ReservationPolicyLot == AldedorSvc.WmsPickingDocumentReservationPolicyLotTypes.LotsWithPositiveQuantity ? true : false;
                    this.colSerialNumber.Visible = this.config.WorksWithSerials;
                }
            }

            int ColVisibleIndex = 0;
            this.colLineNumber.VisibleIndex = ColVisibleIndex++;
            this.colArticleId.VisibleIndex = ColVisibleIndex++;
            this.colQuantityDocument.VisibleIndex = ColVisibleIndex++;
            this.colArticleMuName.VisibleIndex = ColVisibleIndex++;

            if (this.colUnitPrice.Visible)
                this.colUnitPrice.VisibleIndex = ColVisibleIndex++;
            if (this.colTotalNetPrice.Visible)
                this.colTotalNetPrice.VisibleIndex = ColVisibleIndex++;

            if (this.colLot.Visible)
                this.colLot.VisibleIndex = ColVisibleIndex++;

            if (this.colExpireDate.Visible)
                this.colExpireDate.VisibleIndex = ColVisibleIndex++;

            if (this.colSerialNumber.Visible)
                this.colSerialNumber.VisibleIndex = ColVisibleIndex++;
       
            this.colArticleDescription.VisibleIndex = ColVisibleIndex++;
            this.colProcess.VisibleIndex = ColVisibleIndex++;

            // All five user fields are first blanked and hidden, so a field switched off in the
            // configuration does not keep an earlier title.
            this.usr1Layout.Text = "";
            this.usr2Layout.Text = "";
            this.usr3Layout.Text = "";
            this.usr4Layout.Text = "";
            this.usr5Layout.Text = "";

            this.usr1Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.usr2Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.usr3Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.usr4Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.usr5Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Counts the enabled fields. For example, Usr2 and Usr4 enabled give 2, and the third
            // tab is shown; 0 hides it.
            int usrCounter = 0;
            if (config.Usr1OnPickingUse)
            {
                this.usr1Layout.Text = config.Usr1OnPickingTitle;
                this.usr1Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                usrCounter++;
            }
            if (config.Usr2OnPickingUse)
            {
                this.usr2Layout.Text = config.Usr2OnPickingTitle;
                this.usr2Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                usrCounter++;
            }
            if (config.Usr3OnPickingUse)
            {
                this.usr3Layout.Text = config.Usr3OnPickingTitle;
                this.usr3Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                usrCounter++;
            }
            if (config.Usr4OnPickingUse)
            {
                this.usr4Layout.Text = config.Usr4OnPickingTitle;
                this.usr4Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                usrCounter++;
            }
            if (config.Usr5OnPickingUse)
            {
                this.usr5Layout.Text = config.Usr5OnPickingTitle;
                this.usr5Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                usrCounter++;
            }

            this.xtraTabPage3.PageVisible = usrCounter > 0;
        }

        /// <summary>
        /// Runs two service calls one after the other. Any early return in the first one also skips
        /// the countries call.
        /// </summary>
        private void LoadTypesLookup()
        {
            try
            {
                using (AldedorSvc.IenolasvcClient client = new AldedorSvc.IenolasvcClient())
                {
                    var response = client.WMS_DocumentTypeControl(new AldedorSvc.WMS_DocumentTypeControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AldedorSvc.WMSDocumentTypeControlCommandTypes.GetPickingDocumentTypes,
                        WarehouseId = this.roleConfig.WarehouseId
                    });
                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }
                    // A positive result from LogAldedorResponse is taken to mean errors were
                    // reported, and loading stops.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете поръчки за експедиция", response.Log, true) > 0)
                        return;
                    if (response.PoTypesByWarehouse == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }

                    // Keeps only types that are enabled, shown in the editor, and whose parent
                    // type has the Transferring purpose.
                    var poTypesByWarehouse = response.PoTypesByWarehouse.Where(w => w.ShowInEditor && w.IsEnabled && w.ParentType.DocumentPurpose == AldedorSvc.WmsDocumentPurposeTypes.Transferring).ToList();
                    this.typesLookupBindingSource.DataSource = poTypesByWarehouse;

                    // A new order gets the first allowed type as its default. At this point the
                    // binding source is not yet attached to editorContainer (the tick handler
                    // attaches it later), so the code is stored on the object and appears once it
                    // is bound.
                    if (this.editorContainer.PickingOrderId == 0 && poTypesByWarehouse.Count > 0)
                    {
                        this.editorContainer.DocumentTypeCode = poTypesByWarehouse[0].DocumentTypeCode;
                        this.ecBindingSource.ResetBindings(false);
                    }
                }

                using (AldedorSvc.IenolasvcClient client = new AldedorSvc.IenolasvcClient())
                {
                    var response = client.COM_GetCountriesForLookup(new AldedorSvc.COM_GetCountriesForLookupRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = role.Key
                    });
                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (3)"));
                        return;
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете поръчки за експедиция", response.Log, true) > 0)
                        return;
                    if (response.Items == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (4)"));
                        return;
                    }
                    // The countries list is stored only in its own binding source.
                    this.countriesLookupBindingSource.DataSource = response.Items;
                }

            }
            catch (Exception E)
            {
                // An exception here logs and closes the form. The tick handler still runs its
                // remaining steps afterwards.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", E.Message), E);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// Fills the destination lookup with the warehouses of the role's warehouse group.
        /// </summary>
        private void LoadWarehouseToLookup()
        {
            try
            {
                using (AldedorSvc.IenolasvcClient client = new AldedorSvc.IenolasvcClient())
                {
                    var response = client.WMS_WarehouseControl(new AldedorSvc.WMS_WarehouseControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AldedorSvc.WarehouseControlCommandTypes.GetGroupWarehouseItems,
                        WarehouseGroupId = roleConfig.WarehouseGroupId
                    });

                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете поръчки за експедиция", response.Log, true) > 0)
                        return;
                    if (response.WarehouseItems == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return;
                    }

                    // Removes the source warehouse so an order cannot transfer to itself.
                    // RemoveAll drops every entry with that id.
                    response.WarehouseItems.RemoveAll(p => p.WarehouseId == this.roleConfig.WarehouseId);

                    this.warehouseToLookupBindingSource.DataSource = response.WarehouseItems;
                }

            }
            catch (Exception E)
            {
                // Unlike the other loaders, a failure here only logs, and the form stays open with
                // an empty destination list.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", E.Message), E);
            }
        }

        /// <summary>
        /// Loads the article list that feeds both SKU lookup editors and
        /// SkuLookupEdit_EditValueChanged. The check box picks between all articles and those with
        /// positive stock.
        /// </summary>
        private void LoadArticles()
        {
            try
            {
                var lt = AldedorSvc.InventoryListTypes.All;
                // The designer sets the check box to true, so the first load asks for positive
                // inventory only.
                if ((bool)positiveInventoryEdit.EditValue == true)
                {
                    lt = AldedorSvc.InventoryListTypes.WithPositiveInventory;
                }

                using (AldedorSvc.IenolasvcClient client = new AldedorSvc.IenolasvcClient())
                {
                    var response = client.WMS_InventoryControl(new AldedorSvc.WMS_InventoryControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AldedorSvc.WMS_InventoryControlCommandTypes.GetInventoryList,
                        WarehouseId = this.roleConfig.WarehouseId,
                        ListType = lt
                    });

                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на артикулите", response.Log, true) > 0)
                        return;
                    if (response.InventoryItems == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return;
                    }

                    this.skuLookupBindingSource.DataSource = response.InventoryItems;
                }

            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", E.Message), E);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// Loads the currency list, ordered by the CurrencyOrderByIsSystem list type, for the
        /// currency lookup on the amounts tab; that lookup stores the A3Code.
        /// </summary>
        private void LoadCurrencyList()
        {
            using (AldedorSvc.IenolasvcClient client = new AldedorSvc.IenolasvcClient())
            {
                var response = client.COM_GetCurrencyList(new AldedorSvc.COM_GetCurrencyListRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    ListType = AldedorSvc.CurrencyListType.CurrencyOrderByIsSystem
                });
                if (response == null)
                {
                    this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    return;
                }
                if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", response.Log, true) > 0)
                    return;
                if (response.Items == null)
                {
                    this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    return;
                }

                this.currensiesBindingSource.DataSource = response.Items;
            }
        }

        /// <summary>
        /// Sends the current container with LoadPickingOrder and swaps in the server copy. Null
        /// responses and logged errors close the form; an exception is only logged.
        /// </summary>
        private void LoadEditorContainer()
        {
            try
            {
                using (AldedorSvc.IenolasvcClient client = new AldedorSvc.IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl(new AldedorSvc.WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.WmsDocumentControlCommandTypes.LoadPickingOrder,
                        PickingOrderContainer = this.editorContainer
                    });

                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        this.Close();
                        return;
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", response.Log, true) > 0)
                    {
                        this.Close();
                        return;
                    }
                    if (response.PickingOrderContainer == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        this.Close();
                        return;
                    }

                    this.editorContainer = response.PickingOrderContainer;
                    // Both binding sources are pointed at the new object and reset, because the
                    // old container object is no longer the one being edited.
                    this.ecBindingSource.DataSource = this.editorContainer;
                    this.ecBindingSource.ResetBindings(false);
                    this.ecItemsBindingSource.DataSource = this.editorContainer.Items;
                    this.ecItemsBindingSource.ResetBindings(false);
                    // Auto-numbered orders get a read-only number field, in addition to the
                    // Enabled switch in UpdateControls.
                    this.documentNumberEdit.Properties.ReadOnly = editorContainer.MustAutoNumber;
                    // Called after the rebinding, because pushing DocumentTypeCode into its lookup
                    // can run documentTypeCodeEdit_EditValueChanged, which marks the form
                    // modified.
                    UpdateModifiedSigns(false);
                }

            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", E.Message), E);
            }
        }

        /// <summary>
        /// Returns true only when the service accepted the order. On false the save buttons stay
        /// enabled, so the data still counts as unsaved.
        /// </summary>
        private bool SaveEditorContainer()
        {
            // Commits pending header edits and the open grid cell into editorContainer before it
            // is sent. Without this, the last typed value would be lost.
            this.ecBindingSource.EndEdit();
            this.ecItemsView.CloseEditor();
            this.ecItemsView.UpdateCurrentRow();

            if (editorContainer.Items != null)
            {
                int LineNumber = 1;
                foreach (AldedorSvc.PickingOrderItemContainer Item in editorContainer.Items)
                    Item.LineNumber = LineNumber++;
            }

            try
            {
                using (AldedorSvc.IenolasvcClient client = new AldedorSvc.IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl(new AldedorSvc.WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.WmsDocumentControlCommandTypes.SavePickingOrder,
                        PickingOrderContainer = editorContainer
                    });
                    if (response == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return false;
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Запис на документа", response.Log, true) > 0)
                        return false;
                    if (response.PickingOrderContainer == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return false;
                    }

                    // The reply replaces the container, but the binding sources still point at the
                    // old object. BtnSave_ItemClick therefore reloads, while Save & Exit simply
                    // closes.
                    this.editorContainer = response.PickingOrderContainer;
                    UpdateModifiedSigns(false);
                }

            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", E.Message), E);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The timer defers all service calls until the form has been shown. It uses the default
        /// 100 ms interval, since the designer sets none.
        /// </summary>
        private void PickingOrderEditor_Load(object sender, EventArgs e)
        {
            this.StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick runs only once.
            this.StartupTimer.Enabled = false;
            // The configuration is refreshed before anything that reads config or roleConfig.
            RefillWarehouseConfig();
            LoadArticles();
            LoadTypesLookup();
            LoadWarehouseToLookup();
            LoadCurrencyList();
            this.ControlsEnabled(true);
            // The save buttons start cleared, so the close prompt does not offer to save an order
            // whose load below fails and closes the form.
            UpdateModifiedSigns(false);
            if (editorContainer.PickingOrderId > 0)
            {
                LoadEditorContainer();
            }
            else
            {
                // A new order is bound directly. Its Items list is the one the grid edits and the
                // delete button removes from.
                this.ecBindingSource.DataSource = this.editorContainer;
                this.ecBindingSource.ResetBindings(false);
                this.ecItemsBindingSource.DataSource = this.editorContainer.Items;
                this.ecItemsBindingSource.ResetBindings(false);
                UpdateModifiedSigns(false);
            }

            // Resets the stock filter check box to positive inventory after loading.
            this.positiveInventoryEdit.EditValue = true;
        }

        #region Editors events

        /// <summary>
        /// Runs both on user selection and when binding pushes a value, which is why the load paths
        /// clear the modified state afterwards.
        /// </summary>
        private void documentTypeCodeEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateControls();
                UpdateModifiedSigns(true);
            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", E.Message), E);
            }
        }

        /// <summary>
        /// Only marks the form modified while the sending editor is active, so values set through
        /// data binding do not count as user changes.
        /// </summary>
        private void Universal_Modified(object sender, EventArgs e)
        {
            if (sender is BaseEdit)
            {
                if ((sender as BaseEdit).IsEditorActive)
                    UpdateModifiedSigns(true);
            }
        }

        /// <summary>
        /// A new grid row gets Process text, so its hyperlink cell has something to click that
        /// opens the delete menu.
        /// </summary>
        private void ecItemsBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            e.NewObject = new AldedorSvc.PickingOrderItemContainer() { Process = "обработка" };
        }

        private void ProcessEdit_Click(object sender, EventArgs e)
        {
            // Opens the menu holding the delete button at the mouse cursor.
            this.Process1Popup.ShowPopup(Cursor.Position);

        }

        /// <summary>
        /// Removes the binding source's current row (the focused grid row) from
        /// editorContainer.Items, then resets the binding so the grid redraws without it.
        /// </summary>
        private void BtnDeleteOrderItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = this.ecItemsBindingSource.Current as AldedorSvc.PickingOrderItemContainer;
            if (item == null)
                return;

            editorContainer.Items.Remove(item);
            this.ecItemsBindingSource.ResetBindings(false);
            UpdateModifiedSigns(true);
        }

        private void BtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads after a successful save so the header and grid show the server's copy,
            // including anything the service filled in.
            if (SaveEditorContainer())
                LoadEditorContainer();
        }

        private void PickingOrderEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The Save button's enabled state is the unsaved-changes flag. Yes saves and closes,
            // or cancels the close if saving fails. No closes without saving. Cancel or closing
            // the dialog keeps the form open.
            if (BtnSave.Enabled)
            {
                var Result = (XtraMessageBox.Show(string.Format("Данните в поръчката са променяни, но не са записани в системата. Искате ли данните да се запишат?"), "Изход от редактора", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question));
                switch (Result)
                {
                    case DialogResult.Yes:
                        if (!SaveEditorContainer())
                            e.Cancel = true;
                        else
                            return;
                        break;
                    case DialogResult.No:
                        return;
                    default:
                        e.Cancel = true;
                        return;
                }
            }
        }
        #endregion

        private void BtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Goes through PickingOrderEditor_FormClosing, so unsaved changes still trigger the
            // prompt.
            this.Close();
        }

        /// <summary>
        /// Shared by both SKU lookup editors. CloseEditor and UpdateCurrentRow first write the
        /// selection into the row, so row.ArticleId holds the newly chosen article.
        /// </summary>
        private void SkuLookupEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.ecItemsView.CloseEditor();
            this.ecItemsView.UpdateCurrentRow();

            var row = this.ecItemsView.GetFocusedRow() as AldedorSvc.PickingOrderItemContainer;
            if (row == null)
                return;

            // Looks the article up in the currently loaded inventory list. An article missing from
            // that list, for example because of the positive-stock filter, leaves description,
            // unit and code unchanged.
            var inventoryItem = (this.skuLookupBindingSource.DataSource as List<AldedorSvc.InventoryItemContainer>).Find(p => (p.ArticleId == row.ArticleId));
            if (inventoryItem == null)
                return;

            this.ecItemsView.SetRowCellValue(this.ecItemsView.FocusedRowHandle, this.ecItemsView.Columns["ArticleDescription"], inventoryItem.ArticleName);
            this.ecItemsView.SetRowCellValue(this.ecItemsView.FocusedRowHandle, this.ecItemsView.Columns["ArticleMuName"], inventoryItem.ArticleMmuName);
            this.ecItemsView.SetRowCellValue(this.ecItemsView.FocusedRowHandle, this.ecItemsView.Columns["ArticleCode"], inventoryItem.ArticleCode);
        }

        /// <summary>
        /// Keeps unit price, quantity and total consistent while a cell is being edited. e.Value
        /// holds the new value, and the other two are read from the row.
        /// </summary>
        private void ecItemsView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            var unitPriceColumn = this.ecItemsView.Columns["UnitPrice"];
            var totalPriceColumn = this.ecItemsView.Columns["TotalNetPrice"];

            // Price math runs only while the unit price column is visible, meaning the document
            // type carries prices, and only for the three linked columns.
            if (unitPriceColumn != null && unitPriceColumn.Visible == true && (e.Column == colQuantityDocument || e.Column == colUnitPrice || e.Column == colTotalNetPrice))
            {                
                decimal UnitPrice = 0;
                decimal TotalNetPrice = 0;
                decimal Quantity = 0;

                // A value that fails to parse leaves X at 0, so it counts as zero in the math
                // below.
                decimal X;

                if (e.Column == colQuantityDocument)
                {
                    decimal.TryParse(this.ecItemsView.GetRowCellValue(e.RowHandle, this.ecItemsView.Columns["UnitPrice"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out X);
                    UnitPrice = X;

                    decimal.TryParse(this.ecItemsView.GetRowCellValue(e.RowHandle, this.ecItemsView.Columns["TotalNetPrice"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out X);
                    TotalNetPrice = X;

                    decimal.TryParse(e.Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out X);
                    Quantity = X;
                }

                if (e.Column == colUnitPrice)
                {
                    decimal.TryParse(e.Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out X);
                    UnitPrice = X;

                    decimal.TryParse(this.ecItemsView.GetRowCellValue(e.RowHandle, this.ecItemsView.Columns["TotalNetPrice"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out X);
                    TotalNetPrice = X;

                    decimal.TryParse(this.ecItemsView.GetRowCellValue(e.RowHandle, this.ecItemsView.Columns["QuantityDocument"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out X);
                    Quantity = X;
                }

                if (e.Column == colTotalNetPrice)
                {
                    decimal.TryParse(this.ecItemsView.GetRowCellValue(e.RowHandle, this.ecItemsView.Columns["UnitPrice"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out X);
                    UnitPrice = X;

                    decimal.TryParse(e.Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out X);
                    TotalNetPrice = X;

                    decimal.TryParse(this.ecItemsView.GetRowCellValue(e.RowHandle, this.ecItemsView.Columns["QuantityDocument"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out X);
                    Quantity = X;
                }

                // In unit-price mode the total is derived: 2.50 × 4 gives 10.00.
                if (btnLeadByUnitPrice.Down)
                {
                    this.ecItemsView.SetRowCellValue(e.RowHandle, totalPriceColumn, UnitPrice * Quantity);
                }

                // In total-price mode the unit price is derived: 10 / 4 gives 2.5. A quantity of 0
                // sets both prices to 0 instead of dividing by zero.
                if (!btnLeadByUnitPrice.Down)
                {
                    if (Quantity == 0)
                    {
                        this.ecItemsView.SetRowCellValue(e.RowHandle, totalPriceColumn, 0);
                        this.ecItemsView.SetRowCellValue(e.RowHandle, unitPriceColumn, 0);
                    }
                    else
                    {
                        this.ecItemsView.SetRowCellValue(e.RowHandle, unitPriceColumn, TotalNetPrice / Quantity);
                    }                        
                }
            }
            // Any cell change, priced or not, marks the order modified.
            UpdateModifiedSigns(true);
        }

        /// <summary>
        /// Both lead buttons share GroupIndex 1, so pressing one releases the other. Each handler
        /// then reapplies which price column is editable.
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
        /// The derived price column is made read-only and tinted with the Info system color; the
        /// leading column is editable with a transparent background.
        /// </summary>
        private void UpdatePriceColumnReadOnly()
        {
            if (this.btnLeadByUnitPrice.Down)
            {
                this.colTotalNetPrice.OptionsColumn.AllowEdit = false;
                this.colTotalNetPrice.OptionsColumn.ReadOnly = true;
                this.colUnitPrice.OptionsColumn.AllowEdit = true;
                this.colUnitPrice.OptionsColumn.ReadOnly = false;
                this.colTotalNetPrice.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
                this.colUnitPrice.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            }
            else
            {
                this.colTotalNetPrice.OptionsColumn.AllowEdit = true;
                this.colTotalNetPrice.OptionsColumn.ReadOnly = false;
                this.colUnitPrice.OptionsColumn.AllowEdit = false;
                this.colUnitPrice.OptionsColumn.ReadOnly = true;
                this.colTotalNetPrice.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
                this.colUnitPrice.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            }
        }

        private void btnSaveAndExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes only after a successful save. Saving has already disabled BtnSave, so the
            // closing prompt is skipped.
            if (SaveEditorContainer())
                this.Close();
        }
       
        private void ecItemsView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Opens the same delete menu as the Process link. Deletion then acts on the
                // current row, not on the row under the mouse.
                this.Process1Popup.ShowPopup(Control.MousePosition);
            }
        }

        private void positiveInventoryRepositoryEdit_CheckedChanged(object sender, EventArgs e)
        {
            // PostEditor writes the check editor's new state into positiveInventoryEdit.EditValue
            // first. Otherwise LoadArticles would still read the previous value.
            this.ribbon.Manager.ActiveEditItemLink.PostEditor();
            LoadArticles();
        }
    }
}
