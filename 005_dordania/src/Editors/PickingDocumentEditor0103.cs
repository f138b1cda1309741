/*
 * Edits one picking (dispatch) document in a ribbon dialog whose controls are bound through
 * ecBindingSource to a PickingDocumentContainer from the Aldedor SOAP service. The constructor
 * only stores its context and disables the controls. Loading is deferred to a one-shot
 * StartupTimer tick, which refreshes the warehouse config, fills the type, template, customer and
 * currency lookups, and then either fetches the full document from the service or binds the new
 * container. Edits flip the save buttons through UpdateModifiedSigns, and BtnSave.Enabled doubles
 * as the unsaved-changes flag that FormClosing checks. Saving posts the container back and
 * replaces it with the server's copy.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraLayout.Utils;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using dordania.Controllers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dordania.Editors
{
    public partial class PickingDocumentEditor0103 : RibbonForm
    {
        /// <summary>
        /// Host window that supplies the session key and the logger used by every service call
        /// here.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;
        /// <summary>
        /// Warehouse config; starts as the constructor argument and may be replaced by
        /// RefillWarehouseConfig with the server's copy.
        /// </summary>
        WmsWarehouseConfig config;
        /// <summary>
        /// Role-specific warehouse config; its WarehouseId is the one used when loading document
        /// types.
        /// </summary>
        WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// The document being edited; reassigned with the server's copy after each successful load
        /// or save, so never cache a reference to it across those calls.
        /// </summary>
        PickingDocumentContainer editorContainer;

        /// <summary>
        /// Full customer list kept for the type-ahead filter in customerNameEdit_TextChanged; it
        /// stays null until LoadSuppliersAndCustomers runs.
        /// </summary>
        List<DocumentSupplierCustomer> customers;

        /// <summary>
        /// Builds only the designer controls; the service context fields stay unset.
        /// </summary>
        public PickingDocumentEditor0103()
        {
            InitializeComponent();
        }

        public PickingDocumentEditor0103(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, PickingDocumentContainer Document)
        {
            InitializeComponent();
            // Hides the price and user-field tabs before any data is known.
            InitializeComponentCustom();

            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;

            this.Text = "";
            // Small screens get a fixed 800x600 window, e.g. a 1366x768 screen is narrower than
            // 1400, so it shrinks.
            if (Screen.FromControl(this).Bounds.Height < 700 || Screen.FromControl(this).Bounds.Width < 1400)
                this.Size = new System.Drawing.Size(800, 600);

            // Controls stay disabled until StartupTimer_Tick has loaded the lookups and the
            // document.
            ControlsEnabled(false);
            editorContainer = Document;
        }

        /// <summary>
        /// Опреснява конфигурацията на склада с пълна информация за ролята
        /// </summary>
        private void RefillWarehouseConfig()
        {
            // Reloads the warehouse template from the server so that config and roleConfig carry
            // full data for the current role.
            WarehouseController whController = new WarehouseController(mainForm, role);
            WarehoseConfigTemplate whConfigTemplate = whController.GetWarehouseConfig(config.WarehouseId);

            if (whConfigTemplate != null)
            {
                config = whConfigTemplate.Config;

                // The local variable shadows the field, which is why the assignment below uses
                // this.roleConfig; if no role template matches role.Key, the constructor's
                // roleConfig is kept.
                WmsWarehouseRoleConfig roleConfig = whConfigTemplate.RoleTemplates.Where(w => w.Config.RoleKey == role.Key).Select(s => s.Config).FirstOrDefault();
                if (roleConfig != null)
                    this.roleConfig = roleConfig;
            }
        }

        /// <summary>
        /// Инициализация на компонентите
        /// </summary>
        private void InitializeComponentCustom()
        {
            // Tab 2 holds the amounts and tab 3 the user fields; UpdateControls decides later
            // whether they are shown.
            xtraTabPage2.PageVisible = false;
            xtraTabPage3.PageVisible = false;
        }

        /// <summary>
        /// Изменяет състоянието на бутоните за записване и текста в лентата с надписа
        /// </summary>
        /// <param name="modified"></param>
        private void UpdateModifiedSigns(Boolean modified)
        {
            // Enabling the save buttons is the dirty flag: FormClosing prompts only while BtnSave
            // is enabled.
            BtnSave.Enabled =
                BtnSaveAndExit.Enabled = modified;
            // A PickingDocumentId of 0 marks a new document and selects the creation caption;
            // modified documents get a trailing asterisk here.
            Text = string.Format("{0} {1}", editorContainer.PickingDocumentId == 0 ? "Създаване на документ за експедиция" :
                       string.Format("Редактиране на документ за доставка {0} от дата {1}, доставчик {2}",
                            editorContainer.DocumentNumber, editorContainer.DocumentDate.ToShortDateString(), editorContainer.SupplierName), modified ? "*" : "");
            // Same caption in the status bar, with a " <променен> " marker instead of the
            // asterisk.
            statTtitle.Caption = string.Format("{0} {1}", editorContainer.PickingDocumentId == 0 ? "Създаване на документ за експедиция" :
                       string.Format("Редактиране на документ за доставка {0} от дата {1}, доставчик {2}",
                            editorContainer.DocumentNumber, editorContainer.DocumentDate.ToShortDateString(), editorContainer.SupplierName), modified ? " <променен> " : "");
        }

        /// <summary>
        /// Активира или Деактивира определени контроли
        /// </summary>
        /// <param name="enabled"></param>
        private void ControlsEnabled(Boolean enabled)
        {
            // Also switches the Exit button, so the form cannot be closed from the ribbon while
            // loading.
            documentTypeCodeEdit.Enabled =
                documentNumberEdit.Enabled =
                xtraTabControl1.Enabled =
                BtnSave.Enabled = BtnSaveAndExit.Enabled =
                BtnExit.Enabled = enabled;

            // Processes pending window messages so the new enabled state is painted before the
            // blocking service calls that follow.
            Application.DoEvents();
        }

        /// <summary>
        /// Актуализира стойностите на контролите спрямо стойностите от паметта
        /// </summary>
        private void UpdateControls()
        {
            // Needs typesLookupBindingSource to already hold the list built by LoadTypesLookup;
            // the 'as' cast yields null otherwise.
            if (documentTypeCodeEdit.EditValue != null)
            {
                List<PickingDocumentDocumentTypeByWarehouseContainer>
                    dtypes = typesLookupBindingSource.DataSource as List<PickingDocumentDocumentTypeByWarehouseContainer>;
                string
                    currentDocumentTypeCode = documentTypeCodeEdit.EditValue.ToString();
                PickingDocumentDocumentTypeByWarehouseContainer
                    current = dtypes.Find(f => f.DocumentTypeCode == currentDocumentTypeCode);
                if (current != null)
                {
                    // The amounts tab is shown only for types whose parent type requires a price.
                    if (current.ParentType.MustHavePrice)
                        xtraTabPage2.PageVisible = true;
                    else
                        xtraTabPage2.PageVisible = false;

                    // Auto-numbered types get their number from the server, so manual entry is
                    // blocked.
                    documentNumberEdit.Enabled = !current.MustAutoNumber;
                }
            }


            // The transport group is visible only when the warehouse has the BRIRENEX module enabled.
            transportLayoutGroup.Visibility = config.BrirenexModuleEnabled ? LayoutVisibility.Always : LayoutVisibility.Never;

            // All five user fields are reset and hidden first, so a field switched off in config
            // does not keep a stale caption.
            usr1Layout.Text =
                usr2Layout.Text =
                usr3Layout.Text =
                usr4Layout.Text =
                usr5Layout.Text = "";

            usr1Layout.Visibility =
                usr2Layout.Visibility =
                usr3Layout.Visibility =
                usr4Layout.Visibility =
                usr5Layout.Visibility = LayoutVisibility.Never;

            // Counts the enabled user fields; e.g. with only Usr2 and Usr4 enabled the count is 2
            // and tab 3 is shown.
            Int32 usrDataCount = 0;
            if (config.Usr1OnPickingUse)
            {
                usr1Layout.Text = config.Usr1OnPickingTitle;
                usr1Layout.Visibility = LayoutVisibility.Always;
                usrDataCount++;
            }

            if (config.Usr2OnPickingUse)
            {
                usr2Layout.Text = config.Usr2OnPickingTitle;
                usr2Layout.Visibility = LayoutVisibility.Always;
                usrDataCount++;
            }

            if (config.Usr3OnPickingUse)
            {
                usr3Layout.Text = config.Usr3OnPickingTitle;
                usr3Layout.Visibility = LayoutVisibility.Always;
                usrDataCount++;
            }

            if (config.Usr4OnPickingUse)
            {
                usr4Layout.Text = config.Usr4OnPickingTitle;
                usr4Layout.Visibility = LayoutVisibility.Always;
                usrDataCount++;
            }

            if (config.Usr5OnPickingUse)
            {
                usr5Layout.Text = config.Usr5OnPickingTitle;
                usr5Layout.Visibility = LayoutVisibility.Always;
                usrDataCount++;
            }

            xtraTabPage3.PageVisible = usrDataCount > 0;
        }
        /// <summary>
        /// Зарежда шаблоните за експедиция и типовете документи за експедиция на склада
        /// </summary>
        private void LoadTypesLookup()
        {
            try
            {
                // Only dispatch templates are offered in the transport-type lookup; its
                // ValueMember is TemplateCatalogItemId, bound to ShippingTemplate.
                templatesBindingSource.DataSource =
                    new TemplateService(mainForm, role).GetWmsTemplates(config.WarehouseId).Where(w => w.TemplateType == TemplateCatalogItemTypes.PickingDocumentDispatch).ToList();

                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    // Document types are loaded for roleConfig.WarehouseId, while the templates
                    // above use config.WarehouseId.
                    WMS_DocumentTypeControlResponse response = svc.WMS_DocumentTypeControl(new WMS_DocumentTypeControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMSDocumentTypeControlCommandTypes.LoadByWarehouse,
                        WarehouseId = roleConfig.WarehouseId
                    });

                    // Each failure path logs and returns, leaving the types lookup as it was.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }

                    // A non-zero result from LogAldedorResponse means the service reported errors
                    // that are already logged, so loading stops there.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за експедиция", response.Log, true) > 0)
                        return;

                    if (response.PdTypesByWarehouse == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return;
                    }

                    // Keeps only types with dispatch purpose that are both shown in the editor and
                    // enabled.
                    List<PickingDocumentDocumentTypeByWarehouseContainer>
                        selections = response.PdTypesByWarehouse.Where(w => w.ParentType.DocumentPurpose == WmsDocumentPurposeTypes.Dispatch
                            && w.ShowInEditor && w.IsEnabled).ToList();

                    typesLookupBindingSource.DataSource = selections;
                    // A new document is preset to the first allowed type, and ResetBindings pushes
                    // that value into the bound controls.
                    if (editorContainer.PickingDocumentId == 0 && selections.Count > 0)
                    {
                        editorContainer.DocumentTypeCode = selections[0].DocumentTypeCode;
                        ecBindingSource.ResetBindings(false);
                    }
                }
            }
            catch (ServiceException)
            {
                // error is already logged.
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Зарежда доставчиците и налиен клиент
        /// </summary>
        void LoadSuppliersAndCustomers()
        {
            // Also stores the list for later filtering as the user types a customer name.
            customers = DocumentSupplierCustomer.GetPickingDocumentSubjects(mainForm, role, roleConfig);
            // Fills the drop-down with every subject; filtering replaces these items later.
            this.customerNameEdit.Properties.Items.AddRange(customers);
        }

        void LoadCurrencyList()
        {
            try
            {
            using (IenolasvcClient svc = new IenolasvcClient())
            {
                // Requests the short currency list; currencyCodeEdit stores the A3Code and shows
                // the Name.
                COM_GetCurrencyListResponse response = svc.COM_GetCurrencyList(new COM_GetCurrencyListRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    ListType = CurrencyListType.Short
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    return;
                }

                // A non-zero count means the service reported errors, which are already logged.
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", response.Log, true) > 0)
                    return;

                if (response.Items == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    return;
                }

                // A failure on any path above leaves the currency lookup empty.
                currensiesBindingSource.DataSource = response.Items;
            }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Зарежда данните и инициализира контролите
        /// </summary>
        private void LoadEditorContainer()
        {
            try
            {
                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    // Sends the current container to the server, which returns the full document
                    // for its id.
                    WMS_DocumentControlResponse response = svc.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.GetForPickingDocument,
                        PickingDocumentContainer = editorContainer
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", response.Log, true) > 0)
                        return;

                    if (response.PickingDocumentContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return;
                    }

                    // The server copy replaces the container and is rebound, so every control
                    // shows the fresh values.
                    editorContainer = response.PickingDocumentContainer;
                    ecBindingSource.DataSource = editorContainer;
                    ecBindingSource.ResetBindings(false);

                    // The "JC" tag makes customerNameEdit_TextChanged skip the text change caused
                    // by the next line, so no filtering or popup happens during loading.
                    customerNameEdit.Tag = "JC";
                    customerNameEdit.EditValue = response.PickingDocumentContainer.CustomerName;

                    // Auto-numbered documents keep their number read-only.
                    documentNumberEdit.Properties.ReadOnly = editorContainer.MustAutoNumber;

                    // A freshly loaded document counts as unmodified.
                    UpdateModifiedSigns(false);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Запаметява документа в паметта
        /// </summary>
        /// <returns></returns>
        private bool SaveEditorContainer()
        {
            DateTime t = documentDateEdit.DateTime;

            // Commits pending control edits into editorContainer before it is sent.
            ecBindingSource.EndEdit();

            // Items are renumbered 1..n in list order before saving, e.g. three items get 1, 2 and
            // 3.
            if (editorContainer.Items != null)
            {
                Int32 LineNumber = 1;
                foreach (PickingDocumentItemContainer item in editorContainer.Items)
                {
                    item.LineNumber = LineNumber++;
                }
            }

            // The combo's value is taken as text, so an entry picked from the list is stored by
            // its ToString; a null value becomes "" and surrounding spaces are trimmed.
            editorContainer.CustomerName = customerNameEdit.EditValue == null ? "" : customerNameEdit.EditValue.ToString().Trim();

            try
            {
                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    // The same container is posted with the Set command; the server's reply
                    // becomes the new container.
                    WMS_DocumentControlResponse response = svc.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.SetForPickingDocument,
                        PickingDocumentContainer = editorContainer
                    });

                    // Any failure returns false, leaving the form marked as modified so the user
                    // can retry or keep the data.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return false;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Запис на документа", response.Log, true) > 0)
                        return false;

                    if (response.PickingDocumentContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return false;
                    }

                    // The binding source still points at the sent object until LoadEditorContainer
                    // rebinds it, which BtnSave_ItemClick does after a successful save.
                    editorContainer = response.PickingDocumentContainer;
                    UpdateModifiedSigns(false);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Активира / Деактивира полетата в групата за транспорт
        /// </summary>
        /// <param name="Enabled"></param>
        private void TransportLayoutGroupFieldsEnabled(Boolean Enabled)
        {
            // The shipping-related fields, the deadline date among them, follow the shipping
            // checkbox; the fields stay visible and are only disabled.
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

        #region == Events == 

        private void PickingDocumentEditor_Load(object sender, EventArgs e)
        {
            // Starting the timer lets the form appear before the slow service calls run in
            // StartupTimer_Tick.
            StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the load runs only once.
            StartupTimer.Enabled = false;

            customerNameEdit.Tag = "JC";

            // Order matters: the config must be refreshed before the lookups that use its
            // warehouse ids, and the lookups must be filled before the document is bound so lookup
            // editors can show display names.
            RefillWarehouseConfig();
            LoadTypesLookup();
            LoadSuppliersAndCustomers();
            LoadCurrencyList();

            // This also enables the save buttons; UpdateModifiedSigns(false) on the load paths
            // below switches them off again.
            ControlsEnabled(true);

            // Uses the constructor's container; a reloaded document does not call this again.
            TransportLayoutGroupFieldsEnabled(editorContainer.HasShipping);

            // tva e za update-a i obnoviavane
            if (editorContainer.PickingDocumentId > 0)
                LoadEditorContainer();
            else
            {
                // A new document is bound as given, and the tag is cleared so typing in the
                // customer field filters at once.
                ecBindingSource.DataSource = editorContainer;
                ecBindingSource.ResetBindings(false);
                customerNameEdit.Tag = "";

                UpdateModifiedSigns(false);
            }
        }

        /// <summary>
        /// Marks the document dirty only when the change comes from an editor the user is working
        /// in, so value changes from binding or code do not count.
        /// </summary>
        private void Universal_Modified(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraEditors.BaseEdit && ((DevExpress.XtraEditors.BaseEdit)sender).IsEditorActive)
                UpdateModifiedSigns(true);
        }

        #endregion

        #region == Ribbon events ==

        /// <summary>
        /// A successful save is followed by a reload, which rebinds the controls to the server's
        /// copy.
        /// </summary>
        private void BtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveEditorContainer())
                LoadEditorContainer();
        }

        #endregion

        private void PickingDocumentEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // BtnSave.Enabled is the unsaved-changes flag set by UpdateModifiedSigns.
            if (BtnSave.Enabled)
            {
                switch (DevExpress.XtraEditors.XtraMessageBox.Show(
                          string.Format("Данните в документа са променяни, но не са записани в системата. Искате ли данните да се запишат?"),
                          "Изход от редактора",
                          MessageBoxButtons.YesNoCancel,
                          MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        // Yes saves and keeps the form open if the save fails; No falls out of the
                        // switch and closes without saving.
                        if (!SaveEditorContainer())
                            e.Cancel = true;
                        return;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        return;
                }
            }
        }

        private void BtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing goes through PickingDocumentEditor_FormClosing, so unsaved changes still
            // trigger the prompt.
            this.Close();
        }

        private void BtnSaveAndExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A successful save disables BtnSave, so the closing handler closes without asking.
            if (SaveEditorContainer())
                this.Close();
        }

        private void customerNameEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The "JC" tag suppresses exactly one text change and is consumed here; it is set
                // before code assigns the value and when the popup closes after a pick.
                if (customerNameEdit.Tag != null && customerNameEdit.Tag.ToString() == "JC")
                {
                    customerNameEdit.Tag = "";
                    return;
                }

                if ((customerNameEdit.Text ?? "").Length == 0)
                    customerNameEdit.Properties.Items.AddRange(customers);

                customerNameEdit.Properties.Items.Clear();
                // Case-insensitive substring match on SubjectName, e.g. typing "ab" keeps "Fabric
                // Ltd"; with empty text every subject with a non-null name matches.
                customerNameEdit.Properties.Items.AddRange(customers.Where(w => w.SubjectName != null && w.SubjectName.ToUpper().Contains(customerNameEdit.Text.ToUpper())).ToList());
                // Any exception in the filtering is swallowed, leaving the items as they were.
                customerNameEdit.ShowPopup();
            }
            catch
            { }
        }

        private void customerNameEdit_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Picking from the list changes the text, and this keeps that change from re-filtering
            // and reopening the popup.
            customerNameEdit.Tag = "JC";
        }

        private void hasShippingEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the transport fields editable only while the document has shipping.
            TransportLayoutGroupFieldsEnabled(hasShippingEdit.Checked);
        }
    }
}
