/*
 * Wraps CRM service commands that group incoming e-mail messages into a thread, add an outgoing
 * e-mail to a new thread as a child action, and detach a message from its thread. Each call builds
 * a CRM_ActionsControlRequest with the form's session key and the role key and sends it through
 * its own IenolasvcClient. A null reply, a missing log or logged errors become
 * ServiceCallCompletedWithInternalErrors or ServiceCallCompletedWithServerErrors. Both
 * thread-creating methods first require the company's accounting configuration to load and stop
 * with a logged error if it does not. TryCreateThreadAndAttachEmails turns the first creator's
 * exceptions into logging and a null result.
 */
using System;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.Utils;
using DevExpress.XtraBars;
using System.Windows.Forms;

namespace selvano.Controllers.Actions
{
    public class IncomingEmails
    {

        /// <summary>
        /// The form supplies the logger, the session key and process-message display, the role
        /// supplies the key sent with every request, and the config supplies the company accounting
        /// id used for the configuration lookup.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private CrmManagerConfig config;

        public IncomingEmails(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config)
        {
            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
        }

        /// <summary>
        /// Returns the server's new thread action as a shipment-request container. It returns null
        /// without calling the service when the accounting configuration cannot be loaded, and
        /// throws on any failed reply.
        /// </summary>
        public CRMActionShipmentRequestContainer CreateThreadAndAttachEmails(List<EmailMessage> SelectedEmails, int CRMAccountId)
        {
            // This is the lookup key for the accounting configuration. SystemId and ModuleId are
            // fixed and only ClientId1 depends on this.config.
            var accountingConfig0 = new AccountingManagerConfig()
            {
                SystemId = 50,
                ModuleId = 1,
                ClientId1 = this.config.CrmSetCompanyAccountingId
            };

            var accountingConfig = new MdoUtils(this.mainForm, this.role).LoadMdo(accountingConfig0, false) as AccountingManagerConfig;
            // A missing configuration is logged and ends the method before any service call, so no
            // thread is created.
            if (accountingConfig == null)
            {
                this.mainForm.GetLogger().LogError($"Вътрешна грешка (ActivityController.RegisterShipmentRequestToAccount): проблем при извличане на счетоводната конфигурация {this.config.CrmSetCompanyAccountingId}", true);
                return null;
            }

            CRMActionShipmentRequestContainer retVal = null;
            using (var Client = new IenolasvcClient())
            {
                // Only the ids of the selected messages are sent, so an empty list still produces
                // a request with an empty id list.
                var result = Client.CRM_ActionsControl(new CRM_ActionsControlRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = ActionsControlCommandTypes.CRM_ActionCreateThreadAndAttachEmailMessageByEmailMessageIds,
                    EmailMessageIds = SelectedEmails.Select(s => s.EmailMessageId).ToList(),
                    CRMAccountId = CRMAccountId
                });

                // The checks run in order: no reply, then a zero action id meaning no thread was
                // made, then a missing log, then server-reported errors. Each one throws, so
                // retVal is set only when every check passes.
                if (result == null) throw new ServiceCallCompletedWithInternalErrors($"{typeof(IncomingEmails)}.{nameof(this.CreateThreadAndAttachEmails)}", string.Format($"сървъра не върна резултат (1)"));
                if (result.Container.CRMActionId == 0) throw new ServiceCallCompletedWithInternalErrors($"{typeof(IncomingEmails)}.{nameof(this.CreateThreadAndAttachEmails)}", string.Format($"сървъра не върна резултат (2)"));
                if (result.Log == null) throw new ServiceCallCompletedWithInternalErrors($"{typeof(IncomingEmails)}.{nameof(this.CreateThreadAndAttachEmails)}", string.Format($"сървъра не върна резултат (3)"));

                if (result.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors($"{typeof(IncomingEmails)}.{nameof(this.CreateThreadAndAttachEmails)}", result.Log, $"Създаване на нишка и прикачане на e-mail (1)", "");

                // The as cast yields null when the server returns a container of another type, so
                // callers can get null even after a successful call.
                retVal = result.Container as CRMActionShipmentRequestContainer;
            }

            List<ArticleContainer> dAFs = new ActicleUtils(this.mainForm, this.role).GetCompanyAccountingArticles(this.config.CrmSetCompanyAccountingId);



            // насочване към пощенски артикул
            var dAFs017 = dAFs.Where(p => p.Code == "Service_101").FirstOrDefault();
            // насочване към куриерски услуги артикул
            var dAFs000 = dAFs.Where(p => p.Code == "Service_102").FirstOrDefault();
            // насочване към МАРИТИМ артикул
            var dAFs025 = dAFs.Where(p => p.Code == "Service_103").FirstOrDefault();

            return retVal;

        }

