/*
 * Wraps the email signature template commands of the remote SOAP service: listing, creating,
 * renaming and deleting templates, uploading a template file, listing the employees of a template,
 * and setting, resetting or changing an employee's signature. Each synchronous method builds one
 * COM_ExchangeWerServicesControlRequest with the main form's session key, the role key and a
 * command, sends it on a client disposed at the end of the call, and checks the reply the same
 * way. A null reply, a positive count from LogAldedorResponse or a missing payload is logged and
 * becomes ServiceCallException; any other exception is logged with its message and wrapped the
 * same way. ChangeEmployeeSigatureAsync is the one non-blocking path: it keeps its client in a
 * field until the completion handler closes it, and it reports the outcome as a text message to
 * the optional IMessageReceiver instead of throwing. While that field is set, further async calls
 * return without sending anything.
 */
using System;
using System.Collections.Generic;
using System.IO;
using welnerio.Exceptions;
using welnerio.Utils;


namespace welnerio.Services {
    public class ExchangeWebService {
        /// <summary>
        /// Supplies the session key for each request and the logger for each failure.
        /// </summary>
        IMainForm mainForm;
        /// <summary>
        /// Only its Key is sent, as RoleKey.
        /// </summary>
        enolasoapclient.AldedorSvc.RoleContainer role;
        /// <summary>
        /// Used only by the async completion handler; when null, the outcome of an async change is
        /// recorded only in the log.
        /// </summary>
        IMessageReceiver messageReceiver;

        /// <summary>
        /// Set when an async change is sent and cleared by its completion handler; while it is
        /// non-null, ChangeEmployeeSigatureAsync returns at once, so at most one async change is
        /// pending.
        /// </summary>
        enolasoapclient.AldedorSvc.IenolasvcClient changeEmployeeSigatureClientAsync = null;

        /// <summary>
        /// MessageReceiver defaults to null, which callers that use only the synchronous methods
        /// can leave as is.
        /// </summary>
        public ExchangeWebService(IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, IMessageReceiver MessageReceiver = null) {
            this.mainForm = MainForm;
            this.role = Role;
            this.messageReceiver = MessageReceiver;
        }

        /// <summary>
        /// Returns the template list from the reply. Only a null list is rejected, so an empty list
        /// is returned as is.
        /// </summary>
        public List<enolasoapclient.AldedorSvc.EmailSignatureTemplate> EnumSignatureTemplates() {
            try {
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient()) {
                    enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest req = new enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = enolasoapclient.AldedorSvc.ExchangeWerServicesControlCommandTypes.EnumExchangeSignatureTemplates,
                    };

                    // Synchronous call; blocks until the service replies or the client throws.
                    var result = client.COM_ExchangeWerServicesControlRequest(req);
                    if (result == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallException();
                    }

                    // A positive return means the reply log held errors; such a reply is treated
                    // as failed even though it arrived.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на шаблоните", result.Log, true) > 0) {
                        throw new ServiceCallException();
                    }

                    // The "(2)" message text separates a clean reply without payload from no reply
                    // at all, which uses "(1)".
                    if (result.Templates == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceCallException();
                    }

