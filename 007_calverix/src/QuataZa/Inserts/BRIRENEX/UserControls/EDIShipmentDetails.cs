/*
 * Shows one EDI shipment on four tab pages: a form of fields bound to the shipment itself, a grid
 * of transport unit groups, a grid of transport units, and a grid of feedback entries. The owner
 * passes a shipment to RefillIncoming or RefillOutgoing, which store it, record the direction in
 * the outgoing flag and load only the page that is currently selected. The other pages load later,
 * when the tab-changed handler calls the matching private refill again with the stored shipment
 * and flag. The form page binds the shipment object directly, while the three grids take whatever
 * the service's incoming or outgoing query returns. Any exception during a load is swallowed, so a
 * failed page simply shows nothing new.
 */
using enolasoapclient.AldedorSvc;
using System.Windows.Forms;

namespace calverix.QuataZa.Inserts.BRIRENEX.UserControls
{
    public partial class EDIShipmentDetails : DevExpress.XtraEditors.XtraUserControl
    {
        private welnerio.IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Last shipment handed to a public refill method; every tab switch queries the service
        /// again with this same object, so it must stay set after the first refill.
        /// </summary>
        private EDIShipment shipment;
        /// <summary>
        /// Source of the grid data; only the constructor with arguments sets it.
        /// </summary>
        private welnerio.Services.EDIService service;
        /// <summary>
        /// Chooses between the incoming and outgoing service queries. The public refill methods set
        /// it, and the tab handler reads it so that later tab switches keep using the same
        /// direction as the last refill.
        /// </summary>
        private bool outgoing;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        /// <summary>
        /// Holds the single shipment object for the detail page rather than a list; it is
        /// reassigned and reset on each load of that page.
        /// </summary>
        private System.Windows.Forms.BindingSource shipmentsBindingSource;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnShowActive;
        private DevExpress.XtraBars.BarButtonItem btnShowProcessed;
        private DevExpress.XtraBars.BarButtonItem btnImportTrip;
        private DevExpress.XtraBars.BarButtonItem btnImportShipment;
        private DevExpress.XtraBars.BarButtonItem btnRefresh1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit40;
        private DevExpress.XtraEditors.TextEdit textEdit39;
        private DevExpress.XtraEditors.TextEdit textEdit38;
        private DevExpress.XtraEditors.TextEdit CodCurrencyCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit ConsigneeNameTextEdit;
        private DevExpress.XtraEditors.TextEdit ConsigneeShipmentRefTextEdit;
        private DevExpress.XtraEditors.TextEdit ConsignorNameTextEdit;
        private DevExpress.XtraEditors.TextEdit ConsignorShipmentRefTextEdit;
        private DevExpress.XtraEditors.TextEdit CountryOfOriginCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit CustomerNameTextEdit;
        private DevExpress.XtraEditors.TextEdit CustomerShipmentRefTextEdit;
        private DevExpress.XtraEditors.TextEdit DescriptionTextEdit;
        private DevExpress.XtraEditors.CheckEdit HasCodCheckEdit;
        private DevExpress.XtraEditors.CheckEdit HasCustomsFormalitiesCheckEdit;
        private DevExpress.XtraEditors.TextEdit IncotermsTextEdit;
        private DevExpress.XtraEditors.TextEdit IncotermsCountryCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit IncotermsPlaceTextEdit;
        private DevExpress.XtraEditors.TextEdit InvoiceCurrencyCodeTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsFragileCheckEdit;
        private DevExpress.XtraEditors.TextEdit LpAddressTextEdit;
        private DevExpress.XtraEditors.TextEdit LpContactsTextEdit;
        private DevExpress.XtraEditors.TextEdit LpCountryCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit LpNameTextEdit;
        private DevExpress.XtraEditors.TextEdit LpPostCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit LpSiteNameTextEdit;
        private DevExpress.XtraEditors.CheckEdit MustBeOnGroundCheckEdit;
        private DevExpress.XtraEditors.TextEdit QuantityMuTextEdit;
        private DevExpress.XtraEditors.CheckEdit StackableCheckEdit;
        private DevExpress.XtraEditors.TextEdit UpAddressTextEdit;
        private DevExpress.XtraEditors.TextEdit UpContactsTextEdit;
        private DevExpress.XtraEditors.TextEdit UpCountryCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit UpNameTextEdit;
        private DevExpress.XtraEditors.TextEdit UpPostCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit UpSiteNameTextEdit;
        private DevExpress.XtraEditors.TextEdit ChargableWeightSpinEdit;
        private DevExpress.XtraEditors.TextEdit CodAmountSpinEdit;
        private DevExpress.XtraEditors.TextEdit LpDateFDateEdit;
        private DevExpress.XtraEditors.TextEdit LpDateTDateEdit;
        private DevExpress.XtraEditors.TextEdit UpDateFDateEdit;
        private DevExpress.XtraEditors.TextEdit UpDateTDateEdit;
        private DevExpress.XtraEditors.TextEdit QuantitySpinEdit;
        private DevExpress.XtraEditors.TextEdit WeightSpinEdit;
        private DevExpress.XtraEditors.TextEdit VolumeSpinEdit;
        private DevExpress.XtraEditors.TextEdit LoadingMetersSpinEdit;
        private DevExpress.XtraEditors.TextEdit InvoiceValueSpinEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLpCountryCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLpPostCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLpName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLpSiteName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLpAddress;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLpContacts;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLpDateF;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLpDateT;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUpCountryCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUpPostCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUpName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUpSiteName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUpAddress;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUpContacts;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUpDateF;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUpDateT;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIncotermsCountryCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsigneeName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCountryOfOriginCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDescription;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsignorName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIncoterms;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerShipmentRef;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsignorShipmentRef;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsigneeShipmentRef;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIncotermsPlace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasCustomsFormalities;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStackable;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMustBeOnGround;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInvoiceValue;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCodAmount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasCod;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsFragile;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCodCurrencyCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInvoiceCurrencyCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForQuantity;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWeight;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVolume;
        private DevExpress.XtraLayout.LayoutControlItem ItemForQuantityMu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForChargableWeight;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLoadingMeters;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl transportUnitsGroupsGrid;
        /// <summary>
        /// Filled only while the unit-groups page is selected, from GetIncomingShipmentTugs or
        /// GetOutgoingShipmentTugs.
        /// </summary>
        private System.Windows.Forms.BindingSource transportUnitsGroupsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView transportUnitsGroupsView;
        private DevExpress.XtraGrid.Columns.GridColumn colInnerPackageNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInnerPackageType;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageType;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl transportUnitsGrid;
        /// <summary>
        /// Filled only while the transport-units page is selected, from GetIncomingShipmentTus or
        /// GetOutgoingShipmentTus.
        /// </summary>
        private System.Windows.Forms.BindingSource transportUnitsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView transportUnitsView;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colInnerPackageNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colInnerPackageType1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitLength;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitType;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitWeight1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitVolume1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalLm;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitLength1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitHeight1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitWidth1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl shipmentFeedbackGrid;
        /// <summary>
        /// Filled only while the feedback page is selected, from the incoming or outgoing feedback
        /// query.
        /// </summary>
        private System.Windows.Forms.BindingSource feedbackBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentFeedbackView;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusCodeName;
        private DevExpress.XtraGrid.Columns.GridColumn colFulfilledAt;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusComment;
        private DevExpress.XtraGrid.Columns.GridColumn colDelayIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox shipmentFeedbackDelayIndexEdit;
        private DevExpress.Utils.ImageCollection il_1;

