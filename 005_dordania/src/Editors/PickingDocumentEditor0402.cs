/*
 * Creates or edits one picking document held in editorContainer. Its header fields are bound
 * through documentBindingSource and its lines are shown in the grid through
 * documentItemsBindingSource. The constructors only store the context and disable the controls.
 * Load starts a timer whose first tick fetches the type, warehouse and currency lookups from the
 * service, re-enables the controls, and then either reloads the document from the server or binds
 * the new in-memory container. Saving sends the whole container and replaces it with the server's
 * copy. Line changes go through the ArticleReserveManual dialog, after which the document is
 * reloaded; the same reload runs when that dialog sends the "article reservationchanged" message.
 * BtnSave.Enabled doubles as the unsaved-changes flag that the closing handler checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using welnerio;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraGrid;
using dordania.Controllers;
using welnerio.Utils;
using System.Globalization;
using DevExpress.XtraGrid.Columns;

namespace dordania.Editors
{
    public partial class PickingDocumentEditor0402 : RibbonForm, IMessageReceiver
    {
        /// <summary>
        /// Supplies the session key and the logger for every service call made in this form.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// role.Key is sent with every request and also picks the role template in
        /// RefillWarehouseConfig.
        /// </summary>
        private RoleContainer role;
        /// <summary>
        /// The warehouse flags in config decide whether the lot, expiry date and serial columns and
        /// the five user fields are shown in UpdateControls.
        /// </summary>
        private WmsWarehouseConfig config;
        private WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// The document being edited. Each successful load or save replaces this reference with the
        /// server's copy, so an object obtained from it earlier is no longer the one that is bound.
        /// </summary>
        private PickingDocumentContainer editorContainer;

        /// <summary>
        /// Only builds the designer controls; the context fields and editorContainer stay unset.
        /// </summary>
        public PickingDocumentEditor0402()
        {
            InitializeComponent();
        }
        public PickingDocumentEditor0402(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it changes the visibility of controls
            // created there.
            InitializeComponentCustom();

            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;

            // The real title is written later by UpdateModifiedSigns.
            Text = "";

            // A screen lower than 700 or narrower than 1400 pixels gets an 800x600 form; for
            // example, 1366x768 fails the width test and gets the smaller size.
            if (System.Windows.Forms.Screen.FromControl(this).Bounds.Height < 700 || System.Windows.Forms.Screen.FromControl(this).Bounds.Width < 1400)
            {
                Size = new System.Drawing.Size(800, 600);
            }
            // Controls stay disabled until StartupTimer_Tick has loaded the lookups.
            ControlsEnabled(false);


            // Create new container to edit
            editorContainer = new PickingDocumentContainer()
            {
                DocumentDate = DateTime.Now,
                CustomerName = RoleConfig.WarehouseGroupName,
                WarehouseId = RoleConfig.WarehouseId,
                DocumentPurpose = WmsDocumentPurposeTypes.Expense,
                ReservationSchema = WmsPickingDocumentReservationSchemaTypes.WorksWithReserves,
                Items = new List<PickingDocumentItemContainer>()
            };
        }

        /// <summary>
        /// The existing document is kept as passed. The tick handler reloads it from the server
        /// when its PickingDocumentId is above zero.
        /// </summary>
        public PickingDocumentEditor0402(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, PickingDocumentContainer Document)
        {
            InitializeComponent();
            InitializeComponentCustom();

            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;

            Text = "";

            if (System.Windows.Forms.Screen.FromControl(this).Bounds.Height < 700 || System.Windows.Forms.Screen.FromControl(this).Bounds.Width < 1400)
            {
                Size = new System.Drawing.Size(800, 600);
            }
            ControlsEnabled(false);

            editorContainer = Document;
        }

        /// <summary>
        /// Fetches the warehouse template for config.WarehouseId and replaces config with it.
        /// roleConfig is replaced only when a role template with a matching key exists; if no
        /// template comes back, both stay as they were.
        /// </summary>
        private void RefillWarehouseConfig()
        {
            WarehouseController o = new WarehouseController(mainForm, role);
            WarehoseConfigTemplate t = o.GetWarehouseConfig(config.WarehouseId);
            if (t != null)
            {
                config = t.Config;
                // If several role templates share the key, the first one wins.
                WmsWarehouseRoleConfig r = t.RoleTemplates.Where(w => w.Config.RoleKey == role.Key).Select(s => s.Config).FirstOrDefault();
                if (r != null)
                {
                    roleConfig = r;
                }
            }
        }

        /// <summary>
        /// Hides the price tab, the price, lot and expiry columns and the price ribbon group.
        /// UpdateControls shows them again once the selected document type needs them.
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
        /// Enabling both save buttons when Modified is true is what makes BtnSave.Enabled the
        /// unsaved-changes flag. A PickingDocumentId of 0 selects the creation title. Otherwise the
        /// title carries the document number, the short date and the supplier name, followed by "*"
        /// when modified.
        /// </summary>
        private void UpdateModifiedSigns(bool Modified)
        {
            BtnSave.Enabled = Modified;
            BtnSaveAndExit.Enabled = Modified;
            this.Text = string.Format("{0} {1}",
                editorContainer.PickingDocumentId == 0 ? "Създаване на документ за експедиция" :
                    string.Format("Редактиране на документ за доставка {0} от дата {1}, доставчик {2}",
                        editorContainer.DocumentNumber,
                        editorContainer.DocumentDate.ToShortDateString(),
                        editorContainer.SupplierName),
                Modified ? "*" : "");

            // The status bar gets the same title, but its modified marker is a bracketed word
            // instead of the star.
            statTtitle.Caption = string.Format("{0} {1}",
                editorContainer.PickingDocumentId == 0 ? "Създаване на документ за експедиция" :
                    string.Format("Редактиране на документ за доставка {0} от дата {1}, доставчик {2}",
                        editorContainer.DocumentNumber,
                        editorContainer.DocumentDate.ToShortDateString(),
                        editorContainer.SupplierName),
                Modified ? " <променен> " : "");
        }

        /// <summary>
        /// Enables or disables the header editors, the grid, the tabs and the save, exit and price
        /// buttons together. btnAddArticle and btnProcess are not in this list, so their state is
        /// left as it is.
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

            // Pumps pending window messages so the new enabled state is painted at once, since the
            // service calls around this run on the UI thread.
            Application.DoEvents();
        }

        /// <summary>
        /// Applies the selected document type's rules: the price UI, whether the number can be
        /// edited, and the lot, expiry and serial columns. It then reorders the columns and shows
        /// the user fields that config enables.
        /// </summary>
        private void UpdateControls()
        {
            if (documentTypeCodeEdit.EditValue != null)
            {
                // This is the filtered list set by LoadTypesLookup.
                List<PickingDocumentDocumentTypeByWarehouseContainer> t = typesLookupBindingSource.DataSource as List<PickingDocumentDocumentTypeByWarehouseContainer>;
                string currentDocumentTypeCode = documentTypeCodeEdit.EditValue.ToString();
                // If the code is not in that list, the type-dependent settings stay as they were,
                // but column order and user fields are still updated.
                PickingDocumentDocumentTypeByWarehouseContainer documentType = t.Find(f => f.DocumentTypeCode == currentDocumentTypeCode);
                if (documentType != null)
                {
                    if (documentType.ParentType.MustHavePrice)
                    {
                        priceParametersGroup.Visible = true;
                        xtraTabPage2.PageVisible = true;
                        colUnitPrice.Visible = true;
                        colTotalNetPrice.Visible = true;

                        // Re-applies the editable/read-only split so the newly shown price columns
                        // match the current toggle state.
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
                    documentNumberEdit.Enabled = !documentType.MustAutoNumber;

                    // The lot and expiry columns need both the warehouse flag and the
                    // LotLocationRequired lot policy. The serial column depends only on the
                    // warehouse flag.
                    colLot.Visible = config.WorksWithLot && documentType.ReservationPolicyLot == WmsPickingDocumentReservationPolicyLotTypes.LotLocationRequired;
                    colExpireDate.Visible = config.WorksWithExpieryDates && documentType.ReservationPolicyLot == WmsPickingDocumentReservationPolicyLotTypes.LotLocationRequired;
                    colSerialNumber.Visible = config.WorksWithSerials;
                }
            }

            // Update columns positions
            int p = 0;
            // Indexes are handed out in a fixed order, skipping hidden columns so they stay
            // contiguous. With only serials switched on: LineNumber 0, ArticleCode 1,
            // QuantityDocument 2, ArticleMuName 3, SerialNumber 4, ArticleDescription 5, Process
            // 6. colArticleId gets no index here.
            colLineNumber.VisibleIndex = p++;
            colArticleCode.VisibleIndex = p++;
            colQuantityDocument.VisibleIndex = p++;
            colArticleMuName.VisibleIndex = p++;
            if (colUnitPrice.Visible) { colUnitPrice.VisibleIndex = p++; }
            if (colTotalNetPrice.Visible) { colTotalNetPrice.VisibleIndex = p++; }
            if (colLot.Visible) { colLot.VisibleIndex = p++; }
            if (colExpireDate.Visible) { colExpireDate.VisibleIndex = p++; }
            if (colSerialNumber.Visible) { colSerialNumber.VisibleIndex = p++; }
            colArticleDescription.VisibleIndex = p++;
            colProcess.VisibleIndex = p++;

            // All five user fields are first reset to untitled and hidden, so a flag turned off
            // since the last call hides its field.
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

            // Counts the enabled user fields; the third tab is shown only when at least one is
            // enabled.
            int puc = 0;

            if (config.Usr1OnPickingUse)
            {
                usr1Layout.Text = config.Usr1OnPickingTitle;
                usr1Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                puc++;
            }
            if (config.Usr2OnPickingUse)
            {
                usr2Layout.Text = config.Usr2OnPickingTitle;
                usr2Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                puc++;
            }
            if (config.Usr3OnPickingUse)
            {
                usr3Layout.Text = config.Usr3OnPickingTitle;
                usr3Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                puc++;
            }
            if (config.Usr4OnPickingUse)
            {
                usr4Layout.Text = config.Usr4OnPickingTitle;
                usr4Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                puc++;
            }
            if (config.Usr5OnPickingUse)
            {
                usr5Layout.Text = config.Usr5OnPickingTitle;
                usr5Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                puc++;
            }

            xtraTabPage3.PageVisible = (puc > 0);

        }

        /// <summary>
        /// Requests the picking document types for the role's warehouse. Only types whose parent
        /// purpose is LocationShift and which are both shown in the editor and enabled are kept.
        /// Any failure is logged and the method returns early, leaving the previous lookup data in
        /// place.
        /// </summary>
        private void LoadTypesLookup()
        {
            try
            {
                using (IenolasvcClient s = new IenolasvcClient())
                {
                    WMS_DocumentTypeControlResponse r = s.WMS_DocumentTypeControl(
                        new WMS_DocumentTypeControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WMSDocumentTypeControlCommandTypes.GetPickingDocumentTypesByWarehouse,
                            WarehouseId = roleConfig.WarehouseId
                        });

                    if (r == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }
                    // A positive result from LogAldedorResponse counts as a failure, so the lookup
                    // is left untouched.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за експедиция", r.Log, true) > 0) { return; }
                    if (r.PdTypesByWarehouse == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return; }

                    List<PickingDocumentDocumentTypeByWarehouseContainer> l = r.PdTypesByWarehouse
                        .Where(w => w.ParentType.DocumentPurpose == WmsDocumentPurposeTypes.LocationShift
                                    && w.ShowInEditor && w.IsEnabled)
                        .ToList();


                    typesLookupBindingSource.DataSource = l;
                    // For a new document the first filtered type becomes the default. With an
                    // empty list, DocumentTypeCode stays unset.
                    if (editorContainer.PickingDocumentId == 0 && l.Count > 0)
                    {
                        editorContainer.DocumentTypeCode = l[0].DocumentTypeCode;
                        documentBindingSource.ResetBindings(false);
                    }
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }

        /// <summary>
        /// Lists the warehouses of the role's warehouse group as choices for transferWarehouseEdit.
        /// Failures are logged and leave the lookup as it was.
        /// </summary>
        private void LoadWarehouseToLookup()
        {
            try
            {
                using (IenolasvcClient s = new IenolasvcClient())
                {
                    WMS_WarehouseControlResponse r = s.WMS_WarehouseControl(
                        new WMS_WarehouseControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WarehouseControlCommandTypes.GetWarehousesListForCurrentRoleWarehouseGroup,
                            WarehouseGroupId = roleConfig.WarehouseGroupId
                        });

                    if (r == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете поръчки за експедиция", r.Log, true) > 0) { return; }
                    if (r.WarehouseItems == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return; }

                    // Drops the role's own warehouse, so it cannot be chosen as the transfer
                    // target.
                    r.WarehouseItems.RemoveAll(p => p.WarehouseId == roleConfig.WarehouseId);

                    warehouseToLookupBindingSource.DataSource = r.WarehouseItems;
                }

            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }
        /// <summary>
        /// Loads the normal currency list for currencyCodeEdit, which stores the A3Code of the
        /// chosen currency.
        /// </summary>
        private void LoadCurrencyList()
        {
            try
            {
                using (IenolasvcClient s = new IenolasvcClient())
                {
                    COM_GetCurrencyListResponse r = s.COM_GetCurrencyList(
                        new COM_GetCurrencyListRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            ListType = CurrencyListType.Normal
                        });

                    if (r == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", r.Log, true) > 0) { return; }
                    if (r.Items == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return; }

                    currensiesBindingSource.DataSource = r.Items;
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }

        /// <summary>
        /// Sends the current container with GetPickingDocumentWithItems and swaps in the server's
        /// copy, rebinding the header and the lines. On any failure the old container and its
        /// bindings remain, and the modified state is not cleared.
        /// </summary>
        private void LoadEditorContainer()
        {
            try
            {
                using (IenolasvcClient s = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse r = s.WMS_DocumentControl(
                        new WMS_DocumentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WmsDocumentControlCommandTypes.GetPickingDocumentWithItems,
                            PickingDocumentContainer = editorContainer
                        });

                    if (r == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", r.Log, true) > 0) { return; }
                    if (r.PickingDocumentContainer == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return; }

                    // Both binding sources are re-pointed at the new object and its Items;
                    // otherwise the form would keep showing the old instance.
                    editorContainer = r.PickingDocumentContainer;

                    documentBindingSource.DataSource = editorContainer;
                    documentBindingSource.ResetBindings(false);

                    documentItemsBindingSource.DataSource = editorContainer.Items;
                    documentItemsBindingSource.ResetBindings(false);

                    // The server's MustAutoNumber makes the number read-only. This is separate
                    // from the Enabled setting made in UpdateControls.
                    documentNumberEdit.Properties.ReadOnly = editorContainer.MustAutoNumber;
                    // The freshly loaded copy counts as saved, so the save buttons turn off.
                    UpdateModifiedSigns(false);
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }

        /// <summary>
        /// Pushes pending header and grid edits into the container, sends it to the server and then reloads
        /// the full document from the server. It returns false on a null response, on logged errors
        /// or on an exception. The close and save-and-exit paths rely on that result to keep the
        /// window open.
        /// </summary>
        private bool SaveEditorContainer()
        {
            documentBindingSource.EndEdit();
            ecItemsView.CloseEditor();
            ecItemsView.UpdateCurrentRow();
            if (editorContainer.Items != null)
            {
                // Lines are renumbered from 1 in list order before sending; for example, three
                // items end up as 1, 2 and 3 whatever numbers they held before.
                int p = 1;
                foreach (PickingDocumentItemContainer a in editorContainer.Items)
                {
                    a.LineNumber = p++;
                }
            }

            try
            {
                // The header is sent with the lines, so that the prices edited in the grid are
                // stored too. Other line changes go through the reservation dialog.
                editorContainer.SaveHeadOnly = false;
                using (IenolasvcClient s = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse r = s.WMS_DocumentControl(
                        new WMS_DocumentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WmsDocumentControlCommandTypes.SavePickingDocument,
                            PickingDocumentContainer = editorContainer
                        });

                    if (r == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return false; }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на документа", r.Log, true) > 0) { return false; }
                    if (r.PickingDocumentContainer == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return false; }

                    // The saved copy becomes the request for LoadEditorContainer, which fetches it
                    // again with items. If that reload fails, it is logged, but this method still
                    // returns true.
                    editorContainer = r.PickingDocumentContainer;
                    LoadEditorContainer();
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Exactly one price column is editable: the unit price while btnLeadByUnitPrice is down,
        /// otherwise the total. The locked column is tinted with SystemColors.Info. The two check
        /// buttons share GroupIndex 1, so they act as one choice.
        /// </summary>
        private void UpdatePriceColumnReadOnly()
        {
            if (btnLeadByUnitPrice.Down)
            {
                colTotalNetPrice.OptionsColumn.AllowEdit = false;
                colTotalNetPrice.OptionsColumn.ReadOnly = true;
                colUnitPrice.OptionsColumn.AllowEdit = true;
                colUnitPrice.OptionsColumn.ReadOnly = false;
                colTotalNetPrice.AppearanceCell.BackColor = SystemColors.Info;
                colUnitPrice.AppearanceCell.BackColor = Color.Transparent; ;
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
        /// Saves first and stops if that fails. It then asks the server to close the reservation
        /// request for the document id and closes the form on success. Because a successful save
        /// normally clears the modified flag, closing does not prompt.
        /// </summary>
        private void CloseReservation()
        {

            if (!SaveEditorContainer()) { return; }

            try
            {
                using (IenolasvcClient s = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse r = s.WMS_DocumentControl(
                        new WMS_DocumentControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WmsDocumentControlCommandTypes.CloseReservationRequestOnPickingDocumentWithSpecifiedSchema,
                            PickingDocumentId = editorContainer.PickingDocumentId
                        });

                    if (r == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на документа", r.Log, true) > 0) { return; }
                    Close();
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                return;
            }
        }
        /// <summary>
        /// Saves first so the dialog gets the server's current copy. The document is reloaded after
        /// the dialog whatever its outcome.
        /// </summary>
        private void AddArticle()
        {
            if (!SaveEditorContainer()) { return; }

            // Passing this form as the message receiver lets the dialog call ProcessMessage while
            // it is open.
            using (ArticleReserveManual f = new ArticleReserveManual(mainForm, role, config, roleConfig, editorContainer, this))
            {
                f.ShowDialog();
            }
            LoadEditorContainer();
        }
        /// <summary>
        /// Only the exact text "article reservationchanged" triggers a reload; any other message is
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
        /// Works on the grid's current row and does nothing when there is none. Unlike AddArticle,
        /// it does not save before opening the dialog, but it reloads afterwards.
        /// </summary>
        private void EditQuantity()
        {
            PickingDocumentItemContainer c = documentItemsBindingSource.Current as PickingDocumentItemContainer;
            if (c == null) { return; }
            using (ArticleReserveManual f = new ArticleReserveManual(mainForm, role, config, roleConfig, editorContainer, c, this))
            {
                f.ShowDialog();
            }
            LoadEditorContainer();
        }
        

        /// <summary>
        /// Starts the deferred loading after the document editor is shown
        /// </summary>
        private void PickingDocumentEditor_Load(object sender, EventArgs e)
        {
            StartupTimer.Enabled = true;
        }

        /// <summary>
        /// Loads all not essentioal data from the server
        /// This is called after the editor shows and has ability to update its content
        /// </summary>
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes this handler run only once.
            StartupTimer.Enabled = false;

            // The lookups are filled before the document is bound, so the lookup editors can show
            // names for the bound codes.
            LoadTypesLookup();
            LoadWarehouseToLookup();
            LoadCurrencyList();

            ControlsEnabled(true);

            // An id above zero means the document already exists on the server.
            if (editorContainer.PickingDocumentId > 0)
            {
                LoadEditorContainer();
            }
            else
            {
                // For a new document the binding sources are filled from the new container
                documentBindingSource.DataSource = editorContainer;
                documentBindingSource.ResetBindings(false);

                documentItemsBindingSource.DataSource = editorContainer.Items;
                documentItemsBindingSource.ResetBindings(false);
            }

        }

        /// <summary>
        /// A type change updates the type-dependent controls and marks the document modified.
        /// Exceptions are logged instead of leaving the event handler.
        /// </summary>
        private void DocumentTypeCodeTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateControls();
                UpdateModifiedSigns(true);
            }
            catch (Exception x)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при промяна на типа на документа", x, true);
            }

        }
        /// <summary>
        /// Only changes made through an active editor mark the document modified, so values pushed
        /// in by binding or by code do not.
        /// </summary>
        private void Universal_Modified(object sender, EventArgs e)
        {
            if (sender is BaseEdit)
            {
                BaseEdit c = sender as BaseEdit;
                if (c.IsEditorActive)
                {
                    UpdateModifiedSigns(true);
                }
            }
        }
        /// <summary>
        /// The hyperlink in the Process column opens the popup at the mouse. Its edit-quantity item
        /// then acts on the grid's current row.
        /// </summary>
        private void ProcessEdit_Click(object sender, EventArgs e)
        {
            Process1Popup.ShowPopup(Cursor.Position);
        }
        /// <summary>
        /// The result is ignored; SaveEditorContainer has already logged any failure.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveEditorContainer();
        }

        /// <summary>
        /// Unsaved changes are detected through BtnSave.Enabled. Yes closes only if the save
        /// succeeds, No closes and discards the changes, and Cancel keeps the form open.
        /// </summary>
        private void PickingDocumentEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BtnSave.Enabled)
            {
                switch (XtraMessageBox.Show(string.Format("Данните в документа са променяни, но не са записани в системата. Искате ли данните да се запишат?"), "Изход от редактора", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        if (!SaveEditorContainer()) { e.Cancel = true; }
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }

        }

        /// <summary>
        /// Close runs through FormClosing, so unsaved changes still prompt.
        /// </summary>
        private void BtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }



        /// <summary>
        /// Recomputes the linked price while a cell is still being edited. The edited cell's new
        /// value is only in e.Value. It and the other two values, read from the row, are parsed
        /// with the current culture. When the unit-price column is
        /// hidden, or another column is edited, nothing is recomputed and only the modified mark is set.
        /// </summary>
        private void DocumentItemsView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // This local, looked up by field name, hides the field of the same name inside this
            // method. The comparison with e.Column below therefore uses the looked-up column.
            GridColumn colUnitPrice = ecItemsView.Columns["UnitPrice"];
            if (colUnitPrice != null && colUnitPrice.Visible && (e.Column == colQuantityDocument || e.Column == colUnitPrice || e.Column == this.colTotalNetPrice))
            {
                decimal lUnitPrice = 0;
                decimal lTotalNetPrice = 0;
                decimal lQuantityDocument = 0;

                GridColumn colTotalNetPrice = ecItemsView.Columns["TotalNetPrice"];

                // Only one of the three branches below matches the edited column.
                if (e.Column == colQuantityDocument)
                {
                    // When a cell is empty or not numeric, TryParse leaves the value at 0, which
                    // then feeds the calculation below.
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["UnitPrice"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out lUnitPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["TotalNetPrice"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out lTotalNetPrice);
                    decimal.TryParse(e.Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out lQuantityDocument);
                }
                if (e.Column == colUnitPrice)
                {
                    decimal.TryParse(e.Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out lUnitPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["TotalNetPrice"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out lTotalNetPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["QuantityDocument"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out lQuantityDocument);
                }
                if (e.Column == colTotalNetPrice)
                {
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["UnitPrice"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out lUnitPrice);
                    decimal.TryParse(e.Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out lTotalNetPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["QuantityDocument"]).ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out lQuantityDocument);
                }


                // In unit-price mode the total becomes unit times quantity; for example, 2.50 × 4
                // gives 10.00.
                if (btnLeadByUnitPrice.Down)
                {
                    ecItemsView.SetRowCellValue(e.RowHandle, colTotalNetPrice, lUnitPrice * lQuantityDocument);
                }

                // In total-price mode the unit price becomes total divided by quantity; for
                // example, 10 / 4 gives 2.5. A quantity of zero sets both prices to 0 instead of
                // dividing.
                if (!btnLeadByUnitPrice.Down)
                {
                    if (lQuantityDocument == decimal.Zero)
                    {
                        ecItemsView.SetRowCellValue(e.RowHandle, colTotalNetPrice, 0);
                        ecItemsView.SetRowCellValue(e.RowHandle, colUnitPrice, 0);
                    }
                    else
                    {
                        ecItemsView.SetRowCellValue(e.RowHandle, colUnitPrice, lTotalNetPrice / lQuantityDocument);
                    }

                }
            }

            // Any edited cell, including ones outside the price columns, marks the document
            // modified.
            UpdateModifiedSigns(true);
        }

        /// <summary>
        /// Re-applies which price column is editable after the unit-price toggle is clicked.
        /// </summary>
        private void btnLeadByUnitPrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdatePriceColumnReadOnly();
        }

        /// <summary>
        /// Handler for the total-price toggle; it re-applies the same editable split.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdatePriceColumnReadOnly();
        }

        /// <summary>
        /// Closes only after a successful save; the closing handler then normally finds no unsaved
        /// changes.
        /// </summary>
        private void BtnSaveAndExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SaveEditorContainer())
            {
                Close();
            }
        }

        private void btnAddArticle_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddArticle();
        }

        /// <summary>
        /// Saves the document, closes its reservation request and, on success, closes the editor.
        /// </summary>
        private void btnProcess_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseReservation();
        }

        /// <summary>
        /// Opens the reservation dialog for the current grid line, then reloads the document.
        /// </summary>
        private void btnEditQuantity_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditQuantity();
        }
    }
}
