/*
 * Provides the shipment request editor's handlers for obligation rows, command buttons, start-up
 * loading and outgoing e-mails. Every handler works on the shared srgLoadRes object, and
 * obligations are kept in srgLoadRes.Srg.Proposal.Obligations and shown through obligationsBS.
 * Most server commands first call SaveData and stop if it returns false, then call LoadData so the
 * form and UpdateCommandEnabledState reflect the new server state. Loading is deferred: the Load
 * event only starts the Startup timer, and its first tick reads the configurations, fills the
 * lookup binding sources and enables the controls. ServiceException is caught and dropped without
 * logging, while other exceptions are logged through mainForm's logger.
 */
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Utils;
using norrevik.ShipmentRequests;
using selvano.Controllers.Actions;
using zendelio.OperationalFinance.FinancePositions;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace selvano.ShipmentRequest
{
    public partial class ShipmentRequestEditorForm4 : XtraForm, welnerio.IMessageReceiver
    {
        //OBLIGATIONS
        private void NewObligation()
        {
            // Builds a starting obligation, lets the user edit it in the income editor, and
            // appends the result only when the dialog returns OK.
            try
            {
                // The selected row, if there is one, serves as a template for the new obligation.
                var currObligation = obligationsBS.Current as ObligationContainer;
                // With no row selected, the defaults are zero amounts, EUR, quantity 1, the
                // request's customer as customer, the finance config's company as supplier, and
                // the income type.
                if (currObligation == null)
                {
                    currObligation = new ObligationContainer();
                    currObligation.Amount = 0;
                    currObligation.BalanceAmount = 0;
                    currObligation.SysAmount = 0;
                    currObligation.SysUnitPrice = 0;
                    currObligation.SysAmountSet = false;
                    currObligation.CurrencyCode = "EUR";
                    currObligation.CustomerId = srgLoadRes.Srg.CustomerId;
                    currObligation.CustomerName = subjectService.GetSubjectName(srgLoadRes.Srg.CustomerId);
                    currObligation.ObligationType = ObligationTypes.InCome;
                    currObligation.Quantity = 1;
                    currObligation.SupplierId = crmRoleConfig.FinanceConfig.CompanyId;
                    currObligation.SupplierName = subjectService.GetSubjectName(crmRoleConfig.FinanceConfig.CompanyId);
                }
                else
                {
                    // The selected row is copied so that editing the new obligation cannot change
                    // the row still in the list. Customer, supplier, currency, type and quantity
                    // carry over, while the article and all amounts are reset.
                    currObligation = welnerio.Utils.Misc.CopyObject<ObligationContainer>(currObligation);
                    currObligation.ArticleCode = "";
                    currObligation.ArticleName = "";
                    currObligation.ArticleId = 0;
                    currObligation.Amount = 0;
                    currObligation.BalanceAmount = 0;
                    currObligation.SysAmount = 0;
                    currObligation.SysUnitPrice = 0;
                    currObligation.SysAmountSet = false;
                }

                // Both branches take the row index from the role's finance configuration.
                currObligation.RowIndex = crmRoleConfig.FinanceConfig.NewIncomeObligationIndex;
                using (var frm = (FinancePositionEditor22Form.CreateForIncome(mainForm, role, currObligation)))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Whatever the editor returns is what is stored, not currObligation
                        // itself.
                        srgLoadRes.Srg.Proposal.Obligations.Add(frm.GetObligation());
                        // The argument false tells the binding source that list items changed but
                        // the schema did not, so the grid re-reads the rows.
                        obligationsBS.ResetBindings(false);
                    }
                }
            }
            catch (ServiceException) { }
            catch (Exception excp) { mainForm.GetLogger().LogException(excp.Message, excp, true); }
        }

        /// <summary>
        /// Opens the income editor on the selected obligation and, on OK, puts the edited result in
        /// its place in the proposal's list.
        /// </summary>
        private void EditObligation()
        {
            try
            {
                var currObligation = obligationsBS.Current as ObligationContainer;
                if (currObligation == null)
                    return;

                // The live list object is handed to the editor, so it is the object the editor
                // works on.
                using (var frm = (FinancePositionEditor22Form.CreateForIncome(mainForm, role, currObligation)))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The old object is located by IndexOf, and that slot receives a copy of
                        // the editor's result rather than the editor's own instance.
                        srgLoadRes.Srg.Proposal.Obligations[srgLoadRes.Srg.Proposal.Obligations.IndexOf(currObligation)] = welnerio.Utils.Misc.CopyObject<ObligationContainer>(frm.GetObligation());
                        obligationsBS.ResetBindings(false);
                    }
                }
            }
            catch (ServiceException) { }
            catch (Exception excp) { mainForm.GetLogger().LogException(excp.Message, excp, true); }
        }

        /// <summary>
        /// Removes the selected obligation after a Yes/No confirmation that shows its article name,
        /// amount and currency.
        /// </summary>
        private void DeleteObligation()
        {
            try
            {
                var currObligation = obligationsBS.Current as ObligationContainer;
                if (currObligation == null)
                    return;

                // Any answer other than Yes, including closing the box, leaves the list unchanged.
                if (XtraMessageBox.Show(String.Format("Избрахте изтриване на {0}, {1:### ##0.00} {2}. Моля потвърдете.", currObligation.ArticleName, currObligation.Amount, currObligation.CurrencyCode), "Изтриване на задължение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // Removal goes through the binding source, so the grid selection and the bound
                // list are updated together.
                obligationsBS.RemoveCurrent();
            }
            catch (ServiceException) { }
            catch (Exception excp) { mainForm.GetLogger().LogException(excp.Message, excp, true); }
        }

        //Common
        private void CheckHash()
        {
            // Pending editor values are posted first so the hash is taken over current data, not
            // over what was last committed.
            PostData();
            // When the hash of srgLoadRes.Srg equals contentHash, the data counts as unchanged:
            // the indicator is cleared and Save is disabled. Otherwise the indicator text is set
            // and Save is enabled.
            if (contentHash == Misc.GetObjectHash(srgLoadRes.Srg))
            {
                changeIndicator.Caption = "";
                btnSave.Enabled = false;
            }
            else
            {
                changeIndicator.Caption = "Данните са променяни";
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Sets which workflow buttons are enabled based on the shipment request status. It first
        /// disables all six buttons and then enables only those allowed for the status.
        /// </summary>
        private void UpdateCommandEnabledState()
        {
            //deactivate buttons
            this.btnExecTsSelector.Enabled = false;
            // The first three statuses enable the selector button. Send Offer is enabled only for
            // PrOrderCreated and RFQCreated.
            this.btnSendOffer.Enabled = false;
            this.btnConfirmShipmentRequest.Enabled = false;
            this.btnMakeShipmentOrder.Enabled = false;
            this.btnCancelShipmentRequest.Enabled = false;
            this.btnEmailNoPosibillity.Enabled = false;

            //activate buttons
            switch (srgLoadRes.ShipmentContainer.Status)
            {
                case ShipmentRequestStatusTypes.Open:
                    this.btnExecTsSelector.Enabled = true;
                    this.btnCancelShipmentRequest.Enabled = true;
                    this.btnEmailNoPosibillity.Enabled = true;
                    break;
                case ShipmentRequestStatusTypes.PrOrderCreated:
                    this.btnExecTsSelector.Enabled = true;
                    this.btnSendOffer.Enabled = true;
                    this.btnCancelShipmentRequest.Enabled = true;
                    this.btnEmailNoPosibillity.Enabled = true;
                    break;
                case ShipmentRequestStatusTypes.RFQCreated:
                    this.btnExecTsSelector.Enabled = true;
                    this.btnSendOffer.Enabled = true;
                    this.btnConfirmShipmentRequest.Enabled = true;
                    this.btnCancelShipmentRequest.Enabled = true;
                    this.btnEmailNoPosibillity.Enabled = true;
                    break;
                case ShipmentRequestStatusTypes.RFQConfirmed:
                    this.btnMakeShipmentOrder.Enabled = true;
                    this.btnCancelShipmentRequest.Enabled = true;
                    this.btnEmailNoPosibillity.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// This IMessageReceiver member has an empty body, so messages delivered to the form are
        /// ignored.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
        }

        //EVENT HANDLERS

        private void ShipmentRequestEditorForm3_Load(object sender, System.EventArgs e)
        {
            // The Load event only starts the timer, which moves the heavy loading to the first
            // tick, after the form has been shown.
            Startup.Enabled = true;
        }

        private void Startup_Tick(object sender, System.EventArgs e)
        {
            // The timer is stopped before anything else so the start-up work runs only once, even
            // if it throws.
            Startup.Enabled = false;
            try
            {
                //Load CRM config
                var cfgSvc = new welnerio.Services.ConfigurationService(mainForm, role);
                crmConfig = cfgSvc.LoadCrmConfig();
                // Role configuration must be loaded here, because NewObligation later reads
                // crmRoleConfig.FinanceConfig.
                crmRoleConfig = cfgSvc.LoadCrmRoleConfig();
                brirenexConfig = configService.LoadBrirenexConfig();
                transportUnitTypes = commonService.GetTransportUnitTypes();

                // Only transport unit types flagged IsBrirenexUnit are offered in the unit type
                // lookup.
                tuTypesBS.DataSource = transportUnitTypes.Where(w => w.IsBrirenexUnit).ToList();

                // A single country list backs both the from-country and to-country lookups.
                var countries = new CommonService(mainForm, role).GetCountries();
                fCountryesBS.DataSource = countries;
                tCountryesBS.DataSource = countries;

                // The payment conditions, thread and action loads that follow all read
                // srgLoadRes.Srg, so they are placed after this call.
                LoadDataNoExceptions();
                payCondBS.DataSource = commonService.GetCompanyPaymentConditionsAsCustomer(new GetCompanyPayCondAsCustomerReq() { CompanyId = srgLoadRes.Srg.CustomerId }).PaymentConditions;

                RflThread();
                RflChatItems();
                // The linked CRM action is kept in cRMShipmentRequest, which btnNewShipmentRequest
                // later passes on when creating a follow-up request.
                cRMShipmentRequest = (CRMActionShipmentRequestContainer)cRMService.LoadAccountAction(new CRMActionShipmentRequestContainer() { CRMActionId = srgLoadRes.Srg.CRMActionId });

                // Controls are enabled only after all loads succeed. Any failure closes the form
                // instead, with non-service errors logged first.
                allComponents.Enable(true);

                // This runs last because the button states depend on
                // srgLoadRes.ShipmentContainer.Status.
                UpdateCommandEnabledState();
            }
            catch (ServiceException) { this.Close(); }
            catch (Exception excp) { mainForm.GetLogger().LogException(excp.Message, excp, true); this.Close(); }
        }

        /// <summary>
        /// The editor button tagged 1 toggles the loading "to" date. Disabling it also clears its
        /// value and error text, so the range collapses to the single "from" date.
        /// </summary>
        private void LoadingDateFromEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Tag is unboxed as int. A tag holding any other type throws, and the exception is
                // caught and logged below.
                if (e.Button.Tag != null && (int)e.Button.Tag == 1)
                {
                    if (this.loadingDateToEdit.Enabled)
                    {
                        this.loadingDateToEdit.EditValue = null;
                        this.loadingDateToEdit.Enabled = false;
                        this.loadingDateToEdit.ErrorText = "";
                    }
                    else
                    {
                        this.loadingDateToEdit.Enabled = true;
                    }
                }
            }
            catch (Exception excp)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(excp.Message), excp, true);
            }
        }

        /// <summary>
        /// Works the same way as the loading-date toggle, but for the unloading "to" date.
        /// </summary>
        private void UnloadingDateFromEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Tag != null && (int)e.Button.Tag == 1)
                {
                    if (this.unloadingDateToEdit.Enabled)
                    {
                        this.unloadingDateToEdit.EditValue = null;
                        this.unloadingDateToEdit.Enabled = false;
                        this.unloadingDateToEdit.ErrorText = "";
                    }
                    else
                    {
                        this.unloadingDateToEdit.Enabled = true;
                    }
                }
            }
            catch (Exception excp)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(excp.Message), excp, true);
            }
        }

        private void PossibilitiesBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
        }

        //COMMAND HANDLERS

        private void BtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form reloads only after a successful save. Any exception from either call is
            // swallowed with no log and no message.
            try
            {
                if (!SaveData())
                    return;

                LoadData();
            }
            catch { }
        }

        /// <summary>
        /// Saves the request, asks the server to create the offer documents, and opens a prefilled
        /// e-mail with the offer attached.
        /// </summary>
        private void BtnSendOffer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!SaveData())
                    return;

                // Holds at most one contact: the latest incoming message in the request's parent
                // thread. It is passed to the e-mail form.
                List<CRMActionContactContainer> additionalIncomingContacts = new List<CRMActionContactContainer>();
                //Latest Incoming Contact
                var previousIncomingContact = cRMService.GetActionsByThread(srgLoadRes.Srg.CRMParentActionId)
                                                        .Select(s =>s.Container)
                                                        .OfType<CRMActionContactContainer>()
                                                        .Where(w => !w.MoreThanOneDay)
                                                        .OrderBy(o => o.ReceivedAt).LastOrDefault();
                // Contacts flagged MoreThanOneDay are skipped. After sorting by ReceivedAt,
                // LastOrDefault gives the newest one, or null when the thread has none.
                if (previousIncomingContact != null)
                {
                    // The thread list gives only summary containers, so the full action is loaded
                    // before it is attached.
                    var imcmDetail = cRMService.LoadAccountAction(previousIncomingContact);
                    additionalIncomingContacts.Add(imcmDetail as CRMActionContactContainer);
                }

                //Pass Language
                string language = commonService.MivatixLoadCompany(new MivatixLoadReq() { SubjectId = srgLoadRes.Srg.CustomerId }).Mivatix.Contacts.Language;
                // The offer is requested in the language stored on the customer's company
                // contacts.
                var soReq = new ShipmentRequestOfferCreateReq() { ShipmentRequestId = srgLoadRes.Srg.ShipmentRequestId, Language = language };

                var soRes = brirenexService.ShipmentRequestOfferCreate(soReq);
                // The form reloads whether or not validation passed, so it shows the server's
                // current status either way.
                LoadData();
                if (soRes.ValidationResult.ValidationOK)
                {

                    var textNDoc = soRes.Document.Childs.Where(w => w.NDocType == NDocTypes.EmlGreetingText).FirstOrDefault();
                    var htmlNDoc = soRes.Document.Childs.Where(w => w.NDocType == NDocTypes.EmlGreetingHtml).FirstOrDefault();
                    var rfqNDoc = soRes.Document.Childs.Where(w => w.NDocType == NDocTypes.RFQ).FirstOrDefault();

                    // All three child documents are required: the plain-text greeting, the HTML
                    // greeting and the RFQ. If any is missing, no e-mail is offered.
                    if (textNDoc == null || htmlNDoc == null || rfqNDoc == null)
                        return;

                    // GetHardCopy = true asks for the stored rendering. The greetings use its text
                    // and the RFQ uses its bytes.
                    var greetingText = commonService.GetNdocContent(new GetNdocContentReq() { NDocId = textNDoc.NDocId, GetHardCopy = true });
                    var greetingHtml = commonService.GetNdocContent(new GetNdocContentReq() { NDocId = htmlNDoc.NDocId, GetHardCopy = true });
                    var rfqDesc = commonService.GetNdocContent(new GetNdocContentReq() { NDocId = rfqNDoc.NDocId, GetHardCopy = true });


                    string sugesstedMailSubject = string.Format("{0}", soRes.Document.Title);
                    // The attachment name combines the request id with the RFQ format. For
                    // example, request 512 with a format that renders as "pdf" gives "Offer for
                    // request 512.pdf".
                    string sugesstedContent = string.Format("Offer for request {0}.{1}", srgLoadRes.ShipmentContainer.ShipmentRequestId, rfqNDoc.NDocFormat.ToString());
                    using (var frm = new EmailSendForm(mainForm, role, additionalIncomingContacts))
                    {
                        frm.SetMail(sugesstedMailSubject, greetingHtml.NDocHardCopy.HardCopyText, greetingText.NDocHardCopy.HardCopyText);
                        // The RFQ bytes are wrapped in a stream so they can be attached to the
                        // mail without being written to disk.
                        MemoryStream stroke = new MemoryStream(rfqDesc.NDocHardCopy.HardCopyBytes);
                        frm.AddAttachment(new EmailMessageStreamAttachment() { Attachment = stroke, AttachmentName = sugesstedContent, NDoc = rfqNDoc }, null);
                        frm.ShowDialog();
                    }
                }
            }
            catch (ServiceException) { }
            catch (Exception excp) { mainForm.GetLogger().LogException(excp.Message, excp, true); }
        }

        private void BtnShowShipmentRequestDocuments_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens the document browser modally for the current request id.
                using (var frm = new ShipmentRequestDocumentBrowserForm(mainForm, role, srgLoadRes.Srg.ShipmentRequestId))
                {
                    frm.ShowDialog();
                }
            }
            catch (ServiceException) { }
            catch (Exception excp) { mainForm.GetLogger().LogException(excp.Message, excp, true); }
        }

        private void BtnGetFeedback_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Feedback is looked up by the container's ShipmentRequestId. Unlike the other
                // handlers, service exceptions are logged here too.
                using (var frm = new ShipmentRequestFeedbackBrowserForm(mainForm, role, srgLoadRes.ShipmentContainer.ShipmentRequestId))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception excp) { mainForm.GetLogger().LogException(excp.Message, excp, true); }
        }

        /// <summary>
        /// Cancels the request once the user supplies feedback. The form then closes, because no
        /// workflow action remains.
        /// </summary>
        private void BtnCancelShipmentRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //Cancelation Dialog
                using (var frm = new ShipmentRequestCancelationForm4(srgLoadRes.Srg.Feedback))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The feedback has to be stored on the request before SaveData, so that it
                        // is saved along with the cancellation.
                        srgLoadRes.Srg.Feedback = frm.GetFeedback();
                        // If the save fails, no cancellation is sent and the form stays open.
                        if (!SaveData())
                            return;
                        // Cancellation is registered only after a successful save, so a failed
                        // save never cancels the request.
                        brirenexService.ShipmentRequestCancelationCreate(new ShipmentRequestCancelationCreateReq() { ShipmentRequestId = srgLoadRes.Srg.ShipmentRequestId });
                        this.Close();
                    }
                }
            }
            catch (ServiceException) { }
            catch (Exception excp) { mainForm.GetLogger().LogException(excp.Message, excp, true); }
        }

        /// <summary>
        /// Turns a confirmed request into a shipment order without saving first, then reports the
        /// new shipment number.
        /// </summary>
        private void BtnMakeShipmentOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var orderRes = brirenexService.ShipmentRequestOrderCreate(new ShipmentRequestOrderCreateReq() { ShipmentRequestId = srgLoadRes.Srg.ShipmentRequestId });
                // Reloading picks up the status change, which leaves only Cancel and the
                // no-possibility e-mail available.
                LoadData();
                XtraMessageBox.Show(string.Format("По запитването е създадена пратка реф. номер {0}", orderRes.ShipmentId));
                // The transfer handler is then called directly, with this form as sender and null
                // event args.
                btnTransfetToIMS_ItemClick(this, null);
            }
            catch (ServiceException) { }
            catch (Exception excp) { mainForm.GetLogger().LogException(excp.Message, excp, true); }
        }

        /// <summary>
        /// Confirmation requires a successful save. The reload afterward moves the buttons to the
        /// confirmed state.
        /// </summary>
        private void BtnConfirmShipmentRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!SaveData())
                    return;
                // The request id is the only value sent, so the server confirms the data it just
                // saved.
                brirenexService.ShipmentRequestConformationCreate(new ShipmentRequestConformationCreateReq() { ShipmentRequestId = srgLoadRes.Srg.ShipmentRequestId });
                LoadData();
            }
            catch (ServiceException) { }
            catch (Exception excp) { mainForm.GetLogger().LogException(excp.Message, excp, true); }
        }

        /// <summary>
        /// Runs the save handler and then creates a follow-up CRM shipment request from the same
        /// CRM action.
        /// </summary>
        private void btnNewShipmentRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The save handler swallows its own failures, so the new request is created whether or
            // not the save succeeded.
            BtnSave_ItemClick(this, null);
            var crmMgrCfg = new welnerio.Services.ConfigurationService(mainForm, role).LoadCrmManagerConfig();
            new ShipmentRequestController(mainForm, role).CreateCrmShipmentRequest1(crmMgrCfg, cRMShipmentRequest, false);
        }

        /// <summary>
        /// Opens an empty e-mail for asking the customer more questions, addressed from the latest
        /// incoming contact. The form closes only if the mail was sent.
        /// </summary>
        private void btnEmailAdditionalInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Uses the same newest-incoming-contact lookup as the offer handler.
                List<CRMActionContactContainer> additionalIncomingContacts = new List<CRMActionContactContainer>();
                //Latest Incoming Contact
                var previousIncomingContact = cRMService.GetActionsByThread(srgLoadRes.Srg.CRMParentActionId)
                                                        .Select(s => s.Container)
                                                        .OfType<CRMActionContactContainer>()
                                                        .Where(w => !w.MoreThanOneDay)
                                                        .OrderBy(o => o.ReceivedAt).LastOrDefault();
                if (previousIncomingContact != null)
                {
                    var imcmDetail = cRMService.LoadAccountAction(previousIncomingContact);
                    additionalIncomingContacts.Add(imcmDetail as CRMActionContactContainer);
                }

                using (var frm = new EmailSendForm(mainForm, role, additionalIncomingContacts))
                {
                    string sugesstedMailSubject = string.Format("Допълнителни въпроси за запитване {0}", srgLoadRes.Srg.ShipmentRequestId);
                    // The subject carries the request id. Both bodies start empty for the user to
                    // write.
                    frm.SetMail(sugesstedMailSubject, "", "");
                    frm.ShowDialog();
                    if (frm.MailHasBeenSend)
                    {
                        this.Close();
                    }
                }
            }
            catch (ServiceException) { }
            catch (Exception excp) { mainForm.GetLogger().LogException("SendEmailForNoPossibility", excp, true); }
        }

        /// <summary>
        /// Declines the request by e-mail: the server first builds the message bodies, and the
        /// rejection is registered only after the mail is sent.
        /// </summary>
        private void btnEmailNoPosibillity_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Uses the same newest-incoming-contact lookup as the offer handler.
                List<CRMActionContactContainer> additionalIncomingContacts = new List<CRMActionContactContainer>();
                //Latest Incoming Contact
                var previousIncomingContact = cRMService.GetActionsByThread(srgLoadRes.Srg.CRMParentActionId)
                                                        .Select(s =>s.Container)
                                                        .OfType<CRMActionContactContainer>()
                                                        .Where(w => !w.MoreThanOneDay)
                                                        .OrderBy(o => o.ReceivedAt).LastOrDefault();
                if (previousIncomingContact != null)
                {
                    var imcmDetail = cRMService.LoadAccountAction(previousIncomingContact);
                    additionalIncomingContacts.Add(imcmDetail as CRMActionContactContainer);
                }

                //Create NDoc, it will be used in the Mail body;
                var noPosReq = new ShipmentRequestNoPossibilityCreateReq() { ShipmentRequestId = srgLoadRes.Srg.ShipmentRequestId };
                // This call runs before the dialog opens, because the dialog is prefilled with the
                // HTML and text bodies it returns.
                var noPosRes = brirenexService.ShipmentRequestNoPossibilityCreate(noPosReq);

                using (var frm = new EmailSendForm(mainForm, role, additionalIncomingContacts))
                {
                    string sugesstedMailSubject = string.Format("Отказ поради липса на възможност за запитване {0}", srgLoadRes.Srg.ShipmentRequestId);
                    // The generated bodies are only suggestions, and the user can edit them in the
                    // dialog.
                    frm.SetMail(sugesstedMailSubject, noPosRes.MailMessageBodyHtml, noPosRes.MailMessageBodyTxt);
                    frm.ShowDialog();
                    // If the user closes without sending, nothing is registered and the editor
                    // stays open.
                    if (frm.MailHasBeenSend)
                    {
                        // The bodies read back from the form are registered, so the stored record
                        // matches the mail actually sent, including the user's edits.
                        brirenexService.ShipmentRequestNoPossibilityRegister(new ShipmentRequestNoPossibilityRegisterReq()
                        {
                            MailMessageBodyHtml = frm.GetHtmlBody(),
                            MailMessageBodyTxt = frm.GetTxtBody(),
                            ShipmentRequestId = srgLoadRes.Srg.ShipmentRequestId
                        });
                        this.Close();
                    }

                }
            }
            catch (ServiceException) { }
            catch (Exception excp) { mainForm.GetLogger().LogException("SendEmailForNoPossibility", excp, true); }
        }

        /// <summary>
        /// Opens the customer's CRM account editor, then refreshes the account data shown on this
        /// form so any edits appear.
        /// </summary>
        private void btnEditAccountData_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var caccountCtrl = new AccountController(mainForm, role);
                caccountCtrl.EditCrmAccount(srgLoadRes.Srg.CustomerId);
                // The refresh runs after the editor returns, whether or not the user saved there.
                RflCrmAccountData();
            }
            catch (Exception excp)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(excp.Message), excp, true);
            }
        }
    }
}
