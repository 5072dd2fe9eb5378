/*
 * Declares a Guid-keyed repository for windproof node entities, adding one list lookup by device
 * number.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.Gantry.Clients
{
    public interface IGantryClientWindproofNodeRepository:IRepository<GantryClientWindproofNode,Guid>
    {
        Task<List<GantryClientWindproofNode>> GetCacheListAsync(string deviceNo);
    }
}
