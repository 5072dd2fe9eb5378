/*
 * Describes one windproof node that belongs to a gantry client, stored per tenant with full audit
 * fields. ClientId holds the owner's Guid and has no navigation property, and the node stores its
 * own DeviceNo value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Gantry.Clients;

public class GantryClientWindproofNode : FullAuditedEntity<Guid>, IMultiTenant
{
    public virtual Guid? TenantId { get; set; }
    public virtual Guid ClientId { get; set; }
    [MaxLength(64)]
    public virtual string DeviceNo { get; set; }
    /// <summary>
    /// Node is a byte, so node numbers run from 0 to 255.
    /// </summary>
    public virtual byte Node { get; set; }
    [MaxLength(64)]
    public virtual string Name { get; set; }
    [MaxLength(512)]
    public virtual string Remark { get; set; }

    protected GantryClientWindproofNode()
    {

    }
    /// <summary>
    /// Assigns the arguments as given; nothing here checks that clientId or deviceNo match an
    /// existing client.
    /// </summary>
    public GantryClientWindproofNode(Guid id, Guid? tenantId, Guid clientId, string deviceNo, byte node, string name, string remark) : base(id)
    {
        TenantId = tenantId;
        ClientId = clientId;
        DeviceNo = deviceNo;
        Node = node;
        Name = name;
        Remark = remark;
    }
}
