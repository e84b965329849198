/*
 * Hooks into the framework's service registration and binds ITenantEmailConfigService to
 * TenantEmailSettingManager as a singleton. One instance answers every resolution, yet settings
 * stay current because GetEmailSetting queries the message service on each call.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Quantum.Framework;

namespace SCM.Contract.Message.IService.TenantEmailServcies;

public class EmailSettingServiceRegister : IQuantumServiceRegister
{
    /// <summary>
    /// 用于业务模块中，对ServiceCollection的自定义的对象注入
    /// </summary>
    public void ConfigureServices(IServiceCollection services, IConfiguration configuration, IHostEnvironment hostEnvironment)
    {
        //租户邮件配置服务
        services.AddSingleton<Quantum.Framework.Emails.ITenantEmailConfigService, TenantEmailSettingManager>();
    }
}
