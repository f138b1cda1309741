/*
 * Edits one import/export filter obtained from the service: the header fields (name, class, type,
 * content type) are bound through importExportFilterBindingSource, and the filter's column
 * mappings are split by IsIncluded into two grids, with excluded ones on the left and included
 * ones on the right. A filter becomes current either through one of the seven "new" commands, each
 * of which sends COM_MdoControl with FilterId 0 and its own Command, or through the selection
 * dialog. Each path stores the result in the filter field and rebinds all three binding sources.
 * Moving a mapping between the grids only flips IsIncluded and rebuilds both lists from
 * filter.Mappings. Save sends the whole filter object back. The lookup lists for the header combos
 * load on the first tick of the startup timer after Load.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraDataLayout;

using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Browsers;

namespace renvomex.ImportExportFilter
{
    public partial class ImportExportFilterEditor : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Source of the session key and of the logger used by every service call and error path;
        /// it is null when the parameterless constructor is used.
        /// </summary>
        private welnerio.IMainForm mainForm;
        /// <summary>
        /// Role whose Key goes into every COM_MdoControl request next to the session key.
        /// </summary>
        private enolasoapclient.AldedorSvc.RoleContainer role;

        /// <summary>
        /// The filter currently being edited. It is replaced wholesale by a create command or by
        /// LoadFilter. Include, Exclude, EditLookup and Save all work on whatever object it holds
        /// at that moment.
        /// </summary>
        private enolasoapclient.AldedorSvc.ImportExportFilter filter;

        /// <summary>
        /// Constructor used by the designer. mainForm and role stay null, so the service and
        /// logging paths need the two-argument constructor.
        /// </summary>
        public ImportExportFilterEditor()
        {
            this.InitializeComponent();
        }

        public ImportExportFilterEditor(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
        {
            // InitializeComponent runs first so that btnEditLookup exists before it is disabled
            // below.
            this.InitializeComponent();

            this.mainForm = MainForm;
            this.role = Role;

            // Stays disabled until a mapping with IsLookup set becomes current in the right-hand
            // grid; see the CurrentChanged handler.
            this.btnEditLookup.Enabled = false;
        }

        /// <summary>
        /// Ribbon sub-item under "new"; it only forwards to the create method.
        /// </summary>
        private void btnNewWmsSkuFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateWmsSkuFilter();
        }

        /// <summary>
        /// Asks the service to build a fresh filter of the SKU kind and makes it the current one,
        /// discarding any unsaved filter without asking. The response is checked in three steps: a
        /// null response, then a log with problems, then a missing ImportExportFilter. Each failure
        /// leaves the form showing its previous filter. Any exception from building the client or
        /// from the call is logged rather than rethrown.
        /// </summary>
        private void CreateWmsSkuFilter()
        {
            try
            {
                // The using block disposes the service client when the method leaves, on every
                // return path.
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // FilterId 0 is sent because no filter exists yet; the Command value alone
                    // tells the service which kind to create.
                    var request = new enolasoapclient.AldedorSvc.COM_MdoControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.MdoControlActions.CreateImportExportFilterWmsSku,
                        FilterId = 0,
                    };
                    var response = client.COM_MdoControl(request);
                    // A null response is reported with the "(1)" marker, which tells it apart from
                    // the missing-filter case "(2)" below.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive count from LogAldedorResponse ends the method before anything is
                    // rebound.
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.ImportExportFilter == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // The field and the header binding source get the same object, so edits made
                    // through the header controls land directly in filter.
                    filter = response.ImportExportFilter;
                    this.importExportFilterBindingSource.DataSource = response.ImportExportFilter;
                    // Passing false to ResetBindings tells the bound controls to reread values
                    // only; the schema of the bound type is unchanged.
                    this.importExportFilterBindingSource.ResetBindings(false);

                    // Builds a new list each time, but the list holds the same mapping objects as
                    // filter.Mappings. The `as` casts elsewhere show they are reference types, so
                    // grid edits change the filter itself. Example: mappings A (excluded), B
                    // (included) and C (excluded) give a left list of [A, C] and a right list of
                    // [B].
                    this.importExportFilterColumnMapping1BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == false).ToList();
                    this.importExportFilterColumnMapping1BindingSource.ResetBindings(false);

                    // Replacing this DataSource also moves Current, which raises CurrentChanged
                    // and updates btnEditLookup for the first included mapping.
                    this.importExportFilterColumnMapping2BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == true).ToList();
                    this.importExportFilterColumnMapping2BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Forwards the delivery-order menu item to its create method.
        /// </summary>
        private void btnNewWmsDeliveryOrderFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateWmsDeliveryOrderFilter();
        }

        /// <summary>
        /// Follows the same steps as CreateWmsSkuFilter, with
        /// CreateImportExportFilterWmsDeliveryOrder as the command. Only its catch block differs:
        /// it logs a fixed caption instead of the exception message.
        /// </summary>
        private void CreateWmsDeliveryOrderFilter()
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var request = new enolasoapclient.AldedorSvc.COM_MdoControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.MdoControlActions.CreateImportExportFilterWmsDeliveryOrder,
                        FilterId = 0,
                    };
                    // The call blocks the UI thread until the service answers or the client
                    // throws.
                    var response = client.COM_MdoControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.ImportExportFilter == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // From here on, rebinding matches the SKU path, so both grids always show the
                    // two halves of this filter's Mappings.
                    filter = response.ImportExportFilter;
                    this.importExportFilterBindingSource.DataSource = response.ImportExportFilter;
                    this.importExportFilterBindingSource.ResetBindings(false);

                    this.importExportFilterColumnMapping1BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == false).ToList();
                    this.importExportFilterColumnMapping1BindingSource.ResetBindings(false);

                    this.importExportFilterColumnMapping2BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == true).ToList();
                    this.importExportFilterColumnMapping2BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Създаване на филтър за артикулна номенклатура", ex, true);
            }
        }

        /// <summary>
        /// Forwards the delivery-document menu item to its create method.
        /// </summary>
        private void btnNewWmsDeliveryDocumentFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateWmsDeliveryDocumentFilter();
        }

        /// <summary>
        /// Creates a delivery-document filter through CreateImportExportFilterWmsDeliveryDocument
        /// and rebinds it in the same order as the other create methods: field first, then the
        /// header, then the two mapping lists.
        /// </summary>
        private void CreateWmsDeliveryDocumentFilter()
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var request = new enolasoapclient.AldedorSvc.COM_MdoControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.MdoControlActions.CreateImportExportFilterWmsDeliveryDocument,
                        FilterId = 0,
                    };
                    // Any exception here, including a communication failure, goes to the catch
                    // block, which logs it with the exception message.
                    var response = client.COM_MdoControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.ImportExportFilter == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // The filter must be stored before the two list lines below, because they read
                    // this.filter rather than the response.
                    filter = response.ImportExportFilter;
                    this.importExportFilterBindingSource.DataSource = response.ImportExportFilter;
                    this.importExportFilterBindingSource.ResetBindings(false);

                    this.importExportFilterColumnMapping1BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == false).ToList();
                    this.importExportFilterColumnMapping1BindingSource.ResetBindings(false);

                    this.importExportFilterColumnMapping2BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == true).ToList();
                    this.importExportFilterColumnMapping2BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Forwards the picking-order menu item to its create method.
        /// </summary>
        private void btnNewWmsPickingOrderFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateWmsPickingOrderFilter();
        }

        /// <summary>
        /// Creates a picking-order filter through CreateImportExportFilterWmsPickingOrder. Response
        /// checks and rebinding are identical to the other create methods.
        /// </summary>
        private void CreateWmsPickingOrderFilter()
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var request = new enolasoapclient.AldedorSvc.COM_MdoControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.MdoControlActions.CreateImportExportFilterWmsPickingOrder,
                        FilterId = 0,
                    };
                    var response = client.COM_MdoControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.ImportExportFilter == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Stores the new filter and rebinds the header and both mapping lists.
                    filter = response.ImportExportFilter;
                    this.importExportFilterBindingSource.DataSource = response.ImportExportFilter;
                    this.importExportFilterBindingSource.ResetBindings(false);

                    this.importExportFilterColumnMapping1BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == false).ToList();
                    this.importExportFilterColumnMapping1BindingSource.ResetBindings(false);

                    this.importExportFilterColumnMapping2BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == true).ToList();
                    this.importExportFilterColumnMapping2BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Forwards the picking-document menu item to its create method.
        /// </summary>
        private void btnNewWmsPickingDocumentFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateWmsPickingDocumentFilter();
        }

        /// <summary>
        /// Creates a picking-document filter through CreateImportExportFilterWmsPickingDocument.
        /// The request and response handling match the other create methods, and failures are
        /// logged under a fixed caption.
        /// </summary>
        private void CreateWmsPickingDocumentFilter()
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var request = new enolasoapclient.AldedorSvc.COM_MdoControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.MdoControlActions.CreateImportExportFilterWmsPickingDocument,
                        FilterId = 0,
                    };
                    var response = client.COM_MdoControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.ImportExportFilter == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Stores the new filter and rebinds the header and both mapping lists.
                    filter = response.ImportExportFilter;
                    this.importExportFilterBindingSource.DataSource = response.ImportExportFilter;
                    this.importExportFilterBindingSource.ResetBindings(false);

                    this.importExportFilterColumnMapping1BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == false).ToList();
                    this.importExportFilterColumnMapping1BindingSource.ResetBindings(false);

                    this.importExportFilterColumnMapping2BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == true).ToList();
                    this.importExportFilterColumnMapping2BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Създаване на филтър за артикулна номенклатура", ex, true);
            }
        }

        /// <summary>
        /// Forwards the warehouse-locations menu item to its create method.
        /// </summary>
        private void btnNewWmsLocationsFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateWmsLocations();
        }

        /// <summary>
        /// Creates a locations filter through CreateImportExportFilterWmsLocations, using the same
        /// three response checks and the same rebinding as the other create methods.
        /// </summary>
        private void CreateWmsLocations()
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var request = new enolasoapclient.AldedorSvc.COM_MdoControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.MdoControlActions.CreateImportExportFilterWmsLocations,
                        FilterId = 0,
                    };
                    var response = client.COM_MdoControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.ImportExportFilter == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Stores the new filter and rebinds the header and both mapping lists.
                    filter = response.ImportExportFilter;
                    this.importExportFilterBindingSource.DataSource = response.ImportExportFilter;
                    this.importExportFilterBindingSource.ResetBindings(false);

                    this.importExportFilterColumnMapping1BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == false).ToList();
                    this.importExportFilterColumnMapping1BindingSource.ResetBindings(false);

                    this.importExportFilterColumnMapping2BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == true).ToList();
                    this.importExportFilterColumnMapping2BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Създаване на филтър за артикулна номенклатура", ex, true);
            }
        }

        /// <summary>
        /// Forwards the external-inventory menu item to its create method. This item sets no
        /// CategoryGuid in the designer, unlike its siblings.
        /// </summary>
        private void btnNewWmsExternalInventoryFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateWmsExternalInventory();
        }

        /// <summary>
        /// Uses the CreateWmsExternalInventory command, the only create command here without the
        /// ImportExportFilter prefix. The response handling and rebinding match the other create
        /// methods.
        /// </summary>
        private void CreateWmsExternalInventory()
        {
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var request = new enolasoapclient.AldedorSvc.COM_MdoControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.MdoControlActions.CreateWmsExternalInventory,
                        FilterId = 0,
                    };
                    var response = client.COM_MdoControl(request);
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.ImportExportFilter == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Stores the new filter and rebinds the header and both mapping lists.
                    filter = response.ImportExportFilter;
                    this.importExportFilterBindingSource.DataSource = response.ImportExportFilter;
                    this.importExportFilterBindingSource.ResetBindings(false);

                    this.importExportFilterColumnMapping1BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == false).ToList();
                    this.importExportFilterColumnMapping1BindingSource.ResetBindings(false);

                    this.importExportFilterColumnMapping2BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == true).ToList();
                    this.importExportFilterColumnMapping2BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Създаване на филтър за проверка на наличностите", ex, true);
            }
        }

        /// <summary>
        /// Forwards the load button to LoadFilter.
        /// </summary>
        private void btnLoadFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LoadFilter();
        }

        /// <summary>
        /// Lets the user pick a saved filter through ImportExportFilterSelect, which is given the
        /// same mainForm and role plus a 0 argument. Only an OK result with a non-null selection
        /// replaces the current filter. Cancelling leaves the form unchanged. This method has no
        /// try/catch of its own.
        /// </summary>
        private void LoadFilter()
        {
            // The using block disposes the dialog once the selection has been read.
            using (var fsel = new ImportExportFilterSelect(this.mainForm, this.role, 0))
            {
                if (fsel.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var result = fsel.GetSelected();
                if (result != null)
                {
                    // Same rebinding order as the create methods: field, header, then the excluded
                    // and included lists built from the selected filter's Mappings.
                    this.filter = result;
                    this.importExportFilterBindingSource.DataSource = result;
                    this.importExportFilterBindingSource.ResetBindings(false);

                    this.importExportFilterColumnMapping1BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == false).ToList();
                    this.importExportFilterColumnMapping1BindingSource.ResetBindings(false);

                    this.importExportFilterColumnMapping2BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == true).ToList();
                    this.importExportFilterColumnMapping2BindingSource.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Forwards the save button to SaveFilter.
        /// </summary>
        private void btnSaveFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFilter();
        }

        /// <summary>
        /// Sends the current filter object, with its header fields and every mapping, back to the
        /// service with SaveImportExportFilter. The local filter is not reloaded afterwards, and
        /// nothing is shown on success. Failures are reported through the logger.
        /// </summary>
        private void SaveFilter()
        {
            try
            {
                // Commits any pending edit in the header controls into filter before the request
                // captures the object.
                this.importExportFilterBindingSource.EndEdit();
                // Closing the editor and updating the current row in both views pushes a cell
                // still being typed in into its mapping object. Without this, a DefaultValue that
                // was entered but not yet left would be missing from the saved filter.
                this.mappingsView.CloseEditor();
                this.mappingsView.UpdateCurrentRow();
                this.objectPropertiesView.CloseEditor();
                this.objectPropertiesView.UpdateCurrentRow();

                // The client is disposed when the block ends, whether the save succeeded or
                // returned early.
                using (var client = new IenolasvcClient())
                {
                    // No FilterId is set here; the request carries the whole filter object.
                    var request = new COM_MdoControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.MdoControlActions.SaveImportExportFilter,
                        ImportExportFilter = this.filter,
                    };
                    var response = client.COM_MdoControl(request);

                    // A null response is reported with the same "(1)" marker the create methods
                    // use.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive result from LogAldedorResponse means the service log carried
                    // problems already shown to the user, so the method stops there.
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
                    {
                        // After this check there is nothing left to do, so a clean response simply
                        // falls through to the end.
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при запис на филтър", ex, true);
            }
        }

        /// <summary>
        /// Forwards the edit-list button, which is enabled only for lookup mappings, to EditLookup.
        /// </summary>
        private void btnEditLookup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditLookup();
        }

        /// <summary>
        /// Opens the lookup editor for the mapping that is current in the right-hand grid. The
        /// lookup is matched by Name against that mapping's PropertyName. When no mapping is
        /// selected or no lookup matches, the method returns without any message.
        /// </summary>
        private void EditLookup()
        {
            try
            {
                var selected = this.importExportFilterColumnMapping2BindingSource.Current as ImportExportFilterColumnMapping;
                if (selected == null)
                {
                    return;
                }

                // When several lookups share a name, the first one in filter.Lookups is used.
                var fmap = filter.Lookups.Where(w => w.Name == selected.PropertyName).FirstOrDefault();
                if (fmap == null)
                {
                    return;
                }

                // The editor receives the lookup object itself from filter.Lookups, not a copy
                // made here. Its dialog result is not examined.
                using (var fed = new ImportExportFilterLookupEditor(fmap))
                {
                    fed.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при редактиране на списък на филтър", ex, true);
            }
        }

        /// <summary>
        /// Forwards the "&gt;" button to IncludeObjectProperty.
        /// </summary>
        private void btnIncludeObjectProperty_Click(object sender, EventArgs e)
        {
            IncludeObjectProperty();
        }

        /// <summary>
        /// Moves the mapping that is current in the left grid to the included side. Only IsIncluded
        /// is changed; both lists are then rebuilt from filter.Mappings. Example: with left [A, C]
        /// and right [B], including C gives left [A] and right [B, C]. The right-hand order follows
        /// filter.Mappings, not the order of clicks.
        /// </summary>
        private void IncludeObjectProperty()
        {
            try
            {
                var selected = this.importExportFilterColumnMapping1BindingSource.Current as ImportExportFilterColumnMapping;
                if (selected == null)
                {
                    return;
                }

                // This changes the shared mapping object, so the rebuilt lists below pick up the
                // change and it is sent on the next save.
                selected.IsIncluded = true;

                this.importExportFilterColumnMapping1BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == false).ToList();
                this.importExportFilterColumnMapping1BindingSource.ResetBindings(false);

                // Rebinding the right list raises CurrentChanged, which recomputes whether
                // btnEditLookup is enabled.
                this.importExportFilterColumnMapping2BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == true).ToList();
                this.importExportFilterColumnMapping2BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при прибавяне на свойство към филтър", ex, true);
            }
        }

        /// <summary>
        /// Forwards the "&lt;" button to ExcludeObjectProperty.
        /// </summary>
        private void btnExcludeObjectProperty_Click(object sender, EventArgs e)
        {
            ExcludeObjectProperty();
        }

        /// <summary>
        /// Moves the mapping that is current in the right-hand grid back to the excluded side,
        /// unless its column is mandatory. A mandatory mapping is refused with an error naming its
        /// description and property, and nothing changes.
        /// </summary>
        private void ExcludeObjectProperty()
        {
            try
            {
                var selected = this.importExportFilterColumnMapping2BindingSource.Current as ImportExportFilterColumnMapping;
                if (selected == null)
                {
                    return;
                }

                if (selected.IsColumnMandatory == true)
                {
                    this.mainForm.GetLogger().LogError(string.Format("Атрибут {0} ({1}) е задължителен и не може да бъде изключен.", selected.PropertyDescription, selected.PropertyName), true);
                    return;
                }

                // Only IsIncluded is cleared. Settings edited in the right-hand grid, such as
                // ColumnName or DefaultValue, stay on the object and reappear if it is included
                // again.
                selected.IsIncluded = false;

                // Both lists are rebuilt so that each mapping appears in exactly one grid.
                this.importExportFilterColumnMapping1BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == false).ToList();
                this.importExportFilterColumnMapping1BindingSource.ResetBindings(false);

                this.importExportFilterColumnMapping2BindingSource.DataSource = this.filter.Mappings.Where(w => w.IsIncluded == true).ToList();
                this.importExportFilterColumnMapping2BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при изключване на свойство от филтър", ex, true);
            }
        }

        /// <summary>
        /// Keeps btnEditLookup in step with the included mapping in focus, so EditLookup is
        /// reachable only for mappings marked IsLookup. When the list is empty and Current is null,
        /// the button keeps whatever state it last had.
        /// </summary>
        private void importExportFilterColumnMapping2BindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var mapping = this.importExportFilterColumnMapping2BindingSource.Current as ImportExportFilterColumnMapping;
            if (mapping == null)
            {
                return;
            }

            this.btnEditLookup.Enabled = mapping.IsLookup;
        }

        /// <summary>
        /// Only starts the timer, so the lookup lists are loaded on the first tick after Load
        /// returns rather than inside Load itself. The designer sets no Interval, so the WinForms
        /// default applies.
        /// </summary>
        private void ImportExportFilterEditor_Load(object sender, EventArgs e)
        {
            this.startup.Enabled = true;
        }

        private void startup_Tick(object sender, EventArgs e)
        {
            // The timer is disabled before any work so that the tick runs only once, even if
            // loading throws.
            this.startup.Enabled = false;
            try
            {
                // The three read-only LookUpEdits show the Name of the entry whose Code matches
                // the bound value. Until these sources are filled, they show their empty NullText.
                this.importExportFilterClassesLookupResolverBindingSource.DataSource = welnerio.LookupResolvers.ImportExportFilterClassesLookupResolver.Create();
                this.importExportFilterTypesLookupResolverBindingSource.DataSource = welnerio.LookupResolvers.ImportExportFilterTypesLookupResolver.Create();
                this.importExportFilterContentTypesLookupResolverBindingSource.DataSource = welnerio.LookupResolvers.ImportExportFilterContentTypesLookupResolver.Create();
            }
            catch (Exception ex)
            {
                // If any lookup list fails to load, the error is logged and the editor closes
                // instead of staying open with unresolved codes.
                mainForm.GetLogger().LogException("ImportExportFilterEditor", ex, true);
                this.Close();
            }
        }
    }
}
