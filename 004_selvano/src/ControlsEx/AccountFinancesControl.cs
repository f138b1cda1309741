/*
 * Loads a customer's trade documents from a web service and shows them in the invoices grid.
 * Refill stores the customer id and calls RefillAsync, which shows the centered progress panel,
 * replaces any earlier service client and sends an Items request. The completed handler fills the
 * binding source newest first, keeping only rows with positive Balance_SC while the unpaid toggle
 * is checked. On any failure the grid is emptied and an error box is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using System.Windows.Forms;

namespace selvano.ControlsEx
{
    public partial class AccountFinancesControl : XtraUserControl
    {
        /// <summary>
        /// Set only by the two-argument constructor; RefillAsync reads both to build the request.
        /// </summary>
        IMainForm MainForm = null;
        RoleContainer Role = null;

        Int32 CustomerId = 0;


        /// <summary>
        /// The client whose reply is awaited; the completed handler ignores replies from any other
        /// client.
        /// </summary>
        IenolasvcClient WebServiceClient = null;


        public AccountFinancesControl()
        {
            InitializeComponent();
        }

        public AccountFinancesControl(IMainForm MainForm, RoleContainer Role)
            : this()
        {
            this.MainForm = MainForm;
            this.Role = Role;
        }

        private void ShowPP(String Title, String Message)
        {
            if (Title == null) Title = "";
            if (Message == null) Message = "";

            // Centers the panel, e.g. control 1352x484 and panel 246x66 give (553, 209).
            pp.Location = new Point((this.Size.Width - pp.Size.Width) / 2,
                                    (this.Size.Height - pp.Size.Height) / 2);
            pp.Visible = true;
            pp.BringToFront();
            pp.Caption = Title;
            pp.Description = Message;
            // Lets the panel paint before the calling code continues on the UI thread.
            Application.DoEvents();
        }

        private void HidePP()
        {
            pp.Visible = false;
            Application.DoEvents();
        }

        public void Refill(Int32 CustomerId)
        {
            this.CustomerId = CustomerId;
            RefillAsync();
        }

        public void RefillAsync()
        {
            try
            {
                ShowPP("Зареждане", "Зареждане на списъка с фактурите...");

                //Close client if previous exists
                if (WebServiceClient != null)
                {
                    // Abort errors are swallowed so a broken earlier client cannot block the new
                    // request.
                    try { WebServiceClient.Abort(); }
                    catch { };

                    if (WebServiceClient != null)
                        ((IDisposable)WebServiceClient).Dispose();

                    WebServiceClient = null;
                }

                WebServiceClient = new IenolasvcClient();
                WebServiceClient.ACC_TradeDocumentControlCompleted += WebServiceClient_ACC_TradeDocumentControlCompleted;
                var W = new ACC_TradeDocumentControlRequest();

                W.SessionKey = MainForm.GetSessionKey();
                W.RoleKey = Role.Key;
                W.Command = TradeDocumentControlCommandTypes.Items;
                W.CustomerId = CustomerId;


                WebServiceClient.ACC_TradeDocumentControlAsync(W);
            }
            catch 
            {
                TradeDocumentsBindingSource.Clear();
            }
        }

        private void WebServiceClient_ACC_TradeDocumentControlCompleted(object sender, ACC_TradeDocumentControlCompletedEventArgs e)
        {
            // A reply from a client replaced by a later RefillAsync is dropped here.
            if (!ReferenceEquals(sender, WebServiceClient)) return;
            try
            {
                if (e.Error != null)
                {
                    try { WebServiceClient.Abort(); }
                    catch { };
                    throw e.Error;
                }
                ACC_TradeDocumentControlResponse WebResp = e.Result;
                // A missing response or log is routed to the catch, which clears the grid and
                // reports.
                if (WebResp == null) throw new Exception();

                if (WebResp.Log == null) throw new Exception();
                // Server-side errors are shown by the main form first, then the empty exception
                // reaches the common failure path.
                if (WebResp.Log.ErrorCount > 0)
                {
                    MainForm.ShowProcessMessages(WebResp.Log, "", "");
                    throw new Exception();
                }

                if (BtnShowUnpayed.Checked)
                {
                    // A row with Balance_SC 0 or below is left out, so fully paid documents are
                    // hidden.
                    TradeDocumentsBindingSource.DataSource =
                        WebResp.Items.Where(p => p.Balance_SC > 0)
                        .OrderByDescending(o=>o.DocumentDate);
                }
                else
                {
                    TradeDocumentsBindingSource.DataSource =
                        WebResp.Items.OrderByDescending(o => o.DocumentDate);
                }
                

                if (WebServiceClient == null) throw new Exception();
                WebServiceClient.Close();
                if (WebServiceClient != null) ((IDisposable)WebServiceClient).Dispose();

                HidePP();
                return;
            }
            catch (Exception x)
            {
                HidePP();
                TradeDocumentsBindingSource.Clear();
                XtraMessageBox.Show(String.Format("Проблем при извличане на информацията за документите: {0}",
                        ExceptionMessageFormatter.FormatExceptionMessage(x)),
                            "Извличане на счетоводните документи",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                // Clearing the field keeps the next RefillAsync from aborting a client already
                // closed here.
                WebServiceClient = null;
            }
        }

        /// <summary>
        /// Both buttons share GroupIndex 11, so one click changes both and calls this twice; the
        /// first request's reply is then dropped by the sender check.
        /// </summary>
        private void BtnShowUnpayed_CheckedChanged(object sender, EventArgs e)
        {
            RefillAsync();
        }
    }
}
