/*
 * Stores one face-recognition event for a device: when it happened, the employee's code and name,
 * and links to the face image and the source image. It derives from plain Entity<Guid>, so unlike
 * the client types it has no audit or soft-delete fields. RecordTime holds whatever value the
 * caller passes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Gantry.Faces;

public class GantryFaceRecord : Entity<Guid>, IMultiTenant
{
    public virtual Guid? TenantId { get; set; }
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

    /// <summary>
    /// The parameterless constructor is protected, so frameworks such as the ORM can create
    /// instances without the public constructor's arguments.
    /// </summary>
    protected GantryFaceRecord()
    {

    }
    /// <summary>
    /// Assigns the arguments unchanged; the four string values are not checked against their length
    /// limits here.
    /// </summary>
    public GantryFaceRecord(Guid id, Guid? tenantId, DateTime recordTime, string deviceNo,
        string employeeCode, string employeeName,
        string faceImageUrl, string srcImageUrl) : base(id)
    {
        TenantId = tenantId;
        RecordTime = recordTime;
        DeviceNo = deviceNo;
        EmployeeCode = employeeCode;
        EmployeeName = employeeName;
        FaceImageUrl = faceImageUrl;
        SrcImageUrl = srcImageUrl;
    }
}
