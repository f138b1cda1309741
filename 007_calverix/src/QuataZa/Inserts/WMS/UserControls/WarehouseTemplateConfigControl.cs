/*
 * Edits one warehouse configuration template. SetWarehoseConfigTemplate swaps any null collection
 * on the template for an empty list, then binds: the Config object to the vertical property grid,
 * the four allowed-document-type lists to their grids, and a filtered copy of the non-deleted
 * templates to the templates grid. The two-argument constructor stores the main form and role and
 * fills the lookup binding sources that supply choices for the property rows. PostData pushes
 * pending grid edits back into the bound Config. AddNewDoType and AddNewDdType run a selection
 * dialog and append the chosen types straight into the template's lists, so
 * SetWarehoseConfigTemplate must run before either of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Selects;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.WMS.UserControls
{
    public partial class WarehouseTemplateConfigControl : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Source of the logger used for info messages and exceptions, and passed to the selection
        /// dialogs; it stays null when the parameterless constructor is used.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Passed unchanged to the document type selection dialogs together with mainForm.
        /// </summary>
        private RoleContainer role;
        /// <summary>
        /// Template being edited. The Add methods append to its lists in place, so changes land in
        /// the object the caller handed to SetWarehoseConfigTemplate.
        /// </summary>
        private WarehoseConfigTemplate warehoseConfigTemplate;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Vertical property grid; SetWarehoseConfigTemplate binds it through
        /// warehouseConfigBindingSource to the template's Config object, and PostData closes its
        /// editor and posts the focused record.
        /// </summary>
        private DevExpress.XtraVerticalGrid.VGridControl warehouseConfigGrid;
        private DevExpress.XtraTab.XtraTabControl warehousePropsTabControl;
        private DevExpress.XtraTab.XtraTabPage warehousePropsTabPage1;
        private DevExpress.XtraTab.XtraTabPage warehousePropsTabPage2;
        /// <summary>
        /// Receives the template's Config object as DataSource in SetWarehoseConfigTemplate;
        /// PostData calls EndEdit on it.
        /// </summary>
        private System.Windows.Forms.BindingSource warehouseConfigBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit ReceivingProcessingSchemaLookup;
        /// <summary>
        /// Filled by LoadLookups from ReceivingProcessingSchemaLookup.Create(); the lookups
        /// declared below follow the same pattern with their own binding sources.
        /// </summary>
        private System.Windows.Forms.BindingSource receivingProcessingSchemaLookupBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit PickingProcessingSchemaLookup;
        private System.Windows.Forms.BindingSource pickingProcessingSchemaLookupBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btnAddDo;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btnAddDd;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.SimpleButton btnAddPd;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.SimpleButton btnAddPo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl doTypeByWarehouseGrid;
        /// <summary>
        /// Holds the same List instance as warehoseConfigTemplate.AllowedDoTypes, which lets
        /// AddNewDoType append to the template and refresh this source to show the new rows.
        /// </summary>
        private System.Windows.Forms.BindingSource doTypesByWarehouseBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView doTypeByWarehouseView;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colMustAutoNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colMustHaveUniqueNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colEditCommand;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit doEditEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteCommand;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit doDeleteEdit;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl ddTypeByWarehouseGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ddTypeByWarehouseView;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl pdTypeByWarehouseGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView pdTypeByWarehouseView;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl poTypeByWarehouseGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView poTypeByWarehouseView;
        /// <summary>
        /// Holds the same List instance as warehoseConfigTemplate.AllowedDdTypes; AddNewDdType
        /// depends on that sharing.
        /// </summary>
        private System.Windows.Forms.BindingSource ddTypesByWarehouseBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteCommand1;
        private DevExpress.XtraGrid.Columns.GridColumn colEditCommand1;
        private DevExpress.XtraGrid.Columns.GridColumn colMustAutoNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colMustHaveUniqueNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colShowInEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ddEditEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ddDeleteEdit;
        private System.Windows.Forms.BindingSource poTypesByWarehouseBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteCommand2;
        private DevExpress.XtraGrid.Columns.GridColumn colEditCommand2;
        private DevExpress.XtraGrid.Columns.GridColumn colMustAutoNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn colMustHaveUniqueNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn colName2;
        private System.Windows.Forms.BindingSource pdTypesByWarehouseBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCode3;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteCommand3;
        private DevExpress.XtraGrid.Columns.GridColumn colEditCommand3;
        private DevExpress.XtraGrid.Columns.GridColumn colMustAutoNumber3;
        private DevExpress.XtraGrid.Columns.GridColumn colMustHaveUniqueNumber3;
        private DevExpress.XtraGrid.Columns.GridColumn colName3;
        private DevExpress.XtraGrid.Columns.GridColumn colShowInEditor1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit poEditEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit poDeleteEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit pdEditEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit pdDeleteEdit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RoundToEUPolicyLookup;
        private System.Windows.Forms.BindingSource roundToEUPolicyLookupBindingSource;
        private DevExpress.XtraGrid.GridControl filtersCatalogGrid;
        private System.Windows.Forms.BindingSource filtersCatalogBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView filtersCatalogView;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterId;
        private DevExpress.XtraGrid.Columns.GridColumn colName4;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.SimpleButton btnRemoveFilter;
        private DevExpress.XtraEditors.SimpleButton btnAddFilter;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.SimpleButton btnDeleteTemplate;
        private DevExpress.XtraEditors.SimpleButton btnEditTemplate;
        private DevExpress.XtraEditors.DropDownButton btnAddTemplate;
        private DevExpress.XtraGrid.GridControl templatesGrid;
        /// <summary>
        /// Bound to a separate list that holds only the non-deleted entries of Config.Templates,
        /// not to Config.Templates itself.
        /// </summary>
        private System.Windows.Forms.BindingSource templatesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView templatesView;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colName5;
        private DevExpress.XtraBars.PopupMenu templatesPopup;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplateShipment;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplateExportUnitLabel;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplateShippingProtocol;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplatePartialDispatchProtocol;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplatePackingListSimple;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplatePackingListPickAndPack;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplatePickingList;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit WarehouseShortageProcessSchemaLookup;
        private System.Windows.Forms.BindingSource warehouseShortageProcessSchemaLookupBindingSource;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplateBrirenexTransportUnits;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplateArticleLabels;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplateInventoryReport;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplateExtendedInventoryReport;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplateMovementReport;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplateDeliveryDocument;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplatePickingDocument;
        private DevExpress.XtraBars.BarButtonItem btnAddNewDeliveryStockReceiptTemplate;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit SkuBarcodeScannersSummaryEdit;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplateExLotLabels;
        private DevExpress.XtraBars.BarButtonItem btnAddNewDeliveryStockReceiptDetailedTemplate;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplateShippingProtocolDetail;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit pickingPrioritiesStringEdit;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryCommon;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHasWasteWarehouse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWorksWithLot;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWorksWithExpieryDates;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWorksWithExportInits;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWorksWithSerials;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowReceivingProcessingSchema;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickingProcessingSchema;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWarehouseShortageProcessSchema;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanUnpackExportUnit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRoundToEUPolicy;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWorksWithLocations;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDefaultLocationForReceiving;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUseTaskManagerForDelivery;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUseTaskManagerForPicking;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryShippingModule;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBrirenexModuleEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsesPickingScheduleManagement;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickingScheduleManagementPriority;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickingOnSaturday;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickingOnSaturdayAndSunday;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickingOnOfficialHolidays;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickingPrioritiesString;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryAdditionalBarcodeParsers;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSkuBarcodeScannersSummary;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category8;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr1OnDeliveryUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr1OnDeliveryTitle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr2OnDeliveryUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr2OnDeliveryTitle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr3OnDeliveryUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr3OnDeliveryTitle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr4OnDeliveryUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr4OnDeliveryTitle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr5OnDeliveryUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr5OnDeliveryTitle;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category9;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr1OnPickingUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr1OnPickingTitle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr2OnPickingUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr2OnPickingTitle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr3OnPickingUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr3OnPickingTitle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr4OnPickingUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr4OnPickingTitle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr5OnPickingUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr5OnPickingTitle;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr1OnArticleUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr1OnArticleTitle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr2OnArticleUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr2OnArticleTitle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr3OnArticleUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr3OnArticleTitle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr4OnArticleUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr4OnArticleTitle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr5OnArticleUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUsr5OnArticleTitle;
        private DevExpress.XtraGrid.Views.Grid.GridView localizedTemplatesView;
        private DevExpress.XtraGrid.Columns.GridColumn colLanguageCode;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplateTransportLabelFf;

        /// <summary>
        /// Only builds the designer components. mainForm and role stay null and the lookup sources
        /// stay unfilled, so the Add methods and their logging need the other constructor.
        /// </summary>
        public WarehouseTemplateConfigControl()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Constructor for real use: stores the host form and role, then fills the lookup sources.
        /// </summary>
        public WarehouseTemplateConfigControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            // Called after InitializeComponent because the binding sources it fills are created
            // there.
            LoadLookups();
        }


        /// <summary>
        /// Sets each lookup binding source to the result of the matching Create() in
        /// calverix.Utils. Because the method is public, calling it again replaces each list with a
        /// fresh Create() result. It does not touch the template data.
        /// </summary>
        public void LoadLookups()
        {

            receivingProcessingSchemaLookupBindingSource.DataSource = calverix.Utils.ReceivingProcessingSchemaLookup.Create();
            pickingProcessingSchemaLookupBindingSource.DataSource = calverix.Utils.PickingProcessingSchemaLookup.Create();
            roundToEUPolicyLookupBindingSource.DataSource = calverix.Utils.RoundToEUPolicyLookup.Create();
            warehouseShortageProcessSchemaLookupBindingSource.DataSource = calverix.Utils.WarehouseShortageProcessSchemaLookup.Create();
        }

        /// <summary>
        /// Binds a template for editing. Config must be non-null because it is dereferenced at
        /// once; each null collection is replaced with an empty list before anything is bound.
        /// </summary>
        public void SetWarehoseConfigTemplate(WarehoseConfigTemplate WarehoseConfigTemplate)
        {
            if (WarehoseConfigTemplate.Config.FiltersCatalog == null)
            {
                // An empty list replaces null so the template always carries a list that can be
                // bound and appended to.
                WarehoseConfigTemplate.Config.FiltersCatalog = new List<ImportExportFilterCatalogItem>();
            }

            // Stored before binding so the Add methods, which read this field, see the same object
            // the grids show.
            this.warehoseConfigTemplate = WarehoseConfigTemplate;
            this.warehouseConfigBindingSource.DataSource = this.warehoseConfigTemplate.Config;


            // Each null type list is replaced with an empty one and stored back on the template.
            // The binding sources below then hold these exact instances, which the casts to
            // List<...> in the Add methods rely on.
            if (warehoseConfigTemplate.AllowedDoTypes == null)
            {
                warehoseConfigTemplate.AllowedDoTypes = new List<DeliveryOrderDocumentTypeByWarehouseContainer>();
            }
            if (warehoseConfigTemplate.AllowedDdTypes == null)
            {
                warehoseConfigTemplate.AllowedDdTypes = new List<DeliveryDocumentDocumentTypeByWarehouseContainer>();
            }
            if (warehoseConfigTemplate.AllowedPoTypes == null)
            {
                warehoseConfigTemplate.AllowedPoTypes = new List<PickingOrderDocumentTypeByWarehouseContainer>();
            }
            if (warehoseConfigTemplate.AllowedPdTypes == null)
            {
                warehoseConfigTemplate.AllowedPdTypes = new List<PickingDocumentDocumentTypeByWarehouseContainer>();
            }
            // Each grid is bound to the template's own list rather than a copy, so rows added to
            // the template by the Add methods appear after ResetBindings.
            this.doTypesByWarehouseBindingSource.DataSource = warehoseConfigTemplate.AllowedDoTypes;
            this.ddTypesByWarehouseBindingSource.DataSource = warehoseConfigTemplate.AllowedDdTypes;
            this.poTypesByWarehouseBindingSource.DataSource = warehoseConfigTemplate.AllowedPoTypes;
            this.pdTypesByWarehouseBindingSource.DataSource = warehoseConfigTemplate.AllowedPdTypes;

            // As with the other collections, a null Templates list becomes an empty one on the
            // template before filtering.
            if (warehoseConfigTemplate.Config.Templates == null)
            {
                warehoseConfigTemplate.Config.Templates = new List<TemplateCatalogItem>();
            }
            // ToList produces a new list of the entries whose IsDeleted is false. For example,
            // three templates with one flagged deleted shows two rows. Adding or removing entries
            // in this bound list does not change Config.Templates.
            this.templatesBindingSource.DataSource = warehoseConfigTemplate.Config.Templates.Where(w => !w.IsDeleted).ToList();

        }

        /// <summary>
        /// Commits pending edits into the bound Config before the caller reads or saves it. Without
        /// it, a value still open in a property grid cell editor may not reach Config.
        /// </summary>
        public void PostData()
        {
            // Ends the binding source's current edit on the Config object.
            this.warehouseConfigBindingSource.EndEdit();
            // Closes the vertical grid's active in-place editor so the typed value is taken from
            // it.
            warehouseConfigGrid.CloseEditor();
            // Writes the focused record's values to the data source, which here is the same Config
            // object.
            warehouseConfigGrid.UpdateFocusedRecord();
        }

        /// <summary>
        /// Lets the user pick delivery order types and appends each one as a new row of
        /// AllowedDoTypes. Any exception is logged instead of propagated.
        /// </summary>
        private void AddNewDoType()
        {
            try
            {

                // Empty result object that the dialog fills with either SelectedItem or
                // SelectedItems, with HasMultipleSelection indicating which one to read.
                WmsDocumentTypeSelectForm.WmsDeliveryOrderTypeSelectFormResult SelectedResult = new WmsDocumentTypeSelectForm.WmsDeliveryOrderTypeSelectFormResult();
                // Passes the codes already in the bound list; the cast assumes
                // SetWarehoseConfigTemplate has put a
                // List<DeliveryOrderDocumentTypeByWarehouseContainer> there.
                DialogResult selResult = WmsDocumentTypeSelectForm.SelectDoType(this.mainForm, this.role, ((List<DeliveryOrderDocumentTypeByWarehouseContainer>)this.doTypesByWarehouseBindingSource.DataSource).Select(s => s.DocumentTypeCode).ToList(), SelectedResult);
                // Abort is taken to mean no type is left to add and is reported as an info
                // message. Any result other than Abort or OK, such as Cancel, does nothing.
                if (selResult == DialogResult.Abort)
                {
                    string msg = string.Format("Всички налични типове поръчки за доставка вече са добавени шаблона.");
                    this.mainForm.GetLogger().LogInfo(msg, true);
                }
                else if (selResult == DialogResult.OK)
                {
                    // Multiple selection adds one row per selected item and refreshes the grid
                    // once, after the loop.
                    if (SelectedResult.HasMultipleSelection)
                    {
                        foreach (DeliveryOrderDocumentTypeContainer itm in SelectedResult.SelectedItems)
                        {
                            // New rows default to MustAutoNumber false and MustHaveUniqueNumber
                            // true, and carry the type's code and name. WarehouseId is taken from
                            // Config, or 0 if Config is null; with Config.WarehouseId 12, every
                            // added row gets 12.
                            DeliveryOrderDocumentTypeByWarehouseContainer doTp = new DeliveryOrderDocumentTypeByWarehouseContainer
                            {
                                DocumentTypeCode = itm.Code,
                                MustAutoNumber = false,
                                MustHaveUniqueNumber = true,
                                DocumentTypeName = itm.Name,
                                WarehouseId = (this.warehoseConfigTemplate.Config == null ? 0 : this.warehoseConfigTemplate.Config.WarehouseId),
                                EditCommand = "редактиране",
                                DeleteCommand = "изтриване"
                            };
                            // Appends to the template's list, which is the same instance the
                            // binding source holds.
                            this.warehoseConfigTemplate.AllowedDoTypes.Add(doTp);
                        }
                        // ResetBindings(false) tells bound controls that the values changed but
                        // the schema did not, so the grid shows the appended rows.
                        this.doTypesByWarehouseBindingSource.ResetBindings(false);
                    }
                    else
                    {
                        // In single selection a null SelectedItem adds nothing and skips the
                        // refresh.
                        if (SelectedResult.SelectedItem != null)
                        {
                            DeliveryOrderDocumentTypeByWarehouseContainer doTp = new DeliveryOrderDocumentTypeByWarehouseContainer
                            {
                                DocumentTypeCode = SelectedResult.SelectedItem.Code,
                                MustAutoNumber = false,
                                MustHaveUniqueNumber = true,
                                DocumentTypeName = SelectedResult.SelectedItem.Name,
                                WarehouseId = (this.warehoseConfigTemplate.Config == null ? 0 : this.warehoseConfigTemplate.Config.WarehouseId),
                                EditCommand = "редактиране",
                                DeleteCommand = "изтриване"
                            };
                            // Same row defaults as the multiple-selection branch. Here the refresh
                            // follows the single Add.
                            this.warehoseConfigTemplate.AllowedDoTypes.Add(doTp);
                            this.doTypesByWarehouseBindingSource.ResetBindings(false);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Failures in the dialog, the cast or the list updates end up here and are logged
                // under the tag "WarehouseConfigurationControl.AddNewDoType".
                this.mainForm.GetLogger().LogException("WarehouseConfigurationControl.AddNewDoType", exc, true);
            }
        }

        /// <summary>
        /// Same flow as AddNewDoType, but for delivery document types: it reads and appends to
        /// AllowedDdTypes and refreshes ddTypesByWarehouseBindingSource.
        /// </summary>
        private void AddNewDdType()
        {
            try
            {
                WmsDocumentTypeSelectForm.WmsDeliveryDocumentTypeSelectFormResult SelectedResult = new WmsDocumentTypeSelectForm.WmsDeliveryDocumentTypeSelectFormResult();
                // Sends the delivery document type codes already present to SelectDdType. The cast
                // expects the List instance that SetWarehoseConfigTemplate placed in
                // ddTypesByWarehouseBindingSource.
                DialogResult selResult = WmsDocumentTypeSelectForm.SelectDdType(this.mainForm, this.role, ((List<DeliveryDocumentDocumentTypeByWarehouseContainer>)this.ddTypesByWarehouseBindingSource.DataSource).Select(s => s.DocumentTypeCode).ToList(), SelectedResult);
                // Abort is reported through LogInfo as nothing left to add; a cancelled dialog
                // changes nothing.
                if (selResult == DialogResult.Abort)
                {
                    string msg = string.Format("Всички налични типове документи за доставка вече са добавени шаблона.");
                    this.mainForm.GetLogger().LogInfo(msg, true);
                }
                else if (selResult == DialogResult.OK)
                {
                    // One row per selected delivery document type, followed by a single refresh.
                    if (SelectedResult.HasMultipleSelection)
                    {
                        foreach (DeliveryDocumentDocumentTypeContainer itm in SelectedResult.SelectedItems)
                        {
                            // Defaults match AddNewDoType: MustAutoNumber false,
                            // MustHaveUniqueNumber true, WarehouseId from Config or 0 when Config
                            // is null.
                            DeliveryDocumentDocumentTypeByWarehouseContainer ddTp = new DeliveryDocumentDocumentTypeByWarehouseContainer
                            {
                                DocumentTypeCode = itm.Code,
                                MustAutoNumber = false,
                                MustHaveUniqueNumber = true,
                                DocumentTypeName = itm.Name,
                                WarehouseId = (this.warehoseConfigTemplate.Config == null ? 0 : this.warehoseConfigTemplate.Config.WarehouseId),
                                EditCommand = "редактиране",
                                DeleteCommand = "изтриване"
                            };
                            // The row goes straight into the template's list, so the change is
                            // part of the caller's template object.
                            this.warehoseConfigTemplate.AllowedDdTypes.Add(ddTp);
                        }
                        // A single refresh after the loop shows every appended row at once.
                        this.ddTypesByWarehouseBindingSource.ResetBindings(false);
                    }
                    else
                    {
                        // A single selection with no SelectedItem leaves the list and grid as they
                        // are.
                        if (SelectedResult.SelectedItem != null)
                        {
                            DeliveryDocumentDocumentTypeByWarehouseContainer ddTp = new DeliveryDocumentDocumentTypeByWarehouseContainer
                            {
                                DocumentTypeCode = SelectedResult.SelectedItem.Code,
                                MustAutoNumber = false,
                                MustHaveUniqueNumber = true,
                                DocumentTypeName = SelectedResult.SelectedItem.Name,
                                WarehouseId = (this.warehoseConfigTemplate.Config == null ? 0 : this.warehoseConfigTemplate.Config.WarehouseId),
                                EditCommand = "редактиране",
                                DeleteCommand = "изтриване"
                            };
                            // The template list and the binding source share one instance, so the
                            // ResetBindings that follows is enough to display the row.
                            this.warehoseConfigTemplate.AllowedDdTypes.Add(ddTp);
                            this.ddTypesByWarehouseBindingSource.ResetBindings(false);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Logged under the tag "WarehouseConfigurationControl.AddNewDdType"; the exception
                // is not rethrown.
                this.mainForm.GetLogger().LogException("WarehouseConfigurationControl.AddNewDdType", exc, true);
            }
        }
    }
}