        /// <summary>
        /// Catches every exception from the first overload and returns null instead. A null result
        /// can mean a missing configuration, a failed call or a container of another type.
        /// </summary>
        public CRMActionShipmentRequestContainer TryCreateThreadAndAttachEmails(List<EmailMessage> SelectedEmails, int CRMAccountId)
        {
            try
            {
                return this.CreateThreadAndAttachEmails(SelectedEmails, CRMAccountId);
            }
            catch (ServiceCallCompletedWithInternalErrors e1)
            {
                this.mainForm.GetLogger().LogException(e1.ServiceName, e1, true);
            }
            catch (ServiceCallCompletedWithServerErrors e2)
            {
                // Server errors are logged with a false flag, unlike the other two branches, and
                // the server's procedure log is also shown to the user through the form.
                this.mainForm.GetLogger().LogException(e2.ServiceName, e2, false);
                this.mainForm.ShowProcessMessages(e2.ServiceCallProcedureLog, e2.ErrorTitle, e2.ProcedureName);
            }
            catch (Exception e3)
            {
                this.mainForm.GetLogger().LogException($"{typeof(IncomingEmails)}.{nameof(this.TryCreateThreadAndAttachEmails)}", e3, true);
            }

            return null;
        }


        /// <summary>
        /// Runs two service calls in sequence. The first creates the thread from the selected
        /// messages, and the second records OutgoingMessage as an e-mail contact action under that
        /// thread. An exception from the second call is thrown after the first has already
        /// completed, and this method makes no call to reverse it.
        /// </summary>
        public void CreateThreadAndAttachEmails(List<EmailMessage> SelectedEmails, EmailMessage OutgoingMessage, int CRMAccountId)
        {

            var accountingConfig0 = new AccountingManagerConfig()
            {
                SystemId = 50,
                ModuleId = 1,
                ClientId1 = this.config.CrmSetCompanyAccountingId
            };

            var accountingConfig = new MdoUtils(this.mainForm, this.role).LoadMdo(accountingConfig0, false) as AccountingManagerConfig;
            if (accountingConfig == null)
            {
                this.mainForm.GetLogger().LogError($"Вътрешна грешка (ActivityController.RegisterShipmentRequestToAccount): проблем при извличане на счетоводната конфигурация {this.config.CrmSetCompanyAccountingId}", true);
                return;
            }

            CRMActionContainer retVal = null;
            using (var Client = new IenolasvcClient())
            {
                var result = Client.CRM_ActionsControl(new CRM_ActionsControlRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = ActionsControlCommandTypes.CRM_ActionCreateThreadAndAttachEmailMessageByEmailMessageIds,
                    EmailMessageIds = SelectedEmails.Select(s => s.EmailMessageId).ToList(),
                    CRMAccountId = CRMAccountId
                });


                if (result == null) throw new ServiceCallCompletedWithInternalErrors($"{typeof(IncomingEmails)}.{nameof(this.CreateThreadAndAttachEmails)}", string.Format($"сървъра не върна резултат (1)"));
                if (result.Container.CRMActionId == 0) throw new ServiceCallCompletedWithInternalErrors($"{typeof(IncomingEmails)}.{nameof(this.CreateThreadAndAttachEmails)}", string.Format($"сървъра не върна резултат (2)"));
                if (result.Log == null) throw new ServiceCallCompletedWithInternalErrors($"{typeof(IncomingEmails)}.{nameof(this.CreateThreadAndAttachEmails)}", string.Format($"сървъра не върна резултат (3)"));

                if (result.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors($"{typeof(IncomingEmails)}.{nameof(this.CreateThreadAndAttachEmails)}", result.Log, $"Създаване на нишка и прикачане на e-mail (1)", "");

                // Unlike the other overload, the container is kept uncast, because only its
                // CRMActionId is needed as the parent of the outgoing action.
                retVal = result.Container;
            }

            // CRMActionId of 0 marks a new action, and CRMParentActionId links it to the thread
            // just created. The address, subject and body fields are copied from OutgoingMessage.
            var OutgoingActionContact = new CRMActionContactContainer()
            {
                Bc                      = OutgoingMessage.Bc,
                Cc                      = OutgoingMessage.Cc,
                ContactType             = CRMActionContactType.Email,

                CRMAccountId            = CRMAccountId,
                CRMActionId             = 0,
                From                    = OutgoingMessage.From,
                Status                  = CRMActionStatusTypes.Default,
                To                      = OutgoingMessage.To,
                MailBody                = OutgoingMessage.Body,
                CRMParentActionId       = retVal.CRMActionId,
                Subject                 = OutgoingMessage.Subject

            };

            using (var Client = new IenolasvcClient())
            {
                var result = Client.CRM_ActionsControl(new CRM_ActionsControlRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = ActionsControlCommandTypes.CRM_ActionCreateContactAction,
                    Container = OutgoingActionContact
                });

                // This reply is not checked for an action id, so only a null reply, a missing log
                // or logged errors cause an exception here.
                if (result == null) throw new ServiceCallCompletedWithInternalErrors($"{welnerio.Utils.Misc.GetMethodName(true)}", $"проблем при зареждане на данните (1).");
                if (result.Log == null) throw new ServiceCallCompletedWithInternalErrors($"{welnerio.Utils.Misc.GetMethodName(true)}", $"проблем при зареждане на данните (2).");

                if (result.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors($"{welnerio.Utils.Misc.GetMethodName(true)}", result.Log, $"Проблем при зареждане на конфигурацията", "Зареждане на конфигурация на модул");

            }
        }

