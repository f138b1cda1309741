/*
 * Issues commands to the WMS_TaskManagementControl operation: listing task queues, adding picking
 * documents to a queue, removing them, and setting a task's priority. Every method builds a new
 * client and sends the main form's session key and the role key along with the command. The reply
 * then goes through a null check and LogAldedorResponse, which fails the call when it returns a
 * positive count. Unlike the other services here, failures are raised as ServiceException, so
 * callers must catch that type.
 */
using System;
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Exceptions;
using welnerio.Utils;

namespace dordania.Services
{
    /// <summary>
    /// Holds no state apart from the two references given to the constructor, so calls can be made
    /// in any order.
    /// </summary>
    public class TaskManagementService
    {
        /// <summary>
        /// Provides the session key for each request and the logger for each failure.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Its Key is sent as RoleKey on every call.
        /// </summary>
        private RoleContainer role;

        public TaskManagementService(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role     = Role;
        }

        /// <summary>
        /// The request carries no filter beyond session, role and command, so the server decides
        /// from those which queues come back. A null list is logged with the (2) suffix and raised,
        /// so a returned list is never null.
        /// </summary>
        public List<WmsTaskQueueContainer> GetActivePersonalTaskQueues()
        {
            try
            {
                using(var client = new IenolasvcClient())
                {
                    var response = client.WMS_TaskManagementControl(new WMS_TaskManagementControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = TaskManagementControlCommandTypes.ListTaskQueues
                    });

                    if(response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceException();
                    }

                    // A positive return from LogAldedorResponse means the server reported a
                    // problem, which that call has already logged, so the only step left is to
                    // raise the exception.
                    if(mainForm.GetLogger().LogAldedorResponse("Извличане на информация за транспортните модули",response.Log,true) > 0) throw new ServiceException();

                    if(response.WmsTaskQueues == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),true);
                        throw new ServiceException();
                    }

                    return response.WmsTaskQueues;
               }
            }
            catch(ServiceException)
            {
                // Rethrown as is so the general handler below does not log it again or replace it.
                throw;
            }
            catch(Exception ex)
            {
                // Other exceptions, such as transport errors, are logged with the exception object
                // and replaced by a plain ServiceException.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}",ex.Message),ex,true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the whole list of picking document ids in one request together with the target
        /// queue id. forceFlag is passed through unchanged, and its effect rests with the server.
        /// Nothing is returned: completing without an exception is the only sign of success.
        /// </summary>
        public void AddPickingDocumentsToQueue(List<int> PickingDocumentsIds,int WmsTaskQueueId,bool forceFlag)
        {
            try
            {
                using(var client = new IenolasvcClient())
                {
                    var response = client.WMS_TaskManagementControl(new WMS_TaskManagementControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = TaskManagementControlCommandTypes.AddPickingDocumentsToQueue,
                        PickingDocumentsIds = PickingDocumentsIds,
                        WmsTaskQueueId = WmsTaskQueueId,
                        forceFlag = forceFlag
                    });

                    if(response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceException();
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Извличане на информация за транспортните модули",response.Log,true) > 0) throw new ServiceException();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}",ex.Message),ex,true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Removes the listed picking documents from their queue. No queue id is sent, so only the
        /// document ids identify what is removed.
        /// </summary>
        public void DeletePickingDocumentsFromQueue(List<int> PickingDocumentsIds)
        {
            try
            {
                using(var client = new IenolasvcClient())
                {
                    var response = client.WMS_TaskManagementControl(new WMS_TaskManagementControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = TaskManagementControlCommandTypes.DeletePickingDocumentsFromQueue,
                        PickingDocumentsIds = PickingDocumentsIds
                    });

                    if(response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceException();
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Извличане на информация за транспортните модули",response.Log,true) > 0) throw new ServiceException();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}",ex.Message),ex,true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the new priority for one task. The value is passed as given, with no range check
        /// on the client side.
        /// </summary>
        public void SetTaskPriority(int WmsTaskId,int TaskPriority)
        {
            try
            {
                using(var client = new IenolasvcClient())
                {
                    var response = client.WMS_TaskManagementControl(new WMS_TaskManagementControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = TaskManagementControlCommandTypes.SetTaskPriority,
                        WmsTaskId = WmsTaskId,
                        TaskPriority = TaskPriority
                    });

                    if(response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceException();
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Извличане на информация за транспортните модули",response.Log,true) > 0) throw new ServiceException();
                }
            }
            catch(ServiceException)
            {
                throw;
            }
            catch(Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}",ex.Message),ex,true);
                throw new ServiceException();
            }
        }
    }
}
