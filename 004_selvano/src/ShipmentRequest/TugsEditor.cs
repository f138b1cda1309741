/*
 * Lets the user edit a list of transport unit group rows in a grid, then hands the edited list
 * back through GetTugs once the form closes. The constructor loads every unit type through
 * CommonService and binds only those with IsBrirenexUnit true to the type lookup. It binds the
 * grid to a list of items copied with Misc.CopyObject, not to the caller's list. Picking a unit
 * type writes its dimensions into the focused row and remembers the type for later new rows. One
 * cell-change handler keeps unit weight, total weight, dimensions, unit volume and total volume in
 * step, using a flag to stop it from re-entering itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Layout;
using DevExpress.XtraLayout.Helpers;

namespace selvano.ShipmentRequest
{
    public partial class TugsEditor : DevExpress.XtraEditors.XtraForm
    {
        #region private fields
        private IMainForm mainForm;
        private RoleContainer role;
        private CommonService commonService;

        /// <summary>
        /// Re-entry guard for the cell-change handler. That handler writes cells with
        /// SetFocusedRowCellValue, which raises CellValueChanged again. While this flag is true,
        /// those nested calls return at once, so setting TotalWeight from Weight does not in turn
        /// recompute Weight from TotalWeight.
        /// </summary>
        private bool transportUnitGroupsView_CellValueChanged_InProgress = false;

        private List<TransportUnitTypeContainer> transportUnitTypes;

        private SrpTugs tugs;

        /// <summary>
        /// The unit type last chosen in the lookup. It stays null until a type is chosen, and also
        /// when the chosen id is not found in transportUnitTypes. AddingNew reads it.
        /// </summary>
        private TransportUnitTypeContainer currentUnit;
        #endregion
        public TugsEditor()
        {
            InitializeComponent();
        }

        public TugsEditor(IMainForm MainForm, RoleContainer Role, SrpTugs Tugs)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            commonService = new CommonService(mainForm, role);
            transportUnitTypes = commonService.GetTransportUnitTypes();
            tuTypesBS.DataSource = transportUnitTypes.Where(w => w.IsBrirenexUnit == true).ToList();


            // A null Items is replaced on the caller's own object, so the copy loop below always
            // has a list to walk.
            if (Tugs.Items == null)
                Tugs.Items = new List<SrpTug>();
            // The dialog edits these copies. This same list is also tugsBS's data source, so grid
            // edits, additions and removals all land in it.
            this.tugs = new SrpTugs() {  Items = new List<SrpTug>() };
            foreach (var item in Tugs.Items)
            {
                this.tugs.Items.Add(Misc.CopyObject<SrpTug>(item));
            }
            tugsBS.DataSource = this.tugs.Items;
        }

        /// <summary>
        /// Returns the working list whether the dialog was confirmed or cancelled. The caller has
        /// to check DialogResult to tell the two apart.
        /// </summary>
        public List<SrpTug> GetTugs()
        {
            return this.tugs.Items;
        }

        #region Tick
        /// <summary>
        /// The timer runs only until its first tick, which just switches it off again.
        /// </summary>
        private void TugsEditor_Load(object sender, EventArgs e)
        {
            init.Enabled = true;
        }
        private void init_Tick(object sender, EventArgs e)
        {
            init.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Every new row starts with UnitCount 1. If a type was chosen earlier, the row also copies
        /// that type's Length, Width and Height. UnitType itself is not set here, and volumes are
        /// not computed until a dimension or the count changes.
        /// </summary>
        private void transportUnitGroupsBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (this.currentUnit != null)
            {
                e.NewObject = new SrpTug()
                {
                    UnitCount = 1,
                    Length = this.currentUnit.Length,
                    Width = this.currentUnit.Width,
                    Height = this.currentUnit.Height
                };
                return;
            }

            e.NewObject = new SrpTug()
            {
                UnitCount = 1
            };
        }

        private void unitTypeEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Looks up in the full type list, not only the BRIRENEX subset bound to the lookup. The
            // result is remembered so that rows added later inherit these dimensions.
            this.currentUnit = this.transportUnitTypes.Where(w => e.NewValue != null && w.TransportUnitTypeId == e.NewValue.ToString()).FirstOrDefault();

            // The direct call passes colLength so that Volume and TotalVolume are recomputed from
            // the new dimensions. The handler reads only e.Column, so the row and value arguments
            // of 0 do not matter.
            if (this.currentUnit != null)
            {
                transportUnitGroupsView.SetFocusedRowCellValue(colLength, this.currentUnit.Length);
                transportUnitGroupsView.SetFocusedRowCellValue(colWidth, this.currentUnit.Width);
                transportUnitGroupsView.SetFocusedRowCellValue(colHeight, this.currentUnit.Height);
                transportUnitGroupsView_CellValueChanged(this, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(0, colLength, 0));
            }
        }

        private void adrEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void additionalDataEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Does nothing unless the binding source's current item is an SrpTug.
            if (!(this.tugsBS.Current is SrpTug)) return;

            this.tugsBS.RemoveCurrent();
        }

        /// <summary>
        /// Each try block reacts to one source column. A failed cast, for example on an empty cell,
        /// is swallowed, so the blocks after it still run.
        /// </summary>
        private void transportUnitGroupsView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (transportUnitGroupsView_CellValueChanged_InProgress) return;
            transportUnitGroupsView_CellValueChanged_InProgress = true;

            #region Weight
            try
            {
                if (e.Column == colWeight)
                {
                    // Example: Weight 12.5 with UnitCount 4 gives TotalWeight 50.
                    decimal weight = (decimal)transportUnitGroupsView.GetFocusedRowCellValue(colWeight);
                    decimal unitCount = (int)transportUnitGroupsView.GetFocusedRowCellValue(colUnitCount);

                    transportUnitGroupsView.SetFocusedRowCellValue(colTotalWeight, unitCount * weight);
                }
            }
            catch { }

            try
            {
                if (e.Column == colTotalWeight)
                {
                    // This is the reverse of the block above. TotalWeight 50 with UnitCount 4
                    // gives Weight 12.5. The division is skipped when the count is 0.
                    decimal totalWeight = (decimal)transportUnitGroupsView.GetFocusedRowCellValue(colTotalWeight);
                    decimal unitCount = (int)transportUnitGroupsView.GetFocusedRowCellValue(colUnitCount);
                    if (unitCount != 0)
                    {
                        transportUnitGroupsView.SetFocusedRowCellValue(colWeight, totalWeight / unitCount);
                    }
                }
            }
            catch { }
            #endregion
            #region Volume
            try
            {
                if (e.Column == colLength || e.Column == colWidth || e.Column == colHeight)
                {
                    // Dimensions are entered in centimetres and divided by 100 to get metres.
                    // Example: 120×80×150 becomes 1.2×0.8×1.5, a Volume of 1.44; with UnitCount 3
                    // the TotalVolume is 4.32.
                    decimal length = (decimal)transportUnitGroupsView.GetFocusedRowCellValue(colLength);
                    decimal width = (decimal)transportUnitGroupsView.GetFocusedRowCellValue(colWidth);
                    decimal height = (decimal)transportUnitGroupsView.GetFocusedRowCellValue(colHeight);
                    decimal unitCount = (int)transportUnitGroupsView.GetFocusedRowCellValue(colUnitCount);

                    decimal volume = (length / 100) * (width / 100) * (height / 100);
                    decimal totalVolume = volume * unitCount;

                    transportUnitGroupsView.SetFocusedRowCellValue(colVolume, volume);
                    transportUnitGroupsView.SetFocusedRowCellValue(colTotalVolume, totalVolume);
                }
            }
            catch { }
            #endregion

            try
            {
                if (e.Column == colUnitCount)
                {
                    // The guard is cleared so the two nested calls can actually run. With the new
                    // count, they recompute TotalWeight from Weight and both volumes from the
                    // dimensions. Each nested call sets the flag again and clears it before
                    // returning.
                    transportUnitGroupsView_CellValueChanged_InProgress = false;
                    transportUnitGroupsView_CellValueChanged(this, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(0, colWeight, 0));
                    transportUnitGroupsView_CellValueChanged(this, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(0, colLength, 0));
                }
            }
            catch { }
            #region Dimensions
            try
            {
                // Typing TotalVolume directly zeroes the dimensions. Because the guard is still
                // set, those writes do not recompute the volumes.
                if (e.Column == colTotalVolume)
                {
                    transportUnitGroupsView.SetFocusedRowCellValue(colLength, 0);
                    transportUnitGroupsView.SetFocusedRowCellValue(colWidth, 0);
                    transportUnitGroupsView.SetFocusedRowCellValue(colHeight, 0);
                }
            }
            catch { }
            #endregion
            // Every block has its own catch, so this line is reached even when a calculation
            // fails, and the guard never stays stuck on.
            transportUnitGroupsView_CellValueChanged_InProgress = false;
        }

        private void transportUnitGroupsView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited and the current row into the bound list before the
            // form closes with OK, so GetTugs includes the last edit.
            this.transportUnitGroupsView.CloseEditor();
            this.transportUnitGroupsView.UpdateCurrentRow();
            this.DialogResult = DialogResult.OK;
        }
    }
}
