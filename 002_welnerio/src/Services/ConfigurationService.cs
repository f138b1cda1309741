/*
 * Wraps one remote configuration endpoint behind typed create, load and save calls. One call,
 * LoadCrmManagerConfig, goes through the separate COM_MdoControl operation instead. Each server
 * call opens its own client and builds one request from the main form's current session key, the
 * held role's key, a command value and the few payload fields that command needs. It then checks
 * the reply in a fixed order: first a null reply, then the server log through the main form's
 * logger, then, for loads, the expected payload property. The only state shared between calls is
 * the main form and role given to the constructor; no reply is cached or reused by a later call.
 * The service imposes no call order, so a load sent before its matching create just gets whatever
 * the server answers for that command.
 */
using System;
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;

namespace welnerio.Services
{
    /// <summary>
    /// Client for the server's configuration endpoint. Every public method except GetGaaSettings
    /// and GetBrirenexRoleProfileFromCdRoleConfig makes one server call on its own client. Each of those
    /// reports failure as a ServiceException after writing the details to the main form's logger.
    /// Load methods never return null, because a missing payload counts as failure.
    /// </summary>
    public class ConfigurationService
    {
        /// <summary>
        /// Every method uses this field for the session key and for the logger. GetSessionKey() is
        /// called each time a request is built, so a key that changes after construction is used by
        /// the next call. Nothing is kept per call, so concurrent calls share only this reference
        /// and role, never a client. If this field is null, the general catch calls it too, so a
        /// NullReferenceException leaves the method instead of a ServiceException.
        /// </summary>
        private IMainForm mainForm;        
        /// <summary>
        /// Its Key becomes RoleKey in every request and is read at call time rather than copied
        /// here, so a later change to the container's Key reaches later calls. Methods that act for
        /// another role still send this key, and carry the other role in AsRoleKey or in a request
        /// object. A null role throws while the request is being built, which happens inside the
        /// try, so it ends as a logged ServiceException.
        /// </summary>
        private RoleContainer role;

        /// <summary>
        /// Stores the two references and does nothing else: no server call and no validation. A
        /// null or unusable argument only shows up when a method first builds a request.
        /// </summary>
        public ConfigurationService(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;            
            role = Role;
        }

        /// <summary>
        /// Sends the LoadList command with no payload fields and returns the ConfigurationRecords
        /// list exactly as the response holds it, with no copy, filter or sort. An empty list is
        /// success; only a missing list is an error. The same pattern recurs in every
        /// server-calling method below: try block, per-call client, null check, log check, payload
        /// check and two catches. A change to this error handling has to be repeated in each of
        /// them.
        /// </summary>
        public List<ConfigurationRecordContainer> LoadConfigurationRecords()
        {
            // As long as the main form and its logger work, only a returned list or a
            // ServiceException leaves this try. The failure branches inside throw
            // ServiceException, and the catches below convert anything else.
            try
            {
                // A new client serves this one call. The using declaration disposes it when the
                // try block is left, by return or by exception. Disposal runs inside the try, so
                // an exception raised while disposing also reaches the general catch and becomes a
                // logged ServiceException.
                using var client = new IenolasvcClient();
                
                // One blocking round trip. Command alone selects the operation. Any request field
                // not named in the initializer keeps its default value.
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadList
                });

