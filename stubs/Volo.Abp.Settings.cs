// Stand-in for ABP's Volo.Abp.Settings package (not served here): setting definitions, the context
// that holds them and the providers that define them.
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;

namespace Volo.Abp.Settings
{
    public class SettingDefinition
    {
        public string Name { get; }

        public string DefaultValue { get; }

        public LocalizableString DisplayName { get; }

        public LocalizableString Description { get; }

        public bool IsVisibleToClients { get; }

        public Dictionary<string, object> Properties { get; } = new();

        public SettingDefinition(string name, string defaultValue, LocalizableString displayName,
            LocalizableString description, bool isVisibleToClients = false)
        {
            Name = name;
            DefaultValue = defaultValue;
            DisplayName = displayName;
            Description = description;
            IsVisibleToClients = isVisibleToClients;
        }

        public SettingDefinition WithProperty(string key, object value)
        {
            Properties[key] = value;
            return this;
        }
    }

    public interface ISettingDefinitionContext
    {
        SettingDefinition GetOrNull(string name);

        void Add(SettingDefinition definition);
    }

    public class SettingDefinitionContext : ISettingDefinitionContext
    {
        public Dictionary<string, SettingDefinition> Settings { get; } = new();

        public SettingDefinition GetOrNull(string name)
        {
            return Settings.GetValueOrDefault(name);
        }

        public void Add(SettingDefinition definition)
        {
            Settings[definition.Name] = definition;
        }
    }

    /// <summary>
    /// Registered by the application's conventions, so each module's provider can be resolved.
    /// </summary>
    public abstract class SettingDefinitionProvider : ITransientDependency
    {
        public abstract void Define(ISettingDefinitionContext context);
    }
}
