/*
 * Lets a user browse e-mails from a chosen group of mailboxes, filtered by status and age, preview
 * them, and route each one. An e-mail can be attached to a CRM thread through the message
 * receiver, moved into or out of the 'other topic' and 'no possibility' categories, answered with
 * a refusal, or turned into a shipment request after picking or registering an account on the
 * second tab. Control starts at Load, which arms the Startup timer. That timer loads the role
 * configuration and selects the first mailbox group, and the group change runs Rfl to fill the
 * shared emails list and the grid. Moving the current row restarts two timers. PreviewRefill loads
 * the body and attachments after 500 ms, and messageReviewTimeout marks an unread e-mail as
 * reviewed after 2000 ms. Most actions end with Rfl so the grid reflects the new server-side
 * status.
 */
#region Using directives

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Exceptions;
using welnerio.Services;
using welnerio.Subjects.MivatixForms;
using welnerio.Utils;
using selvano.Controllers;
using selvano.ControlsEx;
using selvano.ShipmentRequest;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

#endregion

namespace selvano.Email
{
    public partial class MailBrowserForm : RibbonForm
    {
        /// <summary>
        /// Host window used for logging, the session key, the login, the employee name and showing
        /// server process logs; set only by the three-argument constructor.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;
        /// <summary>
        /// Controller that fetches e-mails per status and moves them between categories;
        /// SelectedEmails and RefillPreview also use it to load message bodies.
        /// </summary>
        Emailator emailator;
        /// <summary>
        /// Shows the progress panel over the e-mail grid while Rfl runs; every exit path of Rfl
        /// hides it again.
        /// </summary>
        WaitComponent waitComponent;
        /// <summary>
        /// Created in the constructor and docked into xtraTabPage4; RefillAccountInfo_Tick hands it
        /// the account picked in the account search grid.
        /// </summary>
        AccountDetailControl accountDetailControl;

        /// <summary>
        /// Stays null until the first Rfl. After that Rfl clears and refills the same instance,
        /// which is also the grid's data source. The status line refresh and SetMessageAsReviewed
        /// both read it.
        /// </summary>
        List<EmailMessage> emails = null;

        // Предлагаме интерфейс за получаване на съобщения - от ценова оферта например
        IMessageReceiver messageReceiver;

        // Променливи за този модул
        int messageToBeSetAsReviewedId;

        EmailatorMailsByRole filterByDepartments;

        // Сървиси
        SubjectService subjectService;
        CRMService cRMService;
        ConfigurationService configurationService;

        // Конфигурация
        CrmRoleConfig crmRoleConfig;
        /// <summary>
        /// Filled by Startup_Tick in the order the role configuration lists the groups, and the
        /// first entry becomes the default selection.
        /// </summary>
        List<EmailatorConfigurationGroup> emailatorGroups; // From CrmRoleConfig.EmailatorRoleGroups

        /// <summary>
        /// Runs only InitializeComponent, so mainForm, emailator, the services and waitComponent
        /// all stay unset.
        /// </summary>
        public MailBrowserForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The steps here run after InitializeComponent because they change controls that it
        /// creates. The services, the Emailator controller and the account detail control all
        /// receive the same host and role.
        /// </summary>
        public MailBrowserForm(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver)
        {
            InitializeComponent();

            waitComponent = new WaitComponent();

            // По подразбиране не се показва група множествени действия
            MultipleActionsGroup.Visible = false;

            // По-дразбиране е показана вкладка 'Писма'
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // Tab headers are hidden, so the two top-level pages are switched only by code:
            // BtnStartNewThreadSingle opens page 2, and P2BackToEmails returns to page 1.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl2.SelectedTabPage = xtraTabPage3;

            // Контролите на Ribbon за работа с m2 по подразбиране са скрити
            this.ribbonPage2.Visible = false;

            // Създаване на сървиси
            mainForm = MainForm;
            role = Role;
            subjectService = new SubjectService(mainForm, role);
            cRMService = new CRMService(mainForm, role, MessageReceiver);
            configurationService = new ConfigurationService(mainForm, role);

            // Controllers
            emailator = new Emailator(MainForm, Role);

            // Слагаме интерфейса
            this.messageReceiver = MessageReceiver;

            // настройваме accountDetailControl
            accountDetailControl = new AccountDetailControl(MainForm, Role);
            // Parenting the control to the 'client information' tab page places it in the form's
            // control tree, so it is shown whenever that page is visible.
            accountDetailControl.Parent = xtraTabPage4;
            accountDetailControl.Dock = DockStyle.Fill;
        }

