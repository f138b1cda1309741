/*
 * Shows the route legs of one shipment in a banded grid and lets the user act on the selected leg
 * through popup menus. Rfl(int) stores the shipment id, loads the route through brirenexService
 * and binds the converted ShipmentRouteLegUI rows to routeBS; Clr unbinds them. Clicking a
 * hyperlink cell opens one of the popups at the mouse position, and some popups first run a
 * BeforePopup handler that shows, hides, enables or disables items from the current leg's LegType,
 * CourseId or IsUp. The item handlers read the leg from routeBS.Current, call a service method or
 * open a dialog, and then call Rfl again, so the grid is reloaded for the same shipment after each
 * action.
 */
using welnerio.NE;
using welnerio;
using norrevik.NE.BrirenexManager;
using enolasoapclient;
using enolasoapclient.AldedorSvc;
using System;
using System.Windows.Forms;
using welnerio.Services;
using norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails.Editors;
using welnerio.CommonForms;
using norrevik.NE.BrirenexManager.ShipmentManager.ScheduleManipulate;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using welnerio.CommonForms.GridSelectorForm;
using DevExpress.XtraBars;
using norrevik.NE.TS;
using norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails.Model;

namespace norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails
{
    public partial class NE_ShipmentRouteComponent01 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Supplies MainForm, Role and MessageDisplayService here, and is passed on to every dialog
        /// this control opens.
        /// </summary>
        welnerio.NE.StartupContext startupContext;
        /// <summary>
        /// Set only by Rfl(int); the parameterless Rfl reuses it after every menu action, so later
        /// refreshes reload the same shipment.
        /// </summary>
        int shipmentId;
        /// <summary>
        /// Created once per control instance; every load and change request in this control goes
        /// through this one service object.
        /// </summary>
        welnerio.Services.BrirenexService brirenexService;

        public NE_ShipmentRouteComponent01()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Menu actions need both startupContext and brirenexService. The parameterless constructor sets
        /// neither of them.
        /// </summary>
        public NE_ShipmentRouteComponent01(welnerio.NE.StartupContext StartupContext)
        {
            InitializeComponent();
            startupContext = StartupContext;
            brirenexService = new welnerio.Services.BrirenexService(startupContext.MainForm, startupContext.Role, null);
        }
        /// <summary>
        /// Public refresh entry point: stores the id first so that the private Rfl, and every later
        /// action-driven refresh, queries this shipment.
        /// </summary>
        public void Rfl(int ShipmentId)
        {
            shipmentId = ShipmentId;
            Rfl();
        }
        /// <summary>
        /// Reloads the route for the stored shipmentId. Any exception thrown during the load or
        /// conversion is caught and ignored here, so a failed load leaves the previously bound rows
        /// in the grid.
        /// </summary>
        private void Rfl()
        {
            try
            {
                // The load request carries only the shipment id; the whole route is fetched again
                // on every refresh, not just the changed leg.
                var getServiceRes = brirenexService.NE_ShipmentRouteLoad(new NE_ShipmentRouteLoadReq()
                {
                    ShipmentId = shipmentId
                });
                // A non-zero result from LogAldedorResponse stops the refresh before the grid is
                // rebound, so the rows from the previous load stay on screen.
                if (startupContext.MainForm.GetLogger().LogAldedorResponse("Опресняване", getServiceRes.Log, true) > 0) return;
                routeBS.DataSource = Model.ShipmentRouteLegUI.Convert(getServiceRes.Res);
            }
            catch (Exception e)
            { }


        }
        /// <summary>
        /// Unbinds the grid so it shows no rows; shipmentId keeps its last value.
        /// </summary>
        public void Clr()
        {
            routeBS.DataSource = null;
        }

        private void depCountryEdit_Click(object sender, EventArgs e)
        {

        }

