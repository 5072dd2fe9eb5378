// Stand-in for the SettingUi module (Zalvotia.Ics.SettingUi.Domain, another module of this product,
// not to be had here): its module class and the helper that adds a checkbox setting to a group.
using Volo.Abp.Modularity;
using Volo.Abp.Settings;

namespace Zalvotia.Ics.SettingUi
{
    public class SettingUiDomainModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.SettingUi.Settings
{
    public static class SettingUiSettingDefinitionProviderHelper
    {
        public const string GroupPropertyName = "Group";
        public const string TypePropertyName = "Type";
        public const string CheckboxType = "checkbox";

        /// <summary>
        /// Marks the definition with its group and the checkbox type, and adds it to the context.
        /// </summary>
        public static void AddCheckboxSettingDefinition(ISettingDefinitionContext context, string groupName,
            SettingDefinition definition)
        {
            context.Add(definition
                .WithProperty(GroupPropertyName, groupName)
                .WithProperty(TypePropertyName, CheckboxType));
        }
    }
}
