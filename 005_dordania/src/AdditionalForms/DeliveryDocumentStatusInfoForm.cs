/*
 * Shows the current state of one delivery document by fetching it again through
 * WmsWarehouseService, both when the form loads and each time Refresh is clicked. Each fetch
 * replaces the document field with the returned object, fills the heading line from it and hands
 * it to the property grid for display. Of the passed container, only its DeliveryDocumentId is
 * used.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace dordania.AdditionalForms
{
    /// <summary>
    /// Информация за състоянието на документ за доставка: данните на документа, заредени наново от
    /// сървъра.
    /// </summary>
    public class DeliveryDocumentStatusInfoForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private DeliveryDocumentContainer document;
        private LabelControl headInfoLine;
        private PropertyGrid documentGrid;

        public DeliveryDocumentStatusInfoForm(IMainForm MainForm, RoleContainer Role, DeliveryDocumentContainer Document)
        {
            mainForm = MainForm;
            role = Role;
            document = Document;

            Text = "Информация за документ";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(600, 500);
            headInfoLine = new LabelControl() { Left = 12, Top = 12, Width = 576 };
            documentGrid = new PropertyGrid() { Left = 12, Top = 36, Width = 576, Height = 412, ToolbarVisible = false, HelpVisible = false };
            var btnRfl = new SimpleButton() { Left = 422, Top = 460, Width = 80, Text = "Опресни" };
            var btnClose = new SimpleButton() { Left = 508, Top = 460, Width = 80, Text = "Затвори", DialogResult = DialogResult.Cancel };
            btnRfl.Click += (s, e) => Rfl();
            Controls.AddRange(new Control[] { headInfoLine, documentGrid, btnRfl, btnClose });
            CancelButton = btnClose;
            Load += (s, e) => Rfl();
        }

        private void Rfl()
        {
            try
            {
                // The id comes from the last loaded object, so repeated refreshes keep asking for
                // the same document. A ServiceException ends the refresh without a message here,
                // leaving the field, heading and grid with the previous data.
                document = new WmsWarehouseService(mainForm, role).LoadDeliveryDocument(document.DeliveryDocumentId);
                // ToShortDateString uses the current culture's short date pattern.
                headInfoLine.Text = string.Format("Документ за доставка {0} от дата {1}, доставчик {2}",
                    document.DocumentNumber, document.DocumentDate.ToShortDateString(), document.SupplierName);
                documentGrid.SelectedObject = document;
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                // Exceptions other than ServiceException are logged with their message as the
                // caption.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
