/*
 * Repository for clients that adds a lookup by device number, which may return null, and a
 * device-number array that takes an optional deviceNo argument.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.Gantry.Clients;

public interface IGantryClientRepository : IRepository<GantryClient, Guid>
{
    Task<GantryClient?> GetCacheAsync(string deviceNo);
    Task<string[]> GetAllDeviceNoArrayAsync(string? deviceNo = null);
}
