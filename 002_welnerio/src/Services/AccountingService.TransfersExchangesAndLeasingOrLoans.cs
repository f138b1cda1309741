/*
 * Wraps accounting actions in single ACC_DocumentControl calls to the remote service. The actions
 * cover opening balances, cash and bank transfers, currency exchanges, accountable-person advances
 * and leasing-or-loan records. Every method opens its own short-lived IenolasvcClient, stamps the
 * request with the session key from mainForm and this.role.Key, and picks the operation through
 * the Command field. Each response passes the same gate: a null response, or any error counted by
 * LogAldedorResponse, ends the call, and unexpected exceptions are logged and replaced by a bare
 * ServiceException. The Make methods return an ExternalNoteId that the Draw and Cancel methods
 * later send back, and the GetPending methods list notes for one bank account.
 */
using System;
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;

namespace welnerio.Services
{
    public partial class AccountingService
    {
        /// <summary>
        /// Sends Balance as the Amount of a SpotBalance command for one cash or bank account. It
        /// returns nothing, so success is signalled only by returning without a ServiceException.
        /// </summary>
        public void SetOpeningBalance(int CashOrBankAccountId, decimal Balance)
        {
            try
            {
                // A new client is created for each call and disposed by using when the block ends,
                // so these methods share no connection state and keep none between calls.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The session and role keys are read on every call, so the next request picks
                    // up a session renewed in mainForm without any state held here.
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.SpotBalance,
                            CashOrBankAccountId = CashOrBankAccountId,
                            Amount = Balance
                        });

