/*
 * Edits the list of SpTug rows bound through tugsBS in a grid, and keeps each row's unit weight,
 * total weight, unit volume and total volume in step as cells change. Picking a unit type in the
 * lookup copies that type's length, width and height into the row, and the volume is then
 * recomputed. Row updates, deletions and confirmed dialog edits are reported through
 * context.EditorDataChanged. ResetDataSource and the button handlers read context, which only the
 * constructor taking a ShipmentCrudProcessor assigns. AfterParentLoad must run before a unit type
 * is picked, because the lookup handler searches the list it fills.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace norrevik.Shipments.ShipmentEditors
{
    public partial class ShipmentTugsREditorControl : XtraUserControl
    {
        IMainForm mainForm;
        RoleContainer role;
        ShipmentCrudProcessor context;
        System.Collections.Generic.List<TransportUnitTypeContainer> transportUnitTypes;
        /// <summary>
        /// Guards against re-entry, because the cell writes made inside
        /// transportUnitGroupsView_CellValueChanged raise CellValueChanged again and would
        /// otherwise set off further recalculation.
        /// </summary>
        private bool transportUnitGroupsView_CellValueChanged_InProgress = false;
        private Sg governor;

        /// <summary>
        /// Leaves mainForm, role, context and governor null.
        /// </summary>
        public ShipmentTugsREditorControl()
        {
            InitializeComponent();
        }
        public ShipmentTugsREditorControl(IMainForm MainForm, RoleContainer Role, ShipmentCrudProcessor Context)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.context = Context;
        }
        /// <summary>
        /// Assigns governor but not context, binds the grid straight to Governor.TugsR.Items and
        /// loads the unit types at once.
        /// </summary>
        public ShipmentTugsREditorControl(IMainForm MainForm, RoleContainer Role, Sg Governor)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.governor = Governor;

            this.tugsBS.DataSource = Governor.TugsR.Items;

            AfterParentLoad();
        }
        /// <summary>
        /// Fills transportUnitTypes from CommonService. A ServiceException is ignored and any other
        /// exception is logged, so on failure the lookup keeps its previous data source.
        /// </summary>
        public void AfterParentLoad()
        {
            try
            {
                CommonService serviceCommon = new CommonService(mainForm, role);
                this.transportUnitTypes = serviceCommon.GetTransportUnitTypes();
                // The lookup offers only BRIRENEX unit types. unitTypeEdit_EditValueChanging looks up a
                // type in the full list.
                this.transportUnitTypesBindingSource.DataSource = transportUnitTypes.Where(w => w.IsBrirenexUnit == true).ToList();
            }
            catch (ServiceException) { }
            catch (Exception exc)
            {
                mainForm
                    .GetLogger()
                    .LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }
        /// <summary>
        /// Commits an in-progress cell edit to the bound SpTug. The grid is focused so the Enter
        /// keystroke reaches it, and CloseEditor plus UpdateCurrentRow then push the editor value
        /// and the row to tugsBS.
        /// </summary>
        public void PostData()
        {
            this.ActiveControl = transportUnitGroupsGrid;
            System.Windows.Forms.SendKeys.Send("{ENTER}");
            this.transportUnitGroupsView.CloseEditor();
            this.transportUnitGroupsView.UpdateCurrentRow();
        }
        /// <summary>
        /// Does nothing unless the current binding item is an SpTug, and removes the row only after
        /// a Yes answer in the confirmation box.
        /// </summary>
        private void DeleteTransportUnitGroup()
        {
            if (!(this.tugsBS.Current is SpTug))
                return;
            var confirmation = DevExpress.XtraEditors.XtraMessageBox.Show(
                $"Избрахте изтриване на група транспортни единици. Моля потвърдете.",
                "Изтриване на група транспортни единици",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question
            );
            if (confirmation != DialogResult.Yes)
                return;

            this.tugsBS.RemoveCurrent();
        }
        /// <summary>
        /// Rebinds the grid and applies the governor's restrictions. When the list is
        /// write-protected the whole grid is disabled and the restrictions are not read. When
        /// UIRestrictions is null, the designer settings stay as they are. The weight flag governs
        /// both the unit and total weight columns, and the volume flag governs both volume columns.
        /// </summary>
        public void ResetDataSource()
        {
            this.tugsBS.DataSource = context.Governor.TugsR.Items;
            if (context.Governor.TugsR.IsWriteProtected)
            {
                this.transportUnitGroupsGrid.Enabled = false;
            }
            else
            {
                if (context.Governor.TugsR.UIRestrictions != null)
                {
                    this.transportUnitGroupsView.OptionsView.NewItemRowPosition
                        = context.Governor.TugsR.UIRestrictions.AddEnabled == true ? DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom
                        : DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                    // Buttons[1] is the processEdit button with tag 2.
                    this.processEdit.Buttons[1].Enabled = context.Governor.TugsR.UIRestrictions.DeleteEnabled;
                    this.colUnitType.OptionsColumn.ReadOnly = !context.Governor.TugsR.UIRestrictions.UnitTypeEditEnabled;
                    this.colWeight.OptionsColumn.ReadOnly = !context.Governor.TugsR.UIRestrictions.WeightEditEnabled;
                    this.colTotalWeight.OptionsColumn.ReadOnly = !context.Governor.TugsR.UIRestrictions.WeightEditEnabled;
                    this.colVolume.OptionsColumn.ReadOnly = !context.Governor.TugsR.UIRestrictions.VolumeEditEnabled;
                    this.colTotalVolume.OptionsColumn.ReadOnly = !context.Governor.TugsR.UIRestrictions.VolumeEditEnabled;
                    this.colLength.OptionsColumn.ReadOnly = !context.Governor.TugsR.UIRestrictions.LengthEditEnabled;
                    this.colWidth.OptionsColumn.ReadOnly = !context.Governor.TugsR.UIRestrictions.WidthEditEnabled;
                    this.colHeight.OptionsColumn.ReadOnly = !context.Governor.TugsR.UIRestrictions.HeightEditEnabled;
                    this.colLoadingMeters.OptionsColumn.ReadOnly = !context.Governor.TugsR.UIRestrictions.LoadingMetersEditEnabled;
                    this.colPalleteLocationsCount.OptionsColumn.ReadOnly = !context.Governor.TugsR.UIRestrictions.PalleteLocationsCountEditEnabled;
                    this.transportUnitGroupsView.OptionsBehavior.Editable = context.Governor.TugsR.UIRestrictions.EditEnabled;
                }
            }
        }
        /// <summary>
        /// Parses in the current culture and falls back by swapping separators. It first replaces
        /// commas with dots, then dots with commas. For example, in a culture whose decimal
        /// separator is a comma and where "2.75" fails both earlier tries, the last step parses
        /// "2,75" as 2.75. If every try fails, the result is 0.
        /// </summary>
        private decimal GetDecimalValue(string valueAsString)
        {
            decimal tmpValue;
            if (false == Decimal.TryParse(valueAsString, NumberStyles.Number, CultureInfo.CurrentCulture, out tmpValue))
            {
                valueAsString = valueAsString.Replace(",", ".");
            }
            if (false == Decimal.TryParse(valueAsString, NumberStyles.Number, CultureInfo.CurrentCulture, out tmpValue))
            {
                valueAsString = valueAsString.Replace(".", ",");
            }
            Decimal.TryParse(valueAsString, NumberStyles.Number, CultureInfo.CurrentCulture, out tmpValue);
            return tmpValue;
        }
        /// <summary>
        /// Any committed row change is reported to the context so the owner sees the data as
        /// modified.
        /// </summary>
        private void transportUnitGroupsView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            context.EditorDataChanged();
        }
        /// <summary>
        /// Only the button tagged 2, the second (cancel-image) button, is handled.
        /// EditorDataChanged is called after the delete attempt whether or not the user confirmed.
        /// </summary>
        private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "2")
            {
                DeleteTransportUnitGroup();
                context.EditorDataChanged();
            }
        }
        /// <summary>
        /// Runs before the new unit type is committed. It finds the chosen type by id in the full
        /// list and writes its dimensions into the focused row. Then it calls the change handler as
        /// if Length had changed, so unit and total volume are recomputed. A null or unknown id
        /// leaves the row untouched.
        /// </summary>
        private void unitTypeEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var unitType = transportUnitTypes.Where(w => w.TransportUnitTypeId == e.NewValue?.ToString()).FirstOrDefault();
            if (unitType != null)
            {
                this.transportUnitGroupsView.SetFocusedRowCellValue(colLength, unitType.Length);
                this.transportUnitGroupsView.SetFocusedRowCellValue(colWidth, unitType.Width);
                this.transportUnitGroupsView.SetFocusedRowCellValue(colHeight, unitType.Height);
                // The row handle and value arguments are ignored by the handler, which reads only
                // e.Column and always works on the focused row.
                transportUnitGroupsView_CellValueChanged(this, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(0, colLength, 0));
            }
        }
        /// <summary>
        /// Each rule sits in its own try block that swallows errors. A null cell, or a value not
        /// boxed as exactly decimal or int, makes the cast throw and skips that rule only.
        /// </summary>
        private void transportUnitGroupsView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (transportUnitGroupsView_CellValueChanged_InProgress)
                return;

            transportUnitGroupsView_CellValueChanged_InProgress = true;

            try
            {
                {
                    if (e.Column == this.colWeight)
                    {
                        // Total weight is the unit count times the unit weight: 4 units at 12.5 kg
                        // give 50 kg.
                        var unitWeight = (decimal)this.transportUnitGroupsView.GetFocusedRowCellValue(colWeight);
                        var unitsCount = (int)this.transportUnitGroupsView.GetFocusedRowCellValue(colUnitCount);
                        var totalWeight = unitsCount * unitWeight;
                        this.transportUnitGroupsView.SetFocusedRowCellValue(colTotalWeight, totalWeight);
                    }
                }
            }
            catch { }
            try
            {
                {
                    if (e.Column == this.colTotalWeight)
                    {
                        var totalWeight = (decimal)this.transportUnitGroupsView.GetFocusedRowCellValue(colTotalWeight);
                        var unitsCount = (int)this.transportUnitGroupsView.GetFocusedRowCellValue(colUnitCount);
                        // Skips the reverse calculation when the count is 0 to avoid dividing by
                        // zero. Otherwise 50 kg over 4 units gives 12.5 kg each.
                        if (unitsCount != 0)
                        {
                            var unitWeight = totalWeight / unitsCount;
                            this.transportUnitGroupsView.SetFocusedRowCellValue(colWeight, unitWeight);
                        }
                    }
                }
            }
            catch { }
            try
            {
                {
                    if (e.Column == this.colLength || e.Column == this.colWidth || e.Column == this.colHeight)
                    {
                        var tulLength = (decimal)this.transportUnitGroupsView.GetFocusedRowCellValue(colLength);
                        var tulWidth = (decimal)this.transportUnitGroupsView.GetFocusedRowCellValue(colWidth);
                        var tulHeight = (decimal)this.transportUnitGroupsView.GetFocusedRowCellValue(colHeight);
                        var unitsCount = (int)this.transportUnitGroupsView.GetFocusedRowCellValue(colUnitCount);
                        // Dimensions are in centimetres, so each is divided by 100 to get cubic
                        // metres. For example, 120×80×100 cm gives 1.2×0.8×1.0 = 0.96 m³, and 3
                        // units give 2.88 m³.
                        var unitVolume = tulLength / 100 * (tulWidth / 100) * (tulHeight / 100);
                        var totalVolume = unitVolume * unitsCount;
                        this.transportUnitGroupsView.SetFocusedRowCellValue(colVolume, unitVolume);
                        this.transportUnitGroupsView.SetFocusedRowCellValue(colTotalVolume, totalVolume);
                    }
                }
            }
            catch { }
            try
            {
                {
                    if (e.Column == this.colUnitCount)
                    {
                        // Clears the guard so the two nested calls below actually run, recomputing
                        // total weight and volume for the new count. Each nested call sets the
                        // guard again while it writes cells.
                        transportUnitGroupsView_CellValueChanged_InProgress = false;
                        transportUnitGroupsView_CellValueChanged(this, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(0, colWeight, 0));
                        transportUnitGroupsView_CellValueChanged(this, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(0, colLength, 0));
                    }
                }
            }
            catch { }
            try
            {
                {
                    if (e.Column == this.colTotalVolume)
                    {
                        // A total volume typed by hand zeroes the dimensions. The guard is set at
                        // this point, so these writes do not recompute a volume from the zeroed
                        // dimensions, which would overwrite the entered total.
                        this.transportUnitGroupsView.SetFocusedRowCellValue(colLength, 0);
                        this.transportUnitGroupsView.SetFocusedRowCellValue(colWidth, 0);
                        this.transportUnitGroupsView.SetFocusedRowCellValue(colHeight, 0);
                    }
                }
            }
            catch { }



            // Every rule catches its own exceptions, so this reset is always reached and the next
            // user edit is handled.
            transportUnitGroupsView_CellValueChanged_InProgress = false;
        }

        private void transportUnitGroupsBindingSource_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            // New rows start with a count of 1, the spin editor's minimum.
            e.NewObject = new SpTug() { UnitCount = 1 };
        }

        private void adrEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                var currentRowItem = this.tugsBS.Current as SpTug;
                if (currentRowItem == null) return;
                // Creates an empty restriction object when none exists, so the ADR dialog always
                // receives one. The object is stored on the governor.
                if (this.context.Governor.TugsR.UIRestrictions == null)
                    context.Governor.TugsR.UIRestrictions = new SpTugsUIRestriction();

                using (var dlg = new AdrEditor(currentRowItem, context.Governor.TugsR.UIRestrictions))
                {
                    if (dlg.ShowDialog() != DialogResult.OK) return;

                    context.EditorDataChanged();
                    // Sends Enter after a confirmed ADR edit so the grid commits the row. Any
                    // exception in this handler is swallowed.
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
            }
            catch { }
        }

        private void additionalDataEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                var currentRowItem = this.tugsBS.Current as SpTug;
                if (currentRowItem == null) return;

                // Unlike the ADR handler, this passes UIRestrictions as-is, which may be null.
                using (var dlg = new TugAdditionalDataEditor(currentRowItem, context.Governor.TugsR.UIRestrictions))
                {
                    if (dlg.ShowDialog() != DialogResult.OK) return;
                    context.EditorDataChanged();
                    // Refreshes the grid from the row object so values changed by the dialog
                    // become visible.
                    this.tugsBS.ResetBindings(false);
                }
            }
            catch { }
        }

        private void desctiprionEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var currentRowItem = this.tugsBS.Current as SpTug;
            if (currentRowItem == null)
                return;

            // Edits DescriptionLT in a dialog and writes the result back only on OK. This handler
            // has no exception handling.
            using (var dlg = new TugDescriptionEngEditor(currentRowItem.DescriptionLT))
            {
                if (dlg.ShowDialog() != DialogResult.OK) 
                    return;

                currentRowItem.DescriptionLT = dlg.GetDescriptionEng();
                context.EditorDataChanged();
            }
        }
    }
}
