/*
 * Shows a snapshot of the warehouse processes and the task queues in one window. A refresh button
 * sits above a split view: the left pane shows the process monitor object in a property grid, and
 * the right pane lists the active personal task queues. Rfl loads both through new service
 * instances. It runs on Load and on every button click, so the data only changes when the user
 * refreshes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using dordania.Services;

namespace dordania.ProcessControl
{
    /// <summary>
    /// Контрол на складовите процеси: състоянието на процесите (WMSProcessMonitor) и опашките от
    /// задачи, опреснявани при отваряне и с бутона.
    /// </summary>
    public class ProcessControlForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private PropertyGrid processMonitorGrid;
        private DataGridView taskQueuesGrid;

        public ProcessControlForm(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;

            Text = "Контрол на процесите";
            ClientSize = new System.Drawing.Size(900, 560);
            var btnRfl = new SimpleButton() { Dock = DockStyle.Top, Height = 30, Text = "Опресни" };
            var split = new SplitContainer() { Dock = DockStyle.Fill };
            processMonitorGrid = new PropertyGrid() { Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = false };
            // With AutoGenerateColumns off, only the four columns declared below appear. Each
            // column binds by DataPropertyName to a property of the queue items. ReadOnly and no
            // add-row keep the grid display-only.
            taskQueuesGrid = new DataGridView() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false };
            taskQueuesGrid.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = "WmsTaskQueueId", HeaderText = "№", Width = 50 });
            taskQueuesGrid.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = "QueueTypeName", HeaderText = "Опашка", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            taskQueuesGrid.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = "EmployeeName", HeaderText = "Служител", Width = 160 });
            taskQueuesGrid.Columns.Add(new DataGridViewCheckBoxColumn() { DataPropertyName = "IsActive", HeaderText = "Активна", Width = 70 });
            split.Panel1.Controls.Add(processMonitorGrid);
            split.Panel2.Controls.Add(taskQueuesGrid);
            btnRfl.Click += (s, e) => Rfl();
            // The split container is added before the top-docked button so the button takes the
            // top strip and the fill control gets the rest; in the other order the fill control
            // would lie under the button.
            Controls.Add(split);
            Controls.Add(btnRfl);
            Load += (s, e) => Rfl();
        }

        private void Rfl()
        {
            try
            {
                // The monitor is fetched first. If it throws, the queue call never runs and the
                // grid keeps its previous rows.
                processMonitorGrid.SelectedObject = new WmsWarehouseService(mainForm, role).GetWMSProcessMonitor();
                taskQueuesGrid.DataSource = new TaskManagementService(mainForm, role).GetActivePersonalTaskQueues();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                // A ServiceException is ignored here without logging; any other exception is
                // logged with its message.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
