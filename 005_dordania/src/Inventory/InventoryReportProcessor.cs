/*
 * Requests a stock-on-hand report from the inventory service asynchronously and hands the result
 * to a message receiver. Exec stores the settings, builds the wait text and the request, and shows
 * a wait panel. It then starts the call on a client that it creates and subscribes to on first
 * use. The completion handler hides the same panel and checks the response. It passes the report
 * to the receiver and then closes and clears the client, so the next Exec builds a fresh one.
 * Failures are only logged, and Exec itself returns nothing.
 */
using enolasoapclient;
using welnerio;
using welnerio.Utils;
using System;
using dordania.Reports;
using System.Windows.Forms;

namespace dordania.Inventory
{
    public class InventoryReportProcessor
    {
        private IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        /// <summary>
        /// Null between calls: Exec sets it, and the completion handler closes it and resets it to
        /// null.
        /// </summary>
        private enolasoapclient.AldedorSvc.IenolasvcClient asyncClient;

        private string waitDescription;
        private string reportTitle;
        private InventoryReportSettings reportSettings;
        /// <summary>
        /// May be null, in which case a checked report is simply dropped.
        /// </summary>
        private IMessageReceiver messageReceiver;
        private Control parent;

        private WaitComponent w;

        /// <summary>
        /// The wait panel is kept for the life of the object, so the
        /// completion handler can close the same panel.
        /// </summary>
        public InventoryReportProcessor(IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, Control Parent, IMessageReceiver MessageReceiver)
        {
            this.mainForm = MainForm;
            this.role = Role;
            this.messageReceiver = MessageReceiver;
            this.parent = Parent;
            this.asyncClient = null;
            this.w = new WaitComponent();
        }

        /// <summary>
        /// Settings are stored on the object before the call; a second call replaces them and
        /// reuses the client while it is still open.
        /// </summary>
        public void Exec(InventoryReportSettings ReportSettings)
        {
            this.reportSettings = ReportSettings;

            try
            {
                // Only the wait and title texts depend on IsForToday; TillDate is sent as ForDate
                // either way, shown with the current culture's short date format.
                if (ReportSettings.IsForToday)
                {
                    waitDescription = string.Format("Изготвяне на справка за наличности към днешна дата");
                    reportTitle = string.Format("Справка за наличности към днешна дата");
                }
                else
                {
                    waitDescription = string.Format("Изготвяне на справка за наличности към дата {0}", ReportSettings.ForDate.ToShortDateString());
                    reportTitle = string.Format("Справка за наличности към дата {0}", ReportSettings.ForDate.ToShortDateString());
                }

                // The parameter and the stored field refer to the same settings object, because
                // the field was assigned just above.
                enolasoapclient.AldedorSvc.InventoryReport ir = new enolasoapclient.AldedorSvc.InventoryReport
                {
                    WarehouseId = ReportSettings.WarehouseId,
                    ShowItemsWithZeroInventory = ReportSettings.ShowItemsWithZeroInventory,
                    IsForToday = ReportSettings.IsForToday,
                    TillDate = ReportSettings.ForDate,
                    ShowLotExpInfo = reportSettings.ShowLotExpiery,
                    ShowEuInfo = reportSettings.ShowEU
                };

                w.ShowPP(this.parent, "Изготвяне на справката", waitDescription);

                // The handler is attached only when a client is created, so one client never fires
                // the handler twice for a single completion.
                if (this.asyncClient == null)
                {
                    this.asyncClient = new enolasoapclient.AldedorSvc.IenolasvcClient();
                    asyncClient.WMS_InventoryControlCompleted += new EventHandler<enolasoapclient.AldedorSvc.WMS_InventoryControlCompletedEventArgs>(asyncClient_WMS_InventoryControlCompleted);
                }

                // This returns at once, and the outcome arrives in the completion handler, so the
                // wait panel stays up until then.
                asyncClient.WMS_InventoryControlAsync(new enolasoapclient.AldedorSvc.WMS_InventoryControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = enolasoapclient.AldedorSvc.WMS_InventoryControlCommandTypes.InventoryReport,
                    InventoryReport = ir
                });
            }
            catch (Exception ex)
            {
                // Only failures raised before the call starts are caught here. Errors from the
                // service call itself surface in the handler.
                w.HidePP();
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        private void asyncClient_WMS_InventoryControlCompleted(object sender, enolasoapclient.AldedorSvc.WMS_InventoryControlCompletedEventArgs e)
        {
            try
            {
                w.HidePP();

                // Reading Result rethrows the error of a failed or cancelled call, which the catch
                // below logs.
                enolasoapclient.AldedorSvc.WMS_InventoryControlResponse cmdResp = e.Result;
                if (cmdResp == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                // A count above zero from the log check ends processing, and the receiver is not
                // called.
                if (mainForm.GetLogger().LogAldedorResponse("Изготвяне на справка за наличност", cmdResp.Log, true) > 0)
                    return;

                if (cmdResp.InventoryReport == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }

                if (this.messageReceiver != null)
                {
                    // The receiver gets a fixed message text, the report and this processor as the
                    // sender.
                    this.messageReceiver.ProcessMessage("Inventory report ready", cmdResp.InventoryReport, this);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
            finally
            {
                // This runs on every outcome. If Close throws, Abort releases the channel instead,
                // and clearing the field makes the next Exec create and subscribe a new client.
                if (this.asyncClient != null)
                {
                    try { this.asyncClient.Close(); }
                    catch { this.asyncClient.Abort(); }
                    this.asyncClient = null;
                }
            }
        }

    }
}
