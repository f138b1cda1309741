/*
 * Wraps EDI operations of the remote service, one method per command: each opens a fresh
 * IenolasvcClient, sends the main form's session key and the held role's key with a command, and
 * returns one field of the reply. Every method checks in the same order: a null reply, then server
 * log messages that LogAldedorResponse counts as errors, then a null payload field. Each failure
 * is logged through the main form's logger before the method throws a bare ServiceException, so
 * callers catch only that type and need not log again. Incoming and outgoing queries mirror each
 * other and differ only in the command.
 */
using System;
using System.Collections.Generic;
using welnerio.Forms;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;

namespace welnerio.Services
{
  /// <summary>
  /// Holds no connection between calls, because each method builds and disposes its own client, so
  /// one instance can be kept as long as the form and role stay the same.
  /// </summary>
  public class EDIService
  {
    /// <summary>
    /// Supplies the session key for every request and the logger for every failure path. The catch
    /// blocks call it too, so with a null form a NullReferenceException would escape instead of a
    /// ServiceException.
    /// </summary>
    private IMainForm mainForm = null;
    /// <summary>
    /// Only Key is read, and it is sent as RoleKey on every request, so all calls from one instance
    /// act under the same role.
    /// </summary>
    private RoleContainer role = null;


    /// <summary>
    /// Stores both references as given without checking them; nothing is read from them until a
    /// method runs.
    /// </summary>
    public EDIService( IMainForm MainForm, RoleContainer Role )
    {
      mainForm = MainForm;
      role = Role;
    }


