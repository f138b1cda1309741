/*
 * A three-page wizard that creates a cargo manifest for one road course. The constructor hides the
 * tab headers and shows the loading page. On the first timer tick the form fetches the partner
 * warehouses for the course, then either picks the only warehouse itself or lets the user choose
 * one on the first page. GotoSecondPage loads that warehouse's shipments into two grids. Create
 * sends the checked DOW shipment ids and every terminal shipment id to the service, prints the
 * returned document and closes with OK.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace norrevik.Courses
{
    public partial class CreateCargoManifestForm01 : DevExpress.XtraEditors.XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private RoadCourseContainer roadCourseContainer;
        private BrirenexService brirenexService;
        private RoadCourseCargoManifestPartnersSelectRes roadCourseCargoManifestPartnersSelectRes;
        /// <summary>
        /// Set by init_Tick or btnStep1Next_Click before GotoSecondPage runs; GotoSecondPage and
        /// btnStep2Next_Click read its ids.
        /// </summary>
        private CDWarehouseContainer selectedTerminal;
        /// <summary>
        /// btnStep2Next_Click reads the IsSelected flags from these same lists, which the checkbox
        /// grid edits through shipmentsDOWlBS.
        /// </summary>
        private RoadCourseCargoManifestShipmentsSelectRes roadCourseCargoManifestShipmentsSelectRes;

        public CreateCargoManifestForm01()
        {
            this.InitializeComponent();
        }
        public CreateCargoManifestForm01(IMainForm MainForm, RoleContainer Role, RoadCourseContainer RoadCourseContainer)
        {
            this.InitializeComponent();
            // With headers hidden, pages change only through the code below.
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.SelectedTabPage = xtraTabPage3;

            this.mainForm = MainForm;
            this.role = Role;
            this.roadCourseContainer = RoadCourseContainer;
            this.brirenexService = new BrirenexService(this.mainForm, this.role, null);
        }
        /// <summary>
        /// Expects selectedTerminal to be set. Each call fetches the shipments again, so going back
        /// and choosing another warehouse replaces both lists.
        /// </summary>
        private void GotoSecondPage()
        {
            this.roadCourseCargoManifestShipmentsSelectRes = brirenexService.RoadCourseCargoManifestShipmentsSelect(new RoadCourseCargoManifestShipmentsSelectReq()
            {
                CourseId = this.roadCourseContainer.CourseId,
                CDWarehouseId = this.selectedTerminal.CDWarehouseId,
                OwnerId = this.selectedTerminal.OwnerId

            });
            // Every DOW shipment starts checked, so all of them are included unless the user
            // unchecks some.
            foreach (ShipmentContainer item in this.roadCourseCargoManifestShipmentsSelectRes.ShipmentsDOW)
            {
                item.IsSelected = true;
            }
            this.shipmentsDOWlBS.DataSource = this.roadCourseCargoManifestShipmentsSelectRes.ShipmentsDOW;
            this.shipmentsForTerminalBS.DataSource = this.roadCourseCargoManifestShipmentsSelectRes.ShipmentsForTerminal;
            this.step2TerminalLabel.Text = string.Format("Терминал: {0}, партньор: {1}", this.selectedTerminal.Name, this.selectedTerminal.OwnerName);
            this.xtraTabControl1.SelectedTabPage = xtraTabPage2;
        }
        private void CreateCargoManifestForm_Load(object sender, EventArgs e)
        {
            // Load returns first, so the loading page can show before the blocking service call in
            // init_Tick.
            this.init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // Turned off first so the fetch runs only once.
            this.init.Enabled = false;
            try
            {
                this.roadCourseCargoManifestPartnersSelectRes = this.brirenexService.RoadCourseCargoManifestPartnersSelect(new RoadCourseCargoManifestPartnersSelectReq() { CourseId = this.roadCourseContainer.CourseId });
                // With exactly one warehouse, the first page is skipped. With zero, or two or
                // more, the user must pick on page 1. The list is bound in both branches, so Back
                // from page 2 shows it.
                if (this.roadCourseCargoManifestPartnersSelectRes.CDWarehouses.Count == 1)
                {
                    this.selectedTerminal = this.roadCourseCargoManifestPartnersSelectRes.CDWarehouses[0];
                    this.partnersCDWarehousesBS.DataSource = this.roadCourseCargoManifestPartnersSelectRes.CDWarehouses;
                    GotoSecondPage();
                }
                else
                {
                    this.partnersCDWarehousesBS.DataSource = this.roadCourseCargoManifestPartnersSelectRes.CDWarehouses;
                    this.xtraTabControl1.SelectedTabPage = xtraTabPage1;
                    this.ActiveControl = this.partnersCDWarehousesGrid;
                }

            }
            catch (ServiceException)
            {
                // ServiceException closes the form without logging; any other exception is logged
                // first.
                this.Close();
            }
            catch (Exception x)
            {
                this.mainForm.GetLogger().LogException(x.Message, x, true);
                this.Close();
            }
        }

        private void btnStep1Next_Click(object sender, EventArgs e)
        {
            // Current is null when the grid is empty, so Next then does nothing.
            CDWarehouseContainer terminal = this.partnersCDWarehousesBS.Current as CDWarehouseContainer;
            if (terminal == null)
            {
                return;
            }
            this.selectedTerminal = terminal;
            this.GotoSecondPage();

        }

        private void btnStep2Prev_Click(object sender, EventArgs e)
        {
            // Only switches the page; the shipment data is fetched again on the next Next.
            this.xtraTabControl1.SelectedTabPage = xtraTabPage1;
        }

        private void btnStep2Next_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a pending checkbox edit so the last click reaches IsSelected before the
                // ids are gathered.
                this.ShipmentsDOWView.CloseEditor();
                this.ShipmentsDOWView.UpdateCurrentRow();

                // Only checked DOW shipments are sent, but every terminal shipment is sent.
                RoadCourseCargoManifestShipmentsCreateRes createRes = brirenexService.RoadCourseCargoManifestShipmentsCreate(new RoadCourseCargoManifestShipmentsCreateReq()
                {
                    CDWarehouseId = this.selectedTerminal.CDWarehouseId,
                    CourseId = this.roadCourseContainer.CourseId,
                    OwnerId = this.selectedTerminal.OwnerId,
                    ShipmentsDOWIds = this.roadCourseCargoManifestShipmentsSelectRes.ShipmentsDOW.Where(w => w.IsSelected).Select(s => s.ShipmentId).ToList(),
                    ShipmentsForTerminalIds = this.roadCourseCargoManifestShipmentsSelectRes.ShipmentsForTerminal.Select(s => s.ShipmentId).ToList()
                });
                ShipmentDocumentProcessor p = new ShipmentDocumentProcessor(this.mainForm, this.role);
                p.Print(createRes.Doc);
                // Setting DialogResult closes the modal form with OK.
                this.DialogResult = DialogResult.OK;

            }
            catch (ServiceException)
            {
                this.Close();
            }
            catch (Exception x)
            {
                this.mainForm.GetLogger().LogException(x.Message, x, true);
                this.Close();
            }
        }
    }
}
