using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Gantry.EntityFrameworkCore;

/// <summary>
/// Stores the module's entities in the SQLite database that the "Gantry" connection string names,
/// creating its tables when the application starts, and gives the repositories their cache.
/// </summary>
[DependsOn(typeof(GantryDomainModule))]
public class GantryEntityFrameworkCoreModule : AbpModule
{
    /// <summary>
    /// How long a crane or node list read through the cache is kept before it is read again.
    /// </summary>
    internal static readonly TimeSpan CacheExpiration = TimeSpan.FromMinutes(1);

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var configuration = context.Services.GetConfiguration();
        context.Services.AddMemoryCache();
        context.Services.AddDbContext<GantryDbContext>(options =>
            options.UseSqlite(configuration.GetConnectionString(GantryDbProperties.ConnectionStringName)));
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        using var scope = context.ServiceProvider.CreateScope();
        scope.ServiceProvider.GetRequiredService<GantryDbContext>().Database.EnsureCreated();
    }
}
