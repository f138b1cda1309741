/*
 * Holds a ribbon form for creating or editing one delivery order for a single warehouse. Both main
 * constructors store the main form, role and the two warehouse configs, and start with the inputs
 * locked; a new order gets a fresh container, and an existing order uses the one passed in. The
 * Load methods call the SOAP service, and on a good reply they fill the binding sources for
 * document types, suppliers, articles, currencies and the order itself. When one of them (other
 * than the currency list) gets no reply, a logged error or an exception, it logs it and closes the
 * form. UpdateControls then shows or hides the price, lot, expiry, serial and user-field parts
 * from the chosen document type and the warehouse config.
 */
namespace dordania.Editors
{
    #region usages

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using enolasoapclient.AldedorSvc;
    using welnerio;
    using welnerio.Editors;
    using welnerio.Utils;

    #endregion


    public partial class DeliveryOrderEditor01 : RibbonForm
    {
        /// <summary>
        /// Supplies the session key for every service request and the logger used for all error
        /// reporting.
        /// </summary>
        IMainForm mainForm;
        /// <summary>
        /// Its Key goes into every service request and selects the role template in
        /// RefillWarehouseConfig.
        /// </summary>
        RoleContainer role;
        /// <summary>
        /// Warehouse-wide switches read by UpdateControls (lot, expiry and serial support, and the
        /// five user-field titles); RefillWarehouseConfig can replace it.
        /// </summary>
        WmsWarehouseConfig config;
        /// <summary>
        /// Its WarehouseId is the warehouse sent with the type, article and supplier requests.
        /// </summary>
        WmsWarehouseRoleConfig roleConfig;

        /// <summary>
        /// The order being edited and the data source of the form bindings; LoadEditorContainer
        /// swaps it for the copy the server returns.
        /// </summary>
        DeliveryOrderContainer editorContainer;

