/*
 * Turns a tenant's stored email settings, fetched from the message service, into an
 * EmailSenderSetting. GetEmailSetting returns null when no settings exist and returns the
 * system-wide setting when the tenant opts into it. Otherwise it builds SMTP details plus optional
 * Microsoft modern-auth options through BuildModernAuth, decrypting the stored password and client
 * secret with SaltEncrypt.
 */
using System;
using Quantum.Framework.Core.StandardLib.EmailEx.SmtpConfigurationManagers;
using Quantum.Framework.Emails;
using SCM.Contract.Message.IService.Proxy;
using Quantum.FrameWorkCore.Encrypt;
using SCM.Message.DTO.Enum;

namespace SCM.Contract.Message.IService.TenantEmailServcies;

public class TenantEmailSettingManager : EmailSmtpConfigurationManager, ITenantEmailConfigService
{
    /// <summary>
    /// 获取邮件发送设置
    /// </summary>
    /// <param name="ttid"></param>
    /// <returns></returns>
    public EmailSenderSetting? GetEmailSetting(string ttid)
    {
        var emailSetting = MsgServiceProxy.GetInstance().GetEmailSetting(ttid);
        if (emailSetting==null)
        {
            return null;
        }
        // This check is case-sensitive: only "Y" switches to the system setting, whereas the
        // IS_MS_MODERN check below also accepts "y".
        if (emailSetting.IS_USE_QT == "Y")
        {
            return GetSystemEmailSenderSetting();
        }

        //转换端口
        if (!int.TryParse(emailSetting.SMTP_PORT, out var port))
        {
            // An empty or non-numeric SMTP_PORT falls back to 25, while "587" parses to 587.
            port = 25;
        }

        // The login name falls back to the sender address when USER_NAME is empty, and an empty
        // FROM_PASS gives an empty password instead of being decrypted.
        var serverinfo = new EmailSenderSetting.EmailSmtpServerInfo
        {
            SmtpServer = emailSetting.SMTP_SERVER,
            SmtpPort = port,
            SmtpUsername = string.IsNullOrEmpty(emailSetting.USER_NAME) ? emailSetting.FROM_MAIL : emailSetting.USER_NAME,
            SmtpPassword = !string.IsNullOrEmpty(emailSetting.FROM_PASS) ? SaltEncrypt.SaltDecryptString(emailSetting.FROM_PASS) : string.Empty,
            SecureSocketOptions = GetSecureSocketOptionsFrom(emailSetting.IS_ENABLE_SSL),
        };
        var modernAuth = BuildModernAuth(emailSetting);
        return new EmailSenderSetting
        {
            FromAddress = emailSetting.FROM_MAIL,
            SmtpServerInfo = serverinfo,
            ModernAuth = modernAuth
        };
    }

    private EmailSenderSetting.ModernAuthOptions? BuildModernAuth(SCM.Message.DTO.EmailSetting.DTOEditEmailSetting emailSetting)
    {
        // Returns null unless IS_MS_MODERN is "Y" in any case, which leaves ModernAuth unset for
        // plain SMTP.
        if (!string.Equals(emailSetting.IS_MS_MODERN, "Y", StringComparison.OrdinalIgnoreCase))
        {
            return null;
        }

        var clientSecret = string.IsNullOrEmpty(emailSetting.MS_CLIENT_SECRET)
            ? string.Empty
            : SaltEncrypt.SaltDecryptString(emailSetting.MS_CLIENT_SECRET!);
        return new EmailSenderSetting.ModernAuthOptions
        {
            IsEnabled = true,
            Protocol = emailSetting.MS_AUTH_PROTOCOL,
            TenantId = emailSetting.MS_TENANT_ID,
            ClientId = emailSetting.MS_CLIENT_ID,
            ClientSecret = clientSecret,
            FromAddress = emailSetting.FROM_MAIL,
        };
    }

}