        // Получава имейлите от сървъра и ги качва на грида
        private void Rfl()
        {
            // Rebuilds the list from scratch on every call; it is the common refresh used by every
            // filter button, by the group selector and after each category change. Per-status
            // fetches go to emailator. Only the status button that is down adds e-mails, because
            // the status buttons share GroupIndex 10 and at most one of them can be down.
            try
            {
                waitComponent.ShowPP(emailsGrid, "Опресняване", "Извличане на e-mail");

                // Комбинираме различни опции за филтриране при заявката за получаване на писма
                List<string> emailatorsToSearch;
                // With no mailbox group selected, for example before Startup_Tick has run, the
                // method hides the progress panel and returns without touching the grid or the
                // emails list.
                var group = emailatorGroupsEdit.EditValue as EmailatorConfigurationGroup;

                if (group == null)
                {
                    waitComponent.HidePP();
                    return;
                }

                // Only the mailbox addresses of the group's items are sent to the server; the
                // group itself is not.
                emailatorsToSearch = group.Items.Select(s => s.Email).ToList();

                // The day buttons share GroupIndex 20, so at most one is down. If BtnTreeDaysBack
                // is down, days becomes 3. If BtnWeekBack is down, days becomes 7. Otherwise it
                // stays 1. The registered-list fetch takes no day count.
                int days = 1;
                if (BtnTreeDaysBack.Down)
                    days = 3;
                if (BtnWeekBack.Down)
                    days = 7;

                // Every per-e-mail action is hidden first, and only the status branch below shows
                // the ones that fit the list being loaded. A later branch therefore never inherits
                // actions from the previous filter.
                BtnSelectThreadAndAttach.Visibility = BarItemVisibility.Never;
                BtnSelectThreadAndAttachSingle.Visibility = BarItemVisibility.Never;
                BtnStartNewThreadSingle.Visibility = BarItemVisibility.Never;
                BtnSetIrrelevantMulti.Visibility = BarItemVisibility.Never;
                BtnSetIrrelevantSingle.Visibility = BarItemVisibility.Never;
                BtnSetIrrelevantBackMulti.Visibility = BarItemVisibility.Never;
                btnEmailReply.Visibility = BarItemVisibility.Never;
                btnEmailNoPosibilityBack.Visibility = BarItemVisibility.Never;
                BtnSetIrrelevantBackSingle.Visibility = BarItemVisibility.Never;
                colCRMStatus.Visible = true;


                // The same list object is kept once created. It is also the binding source's data
                // source, so clearing it here empties the grid's data until it is refilled.
                if (emails == null)
                    emails = new List<EmailMessage>();
                else
                    emails.Clear();

                // Registered e-mails are the unprocessed ones, so this branch alone shows the menu
                // column together with the attach, new-thread, irrelevant and reply actions.
                if (BtnShowRegistered.Down)
                {
                    emails.AddRange(emailator.GetRegistered(emailatorsToSearch));
                    colMen.Visible = true;
                    BtnSelectThreadAndAttach.Visibility = BarItemVisibility.Always;
                    BtnSelectThreadAndAttachSingle.Visibility = BarItemVisibility.Always;
                    BtnStartNewThreadSingle.Visibility = BarItemVisibility.Always;
                    BtnSetIrrelevantMulti.Visibility = BarItemVisibility.Always;
                    BtnSetIrrelevantSingle.Visibility = BarItemVisibility.Always;
                    btnEmailReply.Visibility = BarItemVisibility.Always;
                }

                // Processed e-mails have no menu column, because no single-mail action applies to
                // them.
                if (BtnShowConnected.Down)
                {
                    emails.AddRange(emailator.GetConnected(days, emailatorsToSearch));
                    colMen.Visible = false;
                }

                // Only the 'back from no possibility' action is shown for this status.
                if (BtnShowNoPossibility.Down)
                {
                    emails.AddRange(emailator.GetNoPosibility(days, emailatorsToSearch));
                    colMen.Visible = true;
                    btnEmailNoPosibilityBack.Visibility = BarItemVisibility.Always;
                }

                // For this status only the two 'back from other topic' actions, single and multi,
                // become visible.
                if (BtnShowIrrelevant.Down)
                {
                    emails.AddRange(emailator.GetIrrelevant(days, emailatorsToSearch));
                    colMen.Visible = true;
                    BtnSetIrrelevantBackMulti.Visibility = BarItemVisibility.Always;
                    BtnSetIrrelevantBackSingle.Visibility = BarItemVisibility.Always;
                }

                if (BtnShowArchived.Down)
                {
                    // Archived e-mails always use a fixed 31-day window, whatever day button is
                    // down.
                    emails.AddRange(emailator.GetArchived(31, emailatorsToSearch));
                    colMen.Visible = false;
                }

                // A List<T> raises no change notifications, so ResetBindings makes the grid read
                // the refilled list again.
                emailsBindingSource.DataSource = emails;
                emailsBindingSource.ResetBindings(false);

                waitComponent.HidePP();
            }
            catch (ServiceException)
            {
                // Service exceptions only hide the panel and are not logged here; any other
                // exception is also logged.
                waitComponent.HidePP();
            }
            catch (Exception e)
            {
                waitComponent.HidePP();
                mainForm.GetLogger().LogException(e.Message, e, true);
            }
        }

