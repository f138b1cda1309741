/*
 * Edits the transport unit groups (SpTug rows in tugs.Items) of a shipment template in a
 * DevExpress grid whose columns, editors and event hooks are set up in the designer part. After
 * the four-argument constructor, AfterParentLoad must run: it loads the unit types and then binds
 * the grid to tugs.Items. Cell edits go through transportUnitGroupsView_CellValueChanged, which
 * keeps unit and total weight in step and derives volumes from sizes in centimetres. Picking a
 * unit type copies its sizes into the row. Committed rows and deletions report "Transport unit
 * group changed" to the message receiver, and PostData commits a pending edit.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace norrevik.Shipments.ShipmentTemplates
{
    public partial class ShipmentTemplateTugsEditorControl : DevExpress.XtraEditors.XtraUserControl
    {
        IMainForm mainForm;
        RoleContainer role;
        IMessageReceiver messageReceiver;
            

        List<TransportUnitTypeContainer> transportUnitTypes;
        /// <summary>
        /// Guard against re-entry. Nested calls return at once while it is set, so writing
        /// TotalWeight from Weight does not run the TotalWeight branch that would write Weight
        /// back.
        /// </summary>
        bool transportUnitGroupsView_CellValueChanged_InProgress;

        SpTugs tugs;
        /// <summary>
        /// Only InitializeComponent runs here; mainForm, role, tugs and messageReceiver stay null.
        /// </summary>
        public ShipmentTemplateTugsEditorControl()
        {
            InitializeComponent();
        }
        public ShipmentTemplateTugsEditorControl(IMainForm MainForm, RoleContainer Role, SpTugs Tugs, IMessageReceiver MessageReceiver)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            tugs = Tugs;   
            messageReceiver = MessageReceiver;
        }

        #region ====================  INTERFACE ====================
        /// <summary>
        /// A ServiceException is swallowed here and any other exception is logged. Either way, if
        /// loading the types throws, the grid is never bound to tugs.Items.
        /// </summary>
        public  void AfterParentLoad()
        {
            try
            {
                CommonService commonService = new CommonService(this.mainForm, this.role);

                this.transportUnitTypes = commonService.GetTransportUnitTypes();
                // The full list is kept for the lookups in unitTypeEdit_EditValueChanging, while
                // the dropdown shows only the IsBrirenexUnit types.
                this.transportUnitTypesBindingSource.DataSource = transportUnitTypes.Where(w => w.IsBrirenexUnit).ToList();

                // Bound after the type list so the lookup column can show names for the rows'
                // UnitType values.
                transportUnitGroupsBindingSource.DataSource = tugs.Items;
            
            }
            catch (ServiceException)
            {
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }
        public void PostData()
        {
            // The open cell editor is posted so that it commits its text before the row is
            // closed and written back to the list.
            transportUnitGroupsView.PostEditor();
            // Ending the row edit raises RowUpdated, which sends the change message.
            transportUnitGroupsView.CloseEditor();
            transportUnitGroupsView.UpdateCurrentRow();
        }
        /// <summary>
        /// Does nothing without a current row or unless the user answers Yes. RemoveCurrent takes
        /// the row out of the bound list.
        /// </summary>
        void DeleteTransportUnitGroup()
        {
            SpTug current = transportUnitGroupsBindingSource.Current as SpTug;
            if (current ==null)
            {
                return;
            }

                if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Избрахте изтриване на група транспортни единици. Моля потвърдете."),
                                                            "Изтриване на група транспортни единици",
                                                            MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Question
                                                            ) != DialogResult.Yes)
                {
                    return;
                }

                transportUnitGroupsBindingSource.RemoveCurrent();
        }
        /// <summary>
        /// Enables or disables the whole grid, including its new-item row and the row buttons.
        /// </summary>
        public void UpdateControls_ShipmentConfirmed(bool Enabled)
        {
            transportUnitGroupsGrid.Enabled = Enabled;
        }
        #endregion  INTERFACE
        #region ==================== Utils ====================
        /// <summary>
        /// Tries the current culture, then with commas turned into dots, then with dots turned into
        /// commas. Example: where the decimal separator is a comma and a dot is not a group
        /// separator, "1.5" fails twice, becomes "1,5" and gives 1.5. If every attempt fails, the
        /// result is 0.
        /// </summary>
        decimal GetDecimalValue(string valueAsString)
        {
            decimal result;
            if (!Decimal.TryParse(valueAsString, NumberStyles.Number, CultureInfo.CurrentCulture, out result))
            {
                valueAsString = valueAsString.Replace(",",".");
            }
            if (!Decimal.TryParse(valueAsString, NumberStyles.Number, CultureInfo.CurrentCulture, out result))
            {
                valueAsString = valueAsString.Replace(".", ",");
            }
            Decimal.TryParse(valueAsString, NumberStyles.Number, CultureInfo.CurrentCulture, out result);
            return result;
        }

        #endregion Utils

        private void transportUnitGroupsView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            if (messageReceiver != null)
            {
                messageReceiver.ProcessMessage("Transport unit group changed", null, this);
            }
        }
        /// <summary>
        /// Tag "2" belongs to the Cancel16 button in the designer; the Edit16 button (tag 1) has no
        /// action here.
        /// </summary>
        private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "2")
            {
                this.DeleteTransportUnitGroup();
                if (messageReceiver != null)
                {
                    messageReceiver.ProcessMessage("Transport unit group changed", null, this);
                }
            }
        }

        /// <summary>
        /// Setting the three sizes does not recompute the volume by itself. The explicit call
        /// afterwards derives Volume and TotalVolume from all three new sizes.
        /// </summary>
        private void unitTypeEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // The lookup is made against the full list of types, not only the IsBrirenexUnit subset
            // that the editor shows. If no type matches, the sizes stay as they are.
            TransportUnitTypeContainer transportUnitType = transportUnitTypes.Where(w => e.NewValue != null && w.TransportUnitTypeId == e.NewValue.ToString()).FirstOrDefault();
            if (transportUnitType != null)
            {
                transportUnitGroupsView.SetFocusedRowCellValue(this.colLength, transportUnitType.Length);
                transportUnitGroupsView.SetFocusedRowCellValue(this.colWidth, transportUnitType.Width);
                transportUnitGroupsView.SetFocusedRowCellValue(this.colHeight, transportUnitType.Height);


                transportUnitGroupsView_CellValueChanged(this, new CellValueChangedEventArgs(0, this.colLength, 0));
            }
        }
        /// <summary>
        /// Works only on the focused row. Each block casts cell values directly, so a null or
        /// differently typed value throws and its empty catch skips that block.
        /// </summary>
        private void transportUnitGroupsView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (transportUnitGroupsView_CellValueChanged_InProgress)
            {
                return;
            }
            transportUnitGroupsView_CellValueChanged_InProgress = true;
            #region TotalWeight
            try
            {
                if (e.Column == this.colWeight)
                {
                    // Example: Weight 12.5 and UnitCount 4 give TotalWeight 50.
                    decimal weight = (decimal)transportUnitGroupsView.GetFocusedRowCellValue(this.colWeight);
                    decimal unitCount = (int)transportUnitGroupsView.GetFocusedRowCellValue(this.colUnitCount);

                    transportUnitGroupsView.SetFocusedRowCellValue(this.colTotalWeight, (weight * unitCount));
                }
            }
            catch { }
            #endregion TotalWeight

            #region TotalWeight
            try
            {
                if (e.Column == this.colTotalWeight)
                {
                    // The reverse of the block above: TotalWeight 50 with UnitCount 4 gives Weight
                    // 12.5. When UnitCount is 0, Weight is left unchanged.
                    decimal totalWeight = (decimal)transportUnitGroupsView.GetFocusedRowCellValue(this.colTotalWeight);
                    decimal unitCount = (int)transportUnitGroupsView.GetFocusedRowCellValue(this.colUnitCount);
                    if (unitCount != 0)
                    transportUnitGroupsView.SetFocusedRowCellValue(this.colWeight, (totalWeight / unitCount));
                }
            }
            catch { }
            #endregion TotalWeight

            #region Length, width, height
            try
            {
                if (e.Column == this.colLength ||
                    e.Column == this.colWidth ||
                    e.Column == this.colHeight)
                {
                    decimal length = (decimal)transportUnitGroupsView.GetFocusedRowCellValue(this.colLength);
                    decimal width = (decimal)transportUnitGroupsView.GetFocusedRowCellValue(this.colWidth);
                    decimal height = (decimal)transportUnitGroupsView.GetFocusedRowCellValue(this.colHeight);
                    decimal unitCount = (int)transportUnitGroupsView.GetFocusedRowCellValue(this.colUnitCount);

                    // Centimetres to cubic metres. Example: 120 × 80 × 150 cm gives 1.2 × 0.8 ×
                    // 1.5 = 1.44; with 3 units TotalVolume is 4.32.
                    decimal volume = (length / 100) * (width / 100) * (height / 100);
                    decimal totalVolume = volume * unitCount;
                    transportUnitGroupsView.SetFocusedRowCellValue(this.colVolume, volume);
                    transportUnitGroupsView.SetFocusedRowCellValue(this.colTotalVolume, totalVolume);
                }
            }
            catch { }
            #endregion Length, width, height

            #region Total volume
            try
            {
                if (e.Column == this.colUnitCount)
                {
                    // The flag is cleared so that both nested calls run instead of returning. Each
                    // call sets the flag again and clears it when it ends.
                    transportUnitGroupsView_CellValueChanged_InProgress = false;
                    this.transportUnitGroupsView_CellValueChanged(this, new CellValueChangedEventArgs(0, this.colWeight, 0));
                    this.transportUnitGroupsView_CellValueChanged(this, new CellValueChangedEventArgs(0, this.colLength, 0));
                }
            }
            catch { }
            #endregion Total volume
            #region Total volume
            try
            {
                if (e.Column == this.colTotalVolume)
                {
                    // A directly entered total volume no longer matches any sizes, so they are
                    // zeroed. The flag is still set, so these writes do not rerun the sizes block,
                    // and TotalVolume keeps the entered value.
                    transportUnitGroupsView.SetFocusedRowCellValue(this.colLength, 0);
                    transportUnitGroupsView.SetFocusedRowCellValue(this.colWidth, 0);
                    transportUnitGroupsView.SetFocusedRowCellValue(this.colHeight, 0);

                }
            }
            catch { }
            #endregion Total volume
            transportUnitGroupsView_CellValueChanged_InProgress = false;
        
        }

        private void transportUnitGroupsBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // New rows start with one unit, so the totals equal the unit values and the UnitCount
            // cast in the change handler has a value to read.
            e.NewObject = new SpTug { UnitCount = 1 };
        }
    }
}
