/*
 * Shows one picking order and lets the user reserve it on the server. The constructor builds the
 * controls in code and defers loading to the Load event. Rfl then fetches the order by
 * PickingOrderId through WmsWarehouseService and binds its header and Items. The reserve button
 * sends a ReservePickingOrder command with the session and role keys. Only when the reply is not
 * null and the logger's check returns zero does it call Rfl again to show the updated order.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;

namespace dordania.Movement.Out.Reservation
{
    /// <summary>
    /// Ръчно резервиране на поръчка за експедиране: показва редовете на поръчката и изпраща
    /// заявка за резервиране при натискане на бутона.
    /// </summary>
    public class PickingOrderReserveManualForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Only PickingOrderId is read from the container passed in; each Rfl replaces this field
        /// with the container returned by the service.
        /// </summary>
        private PickingOrderContainer document;
        private LabelControl headInfoLine;
        private DataGridView itemsGrid;

        public PickingOrderReserveManualForm(IMainForm MainForm, RoleContainer Role, PickingOrderContainer Document)
        {
            mainForm = MainForm;
            role = Role;
            document = Document;

            Text = "Резервиране на поръчка";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(700, 460);
            headInfoLine = new LabelControl() { Left = 12, Top = 12, Width = 676 };
            // The grid is display-only: ReadOnly blocks edits and AllowUserToAddRows removes the
            // empty new-row line.
            itemsGrid = new DataGridView() { Left = 12, Top = 36, Width = 676, Height = 372, ReadOnly = true, AllowUserToAddRows = false };
            var btnReserve = new SimpleButton() { Left = 508, Top = 420, Width = 90, Text = "Резервирай" };
            var btnClose = new SimpleButton() { Left = 604, Top = 420, Width = 84, Text = "Затвори", DialogResult = DialogResult.Cancel };
            btnReserve.Click += (s, e) => Reserve();
            Controls.AddRange(new Control[] { headInfoLine, itemsGrid, btnReserve, btnClose });
            CancelButton = btnClose;
            // Because loading runs on Load, constructing the form costs no service call.
            Load += (s, e) => Rfl();
        }

        private void Rfl()
        {
            try
            {
                // On an exception the old container stays in place, and the header and grid are
                // left as they were.
                document = new WmsWarehouseService(mainForm, role).LoadPickingOrder(document.PickingOrderId);
                headInfoLine.Text = string.Format("Поръчка за експедиране {0} от дата {1}, клиент {2}",
                    document.DocumentNumber, document.DocumentDate.ToShortDateString(), document.CustomerName);
                itemsGrid.DataSource = document.Items;
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                // A ServiceException is ignored by the empty catch above; every other exception is
                // logged with its message.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void Reserve()
        {
            try
            {
                // Disposing the client here means it is already closed when Rfl runs after the
                // block.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.ReservePickingOrder,
                        PickingOrderId = document.PickingOrderId
                    });
                    // With no reply from the server the error is logged and the order is not
                    // reloaded.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // Any positive result from LogAldedorResponse stops the method before the
                    // reload.
                    if (mainForm.GetLogger().LogAldedorResponse("Резервиране на поръчка", response.Log, true) > 0)
                    {
                        return;
                    }
                }
                // Rfl handles its own failures, so an exception while reloading never reaches the
                // catch below.
                Rfl();
            }
            catch (Exception ex)
            {
                // Exceptions from creating the client or from the command call are logged with an
                // internal-error prefix, and no reload happens.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
    }
}
