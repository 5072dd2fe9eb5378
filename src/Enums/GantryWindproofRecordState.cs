namespace Zalvotia.Ics.Gantry.Enums;

/// <summary>
/// State that a windproof node reports.
/// </summary>
public enum GantryWindproofRecordState
{
    Released = 0,
    Anchored = 1
}
