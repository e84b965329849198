// Stands in for the Quantum framework, which can't be had here: only what this project uses.

using MailKit.Security;

namespace Quantum.Framework.Emails;

/// <summary>
/// Who sends e-mail and through which SMTP server, with modern authentication where enabled.
/// </summary>
public class EmailSenderSetting
{
    public string? FromAddress { get; set; }

    public EmailSmtpServerInfo? SmtpServerInfo { get; set; }

    public ModernAuthOptions? ModernAuth { get; set; }

    /// <summary>
    /// The SMTP server and the account that signs in to it.
    /// </summary>
    public class EmailSmtpServerInfo
    {
        public string? SmtpServer { get; set; }

        public int SmtpPort { get; set; }

        public string? SmtpUsername { get; set; }

        public string? SmtpPassword { get; set; }

        public SecureSocketOptions SecureSocketOptions { get; set; }
    }

    /// <summary>
    /// The OAuth application that sends in place of an SMTP password.
    /// </summary>
    public class ModernAuthOptions
    {
        public bool IsEnabled { get; set; }

        public string? Protocol { get; set; }

        public string? TenantId { get; set; }

        public string? ClientId { get; set; }

        public string? ClientSecret { get; set; }

        public string? FromAddress { get; set; }
    }
}
