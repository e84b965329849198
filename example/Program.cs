/*
 * Runs the message module from the command line against a JSON data file, optionally as one
 * tenant. The leading arguments give the file and tenant. The file's data answers every
 * IMsgService call, and every service register in the SCM assembly fills the host's services. With
 * a tenant, it prints that tenant's resolved e-mail settings. It then prints each converter's
 * dictionary for a fixed set of parameters. The contract registration and the sign-in come before
 * any call that could read them.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using MessageService;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Quantum.Framework;
using Quantum.Framework.Core.StandardLib.EmailEx.SmtpConfigurationManagers;
using Quantum.Framework.Emails;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.Message.ConvertValue;
using SCM.Contract.Message.IService.ConvertValue;
using SCM.Message.Service.IService;

namespace Example;

/// <summary>
/// Does the host's part: starts the message module's jobs on a message data file, for a tenant where one is given.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        // The data file and tenant ID come first; the --Key=value settings after them go to the host.
        var positional = args.TakeWhile(arg => !arg.StartsWith("--")).ToArray();
        // TakeWhile stops at the first "--" argument, so for `data.json T001
        // --SystemEmail:FromAddress=a@b` the positional part is [data.json, T001]; a first
        // argument starting with "--" leaves it empty and exits with code 2.
        if (positional.Length == 0)
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- <message data file> [<tenant ID>] [--SystemEmail:FromAddress=...]");
            return 2;
        }
        // Only the arguments after the positional ones reach host configuration, so the file path
        // and tenant ID are never read as settings.
        var builder = Host.CreateApplicationBuilder(args.Skip(positional.Length).ToArray());
        // Get returns null when the SystemEmail section is absent, which leaves no system sender.
        EmailSmtpConfigurationManager.SystemEmailSenderSetting = builder.Configuration.GetSection("SystemEmail").Get<EmailSenderSetting>();

        // Load throws InvalidDataException when the file holds JSON null; every client later taken
        // for IMsgService forwards its calls to this object.
        RemoteProxy.Register<IMsgService>(MsgService.Load(positional[0]));
        // Null when there is no second positional argument; then nobody is signed in.
        var ttid = positional.ElementAtOrDefault(1);
        if (ttid != null)
        {
            UserContext.Login(new LoginUser { TTID = ttid });
        }

        // As the framework's registration scan: every service register of the module's assembly.
        foreach (var type in Assembly.Load("SCM").GetTypes().Where(type => type.IsClass && typeof(IQuantumServiceRegister).IsAssignableFrom(type)))
        {
            ((IQuantumServiceRegister)Activator.CreateInstance(type)!).ConfigureServices(builder.Services, builder.Configuration, builder.Environment);
        }
        // The host is disposed when Main returns.
        using var host = builder.Build();

        if (ttid != null)
        {
            // GetRequiredService throws when no register added ITenantEmailConfigService.
            var setting = host.Services.GetRequiredService<ITenantEmailConfigService>().GetEmailSetting(ttid);
            // The enum converter writes values such as SecureSocketOptions by name rather than by
            // number.
            Console.WriteLine(setting == null
                ? $"Tenant {ttid} has no e-mail settings."
                : JsonSerializer.Serialize(setting, new JsonSerializerOptions { WriteIndented = true, Converters = { new JsonStringEnumConverter() } }));
        }

        // As the framework's converter tool calls them.
        var converters = new (IConvertValue Converter, string Param)[]
        {
            (new ConvertEventCode(), ""), (new ConvertEventCode(), "BeginExcute"),
            (new ConvertSysID(), ""), (new ConvertSysID(), "System"),
            (new ConvertSysCodeWithExcute(), ""),
        };
        // The same converter type can appear twice, once with "" and once with its narrowing
        // parameter.
        foreach (var (converter, param) in converters)
        {
            Console.WriteLine($"{converter.GetType().Name} \"{param}\":");
            foreach (var pair in converter.GetConvertDictionary(param))
            {
                Console.WriteLine($"  {pair.Key}: {pair.Value}");
            }
        }
        return 0;
    }
}
