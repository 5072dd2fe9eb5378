namespace Zalvotia.Ics.Gantry.Enums;

/// <summary>
/// State that a rail clamp node reports.
/// </summary>
public enum GantryRailClampRecordState
{
    Released = 0,
    Clamped = 1
}
