/*
 * Binds the loaded shipment request to the editor's controls and runs the user actions on it:
 * posting to its chat, switching the loading or unloading address to a terminal, importing a
 * transport-schema evaluation, making an offer, confirming, cancelling and turning the request
 * into a shipment. Every method reads and writes the one shared object
 * cRMShipmentRequest.ShipmentRequestContainer, then calls CrmaSetDataSources (through
 * CrmaNewAction or CrmaLoadAction) or the Cva update methods so the controls and the modification
 * hashes follow the changed data. Most actions that reach the server first call CrmaSaveAction and
 * stop when it returns false. Service calls follow one pattern: a null response or a positive
 * LogAldedorResponse result is logged and ends the action. Errors are caught and logged in each
 * action; only CrmaNewAction rethrows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Exceptions;
using welnerio.Formatters;
using welnerio.Models.Container;
using welnerio.Models.Search;
using welnerio.Services;
using welnerio.Utils;
using selvano.Controllers;
using selvano.Controllers.Actions;
using selvano.Editors;


namespace selvano.ShipmentRequest
{
    public partial class ShipmentRequestEditorForm3 : DevExpress.XtraEditors.XtraForm, IMessageReceiver
    {
        #region Form Events

        /// <summary>
        /// Points every binding source at the current request container and refreshes the editors
        /// that depend on it; it must run again whenever the container object is replaced, because
        /// the binding sources keep the old reference otherwise.
        /// </summary>
        private void CrmaSetDataSources()
        {
            ShipmentRequestBindingSource.DataSource = cRMShipmentRequest.ShipmentRequestContainer;

            // A null list is replaced before binding so the transport-unit grid binds to a real
            // list and rows added in the grid land in the container itself.
            if (cRMShipmentRequest.ShipmentRequestContainer.TransportUnitGroups == null)
            {
                cRMShipmentRequest.ShipmentRequestContainer.TransportUnitGroups = new List<TransportUnitGroupContainer>();
            }

            TransportUnitGroupsBindingSource.DataSource = cRMShipmentRequest.ShipmentRequestContainer.TransportUnitGroups;

            // refill and enforce, because it may be changed
            ShipmentRequestBindingSource.ResetBindings(false);

            // refill code list editors
            PossibilitiesBindingSource.ResetBindings(false);

            // The binding sources are reset only after all data sources are assigned, so each
            // refill sees the new container.
            TransportUnitGroupsBindingSource.ResetBindings(false);

            CvaLpSummaryEditChange();
            CvaUlSummaryEditChange();

            // A date-to editor is enabled only when its value is present; for example,
            // LoadingDateTo == null leaves loadingDateToEdit disabled until something sets the
            // value.
            loadingDateToEdit.Enabled = cRMShipmentRequest.ShipmentRequestContainer.LoadingDateTo != null ? true : false;

            unloadingDateToEdit.Enabled = cRMShipmentRequest.ShipmentRequestContainer.UnloadingDateTo != null ? true : false;

            // The terminal and general control states are recomputed before the hashes below, so
            // the baselines are taken from the refreshed request.
            CvaLpTerminalUpdateControls();
            CvaUpTerminalUpdateControls();
            CvaUpdateControls();
            // What was just loaded or saved is the baseline that edits are compared with; the
            // transport-schema baseline is the request as it was opened or last evaluated, and the
            // price line is shown against it before the whole request's baseline is taken.
            if (originalObjectHashTable[originalObjectHashTypes.TransportSchemaParams] == "")
                originalObjectHashTable[originalObjectHashTypes.TransportSchemaParams] = Misc.GetObjectHashN(cRMShipmentRequest.ShipmentRequestContainer, fieldsImportantForTs);
            CvaTsParamChangedC();
            originalObjectHashTable[originalObjectHashTypes.AllParams] = Misc.GetObjectHash(cRMShipmentRequest.ShipmentRequestContainer);
            CvaRequestModified();
        }

        /// <summary>
        /// Runs CrmaSetDataSources with refillInRogress raised for the whole refill and lowered on
        /// both success and failure; the exception is logged here and then rethrown, so a caller
        /// such as ProcExecTsSelector also sees it.
        /// </summary>
        private void CrmaNewAction()
        {
            try
            {
                refillInRogress = true;

                CrmaSetDataSources();

                refillInRogress = false;
            }
            catch (Exception ex)
            {
                refillInRogress = false;

                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex);

                throw;
            }
        }

        /// <summary>
        /// Unlike CrmaNewAction it leaves refillInRogress untouched and does not catch, so any
        /// exception from the rebind goes straight to the caller.
        /// </summary>
        private void CrmaLoadAction()
        {
            // The action came loaded: only its request is bound to the editors.
            CrmaSetDataSources();
        }

        #endregion Form Events

        #region Chat

        /// <summary>
        /// Result of the last SendIMChat: set to false at the start of each send and to true only
        /// after the server returned the posted item without a blocking log; ChtSend reads it right
        /// after the call.
        /// </summary>
        private bool chatItemPosted;

        /// <summary>
        /// Saves the request, then sends the editor text as a chat item. When the editor is empty,
        /// the user picks a standard text: one marked DirectSend is sent at once, any other is only
        /// placed in the editor for the user to finish and send on a later call.
        /// </summary>
        private void ChtSend()
        {
            try
            {
                if (!CrmaSaveAction()) return;

                // see if input is needed
                ShipmentRequestChatStandartTextsItem shipmentRequestChatStandartTextsItem = null;
                // The text is normalized before the empty check, so the check and the sent body
                // both use the normalized text.
                ChatEdit.Text = Misc.Normalize(ChatEdit.Text);

                // try get Standart Texts
                if (ChatEdit.Text.Length == 0)
                {
                    // Cancelling the picker returns without sending and without changing the
                    // editor.
                    using (Search.SelectShipmentRequestStandartTexts form = new Search.SelectShipmentRequestStandartTexts(mainForm, role, calledFromCustomerServiceBrowser))
                    {
                        if (form.ShowDialog() != DialogResult.OK) return;

                        shipmentRequestChatStandartTextsItem = form.SelectedText;
                    }

                    ChatEdit.Text = shipmentRequestChatStandartTextsItem.Text;

                    if (!shipmentRequestChatStandartTextsItem.DirectSend)
                    {
                        // move focus to get to decide if it will be send
                        this.ActiveControl = ChatEdit;
                        ChatEdit.DeselectAll();
                        // put cursor at end
                        ChatEdit.SelectionStart = ChatEdit.Text.Length;
                        // Pending window messages are processed so the focus and caret changes
                        // take effect before the method returns.
                        Application.DoEvents();

                        return;
                    }
                }

                // The new item is addressed to the request's internal chat; attendants are added
                // by SendIMChat only when needed.
                ChatItemContainer ChatItem = new ChatItemContainer();
                ChatItem.ChatId = cRMShipmentRequest.ShipmentRequestContainer.InternalChatId;
                ChatItem.Body = ChatEdit.Text;

                SendIMChat(ChatItem);

                // SendIMChat handles its own errors. The editor is cleared and the chat reloaded
                // only when the post went through, so the text stays if it was stopped inside it.
                if (!chatItemPosted) return;

                // Clearing happens after the post and before the reload, so a failed reload still
                // leaves the editor empty for the next message.
                ChatEdit.Text = "";

                ChtGetChatItems();
            }
            catch (ServiceCallCompletedWithInternalErrors ax)
            {
                mainForm.GetLogger().LogException(ax.ServiceName, ax);
            }
            catch (ServiceCallCompletedWithServerErrors sx)
            {
                mainForm.GetLogger().LogException(sx.ServiceName, sx, false);

                mainForm.ShowProcessMessages(sx.ServiceCallProcedureLog, sx.ErrorTitle, sx.ProcedureName);
            }
            catch (System.Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e);
            }
        }

        /// <summary>
        /// Posts a chat item in two service calls: first it reads the chat's attendants, then it
        /// sends PostChatItem with the item and the whole request container. Every early return,
        /// including a cancelled picker, leaves chatItemPosted false.
        /// </summary>
        private void SendIMChat(ChatItemContainer ChatItem)
        {
            chatItemPosted = false;

            try
            {
                // Filled only from the first call's response; the client is disposed before the
                // list is examined.
                List<ChatAttendantContainer> ChatAttendants;

                using (IenolasvcClient ws = new IenolasvcClient())
                {
                    COM_ChatControlResponse response = ws.COM_ChatControl(
                        new COM_ChatControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,

                            Command = ChatControlCommandTypes.GetChatAttendants,
                            ChatId = cRMShipmentRequest.ShipmentRequestContainer.InternalChatId,
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }

                    if (response.ChatAttendants == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                        return;
                    }

                    // A positive result from LogAldedorResponse stops the send before the
                    // attendant list is used.
                    if (mainForm.GetLogger().LogAldedorResponse("Изпращане на съобщение", response.Log) > 0) return;

                    ChatAttendants = response.ChatAttendants;
                }

                // When nobody but the current login attends the chat, the user must pick a
                // correspondent. Example: attendants [current login] or an empty list give a count
                // of 0 and open the picker; attendants [current login, another login] give 1 and
                // skip it.
                if (ChatAttendants.Where(p => p.Attendant != mainForm.GetLogin()).Count() == 0)
                {
                    using (SpeditorListSearchForm form = new SpeditorListSearchForm(mainForm, role, config.BrirenexModuleId, null))
                    {
                        // Cancelling the picker ends the send with nothing posted.
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            if (form.SelectedSpeditor == null)
                            {
                                mainForm.GetLogger().LogError(String.Format("Проблем при избор на кореспондент."));
                                return;
                            }

                            // The attendant list of a new item may be null, so it is created
                            // before the chosen correspondent is added.
                            if (ChatItem.ChatAttendants == null) ChatItem.ChatAttendants = new List<ChatAttendantContainer>();

                            ChatItem.ChatAttendants.Add(new ChatAttendantContainer { Attendant = form.SelectedSpeditor.Login });
                        }
                        else return;
                    }
                }

                using (IenolasvcClient ws = new IenolasvcClient())
                {
                    COM_ChatControlResponse response = ws.COM_ChatControl(
                        new COM_ChatControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,

                            Command = ChatControlCommandTypes.PostChatItem,

                            ShipmentRequestContainer = cRMShipmentRequest.ShipmentRequestContainer,

                            ChatItem = ChatItem,
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (4)"));
                        return;
                    }

                    if (response.ChatItem == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (5)"));
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("", response.Log) > 0) return;

                    // This replaces only the local parameter; the caller keeps its own reference,
                    // and ChtSend reloads the whole chat from the server instead.
                    ChatItem = response.ChatItem;
                    chatItemPosted = true;
                }
            }
            catch (System.Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e);
            }
        }

        /// <summary>
        /// Reloads the request's chat from the server, converts the items with
        /// ShipmentRequestChatFormat1 into the rows the chat control shows, and resets the binding;
        /// on failure the previous list stays bound and the error is logged.
        /// </summary>
        private void ChtGetChatItems()
        {
            try
            {
                List<ChatItemContainer> ChatItemContainerList;
                ChatItemContainerList = (new CommonService(mainForm, role)).GetChatItems(cRMShipmentRequest.ShipmentRequestContainer.InternalChatId);
                ChatBindingSource.DataSource = ShipmentRequestChatFormat1.ConvertChatItems(ChatItemContainerList);
                ChatBindingSource.ResetBindings(false);
            }
            catch (System.Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e);
            }
        }

        /// <summary>
        /// Opens the attendant manager for the request's chat as a modal dialog; the chat list is
        /// not reloaded afterwards.
        /// </summary>
        private void ChtManageAttendants()
        {
            try
            {
                using (ChatAttendantManagerForm form = new ChatAttendantManagerForm(mainForm, role, cRMShipmentRequest.ShipmentRequestContainer.InternalChatId, config.BrirenexModuleId))
                {
                    form.ShowDialog();
                }
            }
            catch (System.Exception e)
            {

                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e);
            }
        }

        #endregion Chat

        #region Address Data

        /// <summary>
        /// Toggles the loading address between a terminal and a free address. When it is not a
        /// terminal, the warehouses of FromCountryCode are fetched: exactly one is applied without
        /// asking, more than one opens a picker, and none leaves the request unchanged. When it
        /// already is a terminal, the address and terminal fields are cleared.
        /// </summary>
        private void PrcLpAlterTerminal()
        {
            try
            {
                if (!cRMShipmentRequest.ShipmentRequestContainer.IsFromTerminal)
                {
                    // The country-scope restriction limits the lookup to warehouses of the
                    // request's loading country.
                    List<CDWarehouseContainer> result = new CDWarehouseService(mainForm, role, null).GetCDWarehousesByCountry(cRMShipmentRequest.ShipmentRequestContainer.FromCountryCode, new AldedorListRestriction() { RestrictionScope = AldedorEnumsAldedorListScope.CountryScope });

                    // The address fields and the terminal fields are copied from the same
                    // warehouse, so the shown address always matches the terminal id.
                    if (result.Count == 1)
                    {
                        cRMShipmentRequest.ShipmentRequestContainer.FromPostCode = result[0].AddressPostCode;
                        cRMShipmentRequest.ShipmentRequestContainer.FromAddress = result[0].AddressAddressComment;
                        cRMShipmentRequest.ShipmentRequestContainer.FromSiteName = result[0].AddressSiteName;

                        cRMShipmentRequest.ShipmentRequestContainer.IsFromTerminal = true;
                        cRMShipmentRequest.ShipmentRequestContainer.FromTerminalId = result[0].CDWarehouseId;
                        cRMShipmentRequest.ShipmentRequestContainer.FromTerminalName = result[0].Name;
                    }

                    if (result.Count > 1)
                    {
                        using (SelectCdWarehouseForm form = new SelectCdWarehouseForm(mainForm, role, new SelectCdWarehouseFormConfig { IsForCountry = true, CountryCode = cRMShipmentRequest.ShipmentRequestContainer.FromCountryCode }))
                        {
                            // Cancelling or an empty selection returns before the controls are
                            // refreshed and before the request is marked modified, leaving every
                            // field as it was.
                            if (form.ShowDialog() != DialogResult.OK) return;

                            CDWarehouseContainer warehouse = form.GetSelected();
                            if (warehouse == null) return;

                            cRMShipmentRequest.ShipmentRequestContainer.FromPostCode = warehouse.AddressPostCode;
                            cRMShipmentRequest.ShipmentRequestContainer.FromAddress = warehouse.AddressAddressComment;
                            cRMShipmentRequest.ShipmentRequestContainer.FromSiteName = warehouse.AddressSiteName;

                            cRMShipmentRequest.ShipmentRequestContainer.IsFromTerminal = true;
                            cRMShipmentRequest.ShipmentRequestContainer.FromTerminalId = warehouse.CDWarehouseId;
                            cRMShipmentRequest.ShipmentRequestContainer.FromTerminalName = warehouse.Name;
                        }
                    }
                }
                else
                {
                    // Empty strings and terminal id 0 are what the request holds for a
                    // non-terminal address.
                    cRMShipmentRequest.ShipmentRequestContainer.FromPostCode = "";
                    cRMShipmentRequest.ShipmentRequestContainer.FromAddress = "";
                    cRMShipmentRequest.ShipmentRequestContainer.FromSiteName = "";

                    cRMShipmentRequest.ShipmentRequestContainer.IsFromTerminal = false;
                    cRMShipmentRequest.ShipmentRequestContainer.FromTerminalId = 0;
                    cRMShipmentRequest.ShipmentRequestContainer.FromTerminalName = "";
               }

                // Controls are refreshed and the modification state rechecked on every path that
                // reaches here, including the case of no warehouse found.
                CvaLpTerminalUpdateControls();
                CvaRequestModified();
            }
            catch (System.Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e);
            }
        }

        /// <summary>
        /// Same toggle as PrcLpAlterTerminal for the unloading side, using ToCountryCode and the To
        /// fields; a cancelled or empty choice also returns before the controls are refreshed.
        /// </summary>
        private void PrcUpAlterTerminal()
        {
            try
            {
                if (!cRMShipmentRequest.ShipmentRequestContainer.IsToTerminal)
                {
                    List<CDWarehouseContainer> result = new CDWarehouseService(mainForm, role, null).GetCDWarehousesByCountry(cRMShipmentRequest.ShipmentRequestContainer.ToCountryCode, new AldedorListRestriction() { RestrictionScope = AldedorEnumsAldedorListScope.CountryScope });
                    if (result.Count == 1)
                    {
                        cRMShipmentRequest.ShipmentRequestContainer.ToPostCode = result[0].AddressPostCode;
                        cRMShipmentRequest.ShipmentRequestContainer.ToAddress = result[0].AddressAddressComment;
                        cRMShipmentRequest.ShipmentRequestContainer.ToSiteName = result[0].AddressSiteName;

                        cRMShipmentRequest.ShipmentRequestContainer.IsToTerminal = true;
                        cRMShipmentRequest.ShipmentRequestContainer.ToTerminalId = result[0].CDWarehouseId;
                        cRMShipmentRequest.ShipmentRequestContainer.ToTerminalName = result[0].Name;
                    }

                    if (result.Count > 1)
                    {

                        using (SelectCdWarehouseForm form = new SelectCdWarehouseForm(mainForm, role, new SelectCdWarehouseFormConfig { IsForCountry = true, CountryCode = cRMShipmentRequest.ShipmentRequestContainer.ToCountryCode }))
                        {
                            if (form.ShowDialog() != DialogResult.OK) return;

                            CDWarehouseContainer warehouse = form.GetSelected();
                            if (warehouse == null) return;

                            cRMShipmentRequest.ShipmentRequestContainer.ToPostCode = warehouse.AddressPostCode;
                            cRMShipmentRequest.ShipmentRequestContainer.ToAddress = warehouse.AddressAddressComment;
                            cRMShipmentRequest.ShipmentRequestContainer.ToSiteName = warehouse.AddressSiteName;

                            cRMShipmentRequest.ShipmentRequestContainer.IsToTerminal = true;
                            cRMShipmentRequest.ShipmentRequestContainer.ToTerminalId = warehouse.CDWarehouseId;
                            cRMShipmentRequest.ShipmentRequestContainer.ToTerminalName = warehouse.Name;
                        }
                    }
                }
                else
                {
                    cRMShipmentRequest.ShipmentRequestContainer.ToPostCode = "";
                    cRMShipmentRequest.ShipmentRequestContainer.ToAddress = "";
                    cRMShipmentRequest.ShipmentRequestContainer.ToSiteName = "";

                    cRMShipmentRequest.ShipmentRequestContainer.IsToTerminal = false;
                    cRMShipmentRequest.ShipmentRequestContainer.ToTerminalId = 0;
                    cRMShipmentRequest.ShipmentRequestContainer.ToTerminalName = "";
                }

                CvaUpTerminalUpdateControls();
                CvaRequestModified();
            }
            catch (System.Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e);
            }
        }

        #endregion Address Data

        #region Controls Procedures

        #region Basic Actions

        /// <summary>
        /// Opens the feedback browser for the request's ShipmentRequestId as a modal dialog; errors
        /// are logged with the request's action id and account name.
        /// </summary>
        private void PrcManageFeedbacks()
        {
            try
            {
                using (ShipmentRequestFeedbackBrowserForm form = new ShipmentRequestFeedbackBrowserForm(mainForm, role, cRMShipmentRequest.ShipmentRequestContainer.ShipmentRequestId))
                {
                    form.ShowDialog();
                }
            }
            catch (System.Exception e)
            {
                mainForm.GetLogger().LogException(String.Format("Feedback към запитване {0} на клиент {1}", cRMShipmentRequest.CRMActionId, cRMShipmentRequest.AccountName), e);
            }
        }

        /// <summary>
        /// Opens the cancellation dialog and closes this editor only when it returns OK; any other
        /// result leaves the editor open and unchanged.
        /// </summary>
        private void PrcCancelShipmentRequest()
        {
            try
            {
                using (ShipmentRequestCancelationForm form = new ShipmentRequestCancelationForm(mainForm, role, config, cRMShipmentRequest.ShipmentRequestContainer.ShipmentRequestId))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
            }
            catch (System.Exception e)
            {
                mainForm.GetLogger().LogException(String.Format("Отказване на запитване {0} на клиент {1}", cRMShipmentRequest.CRMActionId, cRMShipmentRequest.AccountName), e);
            }
        }

        /// <summary>
        /// Saves the request, lets the user choose a transport-schema result, writes that result
        /// into the stored governor's proposal as income and cost obligations, saves it, and then
        /// reloads and rebinds the request.
        /// </summary>
        private void ProcExecTsSelector()
        {
            try
            {
                // The request is saved first so the selector evaluates the stored record, as
                // ShipmentRequestEditorForm4 does.
                if (!CrmaSaveAction()) return;

                // The id is read after the save, so a request stored for the first time by
                // CrmaSaveAction already has its server id here.
                int shipmentRequestId = cRMShipmentRequest.ShipmentRequestContainer.ShipmentRequestId;

                welnerio.NE.StartupContext startupContext = new welnerio.NE.StartupContext();
                startupContext.MainForm = mainForm;
                startupContext.Role = role;

                using (norrevik.NE.TS.TsResultSelectForm03 editorForm = new norrevik.NE.TS.TsResultSelectForm03(startupContext, shipmentRequestId))
                {
                    // Both an OK result and the form's Success flag are needed; otherwise nothing
                    // is imported and the request is not reloaded.
                    if (editorForm.ShowDialog() != DialogResult.OK || !editorForm.Success) return;

                    SrgLoadRes srgLoadRes = cRMService.SrgLoad(new SrgLoadReq() { ShipmentRequestId = shipmentRequestId, ReturnContainer = true });

                    // Null lists are replaced so the RemoveAll and Add calls below have a list to
                    // work on.
                    if (srgLoadRes.Srg.Proposal.Obligations == null)
                        srgLoadRes.Srg.Proposal.Obligations = new List<ObligationContainer>();
                    if (srgLoadRes.Srg.Proposal.ObligationsCost == null)
                        srgLoadRes.Srg.Proposal.ObligationsCost = new List<ObligationContainer>();

                    // A repeated import replaces the rows of the earlier one (SysAmountSet) and
                    // keeps the others.
                    srgLoadRes.Srg.Proposal.Obligations.RemoveAll(w => w.SysAmountSet == true);
                    srgLoadRes.Srg.Proposal.ObligationsCost.RemoveAll(w => w.SysAmountSet == true);

                    // Builds one proposal row from a selected obligation. Amount, BalanceAmount
                    // and SysAmount all take ob.Amount, the other balances start at 0, and
                    // SysAmountSet = true marks the row so the next import removes it again.
                    Func<TsResObligation, string, ObligationContainer> obligation = (ob, customerFullName) => new ObligationContainer()
                    {
                        AccountingPeriodId = 0,
                        Amount = ob.Amount,
                        ArticleCode = ob.ServiceCode,
                        ArticleCommonName = ob.ServiceName,
                        ArticleCommonNameLT = ob.ServiceName,
                        ArticleId = 0,
                        ArticleName = ob.ServiceName,
                        ArticleNameLT = ob.ServiceName,
                        BalanceAmount = ob.Amount,
                        BalanceBookingAmount = 0,
                        BalanceDocumentAmount = 0,
                        BalanceStatisticalAmount = 0,
                        BeneficiaryFinCenterId = ob.SupplierFcId,
                        BeneficiaryFinCenterName = "",
                        BeneficiaryFullName = "",
                        SysAmount = ob.Amount,
                        SysAmountSet = true,
                        CurrencyCode = ob.CurrencyCode,
                        CustomerFullName = customerFullName,
                        SupplierFullName = ob.SupplierSummary,
                        CustomerId = ob.CustomerId,
                        CustomerProfitCenterId = ob.CustomerFcId,
                        SupplierId = ob.SupplierId,
                        SupplierProfitCenterId = ob.SupplierFcId,
                        RowIndex = ob.RowIndex
                    };

                    // Income and cost rows are told apart by RowIndex; an income of customer -1 is
                    // the request's account.
                    foreach (TsResObligation ob in editorForm.Selected.Obligations.Items)
                    {
                        // RowIndex is matched by substring: a row containing only the income
                        // marker goes to Obligations, one containing only the cost marker to
                        // ObligationsCost, and a row with neither marker is skipped. Example:
                        // CustomerId -1 on an income row takes the request's AccountName as
                        // customer name.
                        if (ob.RowIndex.Contains("0020-TsIncome"))
                            srgLoadRes.Srg.Proposal.Obligations.Add(obligation(ob, (ob.CustomerId == -1) ? cRMShipmentRequest.AccountName : ob.CustomerSummary));
                        if (ob.RowIndex.Contains("0021-TsCost"))
                            srgLoadRes.Srg.Proposal.ObligationsCost.Add(obligation(ob, ob.CustomerSummary));
                    }

                    // The chosen result and who evaluated it, and when, are stored with the
                    // proposal as a special arrangement.
                    srgLoadRes.Srg.Proposal.Opportunity = editorForm.Selected;
                    srgLoadRes.Srg.Proposal.EvalBy = mainForm.GetLogin();
                    srgLoadRes.Srg.Proposal.EvalByName = mainForm.GetEmployeeInfo().PersonName;
                    srgLoadRes.Srg.Proposal.EvalDate = DateTime.Now;
                    srgLoadRes.Srg.Proposal.EvalType = SpTsEvalInfoItemTypes.SpecialArrangement;

                    cRMService.SrgSave(new SrgSaveReq() { Governor = srgLoadRes.Srg, SaveProposal = true });
                }

                // The request is shown as stored after the evaluation, and its transport-schema
                // parameters are the baseline that later edits make the price dirty against.
                cRMShipmentRequest.ShipmentRequestContainer = cRMService.SrgLoad(new SrgLoadReq() { ShipmentRequestId = shipmentRequestId, ReturnContainer = true }).ShipmentContainer;
                // An empty hash is the signal CrmaSetDataSources checks before it retakes the
                // transport-schema baseline from the newly loaded container.
                originalObjectHashTable[originalObjectHashTypes.TransportSchemaParams] = "";
                // Rebinds the editors to the replaced container; an exception rethrown by
                // CrmaNewAction is caught below.
                CrmaNewAction();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                // The third argument differs from the other handlers in this file, which pass no
                // value or false.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Saves, checks the data needed for an offer, generates the offer from this request, then
        /// calls RflThread; a failed save or check stops before anything is generated.
        /// </summary>
        private void PrcMakeOffer()
        {
            try
            {
                if (!CrmaSaveAction()) return;
                if (!CrmaValidateDataForOffer()) return;

                ActivityController.GenerateOfferByShipmentRequest(mainForm, role, config, null, cRMShipmentRequest);

                RflThread();
            }
            catch (System.Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e);
            }
        }

        /// <summary>
        /// Asks the server to confirm the request by its ShipmentRequestId; the request is not
        /// saved first.
        /// </summary>
        private void PrcConfirmShipmentRequest()
        {
            try
            {
                using (IenolasvcClient ws = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlResponse response = ws.BRIRENEX_ShipmentRequestControl(
                        new BRIRENEX_ShipmentRequestControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,

                            Command = BRIRENEX_ShipmentRequestControlCommandTypes.ConfirmRequest,
                            ShipmentRequestId = cRMShipmentRequest.ShipmentRequestContainer.ShipmentRequestId,
                        });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Потвърждаване на запитване", response.Log) > 0) return;

                    // The form closes only after a non-null response that LogAldedorResponse lets
                    // through.
                    this.Close();
                }
            }
            catch (System.Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e);
            }
        }

        /// <summary>
        /// Saves and validates the request for an order, rebinds it, then asks the server to create
        /// the shipment. Only when no shipment exists yet does the user choose a transport line,
        /// and only then is the new shipment distributed to that line; afterwards the shipment
        /// reference is fetched and RflThread is called.
        /// </summary>
        private void PrcMakeShipment()
        {
            #region Validation

            try
            {
                if (!CrmaSaveAction()) return;

                if (!CrmaValidateDataForOrder()) return;

                // Rebinding after the save makes the editors and hashes reflect the stored request
                // before the shipment is made.
                CrmaLoadAction();

                int SelectedTransportLineId = 0;
                int ShipmentId = 0;

                // ShipmentId 0 means the request has no shipment yet; otherwise the existing id is
                // kept and no transport line is chosen.
                if(cRMShipmentRequest.ShipmentRequestContainer.ShipmentId == 0)
                {
                    using (MakeShipmentFromShipmentRequestForm form = new MakeShipmentFromShipmentRequestForm(mainForm, role, config, cRMShipmentRequest.ShipmentRequestContainer.ShipmentRequestId))
                    {
                        // The search text is built from the countries: FromCountryCode "DE" gives
                        // "DE-", while FromCountryCode "BG" with ToCountryCode "RO" gives "-RO".
                        form.SearchString = cRMShipmentRequest.ShipmentRequestContainer.FromCountryCode != "BG" ? String.Format("{0}-", cRMShipmentRequest.ShipmentRequestContainer.FromCountryCode) : String.Format("-{0}", cRMShipmentRequest.ShipmentRequestContainer.ToCountryCode);

                        if (form.ShowDialog() != DialogResult.OK) return;

                        SelectedTransportLineId = form.SelectedTransportLineId;
                    }
                }
                else
                {
                    ShipmentId = cRMShipmentRequest.ShipmentRequestContainer.ShipmentId;
                }

                // CreateShipment is sent on both paths; the response's shipment id then replaces
                // the local ShipmentId.
                using (IenolasvcClient ws = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlResponse response = ws.BRIRENEX_ShipmentRequestControl(
                        new BRIRENEX_ShipmentRequestControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,

                            Command = BRIRENEX_ShipmentRequestControlCommandTypes.CreateShipment,
                            ShipmentRequestId = cRMShipmentRequest.ShipmentRequestContainer.ShipmentRequestId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (selvano.ShipmentRequest.MakeShipmentFromShipmentRequestForm.TryMakeShipmentFromShipmentRequest) - сървъра не върна резултат (1)"));
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Заявка за пратка", response.Log) > 0) return;

                    if (response.ShipmentContainer == null)
                    {
                        mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (selvano.ShipmentRequest.MakeShipmentFromShipmentRequestForm.TryMakeShipmentFromShipmentRequest) - сървъра не върна резултат (2)"));
                        return;
                    }

                    // A returned container whose ShipmentId is 0 is treated like a missing result
                    // and ends the action.
                    if (response.ShipmentContainer.ShipmentId == 0)
                    {
                        mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (selvano.ShipmentRequest.MakeShipmentFromShipmentRequestForm.TryMakeShipmentFromShipmentRequest) - сървъра не върна резултат (3)"));
                        return;
                    }

                    // The new id is written into the container before the rebind so the editors
                    // show the shipment link.
                    cRMShipmentRequest.ShipmentRequestContainer.ShipmentId = response.ShipmentContainer.ShipmentId;
                    CrmaLoadAction();
                    ShipmentRequestBindingSource.ResetBindings(false);

                    ShipmentId = response.ShipmentContainer.ShipmentId;
                }

                // SelectedTransportLineId is set only when the line picker was used, so
                // distribution runs only for a shipment made from a request that had none; for an
                // existing shipment it stays 0 and this block is skipped.
                if (ShipmentId > 0 && SelectedTransportLineId > 0)
                {
                    #region Automatic Distribution

                    using (IenolasvcClient ws = new IenolasvcClient())
                    {
                        var response = ws.BRIRENEX_ShipmentOrderControl(
                            new BRIRENEX_ShipmentOrderControlRequest
                            {
                                SessionKey = mainForm.GetSessionKey(),
                                RoleKey = role.Key,

                                Command = ShipmentOrderControllCommandTypes.ShipmentOrderControllLC_DistributeOrder,
                                ShipmentId = ShipmentId,
                                TransportLineId = SelectedTransportLineId,
                            });

                        if (response == null)
                        {
                            mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (selvano.ShipmentRequest.MakeShipmentFromShipmentRequestForm.TryMakeShipmentFromShipmentRequest) - сървъра не върна резултат (1)"));
                            return;
                        }

                        // A blocking log here returns before the reference lookup and RflThread.
                        if (mainForm.GetLogger().LogAldedorResponse("Заявка за пратка", response.Log) > 0) return;
                    }

                    #endregion Automatic Distribution
                }

                TryGetImsShipmentRef();

                RflThread();
            }
            catch (ServiceCallCompletedWithInternalErrors ax)
            {
                mainForm.GetLogger().LogException(ax.ServiceName, ax);
            }
            catch (ServiceCallCompletedWithServerErrors sx)
            {
                mainForm.GetLogger().LogException(sx.ServiceName, sx, false);

                mainForm.ShowProcessMessages(sx.ServiceCallProcedureLog, sx.ErrorTitle, sx.ProcedureName);
            }
            catch (System.Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e);
            }

            #endregion Validation
        }

        /// <summary>
        /// Opens the account editor for the request's account subject, then reloads the account
        /// data shown here and rechecks whether the request counts as modified.
        /// </summary>
        private void PrcEditAccount()
        {
            try
            {
                AccountController controller = new AccountController(mainForm, role);
                controller.EditCrmAccount(cRMShipmentRequest.AccountSubjectId);

                RflCrmAccountData();
                CvaRequestModified();
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e);
            }
        }

        /// <summary>
        /// Shows the request's attachments in a modal browser whose title carries the action id and
        /// account name.
        /// </summary>
        private void TryShowAttachments()
        {
            try
            {
                using (AccountAttachmentBrowser form = new AccountAttachmentBrowser(mainForm, role, cRMShipmentRequest, $"Прикачени документи към запитване {cRMShipmentRequest.CRMActionId} на клиент {cRMShipmentRequest.AccountName}"))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException($"Показване на прикачени документи към запитване {cRMShipmentRequest.CRMActionId} на клиент {cRMShipmentRequest.AccountName}", e);
            }
        }

        #endregion Basic Actions

        #region Date/Time Scheduling

        private void ResetLoadingFixedDate(DateTime FixedDate)
        {
        }

        private void ResetUnloadingFixedDate(DateTime FixedDate)
        {
        }

        #endregion Date/Time Scheduling

        #endregion Controls Procedures

        #region The regular code

        #region Rights methods

        /// <summary>
        /// Sets the admin flag, shows the admin indicator on the bar and passes the mode to both
        /// daily-actions controls.
        /// </summary>
        public void SetAdminMode()
        {
            inAdminMode = true;
            administrativeModeEnabledIndicator.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            dailyActionsControl.SetAdminMode();
            dailyActionsControl1.SetAdminMode();
        }

        /// <summary>
        /// Reverses SetAdminMode: clears the flag, hides the indicator and clears the mode on both
        /// daily-actions controls.
        /// </summary>
        public void ClearAdminMode()
        {
            inAdminMode = false;
            administrativeModeEnabledIndicator.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            dailyActionsControl.ClearAdminMode();
            dailyActionsControl1.ClearAdminMode();
        }

        /// <summary>
        /// Fetches the peer references of the request's shipment and puts the matching one into
        /// imsRefEdit; a request without a shipment id returns at once with no call.
        /// </summary>
        private void TryGetImsShipmentRef()
        {
            try
            {
                if (cRMShipmentRequest.ShipmentRequestContainer.ShipmentId == 0)
                {
                    return;
                }

                using (IenolasvcClient ws = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentOrderControlResponse response = ws.BRIRENEX_ShipmentOrderControl(
                        new BRIRENEX_ShipmentOrderControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,

                            Command = ShipmentOrderControllCommandTypes.ShipmentOrderControllPS_GetReferences,
                            ShipmentId = cRMShipmentRequest.ShipmentRequestContainer.ShipmentId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage($"сървъра не върна резултат (1)"));
                        return;
                    }

                    // The response log is checked before the peer list, so a blocking log ends the
                    // call even when a list was returned.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на референция от IMS", response.Log) > 0) return;

                    if (response.ShipmentPeerInfoList == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage($"сървъра не върна резултат (2)"));
                        return;
                    }

                    // Only the first peer entry with PeerId "BRIRENEX" is used. If there is no such
                    // entry, imsRefEdit keeps its current text.
                    ShipmentPeerInfo item = response.ShipmentPeerInfoList.Where(p => p.PeerId == "BRIRENEX").FirstOrDefault();
                    if (item != null)
                    {
                        imsRefEdit.Text = item.PeerShipmentId;
                    }
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e);
            }
        }

        #endregion Rights methods

        #endregion The regular code
    }
}
