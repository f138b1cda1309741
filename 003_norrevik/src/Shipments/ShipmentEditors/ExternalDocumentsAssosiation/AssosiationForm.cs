using System;
using System.Drawing;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Shipments.ShipmentEditors.ExternalDocumentsAssosiation
{
    /// <summary>
    /// Associates a document that already stands in the archive (by its number) with a shipment;
    /// sent on OK.
    /// </summary>
    public class AssosiationForm : PlainEditForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private ShipmentContainer shipment;
        private SpinEdit nDocIdEdit;

        public AssosiationForm(IMainForm MainForm, RoleContainer Role, ShipmentContainer Shipment)
        {
            mainForm = MainForm;
            role = Role;
            shipment = Shipment;
            Controls.Add(new LabelControl { Text = "Номер на документ:", Location = new Point(12, 16) });
            nDocIdEdit = new SpinEdit { Location = new Point(130, 12), Width = 160 };
            Controls.Add(nDocIdEdit);
            Text = string.Format("Асоцииране на документ с пратка {0}", shipment.ShipmentId);
            ClientSize = new Size(420, 100);
        }

        protected override bool Accept()
        {
            try
            {
                new BrirenexService(mainForm, role).ShipmentExternalDocumentAssosiate(new ShipmentExternalDocumentAssosiateReq
                {
                    ShipmentId = shipment.ShipmentId,
                    NDocId = (int)nDocIdEdit.Value
                });
                return true;
            }
            catch (ServiceException) { return false; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return false;
            }
        }
    }
}