                    return result.Templates;
                }
            }
            catch (ServiceCallException) {
                // Passes the exception thrown above straight on, so the handler below does not log
                // it again or replace it.
                throw;
            }
            catch (System.Exception ex) {
                // Any other failure, such as a transport error, is logged with its message and
                // replaced by ServiceCallException; the original exception reaches callers only
                // through the log.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ex.Message), ex, true);
                throw new ServiceCallException();
            }
        }

        /// <summary>
        /// Sends a template object that carries only the new name and returns the TemplateId of the
        /// template echoed back in the reply; a reply without a template is logged as "(2)" and
        /// fails.
        /// </summary>
        public string CreateSignatureTemplate(string Name) {
            try {
                enolasoapclient.AldedorSvc.EmailSignatureTemplate emailSignatureTemplate = new enolasoapclient.AldedorSvc.EmailSignatureTemplate() { Name = Name };

                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient()) {
                    enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest req = new enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = enolasoapclient.AldedorSvc.ExchangeWerServicesControlCommandTypes.CreateExchangeSignatureTemplate,
                        Template = emailSignatureTemplate
                    };

                    var result = client.COM_ExchangeWerServicesControlRequest(req);
                    if (result == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на шаблоните", result.Log, true) > 0) {
                        throw new ServiceCallException();
                    }

                    if (result.Template == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceCallException();
                    }

                    return result.Template.TemplateId;
                }
            }
            catch (ServiceCallException) {
                throw;
            }
            catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ex.Message), ex, true);
                throw new ServiceCallException();
            }
        }

        /// <summary>
        /// Renames by sending both the TemplateId and the new Name inside the Template object; the
        /// reply is checked only for null and for logged errors.
        /// </summary>
        public void ChangeSignatureTemplateName(string TemplateId, string Name) {
            try {
                enolasoapclient.AldedorSvc.EmailSignatureTemplate emailSignatureTemplate = new enolasoapclient.AldedorSvc.EmailSignatureTemplate() { TemplateId = TemplateId, Name = Name };

                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient()) {
                    enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest req = new enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = enolasoapclient.AldedorSvc.ExchangeWerServicesControlCommandTypes.ChangeExchangeSignatureTemplateName,
                        Template = emailSignatureTemplate
                    };

                    var result = client.COM_ExchangeWerServicesControlRequest(req);
                    if (result == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на шаблоните", result.Log, true) > 0) {
                        throw new ServiceCallException();
                    }
                }
            }
            catch (ServiceCallException) {
                throw;
            }
            catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ex.Message), ex, true);
                throw new ServiceCallException();
            }
        }

        /// <summary>
        /// Sends a template object that carries only TemplateId; nothing is returned.
        /// </summary>
        public void DeleteSignatureTemplate(string TemplateId) {
            try {
                enolasoapclient.AldedorSvc.EmailSignatureTemplate emailSignatureTemplate = new enolasoapclient.AldedorSvc.EmailSignatureTemplate() { TemplateId = TemplateId };

                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient()) {
                    enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest req = new enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = enolasoapclient.AldedorSvc.ExchangeWerServicesControlCommandTypes.DeleteExchangeSignatureTemplate,
                        Template = emailSignatureTemplate
                    };

                    var result = client.COM_ExchangeWerServicesControlRequest(req);
                    if (result == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на шаблоните", result.Log, true) > 0) {
                        throw new ServiceCallException();
                    }
                }
            }
            catch (ServiceCallException) {
                throw;
            }
            catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ex.Message), ex, true);
                throw new ServiceCallException();
            }
        }

        /// <summary>
        /// Unlike the other template commands, the target id goes in the request's TemplateId
        /// field, not inside a Template object.
        /// </summary>
        public void UploadSignatureTemplateFile(string TemplateId, string FileName) {
            try {
                // The file is read as text and Base64-encoded before any client exists, so a
                // missing or unreadable file goes to the general handler, is logged, and raises
                // ServiceCallException without a request being sent.
                string fileAsBase64Stream = Misc.Base64Encode(File.ReadAllText(FileName));

                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient()) {
                    enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest req = new enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = enolasoapclient.AldedorSvc.ExchangeWerServicesControlCommandTypes.UploadExchangeSignatureTemplateFile,
                        TemplateId = TemplateId,
                        FileAsBase64Stream = fileAsBase64Stream
                    };

                    var result = client.COM_ExchangeWerServicesControlRequest(req);
                    if (result == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на шаблоните", result.Log, true) > 0) {
                        throw new ServiceCallException();
                    }
                }
            }
            catch (ServiceCallException) {
                throw;
            }
            catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ex.Message), ex, true);
                throw new ServiceCallException();
            }
        }

        /// <summary>
        /// Returns the employees linked to the given template; a null list in the reply is logged
        /// as "(2)" and fails, while an empty list is returned.
        /// </summary>
        public List<enolasoapclient.AldedorSvc.EmployeeContainer> GetUsersOfTemplate(string TemplateId) {
            try {
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient()) {
                    enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest req = new enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = enolasoapclient.AldedorSvc.ExchangeWerServicesControlCommandTypes.EnumExchangeSignatureUsersForTemplate,
                        TemplateId = TemplateId
                    };

                    var result = client.COM_ExchangeWerServicesControlRequest(req);
                    if (result == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на шаблоните", result.Log, true) > 0) {
                        throw new ServiceCallException();
                    }

                    if (result.Employees == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceCallException();
                    }

                    return result.Employees;
                }
            }
            catch (ServiceCallException) {
                throw;
            }
            catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ex.Message), ex, true);
                throw new ServiceCallException();
            }
        }

        /// <summary>
        /// Sends EmployeeId, TemplateId and TemplateName as top-level request fields; the reply is
        /// checked only for null and for logged errors.
        /// </summary>
        public void SetEmployeeSigature(int EmployeeId, string TemplateId, string TemplateName) {
            try {
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient()) {
                    enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest req = new enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = enolasoapclient.AldedorSvc.ExchangeWerServicesControlCommandTypes.SetExchangeEmployeeSignature,
                        EmployeeId = EmployeeId,
                        TemplateId = TemplateId,
                        TemplateName = TemplateName
                    };

                    var result = client.COM_ExchangeWerServicesControlRequest(req);
                    if (result == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на шаблоните", result.Log, true) > 0) {
                        throw new ServiceCallException();
                    }
                }
            }
            catch (ServiceCallException) {
                throw;
            }
            catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ex.Message), ex, true);
                throw new ServiceCallException();
            }
        }

        /// <summary>
        /// Sends only EmployeeId under the reset command; nothing is returned.
        /// </summary>
        public void ResetEmployeeSigature(int EmployeeId) {
            try {
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient()) {
                    enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest req = new enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = enolasoapclient.AldedorSvc.ExchangeWerServicesControlCommandTypes.ResetExchangeEmployeeSignature,
                        EmployeeId = EmployeeId
                    };

                    var result = client.COM_ExchangeWerServicesControlRequest(req);
                    if (result == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на шаблоните", result.Log, true) > 0) {
                        throw new ServiceCallException();
                    }
                }
            }
            catch (ServiceCallException) {
                throw;
            }
            catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ex.Message), ex, true);
                throw new ServiceCallException();
            }
        }

        /// <summary>
        /// Blocking form of the same ChangeExchangeEmployeeSignature command that
        /// ChangeEmployeeSigatureAsync sends; failures surface here as ServiceCallException rather
        /// than as a message to the receiver.
        /// </summary>
        public void ChangeEmployeeSigature(int EmployeeId) {
            try {
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient()) {
                    enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest req = new enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = enolasoapclient.AldedorSvc.ExchangeWerServicesControlCommandTypes.ChangeExchangeEmployeeSignature,
                        EmployeeId = EmployeeId
                    };

                    var result = client.COM_ExchangeWerServicesControlRequest(req);
                    if (result == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на шаблоните", result.Log, true) > 0) {
                        throw new ServiceCallException();
                    }
                }
            }
            catch (ServiceCallException) {
                throw;
            }
            catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ex.Message), ex, true);
                throw new ServiceCallException();
            }
        }

        /// <summary>
        /// Starts the change without waiting for it. If an earlier async change is still pending,
        /// this call returns without sending, so the requested EmployeeId is dropped. Only failures
        /// before the send are logged and thrown here; the outcome of the request itself arrives in
        /// the completion handler.
        /// </summary>
        public void ChangeEmployeeSigatureAsync(int EmployeeId) {
            try {
                if (changeEmployeeSigatureClientAsync != null) { return; }

                // Assigning the field first marks the service as busy for any further call.
                changeEmployeeSigatureClientAsync = new enolasoapclient.AldedorSvc.IenolasvcClient();
                // The handler is attached before the request is sent, so the completion cannot be
                // raised before anything listens for it.
                changeEmployeeSigatureClientAsync.COM_ExchangeWerServicesControlRequestCompleted += new EventHandler<enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequestCompletedEventArgs>(changeEmployeeSigatureClientAsync_COM_ExchangeWerServicesControlRequestCompleted);

                enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest req = new enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequest() {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,

                    Command = enolasoapclient.AldedorSvc.ExchangeWerServicesControlCommandTypes.ChangeExchangeEmployeeSignature,
                    EmployeeId = EmployeeId
                };
                // Returns at once; the reply raises the Completed event handled below.
                changeEmployeeSigatureClientAsync.COM_ExchangeWerServicesControlRequestAsync(req);
            }
            catch (ServiceCallException) {
                throw;
            }
            catch (System.Exception ex) {
                // Covers failures while creating the client or building and sending the request.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ex.Message), ex, true);
                throw new ServiceCallException();
            }
        }

        /// <summary>
        /// Completion handler for the async change. It frees the client, then runs the same null
        /// and log checks as the synchronous path, and reports either "completed" or "completed
        /// with errors" to the message receiver instead of throwing.
        /// </summary>
        private void changeEmployeeSigatureClientAsync_COM_ExchangeWerServicesControlRequestCompleted(object sender, enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlRequestCompletedEventArgs e) {
            try {
                // Closing and clearing the field before inspecting the reply frees the slot for
                // the next async change, whatever the reply holds.
                changeEmployeeSigatureClientAsync.Close();
                changeEmployeeSigatureClientAsync = null;
                // Reading Result throws if the call faulted or was cancelled. The exception
                // handler then reports the error.
                enolasoapclient.AldedorSvc.COM_ExchangeWerServicesControlResponse result = e.Result;

                // No reply object: logged with the "(1)" text and reported as completed with
                // errors.
                if (result == null) {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    if (messageReceiver != null) { messageReceiver.ProcessMessage("ExchangeWebService: ChangeEmployeeSigatureAsync completed with errors", null, this); }
                    return;
                }

                // Errors in the reply log are reported to the receiver the same way as a missing
                // reply.
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на шаблоните", result.Log, true) > 0) {
                    if (messageReceiver != null) { messageReceiver.ProcessMessage("ExchangeWebService: ChangeEmployeeSigatureAsync completed with errors", null, this); }
                    return;
                }

                // Reached only after both checks pass; the receiver gets a null second argument
                // and this service instance as the third.
                if (messageReceiver != null) { messageReceiver.ProcessMessage("ExchangeWebService: ChangeEmployeeSigatureAsync completed", null, this); }
            }
            catch (System.Exception ex) {
                // A faulted or cancelled call ends here when Result is read; it is logged and
                // reported to the receiver rather than rethrown, since no caller is waiting on
                // this path.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}", ex.Message), ex, true);
                if (messageReceiver != null) { messageReceiver.ProcessMessage("ExchangeWebService: ChangeEmployeeSigatureAsync completed with errors", null, this); }
                return;
            }
        }

    }
}
