/*
 * Lets a user answer a client's transport request by e-mail from a desktop form, either asking for
 * more details or saying the request cannot be served. Both public methods follow the same
 * sequence of service calls: fetch the e-mail thread that belongs to the CRM action, pick the
 * client's newest incoming message, and call the receipt command with it. They then prefill a send
 * dialog with a reply that quotes that message and, if the user confirms, record the outgoing
 * e-mail in the same thread. The no-possibility path then also cancels the shipment request. Every
 * call opens its own service client, disposed right after, and authenticates with the main form's
 * session key and the role key.
 */
using enolasoapclient.AldedorSvc;
using welnerio.Exceptions;
using welnerio;
using welnerio.Configurations;
using selvano.Email;
using zendelio;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;


namespace selvano.Controllers.Actions
{
    /// <summary>
    /// Holds the context that every service request needs, so one instance can serve both reply
    /// kinds for the same user and role.
    /// </summary>
    public class OutgoingEmails
    {
        /// <summary>
        /// Read on each service call for the current session key, instead of keeping one key at
        /// construction.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Its Key goes into every request as RoleKey, and the role is passed on to the send
        /// dialog.
        /// </summary>
        private RoleContainer role;
        private CrmManagerConfig config;

        /// <summary>
        /// Only stores the three references. None is checked for null here, so a null main form or
        /// role fails on the first service call.
        /// </summary>
        public OutgoingEmails(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config)
        {
            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
        }

