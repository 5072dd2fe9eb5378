using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Gantry.Clients;
using Zalvotia.Ics.Gantry.Clients.Ctos;

namespace Zalvotia.Ics.Gantry.EntityFrameworkCore;

public class EfCoreGantryClientRailClampNodeRepository : IGantryClientRailClampNodeRepository, ITransientDependency
{
    private readonly GantryDbContext _dbContext;
    private readonly IMemoryCache _cache;

    public EfCoreGantryClientRailClampNodeRepository(GantryDbContext dbContext, IMemoryCache cache)
    {
        _dbContext = dbContext;
        _cache = cache;
    }

    public async Task<List<GantryClientRailClampNode>> GetCacheListAsync(string deviceNo)
    {
        var cto = await _cache.GetOrCreateAsync(nameof(GantryClientRailClampNodeListCto) + ":" + deviceNo, async entry =>
        {
            entry.AbsoluteExpirationRelativeToNow = GantryEntityFrameworkCoreModule.CacheExpiration;
            return new GantryClientRailClampNodeListCto
            {
                List = await _dbContext.GantryClientRailClampNodes.AsNoTracking()
                    .Where(x => x.DeviceNo == deviceNo).OrderBy(x => x.Node).ToListAsync()
            };
        });
        return cto.List;
    }
}
