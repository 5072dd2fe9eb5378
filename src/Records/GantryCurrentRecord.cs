using System;
using JetBrains.Annotations;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.Gantry.Records;

/// <summary>
/// Latest reading for one device, keyed by a string id rather than a Guid, and not tenant-scoped.
/// Fields match the history record GantryRecord but without the chain-speed fields, the tenant and
/// extra properties.
/// </summary>
public class GantryCurrentRecord : Entity<string>
{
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
    public virtual double MainWeight { get; set; }
    /// <summary>
    /// 载重量状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int MainWeightState { get; set; }
    /// <summary>
    /// 副小车载重量	t
    /// </summary>
    public virtual double AuxWeight { get; set; }
    /// <summary>
    /// 载重量状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int AuxWeightState { get; set; }
    /// <summary>
    /// 主小车起升高度	m
    /// </summary>
    public virtual double MainDistance { get; set; }
    /// <summary>
    /// 主起升高度状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int MainDistanceState { get; set; }
    /// <summary>
    /// 副小车起升高度	m
    /// </summary>
    public virtual double AuxDistance { get; set; }
    /// <summary>
    /// 副起升高度状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int AuxDistanceState { get; set; }
    /// <summary>
    /// 主小车行驶距离	m
    /// </summary>
    public virtual double MainHeight { get; set; }
    /// <summary>
    /// 主行驶距离状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int MainHeightState { get; set; }
    /// <summary>
    /// 主小车行驶速度	m / s
    /// </summary>
    public virtual double MainSpeed { get; set; }
    /// <summary>
    /// 主行驶速度状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int MainSpeedState { get; set; }
    /// <summary>
    /// 副小车行驶距离	m
    /// </summary>
    public virtual double AuxHeight { get; set; }
    /// <summary>
    /// 副小车行驶距离状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int AuxHeightState { get; set; }
    /// <summary>
    /// 副小车行驶速度	m / s
    /// </summary>
    public virtual double AuxSpeed { get; set; }
    /// <summary>
    /// 副行驶速度状态, 0 正常/ 1 报警
    /// </summary>
    public virtual int AuxSpeedState { get; set; }
    /// <summary>
    /// 传感器X偏差	mm
    /// </summary>
    public virtual double TXValue { get; set; }
    /// <summary>
    /// 传感器Y偏差	mm
    /// </summary>
    public virtual double TYValue { get; set; }
    /// <summary>
    /// 传感器Z偏差	mm
    /// </summary>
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
    /// Parameterless constructor kept for the ORM to build instances.
    /// </summary>
    protected GantryCurrentRecord()
    {

    }
    /// <summary>
    /// Takes every reading in field order; many parameters share a type, so arguments that are
    /// swapped still compile. Check the order when adding fields.
    /// </summary>
    public GantryCurrentRecord(string id, DateTime clientTime,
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
        int mainSign1, int manID) : base(id)
    {
        // Plain copies with no range or state checks; state ints are stored as given, even outside
        // 0 and 1.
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
    }
}
