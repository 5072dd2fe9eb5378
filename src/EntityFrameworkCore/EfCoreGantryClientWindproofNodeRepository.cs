using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Gantry.Clients;

namespace Zalvotia.Ics.Gantry.EntityFrameworkCore;

public class EfCoreGantryClientWindproofNodeRepository : IGantryClientWindproofNodeRepository, ITransientDependency
{
    private readonly GantryDbContext _dbContext;
    private readonly IMemoryCache _cache;

    public EfCoreGantryClientWindproofNodeRepository(GantryDbContext dbContext, IMemoryCache cache)
    {
        _dbContext = dbContext;
        _cache = cache;
    }

    public Task<List<GantryClientWindproofNode>> GetCacheListAsync(string deviceNo)
    {
        return _cache.GetOrCreateAsync(nameof(GantryClientWindproofNode) + ":" + deviceNo, entry =>
        {
            entry.AbsoluteExpirationRelativeToNow = GantryEntityFrameworkCoreModule.CacheExpiration;
            return _dbContext.GantryClientWindproofNodes.AsNoTracking()
                .Where(x => x.DeviceNo == deviceNo).OrderBy(x => x.Node).ToListAsync();
        });
    }
}
