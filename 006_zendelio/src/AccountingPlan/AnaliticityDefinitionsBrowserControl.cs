/*
 * Shows a two-pane browser: the left grid lists analyticities fetched from the service for the
 * configured company accounting, and the right grid lists the analytical features of the current
 * analyticity. The left list loads only when RefillAnaliticitiesList is called. Changing the
 * current row restarts a 250 ms timer, and the detail list is requested only when that timer
 * fires, so quick row changes end in a single call. Both service calls need MainForm, Role and
 * Config, which the three-argument constructor supplies. Errors reported in the service log go to
 * MainForm.ShowProcessMessages, and exceptions go to a message box.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using System;

namespace zendelio.AccountingPlan
{
    public partial class AnaliticityDefinitionsBrowserControl : XtraUserControl
    {
        private enolasoapclient.AldedorSvc.AccountingManagerConfig __Config;
        public enolasoapclient.AldedorSvc.AccountingManagerConfig Config
        {
            get { return __Config; }
            set { __Config = value; }
        }

        private IMainForm MainForm;
        private RoleContainer Role;

        /// <summary>
        /// MainForm, Role and Config stay null here, so any service call would throw inside its try
        /// block and appear as an error message.
        /// </summary>
        public AnaliticityDefinitionsBrowserControl()
        {
            InitializeComponent();
        }

        public AnaliticityDefinitionsBrowserControl(IMainForm MainForm, RoleContainer Role, enolasoapclient.AldedorSvc.AccountingManagerConfig Config)
        {
            InitializeComponent();
            this.MainForm = MainForm;
            this.Role = Role;
            this.Config = Config;
        }

        /// <summary>
        /// Requests the analyticity list for Config.CompanyAccountingId and binds it to the left
        /// grid. A null response, list or log becomes an exception. If the log has errors, they are
        /// shown and the grid keeps its previous data.
        /// </summary>
        public void RefillAnaliticitiesList()
        {
            try
            {
                using (IenolasvcClient ws = new IenolasvcClient())
                {
                    ACC_AnalyticityControlRequest AR = new ACC_AnalyticityControlRequest
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,
                        Command= AnalyticityControlCommandTypes.AnalyticityListGet,
                        CompanyAccountingId=Config.CompanyAccountingId
                    };

                    ACC_AnalyticityControlResponse AS = ws.ACC_AnalyticityControl(AR);
                    if (AS == null)
                    {
                        throw new Exception("вътрешна грешка 1");
                    }
                    if (AS.Analyticities == null)
                    {
                        throw new Exception("вътрешна грешка 2");
                    }
                    if (AS.Log == null)
                    {
                        throw new Exception("вътрешна грешка 3");
                    }

                    if (AS.Log.ErrorCount > 0)
                    {
                        MainForm.ShowProcessMessages(AS.Log, "", "");
                        return;
                    }
                    AnalitisitiesBindingSource.DataSource = AS.Analyticities;
                }
            }
            catch (Exception Exc)
            {
                XtraMessageBox.Show(string.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(Exc)), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void AnalitisitiesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Switching the timer off and on restarts its 250 ms interval, so each row change
            // postpones the detail load. For example, three row moves 100 ms apart give one load,
            // 250 ms after the last move.
            DetailsRefillTimer.Enabled = false;
            DetailsRefillTimer.Enabled = true;
        }

        private void DetailsRefillTimer_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so this handler runs once per restart instead of
            // repeating every 250 ms.
            DetailsRefillTimer.Enabled = false;
            AnalyticityContainer CurAnaliticity = AnalitisitiesBindingSource.Current as AnalyticityContainer;
            // With no current row, such as an empty list, the detail grid is left as it is.
            if (CurAnaliticity == null)
            {
                return;
            }
            try
            {
                using (IenolasvcClient ws = new IenolasvcClient())
                {
                    ACC_AnalyticityControlRequest AR = new ACC_AnalyticityControlRequest
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,
                        Command = AnalyticityControlCommandTypes.AnalyticityDetailListGet,
                        AnalyticityId=CurAnaliticity.AnalyticityId
                    };

                    ACC_AnalyticityControlResponse AS = ws.ACC_AnalyticityControl(AR);
                    if (AS == null)
                    {
                        throw new Exception("вътрешна грешка 1");
                    }
                    if (AS.AnalyticalFeatureItems == null)
                    {
                        throw new Exception("вътрешна грешка 2");
                    }
                    if (AS.Log == null)
                    {
                        throw new Exception("вътрешна грешка 3");
                    }

                    if (AS.Log.ErrorCount > 0)
                    {
                        // Unlike the list refill, a failure here clears the detail grid, so
                        // features of the previously selected analyticity are not shown beside the
                        // new selection.
                        AnalyticalFeaturesBindingSource.Clear();
                        MainForm.ShowProcessMessages(AS.Log, "", "");
                        return;
                    }
                    AnalyticalFeaturesBindingSource.DataSource = AS.AnalyticalFeatureItems;
                }
            }
            catch (Exception Exc)
            {
                AnalyticalFeaturesBindingSource.Clear();
                XtraMessageBox.Show(string.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(Exc)), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}