        /// <summary>
        /// Asks the client for clarification. Any exception from the service checks stops the
        /// method before the dialog opens, or before anything is saved. Cancelling the dialog
        /// leaves no record.
        /// </summary>
        public void SendEmailForMoreData(CRMActionShipmentRequestContainer cRMShipmentRequest)
        {
            // A parent id of 0 marks the action as the thread root, so its own id names the
            // thread. For example, parent 0 with action 57 gives thread 57, while parent 12 gives
            // thread 12. The reply is later filed under the same id.
            int threadId = cRMShipmentRequest.CRMParentActionId == 0 ? cRMShipmentRequest.CRMActionId : cRMShipmentRequest.CRMParentActionId;

            List<CRMActionContainer> emailsThread = null;
            using (var aldedorClient = new IenolasvcClient())
            {
                CRM_ActionsControlResponse result = aldedorClient.CRM_ActionsControl(
                    new CRM_ActionsControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ActionsControlCommandTypes.CRM_GetEmailsThread,
                        ThreadId = threadId
                    });

                // The thread call is checked in a fixed order: a missing response, a missing item
                // list and a missing log are internal errors, and then any logged server error
                // count above zero.
                if (result == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (1)");
                if (result.Items == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (2)");
                if (result.Log == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (3)");
                if (result.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("OutgoingEmails.SendEmailForMoreData", result.Log,
                    $"Изпращане на e-mail за допърнитерни данни (1)", "");

                emailsThread = result.Items;
            }

            // Takes the most recent e-mail received from the client, by ReceivedAt. An empty
            // thread, or one with no incoming e-mails, leaves this null, and the dialog then opens
            // without a quoted reply.
            CRMActionContactContainer emailFromClient = emailsThread.OfType<CRMActionContactContainer>()
                .Where(p => p.ContactType == CRMActionContactType.EmailFromClient)
                .OrderByDescending(o => o.ReceivedAt)
                .FirstOrDefault();

            if (emailFromClient != null)
            {
                // The receipt command is sent with the chosen e-mail, and the container it returns
                // replaces the local copy. The quote is therefore built from the server's version
                // of the message.
                using (var aldedorClient = new IenolasvcClient())
                {
                    CRM_ActionsControlResponse result = aldedorClient.CRM_ActionsControl(
                        new CRM_ActionsControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ActionsControlCommandTypes.CRM_EmailReceipt,
                            Container = emailFromClient
                        });

                    if (result == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (1)");
                    if (result.Container == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (2)");
                    if (result.Log == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (3)");
                    if (result.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("OutgoingEmails.SendEmailForMoreData", result.Log,
                        $"Изпращане на e-mail за допърнитерни данни (1)", "");

                    // The "as" cast gives null if the server returns a container of another type.
                    // The code then falls back to the plain subject with no quote and no client
                    // address.
                    emailFromClient = result.Container as CRMActionContactContainer;
                }
            }


            // The dialog is disposed when this block ends, so its values are read inside the OK
            // branch, before disposal.
            using (var form = new EmailSendForm2(mainForm, role))
            {
                // The SMTP account is the default recipient. When a client e-mail exists, the
                // recipient is overwritten with the client's sender address.
                form.SetTo(SmtpServerConfiguration.SmtpUserName);

                if (emailFromClient == null)
                {
                    form.SetSubject($"Уточняващи въпроси по запитване за транспорт {cRMShipmentRequest.ShipmentRequestContainer.ShipmentRequestId}");
                }
                else
                {
                    // The reply subject keeps the client's subject behind a "Re:" prefix and adds
                    // a fixed suffix naming the reply kind.
                    form.SetSubject($"Re: {emailFromClient.Subject} - уточняващи въпроси");
                    form.SetTo(emailFromClient.From);

                    // Builds an HTML quote header separated by rules, followed by the original
                    // body.
                    StringBuilder builder = new StringBuilder();
                    builder.AppendLine("<br><hr><br>");
                    // Puts the shipment request id into an anchor element in the quote. The
                    // no-possibility method builds no such anchor.
                    builder.AppendLine($"<a href=\"http://www.s2.com?ShipmentRequestId={cRMShipmentRequest.ShipmentRequestContainer.ShipmentRequestId}\"><br></a>");
                    builder.AppendLine("<DIV style=\"BACKGROUND: #f5f5f5\">");
                    // Address and subject fields are HTML-encoded, so characters such as angle
                    // brackets in a sender name appear as text and do not become markup.
                    builder.AppendLine($"От: {WebUtility.HtmlEncode(emailFromClient.From)}<br>");
                    builder.AppendLine($"До: {WebUtility.HtmlEncode(emailFromClient.To)}<br>");
                    // The received time is shown day first, on a 24-hour clock, with minutes and
                    // no seconds.
                    builder.AppendLine($"Изпратено на: {emailFromClient.ReceivedAt.ToString("dd/MM/yyyy HH:mm")}<br>");
                    builder.AppendLine($"Тема: {WebUtility.HtmlEncode(emailFromClient.Subject)}<br>");
                    builder.AppendLine("</DIV>");
                    builder.AppendLine("<br><hr><br>");
                    // The original body is appended without encoding, so its own HTML is kept as
                    // markup in the quote.
                    builder.Append(emailFromClient.MailBody);

                    form.SetEmailHtmlBody(builder.ToString());
                }

                // Nothing is stored unless the user confirms with OK. The outgoing e-mail is built
                // from whatever the user finally left in the dialog's fields.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The new record is marked as an e-mail to the client and attached to the
                    // thread by setting its parent to the thread id. The sender is always the
                    // configured SMTP account.
                    var emailToClient = new CRMActionContactContainer()
                    {
                        AccountName = cRMShipmentRequest.AccountName,
                        AccountSubjectId = cRMShipmentRequest.AccountSubjectId,
                        ContactType = CRMActionContactType.EmailToClient,
                        CRMAccountId = cRMShipmentRequest.CRMAccountId,
                        CRMParentActionId = threadId,
                        From = SmtpServerConfiguration.SmtpUserName,
                        MailBody = form.GetBody(),
                        Subject = form.GetSubject(),
                        To = form.GetTo(),
                        Cc = form.GetCc(),
                    };

                    // Saves the outgoing e-mail through the insert command. It uses the same
                    // four-step checks, and here the returned container must be non-null.
                    using (var aldedorClient = new IenolasvcClient())
                    {
                        CRM_ActionsControlResponse result = aldedorClient.CRM_ActionsControl(
                            new CRM_ActionsControlRequest()
                            {
                                SessionKey = mainForm.GetSessionKey(),
                                RoleKey = role.Key,
                                Command = ActionsControlCommandTypes.CRM_InsertEmail,
                                Container = emailToClient
                            });

                        if (result == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (1)");
                        if (result.Container == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (2)");
                        if (result.Log == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (3)");
                        if (result.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("OutgoingEmails.SendEmailForMoreData", result.Log,
                            $"Изпращане на e-mail за допърнитерни данни (1)", "");
                    }
                }
            }

        }

        /// <summary>
        /// Tells the client the request cannot be served, then cancels the shipment request. The
        /// thread lookup, receipt and dialog steps match the clarification method; only the subject
        /// texts and the quote layout differ.
        /// </summary>
        public void SendEmailForNoPossibility(CRMActionShipmentRequestContainer cRMShipmentRequest)
        {
            // The thread id is derived in the same way: the parent id, or the action's own id when
            // the parent is 0.
            int threadId = cRMShipmentRequest.CRMParentActionId == 0 ? cRMShipmentRequest.CRMActionId : cRMShipmentRequest.CRMParentActionId;

            List<CRMActionContainer> emailsThread = null;
            using (var aldedorClient = new IenolasvcClient())
            {
                CRM_ActionsControlResponse result = aldedorClient.CRM_ActionsControl(
                    new CRM_ActionsControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ActionsControlCommandTypes.CRM_GetEmailsThread,
                        ThreadId = threadId
                    });

                if (result == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (1)");
                if (result.Items == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (2)");
                if (result.Log == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (3)");
                if (result.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("OutgoingEmails.SendEmailForMoreData", result.Log,
                    $"Изпращане на e-mail за допърнитерни данни (1)", "");

                emailsThread = result.Items;
            }

            // The newest incoming client e-mail is chosen. When there is none, the user gets the
            // default subject and the SMTP account as recipient.
            CRMActionContactContainer emailFromClient = emailsThread.OfType<CRMActionContactContainer>()
                .Where(p => p.ContactType == CRMActionContactType.EmailFromClient)
                .OrderByDescending(o => o.ReceivedAt)
                .FirstOrDefault();

            if (emailFromClient != null)
            {
                using (var aldedorClient = new IenolasvcClient())
                {
                    CRM_ActionsControlResponse result = aldedorClient.CRM_ActionsControl(
                        new CRM_ActionsControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ActionsControlCommandTypes.CRM_EmailReceipt,
                            Container = emailFromClient
                        });

                    if (result == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (1)");
                    if (result.Container == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (2)");
                    if (result.Log == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (3)");
                    if (result.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("OutgoingEmails.SendEmailForMoreData", result.Log,
                        $"Изпращане на e-mail за допърнитерни данни (1)", "");

                    // A container of another type turns into null here. That sends the code to the
                    // no-quote branch below.
                    emailFromClient = result.Container as CRMActionContactContainer;
                }
            }


            using (var form = new EmailSendForm2(mainForm, role))
            {
                // The SMTP account is the default recipient and is replaced by the client's
                // address only when a client e-mail was found.
                form.SetTo(SmtpServerConfiguration.SmtpUserName);

                if (emailFromClient == null)
                {
                    form.SetSubject($"Липса на възможност по запитване {cRMShipmentRequest.ShipmentRequestContainer.ShipmentRequestId}");
                }
                else
                {
                    form.SetSubject($"Re: {emailFromClient.Subject} - липса на възможност");
                    form.SetTo(emailFromClient.From);

                    // This quote has a rule only before the header box, none after it, and no
                    // anchor carrying the request id.
                    StringBuilder builder = new StringBuilder();
                    builder.AppendLine("<br><hr><br>");
                    builder.AppendLine("<DIV style=\"BACKGROUND: #f5f5f5\">");
                    builder.AppendLine($"От: {WebUtility.HtmlEncode(emailFromClient.From)}<br>");
                    builder.AppendLine($"До: {WebUtility.HtmlEncode(emailFromClient.To)}<br>");
                    builder.AppendLine($"Изпратено на: {emailFromClient.ReceivedAt.ToString("dd/MM/yyyy HH:mm")}<br>");
                    builder.AppendLine($"Тема: {WebUtility.HtmlEncode(emailFromClient.Subject)}<br>");
                    builder.AppendLine("</DIV>");
                    // The client's HTML body is appended raw after the encoded header fields.
                    builder.Append(emailFromClient.MailBody);

                    form.SetEmailHtmlBody(builder.ToString());
                }

                // Both the e-mail record and the cancellation happen only after OK. Closing the
                // dialog any other way leaves the shipment request untouched.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    var emailToClient = new CRMActionContactContainer()
                    {
                        AccountName = cRMShipmentRequest.AccountName,
                        AccountSubjectId = cRMShipmentRequest.AccountSubjectId,
                        ContactType = CRMActionContactType.EmailToClient,
                        CRMAccountId = cRMShipmentRequest.CRMAccountId,
                        CRMParentActionId = threadId,
                        From = SmtpServerConfiguration.SmtpUserName,
                        MailBody = form.GetBody(),
                        Subject = form.GetSubject(),
                        To = form.GetTo(),
                        Cc = form.GetCc(),
                    };

                    // The outgoing e-mail is stored first. A failed insert throws, so the request
                    // is never cancelled without the reply being recorded.
                    using (var aldedorClient = new IenolasvcClient())
                    {
                        CRM_ActionsControlResponse result = aldedorClient.CRM_ActionsControl(
                            new CRM_ActionsControlRequest()
                            {
                                SessionKey = mainForm.GetSessionKey(),
                                RoleKey = role.Key,
                                Command = ActionsControlCommandTypes.CRM_InsertEmail,
                                Container = emailToClient
                            });

                        if (result == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (1)");
                        if (result.Container == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (2)");
                        if (result.Log == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (3)");
                        if (result.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("OutgoingEmails.SendEmailForMoreData", result.Log,
                            $"Изпращане на e-mail за допърнитерни данни (1)", "");
                    }

                    // The cancellation carries only the shipment request id.
                    ShipmentRequestCancelationContainer cancelation = new ShipmentRequestCancelationContainer()
                    {
                        ShipmentRequestId = cRMShipmentRequest.ShipmentRequestContainer.ShipmentRequestId
                    };

                    // Runs after the e-mail insert has succeeded. If this call fails, the reply is
                    // already stored while the request stays uncancelled.
                    using (var aldedorClient = new IenolasvcClient())
                    {
                        BRIRENEX_ShipmentRequestControlResponse result = aldedorClient.BRIRENEX_ShipmentRequestControl(
                            new BRIRENEX_ShipmentRequestControlRequest()
                            {
                                SessionKey = mainForm.GetSessionKey(),
                                RoleKey = role.Key,
                                Command = BRIRENEX_ShipmentRequestControlCommandTypes.BRIRENEX_CancelShipmentRequest,
                                CancelationContainer = cancelation,
                            });

                        // Only the response and its log are checked here, because this command's
                        // result is not read beyond its error count.
                        if (result == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (1)");
                        if (result.Log == null) throw new ServiceCallCompletedWithInternalErrors("OutgoingEmails.SendEmailForMoreData", $"сървъра не върна резултат (3)");
                        if (result.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors("OutgoingEmails.SendEmailForMoreData", result.Log,
                            $"Изпращане на e-mail за допърнитерни данни (1)", "");
                    }
                }
            }

        }

    }
}
