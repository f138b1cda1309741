/*
 * Edits one delivery-reception document held in a DeliveryDocumentContainer, which is either built
 * in the constructor for a new document or passed in for an existing one. Load only starts
 * StartupTimer. Its single tick refreshes the warehouse configuration and loads the document-type
 * lookup and the supplier list from the service. It then either fetches the document for editing
 * (id above 0) or binds the new container. Edits mark the form modified, which enables the save
 * buttons. Saving sends the container to the service and keeps the returned copy. The supplier
 * combo's Tag is a one-shot marker that stops programmatic text changes from filtering and
 * reopening the supplier popup.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using dordania.Controllers;
using dordania.Editors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace dordania.Receiving.Projects.ELLERIX
{
    public partial class DeliveryDocumentEditor : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Shared context for every service call: mainForm supplies the session key and logger, and
        /// role.Key identifies the role.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Both may be replaced by RefillWarehouseConfig at startup; roleConfig.WarehouseId limits
        /// the document types that are loaded.
        /// </summary>
        private WmsWarehouseConfig config;
        private WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// The document being edited. It is bound to ecBindingSource only during the startup tick
        /// and is replaced by the service's copy after each load or save, so GetDeliveryDocument
        /// returns the latest returned version.
        /// </summary>
        private DeliveryDocumentContainer editorContainer;
        private ArticleContainer article;
        /// <summary>
        /// Loaded once at startup; each user text change rebuilds the combo items by filtering this
        /// list.
        /// </summary>
        List<DocumentSupplierCustomer> suppliers;


        /// <summary>
        /// Only builds the controls; mainForm, role, both configs and editorContainer stay null.
        /// </summary>
        public DeliveryDocumentEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// New-document path: DeliveryDocumentId is not set, so UpdateModifiedSigns and the startup
        /// tick treat the document as new (id 0).
        /// </summary>
        public DeliveryDocumentEditor(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig)
        {
            InitializeComponent();

            // Параметри
            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;

            this.Text = "";

            // ControlsEnabled only calls Application.DoEvents, which lets pending window messages
            // be processed before continuing.
            ControlsEnabled(false);

            // Контейнер за записване
            editorContainer = new DeliveryDocumentContainer()
            {
                DocumentDate = DateTime.Now,
                CustomerName = RoleConfig.WarehouseGroupName,
                WarehouseId = RoleConfig.WarehouseId,
                DocumentPurpose = WmsDocumentPurposeTypes.DELIVERY_RECEPTION,
                Items = new List<DeliveryDocumentItemContainer>(),
                Priority = WmsDeliveryPriorityTypes.Новина
            };
        }
        /// <summary>
        /// Existing-document path: the passed container is sent with DeliveryGetForEditor at
        /// startup and then replaced by the service's copy.
        /// </summary>
        public DeliveryDocumentEditor(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, DeliveryDocumentContainer Document)
        {
            InitializeComponent();

            // Параметри
            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;

            this.Text = "";

            ControlsEnabled(false);

            // Контейнер за записване
            editorContainer = Document;
        }

        // Обновяване на конфигурацията
        private void RefillWarehouseConfig()
        {
            // Reloads the config for the current WarehouseId. When nothing comes back, both fields
            // keep their old values. roleConfig is swapped only when a role template with this
            // role's key exists.
            var warehouseController = new WarehouseController(mainForm, role);
            var wc = warehouseController.GetWarehouseConfig(config.WarehouseId);
            if (wc != null)
            {
                config = wc.Config;
                var rrc = wc.RoleTemplates.Where(w => w.Config.RoleKey == role.Key).Select(s => s.Config).FirstOrDefault();
                if (rrc != null)
                {
                    roleConfig = rrc;
                }
            }
        }

        /// <summary>
        /// The modified state lives only in BtnSave.Enabled, and FormClosing reads it to decide
        /// whether to prompt. With Modified true, the window title gains "*" and the status caption
        /// gains " &lt;променен&gt; ".
        /// </summary>
        private void UpdateModifiedSigns(bool Modified)
        {
            BtnSave.Enabled = Modified;
            BtnSaveAndExit.Enabled = Modified;
            this.Text = string.Format("{0} {1}", editorContainer.DeliveryDocumentId == 0 ? "Създаване на документ за доставка" : "Редактиране на документ за доставка " + editorContainer.DocumentNumber + " от дата " + editorContainer.DocumentDate.ToShortDateString() + ", доставчик " + editorContainer.SupplierName, Modified ? "*" : "");
            statTtitle.Caption = string.Format("{0} {1}", (editorContainer.DeliveryDocumentId == 0 ? "Създаване на документ за доставка" : "Редактиране на документ за доставка " + editorContainer.DocumentNumber + " от дата " + editorContainer.DocumentDate.ToShortDateString() + ", доставчик " + editorContainer.SupplierName), Modified ? " <променен> " : "");
        }

        /// <summary>
        /// The parameter is not read; every call just pumps messages.
        /// </summary>
        private void ControlsEnabled(bool Enabled)
        {
            Application.DoEvents();
        }

        /// <summary>
        /// Keeps only enabled types flagged ShowInEditor whose parent purpose is
        /// DELIVERY_RECEPTION. It returns early after logging when the response is null, when the
        /// service log reports messages (LogAldedorResponse above 0), or when the list is null.
        /// </summary>
        private void LoadTypesLookup()
        {
            try
            {
                using (var ws = new IenolasvcClient())
                {
                    var response = ws.WMS_DocumentTypeControl(new WMS_DocumentTypeControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMSDocumentTypeControlCommandTypes.WarehouseTypes,
                        WarehouseId = roleConfig.WarehouseId // само типовете за този склад
                    });

                    // Сървърна грешка
                    if (response == null) { mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }

                    // Съобщения от системата
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", response.Log, true) > 0) { return; }

                    if (response.DdTypesByWarehouse == null)
                        { mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return; }

                    // Всички типове, видими в редактора
                    var warehouseTypes = response.DdTypesByWarehouse.Where(w => w.ParentType.DocumentPurpose == WmsDocumentPurposeTypes.DELIVERY_RECEPTION && w.ShowInEditor && w.IsEnabled).ToList();

                    typesLookupBindingSource.DataSource = warehouseTypes;

                    // New documents default to the first allowed type; the value shows once the
                    // startup tick binds editorContainer.
                    if (editorContainer.DeliveryDocumentId == 0 && warehouseTypes.Count > 0)
                    {
                        editorContainer.DocumentTypeCode = warehouseTypes[0].DocumentTypeCode;
                        ecBindingSource.ResetBindings(false);
                    }
                }
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                // Only this loader closes the form on an exception; the other loaders just log,
                // and saving returns false.
                Close();
            }
        }
        private void LoadSuppliersAndCustomers()
        {
            // The supplier combo is not data bound: its value is set from the loaded container and
            // copied back into SupplierName on save.
            suppliers = DocumentSupplierCustomer.GetDeliveryDocumentSubjects(mainForm, role, roleConfig);

            supplierNameTextEdit.Properties.Items.AddRange(suppliers);
        }

        private void LoadEditorContainer()
        {
            try
            {
                // Sends the current container with DeliveryGetForEditor and, on success, rebinds
                // the editors to the returned copy.
                using (var ws = new IenolasvcClient())
                {
                    var response = ws.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.DeliveryGetForEditor,
                        DeliveryDocumentContainer = editorContainer
                    });

                    // Сървърна грешка
                    if (response == null) { mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return; }

                    // Съобщения от системата
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", response.Log, true) > 0) { return; }

                    if (response.DeliveryDocumentContainer == null)
                        { mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return; }

                    editorContainer = response.DeliveryDocumentContainer;
                    ecBindingSource.DataSource = editorContainer;
                    ecBindingSource.ResetBindings(false);

                    supplierNameTextEdit.Tag = "JC"; //TextChanged е събитие при което се фиксира отваря/затваря на записа. За да не се работи със лист от всички контрагенти, като е избран един и за да не се отвори често, използвам този тремър. Винаги се променя при затваряне на formа и се активира тук
                    // Set by hand because the combo has no binding to ecBindingSource.
                    supplierNameTextEdit.EditValue = response.DeliveryDocumentContainer.SupplierName;

                    // With automatic numbering the number cannot be typed.
                    documentNumberEdit.Properties.ReadOnly = editorContainer.MustAutoNumber;

                    // A freshly loaded document starts unmodified, so the save buttons are
                    // disabled.
                    UpdateModifiedSigns(false);
                }
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
            }
        }
        private bool SaveEditorContainer()
        {
            DateTime now = DocumentDateDateEdit.DateTime;
            // Commits pending edits from the bound editors into editorContainer before it is sent.
            ecBindingSource.EndEdit();

            // Преномериране
            if (editorContainer.Items != null)
            {
                // Renumbers lines in list order from 1; three items get 1, 2 and 3 whatever their
                // previous numbers were.
                int i = 1;
                foreach (var r in editorContainer.Items)
                {
                    r.LineNumber = i++;
                }
            }

            // Trimmed combo text becomes the supplier; a null value is stored as an empty string.
            editorContainer.SupplierName = supplierNameTextEdit.EditValue == null ? "" : supplierNameTextEdit.EditValue.ToString().Trim();

            try
            {
                using (var ws = new IenolasvcClient())
                {
                    var response = ws.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.DeliverySaveFromEditor,
                        DeliveryDocumentContainer = editorContainer
                    });

                    // Сървърна грешка
                    if (response == null) { mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); return false; }

                    // Съобщения от системата
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на документа", response.Log, true) > 0) { return false; }

                    if (response.DeliveryDocumentContainer == null)
                        { mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); return false; }

                    // Not rebound here; BtnSave follows with LoadEditorContainer to refresh the
                    // editors, and the exit paths close instead.
                    editorContainer = response.DeliveryDocumentContainer;

                    UpdateModifiedSigns(false);
                }
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                return false;
            }

            // True only when the service returned a container and logged no messages.
            return true;
        }

        /// <summary>
        /// Callers read this after the dialog closes; after a successful save it is the service's
        /// copy.
        /// </summary>
        public DeliveryDocumentContainer GetDeliveryDocument()
        {
            return editorContainer;
        }

        private void DeliveryDocumentEditor_Load(object sender, EventArgs e)
        {
            // The service calls run on the first timer tick after Load returns, not inside Load.
            StartupTimer.Enabled = true;
        }
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first so the startup work runs once.
            StartupTimer.Enabled = false;
            // Armed so that supplier text changes while lookups load do not filter or open the
            // popup; cleared after the document is bound.
            supplierNameTextEdit.Tag = "JC";

            RefillWarehouseConfig();

            LoadTypesLookup();
            LoadSuppliersAndCustomers();

            ControlsEnabled(true);

            // Existing documents are fetched from the service; new ones are bound directly and
            // start unmodified.
            if (editorContainer.DeliveryDocumentId > 0) LoadEditorContainer();
            else
            {
                ecBindingSource.DataSource = editorContainer;
                ecBindingSource.ResetBindings(false);
                UpdateModifiedSigns(false);
            }
            // From here on, user typing in the supplier combo filters the list again.
            supplierNameTextEdit.Tag = "";
        }

        private void DocumentTypeCodeTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Unlike Universal_Modified, there is no IsEditorActive check, so every
                // EditValueChanged of the type lookup marks the form modified.
                UpdateModifiedSigns(true);
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
            }
        }

        private void Universal_Modified(object sender, EventArgs e)
        {
            // Only marks modified when the sending editor is active, so Modified raised outside
            // active editing does not enable saving.
            if (sender is BaseEdit && ((BaseEdit)sender).IsEditorActive)
                UpdateModifiedSigns(true);
        }

        private void BtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloading after a successful save rebinds the editors and the supplier combo to the
            // service's copy.
            if (SaveEditorContainer()) LoadEditorContainer();
        }

        private void DeliveryDocumentEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ако има записи за запис - Да/Не и ако откажат затваряне на прозореца - Отказ
            if (BtnSave.Enabled)
                switch (DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Данните в документа са променяни, но не са записани в системата. Искате ли данните да се запишат?"), "Изход от редактора", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    // Yes keeps the form open if saving fails. No closes without saving. Cancel
                    // keeps the form open.
                    case DialogResult.Yes: if (!SaveEditorContainer()) { e.Cancel = true; } break;
                    case DialogResult.Cancel: e.Cancel = true; break;
                }
        }

        private void BtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Setting DialogResult closes a modal form, which still runs FormClosing and its
            // unsaved-changes prompt.
            DialogResult = DialogResult.Cancel;
        }

        private void BtnSaveAndExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A successful save disables BtnSave, so FormClosing does not ask again.
            if (SaveEditorContainer()) DialogResult = DialogResult.OK;
        }

        private void supplierNameTextEdit_TextChanged(object sender, EventArgs e)
        {
            // When the marker is set, it is consumed and this one change is ignored, so only a
            // single TextChanged is suppressed per arming.
            if (supplierNameTextEdit.Tag != null && supplierNameTextEdit.Tag.ToString() == "JC")  //TextChanged е събитие при което се фиксира отваря/затваря на записа. За да не се работи със лист от всички контрагенти, като е избран един и за да не се отвори често, използвам този тремър. Винаги се променя при затваряне на formа и се активира тук
            {
                supplierNameTextEdit.Tag = "";
                return;
            }

            var text = supplierNameTextEdit.Text == null ? "" : supplierNameTextEdit.Text;
            if (text.Length == 0)
                supplierNameTextEdit.Properties.Items.AddRange(suppliers);
            supplierNameTextEdit.Properties.Items.Clear();
            // Case-insensitive substring match on SubjectName via ToUpper; typing "stor" keeps
            // "Main Store".
            supplierNameTextEdit.Properties.Items.AddRange(suppliers.Where(w => w.SubjectName.ToUpper().Contains(supplierNameTextEdit.Text.ToUpper())).ToList());

            this.supplierNameTextEdit.ShowPopup();
        }
        private void supplierNameTextEdit_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Re-arms the suppression flag when the popup closes with a pick, so the TextChanged
            // that follows a pick from the list does not reopen the popup.
            if (e?.AcceptValue != false)
                supplierNameTextEdit.Tag = "JC"; // "TextChanged" се извиква при всяко отваряне и затваряне, като да нищо да не е променено. Така се избягва то. От "TextChange" се връща при "CloseUp", като се фиксира елемента, при който където се слага "Tag". Има раличтен начин, защото се извиква и при всяко отваряне или затваряне, като да не е. 
        }
    }
}
