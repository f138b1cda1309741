/*
 * A user control that edits one shipment template object in place and then hands it to
 * BrirenexService to be saved. The four-argument constructor binds the template, and each section
 * of its Governor, to its own binding source, so bound editors change that same object directly.
 * AfterParentLoad must run next: it creates the child tugs editor in transportUnitsPanel and fills
 * the lookup lists. SaveShipmentTemplate depends on that child editor existing. Branded services
 * are copied from the configuration catalogue into the template's own list, and an entry whose
 * Code is already present is skipped.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using welnerio.Services;
using norrevik.Shipments.ShipmentEditors;

namespace norrevik.Shipments.ShipmentTemplates
{
    public partial class ShipmentTemplateEditorControl : DevExpress.XtraEditors.XtraUserControl, IMessageReceiver
    {
        /// <summary>
        /// Host form passed to every service and to the child editor; its logger records unexpected
        /// exceptions from AfterParentLoad and SaveShipmentTemplate.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Role passed unchanged to each service and to the child editor created here.
        /// </summary>
        private RoleContainer role;
        /// <summary>
        /// The template being edited; every binding source points at it or at one of its parts, so
        /// edits mutate this object and the same instance is passed to the save call.
        /// </summary>
        private ShipmentTemplate shipmentTemplate;
        /// <summary>
        /// Stays null until AfterParentLoad runs; SaveShipmentTemplate calls PostData on it without
        /// a null check.
        /// </summary>
        private ShipmentTemplateTugsEditorControl shipmentTemplateTugsEditorControl = null;
        /// <summary>
        /// Created once in the constructor and used here only to save the template.
        /// </summary>
        private BrirenexService service;
        /// <summary>
        /// Kept from the constructor so LoadLookups can load the branded-service catalogue from it.
        /// </summary>
        private ConfigurationService configurationService;
        private BrirenexConfig brirenexConfig;
        /// <summary>
        /// Never null after the four-argument constructor, which substitutes a NullMessageReceiver
        /// for a missing one.
        /// </summary>
        private IMessageReceiver messageReceiver;

        /// <summary>
        /// Builds only the designer-made controls and leaves every field above null, so
        /// AfterParentLoad and SaveShipmentTemplate need an instance made by the four-argument
        /// constructor.
        /// </summary>
        public ShipmentTemplateEditorControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ShipmentTemplate and its Governor are dereferenced with no checks, so both must be
        /// non-null; Governor's sections are bound as they are, even when null.
        /// </summary>
        public ShipmentTemplateEditorControl(IMainForm MainForm, RoleContainer Role, ShipmentTemplate ShipmentTemplate, IMessageReceiver MessageReceiver)
        {
            // Controls and binding sources must exist before the DataSource assignments below can
            // reach them.
            this.InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            // A null receiver is replaced, so the field can be used without checking for null.
            this.messageReceiver = MessageReceiver != null ? MessageReceiver : new NullMessageReceiver();
            this.shipmentTemplate = ShipmentTemplate;
            // The service gets the same host and role as this control; the third argument is null.
            this.service = new welnerio.Services.BrirenexService(this.mainForm, this.role, null);
            this.configurationService = new ConfigurationService(this.mainForm, this.role);
            // The template and each Governor section get separate binding sources, so the editors
            // in each layout bind to their own object and each source is committed separately on
            // save.
            this.shipmentTemplateBindingSource.DataSource = this.shipmentTemplate;
            this.spMainBindingSource.DataSource = this.shipmentTemplate.Governor.Main;
            this.spLpBindingSource.DataSource = this.shipmentTemplate.Governor.Lp;
            this.spUpBindingSource.DataSource = this.shipmentTemplate.Governor.Up;
            this.spMemoBindingSource.DataSource = this.shipmentTemplate.Governor.Memo;
            this.spFinBindingSource.DataSource = this.shipmentTemplate.Governor.Fin;
            this.spUsrBindingSource.DataSource = this.shipmentTemplate.Governor.Usr;
            this.spCustomsBindingSource.DataSource = this.shipmentTemplate.Governor.Customs;
            // The chosen-services grid works directly on the template's list, so removals through
            // this source change shipmentTemplate.BrandedServices.
            this.addedBrandedServiceBindingSource.DataSource = this.shipmentTemplate.BrandedServices;

            // Opening the editor gives a template with no TsDefaults an empty one, so the read
            // below cannot fail; the template is changed by this even if it is never saved.
            if (this.shipmentTemplate.TsDefaults == null)
            {
                this.shipmentTemplate.TsDefaults = new ShipmentTemplateTsDefaults();
            }

            // tsIdEdit is not data-bound: its value is set here by hand and read back from its
            // Text in SaveShipmentTemplate.
            this.tsIdEdit.EditValue = this.shipmentTemplate.TsDefaults.DefaultOpporunityId;
        }

        /// <summary>
        /// Second construction step, called once the control has a parent. It creates the child
        /// editor and then loads lookups; both steps share one try, so a failure in the child
        /// editor stops the lookups from loading.
        /// </summary>
        public void AfterParentLoad()
        {
            try
            {
                // The child edits Governor.Tugs in place and gets this control as its
                // IMessageReceiver, so its messages arrive in ProcessMessage.
                this.shipmentTemplateTugsEditorControl = new ShipmentTemplateTugsEditorControl(this.mainForm, this.role, this.shipmentTemplate.Governor.Tugs, this);
                // Giving the child a parent adds it to the panel's controls; Fill docking sizes it
                // to the panel.
                this.shipmentTemplateTugsEditorControl.Parent = this.transportUnitsPanel;
                this.shipmentTemplateTugsEditorControl.Dock = DockStyle.Fill;
                // Puts the child at the top of the panel's z-order so it covers any
                // designer-placed controls there.
                this.shipmentTemplateTugsEditorControl.BringToFront();
                // The child's own load step runs before this control's lookups, in the same order
                // this control is loaded by its owner.
                this.shipmentTemplateTugsEditorControl.AfterParentLoad();
                // Runs only if the child editor was created without an exception.
                this.LoadLookups();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                // A ServiceException is ignored above, while any other exception is logged with
                // its message placed into the internal-error format.
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }


        /// <summary>
        /// Fills the lookup binding sources from CommonService and ConfigurationService with
        /// blocking calls on the caller's thread; any exception passes up to AfterParentLoad.
        /// </summary>
        private void LoadLookups()
        {
            // A new CommonService is made for each call; this local name hides the BrirenexService
            // field of the same name inside this method.
            var service = new CommonService(this.mainForm, this.role);

            // Countries and currencies are assigned exactly as returned, with no check for null.
            this.countriesBindingSource.DataSource = service.GetCountries();
            this.currenciesBindingSource.DataSource = service.GetCurrencyList();

            // The lookup file is requested by its key with an empty second argument.
            FileLookup incaterms = service.LoadFileLookup("INCOTERMS", "");
            // When no lookup file is returned, incotermsBindingSource keeps whatever DataSource it
            // already had.
            if (incaterms != null)
            {
                this.incotermsBindingSource.DataSource = incaterms.Items;
            }

            // brirenexConfig is first assigned here. Its BrandedServices list is the catalogue users
            // pick from, while addedBrandedServiceBindingSource holds the template's chosen
            // services.
            this.brirenexConfig = this.configurationService.LoadBrirenexConfig();
            // A null configuration makes this line throw; AfterParentLoad then logs the exception
            // and the catalogue stays unbound.
            this.brandedServiceBindingSource.DataSource = this.brirenexConfig.BrandedServices;
        }

        /// <summary>
        /// Opens the customer search dialog modally and, on OK with a selection, copies the
        /// account's SubjectId and SubjectName into Governor.Main; any exception, even while
        /// building the dialog, is ignored.
        /// </summary>
        private void SelectCustomer()
        {
            try
            {
                // The using block disposes the dialog on every path out, including the early
                // return on cancel.
                using (var selectForm = new SearchShipmentCustomerForm(this.mainForm, this.role))
                {
                    // Any result other than OK leaves the current customer unchanged.
                    if (selectForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    CRMAccountBrowserContainer customer = selectForm.GetSelected();
                    // OK with nothing selected also leaves the customer as it was.
                    if (customer != null)
                    {
                        this.shipmentTemplate.Governor.Main.CustomerId = customer.SubjectId;
                        this.shipmentTemplate.Governor.Main.CustomerName = customer.SubjectName;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Commits pending edits in a fixed order, first every binding source and then the child
        /// editor, then copies the Ts id text and sends the template. The method returns nothing,
        /// so callers cannot tell whether the save succeeded.
        /// </summary>
        public void SaveShipmentTemplate()
        {
            try
            {
                // EndEdit pushes values still held in bound editors into the template objects;
                // without it the last edit made in a field could be left out of the save.
                this.shipmentTemplateBindingSource.EndEdit();
                this.spMainBindingSource.EndEdit();
                this.spLpBindingSource.EndEdit();
                this.spUpBindingSource.EndEdit();
                this.spMemoBindingSource.EndEdit();
                this.spFinBindingSource.EndEdit();
                this.spUsrBindingSource.EndEdit();
                this.spCustomsBindingSource.EndEdit();
                // Throws if AfterParentLoad was never run, because the field is still null; the
                // general catch below logs that and the service call is not made.
                this.shipmentTemplateTugsEditorControl.PostData();

                // Same guard as in the constructor, for a template whose TsDefaults was cleared
                // after opening.
                if (this.shipmentTemplate.TsDefaults == null)
                {
                    this.shipmentTemplate.TsDefaults = new ShipmentTemplateTsDefaults();
                }

                // The id comes from the editor text passed through Misc.Normalize, not from
                // EditValue, so typed text is saved even though the editor is unbound.
                this.shipmentTemplate.TsDefaults.DefaultOpporunityId = Misc.Normalize(this.tsIdEdit.Text);
                // Sends the same mutated object the editors are bound to; a ServiceException from
                // here is swallowed by the next catch without logging.
                this.service.SaveShipmentTemplate(this.shipmentTemplate);
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Looks up the help topic for a fixed context key and opens its HelpUri through
        /// Process.Start; any failure, such as a missing topic, is ignored.
        /// </summary>
        public void ShowHelp()
        {
            try
            {
                var cs = new CommonService(this.mainForm, this.role);
                // Process.Start with a single string hands it to the shell, so the URI opens in
                // whatever program the shell links to it.
                System.Diagnostics.Process.Start(cs.GetHelpTopicByContext("ShipmentEditorControl_02").HelpUri);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Receives messages from the child tugs editor, which got this control as its receiver in
        /// AfterParentLoad.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            if (MessageText == "Transport unit group changed")
            {
            }
        }

        #region Events

        /// <summary>
        /// Opens customer selection for every button of the edit, since e.Button is not checked.
        /// </summary>
        private void customerNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.SelectCustomer();
        }

        private void lpCompanyEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void upCompanyEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void consignorNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void consigneeNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }


        private void shipmentIndexEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }


        #endregion

        /// <summary>
        /// Copies the selected catalogue entry into the template's list. It does nothing when no
        /// catalogue row is current or when the template already holds an entry with the same Code;
        /// for example, a second add of an entry whose Code is "X" is skipped.
        /// </summary>
        private void btnAddBrandedService_Click(object sender, EventArgs e)
        {
            // The pattern match both rejects a null or non-BrandedService current item and binds
            // the entry as source.
            if (!(this.brandedServiceBindingSource.Current is BrandedService source))
            {
                return;
            }

            // Matches on Code alone; entries with the same Code but other names or descriptions
            // still count as duplicates.
            if (this.shipmentTemplate.BrandedServices.Where(w => w.Code == source.Code).Count() > 0)
            {
                return;
            }

            // A new BrandedService is built from four copied fields, so the template's entry is a
            // separate object from the catalogue entry in brirenexConfig.BrandedServices.
            this.shipmentTemplate.BrandedServices.Add(new BrandedService()
            {
                Code = source.Code,
                Description = source.Description,
                Name = source.Name,
                MoreInfoUri = source.MoreInfoUri
            });

            // The list was changed directly and not through the binding source, so the grid must
            // be told to re-read it; false means only values changed, not the schema.
            this.addedBrandedServiceBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Removes the selected entry from the template's list through the binding source; it does
        /// nothing when no row is current.
        /// </summary>
        private void btnRemoveBrandedService_Click(object sender, EventArgs e)
        {
            if (!(this.addedBrandedServiceBindingSource.Current is BrandedService sevice))
            {
                return;
            }

            // Because the source's DataSource is the template's list, RemoveCurrent removes the
            // entry from shipmentTemplate.BrandedServices itself.
            this.addedBrandedServiceBindingSource.RemoveCurrent();
        }


        /// <summary>
        /// Standard disposal: when disposing is true, components registered in the container are
        /// released before the base control disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container for non-control components created by InitializeComponent; disposed in Dispose
        /// above.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl LoadingPointGroup;
        private DevExpress.XtraDataLayout.DataLayoutControl LoadingPointLayoutControl;
        private DevExpress.XtraEditors.TextEdit lpAddressEdit;
        private DevExpress.XtraEditors.TextEdit lpCityNameEdit;
        private DevExpress.XtraEditors.TextEdit lpContactsEdit;
        private DevExpress.XtraEditors.DateEdit loadingDateFEdit;
        private DevExpress.XtraEditors.DateEdit loadingDateTEdit;
        private DevExpress.XtraEditors.TextEdit lpPostCodeEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.GroupControl UnloadingGroupControl;
        private DevExpress.XtraDataLayout.DataLayoutControl UnloadingPointLayoutControl;
        private DevExpress.XtraEditors.TextEdit upAddressEdit;
        private DevExpress.XtraEditors.TextEdit upCityNameEdit;
        private DevExpress.XtraEditors.TextEdit upContactsEdit;
        private DevExpress.XtraEditors.DateEdit unloadingDateFEdit;
        private DevExpress.XtraEditors.DateEdit unloadingDateTEdit;
        private DevExpress.XtraEditors.TextEdit upPostCodeEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraDataLayout.DataLayoutControl MainDataLayoutControl;
        private DevExpress.XtraEditors.TextEdit IncotermsPlaceTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsigneeName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsignerName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIncoterms;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIncotermsPlace;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1_TransportUnitGroups;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit lpContactEmailsEdit;
        private DevExpress.XtraEditors.TextEdit lpContactPhonesEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit upContactEmailsEdit;
        private DevExpress.XtraEditors.TextEdit upContactPhonesEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2_AdditionalData;
        private DevExpress.XtraEditors.ButtonEdit lpCompanyEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit lpCountryCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView tpCountriesView;
        private DevExpress.XtraEditors.ButtonEdit customerNameEdit;
        private DevExpress.XtraEditors.ButtonEdit consignorNameEdit;
        private DevExpress.XtraEditors.ButtonEdit consigneeNameEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit incotermsEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView incotermsView;
        private DevExpress.XtraEditors.SearchLookUpEdit incotermsCountryCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView incotermsCountryView;
        /// <summary>
        /// Filled in LoadLookups with the list from CommonService.GetCountries.
        /// </summary>
        private System.Windows.Forms.BindingSource countriesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL;
        private DevExpress.XtraGrid.Columns.GridColumn colCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL1;
        private DevExpress.XtraEditors.SearchLookUpEdit upCountryCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView lpCountriesView;
        private DevExpress.XtraGrid.Columns.GridColumn colCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL2;
        private DevExpress.XtraEditors.ButtonEdit upCompanyEdit;
        /// <summary>
        /// Filled in LoadLookups with the currency list.
        /// </summary>
        private System.Windows.Forms.BindingSource currenciesBindingSource;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.CheckEdit lpDateIsFixedEdit;
        private DevExpress.XtraEditors.CheckEdit lpNeedsTiltLiftEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.CheckEdit upDateIsFixedEdit;
        private DevExpress.XtraEditors.CheckEdit upNeedsTiltLiftEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        /// <summary>
        /// Receives the INCOTERMS lookup items only when that lookup file is found.
        /// </summary>
        private System.Windows.Forms.BindingSource incotermsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colStringCode;
        private DevExpress.XtraGrid.Columns.GridColumn colText;
        private DevExpress.XtraGrid.Columns.GridColumn colHint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SearchLookUpEdit invoiceCurrencyCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.SpinEdit invoiceValueEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.CheckEdit hasToBeInsuredEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.CheckEdit isInvoiceValueCodValueEdit;
        private DevExpress.XtraEditors.CheckEdit hasCodEdit;
        private DevExpress.XtraEditors.CheckEdit isInvoiceValueInsuranceValueEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.SpinEdit codValueEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit insuranceCurrencyCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private DevExpress.XtraEditors.SpinEdit insuranceValueEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.SearchLookUpEdit codCurrencyCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit3View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL3;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code1;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL4;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code2;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4_AdditionalData;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        /// <summary>
        /// Host panel for the tugs editor that AfterParentLoad creates and docks to fill it.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl transportUnitsPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraGrid.GridControl shipmentReferencesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentReferencesView;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colRefrerence;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit shipmentReferencesMenuEdit;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.MemoEdit memoEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.LookUpEdit brandedServiceCodeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Catalogue of branded services from the loaded configuration; btnAddBrandedService copies
        /// its current row into the template.
        /// </summary>
        private System.Windows.Forms.BindingSource brandedServiceBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.MemoEdit memoEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        /// <summary>
        /// Root source whose DataSource is the whole template; committed first on save.
        /// </summary>
        private System.Windows.Forms.BindingSource shipmentTemplateBindingSource;
        /// <summary>
        /// Bound to Governor.Main, the object SelectCustomer writes the customer id and name into.
        /// </summary>
        private System.Windows.Forms.BindingSource spMainBindingSource;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.BindingSource spLpBindingSource;
        private System.Windows.Forms.BindingSource spUpBindingSource;
        private System.Windows.Forms.BindingSource spMemoBindingSource;
        private System.Windows.Forms.BindingSource spFinBindingSource;
        private System.Windows.Forms.BindingSource spUsrBindingSource;
        /// <summary>
        /// Each of these section sources is set in the constructor and committed with EndEdit in
        /// SaveShipmentTemplate.
        /// </summary>
        private System.Windows.Forms.BindingSource spCustomsBindingSource;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCode3;
        private DevExpress.XtraGrid.Columns.GridColumn colLongNameNL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.ButtonEdit shipmentIndexEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colCode4;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        /// <summary>
        /// Clicking removes the current row of addedBrandedServiceBindingSource from the template.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnRemoveBrandedService;
        /// <summary>
        /// Clicking copies the current catalogue row unless its Code is already in the template.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnAddBrandedService;
        private DevExpress.XtraGrid.GridControl gridControl2;
        /// <summary>
        /// Bound to the template's BrandedServices list, so it shows the services chosen for this
        /// template.
        /// </summary>
        private System.Windows.Forms.BindingSource addedBrandedServiceBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colCode5;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        /// <summary>
        /// Unbound editor for TsDefaults.DefaultOpporunityId: filled in the constructor and read
        /// back as normalized text on save.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit tsIdEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
    }
}
