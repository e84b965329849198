// Stands in for the Quantum framework, which can't be had here: only what this project uses.

namespace Quantum.Framework.Emails;

/// <summary>
/// Gives a tenant's e-mail sender settings, or null where the tenant has none.
/// </summary>
public interface ITenantEmailConfigService
{
    EmailSenderSetting? GetEmailSetting(string ttid);
}
