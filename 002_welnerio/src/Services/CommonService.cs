/*
 * Wraps the remote service client for the rest of the application. Each public method opens a
 * fresh IenolasvcClient and builds a request stamped with the session key read from the main form
 * and the key of the role given at construction. It sends one command and hands back the single
 * field of the response the caller needs. Most methods pass the response through the same gate: a
 * null response, errors reported in the server log, or (for methods that return data) a null
 * payload each end in a logged ServiceException, and any other exception is logged and replaced by
 * one. Callers therefore catch only ServiceException and find the failure already reported to the
 * logger. GetLanguage never throws, ConvertToMivatix hands the server log back instead of checking
 * it, and three methods call the client directly with no session data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;

namespace welnerio.Services
{
    /// <summary>
    /// Keeps no state beyond the two references given to its constructor and caches nothing, so
    /// every call is a separate round trip to the service and no ordering between methods is
    /// imposed by this class.
    /// </summary>
    public class CommonService
    {

        /// <summary>
        /// Supplies the session key, read anew on every request, and the logger used for every
        /// failure report. In the methods that build a request, a null main form makes
        /// GetSessionKey throw inside the try and then makes GetLogger throw again inside the
        /// catch, so a NullReferenceException escapes instead of a ServiceException.
        /// </summary>
        private IMainForm mainForm = null;
        /// <summary>
        /// Supplies RoleKey for every request built here. A null role makes role.Key throw inside
        /// the try, which the general catch logs and turns into a ServiceException.
        /// </summary>
        private RoleContainer role;


        /// <summary>
        /// Stores both references without checking them; a problem with either shows up only when a
        /// method first uses it, not here.
        /// </summary>
        public CommonService(IMainForm MainForm, RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;
        }

        /// <summary>
        /// Asks the BRIRENEX module-control endpoint for its list with the GetList command and
        /// returns the Items list as received. An empty list is a valid result; only a null list
        /// counts as failure.
        /// </summary>
        public List<BrirenexModuleContainer> GetBrirenexModules()
        {
            // The try also covers creating the client, so an error while constructing it is logged
            // and rethrown as ServiceException like any other error.
            try
            {
                // A new client per call, disposed when the using block ends, including when one of
                // the throws below leaves it early; no connection is shared between methods.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The session key is fetched at call time rather than stored, so a key that
                    // changes between calls is picked up without recreating this service.
                    BRIRENEX_ModuleControlResponse response = client.BRIRENEX_ModuleControl(new BRIRENEX_ModuleControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ModuleControlCommandTypes.GetList
                    });

                    // Marker (1) in the message identifies a missing response object, as opposed
                    // to marker (2) further down for a missing payload field, which lets someone
                    // reading the log tell the two cases apart.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // LogAldedorResponse receives the server log and returns a count; any value
                    // above zero aborts the call. No LogError is written here before the throw, so
                    // the only record of those entries is whatever LogAldedorResponse itself
                    // produces.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на информация за транспортните модули", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // Checked only after the log, so a response that both reports errors and lacks
                    // Items ends as a log failure rather than as marker (2).
                    if (response.Items == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.Items;
                }
            }
            catch (ServiceException)
            {
                // Passes the ServiceExceptions raised above through unchanged; without this clause
                // the general catch below would log them a second time and replace them with a new
                // instance.
                throw;
            }
            catch (Exception ex)
            {
                // Catches everything else, such as errors raised by the client or by the call
                // itself. The message and the exception go to LogException, while the
                // ServiceException thrown next is created without arguments, so the caller does
                // not receive the original exception.
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }



        /// <summary>
        /// Fetches the country lookup list. The request carries no command or filter, only the
        /// session and role keys, and Items is returned as sent once the log is clean.
        /// </summary>
        public List<CountryContainer> GetCountries()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_GetCountriesForLookupResponse response = client.COM_GetCountriesForLookup(new COM_GetCountriesForLookupRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на информация за транспортните модули", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.Items == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Returns the list object from the response itself; no copy, sorting or
                    // filtering is done here.
                    return response.Items;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Asks WMS_InventoryControl for the transport unit types of one warehouse. WarehouseId is
        /// passed through with no range check, so a zero or negative id is left for the server to
        /// accept or reject. The list is read from WmsTransportUnitTypes rather than from an Items
        /// field.
        /// </summary>
        public List<WmsTransportUnitTypeContainer> GetWmsTransportUnits(int WarehouseId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The command constant selects the transport-unit-type query out of the
                    // several operations this inventory endpoint serves; the other request fields
                    // besides WarehouseId stay at their defaults.
                    WMS_InventoryControlResponse response = client.WMS_InventoryControl(new WMS_InventoryControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMS_InventoryControlCommandTypes.INVTCFIND_TRANSPORT_UNIT_TYPES_BL_0500,
                        WarehouseId = WarehouseId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.WmsTransportUnitTypes== null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.WmsTransportUnitTypes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }



        /// <summary>
        /// Requests the currency list with ListType Full and returns Items. A null Items list fails
        /// with marker (2); an empty list is returned to the caller as is.
        /// </summary>
        public List<CurrencyContainer> GetCurrencyList()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // ListType is the only filter sent; this method never asks for any other list
                    // type.
                    COM_GetCurrencyListResponse response = client.COM_GetCurrencyList(new COM_GetCurrencyListRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        ListType = CurrencyListType.Full
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.Items == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.Items;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// First of the currency methods that share COM_CurrencyControl and differ only by Command
        /// and by which request fields they fill. This one sends LoadTemplate with no extra data
        /// and returns the CurrencyLogTemplate field, failing when that field is null.
        /// </summary>
        public CurrencyLogTemplate LoadCurrencyLogTemplate()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_CurrencyControlResponse response = client.COM_CurrencyControl(new COM_CurrencyControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CurrencyControlCommandTypes.LoadTemplate
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // A response without a template is treated as failure, so callers never
                    // receive null from this method.
                    if (response.CurrencyLogTemplate == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.CurrencyLogTemplate;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Sends the template under SaveTemplate. Nothing is returned and no payload field is
        /// checked: the call counts as successful when a response arrives and its log reports no
        /// errors. The Template argument is sent without a null check.
        /// </summary>
        public void SaveCurrencyLogTemplate(CurrencyLogTemplate Template)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_CurrencyControlResponse response = client.COM_CurrencyControl(new COM_CurrencyControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CurrencyControlCommandTypes.SaveTemplate,
                        CurrencyLogTemplate = Template
                    });

                    // Only the response object itself is tested for null; a save has no result
                    // field to validate.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Sends GenerateCurrencyLog with a template and three dates and returns once the server
        /// log shows no errors. Nothing in this method checks that BegDate precedes EndDate or
        /// relates RegDate to either.
        /// </summary>
        public void GenCurrencyLog(CurrencyLogTemplate Template, DateTime RegDate, DateTime BegDate, DateTime EndDate)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The three dates map one to one onto request fields of the same names, so
                    // arguments swapped at the call site are not detected here.
                    COM_CurrencyControlResponse response = client.COM_CurrencyControl(new COM_CurrencyControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CurrencyControlCommandTypes.GenerateCurrencyLog,
                        CurrencyLogTemplate = Template,
                        BegDate = BegDate,
                        EndDate = EndDate,
                        RegDate = RegDate
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Sends LoadCurrencyLog with only BegDate filled and returns the CurrencyLog list. No end
        /// date is sent, so any limit on the range comes from the server.
        /// </summary>
        public List<CurrencyLogContainer> LoadCurrencyLog(DateTime BegDate)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_CurrencyControlResponse response = client.COM_CurrencyControl(new COM_CurrencyControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CurrencyControlCommandTypes.LoadCurrencyLog,
                        BegDate = BegDate
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // A null CurrencyLog fails with marker (2); an empty list is a valid result.
                    if (response.CurrencyLog == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.CurrencyLog;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }




        /// <summary>
        /// Sends the whole list under SaveCurrencyLog exactly as passed, without a null or empty
        /// check, and judges success only by the response log.
        /// </summary>
        public void SaveCurrencyLog(List<CurrencyLogContainer> CurrencyLog)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The list goes into the request's CurrencyLog field, the same field
                    // LoadCurrencyLog reads from the response.
                    COM_CurrencyControlResponse response = client.COM_CurrencyControl(new COM_CurrencyControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CurrencyControlCommandTypes.SaveCurrencyLog,
                        CurrencyLog = CurrencyLog
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }




        /// <summary>
        /// Asks for the dates recorded in the currency log. DateGreatherThan is nullable and sent
        /// unchanged; a null leaves the request field null, and how that affects the result is up
        /// to the server. Returns CurrencyLogDates, failing only when that list is null.
        /// </summary>
        public List<CurrencyLogDate> GetCurrencyLogDates(DateTime? DateGreatherThan)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_CurrencyControlResponse response = client.COM_CurrencyControl(new COM_CurrencyControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CurrencyControlCommandTypes.GetCurrencyLogDates,
                        DateGreatherThan = DateGreatherThan
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на шаблони", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.CurrencyLogDates == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.CurrencyLogDates;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Asks GetCourse for the rate between two currency codes on a given date and returns
        /// response.Course. Unlike the list methods there is no payload check, so once the log is
        /// clean the value is returned as received.
        /// </summary>
        public double GetCurrncyCource(DateTime Date, string FromCurrency, string ToCurrency)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Date travels in the BegDate field, the same field the log methods use for
                    // their start date; the currency codes are sent as given, without trimming or
                    // case changes.
                    COM_CurrencyControlResponse response = client.COM_CurrencyControl(new COM_CurrencyControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CurrencyControlCommandTypes.GetCourse,
                        BegDate = Date,
                        FromCurrency = FromCurrency,
                        ToCurrency = ToCurrency
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Only the server log decides whether a missing rate counts as failure; this
                    // method adds no check of its own on the returned value.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на валутен курс", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    return response.Course;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }







        /// <summary>
        /// Reads all transport unit types through BRIRENEX_ShipmentTransportUnitsControl with
        /// TransportUnitTypesTypeSelect and returns TransportUnitTypes. It shares its endpoint and
        /// log caption with SaveTransportUnitType below.
        /// </summary>
        public List<TransportUnitTypeContainer> GetTransportUnitTypes()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentTransportUnitsControlResponse response = client.BRIRENEX_ShipmentTransportUnitsControl(new BRIRENEX_ShipmentTransportUnitsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentTransportUnitsControlCommandTypes.TransportUnitTypesTypeSelect
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списъка с видове транспортни единици", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // A null TransportUnitTypes field fails with marker (2); an empty list passes
                    // through.
                    if (response.TransportUnitTypes == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.TransportUnitTypes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }

        }



        /// <summary>
        /// Saves one transport unit type with TransportUnitTypeSave. Nothing but the log is read
        /// from the response, so to see the stored state a caller has to fetch it again, for
        /// instance through GetTransportUnitTypes.
        /// </summary>
        public void SaveTransportUnitType(TransportUnitTypeContainer TransportUnitType)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The record is sent as passed, with no null check; the same request type
                    // carries both the select and the save command.
                    BRIRENEX_ShipmentTransportUnitsControlResponse response = client.BRIRENEX_ShipmentTransportUnitsControl(new BRIRENEX_ShipmentTransportUnitsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentTransportUnitsControlCommandTypes.TransportUnitTypeSave,
                        TransportUnitType = TransportUnitType
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списъка с видове транспортни единици", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }

        }







        /// <summary>
        /// Looks up one FileLookup by Name and Language together through INFR_Control. Both strings
        /// are sent unchanged, and a null FileLookup in the response throws with marker (2), so
        /// callers never receive null from this method.
        /// </summary>
        public FileLookup LoadFileLookup(string Name, string Language)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Name and language travel in their own request fields, FileLookupName and
                    // FileLookupLanguage, beside the command that selects by both.
                    INFR_ControlResponse response = client.INFR_Control(new INFR_ControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ControlCommandTypes.FileLookupSelectByNameAndLanguage,
                        FileLookupName = Name,
                        FileLookupLanguage = Language
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на информация за транспортните модули", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.FileLookup == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.FileLookup;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Writes a FileLookup back through INFR_Control with FileLookupSave. It pairs with
        /// LoadFileLookup and, like the other save calls, returns nothing and relies on the
        /// response log alone.
        /// </summary>
        public void SaveFileLookup(FileLookup FileLookup)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    INFR_ControlResponse response = client.INFR_Control(new INFR_ControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ControlCommandTypes.FileLookupSave,
                        FileLookup = FileLookup
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на информация за транспортните модули", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }












        /// <summary>
        /// Fetches the help topic tied to ContextId with HelpTopicSelectByContext. When the
        /// response holds no topic the result is a logged ServiceException, not null, so a caller
        /// that wants to treat a missing topic as optional has to catch it.
        /// </summary>
        public HelpTopicContainer GetHelpTopicByContext(string ContextId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // ContextId is sent as given; no empty or null check is made before the call.
                    INFR_ControlResponse response = client.INFR_Control(new INFR_ControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ControlCommandTypes.HelpTopicSelectByContext,
                        ContextId= ContextId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списъка с видове транспортни единици", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.HelpTopic == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.HelpTopic;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }

        }



        /// <summary>
        /// Calls a dedicated client operation with only ClientKey: no session key, no role key and
        /// no server-log check. Whatever the client returns, null included, goes straight to the
        /// caller; only thrown exceptions are logged and turned into ServiceException.
        /// </summary>
        public ProcedureLogContainer GetProcedureLogByClientKey(string ClientKey)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // Returning from inside the using block still disposes the client before the
                    // value reaches the caller.
                    return client.GetProcedureLogByClientKey(ClientKey);
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Passes ClientKey to the client's SetCancelationRequest, again without session or role
        /// key. It returns as soon as the call completes; nothing here confirms what the server did
        /// with the request. The key is the same kind GetProcedureLogByClientKey takes.
        /// </summary>
        public void SetCancelationRequest(string ClientKey)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    client.SetCancelationRequest(ClientKey);
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }



        /// <summary>
        /// Returns INFR_GetLanguages directly, with no request object, session data or log check,
        /// so a null list reaches the caller unchanged. GetLanguage builds on this method.
        /// </summary>
        public List<LanguageItem> GetLanguages()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {

                    // Errors during this call are logged in the catch below and become
                    // ServiceException, which GetLanguage then absorbs.
                    return client.INFR_GetLanguages();
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }


        }

        /// <summary>
        /// Never throws. It fetches the full list through GetLanguages, one service round trip per
        /// call with no caching, and picks the first item whose LanguageCode equals the argument by
        /// exact, case-sensitive string comparison. Any failure returns a placeholder item instead
        /// of null.
        /// </summary>
        public LanguageItem GetLanguage(string LanguageCode)
        {
            try
            {
                // FirstOrDefault resolves duplicates to the first match; a null list makes Where
                // throw ArgumentNullException and a null entry makes the lambda throw, both ending
                // in the catch. Example: asking for "bg" against items "BG" then "bg" returns the
                // second item.
                LanguageItem RetVal =  GetLanguages().Where(w => w.LanguageCode == LanguageCode).FirstOrDefault();
                // A plain Exception is thrown only to reach the shared fallback below, so a
                // missing match and a failed call yield the same result.
                if (RetVal == null) throw new Exception();
                return RetVal;
            }
            catch (Exception)
            {
                // A new placeholder is built on each failure. When the failure came from
                // GetLanguages that method has already logged it, but a code with no match is not
                // logged anywhere.
                return new LanguageItem() { LanguageCode = "", Language="неопределен", LanguageName01= "неопределен" };
            }


        }





        /// <summary>
        /// Loads one chat by numeric id with SelectById. The chat methods below all use
        /// COM_ChatControl and differ only by Command and by the request fields they fill.
        /// </summary>
        public ChatContainer GetChatById(int ChatId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_ChatControlResponse response = client.COM_ChatControl(new COM_ChatControlRequest { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key,
                        Command = ChatControlCommandTypes.SelectById, ChatId = ChatId 
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на chat", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // A null Chat fails with marker (2), so an id the server does not resolve
                    // reaches the caller as ServiceException rather than null.
                    if (response.Chat == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.Chat;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }



        /// <summary>
        /// Returns the items of one chat with SelectItems. Nothing is cached or merged here; each
        /// call returns whatever list the server sends, and a null list is a failure.
        /// </summary>
        public List<ChatItemContainer> GetChatItems(int ChatId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_ChatControlResponse response = client.COM_ChatControl(new COM_ChatControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = ChatControlCommandTypes.SelectItems, ChatId = ChatId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The log caption differs from GetChatById, so the two calls can be told apart
                    // in the logger's output even though they share the endpoint.
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на chat", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.ChatItems == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.ChatItems;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Adds an item with ItemAdd and returns response.ChatItem rather than the argument, so
        /// callers should keep the returned object. A response with no item counts as failure even
        /// when its log reports no errors.
        /// </summary>
        public ChatItemContainer AddChatItem(ChatItemContainer ChatItem)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The item is sent as passed; which chat it belongs to is not set here, only
                    // whatever the ChatItem object itself carries.
                    COM_ChatControlResponse response = client.COM_ChatControl(new COM_ChatControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ChatControlCommandTypes.ItemAdd,
                        ChatItem = ChatItem
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Chat", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.ChatItem == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.ChatItem;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Adds an attendant with AttendantAdd and returns the ChatAttendant from the response,
        /// again not the argument; a null one is treated as failure with marker (2).
        /// </summary>
        public ChatAttendantContainer AddChatAttendant(ChatAttendantContainer ChatAttendant)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_ChatControlResponse response = client.COM_ChatControl(new COM_ChatControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ChatControlCommandTypes.AttendantAdd,
                        ChatAttendant = ChatAttendant
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Chat", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.ChatAttendant == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.ChatAttendant;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Removes an attendant identified by ChatId together with the string AttendantId. Both
        /// values go into the request unchecked, and success is judged only by the response log.
        /// </summary>
        public void DelChatAttendant(int ChatId, string AttendantId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_ChatControlResponse response = client.COM_ChatControl(new COM_ChatControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = ChatControlCommandTypes.AttendantDel, ChatId = ChatId, AttendantId= AttendantId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Chat", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }



        /// <summary>
        /// Lists the attendants of one chat with GetAttendants and returns ChatAttendants, failing
        /// when that list is null.
        /// </summary>
        public List<ChatAttendantContainer> GetChatAttendants(int ChatId, bool ExcludeCurrent)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // ExcludeCurrent is copied into the request property spelled ExcudeCurrent;
                    // this method does not filter anything itself.
                    COM_ChatControlResponse response = client.COM_ChatControl(new COM_ChatControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ChatControlCommandTypes.GetAttendants,
                        ChatId = ChatId,
                        ExcudeCurrent = ExcludeCurrent
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Chat", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.ChatAttendants== null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.ChatAttendants;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Uses ItemAddToShipmentRequst, sending both the shipment request container and the chat
        /// item, and returns the ChatItem from the response. It differs from AddChatItem only in
        /// the command and the extra ShipmentRequestContainer field.
        /// </summary>
        public ChatItemContainer AddChatItemToShipmentRequest(ShipmentRequestContainer ShipmentRequestContainer, ChatItemContainer ChatItem)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_ChatControlResponse response = client.COM_ChatControl(new COM_ChatControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ChatControlCommandTypes.ItemAddToShipmentRequst,
                        ShipmentRequestContainer = ShipmentRequestContainer,
                        ChatItem = ChatItem
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Chat", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // As in AddChatItem, the server's copy of the item is what the caller
                    // receives, and its absence is an error.
                    if (response.ChatItem == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.ChatItem;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }






        /// <summary>
        /// Requests the filled employee list of one company, restricted by
        /// EmployeeListTypes.Active, and returns Employees. CompanyId is not range checked, and a
        /// null list fails with marker (2).
        /// </summary>
        public List<EmployeeContainer> GetActiveEmployees(int CompanyId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_EmployeeControlResponse response = client.COM_EmployeeControl(new COM_EmployeeControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = EmployeeControlCommandTypes.GetFilledList,
                        CompanyId = CompanyId,
                        EmployeeListTypes = EmployeeListTypes.Active
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на информация за транспортните модули", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.Employees == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.Employees;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }





        /// <summary>
        /// Starts the Ndoc group: each of these methods wraps one NDocControlCommandTypes command
        /// around a request object built by the caller and returns the matching result field. This
        /// one sends GetNdocsReq under GetNDocs and returns GetNdocsRes.
        /// </summary>
        public GetNdocsRes GetNdocs(GetNdocsReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Only the request field that matches the command is filled; the other request
                    // fields of COM_NDocControlRequest stay at their defaults.
                    COM_NDocControlResponse response = client.COM_NDocControl(new COM_NDocControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = NDocControlCommandTypes.GetNDocs,
                        GetNdocsReq =  Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списъка с документи", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.GetNdocsRes == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.GetNdocsRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Sends a GetNdocContentReq under GetNdocContent and returns GetNdocContentRes. The
        /// request object is passed through untouched, and a missing result object fails with
        /// marker (2).
        /// </summary>
        public GetNdocContentRes GetNdocContent(GetNdocContentReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_NDocControlResponse response = client.COM_NDocControl(new COM_NDocControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = NDocControlCommandTypes.GetNdocContent,
                        GetNdocContentReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документ", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.GetNdocContentRes == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.GetNdocContentRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Saves document content with SaveNdocContent. Unlike most save calls in this class it
        /// expects a result, SaveNdocContentRes, and treats a null one as failure even when the log
        /// is clean.
        /// </summary>
        public SaveNdocContentRes SaveNdocContent(SaveNdocContentReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_NDocControlResponse response = client.COM_NDocControl(new COM_NDocControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = NDocControlCommandTypes.SaveNdocContent,
                        SaveNdocContentReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документ", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // This check makes the result object mandatory; callers can rely on a non-null
                    // return.
                    if (response.SaveNdocContentRes == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.SaveNdocContentRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Deletes through the ManualDelete command using the caller's ManualDeleteReq. It returns
        /// nothing, and success means only that a response arrived with no errors in its log.
        /// </summary>
        public void ManualDelete(ManualDeleteReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_NDocControlResponse response = client.COM_NDocControl(new COM_NDocControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = NDocControlCommandTypes.ManualDelete,
                        ManualDeleteReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на документ", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Stores an image for a document with SaveNdocImage. The whole request, image data
        /// included, is sent in one call, and only the log decides success.
        /// </summary>
        public void SaveNdocImage(SaveNdocImageReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_NDocControlResponse response = client.COM_NDocControl(new COM_NDocControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = NDocControlCommandTypes.SaveNdocImage,
                        SaveNdocImageReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на сканирано копие", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Archives a document through ArchiveNdoc and returns ArchiveNdocRes, which must be
        /// present for the call to succeed.
        /// </summary>
        public ArchiveNdocRes ArchiveNdoc(ArchiveNdocReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_NDocControlResponse response = client.COM_NDocControl(new COM_NDocControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = NDocControlCommandTypes.ArchiveNdoc,
                        ArchiveNdocReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Архивиране на документ", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.ArchiveNdocRes == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.ArchiveNdocRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads a template with LoadNDocTemplateAsBase64. The argument is an NDocTemplate placed
        /// in the request's NDocTemplate field, not a dedicated request type, and the result object
        /// LoadNDocTemplateAsBase64Res is returned as received.
        /// </summary>
        public LoadNDocTemplateAsBase64Res LoadNDocTemplateAsBase64(NDocTemplate Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_NDocControlResponse response = client.COM_NDocControl(new COM_NDocControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = NDocControlCommandTypes.LoadNDocTemplateAsBase64,
                        NDocTemplate = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на шаблон", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // No decoding happens here; any Base64 content in the result is left for the
                    // caller to process.
                    if (response.LoadNDocTemplateAsBase64Res == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.LoadNDocTemplateAsBase64Res;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Sends a SaveNDocTemplateAsBase64Req with the matching command. No result field is read;
        /// a clean log is the only sign of success.
        /// </summary>
        public void SaveNDocTemplateAsBase64(SaveNDocTemplateAsBase64Req Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_NDocControlResponse response = client.COM_NDocControl(new COM_NDocControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = NDocControlCommandTypes.SaveNDocTemplateAsBase64,
                        SaveNDocTemplateAsBase64Req = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на шаблон", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }



        /// <summary>
        /// Sends NDocLoadReq under NDocLoad and returns NDocLoadRes, failing with marker (2) when
        /// the result is missing.
        /// </summary>
        public NDocLoadRes NDocLoad(NDocLoadReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_NDocControlResponse response = client.COM_NDocControl(new COM_NDocControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = NDocControlCommandTypes.NDocLoad,
                        NDocLoadReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документ", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.NDocLoadRes == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.NDocLoadRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }



        /// <summary>
        /// Sends Create with nothing but the session and role keys and returns response.Mivatix. It
        /// is the only Mivatix method that takes no request argument, and a null Mivatix in the
        /// response is a failure.
        /// </summary>
        public Mivatix MivatixCreateCompany()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Starts the group of methods on COM_MivatixControl; each selects its
                    // operation through COM_MivatixControlRequestTypes and fills the one request
                    // field that matches it.
                    COM_MivatixControlResponse response = client.COM_MivatixControl(new COM_MivatixControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = COM_MivatixControlRequestTypes.Create
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на нова фирма", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.Mivatix == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return response.Mivatix;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends MivatixLoadReq with the Load command and returns MivatixLoadRes. The request
        /// object is passed as is, and a missing result fails with marker (2).
        /// </summary>
        public MivatixLoadRes MivatixLoadCompany(MivatixLoadReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MivatixControlResponse response = client.COM_MivatixControl(new COM_MivatixControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = COM_MivatixControlRequestTypes.Load,
                        MivatixLoadReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за фирма", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.MivatixLoadRes == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.MivatixLoadRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Sends MivatixSaveReq with Save and returns MivatixSaveRes. Like SaveNdocContent, this
        /// save expects a result object and fails when it is missing.
        /// </summary>
        public MivatixSaveRes MivatixSaveCompany(MivatixSaveReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MivatixControlResponse response = client.COM_MivatixControl(new COM_MivatixControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = COM_MivatixControlRequestTypes.Save,
                        MivatixSaveReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на данните за фирма", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.MivatixSaveRes == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.MivatixSaveRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Requests history with GetHistory. The argument is a GetSubjectHistoryReq placed in
        /// GetSubjectHistoryReq, and the returned value is the response's MivatixHistory, which
        /// must not be null.
        /// </summary>
        public MivatixHistory MivatixGetHistoryCompany(GetSubjectHistoryReq Req)
        {
            try 
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MivatixControlResponse response = client.COM_MivatixControl(new COM_MivatixControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = COM_MivatixControlRequestTypes.GetHistory,
                        GetSubjectHistoryReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на историята на редакциите на фирма", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.MivatixHistory == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.MivatixHistory;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Differs from the other commands. The server log is returned to the caller instead of
        /// passing through LogAldedorResponse, so errors in it are neither logged nor thrown here,
        /// and the caller must inspect it.
        /// </summary>
        public ProcedureLog ConvertToMivatix(ConvertToMivatixReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MivatixControlResponse response = client.COM_MivatixControl(new COM_MivatixControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = COM_MivatixControlRequestTypes.ConvertToMivatix,
                        ConvertToMivatixReq= Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // response.Log is returned even when it is null; only a missing response
                    // object is treated as failure here.
                    return response.Log;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Fetches the GetCompanyPayCondAsCustomer result for the caller's request and returns it.
        /// A null result object fails with marker (2), so callers never see null.
        /// </summary>
        public GetCompanyPayCondAsCustomerRes GetCompanyPaymentConditionsAsCustomer(GetCompanyPayCondAsCustomerReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MivatixControlResponse response = client.COM_MivatixControl(new COM_MivatixControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = COM_MivatixControlRequestTypes.GetCompanyPayCondAsCustomer,
                        GetCompanyPayCondAsCustomerReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на условията за плащане на фирма", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.GetCompanyPayCondAsCustomerRes == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.GetCompanyPayCondAsCustomerRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Runs CompanyPaymentConditionsAsSupplierSelect and returns the result of the same name.
        /// It shares the Mivatix endpoint and the log caption with the customer variant above.
        /// </summary>
        public CompanyPaymentConditionsAsSupplierSelectRes CompanyPaymentConditionsAsSupplierSelect(CompanyPaymentConditionsAsSupplierSelectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MivatixControlResponse response = client.COM_MivatixControl(new COM_MivatixControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = COM_MivatixControlRequestTypes.CompanyPaymentConditionsAsSupplierSelect,
                        CompanyPaymentConditionsAsSupplierSelectReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на условията за плащане на фирма", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.CompanyPaymentConditionsAsSupplierSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.CompanyPaymentConditionsAsSupplierSelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }



        /// <summary>
        /// Sends SbpCommShipmentDocumentsSetSelectReq under the command of the same name on the
        /// Mivatix endpoint and returns SbpCommShipmentDocumentsSetSelectRes, which must be
        /// present.
        /// </summary>
        public SbpCommShipmentDocumentsSetSelectRes SbpCommShipmentDocumentsSetSelect(SbpCommShipmentDocumentsSetSelectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MivatixControlResponse response = client.COM_MivatixControl(new COM_MivatixControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = COM_MivatixControlRequestTypes.SbpCommShipmentDocumentsSetSelect,
                        SbpCommShipmentDocumentsSetSelectReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на типове документи", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.SbpCommShipmentDocumentsSetSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.SbpCommShipmentDocumentsSetSelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Sends SubjectCreditPropagateReq with SubjectCreditPropagate. No result is read; the call
        /// succeeds when the response exists and its log reports no errors.
        /// </summary>
        public void SubjectCreditPropagate(SubjectCreditPropagateReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MivatixControlResponse response = client.COM_MivatixControl(new COM_MivatixControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = COM_MivatixControlRequestTypes.SubjectCreditPropagate,
                        SubjectCreditPropagateReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на условията за плащане на фирма", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }



        /// <summary>
        /// Sends InitSubjectEmailCacheReq with InitSubjectEmailCache and returns
        /// InitSubjectEmailCacheRes. Nothing is cached in this class; the returned object is
        /// whatever the server sends.
        /// </summary>
        public InitSubjectEmailCacheRes InitSubjectEmailCache(InitSubjectEmailCacheReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_MivatixControlResponse response = client.COM_MivatixControl(new COM_MivatixControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = COM_MivatixControlRequestTypes.InitSubjectEmailCache,
                        InitSubjectEmailCacheReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на условията за плащане на фирма", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.InitSubjectEmailCacheRes == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.InitSubjectEmailCacheRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }



        /// <summary>
        /// Starts the group on COM_DWControl. This one builds the first activity report with
        /// ActivityReport01Make and returns ActivityReport01MakeRes; a null result fails with
        /// marker (2).
        /// </summary>
        public ActivityReport01MakeRes ActivityReport01Make(ActivityReport01MakeReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // Each report command has its own request and result fields, so the 01, 02 and
                    // 03 methods cannot share a request object.
                    COM_DWControlResponse response = client.COM_DWControl(new COM_DWControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DWControlCommandTypes.ActivityReport01Make,
                        ActivityReport01MakeReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Изготвяне на справка за активност", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.ActivityReport01MakeRes == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.ActivityReport01MakeRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same flow as ActivityReport01Make with the 02 command, request field and result field;
        /// the three report methods share one log caption.
        /// </summary>
        public ActivityReport02MakeRes ActivityReport02Make(ActivityReport02MakeReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_DWControlResponse response = client.COM_DWControl(new COM_DWControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DWControlCommandTypes.ActivityReport02Make,
                        ActivityReport02MakeReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Изготвяне на справка за активност", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.ActivityReport02MakeRes == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.ActivityReport02MakeRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Same flow again for the 03 report: ActivityReport03MakeReq goes out and
        /// ActivityReport03MakeRes comes back, required to be non-null.
        /// </summary>
        public ActivityReport03MakeRes ActivityReport03Make(ActivityReport03MakeReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_DWControlResponse response = client.COM_DWControl(new COM_DWControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DWControlCommandTypes.ActivityReport03Make,
                        ActivityReport03MakeReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Изготвяне на справка за активност", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.ActivityReport03MakeRes == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.ActivityReport03MakeRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Runs ObligarionsSelectV1 on the COM_DWControl endpoint with the caller's request and
        /// returns ObligarionsSelectV1Res, failing when it is null.
        /// </summary>
        public ObligarionsSelectV1Res ObligarionsSelectV1(ObligarionsSelectV1Req Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    COM_DWControlResponse response = client.COM_DWControl(new COM_DWControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DWControlCommandTypes.ObligarionsSelectV1,
                        ObligarionsSelectV1Req = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.ObligarionsSelectV1Res == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.ObligarionsSelectV1Res;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Uses BRIRENEX_ShipmentControl with ShipmentMessageSubscribersSelect and returns
        /// ShipmentMessageSubscribersSelectRes. The request is passed through as built by the
        /// caller.
        /// </summary>
        public ShipmentMessageSubscribersSelectRes ShipmentMessageSubscribersSelect(ShipmentMessageSubscribersSelectReq Req)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentControlResponse response = client.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentControllCommandTypes.ShipmentMessageSubscribersSelect,
                        ShipmentMessageSubscribersSelectReq = Req
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на абонати", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // A null result object fails with marker (2), so the caller always receives an
                    // object when no exception is thrown.
                    if (response.ShipmentMessageSubscribersSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.ShipmentMessageSubscribersSelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            }
        }



        /// <summary>
        /// Uses UMS_MessageControl with UmsCommandsSelect and returns UmsCommandsSelectRes. The
        /// parameter is named Request rather than Req but is placed in UmsCommandsSelectReq the
        /// same way.
        /// </summary>
        public UmsCommandsSelectRes UmsCommandsSelect(UmsCommandsSelectReq Request)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    UMS_MessageControlResponse response = client.UMS_MessageControl(new UMS_MessageControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = MessageControlCommandTypes.UmsCommandsSelect,
                        UmsCommandsSelectReq = Request
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на UMS информация.", response.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    if (response.UmsCommandsSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.UmsCommandsSelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // The log message here carries the exception text through the "{0}" form, as in
                // GetBrirenexModules, before the ServiceException is thrown.
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
    }
}
