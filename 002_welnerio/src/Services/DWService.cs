/*
 * Gives the rest of the client one synchronous method per data-warehouse operation. Each method
 * opens a fresh service client and sends a single command with the session key taken from the main
 * form and the key of the role given at construction, then checks the reply. Read and report
 * methods go through COM_DWControl or COM_DWETLControl and hand back one typed member of the
 * reply. The initial-ETL methods go through COM_DWETLControl, tag the request with a newly
 * generated client key kept in a field, and return nothing. Every method checks, in this order,
 * for a null reply, then the reply's log as judged by the logger, then (where a result is
 * returned) a null result member, and each failure reaches the caller as a ServiceException with
 * no message.
 */
using System;
using welnerio.Utils;
using AldedorSvc = enolasoapclient.AldedorSvc;

namespace welnerio.Services
{
    /// <summary>
    /// Holds no service client between calls. Its only state is the form and role it was built with
    /// plus the last client key of each initial-ETL command, so one instance serves any number of
    /// calls made one after another.
    /// </summary>
    public class DWService
    {
        /// <summary>
        /// Source of both the session key and the logger. GetSessionKey is called again on every
        /// request, so a session key that changes on the form is picked up by the next call without
        /// rebuilding this service.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Role whose Key is sent as RoleKey with every command. It is fixed for the life of this
        /// instance, so acting under another role means building another DWService.
        /// </summary>
        private AldedorSvc.RoleContainer role;
        /// <summary>
        /// This field and the five after it each hold the GUID string sent as ClientKey by the
        /// matching initial-ETL method. Each call overwrites its own field before the request goes
        /// out, so after a failed call the field still holds the key of that failed attempt.
        /// </summary>
        string ShipmentObligationInitialEtlExecId;
        string CourseObligationInitialEtlExecutorId;
        string DealObligationInitialEtlExecutorId;
        string InvoiceInitialEtlExecutorId;
        string CostdocInitialEtlExecutorId;
        string ExdocInitialEtlExecutorId;

        /// <summary>
        /// Neither argument is checked here. Both are dereferenced inside every request, so they
        /// must be non-null before any method of this class is called.
        /// </summary>
        public DWService(IMainForm MainForm, AldedorSvc.RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
        }

        /// <summary>
        /// Sends the GetStatCompanyAmounts command with Req passed through untouched and returns
        /// the reply's StatCompanyAmountGetterRes. The checks in this method are the template that
        /// every other method in the class repeats, so a change to failure handling has to be made
        /// in each method separately.
        /// </summary>
        public AldedorSvc.StatCompanyAmountGetterRes GetStatCompanyAmounts(AldedorSvc.StatCompanyAmountGetterReq Req)
        {
            try
            {
                // A new client is made per call and disposed by the using block on every exit
                // path, including the return and each throw below. No connection is shared between
                // methods or between calls.
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    // The command enum picks the operation on the server, and only the request
                    // member that matches it is filled. The other request members keep their
                    // default values from the object initializer.
                    var res = client.COM_DWControl(new AldedorSvc.COM_DWControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWControlCommandTypes.GetStatCompanyAmounts,
                        StatCompanyAmountGetterReq = Req
                    });

                    // This check has to come before res.Log is read. Without it, a null reply
                    // would raise a NullReferenceException that falls to the generic catch and is
                    // logged as raw exception text instead of marker (1), the marker that
                    // identifies a missing reply.
                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The reply's Log goes to the logger together with a caption naming the
                    // operation, and any return above zero counts as failure. No further message
                    // is written here, so whatever the user sees for this case comes from that
                    // logger call alone.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на задълженията на фирмите", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // Marker (2) means the reply arrived and its log passed, but the expected
                    // result member is missing. For example, a reply whose Log yields 0 but whose
                    // StatCompanyAmountGetterRes is null ends here instead of returning null, so
                    // callers can rely on a non-null result.
                    if (res.StatCompanyAmountGetterRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // Returning from inside the using block still disposes the client before
                    // control reaches the caller.
                    return (res.StatCompanyAmountGetterRes);
                }
            }
            catch (ServiceException ex)
            {
                // Rethrows the ServiceExceptions raised by the checks above unchanged, keeping
                // their stack trace. Without this clause the generic catch below would log each of
                // them a second time and replace them with a new exception.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception thrown in the try block, whether from building the request
                // or from the client call, is logged with its message and the exception object and
                // then replaced by a message-less ServiceException. The original is not attached,
                // so its details exist only in the log.
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            };
        }
 
