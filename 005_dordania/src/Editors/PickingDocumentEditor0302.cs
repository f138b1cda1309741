/*
 * Edits a picking-out warehouse document. The form creates a new PickingDocumentContainer or
 * receives one, loads lookup lists and the stored document from the SOAP service, binds them to
 * the header editors and the items grid, and saves them back. Control starts at the Load event,
 * which arms a one-shot startup timer. The timer refreshes the warehouse configuration, fills the
 * lookups, enables the controls, and then either loads the document from the server or binds the
 * new container. The field editorContainer is the shared state: each save replaces it with the
 * server's copy and reloads it, and the binding sources are pointed at the new instance each time.
 * Articles are added and quantities changed in a separate ArticleReserveManual dialog, so the
 * editor saves first, opens that dialog and reloads afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;

namespace dordania.Editors
{
    /// <summary>
    /// Besides being the editor window, the form implements IMessageReceiver and passes itself to
    /// ArticleReserveManual. ProcessMessage reloads the document when the reservation-change
    /// message arrives.
    /// </summary>
    public class PickingDocumentEditor0302 : RibbonForm, IMessageReceiver
    {
        /// <summary>
        /// Host window. Every service call takes the session key and the logger from it.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Its Key goes into every service request, and RefillWarehouseConfig matches role
        /// templates against it.
        /// </summary>
        private RoleContainer role;
        /// <summary>
        /// Read by UpdateControls for the lot, expiry, serial and user-field settings.
        /// RefillWarehouseConfig replaces it whenever the server returns a template.
        /// </summary>
        private WmsWarehouseConfig config;
        /// <summary>
        /// Supplies WarehouseId and WarehouseGroupId to the lookup requests. It is replaced only
        /// when the refreshed template contains a role with the same key.
        /// </summary>
        private WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// The document being edited. Load and save reassign it, so code that keeps a reference to
        /// an item from before a save holds an object the grid no longer shows.
        /// </summary>
        private PickingDocumentContainer editorContainer;

        /// <summary>
        /// Празен конструктор - задължителен
        /// </summary>
        public PickingDocumentEditor0302()
        {
            // Only builds the designer controls. mainForm, role, config, roleConfig and
            // editorContainer all stay null.
            InitializeComponent();
        }
        
        /// <summary>
        /// Opens the editor on a new, unsaved document: today's date, the role's warehouse and
        /// group name, purpose PickingOut, reservation by picking document and an empty item list.
        /// PickingDocumentId is left at its default, and the form treats 0 as a new document.
        /// </summary>
        public PickingDocumentEditor0302(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig)
        {
            InitializeComponent();
            // Must follow InitializeComponent because it hides controls that InitializeComponent
            // creates.
            InitializeComponentCustom();

            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;

            // Left blank here; UpdateModifiedSigns writes the real title later.
            this.Text = "";

            // в по-ниска резолюция компресираме размера на прозореца
            if (Screen.FromControl(this).Bounds.Height < 700 || Screen.FromControl(this).Bounds.Width < 1400)
            {
                // Either dimension below its limit is enough. A 1366×768 screen passes the height
                // test, but 1366 < 1400 fails the width test, so the form shrinks to 800×600.
                this.Size = new System.Drawing.Size(800, 600);
            }

            // Controls stay disabled until StartupTimer_Tick has filled the lookups and calls
            // ControlsEnabled(true).
            ControlsEnabled(false);

            // инициализация на контейнера на документа
            editorContainer = new PickingDocumentContainer
            {
                DocumentDate = DateTime.Now,
                CustomerName = RoleConfig.WarehouseGroupName,
                WarehouseId = RoleConfig.WarehouseId,
                DocumentPurpose = WmsDocumentPurposeTypes.PickingOut,
                ReservationSchema = WmsPickingDocumentReservationSchemaTypes.ByPickingDocument,
                Items = new List<PickingDocumentItemContainer>()
            };
        }

        /// <summary>
        /// Тук конструктора тази разлика - получава за параметър и PickingDocumentContainer
        /// </summary>
        public PickingDocumentEditor0302(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, PickingDocumentContainer Document)
        {
            // Same setup as the other constructor, but the caller supplies the container.
            // StartupTimer_Tick fetches it again from the server when its PickingDocumentId is
            // above 0; otherwise it binds it as given.
            InitializeComponent();
            InitializeComponentCustom();

            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;

            this.Text = "";

            // в по-ниска резолюция компресираме размера на прозореца
            if (Screen.FromControl(this).Bounds.Height < 700 || Screen.FromControl(this).Bounds.Width < 1400)
            {
                this.Size = new System.Drawing.Size(800, 600);
            }

            // Disabled for the same reason as in the other constructor, until the startup timer
            // has run.
            ControlsEnabled(false);

            // инициализация на контейнера на документа
            editorContainer = Document;
        }

        /// <summary>
        /// Fetches the current template for config.WarehouseId through WarehouseController. A null
        /// template leaves both configurations as they were.
        /// </summary>
        private void RefillWarehouseConfig()
        {
            var wc = new dordania.Controllers.WarehouseController(mainForm, role);
            WarehoseConfigTemplate wTemplate = wc.GetWarehouseConfig(config.WarehouseId);
            if (wTemplate == null)
            {
                return;
            }
            else
            {
                // The warehouse configuration is always replaced here, whatever the role lookup
                // below finds.
                config = wTemplate.Config;
                // The first role template whose RoleKey equals role.Key wins. With no match, tmprT
                // is null and roleConfig keeps its old value.
                var tmprT = wTemplate.RoleTemplates.Where(w => w.Config.RoleKey == role.Key).Select(s => s.Config).FirstOrDefault();
                if (tmprT != null)
                {
                    roleConfig = tmprT;
                }
            }
        }

        /// <summary>
        /// Starts with all price, lot and expiry UI hidden. UpdateControls shows these parts again
        /// only for document types and warehouse settings that need them.
        /// </summary>
        private void InitializeComponentCustom()
        {
            // по default този таб е скрит и се появява само при първо записване
            xtraTabPage2.PageVisible = false;

            colUnitPrice.Visible = false;
            colTotalNetPrice.Visible = false;
            colLot.Visible = false;
            colExpireDate.Visible = false;
            priceParametersGroup.Visible = false;
        }

        /// <summary>
        /// BtnSave.Enabled doubles as the "unsaved changes" flag that
        /// PickingDocumentEditor_FormClosing reads, so this method is the only place the flag is
        /// set in both directions. For example, an existing document with Modified true gets a
        /// title ending in " *" and a status caption ending in " &lt;променен&gt; ".
        /// </summary>
        private void UpdateModifiedSigns(bool Modified)
        {
            BtnSave.Enabled = Modified;
            BtnSaveAndExit.Enabled = Modified;

            // A PickingDocumentId of 0 selects the creation text. Any other id shows the number,
            // the short date and SupplierName.
            this.Text = string.Format("{0} {1}", 
                editorContainer.PickingDocumentId == 0 ? "Създаване на документ за експедиция" :
                    string.Format("Редактиране на документ за доставка {0} от дата {1}, доставчик {2}", 
                    editorContainer.DocumentNumber, editorContainer.DocumentDate.ToShortDateString(), editorContainer.SupplierName),
                Modified ? "*" : "");

            statTtitle.Caption = string.Format("{0} {1}",
                editorContainer.PickingDocumentId == 0 ? "Създаване на документ за експедиция" :
                    string.Format("Редактиране на документ за доставка {0} от дата {1}, доставчик {2}",
                    editorContainer.DocumentNumber, editorContainer.DocumentDate.ToShortDateString(), editorContainer.SupplierName),
                Modified ? " <променен> " : "");
        }

        /// <summary>
        /// Switches the editors, grid, tabs and ribbon buttons together. Enabling also turns on
        /// both save buttons until the next UpdateModifiedSigns call sets them from the modified
        /// state. DoEvents lets the window repaint before the service calls that follow in
        /// StartupTimer_Tick.
        /// </summary>
        private void ControlsEnabled(bool Enabled)
        {
            documentTypeCodeEdit.Enabled = Enabled;
            documentNumberEdit.Enabled = Enabled;
            transferWarehouseEdit.Enabled = Enabled;

            ecItemsGrid.Enabled = Enabled;
            xtraTabControl1.Enabled = Enabled;
            BtnSave.Enabled = Enabled;
            BtnSaveAndExit.Enabled = Enabled;
            btnExit.Enabled = Enabled;
            btnLeadByUnitPrice.Enabled = Enabled;
            btnLeadByTotalPrice.Enabled = Enabled;

            Application.DoEvents();
        }

        /// <summary>
        /// Derives the visibility of columns and tabs from the selected document type and the
        /// warehouse configuration, then renumbers the visible columns and sets up the user fields.
        /// If no type is selected, or the code is not in the lookup list, the type-dependent
        /// visibility keeps its previous state, but the column order and user fields are still
        /// rebuilt.
        /// </summary>
        private void UpdateControls()
        {
            if (documentTypeCodeEdit.EditValue != null)
            {
                // от списъка с типове намираме текущия (PickingDocumentDocumentTypeByWarehouseContainer)
                List<PickingDocumentDocumentTypeByWarehouseContainer> L = typesLookupBindingSource.DataSource as List<PickingDocumentDocumentTypeByWarehouseContainer>;
                string currentDocumentTypeCode = documentTypeCodeEdit.EditValue.ToString();
                // Matches on DocumentTypeCode, the ValueMember of documentTypeCodeEdit, so the
                // found entry is the one shown in the lookup.
                PickingDocumentDocumentTypeByWarehouseContainer currentDocumentTypeContainer = L.Find(f => f.DocumentTypeCode == currentDocumentTypeCode);

                // обновяваме контролите
                if (currentDocumentTypeContainer != null)
                {
                    // има ли доставна цена?
                    if (currentDocumentTypeContainer.ParentType.MustHavePrice)
                    {
                        // A type that must have a price shows the price ribbon group, the price
                        // tab and both price columns. It then reapplies which price column is
                        // editable, because these columns were hidden until now.
                        priceParametersGroup.Visible = true;
                        xtraTabPage2.PageVisible = true;
                        colUnitPrice.Visible = true;
                        colTotalNetPrice.Visible = true;
                        UpdatePriceColumnReadOnly();
                    }
                    else
                    {
                        // Types without a price hide all price UI again, so switching from a
                        // priced type to an unpriced one leaves no price columns behind.
                        priceParametersGroup.Visible = false;
                        xtraTabPage2.PageVisible = false;
                        colUnitPrice.Visible = false;
                        colTotalNetPrice.Visible = false;
                    }

                    // номерът може ли да се въвежда ръчно?
                    documentNumberEdit.Enabled = !currentDocumentTypeContainer.MustAutoNumber;

                    // лотовете по резервациите видими ли са?
                    colLot.Visible = config.WorksWithLot && currentDocumentTypeContainer.ReservationPolicyLot == WmsPickingDocumentReservationPolicyLotTypes.BasketLot;

                    // Срок на годност вижда ли се и той?
                    colExpireDate.Visible = config.WorksWithExpieryDates && currentDocumentTypeContainer.ReservationPolicyLot == WmsPickingDocumentReservationPolicyLotTypes.BasketLot;

                    // серийни номера има ли смисъл тази видимост
                    colSerialNumber.Visible = config.WorksWithSerials;
                }
            }

            // подреждане на видимите колони
            int aa = 0;
            // Each visible column takes the next index in turn. With prices shown and lot, expiry
            // and serial hidden, the result is: code 0, quantity 1, unit 2, unit price 3, total 4,
            // description 5, process 6.
            colArticleCode.VisibleIndex = aa++;

            colQuantityDocument.VisibleIndex = aa++;
            colArticleMuName.VisibleIndex = aa++;
            if (colUnitPrice.Visible)
            {
                colUnitPrice.VisibleIndex = aa++;
            }
            if (colTotalNetPrice.Visible)
            {
                colTotalNetPrice.VisibleIndex = aa++;
            }
            if (colLot.Visible)
            {
                colLot.VisibleIndex = aa++;
            }
            if (colExpireDate.Visible)
            {
                colExpireDate.VisibleIndex = aa++;
            }
            if (colSerialNumber.Visible)
            {
                colSerialNumber.VisibleIndex = aa++;
            }
            colArticleDescription.VisibleIndex = aa++;
            colProcess.VisibleIndex = aa++;

            // реинициализация
            usr1Layout.Text = "";
            // All five user fields are reset and hidden before the configuration switches them
            // back on, so a repeated call does not keep titles from an earlier state.
            usr2Layout.Text = "";
            usr3Layout.Text = "";
            usr4Layout.Text = "";
            usr5Layout.Text = "";
            usr1Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            usr2Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            usr3Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            usr4Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            usr5Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            
            // ако най-малкото 1 заглавие е видимо то ще се вижда и табово заглавие
            int aau = 0;
            // Each enabled user field gets its configured title, becomes visible and is counted in
            // aau. The other four blocks follow the same pattern.
            if (config.Usr1OnPickingUse)
            {
                usr1Layout.Text = config.Usr1OnPickingTitle;
                usr1Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                aau++;
            }
            if (config.Usr2OnPickingUse)
            {
                usr2Layout.Text = config.Usr2OnPickingTitle;
                usr2Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                aau++;
            }
            if (config.Usr3OnPickingUse)
            {
                usr3Layout.Text = config.Usr3OnPickingTitle;
                usr3Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                aau++;
            }
            if (config.Usr4OnPickingUse)
            {
                usr4Layout.Text = config.Usr4OnPickingTitle;
                usr4Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                aau++;
            }
            if (config.Usr5OnPickingUse)
            {
                usr5Layout.Text = config.Usr5OnPickingTitle;
                usr5Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                aau++;
            }

            // For example, if only Usr2 and Usr4 are enabled, aau is 2 and the tab is shown. With
            // none enabled, aau stays 0 and the tab is hidden.
            xtraTabPage3.PageVisible = aau > 0;
        }

        /// <summary>
        /// Този метод зарежда типовете документи за експедиция, които се показват в документа.
        /// </summary>
        private void LoadTypesLookup()
        {
            // Asks the service for the picking document types of the role's warehouse. The checks
            // run in order: a null response, logged errors in Response.Log, then a null list. Each
            // one logs and stops without touching the lookup.
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    var Response = client.WMS_DocumentTypeControl(new WMS_DocumentTypeControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMSDocumentTypeControlCommandTypes.GetPickingTypesByWarehouseDocument,
                        WarehouseId = roleConfig.WarehouseId
                    });

                    //контрол на резултатаn
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // LogAldedorResponse returns a count. Any value above 0 ends the load here.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за експедиция", Response.Log, true) > 0)
                    {
                        return;
                    }
                    if (Response.PdTypesByWarehouse == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Keeps only types whose parent purpose is PickingOut and that are both shown
                    // in the editor and enabled. An empty result leaves the lookup empty.
                    var L = Response.PdTypesByWarehouse.Where(w => w.ParentType.DocumentPurpose == WmsDocumentPurposeTypes.PickingOut && w.ShowInEditor && w.IsEnabled).ToList();
                    typesLookupBindingSource.DataSource = L;

                    // зарежда първия в списъка
                    if (editorContainer.PickingDocumentId == 0 && L.Count > 0)
                    {
                        // Only a new document gets a default type: the first filtered entry. A
                        // saved document keeps its stored code, and an empty list leaves the code
                        // unset. ResetBindings(false) makes the bound header controls read the
                        // container again.
                        editorContainer.DocumentTypeCode = L[0].DocumentTypeCode;
                        documentBindingSource.ResetBindings(false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from creating or disposing the client, is logged
                // with its message, and the lookup keeps its previous contents.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// зарежда списъка разтоварните складове
        /// </summary>
        private void LoadWarehouseToLookup()
        {
            // Fills the target-warehouse lookup for transfers from the role's warehouse group,
            // using the same three response checks as LoadTypesLookup.
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    var Response = client.WMS_WarehouseControl(new WMS_WarehouseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.GetWarehousesByGroupForTransfer,
                        WarehouseGroupId = roleConfig.WarehouseGroupId
                    });

                    //контрол на резултатаn
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете поръчки за експедиция", Response.Log, true) > 0)
                    {
                        return;
                    }
                    if (Response.WarehouseItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // премахва текущия склад от списъка
                    Response.WarehouseItems.RemoveAll(p => p.WarehouseId == roleConfig.WarehouseId);

                    // трансферните да са само физически
                    warehouseToLookupBindingSource.DataSource = Response.WarehouseItems.Where(w => w.WarehouseType == WarehouseTypes.Physical).ToList();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged; the lookup keeps whatever it held before.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// зарежда списъка с валутите от базата
        /// </summary>
        private void LoadCurrencyList()
        {
            // Loads every currency (CurrencyListType.All) into the currency lookup.
            // currencyCodeEdit stores the A3Code and displays Name.
            try
            {
            using (IenolasvcClient client = new IenolasvcClient())
            {

                var Response = client.COM_GetCurrencyList(new COM_GetCurrencyListRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    ListType = CurrencyListType.All
                });

                //контрол на резултатаn
                if (Response == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", Response.Log, true) > 0)
                {
                    return;
                }
                if (Response.Items == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }
                // Binds the response list directly, with no filtering.
                currensiesBindingSource.DataSource = Response.Items;
            }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        ///  зарежда контейнера и визуализира данните на контролите
        /// </summary>
        private void LoadEditorContainer()
        {
            // Sends the current editorContainer with the GetPickingDocumentContainer command and
            // takes the server's copy in its place. On any failed check or exception it returns,
            // leaving the old container, bindings and modified marks untouched.
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    var Response = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.GetPickingDocumentContainer, // команда за разчитане на контейнер
                        PickingDocumentContainer = editorContainer
                    });

                    //контрол на резултатаn
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", Response.Log, true) > 0)
                    {
                        return;
                    }
                    if (Response.PickingDocumentContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Every later step binds to this new instance, so the container must be
                    // replaced before the binding sources are reassigned.
                    editorContainer = Response.PickingDocumentContainer;

                    // биндинг с контейнера
                    documentBindingSource.DataSource = editorContainer;
                    // Rebinding is needed because the DataSource points at a new object after each
                    // load.
                    documentBindingSource.ResetBindings(false);

                    // Необходимо е само защото PickingDocumentItems са read-only.
                    documentItemsBindingSource.DataSource = editorContainer.Items;
                    documentItemsBindingSource.ResetBindings(false);

                    // според вида документ на контролите ще е разрешено или забранено да се сменя номера на документа
                    documentNumberEdit.Properties.ReadOnly = editorContainer.MustAutoNumber;


                    // за да е без звездички на заглавието, тъй като няма промени в контролите
                    UpdateModifiedSigns(false);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// запис в базата данните от контейнера
        /// </summary>
        private bool SaveEditorContainer()
        {
            // това фокусира последния ред в грида - без него винаги пропуска последната въведена стойност
            documentBindingSource.EndEdit();
            // CloseEditor and UpdateCurrentRow push the grid's active cell into its item. They
            // must run before numbering and sending, or the last edited value would not reach the
            // server.
            ecItemsView.CloseEditor();
            ecItemsView.UpdateCurrentRow();

            // Нумерация на реда
            if (editorContainer.Items != null)
            {
                // Renumbers the lines from 1 in list order on every save. Three items become 1, 2
                // and 3 whatever numbers they held before. A null Items list is skipped.
                int L = 1;
                foreach (PickingDocumentItemContainer I in editorContainer.Items)
                {
                    I.LineNumber = L++;
                }
            }

            try
            {
                // Set on every save. Lines are added and their quantities changed through
                // ArticleReserveManual; this editor sends the header with the lines, so that the
                // prices edited in the grid are stored too.
                editorContainer.SaveHeadOnly = false;

                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // Sends the whole container with the save command. On success, the returned
                    // container replaces editorContainer and is then loaded again by
                    // LoadEditorContainer.
                    var Response = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.SavePickingDocumentContainer, // команда за запис на контейнер
                        PickingDocumentContainer = editorContainer
                    });

                    //контрол на резултатаn
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        // Returning false tells every caller (save-and-exit, close reservation,
                        // add article, edit quantity, form closing) not to go on with its next
                        // step.
                        return false;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на документа", Response.Log, true) > 0)
                    {
                        return false;
                    }
                    if (Response.PickingDocumentContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return false;
                    }

                    // обновява редакторския контейнер
                    editorContainer = Response.PickingDocumentContainer;
                    // LoadEditorContainer catches and logs its own errors, so a failed reload does
                    // not change the true result of this method.
                    LoadEditorContainer();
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
        /// Обновява срачествата за редакция на колоните, според флажците бутоните "Цена към единица" и "Цена към общо"
        /// </summary>
        private void UpdatePriceColumnReadOnly()
        {
            // Exactly one price column is editable at a time, and the read-only one is shaded with
            // SystemColors.Info. btnLeadByUnitPrice starts Down in the designer, so unit price is
            // the editable column until the user switches.
            if (btnLeadByUnitPrice.Down)
            {
                colTotalNetPrice.OptionsColumn.AllowEdit = false;
                colTotalNetPrice.OptionsColumn.ReadOnly = true;
                colUnitPrice.OptionsColumn.AllowEdit = true;
                colUnitPrice.OptionsColumn.ReadOnly = false;
                colTotalNetPrice.AppearanceCell.BackColor = SystemColors.Info;
                colUnitPrice.AppearanceCell.BackColor = Color.Transparent;
            }
            else
            {
                colTotalNetPrice.OptionsColumn.AllowEdit = true;
                colTotalNetPrice.OptionsColumn.ReadOnly = false;
                colUnitPrice.OptionsColumn.AllowEdit = false;
                colUnitPrice.OptionsColumn.ReadOnly = true;
                colTotalNetPrice.AppearanceCell.BackColor = Color.Transparent;
                colUnitPrice.AppearanceCell.BackColor = SystemColors.Info;
            }
        }

        /// <summary>
        /// Процедура за приключване на документа
        /// </summary>
        private void CloseReservation()
        {
            // The document is saved first, and a failed save stops the procedure. Only the
            // PickingDocumentId is then sent with the close-reservation command, so the server
            // works on the saved version, not on the form's copy.
            if (!SaveEditorContainer())
            {
                return;
            }

            // процедура за приключване на документа
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    var Response = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.PickingDocumentProcessToCloseReservation, // команда за извършване на работни процеси по документа
                        PickingDocumentId = editorContainer.PickingDocumentId
                    });

                    //контрол на резултатаn
                    if (Response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // Only Response.Log is checked here. When it reports nothing, the form closes.
                    // If the reload in the save above succeeded, the save buttons are already
                    // disabled and FormClosing does not prompt.
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на документа", Response.Log, true) > 0)
                    {
                        return;
                    }

                    this.Close();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Този метод подготвя обекта на набавяне на данни и извиква съответния модул за операцията. 
        /// </summary>
        private void AddArticle()
        {
            // промените трябва да бъдат запазени, тъй като този документ върви в друг модул с отделно четене и записване 
            if (!SaveEditorContainer())
            {
                return;
            }

            using (ArticleReserveManual articleReserveManual = new ArticleReserveManual(mainForm, role, config, roleConfig, editorContainer, this))
            {
                // ShowDialog blocks until the dialog closes. The using block disposes it before
                // the reload.
                articleReserveManual.ShowDialog();
            }

            // и накрая отваря отново редактора
            LoadEditorContainer();
        }

        /// <summary>
        /// Reloads only for the exact message text "article reservationchanged"; any other text is
        /// ignored.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            if (MessageText == "article reservationchanged")
            {
                LoadEditorContainer();
            }
        }

        /// <summary>
        /// Този метод подготвя обекта на набавяне на данни и извиква съответния модул за операцията по промяна на количество.
        /// </summary>
        private void EditQuantity()
        {
            // селектирания в момента ред
            PickingDocumentItemContainer currentItem = documentItemsBindingSource.Current as PickingDocumentItemContainer;
            // With no current row, nothing is saved and no dialog opens.
            if (currentItem == null)
            {
                return;
            }

            // промените трябва да бъдат запазени, тъй като този документ върви в друг модул с отделно четене и записване 
            // the save reloads the document, so the row is taken again from the new container
            int currentIndex = editorContainer.Items.IndexOf(currentItem);
            // Saving replaces editorContainer and its Items, so the row's position is taken first.
            // If the second row (index 1) was selected, the item is then read from the new list at
            // index 1.
            if (!SaveEditorContainer())
            {
                return;
            }
            currentItem = editorContainer.Items[currentIndex];

            // This overload also passes the selected item, unlike the one in AddArticle.
            using (ArticleReserveManual articleReserveManual = new ArticleReserveManual(mainForm, role, config, roleConfig, editorContainer, currentItem, this))
            {
                articleReserveManual.ShowDialog();
            }

            // и накрая отваря отново редактора
            LoadEditorContainer();
        }

        private void PickingDocumentEditor_Load(object sender, EventArgs e)
        {
            // Only arms the timer. The loading runs on its first tick, after the form has been
            // shown; the designer leaves Interval at the WinForms default of 100 ms.
            StartupTimer.Enabled = true;
        }

        /// <summary>
        /// Когато прозореца е изцяло изрисуван. Тогава активираме промяната на таб панели защото иначе показва грешни данни
        /// </summary>
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes this handler run only once.
            StartupTimer.Enabled = false;
            // Must come before the lookups, because they read roleConfig.WarehouseId and
            // roleConfig.WarehouseGroupId.
            RefillWarehouseConfig(); // за всеки един случай
            LoadTypesLookup();

            LoadWarehouseToLookup();

            // СПЕСИФИЧНО WMS - зареждаме валутите
            LoadCurrencyList();

            // Enabled only after the lookups have been filled, so the user never edits against
            // empty lists.
            ControlsEnabled(true);

            // A saved document is fetched from the server, which also binds it. A new one is bound
            // locally, with no server call.
            if (editorContainer.PickingDocumentId > 0)
            {
                LoadEditorContainer();
            }
            else
            {
                // свързва данните с контейнера
                documentBindingSource.DataSource = editorContainer;
                documentBindingSource.ResetBindings(false);

                // Необходимо е само защото PickingDocumentItems са read-only.
                documentItemsBindingSource.DataSource = editorContainer.Items;
                documentItemsBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// EditValueChanged also fires when the binding sets the type, not only when the user picks
        /// one, so the visibility always follows the current type. Exceptions are logged so they do
        /// not escape the event handler.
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
        /// Counts only changes typed by the user: a Modified event from a BaseEdit whose editor is
        /// active. Changes made through the binding do not mark the document as modified.
        /// </summary>
        private void Universal_Modified(object sender, EventArgs e)
        {
            if (sender is BaseEdit && (sender as BaseEdit).IsEditorActive)
            {
                UpdateModifiedSigns(true);
            }
        }

        private void ProcessEdit_Click(object sender, EventArgs e)
        {
            // Opens the popup holding btnEditQuantity at the mouse position.
            Process1Popup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The extra reload runs only after a successful save.
            if (SaveEditorContainer())
            {
                LoadEditorContainer();
            }
        }

        private void PickingDocumentEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // BtnSave.Enabled is the unsaved-changes flag set by UpdateModifiedSigns. When it is
            // off, the form closes without asking.
            if (BtnSave.Enabled)
            {
                DialogResult Rez = XtraMessageBox.Show(String.Format("Данните в документа са променяни, но не са записани в системата. Искате ли данните да се запишат?"),
                    "Изход от редактора", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (Rez)
                {
                    case DialogResult.Yes:
                        // A failed save cancels the close, so the user keeps the unsaved data on
                        // screen.
                        if (!SaveEditorContainer())
                        {
                            e.Cancel = true;
                        }
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                    // No, and any other result, closes without saving.
                    default:
                        // затваряне без запис
                        break;
                }
            }
        }

        private void BtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close still goes through PickingDocumentEditor_FormClosing, so unsaved changes are
            // offered for saving.
            this.Close();
        }

        /// <summary>
        /// Runs while a cell is being edited. e.Value holds the new value; the other two figures
        /// are read from the row. Recalculation happens only when the UnitPrice column exists and
        /// is visible, and the edited column is quantity, unit price or total.
        /// </summary>
        private void DocumentItemsView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Автоматично изчисляване на ед. цена или обща цена в зависимост от това какво е избрал потребителя - ед. цена или обща цена.
            GridColumn unitPriceColumn = ecItemsView.Columns["UnitPrice"];
            if (unitPriceColumn != null && unitPriceColumn.Visible == true
                && (e.Column == colQuantityDocument || e.Column == colUnitPrice || e.Column == colTotalNetPrice))
            {
                // Обработват се само колона количество и тези две колони, които непрекъснато са видими.
                decimal
                    unitPrice = 0,
                    totalPrice = 0,
                    quantity = 0;
                // да се опитам ли да се сетнат стойностите в променливите, ако колоните са позволени за редакция
                GridColumn totalNetPriceColumn = ecItemsView.Columns["TotalNetPrice"];
                if (e.Column == colQuantityDocument) {
                    // TryParse uses the current culture, and a failed parse leaves the variable at
                    // 0. The edited column's value comes from e.Value because the row still holds
                    // the old one.
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["UnitPrice"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out unitPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["TotalNetPrice"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out totalPrice);
                    decimal.TryParse(e.Value.ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out quantity);
                }
                if (e.Column == colUnitPrice) {
                    decimal.TryParse(e.Value.ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out unitPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["TotalNetPrice"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out totalPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["QuantityDocument"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out quantity);
                }    
                if (e.Column == colTotalNetPrice) {
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["UnitPrice"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out unitPrice);
                    decimal.TryParse(e.Value.ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out totalPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["QuantityDocument"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out quantity);
                }    


                // Unit price leads, so the total is derived. For example, unit price 2.50 ×
                // quantity 4 sets TotalNetPrice to 10.00.
                if (btnLeadByUnitPrice.Down)
                {
                    // водещо е ЕД.ЦЕНА, придобиваме общо стойността
                    ecItemsView.SetRowCellValue(e.RowHandle, totalNetPriceColumn, unitPrice * quantity);
                }

                // Total leads, so the unit price is derived. For example, total 10 with quantity 4
                // gives a unit price of 2.5.
                if (!btnLeadByUnitPrice.Down)
                {
                    // водещо е ОБЩА СТОЙНОСТ , придобиваме единичната цена
                    if (quantity == 0)
                    {
                        // A quantity of 0 sets both prices to 0 rather than dividing.
                        ecItemsView.SetRowCellValue(e.RowHandle, totalNetPriceColumn, 0); // при нулево количество общата стойност се нулира
                        ecItemsView.SetRowCellValue(e.RowHandle, unitPriceColumn, 0); // за да не се гърми от деление на нула
                    }
                    else
                    {
                        ecItemsView.SetRowCellValue(e.RowHandle, unitPriceColumn, totalPrice / quantity);
                    }
                }
            }

            // Гарантира, че при промяна на грид клетка документът се оцветява в червено.
            UpdateModifiedSigns(true);
        }

        /// <summary>
        /// Both price buttons are check buttons in GroupIndex 1, so pressing one releases the
        /// other. Both handlers read only btnLeadByUnitPrice.Down.
        /// </summary>
        private void btnLeadByUnitPrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UpdatePriceColumnReadOnly();
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same action as btnLeadByUnitPrice_ItemClick. Releasing unit price makes the total
            // column the editable one.
            UpdatePriceColumnReadOnly();
        }

        private void BtnSaveAndExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form closes only after a successful save, so failed data is never discarded
            // silently.
            if (!SaveEditorContainer())
            {
                return;
            }

            this.Close();
        }

        private void ecItemsView_MouseUp(object sender, MouseEventArgs e)
        {
            // A right-click anywhere in the items view opens the same popup as the Process link.
            // Its quantity command acts on documentItemsBindingSource.Current.
            if (e.Button == MouseButtons.Right)
            {
                Process1Popup.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }

        /// <summary>
        /// Добавяне на артикул
        /// </summary>
        private void btnAddArticle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves, opens ArticleReserveManual for a new line, then reloads.
            AddArticle();
        }

        private void btnProcess_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves, asks the server to close the reservation and closes the form on success.
            CloseReservation();
        }

        private void btnEditQuantity_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same as the popup item: edits the quantity of the selected grid row.
            EditQuantity();
        }

        /// <summary>
        /// Owns the startup timer, the binding sources and the popup menu that the designer code
        /// creates with it. Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose and only if the designer created
            // the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding sources start with types as DataSource, and the code later replaces them
        /// with instances. Header editors bind to container properties by name, and their Modified
        /// events go to Universal_Modified. Grid columns bind through FieldName;
        /// DocumentItemsView_CellValueChanging looks up "UnitPrice", "TotalNetPrice" and
        /// "QuantityDocument" by those names, so renaming a column's field breaks the price
        /// recalculation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingDocumentEditor0302));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddArticle = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnProcess = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnLeadByUnitPrice = new DevExpress.XtraBars.BarButtonItem();
            this.btnLeadByTotalPrice = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSaveAndExit = new DevExpress.XtraBars.BarButtonItem();
            this.statTtitle = new DevExpress.XtraBars.BarStaticItem();
            this.btnEditQuantity = new DevExpress.XtraBars.BarButtonItem();
            this.MainPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.MainPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.priceParametersGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.transferWarehouseEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.documentBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            this.documentItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ecItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleMuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalNetPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.Process1Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.currencyCodeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.currensiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.netAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Сума = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.usr5Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr4Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr3Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr2Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr1Edit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.usr1Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr2Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr3Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr4Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr5Layout = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transferWarehouseEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBindingSource)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.documentItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process1Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currensiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Сума)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usr5Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr5Layout)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnAddArticle,
            this.btnExit,
            this.btnProcess,
            this.BtnSave,
            this.btnLeadByUnitPrice,
            this.btnLeadByTotalPrice,
            this.BtnSaveAndExit,
            this.statTtitle,
            this.btnEditQuantity});
            resources.ApplyResources(this.ribbon, "ribbon");
            this.ribbon.MaxItemId = 11;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.MainPage});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnAddArticle
            // 
            resources.ApplyResources(this.btnAddArticle, "btnAddArticle");
            this.btnAddArticle.Id = 1;
            this.btnAddArticle.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.btnAddArticle.LargeGlyph = Images.Add48;
            this.btnAddArticle.Name = "btnAddArticle";
            this.btnAddArticle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddArticle_ItemClick);
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Id = 3;
            this.btnExit.LargeGlyph = Images.ExitSign52;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExit_ItemClick);
            // 
            // btnProcess
            // 
            resources.ApplyResources(this.btnProcess, "btnProcess");
            this.btnProcess.Id = 4;
            this.btnProcess.LargeGlyph = Images.Play;
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProcess_ItemClick);
            // 
            // BtnSave
            // 
            resources.ApplyResources(this.BtnSave, "BtnSave");
            this.BtnSave.Id = 5;
            this.BtnSave.LargeGlyph = Images.Save52;
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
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
            this.btnLeadByTotalPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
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
            // btnEditQuantity
            // 
            this.btnEditQuantity.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.btnEditQuantity, "btnEditQuantity");
            this.btnEditQuantity.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnEditQuantity.Id = 10;
            this.btnEditQuantity.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditQuantity.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditQuantity.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditQuantity.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditQuantity.Name = "btnEditQuantity";
            this.btnEditQuantity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditQuantity_ItemClick);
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
            this.MainPageGroup.ItemLinks.Add(this.btnExit);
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
            this.dataLayoutControl1.Controls.Add(this.transferWarehouseEdit);
            this.dataLayoutControl1.Controls.Add(this.documentDateEdit);
            this.dataLayoutControl1.Controls.Add(this.documentNumberEdit);
            this.dataLayoutControl1.Controls.Add(this.documentTypeCodeEdit);
            this.dataLayoutControl1.DataSource = this.documentBindingSource;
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
            // transferWarehouseEdit
            // 
            this.transferWarehouseEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "TransferWarehouseId", true));
            resources.ApplyResources(this.transferWarehouseEdit, "transferWarehouseEdit");
            this.transferWarehouseEdit.MenuManager = this.ribbon;
            this.transferWarehouseEdit.Name = "transferWarehouseEdit";
            this.transferWarehouseEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("transferWarehouseIdEdit.Properties.Buttons"))))});
            this.transferWarehouseEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("transferWarehouseIdEdit.Properties.Columns"), resources.GetString("transferWarehouseIdEdit.Properties.Columns1"), ((int)(resources.GetObject("transferWarehouseIdEdit.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("transferWarehouseIdEdit.Properties.Columns3"))), resources.GetString("transferWarehouseIdEdit.Properties.Columns4"), ((bool)(resources.GetObject("transferWarehouseIdEdit.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("transferWarehouseIdEdit.Properties.Columns6"))))});
            this.transferWarehouseEdit.Properties.DataSource = this.warehouseToLookupBindingSource;
            this.transferWarehouseEdit.Properties.DisplayMember = "Name";
            this.transferWarehouseEdit.Properties.NullText = resources.GetString("transferWarehouseIdEdit.Properties.NullText");
            this.transferWarehouseEdit.Properties.ShowHeader = false;
            this.transferWarehouseEdit.Properties.ValueMember = "WarehouseId";
            this.transferWarehouseEdit.StyleController = this.dataLayoutControl1;
            this.transferWarehouseEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // documentBindingSource
            // 
            this.documentBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentContainer);
            // 
            // warehouseToLookupBindingSource
            // 
            this.warehouseToLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WarehouseContainer);
            // 
            // documentDateEdit
            // 
            this.documentDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "DocumentDate", true));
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
            this.documentNumberEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "DocumentNumber", true));
            resources.ApplyResources(this.documentNumberEdit, "documentNumberEdit");
            this.documentNumberEdit.MenuManager = this.ribbon;
            this.documentNumberEdit.Name = "documentNumberEdit";
            this.documentNumberEdit.StyleController = this.dataLayoutControl1;
            this.documentNumberEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // documentTypeCodeEdit
            // 
            this.documentTypeCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "DocumentTypeCode", true));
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1384, 184);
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
            this.layoutControlGroup2.Size = new System.Drawing.Size(1364, 164);
            // 
            // ItemForDocumentTypeCode
            // 
            this.ItemForDocumentTypeCode.Control = this.documentTypeCodeEdit;
            resources.ApplyResources(this.ItemForDocumentTypeCode, "ItemForDocumentTypeCode");
            this.ItemForDocumentTypeCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForDocumentTypeCode.Name = "ItemForDocumentTypeCode";
            this.ItemForDocumentTypeCode.Size = new System.Drawing.Size(500, 24);
            this.ItemForDocumentTypeCode.TextSize = new System.Drawing.Size(53, 13);
            // 
            // ItemForDocumentNumber
            // 
            this.ItemForDocumentNumber.Control = this.documentNumberEdit;
            resources.ApplyResources(this.ItemForDocumentNumber, "ItemForDocumentNumber");
            this.ItemForDocumentNumber.Location = new System.Drawing.Point(500, 0);
            this.ItemForDocumentNumber.Name = "ItemForDocumentNumber";
            this.ItemForDocumentNumber.Size = new System.Drawing.Size(432, 24);
            this.ItemForDocumentNumber.TextSize = new System.Drawing.Size(53, 13);
            // 
            // ItemForDocumentDate
            // 
            this.ItemForDocumentDate.Control = this.documentDateEdit;
            resources.ApplyResources(this.ItemForDocumentDate, "ItemForDocumentDate");
            this.ItemForDocumentDate.Location = new System.Drawing.Point(932, 0);
            this.ItemForDocumentDate.Name = "ItemForDocumentDate";
            this.ItemForDocumentDate.Size = new System.Drawing.Size(432, 24);
            this.ItemForDocumentDate.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.transferWarehouseEdit;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1364, 104);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(53, 13);
            // 
            // ecItemsGrid
            // 
            this.ecItemsGrid.DataSource = this.documentItemsBindingSource;
            resources.ApplyResources(this.ecItemsGrid, "ecItemsGrid");
            gridLevelNode1.RelationName = "Level1";
            this.ecItemsGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.ecItemsGrid.MainView = this.ecItemsView;
            this.ecItemsGrid.MenuManager = this.ribbon;
            this.ecItemsGrid.Name = "ecItemsGrid";
            this.ecItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ProcessEdit});
            this.ecItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ecItemsView});
            // 
            // documentItemsBindingSource
            // 
            this.documentItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentItemContainer);
            // 
            // ecItemsView
            // 
            this.ecItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleDescription,
            this.colQuantityDocument,
            this.colArticleMuName,
            this.colProcess,
            this.colArticleCode,
            this.colTotalNetPrice,
            this.colUnitPrice,
            this.colLot,
            this.colExpireDate,
            this.colSerialNumber});
            this.ecItemsView.GridControl = this.ecItemsGrid;
            this.ecItemsView.Name = "ecItemsView";
            this.ecItemsView.OptionsView.ShowGroupPanel = false;
            this.ecItemsView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.DocumentItemsView_CellValueChanging);
            this.ecItemsView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ecItemsView_MouseUp);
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
            // colTotalNetPrice
            // 
            resources.ApplyResources(this.colTotalNetPrice, "colTotalNetPrice");
            this.colTotalNetPrice.FieldName = "TotalNetPrice";
            this.colTotalNetPrice.Name = "colTotalNetPrice";
            this.colTotalNetPrice.OptionsColumn.FixedWidth = true;
            // 
            // colUnitPrice
            // 
            resources.ApplyResources(this.colUnitPrice, "colUnitPrice");
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.OptionsColumn.FixedWidth = true;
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
            this.Process1Popup.ItemLinks.Add(this.btnEditQuantity);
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
            this.xtraTabPage2.Controls.Add(this.layoutControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.currencyCodeEdit);
            this.layoutControl1.Controls.Add(this.netAmountEdit);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.Font")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup3;
            // 
            // currencyCodeEdit
            // 
            this.currencyCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "CurrencyCode", true));
            resources.ApplyResources(this.currencyCodeEdit, "currencyCodeEdit");
            this.currencyCodeEdit.MenuManager = this.ribbon;
            this.currencyCodeEdit.Name = "currencyCodeEdit";
            this.currencyCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("currencyCodeEdit.Properties.Buttons"))))});
            this.currencyCodeEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("currencyCodeEdit.Properties.Columns"), resources.GetString("currencyCodeEdit.Properties.Columns1"), ((int)(resources.GetObject("currencyCodeEdit.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("currencyCodeEdit.Properties.Columns3"))), resources.GetString("currencyCodeEdit.Properties.Columns4"), ((bool)(resources.GetObject("currencyCodeEdit.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("currencyCodeEdit.Properties.Columns6"))))});
            this.currencyCodeEdit.Properties.DataSource = this.currensiesBindingSource;
            this.currencyCodeEdit.Properties.DisplayMember = "Name";
            this.currencyCodeEdit.Properties.NullText = resources.GetString("currencyCodeEdit.Properties.NullText");
            this.currencyCodeEdit.Properties.ShowHeader = false;
            this.currencyCodeEdit.Properties.ValueMember = "A3Code";
            this.currencyCodeEdit.StyleController = this.layoutControl1;
            this.currencyCodeEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // currensiesBindingSource
            // 
            this.currensiesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CurrencyContainer);
            // 
            // netAmountEdit
            // 
            this.netAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "NetAmount", true));
            resources.ApplyResources(this.netAmountEdit, "netAmountEdit");
            this.netAmountEdit.MenuManager = this.ribbon;
            this.netAmountEdit.Name = "netAmountEdit";
            this.netAmountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("netAmountEdit.Properties.Buttons"))))});
            this.netAmountEdit.StyleController = this.layoutControl1;
            this.netAmountEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Сума,
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1384, 184);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // Сума
            // 
            this.Сума.Control = this.netAmountEdit;
            resources.ApplyResources(this.Сума, "Сума");
            this.Сума.Location = new System.Drawing.Point(0, 0);
            this.Сума.Name = "Сума";
            this.Сума.Size = new System.Drawing.Size(345, 24);
            this.Сума.TextSize = new System.Drawing.Size(36, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(345, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1019, 164);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.currencyCodeEdit;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(345, 140);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(36, 13);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.usr5Edit);
            this.layoutControl2.Controls.Add(this.usr4Edit);
            this.layoutControl2.Controls.Add(this.usr3Edit);
            this.layoutControl2.Controls.Add(this.usr2Edit);
            this.layoutControl2.Controls.Add(this.usr1Edit);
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
            this.layoutControl2.Root = this.layoutControlGroup4;
            // 
            // usr5Edit
            // 
            this.usr5Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "Usr5", true));
            resources.ApplyResources(this.usr5Edit, "usr5Edit");
            this.usr5Edit.MenuManager = this.ribbon;
            this.usr5Edit.Name = "usr5Edit";
            this.usr5Edit.StyleController = this.layoutControl2;
            this.usr5Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr4Edit
            // 
            this.usr4Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "Usr4", true));
            resources.ApplyResources(this.usr4Edit, "usr4Edit");
            this.usr4Edit.MenuManager = this.ribbon;
            this.usr4Edit.Name = "usr4Edit";
            this.usr4Edit.StyleController = this.layoutControl2;
            this.usr4Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr3Edit
            // 
            this.usr3Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "Usr3", true));
            resources.ApplyResources(this.usr3Edit, "usr3Edit");
            this.usr3Edit.MenuManager = this.ribbon;
            this.usr3Edit.Name = "usr3Edit";
            this.usr3Edit.StyleController = this.layoutControl2;
            this.usr3Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr2Edit
            // 
            this.usr2Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "Usr2", true));
            resources.ApplyResources(this.usr2Edit, "usr2Edit");
            this.usr2Edit.MenuManager = this.ribbon;
            this.usr2Edit.Name = "usr2Edit";
            this.usr2Edit.StyleController = this.layoutControl2;
            this.usr2Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr1Edit
            // 
            this.usr1Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "Usr1", true));
            resources.ApplyResources(this.usr1Edit, "usr1Edit");
            this.usr1Edit.MenuManager = this.ribbon;
            this.usr1Edit.Name = "usr1Edit";
            this.usr1Edit.StyleController = this.layoutControl2;
            this.usr1Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.usr1Layout,
            this.usr2Layout,
            this.usr3Layout,
            this.usr4Layout,
            this.usr5Layout});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1384, 148);
            this.layoutControlGroup4.TextVisible = false;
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
            this.usr5Layout.Size = new System.Drawing.Size(1364, 32);
            this.usr5Layout.TextSize = new System.Drawing.Size(111, 13);
            // 
            // PickingDocumentEditor0302
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ecItemsGrid);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "PickingDocumentEditor0302";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PickingDocumentEditor_FormClosing);
            this.Load += new System.EventHandler(this.PickingDocumentEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.transferWarehouseEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBindingSource)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.documentItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process1Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currensiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Сума)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.usr5Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr5Layout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage MainPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MainPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnAddArticle;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        /// <summary>
        /// Bound to editorContainer. Header, price-tab and user-field editors bind through it.
        /// </summary>
        private System.Windows.Forms.BindingSource documentBindingSource;
        private DevExpress.XtraEditors.DateEdit documentDateEdit;
        private DevExpress.XtraEditors.TextEdit documentNumberEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentTypeCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentDate;
        private DevExpress.XtraGrid.GridControl ecItemsGrid;
        /// <summary>
        /// Bound to editorContainer.Items. Its Current item is the row EditQuantity acts on.
        /// </summary>
        private System.Windows.Forms.BindingSource documentItemsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView ecItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleMuName;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ProcessEdit;
        private DevExpress.XtraEditors.LookUpEdit documentTypeCodeEdit;
        /// <summary>
        /// Holds the filtered document types. UpdateControls casts its DataSource back to a list to
        /// find the selected type.
        /// </summary>
        private System.Windows.Forms.BindingSource typesLookupBindingSource;
        /// <summary>
        /// One-shot timer that starts the loading after Load; its tick handler turns it off.
        /// </summary>
        private System.Windows.Forms.Timer StartupTimer;
        /// <summary>
        /// Shared by the Process hyperlink and a right-click in the grid; it holds only
        /// btnEditQuantity.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu Process1Popup;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraEditors.LookUpEdit transferWarehouseEdit;
        /// <summary>
        /// Transfer targets, excluding the role's own warehouse and keeping only physical ones.
        /// </summary>
        private System.Windows.Forms.BindingSource warehouseToLookupBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem btnProcess;
        /// <summary>
        /// Its Enabled state also records whether the document has unsaved changes.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem BtnSave;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        /// <summary>
        /// Price tab with net amount and currency. Hidden at start and shown only for document
        /// types that must have a price.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SpinEdit netAmountEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem Сума;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// User-field tab, shown when at least one of the five configured fields is in use.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.LookUpEdit currencyCodeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit usr5Edit;
        private DevExpress.XtraEditors.TextEdit usr4Edit;
        private DevExpress.XtraEditors.TextEdit usr3Edit;
        private DevExpress.XtraEditors.TextEdit usr2Edit;
        private DevExpress.XtraEditors.TextEdit usr1Edit;
        private DevExpress.XtraLayout.LayoutControlItem usr1Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr2Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr3Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr4Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr5Layout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup priceParametersGroup;
        /// <summary>
        /// Starts Down, so unit price leads by default.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnLeadByUnitPrice;
        private DevExpress.XtraBars.BarButtonItem btnLeadByTotalPrice;
        /// <summary>
        /// Editable only when total leads; otherwise derived from unit price × quantity.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTotalNetPrice;
        /// <summary>
        /// Editable only when unit price leads; otherwise derived from total ÷ quantity.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNumber;
        private DevExpress.XtraBars.BarButtonItem BtnSaveAndExit;
        /// <summary>
        /// Status bar caption that mirrors the window title, with " &lt;променен&gt; " when
        /// modified.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem statTtitle;
        /// <summary>
        /// Currency list filled by LoadCurrencyList for currencyCodeEdit.
        /// </summary>
        private System.Windows.Forms.BindingSource currensiesBindingSource;
        private DevExpress.XtraBars.BarButtonItem btnEditQuantity;
    }
}
