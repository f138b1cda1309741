/*
 * Edits one picking order in a ribbon form: the constructors build an in-memory
 * PickingOrderContainer (new, or passed in) and leave the controls disabled, and the Load event
 * starts a timer whose single tick does the real start-up. That tick refreshes the warehouse
 * configuration and fills the lookups for articles, document types, shipping templates, countries,
 * customers and currencies through IenolasvcClient calls. It then enables the controls and binds
 * the order. Header fields bind through ecBindingSource and order lines through
 * ecItemsBindingSource to the container's Items list, while the customer combo is unbound and
 * copied by hand. Every edit goes through UpdateModifiedSigns, whose BtnSave.Enabled state is the
 * dirty flag the closing handler reads, and a save sends the whole container and swaps in the
 * server's reply.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using dordania.Controllers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace dordania.Editors
{
    public partial class PickingOrderEditor01 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Supplies the session key and the logger for every service call in this form.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Its Key goes out as RoleKey in every request and selects the role template in
        /// RefillWarehouseConfig.
        /// </summary>
        private RoleContainer role;
        /// <summary>
        /// Warehouse settings that decide the lot, expiry and serial columns, the transport group
        /// and the user fields in UpdateControls; RefillWarehouseConfig may replace it.
        /// </summary>
        private WmsWarehouseConfig config;
        /// <summary>
        /// Its WarehouseId scopes the document-type and inventory requests and the customer list.
        /// </summary>
        private WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// The order being edited. It is replaced by the server's copy after a load or save, and
        /// both binding sources must be pointed at the new object before the screen shows it.
        /// </summary>
        private PickingOrderContainer editorContainer;
        private List<DocumentSupplierCustomer> suppliers;
        /// <summary>
        /// Full customer list; the customer combo rebuilds its items from it on each text change.
        /// </summary>
        private List<DocumentSupplierCustomer> customers;

        /// <summary>
        /// Builds only the designer controls and leaves every service field and the order null.
        /// </summary>
        public PickingOrderEditor01()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor for a new order; PickingOrderId is left unset, and the startup tick treats a
        /// value not above zero as a new order that is bound locally instead of loaded.
        /// </summary>
        public PickingOrderEditor01(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it changes columns and a tab page that are
            // created there.
            InitializeComponentCustom();

            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;

            // The real title is written later by UpdateModifiedSigns once the order is known.
            Text = "";
            // Shrinks the form on small screens: a 1366×768 screen fails the 1400 width test, so
            // the form opens at 800×600.
            if (Screen.FromControl(this).Bounds.Height < 700 || Screen.FromControl(this).Bounds.Width < 1400)
                Size = new Size(800, 600);

            // Keeps the user out until the startup tick has filled the lookups and calls
            // ControlsEnabled(true).
            ControlsEnabled(false);

            // new
            editorContainer = new PickingOrderContainer()
            {
                DocumentDate = DateTime.Now,
                CustomerName = RoleConfig.WarehouseGroupName,
                WarehouseId = RoleConfig.WarehouseId,
                Items = new List<PickingOrderItemContainer>()
            };
        }

        /// <summary>
        /// Constructor for an existing order; if the passed order has a PickingOrderId above zero,
        /// the startup tick replaces it with the full copy from the server.
        /// </summary>
        public PickingOrderEditor01(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, PickingOrderContainer Order)
        {
            InitializeComponent();
            InitializeComponentCustom();

            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;

            Text = "";
            if (Screen.FromControl(this).Bounds.Height < 700 || Screen.FromControl(this).Bounds.Width < 1400)
                Size = new Size(800, 600);

            ControlsEnabled(false);

            // edit
            editorContainer = Order;
        }

        #region Обработка на информация
        /// <summary>
        /// Reloads the warehouse template so the editor works with current settings. It must run
        /// before the loaders, which read config and roleConfig.WarehouseId. A null template, or no
        /// role template for this role, leaves the constructor's values in place.
        /// </summary>
        private void RefillWarehouseConfig()
        {
            WarehouseController wc = new WarehouseController(mainForm,role);
            WarehoseConfigTemplate tConfig = wc.GetWarehouseConfig(config.WarehouseId);
            if (tConfig!=null)
            {
                config = tConfig.Config;

                // FirstOrDefault yields null when no template has this role key, which the check
                // below turns into keeping the old roleConfig.
                WmsWarehouseRoleConfig trConfig = tConfig.RoleTemplates.Where(w => w.Config.RoleKey == role.Key).Select(s => s.Config).FirstOrDefault();
                if(trConfig !=null)
                {
                    roleConfig = trConfig;
                }
            }
        }

        /// <summary>
        /// Starts with the price tab and the price, lot and expiry columns hidden; UpdateControls
        /// shows them only when the selected document type and the warehouse settings call for
        /// them.
        /// </summary>
        private void InitializeComponentCustom()
        {
            xtraTabPage2.PageVisible = false;
            colUnitPrice.Visible = false;
            colTotalNetPrice.Visible = false;
            colLot.Visible = false;
            colExpireDate.Visible = false;
        }

        /// <summary>
        /// Acts as the form's dirty flag: true enables both save buttons, and
        /// PickingOrderEditor_FormClosing offers a save only while BtnSave is enabled. The title
        /// uses the create text while PickingOrderId is 0, and otherwise shows number, short date
        /// and customer, with an asterisk added when modified.
        /// </summary>
        private void UpdateModifiedSigns(bool Modified)
        {
            BtnSave.Enabled = Modified;
            BtnSaveAndExit.Enabled = Modified;

            // Надписи за модифицирани данни в заглавието на екрана и под лентата
            Text = string.Format("{0} {1}", (editorContainer.PickingOrderId == 0 ? "Създаване на поръчка за експедиция" : string.Format("Редактиране на поръчка за експедиция {0} от дата {1}, клиент {2}", editorContainer.DocumentNumber, editorContainer.DocumentDate.ToShortDateString(), editorContainer.CustomerName)), (Modified ? "*" : ""));
            // Same heading in the status bar, with a word marker instead of the asterisk.
            statTtitle.Caption = string.Format("{0} {1}", (editorContainer.PickingOrderId == 0 ? "Създаване на поръчка за експедиция" : string.Format("Редактиране на поръчка за експедиция {0} от дата {1}, клиент {2}", editorContainer.DocumentNumber, editorContainer.DocumentDate.ToShortDateString(), editorContainer.CustomerName)), (Modified ? " <променен> " : ""));
        }


        /// <summary>
        /// Enables or disables the main editors, grid, tabs and ribbon buttons together. Because it
        /// also sets BtnSave.Enabled, a call with true must be followed by
        /// UpdateModifiedSigns(false), or the order counts as modified.
        /// </summary>
        private void ControlsEnabled(bool Enabled)
        {
            documentTypeCodeEdit.Enabled = Enabled;
            documentNumberEdit.Enabled = Enabled;

            customerNameTextEdit.Enabled = Enabled;
            ecItemsGrid.Enabled = Enabled;
            xtraTabControl1.Enabled = Enabled;

            BtnSave.Enabled = Enabled;
            BtnSaveAndExit.Enabled = Enabled;
            BtnExit.Enabled = Enabled;

            btnLeadByUnitPrice.Enabled = Enabled;
            btnLeadByTotalPrice.Enabled = Enabled;

            // Lets the form repaint before the blocking service calls that follow.
            Application.DoEvents();
        }

        /// <summary>
        /// Adapts the screen to the selected document type and warehouse settings, then fixes the
        /// column order and the user-field tab. When no type is selected, or the code is not in the
        /// loaded list, the price and lot visibility from the previous call stays as it was.
        /// </summary>
        private void UpdateControls()
        {
            // установяване на полетата за единична цена и обща сума
            if (documentTypeCodeEdit.EditValue != null)
            {
                // The list that LoadTypesLookup bound to the type lookup; the selected type is
                // looked up in it by code.
                List<PickingOrderDocumentTypeByWarehouseContainer> types = typesLookupBindingSource.DataSource as List<PickingOrderDocumentTypeByWarehouseContainer>;
                string currentDocumentTypeCode = documentTypeCodeEdit.EditValue.ToString();

                PickingOrderDocumentTypeByWarehouseContainer type = types.Find(f => f.DocumentTypeCode == currentDocumentTypeCode);

                if (type != null)
                {
                    // Определяне за видимостта на полетата за цени
                    if (type.ParentType.MustHavePrice)
                    {
                        priceParametersGroup.Visible = true;

                        xtraTabPage2.PageVisible = true;
                        colUnitPrice.Visible = true;
                        colTotalNetPrice.Visible = true;

                        // Reapplies the ribbon's lead mode so that only one of the two newly shown
                        // price columns accepts input.
                        UpdatePriceColumnReadOnly();
                    }
                    else
                    {
                        priceParametersGroup.Visible = false;

                        xtraTabPage2.PageVisible = false;
                        colUnitPrice.Visible = false;
                        colTotalNetPrice.Visible = false;
                    }

                    // Auto-numbered types get their number elsewhere, so the number field is
                    // disabled for them.
                    documentNumberEdit.Enabled = !type.MustAutoNumber;
                    // Both conditions must hold: with WorksWithLot true but a type policy other
                    // than AcceptLotSpecification, the lot column stays hidden.
                    colLot.Visible = config.WorksWithLot && type.ReservationPolicyLot == WmsPickingDocumentReservationPolicyLotTypes.AcceptLotSpecification;
                    colExpireDate.Visible = config.WorksWithExpieryDates && type.ReservationPolicyLot == WmsPickingDocumentReservationPolicyLotTypes.AcceptLotSpecification;
                    colSerialNumber.Visible = config.WorksWithSerials;
                }
            }

            // The delivery and transport group exists on screen only when BrirenexModuleEnabled is
            // set.
            transportLayoutGroup.Visibility = config.BrirenexModuleEnabled ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            // Полетата които трябва да се видят в таблицата с артикули
            int visibleIndex = 0;
            colLineNumber.VisibleIndex = visibleIndex++;
            colArticleId.VisibleIndex = visibleIndex++;
            colQuantityDocument.VisibleIndex = visibleIndex++;
            colArticleMuName.VisibleIndex = visibleIndex++;
            if (colUnitPrice.Visible) colUnitPrice.VisibleIndex = visibleIndex++;
            if (colTotalNetPrice.Visible) colTotalNetPrice.VisibleIndex = visibleIndex++;
            if (colLot.Visible) colLot.VisibleIndex = visibleIndex++;
            if (colExpireDate.Visible) colExpireDate.VisibleIndex = visibleIndex++;
            if (colSerialNumber.Visible) colSerialNumber.VisibleIndex = visibleIndex++;
            colArticleDescription.VisibleIndex = visibleIndex++;

            colProcess.VisibleIndex = visibleIndex++;

            // Потребителски реквизити
            usr1Layout.Text = "";
            // All five user fields are cleared and hidden first, so a field disabled since the
            // last call does not keep its old caption.
            usr2Layout.Text = "";
            usr3Layout.Text = "";
            usr4Layout.Text = "";
            usr5Layout.Text = "";

            usr1Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            usr2Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            usr3Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            usr4Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            usr5Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Counts the enabled user fields; with only Usr2 and Usr4 enabled the count is 2 and
            // the tab is shown.
            int totalUsrFields = 0;
            if (config.Usr1OnPickingUse)
            {
                usr1Layout.Text = config.Usr1OnPickingTitle;
                usr1Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                totalUsrFields++;
            }
            if (config.Usr2OnPickingUse)
            {
                usr2Layout.Text = config.Usr2OnPickingTitle;
                usr2Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                totalUsrFields++;
            }
            if (config.Usr3OnPickingUse)
            {
                usr3Layout.Text = config.Usr3OnPickingTitle;
                usr3Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                totalUsrFields++;
            }
            if (config.Usr4OnPickingUse)
            {
                usr4Layout.Text = config.Usr4OnPickingTitle;
                usr4Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                totalUsrFields++;
            }
            if (config.Usr5OnPickingUse)
            {
                usr5Layout.Text = config.Usr5OnPickingTitle;
                usr5Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                totalUsrFields++;
            }

            // The user-field tab appears only when at least one field is enabled.
            xtraTabPage3.PageVisible = totalUsrFields > 0;
        }

        /// <summary>
        /// Loads shipping templates, document types and countries in that order. Each failed step
        /// logs and returns, so the later lookups stay empty. A ServiceException is swallowed
        /// without closing the form, while any other exception is logged and closes it.
        /// </summary>
        private void LoadTypesLookup()
        {
            try
            {
                // зареждане на шаблоните 
                templatesBindingSource.DataSource = new TemplateService(mainForm,role)
                    .GetWmsTemplates(config.WarehouseId)
                    .Where(w => w.TemplateType == TemplateCatalogItemTypes.SHIPPINE)
                    .ToList();

                // вадим типовете документи
                using (var ews = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // Asks for the working document types of the role's warehouse.
                    var r = ews.WMS_DocumentTypeControl(new enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.WMSDocumentTypeControlCommandTypes.GetWorkingTypesList,
                        WarehouseId = roleConfig.WarehouseId
                    });

                    // A missing response is logged and ends the whole method, so countries are not
                    // loaded either.
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive count from LogAldedorResponse is treated as a failure and stops
                    // loading.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете поръчки за експедиция", r.Log, true) > 0)
                    {
                        return;
                    }

                    if (r.PoTypesByWarehouse == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Keeps only types that are enabled, marked for the editor, and whose parent
                    // purpose is OUTGOING_PICKING.
                    List<PickingOrderDocumentTypeByWarehouseContainer> types = r.PoTypesByWarehouse.Where(w => w.ShowInEditor && w.IsEnabled && w.ParentType.DocumentPurpose == WmsDocumentPurposeTypes.OUTGOING_PICKING).ToList();
                    typesLookupBindingSource.DataSource = types;

                    // A new order gets the first allowed type, so the lookup is not empty. The
                    // startup tick binds the container afterwards, which puts this code into
                    // documentTypeCodeEdit.
                    if (editorContainer.PickingOrderId == 0 && types.Count > 0)
                    {
                        editorContainer.DocumentTypeCode = types[0].DocumentTypeCode;
                        ecBindingSource.ResetBindings(false);
                    }
                }

                // вадим държавите
                using (var ews = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // Countries fill the country lookup, which shows Name and stores Code.
                    var r = ews.COM_GetCountriesForLookup(new COM_GetCountriesForLookupRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key
                    });

                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (3)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете поръчки за експедиция", r.Log, true) > 0)
                    {
                        return;
                    }

                    // A missing item list is reported as an internal error and leaves the country
                    // lookup unbound.
                    if (r.Items == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (4)"), true);
                        return;
                    }

                    // Replaces the design-time type on the binding source with the real country
                    // list.
                    countriesLookupBindingSource.DataSource = r.Items;
                }

            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                // Any unexpected failure while loading the lookups closes the editor after
                // logging.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                this.Close();
            }
        }

        /// <summary>
        /// Both lists come from the same picking-subject call for the role's warehouse.
        /// </summary>
        private void LoadSuppliersAndCustomers()
        {
            suppliers = DocumentSupplierCustomer.GetPickingDocumentSubjects(mainForm, role, roleConfig);
            customers = DocumentSupplierCustomer.GetPickingDocumentSubjects(mainForm, role, roleConfig);

            // Seeds the combo with every customer before any filtering.
            customerNameTextEdit.Properties.Items.AddRange(customers);
        }

        /// <summary>
        /// Fills the article lookup used by both SKU grid editors. The ribbon check decides the
        /// scope: true asks only for items with a positive balance, otherwise all items. A failure
        /// closes the form.
        /// </summary>
        private void LoadArticles()
        {
            try
            {
                InventoryListTypes inventoryListType = InventoryListTypes.AllItems;

                // The designer sets this EditValue to true, so the first load is limited to
                // positive balances.
                if ((bool)positiveInventoryEdit.EditValue == true)
                {
                    inventoryListType = InventoryListTypes.ItmesByPositiveInventoryBalance;
                }

                using (var cla = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var r = cla.WMS_InventoryControl(new enolasoapclient.AldedorSvc.WMS_InventoryControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMS_InventoryControlCommandTypes.GetCurrentInventoryBalance,
                        WarehouseId = roleConfig.WarehouseId,
                        ListType = inventoryListType
                    });

                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на артикулите", r.Log, true) > 0)
                    {
                        return;
                    }

                    if (r.InventoryItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Both SkuLookupEdit and SkuLookupEdit1 read this source, with ArticleId as
                    // the value and ArticleCode as the display text.
                    skuLookupBindingSource.DataSource = r.InventoryItems;

                }

            }
            catch (Exception ex)
            {
                // Articles are required for editing lines, so an exception here closes the editor.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                this.Close();
            }
        }

        /// <summary>
        /// Loads all currencies for the currency lookup. Unlike the other loaders, an exception
        /// here is only logged and the form stays open.
        /// </summary>
        private void LoadCurrencyList()
        {
            try
            {
                // Зареждане на валутите
                using (var ews = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var r = ews.COM_GetCurrencyList(new enolasoapclient.AldedorSvc.COM_GetCurrencyListRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        ListType = CurrencyListType.AllCurrencies
                    });

                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", r.Log, true) > 0)
                    {
                        return;
                    }

                    if (r.Items == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // The currency lookup stores A3Code and shows Name.
                    currensiesBindingSource.DataSource = r.Items;

                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Replaces the current container with the full order from the server and rebinds header
        /// and lines to it. Every failure path closes the form.
        /// </summary>
        private void LoadEditorContainer()
        {
            try
            {
                using (var ews = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // The current container is sent as the request, so the server can identify
                    // which order to return.
                    var r = ews.WMS_DocumentControl(new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.LoadPoEdior,
                        PickingOrderContainer = editorContainer
                    });

                    // A null response, a logged error or a missing container all close the form,
                    // because there is no order to edit.
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        this.Close();
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", r.Log, true) > 0)
                    {
                        this.Close();
                        return;
                    }

                    if (r.PickingOrderContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        this.Close();
                        return;
                    }

                    editorContainer = r.PickingOrderContainer;

                    // Both binding sources must point at the new object; ResetBindings makes the
                    // bound editors and grid re-read it.
                    ecBindingSource.DataSource = editorContainer;
                    ecBindingSource.ResetBindings(false);

                    ecItemsBindingSource.DataSource = editorContainer.Items;
                    ecItemsBindingSource.ResetBindings(false);

                    // Marks the next text change as programmatic, so
                    // customerNameTextEdit_TextChanged skips filtering and does not pop up the
                    // list.
                    customerNameTextEdit.Tag = "JC";
                    // The customer combo is not data-bound, so its value is copied from the
                    // container by hand.
                    customerNameTextEdit.EditValue = r.PickingOrderContainer.CustomerName;

                    // Auto-numbered orders keep the server's number read-only.
                    documentNumberEdit.Properties.ReadOnly = editorContainer.MustAutoNumber;

                    // Binding fires the type lookup's change handler, which marks the order
                    // modified; this call clears that mark again.
                    UpdateModifiedSigns(false);
                }

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                this.Close();
            }

        }

        /// <summary>
        /// Flushes pending edits, renumbers lines, copies the customer name and sends the order
        /// with SavePoEditor. Returns true only when the server sends back a container without
        /// logged errors.
        /// </summary>
        private bool SaveEditorContainer()
        {
            // EndEdit commits header editors, and CloseEditor plus UpdateCurrentRow commit a cell
            // still being typed in the grid, so the request carries the latest values.
            ecBindingSource.EndEdit();
            ecItemsView.CloseEditor();
            ecItemsView.UpdateCurrentRow();


            if (editorContainer.Items != null)
            {
                // Line numbers follow the list order from 1. After deleting the middle of three
                // lines, the remaining two become 1 and 2.
                int i = 1;
                foreach (var item in editorContainer.Items)
                {
                    item.LineNumber = i++;
                }
            }

            // The unbound combo is the only source of the customer name; null becomes an empty
            // string, and other values are trimmed.
            editorContainer.CustomerName = customerNameTextEdit.EditValue == null ? "" : customerNameTextEdit.EditValue.ToString().Trim();

            try
            {
                using (var ews = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var r = ews.WMS_DocumentControl(new enolasoapclient.AldedorSvc.WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.SavePoEditor,
                        PickingOrderContainer = editorContainer
                    });

                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return false;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Запис на документа", r.Log, true) > 0)
                    {
                        return false;
                    }

                    if (r.PickingOrderContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return false;
                    }

                    // The binding sources still point at the old object after this.
                    // BtnSave_ItemClick therefore reloads, while save-and-exit and the closing
                    // prompt close the form.
                    editorContainer = r.PickingOrderContainer;

                    // Clearing the dirty flag also stops the closing handler from asking again.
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

        // Определя кя колона в таблицата с артикули ще е активна да промяна, единична цена или обща сума
        private void UpdatePriceColumnReadOnly()
        {
            // Exactly one price column accepts input, and the read-only one is tinted with
            // SystemColors.Info. The two lead buttons share GroupIndex 1, so one is down; unit
            // price is down at start.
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
        /// Enables or disables the delivery fields to follow the shipping check box.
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

        #endregion

        // събития от контролите за данни ....

        #region formEvents...
        private void PickingOrderEditor_Load(object sender, EventArgs e)
        {
            // Defers loading to the timer's first tick, after the form is shown; the designer
            // leaves the interval at the WinForms default of 100 ms.
            StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Stops the timer first, so the start-up runs only once.
            StartupTimer.Enabled = false;

            // The combo receives text during start-up, and this marker makes the first change skip
            // filtering.
            customerNameTextEdit.Tag = "JC";

            // Must come before the loaders, which read the refreshed config and roleConfig.
            RefillWarehouseConfig();

            // Lookups are filled before the order is bound, so its codes resolve to display names.
            LoadArticles();
            LoadTypesLookup();
            LoadSuppliersAndCustomers();
            LoadCurrencyList();
            // Controls are enabled before the order is bound. LoadEditorContainer may close the
            // form on failure, and the close prompt reads BtnSave.Enabled, so the save buttons
            // start cleared: an order that failed to load is not offered for saving.
            ControlsEnabled(true);
            UpdateModifiedSigns(false);

            // Uses the container passed to the constructor; after binding, the shipping check
            // box's CheckedChanged handler keeps these fields in step.
            TransportLayoutGroupFieldsEnabled(editorContainer.HasShipping);



            // An order with a server id is reloaded in full; otherwise the locally built new order
            // is bound.
            if (editorContainer.PickingOrderId > 0)
            {
                LoadEditorContainer();
            }
            else
            {
                ecBindingSource.DataSource = editorContainer;
                ecBindingSource.ResetBindings(false);

                ecItemsBindingSource.DataSource = editorContainer.Items;
                ecItemsBindingSource.ResetBindings(false);

                // Binding the new container fires the type lookup's change handler and marks the
                // order modified, so the mark is cleared here.
                UpdateModifiedSigns(false);
            }

            // Resets the ribbon check to the positive-balance setting used for the first article
            // load.
            positiveInventoryEdit.EditValue = true;
        }

        /// <summary>
        /// A new document type changes prices, numbering and columns, so the layout is rebuilt and
        /// the order counts as modified.
        /// </summary>
        private void documentTypeCodeEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateControls();
                UpdateModifiedSigns(true);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Only changes made while an editor is active count as user edits; values pushed in by
        /// binding do not mark the order modified.
        /// </summary>
        private void Universal_Modified(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraEditors.BaseEdit && ((DevExpress.XtraEditors.BaseEdit)sender).IsEditorActive)
                UpdateModifiedSigns(true);
        }

        /// <summary>
        /// The grid's new-item row at the bottom creates lines here, with the process text preset.
        /// </summary>
        private void ecItemsBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            e.NewObject = new PickingOrderItemContainer()
            {
                // Тримам по подразбиране попълненото поле за обработка, за да не се налага да се забелязва това поле.
                Process = "обработка",
            };
        }

        /// <summary>
        /// Clicking the process cell opens the popup that holds the delete button.
        /// </summary>
        private void ProcessEdit_Click(object sender, EventArgs e)
        {
            Process1Popup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Removes the binding source's current line from the order's Items list and refreshes the
        /// grid; with no current line nothing happens.
        /// </summary>
        private void BtnDeleteOrderItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PickingOrderItemContainer t = ecItemsBindingSource.Current as PickingOrderItemContainer;
            if (t == null) return;

            editorContainer.Items.Remove(t);
            ecItemsBindingSource.ResetBindings(false);

            UpdateModifiedSigns(true);

        }

        /// <summary>
        /// Reloads after a successful save, so the screen binds to the server's copy of the order.
        /// </summary>
        private void BtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveEditorContainer()) LoadEditorContainer();
        }

        /// <summary>
        /// Asks only when the dirty flag is set. Yes closes only if the save succeeds, No closes
        /// without saving, and Cancel keeps the form open.
        /// </summary>
        private void PickingOrderEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BtnSave.Enabled)
            {
                switch (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Данните в поръчката са променяни, но не са записани в системата. Искате ли данните да се запишат?"), "Изход от редактора", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        if (!SaveEditorContainer ()) e.Cancel = true;
                        break;
                    case DialogResult.Cancel:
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
        /// Fills a line's description, unit and code from the chosen article. The editor is
        /// committed first so the row holds the new ArticleId; if the article is not in the lookup
        /// list, the line is left unchanged.
        /// </summary>
        private void SkuLookupEdit_EditValueChanged(object sender, EventArgs e)
        {
            ecItemsView.CloseEditor();
            ecItemsView.UpdateCurrentRow();

            PickingOrderItemContainer t = ecItemsView.GetFocusedRow() as PickingOrderItemContainer;
            if (t == null) return;

            InventoryItemContainer inventoryItemContainer = (skuLookupBindingSource.DataSource as List<InventoryItemContainer>).Find(p => p.ArticleId == t.ArticleId);
            if (inventoryItemContainer == null) return;

            // Cells are set through the view by field name, so the grid shows the new values at
            // once.
            ecItemsView.SetRowCellValue(ecItemsView.FocusedRowHandle, ecItemsView.Columns["ArticleDescription"], inventoryItemContainer.ArticleName);
            ecItemsView.SetRowCellValue(ecItemsView.FocusedRowHandle, ecItemsView.Columns["ArticleMuName"], inventoryItemContainer.ArticleMmuName);
            ecItemsView.SetRowCellValue(ecItemsView.FocusedRowHandle, ecItemsView.Columns["ArticleCode"], inventoryItemContainer.ArticleCode);

        }

        private void ecItemsView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Prices are recalculated only while the price columns exist and are shown, and only
            // for an edit of the quantity or a price. The edit still marks the order modified at
            // the end.
            if (ecItemsView.Columns["UnitPrice"] != null && ecItemsView.Columns["UnitPrice"].Visible && (e.Column == colQuantityDocument || e.Column == colUnitPrice || e.Column == colTotalNetPrice))
            {
                // TryParse leaves a value at 0 when a cell's text does not parse, and the
                // calculation continues with that 0.
                decimal unitPrice = 0;
                decimal totalPrice = 0;
                decimal quantity = 0;
                DevExpress.XtraGrid.Columns.GridColumn columnUnitPrice = ecItemsView.Columns["UnitPrice"];
                DevExpress.XtraGrid.Columns.GridColumn columnTotalPrice = ecItemsView.Columns["TotalNetPrice"];

                // In this event the edited cell still holds its old value, so the new one is taken
                // from e.Value and the others from the row.
                if (e.Column == colQuantityDocument)
                {
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["UnitPrice"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out unitPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["TotalNetPrice"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out totalPrice);
                    decimal.TryParse(e.Value.ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out quantity);
                }

                if (e.Column == colUnitPrice)
                {
                    decimal.TryParse(e.Value.ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out unitPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["TotalNetPrice"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out totalPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["QuantityDocument"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out quantity);
                }

                if (e.Column == colTotalNetPrice)
                {
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["UnitPrice"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out unitPrice);
                    decimal.TryParse(e.Value.ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out totalPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["QuantityDocument"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out quantity);
                }

                // Unit-price lead: total = unit × quantity, so quantity 3 at 2.50 gives a total of
                // 7.50.
                if (btnLeadByUnitPrice.Down)
                {
                    ecItemsView.SetRowCellValue(e.RowHandle, columnTotalPrice, unitPrice * quantity);
                }

                if (!btnLeadByUnitPrice.Down)
                {
                    // Total lead: unit = total ÷ quantity, so a total of 10 for quantity 4 gives
                    // 2.5. Quantity 0 zeroes both prices, so there is no division by zero.
                    if (quantity == 0)
                    {
                        ecItemsView.SetRowCellValue(e.RowHandle, columnTotalPrice, 0);
                        ecItemsView.SetRowCellValue(e.RowHandle, columnUnitPrice, 0);
                    }
                    else
                    {
                        ecItemsView.SetRowCellValue(e.RowHandle, columnUnitPrice, totalPrice / quantity);
                    }
                }

            }

            UpdateModifiedSigns(true);
        }

        /// <summary>
        /// Either lead button changes which one is down, so both handlers reapply the read-only
        /// state.
        /// </summary>
        private void btnLeadByUnitPrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UpdatePriceColumnReadOnly();
        }

        private void btnLeadByTotalPrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UpdatePriceColumnReadOnly();
        }

        /// <summary>
        /// Closes only after a successful save; the save has cleared the dirty flag, so closing
        /// does not prompt again.
        /// </summary>
        private void btnSaveAndExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveEditorContainer())
            {
                this.Close();
            }
        }

        /// <summary>
        /// A right-click anywhere in the grid opens the same popup, and deletion then acts on the
        /// current line.
        /// </summary>
        private void ecItemsView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) Process1Popup.ShowPopup(Cursor.Position);
        }


        /// <summary>
        /// Filters the customer list as the user types and reopens the list. A "JC" tag marks a
        /// programmatic change, which is skipped once and clears the tag. Any exception is ignored,
        /// so typing never raises an error.
        /// </summary>
        private void customerNameTextEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (customerNameTextEdit.Tag != null && customerNameTextEdit.Tag.ToString() == "JC")
                {
                    customerNameTextEdit.Tag = "";
                    return;
                }

                string filter = customerNameTextEdit.Text == null ? "" : customerNameTextEdit.Text;
                if (filter.Length == 0)
                {
                    customerNameTextEdit.Properties.Items.AddRange(customers);
                }

                customerNameTextEdit.Properties.Items.Clear();
                // Case-insensitive substring match on SubjectName: typing "ab" keeps a name
                // "xABx". Empty text matches every name, so the full list returns.
                customerNameTextEdit.Properties.Items.AddRange(customers.Where(w => w.SubjectName != null && w.SubjectName.ToUpper().Contains(customerNameTextEdit.Text.ToUpper())).ToList());
                customerNameTextEdit.ShowPopup();
 
            }
            catch { }
         }

        /// <summary>
        /// Picking an item changes the text, and this marker keeps that change from refiltering and
        /// reopening the list.
        /// </summary>
        private void customerNameTextEdit_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            customerNameTextEdit.Tag = "JC";
        }

        private void positiveInventoryRepositoryEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Commits the in-ribbon check value to positiveInventoryEdit.EditValue, which
            // LoadArticles reads.
            ribbon.Manager.ActiveEditItemLink.PostEditor();
            LoadArticles();
        }

        private void hasShippingEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Follows the check box, so delivery fields are editable only for orders with
            // shipping.
            TransportLayoutGroupFieldsEnabled(hasShippingEdit.Checked);
        }
        #endregion



    }
}
