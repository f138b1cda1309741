/*
 * Hosts a tab strip of shipment detail views and fills them for one shipment at a time. A caller
 * supplies the shipment either as an already loaded container and Sg pair or as an id that is
 * loaded through BrirenexService. Both paths store the pair in fields and call the private Rfl,
 * which works only on the selected tab. Each tab's view is created on first visit, docked into its
 * page and kept for later visits, and each refresh or tab switch pushes the current data into it
 * again. Profile and UI restrictions are held in fields so that views created later receive them,
 * and ProfileChanged also forwards them to views already built.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.NE;
using welnerio.Services;
using norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails;
using System;
using System.Windows.Forms;

namespace norrevik.Shipments.ShipmentDetailDataBrowsers
{
    public partial class ShipmentDetailBundleControl : XtraUserControl
    {
        /// <summary>
        /// Child views, one per tab page. Each stays null until its tab is first shown while a
        /// shipment is loaded, and the null checks in ProfileChanged and ResetDataSource rely on
        /// that.
        /// </summary>
        private ShipmentRequestDataControl shipmentRequestDataControl;
        private NE_ShipmentRouteComponent01 shipmentEventsControl;
        private ShipmentFinancesControl shipmentFinancesControl;
        private ShipmentDocumentsControl shipmentDocumentsControl;
        private ShipmentReferencesControl shipmentReferencesControl;
        private ShipmentTransportUnitsControl shipmentTransportUnitsControl;
        private ShipmentAdditionalDataControl shipmentAdditionalDataControl;
        private ShipmentCustomsDocumentsControl shipmentCustomsDocumentsControl;

        /// <summary>
        /// Set only by the configuration constructor. The parameterless constructor leaves it and
        /// brirenexService null, so any refresh that builds a view would throw and be swallowed.
        /// </summary>
        private ShipmentDetailBundleControlConfiguration configuration;
        /// <summary>
        /// Last profile given to ProfileChanged. It is handed to a view when the view is created,
        /// so a view built before any ProfileChanged call receives null.
        /// </summary>
        private BrirenexRoleProfile profile;
        /// <summary>
        /// Current shipment. Null means there is nothing to show, and Rfl() then returns without
        /// touching any view.
        /// </summary>
        private ShipmentContainer shipment;
        /// <summary>
        /// Loaded alongside shipment and fed to the request-data, finances, additional-data and
        /// customs tabs. Rfl() checks only shipment for null, so a null value here makes those
        /// branches throw into their silent catch.
        /// </summary>
        private Sg governor;
        /// <summary>
        /// Used only by Rfl(int) to load a shipment by id.
        /// </summary>
        private BrirenexService brirenexService;
        private ShipmentScheduleUiRestrictions shipmentScheduleUiRestrictions;
        /// <summary>
        /// Set by EnforceUiRestrictions and applied to the finances and documents views when they
        /// are created and on every ProfileChanged.
        /// </summary>
        private ShipmentObligationsUiRestrictions shipmentObligationsUiRestrictions;
        private ShipmentDocumentsUiRestrictions shipmentDocumentsUiRestrictions;

        public ShipmentDetailBundleControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the tab layout, keeps the configuration for creating child views and makes a
        /// BrirenexService from its main form and role.
        /// </summary>
        public ShipmentDetailBundleControl(ShipmentDetailBundleControlConfiguration Configuration)
        {
            InitializeComponent();

            configuration = Configuration;

            brirenexService = new BrirenexService(
                configuration.MainForm,
                configuration.Role,
                null
                );
        }

        /// <summary>
        /// Shows a shipment the caller has already loaded. Both values are stored before the
        /// refresh, so a later tab switch redraws with them. Any failure is swallowed silently.
        /// </summary>
        public void Rfl(
            ShipmentContainer Shipment,
            Sg Governor
            )
        {
            try
            {
                this.shipment = Shipment;
                this.governor = Governor;
                Rfl();
            }
            catch { }
        }

        /// <summary>
        /// Loads the shipment and its Sg for the given id, for example 42, asking for the full
        /// container, and then refreshes the selected tab. A ServiceException is ignored and leaves
        /// the previous shipment in place. Any other error is logged through the main form's
        /// logger.
        /// </summary>
        public void Rfl(
            Int32 ShipmentId
            )
        {
            try
            {
                SgLoadRes LoadRes = brirenexService.LoadShipment(new SgLoadReq
                {
                    ShipmentId = ShipmentId,
                    ReturnContainer = true
                });

                // If the response carries no container, shipment becomes null and Rfl() leaves
                // every view showing its previous data.
                this.shipment = LoadRes.ShipmentContainer;
                this.governor = LoadRes.Sg;
                Rfl();
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                configuration.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Refreshes only the selected tab. It creates that tab's view once, parents and docks it
        /// into the page, and then pushes the current data into it. Other tabs stay as they were
        /// until selected, when SelectedPageChanged calls this again. All exceptions are swallowed,
        /// so a failure here shows nothing to the user.
        /// </summary>
        private void Rfl()
        {
            try
            {
                if (shipment == null)
                {
                    return;
                }

                if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
                {
                    if (shipmentRequestDataControl == null)
                    {
                        this.shipmentRequestDataControl = new ShipmentRequestDataControl(
                            configuration.MainForm,
                            configuration.Role
                            );

                        this.shipmentRequestDataControl.Parent = this.xtraTabPage1;
                        this.shipmentRequestDataControl.Dock = DockStyle.Fill;
                        // Creation-time profile; later changes arrive through ProfileChanged.
                        this.shipmentRequestDataControl.ProfileChanged(profile);
                    }

                    // The request-data, additional-data and customs views take the Sg object, not
                    // the container.
                    this.shipmentRequestDataControl.SetDataSource(
                        this.governor
                        );
                }

                else if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
                {
                    if (shipmentEventsControl == null)
                    {
                        // The route view takes a StartupContext rather than a main form and role.
                        // It gets no profile and is refreshed by shipment id.
                        this.shipmentEventsControl = new NE_ShipmentRouteComponent01(
                            new StartupContext
                            {
                                MainForm = configuration.MainForm,
                                Role = configuration.Role
                            }
                            );

                        this.shipmentEventsControl.Parent = this.xtraTabPage2;
                        this.shipmentEventsControl.Dock = DockStyle.Fill;
                    }

                    shipmentEventsControl.Rfl(shipment.ShipmentId);
                }

                else if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
                {
                    if (shipmentFinancesControl == null)
                    {
                        this.shipmentFinancesControl = new ShipmentFinancesControl(
                            configuration.MainForm,
                            configuration.Role
                            );

                        this.shipmentFinancesControl.Parent = this.xtraTabPage3;
                        this.shipmentFinancesControl.Dock = DockStyle.Fill;
                        this.shipmentFinancesControl.ProfileChanged(profile);
                        // Restrictions are applied here and in ProfileChanged only, so an
                        // EnforceUiRestrictions call made after this view exists takes effect on
                        // the next ProfileChanged.
                        this.shipmentFinancesControl.EnforceUiRestrictions(shipmentObligationsUiRestrictions);
                    }

                    // Obligations are reloaded by the Sg's shipment id, so governor must be set
                    // when this tab is shown.
                    this.shipmentFinancesControl.RefillObligations(governor.ShipmentId);
                }

                else if (xtraTabControl1.SelectedTabPage == xtraTabPage4)
                {
                    if (shipmentDocumentsControl == null)
                    {
                        this.shipmentDocumentsControl = new ShipmentDocumentsControl(
                            configuration.MainForm,
                            configuration.Role
                            );

                        this.shipmentDocumentsControl.Parent = this.xtraTabPage4;
                        this.shipmentDocumentsControl.Dock = DockStyle.Fill;
                        this.shipmentDocumentsControl.ProfileChanged(profile);
                        this.shipmentDocumentsControl.EnforceUiRestrictions(shipmentDocumentsUiRestrictions);
                    }

                    // The documents view receives the whole container, not just its id.
                    this.shipmentDocumentsControl.Rfl(
                        shipment
                        );
                }

                else if (xtraTabControl1.SelectedTabPage == xtraTabPage5)
                {
                    if (shipmentReferencesControl == null)
                    {
                        this.shipmentReferencesControl = new ShipmentReferencesControl(
                            configuration.MainForm,
                            configuration.Role
                            );

                        this.shipmentReferencesControl.Parent = this.xtraTabPage5;
                        this.shipmentReferencesControl.Dock = DockStyle.Fill;
                    }

                    this.shipmentReferencesControl.Rfl(
                        shipment.ShipmentId
                        );
                }
                else if (xtraTabControl1.SelectedTabPage == xtraTabPage6)
                {
                    if (shipmentTransportUnitsControl == null)
                    {
                        this.shipmentTransportUnitsControl = new ShipmentTransportUnitsControl(
                            configuration.MainForm,
                            configuration.Role
                            );

                        this.shipmentTransportUnitsControl.Parent = this.xtraTabPage6;
                        this.shipmentTransportUnitsControl.Dock = DockStyle.Fill;
                        this.shipmentTransportUnitsControl.ProfileChanged(profile);
                    }

                    // The transport units view also receives the whole container.
                    this.shipmentTransportUnitsControl.SetDataSource(
                        this.shipment
                        );
                }

                else if (xtraTabControl1.SelectedTabPage == xtraTabPage7)
                {
                    if (shipmentAdditionalDataControl == null)
                    {
                        this.shipmentAdditionalDataControl = new ShipmentAdditionalDataControl(
                            configuration.MainForm,
                            configuration.Role
                            );

                        this.shipmentAdditionalDataControl.Parent = this.xtraTabPage7;
                        this.shipmentAdditionalDataControl.Dock = DockStyle.Fill;
                        this.shipmentAdditionalDataControl.ProfileChanged(profile);
                    }

                    this.shipmentAdditionalDataControl.SetDataSource(
                        this.governor
                        );
                }

                else if (xtraTabControl1.SelectedTabPage == xtraTabPage8)
                {
                    if (shipmentCustomsDocumentsControl == null)
                    {
                        this.shipmentCustomsDocumentsControl = new ShipmentCustomsDocumentsControl(
                            configuration.MainForm,
                            configuration.Role
                            );

                        this.shipmentCustomsDocumentsControl.Parent = this.xtraTabPage8;
                        this.shipmentCustomsDocumentsControl.Dock = DockStyle.Fill;
                    }

                    this.shipmentCustomsDocumentsControl.SetDataSource(
                        this.governor
                        );
                }
            }
            catch { }
        }

        /// <summary>
        /// Stores the profile for views created later and forwards it to each built view that
        /// accepts one. The finances and documents views also re-apply their stored restrictions
        /// here, which is how restrictions set after their creation reach them.
        /// </summary>
        public void ProfileChanged(
            BrirenexRoleProfile Profile
            )
        {
            try
            {
                this.profile = Profile;

                if (shipmentRequestDataControl != null)
                {
                    this.shipmentRequestDataControl.ProfileChanged(Profile);
                }

                if (shipmentFinancesControl != null)
                {
                    this.shipmentFinancesControl.ProfileChanged(Profile);
                    this.shipmentFinancesControl.EnforceUiRestrictions(shipmentObligationsUiRestrictions);
                }

                if (shipmentDocumentsControl != null)
                {
                    this.shipmentDocumentsControl.ProfileChanged(Profile);
                    this.shipmentDocumentsControl.EnforceUiRestrictions(shipmentDocumentsUiRestrictions);
                }

                if (shipmentTransportUnitsControl != null)
                {
                    this.shipmentTransportUnitsControl.ProfileChanged(Profile);
                }

                if (shipmentAdditionalDataControl != null)
                {
                    this.shipmentAdditionalDataControl.ProfileChanged(Profile);
                }
            }
            catch { }
        }

        /// <summary>
        /// Clears the shipment so that later tab switches leave views untouched until a new
        /// shipment is given, then tells the built views to clear their data. governor keeps its
        /// last value.
        /// </summary>
        public void ResetDataSource()
        {
            try
            {
                shipment = null;

                if (shipmentRequestDataControl != null)
                {
                    this.shipmentRequestDataControl.ResetDataSource();
                }

                if (shipmentFinancesControl != null)
                {
                    this.shipmentFinancesControl.ResetDataSource();
                }

                if (shipmentDocumentsControl != null)
                {
                    this.shipmentDocumentsControl.ResetDataSource();
                }

                if (shipmentReferencesControl != null)
                {
                    this.shipmentReferencesControl.ResetDataSource();
                }

                if (shipmentTransportUnitsControl != null)
                {
                    this.shipmentTransportUnitsControl.ResetDataSource();
                }

                if (shipmentAdditionalDataControl != null)
                {
                    this.shipmentAdditionalDataControl.ResetDataSource();
                }
            }
            catch { }
        }

        /// <summary>
        /// All three restrictions must be non-null. If any is null, none are stored and the earlier
        /// values remain. Nothing is applied here, because views pick the values up at creation or
        /// on ProfileChanged.
        /// </summary>
        public void EnforceUiRestrictions(
            ShipmentScheduleUiRestrictions ShipmentScheduleUiRestrictions,
            ShipmentObligationsUiRestrictions ShipmentObligationsUiRestrictions,
            ShipmentDocumentsUiRestrictions ShipmentDocumentsUiRestrictions
            )
        {
            if (ShipmentScheduleUiRestrictions == null || ShipmentObligationsUiRestrictions == null || ShipmentDocumentsUiRestrictions == null)
            {
                return;
            }

            this.shipmentScheduleUiRestrictions = ShipmentScheduleUiRestrictions;
            this.shipmentObligationsUiRestrictions = ShipmentObligationsUiRestrictions;
            this.shipmentDocumentsUiRestrictions = ShipmentDocumentsUiRestrictions;
        }

        /// <summary>
        /// Each tab switch refreshes the newly selected tab and builds its view on first visit.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            Rfl();
        }
    }

    /// <summary>
    /// Settings handed to the bundle control, whose code reads MainForm and Role.
    /// </summary>
    public class ShipmentDetailBundleControlConfiguration
    {
        public IMainForm MainForm { get; set; }
        public RoleContainer Role { get; set; }
        public IMessageReceiver MessageReceiver { get; set; }
    }
}
