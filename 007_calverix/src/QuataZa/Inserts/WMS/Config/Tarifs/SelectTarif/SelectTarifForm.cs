/*
 * Shows a dialog that lists tarif templates and previews the selected one read-only before the
 * user picks it. On load a timer defers the call to WmsTemplateTarifsEnum, whose items fill
 * wmstdBS and so the grid. Each change of the current row runs SetPreview, which fetches the full
 * tarif through WmsTarifLoad and picks an editor control by the descriptor's class name. The
 * editors are created once, cached in fields and docked into previewPanel, so switching rows
 * reuses them instead of building new ones. GetSelectedWmstdBase hands the current list item back
 * to the caller.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using System;
using System.Windows.Forms;

namespace calverix.QuataZa.Inserts.WMS.Config.Tarifs.SelectTarif
{
    public partial class SelectTarifForm : XtraForm
    {
        /// <summary>
        /// Passed with role into every WmsWarehouseService created here; it also supplies the
        /// logger used when a call fails with anything other than a ServiceException.
        /// </summary>
        welnerio.IMainForm mainForm;
        RoleContainer role;

        /// <summary>
        /// One cached editor per layout, each built the first time a tarif needs it and then kept
        /// and reused. Once shown, an editor stays a child of previewPanel; the one last brought to
        /// front covers the others.
        /// </summary>
        calverix.QuataZa.Inserts.WMS.Config.Tarifs.TarifEditors.TarifEdit00Contol tarifEdit00Contol;
        calverix.QuataZa.Inserts.WMS.Config.Tarifs.TarifEditors.TarifEdit01Contol tarifEdit01Contol;
        calverix.QuataZa.Inserts.WMS.Config.Tarifs.TarifEditors.TarifEdit02Contol tarifEdit02Contol;
        calverix.QuataZa.Inserts.WMS.Config.Tarifs.TarifEditors.TarifEdit03Contol tarifEdit03Contol;


        /// <summary>
        /// Leaves mainForm and role unset, while the service calls in SetPreview and init_Tick both
        /// use them.
        /// </summary>
        public SelectTarifForm()
        {
            InitializeComponent();
        }

        public SelectTarifForm(welnerio.IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
        }

        /// <summary>
        /// Refreshes previewPanel for the current row. It makes one service round trip per call, so
        /// each row change costs a WmsTarifLoad request.
        /// </summary>
        void SetPreview()
        {
            try
            {
                // Returns early when nothing is current, as with an empty list or before the data
                // source is set, or when the item is not a WmstdBase. The previous preview then
                // stays on screen.
                if ( ! (wmstdBS?.Current is WmstdBase SelectedWmstd) )
                    return;

                // The list items carry only the id and name. The full descriptor, with currency,
                // values and items, comes from this load by WmstdId.
                var load = new welnerio.Services.WmsWarehouseService(mainForm, role).WmsTarifLoad(new WmsTarifLoadReq() { TarifId = SelectedWmstd.WmstdId });


                // WmstdClass is compared with nameof of each descriptor type, which is the bare
                // type name, for example "WmstdStoragePerDay". Each case then casts
                // TarifDescriptor to that type. If the name and the runtime type disagree, the
                // cast throws InvalidCastException, which the general catch below logs.
                switch (load.TarifDescriptor.WmstdClass)
                {
                    case nameof(WmstdAdmPerOrderline):
                        {
                            // Seven of the cases share this one single-value editor, so it shows
                            // whichever of those tarifs was selected last.
                            if (tarifEdit01Contol == null)
                                tarifEdit01Contol = new TarifEditors.TarifEdit01Contol();

                            // Each single-value kind gets its own lookup from CslLookup, then the
                            // five scalar fields. The descriptor's Divisor goes into the data
                            // set's Dividor.
                            tarifEdit01Contol.SetCslLookup(CollectionSchemeLookups.CslLookup.CreateLookupAdmPerOrderLine());
                            tarifEdit01Contol.SetData(new TarifEditors.TarifEdit01ContolDataSet() {
                                CurrencyCode = ((WmstdAdmPerOrderline)load.TarifDescriptor).Currency,
                                Dividor = ((WmstdAdmPerOrderline)load.TarifDescriptor).Divisor,
                                Name = ((WmstdAdmPerOrderline)load.TarifDescriptor).Name,
                                UrgentMultiplier = ((WmstdAdmPerOrderline)load.TarifDescriptor).UrgentMultiplier,
                                Value = ((WmstdAdmPerOrderline)load.TarifDescriptor).Value
                            });
                            
                            // Setting Parent again to the same panel on later selections changes
                            // nothing. BringToFront is what makes this editor cover any other
                            // editor already docked in previewPanel.
                            tarifEdit01Contol.Parent = previewPanel;
                            tarifEdit01Contol.Dock = DockStyle.Fill;
                            // The editor is used here only to display the tarif, so all its inputs
                            // are locked.
                            tarifEdit01Contol.SetControlsReadOnly(true);
                            tarifEdit01Contol.BringToFront();

                            break;
                        }
                    case nameof(WmstdHandlingPerPallet):
                        {
                            if (tarifEdit01Contol == null)
                                tarifEdit01Contol = new TarifEditors.TarifEdit01Contol();

                            tarifEdit01Contol.SetCslLookup(CollectionSchemeLookups.CslLookup.CreateLookupHandlingPerPallet());
                            tarifEdit01Contol.SetData(new TarifEditors.TarifEdit01ContolDataSet()
                            {
                                CurrencyCode = ((WmstdHandlingPerPallet)load.TarifDescriptor).Currency,
                                Dividor = ((WmstdHandlingPerPallet)load.TarifDescriptor).Divisor,
                                Name = ((WmstdHandlingPerPallet)load.TarifDescriptor).Name,
                                UrgentMultiplier = ((WmstdHandlingPerPallet)load.TarifDescriptor).UrgentMultiplier,
                                Value = ((WmstdHandlingPerPallet)load.TarifDescriptor).Value
                            });

                            tarifEdit01Contol.Parent = previewPanel;
                            tarifEdit01Contol.Dock = DockStyle.Fill;
                            tarifEdit01Contol.SetControlsReadOnly(true);
                            tarifEdit01Contol.BringToFront();

                            break;
                        }
                    case nameof(WmstdHandlingPerVolume):
                        {
                            if (tarifEdit01Contol == null)
                                tarifEdit01Contol = new TarifEditors.TarifEdit01Contol();

                            tarifEdit01Contol.SetCslLookup(CollectionSchemeLookups.CslLookup.CreateLookupHandlingPerVolume());
                            tarifEdit01Contol.SetData(new TarifEditors.TarifEdit01ContolDataSet()
                            {
                                CurrencyCode = ((WmstdHandlingPerVolume)load.TarifDescriptor).Currency,
                                Dividor = ((WmstdHandlingPerVolume)load.TarifDescriptor).Divisor,
                                Name = ((WmstdHandlingPerVolume)load.TarifDescriptor).Name,
                                UrgentMultiplier = ((WmstdHandlingPerVolume)load.TarifDescriptor).UrgentMultiplier,
                                Value = ((WmstdHandlingPerVolume)load.TarifDescriptor).Value
                            });

                            tarifEdit01Contol.Parent = previewPanel;
                            tarifEdit01Contol.Dock = DockStyle.Fill;
                            tarifEdit01Contol.SetControlsReadOnly(true);
                            tarifEdit01Contol.BringToFront();

                            break;
                        }
                    case nameof(WmstdAdmPerDocCount):
                        {
                            if (tarifEdit01Contol == null)
                                tarifEdit01Contol = new TarifEditors.TarifEdit01Contol();

                            tarifEdit01Contol.SetCslLookup(CollectionSchemeLookups.CslLookup.CreateLookupAdmPerDocCount());
                            tarifEdit01Contol.SetData(new TarifEditors.TarifEdit01ContolDataSet()
                            {
                                CurrencyCode = ((WmstdAdmPerDocCount)load.TarifDescriptor).Currency,
                                Dividor = ((WmstdAdmPerDocCount)load.TarifDescriptor).Divisor,
                                Name = ((WmstdAdmPerDocCount)load.TarifDescriptor).Name,
                                UrgentMultiplier = ((WmstdAdmPerDocCount)load.TarifDescriptor).UrgentMultiplier,
                                Value = ((WmstdAdmPerDocCount)load.TarifDescriptor).Value
                            });

                            tarifEdit01Contol.Parent = previewPanel;
                            tarifEdit01Contol.Dock = DockStyle.Fill;
                            tarifEdit01Contol.SetControlsReadOnly(true);
                            tarifEdit01Contol.BringToFront();

                            break;
                        }
                    case nameof(WmstdAdmPerArticleCount):
                        {
                            if (tarifEdit01Contol == null)
                                tarifEdit01Contol = new TarifEditors.TarifEdit01Contol();

                            tarifEdit01Contol.SetCslLookup(CollectionSchemeLookups.CslLookup.CreateLookupAdmPerArticleCount());
                            tarifEdit01Contol.SetData(new TarifEditors.TarifEdit01ContolDataSet()
                            {
                                CurrencyCode = ((WmstdAdmPerArticleCount)load.TarifDescriptor).Currency,
                                Dividor = ((WmstdAdmPerArticleCount)load.TarifDescriptor).Divisor,
                                Name = ((WmstdAdmPerArticleCount)load.TarifDescriptor).Name,
                                UrgentMultiplier = ((WmstdAdmPerArticleCount)load.TarifDescriptor).UrgentMultiplier,
                                Value = ((WmstdAdmPerArticleCount)load.TarifDescriptor).Value
                            });

                            tarifEdit01Contol.Parent = previewPanel;
                            tarifEdit01Contol.Dock = DockStyle.Fill;
                            tarifEdit01Contol.SetControlsReadOnly(true);
                            tarifEdit01Contol.BringToFront();

                            break;
                        }
                    case nameof(WmstdHandlingPerWeight):
                        {
                            if (tarifEdit01Contol == null)
                                tarifEdit01Contol = new TarifEditors.TarifEdit01Contol();

                            tarifEdit01Contol.SetCslLookup(CollectionSchemeLookups.CslLookup.CreateLookupHandlingPerWeight());
                            tarifEdit01Contol.SetData(new TarifEditors.TarifEdit01ContolDataSet()
                            {
                                CurrencyCode = ((WmstdHandlingPerWeight)load.TarifDescriptor).Currency,
                                Dividor = ((WmstdHandlingPerWeight)load.TarifDescriptor).Divisor,
                                Name = ((WmstdHandlingPerWeight)load.TarifDescriptor).Name,
                                UrgentMultiplier = ((WmstdHandlingPerWeight)load.TarifDescriptor).UrgentMultiplier,
                                Value = ((WmstdHandlingPerWeight)load.TarifDescriptor).Value
                            });

                            tarifEdit01Contol.Parent = previewPanel;
                            tarifEdit01Contol.Dock = DockStyle.Fill;
                            tarifEdit01Contol.SetControlsReadOnly(true);
                            tarifEdit01Contol.BringToFront();

                            break;
                        }
                    // The per-day storage tarif has no value or divisor. It is shown through the
                    // second editor as a currency, a name and an Items collection.
                    case nameof(WmstdStoragePerDay):
                        {
                            if (tarifEdit02Contol == null)
                                tarifEdit02Contol = new TarifEditors.TarifEdit02Contol();

                            tarifEdit02Contol.SetCslLookup(CollectionSchemeLookups.CslLookup.CreateLookupStoragePerDay());
                            tarifEdit02Contol.SetData(new TarifEditors.TarifEdit02ContolDataSet()
                            {
                                CurrencyCode = ((WmstdStoragePerDay)load.TarifDescriptor).Currency,
                                Name = ((WmstdStoragePerDay)load.TarifDescriptor).Name,
                                Items = ((WmstdStoragePerDay)load.TarifDescriptor).Items
                            });

                            tarifEdit02Contol.Parent = previewPanel;
                            tarifEdit02Contol.Dock = DockStyle.Fill;
                            tarifEdit02Contol.SetControlsReadOnly(true);
                            tarifEdit02Contol.BringToFront();

                            break;
                        }
                    case nameof(WmstdCommissioning):
                        {
                            // Commissioning uses the third editor, which takes a palletizing value
                            // and an urgent multiplier alongside its Items collection.
                            if (tarifEdit03Contol == null)
                                tarifEdit03Contol = new TarifEditors.TarifEdit03Contol();

                            tarifEdit03Contol.SetCslLookup(CollectionSchemeLookups.CslLookup.CreateLookupCommissioning());
                            tarifEdit03Contol.SetData(new TarifEditors.TarifEdit03ContolDataSet()
                            {
                                CurrencyCode = ((WmstdCommissioning)load.TarifDescriptor).Currency,
                                Name = ((WmstdCommissioning)load.TarifDescriptor).Name,
                                PalletizingValue = ((WmstdCommissioning)load.TarifDescriptor).PalletizingValue,
                                UrgentMultiplier = ((WmstdCommissioning)load.TarifDescriptor).UrgentMultiplier,
                                Items = ((WmstdCommissioning)load.TarifDescriptor).Items
                            });

                            tarifEdit03Contol.Parent = previewPanel;
                            tarifEdit03Contol.Dock = DockStyle.Fill;
                            tarifEdit03Contol.SetControlsReadOnly(true);
                            tarifEdit03Contol.BringToFront();

                            break;
                        }
                    case nameof(WmstdIwoPerArticleCount):
                        {
                            if (tarifEdit01Contol == null)
                                tarifEdit01Contol = new TarifEditors.TarifEdit01Contol();

                            tarifEdit01Contol.SetCslLookup(CollectionSchemeLookups.CslLookup.CreateLookupHandlingPerWeight());
                            tarifEdit01Contol.SetData(new TarifEditors.TarifEdit01ContolDataSet()
                            {
                                CurrencyCode = ((WmstdIwoPerArticleCount)load.TarifDescriptor).Currency,
                                Dividor = ((WmstdIwoPerArticleCount)load.TarifDescriptor).Divisor,
                                Name = ((WmstdIwoPerArticleCount)load.TarifDescriptor).Name,
                                UrgentMultiplier = ((WmstdIwoPerArticleCount)load.TarifDescriptor).UrgentMultiplier,
                                Value = ((WmstdIwoPerArticleCount)load.TarifDescriptor).Value
                            });

                            tarifEdit01Contol.Parent = previewPanel;
                            tarifEdit01Contol.Dock = DockStyle.Fill;
                            tarifEdit01Contol.SetControlsReadOnly(true);
                            tarifEdit01Contol.BringToFront();

                            break;
                        }

                    // Any class name not matched above, including one added later to the service,
                    // falls back to the bare placeholder editor. That editor gets no data, lookup
                    // or read-only call.
                    default:
                        {
                            if(tarifEdit00Contol == null)
                                tarifEdit00Contol = new TarifEditors.TarifEdit00Contol();

                            tarifEdit00Contol.Parent = previewPanel;
                            tarifEdit00Contol.Dock = DockStyle.Fill;
                            tarifEdit00Contol.BringToFront();

                            break;
                        }
                }
            }
            catch(welnerio.Services.ServiceException) { }
            catch(Exception exception)
            {
                // Any other error, such as a failed cast or a null descriptor, is logged through
                // the main form. The form stays open with whatever preview was last shown.
                mainForm.GetLogger().LogException(exception.Message, exception, true);
            }
            
        }

        /// <summary>
        /// Returns the current list item itself, not the descriptor loaded for the preview. It
        /// returns null when the list is empty or nothing is current.
        /// </summary>
        public WmstdBase GetSelectedWmstdBase()
        {
            return wmstdBS.Current as WmstdBase;
        }

        /// <summary>
        /// The list is not loaded here. Enabling the timer lets the form finish loading and appear
        /// before the service call runs on the next tick.
        /// </summary>
        private void SelectTarifForm_Load(object sender, EventArgs e)
        {
            init.Enabled = true;
        }

        /// <summary>
        /// Runs the deferred template list load and then focuses the grid.
        /// </summary>
        private void init_Tick(object sender, EventArgs e)
        {
            // Disabled first so the timer fires only once. Left running, it would call
            // WmsTemplateTarifsEnum again on every interval and reset the list each time.
            init.Enabled = false;

            try
            {
                var enumRes = new welnerio.Services.WmsWarehouseService(mainForm, role).WmsTemplateTarifsEnum();
                // Assigning the data source resets the binding list and moves Current to the first
                // item. That raises CurrentChanged, so the first tarif is previewed with no click.
                wmstdBS.DataSource = enumRes.Items;
            }
            catch(welnerio.Services.ServiceException) { }
            catch(Exception exception)
            {
                mainForm.GetLogger().LogException(exception.Message, exception, true);
            }

            // Runs whether or not the load succeeded, so the grid receives keyboard focus and
            // arrow keys move through the tarifs at once.
            base.ActiveControl = wmstdGrid;
        }

        /// <summary>
        /// Fires on every row move, including keyboard navigation, and on the reset when the list
        /// is first bound.
        /// </summary>
        private void wmstdBS_CurrentChanged(object sender, EventArgs e)
        {
            SetPreview();
        }
    }
}
