/*
 * Sends commands for external transports, road courses and cash-on-delivery protocols to a remote
 * service and turns each reply into a return value or a ServiceException. Each public method
 * follows one pattern: open a new client, build a request with the session key, the role key and
 * one command value, call one of three service operations, then check the reply in a fixed order.
 * A missing reply, a server log with errors, or a missing payload is each logged and then raised
 * as ServiceException. Any other exception is logged once and replaced by ServiceException, so
 * callers handle a single exception type.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;

using enolasoapclient.AldedorSvc;

using welnerio.Utils;

namespace welnerio.Services
{
  public partial class BrirenexService
  {
    /// <summary>
    /// Guards one client channel for the length of a using block. It is declared after the client
    /// in each method, so C# disposes it first. That lets it abort a faulted channel before the
    /// client's own Dispose runs.
    /// </summary>
    private sealed class ChannelAbortScope : IDisposable
    {
      /// <summary>
      /// The channel being guarded. The caller owns it and disposes it; this type only aborts it,
      /// and only when it has faulted.
      /// </summary>
      private readonly ICommunicationObject channel;
      public ChannelAbortScope(ICommunicationObject channel) { this.channel = channel; }
      /// <summary>
      /// Acts only when the state is Faulted. A channel in any other state is left alone, so the
      /// client's own Dispose closes it in the normal way. Example: a call that times out leaves
      /// the channel Faulted, so Abort runs here and the channel ends up Closed.
      /// </summary>
      public void Dispose() { if (channel.State == CommunicationState.Faulted) channel.Abort(); }
    }

    /// <summary>
    /// Returns normally only when the server answered and its log held no errors. Every failure
    /// reaches the caller as a ServiceException, and by that point it has already been logged.
    /// </summary>
    public void ExternalTransportDelete(ExternalTransportDeleteReq Req)
    {
      // The two catch clauses split failures. A ServiceException thrown below has already been
      // logged, so it is rethrown unchanged and not logged twice. Any other exception, such as a
      // communication error, is logged with its message and replaced by a new ServiceException
      // with no inner exception. The details then exist only in the log.
      try
      {
        // A new client is opened for each call and disposed at the end of the using block. No
        // channel is shared between calls, so a faulted channel cannot affect later commands.
        // A faulted WCF channel is aborted before Dispose runs, so the original error reaches the
        // general catch below.
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // The session key is read from the main form on each call, so every request carries the
          // key in use at that moment. Command picks the server-side action, and only the matching
          // request field is filled in.
          var resp = svc.BRIRENEX_ExternalTransportControl(new BRIRENEX_ExternalTransportControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = BRIRENEX_ExternalTransportControlCommandTypes.ExternalTransportDelete,

            ExternalTransportDeleteReq = Req
          });
          // A null reply is logged with the tag "(1)". Methods that return data use "(2)" for a
          // reply whose payload field is null, so the log shows which check failed.
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          // LogAldedorResponse returns the number of errors in the server log. Any count above
          // zero is treated as a failure. The log has already been written at this point, so the
          // exception thrown here carries no message.
          if (mainForm.GetLogger().LogAldedorResponse("Изтриване на транспортно средство", resp.Log, true) > 0) { throw new ServiceException(); }
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Same send-and-check sequence as ExternalTransportDelete, with the ShipmentAdd command and
    /// request field. The method returns nothing, so success only means no exception was raised.
    /// </summary>
    public void ExternalTransportShipmentAdd(ExternalTransportShipmentAddReq Req)
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // Only ExternalTransportShipmentAddReq is set. The other request fields of the shared
          // request type stay at their defaults.
          var resp = svc.BRIRENEX_ExternalTransportControl(new BRIRENEX_ExternalTransportControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = BRIRENEX_ExternalTransportControlCommandTypes.ExternalTransportShipmentAdd,

            ExternalTransportShipmentAddReq = Req
          });
          // Checked before resp.Log is read, so the log call below never runs on a null reply.
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          if (mainForm.GetLogger().LogAldedorResponse("Добавяне на пратка в транспортно средство", resp.Log, true) > 0) { throw new ServiceException(); }
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Send-and-check sequence with the ShipmentRemove command. Success is shown only by the lack
    /// of an exception.
    /// </summary>
    public void ExternalTransportShipmentRemove(ExternalTransportShipmentRemoveReq Req)
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // The command value and the request field set here must match; each method pairs them
          // one to one.
          var resp = svc.BRIRENEX_ExternalTransportControl(new BRIRENEX_ExternalTransportControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = BRIRENEX_ExternalTransportControlCommandTypes.ExternalTransportShipmentRemove,

            ExternalTransportShipmentRemoveReq = Req
          });
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          // The text passed to LogAldedorResponse labels this operation in the log.
          if (mainForm.GetLogger().LogAldedorResponse("Изтриване на пратка от транспортно средство", resp.Log, true) > 0) { throw new ServiceException(); }
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Returns the server's payload for the select command. On a normal return the value is never
    /// null, because a null payload is turned into a ServiceException.
    /// </summary>
    public ExternalTransportShipmentsSelectRes ExternalTransportShipmentsSelect(ExternalTransportShipmentsSelectReq Req)
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // Same service operation as the methods above, with the ShipmentsSelect command.
          var resp = svc.BRIRENEX_ExternalTransportControl(new BRIRENEX_ExternalTransportControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = BRIRENEX_ExternalTransportControlCommandTypes.ExternalTransportShipmentsSelect,

            ExternalTransportShipmentsSelectReq = Req
          });
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          // The log is checked before the payload, so a server-side error is reported with its own
          // log entries rather than as a missing result. Example: a log with 1 error throws here
          // and the payload is never looked at. A log with 0 errors and a null payload goes on to
          // the "(2)" check below.
          if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък с пратки от транспортно средство", resp.Log, true) > 0) { throw new ServiceException(); }
          // Reached only when the reply exists and its log has no errors. A null payload at this
          // point is logged as "(2)" and treated as a failure.
          if (resp.ExternalTransportShipmentsSelectRes is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

          // Returning from inside both using blocks disposes the abort scope and then the client
          // before the value reaches the caller.
          return resp.ExternalTransportShipmentsSelectRes;
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Returns the payload for a single-shipment select. It has the same guarantees as
    /// ExternalTransportShipmentsSelect: non-null on success, ServiceException otherwise.
    /// </summary>
    public ExternalTransportShipmentSelectRes ExternalTransportShipmentSelect(ExternalTransportShipmentSelectReq Req)
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // Only ExternalTransportShipmentSelectReq is set alongside the command.
          var resp = svc.BRIRENEX_ExternalTransportControl(new BRIRENEX_ExternalTransportControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = BRIRENEX_ExternalTransportControlCommandTypes.ExternalTransportShipmentSelect,

            ExternalTransportShipmentSelectReq = Req
          });
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни за пратка от транспортно средство", resp.Log, true) > 0) { throw new ServiceException(); }
          // The payload field checked here is the one returned below. Both must name the same
          // member.
          if (resp.ExternalTransportShipmentSelectRes is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

          return resp.ExternalTransportShipmentSelectRes;
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Takes no argument. The request carries only the session key, the role key and the command,
    /// with no sub-request field set.
    /// </summary>
    public ExternalTransportTypesResolverSelectRes ExternalTransportTypesResolverSelect()
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // No request object is attached, so the server receives the command alone.
          var resp = svc.BRIRENEX_ExternalTransportControl(new BRIRENEX_ExternalTransportControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = BRIRENEX_ExternalTransportControlCommandTypes.ExternalTransportTypesResolverSelect,
          });
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          if (mainForm.GetLogger().LogAldedorResponse("Извличане на списък с пратки от транспортно средство", resp.Log, true) > 0) { throw new ServiceException(); }
          // The result field must be non-null for the method to return. The "(2)" tag marks an
          // empty payload, as in the other select methods.
          if (resp.ExternalTransportTypesResolverSelectRes is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

          return resp.ExternalTransportTypesResolverSelectRes;
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Sends the Rcv command with the given request. Nothing is returned, so callers treat a normal
    /// return as success.
    /// </summary>
    public void ExternalTransportRcv(ExternalTransportRcvReq Req)
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // Request built as in the other external-transport methods, differing only in Command
          // and ExternalTransportRcvReq.
          var resp = svc.BRIRENEX_ExternalTransportControl(new BRIRENEX_ExternalTransportControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = BRIRENEX_ExternalTransportControlCommandTypes.ExternalTransportRcv,

            ExternalTransportRcvReq = Req
          });
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          // Any error count above zero from the server log ends the call with ServiceException.
          if (mainForm.GetLogger().LogAldedorResponse("Приемане на транспортно средство", resp.Log, true) > 0) { throw new ServiceException(); }
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Sends the Exp command. The pattern and failure handling are the same as
    /// ExternalTransportRcv.
    /// </summary>
    public void ExternalTransportExp(ExternalTransportExpReq Req)
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // Only ExternalTransportExpReq is filled in for this command.
          var resp = svc.BRIRENEX_ExternalTransportControl(new BRIRENEX_ExternalTransportControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = BRIRENEX_ExternalTransportControlCommandTypes.ExternalTransportExp,

            ExternalTransportExpReq = Req
          });
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          if (mainForm.GetLogger().LogAldedorResponse("Приключване на транспортно средство", resp.Log, true) > 0) { throw new ServiceException(); }
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Sends the LinkSetDenyCdProcessing command. Success is shown only by the lack of an
    /// exception.
    /// </summary>
    public void ExternalTransportLinkSetDenyCdProcessing(ExternalTransportLinkSetDenyCdProcessingReq Req)
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // The command value and ExternalTransportLinkSetDenyCdProcessingReq are paired here, as
          // in every method in this group.
          var resp = svc.BRIRENEX_ExternalTransportControl(new BRIRENEX_ExternalTransportControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = BRIRENEX_ExternalTransportControlCommandTypes.ExternalTransportLinkSetDenyCdProcessing,

            ExternalTransportLinkSetDenyCdProcessingReq = Req
          });
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          if (mainForm.GetLogger().LogAldedorResponse("Приемане на транспортно средство", resp.Log, true) > 0) { throw new ServiceException(); }
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Sends the MarkCdProcess command and returns nothing. The reply is checked for presence and
    /// log errors only.
    /// </summary>
    public void ExternalTransportMarkCdProcess(ExternalTransportMarkCdProcessReq Req)
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // Only ExternalTransportMarkCdProcessReq is set with the command.
          var resp = svc.BRIRENEX_ExternalTransportControl(new BRIRENEX_ExternalTransportControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = BRIRENEX_ExternalTransportControlCommandTypes.ExternalTransportMarkCdProcess,

            ExternalTransportMarkCdProcessReq = Req
          });
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          if (mainForm.GetLogger().LogAldedorResponse("Обработка на транспортно средство", resp.Log, true) > 0) { throw new ServiceException(); }
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Loads data through the ObligationsLoad command. It returns the payload, which is non-null on
    /// success.
    /// </summary>
    public ExternalTransportObligationsLoadRes ExternalTransportObligationsLoad(ExternalTransportObligationsLoadReq Req)
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // Same external-transport service operation and request type, with the ObligationsLoad
          // command.
          var resp = svc.BRIRENEX_ExternalTransportControl(new BRIRENEX_ExternalTransportControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = BRIRENEX_ExternalTransportControlCommandTypes.ExternalTransportObligationsLoad,

            ExternalTransportObligationsLoadReq = Req
          });
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данни за транспортно средство", resp.Log, true) > 0) { throw new ServiceException(); }
          // Checked after the log, so this fires only when the server reported no errors but still
          // sent no result.
          if (resp.ExternalTransportObligationsLoadRes is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

          return resp.ExternalTransportObligationsLoadRes;
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Sends the DocumentAssosiate command and returns the server's result object. A null result
    /// becomes a ServiceException rather than a null return.
    /// </summary>
    public ExternalTransportDocumentAssosiateRes ExternalTransportDocumentAssosiate(ExternalTransportDocumentAssosiateReq Req)
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // Only ExternalTransportDocumentAssosiateReq is set alongside the command.
          var resp = svc.BRIRENEX_ExternalTransportControl(new BRIRENEX_ExternalTransportControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = BRIRENEX_ExternalTransportControlCommandTypes.ExternalTransportDocumentAssosiate,

            ExternalTransportDocumentAssosiateReq = Req
          });
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          if (mainForm.GetLogger().LogAldedorResponse("Асоцииране на документ с транспортно средство", resp.Log, true) > 0) { throw new ServiceException(); }
          // Guarantees the return below is non-null.
          if (resp.ExternalTransportDocumentAssosiateRes is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

          return resp.ExternalTransportDocumentAssosiateRes;
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Sends the EmptyCMRCreate command and returns the result the server produces.
    /// </summary>
    public ExternalTransportEmptyCMRCreateRes ExternalTransportEmptyCMRCreate(ExternalTransportEmptyCMRCreateReq Req)
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // Request set up as in the other external-transport methods, with the EmptyCMRCreate
          // command and request field.
          var resp = svc.BRIRENEX_ExternalTransportControl(new BRIRENEX_ExternalTransportControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = BRIRENEX_ExternalTransportControlCommandTypes.ExternalTransportEmptyCMRCreate,

            ExternalTransportEmptyCMRCreateReq = Req
          });
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          if (mainForm.GetLogger().LogAldedorResponse("Създаване на CMR на транспортно средство", resp.Log, true) > 0) { throw new ServiceException(); }
          // A reply with a clean log but no payload is still a failure here, tagged "(2)".
          if (resp.ExternalTransportEmptyCMRCreateRes is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

          return resp.ExternalTransportEmptyCMRCreateRes;
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Uses a different service operation, RoadCourseControl, with its own request type and its own
    /// command enum. Session key, role key, the checks and the error handling are the same as the
    /// external-transport methods.
    /// </summary>
    public CoursesForManagesSelectRes CoursesForManagesSelect(CoursesForManagesSelectReq Req)
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // RoadCourseControlCommandTypes is a separate enum from the external-transport one, so
          // its values apply only to this operation.
          var resp = svc.BRIRENEX_RoadCourseControl(new BRIRENEX_RoadCourseControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = RoadCourseControlCommandTypes.CoursesForManagesSelect,

            CoursesForManagesSelectReq = Req
          });
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          if (mainForm.GetLogger().LogAldedorResponse("Зареждане на данни за курсове", resp.Log, true) > 0) { throw new ServiceException(); }
          // The payload is read from the RoadCourseControl reply's own field. Its null check works
          // the same way as for the external-transport replies.
          if (resp.CoursesForManagesSelectRes is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

          return resp.CoursesForManagesSelectRes;
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Uses a third service operation, ShipmentControl, whose request type and command enum serve
    /// the cash-on-delivery protocol methods that follow. Returns the server's result for the
    /// CodP1CreateOrUpdate command.
    /// </summary>
    public CodP1CreateOrUpdateRes CodP1CreateOrUpdate(CodP1CreateOrUpdateReq Req)
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // The command comes from ShipmentControllCommandTypes, the enum paired with the
          // ShipmentControl operation.
          var resp = svc.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = ShipmentControllCommandTypes.CodP1CreateOrUpdate,

            CodP1CreateOrUpdateReq = Req
          });
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          if (mainForm.GetLogger().LogAldedorResponse("Извличане на протокол за отчитане на наложен платеж", resp.Log, true) > 0) { throw new ServiceException(); }
          // A clean log with a null result is still turned into a ServiceException, so callers
          // never receive null.
          if (resp.CodP1CreateOrUpdateRes is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

          return resp.CodP1CreateOrUpdateRes;
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Same pattern as CodP1CreateOrUpdate, using the CodP2 command and its request and result
    /// fields.
    /// </summary>
    public CodP2CreateOrUpdateRes CodP2CreateOrUpdate(CodP2CreateOrUpdateReq Req)
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // Only CodP2CreateOrUpdateReq is set with the command.
          var resp = svc.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = ShipmentControllCommandTypes.CodP2CreateOrUpdate,

            CodP2CreateOrUpdateReq = Req
          });
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          if (mainForm.GetLogger().LogAldedorResponse("Извличане на протокол за отчитане на наложен платеж", resp.Log, true) > 0) { throw new ServiceException(); }
          // The result field is checked after the log and must be non-null for the method to
          // return.
          if (resp.CodP2CreateOrUpdateRes is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

          return resp.CodP2CreateOrUpdateRes;
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Same ShipmentControl pattern with the office variant of the P1 command and its own request
    /// and result types.
    /// </summary>
    public CodP1OfficeCreateOrUpdateRes CodP1OfficeCreateOrUpdate(CodP1OfficeCreateOrUpdateReq Req)
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // Command and CodP1OfficeCreateOrUpdateReq are paired here. Setting a different request
          // field would leave the command without its data.
          var resp = svc.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = ShipmentControllCommandTypes.CodP1OfficeCreateOrUpdate,

            CodP1OfficeCreateOrUpdateReq = Req
          });
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          if (mainForm.GetLogger().LogAldedorResponse("Извличане на протокол за отчитане на наложен платеж", resp.Log, true) > 0) { throw new ServiceException(); }
          if (resp.CodP1OfficeCreateOrUpdateRes is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

          return resp.CodP1OfficeCreateOrUpdateRes;
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Selects shipments through ShipmentControl and returns the server's result object. It is
    /// non-null on success.
    /// </summary>
    public CodP1OfficeElegableShipmentsSelectRes CodP1OfficeElegableShipmentsSelect(CodP1OfficeElegableShipmentsSelectReq Req)
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // Only CodP1OfficeElegableShipmentsSelectReq is attached to the command.
          var resp = svc.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = ShipmentControllCommandTypes.CodP1OfficeElegableShipmentsSelect,

            CodP1OfficeElegableShipmentsSelectReq = Req
          });
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          if (mainForm.GetLogger().LogAldedorResponse("Извличане на пратки за включване в проткол.", resp.Log, true) > 0) { throw new ServiceException(); }
          // Checked after the log, so server-reported errors take priority over a missing result.
          if (resp.CodP1OfficeElegableShipmentsSelectRes is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

          return resp.CodP1OfficeElegableShipmentsSelectRes;
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }

    /// <summary>
    /// Unlike ExternalTransportShipmentAdd, this add command returns a result object. The reply
    /// must pass the presence, log and payload checks in that order before it is returned.
    /// </summary>
    public CodP1OfficeShipmentAddRes CodP1OfficeShipmentAdd(CodP1OfficeShipmentAddReq Req)
    {
      try
      {
        using (IenolasvcClient svc = new IenolasvcClient())
        using (new ChannelAbortScope(svc))
        {
          // Request built for ShipmentControl with the CodP1OfficeShipmentAdd command and its
          // request field only.
          var resp = svc.BRIRENEX_ShipmentControl(new BRIRENEX_ShipmentControlRequest()
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,

            Command = ShipmentControllCommandTypes.CodP1OfficeShipmentAdd,

            CodP1OfficeShipmentAddReq = Req
          });
          if (resp is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true); throw new ServiceException(); }

          if (mainForm.GetLogger().LogAldedorResponse("Добавяне на пратка в проткол.", resp.Log, true) > 0) { throw new ServiceException(); }
          // The last check before returning. A null payload is logged as "(2)" and raised as
          // ServiceException, and the client is disposed on the way out.
          if (resp.CodP1OfficeShipmentAddRes is null) { mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true); throw new ServiceException(); }

          return resp.CodP1OfficeShipmentAddRes;
        }
      }
      catch (ServiceException) { throw; } //само го препращаме
      catch (Exception ex) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true); throw new ServiceException(); }
    }
  }
}
