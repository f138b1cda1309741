/*
 * Shows the actions of one account in a tree, loads them asynchronously through the CRM service
 * and previews the selected action below. Refill turns the chosen period into a list restriction
 * and starts the request. The reply comes back through ProcessMessage, which hides the wait
 * indicator and binds or clears the list. Each change of the current row restarts a timer, and its
 * tick reloads that action with attachment info and fills the preview and attachments bar. Refill,
 * ProcessMessage and the preview path use fields that only the second constructor sets.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Services.View;
using welnerio.Utils;
using selvano.Controllers;
using selvano.Controllers.Actions;
using selvano.Editors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace selvano
{
    public partial class DailyActionsControl1 : DevExpress.XtraEditors.XtraUserControl, IMessageReceiver
    {

        #region Constructors

        private IMainForm mainForm;
        private RoleContainer role;
        private IMessageReceiver messageReceiver;
        private CRMService crmService;
        
        private int accountId;

        private WaitComponent wait;

		public DailyActionsControl1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Passes this control to CRMService as its message receiver, so asynchronous replies
		/// arrive in ProcessMessage.
		/// </summary>
		public DailyActionsControl1(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver = null)
        {
            InitializeComponent();
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            this.mainForm = MainForm;
            this.role = Role;
            this.messageReceiver = MessageReceiver;
            crmService = new CRMService(MainForm, Role, this);

            this.wait = new WaitComponent();

            try
            {
                // Fills the period combo and selects its first item, so Refill finds an EditValue
                // to read.
                periodEdit.Properties.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
                periodEdit.EditValue = periodEdit.Properties.Items[0];
            }
            catch { }
        }

        public void SetHorizontalLayout(bool Horizontal)
        {
            this.splitContainerControl1.Horizontal = Horizontal;
        }

        public void Refill(int AccountId)
        {
            this.accountId = AccountId;

            try
            {
                // The indicator stays up after this method returns and is hidden in ProcessMessage
                // or in the catch below.
                wait.ShowPP( this.actionsTree, "Опресняване", "Извличане на действията...");

                var list_restriction = new AldedorListRestriction();

                var item = periodEdit.EditValue as PeriodFilterItem;

                // Maps the period choice to a restriction, for example a Month item with
                // MonthsBack 3 gives Until, scope Any, 3 months back; All uses the same Until
                // shape with a very large month count.
                if(item.ItemType == PeriodFilterItemTypes.All) 
                {
                    list_restriction.RestrictionType = AldedorEnumsAldedorListRestrictions.Until;
                    list_restriction.RestrictionScope = AldedorEnumsAldedorListScope.Any;
                    list_restriction.MonthsBack = 99999999;
                }
                else if (item.ItemType == PeriodFilterItemTypes.Month)
                {
                    list_restriction.RestrictionType = AldedorEnumsAldedorListRestrictions.Until;
                    list_restriction.RestrictionScope = AldedorEnumsAldedorListScope.Any;
                    list_restriction.MonthsBack = item.MonthsBack;
                }
                else if (item.ItemType == PeriodFilterItemTypes.FromDateToDate)
                {
                    // A date range uses Between with the item's own dates, and MonthsBack is
                    // zeroed because it does not apply.
                    list_restriction.RestrictionType = AldedorEnumsAldedorListRestrictions.Between;
                    list_restriction.RestrictionScope = AldedorEnumsAldedorListScope.Any;
                    list_restriction.MonthsBack = 0;
                    list_restriction.BegDate = item.BegDate;
                    list_restriction.EndDate = item.EndDate;
                }

                // Only starts the request; results arrive later as a "GetActionsByAccountAsync"
                // message.
                this.crmService.GetActionsByAccountAsync(AccountId, list_restriction);
            }
            catch (Exception ex) { 
                // A failure before or while starting the request clears the list; ServiceException
                // is not logged here.
                this.wait.HidePP();
                actionsBindingSource.Clear();
                if (!(ex is ServiceException)) mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        public CRMActionContainer GetSelectedItem()
        {
            // Returns null when there is no current row or the row is not of the expected view
            // type.
            var current = actionsBindingSource.Current as DailyActionsView;
            if (current == null) { return null; }
            
            
            return current.Container;
        }


        #endregion

        private void BrowseAttachments()
        {
            DailyActionsView current = actionsBindingSource.Current as DailyActionsView;
            if (current == null) { return; }

            using (var editor = new AccountAttachmentBrowser(this.mainForm, role, current.Container, string.Format("Прикачени документи")))
            {
                editor.ShowDialog();
            }
        }


        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            try
            {
                // Matches exact message texts; any other text is ignored.
                switch (MessageText)
                {

                    case "GetActionsByAccountAsync: success":
                        wait.HidePP();
                        // The message content becomes the whole data source, replacing the
                        // previous list.
                        actionsBindingSource.DataSource = MessageContent;
                        break;

                    case "GetActionsByAccountAsync: fail":
                        wait.HidePP();
                        actionsBindingSource.Clear();
                        break;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        private void DailyActionsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on restarts its 250 ms countdown, so quick navigation
            // loads only the row where the selection comes to rest.
            this.PreviewRefill.Enabled = false;
            this.PreviewRefill.Enabled = true;
        }

        private void PreviewRefill_Tick(object sender, EventArgs e)
        {
            // Stopped first so each restart yields exactly one preview load.
            this.PreviewRefill.Enabled = false;

            CrmActionView current = actionsBindingSource.Current as CrmActionView;
            if (current == null) { return; }

            // Set before reloading so the returned container carries AttachmentsInfo; the reloaded
            // container replaces the old one on the row.
            current.Container.FillAttachmentInfo = true;

            try
            {
                current.Container = crmService.LoadAccountAction(current.Container);

                // With two attachments, for example, the bar is shown and the button caption ends
                // in "(2)".
                if(current.Container.AttachmentsInfo != null && current.Container.AttachmentsInfo.Count > 0)
                {
                    this.attachmentsPanel.Visible = true;
                    this.BtnShowAttachments.Text = string.Format("Приложения ({0})", current.Container.AttachmentsInfo.Count);
                }
                else
                {
                    this.attachmentsPanel.Visible = false;
                }

                this.PreviewEdit.HtmlText = current.PreviewContent;
            }
            catch (Exception ex)
            {
                // On failure the preview is emptied and the bar hidden, so no stale content from
                // the previous row stays on screen.
                this.attachmentsPanel.Visible = false;
                this.PreviewEdit.HtmlText = string.Empty;
                if (!(ex is ServiceException)) mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        private void BtnShowAttachments_Click(object sender, EventArgs e)
        {
            CrmActionView current = actionsBindingSource.Current as CrmActionView;
            if (current == null) { return; }

            // Opens the attachments of the current row's container, which the last preview tick
            // may have reloaded.
            ActionAttachments attachmentsUtilLocal = new ActionAttachments(this.mainForm, this.role, null);
            attachmentsUtilLocal.TryShowAttachmentsFE(current.Container);
        }
    }
}