                    // A null response means the service gave no answer. It is logged and turned
                    // into a ServiceException, which the first catch below rethrows unchanged.
                    if (response == null)
                    {
                        // The '(1)' code in this message marks a call that produced no usable
                        // response, and the general catch reuses it. The '(2)' code is used
                        // further down for a response that lacks its expected payload.
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    // LogAldedorResponse returns a count of logged errors; any count above zero
                    // aborts the operation. Warnings or messages that yield zero let it complete.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
                    {
                        throw new ServiceException();
                    }
                }
            }
            catch (ServiceException)
            {
                // Rethrowing here stops a ServiceException raised above from reaching the general
                // catch, which would log it a second time and wrap it again.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a transport error from the client, is logged with its
                // message and the full exception. It is then replaced by a ServiceException with
                // no inner exception, so callers must read the log to learn the cause.
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Asks the service to move Amount from SrcAccountId to DstAccountId under ApId and returns
        /// the ExternalNoteId from the response. That key is what DrawSrcCashBankTransfer,
        /// DrawDstCashBankTransfer and CancelCashOrBankTransfer later send as ExternalNoteId.
        /// </summary>
        public int MakeCashOrBankTransfer(int ApId, int SrcAccountId, int DstAccountId, decimal Amount)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.CashOrBankTransfer,
                            ApId = ApId,
                            SrcAccountId = SrcAccountId,
                            DstAccountId = DstAccountId,
                            Amount = Amount
                        });

                    // A null response throws here instead of returning a default id, so a caller
                    // never receives an id for a transfer the service did not answer.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    // The id is read only after the log has been checked, so a response that
                    // carries errors never yields an id.
                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
                    {
                        throw new ServiceException();
                    }

                    // ExternalNoteId is returned as the service set it; this method does not check
                    // it for zero or any other value.
                    return response.ExternalNoteId;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Links the source side of a transfer, identified by ExternalNoteId, to the bank statement
        /// BankStatmentId. The destination side goes through DrawDstCashBankTransfer with the same
        /// pair of keys but a different Command, so each side is sent in its own call.
        /// </summary>
        public void DrawSrcCashBankTransfer(int ExternalNoteId, int BankStatmentId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.DrawCashBankTransferSrc,
                            ExternalNoteId = ExternalNoteId,
                            BankStatmentId = BankStatmentId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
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
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Counterpart of DrawSrcCashBankTransfer for the destination account; only the Command
        /// value differs, and nothing in this code makes one side wait for the other.
        /// </summary>
        public void DrawDstCashBankTransfer(int ExternalNoteId, int BankStatmentId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.DrawCashBankTransferDst,
                            ExternalNoteId = ExternalNoteId,
                            BankStatmentId = BankStatmentId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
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
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Returns the service's list of pending source-side transfers for BankAccountId. Unlike
        /// the void methods, service-level failures here yield null rather than an exception, while
        /// transport and other exceptions still become ServiceException, so callers must handle
        /// both outcomes.
        /// </summary>
        public List<ExternalNoteContainer> GetPendingSrcTransfers(int BankAccountId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.GetPendingTransfersSrc,
                            BankAccountId = BankAccountId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        // A missing response, a logged error and a missing list all reach the
                        // caller as the same null, and only the log tells them apart.
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
                    {
                        return null;
                    }

                    // A response without errors can still lack the list. The '(2)' code separates
                    // this case from the missing-response case in the log, and an empty but
                    // non-null list is returned as is.
                    if (response.ExternalNotes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return null;
                    }

                    return response.ExternalNotes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Same contract as GetPendingSrcTransfers, for the destination side: null on a missing
        /// response, logged errors or a missing list, and ServiceException on exceptions.
        /// </summary>
        public List<ExternalNoteContainer> GetPendingDstTransfers(int BankAccountId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.GetPendingTransfersDst,
                            BankAccountId = BankAccountId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
                    {
                        return null;
                    }

                    if (response.ExternalNotes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return null;
                    }

                    return response.ExternalNotes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Cancels the transfer whose note key is TransferId. The parameter is sent as
        /// ExternalNoteId, so it takes the value that MakeCashOrBankTransfer returned.
        /// </summary>
        public void CancelCashOrBankTransfer(int TransferId)
        {
            try
            {
                // UacForm.UacCheck runs before any client is opened, so the service is not
                // contacted until it returns, and its string goes in the Uac field. If it throws
                // something other than ServiceException, the general catch logs it and throws
                // ServiceException.
                string uac = UacForm.UacCheck();

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.CancelCashOrBankTransfer,
                            Uac = uac,
                            ExternalNoteId = TransferId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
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
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Works like MakeCashOrBankTransfer, but with the Command CashBankExchange and two more
        /// fields, ExchangeDate and ExchangeFixing, passed through unchanged. ExchangeFixing is a
        /// double while Amount is a decimal, and no rounding or conversion happens here.
        /// </summary>
        public int MakeCashOrBankExchange(int ApId, int SrcAccountId, int DstAccountId, decimal Amount, DateTime ExchangeDate, double ExchangeFixing)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // ExchangeDate is sent as the caller's DateTime; this method applies no time
                    // zone or date-only conversion.
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.CashBankExchange,
                            ApId = ApId,
                            SrcAccountId = SrcAccountId,
                            DstAccountId = DstAccountId,
                            Amount = Amount,
                            ExchangeDate = ExchangeDate,
                            ExchangeFixing = ExchangeFixing

                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
                    {
                        throw new ServiceException();
                    }

                    // This key is what DrawSrcCashBankExchange, DrawDstCashBankExchange and
                    // CancelCashOrBankExchange later send as ExternalNoteId.
                    return response.ExternalNoteId;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Source-side draw of an exchange note against a bank statement. It mirrors
        /// DrawSrcCashBankTransfer, with DrawCashBankExchangeSrc as the Command.
        /// </summary>
        public void DrawSrcCashBankExchange(int ExternalNoteId, int BankStatmentId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.DrawCashBankExchangeSrc,
                            ExternalNoteId = ExternalNoteId,
                            BankStatmentId = BankStatmentId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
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
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Destination-side draw for an exchange; only the Command differs from
        /// DrawSrcCashBankExchange.
        /// </summary>
        public void DrawDstCashBankExchange(int ExternalNoteId, int BankStatmentId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.DrawCashBankExchangeDst,
                            ExternalNoteId = ExternalNoteId,
                            BankStatmentId = BankStatmentId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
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
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Lists pending source-side exchanges for one bank account, with the same
        /// null-or-exception contract as GetPendingSrcTransfers.
        /// </summary>
        public List<ExternalNoteContainer> GetPendingSrcExchanges(int BankAccountId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.GetPendingExchangesSrc,
                            BankAccountId = BankAccountId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
                    {
                        return null;
                    }

                    if (response.ExternalNotes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return null;
                    }

                    return response.ExternalNotes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Lists pending destination-side exchanges. It returns null on service-level failure and
        /// throws ServiceException only for exceptions.
        /// </summary>
        public List<ExternalNoteContainer> GetPendingDstExchanges(int BankAccountId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.GetPendingExchangesDst,
                            BankAccountId = BankAccountId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return null;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
                    {
                        return null;
                    }

                    if (response.ExternalNotes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return null;
                    }

                    return response.ExternalNotes;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Cancels an exchange by its note key after the same UacForm.UacCheck step as
        /// CancelCashOrBankTransfer; ExchangeId travels as ExternalNoteId.
        /// </summary>
        public void CancelCashOrBankExchange(int ExchangeId)
        {
            try
            {
                // If UacCheck throws, the request is never sent and the caller gets a
                // ServiceException.
                string uac = UacForm.UacCheck();

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.CancelCashOrBankExchange,
                            Uac = uac,
                            ExternalNoteId = ExchangeId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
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
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Reports Amount against the accountable-person advance AccountablePersonAdvanceId and
        /// ties it to the document given by FdId and FdType. All four values are passed through as
        /// given, with no check on sign or zero here.
        /// </summary>
        public void ReportAccountablePersonAdvanceAmount(int AccountablePersonAdvanceId, decimal Amount, int FdId, FdDocumentTypes FdType)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // FdType is taken as given; this method does not check that it matches FdId.
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.ReportAccountablePersonAdvanceAmount,
                            AccountablePersonAdvanceId = AccountablePersonAdvanceId,
                            Amount = Amount,
                            FdId = FdId,
                            FdType = FdType
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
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
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }


        /// <summary>
        /// Loads the leasing-or-loan records for ApId and fills each record's LeasingObjectTypeName
        /// with a readable description before returning them. Unlike the GetPending methods, every
        /// failure here, including a missing list, ends in ServiceException, so a normal return is
        /// never null.
        /// </summary>
        public List<LeasingOrLoanContainer> GetLLForAp(int ApId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.GetLlForAp,
                            ApId = ApId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
                    {
                        throw new ServiceException();
                    }

                    // A null list after an error-free response still counts as a failure here,
                    // unlike the GetPending methods, which return null in that case.
                    if (response.LeasingOrLoans == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    // The resolver is built once per call and maps each LeasingObjectTypes value
                    // to the display text that starts every description below.
                    var resolver = LookupResolvers.LeasingObjectTypesLookupResolver.GetResolverAsDictionary();

                    // Each record is changed in place, so the returned list holds the edited
                    // records.
                    foreach(LeasingOrLoanContainer i in response.LeasingOrLoans) {
                        // This per-record try with an empty catch covers any failure while
                        // building one description, such as a failed resolver lookup. The failure
                        // leaves that record's name as it was and lets the loop go on to the next
                        // record.
                        try
                        {
                            // Object types fall into three formats by the fields they use: brand,
                            // model, registration and inventory number; brand, model and inventory
                            // number; or inventory number alone. Types not named in any case keep
                            // the LeasingObjectTypeName they arrived with.
                            switch (i.LeasingObjectType)
                            {
                                case LeasingObjectTypes.AutoBus:
                                case LeasingObjectTypes.Auto:
                                case LeasingObjectTypes.Truck:
                                    // Example: an Auto record with Brand B, Model M, Registration
                                    // R1 and InventoryId 7 becomes '<resolver text>, марка: B,
                                    // модел M, рег. № R1, инв. № 7'. A null field prints as an
                                    // empty string.
                                    i.LeasingObjectTypeName = string.Format("{0}, марка: {1}, модел {2}, рег. № {3}, инв. № {4}", resolver[i.LeasingObjectType], i.Brand, i.Model, i.Registration, i.InventoryId);
                                    break;
                                case LeasingObjectTypes.Motorbike:
                                case LeasingObjectTypes.Quad:
                                case LeasingObjectTypes.RidingAuto:
                                case LeasingObjectTypes.StructuresVehicle:
                                case LeasingObjectTypes.SubStructuresVehicle:
                                case LeasingObjectTypes.OtherVehicle:
                                    // These types drop the registration, so a record with Brand B,
                                    // Model M and InventoryId 7 becomes '<resolver text>, марка:
                                    // B, модел M, инв. № 7'.
                                    i.LeasingObjectTypeName = string.Format("{0}, марка: {1}, модел {2}, инв. № {3}", resolver[i.LeasingObjectType], i.Brand, i.Model, i.InventoryId);
                                    break;
                                case LeasingObjectTypes.IntangibleObject:
                                case LeasingObjectTypes.Machine:
                                    // Only the type text and inventory number are used, for
                                    // example '<resolver text>, инв. № 7'.
                                    i.LeasingObjectTypeName = string.Format("{0}, инв. № {1}", resolver[i.LeasingObjectType], i.InventoryId);
                                    break;
                            }
                        }
                        catch { }
                    }

                    // The returned records carry the names set above; the loop changes no other
                    // field.
                    return response.LeasingOrLoans;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Fetches the obligations of one leasing-or-loan record by LlId. A missing Obligations
        /// list counts as an error and throws, so callers get either a list or a ServiceException.
        /// </summary>
        public List<ObligationContainer> GetLlObligations(int LlId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.GetLlObligations,
                            LlId = LlId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
                    {
                        throw new ServiceException();
                    }

                    if (response.Obligations == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.Obligations;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Loads a single leasing-or-loan record by LlId. The result is never null, because a
        /// response without a record throws ServiceException.
        /// </summary>
        public LeasingOrLoanContainer LoadLL(int LlId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.LoadLL,
                            LlId = LlId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
                    {
                        throw new ServiceException();
                    }

                    if (response.LeasingOrLoan == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    return response.LeasingOrLoan;
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Sends LL to the service to be stored and, for a new record, writes the key the service
        /// assigned back into the caller's object. Only LeasingOrLoanId is copied back; other
        /// fields of response.LeasingOrLoan are ignored.
        /// </summary>
        public void SaveLL(LeasingOrLoanContainer LL)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // LL itself is sent as the request's LeasingOrLoan, so the service receives
                    // whatever state the caller has put in it at this point.
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.SaveLL,
                            LeasingOrLoan = LL,
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
                    {
                        throw new ServiceException();
                    }

                    // The response must carry a record even though only its id is used, and that
                    // id is used only when LL is new.
                    if (response.LeasingOrLoan == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        throw new ServiceException();
                    }

                    // A zero LeasingOrLoanId marks a record not yet stored. Example: saving a new
                    // LL whose id is 0 and getting back id 42 sets LL.LeasingOrLoanId to 42, so a
                    // later SaveLL on the same object sends 42; an LL that already had 15 keeps
                    // 15, whatever the response holds.
                    if (LL.LeasingOrLoanId == 0)
                    {
                        LL.LeasingOrLoanId = response.LeasingOrLoan.LeasingOrLoanId;
                    }
                }
            }
            catch (ServiceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Asks the service to delete the record with LlId. Success is signalled only by returning
        /// without a ServiceException, and any copies of that record the caller holds are not
        /// touched.
        /// </summary>
        public void DeleteLL(int LlId)
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse response = client.ACC_DocumentControl(
                        new ACC_DocumentControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = DocumentControlCommandTypes.DeleteLL,
                            LlId = LlId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        throw new ServiceException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Активиране на артикул", response.Log) > 0)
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
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)", ex.Message), ex);
                throw new ServiceException();
            }
        }
    }
}
