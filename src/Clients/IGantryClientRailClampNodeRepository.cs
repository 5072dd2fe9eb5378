/*
 * Repository for rail clamp nodes that adds a query returning the node list for one device number.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.Gantry.Clients;

public interface IGantryClientRailClampNodeRepository : IRepository<GantryClientRailClampNode, Guid>
{
    Task<List<GantryClientRailClampNode>> GetCacheListAsync(string deviceNo);
}