        /// <summary>
        /// Asks the server to detach a child e-mail from its thread so that it becomes unprocessed
        /// again.
        /// </summary>
        public void UndoEmail2ThreadAttachment(CRMActionContactContainer Email)
        {
            // A null argument returns quietly with no log entry and no service call.
            if (null == Email) return;

            // A parent id of 0 marks the e-mail that starts a thread. Such a message is refused
            // with a logged error instead of being sent to the server.
            if (Email.CRMParentActionId == 0)
            {
                this.mainForm.GetLogger().LogError($"Този e-mail е начало на нишка и не може да бъде върнат в списъка с необработени e-mail-и.", true);
                return;
            }


            using (var Client = new IenolasvcClient())
            {
                var result = Client.CRM_ActionsControl(new CRM_ActionsControlRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = ActionsControlCommandTypes.CRM_ActionUndoEmailMessageThreadChildThreadAttachment,
                    Container = Email
                });


                // The same failure rules apply here: no reply or no log throws an internal error,
                // and logged errors throw a server error carrying result.Log.
                if (result == null) throw new ServiceCallCompletedWithInternalErrors($"{nameof(IncomingEmails)}.{nameof(this.UndoEmail2ThreadAttachment)}", string.Format($"сървъра не върна резултат (1)"));
                if (result.Log == null) throw new ServiceCallCompletedWithInternalErrors($"{nameof(IncomingEmails)}.{nameof(this.UndoEmail2ThreadAttachment)}", string.Format($"сървъра не върна резултат (3)"));

                if (result.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors($"{nameof(IncomingEmails)}.{nameof(this.UndoEmail2ThreadAttachment)}", result.Log, $"Изключване на e-mail от нишка (1)", "");

            }
        }

    }
}
