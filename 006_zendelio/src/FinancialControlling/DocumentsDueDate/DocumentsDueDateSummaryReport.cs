/*
 * Shows a summary grid of due-date rows fetched for a pair of bounds and, below it, the detail
 * documents of the customer selected in the summary. Rfl(int,int) stores the bounds and loads the
 * summary. Setting the summary source, and each later change of its current row, restarts a timer
 * whose tick loads the details with the same bounds and that row's CustomerId. Service exceptions
 * are dropped silently and other errors go to the main form's logger. Export writes the summary
 * view to an .xlsx file the user picks.
 */
using System;
using welnerio;
using welnerio.Services;
using enolasoapclient.AldedorSvc;

namespace zendelio.FinancialControlling.DocumentsDueDate
{
	public partial class DocumentsDueDateSummaryReport : DevExpress.XtraEditors.XtraUserControl
    {
        IMainForm mainForm;
        RoleContainer role;
        /// <summary>
        /// Sent with both the summary and the details requests, so the details always use the pair
        /// stored by the last Rfl(int,int) call.
        /// </summary>
        int loLimit;
        int hiLimit;

        DWService dWService;

        public DocumentsDueDateSummaryReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor creates the service that both loads rely on.
        /// </summary>
        public DocumentsDueDateSummaryReport(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            this.mainForm = MainForm;
            this.role = Role;

            dWService = new DWService(mainForm, role);
        }

        public void Rfl(int LoLimit, int HiLimit)
        {
            this.loLimit = LoLimit;
            this.hiLimit = HiLimit;

            Rfl();
        }

        void Rfl()
        {
            try
            {
                InvoicesDueDateSummarySelectRes res = dWService.InvoicesDueDateSummarySelect(new InvoicesDueDateSummarySelectReq() 
                { 
                    LoLimit = this.loLimit,
                    HiLimit = this.hiLimit
                });

                reportBS.DataSource = res.Items;
                // The details follow the new summary even when it comes back empty.
                reportBS_CurrentChanged(this, EventArgs.Empty);
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        void RflDetails()
        {
            try
            {
                // Null when the summary is empty or nothing is selected; the details grid is then
                // cleared.
                var current = this.reportBS.Current as DocumentDueDateSummaryDTO;
                if (current == null)
                {
                    reportDetailsBS.DataSource = null;
                    return;
                }

                InvoicesDueDateDetailsSelectRes res = dWService.InvoicesDueDateDetailsSelect(new InvoicesDueDateDetailsSelectReq()
                {
                    LoLimit = this.loLimit,
                    HiLimit = this.hiLimit,
                    CustomerId = current.CustomerId,
                });

                reportDetailsBS.DataSource = res.Items;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        public void Export()
        {
            try
            {
                using (System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog())
                {
                    sfd.Filter = "Excel файлове|*.xlsx";
                    sfd.Title = "Експорт на просрочени задължения";
                    if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        string fileName = sfd.FileName;
                        // Only the summary view is exported; the details grid is not written to
                        // the file.
                        reportView.ExportToXlsx(fileName);
                    }
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void reportBS_CurrentChanged(object sender, System.EventArgs e)
        {
            // Turning the timer off and on restarts its interval, so a quick run of row changes
            // yields a single details load after the last change. The designer sets no Interval,
            // so the WinForms default of 100 ms applies.
            this.rflDetails.Enabled = false;
            this.rflDetails.Enabled = true;
        }

        private void rflDetails_Tick(object sender, System.EventArgs e)
        {
            // Stopped before loading so each restart produces exactly one details request.
            this.rflDetails.Enabled = false;
            RflDetails();
        }
    }
}
