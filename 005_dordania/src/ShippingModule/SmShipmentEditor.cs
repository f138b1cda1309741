/*
 * Edits one ShipmentContainer in a dialog and exchanges it with the enolasoapclient service for
 * lookups, saving, transport units and picking documents. The constructor binds the shipment to
 * shipmentBindingSource, so the bound editors read and write its properties directly. Each service
 * call opens its own IenolasvcClient in a using block and sends the session key from mainForm and
 * the role key. It then checks the response in a fixed order: a null response, then logged errors,
 * then a missing payload. Only after all three checks pass is the payload placed in a binding
 * source. SaveShipment sends the shipment and copies back its ShipmentId, and the transport unit
 * and picking document requests are keyed by that id, so they depend on a saved shipment.
 * UpdateFields derives which editors are enabled from the shipment's current flags and its
 * transport units policy.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid;
using welnerio;
using welnerio.Exceptions;
using welnerio.Utils;
using welnerio.Validation;
using enolasoapclient;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraBars;
using welnerio.LookupResolvers;

namespace dordania.ShippingModule
{
    public partial class SmShipmentEditor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Source of the session key and the logger for every service call, and handed on to the
        /// transport unit edit dialog.
        /// </summary>
        IMainForm mainForm;
        /// <summary>
        /// Its Key is sent as RoleKey with each request, and the whole role is passed to
        /// SmTransportUnitEditForm.
        /// </summary>
        RoleContainer role;
        /// <summary>
        /// The object under edit: it is the data source of shipmentBindingSource, the argument to
        /// the validator, the payload of the save request, and the owner of the ShipmentId that the
        /// unit and document requests use.
        /// </summary>
        ShipmentContainer shipment;
        /// <summary>
        /// May be null, in which case Commit and SaveShipment skip validation entirely and treat
        /// the shipment as acceptable.
        /// </summary>
        IShipmentValidator shipmentValidator;
        WmsWarehouseConfig config;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private System.Windows.Forms.BindingSource shipmentBindingSource;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit lpCOntactsEdit;
        private DevExpress.XtraEditors.TextEdit lpAddressEdit;
        private DevExpress.XtraEditors.TextEdit lpCityNameEdit;
        private DevExpress.XtraEditors.TextEdit lpPostCodeEdit;
        private DevExpress.XtraEditors.TextEdit lpNameEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit upContactsEdit;
        private DevExpress.XtraEditors.TextEdit upAddressEdit;
        private DevExpress.XtraEditors.TextEdit upCityNameEdit;
        private DevExpress.XtraEditors.TextEdit upPostCodeEdit;
        private DevExpress.XtraEditors.TextEdit upNameEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.Timer startup;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.TextEdit volumeEdit;
        private DevExpress.XtraEditors.TextEdit weightEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.TextEdit chargableWeightEdit;
        private DevExpress.XtraEditors.TextEdit loadingMetersEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit shipnemtIdEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.DateEdit loadingDateFEdit;
        private DevExpress.XtraEditors.DateEdit loadingDateTEdit;
        private DevExpress.XtraEditors.DateEdit unloadingDateFEdit;
        private DevExpress.XtraEditors.DateEdit unloadingDateTEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit lpCountryCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.SearchLookUpEdit upCountryCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource FrCountryBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayText;
        private System.Windows.Forms.BindingSource ToCountryBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayText1;
        private DevExpress.XtraEditors.TextEdit lpContactEmailsEdit;
        private DevExpress.XtraEditors.TextEdit lpContactPhonesEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.TextEdit upContactEmailsEdit;
        private DevExpress.XtraEditors.TextEdit upContactPhonesEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.CheckEdit isInvoiceValueCodValueEdit;
        private DevExpress.XtraEditors.CheckEdit isInvoiceValueInsuranceValueEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit invoiceCurrencyCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SpinEdit invoiceValueEdit;
        private DevExpress.XtraEditors.TextEdit descriptionEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.CheckEdit hasCodEdit;
        private DevExpress.XtraEditors.CheckEdit hasToBeInsuredEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit codCurrencyCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit3View;
        private DevExpress.XtraEditors.SpinEdit codValueEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit insuranceCurrencyCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private DevExpress.XtraEditors.SpinEdit insuranceValueEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private System.Windows.Forms.BindingSource currensiesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code2;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code1;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL2;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL1;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL;
        private DevExpress.XtraTreeList.TreeList transportUnitsList;
        private System.Windows.Forms.BindingSource transportUnitsBindingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSeqNumberAsString;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colUnitTypeName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colLHU;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colVolume;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colWeight;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMark;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colProcess;
        private DevExpress.XtraEditors.SpinEdit quantityEdit;
        private DevExpress.XtraEditors.SimpleButton btnGenerateTransportUnits;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit transportUnitProcess;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnTransportUnitEdit;
        private DevExpress.XtraBars.PopupMenu transportUnitsPopup;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl shipmenPickingtDocumentsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentPickingDocumentsView;
        private System.Windows.Forms.BindingSource shipmentPickingDocumentsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliverySiteName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit shipmentPickingDocumentProcessEdit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraGrid.GridControl shipmenPickingtDocumentsItemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmenPickingtDocumentsItemsView;
        private System.Windows.Forms.BindingSource shipmentPickingDocumentItemsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityPicked;
        private System.Windows.Forms.Timer shipmentDocumentDetailsRefill;
        private DevExpress.XtraGrid.GridControl shippingPackagesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView shippingPackagesView;
        private System.Windows.Forms.BindingSource shippingPackagesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageId;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraGrid.Columns.GridColumn colНeight;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume1;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight1;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraEditors.LookUpEdit wmsTransportUnitsPolicyEdit;
        private DevExpress.XtraEditors.LookUpEdit wmsPickingDocumentConsolidationPolicyEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private System.Windows.Forms.BindingSource brirenexTransportUnitsPolicyTypesLookupBindingSource;
        private System.Windows.Forms.BindingSource brirenexPickingDocumentConsolidationPolicyTypesLookupBindingSource;
        private DevExpress.XtraBars.BarButtonItem btnPrintTransportUnitsLabels;
        private DevExpress.XtraGrid.Columns.GridColumn colIsConsolidated;
        private DevExpress.XtraGrid.Columns.GridColumn colIsConsolidatedAsInt;
        private DevExpress.XtraEditors.SimpleButton bntExecTransport;

        /// <summary>
        /// Builds only the controls. mainForm, role and shipment stay null, so the binding,
        /// validation and service methods cannot run on an instance created this way.
        /// </summary>
        public SmShipmentEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The arguments are stored before the binding source gets its data source. Every later
        /// method reads these fields rather than taking parameters.
        /// </summary>
        public SmShipmentEditor(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, ShipmentContainer Shipment, IShipmentValidator ShipmentValidator)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            config = Config;
            shipment = Shipment;
            shipmentValidator = ShipmentValidator;

            // From here on, the bound editors write user input into shipment itself; EndEdit in
            // Commit and SaveShipment pushes any value still pending in the focused editor.
            shipmentBindingSource.DataSource = shipment;
            // Three of the tab pages start hidden, and nothing in the shown methods makes them
            // visible again.
            xtraTabPage2.PageVisible = false;
            xtraTabPage3.PageVisible = false;
            xtraTabPage4.PageVisible = false;
            
            // Both policy lookups are read-only here, so WmsTransportUnitsPolicy keeps the value
            // the shipment arrived with, and UpdateFields branches on that value.
            wmsPickingDocumentConsolidationPolicyEdit.Enabled = false;
            wmsTransportUnitsPolicyEdit.Enabled = false;
        }

        /// <summary>
        /// Reads the shipment once per call and sets each editor's Enabled from it, so it has to
        /// run again after any of those shipment values change. For example, with HasToBeInsured
        /// true and IsInvoiceValueInsuranceValue false, the checkbox is enabled, while
        /// insuranceValueEdit and insuranceCurrencyCodeEdit are disabled.
        /// </summary>
        void UpdateFields()
        {
            // An end date can be edited only when it already holds a value; a null LoadingDateT or
            // UnloadingDateT keeps the matching editor disabled.
            loadingDateTEdit.Enabled = shipment.LoadingDateT.HasValue;
            unloadingDateTEdit.Enabled = shipment.UnloadingDateT.HasValue;
            isInvoiceValueInsuranceValueEdit.Enabled = shipment.HasToBeInsured;
            isInvoiceValueCodValueEdit.Enabled = shipment.HasCod;
            // The insurance and COD amount and currency editors follow the IsInvoiceValue flags
            // directly: a true flag enables them, and a false flag disables them.
            insuranceValueEdit.Enabled = shipment.IsInvoiceValueInsuranceValue;
            insuranceCurrencyCodeEdit.Enabled = shipment.IsInvoiceValueInsuranceValue;
            codValueEdit.Enabled = shipment.IsInvoiceValueCodValue;
            codCurrencyCodeEdit.Enabled = shipment.IsInvoiceValueCodValue;

            // TakeQuantity is the only policy that enables quantity entry and transport unit
            // generation. It also sets the spin editor's MinValue to 1 each time this branch runs.
            if (shipment.WmsTransportUnitsPolicy == BrirenexTransportUnitsPolicyTypes.TakeQuantity)
            {
                quantityEdit.Enabled = true;
                quantityEdit.Properties.MinValue = 1;
                btnGenerateTransportUnits.Enabled = true;
            }
            else
            {
                // For any other policy both controls are disabled. MinValue is left as it was,
                // because the editor can't be used anyway.
                quantityEdit.Enabled = false;
                btnGenerateTransportUnits.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the country list for both country lookups. Unlike the other loaders, it reports
        /// problems by throwing, so the caller has to handle ServiceCallCompletedWithInternalErrors
        /// and ServiceCallCompletedWithServerErrors.
        /// </summary>
        private void RefillLookups()
        {
            using (IenolasvcClient sc = new IenolasvcClient())
            {
                COM_GetCountriesForLookupResponse response = sc.COM_GetCountriesForLookup(new COM_GetCountriesForLookupRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = this.role.Key
                });

                if (response == null)
                {
                    throw new ServiceCallCompletedWithInternalErrors("**N**", "вътрешна грешка - COM_GetCountriesForLookup не върна резултат (1).");
                }

                // Log is checked before ErrorCount because ErrorCount is read through it; a null
                // Log would otherwise throw NullReferenceException.
                if (response.Log == null)
                {
                    throw new ServiceCallCompletedWithInternalErrors("**N**", "вътрешна грешка - COM_GetCountriesForLookup не върна резултат (3).");
                }

                // Server-side errors are carried in the exception together with the response log,
                // rather than being logged here.
                if (response.Log.ErrorCount > 0)
                {
                    throw new ServiceCallCompletedWithServerErrors("**N**", response.Log, "Проблем при зареждане на списъците със страните", "Зареждане на списъците със страните");
                }

                if (response.Items == null)
                {
                    throw new ServiceCallCompletedWithInternalErrors("**N**", "вътрешна грешка - COM_GetCountriesForLookup не върна резултат (2).");
                }

                // Both binding sources wrap the same Items collection. Each BindingSource keeps
                // its own current position, so the from and to country lookups select
                // independently.
                FrCountryBindingSource.DataSource = response.Items;
                ToCountryBindingSource.DataSource = response.Items;
            }

        }
                
        /// <summary>
        /// Requests every currency type. On any failure it logs through mainForm's logger and
        /// returns without throwing, so callers never see an exception from the checks.
        /// </summary>
        void LoadCurrencyList()
        {
            using (IenolasvcClient sc = new IenolasvcClient())
            {
                COM_GetCurrencyListResponse response = sc.COM_GetCurrencyList(new COM_GetCurrencyListRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    ListType = CurrencyListType.All
                });

                // A null response is logged as an internal error and the method returns, leaving
                // currensiesBindingSource unchanged.
                if (response == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                // A non-zero count from LogAldedorResponse means errors were logged and shown. The
                // method then returns and leaves the previous currency list in place.
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", response.Log, true) > 0)
                {
                    return;
                }

                // A response with no logged errors but null Items is also treated as an internal
                // error.
                if (response.Items == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }

                currensiesBindingSource.DataSource = response.Items;
            }
        }

        /// <summary>
        /// Builds the two policy lists locally, without any service call, as the data for the two
        /// policy lookup editors.
        /// </summary>
        void LoadLookups() { 
            brirenexPickingDocumentConsolidationPolicyTypesLookupBindingSource.DataSource = BrirenexPickingDocumentConsolidationPolicyTypesLookup.Create();
            brirenexTransportUnitsPolicyTypesLookupBindingSource.DataSource = BrirenexTransportUnitsPolicyTypesLookup.Create();
        }
        
        /// <summary>
        /// Validates the edited shipment without saving it. It returns true when no validator is
        /// set or validation passes, and false after the problem has been shown.
        /// </summary>
        bool Commit()
        {
            // EndEdit has to come first: otherwise a value still being typed in the focused editor
            // might not yet be in shipment when the validator reads it.
            shipmentBindingSource.EndEdit();

            if (shipmentValidator != null)
            {
                try
                {
                    shipmentValidator.Validate(shipment);
                }
                catch (welnerio.Exceptions.ValidationException ex)
                {
                    // A validation failure lists its items in a message box; any other exception
                    // from the validator is logged with the "SmShipmentEditor:Commit" context.
                    // Either way the result is false.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.GetValidationItemsAsString(), "Валидация на данните", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException("SmShipmentEditor:Commit", ex, true);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validates the shipment, sends it with SearchOrCreate, and stores the returned id. With
        /// DoClose true, a successful save also closes the dialog with OK.
        /// </summary>
        private void SaveShipment(bool DoClose)
        {
            // Same EndEdit and validation steps as in Commit. A ValidationException shows its
            // items and stops the save before any service call; any other exception from Validate
            // is not caught here and leaves the method.
            shipmentBindingSource.EndEdit();
            if (shipmentValidator != null)
            {
                try
                {
                    shipmentValidator.Validate(shipment);
                }
                catch (welnerio.Exceptions.ValidationException ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.GetValidationItemsAsString(), "Валидация на данните", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            try
            {
                using (IenolasvcClient sc = new IenolasvcClient())
                {
                    // The request carries a one-element list holding this shipment; the server
                    // answers with a list of shipments in the same response.
                    BRIRENEX_ShipmentOrderControlResponse response = sc.BRIRENEX_ShipmentOrderControl(new BRIRENEX_ShipmentOrderControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = ShipmentOrderControllCommandTypes.SearchOrCreate,
                        Shipments = new System.Collections.Generic.List<ShipmentContainer>() { shipment }
                    });
                    // The usual checks follow: a null response is logged as an internal error, and
                    // a positive count from LogAldedorResponse ends the method, so neither leads
                    // to a close.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на пратка", response.Log, true) > 0)
                    {
                        return;
                    }
                    // The stored shipment carries the id that the transport units and documents
                    // are looked up by.
                    if (response.Shipments != null && response.Shipments.Count > 0)
                    {
                        // Only the first returned shipment is read. With a null or empty list,
                        // ShipmentId keeps its previous value, and the later unit and document
                        // requests use that value.
                        shipment.ShipmentId = response.Shipments[0].ShipmentId;
                    }
                }
                // Setting DialogResult closes a modal form with OK. The line is reached only after
                // the service call returned without logged errors; with DoClose false the form
                // stays open.
                if (DoClose)
                {
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // A failing service call, for example a connection error, is logged with its
                // message and the dialog stays open.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
        
        /// <summary>
        /// Asks the server to run AllignLhuList on the shipment's transport units. The method reads
        /// nothing back beyond the error log and does not refresh transportUnitsBindingSource, so
        /// LoadTransportUnits has to run afterwards for the list to show the result.
        /// </summary>
        private void AllignTransportUnits()
        {
            try
            {
                // The client is created inside the try, so a failure to open it is caught and
                // logged the same way as a failed call.
                using (IenolasvcClient sc = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentTransportUnitsControlResponse response = sc.BRIRENEX_ShipmentTransportUnitsControl(new BRIRENEX_ShipmentTransportUnitsControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = ShipmentTransportUnitsControlCommandTypes.AllignLhuList,
                        ShipmentId = shipment.ShipmentId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Нова пратка", response.Log, true) > 0)
                    {
                        return;
                    }                    
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
        /// <summary>
        /// Fetches the transport units of shipment.ShipmentId with GetList and makes the returned
        /// Items the new data source of the list. Every failure path leaves the previously shown
        /// units in place.
        /// </summary>
        private void LoadTransportUnits() 
        {
            try
            {
                using (IenolasvcClient sc = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentTransportUnitsControlResponse response = sc.BRIRENEX_ShipmentTransportUnitsControl(new BRIRENEX_ShipmentTransportUnitsControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = ShipmentTransportUnitsControlCommandTypes.GetList,
                        ShipmentId = shipment.ShipmentId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на наличността по адреси", response.Log, true) > 0)
                    {
                        return;
                    }

                    // Items is checked separately from the log, so a response with no logged
                    // errors but no list is still reported as an internal error.
                    if (response.Items == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Replacing DataSource, instead of editing the old list, rebinds
                    // transportUnitsList to the server's current set of units.
                    transportUnitsBindingSource.DataSource = response.Items;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Edits the current transport unit through SmTransportUnitEditForm and then sends it with
        /// the Update command. It does nothing when no row is current or the dialog returns
        /// anything other than OK.
        /// </summary>
        private void EditTransportUnit() 
        {
            // Current is null when the list is empty, and the as cast also yields null for any row
            // of another type, so both cases return silently.
            TransportUnitContainer rowToEdit = transportUnitsBindingSource.Current as TransportUnitContainer;
            if (rowToEdit == null)
                return;
                        
            // The dialog receives the same object that is bound in the list. The using block
            // disposes the form before the service call starts.
            using (SmTransportUnitEditForm ef = new SmTransportUnitEditForm(mainForm, role, rowToEdit))
            {
                if (ef.ShowDialog() != DialogResult.OK)
                    return;
            }

            try
            {
                using (IenolasvcClient sc = new IenolasvcClient())
                {
                    // The update carries only the unit itself; the shipment id does not appear in
                    // this request.
                    BRIRENEX_ShipmentTransportUnitsControlResponse response = sc.BRIRENEX_ShipmentTransportUnitsControl(new BRIRENEX_ShipmentTransportUnitsControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = ShipmentTransportUnitsControlCommandTypes.Update,
                        TransportUnit = rowToEdit
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Редактиране на транспотна единица", response.Log, true) > 0)
                    {
                        return;
                    }

                    // A response with no logged errors but no TransportUnit counts as an internal
                    // error, and the list is not reloaded.
                    if (response.TransportUnit == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    rowToEdit = response.TransportUnit;
                    // After the bindings are reset, the whole list is fetched again, so the grid
                    // ends up showing the units as the server now holds them.
                    transportUnitsBindingSource.ResetBindings(false);
                    LoadTransportUnits();
                  }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Loads the picking documents linked to shipment.ShipmentId through WMS_ShippingControl
        /// with GetShipmentPickingDocuments. It follows the same null, log and payload checks as
        /// the transport unit loader.
        /// </summary>
        private void RefillShipmentDocumentsList()
        {
            try
            {
                using (IenolasvcClient sc = new IenolasvcClient())
                {
                    WMS_ShippingControlResponse response = sc.WMS_ShippingControl(new WMS_ShippingControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = ShippingControlCommandTypes.GetShipmentPickingDocuments,
                        ShipmentId = shipment.ShipmentId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на наличността по адреси", response.Log, true) > 0)
                    {
                        return;
                    }

                    // Documents, not Items, holds the payload of this response type. If it is
                    // null, the method logs an internal error and the current document list stays
                    // bound.
                    if (response.Documents == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // The new document collection replaces the old data source of the picking
                    // documents grid. Exceptions from the client or the call are caught below and
                    // only logged.
                    shipmentPickingDocumentsBindingSource.DataSource = response.Documents;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

    }
}
