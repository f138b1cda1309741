/*
 * Lets the user set per-article quantities for a partial shipment of a picking document and sends
 * the edited protocol back to the server. The constructor binds the protocol's Items to a grid
 * with four fixed columns, of which only the quantity to ship is editable. Confirm commits any
 * pending cell edit and sends a ConfirmProtocol command carrying the document id and the whole
 * protocol. The dialog closes with OK only when the reply is not null and the logger's check
 * returns zero; otherwise it stays open for another attempt.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;

namespace dordania.PartialShipping
{
    /// <summary>
    /// Частично експедиране: редовете на протокола, създаден от сървъра за документа, с
    /// количествата за експедиране; при потвърждение протоколът се изпраща обратно.
    /// </summary>
    public class PartialShippingForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private PickingDocumentContainer document;
        /// <summary>
        /// The grid writes edited quantities into the items of this object through data binding, so
        /// this same instance carries the user's values when Confirm sends it.
        /// </summary>
        private PartialDispatchProtocolContainer protocol;
        private WmsWarehouseConfig config;
        private DataGridView itemsGrid;

        public PartialShippingForm(IMainForm MainForm, RoleContainer Role, PickingDocumentContainer Document, PartialDispatchProtocolContainer Protocol, WmsWarehouseConfig Config)
        {
            mainForm = MainForm;
            role = Role;
            document = Document;
            protocol = Protocol;
            config = Config;

            Text = string.Format("Частично експедиране на документ {0} от дата {1}", document.DocumentNumber, document.DocumentDate.ToShortDateString());
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(760, 460);
            // AutoGenerateColumns is off, so only the four columns added below appear, each mapped
            // to an item property by DataPropertyName.
            itemsGrid = new DataGridView() { Left = 12, Top = 12, Width = 736, Height = 396, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false };
            itemsGrid.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = "ArticleCode", HeaderText = "Код", ReadOnly = true });
            itemsGrid.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = "ArticleName", HeaderText = "Артикул", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // This is the only column without ReadOnly, so it holds the one value the user can
            // change.
            itemsGrid.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = "Quantity", HeaderText = "Количество за експедиране", Width = 160 });
            itemsGrid.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = "RemainingQuantity", HeaderText = "Остава", ReadOnly = true });
            itemsGrid.DataSource = protocol.Items;
            var btnOk = new SimpleButton() { Left = 572, Top = 420, Width = 90, Text = "Потвърди" };
            var btnCancel = new SimpleButton() { Left = 668, Top = 420, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) => Confirm();
            Controls.AddRange(new Control[] { itemsGrid, btnOk, btnCancel });
            CancelButton = btnCancel;
        }

        private void Confirm()
        {
            try
            {
                // Commits a cell that is still being edited; without this, a value typed but not
                // yet left would be missing from the protocol that is sent.
                itemsGrid.EndEdit();
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_PartialDispatchControlResponse response = client.WMS_PartialDispatchControl(new WMS_PartialDispatchControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = PartialDispatchControlCommandTypes.ConfirmProtocol,
                        PickingDocumentId = document.PickingDocumentId,
                        Protocol = protocol
                    });
                    // A null reply is logged and the dialog stays open without a result.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // A positive count from LogAldedorResponse also keeps the dialog open, so the
                    // user can correct quantities and confirm again.
                    if (mainForm.GetLogger().LogAldedorResponse("Частично експедиране на документ", response.Log, true) > 0)
                    {
                        return;
                    }
                }
                // Setting DialogResult closes the modal form; the caller sees OK only after both
                // checks above have passed.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception is logged with an internal-error prefix and the form stays open.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
    }
}