        private void depPopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Opens the transport menu at the mouse position; transportPopup_BeforePopup runs before
        /// it appears and sets which items are visible.
        /// </summary>
        private void middle1Edit_Click(object sender, EventArgs e)
        {
            transportPopup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Cancels the menu when no leg is current. Otherwise the five transport items are set from
        /// LegType: SELFPROCESSED shows plan or unplan plus the switch to external; EXTERNAL shows
        /// only the switch back to own course and the reference editor; AVIZO hides all five. A
        /// LegType matching none of the three leaves the visibility from the previous opening.
        /// </summary>
        private void transportPopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var legData = routeBS.Current as ShipmentRouteLegUI;
            if (legData == null)
            {
                e.Cancel = true;
                return;
            }
            var d = legData.Data;
            // The three checks are separate ifs, but a leg has one LegType, so at most one block
            // runs per opening.
            if (d.LegType == ShipmentRouteLegTypes.SELFPROCESSED)
            {
                // Example: a SELFPROCESSED leg with CourseId 0 shows the plan item and hides the
                // unplan item; any other CourseId swaps the two.
                if (d.CourseId == 0)
                {
                    btnCoursePlan.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnCoursePlanBack.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else
                {
                    btnCoursePlan.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnCoursePlanBack.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                btnCourse2ExternalChange.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnExternal2CourseChange.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                btnExternalDataChange.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            }
            if (d.LegType == ShipmentRouteLegTypes.EXTERNAL)
            {
                btnCoursePlan.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnCoursePlanBack.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                btnCourse2ExternalChange.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnExternal2CourseChange.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                btnExternalDataChange.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            }
            if (d.LegType == ShipmentRouteLegTypes.AVIZO)
            {
                btnCoursePlan.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnCoursePlanBack.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                btnCourse2ExternalChange.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnExternal2CourseChange.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                btnExternalDataChange.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

        }

        private void arvCountryEdit_Click(object sender, EventArgs e)
        {
            arvPopup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Unlike the transport menu, this does not cancel when no leg is current; the menu still
        /// opens with the redirect item left as it was. The change and delete items are never
        /// hidden here; only redirect depends on IsUp.
        /// </summary>
        private void arvPopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var legData = routeBS.Current as ShipmentRouteLegUI;
            if (legData == null) return;

            if (legData.Data.IsUp)
                btnShipmentRedirect.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            else
                btnShipmentRedirect.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// depePopup has no BeforePopup handler, so its ETD items are always shown and enabled.
        /// </summary>
        private void depeEdit_Click(object sender, EventArgs e)
        {
            depePopup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// depaPopup_BeforePopup enables its ATD items only for EXTERNAL legs before the menu
        /// appears.
        /// </summary>
        private void depaEdit_Click(object sender, EventArgs e)
        {
            depaPopup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// arvePopup has no BeforePopup handler, so its ETA items are always shown and enabled.
        /// </summary>
        private void arveEdit_Click(object sender, EventArgs e)
        {
            arvePopup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// arvaPopup_BeforePopup enables its ATA items only for EXTERNAL legs before the menu
        /// appears.
        /// </summary>
        private void arvaEdit_Click(object sender, EventArgs e)
        {
            arvaPopup.ShowPopup(Cursor.Position);
        }

        private async void btnETDChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private async void btnETDReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Sets the actual departure time of the current leg. The request marks ATD as SET and ATA
        /// as NONE, so only the departure value changes. Cancelling the date dialog returns before
        /// any service call or refresh. A ServiceException is caught without a message; other
        /// exceptions go to ShowException.
        /// </summary>
        private void btnATDChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var legData = routeBS.Current as ShipmentRouteLegUI;
                if (legData == null) return;

                ShipmentRouteLegDTO curLeg = legData.Data;

                // The dialog starts from the stored ATD, or from the current local time when ATD
                // is null; for example, a null ATD opens the picker at today's date and time.
                DateTime setDate = curLeg.ATD == null ? DateTime.Now : curLeg.ATD.Value;

                var dateFrmBuildSettings = new SelectDateFormSettings();
                dateFrmBuildSettings.InitialDate = setDate;
                dateFrmBuildSettings.Label1Text = $"Промяна на ATD на елемент от графика на пратка {legData.Data.ShipmentId}";
                dateFrmBuildSettings.Label2Text = "Моля въведете ATD";
                dateFrmBuildSettings.SetInitialDate = true;

                using (var dateFrm = new SelectDateForm(dateFrmBuildSettings))
                {
                    if (dateFrm.ShowDialog() != DialogResult.OK) return;

                    // Rfl runs only after this call returns; if it throws, the grid is not
                    // reloaded.
                    brirenexService.ShipmentAtadSaveManual(new SetShipmentEventAtadReq
                    {
                        AtaManipulationType = AtadManipulationTypes.NONE,
                        AtdManipulationType = AtadManipulationTypes.SET,
                        LegId = legData.Data.ShipmentRouteLegId,
                        Atd = dateFrm.GetDate()
                    });

                    Rfl();
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MessageDisplayService.ShowException(ex); ;
            }
        }

        /// <summary>
        /// Clears the departure time without asking for confirmation: RESET for ATD, NONE for ATA,
        /// and no date value is sent.
        /// </summary>
        private void btnATDReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var legData = routeBS.Current as ShipmentRouteLegUI;
                if (legData == null) return;

                ShipmentRouteLegDTO curLeg = legData.Data;


                brirenexService.ShipmentAtadSaveManual(new SetShipmentEventAtadReq
                {
                    AtaManipulationType = AtadManipulationTypes.NONE,
                    AtdManipulationType = AtadManipulationTypes.RESET,
                    LegId = legData.Data.ShipmentRouteLegId
                });

                Rfl();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MessageDisplayService.ShowException(ex); ;
            }
        }

        /// <summary>
        /// Asks the service which case applies to this leg, then opens the dialog for that case.
        /// "not_planed" opens ChangeArvForm01 and "current" opens ChangeArvForm02; any other OpCode
        /// opens nothing, but the grid is still refreshed. Exceptions other than ServiceException
        /// are logged through LogException instead of ShowException.
        /// </summary>
        private void btnArvPointChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var legData = routeBS.Current as ShipmentRouteLegUI;
                if (legData == null) return;

                ShipmentRouteLegDTO curLeg = legData.Data;


                var scOpSrvRes = brirenexService.NE_ShipmentLegArvChangeCaseSelect(new NE_ShipmentLegArvChangeCaseSelectReq()
                {
                    ShipmentRouteLegId = legData.Data.ShipmentRouteLegId
                });

                // The comparison is an exact, case-sensitive string match on the OpCode returned
                // by the service.
                switch (scOpSrvRes.Res.OpCode)
                {
                    case "not_planed":
                        using (var frm = new ShipmentManager.ScheduleManipulate.ChangeArvForm01(startupContext, curLeg.ShipmentRouteLegId)) frm.ShowDialog();
                        break;
                    case "current":
                        using (var frm = new ShipmentManager.ScheduleManipulate.ChangeArvForm02(startupContext, curLeg.ShipmentRouteLegId)) frm.ShowDialog();
                        break;
                }
                Rfl();
            }

            catch (ServiceException)
            {
            }

            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Uses the same case query as the arrival change. For "not_planed" the leg is deleted at
        /// once, with no dialog, using direction BACK and op code "unplan"; for "current"
        /// DeleteArvForm02 handles the deletion; any other OpCode only refreshes.
        /// </summary>
        private void btnArvPointDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var legData = routeBS.Current as ShipmentRouteLegUI;
                if (legData == null) return;

                ShipmentRouteLegDTO curLeg = legData.Data;

                
                var scOpSrvRes = brirenexService.NE_ShipmentLegArvChangeCaseSelect(new NE_ShipmentLegArvChangeCaseSelectReq() { 
                    ShipmentRouteLegId = legData.Data.ShipmentRouteLegId
                });

                switch (scOpSrvRes.Res.OpCode)
                {
                    case "not_planed":
                        brirenexService.NE_ShipmentLegDelete(new NE_ShipmentLegDeleteReq() {
                            ShipmentRouteLegId = curLeg.ShipmentRouteLegId,
                            DeleteDirection = NE_ShipmentLegDeleteDirections.BACK,
                            LegOpCode = "unplan"
                        });
                         break;
                    case "current":
                        using (var frm = new ShipmentManager.ScheduleManipulate.DeleteArvForm02(startupContext, curLeg.ShipmentRouteLegId))                         frm.ShowDialog();
                        break;
                }
                Rfl();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private async void btnETAChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private async void btnETAReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Sets the actual arrival time: SET for ATA, NONE for ATD. The picker starts from the
        /// stored ATA, or from the current time when ATA is null. Cancelling the dialog returns
        /// without a service call or refresh.
        /// </summary>
        private void btnATAChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var legData = routeBS.Current as ShipmentRouteLegUI;
                if (legData == null) return;

                ShipmentRouteLegDTO curLeg = legData.Data;

                DateTime setDate = curLeg.ATA == null ? DateTime.Now : curLeg.ATA.Value;

                var dateFrmBuildSettings = new SelectDateFormSettings();
                dateFrmBuildSettings.InitialDate = setDate;
                dateFrmBuildSettings.Label1Text = $"Промяна на ATD на елемент от графика на пратка {legData.Data.ShipmentId}";
                dateFrmBuildSettings.Label2Text = "Моля въведете ATD";
                dateFrmBuildSettings.SetInitialDate = true;

                using (var dateFrm = new SelectDateForm(dateFrmBuildSettings))
                {
                    if (dateFrm.ShowDialog() != DialogResult.OK) return;

                    brirenexService.ShipmentAtadSaveManual(new SetShipmentEventAtadReq
                    {
                        AtaManipulationType = AtadManipulationTypes.SET,
                        AtdManipulationType = AtadManipulationTypes.NONE,
                        LegId = legData.Data.ShipmentRouteLegId,
                        Ata = dateFrm.GetDate()
                    });

                    Rfl();
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MessageDisplayService.ShowException(ex); ;
            }
        }

        /// <summary>
        /// Clears the actual arrival time without asking for confirmation; no date value is sent
        /// with the RESET.
        /// </summary>
        private void btnATAReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var legData = routeBS.Current as ShipmentRouteLegUI;
                if (legData == null) return;

                ShipmentRouteLegDTO curLeg = legData.Data;


                brirenexService.ShipmentAtadSaveManual(new SetShipmentEventAtadReq
                {
                    AtaManipulationType = AtadManipulationTypes.RESET,
                    AtdManipulationType = AtadManipulationTypes.NONE,
                    LegId = legData.Data.ShipmentRouteLegId
                });

                Rfl();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MessageDisplayService.ShowException(ex); ;
            }


        }

