/*
 * Shows the actions of one CRM thread as a tree, with an HTML preview and an attachments bar for
 * the selected row. Refill loads the thread's actions into actionsBindingSource, which feeds the
 * tree and the record navigator. Each change of the current row restarts the PreviewRefill timer.
 * When the timer fires, the selected action is reloaded with its attachment info, and the preview
 * and attachments panel are updated. The context menu and the attachments button work on whatever
 * row is current at that moment.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Services.View;
using welnerio.Utils;
using selvano.Complain;
using selvano.Controllers;
using selvano.Controllers.Actions;
using selvano.Editors;
using System;
using System.Windows.Forms;

namespace selvano
{
    public partial class DailyActionsControl2 : DevExpress.XtraEditors.XtraUserControl, IMessageReceiver
    {
        IMainForm mainForm;
        RoleContainer role;
        IMessageReceiver messageReceiver;
        CRMService crmService;
        CrmManagerConfig config;
        /// <summary>
        /// Thread id from the most recent Refill call, stored before the load is attempted.
        /// </summary>
        private int threadId;
        WaitComponent wait;

        #region Constructors

        public DailyActionsControl2()
        {
            InitializeComponent();
        }

        public DailyActionsControl2(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, IMessageReceiver MessageReceiver = null)
        {
            InitializeComponent();
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            mainForm = MainForm;
            role = Role;
            messageReceiver = MessageReceiver;
            config = Config;
            // The service gets this control as its third argument, alongside the main form and
            // role passed in here.
            crmService = new CRMService(mainForm, role, this);
            wait = new WaitComponent();
        }

        /// <summary>
        /// Replaces the whole tree contents on each call. ServiceException failures are not logged
        /// here.
        /// </summary>
        public void Refill(int ThreadId)
        {
            threadId = ThreadId;
            try
            {
                wait.ShowPP(actionsTree, "Опресняване", $"Извличане на действията...");
                // A failed load clears the previous data source and is logged, and the wait indicator
                // is hidden on both paths.
                actionsBindingSource.DataSource = crmService.GetActionsByThread(threadId); ;
                wait.HidePP();
            }
            catch (Exception exc)
            {
                wait.HidePP();
                actionsBindingSource.DataSource = null;
                if (!(exc is ServiceException)) mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, true);
            }
        }
        #endregion

        /// <summary>
        /// Returns the container of the current row only when that row is a DailyActionsView; any
        /// other row type, or no row, gives null.
        /// </summary>
        public enolasoapclient.AldedorSvc.CRMActionContainer GetSelectedItem()
        {
            var currentView = this.actionsBindingSource.Current as DailyActionsView;
            if (currentView == null)
                return null;
            return currentView.Container;
        }

        void BrowseAttachments()
        {
            var currentView = this.actionsBindingSource.Current as DailyActionsView;
            if (currentView == null)
                return;

            using (AccountAttachmentBrowser frm = new AccountAttachmentBrowser(mainForm, role, currentView.Container, $"Прикачени документи"))
            {
                frm.ShowDialog();
            }
        }

        #region IMessageReceiver Members

        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {

        }
        #endregion

        /// <summary>
        /// Does nothing when there is no current row, the row has no container, or its
        /// CRMParentActionId is 0. Otherwise it chooses an editor from the container's runtime
        /// type: shipment requests go to the controller and complaints open a dialog. Other
        /// container types are ignored.
        /// </summary>
        void EditCurrentAction()
        {
            var view = this.actionsBindingSource.Current as CrmActionView;
            if (view == null)
                return;
            if (view.Container == null)
                return;
            if (view.Container.CRMParentActionId == 0)
                return;
            if (view.Container is CRMActionShipmentRequestContainer)
                EditShipmentRequest(view.Container as CRMActionShipmentRequestContainer);
            if (view.Container is CRMActionComplainContainer)
                EditComplain(view.Container as CRMActionComplainContainer);
        }
        void EditShipmentRequest(CRMActionShipmentRequestContainer ShipmentRequest)
        {
            var controller = new ShipmentRequestController(mainForm, role);
            controller.EditShipmentRequest(config, ShipmentRequest, false, false, false);
        }
        /// <summary>
        /// Unlike Refill and the preview load, this logs every exception, including
        /// ServiceException.
        /// </summary>
        void EditComplain(CRMActionComplainContainer Complain)
        {
            try {
                using (ComplainEditForm frm = new ComplainEditForm(mainForm, role, config, Complain))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, true);
            }
        }

        /// <summary>
        /// Switching the timer off and on restarts its 250 ms interval, so quick navigation loads
        /// only the final row. For example, moving through five rows 100 ms apart triggers one
        /// load, 250 ms after the last move.
        /// </summary>
        private void DailyActionsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            this.PreviewRefill.Enabled = false;
            this.PreviewRefill.Enabled = true;
        }

        private void PreviewRefill_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes each restart produce a single load.
            this.PreviewRefill.Enabled = false;
            var currentView = this.actionsBindingSource.Current as CrmActionView;
            if (currentView == null)
                return;
            // This flag is set on the existing container before the reload, so the returned
            // container carries AttachmentsInfo. The loaded container then replaces the one on the
            // view.
            currentView.Container.FillAttachmentInfo = true;
            try
            {
                currentView.Container = this.crmService.LoadAccountAction(currentView.Container);
                if (currentView.Container.AttachmentsInfo != null && currentView.Container.AttachmentsInfo.Count > 0)
                {
                    this.attachmentsPanel.Visible = true;
                    // The count is appended in parentheses, so three attachments add "(3)" to the
                    // caption.
                    this.BtnShowAttachments.Text = $"Приложения ({currentView.Container.AttachmentsInfo.Count})";
                }
                else
                {
                    this.attachmentsPanel.Visible = false;
                }

                // Errors during loading are logged, and the previous preview and attachments
                // panel are cleared.
                this.PreviewEdit.HtmlText = currentView.PreviewContent;
            }
            catch (Exception exc)
            {
                this.attachmentsPanel.Visible = false;
                this.PreviewEdit.HtmlText = string.Empty;
                if (!(exc is ServiceException)) mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, true);
            }
        }

        private void BtnShowAttachments_Click(object sender, EventArgs e)
        {
            var currentView = this.actionsBindingSource.Current as CrmActionView;
            if (currentView == null)
                return;
            // Uses the container on the current view, which may already be the reloaded one from
            // the preview timer.
            var attController = new selvano.Controllers.Actions.ActionAttachments(mainForm, role, null);
            attController.TryShowAttachmentsFE(currentView.Container);
        }

        private void btnEditAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditCurrentAction();
        }

        private void actionsTree_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {
            // The custom menu, which holds the edit command, is shown only for Column and User
            // menu types. Other tree menu types do not show it.
            if(e.Menu.MenuType == DevExpress.XtraTreeList.Menu.TreeListMenuType.Column
                || e.Menu.MenuType==DevExpress.XtraTreeList.Menu.TreeListMenuType.User)
                this.popupMenu.ShowPopup(System.Windows.Forms.Cursor.Position);
        }
    }
}
