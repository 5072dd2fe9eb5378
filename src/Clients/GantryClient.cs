/*
 * Holds one gantry device's identity, display data and its own limit values. It is stored per
 * tenant and inherits full audit and soft-delete fields from its base class. Rail clamp and
 * windproof nodes refer back to a client through its Guid, and the repository interface fetches a
 * client by DeviceNo. The 64-character limit on FaceDeviceNo covers the whole comma-joined list:
 * three 20-character numbers plus two commas (62) fit, but four do not.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Gantry.Clients;

public class GantryClient : FullAuditedEntity<Guid>, IMultiTenant
{
    public virtual Guid? TenantId { get; set; }

    [MaxLength(64)]
    public virtual string DeviceNo { get; set; }
    [MaxLength(64)]
    public virtual string Name { get; set; }
    [MaxLength(256)]
    public virtual string PicUrl { get; set; }
    /// <summary>
    /// 人脸识别关联设备编号
    /// 多个以‘,’号分隔
    /// </summary>
    [MaxLength(64)]
    public virtual string FaceDeviceNo { get; set; }
    /// <summary>
    /// 通路唯一id
    /// </summary>
    public virtual Guid? FaceId { get; set; }
    public virtual double MaxMainWeight { get; set; }
    /// <summary>
    /// This is not one of the constructor's parameters, so a newly constructed client holds false
    /// here until the property is set.
    /// </summary>
    public virtual bool IsMaxMainWeight80 { get; set; }
    public virtual double MaxMainHeight { get; set; }
    public virtual double MinMainHeight { get; set; }
    public virtual double MaxMainDistance { get; set; }
    public virtual double MinAuxHeight { get; set; }
    public virtual double MaxAuxDistance { get; set; }
    public virtual double MaxWindSpeed { get; set; }
    public virtual double MaxHeight { get; set; }
    public virtual int Interval { get; set; }
    public virtual Guid? MessageGroupId { get; set; }
    [MaxLength(512)]
    public virtual string Remark { get; set; }
    public virtual int Index { get; set; }

    /// <summary>
    /// The parameterless constructor is protected, so frameworks such as the ORM can create
    /// instances while application code goes through the full constructor.
    /// </summary>
    protected GantryClient()
    {

    }
    /// <summary>
    /// Copies every argument into its property unchanged, without range or length checks, and
    /// passes the id to the base entity.
    /// </summary>
    public GantryClient(Guid id, Guid? tenantId, string deviceNo, string name,
        string picUrl, string faceDeviceNo,
        Guid? faceId, double maxMainWeight,
        double maxMainHeight, double minMainHeight,
        double maxMainDistance, double minAuxHeight,
        double maxAuxDistance, double maxWindSpeed,
        double maxHeight, int interval,
        Guid? messageGroupId, string remark, int index) : base(id)
    {
        TenantId = tenantId;
        DeviceNo = deviceNo;
        Name = name;
        PicUrl = picUrl;
        FaceDeviceNo = faceDeviceNo;
        FaceId = faceId;
        MaxMainWeight = maxMainWeight;
        MaxMainHeight = maxMainHeight;
        MinMainHeight = minMainHeight;
        MaxMainDistance = maxMainDistance;
        MinAuxHeight = minAuxHeight;
        MaxAuxDistance = maxAuxDistance;
        MaxWindSpeed = maxWindSpeed;
        MaxHeight = maxHeight;
        Interval = interval;
        MessageGroupId = messageGroupId;
        Remark = remark;
        Index = index;
    }
}