        private async void btnCoursePlan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Opens the lines menu at the mouse position; it has no BeforePopup handler, so its three
        /// items are always offered.
        /// </summary>
        private void middle2Edit_Click(object sender, EventArgs e)
        {
            linesPopup.ShowPopup(Cursor.Position);
        }

        private async void btnCoursePlanBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Opens the external transport editor on the current leg's DTO and reloads only when the
        /// editor returns OK. This handler has no separate ServiceException catch, so every
        /// exception reaches ShowException.
        /// </summary>
        private void btnExternalDataChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var legData = routeBS.Current as ShipmentRouteLegUI;
                if (legData == null) return;

                ShipmentRouteLegDTO curLeg = legData.Data;

                using (var ef = new NE_ExtTransportEditorForm01(startupContext))
                {
                    ef.SetRouteLeg(curLeg);
                    if (ef.ShowDialog() == DialogResult.OK)
                    {
                        Rfl();
                    }
                }
                
            }
            catch (Exception ex)
            {
                startupContext.MessageDisplayService.ShowException(ex);
            }

        }

        /// <summary>
        /// Switches the leg to EXTERNAL; after the refresh, transportPopup_BeforePopup shows the
        /// external items for this leg the next time the menu opens.
        /// </summary>
        private void btnCourse2ExternalChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var legData = routeBS.Current as ShipmentRouteLegUI;
                if (legData == null) return;

                ShipmentRouteLegDTO curLeg = legData.Data;

                brirenexService.NE_ShipmentLegTypeChange(new NE_ShipmentLegTypeChangeReq() {LegType = ShipmentRouteLegTypes.EXTERNAL, ShipmentRouteLegId = curLeg.ShipmentRouteLegId });

                Rfl();
            }
            catch (ServiceException)
            { }
            catch (Exception ex)
            {
                startupContext.MessageDisplayService.ShowException(ex);
            }
        }

        /// <summary>
        /// Switches the leg back to SELFPROCESSED; after the refresh, the transport menu again
        /// offers plan or unplan, chosen by CourseId.
        /// </summary>
        private void btnExternal2CourseChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var legData = routeBS.Current as ShipmentRouteLegUI;
                if (legData == null) return;

                ShipmentRouteLegDTO curLeg = legData.Data;

                brirenexService.NE_ShipmentLegTypeChange(new NE_ShipmentLegTypeChangeReq() { LegType = ShipmentRouteLegTypes.SELFPROCESSED, ShipmentRouteLegId = curLeg.ShipmentRouteLegId });

                Rfl();
            }
            catch (ServiceException)
            { }
            catch (Exception ex)
            {
                startupContext.MessageDisplayService.ShowException(ex);
            }
        }

        /// <summary>
        /// Advises the current leg on a transport line chosen in SelectLineForm01. Cancelling, or
        /// getting no selection, returns before any service call and before the refresh. The
        /// request sends the leg id together with the selected line's Tag and PartnerId.
        /// </summary>
        private void btnAvizoMake_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The selection form is created before the current leg is checked, so a missing
                // leg still creates and disposes the form but never shows it.
                using (var avizoLinesSelectFrm = new SelectLineForm01(startupContext))
                {
                    var legData = routeBS.Current as ShipmentRouteLegUI;
                    if (legData == null) return;

                    ShipmentRouteLegDTO curLeg = legData.Data;

                    if (avizoLinesSelectFrm.ShowDialog() != DialogResult.OK) return;
                    var selectedLine = avizoLinesSelectFrm.GetSelected();
                    if (selectedLine == null) return;

                    brirenexService.NE_ShipmentLegAdvise(new NE_ShipmentLegAdviseReq()
                    {
                        ShipmentRouteLegId = curLeg.ShipmentRouteLegId,
                        TransportLineTag = selectedLine.Tag,
                        PartnerId = selectedLine.PartnerId
                    });

                    // Only a line tagged "BGBG" goes on to the schedule evaluation; every other
                    // tag ends after the advise call.
                    if(selectedLine.Tag == "BGBG")
                    {
                        var proposition_res = brirenexService.TsEvaluateByShipmentRouteLeg(new TsEvaluateByShipmentRouteLegReq()
                        {
                           ShipmentRouteLegId = legData.Data.ShipmentRouteLegId,
                           ShowExtendedSet = false
                        });
                        // A schedule is generated only when the evaluation reports success and
                        // returns exactly one opportunity; for example, two opportunities or none
                        // leave the leg advised but without a generated schedule.
                        if(proposition_res.Succsess && proposition_res.Res.PriceAndOpportunityList.Count == 1)
                        {
                            brirenexService.TsGenerateShipmentScheduleForLeg(new TsGenerateShipmentScheduleForLegReq()
                            {
                               SelectedOpportunity = proposition_res.Res.PriceAndOpportunityList[0],
                               ShipmentRouteId = legData.Data.ShipmentRouteLegId
                            });
                        }


                    }
                }
                // The refresh sits outside the using block, so it runs after both the plain advise
                // and the BGBG path.
                Rfl();
            }
            catch (ServiceException)
            { }
            catch (Exception ex)
            {
                startupContext.MessageDisplayService.ShowException(ex);
            }
        }

        /// <summary>
        /// Opens the schedule evaluation dialog for the current leg and reloads afterwards,
        /// whatever the dialog returns.
        /// </summary>
        private void btnTsByRouteLegEvaluate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var legData = routeBS.Current as ShipmentRouteLegUI;
                if (legData == null) return;

                ShipmentRouteLegDTO curLeg = legData.Data;

                using (var frm = new TsResultSelectForm02(startupContext, curLeg) )
                {
                    frm.ShowDialog();
                }
                Rfl();
            }
            catch (ServiceException)
            { }
            catch (Exception ex)
            {
                startupContext.MessageDisplayService.ShowException(ex);
            }
        }

        /// <summary>
        /// Does not cancel the menu when no leg is current; the two ATD items then keep the enabled
        /// state from the previous opening.
        /// </summary>
        private void depaPopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var legData = routeBS.Current as ShipmentRouteLegUI;
            if (legData == null) return;

            // Example: a SELFPROCESSED or AVIZO leg opens the menu with both ATD items disabled;
            // an EXTERNAL leg enables both.
            if (legData.Data.LegType == ShipmentRouteLegTypes.EXTERNAL)
            {
                btnATDChange.Enabled = true;
                btnATDReset.Enabled = true;
            }
            else
            {
                btnATDChange.Enabled = false;
                btnATDReset.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule as for departure: the ATA items are enabled only for EXTERNAL legs, and
        /// nothing changes when no leg is current.
        /// </summary>
        private void arvaPopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var legData = routeBS.Current as ShipmentRouteLegUI;
            if (legData == null) return;

            if (legData.Data.LegType == ShipmentRouteLegTypes.EXTERNAL)
            {
                btnATAChange.Enabled = true;
                btnATAReset.Enabled = true;
            }
            else
            {
                btnATAChange.Enabled = false;
                btnATAReset.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the redirection dialog on the leg DTO and refreshes inside the using block,
        /// whatever the dialog returns. Every exception, ServiceException included, is logged
        /// through LogException.
        /// </summary>
        private void btnShipmentRedirect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var legData = routeBS.Current as ShipmentRouteLegUI;
                if (legData == null) return;

                ShipmentRouteLegDTO curLeg = legData.Data;

                using (var frm = new ScheduleManipulate.RedirectionForm01(startupContext, legData.Data))
                {
                    frm.ShowDialog();
                    Rfl();
                }
                 
            }
            catch(Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Replaces the leg's partner with one chosen in PartnerSelectForm01. Cancelling, or
        /// getting no selection, returns before the service call and without a refresh. The
        /// selection form is created before the current leg is checked, as in the advise handler.
        /// </summary>
        private void btnPartnerChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                using (var prtLstSelectFrm = new PartnerSelectForm01(startupContext))
                {
                    var legData = routeBS.Current as ShipmentRouteLegUI;
                    if (legData == null) return;

                    ShipmentRouteLegDTO curLeg = legData.Data;

                    if (prtLstSelectFrm.ShowDialog() != DialogResult.OK) return;
                    var selectedPrt = prtLstSelectFrm.GetSelected();
                    if (selectedPrt == null) return;

                    brirenexService.ShipmentLegChangePartner(new ShipmentLegChangePartnerReq()
                    {
                        ShipmentRouteLegId = curLeg.ShipmentRouteLegId,
                        PartnerId = selectedPrt.PartnerId
                    });
                }
                Rfl();
            }
            catch (ServiceException)
            { }
            catch (Exception ex)
            {
                startupContext.MessageDisplayService.ShowException(ex);
            }
        }
    }
}
