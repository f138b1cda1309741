/*
 * Loads one shipment through the service and shows its customs documents in a read-only grid, with
 * a coloured status line underneath. The two-argument constructor creates the service, and Rfl
 * then calls it by shipment id. A shipment needing no customs clearance gets an empty grid and a
 * red notice. Otherwise its EAD documents are bound and the status line reports whether loading is
 * allowed. ResetDataSource clears both the grid and the status line, and Rfl also calls it on
 * service errors.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using System;

namespace norrevik.ManagerInterface.Parts
{
    public partial class CourseShipmentCustomsDocumentsControl : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private BrirenexService brirenexService;
        private Sg sg;

        /// <summary>
        /// This constructor leaves brirenexService and mainForm unset, so Rfl needs the two-argument
        /// constructor.
        /// </summary>
        public CourseShipmentCustomsDocumentsControl()
        {
            InitializeComponent();
        }

        public CourseShipmentCustomsDocumentsControl(IMainForm MainForm, RoleContainer Role)
            : this()
        {
            mainForm = MainForm;
            role = Role;
            brirenexService = new BrirenexService(mainForm, role, (IMessageReceiver)null);
        }

        public void Rfl(int ShipmentId)
        {
            try
            {
                // If the service fails, the grid and status line are reset; only non-service
                // exceptions are logged.
                SgLoadRes x = brirenexService.LoadShipment(new SgLoadReq
                {
                    ShipmentId = ShipmentId,
                    ReturnContainer = false,
                    LoadObligations = false
                });
                // sg keeps the last loaded shipment, and it is stored before the clearance check.
                sg = x.Sg;
                if (!sg.Customs.NeedsCustomsClearance)
                {
                    eadDocumentsBS.Clear();
                    statLine.Text = "<color=red><b>Пратката не подлежи на митническа обработка.</b></color>";
                    return;
                }

                // Rebinding replaces the whole list shown before, and the status colour then
                // follows IsFreeForLoading: green when free, red when loading is forbidden.
                eadDocumentsBS.DataSource = sg.Customs.EadDocuments;
                statLine.Text = sg.Customs.IsFreeForLoading ?
                    string.Format("<color=green><b>Пратката е свободна за товарене.</b></color>") :
                    string.Format("<color=red><b>Товаренето на пратката е забранено.</b></color>");
            }
            catch (ServiceException)
            {
                ResetDataSource();
            }
            catch (Exception ex)
            {
                // Here the grid and status line keep whatever they showed before the call.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        public void ResetDataSource()
        {
            eadDocumentsBS.Clear();
            statLine.Text = "";
        }
    }
}
