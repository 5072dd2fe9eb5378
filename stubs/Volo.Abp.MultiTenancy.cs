// Stand-in for ABP's Volo.Abp.MultiTenancy package (not served here): the tenant marker of entities.
using System;

namespace Volo.Abp.MultiTenancy;

public interface IMultiTenant
{
    Guid? TenantId { get; }
}
