/*
 * Modal picker that lists personal task queues by their QueueTypeName and returns the user's
 * choice. Queues load when the form's Load event fires, not in the constructor. OK and
 * double-click both close with OK only while an item is selected. After ShowDialog the caller
 * reads the choice through GetSelected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using dordania.Services;

namespace dordania.Editors
{
    /// <summary>
    /// Избор на опашка от задачи (за ръчно разпределяне на документи за експедиция)
    /// </summary>
    public class SelectWmsTaskQueue : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private ListBox queuesList;

        public SelectWmsTaskQueue(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;

            Text = "Избор на опашка";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 300);
            queuesList = new ListBox() { Left = 12, Top = 12, Width = 376, Height = 240, DisplayMember = "QueueTypeName" };
            var btnOk = new SimpleButton() { Left = 222, Top = 262, Width = 80, Text = "OK" };
            var btnCancel = new SimpleButton() { Left = 308, Top = 262, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) =>
            {
                // With nothing selected, for example when the list is empty, the click does
                // nothing and the form stays open.
                if (GetSelected() == null) return;
                DialogResult = DialogResult.OK;
            };
            // A double-click goes through the same selection check as the OK button.
            queuesList.DoubleClick += (s, e) => btnOk.PerformClick();
            Controls.AddRange(new Control[] { queuesList, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Load += (s, e) => Rfl();
        }

        /// <summary>
        /// Зарежда активните опашки. При грешка на услугата списъкът остава празен.
        /// </summary>
        private void Rfl()
        {
            try
            {
                // The service result is filtered again on the client, keeping only active,
                // non-deleted queues. ToList gives the ListBox a concrete list to bind.
                queuesList.DataSource = new TaskManagementService(mainForm, role).GetActivePersonalTaskQueues()
                    .Where(w => w.IsActive && !w.IsDeleted).ToList();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                // Exceptions other than ServiceException are logged.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        public WmsTaskQueueContainer GetSelected()
        {
            // Returns null when nothing is selected or the selected item is not a
            // WmsTaskQueueContainer.
            return queuesList.SelectedItem as WmsTaskQueueContainer;
        }
    }
}
