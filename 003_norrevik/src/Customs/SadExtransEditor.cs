/*
 * Lets the user enter customs declaration header data (code, date, number) and per-shipment item
 * numbers for the shipments of one external transport, then save them through the service. The
 * constructor binds the caller's shipment list to the grid. Form load only starts the init timer,
 * whose first tick loads the transport record and fills the header editors. Save and cesia
 * creation both read that loaded record and the same shipments list the grid edits, so they depend
 * on init_Tick having succeeded. Editing a shipment opens another editor and then reloads the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using norrevik.Shipments.ShipmentDocumentEditors;
using norrevik.Shipments.ShipmentEditors;

namespace norrevik.Customs
{
    public partial class SadExtransEditor : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private IMainForm? mainForm;
        private RoleContainer? role;
        private BrirenexService? brirenexService;
        int extransId;
        /// <summary>
        /// Set by init_Tick. Save reads its CmId and cesia creation reads its registration plates,
        /// so both expect a successful load.
        /// </summary>
        ExternalTransportDTO? externalTransport;
        /// <summary>
        /// The list object the grid is bound to: IsSelected ticks and CmStatia edits in the grid
        /// write into its items, and save sends it as a whole. Rfl swaps it for a freshly loaded
        /// list.
        /// </summary>
        List<SadShipmentDTO> shipments;
        CdRoleConfigItem? cdRoleConfigItem;
        CommonService? commonService = null;

        public SadExtransEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The passed list is bound as is, so grid edits change the caller's SadShipmentDTO objects
        /// even if the dialog is cancelled.
        /// </summary>
        public SadExtransEditor(IMainForm? MainForm, RoleContainer? Role, List<SadShipmentDTO> Shipments, int ExtransId, CdRoleConfigItem? CdRoleConfigItem)
        {
            InitializeComponent();

            this.mainForm = MainForm;
            this.role = Role;
            this.brirenexService = new BrirenexService(mainForm, role, null);
            this.commonService = new CommonService(mainForm, role);
            this.extransId = ExtransId;
            this.shipments = Shipments;

            // Only unit types flagged IsBrirenexUnit feed the unit lookup. A shipment whose unit type
            // is outside that list shows a blank cell.
            tuTypesBS.DataSource = commonService.GetTransportUnitTypes().Where(w => w.IsBrirenexUnit).ToList();
            shipmentsBS.DataSource = this.shipments;
            this.cdRoleConfigItem = CdRoleConfigItem;
        }

        private void Rfl()
        {
            try
            {
                // Rfl reloads the vehicle's shipments from the service. It replaces the
                // list the grid is bound to, so any ticks or item numbers not yet saved are lost.
                // A ServiceException leaves the old list in place.
                shipments = brirenexService!.SadShipmentsExtransSelect(new SadShipmentsExtransSelectReq()
                {
                    ObjectId = this.extransId,
                    SelectType = SadShipmentsExtransSelectTypes.byExtransId
                }).Shipments;

                shipmentsBS.DataSource = shipments;
                // Passing false tells bound controls that the item values changed but the list's
                // columns did not.
                shipmentsBS.ResetBindings(false);
            }
            catch (ServiceException)
            {
            }
            catch (Exception e)
            {
                // Errors other than ServiceException are logged and the current list stays bound.
                mainForm!.GetLogger().LogException(e.Message, e, true);
            }
        }

        /// <summary>
        /// Greys out the save and cancel buttons, the header editors and the grid while a save call
        /// runs. The cesia and edit buttons are not affected.
        /// </summary>
        void ControlsEnable(bool Enabled)
        {
            btnShipmentsSadInfoSave.Enabled = Enabled;
            btnCancel.Enabled = Enabled;

            cmCaCodeEdit.Enabled = Enabled;
            CmDateEdit.Enabled = Enabled;
            CmNumberEdit.Enabled = Enabled;
            shipmentsGrid.Enabled = Enabled;
        }

        /// <summary>
        /// Collects every problem into one message box rather than stopping at the first, and
        /// returns false if there was any. Normalized code and number texts are written back into
        /// their editors, so the saved values are the normalized ones.
        /// </summary>
        bool ValidateData()
        {
            // Commits a cell still being edited, such as a tick just clicked, into the list before
            // it is checked.
            shipmentsBS.EndEdit();
            shipmentsView.CloseEditor();
            shipmentsView.UpdateCurrentRow();

            int err_cnt = 0;
            StringBuilder sb = new StringBuilder();

            cmCaCodeEdit.ErrorText = "";
            cmCaCodeEdit.Text = Misc.Normalize(cmCaCodeEdit.Text);
            if (cmCaCodeEdit.Text.Length == 0)
            {
                string err = $"Попълването на полето 'Код МУ' е задължително.";
                sb.AppendLine(err);
                cmCaCodeEdit.ErrorText = err;
                err_cnt++;
            }

            CmDateEdit.ErrorText = "";
            // A cleared date editor reads as DateTime.MinValue, so this catches an empty date.
            if (CmDateEdit.DateTime == DateTime.MinValue)
            {
                string err = $"Попълването на полето 'Дата' е задължително.";
                sb.AppendLine(err);
                CmDateEdit.ErrorText = err;
                err_cnt++;
            }

            CmNumberEdit.ErrorText = "";
            CmNumberEdit.Text = Misc.Normalize(CmNumberEdit.Text);
            if (CmNumberEdit.Text.Length == 0)
            {
                string err = $"Попълването на полето 'Номер' е задължително.";
                sb.AppendLine(err);
                CmNumberEdit.ErrorText = err;
                err_cnt++;
            }

            if (shipments.Where(w => w.IsSelected).Count() == 0)
            {
                string err = $"Няма избрани пратки за включване в ДВС. За завеждане на ДВС е необходимо да изберете поне една пратка.";
                sb.AppendLine(err);
                err_cnt++;
            }

            foreach (var shipment in shipments)
            {
                // Negative item numbers are reset to 0 on every shipment, selected or not. For
                // example a selected shipment with CmStatia -3 becomes 0 and is then reported
                // below. Unselected shipments with 0 pass.
                if (shipment.CmStatia < 0)
                {
                    shipment.CmStatia = 0;
                }

                if (shipment.IsSelected && shipment.CmStatia == 0)
                {
                    string err = $"За пратка {shipment.ShipmentId} не е въведен номер на статия.";
                    sb.AppendLine(err);
                    err_cnt++;
                }
            }

            if (err_cnt > 0)
            {
                XtraMessageBox.Show(sb.ToString(), "Проверка на данните", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Requires only at least one selected shipment. The header code, date and number are not
        /// checked for a cesia.
        /// </summary>
        bool ValidateDataForCesia()
        {
            shipmentsBS.EndEdit();
            shipmentsView.CloseEditor();
            shipmentsView.UpdateCurrentRow();

            int err_cnt = 0;
            StringBuilder sb = new StringBuilder();

            if (shipments.Where(w => w.IsSelected).Count() == 0)
            {
                string err = $"Няма избрани пратки за включване в ДВС. За издаване на цесия е необходимо да изберете поне една пратка.";
                sb.AppendLine(err);
                err_cnt++;
            }

            if (err_cnt > 0)
            {
                XtraMessageBox.Show(sb.ToString(), "Проверка на данните", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private void SadExtransEditor_Load(object sender, EventArgs e)
        {
            // The transport is loaded on the timer's first tick rather than here. No interval is
            // set in the designer, so the WinForms default of 100 ms applies.
            init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // Stops the timer at once so the load runs only one time.
            init.Enabled = false;

            try
            {
                externalTransport = brirenexService!.ExternalTransportLoad(new ExternalTransportLoadReq() { ExternalTransportId = this.extransId }).ExternalTransportDTO;

                infoEdit.Text = $"Реф.номер: {externalTransport!.ExternalTransportId}, превозвач: {externalTransport?.CarrierName}, спедитор: {externalTransport?.ForwarderName}";

                // Only an empty, non-null CmNumber counts as no data yet: the date defaults to
                // today and the code and number stay blank. A null or filled CmNumber copies all
                // three stored values, and a null CmDate still falls back to today.
                if (externalTransport!.CmNumber != null && externalTransport!.CmNumber.Length == 0)
                {
                    CmDateEdit.DateTime = DateTime.Today;
                }
                else
                {
                    cmCaCodeEdit.EditValue = externalTransport!.CmCaCode;
                    CmDateEdit.DateTime = externalTransport!.CmDate == null ? DateTime.Today : externalTransport!.CmDate!.Value;
                    CmNumberEdit.EditValue = externalTransport!.CmNumber;
                }

                ActiveControl = cmCaCodeEdit;
            }
            catch (ServiceException)
            {
                // Closes the modal dialog, because the other actions need the transport record.
                DialogResult = DialogResult.Abort;
            }
            catch (Exception ex)
            {
                mainForm!.GetLogger().LogException(ex.Message, ex, true);
                DialogResult = DialogResult.Abort;
            }
        }

        private void btnShipmentsSadInfoSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!ValidateData())
                {
                    return;
                }

                ControlsEnable(false);

                // All shipments are sent, unselected ones included, with their IsSelected flags
                // and item numbers as edited.
                brirenexService!.ShipmentsSadInfoSave(new ShipmentsSadInfoSaveReq()
                {
                    OperationType = ShipmentsSadInfoSaveTypes.StatiaSave,
                    CourseOrExternalTransportId = this.extransId,
                    CmCaCode = cmCaCodeEdit.Text,
                    CmDate = CmDateEdit.DateTime,
                    CmNumber = CmNumberEdit.Text,
                    Shipments = this.shipments,
                    CmId = externalTransport!.CmId,
                });

                // Setting DialogResult on a modal form closes it. On failure the controls are
                // re-enabled so the user can correct and retry.
                DialogResult = DialogResult.OK;
            }
            catch (ServiceException)
            {
                ControlsEnable(true);
            }
            catch (Exception ex)
            {
                mainForm!.GetLogger().LogException(ex.Message, ex, true);
                ControlsEnable(true);
            }
        }

        private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void contextMenuEdit_ButtonClick(object? sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The row's menu button and a right-click on a row or group row open the same popup at
            // the mouse position.
            shipmentsPopup.ShowPopup(Cursor.Position);
        }

        private void shipmentsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.GroupRow)
            {
                shipmentsPopup.ShowPopup(Cursor.Position);
            }
        }

        private void btnShipmentEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Does nothing when no row is current, for example on an empty grid.
                if (shipmentsBS.Current is not SadShipmentDTO)
                {
                    return;
                }

                SadShipmentDTO shipment = (SadShipmentDTO)shipmentsBS.Current;

                using (ShipmentEditor2Form frm = new ShipmentEditor2Form(mainForm, role, cdRoleConfigItem))
                {
                    frm.LoadShipment(shipment!.ShipmentId);
                    frm.ShowDialog();

                    // Reloads whatever the editor's result was, so the grid shows any changes
                    // saved there.
                    Rfl();
                }
            }
            catch (Exception ex)
            {
                mainForm!.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnCesiaCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!ValidateDataForCesia())
                {
                    return;
                }

                using (CesiaBaseDataEditor dlg = new CesiaBaseDataEditor(mainForm, role))
                {
                    // Pre-fills the cesia dialog with both registration plates joined by " / " and
                    // today as the unload date.
                    dlg.SetCommonData(new ShipmentCustomsCesiaCreateReq()
                    {
                        TruckNum = Misc.StringsJoin(" / ", externalTransport!.RegPlate1, externalTransport.RegPlate2),
                        DateUnload = DateTime.Today,
                    });

                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    ShipmentCustomsCesiaCreateReq commonReq = dlg.GetCommonData();

                    // Sends one request per selected shipment, reusing the same request object and
                    // changing only ShipmentId, with DeletePrev set on each. The loop stops at the
                    // first failure. For example, with three shipments selected and the second
                    // call failing, only the first gets a cesia.
                    foreach (var shipment in shipments.Where(w => w.IsSelected).ToList())
                    {
                        commonReq.ShipmentId = shipment.ShipmentId;
                        commonReq.DeletePrev = true;

                        this.brirenexService!.ShipmentCustomsCesiaCreate(commonReq);
                    }
                }
            }
            catch(ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm!.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
