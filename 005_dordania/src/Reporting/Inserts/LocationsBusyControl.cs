/*
 * Shows a report of busy locations as a grid and a line chart bound to the same binding source,
 * filled asynchronously. Exec must run first: it creates the service and wait indicator used later
 * and docks the control into the given parent. Refill stores the report parameters, clears the
 * data and starts an async fill with this control as receiver. The result arrives through
 * ProcessMessage, which hides the wait indicator and binds the returned report's items.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using System.Windows.Forms;

using System.Linq;
using System;

namespace dordania.Reporting.Inserts
{

    public partial class LocationsBusyControl : XtraUserControl, IWmsReportInsert, IMessageReceiver
    {
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Параметри на справката
        /// </summary>
        private LocationsBusyReport report;

        WmsWarehouseService service;
        WaitComponent waitComponent;
        public LocationsBusyControl()
        {
            InitializeComponent();
        }


        private void RefillReportData()
        {
            try
            {

                // Without parameters from Refill the grid keeps its current data and no request is
                // made.
                if (this.report == null)
                    return;

                this.reportItemsBindingSource.Clear();

                this.waitComponent.ShowPP(this, "Изготвяне", "Извличане на данните за справката...");
                this.service.FillLocationsBusyReportAsync(this.report, this);

            }
            catch (Exception ex)
            {
                this.waitComponent.HidePP();
                // The wait indicator is hidden on any failure; a ServiceException is not logged
                // here, other exceptions are.
                if (!(ex is ServiceException)) this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }



        #region IWmsReportInsert Members

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;

            this.service = new WmsWarehouseService(this.mainForm, this.role);
            this.waitComponent = new WaitComponent();

            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
        }

        public void Refill(object[] ReportParameters)
        {
            // Takes the first LocationsBusyReport among the parameters; if there is none, report
            // becomes null and RefillReportData does nothing.
            this.report = ReportParameters.OfType<LocationsBusyReport>().FirstOrDefault();
            RefillReportData();
        }

        public void Shutdown()
        {
            // The report browser calls this before opening a replacement insert.
            this.Dispose();
        }

        #endregion


        #region IMessageReceiver Members

        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            try
            {

                // Other message texts are ignored; the report object sent back replaces the stored
                // parameters.
                if (MessageText == "FillLocationsBusyReportAsync completed")
                {
                    this.waitComponent.HidePP();
                    this.report = (LocationsBusyReport)MessageContent;
                    this.reportItemsBindingSource.DataSource = this.report.Items;
                }

            }
            catch (Exception ex)
            {
                this.waitComponent.HidePP();
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }

        }

        #endregion





    }
}
