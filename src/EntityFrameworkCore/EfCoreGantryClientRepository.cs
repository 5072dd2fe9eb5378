using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Gantry.Clients;

namespace Zalvotia.Ics.Gantry.EntityFrameworkCore;

public class EfCoreGantryClientRepository : IGantryClientRepository, ITransientDependency
{
    private readonly GantryDbContext _dbContext;
    private readonly IMemoryCache _cache;

    public EfCoreGantryClientRepository(GantryDbContext dbContext, IMemoryCache cache)
    {
        _dbContext = dbContext;
        _cache = cache;
    }

    public Task<GantryClient?> GetCacheAsync(string deviceNo)
    {
        return _cache.GetOrCreateAsync(nameof(GantryClient) + ":" + deviceNo, entry =>
        {
            entry.AbsoluteExpirationRelativeToNow = GantryEntityFrameworkCoreModule.CacheExpiration;
            return _dbContext.GantryClients.AsNoTracking().FirstOrDefaultAsync(x => x.DeviceNo == deviceNo);
        });
    }

    public Task<string[]> GetAllDeviceNoArrayAsync(string? deviceNo = null)
    {
        var query = _dbContext.GantryClients.AsNoTracking();
        if (!string.IsNullOrEmpty(deviceNo))
        {
            query = query.Where(x => x.DeviceNo == deviceNo);
        }
        return query.OrderBy(x => x.Index).Select(x => x.DeviceNo).ToArrayAsync();
    }
}
