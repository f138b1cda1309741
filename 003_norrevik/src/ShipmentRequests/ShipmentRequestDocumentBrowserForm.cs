using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using norrevik.Shipments.ShipmentDetailDataBrowsers;

namespace norrevik.ShipmentRequests
{
    /// <summary>
    /// The documents of a shipment request; a double click opens the document as the shipment
    /// documents do.
    /// </summary>
    public class ShipmentRequestDocumentBrowserForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private int shipmentRequestId;
        private DataGridView documentsGrid;

        public ShipmentRequestDocumentBrowserForm(IMainForm MainForm, RoleContainer Role, int ShipmentRequestId)
        {
            mainForm = MainForm;
            role = Role;
            shipmentRequestId = ShipmentRequestId;
            documentsGrid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            documentsGrid.CellDoubleClick += new DataGridViewCellEventHandler(documentsGrid_CellDoubleClick);
            Controls.Add(documentsGrid);
            ClientSize = new Size(900, 500);
            StartPosition = FormStartPosition.CenterParent;
            Text = string.Format("Документи по запитване {0}", ShipmentRequestId);
            Load += new EventHandler(ShipmentRequestDocumentBrowserForm_Load);
        }

        private void ShipmentRequestDocumentBrowserForm_Load(object sender, EventArgs e)
        {
            try
            {
                documentsGrid.DataSource = new CommonService(mainForm, role).GetNdocs(new GetNdocsReq
                {
                    Id = shipmentRequestId,
                    ShowDeleted = false,
                    RequestType = GetNdocsRequestTypes.GetByReferenceId
                }).NDocs;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void documentsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            NDocDTO nDoc = documentsGrid.Rows[e.RowIndex].DataBoundItem as NDocDTO;
            if (nDoc != null)
                new ShipmentDocumentProcessor(mainForm, role).Edit(nDoc);
        }
    }
}
