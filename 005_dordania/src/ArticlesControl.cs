/*
 * Shows the article list in a grid and, for the selected article, its per-warehouse parameters in
 * a vertical grid, both loaded from the service client. RefillArticlesList starts an asynchronous
 * list request and shows the progress panel. Client_WMS_SkuControlCompleted hides the panel,
 * validates the response and puts the list into articlesListBindingSource, which feeds both the
 * grid and the detail editors. Each change of the current row restarts the detailsRefill timer.
 * When the timer ticks, RefillArticleDetails makes a blocking request for that article and fills
 * articleWarehouseParametersBindingSource.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraLayout.Customization;

namespace dordania
{
    public partial class ArticlesControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Host form that supplies the session key and logger; the role key and warehouse group id
        /// below go into every request.
        /// </summary>
        welnerio.IMainForm mainForm;
        RoleContainer role;
        WmsWarehouseRoleConfig roleConfig;

        /// <summary>
        /// Used by the designer: the three fields stay null, and the progress panel is not hidden
        /// here.
        /// </summary>
        public ArticlesControl()
        {
            InitializeComponent();
        }

        public ArticlesControl(welnerio.IMainForm MainForm, RoleContainer Role, WmsWarehouseRoleConfig RoleConfig)
        {
            InitializeComponent();

            // The designer leaves the progress panel visible, so it starts hidden until ShowPP is
            // called.
            pp.Visible = false;

            this.mainForm = MainForm;
            this.role = Role;
            this.roleConfig = RoleConfig;
        }

        private void ShowPP(string Title, string Message)
        {
            if (Title == null) Title = "";
            if (Message == null) Message = "";

            // Centres the panel in the control. For example, a 1648x1075 control and a 246x66
            // panel put it at (701, 504).
            pp.Location = new System.Drawing.Point((this.Size.Width - pp.Size.Width) / 2, (this.Size.Height - pp.Size.Height) / 2);
            pp.Visible = true;
            pp.BringToFront();
            pp.Caption = Title;
            pp.Description = Message;
            // Pumps pending messages so the panel is painted before the caller goes on.
            System.Windows.Forms.Application.DoEvents();
        }

        private void HidePP()
        {
            pp.Visible = false;
            System.Windows.Forms.Application.DoEvents();
        }

        public void RefillArticlesList()
        {
            try
            {
                this.ShowPP("Опресняване", "Опресняване на артикулната номенклатура...");
                IenolasvcClient client = new IenolasvcClient();
                // Subscribe before starting the call so its completion is always handled here.
                // The client is released in the completion handler, once the call has finished.
                client.WMS_SkuControlCompleted += Client_WMS_SkuControlCompleted;
                client.WMS_SkuControlAsync(new WMS_SkuControlRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = SkuControlCommandTypes.RefillArticlesListCommand,
                    WarehouseGroupId = this.roleConfig.WarehouseGroupId
                });
            }
            catch(Exception e)
            {
                HidePP();
                mainForm.GetLogger().LogException("ArticlesControl.RefillArticlesList", e,true);
            }
        }

        private void Client_WMS_SkuControlCompleted(object sender, WMS_SkuControlCompletedEventArgs e)
        {
            try 
            {
                // Hides the panel before any result check, so the panel is cleared on every exit
                // path, including early returns.
                HidePP();
               
                WMS_SkuControlResponse response = e.Result;
                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }
                // A positive count from the logger means the server reported problems; the list
                // already shown is kept.
                if (mainForm.GetLogger().LogAldedorResponse("Опресняване на артикулната номенклатура", response.Log, true) > 0) return;
                if (response.ArticlesList == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }

                // Rebinding the shared source refreshes the grid and the detail editors, and the
                // new current row starts the timer again.
                this.articlesListBindingSource.DataSource = response.ArticlesList;
            }
            catch(Exception ee)
            {
                this.mainForm.GetLogger().LogException( welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ee.Message), ee, true);
            }
            finally
            {
                // Releases the client that raised this event, whether or not the result was used.
                IenolasvcClient client = sender as IenolasvcClient;
                if (client != null) client.Abort();
            }
        }

        public void RefillArticleDetails()
        {
            try
            {
                // Uses the row that is current when the timer ticks. With no row, nothing is
                // requested.
                ArticleContainer article = this.articlesListBindingSource.Current as ArticleContainer;
                if (article == null) return;
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // A synchronous call, so the UI waits until the server answers. The using
                    // block disposes the client afterwards.
                    ACC_ArticleControlResponse response = client.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = ArticleControlCommandsTypes.GetArticleCommand,
                        ArticleId = article.ArticleId
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на параметрите по склад", response.Log, true) > 0) return;
                    if (response.Article == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    this.articleWarehouseParametersBindingSource.DataSource = response.Article.WarehouseParameters;
                }
            }
            catch (Exception e)
            {
                HidePP();
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}",e.Message), e, true);
            }
        }

        private void articlesListBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Turning the timer off and back on restarts its countdown, so quick moves through the
            // list lead to one details request after the selection settles.
            this.detailsRefill.Enabled = false;
            this.detailsRefill.Enabled = true;
        }

        private void detailsRefill_Tick(object sender, EventArgs e)
        {
            // Stops the timer first, so each restart leads to exactly one details load.
            this.detailsRefill.Enabled = false;
            this.RefillArticleDetails();
        }
    }
}