        private void RefillPreview()
        {
            try
            {
                // Called by PreviewRefill_Tick 500 ms after the current row last changed, so
                // scrolling quickly through rows does not fetch every body on the way.
                var email = emailsBindingSource.Current as EmailMessage;

                if (email == null)
                    return;

                var body = emailator.GetEmailBody(email.EmailMessageId);
                // The body is stored on the row object itself. btnEmailReply_ItemClick appends
                // email.Body to the quoted reply, so it relies on this preview having run for the
                // current e-mail.
                email.Body = body;

                // The same body goes into both previews: emailPreview on the e-mails tab and
                // emailPreview1 on the account selection tab.
                if (email.IsHtml)
                {
                    emailPreview.HtmlText = body;
                    emailPreview1.HtmlText = body;
                }
                else
                {
                    emailPreview.Text = body;
                    emailPreview1.Text = body;
                }

                // Attachment names are fetched only when the row is flagged as having attachments.
                // Otherwise the list is cleared, so the attachments of the previous e-mail do not
                // linger in either attachment grid.
                if (email.HasAttachments)
                {
                    attachmentBindingSource.DataSource = emailator.GetAttachmentsNames(email.EmailMessageId);
                }
                else
                {
                    attachmentBindingSource.Clear();
                }
            }
            catch (ServiceCallCompletedWithInternalErrors e)
            {
                mainForm.GetLogger().LogException(e.ServiceName, e, true);
            }
            catch (ServiceCallCompletedWithServerErrors e)
            {
                mainForm.GetLogger().LogException(e.ServiceName, e);
                mainForm.ShowProcessMessages(e.ServiceCallProcedureLog, e.ErrorTitle, e.ProcedureName);
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.RefillPreview", e, true);
            }
        }

        private void OpenAttachment()
        {
            // Both attachment grids share attachmentBindingSource, so a double-click in either
            // grid opens the attachment that is current there.
            var ATM = attachmentBindingSource.Current as EmailMessageAttachment;

            if (ATM == null)
                return;

            OpenAttachment(ATM.Id);
        }

