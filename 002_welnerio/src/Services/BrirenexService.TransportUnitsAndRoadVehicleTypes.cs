/*
 * Wraps calls to a SOAP service for transport units, consolidator-warehouse queries, shipment
 * documents, road vehicle types and road courses, and returns each call's typed result. Every
 * wrapper except the email one follows the same steps. It opens a fresh IenolasvcClient and builds
 * a control request from mainForm's session key, the role field's key and a command code. It then
 * checks the reply in a fixed order: null reply, then the server log through LogAldedorResponse,
 * then a missing result where one is expected. Failures are logged through mainForm's logger and
 * reach callers as ServiceException. The email wrapper instead fetches document content and shows
 * it in a modal email form, swallowing any error.
 */
using enolasoapclient.AldedorSvc;
using welnerio.CommonForms;
using welnerio.Utils;

using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;

namespace welnerio.Services
{
    public partial class BrirenexService
    {
        #region Server access (public) methods


        /// <summary>
        /// Fetches the document through GetShipmentDocumentContent and, unless its type is
        /// DocplanningExtendedInfo, shows a modal email form with the document bytes attached under
        /// the document's title. The method returns nothing and throws nothing. The empty catch
        /// below ends it quietly on any failure, including a ServiceException from the fetch, so
        /// the caller cannot tell whether a form was shown.
        /// </summary>
        public void EmailShipmentDocumentContent(GetShipmentDocumentContentRequest Req)
        {
            //  Предават имейл с документ с дадено съдържание.

            try
            {
                // Result and its MetaInfo are read without null checks. A null in either throws,
                // lands in the empty catch, and no form opens.
                var Result = GetShipmentDocumentContent(Req);
                // Documents of type DocplanningExtendedInfo are skipped and no form is opened. Every
                // other type goes straight to the email form.
                if (Result.MetaInfo.DocumentType != Aldedor.FileDocumentTypeCodesEn.DocplanningExtendedInfo)
                {
                    // The MemoryStream constructor that takes a byte array wraps Content without
                    // copying it and starts at position 0, so the attachment reads the document
                    // from its first byte. A null Content throws here and is swallowed below.
                    MemoryStream ms = new MemoryStream(Result.Content);
                    // The null is cast to List<CRMActionContactContainer> so the compiler can
                    // choose one constructor overload. The using block disposes the form once
                    // ShowDialog returns.
                    using (EmailSendForm frm = new EmailSendForm(mainForm, role, (List<CRMActionContactContainer>)null))
                    {
                        // The title is used unchanged as the attachment name, so a title with no
                        // file extension gives an attachment name with none.
                        frm.AddAttachment(new EmailMessageStreamAttachment() { Attachment = ms, AttachmentName = Result.MetaInfo.Title }, null);
                        // ShowDialog blocks until the user closes the form, so this method returns
                        // only after the email form is dismissed.
                        frm.ShowDialog();
                    }
                }
                else
                {
                    //  Пропускам, защото е отпечатан технологичен документ.
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends the ShipmentCustomsCesiaCreate command over the shipment-document endpoint, with
        /// the caller's request nested inside, and returns the server's
        /// ShipmentCustomsCesiaCreateRes. A null reply, a log that LogAldedorResponse scores above
        /// zero, or a null result each end in ServiceException. The (1) and (2) in the error texts
        /// tell the missing-reply case from the missing-result case in the log.
        /// </summary>
        public ShipmentCustomsCesiaCreateRes ShipmentCustomsCesiaCreate(ShipmentCustomsCesiaCreateReq Req)
        {
            //  Създава ЦЕСИЯ от ПОИ.

            try
            {
                // A new client is created for each call and disposed by the using block, so no
                // channel is shared between the methods in this file.
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    // The session and role keys are read when the request is built, so a session
                    // renewed in mainForm between calls is used by the next request.
                    BRIRENEX_ShipmentDocumentControlRequest ReqX =
                               new BRIRENEX_ShipmentDocumentControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = ShipmentDocumentControlCommandTypes.ShipmentCustomsCesiaCreate,
                                   ShipmentCustomsCesiaCreateReq = Req
                               };
                    // The call is synchronous: when this runs on the UI thread, the thread waits
                    // here until the server replies or the client throws.
                    BRIRENEX_ShipmentDocumentControlResponse ResX = serviceClient.BRIRENEX_ShipmentDocumentControl(ReqX);
                    // This check comes first because every later step reads ResX. Without it, a
                    // missing reply would surface as a NullReferenceException in the generic
                    // handler, with a less specific message.
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // LogAldedorResponse receives the operation label and the server's log, and
                    // any positive return counts as failure. Nothing further is logged here before
                    // the throw.
                    if (mainForm.GetLogger().LogAldedorResponse("Създаване на цесия", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // This runs only after the log check, so an error the server reported takes
                    // precedence over a missing result.
                    if (ResX.ShipmentCustomsCesiaCreateRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return ResX.ShipmentCustomsCesiaCreateRes;
                }
            }
            catch (ServiceException)
            {
                // ServiceException is rethrown unchanged, so a failure already logged above is not
                // logged a second time by the handler below.
                throw;
            }
            catch (Exception Exc)
            {
                // Any other exception, such as a WCF communication or timeout fault, is logged
                // with its message and the exception object. It is then replaced by a
                // ServiceException built without arguments, so callers only need to catch
                // ServiceException.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Asks the server to create a transport unit from stock in the consolidator warehouse
        /// CDWarehouseId. It then writes the new id back into the caller's TransportUnit, which is
        /// the method's only output. For example, a container passed with TransportUnitId 0 comes
        /// back holding the id carried by the reply's TransportUnit, and its other fields keep the
        /// values the caller set.
        /// </summary>
        public void CreateShipmentTransportUnitFromCD(TransportUnitContainer TransportUnit, Int32 CDWarehouseId)
        {
            //  Създава транспортна единица от наличност в склад на консолидатор.

            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    // CDWarehouseId and the whole container travel as separate request fields
                    // under the CreateShipmentTransportUnitFromCD command.
                    BRIRENEX_ShipmentTransportUnitsControlRequest ReqX =
                               new BRIRENEX_ShipmentTransportUnitsControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = ShipmentTransportUnitsControlCommandTypes.CreateShipmentTransportUnitFromCD,
                                   CDWarehouseId = CDWarehouseId,
                                   TransportUnit = TransportUnit
                               };
                    BRIRENEX_ShipmentTransportUnitsControlResponse ResX = serviceClient.BRIRENEX_ShipmentTransportUnitsControl(ReqX);
                    // A null reply is logged as (1) and stops the call before the caller's object
                    // is touched.
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // The id is copied only after both checks pass, so on any failure the caller's
                    // TransportUnitId keeps its previous value. If the reply carries no
                    // TransportUnit, the exception goes to the generic handler below and becomes a
                    // ServiceException.
                    TransportUnit.TransportUnitId = ResX.TransportUnit.TransportUnitId;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                // Exceptions from building the request, from the call itself or from the copy
                // above are all logged here and turned into ServiceException.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Queries the consolidator-warehouse endpoint with LupId and ShipmentId under the
        /// CdGetReceivedShipmentTransportUnits command and returns the list the server sends. An
        /// empty list is returned as is; only a null list counts as failure.
        /// </summary>
        public List<TransportUnitContainer> CdGetReceivedShipmentTransportUnits(Int32 LupId, Int32 ShipmentId)
        {
            //  Връща списък от транспортни единици от обект на консолидатор с извлечена информация за обект на получател по въведения от него документ.

            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    // LupId and ShipmentId are not validated here; zero or negative values go to
                    // the server unchanged.
                    BRIRENEX_CDWarehouseControlRequest ReqX =
                               new BRIRENEX_CDWarehouseControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = CDWarehouseControlCommandTypes.CdGetReceivedShipmentTransportUnits,
                                   LupId = LupId,
                                   ShipmentId = ShipmentId
                               };
                    // Unlike the transport-unit methods, this one calls the
                    // BRIRENEX_CDWarehouseControl operation and reads the TransportUnits field of
                    // its reply.
                    BRIRENEX_CDWarehouseControlResponse ResX = serviceClient.BRIRENEX_CDWarehouseControl(ReqX);
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // An empty list passes this check; only a missing list is logged as (2) and
                    // raised as ServiceException.
                    if (ResX.TransportUnits == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    // The list is the deserialized reply object itself. The client is disposed on
                    // leaving the using block, and the caller keeps the list.
                    return ResX.TransportUnits;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Uses the same consolidator-warehouse call and checks as
        /// CdGetReceivedShipmentTransportUnits. The selection travels in a CDTuInRcvGetReq object
        /// under the CDTuInRcvGet command instead of as separate ids.
        /// </summary>
        public List<TransportUnitContainer> CDTuInRcvGet(CDTuInRcvGetReq Req)
        {
            //  Връща списък от транспортни единици от обект на консолидатор с извлечена информация за обект на получател по въведения от него документ.

            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    // Only CDTuInRcvGetReq is set besides the keys and command; request fields
                    // used by other commands stay at their defaults.
                    BRIRENEX_CDWarehouseControlRequest ReqX =
                               new BRIRENEX_CDWarehouseControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = CDWarehouseControlCommandTypes.CDTuInRcvGet,
                                   CDTuInRcvGetReq = Req
                               };
                    BRIRENEX_CDWarehouseControlResponse ResX = serviceClient.BRIRENEX_CDWarehouseControl(ReqX);
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // As in the sibling queries, an empty TransportUnits list is a valid answer
                    // and only null is treated as an error.
                    if (ResX.TransportUnits == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return ResX.TransportUnits;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// A variant of the consolidator-warehouse query that selects transport units by a single
        /// ShipmentEventId. The reply is checked and returned exactly as in
        /// CdGetReceivedShipmentTransportUnits.
        /// </summary>
        public List<TransportUnitContainer> CdGetReceivedShipmentTransportUnitsByEventId(Int32 ShipmentEventId)
        {
            //  Връща списък от транспортни единици от обект на консолидатор с извлечена информация за обект на получател по въведения от него документ.

            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlRequest ReqX =
                               new BRIRENEX_CDWarehouseControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = CDWarehouseControlCommandTypes.CdGetReceivedShipmentTransportUnitsByEventId,
                                   ShipmentEventId = ShipmentEventId
                               };
                    // The same endpoint serves all three consolidator queries in this file; the
                    // Command value alone tells the server which selection to apply.
                    BRIRENEX_CDWarehouseControlResponse ResX = serviceClient.BRIRENEX_CDWarehouseControl(ReqX);
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на дестинация от курс", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                    // An empty list passes this check and is returned; a null list becomes
                    // ServiceException after a (2) log entry.
                    if (ResX.TransportUnits == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return ResX.TransportUnits;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the whole TransportUnit under SaveShipmentTransportUnit and returns nothing.
        /// Unlike CreateShipmentTransportUnitFromCD, nothing from the reply is copied back, so an
        /// id assigned by the server does not appear in the caller's object. Success shows only as
        /// the absence of an exception.
        /// </summary>
        public void SaveShipmentTransportUnit(TransportUnitContainer TransportUnit)
        {
            //  Записва информация за транспортна единица.

            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentTransportUnitsControlRequest ReqX =
                               new BRIRENEX_ShipmentTransportUnitsControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = ShipmentTransportUnitsControlCommandTypes.SaveShipmentTransportUnit,
                                   TransportUnit = TransportUnit
                               };
                    BRIRENEX_ShipmentTransportUnitsControlResponse ResX = serviceClient.BRIRENEX_ShipmentTransportUnitsControl(ReqX);
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // This command returns no result, so after the null-reply check the log score
                    // is the only failure test.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Deletes the transport unit with the given id under DeleteShipmentTransportUnit. The call
        /// returns normally only when a reply exists and its log is not scored as failed.
        /// </summary>
        public void DeleteShipmentTransportUnit(Int32 TransportUnitId)
        {
            //  Изтрива транспортна единица.

            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentTransportUnitsControlRequest ReqX =
                               new BRIRENEX_ShipmentTransportUnitsControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = ShipmentTransportUnitsControlCommandTypes.DeleteShipmentTransportUnit,
                                   TransportUnitId = TransportUnitId
                               };
                    // Only the id is sent, so the caller's own copy of the unit, if any, is not
                    // changed by this call.
                    BRIRENEX_ShipmentTransportUnitsControlResponse ResX = serviceClient.BRIRENEX_ShipmentTransportUnitsControl(ReqX);
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Изтриване на транспортна единица", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Stores MiscInfo for the unit TransportUnitId. The id and the info travel as separate
        /// request fields, so the id is not read from inside MiscInfo. Like the other write
        /// commands here, it returns no data.
        /// </summary>
        public void SetTransportUnitMiscInfo(Int32 TransportUnitId, TransportUnitMiscInfo MiscInfo)
        {
            //  Записва осетими щети за транспортна единица.

            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentTransportUnitsControlRequest ReqX =
                               new BRIRENEX_ShipmentTransportUnitsControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = ShipmentTransportUnitsControlCommandTypes.SetTransportUnitMiscInfo,
                                   TransportUnitId = TransportUnitId,
                                   MiscInfo = MiscInfo
                               };
                    // A null MiscInfo is forwarded as is; no local check guards it.
                    BRIRENEX_ShipmentTransportUnitsControlResponse ResX = serviceClient.BRIRENEX_ShipmentTransportUnitsControl(ReqX);
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Reads the misc info of one transport unit and, when it returns normally, never returns
        /// null. When the server's object has a null Damages, a newly constructed
        /// TransportUnitMiscInfo is returned in its place, so no other data from the server's
        /// object is passed on.
        /// </summary>
        public TransportUnitMiscInfo GetTransportUnitMiscInfo(Int32 TransportUnitId)
        {
            //  Извлича осетими щети за транспортна единица.

            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentTransportUnitsControlRequest ReqX =
                               new BRIRENEX_ShipmentTransportUnitsControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = ShipmentTransportUnitsControlCommandTypes.getTransportUnitMiscInfo,
                                   TransportUnitId = TransportUnitId
                               };
                    BRIRENEX_ShipmentTransportUnitsControlResponse ResX = serviceClient.BRIRENEX_ShipmentTransportUnitsControl(ReqX);
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A missing MiscInfo is an error, while a MiscInfo without Damages is not; the
                    // two cases are handled differently here and below.
                    if (ResX.MiscInfo == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    // The whole object is replaced, not just its Damages field. What Damages holds
                    // afterwards depends on the TransportUnitMiscInfo constructor.
                    if (ResX.MiscInfo.Damages == null)
                    {
                        ResX.MiscInfo = new TransportUnitMiscInfo();
                    }
                    return ResX.MiscInfo;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Looks up transport units by the Barcode string and returns every item the server lists.
        /// An empty Items list is returned as is; only a null Items is rejected.
        /// </summary>
        public List<TransportUnitContainer> GetTransportUnitByBarcode(string Barcode)
        {
            //  Извлича списък от транспортни единици по баркод или ORMID.

            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    // The barcode is passed through without trimming or checks, so a null or blank
                    // value reaches the server unchanged.
                    BRIRENEX_ShipmentTransportUnitsControlRequest ReqX =
                               new BRIRENEX_ShipmentTransportUnitsControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = ShipmentTransportUnitsControlCommandTypes.getTransportUnitByBarcode,
                                   Barcode = Barcode
                               };
                    BRIRENEX_ShipmentTransportUnitsControlResponse ResX = serviceClient.BRIRENEX_ShipmentTransportUnitsControl(ReqX);
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // Items is the list field that this barcode lookup shares with
                    // GetShipmentTransportUnitsA below.
                    if (ResX.Items == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return ResX.Items;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Returns the transport units of shipment ShipmentId from the reply's Items field, using
        /// the same checks as the barcode lookup.
        /// </summary>
        public List<TransportUnitContainer> GetShipmentTransportUnitsA(Int32 ShipmentId)
        {
            //  Връща ситък от транспортните единици в транспортен документ.

            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentTransportUnitsControlRequest ReqX =
                               new BRIRENEX_ShipmentTransportUnitsControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = ShipmentTransportUnitsControlCommandTypes.GetShipmentTransportUnitsA,
                                   ShipmentId = ShipmentId
                               };
                    // The same transport-units endpoint as the write commands above; the Command
                    // value selects this read.
                    BRIRENEX_ShipmentTransportUnitsControlResponse ResX = serviceClient.BRIRENEX_ShipmentTransportUnitsControl(ReqX);
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    if (ResX.Items == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return ResX.Items;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Wraps the consolidation unit and the ids of its parts in a
        /// MakeRealTransportUnitConsolidationRequest and sends it under MakeRealConsolidation.
        /// Nothing from the reply is copied back, so the caller's Consolidation object keeps its
        /// previous state. Only the exception path signals failure.
        /// </summary>
        public void MakeRealConsolidation(TransportUnitContainer Consolidation, List<Int32> ConsolidationPartsIds)
        {
            //  Създава реална консолидация от информативна.

            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    // Both arguments go into the nested request as references; a null or empty
                    // list of part ids is sent as it is.
                    BRIRENEX_ShipmentTransportUnitsControlRequest ReqX =
                               new BRIRENEX_ShipmentTransportUnitsControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = ShipmentTransportUnitsControlCommandTypes.MakeRealConsolidation,
                                   MakeRealTransportUnitConsolidationRequest = new MakeRealTransportUnitConsolidationRequest()
                                   {
                                       Consolidation = Consolidation,
                                       ConsolidationPartsIds = ConsolidationPartsIds
                                   }
                               };
                    BRIRENEX_ShipmentTransportUnitsControlResponse ResX = serviceClient.BRIRENEX_ShipmentTransportUnitsControl(ReqX);
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // A positive log score stops the call with ServiceException; on a score of
                    // zero or less the method simply returns.
                    if (mainForm.GetLogger().LogAldedorResponse("Консолидиране на транспортни единици", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches the road vehicle type list over the road-course endpoint. The request carries
        /// only the session key, role key and command, with no filter.
        /// </summary>
        public List<RoadVehicleTypeContainer> GetRoadVehicleTypes()
        {
            //  Връща списък от типовете МПС.

            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlRequest ReqX =
                               new BRIRENEX_RoadCourseControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = RoadCourseControlCommandTypes.GetRoadVehicleTypes
                               };
                    // The road-course methods call BRIRENEX_RoadCourseControl, whose reply holds a
                    // separate field for each command's result.
                    BRIRENEX_RoadCourseControlResponse ResX = serviceClient.BRIRENEX_RoadCourseControl(ReqX);
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // An empty RoadVehicleTypes list is returned to the caller; only null is
                    // treated as failure.
                    if (ResX.RoadVehicleTypes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return ResX.RoadVehicleTypes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Passes the caller's RoundTripNDDReq to the road-course endpoint and returns
        /// RoundTripNDDRes, with the same three checks as the other wrappers that return a result.
        /// </summary>
        public RoundTripNDDRes RoundTripNDD(RoundTripNDDReq Req)
        {
            //  Изпълнява заявка RoundTripNDD към сървъра.

            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlRequest ReqX =
                               new BRIRENEX_RoadCourseControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = RoadCourseControlCommandTypes.RoundTripNDD,
                                   RoundTripNDDReq = Req
                               };
                    BRIRENEX_RoadCourseControlResponse ResX = serviceClient.BRIRENEX_RoadCourseControl(ReqX);
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A reply without RoundTripNDDRes is logged as (2), so callers never receive
                    // null from this method.
                    if (ResX.RoundTripNDDRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return ResX.RoundTripNDDRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Sends one RoadVehicleTypeContainer to be stored. As with SaveShipmentTransportUnit, the
        /// reply is only checked for failure and nothing is copied back into the argument.
        /// </summary>
        public void SaveRoadVehicleType(RoadVehicleTypeContainer RoadVehicleType)
        {
            //  Записва тип на МПС.

            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlRequest ReqX =
                               new BRIRENEX_RoadCourseControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = RoadCourseControlCommandTypes.SaveRoadVehicleType,
                                   RoadVehicleType = RoadVehicleType
                               };
                    BRIRENEX_RoadCourseControlResponse ResX = serviceClient.BRIRENEX_RoadCourseControl(ReqX);
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Removes a road vehicle type by id; returning without an exception is the only sign of
        /// success.
        /// </summary>
        public void DeleteRoadVehicleType(Int32 RoadVehicleTypeId)
        {
            //  Изтрива тип на МПС.

            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlRequest ReqX =
                               new BRIRENEX_RoadCourseControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = RoadCourseControlCommandTypes.DeleteRoadVehicleType,
                                   RoadVehicleTypeId = RoadVehicleTypeId
                               };
                    BRIRENEX_RoadCourseControlResponse ResX = serviceClient.BRIRENEX_RoadCourseControl(ReqX);
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Returns the road courses that match the given index filters, after passing each course
        /// to FormatRoadCourseCaptions.
        /// </summary>
        public List<RoadCourseContainer> GetRoadCoursesForPlanning(List<IndexValueFilterItem> IndexFilters)
        {
            //  Връща списък от курсове за планиране.

            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    // IndexFilters goes to the server as is; a null or empty filter list is not
                    // replaced here.
                    BRIRENEX_RoadCourseControlRequest ReqX =
                               new BRIRENEX_RoadCourseControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = RoadCourseControlCommandTypes.GetRoadCoursesForPlanning,
                                   IndexFilters = IndexFilters
                               };
                    BRIRENEX_RoadCourseControlResponse ResX = serviceClient.BRIRENEX_RoadCourseControl(ReqX);
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    if (ResX.RoadCourses == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The loop runs only after the null check, so it never iterates a null list,
                    // and it does nothing for an empty one. If FormatRoadCourseCaptions throws,
                    // the generic handler logs it and the list is not returned.
                    foreach (var Item in ResX.RoadCourses)
                    {
                        FormatRoadCourseCaptions(Item);
                    }

                    // The list just iterated is returned, so callers see the items as
                    // FormatRoadCourseCaptions left them.
                    return ResX.RoadCourses;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Forwards the caller's NE_RoadCourseForPlanningSelectReq to the road-course endpoint
        /// under the NE_RoadCourseForPlanningSelect command and returns the matching result object.
        /// </summary>
        public NE_RoadCourseForPlanningSelectRes E_RoadCourseForPlanningSelect(NE_RoadCourseForPlanningSelectReq Req)
        {
            //  Подпомага избирането на курсове за планиране

            try
            {
                using (IenolasvcClient serviceClient = new IenolasvcClient())
                {
                    BRIRENEX_RoadCourseControlRequest ReqX =
                               new BRIRENEX_RoadCourseControlRequest
                               {
                                   SessionKey = mainForm.GetSessionKey(),
                                   RoleKey = role.Key,
                                   Command = RoadCourseControlCommandTypes.NE_RoadCourseForPlanningSelect,
                                   NE_RoadCourseForPlanningSelectReq = Req
                               };
                    BRIRENEX_RoadCourseControlResponse ResX = serviceClient.BRIRENEX_RoadCourseControl(ReqX);
                    if (ResX == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък от възможности за транпорт", ResX.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A missing result is logged as (2), so the method either returns a non-null
                    // object or throws ServiceException.
                    if (ResX.NE_RoadCourseForPlanningSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return ResX.NE_RoadCourseForPlanningSelectRes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
                throw new ServiceException();
            }
        }

        #endregion
    }
}
