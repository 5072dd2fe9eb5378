namespace Zalvotia.Ics.Gantry.Localization;

/// <summary>
/// Names this module's texts, kept in GantryResource.resx beside this file.
/// </summary>
public class GantryResource
{
}
