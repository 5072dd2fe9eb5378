using System;
using System.IO;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;

namespace Zalvotia.Ics.Gantry.Tests;

/// <summary>
/// An ABP application started on a module, with telemetry off and the "Gantry" connection string
/// naming a temporary SQLite file that is deleted with it.
/// </summary>
public sealed class GantryTestApplication : IDisposable
{
    private readonly string _databasePath = Path.Combine(Path.GetTempPath(), $"gantry-{Guid.NewGuid():N}.db");
    private readonly IAbpApplicationWithInternalServiceProvider _application;

    public IServiceScope Scope { get; }

    public GantryTestApplication(Type startupModule)
    {
        _application = AbpApplicationFactory.Create(startupModule, options => options.Configuration.CommandLineArgs =
        [
            "--Abp:Telemetry:IsEnabled=false",
            $"--ConnectionStrings:{GantryDbProperties.ConnectionStringName}=Data Source={_databasePath}"
        ]);
        _application.Initialize();
        Scope = _application.ServiceProvider.CreateScope();
    }

    public T Get<T>() => Scope.ServiceProvider.GetRequiredService<T>();

    public void Dispose()
    {
        Scope.Dispose();
        _application.Dispose();
        SqliteConnection.ClearAllPools();
        File.Delete(_databasePath);
    }
}
