/*
 * Sends accounting-document commands to a remote service and hands the results back to the caller.
 * Every call wraps one command and its payload in an ACC_DocumentControlRequest, together with the
 * session key from mainForm and the current role key. One search runs asynchronously: it keeps its
 * client and message receiver in fields until the completion handler reports success or failure to
 * that receiver. Every other operation is a blocking call that checks the response and its log
 * before returning the payload. Callers of the blocking calls see every failure as a
 * ServiceException, which is logged before it is thrown.
 */
using System;
using System.Collections.Generic;
using enolasoapclient;
using enolasoapclient.AldedorSvc;

namespace welnerio.Services
{
    public partial class AccountingService
    {
        #region Methods.

        #region Layer 0.


        /// <summary>
        /// Търсене в документи с асинхронен метод.
        /// </summary>
        /// <param name="Request">Данни за заявката.</param>
        /// <param name="MessageReceiver">Обработчик на съобщения.</param>
        /// <exception cref="ServiceException">Изключение от услугата.</exception>
        public void SearchFdAsync(SearchFdRequest Request, IMessageReceiver MessageReceiver)
        {
            // A non-null client means a search is still pending, so a second call returns at once:
            // it sends nothing and never notifies the new receiver. The field goes back to null in
            // the completion handler or in ResetSearchAsyncClient, and only then can a new search
            // start.
            if (searchAsyncClient != null)
                return;

            try
            {
                // The completion handler reads this field. The guard above ensures the field is
                // replaced only after the previous search has finished, so a pending search always
                // reports to the receiver that started it.
                messageReceiver = MessageReceiver;

                // Each search gets a fresh client. Storing it in the field marks a search as
                // pending and also lets the completion handler close that exact instance.
                searchAsyncClient = new IenolasvcClient();
                // The handler is attached before the call starts, so the completion cannot fire
                // before anyone is listening.
                searchAsyncClient.ACC_DocumentControlCompleted += 
                  searchAsyncClient_ACC_DocumentControlCompleted;

                DocumentControlCommandTypes command = DocumentControlCommandTypes.SearchFd;
                // The request has the same shape as in the blocking methods, with one payload
                // field set to match the command. Here that field is SearchFdRequest, and the
                // server picks the operation from Command.
                ACC_DocumentControlRequest request = new ACC_DocumentControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = command,
                    SearchFdRequest = Request
                };
                // This call returns without waiting. The outcome arrives later through
                // ACC_DocumentControlCompleted, which reports it to messageReceiver rather than to
                // this caller.
                searchAsyncClient.ACC_DocumentControlAsync(request);
            }
            catch (ServiceException)
            {
                // The client is aborted and the field cleared before rethrowing. Without this the
                // pending-search guard would stay set, and every later SearchFdAsync call would
                // return without doing anything.
                ResetSearchAsyncClient();
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception raised while setting up or starting the call is logged with
                // its message. The client is then reset for the same reason as above, and a fresh
                // ServiceException is thrown so callers handle one exception type.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "сървъра не върна резултат (1)", ex.Message), ex, true);
                ResetSearchAsyncClient();
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Discards the pending search client so that a new search can start. It does nothing when
        /// no search is pending, so it can be called from any failure path.
        /// </summary>
        private void ResetSearchAsyncClient()
        {
            if (searchAsyncClient == null)
                return;
            // Abort drops the channel immediately instead of trying a graceful close, which fits a
            // client whose call setup has just failed.
            searchAsyncClient.Abort();
            searchAsyncClient = null;
        }

        /// <summary>
        /// Търсене в документи с асинхронен метод - завършен.
        /// </summary>
        /// <param name="sender">Изпращач.</param>
        /// <param name="e">Данни за събитието.</param>
        private void searchAsyncClient_ACC_DocumentControlCompleted(object sender,
          ACC_DocumentControlCompletedEventArgs e)
        {
            try
            {
                // The client is moved to a local and the field cleared first. This reopens the
                // pending-search guard even if closing the client or reading the result below
                // throws, so the next SearchFdAsync can proceed.
                IenolasvcClient client = searchAsyncClient;
                searchAsyncClient = null;
                // The response data is already held in e, so the client can be closed before the
                // result is examined.
                client.Close();


                // If the asynchronous call failed, reading e.Result raises that error. It is
                // caught by the general catch below and ends as a "SearchFd fail" message.
                ACC_DocumentControlResponse response = e.Result;
                // A null response is logged as error (1) and turned into a ServiceException, which
                // the first catch converts into a fail notification.
                if (response == null)
                {
                    ILogger logger = mainForm.GetLogger();
                    logger.LogError(Utils.Misc.GetInternalErrorMessage(
                      "сървъра не върна резултат (1)"), true);
                    throw new ServiceException();
                }
                // The server's log is passed to LogAldedorResponse together with an operation
                // title. A return value above zero is treated as failure: 0 lets the search
                // continue, while 1 or more sends "SearchFd fail". The null check above must come
                // first, because response.Log is read here.
                if (mainForm.GetLogger().LogAldedorResponse(
                  "Активиране на артикул", response.Log, true) > 0)
                    throw new ServiceException();

                // The payload is checked only after the log, so a failure reported by the server's
                // log takes priority over the generic error (2). A null Fds list is a failure, but
                // an empty list is passed on as a success.
                if (response.Fds == null)
                {
                    ILogger logger = mainForm.GetLogger();
                    logger.LogError(Utils.Misc.GetInternalErrorMessage(
                      "сървъра не върна резултат (2)"), true);
                    throw new ServiceException();
                }

                // The receiver is optional; when it is null the result is dropped silently. On
                // success it gets response.Fds as the payload and this service as the sender.
                if (messageReceiver != null)
                    messageReceiver.ProcessMessage("SearchFd success", response.Fds, this);

            }
            catch (ServiceException)
            {
                // Every ServiceException in this handler was logged where it was thrown, so here
                // the receiver is only told that the search failed.
                if (messageReceiver != null)
                    messageReceiver.ProcessMessage("SearchFd fail", null, this);
            }
            catch (Exception ex)
            {
                // Any other exception is logged here, including one thrown by Close, by e.Result,
                // or by the receiver while handling the success message. In the last case the
                // receiver is then also sent "SearchFd fail". No exception leaves this handler.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "сървъра не върна резултат (1)", ex.Message), ex, true);

                if (messageReceiver != null)
                    messageReceiver.ProcessMessage("SearchFd fail", null, this);

            }
        }

        #endregion

        #region Layer 7.

        /// <summary>
        /// Създаване на документ.
        /// </summary>
        /// <param name="Req">Данни за заявката.</param>
        /// <returns>Данни за отговора.</returns>
        /// <exception cref="ServiceException">Изключение от услугата.</exception>
        public CancellationDocumentCreateRes CancellationDocumentCreate(
          CancellationDocumentCreateReq Req)
        {
            // Runs synchronously and blocks the calling thread until the server answers. The
            // checks and exception handling here are repeated in every blocking method below; only
            // the command, the request and response fields, and the log title change.
            try
            {
                // A new client is created for each call, and the using block disposes it on every
                // exit path, including the throws inside.
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    DocumentControlCommandTypes command =
                      DocumentControlCommandTypes.CancellationDocumentCreate;
                    // Only CancellationDocumentCreateReq is filled among the payload fields, and
                    // the server picks the operation from Command, so the two must stay matched.
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = command,
                        CancellationDocumentCreateReq = Req
                    };
                    // Waits for the server's reply on the current thread.
                    ACC_DocumentControlResponse response =
                      proxy.ACC_DocumentControl(request);
                    // A null response is logged as error (1) before throwing. This check has to
                    // come before response.Log is read on the next step.
                    if (response == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // LogAldedorResponse receives the title "Фактуриране" and the server log. A
                    // return value above zero aborts the call: 0 continues, 2 throws. No extra log
                    // entry is written here.
                    if (mainForm.GetLogger().LogAldedorResponse(
                      "Фактуриране", response.Log, true) > 0)
                        throw new ServiceException();

                    // The payload is checked only after the log, so a failure reported by the
                    // server wins over the generic error (2) logged here.
                    if (response.CancellationDocumentCreateRes == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    // The response object is handed back unchanged.
                    return response.CancellationDocumentCreateRes;
                }
            }
            catch (ServiceException)
            {
                // A ServiceException was already logged where it was raised, so it is rethrown as
                // is. Without this clause the general catch below would log it a second time and
                // replace it.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception, such as a communication error from the call or from
                // disposing the client, is logged with its message as the detail. It is then
                // replaced by a new ServiceException, so callers catch a single type.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Редактиране на документ.
        /// </summary>
        /// <param name="Req">Данни за заявката.</param>
        /// <returns>Данни за отговора.</returns>
        /// <exception cref="ServiceException">Изключение от услугата.</exception>
        public CancellationDocumentUpdateRes CancellationDocumentUpdate(
          CancellationDocumentUpdateReq Req)
        {
            // Blocking round trip with the same checks as CancellationDocumentCreate; the command
            // and payload field are specific to the update.
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    DocumentControlCommandTypes command =
                      DocumentControlCommandTypes.CancellationDocumentUpdate;
                    // Only CancellationDocumentUpdateReq is set; Command tells the server which
                    // payload field to read.
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = command,
                        CancellationDocumentUpdateReq = Req
                    };
                    ACC_DocumentControlResponse response =
                      proxy.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The same "Фактуриране" title is passed here; any positive result from
                    // LogAldedorResponse ends the call with a ServiceException.
                    if (mainForm.GetLogger().LogAldedorResponse(
                      "Фактуриране", response.Log, true) > 0)
                        throw new ServiceException();

                    // A missing CancellationDocumentUpdateRes counts as error (2), even though the
                    // server log reported no failure.
                    if (response.CancellationDocumentUpdateRes == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.CancellationDocumentUpdateRes;
                }
            }
            catch (ServiceException)
            {
                // Rethrown unchanged, so the log written before the throw is the only one for this
                // failure.
                throw;
            }
            catch (Exception ex)
            {
                // Unexpected exceptions are logged, then wrapped in a new ServiceException; the
                // original is not attached to it.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Избиране на документ.
        /// </summary>
        /// <param name="Req">Данни за заявката.</param>
        /// <returns>Данни за отговора.</returns>
        /// <exception cref="ServiceException">Изключение от услугата.</exception>
        public CancellationDocumentSelectRes CancellationDocumentSelect(
          CancellationDocumentSelectReq Req)
        {
            // Blocking fetch with the same response and error handling as the other methods; it
            // uses the select command for cancellation documents.
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    DocumentControlCommandTypes command =
                      DocumentControlCommandTypes.CancellationDocumentSelect;
                    // CancellationDocumentSelectReq is the only payload field filled for this
                    // command.
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = command,
                        CancellationDocumentSelectReq = Req
                    };
                    ACC_DocumentControlResponse response =
                      proxy.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // A positive result from LogAldedorResponse aborts the call before the payload
                    // is looked at.
                    if (mainForm.GetLogger().LogAldedorResponse(
                      "Фактуриране", response.Log, true) > 0)
                        throw new ServiceException();

                    // A null CancellationDocumentSelectRes is logged as error (2) and surfaces to
                    // the caller as a ServiceException, not as a null return.
                    if (response.CancellationDocumentSelectRes == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.CancellationDocumentSelectRes;
                }
            }
            catch (ServiceException)
            {
                // Logged at the throw site already, so it passes straight through to the caller.
                throw;
            }
            catch (Exception ex)
            {
                // Every other exception type reaches the caller only as a new ServiceException.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        #endregion

        #region Layer 8.

        /// <summary>
        /// Избиране на следващите фактури за документ за анулиране.
        /// </summary>
        /// <param name="Req">Данни за заявката.</param>
        /// <returns>Данни за отговора.</returns>
        /// <exception cref="ServiceException">Изключение от услугата.</exception>
        public CancellationDocumentNextInvoicesSelectRes CancellationDocumentNextInvoicesSelect(
          CancellationDocumentNextInvoicesSelectReq Req)
        {
            // Blocking round trip for the next-invoices command; the structure is the same as the
            // other cancellation-document calls.
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    DocumentControlCommandTypes command =
                      DocumentControlCommandTypes.CancellationDocumentNextInvoicesSelect;
                    // The request carries CancellationDocumentNextInvoicesSelectReq, paired with
                    // the matching command.
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = command,
                        CancellationDocumentNextInvoicesSelectReq = Req
                    };
                    ACC_DocumentControlResponse response =
                      proxy.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Checked before the payload, so errors reported by the server stop the call
                    // first.
                    if (mainForm.GetLogger().LogAldedorResponse(
                      "Фактуриране", response.Log, true) > 0)
                        throw new ServiceException();

                    // Only a null result object fails here. Whatever the non-null result contains
                    // is returned without further checks.
                    if (response.CancellationDocumentNextInvoicesSelectRes == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.CancellationDocumentNextInvoicesSelectRes;
                }
            }
            catch (ServiceException)
            {
                // Passed through without a second log entry.
                throw;
            }
            catch (Exception ex)
            {
                // Logged with the exception message, then converted so the caller only ever sees
                // ServiceException.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        #endregion

        #region Layer H.

        /// <summary>
        /// Създаване на фактура.
        /// </summary>
        /// <param name="Req">Данни за заявката.</param>
        /// <returns>Данни за отговора.</returns>
        /// <exception cref="ServiceException">Изключение от услугата.</exception>
        public InvoiceCreateRes InvoiceCreate(InvoiceCreateReq Req)
        {
            // Blocking invoice-creation call; its response checks match the other methods.
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    DocumentControlCommandTypes command =
                      DocumentControlCommandTypes.InvoiceCreate;
                    // InvoiceCreateReq is the payload for the InvoiceCreate command; the server
                    // reads the field that matches Command.
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = command,
                        InvoiceCreateReq = Req
                    };
                    ACC_DocumentControlResponse response =
                      proxy.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Any positive result from LogAldedorResponse raises a ServiceException, and
                    // the call returns nothing.
                    if (mainForm.GetLogger().LogAldedorResponse(
                      "Фактуриране", response.Log, true) > 0)
                        throw new ServiceException();

                    // Error (2) covers a response that exists and has a clean log but holds no
                    // InvoiceCreateRes.
                    if (response.InvoiceCreateRes == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.InvoiceCreateRes;
                }
            }
            catch (ServiceException)
            {
                // Rethrown unchanged; the log entry was written before the throw.
                throw;
            }
            catch (Exception ex)
            {
                // Unexpected exceptions, including a failure while disposing the client, end up
                // logged here and rethrown as ServiceException.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Пресъздаване на фактура.
        /// </summary>
        /// <param name="Req">Данни за заявката.</param>
        /// <returns>Данни за отговора.</returns>
        /// <exception cref="ServiceException">Изключение от услугата.</exception>
        public InvoiceRecreateRes InvoiceRecreate(InvoiceRecreateReq Req)
        {
            // Blocking call for the invoice recreate command, with the same validation steps.
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    DocumentControlCommandTypes command =
                      DocumentControlCommandTypes.InvoiceRecreate;
                    // Uses the InvoiceRecreateReq payload field together with the InvoiceRecreate
                    // command.
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = command,
                        InvoiceRecreateReq = Req
                    };
                    ACC_DocumentControlResponse response =
                      proxy.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The server log is evaluated before the payload; a result above zero stops
                    // the call.
                    if (mainForm.GetLogger().LogAldedorResponse(
                      "Фактуриране", response.Log, true) > 0)
                        throw new ServiceException();

                    // A null InvoiceRecreateRes is reported as error (2).
                    if (response.InvoiceRecreateRes == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.InvoiceRecreateRes;
                }
            }
            catch (ServiceException)
            {
                // Already logged, so it is rethrown as is.
                throw;
            }
            catch (Exception ex)
            {
                // Every other failure is logged here and replaced with ServiceException.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Пресъздаване на кредитно известие.
        /// </summary>
        /// <param name="Req">Данни за заявката.</param>
        /// <returns>Данни за отговора.</returns>
        /// <exception cref="ServiceException">Изключение от услугата.</exception>
        public InvoiceCreditNoteRecreateRes InvoiceCreditNoteRecreate(
          InvoiceCreditNoteRecreateReq Req)
        {
            // Blocking call for the credit-note recreate command; it follows the same sequence of
            // checks.
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    DocumentControlCommandTypes command =
                      DocumentControlCommandTypes.InvoiceCreditNoteRecreate;
                    // InvoiceCreditNoteRecreateReq is the only payload field set.
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = command,
                        InvoiceCreditNoteRecreateReq = Req
                    };
                    ACC_DocumentControlResponse response =
                      proxy.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // A positive result from LogAldedorResponse ends the call with a
                    // ServiceException.
                    if (mainForm.GetLogger().LogAldedorResponse(
                      "Фактуриране", response.Log, true) > 0)
                        throw new ServiceException();

                    // A null InvoiceCreditNoteRecreateRes is logged as error (2) before throwing.
                    if (response.InvoiceCreditNoteRecreateRes == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.InvoiceCreditNoteRecreateRes;
                }
            }
            catch (ServiceException)
            {
                // Passed through to the caller without re-logging.
                throw;
            }
            catch (Exception ex)
            {
                // Converted to ServiceException after logging, so the caller sees one exception
                // type.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Записване на данъчен документ.
        /// </summary>
        /// <param name="Req">Данни за заявката.</param>
        /// <returns>Данни за отговора.</returns>
        /// <exception cref="ServiceException">Изключение от услугата.</exception>
        public InvoiceSaveRes InvoiceSave(InvoiceSaveReq Req)
        {
            // Blocking save call; it follows the same request, check and exception pattern.
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    DocumentControlCommandTypes command =
                      DocumentControlCommandTypes.InvoiceSave;
                    // InvoiceSaveReq is paired with the InvoiceSave command.
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = command,
                        InvoiceSaveReq = Req
                    };
                    ACC_DocumentControlResponse response =
                      proxy.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Errors reported in the server log stop the save before the result is read.
                    if (mainForm.GetLogger().LogAldedorResponse(
                      "Фактуриране", response.Log, true) > 0)
                        throw new ServiceException();

                    // A null InvoiceSaveRes is treated as error (2), even when the log is clean.
                    if (response.InvoiceSaveRes == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.InvoiceSaveRes;
                }
            }
            catch (ServiceException)
            {
                // Rethrown unchanged.
                throw;
            }
            catch (Exception ex)
            {
                // Logged with the exception message and replaced with ServiceException.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Списък на задълженията по застраховки на пратки.
        /// </summary>
        /// <param name="Req">Данни за заявката.</param>
        /// <returns>Данни за отговора.</returns>
        /// <exception cref="ServiceException">Изключение от услугата.</exception>
        public List<ObligationContainer> ShipmentInsuranceObligationsSelect(
          ShipmentInsuranceObligationsSelectReq Req)
        {
            // Blocking query that returns the obligations list directly instead of a wrapper
            // result object.
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    DocumentControlCommandTypes command =
                      DocumentControlCommandTypes.ShipmentInsuranceObligationsSelect;
                    // ShipmentInsuranceObligationsSelectReq is the payload for this command.
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = command,
                        ShipmentInsuranceObligationsSelectReq = Req
                    };
                    ACC_DocumentControlResponse response =
                      proxy.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // A positive result from LogAldedorResponse aborts the query before the list
                    // is read.
                    if (mainForm.GetLogger().LogAldedorResponse(
                      "Фактуриране", response.Log, true) > 0)
                        throw new ServiceException();

                    // Only a null list fails. An empty list passes this check and reaches the
                    // caller as an empty list, meaning no obligations were found.
                    if (response.Obligations == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.Obligations;
                }
            }
            catch (ServiceException)
            {
                // Passed through without a second log entry.
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are logged, then wrapped in ServiceException.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Списък на задълженията по застраховки на клиенти.
        /// </summary>
        /// <param name="Req">Данни за заявката.</param>
        /// <returns>Данни за отговора.</returns>
        /// <exception cref="ServiceException">Изключение от услугата.</exception>
        public List<ObligationContainer> CustomerInsuranceObligationSelect(
          CustomerInsuranceObligationSelectReq Req)
        {
            // Blocking query. It reads the same response.Obligations field as
            // ShipmentInsuranceObligationsSelect; only the command and request field differ.
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    DocumentControlCommandTypes command =
                      DocumentControlCommandTypes.CustomerInsuranceObligationSelect;
                    // CustomerInsuranceObligationSelectReq is paired with the
                    // CustomerInsuranceObligationSelect command.
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = command,
                        CustomerInsuranceObligationSelectReq = Req
                    };
                    ACC_DocumentControlResponse response =
                      proxy.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Server-reported errors stop the query before the list is read.
                    if (mainForm.GetLogger().LogAldedorResponse(
                      "Фактуриране", response.Log, true) > 0)
                        throw new ServiceException();

                    // Null fails with error (2), while an empty list is returned as is.
                    if (response.Obligations == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.Obligations;
                }
            }
            catch (ServiceException)
            {
                // Rethrown unchanged.
                throw;
            }
            catch (Exception ex)
            {
                // Logged, then turned into ServiceException.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Списък на субекти с нефактурирани задължения по застраховки.
        /// </summary>
        /// <param name="Req">Данни за заявката.</param>
        /// <returns>Данни за отговора.</returns>
        /// <exception cref="ServiceException">Изключение от услугата.</exception>
        public List<SubjectObligationsSummaryContainer> CustomerInsuranceSubjectsSelect(
          CustomerInsuranceSubjectsSelectReq Req)
        {
            // Blocking query returning the per-subject summaries from
            // UninvoicedSubjectObligations.
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    DocumentControlCommandTypes command =
                      DocumentControlCommandTypes.CustomerInsuranceSubjectsSelect;
                    // CustomerInsuranceSubjectsSelectReq is the only payload field set for this
                    // command.
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = command,
                        CustomerInsuranceSubjectsSelectReq = Req
                    };
                    ACC_DocumentControlResponse response =
                      proxy.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // A positive result from LogAldedorResponse ends the query with a
                    // ServiceException.
                    if (mainForm.GetLogger().LogAldedorResponse(
                      "Фактуриране", response.Log, true) > 0)
                        throw new ServiceException();

                    // Null is error (2). An empty list is a valid answer with no subjects, and it
                    // is returned as is.
                    if (response.UninvoicedSubjectObligations == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.UninvoicedSubjectObligations;
                }
            }
            catch (ServiceException)
            {
                // Passed through to the caller.
                throw;
            }
            catch (Exception ex)
            {
                // Every other failure is logged and rethrown as ServiceException.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Подготвяне на данни за кредитно известие.
        /// </summary>
        /// <param name="Req">Данни за заявката.</param>
        /// <returns>Данни за отговора.</returns>
        /// <exception cref="ServiceException">Изключение от услугата.</exception>
        public InvoiceCreditNotePrepareRes InvoiceCreditNote01Prepare(
          InvoiceCreditNotePrepareReq Req)
        {
            // Blocking call. It shares its request and response types with
            // InvoiceCreditNote02Prepare; only the command differs, so the server decides which
            // variant runs.
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    DocumentControlCommandTypes command =
                      DocumentControlCommandTypes.InvoiceCreditNote01Prepare;
                    // Both prepare variants set the same InvoiceCreditNotePrepareReq field, so
                    // Command alone tells the server which preparation to perform.
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = command,
                        InvoiceCreditNotePrepareReq = Req
                    };
                    ACC_DocumentControlResponse response =
                      proxy.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Uses the credit-note data title for the log; any positive result aborts the
                    // call.
                    if (mainForm.GetLogger().LogAldedorResponse(
                      "Извличане на данни за кредитно известие", response.Log, true) > 0)
                        throw new ServiceException();

                    // A null InvoiceCreditNotePrepareRes is logged as error (2).
                    if (response.InvoiceCreditNotePrepareRes == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.InvoiceCreditNotePrepareRes;
                }
            }
            catch (ServiceException)
            {
                // Rethrown unchanged.
                throw;
            }
            catch (Exception ex)
            {
                // Logged, then replaced with ServiceException.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Подготвяне на данни за кредитно известие.
        /// </summary>
        /// <param name="Req">Данни за заявката.</param>
        /// <returns>Данни за отговора.</returns>
        /// <exception cref="ServiceException">Изключение от услугата.</exception>
        public InvoiceCreditNotePrepareRes InvoiceCreditNote02Prepare(
          InvoiceCreditNotePrepareReq Req)
        {
            // Same as InvoiceCreditNote01Prepare except for the command value sent to the server.
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    DocumentControlCommandTypes command =
                      DocumentControlCommandTypes.InvoiceCreditNote02Prepare;
                    // The payload field matches variant 01; only InvoiceCreditNote02Prepare in
                    // Command tells the two apart.
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = command,
                        InvoiceCreditNotePrepareReq = Req
                    };
                    ACC_DocumentControlResponse response =
                      proxy.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Same log title as variant 01; a positive result stops the call.
                    if (mainForm.GetLogger().LogAldedorResponse(
                      "Извличане на данни за кредитно известие", response.Log, true) > 0)
                        throw new ServiceException();

                    // Reads the same InvoiceCreditNotePrepareRes field as variant 01; null is
                    // error (2).
                    if (response.InvoiceCreditNotePrepareRes == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.InvoiceCreditNotePrepareRes;
                }
            }
            catch (ServiceException)
            {
                // Passed through without re-logging.
                throw;
            }
            catch (Exception ex)
            {
                // Logged and converted to ServiceException.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Създаване на кредитно известие.
        /// </summary>
        /// <param name="Req">Данни за заявката.</param>
        /// <returns>Данни за отговора.</returns>
        /// <exception cref="ServiceException">Изключение от услугата.</exception>
        public InvoiceCreditNoteCreateRes InvoiceCreditNote01Create(
          InvoiceCreditNoteCreateReq Req)
        {
            // Blocking credit-note creation. It shares its types with InvoiceCreditNote02Create
            // and differs only in the command sent.
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    DocumentControlCommandTypes command =
                      DocumentControlCommandTypes.InvoiceCreditNote01Create;
                    // Both create variants fill InvoiceCreditNoteCreateReq, so the command value
                    // selects the variant.
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = command,
                        InvoiceCreditNoteCreateReq = Req
                    };
                    ACC_DocumentControlResponse response =
                      proxy.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // The log is checked under the credit-note creation title; a result above zero
                    // aborts the call.
                    if (mainForm.GetLogger().LogAldedorResponse(
                      "Създаване на кредитно известие", response.Log, true) > 0)
                        throw new ServiceException();

                    // A null InvoiceCreditNoteCreateRes is logged as error (2) and thrown.
                    if (response.InvoiceCreditNoteCreateRes == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.InvoiceCreditNoteCreateRes;
                }
            }
            catch (ServiceException)
            {
                // Rethrown unchanged.
                throw;
            }
            catch (Exception ex)
            {
                // Logged with its message, then replaced with ServiceException.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Създаване на кредитно известие.
        /// </summary>
        /// <param name="Req">Данни за заявката.</param>
        /// <returns>Данни за отговора.</returns>
        /// <exception cref="ServiceException">Изключение от услугата.</exception>
        public InvoiceCreditNoteCreateRes InvoiceCreditNote02Create(
          InvoiceCreditNoteCreateReq Req)
        {
            // Same as InvoiceCreditNote01Create except for the command value.
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    DocumentControlCommandTypes command =
                      DocumentControlCommandTypes.InvoiceCreditNote02Create;
                    // The request fields match variant 01; only InvoiceCreditNote02Create in
                    // Command differs.
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = command,
                        InvoiceCreditNoteCreateReq = Req
                    };
                    ACC_DocumentControlResponse response =
                      proxy.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Same log title and threshold as variant 01: any value above zero throws.
                    if (mainForm.GetLogger().LogAldedorResponse(
                      "Създаване на кредитно известие", response.Log, true) > 0)
                        throw new ServiceException();

                    // Null InvoiceCreditNoteCreateRes is error (2), as in variant 01.
                    if (response.InvoiceCreditNoteCreateRes == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.InvoiceCreditNoteCreateRes;
                }
            }
            catch (ServiceException)
            {
                // Passed through to the caller.
                throw;
            }
            catch (Exception ex)
            {
                // Logged and wrapped as ServiceException.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Подготвяне на данни за дебитно известие.
        /// </summary>
        /// <param name="Req">Данни за заявката.</param>
        /// <returns>Данни за отговора.</returns>
        /// <exception cref="ServiceException">Изключение от услугата.</exception>
        public InvoiceDebitNotePrepareRes InvoiceDebitNote02Prepare(
          InvoiceDebitNotePrepareReq Req)
        {
            // Blocking preparation call for the debit-note command, with the same checks as the
            // credit-note prepare calls.
            try
            {
                using (IenolasvcClient proxy = new IenolasvcClient())
                {
                    DocumentControlCommandTypes command =
                      DocumentControlCommandTypes.InvoiceDebitNote02Prepare;
                    // InvoiceDebitNotePrepareReq is the only payload field set, paired with the
                    // InvoiceDebitNote02Prepare command.
                    ACC_DocumentControlRequest request = new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = command,
                        InvoiceDebitNotePrepareReq = Req
                    };
                    ACC_DocumentControlResponse response =
                      proxy.ACC_DocumentControl(request);
                    if (response == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (1)"), true);
                        throw new ServiceException();
                    }
                    // Any positive result from LogAldedorResponse for this title stops the call
                    // before the payload is read.
                    if (mainForm.GetLogger().LogAldedorResponse(
                      "Създаване на дебитно известие", response.Log, true) > 0)
                        throw new ServiceException();

                    // A null InvoiceDebitNotePrepareRes is logged as error (2) and thrown.
                    if (response.InvoiceDebitNotePrepareRes == null)
                    {
                        ILogger logger = mainForm.GetLogger();
                        logger.LogError(Utils.Misc.GetInternalErrorMessage(
                          "сървъра не върна резултат (2)"), true);
                        throw new ServiceException();
                    }

                    return response.InvoiceDebitNotePrepareRes;
                }
            }
            catch (ServiceException)
            {
                // Rethrown unchanged, since it was logged where it was raised.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is logged with its message and surfaces to the caller as a
                // new ServiceException.
                ILogger logger = mainForm.GetLogger();
                logger.LogException(Utils.Misc.GetInternalErrorMessage(
                  "{0}", ex.Message), ex, true);
                throw new ServiceException();
            }
        }

        #endregion

        #endregion
    }
}
