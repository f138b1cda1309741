using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.Shipments.MultyActions
{
    /// <summary>
    /// Runs one processor over a list of shipments, one shipment at a time, and shows the messages
    /// the processor reports. The run can be stopped between shipments; Finish runs once at the
    /// end of a run that was not stopped.
    /// </summary>
    public class MultyForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private List<ShipmentContainer> shipments;
        private BrirenexRoleProfile profile;
        private IShipmentMultyActionProcessor processor;
        private List<ProcedureStepLog> messages = new List<ProcedureStepLog>();
        private bool hasStopRequest;
        private bool isProcessInProgress;

        private DataGridView shipmentsGrid;
        private DataGridView messagesGrid;
        private ProgressBar progressBar;
        private SimpleButton btnProcess;
        private SimpleButton btnStop;
        private SimpleButton btnClose;

        public MultyForm(IMainForm MainForm, RoleContainer Role, List<ShipmentContainer> Shipments, BrirenexRoleProfile Profile, IShipmentMultyActionProcessor Processor)
        {
            mainForm = MainForm;
            role = Role;
            shipments = Shipments;
            profile = Profile;
            processor = Processor;
            InitializeComponent();
            Text = processor.GetName();
            btnProcess.Text = processor.GetActionName();
            shipmentsGrid.DataSource = shipments;
        }

        private void InitializeComponent()
        {
            shipmentsGrid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            messagesGrid = new DataGridView { Dock = DockStyle.Bottom, Height = 200, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            progressBar = new ProgressBar { Location = new Point(12, 12), Size = new Size(400, 20) };
            btnProcess = new SimpleButton { Location = new Point(430, 8), Size = new Size(110, 28) };
            btnStop = new SimpleButton { Text = "Стоп", Location = new Point(546, 8), Size = new Size(90, 28), Enabled = false };
            btnClose = new SimpleButton { Text = "Затваряне", Location = new Point(642, 8), Size = new Size(90, 28) };
            btnProcess.Click += new EventHandler(btnProcess_Click);
            btnStop.Click += (s, e) => hasStopRequest = true;
            btnClose.Click += (s, e) => Close();
            bottom.Controls.Add(progressBar);
            bottom.Controls.Add(btnProcess);
            bottom.Controls.Add(btnStop);
            bottom.Controls.Add(btnClose);
            Controls.Add(shipmentsGrid);
            Controls.Add(messagesGrid);
            Controls.Add(bottom);
            ClientSize = new Size(760, 560);
            StartPosition = FormStartPosition.CenterParent;
            FormClosing += (s, e) => e.Cancel = isProcessInProgress;
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            isProcessInProgress = true;
            hasStopRequest = false;
            btnProcess.Enabled = false;
            btnClose.Enabled = false;
            btnStop.Enabled = true;
            messages.Clear();
            progressBar.Maximum = Math.Max(1, shipments.Count);
            progressBar.Value = 0;
            try
            {
                foreach (ShipmentContainer shipment in shipments)
                {
                    if (hasStopRequest)
                        break;
                    processor.Exec(new ShipmentMultyProcessorContext { Shipment = shipment, CompanyId = profile.CompanyId, Messages = messages });
                    progressBar.Value++;
                    Application.DoEvents();
                }
                if (!hasStopRequest)
                    processor.Finish();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
            finally
            {
                isProcessInProgress = false;
                btnStop.Enabled = false;
                btnClose.Enabled = true;
                messagesGrid.DataSource = null;
                messagesGrid.DataSource = messages;
            }
        }
    }
}
