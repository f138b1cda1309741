/*
 * Holds process-wide IMAP and SMTP connection settings as static string properties, so every
 * reader sees the last value assigned. Ports and security modes are kept as text as well.
 */
namespace welnerio.Configurations
{
    public static class SmtpServerConfiguration
    {
        public static string ImapServerAddress { get; set; }
        public static string ImapServerPort { get; set; }
        public static string ImapSecurityMode { get; set; }
        public static string ImapUserName { get; set; }
        public static string ImapPassword { get; set; }


        public static string SmtpServerAddress { get; set; }
        public static string SmtpServerPort { get; set; }
        public static string SmtpSecurityMode { get; set; }
        public static string SmtpUserName { get; set; }
        public static string SmtpPassword { get; set; }


    }
}
