using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Gantry.Faces;

/// <summary>
/// Staff member who can be recognized at check-in; soft deletes and audit fields come from
/// FullAuditedEntity.
/// </summary>
public class GantryFaceEmployee : FullAuditedEntity<Guid>, IMultiTenant
{
    public virtual Guid? TenantId { get; set; }

    /// <summary>
    /// 部门
    /// </summary>
    public virtual Guid DepartmentId { get; set; }
    /// <summary>
    /// 类型
    /// </summary>
    public virtual Guid TypeId { get; set; }
    /// <summary>
    /// 姓名
    /// </summary>
    [MaxLength(64)]
    public virtual string Name { get; set; }
    /// <summary>
    /// 编码
    /// </summary>
    [MaxLength(64)]
    public virtual string Code { get; set; }

    #region 个人信息

    /// <summary>
    /// 图片链接
    /// </summary>
    [MaxLength(2048)]
    public virtual string ImageUrl { get; set; }
    /// <summary>
    /// 图片通过头像转换的图片链接
    /// </summary>
    [MaxLength(2048)]
    public virtual string HeadImageUrl { get; set; }
    /// <summary>
    /// 身份证
    /// </summary>
    [MaxLength(64)]
    public virtual string IdCard { get; set; }
    /// <summary>
    /// 电话
    /// </summary>
    [MaxLength(64)]
    public virtual string Phone { get; set; }
    /// <summary>
    /// 卡号
    /// </summary>
    [MaxLength(64)]
    public virtual string CardNo { get; set; }
    /// <summary>
    /// 特种证书号
    /// </summary>
    [MaxLength(64)]
    public virtual string SpecialNo { get; set; }
    #endregion
}
