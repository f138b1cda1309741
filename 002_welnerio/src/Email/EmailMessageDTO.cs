/*
 * Carries an e-mail's sender, recipients, subject, text and HTML bodies and attachments as plain
 * data. New instances start with empty recipient and attachment lists. Normalize replaces null
 * lists and null attachment content with empty ones.
 */
using System;
using System.Collections.Generic;
using welnerio.Utils;
using HtmlAgilityPack;

namespace welnerio.Email
{
    #region EmailMessageDTO
    public class EmailMessageDTO
    {
        public string From { get; set; }
        public List<string> Recipients { get; set; }

        public string Subject { get; set; }
        public string TextBody { get; set; }
        public string HtmlBody { get; set; }

        public List<EmailMessageAttachmentDTO> Attachments { get; set; }

        public EmailMessageDTO()
        {
            Attachments = new List<EmailMessageAttachmentDTO>();
            Recipients = new List<string>();
        }

        /// <summary>
        /// Passes each string through Misc.Unnull, replaces null lists with empty ones, and then
        /// normalizes every attachment in turn.
        /// </summary>
        public void Normalize()
        {
            From = Misc.Unnull(From);
            if (Recipients == null) Recipients = new List<string>();

            Subject = Misc.Unnull(Subject);
            TextBody = Misc.Unnull(TextBody);
            HtmlBody = Misc.Unnull(HtmlBody);
            if (Attachments == null) Attachments = new List<EmailMessageAttachmentDTO>();
            foreach (EmailMessageAttachmentDTO itAttachment in Attachments) itAttachment.Normalize();
        }
    }
    #endregion

    #region EmailMessageAttachmentDTO
    public class EmailMessageAttachmentDTO
    {
        public string Name { get; set; }
        public byte[] Content { get; set; }
        public EmailMessageAttachmentDTO()
        {
            // Defaults to an empty name and zero-length content rather than null.
            Name = "";
            Content = new byte[] { };
        }

        public void Normalize()
        {
            Name = Misc.Unnull(Name);
            // Null content becomes an empty array, which matches the constructor's default.
            if (Content == null) Content = new byte[] { };
        }
    }
    #endregion

}