    /// <summary>
    /// Returns the peer list from the ListPeers command. A call succeeds only when the reply is
    /// non-null, LogAldedorResponse counts zero errors and Peers is non-null. For example, a reply
    /// with Peers set but one error in Log still fails.
    /// </summary>
    public List<EDIPeer> GetPeers()
    {
      try
      {
        // A new client per call; the using block disposes it on both the return and the throw
        // paths, so no client outlives the method.
        using ( IenolasvcClient SvcClient = new IenolasvcClient() )
        {
          // The session key is fetched at call time, so a session renewed on the main form is used
          // by the next call without rebuilding this service.
          var Res = SvcClient.COM_RedControl( new COM_RedControlRequest
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = RedControlActions.ListPeers
          } );
          // Marker (1) in the message tells a null reply apart from a null payload, which logs (2)
          // with otherwise the same text.
          if ( Res == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (1)" ), true ); throw new ServiceException(); }
          // LogAldedorResponse reports the server-side messages itself and returns how many count as
          // errors. Any nonzero count means the payload is not trusted, even if it is present.
          if ( mainForm.GetLogger().LogAldedorResponse( "Извличане на информация за транспортните модули", Res.Log, true ) > 0 ) throw new ServiceException();
          // Checked only after the log, so a reply that reports errors fails on that count even
          // when Peers is also missing, and the (2) message is not written.
          if ( Res.Peers == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (2)" ), true ); throw new ServiceException(); }
          return Res.Peers;
        }
      }
      catch ( ServiceException ) { throw; }
      catch ( Exception E )
      {
        // Reached only by exceptions that are not already ServiceException, such as a transport
        // failure or a null argument dereferenced while the request is built. Those thrown by the
        // checks above were logged already and pass through the earlier catch unchanged, so
        // nothing is logged twice.
        mainForm.GetLogger().LogException( Misc.GetInternalErrorMessage( "{0}", E.Message ), E, true );
        throw new ServiceException();
      }
    }


    /// <summary>
    /// Lists incoming trips filtered by ListRestriction, which is passed to the server unchanged;
    /// the payload is read from EDITrips.
    /// </summary>
    public List<EDITrip> GetIncomingTrips( AldedorListRestriction ListRestriction )
    {
      try
      {
        using ( IenolasvcClient SvcClient = new IenolasvcClient() )
        {
          var Res = SvcClient.COM_RedControl( new COM_RedControlRequest
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = RedControlActions.ListIncomingTrips,
            ListRestriction = ListRestriction
          } );
          if ( Res == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (1)" ), true ); throw new ServiceException(); }
          if ( mainForm.GetLogger().LogAldedorResponse( "Извличане на информация за транспортните модули", Res.Log, true ) > 0 ) throw new ServiceException();
          if ( Res.EDITrips == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (2)" ), true ); throw new ServiceException(); }
          return Res.EDITrips;
        }
      }
      catch ( ServiceException ) { throw; }
      catch ( Exception E )
      {
        mainForm.GetLogger().LogException( Misc.GetInternalErrorMessage( "{0}", E.Message ), E, true );
        throw new ServiceException();
      }
    }


    /// <summary>
    /// Lists the shipments of one incoming trip. Only Trip.TripId is read, and a null Trip throws
    /// while the request is built inside the try, so it ends as a logged ServiceException.
    /// </summary>
    public List<EDIShipment> GetIncomingTripShipments( EDITrip Trip )
    {
      try
      {
        using ( IenolasvcClient SvcClient = new IenolasvcClient() )
        {
          var Res = SvcClient.COM_RedControl( new COM_RedControlRequest
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = RedControlActions.ListIncomingTripShipments,
            TripId = Trip.TripId
          } );
          if ( Res == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (1)" ), true ); throw new ServiceException(); }
          if ( mainForm.GetLogger().LogAldedorResponse( "Извличане на информация за транспортните модули", Res.Log, true ) > 0 ) throw new ServiceException();
          // Shares the EDIShipments field with the unscoped shipment listing; which set it holds
          // depends only on the command sent.
          if ( Res.EDIShipments == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (2)" ), true ); throw new ServiceException(); }
          return Res.EDIShipments;
        }
      }
      catch ( ServiceException ) { throw; }
      catch ( Exception E )
      {
        mainForm.GetLogger().LogException( Misc.GetInternalErrorMessage( "{0}", E.Message ), E, true );
        throw new ServiceException();
      }
    }


    /// <summary>
    /// Lists incoming shipments across trips under ListRestriction rather than for one trip, and
    /// reads the same reply field as the trip-scoped variant.
    /// </summary>
    public List<EDIShipment> GetIncomingShipments( AldedorListRestriction ListRestriction )
    {
      try
      {
        using ( IenolasvcClient SvcClient = new IenolasvcClient() )
        {
          var Res = SvcClient.COM_RedControl( new COM_RedControlRequest
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = RedControlActions.ListIncomingShipments,
            ListRestriction = ListRestriction
          } );
          if ( Res == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (1)" ), true ); throw new ServiceException(); }
          if ( mainForm.GetLogger().LogAldedorResponse( "Извличане на информация за транспортните модули", Res.Log, true ) > 0 ) throw new ServiceException();
          if ( Res.EDIShipments == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (2)" ), true ); throw new ServiceException(); }
          return Res.EDIShipments;
        }
      }
      catch ( ServiceException ) { throw; }
      catch ( Exception E )
      {
        mainForm.GetLogger().LogException( Misc.GetInternalErrorMessage( "{0}", E.Message ), E, true );
        throw new ServiceException();
      }
    }


    /// <summary>
    /// Lists the tugs of one incoming shipment by Shipment.ShipmentId; a null Shipment ends as a
    /// logged ServiceException, like a null Trip above.
    /// </summary>
    public List<EDITug> GetIncomingShipmentTugs( EDIShipment Shipment )
    {
      try
      {
        using ( IenolasvcClient SvcClient = new IenolasvcClient() )
        {
          var Res = SvcClient.COM_RedControl( new COM_RedControlRequest
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = RedControlActions.ListIncomingShipmentTugs,
            ShipmentId = Shipment.ShipmentId
          } );
          if ( Res == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (1)" ), true ); throw new ServiceException(); }
          if ( mainForm.GetLogger().LogAldedorResponse( "Извличане на информация за транспортните модули", Res.Log, true ) > 0 ) throw new ServiceException();
          if ( Res.EDITugs == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (2)" ), true ); throw new ServiceException(); }
          return Res.EDITugs;
        }
      }
      catch ( ServiceException ) { throw; }
      catch ( Exception E )
      {
        mainForm.GetLogger().LogException( Misc.GetInternalErrorMessage( "{0}", E.Message ), E, true );
        throw new ServiceException();
      }
    }


    /// <summary>
    /// Same shape as the tug listing, but sends ListIncomingShipmentTus and reads EDITus.
    /// </summary>
    public List<EDITu> GetIncomingShipmentTus( EDIShipment Shipment )
    {
      try
      {
        using ( IenolasvcClient SvcClient = new IenolasvcClient() )
        {
          var Res = SvcClient.COM_RedControl( new COM_RedControlRequest
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = RedControlActions.ListIncomingShipmentTus,
            ShipmentId = Shipment.ShipmentId
          } );
          if ( Res == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (1)" ), true ); throw new ServiceException(); }
          if ( mainForm.GetLogger().LogAldedorResponse( "Извличане на информация за транспортните модули", Res.Log, true ) > 0 ) throw new ServiceException();
          if ( Res.EDITus == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (2)" ), true ); throw new ServiceException(); }
          return Res.EDITus;
        }
      }
      catch ( ServiceException ) { throw; }
      catch ( Exception E )
      {
        mainForm.GetLogger().LogException( Misc.GetInternalErrorMessage( "{0}", E.Message ), E, true );
        throw new ServiceException();
      }
    }


    /// <summary>
    /// Reads the feedback entries for one incoming shipment. An empty list is a valid result; only
    /// a null field counts as failure.
    /// </summary>
    public List<EDIShipmentFeedback> GetIncomingShipmentFeedbacks( EDIShipment Shipment )
    {
      try
      {
        using ( IenolasvcClient SvcClient = new IenolasvcClient() )
        {
          var Res = SvcClient.COM_RedControl( new COM_RedControlRequest
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = RedControlActions.ListIncomingShipmentFeedbacks,
            ShipmentId = Shipment.ShipmentId
          } );
          if ( Res == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (1)" ), true ); throw new ServiceException(); }
          if ( mainForm.GetLogger().LogAldedorResponse( "Извличане на информация за транспортните модули", Res.Log, true ) > 0 ) throw new ServiceException();
          if ( Res.EDIShipmentFeedbacks == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (2)" ), true ); throw new ServiceException(); }
          return Res.EDIShipmentFeedbacks;
        }
      }
      catch ( ServiceException ) { throw; }
      catch ( Exception E )
      {
        mainForm.GetLogger().LogException( Misc.GetInternalErrorMessage( "{0}", E.Message ), E, true );
        throw new ServiceException();
      }
    }


    /// <summary>
    /// This is the one call that goes through BRIRENEX_ShipmentControl instead of COM_RedControl, so its
    /// response type and log label differ, but the three checks run in the same order.
    /// </summary>
    public RedShipmentImportRes RedShipmentImport( RedShipmentImportReq Request )
    {
      try
      {
        using ( IenolasvcClient SvcClient = new IenolasvcClient() )
        {
          // The command comes from ShipmentControllCommandTypes, not RedControlActions, and the
          // caller's request object is nested unchanged in RedShipmentImportReq.
          var Res = SvcClient.BRIRENEX_ShipmentControl( new BRIRENEX_ShipmentControlRequest
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = ShipmentControllCommandTypes.RedShipmentImport,
            RedShipmentImportReq = Request
          } );
          if ( Res == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (1)" ), true ); throw new ServiceException(); }
          if ( mainForm.GetLogger().LogAldedorResponse( "Импорт на пратка", Res.Log, true ) > 0 ) throw new ServiceException();
          if ( Res.RedShipmentImportRes == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (2)" ), true ); throw new ServiceException(); }
          // Returns the nested result object itself; the outer reply and its Log are dropped once
          // the checks pass.
          return Res.RedShipmentImportRes;
        }
      }
      catch ( ServiceException ) { throw; }
      catch ( Exception E )
      {
        mainForm.GetLogger().LogException( Misc.GetInternalErrorMessage( "{0}", E.Message ), E, true );
        throw new ServiceException();
      }
    }


    /// <summary>
    /// Cancels an incoming trip by its numeric id rather than by an EDITrip and returns nothing.
    /// Returning normally means the reply existed and its log counted no errors.
    /// </summary>
    public void CancelIncomingTrip( int TripId )
    {
      try
      {
        using ( IenolasvcClient SvcClient = new IenolasvcClient() )
        {
          // Unlike the listing calls, this request also sets EDISystemId to a fixed literal.
          var Res = SvcClient.COM_RedControl( new COM_RedControlRequest
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = RedControlActions.CancelEDITrip,
            TripId = TripId,
            EDISystemId = "dalnoVel"
          } );
          if ( Res == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (1)" ), true ); throw new ServiceException(); }
          // No payload check follows because nothing is read from the reply; a null reply and
          // logged errors are the only failure signals.
          if ( mainForm.GetLogger().LogAldedorResponse( "Анулиране на входящ курс EDI", Res.Log, true ) > 0 ) throw new ServiceException();
        }
      }
      catch ( ServiceException ) { throw; }
      catch ( Exception E )
      {
        mainForm.GetLogger().LogException( Misc.GetInternalErrorMessage( "{0}", E.Message ), E, true );
        throw new ServiceException();
      }
    }


    /// <summary>
    /// Outgoing counterpart of the incoming trip listing; reply handling is identical and only the
    /// command differs.
    /// </summary>
    public List<EDITrip> GetOutgoingTrips( AldedorListRestriction ListRestriction )
    {
      try
      {
        using ( IenolasvcClient SvcClient = new IenolasvcClient() )
        {
          var Res = SvcClient.COM_RedControl( new COM_RedControlRequest
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = RedControlActions.ListOutgoingTrips,
            ListRestriction = ListRestriction
          } );
          if ( Res == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (1)" ), true ); throw new ServiceException(); }
          if ( mainForm.GetLogger().LogAldedorResponse( "Извличане на информация за транспортните модули", Res.Log, true ) > 0 ) throw new ServiceException();
          if ( Res.EDITrips == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (2)" ), true ); throw new ServiceException(); }
          return Res.EDITrips;
        }
      }
      catch ( ServiceException ) { throw; }
      catch ( Exception E )
      {
        mainForm.GetLogger().LogException( Misc.GetInternalErrorMessage( "{0}", E.Message ), E, true );
        throw new ServiceException();
      }
    }


    /// <summary>
    /// Outgoing counterpart of the trip-scoped shipment listing; only TripId is read from Trip.
    /// </summary>
    public List<EDIShipment> GetOutgoingTripShipments( EDITrip Trip )
    {
      try
      {
        using ( IenolasvcClient SvcClient = new IenolasvcClient() )
        {
          var Res = SvcClient.COM_RedControl( new COM_RedControlRequest
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = RedControlActions.ListOutgoingTripShipments,
            TripId = Trip.TripId
          } );
          if ( Res == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (1)" ), true ); throw new ServiceException(); }
          if ( mainForm.GetLogger().LogAldedorResponse( "Извличане на информация за транспортните модули", Res.Log, true ) > 0 ) throw new ServiceException();
          if ( Res.EDIShipments == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (2)" ), true ); throw new ServiceException(); }
          return Res.EDIShipments;
        }
      }
      catch ( ServiceException ) { throw; }
      catch ( Exception E )
      {
        mainForm.GetLogger().LogException( Misc.GetInternalErrorMessage( "{0}", E.Message ), E, true );
        throw new ServiceException();
      }
    }


    /// <summary>
    /// Lists outgoing shipments under ListRestriction, independent of any trip.
    /// </summary>
    public List<EDIShipment> GetOutgoingShipments( AldedorListRestriction ListRestriction )
    {
      try
      {
        using ( IenolasvcClient SvcClient = new IenolasvcClient() )
        {
          var Res = SvcClient.COM_RedControl( new COM_RedControlRequest
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = RedControlActions.ListOutgoingShipments,
            ListRestriction = ListRestriction
          } );
          if ( Res == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (1)" ), true ); throw new ServiceException(); }
          if ( mainForm.GetLogger().LogAldedorResponse( "Извличане на информация за транспортните модули", Res.Log, true ) > 0 ) throw new ServiceException();
          if ( Res.EDIShipments == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (2)" ), true ); throw new ServiceException(); }
          return Res.EDIShipments;
        }
      }
      catch ( ServiceException ) { throw; }
      catch ( Exception E )
      {
        mainForm.GetLogger().LogException( Misc.GetInternalErrorMessage( "{0}", E.Message ), E, true );
        throw new ServiceException();
      }
    }


    /// <summary>
    /// Lists the outgoing tugs of one shipment; only ShipmentId is read from Shipment.
    /// </summary>
    public List<EDITug> GetOutgoingShipmentTugs( EDIShipment Shipment )
    {
      try
      {
        using ( IenolasvcClient SvcClient = new IenolasvcClient() )
        {
          var Res = SvcClient.COM_RedControl( new COM_RedControlRequest
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = RedControlActions.ListOutgoingShipmentTugs,
            ShipmentId = Shipment.ShipmentId
          } );
          if ( Res == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (1)" ), true ); throw new ServiceException(); }
          if ( mainForm.GetLogger().LogAldedorResponse( "Извличане на информация за транспортните модули", Res.Log, true ) > 0 ) throw new ServiceException();
          if ( Res.EDITugs == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (2)" ), true ); throw new ServiceException(); }
          return Res.EDITugs;
        }
      }
      catch ( ServiceException ) { throw; }
      catch ( Exception E )
      {
        mainForm.GetLogger().LogException( Misc.GetInternalErrorMessage( "{0}", E.Message ), E, true );
        throw new ServiceException();
      }
    }


    /// <summary>
    /// Outgoing counterpart of the Tus listing, read from EDITus.
    /// </summary>
    public List<EDITu> GetOutgoingShipmentTus( EDIShipment Shipment )
    {
      try
      {
        using ( IenolasvcClient SvcClient = new IenolasvcClient() )
        {
          var Res = SvcClient.COM_RedControl( new COM_RedControlRequest
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = RedControlActions.ListOutgoingShipmentTus,
            ShipmentId = Shipment.ShipmentId
          } );
          if ( Res == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (1)" ), true ); throw new ServiceException(); }
          if ( mainForm.GetLogger().LogAldedorResponse( "Извличане на информация за транспортните модули", Res.Log, true ) > 0 ) throw new ServiceException();
          if ( Res.EDITus == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (2)" ), true ); throw new ServiceException(); }
          return Res.EDITus;
        }
      }
      catch ( ServiceException ) { throw; }
      catch ( Exception E )
      {
        mainForm.GetLogger().LogException( Misc.GetInternalErrorMessage( "{0}", E.Message ), E, true );
        throw new ServiceException();
      }
    }


    /// <summary>
    /// Lists the outgoing feedback entries for one shipment. As with the incoming variant, an empty
    /// list passes and only null fails.
    /// </summary>
    public List<EDIShipmentFeedback> GetOutgoingShipmentFeedbacks( EDIShipment Shipment )
    {
      try
      {
        using ( IenolasvcClient SvcClient = new IenolasvcClient() )
        {
          var Res = SvcClient.COM_RedControl( new COM_RedControlRequest
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = RedControlActions.ListOutgoingShipmentFeedbacks,
            ShipmentId = Shipment.ShipmentId
          } );
          if ( Res == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (1)" ), true ); throw new ServiceException(); }
          if ( mainForm.GetLogger().LogAldedorResponse( "Извличане на информация за транспортните модули", Res.Log, true ) > 0 ) throw new ServiceException();
          if ( Res.EDIShipmentFeedbacks == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (2)" ), true ); throw new ServiceException(); }
          return Res.EDIShipmentFeedbacks;
        }
      }
      catch ( ServiceException ) { throw; }
      catch ( Exception E )
      {
        mainForm.GetLogger().LogException( Misc.GetInternalErrorMessage( "{0}", E.Message ), E, true );
        throw new ServiceException();
      }
    }


    /// <summary>
    /// Sends an export request through COM_RedControl with the EDIExportCourse command and the
    /// caller's ExportCourseReq nested unchanged, then returns the ExportCourseRes field once the
    /// three checks pass.
    /// </summary>
    public ExportCourseRes EDIExportCourse( ExportCourseReq Req )
    {
      try
      {
        using ( IenolasvcClient SvcClient = new IenolasvcClient() )
        {
          var Res = SvcClient.COM_RedControl( new COM_RedControlRequest
          {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = RedControlActions.EDIExportCourse,
            ExportCourseReq = Req
          } );
          if ( Res == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (1)" ), true ); throw new ServiceException(); }
          if ( mainForm.GetLogger().LogAldedorResponse( "Извличане на информация за транспортните модули", Res.Log, true ) > 0 ) throw new ServiceException();
          if ( Res.ExportCourseRes == null ) { mainForm.GetLogger().LogError( Misc.GetInternalErrorMessage( "сървъра не върна резултат (2)" ), true ); throw new ServiceException(); }
          return Res.ExportCourseRes;
        }
      }
      catch ( ServiceException ) { throw; }
      catch ( Exception E )
      {
        mainForm.GetLogger().LogException( Misc.GetInternalErrorMessage( "{0}", E.Message ), E, true );
        // As in every method here, the caller receives a ServiceException without the original
        // exception attached; the detail exists only in what LogException wrote.
        throw new ServiceException();
      }
    }
  }
}
