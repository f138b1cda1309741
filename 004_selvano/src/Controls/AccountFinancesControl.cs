/*
 * Loads a customer's trade documents from a web service and shows them in a grid, either all of
 * them or only those with an open balance. Refill stores the customer id and calls RefillAsync,
 * which shows a progress panel, replaces any earlier service client and sends an asynchronous
 * request. The completion handler filters and sorts the returned items into the binding source,
 * hides the panel and drops the client reference. Toggling either filter button repeats the whole
 * request for the stored customer.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace selvano.Controls
{
    public partial class AccountFinancesControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// With the parameterless constructor MainForm and Role stay null, so building the request
        /// in RefillAsync throws and its catch clears the grid.
        /// </summary>
        welnerio.IMainForm MainForm;
        enolasoapclient.AldedorSvc.RoleContainer Role;
        int CustomerId;
        enolasoapclient.AldedorSvc.IenolasvcClient WebServiceClient = null;

        public AccountFinancesControl()
        {
            InitializeComponent();
        }

        public AccountFinancesControl(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
        {
            InitializeComponent();

            this.MainForm = MainForm;
            this.Role = Role;
        }

        #region Service

        /// <summary>
        /// Centres the panel using integer division: for a 1352x484 control and a 246x66 panel it
        /// lands at (553, 209). DoEvents lets it paint before the caller goes on.
        /// </summary>
        private void ShowPP(String Title, String Message)
        {
            if (Title == null) Title = "";
            if (Message == null) Message = "";

            pp.Location = new Point((this.Size.Width - pp.Size.Width) / 2, (this.Size.Height - pp.Size.Height) / 2);
            pp.Visible = true;
            pp.BringToFront();
            pp.Caption = Title;
            pp.Description = Message;
            Application.DoEvents();

        }

        private void HidePP()
        {
            pp.Visible = false;
            Application.DoEvents();
        }

        #endregion

        #region Refill

        /// <summary>
        /// Refreshes grid data by current filter.
        /// </summary>
        public void Refill(int CustomerId)
        {
            // Kept so that later refills, including those from the filter buttons, reuse the same
            // customer.
            this.CustomerId = CustomerId;

            RefillAsync();
        }

        public void RefillAsync()
        {
            try
            {
                ShowPP("Зареждане", "Зареждане на списъка с фактурите...");

                // Aborts and disposes any client still held, swallowing abort errors, before a
                // fresh client gets this handler.
                if (WebServiceClient != null) { try { WebServiceClient.Abort(); } catch (Exception ex2) { } if (WebServiceClient != null) WebServiceClient.Dispose(); WebServiceClient = null; }
                WebServiceClient = new enolasoapclient.AldedorSvc.IenolasvcClient();
                WebServiceClient.ACC_TradeDocumentControlCompleted += WebServiceClient_ACC_TradeDocumentControlCompleted;
                WebServiceClient.ACC_TradeDocumentControlAsync(new enolasoapclient.AldedorSvc.ACC_TradeDocumentControlRequest()
                {
                    SessionKey = MainForm.GetSessionKey(),
                    RoleKey = Role.Key,

                    Command = enolasoapclient.AldedorSvc.TradeDocumentControlCommandTypes.RefillByCustomerAccount,

                    CustomerId = CustomerId
                });
            }
            catch (Exception ex)
            {
                TradeDocumentsBindingSource.Clear();
            }
        }

        private void WebServiceClient_ACC_TradeDocumentControlCompleted(object sender, enolasoapclient.AldedorSvc.ACC_TradeDocumentControlCompletedEventArgs e)
        {
            try
            {
                // A transport error returns without touching the grid; the finally still clears
                // the client reference.
                if (e.Error != null)
                    return;

                enolasoapclient.AldedorSvc.ACC_TradeDocumentControlResponse result = e.Result;
                if (result == null) throw new Exception();
                if (result.Log == null) throw new Exception();

                // Service-side errors are shown first, then the throw also clears the grid and
                // shows the summary message.
                if (result.Log.ErrorCount > 0) { MainForm.ShowProcessMessages(result.Log, "", ""); throw new Exception(); }

                // Unpaid view keeps only items with Balance_SC above zero (balances 0, 12.50 and
                // -3 leave just 12.50); both views put the newest DocumentDate first.
                if (BtnShowUnpayed.Checked)

                    TradeDocumentsBindingSource.DataSource = result.Items.Where(p => p.Balance_SC > 0).OrderByDescending(o => o.DocumentDate);
                else

                    TradeDocumentsBindingSource.DataSource = result.Items.OrderByDescending(o => o.DocumentDate);


                if (WebServiceClient == null) throw new Exception();
                WebServiceClient.Close();
                if (WebServiceClient != null) WebServiceClient.Dispose();


                HidePP();
            }
            catch (Exception ex)
            {
                HidePP();

                TradeDocumentsBindingSource.Clear();

                XtraMessageBox.Show(String.Format("Проблем при извличане на информацията за документите: {0}", welnerio.ExceptionMessageFormatter.FormatExceptionMessage(ex)), "Извличане на счетоводните документи", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // With the reference null, the next RefillAsync skips the abort step.
                WebServiceClient = null;
            }
        }

        #endregion

        #region TopPanel

        /// <summary>
        /// On unpayed button checked change.
        /// </summary>
        private void BtnShowUnpayed_CheckedChanged(object sender, EventArgs e)
        {
            // Both check buttons share this handler, so switching the filter fetches again from
            // the service instead of refiltering the last result.
            RefillAsync();
        }

        #endregion


    }
}
