/*
 * Checks how stored tenant e-mail rows become EmailSenderSetting objects. The constructor points
 * IMsgService at four tenants' rows. It then builds a provider from EmailSettingServiceRegister
 * alone and resolves ITenantEmailConfigService from it. Each test therefore goes through the
 * registered implementation and the remote proxy to these rows. The cases are a full tenant with
 * encrypted fields, a missing tenant, a tenant using the system sender, and blank or unparseable
 * fields.
 */
using System.Collections.Generic;
using MailKit.Security;
using MessageService;
using Microsoft.Extensions.DependencyInjection;
using Quantum.Framework.Core.StandardLib.EmailEx.SmtpConfigurationManagers;
using Quantum.Framework.Emails;
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using SCM.Contract.Message.IService.TenantEmailServcies;
using SCM.Message.DTO.EmailSetting;
using SCM.Message.DTO.RegEvent;
using SCM.Message.Service.IService;
using Xunit;

namespace SCM.Tests;

/// <summary>
/// Tenant e-mail settings, resolved as the host resolves ITenantEmailConfigService, over settings
/// that the message service holds.
/// </summary>
[Collection("Remote message service")]
public class EmailSettingTests
{
    // Made with the README's openssl command from "p@ss-T001" and "s3cret-app".
    private const string EncryptedPassword = "U2DudMJbR89hX3XVsnPITm32bdlnbKRFUxjWq2mZGEL=";
    private const string EncryptedSecret = "U2HbiADhT7/l1XqrFa4KmGlQUTny0lHrIFyk5sfWrex=";

    private readonly ITenantEmailConfigService _settings;

    public EmailSettingTests()
    {
        RemoteProxy.Register<IMsgService>(new MsgService(new List<DTOQueryRegEvent>(), new Dictionary<string, DTOEditEmailSetting>
        {
            ["T001"] = new()
            {
                FROM_MAIL = "orders@t001.example.com", SMTP_SERVER = "smtp.t001.example.com", SMTP_PORT = "587",
                USER_NAME = "mailer", FROM_PASS = EncryptedPassword, IS_ENABLE_SSL = "Y", IS_USE_QT = "N",
                IS_MS_MODERN = "y", MS_CLIENT_SECRET = EncryptedSecret, MS_AUTH_PROTOCOL = "OAuth2",
                MS_TENANT_ID = "directory-1", MS_CLIENT_ID = "app-1",
            },
            ["SYSTEM"] = new() { FROM_MAIL = "info@qt.example.com", IS_USE_QT = "Y" },
            ["BLANK_PORT"] = new() { FROM_MAIL = "blank@example.com", SMTP_PORT = "", IS_MS_MODERN = "N" },
            ["BAD_PORT"] = new() { FROM_MAIL = "bad@example.com", SMTP_PORT = "abc", USER_NAME = "" },
        }));
        var services = new ServiceCollection();
        // Only this register runs, given null configuration and environment.
        new EmailSettingServiceRegister().ConfigureServices(services, null!, null!);
        _settings = services.BuildServiceProvider().GetRequiredService<ITenantEmailConfigService>();
    }

    [Fact]
    public void TenantSettingsGiveItsServerAccountAndModernAuthDecrypted()
    {
        var setting = _settings.GetEmailSetting("T001")!;

        Assert.Equal("orders@t001.example.com", setting.FromAddress);
        var server = setting.SmtpServerInfo!;
        // The expected values show that SMTP_PORT "587" becomes the integer 587, FROM_PASS is
        // decrypted, and IS_ENABLE_SSL "Y" gives SecureSocketOptions.Auto.
        Assert.Equal(("smtp.t001.example.com", 587, "mailer", "p@ss-T001", SecureSocketOptions.Auto),
            (server.SmtpServer, server.SmtpPort, server.SmtpUsername, server.SmtpPassword, server.SecureSocketOptions));
        var modernAuth = setting.ModernAuth!;
        // IS_MS_MODERN is a lowercase "y" yet is expected to enable modern auth. The client secret
        // is expected decrypted, and the modern-auth sender repeats FROM_MAIL.
        Assert.Equal((true, "OAuth2", "directory-1", "app-1", "s3cret-app", "orders@t001.example.com"),
            (modernAuth.IsEnabled, modernAuth.Protocol, modernAuth.TenantId, modernAuth.ClientId, modernAuth.ClientSecret, modernAuth.FromAddress));
    }

    [Fact]
    public void MissingSettingsGiveNothingAndUseQtGivesTheSystemSender()
    {
        var systemSender = new EmailSenderSetting { FromAddress = "noreply@example.com" };
        // The system sender is a static value, so it stays set for later tests in this process.
        EmailSmtpConfigurationManager.SystemEmailSenderSetting = systemSender;

        // A tenant with no stored row is expected to give null.
        Assert.Null(_settings.GetEmailSetting("T404"));
        // IS_USE_QT "Y" is expected to return the very system sender instance, not a copy built
        // from the row.
        Assert.Same(systemSender, _settings.GetEmailSetting("SYSTEM"));
    }

    [Fact]
    public void BlankOrBadFieldsFallBack()
    {
        var blankPort = _settings.GetEmailSetting("BLANK_PORT")!;
        var badPort = _settings.GetEmailSetting("BAD_PORT")!;

        // A blank SMTP_PORT is expected to fall back to 25. A null USER_NAME falls back to
        // FROM_MAIL, and a null FROM_PASS gives an empty password.
        Assert.Equal((25, "blank@example.com", ""), (blankPort.SmtpServerInfo!.SmtpPort, blankPort.SmtpServerInfo.SmtpUsername, blankPort.SmtpServerInfo.SmtpPassword));
        // An unparseable port "abc" also gives 25, and an empty USER_NAME falls back to FROM_MAIL
        // just as a null one does.
        Assert.Equal((25, "bad@example.com"), (badPort.SmtpServerInfo!.SmtpPort, badPort.SmtpServerInfo.SmtpUsername));
        // ModernAuth is expected to be null both when IS_MS_MODERN is "N" and when it is not set
        // at all.
        Assert.Null(blankPort.ModernAuth);
        Assert.Null(badPort.ModernAuth);
    }
}
