/*
 * Runs an inventory and movement report asynchronously. Exec loads the warehouse configuration,
 * lets the user fill the report in a wizard dialog, shows a wait panel and sends the request
 * through the service client. The completion handler hides the panel, checks the response and
 * passes the finished report to the message receiver. The config, report, client and wait panel
 * are shared between the two methods, and the client is closed and dropped after each run.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using System;

namespace dordania.Inventory
{
    public class InventoryAndMovementReportProcessor
    {
        IMainForm mainForm;
        RoleContainer role;

        WmsWarehouseConfig config;
        /// <summary>
        /// Null between runs; if Exec is called again before the result arrives, the existing
        /// client and its single subscription are reused.
        /// </summary>
        IenolasvcClient asyncClient;
        string waitDescription;

        InventoryMovementReport report;
        IMessageReceiver messageReceiver;

        System.Windows.Forms.Control parent;

        /// <summary>
        /// Shown in Exec before the request and hidden by the completion handler or by Exec's
        /// catch.
        /// </summary>
        WaitComponent w;

        public InventoryAndMovementReportProcessor(IMainForm MainForm, RoleContainer Role, int WarehouseId,
            System.Windows.Forms.Control Parent, IMessageReceiver MessageReceiver)
        {
            this.mainForm = MainForm;
            this.role = Role;
            this.messageReceiver = MessageReceiver;
            this.parent = Parent;

            this.asyncClient = null;

            // Holds only the warehouse id until Exec replaces it with the loaded configuration.
            this.config = new WmsWarehouseConfig()
            {
                WarehouseId = WarehouseId
            };

            this.w = new WaitComponent();
        }

        public void Exec()
        {
            try
            {
                var c = new Controllers.WarehouseController(this.mainForm, this.role);
                var wct = c.GetWarehouseConfig(this.config.WarehouseId);

                // When the lookup returns null, the id-only config from the constructor stays in
                // place and goes to the wizard.
                if (wct != null)
                {
                    this.config = wct.Config;
                }

                this.report = new InventoryMovementReport()
                {
                    WarehouseId = this.config.WarehouseId
                };

                // The wizard fills this.report in place, and that same object is then sent to the
                // server.
                using (var f = new Reports.InventoryMovementReportWizard(mainForm, this.config, this.report))
                {
                    // Cancelling returns before the wait panel or client exist, so there is
                    // nothing to clean up.
                    if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }
                }

                if (this.report.IsForToday)
                {
                    this.waitDescription = string.Format("Изготвяне на справка за наличности към днешна дата");
                }
                else
                {
                    // Dates are formatted with the current culture's short date pattern.
                    this.waitDescription = string.Format("Изготвяне на справка за наличности от {0} до {1}",
                        this.report.BegDate.ToShortDateString(), this.report.EndDate.ToShortDateString());
                }

                this.w.ShowPP(this.parent, "Изготвяне на справката", this.waitDescription);

                // The client is created for a run and closed when its result arrives. Its
                // completion handler is subscribed once, when it is created.
                if (this.asyncClient == null)
                {
                    this.asyncClient = new IenolasvcClient(); ;

                    this.asyncClient.WMS_InventoryControlCompleted +=
                        new EventHandler<WMS_InventoryControlCompletedEventArgs>(asyncClient_WMS_InventoryControlCompleted);
                }

                // The call returns at once; the result arrives later in
                // asyncClient_WMS_InventoryControlCompleted, so Exec does not wait for it.
                this.asyncClient.WMS_InventoryControlAsync(new WMS_InventoryControlRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = WMS_InventoryControlCommandTypes.INV_MOVE_REP,
                    InventoryMovementReport = this.report
                });
            }
            catch (Exception exc)
            {
                // Keeps the wait panel from staying up when the request was never sent.
                this.w.HidePP();

                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }

        private void asyncClient_WMS_InventoryControlCompleted(object sender, WMS_InventoryControlCompletedEventArgs e)
        {
            try
            {
                this.w.HidePP();

                var res = e.Result;

                // The response is checked in three stages: no result, a positive return from
                // LogAldedorResponse, and a missing report. Each stage stops processing after
                // logging.
                if (res == null)
                {
                    this.mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                if (this.mainForm.GetLogger().LogAldedorResponse("Изготвяне на справка за наличност", res.Log, true) > 0)
                {
                    return;
                }

                if (res.InventoryMovementReport == null)
                {
                    this.mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }

                // The receiver is optional; without one the report is dropped, but the client is
                // still closed below.
                if (this.messageReceiver != null)
                {
                    this.messageReceiver.ProcessMessage("Inventory movement report ready", res.InventoryMovementReport, this);
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
            finally
            {
                // Finally runs on every path, including the early returns. That way the next Exec
                // always builds a new client with a fresh subscription, and if Close throws, Abort
                // shuts the client down instead.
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