        // Отваря прикачения файл. Ако е пдф го визуализира, ако е нещо друго стартира съответното приложение.
        private void OpenAttachment(int AttachmentId)
        {
            // Fetches the file content in a single service call. PDFs open in the built-in viewer,
            // and every other type is opened by Windows through its file extension.
            AttachmentBinary Attachment = null;

            try
            {
                using (var svc = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    COM_EmailControlResponse reply = svc.COM_EmailControl(
                        new COM_EmailControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = COM_EmailControlCommandTypes.GetEmailAttachment,
                            AttachmentId = AttachmentId
                        });

                    // The reply is checked in a fixed order: no reply, no log, server errors in
                    // the log, no attachment. Each failure throws into the catch below, so the
                    // user sees one message box and nothing is opened.
                    if (reply == null)
                        throw new ServiceCallCompletedWithInternalErrors("BRIRENEXMailBrowserForm.OpenAttachment", "вътрешна грешка - COM_EmailControl/GetEmailAttachment не върна резултат (1).");
                    if (reply.Log == null)
                        throw new ServiceCallCompletedWithInternalErrors("BRIRENEXMailBrowserForm.OpenAttachment", "вътрешна грешка - COM_EmailControl/GetEmailAttachment не върна резултат (3).");
                    if (reply.Log.ErrorCount > 0)
                        throw new ServiceCallCompletedWithServerErrors("BRIRENEXMailBrowserForm.OpenAttachment", reply.Log, "Проблем при отваряне на прикачен файл", "Отваряне на прикачен файл");
                    if (reply.EmailMessageAttachment == null)
                        throw new ServiceCallCompletedWithInternalErrors("BRIRENEXMailBrowserForm.OpenAttachment", "вътрешна грешка - COM_EmailControl/GetEmailAttachment не върна резултат (2).");

                    Attachment = reply.EmailMessageAttachment;
                }
                // The type comes from the attachment's AttachmentType, not from the file name
                // extension.
                if (Attachment.AttachmentType == AttachmentFileTypes.PdfDocument)
                    ShowPdfAttachment(Attachment);
                else
                    ShowOtherAttachment(Attachment);
            }
            catch (Exception e)
            {
                // Every failure in this method, whether a service error, an I/O error or a viewer
                // error, ends in this error box and is not logged.
                XtraMessageBox.Show(
                    $"{ExceptionMessageFormatter.FormatExceptionMessage(e)}",
                    "Зареждане на прикачен документ",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        // Отваря прикачен файл в същата програма.
        private void ShowPdfAttachment(AttachmentBinary Attachment)
        {
            using (var v = new welnerio.CommonForms.PdfViewerForm(Attachment.FileName, false))
            {
                // The viewer reads the bytes from memory, so no file is written for PDFs; the
                // using block disposes the dialog once it closes.
                v.LoadFromStream(new MemoryStream(Attachment.Content));
                v.ShowDialog();
            }
        }

        // Записва файла и стартира външна програма за отваряне на разширението му
        private void ShowOtherAttachment(AttachmentBinary Attachment)
        {
            // Path.GetTempFileName creates an empty file. Appending the original extension gives a
            // second path, for example tmpAB12.tmp plus .xlsx gives tmpAB12.tmp.xlsx, so Explorer
            // chooses the program from the real extension.
            var path = Path.GetTempFileName();
            var ext = Path.GetExtension(Attachment.FileName);
            var workPath = $"{path}{ext}";

            File.WriteAllBytes(workPath, Attachment.Content);
            // The path is quoted so that a temp folder containing spaces reaches Explorer as a
            // single argument.
            Process.Start("explorer", $"\"{workPath}\"");
        }

        /// <summary>
        /// Undoes what BtnStartNewThreadSingle_ItemClick changed: it shows the e-mails page and the
        /// first ribbon page again, then reloads because the e-mail's status may have changed
        /// meanwhile.
        /// </summary>
        private void P2BackToEmails()
        {
            // В случай на отказ връщаме всичко към по-старо състояние.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            ribbonPage1.Visible = true;
            ribbonPage2.Visible = false;
            Rfl();
        }

        private void AddSelectedToExistingCRMThread()
        {
            // Without a receiver there is nowhere to send the e-mails, so the call logs an error
            // and stops before loading any bodies.
            if (messageReceiver == null)
            {
                mainForm.GetLogger().LogError($"Вътрешна грешка (sytaria.BRIRENEXMailBrowserForm.BtnStartNewThreadSingle_ItemClick): не е установен MessageReceiver", false);
                return;
            }

            // Предаваме избраните имейли като списък щото ще нуждаем от колекция, така или иначе.
            messageReceiver.ProcessMessage("PROCESS_BRIRENEX_MAIL_ADD_TO_THREAD",
                SelectedEmails,
                null);

            // Опресняваме, така както при натискане на бутона за опресняване.
            Rfl();
        }

        private void ProcessEmail()
        {
        }

        /// <summary>
        /// Acts on the grid's current row, not on the multi-selection, and reloads the list so the
        /// e-mail leaves the registered view.
        /// </summary>
        private void TrySetIrrelevantCurrent()
        {
            try
            {
                var email = emailsBindingSource.Current as EmailMessage;

                if (email == null)
                    return;

                emailator.SetIrrelevantSingle(email.EmailMessageId);
                Rfl();
            }
            catch (ServiceCallCompletedWithInternalErrors e)
            {
                mainForm.GetLogger().LogException(e.ServiceName, e, true);
            }
            catch (ServiceCallCompletedWithServerErrors e)
            {
                mainForm.GetLogger().LogException(e.ServiceName, e);
                mainForm.ShowProcessMessages(e.ServiceCallProcedureLog, e.ErrorTitle, e.ProcedureName);
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.SetIrrelevantCurrent", e, true);
            }
        }

        /// <summary>
        /// Public variant that takes an id directly, so the e-mail does not need to be the current
        /// row; it uses the same error handling and refresh.
        /// </summary>
        public void TrySetIrrelevantCurrent(int EmailMessageId)
        {
            try
            {
                emailator.SetIrrelevantSingle(EmailMessageId);
                Rfl();
            }
            catch (ServiceCallCompletedWithInternalErrors e)
            {
                mainForm.GetLogger().LogException(e.ServiceName, e, true);
            }
            catch (ServiceCallCompletedWithServerErrors e)
            {
                mainForm.GetLogger().LogException(e.ServiceName, e);
                mainForm.ShowProcessMessages(e.ServiceCallProcedureLog, e.ErrorTitle, e.ProcedureName);
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.SetIrrelevantCurrent", e, true);
            }
        }

        /// <summary>
        /// Returns the current e-mail from the 'other topic' category and reloads; a null current
        /// row does nothing.
        /// </summary>
        private void TrySetIrrelevantBackCurrent()
        {
            try
            {
                var email = emailsBindingSource.Current as EmailMessage;

                if (email == null)
                    return;

                emailator.SetIrrelevantBackSingle(email.EmailMessageId);
                Rfl();
            }
            catch (ServiceCallCompletedWithInternalErrors e)
            {
                mainForm.GetLogger().LogException(e.ServiceName, e, true);
            }
            catch (ServiceCallCompletedWithServerErrors e)
            {
                mainForm.GetLogger().LogException(e.ServiceName, e);
                mainForm.ShowProcessMessages(e.ServiceCallProcedureLog, e.ErrorTitle, e.ProcedureName);
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.SetIrrelevantBackCurrent", e, true);
            }
        }

        /// <summary>
        /// SelectedEmails loads every selected body before the dialog opens, and it yields an empty
        /// list if any load fails. The list is reloaded after the dialog closes, whatever its
        /// result.
        /// </summary>
        private void TrySetIrrelevantMulty()
        {
            try
            {
                using (var v = new SetIrrelevantMultiForm(emailator, SelectedEmails))
                {
                    v.ShowDialog();
                }
                Rfl();
            }
            catch (ServiceCallCompletedWithInternalErrors e)
            {
                mainForm.GetLogger().LogException(e.ServiceName, e, true);
            }
            catch (ServiceCallCompletedWithServerErrors e)
            {
                mainForm.GetLogger().LogException(e.ServiceName, e);
                mainForm.ShowProcessMessages(e.ServiceCallProcedureLog, e.ErrorTitle, e.ProcedureName);
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.SetIrrelevantMulty", e, true);
            }
        }

        /// <summary>
        /// Mirror of TrySetIrrelevantMulty for returning several e-mails from the 'other topic'
        /// category.
        /// </summary>
        private void TrySetIrrelevantBackMulty()
        {
            try
            {
                using (var v = new SetIrrelevantBackMultiForm(emailator, SelectedEmails))
                {
                    v.ShowDialog();
                }
                Rfl();
            }
            catch (ServiceCallCompletedWithInternalErrors e)
            {
                mainForm.GetLogger().LogException(e.ServiceName, e, true);
            }
            catch (ServiceCallCompletedWithServerErrors e)
            {
                mainForm.GetLogger().LogException(e.ServiceName, e);
                mainForm.ShowProcessMessages(e.ServiceCallProcedureLog, e.ErrorTitle, e.ProcedureName);
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.SetIrrelevantBackMulty", e, true);
            }
        }

        private void TryCreateWithNewAccount()
        {
        }

        private void TryCreateWithExistingAccount1()
        {
        }

        private void CreateShipmentRequest(int CRMAccountId)
        {
            try
            {
                // Reentrancy guard for the double-click and the ribbon button. A second call
                // returns here without clearing the flag, because the call already running still
                // owns it.
                if (shipmentRequestCreationInProgress)
                    return;

                shipmentRequestCreationInProgress = true;

                // Извличаме CRM акаунт.
                var account = cRMService.GetAccountById(CRMAccountId);

                // AbortException is caught below and logged as a plain error with this message.
                if (account == null)
                {
                    throw new AbortException(string.Format("Проблем при извличане на данните за CRM акаунт {0}", CRMAccountId));
                }

                // Добавяме оригиналния имейл към CRM акаунта.
                var crmEmails = new List<EmailMessage>();
                // SelectedEmail is still the row chosen on the e-mails tab, because switching tabs
                // does not move emailsBindingSource. The CRM action created for it becomes the
                // parent of the new request.
                crmEmails.Add(SelectedEmail);
                var Action = cRMService.ProcessSelectedEmails(crmEmails, account.CRMAccountId);

                // Тук създаваме запитването
                SrgCreateRes req = cRMService.SrgCreate(
                    new SrgCreateReq()
                    {
                        CreateCrmAction = true,
                        CrmParentActionId = Action.CRMActionId,
                        CustomerId = account.SubjectId
                    });

                // The editor opens on the request the server just created. Closing it, however it
                // was closed, returns the form to the e-mails view.
                using (var w = new ShipmentRequestEditorForm4(mainForm, role, req.Srg.ShipmentRequestId))
                {
                    w.ShowDialog();
                    // Връщане към default настройките
                    P2BackToEmails();
                }
            }
            catch (ServiceException)
            {
                //do nothing
            }
            catch (AbortException e)
            {
                mainForm.GetLogger().LogError(e.Message, true);
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(e.Message, e, true);
            }

            // Reached after a normal run and after every caught exception, since the last catch
            // takes any Exception, so the guard is always released.
            shipmentRequestCreationInProgress = false;
        }

        private void CreateShipmentRequestForCurrent()
        {
            // Uses the row current in the account search grid; with no row, nothing is created.
            var account = accountsBS.Current as CRMAccountBrowserContainer;

            if (account == null)
                return;

            CreateShipmentRequest(account.CRMAccountId);
        }

        private void MessageStatusLineRefresh()
        {
            try
            {
                var email = emailsBindingSource.Current as EmailMessage;

                if (email == null)
                    return;

                // Example captions: an unread e-mail gives 'От <sender>, получено на 05/03/2024
                // 14:20, непрочетено (<id>)', and a read e-mail gives the reviewer's name and time
                // in place of 'непрочетено'.
                if (email.ReviewedOn == null)
                {
                    messageStatusLine.Caption = $"От {email.From}, получено на {email.ReceivedDate.ToString("dd/MM/yyyy HH:mm")}, {"непрочетено"} ({email.EmailMessageId})";
                }
                else
                {
                    messageStatusLine.Caption = $"От {email.From}, получено на {email.ReceivedDate.ToString("dd/MM/yyyy HH:mm")}, прочетено от {email.ReviewedByName} на {email.ReviewedOn.Value.ToString("dd/MM/yyyy HH:mm")} ({email.EmailMessageId})";
                }
            }
            catch
            {
                // Do nothing
            }
        }

        private void AllMessagesStatusLineRefresh()
        {
            try
            {
                // With 10 e-mails of which 4 are reviewed, the caption reads 10 total, 6 unread, 4
                // read. Before the first Rfl the list is null, and the exception this raises is
                // swallowed so the caption stays unchanged.
                var ReviewedMesagesCount = emails.Where((p) => { return p.IsReviewed; }).Count();
                var UnrviewedMessagesCount = emails.Count - ReviewedMesagesCount;

                allMessagesStatusLine.Caption = $"Общо {emails.Count} съобщения, непрочетени {UnrviewedMessagesCount}, прочетени {ReviewedMesagesCount}";
            }
            catch
            {
                // Do nothing
            }
        }

        // Маркира текущото съобщение като прочетено.
        private void SetMessageAsReviewed()
        {

            try
            {
                // Marks messageToBeSetAsReviewedId rather than the current row, because the timer
                // fires 2000 ms after the row last changed; EmailsBindingSource_CurrentChanged
                // stores that id.
                using (var svc = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    COM_EmailControlResponse r = svc.COM_EmailControl(
                        new COM_EmailControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = COM_EmailControlCommandTypes.SetMailAsReviewed,
                            EmailMessageId = this.messageToBeSetAsReviewedId,
                            ReviewedFrom = "модул CRM customer service"
                        });

                    // Ако не сме получили отговор, например при проблем със свързване, не правим нищо.
                    if (r == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (4)"), true);
                        return;
                    }

                    // A positive return from the logger means the server log held errors. The
                    // local row is then left unread, so its bold formatting stays.
                    if (mainForm.GetLogger().LogAldedorResponse("", r.Log, true) > 0)
                        return;

                    // Намираме съобщението пак по id-то в текущата колекция.
                    var m = emails.Where(p => p.EmailMessageId == this.messageToBeSetAsReviewedId).FirstOrDefault();

                    // The local row is updated instead of reloading the whole list. If a refresh
                    // has already dropped the e-mail, nothing is changed locally.
                    if (m != null)
                    {
                        // Изрично слагаме полетата локално.
                        m.IsReviewed = true;
                        m.ReviewedOn = DateTime.Now;
                        m.ReviewedBy = mainForm.GetLogin();
                        m.ReviewedByName = mainForm.GetEmployeeInfo().PersonName;
                        // Rebinding reapplies the grid's format rule, which shows rows with
                        // IsReviewed false in bold, so this row stops being bold.
                        emailsBindingSource.ResetBindings(false);
                        AllMessagesStatusLineRefresh();
                    }
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.SetMessageAsReviewed", e, false);
            }
        }

        /// <summary>
        /// Returns the current e-mail from the 'no possibility' category for processing again, then
        /// reloads the list.
        /// </summary>
        private void TryReplyTuCurrentBack()
        {
            try
            {
                var email = emailsBindingSource.Current as EmailMessage;

                if (email == null)
                    return;

                emailator.SetNoPosibilityBackSingle(email.EmailMessageId);
                Rfl();
            }
            catch (ServiceCallCompletedWithInternalErrors e)
            {
                mainForm.GetLogger().LogException(e.ServiceName, e, true);
            }
            catch (ServiceCallCompletedWithServerErrors e)
            {
                mainForm.GetLogger().LogException(e.ServiceName, e);
                mainForm.ShowProcessMessages(e.ServiceCallProcedureLog, e.ErrorTitle, e.ProcedureName);
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.SetIrrelevantCurrent", e, true);
            }
        }

        private void BRIRENEXMailBrowserForm_Load(object sender, EventArgs e)
        {
            // Loading is deferred to the Startup timer, which keeps the default 100 ms interval,
            // so the configuration is read only after the form has appeared.
            Startup.Enabled = true;
        }

        // Зарежда конфигурацията и групите пощенски кутии.
        private void Startup_Tick(object sender, EventArgs e)
        {
            try
            {
                // Disabled first so the tick runs only once, even if loading the configuration
                // fails.
                Startup.Enabled = false;

                crmRoleConfig = configurationService.LoadCrmRoleConfig();
                emailatorGroups = crmRoleConfig.EmailatorRoleGroups.Select(s => s.Group).ToList();

                emailatorGroupsBS.DataSource = emailatorGroups;
                // Setting EditValue raises emailatorGroupsEdit_EditValueChanged, which performs
                // the first Rfl. An empty group list makes the index throw, which is caught and
                // logged below.
                emailatorGroupsEdit.EditValue = emailatorGroups[0];
            }
            catch (ServiceException)
            {
                //do nothing
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void EmailsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Disabling and re-enabling restarts the 500 ms countdown, so only the row that stays
            // current that long gets its preview loaded.
            PreviewRefill.Enabled = false;
            PreviewRefill.Enabled = true;

            var email = emailsBindingSource.Current as EmailMessage;

            // Only unread e-mails arm the 2000 ms review timer. Landing on a read row or on no row
            // stops any pending mark, so an e-mail passed over quickly is not marked.
            if (email != null && !email.IsReviewed)
            {
                messageToBeSetAsReviewedId = email.EmailMessageId;
                messageReviewTimeout.Enabled = false;
                messageReviewTimeout.Enabled = true;
            }
            else
            {
                messageReviewTimeout.Enabled = false;
            }

            MessageStatusLineRefresh();
        }

        private void PreviewRefill_Tick(object sender, EventArgs e)
        {
            // Stopped first so the preview loads once for each debounce, not every 500 ms.
            PreviewRefill.Enabled = false;
            RefillPreview();
        }

        private void BtnSelectThreadAndAttach_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddSelectedToExistingCRMThread();
        }

        private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }

        private void BtnShowRegistered_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }

