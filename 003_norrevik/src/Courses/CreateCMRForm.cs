/*
 * Lets the user pick which shipments of a road course get CMR documents, then has the service
 * create those documents and prints them. The constructor starts on the waiting page, and Load
 * arms a timer. The timer tick fetches the course's shipments once, ticks every door shipment and
 * binds the grids. Moving through the terminal grid shows that terminal's shipments. The create
 * button makes one service call for each ticked door shipment and one for each terminal group,
 * collects the returned documents, and prints them. Failures close the form.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace norrevik.Courses
{
    public partial class CreateCMRForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private RoadCourseContainer roadCourseContainer;
        private BrirenexService brirenexService;
        private BrirenexRoleProfile profile;
        /// <summary>
        /// Service result filled in by init_Tick; the create handler and the terminal grid handler
        /// both read it, so they depend on that tick having finished.
        /// </summary>
        private RoadCourseCMRShipmentsSelectRes formContent;

        /// <summary>
        /// Builds only the controls; every field stays null.
        /// </summary>
        public CreateCMRForm()
        {
            InitializeComponent();
        }

        public CreateCMRForm(IMainForm MainForm, RoleContainer Role, RoadCourseContainer RoadCourseContainer, BrirenexRoleProfile Profile)
        {
            InitializeComponent();
            // Табулацията не се показва
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // The waiting page (picture plus label l31) stays in front until the data is loaded.
            xtraTabControl1.SelectedTabPage = xtraTabPage3;

            mainForm = MainForm;
            role = Role;
            roadCourseContainer = RoadCourseContainer;
            profile = Profile;
            brirenexService = new BrirenexService(mainForm, role, null);

        }

        private void CreateCargoManifestForm_Load(object sender, EventArgs e)
        {
            // The service call is moved into the timer tick so the form can appear and paint its
            // waiting page before the call blocks the UI thread.
            init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // Switched off first so the data is fetched once rather than on every timer interval.
            init.Enabled = false;

            try
            {
                formContent =
                    brirenexService.RoadCourseCMRShipmentsSelect(new RoadCourseCMRShipmentsSelectReq()
                    {
                        CourseId = roadCourseContainer.CourseId
                    });

                // Every door shipment starts ticked, so the user only unticks the ones that should
                // not get an individual CMR.
                foreach (var shipment in formContent.ShipmentsDOW)
                {
                    shipment.IsSelected = true;
                }

                #region Обвързвания на поднищата с данни

                shipmentsDOWlBS.DataSource = formContent.ShipmentsDOW;

                // One warehouse row per terminal group, in the same order as the groups, so each
                // grid row stands for one entry of ShipmentsForTerminals.
                var cdWarehouses = formContent.ShipmentsForTerminals.Select(s => s.CDWarehouse).ToList();
                cdWarehousesBS.DataSource = cdWarehouses;

                // With no terminal groups, the consolidated-CMR part of the page is greyed out.
                if (formContent.ShipmentsForTerminals.Count == 0)
                {
                    l2.Enabled = false;
                    l2.Enabled = false;
                    cdWarehousesGrid.Enabled = false;
                    shipmentsForTerminalGrid.Enabled = false;
                };

                #endregion

                // The selection page is shown only when loading succeeded; on failure the form
                // closes instead.
                xtraTabControl1.SelectedTabPage = xtraTabPage2;
            }
            catch (ServiceException) { Close(); }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                Close();
            }
        }

        private void btnStep2Next_Click(object sender, EventArgs e)
        {
            try
            {
                // Да завършат започналите промени
                ShipmentsDOWView.CloseEditor();
                // Commits a checkbox that is still being edited, so the focused row's IsSelected
                // is in the list before it is filtered.
                ShipmentsDOWView.UpdateCurrentRow();

                xtraTabControl1.SelectedTabPage = xtraTabPage3;
                l31.Text = "Създаване на CMR. Моля изчакайте...";
                // Lets the waiting page paint before the service calls below block the UI thread.
                Application.DoEvents();

                var docs = new List<NDocDTO>();

                #region CMRs за пратките с pickupLegMode = door

                var shipmentRecods = new List<ShipmentContainer>();
                if (shipmentsDOWlBS.DataSource != null)
                {
                    shipmentRecods.AddRange(shipmentsDOWlBS.DataSource as List<ShipmentContainer>);
                }

                // Взимат се точно тези, които са избрани
                var shipmentDOWSelectedIds =
                    shipmentRecods
                    .Where(w => w.IsSelected)
                    .ToList();

                // Създава се CMRs за избраните пратки с pickupLegMode = 'door'
                if (shipmentDOWSelectedIds.Count > 0)
                {
                    foreach (ShipmentContainer shipment in shipmentDOWSelectedIds)
                    {
                        // Each ticked shipment is sent by its LegId, and each call returns one
                        // document.
                        ShipmentCMRCreateRes shipmentCMRCreateRes = brirenexService.ShipmentCMRCreate(new ShipmentCMRCreateReq()
                        {
                            ShipmentRouteLegId = shipment.LegId
                        });

                        docs.Add(shipmentCMRCreateRes.Doc);
                    }
                }

                #endregion

                #region Групажни CMRs

                if (formContent.ShipmentsForTerminals.Count > 0)
                {
                    // The course is reloaded to read its route points (Lups).
                    var newRce = brirenexService.LoadRoadCourse(roadCourseContainer.CourseId);

                    foreach (var forTerminal in formContent.ShipmentsForTerminals)
                    {
                        #region Определяне на складовете 

                        // Намират се точките от курса - складове, които са от вида pickup
                        var srcCDWarehouseId = (from l in newRce.Lups
                                                where
                                                l.CDWarehouseId > 0 && l.CDWarehouseType == CDWarehouseTypes.pickup
                                                select l.CDWarehouseId)
                                                .ToList();

                        #endregion

                        // The source is the first pickup-type warehouse point of the course; for
                        // points with warehouse ids 0, 5 (pickup) and 8 (other type), the list is
                        // [5]. The query does not depend on forTerminal, so every group gets the
                        // same source and only the destination changes.
                        RoadCourseCMRCreateRes roadCourseCMRCreateRes = brirenexService.RoadCourseCMRCreate(new RoadCourseCMRCreateReq()
                        {
                            CourseId = roadCourseContainer.CourseId,
                            SrcCDWarehouseId = srcCDWarehouseId[0],
                            DstCDWarehouseId = forTerminal.CDWarehouseId,
                            ForwarderId = profile.CompanyId
                        });

                        docs.Add(roadCourseCMRCreateRes.Doc);
                    }
                }
                #endregion

                var documentProcessor = new ShipmentDocumentProcessor(mainForm, role);

                // Тръгва печат на CMR'тата
                if (docs.Count > 1)
                {
                    // Several documents go to the batch print overload, one document to the single
                    // overload, and with none nothing is printed.
                    documentProcessor.Print(docs, "", false);
                }
                else if (docs.Count == 1)
                {
                    documentProcessor.Print(docs[0]);
                }

                // Reached only after every create call returned; in a dialog shown with ShowDialog
                // this closes the form with OK.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (ServiceException)
            {
                Close();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                Close();
            }
        }

        private void cdWarehousesBS_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                var current = cdWarehousesBS.Current as CDWarehouseContainer;
                if (current == null)
                    return;

                // Picks the terminal group whose warehouse id matches the row selected in the
                // warehouse grid, and shows that group's shipments in the lower grid.
                var shipmentsForTerminalIds = formContent.ShipmentsForTerminals.Where(w => w.CDWarehouseId == current.CDWarehouseId).FirstOrDefault().Shipments;
                shipmentsForTerminalBS.DataSource = shipmentsForTerminalIds;

                // Puts the selected terminal's name into the heading above its shipments.
                l3.Text = string.Format("Пратки към терминал {0}, за които ще бъде издадено групажно CMR", current.Name);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                Close();
            }
        }
    }
}
