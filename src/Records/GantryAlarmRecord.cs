/*
 * Records one alarm raised for a gantry client: when it happened, which GantryAlarmType it was,
 * and two double values, AlarmValue and Value. It is stored per tenant but, as a plain
 * Entity<Guid>, has no audit fields.
 */
using System;
using Zalvotia.Ics.Gantry.Enums;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;
using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;

namespace Zalvotia.Ics.Gantry.Records;

public class GantryAlarmRecord : Entity<Guid>, IMultiTenant
{
    public virtual Guid? TenantId { get; set; }

    [Required] public virtual Guid ClientId { get; set; }

    /// <summary>
    /// DeviceNo may be null, but ClientId is a non-nullable Guid, so every record carries a client
    /// id even when no device number was stored.
    /// </summary>
    [CanBeNull]
    [MaxLength(64)]
    public virtual string? DeviceNo { get; set; }

    public virtual DateTime AlarmTime { get; set; }

    public virtual GantryAlarmType AlarmType { get; set; }

    public virtual double AlarmValue { get; set; }

    public virtual double Value { get; set; }

    protected GantryAlarmRecord()
    {
    }

    public GantryAlarmRecord(Guid id, Guid? tenantId, Guid clientId, string? deviceNo, DateTime alarmTime, GantryAlarmType alarmType, double alarmValue, double value) : base(id)
    {
        TenantId = tenantId;
        ClientId = clientId;
        DeviceNo = deviceNo;
        AlarmTime = alarmTime;
        AlarmType = alarmType;
        AlarmValue = alarmValue;
        Value = value;
    }
}
