/*
 * Wraps five script-library operations of the remote SOAP service, each sent as one synchronous
 * COM_EnbeScriptControl request carrying the main form's session key, the role's key and a
 * command. Every method opens its own client in a using block, so the client is disposed when the
 * call ends. All replies pass the same gate: a null reply, a positive count from
 * LogAldedorResponse, or a missing payload is logged and turned into ServiceException. Any other
 * exception is logged with its message and also replaced by ServiceException, so details reach
 * callers only through the log. Script text travels Base64-encoded in both directions through the
 * Misc helpers.
 */
using System;
using welnerio.Exceptions;
using welnerio.Utils;

namespace welnerio.Services {
    /// <summary>
    /// Holds only the two references given to the constructor and never reassigns them.
    /// </summary>
    public class EnbeScriptService {
        /// <summary>
        /// Read on every request, both for the current session key and for the logger that records
        /// each failure.
        /// </summary>
        IMainForm mainForm;
        /// <summary>
        /// Only its Key is used; it is sent as RoleKey on every request.
        /// </summary>
        enolasoapclient.AldedorSvc.RoleContainer role;

        public EnbeScriptService(IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role) {
            this.mainForm = MainForm;
            this.role = Role;
        }

        /// <summary>
        /// Sends the library under the SaveEnbeScriptLibrary command. Nothing is returned; success
        /// means only that no error was logged for the response.
        /// </summary>
        public void SaveScriptLibrary(enolasoapclient.AldedorSvc.EnbeScriptLibrary ScriptLibrary) {
            // Every step, including building the request, sits inside this try, so an exception
            // from any of them ends in the general handler below.
            try {
                // A new client per call; the using block disposes it on return and on throw.
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient()) {
                    enolasoapclient.AldedorSvc.COM_EnbeScriptControlRequest req = new enolasoapclient.AldedorSvc.COM_EnbeScriptControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = enolasoapclient.AldedorSvc.EnbeScriptControlCommendTypes.SaveEnbeScriptLibrary,
                        ScriptLibrary = ScriptLibrary
                    };

                    // Blocks until the service replies or the client raises an exception.
                    var result = client.COM_EnbeScriptControl(req);
                    // Null means no reply object at all; the "(1)" message text marks this case.
                    if (result == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        // The message is already logged, so the exception itself carries no text.
                        throw new ServiceException();
                    }

                    // A positive count from LogAldedorResponse means the server log held errors. Any
                    // such count aborts the call, even when a result came back.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", result.Log, true) > 0) {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException) {
                // Lets the ServiceException thrown above pass through unchanged; without this
                // clause the general handler would log the failure a second time and replace the
                // exception.
                throw;
            }
            catch (System.Exception ex) {
                // Transport errors, timeouts and any other exception land here; ex.Message goes to
                // the log and the original exception is not rethrown.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends GroupId under the GetWMSGroupEnbeScriptLibrary command and returns the group
        /// library from the reply. After the shared null and log checks it also requires the
        /// library itself, so a normal return is never null.
        /// </summary>
        public enolasoapclient.AldedorSvc.EnbeScriptLibraryWMSGroup LoadWMSGroupScriptLibrary(int GroupId) {
            try {
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient()) {
                    enolasoapclient.AldedorSvc.COM_EnbeScriptControlRequest req = new enolasoapclient.AldedorSvc.COM_EnbeScriptControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = enolasoapclient.AldedorSvc.EnbeScriptControlCommendTypes.GetWMSGroupEnbeScriptLibrary,
                        GroupId = GroupId,
                    };

                    var result = client.COM_EnbeScriptControl(req);
                    if (result == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", result.Log, true) > 0) {
                        throw new ServiceException();
                    }

                    // A reply can arrive clean yet lack the payload; the "(2)" message text
                    // separates this case from the missing reply logged as "(1)".
                    if (result.ScriptLibraryWMSGroup == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return result.ScriptLibraryWMSGroup;
                }
            }
            catch (ServiceException) {
                throw;
            }
            catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same flow as LoadWMSGroupScriptLibrary, but sends WarehouseId under
        /// GetWMSWarehouseEnbeScriptLibrary and requires ScriptLibraryWMSWarehouse in the reply.
        /// </summary>
        public enolasoapclient.AldedorSvc.EnbeScriptLibraryWMSWarehouse LoadWMSWarehouseScriptLibrary(int WarehouseId) {
            try {
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient()) {
                    enolasoapclient.AldedorSvc.COM_EnbeScriptControlRequest req = new enolasoapclient.AldedorSvc.COM_EnbeScriptControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = enolasoapclient.AldedorSvc.EnbeScriptControlCommendTypes.GetWMSWarehouseEnbeScriptLibrary,
                        WarehouseId = WarehouseId
                    };

                    var result = client.COM_EnbeScriptControl(req);
                    if (result == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", result.Log, true) > 0) {
                        throw new ServiceException();
                    }

                    // Null payload after a clean log is still a failure; it is logged with the
                    // "(2)" text.
                    if (result.ScriptLibraryWMSWarehouse == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return result.ScriptLibraryWMSWarehouse;
                }
            }
            catch (ServiceException) {
                throw;
            }
            catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Stores the script text together with its metadata; nothing is returned, so success means
        /// only that no exception was thrown.
        /// </summary>
        public void SaveScriptFile(enolasoapclient.AldedorSvc.EnbeScriptMetadata ScriptMetadata, string ScriptText) {
            try {
                // Encoding happens before the client is created, so an encoding failure reaches
                // the general handler without any request being sent.
                string scriptTextBase64 = Misc.Base64Encode(ScriptText);
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient()) {
                    enolasoapclient.AldedorSvc.COM_EnbeScriptControlRequest req = new enolasoapclient.AldedorSvc.COM_EnbeScriptControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = enolasoapclient.AldedorSvc.EnbeScriptControlCommendTypes.SaveEnbeScriptFile,
                        ScriptMetadata = ScriptMetadata,
                        ScriptTextBase64 = scriptTextBase64
                    };

                    var result = client.COM_EnbeScriptControl(req);
                    if (result == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", result.Log, true) > 0) {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException) {
                throw;
            }
            catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Requests the script named by the metadata and returns its text decoded from Base64.
        /// </summary>
        public string LoadScriptFile(enolasoapclient.AldedorSvc.EnbeScriptMetadata ScriptMetadata) {
            try {
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient()) {
                    enolasoapclient.AldedorSvc.COM_EnbeScriptControlRequest req = new enolasoapclient.AldedorSvc.COM_EnbeScriptControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = enolasoapclient.AldedorSvc.EnbeScriptControlCommendTypes.LoadEnbeScriptFile,
                        ScriptMetadata = ScriptMetadata
                    };

                    var result = client.COM_EnbeScriptControl(req);
                    if (result == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", result.Log, true) > 0) {
                        throw new ServiceException();
                    }

                    // Only null is rejected here; an empty string is passed on to the decoder.
                    if (result.ScriptTextBase64 == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Still inside the try, so a decoding failure is logged by the general handler
                    // and surfaces as ServiceException.
                    return Misc.Base64Decode(result.ScriptTextBase64);
                }
            }
            catch (ServiceException) {
                throw;
            }
            catch (System.Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
    }
}
