// Stands in for the Quantum framework, which can't be had here: only what this project uses.

using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Quantum.Framework;

/// <summary>
/// A module's service registration, found and run by the host's registration scan.
/// </summary>
public interface IQuantumServiceRegister
{
    void ConfigureServices(IServiceCollection services, IConfiguration configuration, IHostEnvironment hostEnvironment);
}
