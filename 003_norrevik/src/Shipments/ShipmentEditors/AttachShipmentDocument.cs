using System;
using System.IO;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Shipments.ShipmentEditors
{
    /// <summary>
    /// Attaches a file to a shipment as a document of the given type (POD, CMR, invoice, ...). The
    /// file is chosen when the dialog opens; the dialog ends with OK when it was attached.
    /// </summary>
    public class AttachShipmentDocument : Form
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private NDocTypes nDocType;
        private int shipmentId;

        public AttachShipmentDocument(IMainForm MainForm, RoleContainer Role, NDocTypes NDocType, int ShipmentId)
        {
            mainForm = MainForm;
            role = Role;
            nDocType = NDocType;
            shipmentId = ShipmentId;
            Text = "Прикачане на документ към пратка";
            ShowInTaskbar = false;
            Opacity = 0;
            Shown += new EventHandler(AttachShipmentDocument_Shown);
        }

        private void AttachShipmentDocument_Shown(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            using (var ofd = new OpenFileDialog { Filter = "Всички файлове|*.*", Title = Text })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        new BrirenexService(mainForm, role).CreateShipmentDocument(new CreateShipmentDocumentRequest
                        {
                            ShipmentId = shipmentId,
                            DocumentType = nDocType,
                            Attachment = new AttachmentBinary { FullFileName = ofd.FileName, Content = File.ReadAllBytes(ofd.FileName) }
                        });
                        DialogResult = DialogResult.OK;
                    }
                    catch (ServiceException) { }
                    catch (Exception ex)
                    {
                        mainForm.GetLogger().LogException(ex.Message, ex, true);
                    }
                }
            }
            Close();
        }
    }
}
