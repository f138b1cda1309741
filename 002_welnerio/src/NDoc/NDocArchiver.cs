/*
 * Lists documents in a ribbon form whose ribbon pages pick matching tab pages, and loads the grid
 * from a service call when the first page is active. The first load waits for a one-shot timer
 * started in Load. Later loads follow a ribbon page change, the refresh button, and a document
 * being associated with a shipment chosen in a dialog. Service exceptions are dropped silently,
 * while any other exception goes to the main form's logger.
 */
using System;
using System.Windows.Forms;
using welnerio.Services;

namespace welnerio.NDoc
{
    public partial class NDocArchiver : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The main form and role are passed to every service and dialog this form creates.
        /// </summary>
        IMainForm mainForm;
        enolasoapclient.AldedorSvc.RoleContainer role;
        CommonService commonService;

        /// <summary>
        /// Sets up the controls only; mainForm, role and commonService stay null.
        /// </summary>
        public NDocArchiver()
        {
            InitializeComponent();
        }

        // Конструктор с параметри:
        public NDocArchiver(IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;

            // With tab headers hidden, the tab page changes only through
            // ribbon_SelectedPageChanged.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            commonService = new CommonService(mainForm, role);
        }


        // фу-я за refresh
        private void Rfl()
        {
            try
            {
                // Only the first tab has a query; on the second tab a refresh does nothing.
                if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
                {
                    enolasoapclient.AldedorSvc.GetNdocsReq req = new enolasoapclient.AldedorSvc.GetNdocsReq
                    {
                        RequestType = enolasoapclient.AldedorSvc.GetNdocsRequestTypes.GetUnassosiated
                    };

                    enolasoapclient.AldedorSvc.GetNdocsRes res = commonService.GetNdocs(req);

                    // Replacing the data source drops the previous list from the grid.
                    doc1BS.DataSource = res.NDocs;
                    
                }
            }
            catch (ServiceException e) 
            { 
            }
            catch (Exception e) 
            {
                mainForm.GetLogger().LogException(e.Message, e, true);
            }

        }

        private void NDocArchiver_Load(object sender, EventArgs e)
        {
            // за да се покаже първо формата, и след това да знае селекта
            init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // Disabling the timer before refreshing limits it to one tick, so this load runs once
            // per Load.
            init.Enabled = false;
            Rfl();
        }


        // панела за команди се превключва
        // страниците не се пробрасват, сменя се ръчно
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            // Any other ribbon page leaves the tab as it was, and the refresh below still runs.
            if (ribbon.SelectedPage == ribbonPage1)
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
            else if (ribbon.SelectedPage == ribbonPage2)
                xtraTabControl1.SelectedTabPage = xtraTabPage2;

            Rfl();
        }

        private void btnRfl1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Rfl();
        }

        // Асоцииране с пратка
        private void btnConnectWithShipment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (NDocAssosiateToShipmentForm frm = new NDocAssosiateToShipmentForm(mainForm, role))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                        return;

                    // The document is the grid's current row, read after the dialog closes; with
                    // an empty grid this is null and nothing is sent.
                    var doc = doc1BS.Current as enolasoapclient.AldedorSvc.NDocDTO;
                    if (doc == null || frm.GetSelected() == null)
                        return;
                    new BrirenexService(mainForm, role).ShipmentExternalDocumentAssosiate(new enolasoapclient.AldedorSvc.ShipmentExternalDocumentAssosiateReq { NDocId = doc.NDocId, ShipmentId = frm.GetSelected().ShipmentId });
                    // Reloads the list so the grid shows the new association.
                    Rfl();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        // Архивиране
        private void btnArchive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The using block disposes the dialog whatever its result.
                using (NDocArciveForm frm = new NDocArciveForm(mainForm, role))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                        return;
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }
    }
}
