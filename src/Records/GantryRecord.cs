using JetBrains.Annotations;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Gantry.Records;

/// <summary>
/// Historical reading row for a crane, a tenant-scoped copy of the current reading plus the chain
/// fields and extra properties.
/// </summary>
public class GantryRecord : Entity<Guid>, IMultiTenant, IHasExtraProperties
{
    /// <summary>
    /// Measured doubles are mapped to decimal with two places, so a value such as 12.345 is stored
    /// as 12.35 or 12.34, depending on the database's rounding. Fields without the attribute keep
    /// full double precision.
    /// </summary>
    private const string DecimalColumnType = "decimal(18,2)";
    public virtual Guid? TenantId { get; set; }
    /// <summary>
    /// No length limit is set here, unlike the other records, which cap the device number at 64.
    /// </summary>
    public virtual string DeviceNo { get; set; }
    /// <summary>
    /// 时间
    /// </summary>
    public virtual DateTime ClientTime { get; set; }
    /// <summary>
    /// 后台时间
    /// </summary>
    public virtual DateTime ServerTime { get; set; }
    /// <summary>
    /// 风速	m / s
    /// </summary>
    [Column(TypeName = DecimalColumnType)]
    public virtual double WindSpeed { get; set; }
    /// <summary>
    /// 风速等级
    /// </summary>
    public virtual double WindLevel { get; set; }
    /// <summary>
    /// 风速状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int WindState { get; set; }

    /// <summary>
    /// 吊钩上下周期计数
    /// </summary>
    public virtual int MainHook_CycCnt { get; set; }
    /// <summary>
    /// 副钩上下周期计数
    /// </summary>
    public virtual int AuxHook_CycCnt { get; set; }
    /// <summary>
    /// 主小车超载
    /// </summary>
    public virtual int MainOverloadCnt { get; set; }
    /// <summary>
    /// 副小车超载
    /// </summary>
    public virtual int AuxOverloadCnt { get; set; }
    /// <summary>
    /// 最后一次工作时间
    /// </summary>
    public virtual long LastWorkedTime { get; set; }
    /// <summary>
    /// 最后一次当前工作时间
    /// </summary>
    public virtual long NowWorkedTime { get; set; }
    /// <summary>
    /// 主小车载重量	t
    /// </summary>
    [Column(TypeName = DecimalColumnType)]
    public virtual double MainWeight { get; set; }
    /// <summary>
    /// 载重量状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int MainWeightState { get; set; }
    /// <summary>
    /// 副小车载重量	t
    /// </summary>
    [Column(TypeName = DecimalColumnType)]
    public virtual double AuxWeight { get; set; }
    /// <summary>
    /// 载重量状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int AuxWeightState { get; set; }
    /// <summary>
    /// 主小车起升高度	m
    /// </summary>
     [Column(TypeName = DecimalColumnType)]
    public virtual double MainDistance { get; set; }
    /// <summary>
    /// 主起升高度状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int MainDistanceState { get; set; }
    /// <summary>
    /// 副小车起升高度	m
    /// </summary>
    [Column(TypeName = DecimalColumnType)]
    public virtual double AuxDistance { get; set; }
    /// <summary>
    /// 副起升高度状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int AuxDistanceState { get; set; }
    /// <summary>
    /// 主小车行驶距离	m
    /// </summary>
    [Column(TypeName = DecimalColumnType)]
    public virtual double MainHeight { get; set; }
    /// <summary>
    /// 主行驶距离状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int MainHeightState { get; set; }
    /// <summary>
    /// 主小车行驶速度	m / s
    /// </summary>
    [Column(TypeName = DecimalColumnType)]
    public virtual double MainSpeed { get; set; }
    /// <summary>
    /// 主行驶速度状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int MainSpeedState { get; set; }
    /// <summary>
    /// 副小车行驶距离	m
    /// </summary>
    [Column(TypeName = DecimalColumnType)]
    public virtual double AuxHeight { get; set; }
    /// <summary>
    /// 副小车行驶距离状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int AuxHeightState { get; set; }
    /// <summary>
    /// 副小车行驶速度	m / s
    /// </summary>
    [Column(TypeName = DecimalColumnType)]
    public virtual double AuxSpeed { get; set; }
    /// <summary>
    /// 副行驶速度状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int AuxSpeedState { get; set; }
    /// <summary>
    /// 传感器X偏差	mm
    /// </summary>
    [Column(TypeName = DecimalColumnType)]
    public virtual double TXValue { get; set; }
    /// <summary>
    /// 传感器Y偏差	mm
    /// </summary>
    [Column(TypeName = DecimalColumnType)]
    public virtual double TYValue { get; set; }
    /// <summary>
    /// 传感器Z偏差	mm
    /// </summary>
    [Column(TypeName = DecimalColumnType)]
    public virtual double TZValue { get; set; }
    /// <summary>
    /// 传感器X偏差状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int TXYState { get; set; }
    /// <summary>
    /// 传感器Z偏差状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int TZState { get; set; }
    /// <summary>
    /// 右主臂架倾角超限/ 报警, 0 正常/ 1 报警
    /// </summary>
    public virtual int MainSign0 { get; set; }
    /// <summary>
    /// 左主臂架倾角超限/ 报警, 0 正常/ 1 报警
    /// </summary>
    public virtual int MainSign1 { get; set; }
    /// <summary>
    /// 客户端id
    /// </summary>
    public virtual int ManID { get; set; }