        private void BtnShowConnected_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }

        private void BtnShowAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }

        private void ProcessEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The menu button in the grid's menu column opens the same popup as a right-click, at
            // the mouse position.
            popupMenu.ShowPopup(Cursor.Position);
        }

        private void BtnSelectThreadAndAttachSingle_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddSelectedToExistingCRMThread();
        }

        // Преминава към вкладката за избор на клиент и търси акаунти по адреса на подателя.
        private void BtnStartNewThreadSingle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Switches to the account selection mode: the second ribbon page, the message
                // contents sub-tab, and the client information sub-tab hidden.
                xtraTabControl1.SelectedTabPage = xtraTabPage2;
                ribbonPage1.Visible = false;
                ribbonPage2.Visible = true;
                AccountSearchEdit.Text = "";
                xtraTabControl2.SelectedTabPage = xtraTabPage3;
                xtraTabPage4.PageVisible = false;

                try
                {
                    // Accounts are looked up by the sender address. Any failure, including the
                    // NullReferenceException thrown when there is no current e-mail, leaves an
                    // empty account list instead of the previous results.
                    var from = (emailsBindingSource.Current as EmailMessage).From;
                    CrmAccountsByEmailSearchRes found = cRMService.CrmAccountsByEmailSearch(
                        new CrmAccountsByEmailSearchReq()
                        {
                            Email = from
                        });
                    accountsBS.DataSource = found.Items;
                }
                catch
                {
                    // Изчистваме предишните резултати
                    accountsBS.DataSource = new List<CRMAccountBrowserContainer>();
                }
            }
            catch (ServiceException)
            {
                //do nothing
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void BtnSetIrrelevantSingle_ItemClick(object sender, ItemClickEventArgs e)
        {
            TrySetIrrelevantCurrent();
        }

        private void BtnSetIrrelevantBackSingle_ItemClick(object sender, ItemClickEventArgs e)
        {
            TrySetIrrelevantBackCurrent();
        }

        private void EmailsView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // The multi-mail ribbon group is shown only while more than one row is selected; a
            // single row is handled through the popup menu.
            if (emailsView.GetSelectedRows().Count() > 1)
            {
                MultipleActionsGroup.Visible = true;
                return;
            }

            MultipleActionsGroup.Visible = false;
        }

        private void BtnSetIrrelevantMulti_ItemClick(object sender, ItemClickEventArgs e)
        {
            TrySetIrrelevantMulty();
        }

        private void BtnSetIrrelevantBackMulti_ItemClick(object sender, ItemClickEventArgs e)
        {
            TrySetIrrelevantBackMulty();
        }

        private void BtnShowIrrelevant_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }

        private void BtnShowArchived_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }

        private void BtnOneDayBack_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }

        private void BtnTreeDaysBack_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }

        private void BtnWeekBack_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }

        private void AttachmentView_DoubleClick(object sender, EventArgs e)
        {
            OpenAttachment();
        }

        private void AccountSearchEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The normalized text is written back into the editor, so the search and the box
                // hold the same string.
                AccountSearchEdit.Text = Misc.Normalize(AccountSearchEdit.Text);

                // Searches need at least 3 characters: 'ab' does nothing and leaves the previous
                // results, while 'abc' queries the server. The editor buffers changes for 500 ms,
                // so typing does not query on every key.
                if (AccountSearchEdit.Text.Length < 3)
                    return;

                List<CRMAccountBrowserContainer> accounts = cRMService.SearchCrmAccount(AccountSearchEdit.Text);
                accountsBS.DataSource = accounts;
            }
            catch (ServiceException)
            {
                //do nothing
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void BtnP2Back_ItemClick(object sender, ItemClickEventArgs e)
        {
            P2BackToEmails();
        }

        private void attachmentsView1_DoubleClick(object sender, EventArgs e)
        {
            OpenAttachment();
        }

        private void accountsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Restarts the 250 ms countdown so the detail control is refilled only after the
            // account row stops changing.
            RefillAccountInfo.Enabled = false;
            RefillAccountInfo.Enabled = true;
        }

        private void RefillAccountInfo_Tick(object sender, EventArgs e)
        {
            RefillAccountInfo.Enabled = false;

            var account = accountsBS.Current as CRMAccountBrowserContainer;

            if (account == null)
                return;

            // With no current account the detail control keeps whatever account it showed before.
            accountDetailControl.Account = account;
        }

        // Регистрира нова фирма и създава запитване към нея.
        private void BtnAddMarketingAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A new company object is created first and then edited in a dialog. A shipment
                // request is created only if the user confirms with OK.
                Mivatix company = new CommonService(mainForm, role).MivatixCreateCompany();

                using (var editor = new MivatixCompanyEditor(mainForm, role, company, "Регистриране на нова фирма", true))
                {
                    if (editor.ShowDialog() != DialogResult.OK)
                        return;

                    CreateShipmentRequest(editor.GetCompany().CRMAccountId);
                }
            }
            catch (ServiceException)
            {
                //do nothing
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        private void AccountsSearchView_DoubleClick(object sender, EventArgs e)
        {
            CreateShipmentRequestForCurrent();
        }

        private void BtnCreateNewShipmentRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateShipmentRequestForCurrent();
        }

        private void messageReviewTimeout_Tick(object sender, EventArgs e)
        {
            messageReviewTimeout.Enabled = false;
            SetMessageAsReviewed();
        }

        private void btnShowEmailReviews_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the review history of the current row as a modal dialog; with no row nothing
            // opens.
            var email = emailsBindingSource.Current as EmailMessage;

            if (email == null)
                return;

            using (var v = new EmailReviewsHistoryForm(mainForm, role, email.EmailMessageId))
            {
                v.ShowDialog();
            }
        }

        // Изпраща отговор на текущото писмо и го премества в категорията 'Няма възможност'.
        private void btnEmailReply_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var email = emailsBindingSource.Current as EmailMessage;

                if (email == null)
                    return;

                // Refusal flow: the user confirms, writes and sends a reply, and only a sent reply
                // moves the original e-mail to 'no possibility'. Cancelling at either step leaves
                // the status unchanged.
                if (XtraMessageBox.Show(
                    string.Format("Отговора на избраното писмо от {0} получено на {1} няма да доведе до саздаване на маркетингова активност. Оригиналното писмо ще бъде преместено в категорията 'Няма възможност'.", email.FromText, email.ReceivedDate.ToString("dd/MM/yyyy HH:mm")),
                    "Отговор на писмо",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Exclamation) != DialogResult.OK)
                    return;

                using (var v = new EmailSendForm(mainForm, role, (List<CRMActionContactContainer>)null))
                {
                    var body = new StringBuilder();
                    // Builds a quoted header above the original text. From, To and Subject are
                    // HTML-encoded because they are inserted into HTML markup.
                    body.AppendLine("<br><hr><br>");
                    body.AppendLine("<DIV style=\"BACKGROUND: #f5f5f5\">");
                    body.AppendLine($"От: {System.Net.WebUtility.HtmlEncode(email.From)}<br>");
                    body.AppendLine($"До: {System.Net.WebUtility.HtmlEncode(email.To)}<br>");
                    body.AppendLine($"Изпратено на: {email.ReceivedDate.ToString("dd/MM/yyyy HH:mm")}<br>");
                    body.AppendLine($"Тема: {System.Net.WebUtility.HtmlEncode(email.Subject)}<br>");
                    body.AppendLine("</DIV>");
                    // The original body is appended unencoded, taken from the value RefillPreview
                    // or SelectedEmails stored on the row.
                    body.Append(email.Body);

                    v.SetTo(email.From);

                    // A case-sensitive substring test: 'Re: Offer' is kept as is, while 'Offer'
                    // becomes 'Re: Offer'.
                    if (email.Subject.Contains("Re:"))
                        v.SetSubject(email.Subject);
                    else
                        v.SetSubject($"Re: {email.Subject}");

                    v.SetEmailHtmlBody(body.ToString());
                    v.ShowDialog();

                    // If the dialog closed without sending, the e-mail stays in its current
                    // category and the list is not reloaded.
                    if (v.MailHasBeenSend)
                    {
                        emailator.SetNoPosibilitySingle(email.EmailMessageId);
                        Rfl();
                    }
                }
            }
            catch (ServiceCallCompletedWithInternalErrors ex)
            {
                mainForm.GetLogger().LogException(ex.ServiceName, ex, true);
            }
            catch (ServiceCallCompletedWithServerErrors ex)
            {
                mainForm.GetLogger().LogException(ex.ServiceName, ex);
                mainForm.ShowProcessMessages(ex.ServiceCallProcedureLog, ex.ErrorTitle, ex.ProcedureName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.SetIrrelevantCurrent", ex, true);
            }
        }

        private void BtnShowNoPossibility_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }

        private void btnEmailNoPosibilityBack_ItemClick(object sender, ItemClickEventArgs e)
        {
            TryReplyTuCurrentBack();
        }

        private void emailatorGroupsEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Fires both when the user picks a group and when Startup_Tick sets the default, so
            // either way the list reloads for the new mailbox addresses.
            Rfl();
        }

        private void emailsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Right-clicks on rows and column headers open the e-mail processing popup at the
            // cursor; other grid menu types are left to the grid.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                popupMenu.ShowPopup(Cursor.Position);
            }
        }
    }
}
