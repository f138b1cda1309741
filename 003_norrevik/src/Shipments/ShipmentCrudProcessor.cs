/*
 * Drives creating, editing, copying and saving a shipment through BrirenexService and a modal
 * ShipmentEditorForm. The entry methods (the three create methods, EditShipment, CopyShipment and
 * LoadShipment) fill the shared Governor and Template. All but CopyShipment also reset the hash
 * baseline, and all but LoadShipment then open the editor with this processor passed in. While the
 * editor is open, EditorDataChanged compares the posted Governor with the baseline to toggle the
 * save buttons, and SaveShipment validates, saves, may confirm, and then retakes the baseline.
 * Which create method can run depends on the constructor, because each create method reads its own
 * profile field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using welnerio;
using welnerio.Utils;
using welnerio.Exceptions;
using norrevik.Shipments.ShipmentEditors;
using System.Windows.Forms;

namespace norrevik.Shipments
{
    public class ShipmentCrudProcessor
    {
        #region Fields

        private IMainForm mainForm;

        private RoleContainer role;

        private ConfigurationService configurationService;

        private CommonService commonService;

        private BrirenexService brirenexService;

        private BrirenexConfig brirenexConfig;

        private BrirenexAvioRoleConfigProfile brirenexAvioRoleConfigProfile;

        private BrirenexSeaRoleConfigProfile brirenexSeaRoleConfigProfile;

        /// <summary>
        /// The shipment the processor currently holds. Every entry method replaces it, and
        /// SaveShipment replaces it again with the Governor returned by the save call.
        /// </summary>
        private Sg governor;

        /// <summary>
        /// Set only by EditShipment. SaveShipment and IsCODChangedOnConfirmedShipment read its
        /// ShipmentId and ShipmentIndex, so after other entry methods it holds whatever an earlier
        /// edit left, or null.
        /// </summary>
        private ShipmentContainer shipmentContainer;

        private ShipmentTemplate template;

        /// <summary>
        /// Baseline hash that EditorDataChanged compares Governor against. EditShipment and
        /// LoadShipment take it on load, SaveShipment retakes it after each save, and the create
        /// methods reset it.
        /// </summary>
        private string originalGovernorHash = "";

        /// <summary>
        /// Snapshot of Governor.Fin, taken only in EditShipment. SaveShipment runs the COD change
        /// check only when this is non-null.
        /// </summary>
        private SpFin originalFin;

        /// <summary>
        /// The three unlock flags go unchanged into every SgSaveReq, and nothing in this class
        /// resets them after a save.
        /// </summary>
        private bool saveMainUnlockRequest = false;

        private bool saveLpUnlockRequest = false;

        private bool saveUpUnlockRequest = false;

        /// <summary>
        /// Editor opened by the latest entry method. SaveShipment and EditorDataChanged call
        /// PostData and the UI setters on it, so it has to be assigned before the dialog is shown.
        /// </summary>
        private ShipmentEditorForm shipmentEditorForm;

        /// <summary>
        /// When true, EditorDataChanged returns at once, so callers can change several editor
        /// values without posting and comparing after each one.
        /// </summary>
        private bool suspendEditorDataChangedExecution = false;

        #endregion

        #region Properties

        public IMainForm MainForm
        {
            get { return mainForm; }
            private set { mainForm = value; }
        }

        public RoleContainer Role
        {
            get { return role; }
            private set { role = value; }
        }

        public BrirenexService BrirenexService
        {
            get { return brirenexService; }
            private set { brirenexService = value; }
        }

        public BrirenexConfig BrirenexConfig
        {
            get { return brirenexConfig; }
            private set { brirenexConfig = value; }
        }

        /// <summary>
        /// Only the constructor that takes a BrirenexRoleProfile sets this; SaveShipment confirms a
        /// domestic shipment under the CompanyId of whichever profile the instance was built with.
        /// </summary>
        public BrirenexRoleProfile brirenexRoleProfile { get; private set; }

        public Sg Governor
        {
            get { return governor; }
            private set { governor = value; }
        }

        public ShipmentContainer ShipmentContainer
        {
            get { return shipmentContainer; }
            private set { shipmentContainer = value; }
        }

        public ShipmentTemplate Template
        {
            get { return template; }
            private set { template = value; }
        }

        public bool SaveMainUnlockRequest
        {
            get { return saveMainUnlockRequest; }
            set { saveMainUnlockRequest = value; }
        }

        public bool SaveLpUnlockRequest
        {
            get { return saveLpUnlockRequest; }
            set { saveLpUnlockRequest = value; }
        }

        public bool SaveUpUnlockRequest
        {
            get { return saveUpUnlockRequest; }
            set { saveUpUnlockRequest = value; }
        }

        public bool SuspendEditorDataChangedExecution
        {
            get { return suspendEditorDataChangedExecution; }
            set { suspendEditorDataChangedExecution = value; }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Builds a processor with no role profile. Each constructor creates its own
        /// BrirenexService and ConfigurationService and loads BrirenexConfig once; GetBrndedService
        /// later searches that config.
        /// </summary>
        public ShipmentCrudProcessor(IMainForm MainForm, RoleContainer Role)
        {
            this.MainForm = MainForm;
            this.Role = Role;
            this.BrirenexService = new BrirenexService(MainForm, Role, (IMessageReceiver)null);
            this.configurationService = new ConfigurationService(MainForm, Role);
            this.BrirenexConfig = this.configurationService.LoadBrirenexConfig();
        }

        /// <summary>
        /// Only CreateNewShipment reads the profile set here, and SaveShipment prefers its
        /// CompanyId over the other profiles.
        /// </summary>
        public ShipmentCrudProcessor(IMainForm MainForm, RoleContainer Role, BrirenexRoleProfile CurrentProfile)
        {
            this.MainForm = MainForm;
            this.Role = Role;
            this.brirenexRoleProfile = CurrentProfile;
            this.BrirenexService = new BrirenexService(MainForm, Role, (IMessageReceiver)null);
            this.configurationService = new ConfigurationService(MainForm, Role);
            this.BrirenexConfig = this.configurationService.LoadBrirenexConfig();
        }

        /// <summary>
        /// Only CreateNewAvioShipment reads this profile. SaveShipment takes its CompanyId when
        /// brirenexRoleProfile is null.
        /// </summary>
        public ShipmentCrudProcessor(IMainForm MainForm, RoleContainer Role, BrirenexAvioRoleConfigProfile BrirenexAvioRoleConfigProfile)
        {
            this.MainForm = MainForm;
            this.Role = Role;
            this.brirenexAvioRoleConfigProfile = BrirenexAvioRoleConfigProfile;
            this.BrirenexService = new BrirenexService(MainForm, Role, (IMessageReceiver)null);
            this.configurationService = new ConfigurationService(MainForm, Role);
            this.BrirenexConfig = this.configurationService.LoadBrirenexConfig();
        }

        /// <summary>
        /// Only CreateNewSeaShipment reads this profile. SaveShipment takes its CompanyId when both
        /// other profiles are null.
        /// </summary>
        public ShipmentCrudProcessor(IMainForm MainForm, RoleContainer Role, BrirenexSeaRoleConfigProfile BrirenexSeaRoleConfigProfile)
        {
            this.MainForm = MainForm;
            this.Role = Role;
            this.brirenexSeaRoleConfigProfile = BrirenexSeaRoleConfigProfile;
            this.BrirenexService = new BrirenexService(MainForm, Role, (IMessageReceiver)null);
            this.configurationService = new ConfigurationService(MainForm, Role);
            this.BrirenexConfig = this.configurationService.LoadBrirenexConfig();
        }

        #endregion


        /// <summary>
        /// Creates the CommonService on first use and returns that same instance on later calls.
        /// </summary>
        public CommonService GetCommonService()
        {
            if (this.commonService == null) { this.commonService = new CommonService(this.MainForm, this.Role); }
            return this.commonService;
        }

        /// <summary>
        /// Starts a new shipment from one of the role profile's destination templates and opens the
        /// editor on it.
        /// </summary>
        public void CreateNewShipment()
        {
            try
            {
                ShipmentDestination destination = null;
                // A null list and an empty list are both configuration errors, reported with the
                // profile name by the ConfigurationInvalidException handler below.
                if (this.brirenexRoleProfile.ShipmentDestinations == null) { throw new ConfigurationInvalidException("повредено описание на шаблони за създаване на нова пратка."); }
                if (this.brirenexRoleProfile.ShipmentDestinations.Count == 0) { throw new ConfigurationInvalidException("липсват описания на шаблони за създаване на нова пратка."); }
                // With exactly one destination no dialog is shown. With two or more the user
                // chooses, and cancelling the choice returns with no message and no server call.
                if (this.brirenexRoleProfile.ShipmentDestinations.Count == 1)
                {
                    destination = this.brirenexRoleProfile.ShipmentDestinations[0];
                }
                else
                {
                    using (ShipmentDestinationSelectForm frm = new ShipmentDestinationSelectForm(this.brirenexRoleProfile.ShipmentDestinations))
                    {
                        if (frm.ShowDialog() != DialogResult.OK) { return; }
                        destination = frm.GetSelectedDestination();
                    }
                }
                // Covers the case where the select form returns no destination even after OK.
                if (destination == null) { throw new ConfigurationInvalidException("проблерм при избор на шаблон за създаване на нова пратка."); }

                // SaveShipment treats a Governor whose ShipmentId is 0 as new and decides from
                // that whether to confirm it after saving.
                this.Governor = this.BrirenexService.CreateShipmentFromTemplate(new CreateShipmentFromTemplateReq { TemplateId = destination.TemplateId });

                // Clears any baseline left over from a shipment this instance edited earlier.
                this.originalGovernorHash = "";

                // The template is loaded from the same TemplateId that was used to build the
                // Governor.
                this.Template = this.BrirenexService.LoadShipmentTemplate(new LoadShipmentTemplateReq { Id = destination.TemplateId });

                // shipmentEditorForm is assigned before ShowDialog because SaveShipment and
                // EditorDataChanged act through that field while the modal dialog runs.
                using (ShipmentEditorForm frm1 = new ShipmentEditorForm(this.MainForm, this.Role, this))
                {
                    this.shipmentEditorForm = frm1;
                    frm1.ShowDialog();
                }
            }
            catch (ConfigurationInvalidException ex)
            {
                // Logged with the profile's Name. A ServiceException returns with no logging here,
                // and any other exception is logged as an internal error.
                MainForm.GetLogger().LogError(string.Format("Проблем в конфигурацията на профил {0}: {1}.",
                    this.brirenexRoleProfile.Name, ex.Message), true);
            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Same flow as CreateNewShipment, but the destinations and the profile name come from the
        /// air profile set by its constructor.
        /// </summary>
        public void CreateNewAvioShipment()
        {
            try
            {
                ShipmentDestination destination = null;
                if (this.brirenexAvioRoleConfigProfile.ShipmentDestinations == null) { throw new ConfigurationInvalidException("повредено описание на шаблони за създаване на нова пратка."); }
                if (this.brirenexAvioRoleConfigProfile.ShipmentDestinations.Count == 0) { throw new ConfigurationInvalidException("липсват описания на шаблони за създаване на нова пратка."); }
                if (this.brirenexAvioRoleConfigProfile.ShipmentDestinations.Count == 1)
                {
                    destination = this.brirenexAvioRoleConfigProfile.ShipmentDestinations[0];
                }
                else
                {
                    using (ShipmentDestinationSelectForm frm = new ShipmentDestinationSelectForm(this.brirenexAvioRoleConfigProfile.ShipmentDestinations))
                    {
                        if (frm.ShowDialog() != DialogResult.OK) { return; }
                        destination = frm.GetSelectedDestination();
                    }
                }
                if (destination == null) { throw new ConfigurationInvalidException("проблерм при избор на шаблон за създаване на нова пратка."); }

                this.Governor = this.BrirenexService.CreateShipmentFromTemplate(new CreateShipmentFromTemplateReq { TemplateId = destination.TemplateId });

                this.originalGovernorHash = "";

                this.Template = this.BrirenexService.LoadShipmentTemplate(new LoadShipmentTemplateReq { Id = destination.TemplateId });

                using (ShipmentEditorForm frm1 = new ShipmentEditorForm(this.MainForm, this.Role, this))
                {
                    this.shipmentEditorForm = frm1;
                    frm1.ShowDialog();
                }
            }
            catch (ConfigurationInvalidException ex)
            {
                MainForm.GetLogger().LogError(string.Format("Проблем в конфигурацията на профил {0}: {1}.",
                    this.brirenexAvioRoleConfigProfile.Name, ex.Message), true);
            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }


        /// <summary>
        /// Same flow as CreateNewShipment, but the destinations and the profile name come from the
        /// sea profile set by its constructor.
        /// </summary>
        public void CreateNewSeaShipment()
        {
            try
            {
                ShipmentDestination destination = null;
                if (this.brirenexSeaRoleConfigProfile.ShipmentDestinations == null) { throw new ConfigurationInvalidException("повредено описание на шаблони за създаване на нова пратка."); }
                if (this.brirenexSeaRoleConfigProfile.ShipmentDestinations.Count == 0) { throw new ConfigurationInvalidException("липсват описания на шаблони за създаване на нова пратка."); }
                if (this.brirenexSeaRoleConfigProfile.ShipmentDestinations.Count == 1)
                {
                    destination = this.brirenexSeaRoleConfigProfile.ShipmentDestinations[0];
                }
                else
                {
                    using (ShipmentDestinationSelectForm frm = new ShipmentDestinationSelectForm(this.brirenexSeaRoleConfigProfile.ShipmentDestinations))
                    {
                        if (frm.ShowDialog() != DialogResult.OK) { return; }
                        destination = frm.GetSelectedDestination();
                    }
                }
                if (destination == null) { throw new ConfigurationInvalidException("проблерм при избор на шаблон за създаване на нова пратка."); }

                this.Governor = this.BrirenexService.CreateShipmentFromTemplate(new CreateShipmentFromTemplateReq { TemplateId = destination.TemplateId });

                this.originalGovernorHash = "";

                this.Template = this.BrirenexService.LoadShipmentTemplate(new LoadShipmentTemplateReq { Id = destination.TemplateId });

                using (ShipmentEditorForm frm1 = new ShipmentEditorForm(this.MainForm, this.Role, this))
                {
                    this.shipmentEditorForm = frm1;
                    frm1.ShowDialog();
                }
            }
            catch (ConfigurationInvalidException ex)
            {
                MainForm.GetLogger().LogError(string.Format("Проблем в конфигурацията на профил {0}: {1}.",
                    this.brirenexSeaRoleConfigProfile.Name, ex.Message), true);
            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }
        /// <summary>
        /// Validates and saves Governor, confirms it when it is a new domestic shipment, and then
        /// retakes the change baseline. Validation failures and service errors stop the method
        /// before the save call.
        /// </summary>
        public void SaveShipment()
        {
            string UAC = "";
            // The access code is requested only for a shipment opened by EditShipment (originalFin
            // set and the container id matching) whose COD fields changed. This check reads
            // Governor before PostData below, so it sees what earlier EditorDataChanged calls
            // posted. If UacCheck throws, UAC stays empty and the save still goes ahead.
            if (this.originalFin != null && this.ShipmentContainer.ShipmentId == this.Governor.ShipmentId && this.IsCODChangedOnConfirmedShipment())
            {
                try { UAC = UacForm.UacCheck(); } catch { }
            }
            // Editor data is posted before validation and save run.
            shipmentEditorForm.PostData();
            try
            {
                var result = this.BrirenexService.NE_ShipmentValidate(new NE_ShipmentValidateReq { Sg = this.Governor });
                // An unsuccessful validation result or a ServiceException ends the save without a
                // message here; other exceptions are logged and also end it.
                if (!result.Success) { return; }
            }
            catch (ServiceException) { return; }
            catch (Exception ex) { this.MainForm.GetLogger().LogException(ex.Message, ex, true); return; }
            // Worked out before the save, because Governor is then replaced by the returned copy.
            // The confirm request below sends the ShipmentId of that returned Governor.
            bool isNewShipment = this.Governor.ShipmentId == 0;
            // SaveAll is always true, and the three unlock flags and UAC go with every save.
            // Exceptions from this call are not caught here and reach the caller.
            this.Governor = this.BrirenexService.SaveShipment(new SgSaveReq
            {
                Governor = this.Governor,
                SaveAll = true,
                SaveMainUnlockRequest = this.SaveMainUnlockRequest,
                SaveLpUnlockRequest = this.SaveLpUnlockRequest,
                SaveUpUnlockRequest = this.SaveUpUnlockRequest,
                UAC = UAC
            }).Governor;
            // Confirms only a shipment that was new before this save and whose loading and
            // unloading points both have country code BG. For example, Lp BG with Up RO is saved
            // but not confirmed, and a later save of a BG-BG shipment is not confirmed again.
            if (isNewShipment && this.Governor.Lp.CountryCode == "BG" && this.Governor.Up.CountryCode == "BG")
            {
                // CompanyId comes from the first non-null profile, in the order role, air, sea.
                this.BrirenexService.ShipmentConfirm(new ShipmentConfirmReq
                {
                    CompanyId = this.brirenexRoleProfile != null ? this.brirenexRoleProfile.CompanyId
                        : this.brirenexAvioRoleConfigProfile != null ? this.brirenexAvioRoleConfigProfile.CompanyId
                        : this.brirenexSeaRoleConfigProfile.CompanyId,
                    ShipmentId = this.Governor.ShipmentId
                });
            }
            // The editor is rebound and the new baseline is taken before the closing
            // EditorDataChanged call, so that call compares against the saved state.
            shipmentEditorForm.ResetDataSource();
            shipmentEditorForm.SetShipmentReferenceCaptions();
            this.originalGovernorHash = Misc.GetObjectHash(this.Governor);
            this.EditorDataChanged();
        }

        /// <summary>
        /// Posts editor data and compares Governor with the baseline hash. A match disables the
        /// save buttons and clears the state label; otherwise the buttons are enabled and the
        /// unsaved-changes label is shown.
        /// </summary>
        public void EditorDataChanged()
        {
            // Skipped while SuspendEditorDataChangedExecution is set. Clearing the flag does not
            // rerun the comparison, so the caller has to call this method again itself.
            if (this.SuspendEditorDataChangedExecution) { return; }
            this.shipmentEditorForm.PostData();
            if (Misc.CompareObjects(this.Governor, this.originalGovernorHash))
            {
                this.shipmentEditorForm.SetSaveButtonsEnabledState(false);
                this.shipmentEditorForm.SetEditorStateLabel("");
            }
            else
            {
                this.shipmentEditorForm.SetSaveButtonsEnabledState(true);
                this.shipmentEditorForm.SetEditorStateLabel("данните са променяни, но не са записани");
            }
        }

        /// <summary>
        /// Loads a shipment together with its container, snapshots Fin and the hash, and opens the
        /// editor. After the editor closes it reloads the shipment to see whether the stored COD
        /// value changed.
        /// </summary>
        public void EditShipment(int ShipmentId)
        {
            try
            {
                SgLoadRes loadResult = this.BrirenexService.LoadShipment(new SgLoadReq { ShipmentId = ShipmentId, ReturnContainer = true });
                this.Governor = loadResult.Sg;
                this.ShipmentContainer = loadResult.ShipmentContainer;
                // Both the hash baseline and the Fin snapshot are taken from the freshly loaded
                // Governor, before the editor can change it.
                this.originalGovernorHash = Misc.GetObjectHash(this.Governor);
                this.originalFin = Misc.CopyObject<SpFin>(this.Governor.Fin);
                this.Template = this.BrirenexService.LoadShipmentTemplate(new LoadShipmentTemplateReq { Id = this.Governor.TemplateId });
                // This is the COD value as loaded. It is compared after the dialog against a
                // second load, so only values that reached the server count as a change.
                decimal docCodValue = loadResult.Sg.Fin.CodValue;
                using (ShipmentEditorForm frm1 = new ShipmentEditorForm(this.MainForm, this.Role, this))
                {
                    this.shipmentEditorForm = frm1;
                    frm1.ShowDialog();
                }
                SgLoadRes reloadResult = this.BrirenexService.LoadShipment(new SgLoadReq { ShipmentId = ShipmentId, ReturnContainer = true });
                // For example, a COD of 100 on load and 150 on reload regenerates the COMEXA
                // document, while equal values skip the document lookup entirely.
                if (docCodValue != reloadResult.Sg.Fin.CodValue)
                {
                    // Requests the shipment's documents not shown as deleted, with delete reason
                    // COD and request type M; the next line keeps only the COMEXA ones.
                    List<NDocDTO> documents = this.GetCommonService().GetNdocs(new GetNdocsReq()
                    {
                        Id = ShipmentId,
                        ShowDeleted = false,
                        DeleteReasons = new List<NDocDeleteReasons> { NDocDeleteReasons.COD },
                        RequestType = GetNdocsRequestTypes.M
                    }).NDocs;
                    List<NDocDTO> comexaDocuments = documents.Where(w => w.NDocType == NDocTypes.COMEXA).ToList();
                    // Only the first COMEXA document found is deleted before a new one is created
                    // for the shipment. If none is found, no document is created.
                    if (comexaDocuments.Count > 0)
                    {
                        new CommonService(this.MainForm, this.Role).ManualDelete(new ManualDeleteReq { NDocId = comexaDocuments[0].NDocId });
                        new BrirenexService(this.MainForm, this.Role, (IMessageReceiver)null).CreateShipmentDocument(new CreateShipmentDocumentRequest()
                        {
                            DocumentType = NDocTypes.COMEXA,
                            ShipmentId = ShipmentId
                        });
                    }
                }
            }
            catch (ServiceException)
            {
                // Service errors end the method without logging; any other exception is logged as
                // an internal error.
                return;
            }
            catch (Exception ex)
            {
                MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// After the user picks which groups to copy, builds an unsaved Governor from a loaded
        /// shipment and opens the editor on it. Nothing is stored until SaveShipment runs.
        /// </summary>
        public void CopyShipment(int ShipmentId)
        {
            try
            {
                using (CopyShipmentForm form = new CopyShipmentForm())
                {
                    // Cancelling the copy options form returns before the source shipment is
                    // loaded.
                    if (form.ShowDialog() != DialogResult.OK) { return; }

                    SgLoadRes loadResult = this.BrirenexService.LoadShipment(new SgLoadReq { ShipmentId = ShipmentId, ReturnContainer = true });
                    // All the edits below are made on the result of Misc.CopyObject.
                    Sg sg = Misc.CopyObject<Sg>(loadResult.Sg);
                    // A ShipmentId of 0 makes SaveShipment treat the copy as new, so a BG-BG copy
                    // is confirmed on its first save. The source id is kept in
                    // CopiedFromShipmentId.
                    sg.ShipmentId = 0;
                    sg.Main.CopiedFromShipmentId = loadResult.ShipmentContainer.ShipmentId;
                    // The border, customs declaration, EAD and documents/packing-to-return fields
                    // are cleared for every copy, whatever the form options are.
                    sg.Customs.BorderCaCode = "";
                    sg.Customs.BorderCrossDate = null;
                    sg.Customs.BorderPointName = "";
                    sg.Customs.CmCaCode = "";
                    sg.Customs.CmDate = null;
                    sg.Customs.CmNumber = "";
                    sg.Customs.CmStatia = 0;
                    sg.Customs.CountryOfOriginCode = "";
                    sg.Customs.EadCaCode = "";
                    sg.Customs.EadNumber = "";
                    sg.Customs.EadDate = null;
                    sg.Customs.IsFreeForLoading = false;
                    sg.Customs.IsFreeForUnloading = false;
                    sg.Customs.SuretyDocNumber = "";
                    sg.Fin.HasDocumentsToReturn = false;
                    sg.Fin.DocumentsToReturn = "";
                    sg.Fin.HasPackingToReturn = false;
                    sg.Fin.PackingToReturn = "";
                    sg.Customs.EadDocuments = new List<SpCustomsDocument>();

                    // Each option the form reports as not copied clears its group of fields;
                    // options that are copied keep the source values.
                    if (!form.CopiesParties())
                    {
                        sg.Main.CustomerId = 0;
                        sg.Main.CustomerName = "";
                        sg.Main.ConsignorId = 0;
                        sg.Main.ConsignorName = "";
                        sg.Main.ConsigneeId = 0;
                        sg.Main.ConsigneeName = "";
                    }
                    if (!form.CopiesLoadingPoint())
                    {
                        sg.Lp.PostCode = "";
                        sg.Lp.OwnerName = "";
                        sg.Lp.CDWarehouseId = 0;
                        sg.Memo.LpContacts = "";
                        sg.Memo.LpContactPhones = "";
                        sg.Memo.LpContactEmails = "";
                        sg.Lp.SiteName = "";
                        sg.Lp.AddressComment = "";
                    }
                    if (!form.CopiesUnloadingPoint())
                    {
                        sg.Up.PostCode = "";
                        sg.Up.OwnerName = "";
                        sg.Up.CDWarehouseId = 0;
                        sg.Memo.UpContacts = "";
                        sg.Memo.UpContactPhones = "";
                        sg.Memo.UpContactEmails = "";
                        sg.Up.SiteName = "";
                        sg.Up.AddressComment = "";
                    }
                    // Dropping transport units replaces both tug lists with empty lists, not null.
                    if (!form.CopiesTransportUnits())
                    {
                        sg.Tugs = new SpTugs() { Items = new List<SpTug>() };
                        sg.TugsR = new SpTugs() { Items = new List<SpTug>() };
                    }
                    if (!form.CopiesLoadingPointMemo())
                    {
                        sg.Memo.LpMemo = "";
                    }
                    if (!form.CopiesUnloadingPointMemo())
                    {
                        sg.Memo.UpMemo = "";
                    }
                    if (!form.CopiesCmrFields())
                    {
                        sg.Memo.CMR_13 = "";
                        sg.Memo.CMR_19 = "";
                    }
                    // Insurance and COD are cleared together, so a copy without this option starts
                    // with HasCod false and CodValue 0.
                    if (!form.CopiesInsuranceAndCod())
                    {
                        sg.Fin.InsuranceValue = 0;
                        sg.Fin.InsuranceCurrencyCode = null;
                        sg.Fin.HasToBeInsured = false;
                        sg.Fin.IsInvoiceValueInsuranceValue = false;
                        sg.Fin.InsuranceValue = 0;
                        sg.Fin.InsuranceCurrencyCode = null;
                        sg.Fin.HasCod = false;
                        sg.Fin.IsInvoiceValueCodValue = false;
                        sg.Fin.CodValue = 0;
                        sg.Fin.CodCurrencyCode = null;
                    }
                    if (!form.CopiesCustomsClearance())
                    {
                        sg.Customs.NeedsCustomsClearance = false;
                        sg.Customs.Fcustoms = "";
                        sg.Customs.Tcustoms = "";
                    }
                    // The template is loaded from the source TemplateId, and the template's
                    // ShipmentIndex replaces the copied one.
                    this.Template = this.BrirenexService.LoadShipmentTemplate(new LoadShipmentTemplateReq { Id = sg.TemplateId });
                    this.Governor = sg;
                    this.Governor.Main.ShipmentIndex = this.Template.Governor.Main.ShipmentIndex;
                    // Write protection is cleared on the main, loading, unloading and both tug
                    // sections. The return tug list is then replaced with an empty one, whatever
                    // the transport units option.
                    sg.Main.IsWriteProtected = false;
                    sg.Lp.IsWriteProtected = false;
                    sg.Up.IsWriteProtected = false;
                    sg.Tugs.IsWriteProtected = false;
                    sg.TugsR.IsWriteProtected = false;
                    sg.TugsR = new SpTugs() { Items = new List<SpTug>() };
                    // RemoveIndexes is given the destination key first, and AddOrUpdateIndex then
                    // adds a key built from both country codes with an empty value. For example,
                    // loading point BG and unloading point RO give 0105-Destination-BGRO. Pack
                    // writes the result back to ShipmentIndex.
                    IndexProcessor ip = new IndexProcessor(this.Governor.Main.ShipmentIndex);
                    ip.RemoveIndexes("0105-Destination");
                    ip.AddOrUpdateIndex(string.Format("0105-Destination-{0}{1}", sg.Lp.CountryCode, sg.Up.CountryCode), "");
                    this.Governor.Main.ShipmentIndex = ip.Pack();
                    using (ShipmentEditorForm frm1 = new ShipmentEditorForm(this.MainForm, this.Role, this))
                    {
                        this.shipmentEditorForm = frm1;
                        frm1.ShowDialog();
                    }

                }
            }
            catch (ServiceException)
            {
                return;
            }
            catch (Exception ex)
            {
                MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Loads Governor, its template and a hash baseline without a container or an editor. It
        /// leaves ShipmentContainer and originalFin as they were, and it has no error handling, so
        /// exceptions reach the caller.
        /// </summary>
        public void LoadShipment(int ShipmentId)
        {
            SgLoadRes loadResult = this.BrirenexService.LoadShipment(new SgLoadReq { ShipmentId = ShipmentId, ReturnContainer = false });
            this.Governor = loadResult.Sg;
            this.originalGovernorHash = Misc.GetObjectHash(this.Governor);
            this.Template = this.BrirenexService.LoadShipmentTemplate(new LoadShipmentTemplateReq { Id = this.Governor.TemplateId });
        }

        /// <summary>
        /// Returns the first branded service in the loaded config whose Code equals the argument
        /// exactly, or null when none does.
        /// </summary>
        public BrandedService GetBrndedService(string Code)
        {
            return this.BrirenexConfig.BrandedServices.Where(w => w.Code == Code).FirstOrDefault();
        }

        /// <summary>
        /// True only when at least one of HasCod, IsInvoiceValueCodValue, CodValue or
        /// CodCurrencyCode differs from the snapshot taken in EditShipment and the container's
        /// ShipmentIndex contains 0030-SC. For example, CodValue changed from 100 to 120 returns
        /// true with that marker and false without it. It needs originalFin and ShipmentContainer
        /// set, which SaveShipment checks first.
        /// </summary>
        public bool IsCODChangedOnConfirmedShipment()
        {
            return ((this.Governor.Fin.HasCod != this.originalFin.HasCod ||
                this.Governor.Fin.IsInvoiceValueCodValue != this.originalFin.IsInvoiceValueCodValue ||
                this.Governor.Fin.CodValue != this.originalFin.CodValue ||
                this.Governor.Fin.CodCurrencyCode != this.originalFin.CodCurrencyCode) &&
                this.ShipmentContainer.ShipmentIndex.Contains("0030-SC"));

        }
    }
}
