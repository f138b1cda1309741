/*
 * Opens, uses and closes a backend session. CreateSession returns the session key, which the
 * caller passes on to GetUserRoles and GetEmployeeData and finally to CloseSession. Each method
 * opens its own IenolasvcClient. Failures are logged through the injected logger and rethrown as
 * ServiceException, except the out-of-date-version case, which is raised as
 * UpdateRequestException. Here the checks build their own ServiceException messages and leave the
 * logging to the catch blocks. A ServiceException thrown inside a method is therefore logged
 * exactly once on its way out.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;

namespace welnerio.Services
{
    public class SessionService
    {
        /// <summary>
        /// Used by every catch block below. The constructor stores it without a null check.
        /// </summary>
        private ILogger logger;

        public SessionService(ILogger Logger)
        {
            logger = Logger;
        }

        /// <summary>
        /// Създава нова сесия за достъп до бекенда - сървиза.
        /// </summary>
        public string CreateSession(INFR_SessionControlRequest Request)
        {
            try
            {
                using (var c = new IenolasvcClient())
                {
                    // The request is sent exactly as the caller built it; its command and contents
                    // are not checked here.
                    INFR_SessionControlResponse sce = c.INFR_SessionControl(Request);
                    if (sce == null)
                    {
                        throw new ServiceException("Ses null response");
                    }
                    else
                    {
                        // ResultCode 2 becomes UpdateRequestException carrying the server's Uri.
                        // Any other positive code becomes a ServiceException: code 3 with message
                        // "X" gives "X (3)". Zero or a negative code falls through, and the
                        // session key is returned.
                        if (sce.ResultCode == 2)
                        {
                            throw new Exceptions.UpdateRequestException("Тази версия на програмата е обявена за остаряла. Необходима е актуализация.", sce.Uri);
                        }
                        else if (sce.ResultCode > 0)
                        {
                            throw new ServiceException(string.Format("{0} ({1})", sce.ErrorMessage, sce.ResultCode));
                        }
                    }
                    return sce.SessionKey;
                }
            }
            catch (ServiceException ex)
            {
                logger.LogException(ex.Message, ex, true);
                throw;
            }
            catch (Exceptions.UpdateRequestException ex)
            {
                logger.LogException(ex.Message, ex, false);
                throw;
            }
            catch (Exception ex)
            {
                logger.LogException(ex.Message, ex, true);
                // Any other exception is logged and replaced by a parameterless ServiceException.
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Извлича списъка с ролите за потребител по неговите имена за вход.
        /// </summary>
        public List<RoleContainer> GetUserRoles(string SessionKey, string UserName)
        {
            try
            {
                using (var c = new IenolasvcClient())
                {
                    // Requests the login roles of UserName with the RoleForLogin list type under
                    // the given session. No role key is sent.
                    COM_RoleControlResponse rol_response = c.COM_RoleControl(new COM_RoleControlRequest { SessionKey = SessionKey, Command = RoleControlActions.RequestList, GetScope = GetRolesScopes.LoginRoles, ListType = RoleListType.RoleForLogin, Login = UserName });

                    if (rol_response == null)
                    {
                        throw new ServiceException(string.Format("проблем при извличане на списъка с ролите за потребител {0} - сървъра не върна резултат (1)", UserName));
                    }
                    else
                    {
                        // Checks run in this order, and the first that applies throws: missing
                        // items, missing log, exactly one logged error (reported from the first
                        // procedure step entry), several errors (whole log formatted by
                        // FormatLog), then an empty list. Only a non-empty list from an error-free
                        // log is returned.
                        if (rol_response.Items == null)
                        {
                            throw new ServiceException(string.Format("проблем при извличане на списъка с ролите за потребител {0} - списъка липсва", UserName));
                        }
                        else if (rol_response.Log == null)
                        {
                            throw new ServiceException(string.Format("проблем при извличане на списъка с ролите за потребител {0} - сървъра не върна резултат (2)", UserName));
                        }
                        else if (rol_response.Log.ErrorCount == 1)
                        {
                            throw new ServiceException(string.Format("проблем при извличане на списъка с ролите за потребител {0}: {1} - {2} ({3})", UserName, rol_response.Log.ProcedureStepLog[0].EventType.ToString(), rol_response.Log.ProcedureStepLog[0].EventMessage, rol_response.Log.ProcedureStepLog[0].EventCode));
                        }
                        else if (rol_response.Log.ErrorCount > 0)
                        {
                            throw new ServiceException(string.Format("проблеми при извличане на списъка с ролите за потребител {0}: {1}{2}", UserName, Environment.NewLine, Utils.Misc.FormatLog(rol_response.Log)));
                        }
                        else if (rol_response.Items.Count == 0)
                        {
                            throw new ServiceException(string.Format("проблем при извличане на списъка с ролите за потребител {0} - потребителя не е включен в нито една роля", UserName));
                        }
                    }
                    return rol_response.Items;
                }
            }
            catch (ServiceException ex)
            {
                logger.LogException(ex.Message, ex, true);
                throw;
            }
            catch (Exception ex)
            {
                logger.LogException(ex.Message, ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Извлича информацията за потребител по неговото име за вход.
        /// </summary>
        public EmployeeContainer GetEmployeeData(string SessionKey, string UserName)
        {
            try
            {
                using (var c = new IenolasvcClient())
                {
                    // The request carries only the session key and an empty RoleKey. UserName is
                    // not sent and appears only in error messages.
                    COM_EmployeeControlResponse response = c.COM_EmployeeControl(new COM_EmployeeControlRequest { SessionKey = SessionKey, RoleKey = "", Command = EmployeeControlCommandTypes.GetOwnEmployeeData });

                    if (response == null)
                    {
                        throw new ServiceException(string.Format("проблем при извличане на данните за потребител {0} - сървъра не върна резултат (1)", UserName));
                    }
                    else if (response.Log == null)
                    {
                        throw new ServiceException(string.Format("проблем при извличане на данните за потребител {0} - сървъра не върна резултат (2)", UserName));
                    }
                    else if (response.Employee == null)
                    {
                        throw new ServiceException(string.Format("проблем при извличане на данните за потребител {0} - сървъра не върна резултат (3)", UserName));
                    }
                    return response.Employee;
                }
            }
            catch (ServiceException ex)
            {
                logger.LogException(ex.Message, ex, true);
                throw;
            }
            catch (Exception ex)
            {
                logger.LogException(ex.Message, ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Прекратява предоставянето на достъп до бекенда. Това е важно да се вика в края на езпълнението на програмата.
        /// </summary>
        public void CloseSession(string SessionKey, string AddinionalData = null)
        {
            try
            {
                // The additional data passes through Misc.Normalize before it goes into the close
                // request.
                AddinionalData = Utils.Misc.Normalize(AddinionalData);
                using (var c = new IenolasvcClient())
                {
                    // The response to the close request is not inspected. Only an exception from
                    // the call itself is logged and turned into ServiceException.
                    c.INFR_SessionControl(new INFR_SessionControlRequest { Command = SessionControlCommandTypes.SessionClose, SessionKey1 = SessionKey, AdditionalData = AddinionalData });
                }
            }
            catch (ServiceException ex)
            {
                logger.LogException(ex.Message, ex, true);
                throw;
            }
            catch (Exception ex)
            {
                logger.LogException(ex.Message, ex, true);
                throw new ServiceException();
            }
        }
    }
}
