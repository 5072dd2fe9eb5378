/*
 * Logs one state reading of a rail clamp node at RecordTime, stored per tenant without audit
 * fields.
 */
using Zalvotia.Ics.Gantry.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Gantry.Records;

public class GantryRailClampRecord : Entity<Guid>, IMultiTenant
{
    public virtual Guid? TenantId { get; set; }
    public virtual Guid ClientId { get; set; }
    /// <summary>
    /// Holds the node entity's Guid, kept alongside the byte Node number and the DeviceNo that the
    /// caller passes at construction.
    /// </summary>
    public virtual Guid NodeId { get; set; }
    public virtual DateTime RecordTime { get; set; }
    [MaxLength(64)]
    public virtual string DeviceNo { get; set; }
    public virtual byte Node { get; set; }
    public virtual GantryRailClampRecordState State { get; set; }

    protected GantryRailClampRecord()
    {
    }

    /// <summary>
    /// Assigns every argument unchanged; the caller passes nodeId and node as separate values.
    /// </summary>
    public GantryRailClampRecord(Guid id, Guid? tenantId, Guid clientId, Guid nodeId, DateTime recordTime, string deviceNo, byte node, GantryRailClampRecordState state) : base(id)
    {
        TenantId = tenantId;
        ClientId = clientId;
        NodeId = nodeId;
        RecordTime = recordTime;
        DeviceNo = deviceNo;
        Node = node;
        State = state;
    }
}
