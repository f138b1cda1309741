/*
 * Shows, in a read-only grid, the second-level service database log records that belong to one
 * first-level log id. RefillSrvL2Log sends a LoadLog2 command with the main form's session key and
 * the role key, and binds the returned records to the grid. A null response, a positive result
 * from LogAldedorResponse, a missing LogL2 list or an exception is reported through the main
 * form's logger, and the grid keeps its earlier rows. The parameterless constructor leaves
 * mainForm and role null, so RefillSrvL2Log needs the two-argument constructor.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using System;

namespace calverix.QuataZa.Inserts.Administrative.WmsCrollers
{
    public partial class SrvLogL2Browser : XtraUserControl
    {

        private IMainForm mainForm;
        private RoleContainer role;


        public SrvLogL2Browser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the main form and role, which every refill uses for the session key, the role key
        /// and the logger.
        /// </summary>
        public SrvLogL2Browser(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
        }

        public void RefillSrvL2Log(int L1Id)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_ServiceDatabaseControlResponse response = client.COM_ServiceDatabaseControl(new COM_ServiceDatabaseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ServiceDatabaseControlCommandTypes.LoadLog2,
                        L1Id = L1Id
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A result above zero from LogAldedorResponse ends the refill before the
                    // binding source is touched.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", response.Log) > 0) return;

                    if (response.LogL2 == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Setting DataSource replaces the whole row set, so no rows from the previous
                    // log id remain.
                    srvDatabaseLog2BindingSource.DataSource = response.LogL2;

                }
            }
            catch (Exception E)
            {
                // Any exception from creating, calling or disposing the client is logged here and
                // not passed to the caller.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", E.Message), E, true);
                return;
            }
        }

    }

}
