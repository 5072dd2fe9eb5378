using System.Threading.Tasks;
using Microsoft.Extensions.Caching.Memory;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Gantry.Records;

namespace Zalvotia.Ics.Gantry.EntityFrameworkCore;

/// <summary>
/// Keeps the latest reading of each device in the cache.
/// </summary>
public class EfCoreGantryRecordRepository : IGantryRecordRepository, ITransientDependency
{
    private readonly IMemoryCache _cache;

    public EfCoreGantryRecordRepository(IMemoryCache cache)
    {
        _cache = cache;
    }

    public Task<GantryRecord> GetCacheAsync(string deviceNo)
    {
        return Task.FromResult(_cache.Get<GantryRecord>(nameof(GantryRecord) + ":" + deviceNo));
    }

    public Task SetCacheAsync(GantryRecord entity)
    {
        _cache.Set(nameof(GantryRecord) + ":" + entity.DeviceNo, entity);
        return Task.CompletedTask;
    }
}
