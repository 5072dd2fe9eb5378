/*
 * Logs one reading of a windproof node at RecordTime, with a byte Power value and a
 * GantryWindproofRecordState. It is stored per tenant without audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.Gantry.Enums;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Gantry.Records;

public class GantryWindproofRecord : Entity<Guid>, IMultiTenant
{
    public virtual Guid? TenantId { get; set; }
    public virtual Guid ClientId { get; set; }
    public virtual DateTime RecordTime { get; set; }
    [MaxLength(64)]
    public virtual string DeviceNo { get; set; }
    /// <summary>
    /// Unlike the rail clamp record, this record has no node Guid, so the node is identified only
    /// by ClientId, DeviceNo and this byte number.
    /// </summary>
    public virtual byte Node { get; set; }
    public virtual byte Power { get; set; }
    public virtual GantryWindproofRecordState State { get; set; }

    protected GantryWindproofRecord()
    {

    }

    public GantryWindproofRecord(Guid id, Guid? tenantId, Guid clientId, DateTime recordTime, string deviceNo, byte node, byte power, GantryWindproofRecordState state) : base(id)
    {
        TenantId = tenantId;
        ClientId = clientId;
        RecordTime = recordTime;
        DeviceNo = deviceNo;
        Node = node;
        Power = power;
        State = state;
    }
}
