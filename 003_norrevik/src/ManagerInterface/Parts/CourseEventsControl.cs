/*
 * Shows the Lup entries of one road course in a grid. Rfl loads the course through
 * BrirenexService, formats each entry, fills its type name and binds the entries, sorted by
 * LupOrder, to the grid's binding source. ClearDs empties that source. The designer part nests
 * each entry's ShipmentLinks rows beneath it as a second grid level.
 */
using System;
using System.Data;
using System.Linq;
using welnerio;
using welnerio.Utils;
using welnerio.Services;
using System.Security.Policy;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraEditors;
using welnerio.LookupResolvers;

namespace norrevik.ManagerInterface.Parts
{
    public partial class CourseEventsControl : XtraUserControl
    {
        /// <summary>
        /// Set only by the two-argument constructor; the parameterless one leaves mainForm, role
        /// and brirenexService null, so Rfl would fail there.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private BrirenexService brirenexService;

        public CourseEventsControl()
        {
            InitializeComponent();
        }

        public CourseEventsControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;

            brirenexService = new BrirenexService(mainForm, role, null);
        }

        public void Rfl(int CourseId)
        {
            try
            {
                RoadCourseContainer rcc = brirenexService.LoadRoadCourse(CourseId);

                // When Lups is null nothing is rebound, so the grid keeps its earlier rows.
                if (rcc.Lups != null)
                {
                    foreach (var lup in rcc.Lups)
                    {
                        brirenexService.FormatLup(lup);
                    }

                    RoadCourseLupTypesLookupResolver.FillRoadCourseLupTypeName(rcc.Lups);
                    Misc.SerO(rcc.Lups.OrderBy(o => o.LupOrder).ToList());
                    // Sorting here sets the row order, because the grid view turns user sorting
                    // off.
                    lupsBindingSource.DataSource = rcc.Lups.OrderBy(o => o.LupOrder).ToList();
                    
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                // A ServiceException is caught above with nothing logged; in both cases the grid
                // keeps its earlier rows.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        public void ClearDs()
        {
            try
            {
                // Any exception while clearing is ignored.
                lupsBindingSource.Clear();
            } catch
            {
            }
        }
    }
}
