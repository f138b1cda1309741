/*
 * Loads a shipment request's email content from a service and shows it for review: the To
 * recipients, the subject, and a body editor with plain text, HTML text and PDF attachments. After
 * the form loads, a one-shot timer calls LoadContainer, which asks the service for the container,
 * checks the response and then fills the controls. Recipients arrive as one string. It is split on
 * commas and semicolons, duplicates are removed, the entries are filtered through MdoUtils, and
 * the rest become tokens. Both recipient editors accept a typed token only when it matches the
 * email pattern supplied by the main form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Configurations;
using welnerio.Exceptions;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace selvano.Email
{
    public partial class EmailSendForm1 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only the parameterized constructor sets this and the fields below; the parameterless
        /// constructor leaves them null, and the load path depends on them.
        /// </summary>
        private EmailBodyEditorControl emailBodyEditorControl;
        welnerio.IMainForm mainForm;
        RoleContainer role;
        int shipmentRequestId;
        /// <summary>
        /// Holds the service result; it is assigned only after every response check in
        /// LoadContainer has passed, so it stays null when loading stops early.
        /// </summary>
        ShipmentRequestOfferConformationContainer contentContainer;
        DocumentCatalogItemTypes documentType;

        public EmailSendForm1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Built once from the main form's pattern and compiled, because every token typed into To
        /// or Cc is checked against it.
        /// </summary>
        Regex MailRegex;

        public EmailSendForm1(welnerio.IMainForm MainForm, RoleContainer Role, int ShipmentRequestId, DocumentCatalogItemTypes DocumentType)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.shipmentRequestId = ShipmentRequestId;
            this.documentType = DocumentType;
            // The body editor is created in code rather than by the designer, so it exists only
            // with this constructor; it fills the panel below the header.
            this.emailBodyEditorControl = new EmailBodyEditorControl();
            this.emailBodyEditorControl.Parent = BodyControlPanel;
            this.emailBodyEditorControl.Dock = DockStyle.Fill;

            this.MailRegex = new Regex(mainForm.GetEmailRegex(), RegexOptions.Compiled);
        }

        /// <summary>
        /// Any of the three checks below can stop loading early, leaving the fields empty.
        /// Exceptions thrown by the service call are not caught here and reach Startup_Tick.
        /// </summary>
        void LoadContainer()
        {
            using (var svc = new enolasoapclient.AldedorSvc.IenolasvcClient())
            {
                // The dispatch-order PDF document type selects the ChumaContainerDispatchOrder
                // command; every other document type selects ChumaContainer.
                enolasoapclient.AldedorSvc.BRIRENEX_ShipmentRequestControlResponse resp = svc.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = (documentType == DocumentCatalogItemTypes.DispatchOrderPdfFormat ? BRIRENEX_ShipmentRequestControlCommandTypes.ChumaContainerDispatchOrder : BRIRENEX_ShipmentRequestControlCommandTypes.ChumaContainer),
                    ShipmentRequestId = this.shipmentRequestId,
                });
                if (resp == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                    return;
                }
                // A positive count from the logger ends loading here; the logger is left to report
                // the problem.
                if ((mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", resp.Log)) > 0)
                {
                    return;
                }

                if (resp.OfferConformationContainer == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"));
                    return;
                }

                this.contentContainer = resp.OfferConformationContainer;
                this.emailBodyEditorControl.PlainText = contentContainer.PlainEmailText;
                this.emailBodyEditorControl.HtmlText = contentContainer.HtmlEmailText;
                this.emailBodyEditorControl.Attachments = contentContainer.Pdfs;

                // A null address string becomes empty, so the Length check and the Split below
                // cannot throw.
                this.contentContainer.To = (this.contentContainer.To == null ? "" : this.contentContainer.To.Trim());
                if (this.contentContainer.To.Length > 0)
                {
                    List<string> clients = this.contentContainer.To.Split(',', ';').ToList();
                    List<string> inToList = new List<string>();
                    MdoUtils util = new MdoUtils(mainForm, role);
                    foreach (string client in clients.Distinct())
                    {
                        // An address is kept only when IsInExcudedDomails returns false for it.
                        if (!util.IsInExcudedDomails(client))
                        {
                            inToList.Add(client);
                            this.ToEdit.Properties.Tokens.Add(new TokenEditToken() { Description = client, Value = client });
                        }
                    }
                    // The kept addresses are joined with ";", one of the editor's separators, so
                    // each one matches a registered token; if none are kept, the value becomes an
                    // empty string.
                    this.ToEdit.EditValue = String.Join(";", inToList.ToArray());
                }

                // The subject is filled even when there are no recipients.
                this.SubjectEdit.Text = this.contentContainer.Subject;
            }
        }

        void RegisterEmailAction()
        {
            EmailMessage message = new EmailMessage()
            {
                Bc = "",
                Body = this.contentContainer.HtmlEmailText,
                IsHtml = true,
                Cc = this.CcEdit.Text,
                EmailType = EmailMessageTypes.EmailSendContainerOffer,
                From = SmtpServerConfiguration.SmtpUserName,
                Subject = this.SubjectEdit.Text,
                To = this.ToEdit.Text
            };

            using (var svc = new enolasoapclient.AldedorSvc.IenolasvcClient())
            {
                enolasoapclient.AldedorSvc.CRM_ActionsControlResponse resp = svc.CRM_ActionsControl(new CRM_ActionsControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ActionsControlCommandTypes.SaveContainerOfferEmailMessage,
                    CRMActionId = contentContainer.CRMActionShipmentRequestId,
                    OfferId = contentContainer.DciRelationToCrmAccountId,
                    EmailMessage = message
                });

                if (resp == null)
                    throw new ServiceCallCompletedWithInternalErrors(Misc.GetMethodName(fullPath: true), "проблем при зареждане на данните (1).");
                if (resp.Log == null)
                    throw new ServiceCallCompletedWithInternalErrors(Misc.GetMethodName(fullPath: true), "проблем при зареждане на данните (2).");
                if (resp.Log.ErrorCount > 0)
                    throw new ServiceCallCompletedWithServerErrors(Misc.GetMethodName(fullPath: true), resp.Log, "Проблем при изпращане на поща.", "Изпращане на поща");
            }
        }

        void SendMail()
        {
        }

        private void EmailSendForm1_Load(object sender, EventArgs e)
        {
            // Loading waits for the first tick, 250 ms later, so the form is drawn before the
            // service call blocks the UI thread.
            Startup.Enabled = true;
        }

        private void BtnSendMail_Click(object sender, EventArgs e)
        {
            SendMail();
        }

        private void Startup_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so the load runs exactly once and a slow call cannot
            // trigger another tick.
            Startup.Enabled = false;
            try
            {
                LoadContainer();
            }
            catch (Exception ex)
            {
                // Any failure while loading is logged and the form closes instead of showing
                // partial data.
                mainForm.GetLogger().LogException("Вътрешна грешка (EmailSendForm1.Startup_Tick/2)", ex);
                this.Close();
            }
        }

        private void ToEdit_ValidateToken(object sender, TokenEditValidateTokenEventArgs e)
        {
            // The token's Description is tested; unless the pattern is anchored, IsMatch accepts a
            // match anywhere in the text.
            e.IsValid = MailRegex.IsMatch(e.Description);
        }

        private void CcEdit_ValidateToken(object sender, TokenEditValidateTokenEventArgs e)
        {
            e.IsValid = MailRegex.IsMatch(e.Description);
        }
    }
}
