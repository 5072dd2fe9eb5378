/*
 * Holds a tenant's set of gantry limit values and a remark, with the same eight limit fields as
 * GantryClient but no device number, IsMaxMainWeight80 or Interval. It declares no constructor, so
 * its values are set through the property setters after creation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Gantry.Clients;

public class GantryClientSetting : FullAuditedEntity<Guid>, IMultiTenant
{
    public virtual Guid? TenantId { get; set; }
    public virtual double MaxMainWeight { get; set; }
    public virtual double MaxMainHeight { get; set; }
    public virtual double MinMainHeight { get; set; }
    public virtual double MaxMainDistance { get; set; }
    public virtual double MinAuxHeight { get; set; }
    public virtual double MaxAuxDistance { get; set; }
    public virtual double MaxWindSpeed { get; set; }
    public virtual double MaxHeight { get; set; }
    [MaxLength(512)]
    public virtual string Remark { get; set; }
}
