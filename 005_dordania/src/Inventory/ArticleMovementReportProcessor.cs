/*
 * Builds an article movement report through one blocking call to the inventory service, then
 * checks and labels what comes back. Exec copies the settings into a report object that serves as
 * the request and shows a wait panel during the call. On success it replaces that object with the
 * server's report. Each item then gets a transaction type label from TransactionTypeCodeResolve
 * and, for balance, inbound, reserving and outbound rows, a document summary. Every failure is
 * written to the main form's logger and gives a null result.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using enolasoapclient;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using dordania.Reports;
using System;
using System.Windows.Forms;

namespace dordania.Inventory
{
    public class ArticleMovementReportProcessor
    {
        private IMainForm mainForm;
        private RoleContainer role;

        public ArticleMovementReportProcessor(IMainForm MainForm, RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;
        }

        /// <summary>
        /// Returns null when the server sends nothing, reports errors in its log, or finds no
        /// movements; it also returns null when an exception is raised while fetching or labelling
        /// the items.
        /// </summary>
        public ArticleMovementReport Exec(Control Parent, InventoryItemContainer ArticleInventory, ArticleMovementReportSettings ReportSettings)
        {
            WaitComponent w = new WaitComponent();
            // ShowSerialsInfo is always sent as false, since the settings object supplies no value
            // for it here.
            ArticleMovementReport res = new ArticleMovementReport
            {
                WarehouseId = ReportSettings.WarehouseId,
                ArticleId = ReportSettings.ArticleId,
                IsForAllPeriod = ReportSettings.DoForAllPeriod,
                BegDate = ReportSettings.BegDate,
                EndDate = ReportSettings.EndDate,
                ShowLotExpInfo = ReportSettings.ShowLotExpiery,
                ShowEuInfo = ReportSettings.ShowEU,
                ShowSerialsInfo = false
            };
            try
            {
                w.ShowPP(Parent, "Изготвяне на справката", string.Format("Справка за движение на артикул {0} - {1}",
                    ArticleInventory.ArticleCode, ArticleInventory.ArticleName));
                using (IenolasvcClient asvc = new IenolasvcClient())
                {
                    WMS_InventoryControlResponse commandResponse =
                        asvc.WMS_InventoryControl(new WMS_InventoryControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = WMS_InventoryControlCommandTypes.ArticleMovementReport,
                            ArticleMovementReport = res
                        });

                    // The panel is hidden before any checks, so each early return below leaves it
                    // closed. The catch block also hides it when the call itself throws.
                    w.HidePP();

                    if (commandResponse == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),
                            true);
                        return null;
                    }

                    // A count above zero from the log check stops the report here, after the log
                    // entries have been shown.
                    if (mainForm.GetLogger().LogAldedorResponse("Изготвяне на справка за движение",
                                commandResponse.Log, true) > 0)
                        return null;

                    if (commandResponse.ArticleMovementReport == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),
                            true);
                        return null;
                    }

                    // From here on the server's report replaces the request object, so the caller
                    // receives the server's items and fields, not the settings copied in above.
                    res = commandResponse.ArticleMovementReport;

                    foreach (var item in res.Items)
                    {
                        // Codes outside the six handled cases get an empty label, not an error.
                        item.TransactionTypeName = TransactionTypeCodeResolve(item.TransactionTypeCode);
                        // Balance and inbound rows name the party as supplier, while reserving and
                        // outbound rows name it as customer. For example, number 125 on a given
                        // date with party X gives "125 от <short date>, доставчик X". Internal
                        // movement rows keep whatever DocumentResume the server sent.
                        if (item.TransactionTypeCode == InventoryTransactionTypes.BalanceTransaction || 
                            item.TransactionTypeCode == InventoryTransactionTypes.InboundTransaction)
                        {
                            item.DocumentResume = $"{item.DocumentNumber} от {item.DocumentDate.ToShortDateString()}, доставчик {item.SupplierOrCustomerName}";
                        }
                        if (item.TransactionTypeCode == InventoryTransactionTypes.PreoutboundTransaction || 
                            item.TransactionTypeCode == InventoryTransactionTypes.OutboundTransaction)
                        {
                            item.DocumentResume = $"{item.DocumentNumber} от {item.DocumentDate.ToShortDateString()}, клиент {item.SupplierOrCustomerName}";
                        }
                    }

                    // The empty check runs after the loop, so an empty list just skips the loop
                    // and then yields an info message and null rather than an empty report.
                    if (res.Items.Count == 0)
                    {
                        mainForm.GetLogger().LogInfo(string.Format("Артикул {0} - {1} няма движение за периода",
                            ArticleInventory.ArticleCode, ArticleInventory.ArticleName), true);
                        return null;
                    }

                }

            }
            catch (Exception ex)
            {
                w.HidePP();
                // Any exception is logged with its message inside the internal error text, and the
                // method returns null instead of rethrowing.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                return null;
            }

            return res;
        }

        /// <summary>
        /// Maps each handled transaction type to its label, with PostInbound2 and PostOutbound2
        /// shown as internal movement in (+) and out (-). Any other value gives an empty string.
        /// </summary>
        private string TransactionTypeCodeResolve(InventoryTransactionTypes TransactionTypeCode)
        {
            switch (TransactionTypeCode)
            {
                case InventoryTransactionTypes.BalanceTransaction:
                    return "баланс";
                case InventoryTransactionTypes.InboundTransaction:
                    return "доставка";
                case InventoryTransactionTypes.PostInbound2:
                    return "вътрешно движение (+)";
                case InventoryTransactionTypes.PostOutbound2:
                    return "вътрешно движение (-)";
                case InventoryTransactionTypes.OutboundTransaction:
                    return "експедиция";
                case InventoryTransactionTypes.PreoutboundTransaction:
                    return "резервиране";
                default:
                    return "";
            }
        }

    }

}