        /// <summary>
        /// Leaves mainForm, role and service null. With no service, each grid page is cleared and
        /// its query then throws inside the try block, so only the detail page can show data.
        /// </summary>
        public EDIShipmentDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the collaborators without checking them for null; a null service behaves like the
        /// parameterless constructor for the grid pages.
        /// </summary>
        public EDIShipmentDetails(welnerio.IMainForm MainForm, RoleContainer Role, welnerio.Services.EDIService Service)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            service = Service;
        }

        /// <summary>
        /// Entry point for a received shipment. The flag is set before loading so that later tab
        /// switches also use the incoming queries. Example: if the transport-units page is
        /// selected, only GetIncomingShipmentTus runs now; switching to the unit-groups page later
        /// runs GetIncomingShipmentTugs with the same shipment.
        /// </summary>
        public void RefillIncoming(EDIShipment Shipment)
        {
            shipment = Shipment;
            outgoing = false;
            RefillIncoming();
        }

        /// <summary>
        /// Tests each page in turn against the selected page. Since only one page can be selected,
        /// at most one block does any work. If none of the four pages is selected, nothing is
        /// loaded.
        /// </summary>
        private void RefillIncoming()
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                // Any failure here is discarded silently, leaving the form showing whatever it
                // held before.
                try
                {
                    shipmentsBindingSource.DataSource = shipment;
                    // Passing false tells bound controls that only the values changed, not the
                    // property layout. The reset makes the editors reread the fields even when the
                    // same shipment instance is assigned again.
                    shipmentsBindingSource.ResetBindings(false);
                }
                catch { }
            }

            if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                try
                {
                    // Clearing first means that if the service call throws, the grid shows no rows
                    // instead of the previous shipment's groups.
                    transportUnitsGroupsBindingSource.Clear();
                    transportUnitsGroupsBindingSource.DataSource = service.GetIncomingShipmentTugs(shipment);
                }
                catch { }
            }

            // Same pattern as the groups page: clear first, then bind the list from the service.
            if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
            {
                try
                {
                    transportUnitsBindingSource.Clear();
                    transportUnitsBindingSource.DataSource = service.GetIncomingShipmentTus(shipment);
                }
                catch { }
            }

            // Feedback rows are also fetched fresh on every visit to this page, not cached from an
            // earlier visit.
            if (xtraTabControl1.SelectedTabPage == xtraTabPage4)
            {
                try
                {
                    feedbackBindingSource.Clear();
                    feedbackBindingSource.DataSource = service.GetIncomingShipmentFeedbacks(shipment);
                }
                catch { }
            }
        }

        /// <summary>
        /// Entry point for a sent shipment; mirrors RefillIncoming except that it sets the flag to
        /// true, so the outgoing service queries are used from now on.
        /// </summary>
        public void RefillOutgoing(EDIShipment Shipment)
        {
            shipment = Shipment;
            outgoing = true;
            RefillOutgoing();
        }

        /// <summary>
        /// Same structure as RefillIncoming, but each grid calls the outgoing counterpart of the
        /// service method. Changes to one method usually need the same change in the other to keep
        /// the two directions consistent.
        /// </summary>
        private void RefillOutgoing()
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                try
                {
                    // The detail page binds the shipment the same way in both directions; only the
                    // grid queries differ.
                    shipmentsBindingSource.DataSource = shipment;
                    shipmentsBindingSource.ResetBindings(false);
                }
                catch { }
            }

            if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                try
                {
                    transportUnitsGroupsBindingSource.Clear();
                    // Clearing before the call means an exception leaves this grid empty rather
                    // than holding stale groups.
                    transportUnitsGroupsBindingSource.DataSource = service.GetOutgoingShipmentTugs(shipment);
                }
                catch { }
            }

            if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
            {
                try
                {
                    transportUnitsBindingSource.Clear();
                    // The units list is replaced wholesale; rows from an earlier shipment do not
                    // remain after a successful load.
                    transportUnitsBindingSource.DataSource = service.GetOutgoingShipmentTus(shipment);
                }
                catch { }
            }

            if (xtraTabControl1.SelectedTabPage == xtraTabPage4)
            {
                try
                {
                    feedbackBindingSource.Clear();
                    // The feedback rows come from the outgoing query here, so the same shipment
                    // can show different feedback depending on the last refill method used.
                    feedbackBindingSource.DataSource = service.GetOutgoingShipmentFeedbacks(shipment);
                }
                catch { }
            }
        }

        /// <summary>
        /// Loads the newly selected page from the stored shipment and direction. Each switch
        /// queries the service again, even for a page already seen, so revisiting a page shows
        /// current results. Before any public refill, shipment is null and the flag is false, so
        /// the incoming path runs with a null shipment and any resulting error is swallowed.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (outgoing)
                RefillOutgoing();
            else
                RefillIncoming();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null when the container was never created, so it is checked before
            // disposing; base disposal runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
