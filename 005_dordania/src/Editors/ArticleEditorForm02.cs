/*
 * Edits one article in a fixed dialog. The constructor stores the article and config, gives a new
 * article (ArticleId 0) default unit ids, and puts an inventory codes control on the third tab.
 * Loading is deferred: Load starts a timer whose single tick fetches three measurement-unit lists
 * from the service, binds the article and its warehouse parameters, and refills the barcodes. OK
 * and entering the codes tab both go through Save. Save flushes pending edits, validates code and
 * name, sends the article with cmRegisterSkus and copies back the ArticleId and unit name. The
 * caller reads the result through GetArticle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welnerio;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;

namespace dordania.Editors
{
    public partial class ArticleEditorForm02 : XtraForm
    {
        IMainForm mainForm;
        RoleContainer role;
        ArticleContainer article;
        /// <summary>
        /// Set in the constructor from ArticleId == 0. Startup_Tick uses it to choose the focused
        /// editor and whether the code becomes read-only.
        /// </summary>
        bool isNew;

        WmsWarehouseConfig config;
        WmsWarehouseRoleConfig roleConfig;

        /// <summary>
        /// Created in the constructor and filled in Startup_Tick, then refilled after each save
        /// that keeps the form open.
        /// </summary>
        InventoryCodesControl inventoryCodesControl;

        /// <summary>
        /// Only builds the controls. mainForm, article and config stay null, yet Startup_Tick, Save
        /// and UpdateControls all dereference them, so the constructor below is the one that
        /// prepares a working editor.
        /// </summary>
        public ArticleEditorForm02()
        {
            InitializeComponent();
        }

        // Редактиране
        public ArticleEditorForm02(IMainForm MainForm, RoleContainer Role, ArticleContainer Article
            , WmsWarehouseConfig Config
            , WmsWarehouseRoleConfig RoleConfig
            )
        {
            InitializeComponent();

            this.mainForm = MainForm;
            this.role = Role;
            this.article = Article;

            // Null lists are replaced with empty ones, so the warehouse-parameter binding and the
            // loop in Save always have a list to walk.
            if (article.WarehouseParameters == null)
            {
                article.WarehouseParameters = new List<ArticleWarehouseParameterContainer>();
            }

            if (article.Barcodes == null)
            {
                article.Barcodes = new List<ArticleBarcodeContainer>();
            }

            this.config = Config;
            this.roleConfig = RoleConfig;

            // ArticleId 0 marks a new article. The defaults "pce", "kg" and "cbm" are set before
            // Startup_Tick binds the article, so the three lookups show them from the start.
            if (article.ArticleId == 0)
            {
                this.Text = String.Format("Регистриране на нов артикул");

                // set default values;
                article.MeasurementUnitId = "pce";

                article.WeightMeasurementUnitId = "kg";
                article.VolumeMeasurementUnitId = "cbm";

                isNew = true;
            }
            else
            {
                this.Text = String.Format("Редактиране на {0}, {1}", Article.Code, article.Name);
                isNew = false;
            }

            // sku inventory codes
            inventoryCodesControl = new InventoryCodesControl(MainForm, Role, RoleConfig);
            // Placed on the third tab page, which xtraTabControl1_SelectedPageChanging guards
            // until the article has an id.
            inventoryCodesControl.Parent = xtraTabPage3;
            inventoryCodesControl.Dock = DockStyle.Fill;

            // Runs after config is stored, because it reads every flag and title from it.
            this.UpdateControls();
        }

        /// <summary>
        /// For each of the five user fields, config decides whether the text edit is enabled and
        /// supplies the caption of its layout item.
        /// </summary>
        void UpdateControls()
        {
            Usr1TextEdit.Enabled = config.Usr1OnArticleUse;
            ItemForUsr1.Text = config.Usr1OnArticleTitle;

            Usr2TextEdit.Enabled = config.Usr2OnArticleUse;
            ItemForUsr2.Text = config.Usr2OnArticleTitle;

            Usr3TextEdit.Enabled = config.Usr3OnArticleUse;
            ItemForUsr3.Text = config.Usr3OnArticleTitle;

            Usr4TextEdit.Enabled = config.Usr4OnArticleUse;
            ItemForUsr4.Text = config.Usr4OnArticleTitle;

            Usr5TextEdit.Enabled = config.Usr5OnArticleUse;
            ItemForUsr5.Text = config.Usr5OnArticleTitle;
        }

        /// <summary>
        /// Requests the elements of the "SKU" measurement-unit group and makes them the main unit
        /// lookup's data source. On a null result, a LogAldedorResponse count above zero, or a
        /// missing group, it logs and returns, leaving the lookup empty. LoadWeightMuLookup and
        /// LoadVolumeMuLookup repeat this for "WEIGHT" and "VOLUME".
        /// </summary>
        void LoadMainMuLookup()
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                var result = client.COM_MeasurementUnitControl(new COM_MeasurementUnitControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey()
                              , RoleKey = role.Key
                              , Command = MeasurementUnitControlCommandTypes.cmGetGroupElements
                              , GroupId = "SKU"
                }
                );

                if (result == null)
                {
                    this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                if (this.mainForm.GetLogger().LogAldedorResponse("Запис на артикул", result.Log, true) > 0)
                {
                    return;
                }

                if (result.MeasurementUnitGroup == null)
                {
                    this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }

                // The lookup matches the article's MeasurementUnitId against each item's
                // MeasurementUnitId and shows its Name. An id with no matching item displays the
                // lookup's null text.
                this.mainMuLookupBindingSource.DataSource = result.MeasurementUnitGroup.Items;
            }
        }

        void LoadWeightMuLookup()
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                var result = client.COM_MeasurementUnitControl(new COM_MeasurementUnitControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey()
                              , RoleKey = role.Key
                              , Command = MeasurementUnitControlCommandTypes.cmGetGroupElements
                              , GroupId = "WEIGHT"
                }
                );

                if (result == null)
                {
                    this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                if (this.mainForm.GetLogger().LogAldedorResponse("Запис на артикул", result.Log, true) > 0)
                {
                    return;
                }

                if (result.MeasurementUnitGroup == null)
                {
                    this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }

                this.weightMuLookupBindingSource.DataSource = result.MeasurementUnitGroup.Items;
            }
        }

        void LoadVolumeMuLookup()
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                var result = client.COM_MeasurementUnitControl(new COM_MeasurementUnitControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey()
                              , RoleKey = role.Key
                              , Command = MeasurementUnitControlCommandTypes.cmGetGroupElements
                              , GroupId = "VOLUME"
                }
                );

                if (result == null)
                {
                    this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                if (this.mainForm.GetLogger().LogAldedorResponse("Запис на артикул", result.Log, true) > 0)
                {
                    return;
                }

                if (result.MeasurementUnitGroup == null)
                {
                    this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }

                this.volumeMuLookupBindingSource.DataSource = result.MeasurementUnitGroup.Items;
            }
        }

        /// <summary>
        /// Trims Code and Name in place, treating null as empty, so the trimmed values are what
        /// Save sends. An empty field sets error text on its editor; a filled one clears the old
        /// text. All messages are logged in one call. Example: Code "  " and Name "Box" give Code
        /// "", one error, and a false result.
        /// </summary>
        bool ValidateArticle()
        {
            int errors = 0;
            StringBuilder sb = new StringBuilder();

            article.Code = article.Code == null ? "" : article.Code.Trim();

            if (article.Code.Length == 0)
            {
                string error = String.Format("Попълването на полето за код на артикула е задължително.");
                sb.AppendLine(error);
                this.codeEdit.ErrorText = error;
                errors++;
            }
            else
            {
                this.codeEdit.ErrorText = "";
            }

            article.Name = article.Name == null ? "" : article.Name.Trim();

            if (article.Name.Length == 0)
            {
                string error = String.Format("Попълването на полето за наименование на артикула е задължително.");
                sb.AppendLine(error);
                this.nameEdit.ErrorText = error;
                errors++;
            }
            else
            {
                this.nameEdit.ErrorText = "";
            }

            if (errors > 0)
            {
                this.mainForm.GetLogger().LogError(sb.ToString(), true);
            }

            return errors == 0;
        }

        void Save(bool CloseForm)
        {
            try
            {
                // The order matters. Closing the grid editor and committing the focused record,
                // then ending the article binding, pushes any half-typed value into the
                // containers. Without this, the last edit would be missing from validation and the
                // request.
                this.articleWarehouseParametersGrid.CloseEditor();
                this.articleWarehouseParametersGrid.UpdateFocusedRecord();
                articleBindingSource.EndEdit();

                if (!ValidateArticle())
                {
                    return;
                }

                // Null RestrictedForUpdate values are replaced with empty strings before the
                // containers go to the service.
                if (article.WarehouseParameters != null)
                {
                    foreach (var p in article.WarehouseParameters)
                    {
                        if (p.RestrictedForUpdate == null)
                        {
                            p.RestrictedForUpdate = "";
                        }
                    }
                }

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The whole article is sent as SkuContainer with cmRegisterSkus, both for a
                    // new article and an existing one.
                    var result = client.WMS_SkuControl(new WMS_SkuControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey()
                              ,
                        RoleKey = role.Key
                              ,
                        Command = SkuControlCommandTypes.cmRegisterSkus
                              ,
                        SkuContainer = article
                    }
                    );

                    if (result == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Запис на артикул", result.Log, true) > 0)
                    {
                        return;
                    }

                    if (result.SkuContainer == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Възвърнати параметри
                    article.ArticleId = result.SkuContainer.ArticleId;
                    // ArticleId has just been copied from the reply.
                    // xtraTabControl1_SelectedPageChanging reads it to tell whether saving a new
                    // article gave it an id.
                    article.MeasurementUnitName = result.SkuContainer.MeasurementUnitName;

                    // Every failure path returns before this point, so DialogResult stays unset
                    // and the form stays open. Setting OK closes the modal dialog; otherwise the
                    // codes control is refilled with the current id, code and name.
                    if (CloseForm == true)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        inventoryCodesControl.RefillArticleBarcodes(article.ArticleId
                            , article.Code, article.Name);
                    }
                }



            }
            catch (Exception E)
            {
                // An exception anywhere in Save is logged and the form stays open, with
                // DialogResult unchanged.
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", E.Message), E, true);
            }
        }

        /// <summary>
        /// Returns the same instance the form edited in place, including the id copied back by
        /// Save.
        /// </summary>
        public ArticleContainer GetArticle()
        {
            return article;
        }

        private void ArticleEditorForm02_Load(object sender, EventArgs e)
        {
            // Load only starts the timer, so the service calls and data binding run from the
            // message loop after Load returns.
            Startup.Enabled = true;
        }

        private void Startup_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick runs once, even if a load step takes longer than the
            // interval.
            Startup.Enabled = false;

            // The lookups are filled before the article is bound, so the three lookup editors can
            // resolve their ids to names as soon as values arrive.
            LoadMainMuLookup();
            LoadWeightMuLookup();
            LoadVolumeMuLookup();

            articleBindingSource.DataSource = article;
            articleWarehouseParametersBindingSource.DataSource = article.WarehouseParameters;

            // For a new article this is called with ArticleId 0; Save refills it once an id
            // exists.
            inventoryCodesControl.RefillArticleBarcodes(article.ArticleId, article.Code, article.Name);

            if (isNew)
            {
                this.ActiveControl = codeEdit;
            }
            else
            {
                // An existing article's code is locked and focus goes to the name field. A new
                // article starts on the code field.
                codeEdit.Properties.ReadOnly = true;
                this.ActiveControl = nameEdit;
            }
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            Save(true);
        }

        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Entering the codes tab with an unsaved article runs Save(false), and the switch is
            // cancelled if the id is still 0. Example: a new article with an empty code fails
            // ValidateArticle, ArticleId stays 0, and e.Cancel becomes true. Saved articles switch
            // freely.
            if (e.Page == xtraTabPage3)
            {
                if (article.ArticleId == 0)
                {
                    Save(false);
                    e.Cancel = article.ArticleId == 0;
                }
            }
        }
    }
}
