/*
 * Windows form that lists incoming emails for the user's role by category, previews them, and
 * turns them into CRM shipment requests or moves them between categories. Start-up is deferred
 * through the Startup timer: personal settings load first, then the department mapping, which
 * leads to the first TryRefillEmails. Category changes and most row actions end by calling
 * TryRefillEmails, which rebuilds the shared emails list in place and rebinds the grid. Making a
 * row current restarts two timers: one loads the body and attachments after 500 ms, and for an
 * unread row the other marks it as read on the server after 2000 ms. A second tab page, with its
 * header hidden, hosts an account search whose asynchronous requests run one at a time, and from
 * there a shipment request is created for the chosen account or a new one.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraRichEdit.Mouse;
using DevExpress.XtraRichEdit.Services;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Exceptions;
using welnerio.Services;
using welnerio.Utils;
using selvano.Controllers;
using selvano.Controls;
using selvano.Editors;
using selvano.ShipmentRequest;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;

namespace selvano.Email
{
    /// <summary>
    /// Two views share the form through xtraTabControl1, whose headers are hidden. xtraTabPage1
    /// holds the email grid and goes with ribbonPage1, and xtraTabPage2 holds the account search
    /// and goes with ribbonPage2. TryStartNewThread and P2BackToEmails switch the tab page and the
    /// ribbon page together as a pair.
    /// </summary>
    public class BRIRENEXMailBrowserForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Host window that supplies the session key, login, employee info and logger, and shows
        /// the server procedure logs of failed calls.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private CrmManagerConfig crmManagerConfig;
        /// <summary>
        /// Helper used for the category lists, bodies, attachment names and category moves. Its
        /// callers here catch the ServiceCallCompleted exception types around its calls.
        /// </summary>
        private Emailator emailator;
        /// <summary>
        /// Created on the first refill, then cleared and refilled in place, so the same instance
        /// stays the grid's data source. SetMessageAsReviewed and AllMessagesStatusLineRefresh read
        /// it directly.
        /// </summary>
        private List<EmailMessage> emails;
        /// <summary>
        /// May be null. AddSelectedToExistingCRMThread checks it before handing emails over.
        /// </summary>
        private IMessageReceiver messageReceiver;
        /// <summary>
        /// Non-null while an account search request is in flight. TrySearchAccount treats it as the
        /// busy flag, and the completion handler releases and clears it.
        /// </summary>
        private IenolasvcClient asyncSearchAccount;
        /// <summary>
        /// Newest search text that arrived while a request was in flight. Only the last value is
        /// kept, and it is replayed once the running search completes.
        /// </summary>
        private string pendingSearchAccount;
        /// <summary>
        /// Created in the constructor and docked into the client-information tab.
        /// RefillAccountInfo_Tick pushes the chosen account into it.
        /// </summary>
        private AccountDetailControl accountDetailControl;
        /// <summary>
        /// Stays null when LoadPersonalConfig fails, which is why TryCreateWithExistingAccount1
        /// checks it before reading CanAddContacts.
        /// </summary>
        private CrmPersonalConfig crmPersonalConfig;
        /// <summary>
        /// Id captured when an unread row becomes current and sent by messageReviewTimeout_Tick.
        /// Moving to another unread row overwrites it before the timer can fire.
        /// </summary>
        private int messageToBeSetAsReviewedId;
        /// <summary>
        /// Loaded once by TryFilterByDepartments. Its Emails entries, each an address with a
        /// department, decide which mailboxes TryRefillEmails asks for.
        /// </summary>
        EmailatorMailsByRole filterByDepartments;
        private SubjectService subjectService;
        /// <summary>
        /// Used by TryCreateWithNewAccount to reload a freshly created account by id.
        /// </summary>
        private CRMService cRMService;

        /// <summary>
        /// Container for the binding sources, timers and popup menu created with it in
        /// InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MultipleActionsGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl EmailsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView EmailsView;
        private System.Windows.Forms.BindingSource emailsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colSubject;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        /// <summary>
        /// Arms itself in Load and fires once; its tick stops it before the start-up work runs.
        /// </summary>
        private System.Windows.Forms.Timer Startup;
        /// <summary>
        /// 500 ms debounce for the preview. It is restarted on each current-row change, so only the
        /// row the user stops on gets loaded.
        /// </summary>
        private System.Windows.Forms.Timer PreviewRefill;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraRichEdit.RichEditControl emailPreview;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedOnWithoutTime;
        private DevExpress.XtraBars.BarButtonItem BtnSelectThreadAndAttach;
        private DevExpress.XtraBars.BarButtonItem BtnStartNewThread;
        private DevExpress.XtraGrid.Columns.GridColumn colTo;
        private DevExpress.XtraBars.BarButtonItem BtnShowRegistered;
        private DevExpress.XtraBars.BarButtonItem BtnShowConnected;
        private DevExpress.XtraBars.BarButtonItem BtnRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem BtnShowAll;
        private DevExpress.XtraGrid.Columns.GridColumn colCRMStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ProcessEdit;
        private DevExpress.XtraBars.BarButtonItem BtnSelectThreadAndAttachSingle;
        private DevExpress.XtraBars.BarButtonItem BtnStartNewThreadSingle;
        private DevExpress.XtraBars.PopupMenu BtnSingleEmailActions;
        private DevExpress.XtraBars.BarButtonItem BtnSetIrrelevantSingle;
        private DevExpress.XtraBars.BarButtonItem BtnSetIrrelevantBackSingle;
        private DevExpress.XtraBars.BarButtonItem BtnSetIrrelevantMulti;
        private DevExpress.XtraBars.BarButtonItem BtnSetIrrelevantBackMulti;
        private DevExpress.XtraBars.BarButtonItem BtnShowIrrelevant;
        private DevExpress.XtraBars.BarButtonItem BtnShowArchived;
        private DevExpress.XtraBars.BarButtonItem BtnOneDayBack;
        private DevExpress.XtraBars.BarButtonItem BtnTreeDaysBack;
        private DevExpress.XtraBars.BarButtonItem BtnWeekBack;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl AttachmentGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView AttachmentView;
        private DevExpress.XtraGrid.Columns.GridColumn colHasAttachments;
        private System.Windows.Forms.BindingSource attachmentBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        /// <summary>
        /// Progress panel placed in the email grid's panel. EnablePP shows it centred or hides it.
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel pp;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl AccountsSearchGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView AccountsSearchView;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource accountsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectId;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectName;
        private DevExpress.XtraEditors.TextEdit AccountSearchEdit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraRichEdit.RichEditControl emailPreview1;
        private DevExpress.XtraGrid.GridControl attachmentsGrid1;
        private DevExpress.XtraGrid.Views.Grid.GridView attachmentsView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem BtnP2Back;
        private DevExpress.XtraBars.BarButtonItem BtnAddMarketingAccount;
        private DevExpress.XtraBars.BarButtonItem BtnCreateNewShipmentRequest;
        /// <summary>
        /// 250 ms debounce for filling the account detail panel from the focused search result.
        /// </summary>
        private System.Windows.Forms.Timer RefillAccountInfo;
        private DevExpress.XtraBars.BarStaticItem messageStatusLine;
        private DevExpress.XtraGrid.Columns.GridColumn colIsReviewed;
        private DevExpress.XtraBars.BarStaticItem allMessagesStatusLine;
        /// <summary>
        /// 2000 ms delay before a shown unread email is marked as read on the server.
        /// </summary>
        private System.Windows.Forms.Timer messageReviewTimeout;
        private DevExpress.XtraBars.BarButtonItem btnShowEmailReviews;
        private DevExpress.XtraBars.BarButtonItem btnEmailReply;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectReg;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectVat;
        private DevExpress.XtraBars.BarButtonItem BtnShowNoPossibility;
        private DevExpress.XtraBars.BarButtonItem btnEmailNoPosibilityBack;
        /// <summary>
        /// Department picker in the ribbon. Its EditValueChanged reruns TryRefillEmails, and
        /// TryFilterByDepartments hides its group when only one department exists.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem filterByDepartmentEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox filterByDepartmentComboEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup filterByDepartmentGroup;

        /// <summary>
        /// Focused row of the email grid, taken through the binding source; null when the list is
        /// empty.
        /// </summary>
        public EmailMessage SelectedEmail
        {
            get
            {
                return emailsBindingSource.Current as EmailMessage;
            }
        }

        /// <summary>
        /// Returns every selected row, with each body fetched from the server and written into the
        /// row object, so each read of this property makes one service call per selected row. On a
        /// failure the error is logged and the rows gathered so far are returned. For example, with
        /// 3 rows selected and the second body failing, the list holds only the first row.
        /// </summary>
        public List<EmailMessage> SelectedEmails
        {
            get
            {
                List<EmailMessage> result = new List<EmailMessage>();

                try
                {
                    foreach (int rowIndex in EmailsView.GetSelectedRows())
                    {
                        EmailMessage email = EmailsView.GetRow(rowIndex) as EmailMessage;
                        email.Body = emailator.GetEmailBody(email.EmailMessageId);
                        result.Add(email);
                    }
                }
                catch (ServiceCallCompletedWithInternalErrors ex1)
                {
                    mainForm.GetLogger().LogException(ex1.ServiceName, ex1, true);
                }
                catch (ServiceCallCompletedWithServerErrors ex2)
                {
                    // Server errors also go to ShowProcessMessages with the server's procedure
                    // log; internal errors and other exceptions are only logged.
                    mainForm.GetLogger().LogException(ex2.ServiceName, ex2, false);
                    mainForm.ShowProcessMessages(ex2.ServiceCallProcedureLog, ex2.ErrorTitle, ex2.ProcedureName);
                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.RefillEmails", ex, true);
                }

                return result;
            }
        }

        /// <summary>
        /// Builds only the controls. None of the service, role or config fields are set.
        /// </summary>
        public BRIRENEXMailBrowserForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls and puts the form in its starting state: multi-row actions hidden,
        /// progress panel hidden, first tab page and ribbonPage1 shown. No data is loaded here,
        /// because loading waits for the Startup timer after Load.
        /// </summary>
        public BRIRENEXMailBrowserForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig CrmManagerConfig, IMessageReceiver MessageReceiver)
        {
            InitializeComponent();

            MultipleActionsGroup.Visible = false;
            pp.Visible = false;

            // With headers hidden the user cannot switch pages, so code selects the page of
            // xtraTabControl1 itself.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl2.SelectedTabPage = xtraTabPage3;

            ribbonPage2.Visible = false;

            //
            mainForm = MainForm;
            role = Role;
            crmManagerConfig = CrmManagerConfig;

            subjectService = new SubjectService(mainForm, role);
            cRMService = new CRMService(mainForm, role, MessageReceiver);

            emailator = new Emailator(MainForm, Role);
            messageReceiver = MessageReceiver;
             
            // The account detail control is built in code and fills the client-information tab
            // page.
            accountDetailControl = new AccountDetailControl(MainForm, Role, crmManagerConfig);
            accountDetailControl.Parent = xtraTabPage4;
            accountDetailControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Shows or hides pp centred over its parent, then pumps the message queue so the change
        /// paints before the following synchronous service calls block the UI thread. Centring uses
        /// integer division: a 1646-pixel-wide parent and the 287-pixel-wide panel give x = (1646 -
        /// 287) / 2 = 679.
        /// </summary>
        private void EnablePP(string Title, string Message, bool Enabled)
        {
            // Показва или скрива оранжевото приборче за прогрес.

            if (Enabled)
            {
                //
                if (Title == null) Title = "";
                if (Message == null) Message = "";

                //
                pp.Location = new System.Drawing.Point((pp.Parent.Size.Width - pp.Size.Width) / 2, (pp.Parent.Size.Height - pp.Size.Height) / 2);
                pp.Visible = true;
                pp.BringToFront();
                pp.Caption = Title;
                pp.Description = Message;
                Application.DoEvents();
            }
            else
            {
                //
                pp.Visible = false;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Builds the request object with fixed system and module ids plus the module id from
        /// crmManagerConfig, lets MdoUtils load the stored copy, and keeps the loaded object.
        /// CanAddContacts is false in the request object, and TryCreateWithExistingAccount1 reads
        /// whatever value comes back.
        /// </summary>
        private void LoadPersonalConfig()
        {
            // Зарежда личната конфигурация на формата (глобални настройкт, не свързани с конкретен MDO).

            // Инициализация.
            crmPersonalConfig = new CrmPersonalConfig()
            {
                SystemId = 20,
                ModuleId = 50,
                Authorized = true,
                ClientId1 = crmManagerConfig.BrirenexModuleId,
                Title = "Персонална конфигурация на редактора на запитвания за пратки",

                //
                CanAddContacts = false
            };

            // Зареждане на конфигурацията.
            MdoUtils personalUtils = new MdoUtils(mainForm, role);
            // The as cast turns a null or differently typed result into null, which raises the
            // exception. Startup_Tick logs it, and start-up goes on without personal settings.
            crmPersonalConfig = personalUtils.LoadPersonalMdo(crmPersonalConfig, true) as CrmPersonalConfig;
            if (crmPersonalConfig == null) throw new Exception("Проблем при зареждане на конфигурацията");

            // Край.
            return;
        }

        /// <summary>
        /// Rebuilds the email list from the server for the pressed category button, the pressed
        /// day-range button and the chosen department. Category buttons share GroupIndex 10 and day
        /// buttons share GroupIndex 20, so each group has one pressed button at a time and one
        /// category branch below runs. Action items are hidden first and reshown by that branch, so
        /// the ribbon and popup offer only the moves that suit the listed category.
        /// </summary>
        private void TryRefillEmails()
        {
            // Зарежда списъка с писма.

            try
            {
                // Инициализация.
                EnablePP("Опресняване на списъка", "Зареждане на списъка с писмата...", true);

                //
                List<string> brirenex_emails = new List<string>();

                // When the department filter is shown, only mailboxes of the chosen department are
                // requested. For example, mailboxes M1 and M2 in D1 and M3 in D2, with D1 chosen,
                // give [M1, M2]. This needs filterByDepartments loaded and, while the group is
                // visible, EditValue set, both of which TryFilterByDepartments does before its
                // refill.
                if (filterByDepartmentGroup.Visible)
                {
                    brirenex_emails.AddRange(filterByDepartments.Emails.Where(p => p.Department == filterByDepartmentEdit.EditValue.ToString()).Select(s => s.Email).ToList());
                }
                else
                { 
                    brirenex_emails.AddRange(filterByDepartments.Emails.Select(s => s.Email).ToList());
                }


                // Day range is 1 by default, and 3 or 7 when those buttons are pressed. The
                // registered list does not take it, and the archive uses 31 days.
                int back = 1;

                if (BtnTreeDaysBack.Down)
                {
                    back = 3;
                }

                if (BtnWeekBack.Down)
                {
                    back = 7;
                }

                //
                BtnSelectThreadAndAttach.Visibility = BarItemVisibility.Never;
                BtnSelectThreadAndAttachSingle.Visibility = BarItemVisibility.Never;
                BtnStartNewThread.Visibility = BarItemVisibility.Never;
                BtnStartNewThreadSingle.Visibility = BarItemVisibility.Never;
                BtnSetIrrelevantMulti.Visibility = BarItemVisibility.Never;
                BtnSetIrrelevantSingle.Visibility = BarItemVisibility.Never;
                BtnSetIrrelevantBackMulti.Visibility = BarItemVisibility.Never;
                btnEmailReply.Visibility = BarItemVisibility.Never;
                btnEmailNoPosibilityBack.Visibility = BarItemVisibility.Never;
                BtnSetIrrelevantBackSingle.Visibility = BarItemVisibility.Never;
                colCRMStatus.Visible = true;

                // Зареда списъка.
                if (emails == null)
                {
                    emails = new List<EmailMessage>();
                }
                else
                {
                    emails.Clear();
                }

                // Only the registered category reshows the thread, new-request,
                // move-to-other-topic and reply actions.
                if (BtnShowRegistered.Down)
                {
                    emails.AddRange(emailator.GetRegistered(brirenex_emails));
                    colProcess.Visible = true;
                    BtnSelectThreadAndAttach.Visibility = BarItemVisibility.Always;
                    BtnSelectThreadAndAttachSingle.Visibility = BarItemVisibility.Always;
                    BtnStartNewThread.Visibility = BarItemVisibility.Always;
                    BtnStartNewThreadSingle.Visibility = BarItemVisibility.Always;
                    BtnSetIrrelevantMulti.Visibility = BarItemVisibility.Always;
                    BtnSetIrrelevantSingle.Visibility = BarItemVisibility.Always;
                    btnEmailReply.Visibility = BarItemVisibility.Always;
                }

                // Processed emails get neither the process column nor any action.
                if (BtnShowConnected.Down)
                {
                    emails.AddRange(emailator.GetConnected(back, brirenex_emails));
                    colProcess.Visible = false;
                }

                // The no-possibility category offers only the action that returns an email from
                // it.
                if (BtnShowNoPossibility.Down)
                {
                    emails.AddRange(emailator.GetNoPosibility(back, brirenex_emails));
                    colProcess.Visible = true;
                    btnEmailNoPosibilityBack.Visibility = BarItemVisibility.Always;
                }

                // The other-topic category offers the single and multi-row returns from it.
                if (BtnShowIrrelevant.Down)
                {
                    emails.AddRange(emailator.GetIrrelevant(back, brirenex_emails));
                    colProcess.Visible = true;
                    BtnSetIrrelevantBackMulti.Visibility = BarItemVisibility.Always;
                    BtnSetIrrelevantBackSingle.Visibility = BarItemVisibility.Always;
                }

                // The archive always looks 31 days back, whatever day button is pressed, and hides
                // the process column.
                if (BtnShowArchived.Down)
                {
                    emails.AddRange(emailator.GetArchived(31, brirenex_emails));
                    colProcess.Visible = false;
                }

                //
                emailsBindingSource.DataSource = emails;
                emailsBindingSource.ResetBindings(false);

                // Край.
                EnablePP("", "", false);
            }
            catch (ServiceCallCompletedWithInternalErrors ex1)
            {
                // Each failure path hides the progress panel first, so it does not stay over the
                // grid.
                EnablePP("", "", false);
                mainForm.GetLogger().LogException(ex1.ServiceName, ex1, true);
            }
            catch (ServiceCallCompletedWithServerErrors ex2)
            {
                EnablePP("", "", false);
                mainForm.GetLogger().LogException(ex2.ServiceName, ex2, false);
                mainForm.ShowProcessMessages(ex2.ServiceCallProcedureLog, ex2.ErrorTitle, ex2.ProcedureName);
            }
            catch (Exception ex)
            {
                EnablePP("", "", false);
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.RefillEmails", ex, true);
            }

            //
            AllMessagesStatusLineRefresh();
        }

        /// <summary>
        /// Loads the current row's body from the server and stores it on the row, where
        /// TryReplyTuCurrent quotes it later. It shows the body in both preview editors: the one
        /// under the grid and the one on the account-search page. Attachment names are fetched only
        /// when HasAttachments is set and otherwise cleared; both attachment grids share
        /// attachmentBindingSource.
        /// </summary>
        private void RefillPreview()
        {
            // Зарежда съдържанието на писмото.

            try
            {
                //
                EmailMessage email = emailsBindingSource.Current as EmailMessage;

                if (email == null) return;

                // 
                string eMailBody = emailator.GetEmailBody(email.EmailMessageId);

                email.Body = eMailBody;

                // IsHtml selects HtmlText or plain Text, so HTML bodies render and plain bodies
                // are not parsed as markup.
                if (email.IsHtml)
                {
                    emailPreview.HtmlText = eMailBody;
                    emailPreview1.HtmlText = eMailBody;
                }
                else
                {
                    emailPreview.Text = eMailBody;
                    emailPreview1.Text = eMailBody;
                }

                if (email.HasAttachments)
                {
                    attachmentBindingSource.DataSource = emailator.GetAttachmentsNames(email.EmailMessageId);
                }
                else
                {
                    attachmentBindingSource.Clear();
                }
            }
            catch (ServiceCallCompletedWithInternalErrors ex1)
            {
                mainForm.GetLogger().LogException(ex1.ServiceName, ex1, true);
            }
            catch (ServiceCallCompletedWithServerErrors ex2)
            {
                mainForm.GetLogger().LogException(ex2.ServiceName, ex2, false);
                mainForm.ShowProcessMessages(ex2.ServiceCallProcedureLog, ex2.ErrorTitle, ex2.ProcedureName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.RefillPreview", ex, true);
            }
        }

        /// <summary>
        /// Opens the focused attachment. Both attachment grids are bound to
        /// attachmentBindingSource, so this serves either double-click.
        /// </summary>
        private void OpenAttachment()
        {
            EmailMessageAttachment attachment = attachmentBindingSource.Current as EmailMessageAttachment;
            if (attachment == null) return;
            OpenAttachment(attachment.Id);
        }

        /// <summary>
        /// Fetches the file with a synchronous GetEmailAttachment call, then opens PDFs in an
        /// in-app viewer and anything else through the shell. Response checks run in order: null
        /// result, null log, server errors, missing attachment, and each failure throws. Every
        /// exception, including those from the viewers, is shown in one message box rather than
        /// logged.
        /// </summary>
        private void OpenAttachment(int AttachmentId)
        {
            AttachmentBinary attachmentBinary = null;

            try
            {
                // The client is disposed when the using block ends, before the file is shown, so
                // only the returned bytes are kept.
                using (IenolasvcClient asyncClient = new IenolasvcClient())
                {
                    COM_EmailControlResponse result = asyncClient.COM_EmailControl(new COM_EmailControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = COM_EmailControlCommandTypes.GetEmailAttachment,
                        AttachmentId = AttachmentId
                    });
                    if (result == null) { throw new ServiceCallCompletedWithInternalErrors("BRIRENEXMailBrowserForm.OpenAttachment", "вътрешна грешка - COM_EmailControl/GetEmailAttachment не върна резултат (1)."); }
                    if (result.Log == null) { throw new ServiceCallCompletedWithInternalErrors("BRIRENEXMailBrowserForm.OpenAttachment", "вътрешна грешка - COM_EmailControl/GetEmailAttachment не върна резултат (3)."); }
                    if (result.Log.ErrorCount > 0) { throw new ServiceCallCompletedWithServerErrors("BRIRENEXMailBrowserForm.OpenAttachment", result.Log, "Проблем при отваряне на прикачен файл", "Отваряне на прикачен файл"); }
                    if (result.EmailMessageAttachment == null) { throw new ServiceCallCompletedWithInternalErrors("BRIRENEXMailBrowserForm.OpenAttachment", "вътрешна грешка - COM_EmailControl/GetEmailAttachment не върна резултат (2)."); }

                    attachmentBinary = result.EmailMessageAttachment;
                }

                if (attachmentBinary.AttachmentType == AttachmentFileTypes.Pdf)
                {
                    ShowPdfAttachment(attachmentBinary);
                }
                else
                {
                    ShowOtherAttachment(attachmentBinary);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(ex)), "Зареждане на прикачен документ",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wraps the bytes in a MemoryStream for the viewer, blocks until the viewer closes, and
        /// disposes it on return.
        /// </summary>
        private void ShowPdfAttachment(AttachmentBinary Attachment)
        {
            //
            using (PdfViewerForm viewerForm = new PdfViewerForm(Attachment.FileName, false))
            {
                viewerForm.LoadFromStream(new MemoryStream(Attachment.Content));
                viewerForm.ShowDialog();
            }
        }

        /// <summary>
        /// Writes the bytes to a temp file carrying the original extension and asks Explorer to
        /// open it, so the program registered for that extension handles it. GetTempFileName also
        /// creates an empty .tmp file, and the written file is a second file with the extension
        /// appended. For example, a temp name ending in .tmp and a file named report.xlsx give a
        /// path ending in .tmp.xlsx. With no extension, the bytes go into the temp file itself.
        /// </summary>
        private void ShowOtherAttachment(AttachmentBinary Attachment)
        {
            // Създаване на временно име на файл.
            string temporaryFilePath = Path.GetTempFileName();
            var extension = Path.GetExtension(Attachment.FileName);
            string file = String.Format("{0}{1}", temporaryFilePath, extension);

            // Конвертиране и запис на файл.
            File.WriteAllBytes(file, Attachment.Content);

            // Отваряне на файл.
            Process.Start("explorer", file);
        }

        /// <summary>
        /// Reloads the list before showing the email page, so the grid reflects what the
        /// account-side action changed. The tab page and ribbon page are switched as a pair.
        /// </summary>
        private void P2BackToEmails()
        {
            TryRefillEmails();

            //
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            ribbonPage1.Visible = true;
            ribbonPage2.Visible = false;
        }

        /// <summary>
        /// Hands the selected emails, each with its body loaded by SelectedEmails, to the message
        /// receiver under the PROCESS_BRIRENEX_MAIL_ADD_TO_THREAD command, then reloads. Without a
        /// receiver it only logs an internal error and reloads nothing.
        /// </summary>
        private void AddSelectedToExistingCRMThread()
        {
            //
            if (messageReceiver == null)
            {
                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (sytaria.BRIRENEXMailBrowserForm.BtnStartNewThreadSingle_ItemClick): не е установен MessageReceiver"), false);
                return;
            }
            else
            {
                messageReceiver.ProcessMessage("PROCESS_BRIRENEX_MAIL_ADD_TO_THREAD", SelectedEmails, null);
                TryRefillEmails();
            }
        }

        /// <summary>
        /// Shows the single-email popup at the mouse position. It offers the items TryRefillEmails
        /// left visible for the current category.
        /// </summary>
        private void ProcessEmail()
        {
            BtnSingleEmailActions.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Moves the current row to the other-topic category and reloads. With no current row
        /// nothing happens.
        /// </summary>
        private void TrySetIrrelevantCurrent()
        {
            // Задава единичен email На друга тема.

            try
            {
                EmailMessage email = emailsBindingSource.Current as EmailMessage;

                if (email == null) return;

                emailator.SetIrrelevantSingle(email.EmailMessageId);
                TryRefillEmails();
            }
            catch (ServiceCallCompletedWithInternalErrors ex1)
            {
                mainForm.GetLogger().LogException(ex1.ServiceName, ex1, true);
            }
            catch (ServiceCallCompletedWithServerErrors ex2)
            {
                mainForm.GetLogger().LogException(ex2.ServiceName, ex2, false);
                mainForm.ShowProcessMessages(ex2.ServiceCallProcedureLog, ex2.ErrorTitle, ex2.ProcedureName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.SetIrrelevantCurrent", ex, true);
            }
        }

        /// <summary>
        /// Public variant that takes the message id directly instead of reading the current row,
        /// then reloads the list the same way.
        /// </summary>
        public void TrySetIrrelevantCurrent(int EmailMessageId)
        {
            // Задава единичен email На друга тема (би трябвало да при събитие да може да се извиква отвън).

            try
            {
                emailator.SetIrrelevantSingle(EmailMessageId);
                TryRefillEmails();
            }
            catch (ServiceCallCompletedWithInternalErrors ex1)
            {
                mainForm.GetLogger().LogException(ex1.ServiceName, ex1, true);
            }
            catch (ServiceCallCompletedWithServerErrors ex2)
            {
                mainForm.GetLogger().LogException(ex2.ServiceName, ex2, false);
                mainForm.ShowProcessMessages(ex2.ServiceCallProcedureLog, ex2.ErrorTitle, ex2.ProcedureName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.SetIrrelevantCurrent", ex, true);
            }
        }

        /// <summary>
        /// Returns the current row from the other-topic category and reloads. With no current row
        /// nothing happens.
        /// </summary>
        private void TrySetIrrelevantBackCurrent()
        {
            // Връша единичен от На друга тема.

            try
            {
                EmailMessage email = emailsBindingSource.Current as EmailMessage;

                if (email == null) return;

                emailator.SetIrrelevantBackSingle(email.EmailMessageId);
                TryRefillEmails();
            }
            catch (ServiceCallCompletedWithInternalErrors ex1)
            {
                mainForm.GetLogger().LogException(ex1.ServiceName, ex1, true);
            }
            catch (ServiceCallCompletedWithServerErrors ex2)
            {
                mainForm.GetLogger().LogException(ex2.ServiceName, ex2, false);
                mainForm.ShowProcessMessages(ex2.ServiceCallProcedureLog, ex2.ErrorTitle, ex2.ProcedureName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.SetIrrelevantBackCurrent", ex, true);
            }
        }

        /// <summary>
        /// Passes emailator and the selected rows to SetIrrelevantMultiForm and reloads after the
        /// dialog closes, whatever its result.
        /// </summary>
        private void TrySetIrrelevantMulty()
        {
            // Задава избраните e-mail-и да не са отношение.

            try
            {
                using (var form = new SetIrrelevantMultiForm(emailator, SelectedEmails))
                {
                    form.ShowDialog();
                }

                TryRefillEmails();
            }
            catch (ServiceCallCompletedWithInternalErrors ex1)
            {
                mainForm.GetLogger().LogException(ex1.ServiceName, ex1, true);
            }
            catch (ServiceCallCompletedWithServerErrors ex2)
            {
                mainForm.GetLogger().LogException(ex2.ServiceName, ex2, false);
                mainForm.ShowProcessMessages(ex2.ServiceCallProcedureLog, ex2.ErrorTitle, ex2.ProcedureName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.SetIrrelevantMulty", ex, true);
            }
        }

        /// <summary>
        /// Passes emailator and the selected rows to SetIrrelevantBackMultiForm and reloads after
        /// the dialog closes, whatever its result.
        /// </summary>
        private void TrySetIrrelevantBackMulty()
        {
            // Връща от Не са в приложимост.

            try
            {
                //
                using (var form = new SetIrrelevantBackMultiForm(emailator, SelectedEmails))
                {
                    form.ShowDialog();
                }

                //
                TryRefillEmails();
            }
            catch (ServiceCallCompletedWithInternalErrors ex1)
            {
                mainForm.GetLogger().LogException(ex1.ServiceName, ex1, true);
            }
            catch (ServiceCallCompletedWithServerErrors ex2)
            {
                mainForm.GetLogger().LogException(ex2.ServiceName, ex2, false);
                mainForm.ShowProcessMessages(ex2.ServiceCallProcedureLog, ex2.ErrorTitle, ex2.ProcedureName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.SetIrrelevantBackMulty", ex, true);
            }
        }

        /// <summary>
        /// Starts an asynchronous SearchOpportunity request but keeps at most one in flight. While
        /// asyncSearchAccount is set, the text is parked in pendingSearchAccount and the completion
        /// handler replays it. For example, if 'abc' and then 'abcd' arrive while the search for
        /// 'ab' runs, only 'abcd' stays pending, so one more search runs, not two.
        /// </summary>
        private void TrySearchAccount(string SearchString)
        {
            //
            try
            {
                // Блокиране.
                if (this.asyncSearchAccount != null) { pendingSearchAccount = SearchString; return; }

                // Визуализация.
                EnablePP("Търсене", "Търсене в списъка с акаунти", true);

                // Изпращане на заявка..
                this.asyncSearchAccount = new IenolasvcClient();
                // The completion handler is attached before the call. A new client, and so a new
                // subscription, is made for each request.
                this.asyncSearchAccount.CRM_AccountControlCompleted += new EventHandler<CRM_AccountControlCompletedEventArgs>(AsyncRefillClient_CRM_AccountControlCompleted);
                this.asyncSearchAccount.CRM_AccountControlAsync(new CRM_AccountControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = AccountControlCommandTypes.SearchOpportunity,
                    CRMSetId = crmManagerConfig.CrmSetId,
                    SearchString = SearchString
                });
            }
            catch (Exception ex)
            {
                // Errors while starting the request hide the progress panel and are shown in a
                // message box.
                EnablePP("", "", false);
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(ex)), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Completion handler for the account search. It binds the found accounts, shows or hides
        /// the client tab and the create button, releases the client and replays any parked search
        /// text. Reading e.Result rethrows an error from the call itself, and that lands in the
        /// catch. Responses for other commands go straight to the finally block.
        /// </summary>
        private void AsyncRefillClient_CRM_AccountControlCompleted(object sender, CRM_AccountControlCompletedEventArgs e)
        {
            // Метод, който се извиква след завършване провеждането на асинхронно търсене в списъка с аккаунти.

            try
            {
                // Ако актуалната заявка е за търсене съдържанието на grid-а.
                if (e.Result.Command == AccountControlCommandTypes.SearchOpportunity)
                {
                    // Извличане на response от асинхронно извикания Web-метод.
                    CRM_AccountControlResponse result = e.Result;
                    if (result == null) throw new Exception();
                    // Null Items clears the grid before throwing, so accounts from an earlier
                    // search are not left on screen.
                    if (e.Result.Items == null) { accountsBindingSource.Clear(); throw new Exception("вътрешна грешка 2"); }
                    if (result.Log == null) throw new Exception();
                    // Server-side errors show the log and clear the grid. The return still runs
                    // the finally block, which aborts the client and replays pending text.
                    if (result.Log.ErrorCount > 0)
                    {
                        // Да се изведат съобщения за проблеми с извикането на услугата.
                        EnablePP("", "", false);
                        mainForm.ShowProcessMessages(result.Log, "", "");

                        // Изчистване на грида (иначе показва старото съдържание).
                        accountsBindingSource.Clear();

                        // Край.
                        return;
                    }

                    // Актуалзиране на съдържанието на grid-а.
                    if (result.Items.Count == 0)
                    {
                        // No match empties the grid, hides the client tab and disables request
                        // creation, since there is no account to attach the emails to.
                        accountsBindingSource.Clear();
                        xtraTabPage4.PageVisible = false;
                        BtnCreateNewShipmentRequest.Enabled = false;
                    }
                    else
                    {
                        // Задаване на източник на панела за съобщения.
                        accountsBindingSource.DataSource = result.Items;

                        // 
                        xtraTabPage4.PageVisible = true;
                        BtnCreateNewShipmentRequest.Enabled = true;
                    }

                    // Освобождаване на клиента.
                    if (this.asyncSearchAccount == null) throw new Exception();
                    // On success the client is closed, disposed and nulled here, so the finally
                    // block finds nothing to abort and the next search can start.
                    this.asyncSearchAccount.Close();
                    if (this.asyncSearchAccount != null) this.asyncSearchAccount.Dispose();
                    this.asyncSearchAccount = null;

                    // Край.
                    return;
                }
            }
            catch (Exception ex)
            {
                EnablePP("", "", false);
                accountsBindingSource.Clear();
                DevExpress.XtraEditors.XtraMessageBox.Show(ExceptionMessageFormatter.FormatExceptionMessage(ex),
                    "Проблем при зареждане на списъка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Деактивиране на ознакта за работа.
                EnablePP("", "", false);

                // Освобождаване на клиента.
                if (this.asyncSearchAccount != null)
                {
                    // Paths that skip the normal release, such as errors or other commands, abort
                    // the client and clear the busy flag, so later searches are not parked
                    // forever.
                    this.asyncSearchAccount.Abort();
                    this.asyncSearchAccount = null;
                }

                // Ново търсене, ако текстът е променен междувременно.
                if (pendingSearchAccount != null)
                {
                    // The pending text is cleared before the replay, because TrySearchAccount may
                    // park a new value into the same field.
                    string searchString = pendingSearchAccount;
                    pendingSearchAccount = null;
                    TrySearchAccount(searchString);
                }
            }
        }

        /// <summary>
        /// Creates a CRM account and reloads it twice, by id through cRMService and then as a
        /// browser container. It creates a thread for that account with the selected emails
        /// attached, and opens the shipment request editor modally when a request comes back. The
        /// form then returns to the reloaded email page. Any failure is logged and leaves the form
        /// on the account-search page.
        /// </summary>
        private void TryCreateWithNewAccount()
        {
            //
            try
            {
                // Създаване на нов акаунт.
                var accountController = new selvano.Controllers.Actions.AccountController(mainForm, role);
                int newAccountId = accountController.CreateCrmAccount();

                // Зареждане на новия акаунт.
                CRMAccountBrowserContainer accountBC = cRMService.GetAccountById(newAccountId);
                CRMAccountBrowserContainer accountBrowserContainer = ActivityController.LoadAccountAsBrowserContainer(mainForm, role, crmManagerConfig, null, accountBC.CRMAccountId);
                var incommon = new selvano.Controllers.Actions.IncomingEmails(mainForm, role, crmManagerConfig);
                CRMActionShipmentRequestContainer incommingEmailResult = incommon.TryCreateThreadAndAttachEmails(SelectedEmails, accountBrowserContainer.CRMAccountId);
                if (incommingEmailResult != null)
                {
                    // Зареждане на формата за обработка на запитване.
                    using (ShipmentRequestEditorForm3 requestEditor = new ShipmentRequestEditorForm3(mainForm, role, crmManagerConfig, incommingEmailResult, true))
                    {
                        requestEditor.ShowDialog();
                    }
                }

                // Връщаме се в списъка с мейлове
                P2BackToEmails();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Creates a thread for the account focused in the search grid with the selected emails
        /// attached, optionally records the senders as contacts, opens the editor for the returned
        /// request and returns to the email list. With no focused account nothing happens.
        /// SelectedEmails is read twice, so the bodies are fetched twice.
        /// </summary>
        private void TryCreateWithExistingAccount1()
        {
            // 
            try
            {
                CRMAccountBrowserContainer account = accountsBindingSource.Current as CRMAccountBrowserContainer;

                if (account == null) return;

                var incommon = new selvano.Controllers.Actions.IncomingEmails(mainForm, role, crmManagerConfig);
                CRMActionShipmentRequestContainer result = incommon.TryCreateThreadAndAttachEmails(SelectedEmails, account.CRMAccountId);

                //
                if (crmPersonalConfig != null && crmPersonalConfig.CanAddContacts)
                {
                    //
                    MdoUtils mdoutils = new MdoUtils(mainForm, role);
                    foreach (string semail in SelectedEmails.Select(s => s.From).Distinct())
                    {
                        if (!(mdoutils.IsInExcudedDomails(semail)))
                        {
                            ContactEditor.NewEmail(mainForm, role, account.CRMAccountId, semail);
                        }
                    }
                }

                if (result != null)
                {
                    using (ShipmentRequestEditorForm3 requestEditor = new ShipmentRequestEditorForm3(mainForm, role, crmManagerConfig, result, true))
                    {
                        requestEditor.ShowDialog();
                    }
                }

                // Връщаме се в списъка с мейлове
                P2BackToEmails();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Проблем при създаване на CRM акаунт", ex, true);
            }
        }

        /// <summary>
        /// Looks up CRM accounts matching the selected emails. With none, it switches to the
        /// account-search page with an empty search box, the email-content tab in front and the
        /// client tab hidden, so the user picks or creates an account there. Otherwise it creates
        /// the thread for a found account, opens the editor for the returned request and goes back
        /// to the reloaded list.
        /// </summary>
        private void TryStartNewThread()
        {
            List<CRMAccountBrowserContainer> accountsBC = ActivityController.GetAccountsByEmails(mainForm, role, SelectedEmails);
            if (accountsBC.Count == 0)
            {
                // Изключваме активния таб от категориите
                xtraTabControl1.SelectedTabPage = xtraTabPage2;
                ribbonPage1.Visible = false;
                ribbonPage2.Visible = true;
                AccountSearchEdit.Text = "";
                xtraTabControl2.SelectedTabPage = xtraTabPage3;
                xtraTabPage4.PageVisible = false;
            }
            else
            { 
                // With several matches, the first account returned is used.
                var accountId = accountsBC[0].CRMAccountId;
                var incommon = new selvano.Controllers.Actions.IncomingEmails(mainForm, role, crmManagerConfig);
                CRMActionShipmentRequestContainer result = incommon.TryCreateThreadAndAttachEmails(SelectedEmails, accountId);
                if (result != null)
                {
                    // Зареждане на формата за обработка на запитване.
                    using (ShipmentRequestEditorForm3 requestEditor = new ShipmentRequestEditorForm3(mainForm, role, crmManagerConfig, result, true))
                    {
                        requestEditor.ShowDialog();
                    }
                }

                // Връщаме се в списъка с мейлове
                P2BackToEmails();
            }
        }

        /// <summary>
        /// Writes sender, received time and id of the current row to the status bar. If ReviewedOn
        /// is set it adds who read it and when; otherwise it shows 'непрочетено'. With no current
        /// row, or on any exception, the previous caption stays.
        /// </summary>
        private void MessageStatusLineRefresh()
        {
            try
            {
                EmailMessage email = emailsBindingSource.Current as EmailMessage;

                if (email == null) return;

                if (!email.ReviewedOn.HasValue)
                {
                    messageStatusLine.Caption = string.Format("От {0}, получено на {1}, {2} ({3})", email.From, email.ReceivedDate.ToString("dd/MM/yyyy HH:mm"), "непрочетено", email.EmailMessageId);
                }
                else
                {
                    messageStatusLine.Caption = string.Format("От {0}, получено на {1}, прочетено от {2} на {3} ({4})", email.From, email.ReceivedDate.ToString("dd/MM/yyyy HH:mm"), email.ReviewedByName, email.ReviewedOn.Value.ToString("dd/MM/yyyy HH:mm"), email.EmailMessageId);
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Counts rows with IsReviewed set and shows total, unread and read. For example, 10 rows
        /// with 4 read give 'Общо 10 съобщения, непрочетени 6, прочетени 4'. A null list throws and
        /// is swallowed, leaving the caption unchanged.
        /// </summary>
        private void AllMessagesStatusLineRefresh()
        {
            try
            {
                int allReaded = emails.Where(p => p.IsReviewed).Count();
                int allUnreaded = emails.Count - allReaded;


                allMessagesStatusLine.Caption = string.Format("Общо {0} съобщения, непрочетени {1}, прочетени {2}", emails.Count, allUnreaded, allReaded);
            }
            catch (Exception ex)
            { }

        }

        /// <summary>
        /// Sends EmailSetAsReviewed for messageToBeSetAsReviewedId, then mirrors the change on the
        /// matching row of the local list. The bold unread formatting and the all-messages status
        /// line then update without a reload. A null response or a log with errors stops before the
        /// local update, so the row stays bold.
        /// </summary>
        private void SetMessageAsReviewed()
        {
            // Записва в информацията за email-a в локалнta база, че той е прегледа (ощкрит, показан в preview).

            try
            {
                //
                using (IenolasvcClient asyncClient = new IenolasvcClient())
                {
                    COM_EmailControlResponse result = asyncClient.COM_EmailControl(new COM_EmailControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = COM_EmailControlCommandTypes.EmailSetAsReviewed,
                        EmailMessageId = messageToBeSetAsReviewedId,
                        ReviewedFrom = "модул CRM customer service"
                    });
                    if (result == null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (4)"), true); return; }
                    if (mainForm.GetLogger().LogAldedorResponse("", result.Log, true) > 0) return;

                    // Ъпдейтване на реда от grid-a, който вече е отворен.
                    EmailMessage messageItem = emails.Where(p => p.EmailMessageId == messageToBeSetAsReviewedId).FirstOrDefault();
                    if (messageItem != null)
                    {
                        messageItem.IsReviewed = true;
                        // The local time and reader come from this machine and the logged-in user,
                        // not from the server response.
                        messageItem.ReviewedOn = DateTime.Now;
                        messageItem.ReviewedBy = mainForm.GetLogin();
                        messageItem.ReviewedByName = mainForm.GetEmployeeInfo().PersonName;

                        // Ъпдейтване до binding-a
                        emailsBindingSource.ResetBindings(false);

                        // Ъпдейтване на статуса за всички имейли
                        AllMessagesStatusLineRefresh();

                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.SetMessageAsReviewed", ex, false);
            }
        }

        /// <summary>
        /// After confirmation, opens the send form prefilled as a reply to the current row. Only
        /// when that form returns OK is the original moved to the no-possibility category and the
        /// list reloaded. Cancelling at either step changes nothing.
        /// </summary>
        private void TryReplyTuCurrent()
        {
            // Използвайте, за да изпратите до клиента имейл с отказ .

            try
            {
                EmailMessage email = emailsBindingSource.Current as EmailMessage;

                if (email == null) return;

                if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Отговора на избраното писмо от {0} получено на {1} няма да доведе до саздаване на маркетингова активност. Оригиналното писмо ще бъде преместено в категорията 'Няма възможност'.", email.FromText, email.ReceivedDate.ToString("dd/MM/yyyy HH:mm")), "Отговор на писмо", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.OK) return;

                //
                using (EmailSendForm2 form = new EmailSendForm2(mainForm, role))
                {
                    // The quoted part is a separator, then a grey header block with From, To, date
                    // and subject HTML-encoded, then the stored Body appended unencoded. Body is
                    // the text RefillPreview wrote onto the row.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("<br><hr><br>");
                    sb.AppendLine("<DIV style=\"BACKGROUND: #f5f5f5\">");
                    sb.AppendLine(string.Format("От: {0}<br>", System.Net.WebUtility.HtmlEncode(email.From)));
                    sb.AppendLine(string.Format("До: {0}<br>", System.Net.WebUtility.HtmlEncode(email.To)));
                    sb.AppendLine(string.Format("Изпратено на: {0}<br>", email.ReceivedDate.ToString("dd/MM/yyyy HH:mm")));
                    sb.AppendLine(string.Format("Тема: {0}<br>", System.Net.WebUtility.HtmlEncode(email.Subject)));
                    sb.AppendLine("</DIV>");
                    sb.Append(email.Body);
                    form.SetTo(email.From);
                    // Contains is case-sensitive: 'Re: Offer' is kept as is, 'Offer' becomes 'Re:
                    // Offer', and 'RE: Offer' becomes 'Re: RE: Offer'.
                    if (email.Subject.Contains("Re:")) 
                    {
                        form.SetSubject(email.Subject);
                    }
                    else
                    {
                        form.SetSubject(string.Format("Re: {0}", email.Subject));
                    }
                    form.SetEmailHtmlBody(sb.ToString());

                    //
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        emailator.SetNoPosibilitySingle(email.EmailMessageId);
                        TryRefillEmails();
                    }
                }
            }
            catch (ServiceCallCompletedWithInternalErrors ex1)
            {
                mainForm.GetLogger().LogException(ex1.ServiceName, ex1, true);
            }
            catch (ServiceCallCompletedWithServerErrors ex2)
            {
                mainForm.GetLogger().LogException(ex2.ServiceName, ex2, false);
                mainForm.ShowProcessMessages(ex2.ServiceCallProcedureLog, ex2.ErrorTitle, ex2.ProcedureName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.SetIrrelevantCurrent", ex, true);
            }
        }

        /// <summary>
        /// Moves the current row back out of the no-possibility category and reloads. With no
        /// current row nothing happens.
        /// </summary>
        private void TryReplyTuCurrentBack()
        {
            // Връща единичен email от категорията 'Няма възможност'.

            try
            {
                //
                EmailMessage email = emailsBindingSource.Current as EmailMessage;

                if (email == null) return;

                //
                emailator.SetNoPosibilityBackSingle(email.EmailMessageId);
                TryRefillEmails();
            }
            catch (ServiceCallCompletedWithInternalErrors ex1)
            {
                mainForm.GetLogger().LogException(ex1.ServiceName, ex1, true);
            }
            catch (ServiceCallCompletedWithServerErrors ex2)
            {
                mainForm.GetLogger().LogException(ex2.ServiceName, ex2, false);
                mainForm.ShowProcessMessages(ex2.ServiceCallProcedureLog, ex2.ErrorTitle, ex2.ProcedureName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.SetIrrelevantCurrent", ex, true);
            }
        }

        /// <summary>
        /// Loads the mailbox-to-department mapping for the role and closes the form if it is
        /// missing or empty. One department hides the filter and loads the list directly. Several
        /// departments fill the combo and select the first; setting EditValue raises
        /// filterByDepartmentEdit_EditValueChanged, which does the first load. For example, entries
        /// in D1, D1 and D2 give the choices [D1, D2] with D1 selected.
        /// </summary>
        private void TryFilterByDepartments()
        {
            // Зарежда mai-овете по антанция към отдел.

            try
            {
                filterByDepartments = new EmailatorMailsByRole()
                {
                    SystemId = (int)enolasys_types.enolasys_MGR,
                    ModuleId = 400002,
                    RoleId = role.RoleId,
                    RoleKey = role.Key
                };

                //
                MdoUtils matsUtils = new MdoUtils(mainForm, role);

                // The as cast turns a failed load or a different type into null, which closes the
                // form.
                if ((filterByDepartments = matsUtils.LoadMdo(filterByDepartments, true) as EmailatorMailsByRole) == null)
                {
                    mainForm.GetLogger().LogError(string.Format("Проблем при зареждане на конфигурацията (90)"), false);
                    this.Close();
                    return;
                }

                //
                if (filterByDepartments.Emails == null)
                {
                    mainForm.GetLogger().LogError(string.Format("Проблем при зареждане на конфигурацията (91)"), false);
                    this.Close();
                    return;
                }

                //
                if (filterByDepartments.Emails.Count == 0)
                {
                    mainForm.GetLogger().LogError(string.Format("Проблем при зареждане на конфигурацията (92)"), false);
                    this.Close();
                    return;
                }

                //
                List<string> departments = filterByDepartments.Emails.GroupBy(g => g.Department).Select(s => s.Key).ToList();

                //
                if (departments.Count == 1)
                {
                    filterByDepartmentGroup.Visible = false;
                    TryRefillEmails();
                }
                else
                {
                    // Visible is set before EditValue, because the refill raised by EditValue
                    // reads Visible to decide whether to filter.
                    filterByDepartmentGroup.Visible = true;
                    filterByDepartmentComboEdit.Items.AddRange(departments);
                    filterByDepartmentEdit.EditValue = departments[0];
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.TryFilterByDepartments", ex, true);
            }
        }



        #region Събития

        /// <summary>
        /// Only arms the Startup timer, so loading runs from the message loop after Load has
        /// returned and the form can appear first.
        /// </summary>
        private void BRIRENEXMailBrowserForm_Load(object sender, EventArgs e)
        {
            Startup.Enabled = true;
        }

        /// <summary>
        /// The timer is stopped first so it fires once. A failure in personal settings is logged
        /// without stopping TryFilterByDepartments, which leads to the first list load.
        /// </summary>
        private void Startup_Tick(object sender, EventArgs e)
        {
            Startup.Enabled = false;

            // Отваря спрящата форма за стартиране конфигурацията и зареждане на мени.
            try
            {
                LoadPersonalConfig();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (BRIRENEXMailBrowserForm/Startup_Tick/LoadPersonamConfig): {0}", ex.ToString()), false);
            }
            
            // Стартова процедура.
            TryFilterByDepartments();
        }

        /// <summary>
        /// Disabling and re-enabling a WinForms Timer restarts its interval, so moving through rows
        /// quickly loads only the last preview. The read timer stops on every row change and
        /// restarts only for an unread row. For example, reaching an unread row and leaving it
        /// after 1.5 s stops the 2000 ms timer, so that row is not marked.
        /// </summary>
        private void EmailsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            //
            PreviewRefill.Enabled = false;
            PreviewRefill.Enabled = true;

            //
            EmailMessage email = emailsBindingSource.Current as EmailMessage;

            messageReviewTimeout.Enabled = false;

            // Ако email-a е прочетен, задаваме IsReviewed да е true
            if (email != null && !email.IsReviewed) 
            {
                // задаваме, кой е бил показан в preview, за да ъпдейтнем записа в БД
                messageToBeSetAsReviewedId = email.EmailMessageId;

                // Започваме да отброяваме до изтичане на интервала
                messageReviewTimeout.Enabled = false;
                messageReviewTimeout.Enabled = true;
            }

            MessageStatusLineRefresh();
        }

        /// <summary>
        /// Stops itself before loading, so each restart from a row change gives one load.
        /// </summary>
        private void PreviewRefill_Tick(object sender, EventArgs e)
        {
            //
            PreviewRefill.Enabled = false;

            //
            RefillPreview();
        }

        private void BtnSelectThreadAndAttach_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddSelectedToExistingCRMThread();
        }

        private void BtnStartNewThread_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TryStartNewThread();
        }

        private void BtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TryRefillEmails();
        }

        /// <summary>
        /// Each category and day button only reloads; TryRefillEmails reads which buttons are
        /// pressed.
        /// </summary>
        private void BtnShowRegistered_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //
            TryRefillEmails();
        }

        private void BtnShowConnected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //
            TryRefillEmails();
        }

        private void BtnShowAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //
            TryRefillEmails();
        }

        /// <summary>
        /// The button in the grid's process column opens the same popup as a right click.
        /// </summary>
        private void ProcessEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //
            ProcessEmail();
        }

        /// <summary>
        /// The popup variant runs the same code as the ribbon button over SelectedEmails, so it
        /// acts on all selected rows, not only the clicked one.
        /// </summary>
        private void BtnSelectThreadAndAttachSingle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddSelectedToExistingCRMThread();
        }

        /// <summary>
        /// Like the ribbon variant, this uses every selected row through TryStartNewThread.
        /// </summary>
        private void BtnStartNewThreadSingle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TryStartNewThread();
        }

        private void BtnSetIrrelevantSingle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TrySetIrrelevantCurrent();
        }

        private void BtnSetIrrelevantBackSingle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TrySetIrrelevantBackCurrent();
        }

        /// <summary>
        /// Multi-row actions are shown only while more than one row is selected; single-row actions
        /// live in the popup.
        /// </summary>
        private void EmailsView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            //
            if (EmailsView.GetSelectedRows().Count() > 1)
            {
                MultipleActionsGroup.Visible = true;
            }
            else
            {
                MultipleActionsGroup.Visible = false;
            }
        }

        private void BtnSetIrrelevantMulti_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TrySetIrrelevantMulty();
        }

        private void BtnSetIrrelevantBackMulti_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TrySetIrrelevantBackMulty();
        }

        private void BtnShowIrrelevant_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TryRefillEmails();
        }

        private void BtnShowArchived_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TryRefillEmails();
        }

        private void BtnOneDayBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TryRefillEmails();
        }

        private void BtnTreeDaysBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TryRefillEmails();
        }

        private void BtnWeekBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TryRefillEmails();
        }

        private void AttachmentView_DoubleClick(object sender, EventArgs e)
        {
            OpenAttachment();
        }

        /// <summary>
        /// A right click opens the single-email popup.
        /// </summary>
        private void EmailsView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ProcessEmail();
            }
        }

        /// <summary>
        /// The editor raises this after a 500 ms pause in typing (buffered mode), so each burst of
        /// typing makes one search attempt.
        /// </summary>
        private void AccountSearchEdit_EditValueChanged(object sender, EventArgs e)
        {
            //
            TrySearchAccount(AccountSearchEdit.Text);
        }

        private void BtnP2Back_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            P2BackToEmails();
        }

        private void attachmentsView1_DoubleClick(object sender, EventArgs e)
        {
            OpenAttachment();
        }

        /// <summary>
        /// Restarts the 250 ms timer so the detail panel is filled only for the account the user
        /// stops on.
        /// </summary>
        private void accountsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            RefillAccountInfo.Enabled = false;
            RefillAccountInfo.Enabled = true;
        }

        /// <summary>
        /// Stops itself; with no current account the panel keeps its previous content.
        /// </summary>
        private void RefillAccountInfo_Tick(object sender, EventArgs e)
        {
            RefillAccountInfo.Enabled = false;

            CRMAccountBrowserContainer account = accountsBindingSource.Current as CRMAccountBrowserContainer;
            if (account == null) return;
            accountDetailControl.Account = account;
        }

        private void BtnAddMarketingAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TryCreateWithNewAccount();
        }

        /// <summary>
        /// A double-click and the create button both run the same creation for the focused account.
        /// </summary>
        private void AccountsSearchView_DoubleClick(object sender, EventArgs e)
        {
            TryCreateWithExistingAccount1();
        }

        private void BtnCreateNewShipmentRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TryCreateWithExistingAccount1();
        }

        /// <summary>
        /// Stops itself, so each wait ends in at most one mark-as-read call.
        /// </summary>
        private void messageReviewTimeout_Tick(object sender, EventArgs e)
        {
            messageReviewTimeout.Enabled = false;

            SetMessageAsReviewed();
        }

        /// <summary>
        /// Opens the read-history dialog for the current row; with no current row nothing opens.
        /// </summary>
        private void btnShowEmailReviews_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EmailMessage email = emailsBindingSource.Current as EmailMessage;

            if (email == null) return;

            using (EmailReviewsHistoryForm form = new EmailReviewsHistoryForm(mainForm, role, email.EmailMessageId))
            {
                form.ShowDialog();
            }
        }

        private void btnEmailReply_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TryReplyTuCurrent();
        }

        private void BtnShowNoPossibility_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TryRefillEmails();
        }

        private void btnEmailNoPosibilityBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TryReplyTuCurrentBack();
        }

        /// <summary>
        /// Also raised when TryFilterByDepartments selects the first department, which makes this
        /// the first list load in that case.
        /// </summary>
        private void filterByDepartmentEdit_EditValueChanged(object sender, EventArgs e)
        {
            TryRefillEmails();
        }

        #endregion

        /// <summary>
        /// Disposes the container holding the binding sources, timers and popup menu, then lets the
        /// base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls. Code relies on these settings: category buttons share
        /// GroupIndex 10 with Registered pressed, and day buttons share GroupIndex 20 with the
        /// one-day button pressed. It also relies on the 500, 250 and 2000 ms timer intervals,
        /// multi-select on the email grid, and a rule that bolds rows whose IsReviewed is false.
        /// The account search box fires buffered after 500 ms, and read-only boxes are bound to the
        /// current email's From, To, ReceivedDate and Subject.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRIRENEXMailBrowserForm));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colIsReviewed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BtnSelectThreadAndAttach = new DevExpress.XtraBars.BarButtonItem();
            this.BtnStartNewThread = new DevExpress.XtraBars.BarButtonItem();
            this.BtnShowRegistered = new DevExpress.XtraBars.BarButtonItem();
            this.BtnShowConnected = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.BtnShowAll = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSelectThreadAndAttachSingle = new DevExpress.XtraBars.BarButtonItem();
            this.BtnStartNewThreadSingle = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSetIrrelevantSingle = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSetIrrelevantBackSingle = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSetIrrelevantMulti = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSetIrrelevantBackMulti = new DevExpress.XtraBars.BarButtonItem();
            this.BtnShowIrrelevant = new DevExpress.XtraBars.BarButtonItem();
            this.BtnShowArchived = new DevExpress.XtraBars.BarButtonItem();
            this.BtnOneDayBack = new DevExpress.XtraBars.BarButtonItem();
            this.BtnTreeDaysBack = new DevExpress.XtraBars.BarButtonItem();
            this.BtnWeekBack = new DevExpress.XtraBars.BarButtonItem();
            this.BtnP2Back = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAddMarketingAccount = new DevExpress.XtraBars.BarButtonItem();
            this.BtnCreateNewShipmentRequest = new DevExpress.XtraBars.BarButtonItem();
            this.messageStatusLine = new DevExpress.XtraBars.BarStaticItem();
            this.allMessagesStatusLine = new DevExpress.XtraBars.BarStaticItem();
            this.btnShowEmailReviews = new DevExpress.XtraBars.BarButtonItem();
            this.btnEmailReply = new DevExpress.XtraBars.BarButtonItem();
            this.BtnShowNoPossibility = new DevExpress.XtraBars.BarButtonItem();
            this.btnEmailNoPosibilityBack = new DevExpress.XtraBars.BarButtonItem();
            this.filterByDepartmentEdit = new DevExpress.XtraBars.BarEditItem();
            this.filterByDepartmentComboEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.MultipleActionsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.filterByDepartmentGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pp = new DevExpress.XtraWaitForm.ProgressPanel();
            this.EmailsGrid = new DevExpress.XtraGrid.GridControl();
            this.emailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.EmailsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedOnWithoutTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCRMStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colHasAttachments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.emailPreview = new DevExpress.XtraRichEdit.RichEditControl();
            this.AttachmentGrid = new DevExpress.XtraGrid.GridControl();
            this.attachmentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AttachmentView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Startup = new System.Windows.Forms.Timer(this.components);
            this.PreviewRefill = new System.Windows.Forms.Timer(this.components);
            this.BtnSingleEmailActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.AccountsSearchGrid = new DevExpress.XtraGrid.GridControl();
            this.accountsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AccountsSearchView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubjectReg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubjectVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.AccountSearchEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.emailPreview1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.attachmentsGrid1 = new DevExpress.XtraGrid.GridControl();
            this.attachmentsView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.RefillAccountInfo = new System.Windows.Forms.Timer(this.components);
            this.messageReviewTimeout = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterByDepartmentComboEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmailsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.Panel2.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSingleEmailActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3.Panel1)).BeginInit();
            this.splitContainerControl3.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3.Panel2)).BeginInit();
            this.splitContainerControl3.Panel2.SuspendLayout();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsSearchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsSearchView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4.Panel1)).BeginInit();
            this.splitContainerControl4.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4.Panel2)).BeginInit();
            this.splitContainerControl4.Panel2.SuspendLayout();
            this.splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsView1)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsReviewed
            // 
            this.colIsReviewed.FieldName = "IsReviewed";
            this.colIsReviewed.MinWidth = 23;
            this.colIsReviewed.Name = "colIsReviewed";
            this.colIsReviewed.Width = 87;
            // 
            // ribbon
            // 
            this.ribbon.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.BtnSelectThreadAndAttach,
            this.BtnStartNewThread,
            this.BtnShowRegistered,
            this.BtnShowConnected,
            this.BtnRefresh,
            this.BtnShowAll,
            this.BtnSelectThreadAndAttachSingle,
            this.BtnStartNewThreadSingle,
            this.BtnSetIrrelevantSingle,
            this.BtnSetIrrelevantBackSingle,
            this.BtnSetIrrelevantMulti,
            this.BtnSetIrrelevantBackMulti,
            this.BtnShowIrrelevant,
            this.BtnShowArchived,
            this.BtnOneDayBack,
            this.BtnTreeDaysBack,
            this.BtnWeekBack,
            this.BtnP2Back,
            this.BtnAddMarketingAccount,
            this.BtnCreateNewShipmentRequest,
            this.messageStatusLine,
            this.allMessagesStatusLine,
            this.btnShowEmailReviews,
            this.btnEmailReply,
            this.BtnShowNoPossibility,
            this.btnEmailNoPosibilityBack,
            this.filterByDepartmentEdit});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 31;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.filterByDepartmentComboEdit});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1648, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // BtnSelectThreadAndAttach
            // 
            this.BtnSelectThreadAndAttach.Caption = "Избор на нишка и прикачане";
            this.BtnSelectThreadAndAttach.Id = 1;
            this.BtnSelectThreadAndAttach.ImageOptions.LargeImage = Images.AttachSelect;
            this.BtnSelectThreadAndAttach.Name = "BtnSelectThreadAndAttach";
            this.BtnSelectThreadAndAttach.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSelectThreadAndAttach_ItemClick);
            // 
            // BtnStartNewThread
            // 
            this.BtnStartNewThread.Caption = "Създаване на ново запитване";
            this.BtnStartNewThread.Id = 2;
            this.BtnStartNewThread.ImageOptions.LargeImage = Images.AttachCreate;
            this.BtnStartNewThread.Name = "BtnStartNewThread";
            toolTipTitleItem1.Text = "Създаване на ново запитване за превоз на пратка";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Създава ново запитване за превоз на пратка и прикача избраните e-mail-и към него.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.BtnStartNewThread.SuperTip = superToolTip1;
            this.BtnStartNewThread.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnStartNewThread_ItemClick);
            // 
            // BtnShowRegistered
            // 
            this.BtnShowRegistered.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnShowRegistered.Caption = "Регистрирани";
            this.BtnShowRegistered.Down = true;
            this.BtnShowRegistered.GroupIndex = 10;
            this.BtnShowRegistered.Id = 3;
            this.BtnShowRegistered.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnShowRegistered.ImageOptions.Image")));
            this.BtnShowRegistered.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BtnShowRegistered.ImageOptions.LargeImage")));
            this.BtnShowRegistered.Name = "BtnShowRegistered";
            this.BtnShowRegistered.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowRegistered_ItemClick);
            // 
            // BtnShowConnected
            // 
            this.BtnShowConnected.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnShowConnected.Caption = "Обработени";
            this.BtnShowConnected.GroupIndex = 10;
            this.BtnShowConnected.Id = 4;
            this.BtnShowConnected.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnShowConnected.ImageOptions.Image")));
            this.BtnShowConnected.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BtnShowConnected.ImageOptions.LargeImage")));
            this.BtnShowConnected.Name = "BtnShowConnected";
            this.BtnShowConnected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowConnected_ItemClick);
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Caption = "Опресняване";
            this.BtnRefresh.Id = 5;
            this.BtnRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnRefresh.ImageOptions.Image")));
            this.BtnRefresh.ImageOptions.LargeImage = Images.Refresh_52;
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRefresh_ItemClick);
            // 
            // BtnShowAll
            // 
            this.BtnShowAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnShowAll.Caption = "Всички";
            this.BtnShowAll.GroupIndex = 10;
            this.BtnShowAll.Id = 6;
            this.BtnShowAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnShowAll.ImageOptions.Image")));
            this.BtnShowAll.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BtnShowAll.ImageOptions.LargeImage")));
            this.BtnShowAll.Name = "BtnShowAll";
            this.BtnShowAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowAll_ItemClick);
            // 
            // BtnSelectThreadAndAttachSingle
            // 
            this.BtnSelectThreadAndAttachSingle.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.BtnSelectThreadAndAttachSingle.Caption = "<size=+2><b>Избор на нишка и прикачане</b></size><br>Стартира форма за избор на нишка и прикача email-а към нея";
            this.BtnSelectThreadAndAttachSingle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnSelectThreadAndAttachSingle.Id = 7;
            this.BtnSelectThreadAndAttachSingle.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnSelectThreadAndAttachSingle.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnSelectThreadAndAttachSingle.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnSelectThreadAndAttachSingle.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnSelectThreadAndAttachSingle.Name = "BtnSelectThreadAndAttachSingle";
            this.BtnSelectThreadAndAttachSingle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSelectThreadAndAttachSingle_ItemClick);
            // 
            // BtnStartNewThreadSingle
            // 
            this.BtnStartNewThreadSingle.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.BtnStartNewThreadSingle.Caption = "<size=+2><b>Създаване на ново запитване</b></size><br>Създава ново запитване за превоз на пратка и прикача писмото към него.";
            this.BtnStartNewThreadSingle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnStartNewThreadSingle.Id = 8;
            this.BtnStartNewThreadSingle.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnStartNewThreadSingle.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnStartNewThreadSingle.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnStartNewThreadSingle.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnStartNewThreadSingle.Name = "BtnStartNewThreadSingle";
            this.BtnStartNewThreadSingle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnStartNewThreadSingle_ItemClick);
            // 
            // BtnSetIrrelevantSingle
            // 
            this.BtnSetIrrelevantSingle.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.BtnSetIrrelevantSingle.Caption = "<size=+2><b>Прехвърляне в категорията 'На друга тема'</b></size><br>Избрания email няма отношение към работата на customer service и трябва да бъде премахнат от списъка";
            this.BtnSetIrrelevantSingle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnSetIrrelevantSingle.Id = 9;
            this.BtnSetIrrelevantSingle.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnSetIrrelevantSingle.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnSetIrrelevantSingle.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnSetIrrelevantSingle.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnSetIrrelevantSingle.Name = "BtnSetIrrelevantSingle";
            this.BtnSetIrrelevantSingle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSetIrrelevantSingle_ItemClick);
            // 
            // BtnSetIrrelevantBackSingle
            // 
            this.BtnSetIrrelevantBackSingle.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.BtnSetIrrelevantBackSingle.Caption = "<size=+2><b>Връщане от категорията 'На друга тема'</b></size><br>Избрания email е важен и трябва да бъде обработен";
            this.BtnSetIrrelevantBackSingle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnSetIrrelevantBackSingle.Id = 10;
            this.BtnSetIrrelevantBackSingle.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnSetIrrelevantBackSingle.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnSetIrrelevantBackSingle.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnSetIrrelevantBackSingle.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnSetIrrelevantBackSingle.Name = "BtnSetIrrelevantBackSingle";
            this.BtnSetIrrelevantBackSingle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSetIrrelevantBackSingle_ItemClick);
            // 
            // BtnSetIrrelevantMulti
            // 
            this.BtnSetIrrelevantMulti.Caption = "Прехвърляне в категорията 'на друга тема'";
            this.BtnSetIrrelevantMulti.Id = 11;
            this.BtnSetIrrelevantMulti.ImageOptions.Image = Images.Next_48;
            this.BtnSetIrrelevantMulti.Name = "BtnSetIrrelevantMulti";
            this.BtnSetIrrelevantMulti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSetIrrelevantMulti_ItemClick);
            // 
            // BtnSetIrrelevantBackMulti
            // 
            this.BtnSetIrrelevantBackMulti.Caption = "Връщане от категорията 'на друга тема'";
            this.BtnSetIrrelevantBackMulti.Id = 12;
            this.BtnSetIrrelevantBackMulti.ImageOptions.Image = Images.Previous_48;
            this.BtnSetIrrelevantBackMulti.Name = "BtnSetIrrelevantBackMulti";
            this.BtnSetIrrelevantBackMulti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSetIrrelevantBackMulti_ItemClick);
            // 
            // BtnShowIrrelevant
            // 
            this.BtnShowIrrelevant.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnShowIrrelevant.Caption = "На друга тема";
            this.BtnShowIrrelevant.GroupIndex = 10;
            this.BtnShowIrrelevant.Id = 13;
            this.BtnShowIrrelevant.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnShowIrrelevant.ImageOptions.Image")));
            this.BtnShowIrrelevant.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BtnShowIrrelevant.ImageOptions.LargeImage")));
            this.BtnShowIrrelevant.Name = "BtnShowIrrelevant";
            this.BtnShowIrrelevant.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowIrrelevant_ItemClick);
            // 
            // BtnShowArchived
            // 
            this.BtnShowArchived.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnShowArchived.Caption = "Архивирани";
            this.BtnShowArchived.GroupIndex = 10;
            this.BtnShowArchived.Id = 14;
            this.BtnShowArchived.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnShowArchived.ImageOptions.Image")));
            this.BtnShowArchived.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BtnShowArchived.ImageOptions.LargeImage")));
            this.BtnShowArchived.Name = "BtnShowArchived";
            this.BtnShowArchived.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowArchived_ItemClick);
            // 
            // BtnOneDayBack
            // 
            this.BtnOneDayBack.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnOneDayBack.Caption = "От последния ден";
            this.BtnOneDayBack.Down = true;
            this.BtnOneDayBack.GroupIndex = 20;
            this.BtnOneDayBack.Id = 15;
            this.BtnOneDayBack.ImageOptions.Image = Images.Calendar_50;
            this.BtnOneDayBack.Name = "BtnOneDayBack";
            this.BtnOneDayBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnOneDayBack_ItemClick);
            // 
            // BtnTreeDaysBack
            // 
            this.BtnTreeDaysBack.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnTreeDaysBack.Caption = "От последните три дена";
            this.BtnTreeDaysBack.GroupIndex = 20;
            this.BtnTreeDaysBack.Id = 16;
            this.BtnTreeDaysBack.ImageOptions.Image = Images.Calendar_50;
            this.BtnTreeDaysBack.Name = "BtnTreeDaysBack";
            this.BtnTreeDaysBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnTreeDaysBack_ItemClick);
            // 
            // BtnWeekBack
            // 
            this.BtnWeekBack.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnWeekBack.Caption = "От последните 7 дена";
            this.BtnWeekBack.GroupIndex = 20;
            this.BtnWeekBack.Id = 17;
            this.BtnWeekBack.ImageOptions.Image = Images.Calendar_50;
            this.BtnWeekBack.Name = "BtnWeekBack";
            this.BtnWeekBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnWeekBack_ItemClick);
            // 
            // BtnP2Back
            // 
            this.BtnP2Back.Caption = "Назад към писмата";
            this.BtnP2Back.Id = 18;
            this.BtnP2Back.ImageOptions.LargeImage = Images.Previous_48;
            this.BtnP2Back.Name = "BtnP2Back";
            this.BtnP2Back.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnP2Back_ItemClick);
            // 
            // BtnAddMarketingAccount
            // 
            this.BtnAddMarketingAccount.Caption = "Създаване на нов акаунт";
            this.BtnAddMarketingAccount.Id = 19;
            this.BtnAddMarketingAccount.ImageOptions.LargeImage = Images.Add_User_52;
            this.BtnAddMarketingAccount.Name = "BtnAddMarketingAccount";
            this.BtnAddMarketingAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAddMarketingAccount_ItemClick);
            // 
            // BtnCreateNewShipmentRequest
            // 
            this.BtnCreateNewShipmentRequest.Caption = "Създаване на запитване";
            this.BtnCreateNewShipmentRequest.Id = 20;
            this.BtnCreateNewShipmentRequest.ImageOptions.LargeImage = Images.CreateShipmentRequest;
            this.BtnCreateNewShipmentRequest.Name = "BtnCreateNewShipmentRequest";
            this.BtnCreateNewShipmentRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCreateNewShipmentRequest_ItemClick);
            // 
            // messageStatusLine
            // 
            this.messageStatusLine.Caption = "...";
            this.messageStatusLine.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.messageStatusLine.Id = 21;
            this.messageStatusLine.Name = "messageStatusLine";
            // 
            // allMessagesStatusLine
            // 
            this.allMessagesStatusLine.Caption = "...";
            this.allMessagesStatusLine.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.allMessagesStatusLine.Id = 22;
            this.allMessagesStatusLine.Name = "allMessagesStatusLine";
            // 
            // btnShowEmailReviews
            // 
            this.btnShowEmailReviews.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.btnShowEmailReviews.Caption = "<size=+2><b>История на преглеждането</b></size><br>Показва кои и кога е преглеждал съобщеннието";
            this.btnShowEmailReviews.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnShowEmailReviews.Id = 23;
            this.btnShowEmailReviews.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShowEmailReviews.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShowEmailReviews.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShowEmailReviews.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShowEmailReviews.Name = "btnShowEmailReviews";
            this.btnShowEmailReviews.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowEmailReviews_ItemClick);
            // 
            // btnEmailReply
            // 
            this.btnEmailReply.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.btnEmailReply.Caption = "<size=+2><b>Отказ</b></size><br>Изпращане на негативен отговор при липса на възможност за транспорт";
            this.btnEmailReply.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnEmailReply.Id = 24;
            this.btnEmailReply.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEmailReply.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEmailReply.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEmailReply.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEmailReply.Name = "btnEmailReply";
            this.btnEmailReply.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmailReply_ItemClick);
            // 
            // BtnShowNoPossibility
            // 
            this.BtnShowNoPossibility.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnShowNoPossibility.Caption = "Няма възможност";
            this.BtnShowNoPossibility.GroupIndex = 10;
            this.BtnShowNoPossibility.Id = 25;
            this.BtnShowNoPossibility.ImageOptions.LargeImage = Images.FilterN;
            this.BtnShowNoPossibility.Name = "BtnShowNoPossibility";
            this.BtnShowNoPossibility.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowNoPossibility_ItemClick);
            // 
            // btnEmailNoPosibilityBack
            // 
            this.btnEmailNoPosibilityBack.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.btnEmailNoPosibilityBack.Caption = "<size=+2><b>Връщане от категория 'Няма възможност'</b></size><br>Връщане на погрешно разпределено съобщение за повторна обработка";
            this.btnEmailNoPosibilityBack.Id = 28;
            this.btnEmailNoPosibilityBack.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEmailNoPosibilityBack.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEmailNoPosibilityBack.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEmailNoPosibilityBack.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEmailNoPosibilityBack.Name = "btnEmailNoPosibilityBack";
            this.btnEmailNoPosibilityBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmailNoPosibilityBack_ItemClick);
            // 
            // filterByDepartmentEdit
            // 
            this.filterByDepartmentEdit.Edit = this.filterByDepartmentComboEdit;
            this.filterByDepartmentEdit.EditWidth = 150;
            this.filterByDepartmentEdit.Id = 30;
            this.filterByDepartmentEdit.Name = "filterByDepartmentEdit";
            this.filterByDepartmentEdit.EditValueChanged += new System.EventHandler(this.filterByDepartmentEdit_EditValueChanged);
            // 
            // filterByDepartmentComboEdit
            // 
            this.filterByDepartmentComboEdit.AutoHeight = false;
            this.filterByDepartmentComboEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.filterByDepartmentComboEdit.Name = "filterByDepartmentComboEdit";
            this.filterByDepartmentComboEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.MultipleActionsGroup,
            this.filterByDepartmentGroup});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnShowRegistered);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnShowConnected);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnShowNoPossibility);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnShowIrrelevant);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnShowArchived);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnOneDayBack, true);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnTreeDaysBack);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnWeekBack);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnRefresh, true);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Филтри";
            // 
            // MultipleActionsGroup
            // 
            this.MultipleActionsGroup.ItemLinks.Add(this.BtnSelectThreadAndAttach);
            this.MultipleActionsGroup.ItemLinks.Add(this.BtnStartNewThread);
            this.MultipleActionsGroup.ItemLinks.Add(this.BtnSetIrrelevantMulti);
            this.MultipleActionsGroup.ItemLinks.Add(this.BtnSetIrrelevantBackMulti);
            this.MultipleActionsGroup.Name = "MultipleActionsGroup";
            this.MultipleActionsGroup.Text = "Множествени действия";
            // 
            // filterByDepartmentGroup
            // 
            this.filterByDepartmentGroup.ItemLinks.Add(this.filterByDepartmentEdit);
            this.filterByDepartmentGroup.Name = "filterByDepartmentGroup";
            this.filterByDepartmentGroup.Text = "Филтър по отдели";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.BtnP2Back);
            this.ribbonPageGroup1.ItemLinks.Add(this.BtnAddMarketingAccount);
            this.ribbonPageGroup1.ItemLinks.Add(this.BtnCreateNewShipmentRequest);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.allMessagesStatusLine);
            this.ribbonStatusBar.ItemLinks.Add(this.messageStatusLine, true);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 956);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1648, 30);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.pp);
            this.splitContainerControl1.Panel1.Controls.Add(this.EmailsGrid);
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1646, 733);
            this.splitContainerControl1.SplitterPosition = 362;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // pp
            // 
            this.pp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pp.Appearance.Options.UseBackColor = true;
            this.pp.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.pp.AppearanceCaption.Options.UseFont = true;
            this.pp.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pp.AppearanceDescription.Options.UseFont = true;
            this.pp.Location = new System.Drawing.Point(477, 178);
            this.pp.Margin = new System.Windows.Forms.Padding(4);
            this.pp.Name = "pp";
            this.pp.Size = new System.Drawing.Size(287, 81);
            this.pp.TabIndex = 2;
            this.pp.Text = "progressPanel1";
            // 
            // EmailsGrid
            // 
            this.EmailsGrid.DataSource = this.emailsBindingSource;
            this.EmailsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EmailsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.EmailsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.EmailsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.EmailsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.EmailsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.EmailsGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.EmailsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.EmailsGrid.Location = new System.Drawing.Point(0, 39);
            this.EmailsGrid.MainView = this.EmailsView;
            this.EmailsGrid.Margin = new System.Windows.Forms.Padding(4);
            this.EmailsGrid.MenuManager = this.ribbon;
            this.EmailsGrid.Name = "EmailsGrid";
            this.EmailsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ProcessEdit});
            this.EmailsGrid.Size = new System.Drawing.Size(1646, 320);
            this.EmailsGrid.TabIndex = 0;
            this.EmailsGrid.UseEmbeddedNavigator = true;
            this.EmailsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.EmailsView});
            // 
            // emailsBindingSource
            // 
            this.emailsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EmailMessage);
            this.emailsBindingSource.CurrentChanged += new System.EventHandler(this.EmailsBindingSource_CurrentChanged);
            // 
            // EmailsView
            // 
            this.EmailsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmail,
            this.colReceivedOnWithoutTime,
            this.colReceivedOn,
            this.colFrom,
            this.colTo,
            this.colSubject,
            this.colCRMStatus,
            this.colSize,
            this.colProcess,
            this.colHasAttachments,
            this.colIsReviewed});
            this.EmailsView.DetailHeight = 431;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsReviewed;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = false;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.EmailsView.FormatRules.Add(gridFormatRule1);
            this.EmailsView.GridControl = this.EmailsGrid;
            this.EmailsView.Name = "EmailsView";
            this.EmailsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.EmailsView.OptionsSelection.MultiSelect = true;
            this.EmailsView.OptionsView.EnableAppearanceEvenRow = true;
            this.EmailsView.OptionsView.EnableAppearanceOddRow = true;
            this.EmailsView.OptionsView.ShowGroupPanel = false;
            this.EmailsView.OptionsView.ShowIndicator = false;
            this.EmailsView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.EmailsView_SelectionChanged);
            this.EmailsView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EmailsView_MouseDown);
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.MinWidth = 23;
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.OptionsColumn.FixedWidth = true;
            this.colEmail.OptionsColumn.ReadOnly = true;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 0;
            this.colEmail.Width = 163;
            // 
            // colReceivedOnWithoutTime
            // 
            this.colReceivedOnWithoutTime.Caption = "Дата";
            this.colReceivedOnWithoutTime.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colReceivedOnWithoutTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colReceivedOnWithoutTime.FieldName = "ReceivedDate";
            this.colReceivedOnWithoutTime.MinWidth = 23;
            this.colReceivedOnWithoutTime.Name = "colReceivedOnWithoutTime";
            this.colReceivedOnWithoutTime.OptionsColumn.AllowEdit = false;
            this.colReceivedOnWithoutTime.OptionsColumn.FixedWidth = true;
            this.colReceivedOnWithoutTime.OptionsColumn.ReadOnly = true;
            this.colReceivedOnWithoutTime.Visible = true;
            this.colReceivedOnWithoutTime.VisibleIndex = 1;
            this.colReceivedOnWithoutTime.Width = 117;
            // 
            // colReceivedOn
            // 
            this.colReceivedOn.Caption = "Дата и час на получаване";
            this.colReceivedOn.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colReceivedOn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colReceivedOn.FieldName = "ReceivedDate";
            this.colReceivedOn.MinWidth = 23;
            this.colReceivedOn.Name = "colReceivedOn";
            this.colReceivedOn.OptionsColumn.AllowEdit = false;
            this.colReceivedOn.OptionsColumn.FixedWidth = true;
            this.colReceivedOn.OptionsColumn.ReadOnly = true;
            this.colReceivedOn.Visible = true;
            this.colReceivedOn.VisibleIndex = 2;
            this.colReceivedOn.Width = 175;
            // 
            // colFrom
            // 
            this.colFrom.Caption = "От";
            this.colFrom.FieldName = "From";
            this.colFrom.MinWidth = 23;
            this.colFrom.Name = "colFrom";
            this.colFrom.OptionsColumn.AllowEdit = false;
            this.colFrom.OptionsColumn.ReadOnly = true;
            this.colFrom.Visible = true;
            this.colFrom.VisibleIndex = 4;
            this.colFrom.Width = 90;
            // 
            // colTo
            // 
            this.colTo.Caption = "До";
            this.colTo.FieldName = "To";
            this.colTo.MinWidth = 23;
            this.colTo.Name = "colTo";
            this.colTo.OptionsColumn.AllowEdit = false;
            this.colTo.OptionsColumn.ReadOnly = true;
            this.colTo.Visible = true;
            this.colTo.VisibleIndex = 5;
            this.colTo.Width = 92;
            // 
            // colSubject
            // 
            this.colSubject.Caption = "Тема";
            this.colSubject.FieldName = "Subject";
            this.colSubject.MinWidth = 23;
            this.colSubject.Name = "colSubject";
            this.colSubject.OptionsColumn.AllowEdit = false;
            this.colSubject.OptionsColumn.ReadOnly = true;
            this.colSubject.Visible = true;
            this.colSubject.VisibleIndex = 6;
            this.colSubject.Width = 435;
            // 
            // colCRMStatus
            // 
            this.colCRMStatus.Caption = "Статус";
            this.colCRMStatus.FieldName = "CRMStatusName";
            this.colCRMStatus.MinWidth = 23;
            this.colCRMStatus.Name = "colCRMStatus";
            this.colCRMStatus.OptionsColumn.AllowEdit = false;
            this.colCRMStatus.OptionsColumn.FixedWidth = true;
            this.colCRMStatus.OptionsColumn.ReadOnly = true;
            this.colCRMStatus.Visible = true;
            this.colCRMStatus.VisibleIndex = 7;
            this.colCRMStatus.Width = 140;
            // 
            // colSize
            // 
            this.colSize.Caption = "Размер";
            this.colSize.FieldName = "Size";
            this.colSize.MinWidth = 23;
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.OptionsColumn.FixedWidth = true;
            this.colSize.OptionsColumn.ReadOnly = true;
            this.colSize.Width = 87;
            // 
            // colProcess
            // 
            this.colProcess.Caption = " ";
            this.colProcess.ColumnEdit = this.ProcessEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.MinWidth = 23;
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            this.colProcess.Visible = true;
            this.colProcess.VisibleIndex = 8;
            this.colProcess.Width = 87;
            // 
            // ProcessEdit
            // 
            this.ProcessEdit.AutoHeight = false;
            this.ProcessEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Обработка", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ProcessEdit.Name = "ProcessEdit";
            this.ProcessEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ProcessEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ProcessEdit_ButtonClick);
            // 
            // colHasAttachments
            // 
            this.colHasAttachments.AppearanceHeader.Options.UseImage = true;
            this.colHasAttachments.AppearanceHeader.Options.UseTextOptions = true;
            this.colHasAttachments.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHasAttachments.FieldName = "HasAttachments";
            this.colHasAttachments.MinWidth = 23;
            this.colHasAttachments.Name = "colHasAttachments";
            this.colHasAttachments.OptionsColumn.AllowEdit = false;
            this.colHasAttachments.OptionsColumn.FixedWidth = true;
            this.colHasAttachments.OptionsColumn.ReadOnly = true;
            this.colHasAttachments.OptionsColumn.ShowCaption = false;
            this.colHasAttachments.Visible = true;
            this.colHasAttachments.VisibleIndex = 3;
            this.colHasAttachments.Width = 35;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.searchControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1646, 39);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.EmailsGrid;
            this.searchControl1.Location = new System.Drawing.Point(59, 5);
            this.searchControl1.Margin = new System.Windows.Forms.Padding(4);
            this.searchControl1.MenuManager = this.ribbon;
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.EmailsGrid;
            this.searchControl1.Properties.NullValuePrompt = " ";
            this.searchControl1.Size = new System.Drawing.Size(1582, 22);
            this.searchControl1.StyleController = this.layoutControl1;
            this.searchControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1646, 39);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchControl1;
            this.layoutControlItem1.CustomizationFormText = "Търсене";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1646, 39);
            this.layoutControlItem1.Text = "Търсене";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(49, 16);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.emailPreview);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.AttachmentGrid);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1646, 362);
            this.splitContainerControl2.SplitterPosition = 320;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // emailPreview
            // 
            this.emailPreview.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.emailPreview.AllowDrop = false;
            this.emailPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailPreview.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.emailPreview.Location = new System.Drawing.Point(0, 0);
            this.emailPreview.Margin = new System.Windows.Forms.Padding(4);
            this.emailPreview.MenuManager = this.ribbon;
            this.emailPreview.Name = "emailPreview";
            this.emailPreview.Options.DocumentCapabilities.InlinePictures = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.emailPreview.ReadOnly = true;
            this.emailPreview.Size = new System.Drawing.Size(1314, 362);
            this.emailPreview.TabIndex = 0;
            // 
            // AttachmentGrid
            // 
            this.AttachmentGrid.DataSource = this.attachmentBindingSource;
            this.AttachmentGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttachmentGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.AttachmentGrid.Location = new System.Drawing.Point(0, 0);
            this.AttachmentGrid.MainView = this.AttachmentView;
            this.AttachmentGrid.Margin = new System.Windows.Forms.Padding(4);
            this.AttachmentGrid.MenuManager = this.ribbon;
            this.AttachmentGrid.Name = "AttachmentGrid";
            this.AttachmentGrid.Size = new System.Drawing.Size(320, 362);
            this.AttachmentGrid.TabIndex = 0;
            this.AttachmentGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AttachmentView});
            // 
            // attachmentBindingSource
            // 
            this.attachmentBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EmailMessageAttachment);
            // 
            // AttachmentView
            // 
            this.AttachmentView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colName});
            this.AttachmentView.DetailHeight = 431;
            this.AttachmentView.GridControl = this.AttachmentGrid;
            this.AttachmentView.Name = "AttachmentView";
            this.AttachmentView.OptionsBehavior.Editable = false;
            this.AttachmentView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.AttachmentView.OptionsView.EnableAppearanceEvenRow = true;
            this.AttachmentView.OptionsView.EnableAppearanceOddRow = true;
            this.AttachmentView.OptionsView.ShowGroupPanel = false;
            this.AttachmentView.OptionsView.ShowIndicator = false;
            this.AttachmentView.DoubleClick += new System.EventHandler(this.AttachmentView_DoubleClick);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 23;
            this.colId.Name = "colId";
            this.colId.Width = 87;
            // 
            // colName
            // 
            this.colName.Caption = "Прикачени файлове";
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 23;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 87;
            // 
            // Startup
            // 
            this.Startup.Tick += new System.EventHandler(this.Startup_Tick);
            // 
            // PreviewRefill
            // 
            this.PreviewRefill.Interval = 500;
            this.PreviewRefill.Tick += new System.EventHandler(this.PreviewRefill_Tick);
            // 
            // BtnSingleEmailActions
            // 
            this.BtnSingleEmailActions.ItemLinks.Add(this.BtnStartNewThreadSingle);
            this.BtnSingleEmailActions.ItemLinks.Add(this.BtnSelectThreadAndAttachSingle);
            this.BtnSingleEmailActions.ItemLinks.Add(this.btnEmailReply, true);
            this.BtnSingleEmailActions.ItemLinks.Add(this.BtnSetIrrelevantSingle);
            this.BtnSingleEmailActions.ItemLinks.Add(this.BtnSetIrrelevantBackSingle);
            this.BtnSingleEmailActions.ItemLinks.Add(this.btnShowEmailReviews);
            this.BtnSingleEmailActions.ItemLinks.Add(this.btnEmailNoPosibilityBack);
            this.BtnSingleEmailActions.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BtnSingleEmailActions.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.BtnSingleEmailActions.MenuCaption = "Обработка на email";
            this.BtnSingleEmailActions.Name = "BtnSingleEmailActions";
            this.BtnSingleEmailActions.Ribbon = this.ribbon;
            this.BtnSingleEmailActions.ShowCaption = true;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 193);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1648, 763);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1646, 733);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl3);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1646, 733);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.AccountsSearchGrid);
            this.splitContainerControl3.Panel1.Controls.Add(this.layoutControl2);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.xtraTabControl2);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(1646, 733);
            this.splitContainerControl3.SplitterPosition = 483;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // AccountsSearchGrid
            // 
            this.AccountsSearchGrid.DataSource = this.accountsBindingSource;
            this.AccountsSearchGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccountsSearchGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.AccountsSearchGrid.Location = new System.Drawing.Point(0, 45);
            this.AccountsSearchGrid.MainView = this.AccountsSearchView;
            this.AccountsSearchGrid.Margin = new System.Windows.Forms.Padding(4);
            this.AccountsSearchGrid.MenuManager = this.ribbon;
            this.AccountsSearchGrid.Name = "AccountsSearchGrid";
            this.AccountsSearchGrid.Size = new System.Drawing.Size(483, 688);
            this.AccountsSearchGrid.TabIndex = 1;
            this.AccountsSearchGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AccountsSearchView});
            // 
            // accountsBindingSource
            // 
            this.accountsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CRMAccountBrowserContainer);
            this.accountsBindingSource.CurrentChanged += new System.EventHandler(this.accountsBindingSource_CurrentChanged);
            // 
            // AccountsSearchView
            // 
            this.AccountsSearchView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSubjectName,
            this.colSubjectReg,
            this.colSubjectVat,
            this.colSubjectId});
            this.AccountsSearchView.DetailHeight = 431;
            this.AccountsSearchView.GridControl = this.AccountsSearchGrid;
            this.AccountsSearchView.Name = "AccountsSearchView";
            this.AccountsSearchView.OptionsBehavior.Editable = false;
            this.AccountsSearchView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.AccountsSearchView.OptionsView.EnableAppearanceEvenRow = true;
            this.AccountsSearchView.OptionsView.EnableAppearanceOddRow = true;
            this.AccountsSearchView.OptionsView.ShowGroupPanel = false;
            this.AccountsSearchView.OptionsView.ShowIndicator = false;
            this.AccountsSearchView.DoubleClick += new System.EventHandler(this.AccountsSearchView_DoubleClick);
            // 
            // colSubjectName
            // 
            this.colSubjectName.Caption = "Клиент";
            this.colSubjectName.FieldName = "SubjectName";
            this.colSubjectName.MinWidth = 23;
            this.colSubjectName.Name = "colSubjectName";
            this.colSubjectName.Visible = true;
            this.colSubjectName.VisibleIndex = 0;
            this.colSubjectName.Width = 189;
            // 
            // colSubjectReg
            // 
            this.colSubjectReg.Caption = "ЕИК";
            this.colSubjectReg.FieldName = "SubjectReg";
            this.colSubjectReg.MinWidth = 23;
            this.colSubjectReg.Name = "colSubjectReg";
            this.colSubjectReg.OptionsColumn.FixedWidth = true;
            this.colSubjectReg.Visible = true;
            this.colSubjectReg.VisibleIndex = 1;
            this.colSubjectReg.Width = 117;
            // 
            // colSubjectVat
            // 
            this.colSubjectVat.Caption = "№ ДДС";
            this.colSubjectVat.FieldName = "SubjectVat";
            this.colSubjectVat.MinWidth = 23;
            this.colSubjectVat.Name = "colSubjectVat";
            this.colSubjectVat.OptionsColumn.FixedWidth = true;
            this.colSubjectVat.Visible = true;
            this.colSubjectVat.VisibleIndex = 2;
            this.colSubjectVat.Width = 140;
            // 
            // colSubjectId
            // 
            this.colSubjectId.Caption = "#";
            this.colSubjectId.FieldName = "SubjectId";
            this.colSubjectId.MinWidth = 23;
            this.colSubjectId.Name = "colSubjectId";
            this.colSubjectId.OptionsColumn.FixedWidth = true;
            this.colSubjectId.Visible = true;
            this.colSubjectId.VisibleIndex = 3;
            this.colSubjectId.Width = 87;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AutoScroll = false;
            this.layoutControl2.Controls.Add(this.AccountSearchEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl2.OptionsView.UseSkinIndents = false;
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(483, 45);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // AccountSearchEdit
            // 
            this.AccountSearchEdit.Location = new System.Drawing.Point(59, 5);
            this.AccountSearchEdit.Margin = new System.Windows.Forms.Padding(4);
            this.AccountSearchEdit.MenuManager = this.ribbon;
            this.AccountSearchEdit.Name = "AccountSearchEdit";
            this.AccountSearchEdit.Properties.EditValueChangedDelay = 500;
            this.AccountSearchEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.AccountSearchEdit.Properties.NullValuePrompt = " ";
            this.AccountSearchEdit.Properties.ValidateOnEnterKey = true;
            this.AccountSearchEdit.Size = new System.Drawing.Size(419, 22);
            this.AccountSearchEdit.StyleController = this.layoutControl2;
            this.AccountSearchEdit.TabIndex = 4;
            this.AccountSearchEdit.EditValueChanged += new System.EventHandler(this.AccountSearchEdit_EditValueChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(483, 45);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.AccountSearchEdit;
            this.layoutControlItem2.CustomizationFormText = "Търсене";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(483, 45);
            this.layoutControlItem2.Text = "Търсене";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(49, 16);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Size = new System.Drawing.Size(1151, 733);
            this.xtraTabControl2.TabIndex = 0;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.emailPreview1);
            this.xtraTabPage3.Controls.Add(this.panelControl1);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1149, 703);
            this.xtraTabPage3.Text = "Съдържание на писмото";
            // 
            // emailPreview1
            // 
            this.emailPreview1.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.emailPreview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailPreview1.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.emailPreview1.Location = new System.Drawing.Point(0, 153);
            this.emailPreview1.Margin = new System.Windows.Forms.Padding(4);
            this.emailPreview1.MenuManager = this.ribbon;
            this.emailPreview1.Name = "emailPreview1";
            this.emailPreview1.ReadOnly = true;
            this.emailPreview1.Size = new System.Drawing.Size(1149, 550);
            this.emailPreview1.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.splitContainerControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1149, 153);
            this.panelControl1.TabIndex = 0;
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl4.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.Controls.Add(this.layoutControl3);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            this.splitContainerControl4.Panel2.Controls.Add(this.attachmentsGrid1);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new System.Drawing.Size(1149, 153);
            this.splitContainerControl4.SplitterPosition = 331;
            this.splitContainerControl4.TabIndex = 0;
            this.splitContainerControl4.Text = "splitContainerControl4";
            // 
            // layoutControl3
            // 
            this.layoutControl3.AutoScroll = false;
            this.layoutControl3.Controls.Add(this.textEdit4);
            this.layoutControl3.Controls.Add(this.textEdit3);
            this.layoutControl3.Controls.Add(this.textEdit2);
            this.layoutControl3.Controls.Add(this.textEdit1);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(806, 153);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.emailsBindingSource, "Subject", true));
            this.textEdit4.Location = new System.Drawing.Point(54, 90);
            this.textEdit4.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit4.MenuManager = this.ribbon;
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(740, 22);
            this.textEdit4.StyleController = this.layoutControl3;
            this.textEdit4.TabIndex = 7;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.emailsBindingSource, "ReceivedDate", true));
            this.textEdit3.Location = new System.Drawing.Point(54, 64);
            this.textEdit3.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit3.MenuManager = this.ribbon;
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(740, 22);
            this.textEdit3.StyleController = this.layoutControl3;
            this.textEdit3.TabIndex = 6;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.emailsBindingSource, "To", true));
            this.textEdit2.Location = new System.Drawing.Point(54, 38);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit2.MenuManager = this.ribbon;
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(740, 22);
            this.textEdit2.StyleController = this.layoutControl3;
            this.textEdit2.TabIndex = 5;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.emailsBindingSource, "From", true));
            this.textEdit1.Location = new System.Drawing.Point(54, 12);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit1.MenuManager = this.ribbon;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(740, 22);
            this.textEdit1.StyleController = this.layoutControl3;
            this.textEdit1.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(806, 153);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit1;
            this.layoutControlItem3.CustomizationFormText = "От";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(786, 26);
            this.layoutControlItem3.Text = "От";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(30, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit2;
            this.layoutControlItem4.CustomizationFormText = "До";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(786, 26);
            this.layoutControlItem4.Text = "До";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(30, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit3;
            this.layoutControlItem5.CustomizationFormText = "Дата";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(786, 26);
            this.layoutControlItem5.Text = "Дата";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(30, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit4;
            this.layoutControlItem6.CustomizationFormText = "Тема";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(786, 55);
            this.layoutControlItem6.Text = "Тема";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(30, 16);
            // 
            // attachmentsGrid1
            // 
            this.attachmentsGrid1.DataSource = this.attachmentBindingSource;
            this.attachmentsGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.attachmentsGrid1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.attachmentsGrid1.Location = new System.Drawing.Point(0, 0);
            this.attachmentsGrid1.MainView = this.attachmentsView1;
            this.attachmentsGrid1.Margin = new System.Windows.Forms.Padding(4);
            this.attachmentsGrid1.MenuManager = this.ribbon;
            this.attachmentsGrid1.Name = "attachmentsGrid1";
            this.attachmentsGrid1.Size = new System.Drawing.Size(331, 153);
            this.attachmentsGrid1.TabIndex = 0;
            this.attachmentsGrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.attachmentsView1});
            // 
            // attachmentsView1
            // 
            this.attachmentsView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colName1});
            this.attachmentsView1.DetailHeight = 431;
            this.attachmentsView1.GridControl = this.attachmentsGrid1;
            this.attachmentsView1.Name = "attachmentsView1";
            this.attachmentsView1.OptionsBehavior.Editable = false;
            this.attachmentsView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.attachmentsView1.OptionsView.EnableAppearanceEvenRow = true;
            this.attachmentsView1.OptionsView.EnableAppearanceOddRow = true;
            this.attachmentsView1.OptionsView.ShowGroupPanel = false;
            this.attachmentsView1.OptionsView.ShowIndicator = false;
            this.attachmentsView1.DoubleClick += new System.EventHandler(this.attachmentsView1_DoubleClick);
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.MinWidth = 23;
            this.colId1.Name = "colId1";
            this.colId1.Width = 87;
            // 
            // colName1
            // 
            this.colName1.Caption = "Прикачени файлове";
            this.colName1.FieldName = "Name";
            this.colName1.MinWidth = 23;
            this.colName1.Name = "colName1";
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 0;
            this.colName1.Width = 87;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1149, 703);
            this.xtraTabPage4.Text = "Информация за клиента";
            // 
            // RefillAccountInfo
            // 
            this.RefillAccountInfo.Interval = 250;
            this.RefillAccountInfo.Tick += new System.EventHandler(this.RefillAccountInfo_Tick);
            // 
            // messageReviewTimeout
            // 
            this.messageReviewTimeout.Interval = 2000;
            this.messageReviewTimeout.Tick += new System.EventHandler(this.messageReviewTimeout_Tick);
            // 
            // BRIRENEXMailBrowserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1648, 986);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("BRIRENEXMailBrowserForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BRIRENEXMailBrowserForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Обработка на e-mail съобщения";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.BRIRENEXMailBrowserForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterByDepartmentComboEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EmailsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            this.splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSingleEmailActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3.Panel1)).EndInit();
            this.splitContainerControl3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3.Panel2)).EndInit();
            this.splitContainerControl3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccountsSearchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsSearchView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4.Panel1)).EndInit();
            this.splitContainerControl4.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4.Panel2)).EndInit();
            this.splitContainerControl4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
