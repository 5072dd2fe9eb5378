/*
 * Declares the gantry module's settings. ABP calls Define when it collects setting definitions,
 * and each helper call here adds one checkbox setting to the "Ics.Gantry" group. Default values
 * are stored as the strings produced by bool.ToString(), which are "True" and "False".
 */
using Zalvotia.Ics.Gantry.Localization;
using Zalvotia.Ics.SettingUi.Settings;
using Volo.Abp.Localization;
using Volo.Abp.Settings;

namespace Zalvotia.Ics.Gantry.Settings;

public class GantrySettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {
        string groupname = "Ics.Gantry";
        // This setting defaults to "False" and leaves isVisibleToClients at its default value. The
        // five settings below pass true for isVisibleToClients and default to "True".
        SettingUiSettingDefinitionProviderHelper.AddCheckboxSettingDefinition(context, groupname, new("Ics.Gantry.SimpleViewMode", false.ToString(), L("GantrySettingsSimpleModeDisplayName"), L("GantrySettingsSimpleModeDescription")));
        SettingUiSettingDefinitionProviderHelper.AddCheckboxSettingDefinition(context, groupname, new("Ics.Gantry.HomeFaceVisible", true.ToString(), L("Setting:HomeFaceVisible"), L("Setting:HomeFaceVisibleDescription"), isVisibleToClients: true));

        SettingUiSettingDefinitionProviderHelper.AddCheckboxSettingDefinition(context, groupname, new("Ics.Gantry.MainHeightVisible", true.ToString(), L("Setting:MainHeightVisible"), L("Setting:MainHeightVisibleDescription"), isVisibleToClients: true));
        SettingUiSettingDefinitionProviderHelper.AddCheckboxSettingDefinition(context, groupname, new("Ics.Gantry.MainWeightVisible", true.ToString(), L("Setting:MainWeightVisible"), L("Setting:MainWeightVisibleDescription"), isVisibleToClients: true));
        SettingUiSettingDefinitionProviderHelper.AddCheckboxSettingDefinition(context, groupname, new("Ics.Gantry.MainDistanceVisible", true.ToString(), L("Setting:MainDistanceVisible"), L("Setting:MainDistanceVisibleDescription"), isVisibleToClients: true));
        SettingUiSettingDefinitionProviderHelper.AddCheckboxSettingDefinition(context, groupname, new("Ics.Gantry.WindSpeedVisible", true.ToString(), L("Setting:WindSpeedVisible"), L("Setting:WindSpeedVisibleDescription"), isVisibleToClients: true));
    }
    /// <summary>
    /// Wraps a key as a LocalizableString from GantryResource, so the text is looked up in that
    /// resource when it is shown, not here.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<GantryResource>(name);
    }
}
