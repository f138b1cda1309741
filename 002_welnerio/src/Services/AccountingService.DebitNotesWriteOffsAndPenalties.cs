/*
 * Wraps accounting document operations as calls to one remote operation, ACC_DocumentControl, on
 * the enola SOAP client. The operations cover debit and credit notes, write-offs and their back
 * variants, supplier obligation queries and closing, a cross-currency course lookup, insurance
 * policy creation and penalty documents. Each method builds one ACC_DocumentControlRequest
 * carrying the current session key from mainForm, the key of the role field shared across this
 * partial class, a command value that picks the operation, and the caller's payload in the
 * matching request field. It then opens a new client for that single call and checks the response
 * in a fixed order: a null response, then the server log through LogAldedorResponse, then the one
 * result field the method reads. A failure at any step, and any other exception, is logged and
 * leaves as a ServiceException, so callers deal with one exception type whose details are already
 * in the log.
 */
using DevExpress.Utils.Menu;
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using EnolaSvc = enolasoapclient.AldedorSvc;

namespace welnerio.Services
{
    public partial class AccountingService
    {
        #region "INVOICE DEBIT NOTE"
        /// <summary>
        /// Sends the InvoiceDebitNoteCreate02Req command with Req in the InvoiceDebitNoteCreateReq
        /// field and returns the response's InvoiceDebitNoteCreateRes. It is the only method in
        /// this class whose remote call has its own try/catch, which aborts the client before the
        /// failure propagates.
        /// </summary>
        public InvoiceDebitNoteCreateRes InvoiceDebitNote02Create(InvoiceDebitNoteCreateReq Req) 
        {
            // The outer try covers client creation, the call and every check. Whatever goes wrong
            // inside ends as a ServiceException: either one thrown below after logging, or one
            // made by the general catch at the end.
            try 
            {
                // A client is created for this one call and disposed when the block ends, whether
                // the method returns or throws. No client is kept between calls, so these methods
                // do not depend on one another's connection state.
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient())
                {
                    // SessionKey is read from mainForm at the moment of the call, so a call made
                    // after the session changes sends the new key. RoleKey comes from the role
                    // field, which every method here uses in the same way.
                    ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.InvoiceDebitNoteCreate02Req, 
                        InvoiceDebitNoteCreateReq = Req
                    };

                    // Declared before the try so the response stays in scope for the checks that
                    // follow the catch block.
                    EnolaSvc.ACC_DocumentControlResponse res;
                    try
                    {
                        res = client.ACC_DocumentControl(emptyRequest);
                    }
                    catch
                    {
                        // On a failed call the client is aborted before the exception leaves the
                        // using block. The Dispose that runs next therefore acts on an aborted
                        // client rather than trying a normal close of the connection that just
                        // failed.
                        client.Abort();
                        // The bare throw keeps the original exception and its stack trace. The
                        // catch (Exception) at the end of the method then logs it and replaces it
                        // with a ServiceException.
                        throw;
                    }
                    
                    // This check must come before anything reads res.Log, because member access on
                    // a null response would throw a NullReferenceException instead of producing
                    // this specific "(1)" message.
                    if (res == null) 
                    {
                        // The "(1)" and "(2)" suffixes are the only thing that tells the two
                        // no-result cases apart in the log: "(1)" for a missing response, "(2)"
                        // for a missing result field.
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    
                    // The server's log is checked before the payload. A request the server
                    // rejected can still carry a null payload, and checking in this order shows
                    // the user the server's own messages instead of the generic "(2)" error. A
                    // count above zero counts as failure, and LogAldedorResponse has already logged
                    // the details, so nothing more is logged here.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на дебитно известие", res.Log, true) > 0) 
                    {
                        // Example: if the response carries a non-null InvoiceDebitNoteCreateRes
                        // but LogAldedorResponse returns 1, the method still ends here with a
                        // ServiceException. The payload check below is never reached.
                        throw new ServiceException();
                    }

                    // This is reached only when the log count was zero or negative. A missing
                    // result at this point is reported as the "(2)" internal error.
                    if (res.InvoiceDebitNoteCreateRes == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    // The server's object is returned as received. Only its null-ness is checked
                    // here; its contents are not.
                    return res.InvoiceDebitNoteCreateRes;
                }
            } 
            catch (ServiceException) 
            {
                // A ServiceException is rethrown untouched because whoever threw it has already
                // logged the cause, either through LogError above or inside LogAldedorResponse.
                // Without this clause it would fall into the general catch below and be logged a
                // second time.
                throw;
            } 
            catch (Exception err) 
            {
                // Any other exception, such as a failure raised by the remote call, is logged with
                // its Message as the single {0} argument and with the exception object itself.
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[]
                {
                    err.Message
                }), err, true);
                // The new ServiceException carries no message and no inner exception, so the
                // original error details survive only in the LogException entry above.
                throw new ServiceException();
            }
        }
        #endregion

        #region "COSTDOC CREDIT NOTE"
        /// <summary>
        /// Sends the CostdocCreditNotePrepare01Req command with Req in CostdocCreditNotePrepareReq
        /// and returns CostdocCreditNotePrepareRes. The remote call has no inner catch, so an
        /// exception from it passes through the using block's disposal and then into the catch
        /// (Exception) below.
        /// </summary>
        public CostdocCreditNotePrepareRes CostdocCreditNote01Prepare(CostdocCreditNotePrepareReq Req) 
        {
            try 
            {
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient()) 
                {
                    // The request carries the same session and role keys as every other method
                    // here. Only the command and the payload field change between methods.
                    ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.CostdocCreditNotePrepare01Req, 
                        CostdocCreditNotePrepareReq = Req
                    };

                    // If this call throws, the using block disposes the client on the way out. The
                    // exception then reaches the general catch and is converted there.
                    EnolaSvc.ACC_DocumentControlResponse res = client.ACC_DocumentControl(emptyRequest);

                    // Same first check as in the debit note method: a null response is reported as
                    // "(1)" before Log is read.
                    if (res == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The method passes its own caption to LogAldedorResponse and treats a
                    // returned count above zero as failure. As everywhere in this class, nothing
                    // further is logged before the throw.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на данни за кредитно известие", res.Log, true) > 0) 
                    {
                        throw new ServiceException();
                    }

                    // With the log count at zero, the payload is still required. A null
                    // CostdocCreditNotePrepareRes here is reported as "(2)".
                    if (res.CostdocCreditNotePrepareRes == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // This is the only success exit. Every other path leaves through a
                    // ServiceException.
                    return res.CostdocCreditNotePrepareRes;
                }
            } 
            catch (ServiceException) 
            {
                // ServiceExceptions thrown above pass through unchanged so that they are not
                // logged twice.
                throw;
            } 
            catch (Exception err) 
            {
                // Any non-service exception is logged with its message and converted, so callers
                // only have to catch ServiceException.
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[]
                {
                    err.Message
                }), err, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Uses the same request type, result type, payload field and log caption as
        /// CostdocCreditNote01Prepare. Only the command, CostdocCreditNotePrepare02Req, differs, so
        /// whatever separates the 01 and 02 variants depends on how the service handles that
        /// command value, not on this client code.
        /// </summary>
        public CostdocCreditNotePrepareRes CostdocCreditNote02Prepare(CostdocCreditNotePrepareReq Req) 
        {
            try 
            {
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient()) 
                {
                    ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.CostdocCreditNotePrepare02Req, 
                        CostdocCreditNotePrepareReq = Req
                    };

                    // One request and one response per call. The method does not retry, whatever
                    // the outcome.
                    EnolaSvc.ACC_DocumentControlResponse res = client.ACC_DocumentControl(emptyRequest);
                    
                    if (res == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    
                    // A count of zero lets the method go on to the payload check; any positive
                    // count stops it here, even if a payload came back.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на данни за кредитно известие", res.Log, true) > 0) 
                    {
                        throw new ServiceException();
                    }

                    if (res.CostdocCreditNotePrepareRes == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    
                    // The returned object has the same type as CostdocCreditNote01Prepare's
                    // result, so callers can handle results from either variant the same way.
                    return res.CostdocCreditNotePrepareRes;
                }
            } 
            catch (ServiceException) 
            {
                throw;
            } 
            catch (Exception err) 
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[]
                {
                    err.Message
                }), err, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the CostdocCreditNoteCreate01Req command with Req in CostdocCreditNoteCreateReq
        /// and returns CostdocCreditNoteCreateRes. Its log caption differs from the prepare methods
        /// and matches CostdocCreditNote02Create.
        /// </summary>
        public CostdocCreditNoteCreateRes CostdocCreditNote01Create(CostdocCreditNoteCreateReq Req) 
        {
            try 
            {
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient()) 
                {
                    // The Create methods fill CostdocCreditNoteCreateReq, not the prepare field,
                    // so the service reads the payload that belongs to the chosen command.
                    ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.CostdocCreditNoteCreate01Req, 
                        CostdocCreditNoteCreateReq = Req
                    };


                    EnolaSvc.ACC_DocumentControlResponse res = client.ACC_DocumentControl(emptyRequest);

                    if (res == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    
                    // Server messages for this registration step are logged under the caption
                    // shared with the 02 variant. A positive count ends the call with a
                    // ServiceException.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Регистриране на кредитно известие", res.Log, true) > 0) 
                    {
                        throw new ServiceException();
                    }

                    // This check catches a response whose log reported no problems but which still
                    // lacks a result object.
                    if (res.CostdocCreditNoteCreateRes == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return res.CostdocCreditNoteCreateRes;
                }
            } 
            catch (ServiceException) 
            {
                throw;
            } 
            catch (Exception err) 
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[]
                {
                    err.Message
                }), err, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same request field, result field and caption as CostdocCreditNote01Create. Only the
        /// command, CostdocCreditNoteCreate02Req, differs.
        /// </summary>
        public CostdocCreditNoteCreateRes CostdocCreditNote02Create(CostdocCreditNoteCreateReq Req) 
        {
            try 
            {
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient()) 
                {
                    ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.CostdocCreditNoteCreate02Req, 
                        CostdocCreditNoteCreateReq = Req
                    };

                    EnolaSvc.ACC_DocumentControlResponse res = client.ACC_DocumentControl(emptyRequest);
                    
                    if (res == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    
                    // Example: a log count of 0 with a non-null CostdocCreditNoteCreateRes returns
                    // that object; a log count of 0 with a null result logs "(2)" and throws.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Регистриране на кредитно известие", res.Log, true) > 0) 
                    {
                        throw new ServiceException();
                    }

                    if (res.CostdocCreditNoteCreateRes == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    
                    return res.CostdocCreditNoteCreateRes;
                }
            } 
            catch (ServiceException) 
            {
                throw;
            } 
            catch (Exception err) 
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[]
                {
                    err.Message
                }), err, true);
                throw new ServiceException();
            }
        }
        #endregion

        #region "INVOICE WRITEOFF"
        /// <summary>
        /// Sends the InvoiceWriteOffReq command with Req in InvoiceWriteOffReq and returns
        /// InvoiceWriteOffRes. Unlike the note and obligation methods, it also takes a Uac string
        /// and copies it into the request.
        /// </summary>
        public InvoiceWriteOffRes InvoiceWriteOff(InvoiceWriteOffReq Req, String Uac) 
        {
            try 
            {
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient()) 
                {
                    // Uac is set only by the write-off methods and their back variants; the other
                    // methods here leave it out of the request initializer. The value is passed
                    // through exactly as the caller supplied it.
                    ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.InvoiceWriteOffReq, 
                        InvoiceWriteOffReq = Req, 
                        Uac = Uac
                    };
                    
                    // The client is disposed by the using block as soon as this method leaves it,
                    // including when one of the checks below throws.
                    EnolaSvc.ACC_DocumentControlResponse emptyResponse = client.ACC_DocumentControl(emptyRequest);

                    if (emptyResponse == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // Example: if LogAldedorResponse returns 0 and InvoiceWriteOffRes is present,
                    // that object is returned; if it returns 3, a ServiceException is thrown and
                    // nothing more is logged here.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Отписване на документ", emptyResponse.Log, true) > 0) 
                    {
                        throw new ServiceException();
                    }
                    // A missing InvoiceWriteOffRes after a clean log is treated as an internal
                    // error rather than as an empty success.
                    if (emptyResponse.InvoiceWriteOffRes == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return emptyResponse.InvoiceWriteOffRes;
                }
            } 
            catch (ServiceException) 
            {
                throw;
            } 
            catch (Exception err) 
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[] 
                {
                    err.Message
                }), err, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Uses the same payload field, InvoiceWriteOffReq, and the same result field,
        /// InvoiceWriteOffRes, as InvoiceWriteOff, again with the Uac argument. Only the command,
        /// InvoiceWriteOffBackReq, and the log caption differ, so one request object type serves
        /// both directions.
        /// </summary>
        public InvoiceWriteOffRes InvoiceWriteOffBack(InvoiceWriteOffReq Req, String Uac) 
        {
            try 
            {
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient()) 
                {
                    // The Back command is what distinguishes this request from InvoiceWriteOff;
                    // the payload and Uac are placed exactly as there.
                    ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.InvoiceWriteOffBackReq, 
                        InvoiceWriteOffReq = Req, 
                        Uac = Uac
                    };
                    
                    EnolaSvc.ACC_DocumentControlResponse emptyResponse = client.ACC_DocumentControl(emptyRequest);

                    if (emptyResponse == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // This caption is distinct from the one used by InvoiceWriteOff, and the same
                    // one is used by CostdocWriteOffBack.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Отмяна на отписване на документ", emptyResponse.Log, true) > 0) 
                    {
                        throw new ServiceException();
                    }

                    if (emptyResponse.InvoiceWriteOffRes == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The result object has the same type that InvoiceWriteOff returns.
                    return emptyResponse.InvoiceWriteOffRes;
                }
            } 
            catch (ServiceException) 
            {
                throw;
            } 
            catch (Exception err) 
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[] 
                {
                    err.Message
                }), err, true);
                throw new ServiceException();
            }
        }
        #endregion

        #region "COSTDOC WRITEOFF"
        /// <summary>
        /// The cost-document counterpart of InvoiceWriteOff. Req goes into CostdocWriteOffReq with
        /// the Uac argument, the command is CostdocWriteOffReq, and the method returns
        /// CostdocWriteOffRes. It logs under the same caption as InvoiceWriteOff.
        /// </summary>
        public CostdocWriteOffRes CostdocWriteOff(CostdocWriteOffReq Req, String Uac) 
        {
            try 
            {
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient()) 
                {
                    ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.CostdocWriteOffReq, 
                        CostdocWriteOffReq = Req, 
                        Uac = Uac
                    };

                    // There is no inner catch around this call. A failure is handled by the outer
                    // catch (Exception) after the using block has disposed the client.
                    EnolaSvc.ACC_DocumentControlResponse emptyResponse = client.ACC_DocumentControl(emptyRequest);

                    if (emptyResponse == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Отписване на документ", emptyResponse.Log, true) > 0) 
                    {
                        throw new ServiceException();
                    }
                    
                    // Only the cost-document result field is checked. Any other result field on
                    // the response is ignored.
                    if (emptyResponse.CostdocWriteOffRes == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return emptyResponse.CostdocWriteOffRes;
                }
            } 
            catch (ServiceException) 
            {
                throw;
            } 
            catch (Exception err) 
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[] 
                {
                    err.Message
                }), err, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same payload and result fields as CostdocWriteOff, with the Uac argument; the command is
        /// CostdocWriteOffBackReq. It uses the same caption as InvoiceWriteOffBack.
        /// </summary>
        public CostdocWriteOffRes CostdocWriteOffBack(CostdocWriteOffReq Req, String Uac) 
        {
            try 
            {
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient()) 
                {
                    ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.CostdocWriteOffBackReq, 
                        CostdocWriteOffReq = Req, 
                        Uac = Uac
                    };
                    
                    EnolaSvc.ACC_DocumentControlResponse emptyResponse = client.ACC_DocumentControl(emptyRequest);

                    if (emptyResponse == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // Failure is decided only by the count returned from LogAldedorResponse; this
                    // method does not inspect the log entries itself.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Отмяна на отписване на документ", emptyResponse.Log, true) > 0) 
                    {
                        throw new ServiceException();
                    }
                    
                    if (emptyResponse.CostdocWriteOffRes == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return emptyResponse.CostdocWriteOffRes;
                }
            } 
            catch (ServiceException) 
            {
                throw;
            } 
            catch (Exception err) 
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[] 
                {
                    err.Message
                }), err, true);
                throw new ServiceException();
            }
        }
        #endregion

        #region "EXTERNALNOTE WRITEOFF"
        /// <summary>
        /// Write-off for external notes. Req goes into ExternalNoteWriteOffReq with the Uac
        /// argument, the command is ExternalNoteWriteOffReq, and ExternalNoteWriteOffRes is
        /// returned. The caption matches the invoice and cost-document write-offs.
        /// </summary>
        public ExternalNoteWriteOffRes ExternalNoteWriteOff(ExternalNoteWriteOffReq Req, String Uac) 
        {
            try 
            {
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient()) 
                {
                    ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.ExternalNoteWriteOffReq,
                        ExternalNoteWriteOffReq = Req, 
                        Uac = Uac
                    };

                    EnolaSvc.ACC_DocumentControlResponse emptyResponse = client.ACC_DocumentControl(emptyRequest);

                    if (emptyResponse == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Отписване на документ", emptyResponse.Log, true) > 0) 
                    {
                        throw new ServiceException();
                    }
                    
                    // The result is checked only for null before it is returned to the caller.
                    if (emptyResponse.ExternalNoteWriteOffRes == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return emptyResponse.ExternalNoteWriteOffRes;
                }
            } 
            catch (ServiceException) 
            {
                throw;
            } 
            catch (Exception err) 
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[]
                {
                    err.Message
                }), err, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same payload field, result field and Uac handling as ExternalNoteWriteOff; the command
        /// is ExternalNoteWriteOffBackReq. It passes the same caption to LogAldedorResponse as
        /// ExternalNoteWriteOff, not the caption used by the other two back methods.
        /// </summary>
        public ExternalNoteWriteOffRes ExternalNoteWriteOffBack(ExternalNoteWriteOffReq Req, String Uac) 
        {
            try 
            {
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient()) 
                {
                    ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.ExternalNoteWriteOffBackReq, 
                        ExternalNoteWriteOffReq = Req, 
                        Uac = Uac
                    };
                    
                    EnolaSvc.ACC_DocumentControlResponse emptyResponse = client.ACC_DocumentControl(emptyRequest);

                    if (emptyResponse == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // A positive count ends the call here, so a response that carries both log
                    // entries and a result is not returned.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Отписване на документ", emptyResponse.Log, true) > 0) 
                    {
                        throw new ServiceException();
                    }

                    if (emptyResponse.ExternalNoteWriteOffRes == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return emptyResponse.ExternalNoteWriteOffRes;
                }
            } 
            catch (ServiceException) 
            {
                throw;
            } 
            catch (Exception err) 
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[]
                {
                    err.Message
                }), err, true);
                throw new ServiceException();
            }
        }

        #endregion

        #region "SUPPLIER UNCLOSED OBLIGATIONS"
        /// <summary>
        /// Sends SupplierUnclosedObligationsSelectReq and returns the list in the response's
        /// UninvoicedSubjectObligations field. That field's name does not follow the request name,
        /// so a change to the response contract must update this method's field.
        /// </summary>
        public List<SubjectObligationsSummaryContainer> SupplierUnclosedObligationsSelect(SupplierUnclosedObligationsSelectReq Req) 
        {
            try 
            {
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient()) 
                {
                    // The request is built like the document commands, with session key, role key,
                    // command and one payload field, even though this call only reads data.
                    EnolaSvc.ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.SupplierUnclosedObligationsSelectReq, 
                        SupplierUnclosedObligationsSelectReq = Req
                    };
                    
                    EnolaSvc.ACC_DocumentControlResponse emptyResponse = client.ACC_DocumentControl(emptyRequest);
                    
                    if (emptyResponse == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на задължения", emptyResponse.Log, true) > 0) 
                    {
                        throw new ServiceException();
                    }
                    // Only a null list is rejected. An empty list passes this check and is
                    // returned as it is, so a caller gets zero entries rather than an exception.
                    if (emptyResponse.UninvoicedSubjectObligations == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    // The list object from the response is handed to the caller directly.
                    return emptyResponse.UninvoicedSubjectObligations;
                }
            } 
            catch (ServiceException) 
            {
                throw;
            } 
            catch (Exception err) 
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[]
                {
                    err.Message
                }), err, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends SupplierUnclosedObligationsListSelectReq and returns the response's Obligations
        /// list. As with SupplierUnclosedObligationsSelect, null fails with "(2)" and an empty list
        /// is returned.
        /// </summary>
        public List<ObligationContainer> SupplierUnclosedObligationsListSelect(SupplierUnclosedObligationsListSelectReq Req) 
        {
            try 
            {
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient()) 
                {
                    EnolaSvc.ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.SupplierUnclosedObligationsListSelectReq, 
                        SupplierUnclosedObligationsListSelectReq = Req
                    };
                    
                    EnolaSvc.ACC_DocumentControlResponse emptyResponse = client.ACC_DocumentControl(emptyRequest);
                    
                    if (emptyResponse == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // This uses the same caption as SupplierUnclosedObligationsSelect, so both
                    // queries log under one heading.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на задължения", emptyResponse.Log, true) > 0) 
                    {
                        throw new ServiceException();
                    }
                    if (emptyResponse.Obligations == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return emptyResponse.Obligations;
                }
            } 
            catch (ServiceException) 
            {
                throw;
            } 
            catch (Exception err) 
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[]
                {
                    err.Message
                }), err, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// The same CrossCurrencyCourseTable type is both sent and returned. Req travels in the
        /// request's CrossCurrencyCourseTable field, and the method returns the response's field of
        /// the same name.
        /// </summary>
        public CrossCurrencyCourseTable CrossCurrencyCourseSelect(CrossCurrencyCourseTable Req) 
        {
            try 
            {
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient()) 
                {
                    EnolaSvc.ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.CrossCurrencyCourseSelectReq, 
                        CrossCurrencyCourseTable = Req
                    };
                    
                    EnolaSvc.ACC_DocumentControlResponse emptyResponse = client.ACC_DocumentControl(emptyRequest);
                    
                    if (emptyResponse == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // Log entries from this call carry the same caption as the two obligation
                    // selects above.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на задължения", emptyResponse.Log, true) > 0) 
                    {
                        throw new ServiceException();
                    }
                    
                    // The course table is required: a clean log with no table still ends in the
                    // "(2)" error rather than a null return.
                    if (emptyResponse.CrossCurrencyCourseTable == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    return emptyResponse.CrossCurrencyCourseTable;
                }
            } 
            catch (ServiceException) 
            {
                throw;
            } 
            catch (Exception err) 
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[]
                {
                    err.Message
                }), err, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends SupplierUnclosedObligationsCloseReq with Req in the field of the same name and
        /// returns SupplierUnclosedObligationsCloseRes. No Uac is sent for this command.
        /// </summary>
        public SupplierUnclosedObligationsCloseRes SupplierUnclosedObligationsClose(SupplierUnclosedObligationsCloseReq Req) 
        {
            try 
            {
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient()) 
                {
                    ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.SupplierUnclosedObligationsCloseReq, 
                        SupplierUnclosedObligationsCloseReq = Req
                    };

                    // The call is made once; there is no retry, and a thrown exception is
                    // converted by the general catch after the client is disposed.
                    EnolaSvc.ACC_DocumentControlResponse emptyResponse = client.ACC_DocumentControl(emptyRequest);
                    
                    if (emptyResponse == null) {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // This is the only method here with this caption, so its log entries stand
                    // apart from the obligation selects.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Закриване на задължения", emptyResponse.Log, true) > 0) 
                    {
                        throw new ServiceException();
                    }
                    
                    if (emptyResponse.SupplierUnclosedObligationsCloseRes == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // This result type is specific to closing and differs from the lists returned
                    // by the two select methods.
                    return emptyResponse.SupplierUnclosedObligationsCloseRes;
                }
            } 
            catch (ServiceException) 
            {
                throw;
            } 
            catch (Exception err) 
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[]
                {
                    err.Message
                }), err, true);
                throw new ServiceException();
            }
        }
        #endregion

        #region "INSURANCE POLICY CREATE"
        /// <summary>
        /// Sends InsurancePolicyCreateReq with Req in the field of the same name and returns
        /// InsurancePolicyCreateRes. It follows the same three checks as the other methods.
        /// </summary>
        public InsurancePolicyCreateRes InsurancePolicyCreate(InsurancePolicyCreateReq Req) 
        {
            try 
            {
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient()) 
                {
                    ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.InsurancePolicyCreateReq, 
                        InsurancePolicyCreateReq = Req
                    };
                    
                    EnolaSvc.ACC_DocumentControlResponse emptyResponse = client.ACC_DocumentControl(emptyRequest);
                    
                    if (emptyResponse == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The caption passed here is this method's own and is not shared with any
                    // other method in this class.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на сметка", emptyResponse.Log, true) > 0) {
                        throw new ServiceException();
                    }
                    
                    // A null InsurancePolicyCreateRes after a clean log is reported as "(2)".
                    if (emptyResponse.InsurancePolicyCreateRes == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return emptyResponse.InsurancePolicyCreateRes;
                } // using
            } 
            catch (ServiceException) 
            {
                throw;
            } 
            catch (Exception err) 
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[]
                {
                    err.Message
                }), err, true);
                throw new ServiceException();
            }
        }
        #endregion

        #region "PENALTY DOCUMENT"
        /// <summary>
        /// Sends the PenaltyDocumentCreate01Req command with Req in PenaltyDocumentCreateReq and
        /// returns PenaltyDocumentCreateRes.
        /// </summary>
        public PenaltyDocumentCreateRes PenaltyDocumentCreate(PenaltyDocumentCreateReq Req) 
        {
            try 
            {
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient()) 
                {
                    ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.PenaltyDocumentCreate01Req, 
                        PenaltyDocumentCreateReq = Req
                    };
                    
                    EnolaSvc.ACC_DocumentControlResponse emptyResponse = client.ACC_DocumentControl(emptyRequest);
                    
                    if (emptyResponse == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The same caption is used by PenaltyDocumentRecreate, so server messages from
                    // creating and recreating a penalty document are logged under one heading.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на неустойка", emptyResponse.Log, true) > 0) 
                    {
                        throw new ServiceException();
                    }
                    
                    if (emptyResponse.PenaltyDocumentCreateRes == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }
                    // This is reached only after the response, the log count and the result field
                    // have all passed.
                    return emptyResponse.PenaltyDocumentCreateRes;
                }
            } 
            catch (ServiceException) 
            {
                throw;
            } 
            catch (Exception err) 
            {
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[]
                {
                    err.Message
                }), err, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends the PenaltyDocumentRecreate01Req command with Req in PenaltyDocumentRecreateReq
        /// and returns PenaltyDocumentRecreateRes. The request and result types differ from
        /// PenaltyDocumentCreate, but the checks and caption match it.
        /// </summary>
        public PenaltyDocumentRecreateRes PenaltyDocumentRecreate(PenaltyDocumentRecreateReq Req) 
        {
            try 
            {
                using (EnolaSvc.IenolasvcClient client = new IenolasvcClient()) 
                {
                    ACC_DocumentControlRequest emptyRequest = new ACC_DocumentControlRequest 
                    {
                        SessionKey = this.mainForm.GetSessionKey(), 
                        RoleKey = this.role.Key, 
                        Command = DocumentControlCommandTypes.PenaltyDocumentRecreate01Req, 
                        PenaltyDocumentRecreateReq = Req
                    };
                    
                    EnolaSvc.ACC_DocumentControlResponse emptyResponse = client.ACC_DocumentControl(emptyRequest);
                    
                    if (emptyResponse == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Създаване на неустойка", emptyResponse.Log, true) > 0) 
                    {
                        throw new ServiceException();
                    }
                    
                    // Only the Recreate result field is read here; a response that carried only a
                    // Create result would fail this check.
                    if (emptyResponse.PenaltyDocumentRecreateRes == null) 
                    {
                        this.mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return emptyResponse.PenaltyDocumentRecreateRes;
                }
            } 
            catch (ServiceException) 
            {
                throw;
            } 
            catch (Exception err) 
            {
                // As in every method here, the exception's message is the only format argument,
                // and the exception object goes to LogException beside it.
                this.mainForm.GetLogger().LogException(Utils.Misc.GetInternalErrorMessage("{0}", new object[] 
                {
                    err.Message
                }), err, true);
                throw new ServiceException();
            }
        }

        #endregion
    }
}
