namespace SCM.Message.DTO.EmailSetting;

/// <summary>
/// A tenant's stored e-mail settings; FROM_PASS and MS_CLIENT_SECRET are kept salted and encrypted.
/// </summary>
public class DTOEditEmailSetting
{
    public string? IS_USE_QT { get; set; }

    public string? SMTP_SERVER { get; set; }

    public string? SMTP_PORT { get; set; }

    public string? USER_NAME { get; set; }

    public string? FROM_MAIL { get; set; }

    public string? FROM_PASS { get; set; }

    public string? IS_ENABLE_SSL { get; set; }

    public string? IS_MS_MODERN { get; set; }

    public string? MS_CLIENT_SECRET { get; set; }

    public string? MS_AUTH_PROTOCOL { get; set; }

    public string? MS_TENANT_ID { get; set; }

    public string? MS_CLIENT_ID { get; set; }
}