        ArticleContainer article;
        /// <summary>
        /// Filled once by LoadSuppliersAndCustomers and offered as the supplier combo's items.
        /// </summary>
        private List<DocumentSupplierCustomer> suppliers;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage MainPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MainPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem BtnSave;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private System.Windows.Forms.BindingSource ecBindingSource;
        private DevExpress.XtraEditors.DateEdit DocumentDateDateEdit;
        private DevExpress.XtraEditors.TextEdit documentNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentTypeCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentDate;
        private DevExpress.XtraGrid.GridControl ecItemsGrid;
        private System.Windows.Forms.BindingSource ecItemsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView ecItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleMuName;
        private DevExpress.XtraGrid.Columns.GridColumn colLineNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraEditors.LookUpEdit documentTypeCodeEdit;
        private System.Windows.Forms.BindingSource typesLookupBindingSource;
        private DevExpress.XtraBars.PopupMenu Process1Popup;
        private DevExpress.XtraBars.BarButtonItem BtnDeleteOrderItem;
        private System.Windows.Forms.BindingSource currensiesBindingSource;
        private DevExpress.XtraBars.BarButtonItem BtnExit;
        private System.Windows.Forms.Timer startupTimer;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleId;
        private System.Windows.Forms.BindingSource skuLookupBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit SkuLookupEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityInStock1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReserved1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityFree1;
        private DevExpress.XtraBars.BarButtonItem BtnSaveAndExit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit usr5Edit;
        private DevExpress.XtraEditors.TextEdit usr4Edit;
        private DevExpress.XtraEditors.TextEdit usr3Edit;
        private DevExpress.XtraEditors.TextEdit usr2Edit;
        private DevExpress.XtraEditors.TextEdit usr1Edit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem usr1Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr2Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr3Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr4Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr5Layout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SearchLookUpEdit currencyCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraEditors.TextEdit vatPercentEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalNetPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNumber;
        private DevExpress.XtraBars.BarButtonItem btnLeadByUnitPrice;
        private DevExpress.XtraBars.BarButtonItem btnLeadByTotalPrice;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup priceParametersGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit colQuantityDocumentEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit colUnitPriceEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit colTotalNetPriceEdit;
        private DevExpress.XtraEditors.SpinEdit netAmountEdit;
        private DevExpress.XtraEditors.SpinEdit vatAmountEdit;
        private DevExpress.XtraEditors.SpinEdit totalAmountEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarStaticItem statTtitle;
        private DevExpress.XtraEditors.ComboBoxEdit supplierNameTextEdit;
        private DevExpress.XtraBars.BarButtonItem btnNewArticle;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLot;
        private DevExpress.XtraGrid.Columns.GridColumn colHasEU;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHasSerials;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLotAsInt;
        private DevExpress.XtraGrid.Columns.GridColumn colExpieryDurationDays;
        private DevExpress.XtraGrid.Columns.GridColumn HasExpieryDateInt;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colHasTemperatureConditions;
        private DevExpress.XtraEditors.CheckEdit priorityEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        /// <summary>
        /// Runs only the designer setup, so the service fields and editorContainer stay null.
        /// </summary>
        public DeliveryOrderEditor01()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up a new order, which is empty, dated now and tied to the role config's warehouse.
        /// </summary>
        public DeliveryOrderEditor01(
            IMainForm MainForm,
            RoleContainer Role,
            WmsWarehouseConfig Config,
            WmsWarehouseRoleConfig RoleConfig)
        {
            InitializeComponent();
            InitializeComponentCustom();
            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;

            Text = "";

            // A screen under 700 px high or under 1400 px wide shrinks the form to 800x600; a
            // 1366x768 screen qualifies because of its width alone.
            if (Screen.FromControl(this).Bounds.Height < 700 || Screen.FromControl(this).Bounds.Width < 1400)
            {
                Size = new System.Drawing.Size(800, 600);
            }

            // Inputs and ribbon buttons stay off at construction, before any list or document has
            // been loaded.
            ControlsEnabled(false);

            // DeliveryOrderId is not set here, and UpdateModifiedSigns and LoadTypesLookup treat
            // an Id of 0 as a new order; the customer is the role config's warehouse group name.
            editorContainer = new DeliveryOrderContainer()
            {
                DocumentDate = DateTime.Now,
                CustomerName = RoleConfig.WarehouseGroupName,
                WarehouseId = RoleConfig.WarehouseId,

                Items = new List<DeliveryOrderItemContainer>(),
            };
        }

        /// <summary>
        /// Sets up editing of an existing order; apart from the order's origin, the setup is the
        /// same as the new-order constructor.
        /// </summary>
        public DeliveryOrderEditor01(
            IMainForm MainForm,
            RoleContainer Role,
            WmsWarehouseConfig Config,
            WmsWarehouseRoleConfig RoleConfig,
            DeliveryOrderContainer Order)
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

            // The passed container is kept by reference until LoadEditorContainer sends it to the
            // server and replaces it with the reply.
            editorContainer = Order;
        }

        /// <summary>
        /// Fetches the current config for this warehouse and, from its role templates, the first
        /// one whose RoleKey equals this role's key. If the server gives nothing, both configs are
        /// kept; if only the template is missing, config is replaced and roleConfig kept.
        /// </summary>
        private void RefillWarehouseConfig()
        {
            var W = new Controllers.WarehouseController(mainForm, role);
            var WC = W.GetWarehouseConfig(config.WarehouseId);
            if (WC != null)
            {
                config = WC.Config;
                var WR = WC.RoleTemplates.Where(w => w.Config.RoleKey == role.Key).Select(s => s.Config).FirstOrDefault();
                if (WR != null)
                {
                    roleConfig = WR;
                }
            }
        }

        /// <summary>
        /// Starts with the price tab, the price ribbon group, and the price, lot, expiry and serial
        /// columns hidden, so only UpdateControls can reveal them for a document type that calls
        /// for them.
        /// </summary>
        private void InitializeComponentCustom()
        {
            xtraTabPage2.PageVisible = false;

            colUnitPrice.Visible = false;
            colTotalNetPrice.Visible = false;

            colLot.Visible = false;
            colExpireDate.Visible = false;
            colExpieryDurationDays.Visible = false;
            colProductionDate.Visible = false;

            priceParametersGroup.Visible = false;

            colSerialNumber.Visible = false;
        }

