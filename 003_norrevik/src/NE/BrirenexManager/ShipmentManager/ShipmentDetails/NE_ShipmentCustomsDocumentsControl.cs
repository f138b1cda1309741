/*
 * Shows one shipment's customs documents in a grid, with a status line below it. Rfl loads the
 * shipment through BrirenexService and passes it to SetDataSource. A ServiceException falls back
 * to ResetDataSource, while any other exception is only logged.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.NE;
using welnerio.Services;
using System;
using System.Windows.Forms;

namespace norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails {
    public partial class NE_ShipmentCustomsDocumentsControl : DevExpress.XtraEditors.XtraUserControl {
        private StartupContext startupContext;
        /// <summary>
        /// Holds the shipment last passed to SetDataSource, which is also the only place that reads
        /// it.
        /// </summary>
        private enolasoapclient.AldedorSvc.Sg sg;
        private BrirenexService brirenexService;

        public NE_ShipmentCustomsDocumentsControl() { InitializeComponent(); }

        public NE_ShipmentCustomsDocumentsControl(StartupContext StartupContext) {
            InitializeComponent();
            startupContext = StartupContext;
            // Needs the StartupContext constructor; the parameterless one leaves brirenexService and
            // startupContext null, so Rfl fails there.
            brirenexService = new BrirenexService(startupContext.MainForm, startupContext.Role, (IMessageReceiver)null);
        }

        public void Rfl(int ShipmentId) {
            try {
                var loadRes = brirenexService.LoadShipment(new SgLoadReq() {
                    ShipmentId = ShipmentId,
                    ReturnContainer = false
                });
                SetDataSource(loadRes.Sg);
            } catch(ServiceException) {
                // Clears the grid so the previous shipment's documents don't stay on screen after
                // a failed load.
                ResetDataSource();
            } catch (Exception exc) {
                // The grid and status line keep whatever they showed before.
                startupContext.MainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        public void SetDataSource(enolasoapclient.AldedorSvc.Sg Sg) {
            sg = Sg;

            if(!sg.Customs.NeedsCustomsClearance) {
                // The grid is emptied without binding EadDocuments, even when that list has
                // entries.
                eadDocumentsBS.Clear();
                statLine.Text = "Пратката не подлежи на митническа обработка.";
                return;
            }

            eadDocumentsBS.DataSource = sg.Customs.EadDocuments;
            if(sg.Customs.IsFreeForLoading) {
                // The designer enables AllowHtmlString on statLine, so the color and b tags are
                // rendered rather than shown as text.
                statLine.Text = string.Format("<color=green><b>Пратката е свободна за товарене.</b></color>");
            } else {
                statLine.Text = string.Format("<color=red><b>Товаренето на пратката е забранено.</b></color>");
            }
        }

        public void ResetDataSource() {
            eadDocumentsBS.Clear();
            statLine.Text = "";
        }
    }
}
