namespace Zalvotia.Ics.Gantry.Enums;

/// <summary>
/// The alarm limit of a GantryClient that a reading crossed, one member per limit.
/// </summary>
public enum GantryAlarmType
{
    MaxMainWeight,
    MaxMainHeight,
    MinMainHeight,
    MaxMainDistance,
    MinAuxHeight,
    MaxAuxDistance,
    MaxWindSpeed,
    MaxHeight
}
