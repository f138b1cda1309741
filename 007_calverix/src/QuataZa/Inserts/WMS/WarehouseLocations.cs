/*
 * Manages warehouse locations in two tabs. The first tab shows every location in a banded grid,
 * and the second pairs a warehouse list with two grids for moving locations in and out of the
 * selected warehouse. Exec must run before anything else, because it sets mainForm and role, which
 * every service call reads. TryRefillWarehouseLocations fills warehouseLocationsBindingSource,
 * which both the first-tab grid and the left grid of the second tab display. Selecting a warehouse
 * starts a short timer whose tick loads that warehouse's locations into the right grid, and the
 * add and remove buttons hand the selected rows to a processor dialog and then reload that grid.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace calverix.QuataZa.Inserts.WMS
{
    public partial class WarehouseLocations : XtraUserControl, welnerio.IQuataZaInsert
    {
        /// <summary>
        /// Both stay null until Exec assigns them, so any refill called before Exec fails inside
        /// its try block.
        /// </summary>
        private welnerio.IMainForm mainForm;
        private RoleContainer role;

        /// <summary>
        /// Sent unchanged as the LocationTypes filter of every GetList request. It is built once in
        /// the constructor and never changed afterwards.
        /// </summary>
        private List<WarehouseLocationTypes> locationTypes;

        public WarehouseLocations()
        {
            InitializeComponent();

            locationTypes = new List<WarehouseLocationTypes>();
            locationTypes.Add(WarehouseLocationTypes.Block);
            locationTypes.Add(WarehouseLocationTypes.DefaultType);
            locationTypes.Add(WarehouseLocationTypes.Shelf);
            locationTypes.Add(WarehouseLocationTypes.User);
        }

        #region Public methods

        /// <summary>
        /// Any exception is swallowed without logging, so the warehouse grid keeps whatever it
        /// showed before. Replacing the data source changes the current warehouse, which starts the
        /// detailsRefill timer for the right-hand grid.
        /// </summary>
        public void RefillWarehouseList()
        {
            try
            {
                warehousesBindingSource.DataSource = new welnerio.Services.WmsWarehouseService(mainForm, role).GetWmsWarehouses();
            }
            catch
            {
            }
        }

        #endregion

        #region Private methods

        private void TryRefillWarehouseLocations()
        {
            try
            {
                // Starts as All and is overwritten by each ribbon check button that is down. The
                // three buttons share GroupIndex 1, so normally only one is down; if several were,
                // the last check wins. If none is down, the value stays All.
                var warehouseValidityType = WarehouseValidityListOptionsType.All;
                if (btnShowActive.Down)
                {
                    warehouseValidityType = WarehouseValidityListOptionsType.Active;
                }
                if (btnShowClosed.Down)
                {
                    warehouseValidityType = WarehouseValidityListOptionsType.Closed;
                }
                if (btnShowAll.Down)
                {
                    warehouseValidityType = WarehouseValidityListOptionsType.All;
                }

                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    var resp = svc.WMS_LocationControl(
                        new WMS_LocationControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WarehouseLocationControlCommandTypes.GetList,
                            LocationTypes = locationTypes,
                            WarehouseValidity = warehouseValidityType
                        });
                    // Each of the three early exits (null response, positive error count from the
                    // logged server log, null item list) keeps the previously bound list on
                    // screen.
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (WarehouseLocations.TryRefillWarehouseLocations) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на складовите локации", resp.Log, true) > 0)
                    {
                        return;
                    }

                    if (resp.LocationItems == null)
                    {
                        mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (WarehouseLocations.TryRefillWarehouseLocations) - сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // This binding source is shared by both location grids, so assigning it here
                    // refreshes the first tab and the left grid of the second tab together.
                    warehouseLocationsBindingSource.DataSource = resp.LocationItems;
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.TryRefillDoTypes", exc, true);
            }
        }

        /// <summary>
        /// Does nothing when no warehouse is current, so the right grid keeps its old rows.
        /// Otherwise it follows the same response checks as TryRefillWarehouseLocations.
        /// </summary>
        private void RefillWarehouseLocations()
        {
            var item = warehousesBindingSource.Current as WarehouseContainer;
            if (item == null)
            {
                return;
            }

            try
            {
                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    var resp = svc.WMS_LocationControl(
                        new WMS_LocationControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WarehouseLocationControlCommandTypes.GetListByWarehouse,
                            WarehouseId = item.WarehouseId
                        });
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (WarehouseLocations.TryRefillWarehouseLocations) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на складовите локации", resp.Log, true) > 0)
                    {
                        return;
                    }

                    if (resp.WarehouseLocationByWarehouseItems == null)
                    {
                        mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (WarehouseLocations.TryRefillWarehouseLocations) - сървъра не върна резултат (2)"), true);
                        return;
                    }

                    warehouseLocationByWarehouseBindingSource.DataSource = resp.WarehouseLocationByWarehouseItems;
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.TryRefillDoTypes", exc, true);
            }
        }

        /// <summary>
        /// Returns one entry per selected row handle, in the order GetSelectedRows gives them. With
        /// no selection it returns an empty list.
        /// </summary>
        private List<WarehouseLocationContainer> GetSelectedLocations()
        {
            var res = new List<WarehouseLocationContainer>();
            if (locationsAView.GetSelectedRows().Count() > 0)
            {
                foreach (var row in locationsAView.GetSelectedRows())
                {
                    res.Add(locationsAView.GetRow(row) as WarehouseLocationContainer);
                }
            }
            return res;
        }

        private List<WarehouseLocationByWarehouseContainer> GetSelectedWarehouseLocations()
        {
            var res = new List<WarehouseLocationByWarehouseContainer>();
            if (warehouseLocationByWarehouseView.GetSelectedRows().Count() > 0)
            {
                foreach (var row in warehouseLocationByWarehouseView.GetSelectedRows())
                {
                    res.Add(warehouseLocationByWarehouseView.GetRow(row) as WarehouseLocationByWarehouseContainer);
                }
            }
            return res;
        }

        private void AddLocationToWarehouse()
        {
            var item = warehousesBindingSource.Current as WarehouseContainer;
            if (item == null)
            {
                return;
            }

            // Reads the ribbon radio group, whose items are 1 and 2 and whose designer default is
            // 2. Only the value 2 changes the barcode.
            var transformationTypee = (int)locationTransformationEdit.EditValue;

            try
            {
                var locations = GetSelectedLocations();
                if (locations.Count == 0)
                {
                    return;
                }
                var whLocations = new List<WarehouseLocationByWarehouseContainer>();
                foreach (var l in locations)
                {
                    var barcode = l.Barcode;
                    // The barcode variable is captured before trimming. For example, with mode 2
                    // the barcode " 12345678" is trimmed to "12345678", which has length 8, so
                    // Barcode becomes "345678" and FullBarcode becomes "12345678". A value of any
                    // other length keeps its untrimmed original in Barcode. Trimming writes back
                    // into the source row, so the shared location grids show the trimmed value.
                    if (transformationTypee == 2)
                    {
                        l.Barcode = l.Barcode == null ? "" : l.Barcode.Trim();
                        if (l.Barcode.Length == 8)
                        {
                            //Използва се само колоната в която е вмъкнат баркодът
                            barcode = l.Barcode.Substring(2, 6);
                        }
                    }
                    whLocations.Add(new WarehouseLocationByWarehouseContainer()
                    {
                        Barcode = barcode,
                        FullBarcode = l.Barcode,
                        Description = l.Description,
                        WarehouseId = item.WarehouseId,
                        WarehouseLocationId = l.WarehouseLocationId
                    });
                }

                // The dialog performs the actual assignment. The right grid is reloaded after it
                // closes, whatever the dialog's outcome.
                using (Editors.WarehouseLocationProcessorForm frm = new Editors.WarehouseLocationProcessorForm(mainForm, role, 
                    Editors.WarehouseLocationProcessorForm.CommandTypes.AddLocationToWarehouse, item.WarehouseId, whLocations))
                {
                    frm.ShowDialog();
                    RefillWarehouseLocations();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.TryRefillDoTypes", exc, true);
            }
        }

        private void RemoveLocationFromWarehouse()
        {
            var item = warehousesBindingSource.Current as WarehouseContainer;
            if (item == null)
            {
                return;
            }

            try
            {
                // Rows from the right grid are passed to the dialog as they are, with no barcode
                // transformation.
                var whLocations = GetSelectedWarehouseLocations();
                if (whLocations.Count == 0)
                {
                    return;
                }

                using (Editors.WarehouseLocationProcessorForm frm = new Editors.WarehouseLocationProcessorForm(mainForm, role,
                    Editors.WarehouseLocationProcessorForm.CommandTypes.RemoveLocationFromWarehouse, item.WarehouseId, whLocations))
                {
                    frm.ShowDialog();
                    RefillWarehouseLocations();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.TryRefillDoTypes", exc, true);
            }
        }

        #endregion

        #region IQuataZaInsert

        /// <summary>
        /// Stores the host objects and docks the control into Parent. It then loads all locations
        /// before the warehouse list, and that list's current-item change in turn schedules the
        /// per-warehouse reload.
        /// </summary>
        public void Exec(object Parent, welnerio.IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;

            base.Parent = (Control)Parent;
            Dock = DockStyle.Fill;
            BringToFront();

            TryRefillWarehouseLocations();

            RefillWarehouseList();
        }

        public void Shutdown()
        {
            // Dispose also disposes the designer's components container, which owns the
            // detailsRefill timer.
            Dispose();
        }

        #endregion

        private void btnRefillLocationsList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TryRefillWarehouseLocations();
        }

        private void btnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var moduleStarter = mainForm.GetModuleStarter();
            if (moduleStarter != null)
            {
                // The location list is reloaded as soon as StartModule returns. If no module
                // starter is available, nothing happens.
                moduleStarter.StartModule("WarehouseLocationsImport");
                TryRefillWarehouseLocations();
            }
        }

        private void warehousesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on restarts its 250 ms interval. As a result, quickly
            // stepping through several warehouses produces only one reload, 250 ms after the last
            // change.
            detailsRefill.Enabled = false;
            detailsRefill.Enabled = true;
        }

        private void detailsRefill_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before reloading so that it fires only once for each burst of
            // selection changes.
            detailsRefill.Enabled = false;
            RefillWarehouseLocations();
        }

        private void btnAddLocationToWarehouse_Click(object sender, EventArgs e)
        {
            AddLocationToWarehouse();
        }

        private void btnRemoveLocationFromWarehouse_Click(object sender, EventArgs e)
        {
            RemoveLocationFromWarehouse();
        }
    }
}