        /// <summary>
        /// Same flow as GetStatCompanyAmounts, but for the details command, returning
        /// StatCompanyAmountsDetailsGetDetailsRes. It shares that method's log caption, so log
        /// entries from the two carry the same label.
        /// </summary>
        public AldedorSvc.StatCompanyAmountsDetailsGetDetailsRes GetStatCompanyAmountsDetails(AldedorSvc.StatCompanyAmountsDetailsGetDetailsReq Req)
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    var res = client.COM_DWControl(new AldedorSvc.COM_DWControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWControlCommandTypes.GetStatCompanyAmountsDetails,
                        StatCompanyAmountsDetailsGetDetailsReq = Req
                    });

                    // A null reply is marker (1) here as in every method, so the marker number
                    // tells which check failed but not which command was sent.
                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }


                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на задълженията на фирмите", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A reply with a passing log but no details member ends here as marker (2)
                    // rather than handing null to the caller.
                    if (res.StatCompanyAmountsDetailsGetDetailsRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)", new object[] { }), true);
                        throw new ServiceException();
                    }

                    return res.StatCompanyAmountsDetailsGetDetailsRes;
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            };
        }

        /// <summary>
        /// Sends GetFdDw through COM_DWControl and returns GetFdDwRes, with the same three checks
        /// and the same failure handling as the methods above.
        /// </summary>
        public AldedorSvc.GetFdDwRes GetFdDw(AldedorSvc.GetFdDwReq Req)
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    var res = client.COM_DWControl(new AldedorSvc.COM_DWControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWControlCommandTypes.GetFdDw,
                        GetFdDwReq = Req
                    });

                    if (res == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }


                    // Here too only a positive return from the logger aborts. A return of 0 or
                    // less lets the result check below run.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на задълженията на фирмите", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A null GetFdDwRes becomes marker (2) and a ServiceException, so the caller
                    // never receives null from this method.
                    if (res.GetFdDwRes == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)", new object[] { }), true);
                        throw new ServiceException();
                    }

                    return res.GetFdDwRes;
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            };
        }

        /// <summary>
        /// Starts one initial ETL run on the server via COM_DWETLControl. Nothing is returned, and
        /// success means only that the reply was non-null and the logger gave no positive count for
        /// its log. Whether the run itself completed is not checked here.
        /// </summary>
        public void ShipmentObligationInitialEtlExec()
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    // A new GUID string is made on each call, so each call sends a fresh
                    // ClientKey. It is stored before the request, which means the field is set
                    // even if the call then fails.
                    this.ShipmentObligationInitialEtlExecId = Guid.NewGuid().ToString();
                    // Unlike the read commands, this request carries no payload member. Apart from
                    // the session and role keys, the server receives only the command enum and the
                    // ClientKey.
                    var res = client.COM_DWETLControl(new AldedorSvc.COM_DWETLControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AldedorSvc.DWETLControlCommandTypes.ShipmentObligationInitialEtlExec,
                        ClientKey = this.ShipmentObligationInitialEtlExecId
                    });

                    // The null-reply check still comes first, because the log check below reads
                    // res.Log.
                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // With no result member to check, this log check is the last test, and passing
                    // it ends the method normally. The caption marks these entries as a load into
                    // the DW.
                    if (mainForm.GetLogger().LogAldedorResponse("Заревдане на данни в DW", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                }
            }
            catch (ServiceException ex)
            {
                // As in the read methods, an already-reported ServiceException passes through
                // without being logged again.
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are logged and wrapped exactly as in the read methods, so
                // callers catch one exception type for ETL starts too.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Same flow as ShipmentObligationInitialEtlExec, but for the
        /// CourseObligationInitialEtlExecutor command, with its key kept in
        /// CourseObligationInitialEtlExecutorId.
        /// </summary>
        public void CourseObligationInitialEtlExecutor()
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    // Only this method writes CourseObligationInitialEtlExecutorId, and each call
                    // replaces the previous key.
                    this.CourseObligationInitialEtlExecutorId = Guid.NewGuid().ToString();
                    var res = client.COM_DWETLControl(new AldedorSvc.COM_DWETLControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AldedorSvc.DWETLControlCommandTypes.CourseObligationInitialEtlExecutor,
                        ClientKey = this.CourseObligationInitialEtlExecutorId
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // A positive count from the logger throws here, so a caller that gets no
                    // exception knows only that the reply was present and its log did not flag
                    // failure.
                    if (mainForm.GetLogger().LogAldedorResponse("Заревдане на данни в DW", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }
        /// <summary>
        /// Same flow as the other initial-ETL methods, for the DealObligationInitialEtlExecutor
        /// command and its own key field.
        /// </summary>
        public void DealObligationInitialEtlExecutor()
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    // The key is generated and stored before the client call, as in the sibling
                    // methods.
                    this.DealObligationInitialEtlExecutorId = Guid.NewGuid().ToString();
                    var res = client.COM_DWETLControl(new AldedorSvc.COM_DWETLControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AldedorSvc.DWETLControlCommandTypes.DealObligationInitialEtlExecutor,
                        ClientKey = this.DealObligationInitialEtlExecutorId
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Заревдане на данни в DW", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same flow for the InvoiceInitialEtlExecutor command. It is distinct from InvoiceEtl
        /// further down, which takes a request and returns a result.
        /// </summary>
        public void InvoiceInitialEtlExecutor()
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    // Only this method writes InvoiceInitialEtlExecutorId. InvoiceEtl sets no
                    // ClientKey and leaves this field alone.
                    this.InvoiceInitialEtlExecutorId = Guid.NewGuid().ToString();
                    var res = client.COM_DWETLControl(new AldedorSvc.COM_DWETLControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AldedorSvc.DWETLControlCommandTypes.InvoiceInitialEtlExecutor,
                        ClientKey = this.InvoiceInitialEtlExecutorId
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Заревдане на данни в DW", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same flow for the CostdocInitialEtlExecutor command, keyed by
        /// CostdocInitialEtlExecutorId. It is distinct from CostdocEtl, which takes a request and
        /// returns a result.
        /// </summary>
        public void CostdocInitialEtlExecutor()
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    // Each call stores a fresh GUID before the request, so the field always
                    // reflects the most recent attempt.
                    this.CostdocInitialEtlExecutorId = Guid.NewGuid().ToString();
                    var res = client.COM_DWETLControl(new AldedorSvc.COM_DWETLControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AldedorSvc.DWETLControlCommandTypes.CostdocInitialEtlExecutor,
                        ClientKey = this.CostdocInitialEtlExecutorId
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Заревдане на данни в DW", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same flow for the ExdocInitialEtlExecutor command, the last of the six initial-ETL
        /// methods, each of which owns one key field.
        /// </summary>
        public void ExdocInitialEtlExecutor()
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    // Calling these six methods in any order is fine as far as this class is
                    // concerned, since none of them reads another's key field.
                    this.ExdocInitialEtlExecutorId = Guid.NewGuid().ToString();
                    var res = client.COM_DWETLControl(new AldedorSvc.COM_DWETLControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AldedorSvc.DWETLControlCommandTypes.ExdocInitialEtlExecutor,
                        ClientKey = this.ExdocInitialEtlExecutorId
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Заревдане на данни в DW", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Returns the deal obligation collection for DwGetDealObligations. It returns the
        /// collection member of the reply directly rather than a wrapper result type.
        /// </summary>
        public AldedorSvc.FactDealObligationCollection DwGetDealObligations(AldedorSvc.DwGetDealObligationsReq Req)
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    var res = client.COM_DWControl(new AldedorSvc.COM_DWControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWControlCommandTypes.DwGetDealObligations,
                        DwGetDealObligationsReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // This command logs under its own caption. The caption changes only how its
                    // log entries are labelled, not how they are judged.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на разходи", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A null collection is marker (2). An empty but non-null collection passes
                    // this check and is returned unchanged.
                    if (res.FactDealObligationCollection == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return (res.FactDealObligationCollection);
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            };
        }

        /// <summary>
        /// Returns the Brirenex obligation collection. A null collection is error (2), and an empty one
        /// is returned as is.
        /// </summary>
        public AldedorSvc.FactBrirenexObligationCollection DwGetBrirenexObligations(AldedorSvc.DwGetBrirenexObligationsReq Req)
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    var res = client.COM_DWControl(new AldedorSvc.COM_DWControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWControlCommandTypes.DwGetBrirenexObligations,
                        DwGetBrirenexObligationsReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // The caption here is the generic data-extraction one that several later
                    // methods share. The checks and their order are the same as in
                    // DwGetDealObligations.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    if (res.FactBrirenexObligationCollection == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return (res.FactBrirenexObligationCollection);
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            };
        }



        /// <summary>
        /// Returns the summary result of DocumentsDueDateSummarySelect.
        /// DocumentsDueDateDetailsSelect below uses the same flow for the matching details command.
        /// </summary>
        public AldedorSvc.DocumentsDueDateSummarySelectRes DocumentsDueDateSummarySelect(AldedorSvc.DocumentsDueDateSummarySelectReq Req)
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    var res = client.COM_DWControl(new AldedorSvc.COM_DWControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWControlCommandTypes.DocumentsDueDateSummarySelect,
                        DocumentsDueDateSummarySelectReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // The summary member must be present even when it holds nothing; only a null
                    // member counts as marker (2).
                    if (res.DocumentsDueDateSummarySelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return (res.DocumentsDueDateSummarySelectRes);
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            };
        }

        /// <summary>
        /// Details counterpart of DocumentsDueDateSummarySelect. Each is a separate round trip with
        /// its own client, so nothing from a summary call carries over into this one.
        /// </summary>
        public AldedorSvc.DocumentsDueDateDetailsSelectRes DocumentsDueDateDetailsSelect(AldedorSvc.DocumentsDueDateDetailsSelectReq Req)
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    var res = client.COM_DWControl(new AldedorSvc.COM_DWControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWControlCommandTypes.DocumentsDueDateDetailsSelect,
                        DocumentsDueDateDetailsSelectReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    if (res.DocumentsDueDateDetailsSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return (res.DocumentsDueDateDetailsSelectRes);
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            };
        }

        /// <summary>
        /// Runs InvoiceEtl through the ETL endpoint. Unlike the initial-ETL methods, it sends a
        /// request payload and requires a result member, so a reply without InvoiceEtlRes is error
        /// (2).
        /// </summary>
        public AldedorSvc.InvoiceEtlRes InvoiceEtl(AldedorSvc.InvoiceEtlReq Req)
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    // No ClientKey is set on this request, so none of the initial-ETL key fields
                    // is touched.
                    var res = client.COM_DWETLControl(new AldedorSvc.COM_DWETLControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWETLControlCommandTypes.InvoiceEtl,
                        InvoiceEtlReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // This is the check that the initial-ETL methods lack. An ETL reply that
                    // passes the log check but has no InvoiceEtlRes still fails.
                    if (res.InvoiceEtlRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return (res.InvoiceEtlRes);
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            };
        }

        /// <summary>
        /// Same flow as InvoiceEtl, for CostdocEtl: a request payload goes in, and either a
        /// non-null CostdocEtlRes comes out or a ServiceException is thrown.
        /// </summary>
        public AldedorSvc.CostdocEtlRes CostdocEtl(AldedorSvc.CostdocEtlReq Req)
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    var res = client.COM_DWETLControl(new AldedorSvc.COM_DWETLControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWETLControlCommandTypes.CostdocEtl,
                        CostdocEtlReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A null CostdocEtlRes here is reported with the same marker (2) text as every
                    // read command.
                    if (res.CostdocEtlRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return (res.CostdocEtlRes);
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            };
        }

        /// <summary>
        /// Sends ObligarionsSelectV2 and returns its result member after the usual three checks.
        /// The names are used as they appear in the service types.
        /// </summary>
        public AldedorSvc.ObligarionsSelectV2Res ObligarionsSelectV2(AldedorSvc.ObligarionsSelectV2Req Req)
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    var res = client.COM_DWControl(new AldedorSvc.COM_DWControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWControlCommandTypes.ObligarionsSelectV2,
                        ObligarionsSelectV2Req = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    // This command and the two owners reports share the caption used for
                    // information retrieval.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на информация", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    if (res.ObligarionsSelectV2Res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return res.ObligarionsSelectV2Res;
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            };
        }

        /// <summary>
        /// Returns OwnersReports01SelectRes. OwnersReports02Select below differs only in its
        /// command and its request and result members.
        /// </summary>
        public AldedorSvc.OwnersReports01SelectRes OwnersReports01Select(AldedorSvc.OwnersReports01SelectReq Req)
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    var res = client.COM_DWControl(new AldedorSvc.COM_DWControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWControlCommandTypes.OwnersReports01Select,
                        OwnersReports01SelectReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на информация", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A missing report result is marker (2), so an empty report must still arrive
                    // as a non-null member.
                    if (res.OwnersReports01SelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return res.OwnersReports01SelectRes;
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            };
        }

        /// <summary>
        /// Returns OwnersReports02SelectRes, with checks and failure handling identical to
        /// OwnersReports01Select.
        /// </summary>
        public AldedorSvc.OwnersReports02SelectRes OwnersReports02Select(AldedorSvc.OwnersReports02SelectReq Req)
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    var res = client.COM_DWControl(new AldedorSvc.COM_DWControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWControlCommandTypes.OwnersReports02Select,
                        OwnersReports02SelectReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на информация", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    if (res.OwnersReports02SelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return res.OwnersReports02SelectRes;
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            };
        }
         
        /// <summary>
        /// Returns StatCompanyAmountsSelectRes. This is a separate command from
        /// GetStatCompanyAmounts, with its own request and result types, though it follows the same
        /// checks.
        /// </summary>
        public AldedorSvc.StatCompanyAmountsSelectRes StatCompanyAmountsSelect(AldedorSvc.StatCompanyAmountsSelectReq Req)
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    var res = client.COM_DWControl(new AldedorSvc.COM_DWControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWControlCommandTypes.StatCompanyAmountsSelect,
                        StatCompanyAmountsSelectReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // Returns the member only if it is non-null; otherwise marker (2) is logged
                    // and a ServiceException is thrown.
                    if (res.StatCompanyAmountsSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return res.StatCompanyAmountsSelectRes;
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            };
        }

        /// <summary>
        /// Returns FcDetailsSelectRes after the usual checks. An unexpected exception is logged and
        /// wrapped into a ServiceException as in the other methods.
        /// </summary>
        public AldedorSvc.FcDetailsSelectRes FcDetailsSelect(AldedorSvc.FcDetailsSelectReq Req)
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    var res = client.COM_DWControl(new AldedorSvc.COM_DWControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWControlCommandTypes.FcDetailsSelect,
                        FcDetailsSelectReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A null FcDetailsSelectRes is marker (2), as in every method that returns a
                    // result.
                    if (res.FcDetailsSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return res.FcDetailsSelectRes;
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            };
        }

        /// <summary>
        /// Returns FcFcSelectRes through the same COM_DWControl flow as FcDetailsSelect, which sits
        /// just above it.
        /// </summary>
        public AldedorSvc.FcFcSelectRes FcFcSelect(AldedorSvc.FcFcSelectReq Req)
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    var res = client.COM_DWControl(new AldedorSvc.COM_DWControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWControlCommandTypes.FcFcSelect,
                        FcFcSelectReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    if (res.FcFcSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return res.FcFcSelectRes;
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            };
        }

        /// <summary>
        /// Returns InvoicesDueDateSummarySelectRes. InvoicesDueDateDetailsSelect below is the
        /// matching details call, and each call opens its own client.
        /// </summary>
        public AldedorSvc.InvoicesDueDateSummarySelectRes InvoicesDueDateSummarySelect(AldedorSvc.InvoicesDueDateSummarySelectReq Req)
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    var res = client.COM_DWControl(new AldedorSvc.COM_DWControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWControlCommandTypes.InvoicesDueDateSummarySelect,
                        InvoicesDueDateSummarySelectReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    // Only a null summary member fails here; whatever the member contains is
                    // passed back as received.
                    if (res.InvoicesDueDateSummarySelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return res.InvoicesDueDateSummarySelectRes;
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            };
        }

        /// <summary>
        /// Returns InvoicesDueDateDetailsSelectRes, with the same null, log and result checks as
        /// the summary call.
        /// </summary>
        public AldedorSvc.InvoicesDueDateDetailsSelectRes InvoicesDueDateDetailsSelect(AldedorSvc.InvoicesDueDateDetailsSelectReq Req)
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    var res = client.COM_DWControl(new AldedorSvc.COM_DWControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWControlCommandTypes.InvoicesDueDateDetailsSelect,
                        InvoicesDueDateDetailsSelectReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    if (res.InvoicesDueDateDetailsSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return res.InvoicesDueDateDetailsSelectRes;
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex, true);
                throw new ServiceException();
            };
        }

        /// <summary>
        /// Sends BullshitsSelect and returns BullshitsSelectRes, with the names used as they appear
        /// in the service types. Its flow matches the other read methods: a null reply, a positive
        /// log count or a null result each become a ServiceException.
        /// </summary>
        public AldedorSvc.BullshitsSelectRes BullshitsSelect(AldedorSvc.BullshitsSelectReq Req)
        {
            try
            {
                using (var client = new AldedorSvc.IenolasvcClient())
                {
                    var res = client.COM_DWControl(new AldedorSvc.COM_DWControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = AldedorSvc.DWControlCommandTypes.BullshitsSelect,
                        BullshitsSelectReq = Req
                    });

                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на информация", res.Log, true) > 0)
                    {
                        throw new ServiceException();
                    }

                    if (res.BullshitsSelectRes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The member is returned as received, after being checked only for null.
                    return res.BullshitsSelectRes;
                }
            }
            catch (ServiceException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ServiceException();
            };
        }

    }
}
