// Stands in for the Quantum framework, which can't be had here: only what this project uses.

using MailKit.Security;
using Quantum.Framework.Emails;

namespace Quantum.Framework.Core.StandardLib.EmailEx.SmtpConfigurationManagers;

/// <summary>
/// Base of the e-mail settings providers: the system sender that the host configured, and the SSL flag's meaning.
/// </summary>
public class EmailSmtpConfigurationManager
{
    /// <summary>
    /// The system sender, set by the host; null when none is configured.
    /// </summary>
    public static EmailSenderSetting? SystemEmailSenderSetting { get; set; }

    protected EmailSenderSetting? GetSystemEmailSenderSetting()
    {
        return SystemEmailSenderSetting;
    }

    protected SecureSocketOptions GetSecureSocketOptionsFrom(string? flag)
    {
        return flag == "Y" ? SecureSocketOptions.Auto : SecureSocketOptions.None;
    }
}