        /// <summary>
        /// The save buttons follow the modified flag. The window text and the status caption share
        /// one title: a creation title while the Id is 0, otherwise an editing title built from
        /// number, date and supplier. The window text appends "*" and the status bar appends a
        /// longer marker.
        /// </summary>
        private void UpdateModifiedSigns(bool Modified)
        {
            BtnSave.Enabled = Modified;
            BtnSaveAndExit.Enabled = Modified;

            Text = string.Format("{0} {1}",
                editorContainer.DeliveryOrderId == 0 ? "Създаване на поръчка за доставка" : $"Редактиране на поръчка за доставка {editorContainer.DocumentNumber} от дата {editorContainer.DocumentDate.ToShortDateString()}, доставчик {editorContainer.SupplierName}",
                Modified ? "*" : "");

            statTtitle.Caption = string.Format("{0} {1}",
                editorContainer.DeliveryOrderId == 0 ? "Създаване на поръчка за доставка" : $"Редактиране на поръчка за доставка {editorContainer.DocumentNumber} от дата {editorContainer.DocumentDate.ToShortDateString()}, доставчик {editorContainer.SupplierName}",
                Modified ? " <променен> " : "");
        }

        /// <summary>
        /// Switches the header inputs, the items grid, the tab control and the ribbon buttons
        /// together.
        /// </summary>
        private void ControlsEnabled(bool Enabled)
        {
            documentTypeCodeEdit.Enabled = Enabled;
            documentNumberTextEdit.Enabled = Enabled;
            supplierNameTextEdit.Enabled = Enabled;

            ecItemsGrid.Enabled = Enabled;
            xtraTabControl1.Enabled = Enabled;

            BtnSave.Enabled = Enabled;
            BtnSaveAndExit.Enabled = Enabled;
            BtnExit.Enabled = Enabled;
            btnNewArticle.Enabled = Enabled;

            btnLeadByUnitPrice.Enabled = Enabled;
            btnLeadByTotalPrice.Enabled = Enabled;

            // Handles pending window messages so the new enabled state is painted before the next
            // step runs.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Runs in two stages. It first sets column and tab visibility from the selected document
        /// type, and then lays out the visible columns in a fixed order and shows the user fields
        /// that the config turns on. With no type selected, or a code missing from the list, the
        /// earlier visibility is left as it was.
        /// </summary>
        private void UpdateControls()
        {
            if (documentTypeCodeEdit.EditValue != null)
            {
                // Reads the list that LoadTypesLookup stored after filtering it to enabled,
                // editor-visible types.
                var L = typesLookupBindingSource.DataSource as List<DeliveryOrderDocumentTypeByWarehouseContainer>;
                var currentDocumentTypeCode = documentTypeCodeEdit.EditValue.ToString();
                // Takes the first type whose code matches the lookup's current value.
                var doto = L.Find(f => f.DocumentTypeCode == currentDocumentTypeCode);
                if (doto != null)
                {
                    // Only price-bearing types show the price group, the price tab and the price
                    // columns, and set the price columns' read-only state.
                    if (doto.ParentType.MustHavePrice)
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

                    // Auto-numbered types lock the number field, because the number is not typed
                    // by the user.
                    documentNumberTextEdit.Enabled = !doto.MustAutoNumber;

                    // Each optional column needs both the warehouse switch and the type's policy
                    // for outbound entry. The production date, duration and expiry date columns
                    // all share the same expiry test.
                    colLot.Visible = config.WorksWithLot && doto.LotPolicy == LotOnEnter.LotOnEnteringOutbound;
                    colExpireDate.Visible = config.WorksWithExpieryDates && doto.ExpieryDatePolicy == ExpiryDateOnEnter.ExpiryDateOnEnteringOutbound;
                    colProductionDate.Visible = config.WorksWithExpieryDates && doto.ExpieryDatePolicy == ExpiryDateOnEnter.ExpiryDateOnEnteringOutbound;
                    colExpieryDurationDays.Visible = config.WorksWithExpieryDates && doto.ExpieryDatePolicy == ExpiryDateOnEnter.ExpiryDateOnEnteringOutbound;

                    // Serials show under either of the two outbound serial policies.
                    colSerialNumber.Visible = config.WorksWithSerials && (doto.SerialsPolicy == SerialsOnEnter.SerialsOnEnteringOutbound || doto.SerialsPolicy == SerialsOnEnter.SerialsOnEnteringOutboundSelected);
                }
            }

            int c = 0;

            colLineNumber.VisibleIndex = c++;
            colArticleId.VisibleIndex = c++;
            colQuantityDocument.VisibleIndex = c++;
            colArticleMuName.VisibleIndex = c++;

            if (colUnitPrice.Visible)
            {
                colUnitPrice.VisibleIndex = c++;
            }

            if (colTotalNetPrice.Visible)
            {
                colTotalNetPrice.VisibleIndex = c++;
            }

            if (colLot.Visible)
            {
                colLot.VisibleIndex = c++;
            }

            if (colProductionDate.Visible)
            {
                colProductionDate.VisibleIndex = c++;
            }

            if (colExpieryDurationDays.Visible)
            {
                colExpieryDurationDays.VisibleIndex = c++;
            }

            if (colExpireDate.Visible)
            {
                colExpireDate.VisibleIndex = c++;
            }


            if (colSerialNumber.Visible)
            {
                colSerialNumber.VisibleIndex = c++;
            }

            colArticleDescription.VisibleIndex = c++;
            colProcess.VisibleIndex = c++;

            // All five user fields are cleared and hidden first, so a field switched off in the
            // config does not keep an earlier title.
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

            // Counts the user fields turned on, and their tab is shown only when the count is
            // above zero.
            var cc = 0;

            if (config.Usr1OnDeliveryUse)
            {
                usr1Layout.Text = config.Usr1OnDeliveryTitle;
                usr1Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                cc++;
            }

            if (config.Usr2OnDeliveryUse)
            {
                usr2Layout.Text = config.Usr2OnDeliveryTitle;
                usr2Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                cc++;
            }

            if (config.Usr3OnDeliveryUse)
            {
                usr3Layout.Text = config.Usr3OnDeliveryTitle;
                usr3Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                cc++;
            }

            if (config.Usr4OnDeliveryUse)
            {
                usr4Layout.Text = config.Usr4OnDeliveryTitle;
                usr4Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                cc++;
            }

            if (config.Usr5OnDeliveryUse)
            {
                usr5Layout.Text = config.Usr5OnDeliveryTitle;
                usr5Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                cc++;
            }

            xtraTabPage3.PageVisible = cc > 0;

            // The temperature column shows when at least one item has temperature conditions; with
            // no items list it keeps its last state.
            if (editorContainer != null && editorContainer.Items != null)
            {
                colHasTemperatureConditions.Visible = editorContainer.Items.Where(w => w.HasTemperatureConditions).Count() > 0;
            }
        }

        /// <summary>
        /// Requests the document types this warehouse allows in the delivery order editor and binds
        /// the enabled, editor-visible ones to the type lookup. A missing reply, a logged error, a
        /// missing list or an exception closes the form.
        /// </summary>
        private void LoadTypesLookup()
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var response = client.WMS_DocumentTypeControl(new WMS_DocumentTypeControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = WMSDocumentTypeControlCommandTypes.IntializeDeliveryOrdersEditorDocumentTypeControl,
                        WarehouseId = roleConfig.WarehouseId,
                    }
                    );

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        Close();
                        return;
                    }

                    // LogAldedorResponse returning more than zero is taken as an error reported by
                    // the server.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на списъците с документи", response.Log, true) > 0)
                    {
                        Close();
                        return;
                    }

                    if (response.DoTypesByWarehouse == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        Close();
                        return;
                    }

                    // Types hidden from the editor or disabled never reach the lookup, so
                    // UpdateControls can't match them either.
                    var s = response.DoTypesByWarehouse.Where(w => w.ShowInEditor && w.IsEnabled).ToList();

                    typesLookupBindingSource.DataSource = s;

                    // A new order defaults to the first remaining type, and the bindings are
                    // refreshed so the lookup shows it; with an empty list the type is left unset.
                    if (editorContainer.DeliveryOrderId == 0 && s.Count > 0)
                    {
                        editorContainer.DocumentTypeCode = s[0].DocumentTypeCode;
                        ecBindingSource.ResetBindings(false);
                    }
                }
            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", E.Message), E, true);
                Close();
                return;
            }
        }

        /// <summary>
        /// Gets the delivery subjects for this role and warehouse and appends them to the supplier
        /// combo's item list.
        /// </summary>
        private void LoadSuppliersAndCustomers()
        {
            suppliers = DocumentSupplierCustomer.GetDeliveryDocumentSubjects(mainForm, role, roleConfig);
            supplierNameTextEdit.Properties.Items.AddRange(suppliers);
        }

        /// <summary>
        /// Reloads the warehouse inventory grouped by article and makes it the source of
        /// skuLookupBindingSource. As in LoadTypesLookup, any failed step logs and closes the form.
        /// </summary>
        private void LoadArticles()
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var response = client.WMS_InventoryControl(new WMS_InventoryControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = WMS_InventoryControlCommandTypes.ReloadInventoryItems,

                        WarehouseId = roleConfig.WarehouseId,
                        ListType = InventoryListTypes.ByArticle,
                    }
                    );

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        Close();
                        return;
                    }

                    // A server-side error closes the form before the article list is bound.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на артикулите", response.Log, true) > 0)
                    {
                        Close();
                        return;
                    }

                    if (response.InventoryItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        Close();
                        return;
                    }

                    skuLookupBindingSource.DataSource = response.InventoryItems;
                }
            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", E.Message), E, true);
                Close();
                return;
            }
        }

        /// <summary>
        /// Loads the currency list into currensiesBindingSource. Unlike the other loaders it never
        /// closes the form and has no catch; a missing reply or list only logs, and the previous
        /// data source stays.
        /// </summary>
        private void LoadCurrencyList()
        {
            using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
            {
                var response = client.COM_GetCurrencyList(
                    new COM_GetCurrencyListRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        ListType = CurrencyListType.Currency,
                    }
                    );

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
        /// Sends the current container with the reload command and adopts the server's copy,
        /// rebinding both the header and the items grid to it.
        /// </summary>
        private void LoadEditorContainer()
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = WmsDocumentControlCommandTypes.ReloadDeliveryOrder,

                        DeliveryOrderContainer = editorContainer,
                    }
                    );

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        // A failed response or an exception closes the editor.
                        Close();
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", response.Log, true) > 0)
                    {
                        Close();
                        return;
                    }

                    if (response.DeliveryOrderContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        Close();
                        return;
                    }

                    // From here on, edits apply to the server's object, not to the one passed to
                    // the constructor.
                    editorContainer = response.DeliveryOrderContainer;

                    ecBindingSource.DataSource = editorContainer;
                    ecBindingSource.ResetBindings(false);

                    // The grid binds to the new container's Items list, so added or deleted rows
                    // change that list directly.
                    ecItemsBindingSource.DataSource = editorContainer.Items;
                    ecItemsBindingSource.ResetBindings(false);

                    supplierNameTextEdit.Tag = "JC";
                    // The supplier combo and the priority check box are filled by hand from the
                    // reply rather than by the binding source. Priority is checked only for the
                    // Priority value.
                    supplierNameTextEdit.EditValue = response.DeliveryOrderContainer.SupplierName;
                    priorityEdit.Checked = (response.DeliveryOrderContainer.Priority == WmsDeliveryPriorityTypes.Priority);
                    // Auto-numbered orders keep the number read-only, using the flag the server
                    // put on the container.
                    documentNumberTextEdit.Properties.ReadOnly = editorContainer.MustAutoNumber;

                    // A freshly loaded document counts as unmodified, so the save buttons turn off
                    // and the title shows no marker.
                    UpdateModifiedSigns(false);
                }
            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", E.Message), E, true);
                Close();
                return;
            }
        }
    }
}
