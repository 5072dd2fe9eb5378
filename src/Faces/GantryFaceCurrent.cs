using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Gantry.Faces;

/// <summary>
/// Latest face-recognition result per device, keyed by string id. It has no constructor, so every
/// field is set through properties.
/// </summary>
public class GantryFaceCurrent : Entity<string>, IMultiTenant
{
    /// <summary>
    /// A null tenant id marks the host side in ABP multi-tenancy.
    /// </summary>
    public virtual Guid? TenantId { get; set; }
    /// <summary>
    /// Time of the check-in; the employee fields are only filled in when recognition passed.
    /// </summary>
    public virtual DateTime RecordTime { get; set; }
    [MaxLength(64)]
    public virtual string DeviceNo { get; set; }

    #region 人脸识别信息

    /// 员工编码
    /// 姓名
    /// 人脸图片, 需要去配置静态图片地址http://ip/imgs进行访问
    /// 抓拍源图, 需要去配置静态图片地址http://ip/imgs进行访问
    /// 通过过了才有,以下信息
    /// <summary>
    /// 员工号
    /// </summary>
    [MaxLength(64)]
    public virtual string EmployeeCode { get; set; }
    /// <summary>
    /// 名称
    /// </summary>
    [MaxLength(64)]
    public virtual string EmployeeName { get; set; }

    /// <summary>
    /// 人脸图片
    /// </summary>
    [MaxLength(256)]
    public virtual string FaceImageUrl { get; set; }

    /// <summary>
    /// 源图
    /// </summary>
    [MaxLength(256)]
    public virtual string SrcImageUrl { get; set; }
    #endregion
}
