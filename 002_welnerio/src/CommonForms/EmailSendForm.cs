/*
 * Sends one SMTP message from a dialog where the user edits To, Cc, the subject and the plain-text
 * body, while the caller sets the HTML body and attachments beforehand. Send splits the address
 * fields and builds a MailMessage with an optional HTML alternate view and every added attachment
 * stream. It sends the message with the host, port, account and SSL setting read from
 * SmtpServerConfiguration. On success it sets MailHasBeenSend and closes the dialog with OK; any
 * exception from Send goes to the main form's logger and the dialog stays open.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using welnerio.Configurations;
using welnerio.Utils;

namespace welnerio.CommonForms
{
    /// <summary>
    /// Писмо с прикачени файлове, изпратено през SMTP сървъра от SmtpServerConfiguration.
    /// Получателите се разделят с ";" или ",".
    /// </summary>
    public class EmailSendForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private string htmlBody = "";
        /// <summary>
        /// Attachments in the order they were added; the list box shows their names at the same
        /// positions.
        /// </summary>
        private readonly List<EmailMessageStreamAttachment> attachments = new List<EmailMessageStreamAttachment>();
        private LabelControl toLabel;
        private TextEdit toEdit;
        private LabelControl ccLabel;
        private TextEdit ccEdit;
        private LabelControl subjectLabel;
        private TextEdit subjectEdit;
        private MemoEdit bodyEdit;
        private ListBox attachmentsList;
        private PanelControl headerPanel;
        private PanelControl buttonsPanel;
        private SimpleButton btnSend;
        private SimpleButton btnCancel;

        public EmailSendForm(IMainForm MainForm, RoleContainer Role) : this(MainForm, Role, null)
        {
        }

        /// <summary>
        /// AdditionalContacts: получени писма, чиито податели стават получатели.
        /// </summary>
        public EmailSendForm(IMainForm MainForm, RoleContainer Role, List<CRMActionContactContainer> AdditionalContacts)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            if (AdditionalContacts != null)
            {
                // Null contacts are skipped, and each remaining From is joined with "; ", which
                // Addresses splits apart again when sending.
                SetTo(string.Join("; ", AdditionalContacts.Where(w => w != null).Select(s => s.From)));
            }
        }

        // true, след като писмото е изпратено
        public bool MailHasBeenSend { get; private set; }

        public void SetSubject(string Subject)
        {
            subjectEdit.Text = Subject;
        }

        public void SetTo(string To)
        {
            toEdit.Text = To;
        }

        public void SetEmailHtmlBody(string HtmlBody)
        {
            // Send adds an HTML view only when this text is non-empty.
            htmlBody = Misc.UnNull(HtmlBody);
        }

        public void SetMail(string Subject, string HtmlBody, string TextBody)
        {
            SetSubject(Subject);
            SetEmailHtmlBody(HtmlBody);
            bodyEdit.Text = TextBody;
        }

        public string GetHtmlBody()
        {
            return htmlBody;
        }

        public string GetTxtBody()
        {
            return bodyEdit.Text;
        }

        /// <summary>
        /// NDoc: документът на файла, когато самият Attachment не го посочва.
        /// </summary>
        public void AddAttachment(EmailMessageStreamAttachment Attachment, NDocDTO NDoc = null)
        {
            // An NDoc already set on the attachment takes priority over the argument.
            if (Attachment.NDoc == null)
            {
                Attachment.NDoc = NDoc;
            }
            attachments.Add(Attachment);
            attachmentsList.Items.Add(Attachment.AttachmentName);
        }

        private static IEnumerable<string> Addresses(string Text)
        {
            return Misc.UnNull(Text).Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(w => w.Length > 0);
        }

        private void Send()
        {
            var to = Addresses(toEdit.Text).ToList();
            // Cc may be empty, but at least one To address is required; without one a warning is
            // shown and nothing is sent.
            if (to.Count == 0)
            {
                XtraMessageBox.Show("Моля посочете получател.", "Изпращане на поща", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (var message = new MailMessage())
            {
                // The sender address is the SMTP user name, so that setting must be a valid mail
                // address, or MailAddress throws.
                message.From = new MailAddress(SmtpServerConfiguration.SmtpUserName);
                to.ForEach(a => message.To.Add(a));
                Addresses(ccEdit.Text).ToList().ForEach(a => message.CC.Add(a));
                message.Subject = subjectEdit.Text;
                message.Body = bodyEdit.Text;
                if (htmlBody.Length > 0)
                {
                    // The plain text stays as Body and the HTML goes in as an alternate view, so a
                    // mail reader can show either one.
                    message.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(htmlBody, null, "text/html"));
                }
                foreach (var a in attachments)
                {
                    // Rewinding means a stream that was already read, for example by an earlier
                    // failed attempt from this dialog, is still attached in full.
                    a.Attachment.Position = 0;
                    message.Attachments.Add(new System.Net.Mail.Attachment(a.Attachment, a.AttachmentName));
                }
                // int.Parse throws on a non-numeric port setting, and that exception reaches the
                // catch in btnSend_Click.
                using (var client = new SmtpClient(SmtpServerConfiguration.SmtpServerAddress, int.Parse(SmtpServerConfiguration.SmtpServerPort)))
                {
                    // SSL is on for any security mode other than empty or None, compared
                    // case-insensitively.
                    client.EnableSsl = Misc.Normalize(SmtpServerConfiguration.SmtpSecurityMode).Length > 0 && !string.Equals(SmtpServerConfiguration.SmtpSecurityMode, "None", StringComparison.OrdinalIgnoreCase);
                    client.Credentials = new NetworkCredential(SmtpServerConfiguration.SmtpUserName, SmtpServerConfiguration.SmtpPassword);
                    client.Send(message);
                }
            }
            MailHasBeenSend = true;
            // Setting DialogResult closes the modal dialog; this line is reached only after
            // client.Send returned without throwing.
            DialogResult = DialogResult.OK;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                Send();
            }
            catch (Exception ex)
            {
                // The error is logged and the dialog stays open, so the user can correct the
                // addresses and press Send again.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("Проблем при изпращане на поща: {0}", ex.Message), ex, true);
            }
        }

        private void InitializeComponent()
        {
            this.headerPanel = new PanelControl();
            this.toLabel = new LabelControl();
            this.toEdit = new TextEdit();
            this.ccLabel = new LabelControl();
            this.ccEdit = new TextEdit();
            this.subjectLabel = new LabelControl();
            this.subjectEdit = new TextEdit();
            this.bodyEdit = new MemoEdit();
            this.attachmentsList = new ListBox();
            this.buttonsPanel = new PanelControl();
            this.btnSend = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.headerPanel.SuspendLayout();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.toLabel);
            this.headerPanel.Controls.Add(this.toEdit);
            this.headerPanel.Controls.Add(this.ccLabel);
            this.headerPanel.Controls.Add(this.ccEdit);
            this.headerPanel.Controls.Add(this.subjectLabel);
            this.headerPanel.Controls.Add(this.subjectEdit);
            this.headerPanel.Dock = DockStyle.Top;
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(684, 96);
            this.headerPanel.TabIndex = 0;
            // 
            // toLabel
            // 
            this.toLabel.Location = new System.Drawing.Point(12, 15);
            this.toLabel.Name = "toLabel";
            this.toLabel.Text = "До:";
            // 
            // toEdit
            // 
            this.toEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.toEdit.Location = new System.Drawing.Point(80, 12);
            this.toEdit.Name = "toEdit";
            this.toEdit.Size = new System.Drawing.Size(592, 20);
            this.toEdit.TabIndex = 0;
            // 
            // ccLabel
            // 
            this.ccLabel.Location = new System.Drawing.Point(12, 41);
            this.ccLabel.Name = "ccLabel";
            this.ccLabel.Text = "Копие:";
            // 
            // ccEdit
            // 
            this.ccEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ccEdit.Location = new System.Drawing.Point(80, 38);
            this.ccEdit.Name = "ccEdit";
            this.ccEdit.Size = new System.Drawing.Size(592, 20);
            this.ccEdit.TabIndex = 1;
            // 
            // subjectLabel
            // 
            this.subjectLabel.Location = new System.Drawing.Point(12, 67);
            this.subjectLabel.Name = "subjectLabel";
            this.subjectLabel.Text = "Относно:";
            // 
            // subjectEdit
            // 
            this.subjectEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.subjectEdit.Location = new System.Drawing.Point(80, 64);
            this.subjectEdit.Name = "subjectEdit";
            this.subjectEdit.Size = new System.Drawing.Size(592, 20);
            this.subjectEdit.TabIndex = 2;
            // 
            // bodyEdit
            // 
            this.bodyEdit.Dock = DockStyle.Fill;
            this.bodyEdit.Name = "bodyEdit";
            this.bodyEdit.TabIndex = 1;
            // 
            // attachmentsList
            // 
            this.attachmentsList.Dock = DockStyle.Bottom;
            this.attachmentsList.Name = "attachmentsList";
            this.attachmentsList.Size = new System.Drawing.Size(684, 69);
            this.attachmentsList.TabIndex = 2;
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Controls.Add(this.btnSend);
            this.buttonsPanel.Controls.Add(this.btnCancel);
            this.buttonsPanel.Dock = DockStyle.Bottom;
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(684, 44);
            this.buttonsPanel.TabIndex = 3;
            // 
            // btnSend
            // 
            this.btnSend.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSend.Location = new System.Drawing.Point(492, 10);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(85, 25);
            this.btnSend.TabIndex = 0;
            this.btnSend.Text = "Изпращане";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(587, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Отказ";
            // 
            // EmailSendForm
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(684, 561);
            this.Controls.Add(this.bodyEdit);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.attachmentsList);
            this.Controls.Add(this.buttonsPanel);
            this.Name = "EmailSendForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Изпращане на поща";
            this.headerPanel.ResumeLayout(false);
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