    /// <summary>
    /// 主链条速度 m/s
    /// </summary>
    public virtual double MainCarSpeed { get; set; }
    /// <summary>
    /// 辅链条速度 m/s
    /// </summary>
    public virtual double AuxCarSpeed { get; set; }
    /// <summary>
    /// 链条速度
    /// </summary>
    public virtual double CarSpeed { get; set; }
    /// <summary>
    /// 链条距离 m
    /// </summary>
    public virtual double CarDistance { get; set; }
    /// <summary>
    /// 链条距离状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int  CarDistanceState { get; set; }

    /// <summary>
    /// ABP stores extra fields here; it must never be null, hence the fallback in the constructor.
    /// </summary>
    public ExtraPropertyDictionary ExtraProperties { get; set; } = default!;

    /// <summary>
    /// Parameterless constructor kept for the ORM to build instances.
    /// </summary>
    protected GantryRecord()
    {
    }
    /// <summary>
    /// Parameters follow the field order, with the chain fields and extra properties last; many
    /// share a type, so swapped arguments still compile.
    /// </summary>
    public GantryRecord(
        Guid id,
        Guid? tenantId,
        string deviceNo, DateTime clientTime,
        DateTime serverTime, double windSpeed,
        double windLevel, int windState,
        int mainHook_CycCnt, int auxHook_CycCnt,
        int mainOverloadCnt, int auxOverloadCnt,
        long lastWorkedTime, long nowWorkedTime,
        double mainWeight, int mainWeightState,
        double auxWeight, int auxWeightState,
        double mainDistance, int mainDistanceState,
        double auxDistance, int auxDistanceState,
        double mainHeight, int mainHeightState,
        double mainSpeed, int mainSpeedState,
        double auxHeight, int auxHeightState,
        double auxSpeed, int auxSpeedState,
        double tXValue, double tYValue,
        double tZValue, int tXYState,
        int tZState, int mainSign0,
        int mainSign1, int manID,
        double mainCarSpeed, double auxCarSpeed,
        double carSpeed, double carDistance,
        int carDistanceState,
        ExtraPropertyDictionary extraProperties) : base(id)
    {
        TenantId = tenantId;
        DeviceNo = deviceNo;
        ClientTime = clientTime;
        ServerTime = serverTime;
        WindSpeed = windSpeed;
        WindLevel = windLevel;
        WindState = windState;
        MainHook_CycCnt = mainHook_CycCnt;
        AuxHook_CycCnt = auxHook_CycCnt;
        MainOverloadCnt = mainOverloadCnt;
        AuxOverloadCnt = auxOverloadCnt;
        LastWorkedTime = lastWorkedTime;
        NowWorkedTime = nowWorkedTime;
        MainWeight = mainWeight;
        MainWeightState = mainWeightState;
        AuxWeight = auxWeight;
        AuxWeightState = auxWeightState;
        MainDistance = mainDistance;
        MainDistanceState = mainDistanceState;
        AuxDistance = auxDistance;
        AuxDistanceState = auxDistanceState;
        MainHeight = mainHeight;
        MainHeightState = mainHeightState;
        MainSpeed = mainSpeed;
        MainSpeedState = mainSpeedState;
        AuxHeight = auxHeight;
        AuxHeightState = auxHeightState;
        AuxSpeed = auxSpeed;
        AuxSpeedState = auxSpeedState;
        TXValue = tXValue;
        TYValue = tYValue;
        TZValue = tZValue;
        TXYState = tXYState;
        TZState = tZState;
        MainSign0 = mainSign0;
        MainSign1 = mainSign1;
        ManID = manID;
        MainCarSpeed = mainCarSpeed;
        AuxCarSpeed = auxCarSpeed;
        CarSpeed = carSpeed;
        CarDistance = carDistance;
        CarDistanceState = carDistanceState;
        // Null extra properties become an empty dictionary so later reads and writes of extra
        // fields need no null check.
        ExtraProperties = extraProperties ?? new ExtraPropertyDictionary();
    }
}
