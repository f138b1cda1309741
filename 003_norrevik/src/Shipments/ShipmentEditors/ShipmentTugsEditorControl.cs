/*
 * Edits a shipment's list of SpTug rows in a grid bound to tugsBS, filled either by the governor
 * constructor or by ResetDataSource from the processor's Governor. AfterParentLoad loads the unit
 * types: the filtered list feeds the type lookup, and the full list is kept for the size defaults
 * that unitTypeEdit_EditValueChanging copies into a row. transportUnitGroupsView_CellValueChanged
 * derives totals and unit values from one another on the focused row. A re-entrancy flag stops its
 * own cell writes from triggering it again. The button handlers open dialogs or delete a row, then
 * report the change through context.EditorDataChanged.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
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

namespace norrevik.Shipments.ShipmentEditors
{
    public partial class ShipmentTugsEditorControl : XtraUserControl
    {
        IMainForm mainForm;
        RoleContainer role;
        ShipmentCrudProcessor context;
        /// <summary>
        /// Full unit-type list from the service, searched by id when a type is picked. It stays
        /// null until AfterParentLoad succeeds.
        /// </summary>
        List<TransportUnitTypeContainer> transportUnitTypes;
        /// <summary>
        /// Set while the cell-change handler runs. SetFocusedRowCellValue raises CellValueChanged
        /// again, and the flag makes those nested events return at once.
        /// </summary>
        bool transportUnitGroupsView_CellValueChanged_InProgress = false;
        /// <summary>
        /// Only the governor constructor sets this; that constructor leaves context unset.
        /// </summary>
        Sg governor;

        public ShipmentTugsEditorControl()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Leaves the grid unbound and the unit types unloaded until the caller runs
        /// ResetDataSource and AfterParentLoad.
        /// </summary>
        public ShipmentTugsEditorControl(IMainForm MainForm, RoleContainer Role, ShipmentCrudProcessor Context)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            context = Context;
        }

        /// <summary>
        /// Binds the grid to the governor's items at once and loads the unit types in the same
        /// call.
        /// </summary>
        public ShipmentTugsEditorControl(IMainForm MainForm, RoleContainer Role, Sg Governor)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            governor = Governor;
            tugsBS.DataSource = Governor.Tugs.Items;
            AfterParentLoad();
        }

        public void AfterParentLoad()
        {
            // A ServiceException is swallowed without logging, which leaves transportUnitTypes as
            // it was. Other errors go to the main form's logger.
            try
            {
                CommonService commonService = new CommonService(mainForm, role);
                transportUnitTypes = commonService.GetTransportUnitTypes();

                // The lookup offers only types where IsBrirenexUnit is set, while transportUnitTypes
                // keeps every type for the size lookups.
                transportUnitTypesBindingSource.DataSource = transportUnitTypes.Where(w => w.IsBrirenexUnit).ToList();
            }
            catch (welnerio.Services.ServiceException)
            {
            }
            catch (Exception Error)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Error.Message), Error, true);
            }
        }

        /// <summary>
        /// Commits a pending cell edit so the bound SpTug holds the typed value. It focuses the
        /// grid and queues an Enter key, then closes the active editor and pushes the row to the
        /// data source.
        /// </summary>
        public void PostData()
        {
            ActiveControl = transportUnitGroupsGrid;
            SendKeys.Send("{ENTER}");
            transportUnitGroupsView.CloseEditor();
            transportUnitGroupsView.UpdateCurrentRow();
        }

        /// <summary>
        /// Removes the focused row only after a Yes answer. RemoveCurrent deletes the item from the
        /// list bound to tugsBS.
        /// </summary>
        void DeleteTransportUnitGroup()
        {
            var item = tugsBS.Current as SpTug;
            if (item == null)
            {
                return;
            }

            if (XtraMessageBox.Show(string.Format(
                "Избрахте изтриване на група транспортни единици. Моля потвърдете."), "Изтриване на група транспортни единици",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            tugsBS.RemoveCurrent();
        }

        /// <summary>
        /// A write-protected list disables the whole grid and skips all restrictions. A null
        /// UIRestrictions leaves the designer defaults in place.
        /// </summary>
        public void ResetDataSource()
        {
            tugsBS.DataSource = context.Governor.Tugs.Items;

            if (context.Governor.Tugs.IsWriteProtected)
            {
                transportUnitGroupsGrid.Enabled = false;
                return;
            }

            if (context.Governor.Tugs.UIRestrictions != null)
            {
                transportUnitGroupsView.OptionsView.NewItemRowPosition = context.Governor.Tugs.UIRestrictions.AddEnabled
                    ? NewItemRowPosition.Bottom
                    : NewItemRowPosition.None;

                // Index 1 is the second inline button, the delete glyph tagged "2".
                processEdit.Buttons[1].Enabled = context.Governor.Tugs.UIRestrictions.DeleteEnabled;

                colUnitType.OptionsColumn.ReadOnly = !context.Governor.Tugs.UIRestrictions.UnitTypeEditEnabled;
                colWeight.OptionsColumn.ReadOnly = !context.Governor.Tugs.UIRestrictions.WeightEditEnabled;
                // Weight and total weight share one flag because the cell-change handler derives
                // each from the other. Volume and total volume are treated the same way.
                colTotalWeight.OptionsColumn.ReadOnly = !context.Governor.Tugs.UIRestrictions.WeightEditEnabled;
                colVolume.OptionsColumn.ReadOnly = !context.Governor.Tugs.UIRestrictions.VolumeEditEnabled;
                colTotalVolume.OptionsColumn.ReadOnly = !context.Governor.Tugs.UIRestrictions.VolumeEditEnabled;

                colLength.OptionsColumn.ReadOnly = !context.Governor.Tugs.UIRestrictions.LengthEditEnabled;
                colWidth.OptionsColumn.ReadOnly = !context.Governor.Tugs.UIRestrictions.WidthEditEnabled;
                colHeight.OptionsColumn.ReadOnly = !context.Governor.Tugs.UIRestrictions.HeightEditEnabled;

                colLoadingMeters.OptionsColumn.ReadOnly = !context.Governor.Tugs.UIRestrictions.LoadingMetersEditEnabled;
                colPalleteLocationsCount.OptionsColumn.ReadOnly = !context.Governor.Tugs.UIRestrictions.PalleteLocationsCountEditEnabled;

                // Row-level switch applied after the column flags. When false, no cell in the view
                // can be edited.
                transportUnitGroupsView.OptionsBehavior.Editable = context.Governor.Tugs.UIRestrictions.EditEnabled;
            }
        }

        /// <summary>
        /// Tries the current culture first. If that fails, it turns commas into dots and retries,
        /// then turns dots into commas. For example, "3,75" that fails becomes "3.75". If every
        /// attempt fails, the result is 0, because TryParse sets its out value to 0.
        /// </summary>
        decimal GetDecimalValue(string valueAsString)
        {
            decimal returnDecimal;
            if (!decimal.TryParse(valueAsString, NumberStyles.Number, CultureInfo.CurrentCulture, out returnDecimal))
            {
                valueAsString = valueAsString.Replace(",", ".");
            }

            if (!decimal.TryParse(valueAsString, NumberStyles.Number, CultureInfo.CurrentCulture, out returnDecimal))
            {
                valueAsString = valueAsString.Replace(".", ",");
            }

            decimal.TryParse(valueAsString, NumberStyles.Number, CultureInfo.CurrentCulture, out returnDecimal);
            return returnDecimal;
        }


        private void transportUnitGroupsView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // The null-conditional call skips the notification for an instance built with a
            // governor and no context.
            context?.EditorDataChanged();
        }

        /// <summary>
        /// The inline buttons carry tags 1 (edit) and 2 (delete); only tag "2" is handled here.
        /// EditorDataChanged runs whether or not the deletion was confirmed.
        /// </summary>
        private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //Delete button
            if (e.Button.Tag.ToString() == "2")
            {
                DeleteTransportUnitGroup();
                context.EditorDataChanged();
            }
        }

        /// <summary>
        /// Runs before the new type is committed. It looks the chosen id up in the full type list
        /// and copies its dimensions into the focused row. It then reruns the handler as if length
        /// had changed, which recomputes both volumes.
        /// </summary>
        private void unitTypeEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var unitType = transportUnitTypes.Where(w => w.TransportUnitTypeId == e.NewValue?.ToString()).FirstOrDefault();
            if (unitType != null)
            {
                transportUnitGroupsView.SetFocusedRowCellValue(colLength, unitType.Length);
                transportUnitGroupsView.SetFocusedRowCellValue(colWidth, unitType.Width);
                transportUnitGroupsView.SetFocusedRowCellValue(colHeight, unitType.Height);

                // The handler reads only e.Column and works on the focused row, so the row handle
                // and value passed here are not used.
                transportUnitGroupsView_CellValueChanged(this, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(0, colLength, 0));
            }
        }

        /// <summary>
        /// Each rule sits in its own try block, so a failed unbox (for example a null cell on a new
        /// row) skips only that rule. Weight 12.5 with count 4 sets total weight to 50; total 50
        /// with count 4 sets weight back to 12.5.
        /// </summary>
        private void transportUnitGroupsView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (transportUnitGroupsView_CellValueChanged_InProgress)
            {
                return;
            }

            transportUnitGroupsView_CellValueChanged_InProgress = true;

            try
            {
                if (e.Column == colWeight)
                {
                    var weight = (decimal)transportUnitGroupsView.GetFocusedRowCellValue(colWeight);
                    var unitCount = (int)transportUnitGroupsView.GetFocusedRowCellValue(colUnitCount);

                    transportUnitGroupsView.SetFocusedRowCellValue(colTotalWeight, unitCount * weight);
                }
            }            
            catch
            {
            }
      
            try
            {
                if (e.Column == colTotalWeight)
                {
                    var totalWeight = (decimal)transportUnitGroupsView.GetFocusedRowCellValue(colTotalWeight);
                    var unitCount = (int)transportUnitGroupsView.GetFocusedRowCellValue(colUnitCount);

                    // Skips the division when the count is zero; the count editor itself enforces
                    // a minimum of 1.
                    if (unitCount != 0)
                    {
                        transportUnitGroupsView.SetFocusedRowCellValue(colWeight, totalWeight / unitCount);
                    }
                }
            }
            catch
            {
            }
            
            try
            {
                if ((e.Column == colLength) || (e.Column == colWidth) || (e.Column == colHeight))
                {
                    var length = (decimal)transportUnitGroupsView.GetFocusedRowCellValue(colLength);
                    var width = (decimal)transportUnitGroupsView.GetFocusedRowCellValue(colWidth);
                    var height = (decimal)transportUnitGroupsView.GetFocusedRowCellValue(colHeight);
                    var unitCount = (int)transportUnitGroupsView.GetFocusedRowCellValue(colUnitCount);

                    // Dimensions are in centimetres, so each is divided by 100 to get cubic
                    // metres. For 120×80×150 cm this gives 1.2×0.8×1.5 = 1.44 per unit, and with
                    // count 4 the total is 5.76.
                    var oneBrirenexVolume = (length / 100) * (width / 100) * (height / 100);
                    var totalVolume = oneBrirenexVolume * unitCount;

                    transportUnitGroupsView.SetFocusedRowCellValue(colVolume, oneBrirenexVolume);
                    transportUnitGroupsView.SetFocusedRowCellValue(colTotalVolume, totalVolume);
                }

            }
            catch
            {
            }

            try
            {
                if (e.Column == colUnitCount)
                {
                    // The flag is cleared so the two nested calls actually run. They recompute
                    // total weight from weight and both volumes from the dimensions. The nested
                    // calls leave the flag false when they return.
                    transportUnitGroupsView_CellValueChanged_InProgress = false;
                    transportUnitGroupsView_CellValueChanged(this, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(0, colWeight, 0));
                    transportUnitGroupsView_CellValueChanged(this, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(0, colLength, 0));
                }

            }
            catch
            {
            }

            try
            {
                if (e.Column == colTotalVolume)
                {
                    // A hand-typed total volume zeroes the three dimensions. The flag is still
                    // set, so the resulting events are ignored and the volumes are not recomputed
                    // to 0.
                    transportUnitGroupsView.SetFocusedRowCellValue(colLength, 0);
                    transportUnitGroupsView.SetFocusedRowCellValue(colWidth, 0);
                    transportUnitGroupsView.SetFocusedRowCellValue(colHeight, 0);
                }

            }
            catch
            {
            }

            transportUnitGroupsView_CellValueChanged_InProgress = false;
        }

        private void transportUnitGroupsBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // New rows start at count 1, the spin editor's minimum, so the count-based products
            // have a nonzero multiplier.
            e.NewObject = new SpTug
            {
                UnitCount = 1,
            };
        }

        private void adrEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SpTug spTug = tugsBS.Current as SpTug;
                if (spTug == null)
                {
                    return;
                }

                // Supplies an empty restrictions object so the dialog always gets a non-null one.
                // The object is stored on the list and persists.
                if (context.Governor.Tugs.UIRestrictions == null)
                {
                    context.Governor.Tugs.UIRestrictions = new SpTugsUIRestriction();
                }

                using (AdrEditor adrEditor = new AdrEditor(spTug, context.Governor.Tugs.UIRestrictions))
                {
                    if (adrEditor.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    context.EditorDataChanged();
                    // Sends Enter after OK to commit the grid's current edit. Any exception in
                    // this handler is silently swallowed.
                    SendKeys.Send("{ENTER}");
                }
            }
            catch
            {
            }
        }

        private void additionalDataEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SpTug spTug = tugsBS.Current as SpTug;
                if (spTug == null)
                {
                    return;
                }

                using(TugAdditionalDataEditor editor = new TugAdditionalDataEditor(spTug, context.Governor.Tugs.UIRestrictions))
                {
                    if (editor.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    context.EditorDataChanged();
                    // Passing false means only the values changed, not the shape of the data, so
                    // the grid redraws cells from the bound items.
                    tugsBS.ResetBindings(false);
                }
            }
            catch
            {
            }
        }

        private void desctiprionEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SpTug spTug = tugsBS.Current as SpTug;
            if (spTug == null)
            {
                return;
            }

            // Unlike the other dialog handlers, this one has no try block, so exceptions
            // propagate. On OK the English text from the dialog is written to DescriptionLT.
            using (TugDescriptionEngEditor editor = new TugDescriptionEngEditor(spTug.DescriptionLT))
            {
                if (editor.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                spTug.DescriptionLT = editor.GetDescriptionEng();
                context.EditorDataChanged();
            }
        }
    }
}
