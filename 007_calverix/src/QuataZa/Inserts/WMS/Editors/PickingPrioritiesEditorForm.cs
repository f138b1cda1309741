/*
 * Loads the warehouse's picking priority list into an editable grid and writes it back to the
 * caller's config only when OK is pressed. Load starts a timer, and its first tick does the setup:
 * it falls back to a default set of nine priority types when the stored list does not hold exactly
 * nine entries, deep-copies the list into items, and binds that copy to the grid. Edits, including
 * those made in the per-row limit-type dialog, touch only the copy, so Cancel leaves
 * warehouseConfig as it was.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using welnerio.Utils;
using welnerio.LookupResolvers;
using enolasoapclient.AldedorSvc;
using enolasoapclient;
using welnerio;

namespace calverix.QuataZa.Inserts.WMS.Editors
{
    public partial class PickingPrioritiesEditorForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller's config object; its PickingPriorities reference is replaced by items only in
        /// btnOk_Click.
        /// </summary>
        WmsWarehouseConfig warehouseConfig;
        /// <summary>
        /// Working copy bound to the grid; it shares no references with
        /// warehouseConfig.PickingPriorities until OK assigns it.
        /// </summary>
        List<WmsPickingPriorityTypeItem> items;
        IMainForm mainForm;
        RoleContainer role;
        
        
        public PickingPrioritiesEditorForm()
        {
            InitializeComponent();
        }

        public PickingPrioritiesEditorForm(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig WarehouseConfig)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            warehouseConfig = WarehouseConfig;           
        }


        private void PickingPrioritiesEditorForm_Load(object sender, EventArgs e)
        {
            // Setup runs on the first timer tick, after Load has returned, instead of inside Load
            // itself.
            startup.Enabled = true;
        }

        private void startup_Tick(object sender, EventArgs e)
        {
            // Switched off first so the setup runs only once.
            startup.Enabled = false;
            List<WmsPickingPriorityTypeItem> originalPriorities = null;

            try
            {
                var priorities = WmsPickingPriorityTypesLookupResolver.GetResolverAsDictionary();

                // A null list becomes an empty one; because originalPriorities then points to this
                // new list, the config holds an empty list rather than null after the restore
                // below.
                if (warehouseConfig.PickingPriorities == null)
                    warehouseConfig.PickingPriorities = new List<WmsPickingPriorityTypeItem>();
                originalPriorities = warehouseConfig.PickingPriorities;

                // Any count other than nine discards the stored entries, so a list of eight items
                // is shown as the full default set.
                if (warehouseConfig.PickingPriorities.Count != 9)
                {
                    warehouseConfig.PickingPriorities = new List<WmsPickingPriorityTypeItem>();

                    // Defaults: Urgent (24 h) and Recurring (6 h) are in use, Express is off at 48
                    // h, and the rest are off at 0 h. A type missing from the resolver dictionary
                    // throws here and is handled by the catch.
                    warehouseConfig.PickingPriorities.Add(new WmsPickingPriorityTypeItem() { PriorityType = WmsPickingPriorityTypes.Express, PriorityTypeName = priorities[WmsPickingPriorityTypes.Express], IsUsed = false, HasSkuLinesLimit = false, SkuLinesLimit = 0, HoursForProcessing = 48 });
                    warehouseConfig.PickingPriorities.Add(new WmsPickingPriorityTypeItem() { PriorityType = WmsPickingPriorityTypes.Urgent, PriorityTypeName = priorities[WmsPickingPriorityTypes.Urgent], IsUsed = true, HasSkuLinesLimit = false, SkuLinesLimit = 0, HoursForProcessing = 24 });
                    warehouseConfig.PickingPriorities.Add(new WmsPickingPriorityTypeItem() { PriorityType = WmsPickingPriorityTypes.Recurring, PriorityTypeName = priorities[WmsPickingPriorityTypes.Recurring], IsUsed = true, HasSkuLinesLimit = false, SkuLinesLimit = 0, HoursForProcessing = 6 });
                    warehouseConfig.PickingPriorities.Add(new WmsPickingPriorityTypeItem() { PriorityType = WmsPickingPriorityTypes.Short, PriorityTypeName = priorities[WmsPickingPriorityTypes.Short], IsUsed = false, HasSkuLinesLimit = false, SkuLinesLimit = 0, HoursForProcessing = 0 });
                    
                    warehouseConfig.PickingPriorities.Add(new WmsPickingPriorityTypeItem() { PriorityType = WmsPickingPriorityTypes.Manual, PriorityTypeName = priorities[WmsPickingPriorityTypes.Manual], IsUsed = false, HasSkuLinesLimit = false, SkuLinesLimit = 0, HoursForProcessing = 0 });
                    warehouseConfig.PickingPriorities.Add(new WmsPickingPriorityTypeItem() { PriorityType = WmsPickingPriorityTypes.Regular, PriorityTypeName = priorities[WmsPickingPriorityTypes.Regular], IsUsed = false, HasSkuLinesLimit = false, SkuLinesLimit = 0, HoursForProcessing = 0 });
                    warehouseConfig.PickingPriorities.Add(new WmsPickingPriorityTypeItem() { PriorityType = WmsPickingPriorityTypes.Priority, PriorityTypeName = priorities[WmsPickingPriorityTypes.Priority], IsUsed = false, HasSkuLinesLimit = false, SkuLinesLimit = 0, HoursForProcessing = 0 });
                    warehouseConfig.PickingPriorities.Add(new WmsPickingPriorityTypeItem() { PriorityType = WmsPickingPriorityTypes.Service, PriorityTypeName = priorities[WmsPickingPriorityTypes.Service], IsUsed = false, HasSkuLinesLimit = false, SkuLinesLimit = 0, HoursForProcessing = 0 });
                    warehouseConfig.PickingPriorities.Add(new WmsPickingPriorityTypeItem() { PriorityType = WmsPickingPriorityTypes.Returns, PriorityTypeName = priorities[WmsPickingPriorityTypes.Returns], IsUsed = false, HasSkuLinesLimit = false, SkuLinesLimit = 0, HoursForProcessing = 0 });
                }

                // The copy is taken before the original reference is put back, so the default list
                // never reaches the config unless OK is pressed.
                items = Misc.CopyObject<List<WmsPickingPriorityTypeItem>>(warehouseConfig.PickingPriorities);
                warehouseConfig.PickingPriorities = originalPriorities;

                wmsPickingPriorityTypesBindingSource.DataSource = items;
            }
            catch (Exception ex)
            {
                // originalPriorities is still null only if the failure happened before it was
                // captured.
                if (originalPriorities != null)
                    warehouseConfig.PickingPriorities = originalPriorities;
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                this.Close();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits a pending cell edit and the current row into items; without this, a value
            // still being typed would be lost.
            wmsPickingPriorityTypesView.CloseEditor();
            wmsPickingPriorityTypesView.UpdateCurrentRow();

            warehouseConfig.PickingPriorities = items;

            this.DialogResult = DialogResult.OK;
        }

        private void priorityLimitTypeEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var item = wmsPickingPriorityTypesBindingSource.Current as WmsPickingPriorityTypeItem;
            if (item == null)
                return;

            using ( var form = new PickingPriorityLimitTypeEditorForm(item))
            {
                form.ShowDialog();
                // Resetting DataSource to null and then back to the binding source forces the grid
                // to re-read the item the dialog may have changed.
                wmsPickingPriorityTypesGrid.DataSource = null;
                wmsPickingPriorityTypesGrid.DataSource = wmsPickingPriorityTypesBindingSource;
            }
        }
    }
}
