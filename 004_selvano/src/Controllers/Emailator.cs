/*
 * Emailator fetches and reclassifies e-mail messages through a SOAP service client. Each public
 * method opens its own IenolasvcClient, sends one request with the main form's session key, the
 * role key and a command, then checks the reply in a fixed order: missing reply, missing log,
 * logged errors, and for queries a missing payload. The first failing check throws
 * ServiceCallCompletedWithInternalErrors or ServiceCallCompletedWithServerErrors. Message lists
 * pass through BeautifyEmails, which fills display fields, and all but GetAll are then sorted
 * newest first. The Set methods change one message and return nothing.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using System.Collections.Generic;
using System.Linq;

namespace selvano.Controllers {
  /// <summary>
  /// Only the form and role references persist between calls, and no service connection is held, so
  /// methods can be called in any order on one instance.
  /// </summary>
  public class Emailator {
    /// <summary>
    /// Read again on every request through GetSessionKey, so each call sends whatever session key
    /// the form holds at that moment.
    /// </summary>
    private IMainForm MainForm;
    /// <summary>
    /// Its Key goes into every request as RoleKey.
    /// </summary>
    private RoleContainer Role;

    /// <summary>
    /// Neither argument is checked here; a null form or role only fails when a method first builds
    /// a request.
    /// </summary>
    public Emailator(IMainForm MainForm, RoleContainer Role) {
      this.MainForm = MainForm;
      this.Role = Role;
    }

    #region Retrieve collections of EmailMessages

    /// <summary>
    /// Unlike the other filtered queries, this one sends no DaysBack. UseFilterByEmails is always
    /// true, so filterByEmails goes to the service exactly as passed.
    /// </summary>
    public List<EmailMessage> GetRegistered(List<string> filterByEmails) {
      // The using block disposes the client when the method ends, including when one of the checks
      // below throws.
      using (IenolasvcClient svcClient = new IenolasvcClient()) {
        CRM_ActionsControlResponse svcResult =
            svcClient.CRM_ActionsControl(
                new CRM_ActionsControlRequest() {
                  SessionKey = MainForm.GetSessionKey(),
                  RoleKey = Role.Key,
                  Command = ActionsControlCommandTypes.CrmGetRegisteredEmails,
                  UseFilterByEmails = true,
                  FilterByEmails = filterByEmails
                }
            );
        // The checks must stay in this order: Log is read only after the reply is known to exist,
        // and ErrorCount only after Log is known to exist, so a missing part raises a described
        // error rather than a NullReferenceException.
        if (svcResult == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetRegistered", "вътрешна грешка - CRM_ActionsControl/GetRegisteredEmails не върна резултат."); }
        if (svcResult.Log == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetRegistered", "вътрешна грешка - CRM_ActionsControl/GetRegisteredEmails не върна журнал."); }
        // Any logged error fails the whole call, even if messages came back; the Log itself is
        // passed to the exception with a problem text and an operation text.
        if (svcResult.Log.ErrorCount > 0) { throw new ServiceCallCompletedWithServerErrors("Emailator.GetRegistered", svcResult.Log, "Проблем при извличане на регистрираните e-mail-и", "Извличане на регистрираните e-mail-и"); }
        // Only a null list is rejected; an empty list passes and yields an empty result.
        if (svcResult.EmailMessages == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetRegistered", "вътрешна грешка - CRM_ActionsControl/GetRegisteredEmails върна празен контейнер."); }
        // BeautifyEmails changes the message objects in place, so the display fields are already
        // set when sorting happens.
        BeautifyEmails(svcResult.EmailMessages);
        // OrderByDescending is a stable sort, so messages with equal ReceivedDate keep the
        // service's order. For received times 10, 30 and 20, the result is 30, 20, 10. ToList
        // builds a new list for the caller.
        return svcResult.EmailMessages.OrderByDescending(o => o.ReceivedDate).ToList();
      }
    }

    /// <summary>
    /// Same flow as GetRegistered, but it sends the connected-e-mails command and DaysBack, which
    /// is passed through unchecked, so zero or negative values reach the service as given.
    /// </summary>
    public List<EmailMessage> GetConnected(int DaysBack, List<string> filterByEmails) {
      using (IenolasvcClient svcClient = new IenolasvcClient()) {
        CRM_ActionsControlResponse svcResult =
            svcClient.CRM_ActionsControl(
                new CRM_ActionsControlRequest() {
                  SessionKey = MainForm.GetSessionKey(),
                  RoleKey = Role.Key,
                  Command = ActionsControlCommandTypes.CrmGetConnectedEmails,
                  DaysBack = DaysBack,
                  UseFilterByEmails = true,
                  FilterByEmails = filterByEmails
                }
            );
        // Each failure text names this method, so the source of an exception can be traced even
        // though the four query methods share one shape.
        if (svcResult == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetConnected", "вътрешна грешка - CRM_ActionsControl/GetConnectedEmails не върна резултат."); }
        if (svcResult.Log == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetConnected", "вътрешна грешка - CRM_ActionsControl/GetConnectedEmails не върна журнал."); }
        if (svcResult.Log.ErrorCount > 0) { throw new ServiceCallCompletedWithServerErrors("Emailator.GetConnected", svcResult.Log, "Проблем при извличане на обработените e-mail-и", "Извличане на обработените e-mail-и"); }
        if (svcResult.EmailMessages == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetConnected", "вътрешна грешка - CRM_ActionsControl/GetConnectedEmails върна празен контейнер."); }
        BeautifyEmails(svcResult.EmailMessages);
        return svcResult.EmailMessages.OrderByDescending(o => o.ReceivedDate).ToList();
      }
    }

    /// <summary>
    /// Differs from GetConnected only in the command sent and the texts in its exceptions; the
    /// filter and DaysBack are forwarded the same way.
    /// </summary>
    public List<EmailMessage> GetIrrelevant(int DaysBack, List<string> filterByEmails) {
      using (IenolasvcClient svcClient = new IenolasvcClient()) {
        CRM_ActionsControlResponse svcResult =
            svcClient.CRM_ActionsControl(
                new CRM_ActionsControlRequest() {
                  SessionKey = MainForm.GetSessionKey(),
                  RoleKey = Role.Key,
                  Command = ActionsControlCommandTypes.CrmGetIrrelevantEmails,
                  DaysBack = DaysBack,
                  UseFilterByEmails = true,
                  FilterByEmails = filterByEmails
                }
            );
        if (svcResult == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetIrrelevant", "вътрешна грешка - CRM_ActionsControl/GetIrrelevantEmails не върна резултат."); }
        if (svcResult.Log == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetIrrelevant", "вътрешна грешка - CRM_ActionsControl/GetIrrelevantEmails не върна журнал."); }
        if (svcResult.Log.ErrorCount > 0) { throw new ServiceCallCompletedWithServerErrors("Emailator.GetIrrelevant", svcResult.Log, "Проблем при извличане на e-mail-ите на друга тема", "Извличане на e-mail-ите на друга тема"); }
        if (svcResult.EmailMessages == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetIrrelevant", "вътрешна грешка - CRM_ActionsControl/GetIrrelevantEmails върна празен контейнер."); }
        BeautifyEmails(svcResult.EmailMessages);
        return svcResult.EmailMessages.OrderByDescending(o => o.ReceivedDate).ToList();
      }
    }
    /// <summary>
    /// Sends the no-possibility command with the same DaysBack and e-mail filter handling as the
    /// other filtered queries.
    /// </summary>
    public List<EmailMessage> GetNoPosibility(int DaysBack, List<string> filterByEmails) {
      using (IenolasvcClient svcClient = new IenolasvcClient()) {
        CRM_ActionsControlResponse svcResult =
            svcClient.CRM_ActionsControl(
                new CRM_ActionsControlRequest() {
                  SessionKey = MainForm.GetSessionKey(),
                  RoleKey = Role.Key,
                  Command = ActionsControlCommandTypes.CrmGetNoPosibilityEmails,
                  DaysBack = DaysBack,
                  UseFilterByEmails = true,
                  FilterByEmails = filterByEmails
                }
            );
        if (svcResult == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetNoPosibility", "вътрешна грешка - CRM_ActionsControl/GetIrrelevantEmails не върна резултат."); }
        if (svcResult.Log == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetNoPosibility", "вътрешна грешка - CRM_ActionsControl/GetIrrelevantEmails не върна журнал."); }
        // This method's server-error operation text is the only one among the query methods that
        // is not built from the same words as its problem text.
        if (svcResult.Log.ErrorCount > 0) { throw new ServiceCallCompletedWithServerErrors("Emailator.GetNoPosibility", svcResult.Log, "Проблем при извличане на e-mail-ите.", "Извличане на e-mail-ите с отказ"); }
        if (svcResult.EmailMessages == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetNoPosibility", "вътрешна грешка - CRM_ActionsControl/GetIrrelevantEmails върна празен контейнер."); }
        BeautifyEmails(svcResult.EmailMessages);
        return svcResult.EmailMessages.OrderByDescending(o => o.ReceivedDate).ToList();
      }
    }

    /// <summary>
    /// Sends the archived command; validation, display fields and newest-first order match the
    /// other filtered queries.
    /// </summary>
    public List<EmailMessage> GetArchived(int DaysBack, List<string> filterByEmails) {
      using (IenolasvcClient svcClient = new IenolasvcClient()) {
        CRM_ActionsControlResponse svcResult =
            svcClient.CRM_ActionsControl(
                new CRM_ActionsControlRequest() {
                  SessionKey = MainForm.GetSessionKey(),
                  RoleKey = Role.Key,
                  Command = ActionsControlCommandTypes.CrmGetArchivedEmails,
                  DaysBack = DaysBack,
                  UseFilterByEmails = true,
                  FilterByEmails = filterByEmails
                }
            );
        if (svcResult == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetArchived", "вътрешна грешка - CRM_ActionsControl/GetArchivedEmails не върна резултат."); }
        if (svcResult.Log == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetArchived", "вътрешна грешка - CRM_ActionsControl/GetArchivedEmails не върна журнал."); }
        if (svcResult.Log.ErrorCount > 0) { throw new ServiceCallCompletedWithServerErrors("Emailator.GetArchived", svcResult.Log, "Проблем при извличане на архивираните e-mail-и", "Извличане на архивираните e-mail-и"); }
        if (svcResult.EmailMessages == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetArchived", "вътрешна грешка - CRM_ActionsControl/GetArchivedEmails върна празен контейнер."); }
        BeautifyEmails(svcResult.EmailMessages);
        return svcResult.EmailMessages.OrderByDescending(o => o.ReceivedDate).ToList();
      }
    }

    /// <summary>
    /// Sends only the session key, role key and command; DaysBack and the filter fields are not
    /// set, so they keep the request type's default values.
    /// </summary>
    public List<EmailMessage> GetAll() {
      using (IenolasvcClient svcClient = new IenolasvcClient()) {
        CRM_ActionsControlResponse svcResult =
            svcClient.CRM_ActionsControl(
                new CRM_ActionsControlRequest() {
                  SessionKey = MainForm.GetSessionKey(),
                  RoleKey = Role.Key,
                  Command = ActionsControlCommandTypes.CrmGetAllEmails
                }
            );
        if (svcResult == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetAll", "вътрешна грешка - CRM_ActionsControl/GetAllEmails не върна резултат."); }
        if (svcResult.Log == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetAll", "вътрешна грешка - CRM_ActionsControl/GetAllEmails не върна журнал."); }
        if (svcResult.Log.ErrorCount > 0) { throw new ServiceCallCompletedWithServerErrors("Emailator.GetAll", svcResult.Log, "Проблем при извличане на всички e-mail-и", "Извличане на всички e-mail-и"); }
        if (svcResult.EmailMessages == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetAll", "вътрешна грешка - CRM_ActionsControl/GetAllEmails върна празен контейнер."); }
        BeautifyEmails(svcResult.EmailMessages);
        // Not sorted, unlike every other list query: messages come back in the order the service
        // sent them, copied into a new list by ToList.
        return svcResult.EmailMessages.ToList();
      }
    }

    /// <summary>
    /// Uses the separate COM_EmailControl operation and its own request and response types. It
    /// returns the body text of one message by id, fetched separately from the message lists.
    /// </summary>
    public string GetEmailBody(int EmailMessageId) {
      using (IenolasvcClient svcClient = new IenolasvcClient()) {
        COM_EmailControlResponse svcResult =
            svcClient.COM_EmailControl(
                new COM_EmailControlRequest() {
                  SessionKey = MainForm.GetSessionKey(),
                  RoleKey = Role.Key,
                  Command = COM_EmailControlCommandTypes.GetEmailBody,
                  EmailMessageId = EmailMessageId
                }
            );
        if (svcResult == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetEmailBody", "вътрешна грешка - COM_EmailControl/GetEmailBody не върна резултат."); }
        if (svcResult.Log == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetEmailBody", "вътрешна грешка - COM_EmailControl/GetEmailBody не върна журнал."); }
        if (svcResult.Log.ErrorCount > 0) { throw new ServiceCallCompletedWithServerErrors("Emailator.GetEmailBody", svcResult.Log, "Проблем при извличане на съдържнието на съобщение", "Извличане на съдържанието на съобщение"); }
        // A null body is treated as an internal error, while an empty string passes the check and
        // is returned.
        if (svcResult.EmailMessageBody == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetEmailBody", "вътрешна грешка - COM_EmailControl/GetEmailBody върна празен контейнер."); }
        return svcResult.EmailMessageBody;
      }
    }

    /// <summary>
    /// Returns the response's attachment list itself, without the ToList copy the e-mail queries
    /// make; an empty list is valid, while null throws.
    /// </summary>
    public List<EmailMessageAttachment> GetAttachmentsNames(int EmailMessageId) {
      using (IenolasvcClient svcClient = new IenolasvcClient()) {
        COM_EmailControlResponse svcResult =
            svcClient.COM_EmailControl(
                new COM_EmailControlRequest() {
                  SessionKey = MainForm.GetSessionKey(),
                  RoleKey = Role.Key,
                  Command = COM_EmailControlCommandTypes.GetAttachmentsNames,
                  EmailMessageId = EmailMessageId
                }
            );
        if (svcResult == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetAttachmentsNames", "вътрешна грешка - COM_EmailControl/GetAttachmentsNames не върна резултат."); }
        if (svcResult.Log == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetAttachmentsNames", "вътрешна грешка - COM_EmailControl/GetAttachmentsNames не върна журнал."); }
        if (svcResult.Log.ErrorCount > 0) { throw new ServiceCallCompletedWithServerErrors("Emailator.GetAttachmentsNames", svcResult.Log, "Проблем при извличане на прикачените файлове към съобщение", "Извличане на прикачените файлове към съобщение"); }
        if (svcResult.EmailMessageAttachments == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.GetAttachmentsNames", "вътрешна грешка - COM_EmailControl/GetAttachmentsNames върна празен контейнер."); }
        return svcResult.EmailMessageAttachments;
      }
    }

    /// <summary>
    /// Precondition: no item may be null, since each one is dereferenced. Every message gets the
    /// same fixed Process text, and CRMStatusName is set from CRMStatus, replacing any value the
    /// service sent.
    /// </summary>
    private void BeautifyEmails(List<EmailMessage> emails) {
      foreach (EmailMessage email in emails) {
        email.Process = "Обработка";
        email.CRMStatusName = TranslateCRMStatus(email.CRMStatus);
      }
    }

    /// <summary>
    /// Matching is exact and case-sensitive on five values; any other value, including null, falls
    /// to the default and gives an empty display name. For example, "Connected" with a capital
    /// letter yields an empty string, while "connected" is translated.
    /// </summary>
    private string TranslateCRMStatus(string CRMStatus) {
      switch (CRMStatus) {
        case "connected": return "обработен";
        case "connected manual": return "обработен (р)";
        case "irrelevant": return "на друга тема";
        case "irrelevant manual": return "на друга тема (р)";
        case "registered": return "необработен";
        // The empty default means an unknown status shows a blank name instead of throwing, so new
        // server statuses do not break list loading.
        default: return "";
      }
    }

    /// <summary>
    /// Update commands check only the reply and its log, since no payload is expected; returning
    /// without an exception is the only success signal.
    /// </summary>
    public void SetIrrelevantSingle(int EmailMessageId) {
      using (IenolasvcClient svcClient = new IenolasvcClient()) {
        COM_EmailControlResponse svcResult =
            svcClient.COM_EmailControl(
                new COM_EmailControlRequest() {
                  SessionKey = MainForm.GetSessionKey(),
                  RoleKey = Role.Key,
                  Command = COM_EmailControlCommandTypes.CrmSetIrrelevantSingle,
                  EmailMessageId = EmailMessageId
                }
            );
        if (svcResult == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.SetIrrelevantSingle", "вътрешна грешка - COM_EmailControl/CrmSetIrrelevantSingle не върна резултат."); }
        if (svcResult.Log == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.SetIrrelevantSingle", "вътрешна грешка - COM_EmailControl/CrmSetIrrelevantSingle не върна журнал."); }
        // Any logged error throws after the request has already been sent, so the caller cannot
        // tell from the exception alone whether the server applied part of the change.
        if (svcResult.Log.ErrorCount > 0) { throw new ServiceCallCompletedWithServerErrors("Emailator.SetIrrelevantSingle", svcResult.Log, "Проблем при класиране на съобщение", "Класиране на съобщение на друга тема"); }
      }
    }

    /// <summary>
    /// Sends CrmSetIrrelevantBackSingle for one message id, with the same session key, role key and
    /// checks as SetIrrelevantSingle.
    /// </summary>
    public void SetIrrelevantBackSingle(int EmailMessageId) {
      using (IenolasvcClient svcClient = new IenolasvcClient()) {
        COM_EmailControlResponse svcResult =
            svcClient.COM_EmailControl(
                new COM_EmailControlRequest() {
                  SessionKey = MainForm.GetSessionKey(),
                  RoleKey = Role.Key,
                  Command = COM_EmailControlCommandTypes.CrmSetIrrelevantBackSingle,
                  EmailMessageId = EmailMessageId
                }
            );
        if (svcResult == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.SetIrrelevantBackSingle", "вътрешна грешка - COM_EmailControl/CrmSetIrrelevantBackSingle не върна резултат."); }
        if (svcResult.Log == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.SetIrrelevantBackSingle", "вътрешна грешка - COM_EmailControl/CrmSetIrrelevantBackSingle не върна журнал."); }
        // The server-error texts are the same as SetIrrelevantSingle's, so only the method name
        // given to the exception tells the two apart.
        if (svcResult.Log.ErrorCount > 0) { throw new ServiceCallCompletedWithServerErrors("Emailator.SetIrrelevantBackSingle", svcResult.Log, "Проблем при класиране на съобщение", "Класиране на съобщение на друга тема"); }
      }
    }

    /// <summary>
    /// Sends SetNoPosibilitySingle for one message id; the id is passed through unchecked, so zero
    /// or negative ids reach the service as they are.
    /// </summary>
    public void SetNoPosibilitySingle(int EmailMessageId) {
      using (IenolasvcClient svcClient = new IenolasvcClient()) {
        COM_EmailControlResponse svcResult =
            svcClient.COM_EmailControl(
                new COM_EmailControlRequest() {
                  SessionKey = MainForm.GetSessionKey(),
                  RoleKey = Role.Key,
                  Command = COM_EmailControlCommandTypes.SetNoPosibilitySingle,
                  EmailMessageId = EmailMessageId
                }
            );
        if (svcResult == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.SetNoPosibilitySingle", "вътрешна грешка - COM_EmailControl/SetNoPosibilitySingle не върна резултат."); }
        if (svcResult.Log == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.SetNoPosibilitySingle", "вътрешна грешка - COM_EmailControl/SetNoPosibilitySingle не върна журнал."); }
        if (svcResult.Log.ErrorCount > 0) { throw new ServiceCallCompletedWithServerErrors("Emailator.SetNoPosibilitySingle", svcResult.Log, "Проблем при класиране на съобщение", "Класиране на съобщение."); }
      }
    }

    /// <summary>
    /// Sends SetNoPosibilityBackSingle for one message id, with the same validation as the other
    /// update methods and no return value.
    /// </summary>
    public void SetNoPosibilityBackSingle(int EmailMessageId) {
      using (IenolasvcClient svcClient = new IenolasvcClient()) {
        COM_EmailControlResponse svcResult =
            svcClient.COM_EmailControl(
                new COM_EmailControlRequest() {
                  SessionKey = MainForm.GetSessionKey(),
                  RoleKey = Role.Key,
                  Command = COM_EmailControlCommandTypes.SetNoPosibilityBackSingle,
                  EmailMessageId = EmailMessageId
                }
            );
        if (svcResult == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.SetNoPosibilityBackSingle", "вътрешна грешка - COM_EmailControl/SetNoPosibilityBackSingle не върна резултат."); }
        if (svcResult.Log == null) { throw new ServiceCallCompletedWithInternalErrors("Emailator.SetNoPosibilityBackSingle", "вътрешна грешка - COM_EmailControl/SetNoPosibilityBackSingle не върна журнал."); }
        if (svcResult.Log.ErrorCount > 0) { throw new ServiceCallCompletedWithServerErrors("Emailator.SetNoPosibilityBackSingle", svcResult.Log, "Проблем при класиране на съобщение", "Класиране на съобщение."); }
      }
    }

    #endregion
  }
}
