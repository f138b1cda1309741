/*
 * Loads a course's financial obligations from the service and binds them to the obligations grid,
 * whose footer sums the EUR amount column. The constructor creates the service client and reads
 * the role configuration once. Both Rfl overloads then build the same request and differ only in
 * where the company id comes from.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using welnerio;
using enolasoapclient.AldedorSvc;
using welnerio.Services;

namespace norrevik.ManagerInterface.Parts
{
    public partial class CourseFinanceReportControl : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Created once per control and reused for every Rfl call.
        /// </summary>
        private BrirenexService brirenexService;
        private BrirenexRoleConfig brirenexRoleConfig;

        public CourseFinanceReportControl()
        {
            InitializeComponent();
        }
        public CourseFinanceReportControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            brirenexService = new BrirenexService(mainForm, role, null);

            ConfigurationService cs = new ConfigurationService(mainForm, role);
            // Read once here; Rfl(int) takes the company id from this object on every call.
            brirenexRoleConfig = cs.LoadBrirenexRoleConfig();
        }

        public void Rfl(int CourseId)
        {
            try
            {
                CourseFinanceStatisticsSelectReq req = new CourseFinanceStatisticsSelectReq();
                req.CourseId = CourseId;
                req.CompanyId = brirenexRoleConfig.ConfigManagers.CompanyId;

                CourseFinanceStatisticsSelectRes res = brirenexService.CourseFinanceStatisticsSelect(req);

                // Replacing the binding source's data swaps the grid's rows for the returned
                // obligations.
                obligationsBS.DataSource = res.Obligations;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                // Service failures are swallowed and other errors are logged. Either way the
                // assignment above is skipped, so the grid keeps its previous rows.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        /// <summary>
        /// Same as Rfl(int), but the caller chooses the company instead of the one in the role
        /// configuration.
        /// </summary>
        public void Rfl(int CourseId, int CompanyId)
        {
            try
            {
                CourseFinanceStatisticsSelectReq req = new CourseFinanceStatisticsSelectReq();
                req.CourseId = CourseId;
                req.CompanyId = CompanyId;

                CourseFinanceStatisticsSelectRes res = brirenexService.CourseFinanceStatisticsSelect(req);

                obligationsBS.DataSource = res.Obligations;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