                // Marker (1): the call completed without throwing but gave no response object. The
                // detail is logged first because the ServiceException is created without arguments
                // and is not given this text.
                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                // LogAldedorResponse gets response.Log under the given label and returns a number;
                // anything above zero aborts the call. This runs before the payload check. When
                // the server flags a problem and also omits the payload, the server's log is what
                // gets recorded, not marker (2).
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                // Marker (2) is reached only when LogAldedorResponse returned zero or less,
                // meaning the server flagged nothing yet still sent no list.
                if (response.ConfigurationRecords == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                // The list here is non-null but may be empty, so callers can iterate it without a
                // null check.
                return response.ConfigurationRecords;
            }
            catch (ServiceException)
            {
                // A ServiceException thrown above has already been handled, either at marker (1)
                // or (2) or after LogAldedorResponse received the server log. Rethrowing it here
                // keeps the general catch from logging it a second time as an internal error and
                // wrapping it again, and the bare throw keeps the original stack trace. This catch
                // must stay before the general one, because C# rejects a catch for a derived type
                // placed after a catch for its base.
                throw;
            }
            catch (Exception e)
            {
                // Any other exception is logged with its message and the exception object, then
                // replaced by a new ServiceException. Sources include the client constructor,
                // GetSessionKey, the remote call and disposal. The original is not attached, so
                // the caller learns only that the call failed and the detail is in the log.
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads one record by id with the LoadRaw command. The id is sent unchecked. If the server
        /// returns no record, the call fails through the marker (2) check, unless LogAldedorResponse
        /// has already flagged it.
        /// </summary>
        public  ConfigurationRecordContainer LoadRaw(int ConfigurationRecordId)
        {
            try
            {
                using var client = new IenolasvcClient();

                // ConfigurationRecordId is the only payload field. There is no range check, so 0
                // or a negative id is sent like any other value and the server's reply decides the
                // outcome.
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadRaw,
                    ConfigurationRecordId = ConfigurationRecordId
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                // The label matches the one LoadConfigurationRecords passes. Within this method,
                // only the number that LogAldedorResponse returns decides whether to throw.
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.ConfigurationRecord == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                // Reads the singular ConfigurationRecord property, not the ConfigurationRecords
                // list that LoadConfigurationRecords reads.
                return response.ConfigurationRecord;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Sends the given record with the SaveRaw command. The record is neither checked nor
        /// changed here, so a null record goes out as a request whose ConfigurationRecord is null,
        /// and the server's reply decides the outcome. Only the response's log is read.
        /// </summary>
        public void SaveRaw(ConfigurationRecordContainer ConfigurationRecord)
        {
            try
            {
                using var client = new IenolasvcClient();

                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_SaveRaw,
                    ConfigurationRecord = ConfigurationRecord
                });

                // A save has no payload to check afterwards. Apart from exceptions, this null
                // check and the log check below are its only failure tests.
                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                // Returning normally from here means LogAldedorResponse returned zero or less. No
                // saved copy or id comes back to the caller.
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Creates the BRIRENEX role configuration for the role named by AsRoleKey. The request's
        /// RoleKey still carries the session role.
        /// </summary>
        public void CreateBrirenexRoleConfig(string AsRoleKey)
        {
            try
            {
                using var client = new IenolasvcClient();
                
                // AsRoleKey is forwarded without a check, so null reaches the server unchanged.
                // This field and the command are the only differences from the request
                // CreateBrirenexRoleConfigTemplate sends.
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateBrirenexRoleConfig,
                    AsRoleKey = AsRoleKey
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                // Nothing of the created configuration is read back. A caller that needs it makes
                // a separate load call afterwards, which opens a new client.
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Command-only request: besides the session and role keys, the command is the only input.
        /// Success means a non-null response whose log scores zero or less. The method returns
        /// nothing that shows what the server created.
        /// </summary>
        public void CreateBrirenexRoleConfigTemplate()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateBrirenexRoleConfigTemplate
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// No role parameter, so only the session's role.Key goes with the LoadBrirenexRoleConfig
        /// command.
        /// </summary>
        public BrirenexRoleConfig LoadBrirenexRoleConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                // No AsRoleKey is set, so unlike CreateBrirenexRoleConfig this call has no way to
                // name a role other than the stored one.
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadBrirenexRoleConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                // This label differs from the one LoadConfigurationRecords passes. The pass or
                // fail rule on the returned number is the same.
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на BRIRENEX конфигурация по роля", response.Log) > 0) throw new ServiceException();

                if (response.BrirenexRoleConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                // Returns the single BrirenexRoleConfig. LoadAllBrirenexRoleConfigs reads the
                // plural property for the full list.
                return response.BrirenexRoleConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Returns every BrirenexRoleConfig the server sends. A null list fails, but an empty list is
        /// returned as it is.
        /// </summary>
        public List<BrirenexRoleConfig> LoadAllBrirenexRoleConfigs()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                // Same request shape as LoadBrirenexRoleConfig with a different command. The
                // result comes from the plural BrirenexRoleConfigs property.
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadAllBrirenexRoleConfigs
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на конфигурациите на BRIRENEX", response.Log) > 0) throw new ServiceException();

                if (response.BrirenexRoleConfigs == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.BrirenexRoleConfigs;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Sends the CreateTuDamagesConfig command with no payload and no role argument. The result
        /// is not loaded here, so creating and then reading it takes two separate round trips on
        /// two separate clients.
        /// </summary>
        public void CreateTuDamagesConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateTuDamagesConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Returns response.TuDamagesConfig. Traced cases: a reply whose log scores 0 and whose
        /// TuDamagesConfig is null passes the first two checks and fails at marker (2). A reply
        /// whose log scores 1 throws at the log check whatever its payload, and marker (2) is not
        /// logged for it.
        /// </summary>
        public TuDamagesConfig LoadTuDamagesConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadTuDamagesConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.TuDamagesConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.TuDamagesConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Create without payload. There is no result property to test, so a reply that exists and
        /// has an unflagged log counts as success, whatever else it lacks.
        /// </summary>
        public void CreateSubjectPaymentConditions()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateSubjectPaymentConditions
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Returns SubjectPaymentConditions from the reply. This class has create and load commands
        /// for it but no save.
        /// </summary>
        public SubjectPaymentConditions LoadSubjectPaymentConditions()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadSubjectPaymentConditions
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.SubjectPaymentConditions == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.SubjectPaymentConditions;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Command-only create with no arguments. Apart from the current session and role keys,
        /// every call sends the same request, and a repeated call is not detected here.
        /// </summary>
        public void CreateDefaultSubjectParameters()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateDefaultSubjectParameters
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Reads DefaultSubjectParameters. Nothing in the request selects a particular subject, so
        /// only the command and the two keys determine what the server is asked for.
        /// </summary>
        public DefaultSubjectParameters LoadDefaultSubjectParameters()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadDefaultSubjectParameters
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.DefaultSubjectParameters == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.DefaultSubjectParameters;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Create command with no payload. Calling it twice sends two identical requests; this
        /// method does nothing to prevent or detect a repeat, and any server objection arrives
        /// through the log check.
        /// </summary>
        public void CreateDocumentCommunicationPolicyLibrary()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateDocumentCommunicationPolicyLibrary
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Returns the DocumentCommunicationPolicyLibrary property as it is. The return type
        /// matches the response property, so no cast or conversion happens, and a null property is
        /// caught as marker (2).
        /// </summary>
        public DocumentCommunicationPolicyLibrary LoadDocumentCommunicationPolicyLibrary()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadDocumentCommunicationPolicyLibrary
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.DocumentCommunicationPolicyLibrary == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.DocumentCommunicationPolicyLibrary;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Loads the ACL for the stored role in the given accounting period. The command is
        /// LoadAccountingPeriodRoleAcl and no AsRoleKey is set. The overload below that takes a
        /// role key uses a different command, LoadRoleAccountingPeriodRoleAcl. Both read the result
        /// from the AccountingPeriodRoleAcl property.
        /// </summary>
        public AccountingPeriodAclForRole LoadAccountingPeriodRoleAcl(int AccountingPeriodId)
        {
            try
            {
                using var client = new IenolasvcClient();

                // AccountingPeriodId is sent without a range check, so 0 or a negative id reaches
                // the server like any other value.
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadAccountingPeriodRoleAcl,
                    AccountingPeriodId = AccountingPeriodId
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.AccountingPeriodRoleAcl == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.AccountingPeriodRoleAcl;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Same result property as the one-argument overload, but the command is
        /// LoadRoleAccountingPeriodRoleAcl and the RoleKey parameter travels as AsRoleKey. The
        /// request's own RoleKey field still comes from the stored role; the parameter does not
        /// replace it.
        /// </summary>
        public AccountingPeriodAclForRole LoadAccountingPeriodRoleAcl(int AccountingPeriodId, string RoleKey)
        {
            try
            {
                using var client = new IenolasvcClient();

                // Two payload fields: the period id and AsRoleKey. A null RoleKey is sent as is
                // while the command stays the role variant, so passing null does not fall back to
                // the behavior of the one-argument overload.
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadRoleAccountingPeriodRoleAcl,
                    AccountingPeriodId = AccountingPeriodId,
                    AsRoleKey = RoleKey
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.AccountingPeriodRoleAcl == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.AccountingPeriodRoleAcl;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Period id, target role and ACL go out together in one request. RoleKey here is sent as
        /// AsRoleKey, as in the matching load overload. Success means only a non-null response with
        /// nothing flagged by LogAldedorResponse.
        /// </summary>
        public void SaveAccountingPeriodRoleAcl(int AccountingPeriodId, string RoleKey, AccountingPeriodAclForRole RoleAcl)
        {
            try
            {
                using var client = new IenolasvcClient();

                // AccountingPeriodId, AsRoleKey and AccountingPeriodRoleAcl all go in one request.
                // The ACL uses the same property name that the role ACL loads read from the
                // response. None of the three is checked before sending.
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_SaveAccountingPeriodRoleAcl,
                    AccountingPeriodId = AccountingPeriodId,
                    AsRoleKey = RoleKey,
                    AccountingPeriodRoleAcl = RoleAcl
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Creates the GL role configuration for the role passed as AsRoleKey.
        /// LoadGlRoleConfiguration and SaveGlRoleConfiguration take no role key, so in this group
        /// only this create can name a role other than the stored one.
        /// </summary>
        public void CreateGlRoleConfiguration(string AsRoleKey)
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateGlRoleConfiguration,
                    AsRoleKey = AsRoleKey
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Reads GlRoleConfiguration using only the session and stored role keys. No overload takes
        /// another role.
        /// </summary>
        public GlRoleConfiguration LoadGlRoleConfiguration()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadGlRoleConfiguration
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.GlRoleConfiguration == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.GlRoleConfiguration;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Sends the given GlRoleConfiguration unchecked with the save command and no AsRoleKey.
        /// The request holds the object itself, so a null argument goes out as a null property and
        /// the server's reply decides the result.
        /// </summary>
        public void SaveGlRoleConfiguration(GlRoleConfiguration GlRoleConfiguration)
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_SaveGlRoleConfiguration,
                    GlRoleConfiguration = GlRoleConfiguration
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Command-only create. Its command name mentions no role, but the request still carries
        /// role.Key like every other call here.
        /// </summary>
        public void CreateGlConfiguration()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateGlConfiguration
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Returns GlConfiguration from the reply. This class has create and load for it but no
        /// save.
        /// </summary>
        public GlConfiguration LoadGlConfiguration()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadGlConfiguration
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.GlConfiguration == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.GlConfiguration;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Creates a startup role configuration for the role in AsRoleKey. In this group,
        /// LoadStartupRoleConfiguration also takes an AsRoleKey; SaveStartupRoleConfiguration does
        /// not.
        /// </summary>
        public void CreateStartupRoleConfiguration(string AsRoleKey)
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateStartupRoleConfiguration,
                    AsRoleKey = AsRoleKey
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the StartupRoleConfiguration object with no AsRoleKey, although both the create
        /// and the load in this group take one. A null argument is sent as a null property.
        /// </summary>
        public void SaveStartupRoleConfiguration(StartupRoleConfiguration StartupRoleConfiguration)
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_SaveStartupRoleConfiguration,
                    StartupRoleConfiguration = StartupRoleConfiguration
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads the startup configuration for the role in AsRoleKey. GetGaaSettings calls this
        /// method and turns its ServiceException into default settings; every other caller receives
        /// the exception.
        /// </summary>
        public StartupRoleConfiguration LoadStartupRoleConfiguration(string AsRoleKey)
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadStartupRoleConfiguration,
                    AsRoleKey = AsRoleKey
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.StartupRoleConfiguration == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.StartupRoleConfiguration;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }        
        
        /// <summary>
        /// Reuses LoadStartupRoleConfiguration, so RoleKey travels as AsRoleKey and the stored role
        /// still fills the request's RoleKey. Three cases reach the bare catch and return defaults:
        /// a server failure (already logged by the load), any other exception, or a loaded config
        /// whose GaaSettings is null. Traced: if the server returns a StartupRoleConfiguration with
        /// GaaSettings null, the thrown Exception lands in the catch and the caller gets all three
        /// flags false. Nothing is logged for that case.
        /// </summary>
        public GaaSettings GetGaaSettings(string RoleKey)
        {
            try
            {
                // If the load fails, it has already logged its details and thrown
                // ServiceException. The catch below swallows that exception instead of passing it
                // on.
                StartupRoleConfiguration config = LoadStartupRoleConfiguration(RoleKey);

                // The thrown Exception goes straight to the catch below, so a config without
                // GaaSettings gets the same defaults as a failed load.
                if (config.GaaSettings == null) throw new Exception();

                return config.GaaSettings;
            }
            catch
            {
                // A new object is created for each failure, with HelpDeskEnabled,
                // PasswordChangeEnabled and SettingsEnabled all false. Any other GaaSettings
                // members keep whatever the type initializes them to.
                return new GaaSettings { HelpDeskEnabled = false, PasswordChangeEnabled = false, SettingsEnabled = false };
            }
        }
        
        /// <summary>
        /// Takes no user or role argument. Beyond the session key and the stored role key, the
        /// command is the only input. Its log label differs from the one LoadConfigurationRecords
        /// passes.
        /// </summary>
        public StartupUserConfiguration LoadStartupUserConfiguration()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadStartupUserConfiguration
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от модули", response.Log) > 0) throw new ServiceException();

                if (response.StartupUserConfiguration == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.StartupUserConfiguration;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Sets the autostart flag for one module. RoleKey goes out as AsRoleKey, and ModuleType
        /// and Autostart as their own request fields. Passing false sends the request just like
        /// true does. Only the response's log is read.
        /// </summary>
        public void SetStartupUserConfigurationAutostart(string RoleKey, ModuleTypes ModuleType, bool Autostart)
        {
            try
            {
                using var client = new IenolasvcClient();
                                
                // Three payload fields at once. None is validated, so a null RoleKey or any
                // ModuleTypes value the caller passes reaches the server as is.
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_SetStartupUserConfigurationAutostart,
                    AsRoleKey = RoleKey,
                    ModuleType = ModuleType,
                    Autostart = Autostart
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Create for the role in AsRoleKey; the matching load below takes no role key and sends
        /// only the stored one.
        /// </summary>
        public void CreateSubjectsRoleConfiguration(string AsRoleKey)
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateSubjectsRoleConfiguration,
                    AsRoleKey = AsRoleKey
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Reads SubjectsRoleConfiguration for the stored role. A null SubjectsRoleConfiguration is
        /// reported as marker (2) even when the log scores zero.
        /// </summary>
        public SubjectsRoleConfiguration LoadSubjectsRoleConfiguration()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadSubjectsRoleConfiguration,
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.SubjectsRoleConfiguration == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.SubjectsRoleConfiguration;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Command-only create for the default common parameters. It has no arguments and returns
        /// nothing, so success is only a present reply with an unflagged log.
        /// </summary>
        public void CreateDefaultCommonParameters()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateDefaultCommonParameters
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Returns DefaultCommonParameters from the reply. This class has create and load for it
        /// but no save.
        /// </summary>
        public DefaultCommonParameters LoadDefaultCommonParameters()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadDefaultCommonParameters
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.DefaultCommonParameters == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.DefaultCommonParameters;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads the period-wide ACL from the response's ApAcl property, not from the
        /// AccountingPeriodRoleAcl property the role ACL loads use. Only AccountingPeriodId goes
        /// with the command, unchecked.
        /// </summary>
        public AccountingPeriodAcl LoadAccountingPeriodAcl(int AccountingPeriodId)
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadAccountingPeriodAcl,                    
                    AccountingPeriodId = AccountingPeriodId
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.ApAcl == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.ApAcl;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Sends the ACL in ApAcl together with the period id. There is no AsRoleKey, unlike
        /// SaveAccountingPeriodRoleAcl. Neither argument is checked, so a null Acl is sent as a
        /// null property.
        /// </summary>
        public void SaveAccountingPeriodAcl(int AccountingPeriodId, AccountingPeriodAcl Acl)
        {
            try
            {
                using var client = new IenolasvcClient();

                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_SaveAccountingPeriodAcl,
                    AccountingPeriodId = AccountingPeriodId,
                    ApAcl = Acl
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Command-only create request for the BRIRENEX configuration that has no role in its name.
        /// </summary>
        public void CreateBrirenexConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                // Only the command is set, with no AsRoleKey; CreateBrirenexRoleConfig sends a
                // role in AsRoleKey on top of this.
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateBrirenexConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
         
        /// <summary>
        /// Loads BrirenexConfig, rejecting a null payload.
        /// </summary>
        public BrirenexConfig LoadBrirenexConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadBrirenexConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.BrirenexConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                // Reads BrirenexConfig, which is a different property from the BrirenexRoleConfig
                // that LoadBrirenexRoleConfig reads.
                return response.BrirenexConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Creates the configuration read by the command LoadWwwRoleConfiguration sends, for the
        /// role in AsRoleKey. AsRoleKey is forwarded unchecked.
        /// </summary>
        public void CreateWwwRoleConfiguration(string AsRoleKey)
        {
            try
            {
                using var client = new IenolasvcClient();

                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateWwwRoleConfiguration,
                    AsRoleKey = AsRoleKey
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Returns WwwRoleConfiguration. No role argument is taken, so only the stored role's key
        /// goes with the request.
        /// </summary>
        public WwwRoleConfiguration LoadWwwRoleConfiguration()
        {
            try
            {
                using var client = new IenolasvcClient();

                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadWwwRoleConfiguration
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.WwwRoleConfiguration == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.WwwRoleConfiguration;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Create for the role in AsRoleKey with the CreateWmsWebApiRoleConfig command. Nothing
        /// else is sent, and nothing but the log is read from the reply.
        /// </summary>
        public void CreateWmsWebApiRoleConfig(string AsRoleKey)
        {
            try
            {
                using var client = new IenolasvcClient();

                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateWmsWebApiRoleConfig,
                    AsRoleKey = AsRoleKey
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Reads WmsWebApiRoleConfig. The request carries no AsRoleKey, so this load cannot target
        /// the role a create call named.
        /// </summary>
        public WmsWebApiRoleConfig LoadWmsWebApiRoleConfig()
        {
            try
            {
                using var client = new IenolasvcClient();

                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadWmsWebApiRoleConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.WmsWebApiRoleConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.WmsWebApiRoleConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Command-only create with no arguments. Success is a present reply whose log scores zero
        /// or less.
        /// </summary>
        public void CreateCrmConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateCrmConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
         
        /// <summary>
        /// Returns CrmConfig from the reply. LoadCrmRoleConfig passes the same log label, so a log
        /// entry alone does not show which of the two calls produced it.
        /// </summary>
        public CrmConfig LoadCrmConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadCrmConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на конфигурацията на CRM модула", response.Log) > 0) throw new ServiceException();

                if (response.CrmConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.CrmConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
         
        /// <summary>
        /// Sends the caller's CreateRoleConfigReq unchanged, under the CreateCrmRoleConfig command.
        /// CreateDwRoleConfig uses the same request type and property with a different command. A
        /// null Req is sent as a null property.
        /// </summary>
        public void CreateCrmRoleConfig(CreateRoleConfigReq Req)
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateCrmRoleConfig,
                    CreateRoleConfigReq = Req
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
         
        /// <summary>
        /// Reads CrmRoleConfig for the stored role. No request object or AsRoleKey is sent, unlike
        /// the create above.
        /// </summary>
        public CrmRoleConfig LoadCrmRoleConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadCrmRoleConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на конфигурацията на CRM модула", response.Log) > 0) throw new ServiceException();

                if (response.CrmRoleConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.CrmRoleConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Unlike the other loads, this one goes through COM_MdoControl with the Load action, not
        /// through a configuration command. The values that identify what to load are put into a
        /// CrmManagerConfig container rather than into request fields.
        /// </summary>
        public enolasoapclient.AldedorSvc.CrmManagerConfig LoadCrmManagerConfig()
        {
            try
            {
                // The client, CRM module and MGR system enum values are cast to int and stored on
                // the container. The container's own RoleKey is assigned explicitly and is
                // separate from the request's RoleKey, which still comes from the stored role.
                var container = new enolasoapclient.AldedorSvc.CrmManagerConfig();
                container.ClientId1 = (int)enolasoapclient.AldedorSvc.id1_types.id1_Client;
                container.ModuleId = (int)enolasoapclient.AldedorSvc.ModuleTypes.ModuleType_CRM;
                container.RoleKey = "";
                container.SystemId = (int)enolasoapclient.AldedorSvc.enolasys_types.enolasys_MGR;
                
                using var client = new IenolasvcClient();
                
                // The prepared container goes out as the request's Container. The outer request
                // uses the same SessionKey and RoleKey as the configuration calls.
                var response = client.COM_MdoControl(new COM_MdoControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = MdoControlActions.MdoControlActions_Load,
                    Container = container
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на legacy CRM конфигурация", response.Log) > 0) throw new ServiceException();

                // Marker (2) here means the response has no Container at all, of any type.
                if (response.Container == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                // If the returned container is a CrmManagerConfig, it replaces the local one.
                // Otherwise the method returns the object it built before the call, and logs no
                // error. Traced: a reply whose Container is some other type passes every check,
                // and the caller receives an object whose ModuleId equals (int)ModuleType_CRM and
                // whose other fields are as assigned above.
                if (response.Container is enolasoapclient.AldedorSvc.CrmManagerConfig) container = response.Container as enolasoapclient.AldedorSvc.CrmManagerConfig;
                
                return container;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Sends the CreateEnolaExpressAPIConfig command with no payload; the method name and the
        /// command name differ.
        /// </summary>
        public void CreateAldedorExpressAPIConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateEnolaExpressAPIConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Returns EnolaExpressAPIConfig from the reply. This is the load command of the group
        /// whose save is SaveEnolaExpressAPIConfig.
        /// </summary>
        public EnolaExpressAPIConfig LoadEnolaExpressAPIConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadEnolaExpressAPIConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.EnolaExpressAPIConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.EnolaExpressAPIConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Sends the given config unchecked in the EnolaExpressAPIConfig request property. A null
        /// Config is sent as a null property, and no AsRoleKey is set.
        /// </summary>
        public void SaveEnolaExpressAPIConfig(EnolaExpressAPIConfig Config)
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_SaveEnolaExpressAPIConfig,
                    EnolaExpressAPIConfig = Config
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// The target role and its parameters go in CreateAldedorExpressAPIRoleConfigReq, not in
        /// AsRoleKey.
        /// </summary>
        public void CreateAldedorExpressAPIRoleConfigForRole(CreateAldedorExpressAPIRoleConfigReq Req)
        {
            try
            {
                using var client = new IenolasvcClient();
                
                // Req is assigned to the request property CreateEnolaExpressAPIRoleConfigReq under
                // the CreateEnolaExpressAPIRoleConfigForRole command. A null Req is sent as is.
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateEnolaExpressAPIRoleConfigForRole,
                    CreateEnolaExpressAPIRoleConfigReq = Req
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Both this method and LoadEnolaExpressAPIRoleConfig read EnolaExpressAPIRoleConfig from
        /// the response. This one uses the ForRole command and adds the caller's
        /// LoadEnolaExpressAPIRoleConfigReq, sent unchecked.
        /// </summary>
        public EnolaExpressAPIRoleConfig LoadEnolaExpressAPIRoleConfigForRole(LoadEnolaExpressAPIRoleConfigReq Req)
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadEnolaExpressAPIRoleConfigForRole,
                    LoadEnolaExpressAPIRoleConfigReq = Req
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.EnolaExpressAPIRoleConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.EnolaExpressAPIRoleConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Same result property as LoadEnolaExpressAPIRoleConfigForRole, but without a request
        /// object. Only the session and stored role keys go with the command.
        /// </summary>
        public EnolaExpressAPIRoleConfig LoadEnolaExpressAPIRoleConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadEnolaExpressAPIRoleConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();

                if (response.EnolaExpressAPIRoleConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.EnolaExpressAPIRoleConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Sends the caller's SaveEnolaExpressAPIRoleConfigReq unchanged under the ForRole save
        /// command. Only the reply's log is read.
        /// </summary>
        public void SaveEnolaExpressAPIRoleConfigForRole(SaveEnolaExpressAPIRoleConfigReq Req)
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_SaveEnolaExpressAPIRoleConfigForRole,
                    SaveEnolaExpressAPIRoleConfigReq = Req
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за плащане", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Command-only create with no arguments, using its own log label. Success is a present
        /// reply whose log scores zero or less.
        /// </summary>
        public void CreateAmetaCreatorConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateAmetaCreatorConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                // This create passes a label specific to itself, which differs from the label
                // LoadAmetaCreatorConfig passes.
                if (mainForm.GetLogger().LogAldedorResponse("Създаване на конфигурация за амета.", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Returns AmetaCreatorConfig from the reply. This class has create and load for it but no
        /// save.
        /// </summary>
        public AmetaCreatorConfig LoadAmetaCreatorConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadAmetaCreatorConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на конфигурация за амета.", response.Log) > 0) throw new ServiceException();

                if (response.AmetaCreatorConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.AmetaCreatorConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
         
        /// <summary>
        /// Sends the caller's CreateRoleConfigReq under the CreateDwRoleConfig command, the same
        /// request type and property that CreateCrmRoleConfig uses. A null Req is sent as is.
        /// </summary>
        public void CreateDwRoleConfig(CreateRoleConfigReq Req)
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateDwRoleConfig,
                    CreateRoleConfigReq = Req
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Създаване на конфигурация", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }		

        /// <summary>
        /// Reads DwRoleConfig for the stored role. No request object is sent, unlike the create.
        /// </summary>
        public DwRoleConfig LoadDwRoleConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadDwRoleConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на конфигурацията на модула за справки", response.Log) > 0) throw new ServiceException();

                if (response.DwRoleConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.DwRoleConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Command-only create with no arguments and its own log label. Only a present reply and an
        /// unflagged log are checked.
        /// </summary>
        public void CreateDdmConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateDdmConfig                   
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Създаване на конфигурация за DDB", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Returns DdmConfig from the reply. LoadRedConfig passes the same log label, so a log
        /// entry alone does not show which of the two calls wrote it.
        /// </summary>
        public DdmConfig LoadDdmConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadDdmConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на EDI конфигурация", response.Log) > 0) throw new ServiceException();

                if (response.DdmConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.DdmConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
         
        /// <summary>
        /// Command-only create for RedConfig with no payload fields. Nothing but the log is read
        /// from the reply.
        /// </summary>
        public void CreateRedConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_CreateRedConfig
                    
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Създаване на конфигурация за EID", response.Log) > 0) throw new ServiceException();
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
         
        /// <summary>
        /// Returns RedConfig from the reply, using the same log label as LoadDdmConfig.
        /// </summary>
        public RedConfig LoadRedConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadRedConfig
                    
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на EDI конфигурация", response.Log) > 0) throw new ServiceException();

                if (response.RedConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.RedConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Load only; this service has no create or save for QuataZaRoleNavigatorConfig.
        /// </summary>
        public QuataZaRoleNavigatorConfig LoadQuataZaRoleNavigatorConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadQuataZaRoleNavigatorConfig
                    
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                // Only the command and the two keys are sent. A null QuataZaRoleNavigatorConfig
                // still ends at marker (2).
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на административната конфигурация", response.Log) > 0) throw new ServiceException();

                if (response.QuataZaRoleNavigatorConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.QuataZaRoleNavigatorConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
         
        /// <summary>
        /// Returns WmsCommonConfig from the reply. This class has no create or save for it; the
        /// command and the two keys are the only input.
        /// </summary>
        public WmsCommonConfig LoadWmsCommonConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadWmsCommonConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на WMS конфигурация", response.Log) > 0) throw new ServiceException();

                if (response.WmsCommonConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.WmsCommonConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
        /// <summary>
        /// Loads CdRoleConfig. Its items can be turned into a BrirenexRoleProfile with
        /// GetBrirenexRoleProfileFromCdRoleConfig.
        /// </summary>
        public CdRoleConfig LoadCdRoleConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadCdRoleConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на CDW конфигурация", response.Log) > 0) throw new ServiceException();

                if (response.CdRoleConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                // The returned config is passed on as received. Its items are used by
                // GetBrirenexRoleProfileFromCdRoleConfig one at a time, and only when the caller
                // hands them over.
                return response.CdRoleConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
         
        /// <summary>
        /// No server call and no try/catch here. A null item, or an item with a null
        /// CdBrirenexRoleProfile, throws NullReferenceException straight to the caller rather than
        /// ServiceException. Every field is copied from the item's CdBrirenexRoleProfile except
        /// CdWarehouseId, which comes from the item itself.
        /// </summary>
        public BrirenexRoleProfile GetBrirenexRoleProfileFromCdRoleConfig(CdRoleConfigItem CdRoleConfigItem)
        {
            // A new BrirenexRoleProfile is built on each call. Every property is assigned straight
            // across with no conversion or default, so a null in the source stays null in the
            // result.
            return new BrirenexRoleProfile
            {
                DefaultCurrencyCode = CdRoleConfigItem.CdBrirenexRoleProfile.DefaultCurrencyCode,
                IncomeOt = CdRoleConfigItem.CdBrirenexRoleProfile.IncomeOt,
                CostOt = CdRoleConfigItem.CdBrirenexRoleProfile.CostOt,
                CompanyId = CdRoleConfigItem.CdBrirenexRoleProfile.CompanyId,
                DefaultFinanceCenterId = CdRoleConfigItem.CdBrirenexRoleProfile.DefaultFinanceCenterId,
                ServiceGroupId = CdRoleConfigItem.CdBrirenexRoleProfile.ServiceGroupId,
                AllowedFinanceCentersIds = CdRoleConfigItem.CdBrirenexRoleProfile.AllowedFinanceCentersIds,
                FolderOu = CdRoleConfigItem.CdBrirenexRoleProfile.FolderOu,
                ShipmentDestinations = CdRoleConfigItem.CdBrirenexRoleProfile.ShipmentDestinations,
                CdWarehouseId = CdRoleConfigItem.CdWarehouseId
            };
        }
         
        /// <summary>
        /// Returns GlRoleSimpleDealConfig from the reply. LoadBrirenexAvioRoleConfig,
        /// LoadBrirenexSeaRoleConfig and LoadCodRoleConfig pass the same log label, so the log
        /// alone does not show which of the four failed.
        /// </summary>
        public GlRoleSimpleDealConfig LoadGlRoleSimpleDealConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadGlRoleSimpleDealConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на конфигурация", response.Log) > 0) throw new ServiceException();

                if (response.GlRoleSimpleDealConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.GlRoleSimpleDealConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
         
        /// <summary>
        /// Loads BrirenexAvioRoleConfig for the session's role.Key only, rejecting a null payload.
        /// </summary>
        public BrirenexAvioRoleConfig LoadBrirenexAvioRoleConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadBrirenexAvioRoleConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                // This label is the same one three other loads pass; only the returned number
                // decides whether the method throws.
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на конфигурация", response.Log) > 0) throw new ServiceException();

                if (response.BrirenexAvioRoleConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.BrirenexAvioRoleConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
         
        /// <summary>
        /// Loads BrirenexSeaRoleConfig for the session's role.Key only, rejecting a null payload.
        /// </summary>
        public BrirenexSeaRoleConfig LoadBrirenexSeaRoleConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadBrirenexSeaRoleConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                // The log check comes first. A reply that the logger scores above zero throws here
                // even when BrirenexSeaRoleConfig is present.
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на конфигурация", response.Log) > 0) throw new ServiceException();

                if (response.BrirenexSeaRoleConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.BrirenexSeaRoleConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
         
        /// <summary>
        /// Reads CodRoleConfig for the stored role using the shared log label. This class has no
        /// create or save for it.
        /// </summary>
        public CodRoleConfig LoadCodRoleConfig()
        {
            try
            {
                using var client = new IenolasvcClient();
                
                var response = client.COM_ConfigurationControl(new COM_ConfigurationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ConfigurationControlCommandTypes.COM_ConfigurationControlCommand_LoadCodRoleConfig
                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    throw new ServiceException();
                }

                if (mainForm.GetLogger().LogAldedorResponse("Извличане на конфигурация", response.Log) > 0) throw new ServiceException();

                if (response.CodRoleConfig == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    throw new ServiceException();
                }

                return response.CodRoleConfig;
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e);
                throw new ServiceException();
            }
        }
        
    }
}
