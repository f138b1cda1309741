/*
 * Lets a user edit one loaded WMS tariff descriptor in a dialog and save it back through the
 * warehouse service. The constructor loads the article and currency lists. It then picks an edit
 * control by the descriptor's runtime type, fills it from the descriptor and docks it into the
 * content panel. Three control kinds cover nine descriptor types: one with divisor, value and
 * urgent multiplier, one for storage item lists, and one for commissioning. When OK is clicked,
 * the same type test runs again, the chosen control's values are written onto the same descriptor
 * object, and the whole descriptor is sent to be saved.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using calverix.QuataZa.Inserts.WMS.Config.Tarifs.CollectionSchemeLookups;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace calverix.QuataZa.Inserts.WMS.Config.Tarifs.TarifEditors
{
    public partial class TarifEditorForm : XtraForm
    {
        /// <summary>
        /// Host window; it supplies the logger and is passed to every service client this form
        /// creates.
        /// </summary>
        IMainForm mainForm;
        /// <summary>
        /// Passed together with mainForm to each service client built here.
        /// </summary>
        RoleContainer role;
        /// <summary>
        /// Shared by seven descriptor types; it is created on first need and kept, because
        /// btnOk_Click reads the edited values back from this same instance.
        /// </summary>
        TarifEdit01Contol tarifEdit01Contol;
        /// <summary>
        /// Used only for WmstdStoragePerDay descriptors, both when filling and when saving.
        /// </summary>
        TarifEdit02Contol tarifEdit02Contol;
        /// <summary>
        /// Used only for WmstdCommissioning descriptors, both when filling and when saving.
        /// </summary>
        TarifEdit03Contol tarifEdit03Contol;
        /// <summary>
        /// Holds the descriptor being edited; btnOk_Click writes the edits into this same object
        /// and then saves it as a whole.
        /// </summary>
        WmsTarifLoadRes wmsTarifLoadRes;
        /// <summary>
        /// Supplies the finance company id and the obligations group code used to load the article
        /// list.
        /// </summary>
        WmsConfig wmsConfig;

        /// <summary>
        /// Articles offered as services in the edit controls, sorted by name; it stays null if
        /// loading threw.
        /// </summary>
        List<ArticleContainer> services;
        /// <summary>
        /// Currencies offered in the edit controls, sorted by NameNL; it stays null if loading
        /// threw.
        /// </summary>
        List<CurrencyContainer> currencies;


        /// <summary>
        /// Builds only the designer layout; no data is loaded and no edit control is placed.
        /// </summary>
        public TarifEditorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: the article and currency lists must be filled before SelectControl,
        /// because each edit control receives both lists in its constructor and would otherwise get
        /// nulls.
        /// </summary>
        public TarifEditorForm(IMainForm MainForm, RoleContainer Role, WmsTarifLoadRes WmsTarifLoadRes, WmsConfig WmsConfig)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.wmsConfig = WmsConfig;
            this.wmsTarifLoadRes = WmsTarifLoadRes;


            RflArticles();
            RflCurrencies();
            // Picks, fills and shows the edit control for the descriptor; the dialog is ready to
            // show once this returns.
            SelectControl();



        }
               
        /// <summary>
        /// Tests the descriptor's runtime type in sequence; the first matching test fills and shows
        /// its control and returns, so the order of the tests decides which branch wins. A
        /// descriptor of none of these types leaves contentPanel empty, and saving then sends it
        /// unchanged.
        /// </summary>
        private void SelectControl()
        {
            if (wmsTarifLoadRes.TarifDescriptor is WmstdAdmPerOrderline)
            {
                // The control is created only when absent; a later call would reuse the same
                // instance and overwrite its lookup and data below.
                if (tarifEdit01Contol == null)
                {
                    tarifEdit01Contol = new TarifEdit01Contol(services, currencies);

                }
                
                // Each branch hands the control the collection-scheme lookup built for its own
                // descriptor type.
                tarifEdit01Contol.SetCslLookup(CslLookup.CreateLookupAdmPerOrderLine());
               
                // Copies the descriptor's fields into the control's data set. Divisor goes in as
                // Dividor and ArticleId as ServiceId, and btnOk_Click maps them back the same way,
                // so a renamed field must change in both places.
                tarifEdit01Contol.SetData(new TarifEdit01ContolDataSet
                {
                    CurrencyCode = ((WmstdAdmPerOrderline)wmsTarifLoadRes.TarifDescriptor).Currency,
                    Dividor = ((WmstdAdmPerOrderline)wmsTarifLoadRes.TarifDescriptor).Divisor,
                    Name = ((WmstdAdmPerOrderline)wmsTarifLoadRes.TarifDescriptor).Name,
                    UrgentMultiplier = ((WmstdAdmPerOrderline)wmsTarifLoadRes.TarifDescriptor).UrgentMultiplier,
                    Value = ((WmstdAdmPerOrderline)wmsTarifLoadRes.TarifDescriptor).Value,
                    CollectionSchemeId =((WmstdAdmPerOrderline)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId,
                    ServiceId =((WmstdAdmPerOrderline)wmsTarifLoadRes.TarifDescriptor).ArticleId,
                    
                });
                // Parenting to contentPanel and docking Fill makes the control take all the space
                // above the bottom button strip.
                tarifEdit01Contol.Parent = contentPanel;
                tarifEdit01Contol.Dock = DockStyle.Fill;
                // Opens the control's fields for editing.
                tarifEdit01Contol.SetControlsReadOnly(false);

                // Puts this control on top of anything else inside contentPanel.
                tarifEdit01Contol.BringToFront();
                // Returning here keeps the later type tests from running and placing a second
                // control.
                return;
            }


            // Same steps as the branch above, with the per-pallet lookup.
            if (wmsTarifLoadRes.TarifDescriptor is WmstdHandlingPerPallet)
            {
                if (tarifEdit01Contol == null)
                {
                    tarifEdit01Contol = new TarifEdit01Contol(services, currencies);

                }
                
                tarifEdit01Contol.SetCslLookup(CslLookup.CreateLookupHandlingPerPallet());

             
                

                tarifEdit01Contol.SetData(new TarifEdit01ContolDataSet
                {
                    CurrencyCode = ((WmstdHandlingPerPallet)wmsTarifLoadRes.TarifDescriptor).Currency,
                    Dividor = ((WmstdHandlingPerPallet)wmsTarifLoadRes.TarifDescriptor).Divisor,
                    Name = ((WmstdHandlingPerPallet)wmsTarifLoadRes.TarifDescriptor).Name,
                    UrgentMultiplier = ((WmstdHandlingPerPallet)wmsTarifLoadRes.TarifDescriptor).UrgentMultiplier,
                    Value = ((WmstdHandlingPerPallet)wmsTarifLoadRes.TarifDescriptor).Value,
                    CollectionSchemeId = ((WmstdHandlingPerPallet)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId,
                    ServiceId = ((WmstdHandlingPerPallet)wmsTarifLoadRes.TarifDescriptor).ArticleId,

                });
                
                tarifEdit01Contol.Parent = contentPanel;
                tarifEdit01Contol.Dock = DockStyle.Fill;
                tarifEdit01Contol.SetControlsReadOnly(false);
                tarifEdit01Contol.BringToFront();
                return;

            }


                // Same steps, with the per-volume lookup.
                if (wmsTarifLoadRes.TarifDescriptor is WmstdHandlingPerVolume)
            {
                if (tarifEdit01Contol == null)
                {
                    tarifEdit01Contol = new TarifEdit01Contol(services, currencies);

                }

                tarifEdit01Contol.SetCslLookup(CslLookup.CreateLookupHandlingPerVolume());




                tarifEdit01Contol.SetData(new TarifEdit01ContolDataSet
                {
                    CurrencyCode = ((WmstdHandlingPerVolume)wmsTarifLoadRes.TarifDescriptor).Currency,
                    Dividor = ((WmstdHandlingPerVolume)wmsTarifLoadRes.TarifDescriptor).Divisor,
                    Name = ((WmstdHandlingPerVolume)wmsTarifLoadRes.TarifDescriptor).Name,
                    UrgentMultiplier = ((WmstdHandlingPerVolume)wmsTarifLoadRes.TarifDescriptor).UrgentMultiplier,
                    Value = ((WmstdHandlingPerVolume)wmsTarifLoadRes.TarifDescriptor).Value,
                    CollectionSchemeId = ((WmstdHandlingPerVolume)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId,
                    ServiceId = ((WmstdHandlingPerVolume)wmsTarifLoadRes.TarifDescriptor).ArticleId,

                });
                tarifEdit01Contol.Parent = contentPanel;
                tarifEdit01Contol.Dock = DockStyle.Fill;
                tarifEdit01Contol.SetControlsReadOnly(false);
                tarifEdit01Contol.BringToFront();
                return;






            }

                
                // Same steps, with the per-document-count lookup.
                if (wmsTarifLoadRes.TarifDescriptor is WmstdAdmPerDocCount)
            {
                if (tarifEdit01Contol == null)
                {
                    tarifEdit01Contol = new TarifEdit01Contol(services, currencies);

                }

                tarifEdit01Contol.SetCslLookup(CslLookup.CreateLookupAdmPerDocCount());




                tarifEdit01Contol.SetData(new TarifEdit01ContolDataSet
                {
                    CurrencyCode = ((WmstdAdmPerDocCount)wmsTarifLoadRes.TarifDescriptor).Currency,
                    Dividor = ((WmstdAdmPerDocCount)wmsTarifLoadRes.TarifDescriptor).Divisor,
                    Name = ((WmstdAdmPerDocCount)wmsTarifLoadRes.TarifDescriptor).Name,
                    UrgentMultiplier = ((WmstdAdmPerDocCount)wmsTarifLoadRes.TarifDescriptor).UrgentMultiplier,
                    Value = ((WmstdAdmPerDocCount)wmsTarifLoadRes.TarifDescriptor).Value,
                    CollectionSchemeId = ((WmstdAdmPerDocCount)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId,
                    ServiceId = ((WmstdAdmPerDocCount)wmsTarifLoadRes.TarifDescriptor).ArticleId,

                });
                tarifEdit01Contol.Parent = contentPanel;
                tarifEdit01Contol.Dock = DockStyle.Fill;
                tarifEdit01Contol.SetControlsReadOnly(false);
                tarifEdit01Contol.BringToFront();
                return;





            }



            // Same steps, with the per-article-count lookup.
            if (wmsTarifLoadRes.TarifDescriptor is WmstdAdmPerArticleCount)
            {
                if (tarifEdit01Contol == null)
                {
                    tarifEdit01Contol = new TarifEdit01Contol(services, currencies);

                }

                tarifEdit01Contol.SetCslLookup(CslLookup.CreateLookupAdmPerArticleCount());




                tarifEdit01Contol.SetData(new TarifEdit01ContolDataSet
                {
                    CurrencyCode = ((WmstdAdmPerArticleCount)wmsTarifLoadRes.TarifDescriptor).Currency,
                    Dividor = ((WmstdAdmPerArticleCount)wmsTarifLoadRes.TarifDescriptor).Divisor,
                    Name = ((WmstdAdmPerArticleCount)wmsTarifLoadRes.TarifDescriptor).Name,
                    UrgentMultiplier = ((WmstdAdmPerArticleCount)wmsTarifLoadRes.TarifDescriptor).UrgentMultiplier,
                    Value = ((WmstdAdmPerArticleCount)wmsTarifLoadRes.TarifDescriptor).Value,
                    CollectionSchemeId = ((WmstdAdmPerArticleCount)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId,
                    ServiceId = ((WmstdAdmPerArticleCount)wmsTarifLoadRes.TarifDescriptor).ArticleId,

                });
                tarifEdit01Contol.Parent = contentPanel;
                tarifEdit01Contol.Dock = DockStyle.Fill;
                tarifEdit01Contol.SetControlsReadOnly(false);
                tarifEdit01Contol.BringToFront();
                return;






            }



            // Same steps, with the per-weight lookup.
            if (wmsTarifLoadRes.TarifDescriptor is WmstdHandlingPerWeight)
            {
                if (tarifEdit01Contol == null)
                {
                    tarifEdit01Contol = new TarifEdit01Contol(services, currencies);

                }

                tarifEdit01Contol.SetCslLookup(CslLookup.CreateLookupHandlingPerWeight());




                tarifEdit01Contol.SetData(new TarifEdit01ContolDataSet
                {
                    CurrencyCode = ((WmstdHandlingPerWeight)wmsTarifLoadRes.TarifDescriptor).Currency,
                    Dividor = ((WmstdHandlingPerWeight)wmsTarifLoadRes.TarifDescriptor).Divisor,
                    Name = ((WmstdHandlingPerWeight)wmsTarifLoadRes.TarifDescriptor).Name,
                    UrgentMultiplier = ((WmstdHandlingPerWeight)wmsTarifLoadRes.TarifDescriptor).UrgentMultiplier,
                    Value = ((WmstdHandlingPerWeight)wmsTarifLoadRes.TarifDescriptor).Value,
                    CollectionSchemeId = ((WmstdHandlingPerWeight)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId,
                    ServiceId = ((WmstdHandlingPerWeight)wmsTarifLoadRes.TarifDescriptor).ArticleId,

                });
                tarifEdit01Contol.Parent = contentPanel;
                tarifEdit01Contol.Dock = DockStyle.Fill;
                tarifEdit01Contol.SetControlsReadOnly(false);
                tarifEdit01Contol.BringToFront();
                return;






            }



            // Storage per day uses the second control. Its data set carries an item list in place
            // of divisor, value and urgent multiplier.
            if (wmsTarifLoadRes.TarifDescriptor is WmstdStoragePerDay)
            {
                if (tarifEdit02Contol == null)
                {
                    tarifEdit02Contol = new TarifEdit02Contol(services, currencies);

                }

                tarifEdit02Contol.SetCslLookup(CslLookup.CreateLookupStoragePerDay());




                tarifEdit02Contol.SetData(new TarifEdit02ContolDataSet
                {
                    CurrencyCode = ((WmstdStoragePerDay)wmsTarifLoadRes.TarifDescriptor).Currency,
                    Name = ((WmstdStoragePerDay)wmsTarifLoadRes.TarifDescriptor).Name,
                    
                    Items = ((WmstdStoragePerDay)wmsTarifLoadRes.TarifDescriptor).Items,                   
                    CollectionSchemeId = ((WmstdStoragePerDay)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId,
                    ServiceId = ((WmstdStoragePerDay)wmsTarifLoadRes.TarifDescriptor).ArticleId,

                });
                tarifEdit02Contol.Parent = contentPanel;
                tarifEdit02Contol.Dock = DockStyle.Fill;
                tarifEdit02Contol.SetControlsReadOnly(false);
                tarifEdit02Contol.BringToFront();
                return;






            }




            // Commissioning uses the third control. Its data set adds a palletizing value and an
            // urgent multiplier next to the item list.
            if (wmsTarifLoadRes.TarifDescriptor is WmstdCommissioning)
            {
                if (tarifEdit03Contol == null)
                {
                    tarifEdit03Contol = new TarifEdit03Contol(services, currencies);

                }

                tarifEdit03Contol.SetCslLookup(CslLookup.CreateLookupCommissioning());




                tarifEdit03Contol.SetData(new TarifEdit03ContolDataSet
                {
                    CurrencyCode = ((WmstdCommissioning)wmsTarifLoadRes.TarifDescriptor).Currency,
                    Name = ((WmstdCommissioning)wmsTarifLoadRes.TarifDescriptor).Name,
                    PalletizingValue = ((WmstdCommissioning)wmsTarifLoadRes.TarifDescriptor).PalletizingValue,
                    UrgentMultiplier = ((WmstdCommissioning)wmsTarifLoadRes.TarifDescriptor).UrgentMultiplier,
                    Items = ((WmstdCommissioning)wmsTarifLoadRes.TarifDescriptor).Items,
                    
                    CollectionSchemeId = ((WmstdCommissioning)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId,
                    ServiceId = ((WmstdCommissioning)wmsTarifLoadRes.TarifDescriptor).ArticleId,

                });

                tarifEdit03Contol.Parent = contentPanel;
                tarifEdit03Contol.Dock = DockStyle.Fill;
                tarifEdit03Contol.SetControlsReadOnly(false);
                tarifEdit03Contol.BringToFront();
                return;

            }



            // This type reuses the first control with the same field set as the other single-value
            // types.
            if (wmsTarifLoadRes.TarifDescriptor is WmstdIwoPerArticleCount)
            {
                if (tarifEdit01Contol == null)
                {
                    tarifEdit01Contol = new TarifEdit01Contol(services, currencies);

                }

                tarifEdit01Contol.SetCslLookup(CslLookup.CreateLookupHandlingPerWeight());




                tarifEdit01Contol.SetData(new TarifEdit01ContolDataSet
                {
                    CurrencyCode = ((WmstdIwoPerArticleCount)wmsTarifLoadRes.TarifDescriptor).Currency,
                    Dividor = ((WmstdIwoPerArticleCount)wmsTarifLoadRes.TarifDescriptor).Divisor,
                    Name = ((WmstdIwoPerArticleCount)wmsTarifLoadRes.TarifDescriptor).Name,
                    UrgentMultiplier = ((WmstdIwoPerArticleCount)wmsTarifLoadRes.TarifDescriptor).UrgentMultiplier,
                    Value = ((WmstdIwoPerArticleCount)wmsTarifLoadRes.TarifDescriptor).Value,
                    CollectionSchemeId = ((WmstdIwoPerArticleCount)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId,
                    ServiceId = ((WmstdIwoPerArticleCount)wmsTarifLoadRes.TarifDescriptor).ArticleId,

                });
                tarifEdit01Contol.Parent = contentPanel;
                tarifEdit01Contol.Dock = DockStyle.Fill;
                tarifEdit01Contol.SetControlsReadOnly(false);
                tarifEdit01Contol.BringToFront();
                return;






            }


        }

        /// <summary>
        /// Loads the articles in the configured obligations group of the finance company and sorts
        /// them by name. A ServiceException is dropped without logging, and any other exception is
        /// logged. In both cases the assignment does not run, so services keeps its earlier value,
        /// which is null on the first call.
        /// </summary>
        void RflArticles()
        {
            try
            {
                var service = new AccountingService(mainForm, role, null);               
                // ToList materialises the sorted sequence once, so the controls get a fixed list
                // rather than a query that would run again on each pass.
                services = service.GetArticlesInGroupByGroupCode(wmsConfig.FinanceConfig.CaId, wmsConfig.FinanceConfig.ObligationsGroup).OrderBy(o => o.Name).ToList();                
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same pattern as RflArticles for the currency list, sorted by NameNL. On failure
        /// currencies keeps its earlier value, which is null on the first call.
        /// </summary>
        void RflCurrencies()
        {
            try
            {
                currencies = new CommonService(mainForm, role).GetCurrencyList().OrderBy(o => o.NameNL).ToList();
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }

        }

        /// <summary>
        /// Runs the same type tests as SelectControl in the same order, so each descriptor reads
        /// back from the control that was filled for it. Only the listed fields are copied back;
        /// Name is shown in the controls but keeps its loaded value on the descriptor.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {

                // Reads the values from the first control, which SelectControl filled for this
                // type.
                if (wmsTarifLoadRes.TarifDescriptor is WmstdAdmPerOrderline)
                {
                    // GetData returns the control's current values in the same data-set shape that
                    // SetData received.
                    var data = tarifEdit01Contol.GetData();

                    ((WmstdAdmPerOrderline)wmsTarifLoadRes.TarifDescriptor).Currency = data.CurrencyCode;
                    ((WmstdAdmPerOrderline)wmsTarifLoadRes.TarifDescriptor).Divisor = data.Dividor;
                    ((WmstdAdmPerOrderline)wmsTarifLoadRes.TarifDescriptor).UrgentMultiplier = data.UrgentMultiplier;
                    ((WmstdAdmPerOrderline)wmsTarifLoadRes.TarifDescriptor).Value = data.Value;
                    ((WmstdAdmPerOrderline)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId = data.CollectionSchemeId;
                    ((WmstdAdmPerOrderline)wmsTarifLoadRes.TarifDescriptor).ArticleId = data.ServiceId;

                }
                else if (wmsTarifLoadRes.TarifDescriptor is WmstdHandlingPerPallet)
                {
                    var data = tarifEdit01Contol.GetData();

                    ((WmstdHandlingPerPallet)wmsTarifLoadRes.TarifDescriptor).Currency = data.CurrencyCode;
                    ((WmstdHandlingPerPallet)wmsTarifLoadRes.TarifDescriptor).Divisor = data.Dividor;
                    ((WmstdHandlingPerPallet)wmsTarifLoadRes.TarifDescriptor).UrgentMultiplier = data.UrgentMultiplier;
                    ((WmstdHandlingPerPallet)wmsTarifLoadRes.TarifDescriptor).Value = data.Value;
                    ((WmstdHandlingPerPallet)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId = data.CollectionSchemeId;
                    ((WmstdHandlingPerPallet)wmsTarifLoadRes.TarifDescriptor).ArticleId = data.ServiceId;

                }
                else if (wmsTarifLoadRes.TarifDescriptor is WmstdHandlingPerVolume)
                {
                    var data = tarifEdit01Contol.GetData();

                    ((WmstdHandlingPerVolume)wmsTarifLoadRes.TarifDescriptor).Currency = data.CurrencyCode;
                    ((WmstdHandlingPerVolume)wmsTarifLoadRes.TarifDescriptor).Divisor = data.Dividor;
                    ((WmstdHandlingPerVolume)wmsTarifLoadRes.TarifDescriptor).UrgentMultiplier = data.UrgentMultiplier;
                    ((WmstdHandlingPerVolume)wmsTarifLoadRes.TarifDescriptor).Value = data.Value;
                    ((WmstdHandlingPerVolume)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId = data.CollectionSchemeId;
                    ((WmstdHandlingPerVolume)wmsTarifLoadRes.TarifDescriptor).ArticleId = data.ServiceId;

                }
                else if (wmsTarifLoadRes.TarifDescriptor is WmstdAdmPerDocCount)
                {
                    var data = tarifEdit01Contol.GetData();

                    ((WmstdAdmPerDocCount)wmsTarifLoadRes.TarifDescriptor).Currency = data.CurrencyCode;
                    ((WmstdAdmPerDocCount)wmsTarifLoadRes.TarifDescriptor).Divisor = data.Dividor;
                    ((WmstdAdmPerDocCount)wmsTarifLoadRes.TarifDescriptor).UrgentMultiplier = data.UrgentMultiplier;
                    ((WmstdAdmPerDocCount)wmsTarifLoadRes.TarifDescriptor).Value = data.Value;
                    ((WmstdAdmPerDocCount)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId = data.CollectionSchemeId;
                    ((WmstdAdmPerDocCount)wmsTarifLoadRes.TarifDescriptor).ArticleId = data.ServiceId;

                }
                else if (wmsTarifLoadRes.TarifDescriptor is WmstdAdmPerArticleCount)
                  {
                    var data = tarifEdit01Contol.GetData();

                    ((WmstdAdmPerArticleCount)wmsTarifLoadRes.TarifDescriptor).Currency = data.CurrencyCode;
                    ((WmstdAdmPerArticleCount)wmsTarifLoadRes.TarifDescriptor).Divisor = data.Dividor;
                    ((WmstdAdmPerArticleCount)wmsTarifLoadRes.TarifDescriptor).UrgentMultiplier = data.UrgentMultiplier;
                    ((WmstdAdmPerArticleCount)wmsTarifLoadRes.TarifDescriptor).Value = data.Value;
                    ((WmstdAdmPerArticleCount)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId = data.CollectionSchemeId;
                    ((WmstdAdmPerArticleCount)wmsTarifLoadRes.TarifDescriptor).ArticleId = data.ServiceId;

                }
                else if (wmsTarifLoadRes.TarifDescriptor is WmstdHandlingPerWeight)
                 {
                    var data = tarifEdit01Contol.GetData();

                    ((WmstdHandlingPerWeight)wmsTarifLoadRes.TarifDescriptor).Currency = data.CurrencyCode;
                    ((WmstdHandlingPerWeight)wmsTarifLoadRes.TarifDescriptor).Divisor = data.Dividor;
                    ((WmstdHandlingPerWeight)wmsTarifLoadRes.TarifDescriptor).UrgentMultiplier = data.UrgentMultiplier;
                    ((WmstdHandlingPerWeight)wmsTarifLoadRes.TarifDescriptor).Value = data.Value;
                    ((WmstdHandlingPerWeight)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId = data.CollectionSchemeId;
                    ((WmstdHandlingPerWeight)wmsTarifLoadRes.TarifDescriptor).ArticleId = data.ServiceId;

                }
                else if (wmsTarifLoadRes.TarifDescriptor is WmstdStoragePerDay)
                {
                    // Storage per day writes back only currency, items, collection scheme and
                    // article.
                    var data = tarifEdit02Contol.GetData();

                    ((WmstdStoragePerDay)wmsTarifLoadRes.TarifDescriptor).Currency = data.CurrencyCode;
                    ((WmstdStoragePerDay)wmsTarifLoadRes.TarifDescriptor).Items = data.Items;                   
                    ((WmstdStoragePerDay)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId = data.CollectionSchemeId;
                    ((WmstdStoragePerDay)wmsTarifLoadRes.TarifDescriptor).ArticleId = data.ServiceId;


                }
                else if (wmsTarifLoadRes.TarifDescriptor is WmstdCommissioning)
                {
                    // Commissioning writes back the palletizing value and urgent multiplier in
                    // place of divisor and value, plus its item list.
                    var data = tarifEdit03Contol.GetData();

                    ((WmstdCommissioning)wmsTarifLoadRes.TarifDescriptor).Currency = data.CurrencyCode;
                    ((WmstdCommissioning)wmsTarifLoadRes.TarifDescriptor).PalletizingValue = data.PalletizingValue;
                    ((WmstdCommissioning)wmsTarifLoadRes.TarifDescriptor).UrgentMultiplier = data.UrgentMultiplier;
                    ((WmstdCommissioning)wmsTarifLoadRes.TarifDescriptor).Items = data.Items;                    
                    ((WmstdCommissioning)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId = data.CollectionSchemeId;
                    ((WmstdCommissioning)wmsTarifLoadRes.TarifDescriptor).ArticleId = data.ServiceId;

                }
                else if (wmsTarifLoadRes.TarifDescriptor is WmstdIwoPerArticleCount)
                {
                    // Uses the first control, like the other single-value types.
                    var data = tarifEdit01Contol.GetData();

                    ((WmstdIwoPerArticleCount)wmsTarifLoadRes.TarifDescriptor).Currency = data.CurrencyCode;
                    ((WmstdIwoPerArticleCount)wmsTarifLoadRes.TarifDescriptor).Divisor = data.Dividor;
                    ((WmstdIwoPerArticleCount)wmsTarifLoadRes.TarifDescriptor).UrgentMultiplier = data.UrgentMultiplier;
                    ((WmstdIwoPerArticleCount)wmsTarifLoadRes.TarifDescriptor).Value = data.Value;
                    ((WmstdIwoPerArticleCount)wmsTarifLoadRes.TarifDescriptor).CollectionSchemeId = data.CollectionSchemeId;
                    ((WmstdIwoPerArticleCount)wmsTarifLoadRes.TarifDescriptor).ArticleId = data.ServiceId;

                }

                // Sends the whole descriptor object, edited in place above. A descriptor that
                // matched no branch is sent exactly as it was loaded.
                new WmsWarehouseService(mainForm, role).WmsTarifSave(new WmsTarifSaveReq { Wmstd= wmsTarifLoadRes.TarifDescriptor });

            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                // ServiceException is caught above and dropped without logging; every other
                // exception reaches the main form's logger with its message.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
