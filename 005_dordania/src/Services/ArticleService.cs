/*
 * Wraps the ACC_ArticleControl operation of the SOAP client for article package types and article
 * warehouse locations, with one public method per command. Each method opens a fresh
 * IenolasvcClient and sends a request stamped with the main form's session key and the role key
 * given at construction. It then checks the reply in a fixed order: a null response, the server
 * log, and, for list calls, a null payload. Every failure is logged through the main form's logger
 * and reaches the caller as ServiceCallException, so callers need to handle only that one type.
 */
using System;
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.Utils;

namespace dordania.Services
{
    /// <summary>
    /// Holds no state besides the two references set in the constructor, and each call is
    /// independent, so one instance can serve repeated list, save and delete calls for the same
    /// role.
    /// </summary>
    public class ArticleService
    {
        /// <summary>
        /// Source of the session key sent with every request and of the logger used on every
        /// failure path.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Its Key goes into every request as RoleKey and stays fixed for the life of the instance.
        /// </summary>
        private RoleContainer role;

        public ArticleService(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role     = Role;
        }

        /// <summary>
        /// Returns the package types of one article. A reply with a null list is treated as an
        /// error rather than returned, so a returned list is never null. An article with no package
        /// types would need the server to send an empty list.
        /// </summary>
        public List<ArticlePackageTypeContainer> GetArticlePackageTypes(int ArticleId)
        {
            try
            {
                // A new client is created for each call and disposed by the using block, whether
                // the call returns or throws.
                using(var client = new IenolasvcClient())
                {
                    var response = client.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ListArticlePackageTypes,
                        ArticleId = ArticleId
                    });

                    // A null reply is logged with the (1) suffix, which marks the missing response
                    // itself, as opposed to the missing list further down, which is tagged (2).
                    if(response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceCallException();
                    }

                    // LogAldedorResponse records the server's log under a caption and returns a
                    // count. Any positive count aborts the call, so problems the server reports
                    // become ServiceCallException after they have been logged.
                    if(mainForm.GetLogger().LogAldedorResponse("Зареждане на типове опаковки на артикули",response.Log,true) > 0) throw new ServiceCallException();

                    if(response.ArticlePackageTypes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),true);
                        throw new ServiceCallException();
                    }

                    return response.ArticlePackageTypes;
               }
            }
            catch(ServiceCallException)
            {
                // Rethrown as is: without this clause the general handler below would also catch
                // it, log the failure a second time and replace the exception.
                throw;
            }
            catch(Exception ex)
            {
                // Anything else, such as a transport fault or a fault while building the request,
                // is logged with its exception and turned into ServiceCallException, so the
                // original exception does not reach the caller.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}",ex.Message),ex,true);
                throw new ServiceCallException();
            }
        }

        /// <summary>
        /// Sends the container to the server for saving. Nothing comes back to the caller, so
        /// success is simply the absence of an exception. No null-payload check is made because the
        /// reply's data is not used.
        /// </summary>
        public void SaveArticlePackageType(ArticlePackageTypeContainer Container)
        {
            try
            {
                using(var client = new IenolasvcClient())
                {
                    var response = client.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.SaveArticlePackageType,
                        ArticlePackageType = Container
                    });

                    if(response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceCallException();
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Запис на тип опаковка на артикул",response.Log,true) > 0) throw new ServiceCallException();
               }
            }
            catch(ServiceCallException)
            {
                throw;
            }
            catch(Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}",ex.Message),ex,true);
                throw new ServiceCallException();
            }
        }
        
        /// <summary>
        /// Deletes a package type by id, using the same check sequence as saving. An id the server
        /// rejects shows up only through the logged response and the resulting exception.
        /// </summary>
        public void DeleteArticlePackageType(int ArticlePackageTypeId)
        {
            try
            {
                using(var client = new IenolasvcClient())
                {
                    var response = client.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.DeleteArticlePackageType,
                        ArticlePackageTypeId = ArticlePackageTypeId
                    });

                    if(response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceCallException();
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Изтриване на тип опаковка на артикул",response.Log,true) > 0) throw new ServiceCallException();
                }
            }
            catch(ServiceCallException)
            {
                throw;
            }
            catch(Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}",ex.Message),ex,true);
                throw new ServiceCallException();
            }
        }

        /// <summary>
        /// Lists the locations of one article within one warehouse, with both ids sent in the same
        /// request. A null list is an error here too, handled the same way as in
        /// GetArticlePackageTypes.
        /// </summary>
        public List<ArticleWarehouseLocationContainer> GetArticleWarehouseLocations(int WarehouseId,int ArticleId)
        {
            try
            {
                using(var client = new IenolasvcClient())
                {
                    var response = client.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ListArticleWarehouseLocations,
                        WarehouseId = WarehouseId,
                        ArticleId = ArticleId
                    });

                    if(response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceCallException();
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Зареждане на типове опаковки на артикули",response.Log,true) > 0) throw new ServiceCallException();

                    if(response.ArticleWarehouseLocations == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"),true);
                        throw new ServiceCallException();
                    }

                    return response.ArticleWarehouseLocations;
               }
            }
            catch(ServiceCallException)
            {
                throw;
            }
            catch(Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}",ex.Message),ex,true);
                throw new ServiceCallException();
            }
        }

        /// <summary>
        /// Saves one warehouse location container and mirrors SaveArticlePackageType, except for
        /// the command and the request field that carries the data.
        /// </summary>
        public void SaveArticleWarehouseLocation(ArticleWarehouseLocationContainer Container)
        {
            try
            {
                using(var client = new IenolasvcClient())
                {
                    var response = client.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.SaveArticleWarehouseLocation,
                        ArticleWarehouseLocation = Container
                    });

                    if(response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceCallException();
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Запис на тип опаковка на артикул",response.Log,true) > 0) throw new ServiceCallException();
               }
            }
            catch(ServiceCallException)
            {
                throw;
            }
            catch(Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}",ex.Message),ex,true);
                throw new ServiceCallException();
            }
        }
        
        /// <summary>
        /// Deletes a warehouse location by its own id, not by article or warehouse id.
        /// </summary>
        public void DeleteArticleWarehouseLocation(int ArticleWarehouseLocationId)
        {
            try
            {
                using(var client = new IenolasvcClient())
                {
                    var response = client.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.DeleteArticleWarehouseLocation,
                        ArticleWarehouseLocationId = ArticleWarehouseLocationId
                    });

                    if(response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"),true);
                        throw new ServiceCallException();
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Изтриване на тип опаковка на артикул",response.Log,true) > 0) throw new ServiceCallException();
                }
            }
            catch(ServiceCallException)
            {
                throw;
            }
            catch(Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage2("{0}",ex.Message),ex,true);
                throw new ServiceCallException();
            }
        }
    }
}
