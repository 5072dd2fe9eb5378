using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Caching.Memory;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Gantry.Enums;
using Zalvotia.Ics.Gantry.Records;

namespace Zalvotia.Ics.Gantry.EntityFrameworkCore;

/// <summary>
/// Keeps the last alarm of each device and alarm type in the cache for the interval it is set with,
/// so that an alarm raised again within it can be found.
/// </summary>
public class EfCoreGantryAlarmRecordRepository : IGantryAlarmRecordRepository, ITransientDependency
{
    private readonly IMemoryCache _cache;

    public EfCoreGantryAlarmRecordRepository(IMemoryCache cache)
    {
        _cache = cache;
    }

    public Task<GantryAlarmRecord> GetCacheAsync(string deviceNo, GantryAlarmType alarmType)
    {
        return Task.FromResult(_cache.Get<GantryAlarmRecord>(GetCacheKey(deviceNo, alarmType)));
    }

    public Task SetCacheAsync(GantryAlarmRecord input, int interval)
    {
        if (interval > 0)
        {
            _cache.Set(GetCacheKey(input.DeviceNo, input.AlarmType), input, TimeSpan.FromSeconds(interval));
        }
        return Task.CompletedTask;
    }

    private static string GetCacheKey(string? deviceNo, GantryAlarmType alarmType)
    {
        return nameof(GantryAlarmRecord) + ":" + deviceNo + ":" + alarmType;
    }
}
