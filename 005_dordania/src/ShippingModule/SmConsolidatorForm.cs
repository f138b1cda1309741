/*
 * Lets the user arrange a shipment's export packages into transport units. Loading is deferred:
 * the Load event starts a 250 ms timer, and its tick fetches the shipment's picking documents and
 * its transport units. Each change of the current picking document restarts a second timer, which
 * reloads that document's packages. The buttons send one service command per selected package or
 * unit. After a run the transport unit tree and the package grid are reloaded, unless an error
 * stopped the run early. Every service call follows one pattern: a null response is logged, a
 * positive result from LogAldedorResponse stops the method, and exceptions are logged through
 * mainForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Nodes;

using welnerio;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;

namespace dordania.ShippingModule
{
	public partial class SmConsolidatorForm : XtraForm
	{
		/// <summary>
		/// These four fields are set only by the four-argument constructor. The parameterless one
		/// leaves them null, yet every helper reads mainForm, role and shipment.
		/// </summary>
		private IMainForm mainForm = null;
		private RoleContainer role = null;
		private WmsWarehouseConfig config = null;
        private ShipmentContainer shipment = null;

		/// <summary>
		/// Builds the controls only, with no session, role or shipment attached.
		/// </summary>
		public SmConsolidatorForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// InitializeComponent runs first so that the controls and binding sources exist before any
		/// handler can read the stored references.
		/// </summary>
		public SmConsolidatorForm(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, ShipmentContainer Shipment)
		{
			InitializeComponent();
			mainForm = MainForm;
			role = Role;
			config = Config;
            shipment = Shipment;
		}

		#region helpers

		/// <summary>
		/// Fetches the picking documents included in the shipment and binds them to the upper grid.
		/// When this changes the binding's current item, the CurrentChanged handler restarts the
		/// details timer, and that timer reloads the packages.
		/// </summary>
		private void RefillShipmentDocumentsList()
		{
			try
			{
				using IenolasvcClient client = new IenolasvcClient();
				WMS_ShippingControlResponse wmsShippingControl_resp = client.WMS_ShippingControl(new WMS_ShippingControlRequest()
				{
					SessionKey = mainForm.GetSessionKey(),
					RoleKey = role.Key,
					Command = ShippingControlCommandTypes.SHCM_GetIncludedPickingDocuments, //40
					ShipmentId = shipment.ShipmentId
				});
				if (wmsShippingControl_resp == null)
				{
					mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
					return;
				}
				// A positive count from LogAldedorResponse is treated as a failure already
				// reported to the user, so the grid keeps its previous rows.
				if (mainForm.GetLogger().LogAldedorResponse("Опресняване на наличността по адреси", wmsShippingControl_resp.Log, true) > 0)
					return;
				// This missing list is numbered "(2)" so that it can be told apart in the log from
				// a null response, which is numbered "(1)".
				if (wmsShippingControl_resp.Documents == null)
				{
					mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
					return;
				}
				pickingDocumentsBindingSource.DataSource = wmsShippingControl_resp.Documents;
			}
			catch (Exception exp)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exp.Message), exp, true);
			}
		}

		/// <summary>
		/// Loads the shipping packages of the picking document that currently has focus. With no
		/// current document, for example an empty list, nothing is requested and the package grid
		/// keeps its old rows.
		/// </summary>
		private void RefillShipmentDocumentDetails()
		{
			PickingDocumentContainer currentPickingDocument = pickingDocumentsBindingSource.Current as PickingDocumentContainer;
			if (currentPickingDocument == null)
				return;
			try
			{
				using IenolasvcClient client = new IenolasvcClient();
				WMS_DocumentControlResponse wmsDocumentControl_resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
				{
					SessionKey = mainForm.GetSessionKey(),
					RoleKey = role.Key,
					Command = WmsDocumentControlCommandTypes.WMDC_GetDocumentIncludedShippingPackages, //620
					PickingDocumentId = currentPickingDocument.PickingDocumentId
				});
				if (wmsDocumentControl_resp == null)
				{
					mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
					return;
				}
				if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", wmsDocumentControl_resp.Log, true) > 0)
					return;
				if (wmsDocumentControl_resp.ShippingPackageItems == null)
				{
					mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
					return;
				}
				shippingPackagesBindingSource.DataSource = wmsDocumentControl_resp.ShippingPackageItems;
                // Forces the bound grid to reread every item. The argument is false because the
                // item type and its properties do not change, only the rows.
                shippingPackagesBindingSource.ResetBindings(false);
			}
			catch (Exception exp)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exp.Message), exp, true);
			}
		}

		/// <summary>
		/// Reloads the shipment's transport units. The tree list builds its hierarchy from
		/// TransportUnitId and ParentTransportUnitId, so child rows appear under their parent
		/// units.
		/// </summary>
		private void RefillShipmentTransportUnitList()
		{
			try
			{
				using IenolasvcClient client = new IenolasvcClient();
				BRIRENEX_ShipmentTransportUnitsControlResponse brirenexShipment_resp = client.BRIRENEX_ShipmentTransportUnitsControl(new BRIRENEX_ShipmentTransportUnitsControlRequest()
				{
					SessionKey = mainForm.GetSessionKey(), //SessionKey
					RoleKey = role.Key, //Role
					Command = ShipmentTransportUnitsControlCommandTypes.STUCC_GetShipmentTransportUnits, //30
					ShipmentId = shipment.ShipmentId
				});
				if (brirenexShipment_resp == null)
				{
					mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
					return;
				}
				if (mainForm.GetLogger().LogAldedorResponse("Опресняване на наличността по адреси", brirenexShipment_resp.Log, true) > 0)
					return;
				if (brirenexShipment_resp.Items == null)
				{
					mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
					return;
				}
				transportUnitsBindingSource.DataSource = brirenexShipment_resp.Items;
			}
			catch (Exception exp)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exp.Message), exp, true);
			}
		}

        /// <summary>
        /// Creates a unit already tied to this shipment and marked with the shipment origin type,
        /// then lets the edit dialog fill in the rest. The add command is sent only when the dialog
        /// closes with OK, and it carries whatever the dialog left in the object. On success the
        /// tree is reloaded.
        /// </summary>
        private void AddTransportUnit()
        {
            TransportUnitContainer newTransportUnit = new TransportUnitContainer();
            newTransportUnit.ShipmentId = shipment.ShipmentId;
            newTransportUnit.OriginType = TransportUnitOriginTypes.TUOT_Shipment;
            using (SmTransportUnitEditForm form = new SmTransportUnitEditForm(mainForm, role, newTransportUnit))
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;
            }
            try
            {
                using IenolasvcClient client = new IenolasvcClient();
                BRIRENEX_ShipmentTransportUnitsControlResponse brirenexShipment_resp = client.BRIRENEX_ShipmentTransportUnitsControl(new BRIRENEX_ShipmentTransportUnitsControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ShipmentTransportUnitsControlCommandTypes.STUCC_AddShipmentTransportUnit, //40
                    TransportUnit = newTransportUnit
                });
                if (brirenexShipment_resp == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }
                if (mainForm.GetLogger().LogAldedorResponse("Добавяне на транспотна единица", brirenexShipment_resp.Log, true) > 0)
                    return;
                RefillShipmentTransportUnitList();
            }
            catch (Exception exp)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exp.Message), exp, true);
            }
        }

        /// <summary>
        /// Adds each selected package to the shipment with TransportUnitId 0, which is the command
        /// the "include as transport unit" button triggers. A null or logged-error response returns
        /// at once and skips both reloads. An exception is logged and the loop moves on to the next
        /// package.
        /// </summary>
        private void AddExportUnitToShipment()
        {
            List<ShippingPackageContainer> currentShippingPackage = GetSelectedShippingPackages();
            foreach(ShippingPackageContainer package in currentShippingPackage)
            {
                try
                {
                    using IenolasvcClient client = new IenolasvcClient();
                    WMS_ShippingControlResponse wmsShippingControl_resp = client.WMS_ShippingControl(new WMS_ShippingControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShippingControlCommandTypes.SHCM_AddShippingPackageToShipment, //70
                        ShipmentId = shipment.ShipmentId,
                        TransportUnitId = 0,
                        ShippingPackageId = package.ShippingPackageId
                    });
                    if (wmsShippingControl_resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", wmsShippingControl_resp.Log, true) > 0)
                        return;
                }
                catch (Exception exp)
                {
                    mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exp.Message), exp, true);
                }
            }
            RefillShipmentTransportUnitList();
            RefillShipmentDocumentDetails();
        }

        private void AddExportUnitToTransportUnit()
        {
            // Works only when the tree's data source is a List of TransportUnitContainer. Any
            // other source, including null before the first load, ends silently.
            if(transportUnitsBindingSource.DataSource is not List<TransportUnitContainer> transportUnits)
                return;

            TransportUnitContainer currentTransportUnit = transportUnitsBindingSource.Current as TransportUnitContainer;
            if (currentTransportUnit == null)
                return;
            // A top-level unit that carries a ShippingPackageId is a package added as its own
            // unit, and nothing may be nested into it. For example, the unit {ShippingPackageId
            // 15, ParentTransportUnitId 0} is rejected.
            if (currentTransportUnit.ShippingPackageId > 0 && currentTransportUnit.ParentTransportUnitId == 0)
            {
                mainForm.GetLogger().LogError("Проблем при добавяне на експортна единица към пратка: не можете да консолидирате експортна единица в друга експортна единица.", true);
                return;
            }
            // A focused child row is redirected to its parent. For example, ParentTransportUnitId
            // 7 makes the packages go into the unit whose TransportUnitId is 7.
            if (currentTransportUnit.ParentTransportUnitId > 0)
            {
                currentTransportUnit = transportUnits.Where(w => w.TransportUnitId == currentTransportUnit.ParentTransportUnitId).FirstOrDefault();

            }
            // Null here means the parent was not found in the loaded list.
            if (currentTransportUnit == null)
            {
                mainForm.GetLogger().LogError($"Вътрешна грешка ({nameof(SmConsolidatorForm)}.{nameof(AddExportUnitToTransportUnit)}): проблем при извличане на данните.", true);
                return;
            }
            List<ShippingPackageContainer> currentShippingPackage = GetSelectedShippingPackages();
            foreach (ShippingPackageContainer package in currentShippingPackage)
            {
                try
                {
                    using IenolasvcClient client = new IenolasvcClient();
                    // The shipment id is taken from the target unit rather than from the shipment
                    // field, and the unit's id tells the service which unit receives the package.
                    WMS_ShippingControlResponse wmsShippingControl_resp = client.WMS_ShippingControl(new WMS_ShippingControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShippingControlCommandTypes.SHCM_AddShippingPackageToShipment, //70
                        ShipmentId = currentTransportUnit.ShipmentId,
                        TransportUnitId = currentTransportUnit.TransportUnitId,
                        ShippingPackageId = package.ShippingPackageId
                    });
                    if (wmsShippingControl_resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", wmsShippingControl_resp.Log, true) > 0)
                        return;
                }
                catch (Exception exp)
                {
                    mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exp.Message), exp, true);
                    // Unlike AddExportUnitToShipment, an exception here ends the whole loop.
                    // Packages sent before it stay added, and no reload happens.
                    return;
                }
            }
            RefillShipmentTransportUnitList();
            RefillShipmentDocumentDetails();
        }

		/// <summary>
		/// Sends an exclude command for each selected transport unit by its ShippingPackageId.
		/// </summary>
		private void ExcludeExportUnitFromShipment()
		{
            try
            {
                List<TransportUnitContainer> transportUnits = GetSelectedTransportUnits();
                foreach (TransportUnitContainer transportUnit in transportUnits)
                {
                    // A unit without a package cannot be excluded. The first such unit stops the
                    // loop, but units processed before it have already been excluded, and the
                    // reload is skipped.
                    if (transportUnit.ShippingPackageId == 0)
                    {
                        mainForm.GetLogger().LogError("Проблем при изключване на експортна единица от пратка.", true);
                        return;
                    }
                    using IenolasvcClient client = new IenolasvcClient();
                    {
                        WMS_ShippingControlResponse wmsShippingControl_resp = client.WMS_ShippingControl(new WMS_ShippingControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ShippingControlCommandTypes.SHCM_ExcludeShippingPackageFromShipment, //80
                            ShippingPackageId = transportUnit.ShippingPackageId
                        });
                        if (wmsShippingControl_resp == null)
                        {
                            mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                            return;
                        }
                        if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", wmsShippingControl_resp.Log, true) > 0)
                            return;
                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception ends the loop and returns before the reload, so the tree may show
                // units that were already excluded.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exp.Message), exp, true);
                return;
            }
            RefillShipmentTransportUnitList();
            RefillShipmentDocumentDetails();
        }

        /// <summary>
        /// Returns every selected row of the multi-select package grid. If none is selected, it
        /// falls back to the focused current row, and it returns an empty list when neither exists,
        /// so callers then send nothing.
        /// </summary>
        private List<ShippingPackageContainer> GetSelectedShippingPackages()
        {        
            List<ShippingPackageContainer> shippingPackages = new();
            foreach (int index in shippingPackagesView.GetSelectedRows())
                shippingPackages.Add(shippingPackagesView.GetRow(index) as ShippingPackageContainer);
            if (shippingPackages.Count == 0)
            {
                ShippingPackageContainer shippingPackage = shippingPackagesBindingSource.Current as ShippingPackageContainer;
                if (shippingPackage != null)
                    shippingPackages.Add(shippingPackage);
            }
            return shippingPackages;
        }
        /// <summary>
        /// Returns the tree's multi-selection, falling back to the current unit, in the same way as
        /// GetSelectedShippingPackages.
        /// </summary>
        private List<TransportUnitContainer> GetSelectedTransportUnits()
        {
            List<TransportUnitContainer> transportUnits = new();
            foreach (TreeListNode node in transportUnitsTreeList.Selection)
                transportUnits.Add((TransportUnitContainer)transportUnitsTreeList.GetDataRecordByNode(node));
            if(transportUnits.Count == 0)
            {
                TransportUnitContainer transportUnit = transportUnitsBindingSource.Current as TransportUnitContainer;
                if (transportUnit != null) 
                    transportUnits.Add(transportUnit);        
            }
            return transportUnits;  
        }

        /// <summary>
        /// Deletes only the focused current unit, not the multi-selection, and only after the user
        /// confirms with Yes.
        /// </summary>
        private void DeleteTransportUnit()
        {
            TransportUnitContainer currentTransportUnit = transportUnitsBindingSource.Current as TransportUnitContainer;
            if (currentTransportUnit == null)
                return;
            if (XtraMessageBox.Show($"Избрахте изтриване на транспортна единица към пратка {currentTransportUnit.ShipmentId}. Моля потвърдете.",
                                    "Изтриване на транспортна единица",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question)
                != DialogResult.Yes)
                return;
            try
            {
                using IenolasvcClient client = new IenolasvcClient();
                BRIRENEX_ShipmentTransportUnitsControlResponse brirenexShipment_resp = client.BRIRENEX_ShipmentTransportUnitsControl(new BRIRENEX_ShipmentTransportUnitsControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ShipmentTransportUnitsControlCommandTypes.STUCC_DeleteShipmentTransportUnit, //61
                    TransportUnitId = currentTransportUnit.TransportUnitId
                });
                if (brirenexShipment_resp == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }
                if (mainForm.GetLogger().LogAldedorResponse("Редактиране на транспотна единица", brirenexShipment_resp.Log, true) > 0)
                    return;
                RefillShipmentTransportUnitList();
                RefillShipmentDocumentDetails();
                // Lowers the shipment's Quantity by one only after the service accepted the
                // delete. The two reloads before it catch their own exceptions, so they do not
                // prevent this step.
                shipment.Quantity -= 1;
            }
            catch (Exception exp)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exp.Message), exp, true);
            }
        }

		#endregion

		#region event handlers
		/// <summary>
		/// The timer lets the form appear before the service calls block the UI thread.
		/// </summary>
		private void SmConsolidatorForm_Load(object sender, EventArgs e)
		{
			startup.Enabled = true;
		}

		private void startup_Tick(object sender, EventArgs e)
		{
			// The timer is disabled first so that the initial load runs once per Load.
			startup.Enabled = false;
			RefillShipmentDocumentsList();
            RefillShipmentTransportUnitList();
		}

		/// <summary>
		/// Restarting the timer on every change means the packages reload only after 250 ms without
		/// further changes. Moving quickly across five documents therefore sends one request, for
		/// the last document.
		/// </summary>
		private void pickingDocumentsBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			documentDetailsRefill.Enabled = false;
			documentDetailsRefill.Enabled = true;
		}

		private void documentDetailsRefill_Tick(object sender, EventArgs e)
		{
			// Disabled before the reload so that each burst of changes causes a single request.
			documentDetailsRefill.Enabled = false;
			RefillShipmentDocumentDetails();
		}

        private void btnAddTransportUnit_Click(object sender, EventArgs e)
        {
            AddTransportUnit();
        }

        private void transportUnitProcessEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The row button opens the same popup as a right-click on the tree.
            transportUnitPopup.ShowPopup(Cursor.Position);
        }

        private void btnIncludeAsTransportUnit_Click(object sender, EventArgs e)
        {
            AddExportUnitToShipment();
        }

        private void btnIncludeInSelectedTransportUnit_Click(object sender, EventArgs e)
        {
            AddExportUnitToTransportUnit();
        }

        private void btnExclude_Click(object sender, EventArgs e)
        {
            ExcludeExportUnitFromShipment();
        }

        private void btnDeleteTransportUnit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteTransportUnit();
        }

        #endregion

        /// <summary>
        /// Node and column menus are answered with the transport unit popup, and any other menu
        /// type is left as it is.
        /// </summary>
        private void transportUnitsTreeList_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {
            if ((e.Menu.MenuType == TreeListMenuType.Node) ||
                (e.Menu.MenuType == TreeListMenuType.Column))
            {          
                transportUnitPopup.ShowPopup(Cursor.Position);
            }
        }

    }
}
