/*
 * Records customs declaration data (customs code, date, number) for the shipments of one road
 * course, and lets the user mark which shipments it covers before saving it through the brirenex
 * service. It can also create cesia documents for the selected shipments. The constructor binds
 * the given shipment list to the grid. The Load event starts a timer whose tick loads the course,
 * fills the header fields and stores roadCourse, which the save and cesia handlers later read.
 * Editing a shipment from the popup menu opens a shipment editor and then reloads the list from
 * the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using welnerio;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraGrid.Views.Grid;

namespace norrevik.Customs
{
    public partial class SadCourseEditor : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Builds only the designer controls; services, shipment list and course id stay unset.
        /// </summary>
        public SadCourseEditor()
        {
            InitializeComponent();
        }

        welnerio.IMainForm mainForm;
        RoleContainer role;
        welnerio.Services.BrirenexService brirenexService;

        int courseId;
        RoadCourseContainer roadCourse;

        List<SadShipmentDTO> shipments;
        CdRoleConfigItem cdRoleConfigItem;

        welnerio.Services.CommonService commonService;

        /// <summary>
        /// The caller's list is bound to the grid as is, so grid edits such as IsSelected or
        /// CmStatia change the caller's SadShipmentDTO objects.
        /// </summary>
        public SadCourseEditor(IMainForm MainForm, RoleContainer Role, List<SadShipmentDTO> Shipments, int CourseId, CdRoleConfigItem CdRoleConfigItem)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            brirenexService = new welnerio.Services.BrirenexService(mainForm, role, null);
            commonService = new welnerio.Services.CommonService(mainForm, role);

            courseId = CourseId;

            shipments = Shipments;
            // The UnitType column's lookup offers only transport unit types whose IsBrirenexUnit
            // is true.
            tuTypesBS.DataSource = commonService.GetTransportUnitTypes().Where(w => w.IsBrirenexUnit == true).ToList();
            shipmentsBS.DataSource = shipments;

            cdRoleConfigItem = CdRoleConfigItem;
        }

        /// <summary>
        /// Reloads this course's shipments with the RoadCourse select type and replaces the list
        /// object. IsSelected and other unsaved grid edits are not carried over to the new objects.
        /// A ServiceException leaves the old list bound; other exceptions are logged.
        /// </summary>
        void Rfl()
        {
            try
            {
                var containers = brirenexService.SadShipmentsExtransSelect(
                    new SadShipmentsExtransSelectReq()
                    {
                        ObjectId = courseId,
                        SelectType = SadShipmentsExtransSelectTypes.RoadCourse
                    }
                );
                shipments = containers.Shipments;

                shipmentsBS.DataSource = shipments;
                // ResetBindings(false) makes the grid re-read the list because the data source
                // object itself changed.
                shipmentsBS.ResetBindings(false);
            }
            catch (welnerio.Services.ServiceException)
            { }
            catch (Exception e1)
            {
                mainForm.GetLogger().LogException(e1.Message, e1, true);
            }
        }

        /// <summary>
        /// Locks the form while the save request runs; the save handler calls this with true only
        /// on failure, since success closes the form.
        /// </summary>
        void ControlsEnable(Boolean Enabled)
        {
            btnShipmentsSadInfoSave.Enabled = Enabled;
            btnCancel.Enabled = Enabled;

            cmCaCodeEdit.Enabled = Enabled;
            CmDateEdit.Enabled = Enabled;
            CmNumberEdit.Enabled = Enabled;
            shipmentsGrid.Enabled = Enabled;
        }

        /// <summary>
        /// Checks every rule without stopping at the first error, shows all messages in one box,
        /// and returns false if any check failed.
        /// </summary>
        Boolean ValidateData()
        {
            // Commits the cell being edited so the shipment objects hold the current checkbox and
            // statia values before they are checked.
            shipmentsBS.EndEdit();
            shipmentsView.CloseEditor();
            shipmentsView.UpdateCurrentRow();

            int countErr = 0;
            StringBuilder sbErr = new StringBuilder();

            cmCaCodeEdit.ErrorText = "";
            // The normalized text is written back to the field, so the save later sends the
            // normalized value.
            cmCaCodeEdit.Text = welnerio.Utils.Misc.Normalize(cmCaCodeEdit.Text);
            if (cmCaCodeEdit.Text.Length == 0)
            {
                String errStr = String.Format("Попълването на полето 'Код МУ' е задължително.");
                sbErr.AppendLine(errStr);
                cmCaCodeEdit.ErrorText = errStr;
                countErr += 1;
            }

            CmDateEdit.ErrorText = "";
            // An empty DateEdit reports DateTime.MinValue, which is treated as a missing date.
            if (CmDateEdit.DateTime == DateTime.MinValue)
            {
                String errStr = String.Format("Попълването на полето 'Дата' е задължително.");
                sbErr.AppendLine(errStr);
                CmDateEdit.ErrorText = errStr;
                countErr += 1;
            }

            CmNumberEdit.ErrorText = "";
            CmNumberEdit.Text = welnerio.Utils.Misc.Normalize(CmNumberEdit.Text);
            if (CmNumberEdit.Text.Length == 0)
            {
                String errStr = String.Format("Попълването на полето 'Номер' е задължително.");
                sbErr.AppendLine(errStr);
                CmNumberEdit.ErrorText = errStr;
                countErr += 1;
            }

            if (shipments.Where(w => w.IsSelected == true).Count() == 0)
            {
                String errStr = String.Format("Няма избрани пратки за включване в ДВС. За завеждане на ДВС е необходимо да изберете поне една пратка.");
                sbErr.AppendLine(errStr);
                countErr += 1;
            }

            foreach (SadShipmentDTO shipment in shipments)
            {
                // A negative statia is reset to 0 in the shipment itself. For example, a selected
                // shipment with CmStatia -3 becomes 0 and then fails the missing statia check.
                if (shipment.CmStatia < 0)
                {
                    shipment.CmStatia = 0;
                }

                if (shipment.IsSelected == true && shipment.CmStatia == 0)
                {
                    String errStr = String.Format("За пратка {0} не е въведен номер на статия.", shipment.ShipmentId);
                    sbErr.AppendLine(errStr);
                    countErr += 1;
                }
            }

            if (countErr > 0)
            {
                XtraMessageBox.Show(sbErr.ToString(), "Проверка на данните", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only requires at least one selected shipment; the header fields are not needed for a
        /// cesia.
        /// </summary>
        Boolean ValidateDataForCesia()
        {
            shipmentsBS.EndEdit();
            shipmentsView.CloseEditor();
            shipmentsView.UpdateCurrentRow();

            int countErr = 0;
            StringBuilder sbErr = new StringBuilder();

            if (shipments.Where(w => w.IsSelected == true).Count() == 0)
            {
                String errStr = String.Format("Няма избрани пратки за включване в ДВС. За издаване на цесия е необходимо да изберете поне една пратка.");
                sbErr.AppendLine(errStr);
                countErr += 1;
            }

            if (countErr > 0)
            {
                XtraMessageBox.Show(sbErr.ToString(), "Проверка на данните", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The loading work is moved to the timer's tick so it runs after the form has loaded.
        /// </summary>
        private void SadExtransEditor_Load(object sender, EventArgs e)
        {
            init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so the loading runs on one tick only.
            init.Enabled = false;

            try
            {
                roadCourse = brirenexService.LoadRoadCourse(courseId);

                infoLabel.Text = String.Format("{0}, превозвач: {1}", roadCourse.Caption, roadCourse.CarrierName);

                // An empty-string CmNumber fills only the date, with today. A null or non-empty
                // number copies all three values from the course, using today when CmDate is null.
                if (roadCourse.CmNumber != null && roadCourse.CmNumber.Length == 0)
                {
                    CmDateEdit.DateTime = DateTime.Today;
                }
                else
                {
                    cmCaCodeEdit.EditValue = roadCourse.CmCaCode;
                    CmDateEdit.DateTime = roadCourse.CmDate == null ? DateTime.Today : roadCourse.CmDate.Value;
                    CmNumberEdit.EditValue = roadCourse.CmNumber;
                }

                ActiveControl = cmCaCodeEdit;
            }
            catch (welnerio.Services.ServiceException)
            {
                // Abort closes the dialog, since the save and cesia handlers depend on roadCourse
                // loaded here.
                DialogResult = DialogResult.Abort;
            }
            catch (Exception e1)
            {
                mainForm.GetLogger().LogException(e1.Message, e1, true);
                DialogResult = DialogResult.Abort;
            }
        }

        private void btnShipmentsSadInfoSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (ValidateData() == false)
                {
                    return;
                }

                ControlsEnable(false);

                // Sends the whole shipment list, unselected rows included, each with its
                // IsSelected flag. CmId comes from the course loaded in init_Tick.
                var ssir = new ShipmentsSadInfoSaveReq()
                {
                    OperationType = ShipmentsSadInfoSaveTypes.Extrans,
                    CourseOrExternalTransportId = courseId,
                    CmCaCode = cmCaCodeEdit.Text,
                    CmDate = CmDateEdit.DateTime,
                    CmNumber = CmNumberEdit.Text,
                    Shipments = shipments,
                    CmId = roadCourse.CmId
                };

                brirenexService.ShipmentsSadInfoSave(ssir);

                // Setting DialogResult closes the modal form; the controls stay disabled.
                DialogResult = DialogResult.OK;
            }
            catch (welnerio.Services.ServiceException)
            {
                ControlsEnable(true);
            }
            catch (Exception e1)
            {
                mainForm.GetLogger().LogException(e1.Message, e1, true);
                ControlsEnable(true);
            }
        }

        private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void contextMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Shows the popup at the mouse position; its edit action works on shipmentsBS.Current,
            // the focused row.
            shipmentsPopup.ShowPopup(Cursor.Position);
        }

        private void shipmentsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Right-clicks on a column header or a row show the same shipments popup as the row's
            // menu button.
            if (e.MenuType == GridMenuType.Column ||
                e.MenuType == GridMenuType.Row)
            {
                shipmentsPopup.ShowPopup(Cursor.Position);
            }
        }

        /// <summary>
        /// Edits the focused shipment in a modal editor and reloads the list after the editor
        /// closes, whatever its result.
        /// </summary>
        private void btnShipmentEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SadShipmentDTO shipment = shipmentsBS.Current as SadShipmentDTO;

                if (shipment == null)
                {
                    return;
                }

                using (var editor = new Shipments.ShipmentEditors.ShipmentEditor2Form(mainForm, role, cdRoleConfigItem))
                {
                    editor.LoadShipment(shipment.ShipmentId);
                    editor.ShowDialog();

                    // Replaces the list, so shipment selections made before editing are cleared.
                    Rfl();
                }
            }
            catch (Exception e1)
            {
                mainForm.GetLogger().LogException(e1.Message, e1, true);
            }
        }

        private void btnCesiaCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (ValidateDataForCesia() == false)
                {
                    return;
                }

                // Pre-fills the common cesia data with the course's truck plates and today's
                // unload date; if the dialog is not confirmed with OK, no request is sent.
                using (var editor = new Shipments.ShipmentDocumentEditors.CesiaBaseDataEditor(mainForm, role))
                {
                    editor.SetCommonData(new ShipmentCustomsCesiaCreateReq()
                    {
                        TruckNum = roadCourse.RegPlateSummaryEx,
                        DateUnload = DateTime.Today
                    });

                    if (editor.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    var req = editor.GetCommonData();

                    // Reuses one request object, setting ShipmentId and DeletePrev for each
                    // selected shipment and making one service call per shipment. An exception
                    // stops the loop, and cesias already created for earlier shipments stay in
                    // place.
                    foreach (var shipment in shipments.Where(w => w.IsSelected == true).ToList())
                    {
                        req.ShipmentId = shipment.ShipmentId;
                        req.DeletePrev = true;

                        brirenexService.ShipmentCustomsCesiaCreate(req);
                    }
                }
            }
            catch (welnerio.Services.ServiceException)
            { }
            catch (Exception e1)
            {
                mainForm.GetLogger().LogException(e1.Message, e1, true);
            }
        }
    }
}
