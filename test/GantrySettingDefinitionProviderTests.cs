using System.Linq;
using Microsoft.Extensions.Localization;
using Volo.Abp.Settings;
using Xunit;
using Zalvotia.Ics.Gantry.Settings;

namespace Zalvotia.Ics.Gantry.Tests;

public class GantrySettingDefinitionProviderTests
{
    [Fact]
    public void Defines_Six_Checkbox_Settings_With_Localized_Display_Names()
    {
        using var application = new GantryTestApplication(typeof(GantryDomainModule));
        var context = new SettingDefinitionContext();
        application.Get<GantrySettingDefinitionProvider>().Define(context);
        var localizerFactory = application.Get<IStringLocalizerFactory>();

        Assert.Equal(6, context.Settings.Count);
        Assert.All(context.Settings.Values, setting =>
        {
            Assert.Equal("Ics.Gantry", setting.Properties["Group"]);
            Assert.Equal("checkbox", setting.Properties["Type"]);
            Assert.False(setting.DisplayName.Localize(localizerFactory).ResourceNotFound);
            Assert.False(setting.Description.Localize(localizerFactory).ResourceNotFound);
        });

        var simpleViewMode = context.GetOrNull("Ics.Gantry.SimpleViewMode");
        Assert.Equal("False", simpleViewMode.DefaultValue);
        Assert.False(simpleViewMode.IsVisibleToClients);
        Assert.Equal("Simple view mode", simpleViewMode.DisplayName.Localize(localizerFactory).Value);

        var switches = context.Settings.Values.Where(x => x != simpleViewMode).ToList();
        Assert.All(switches, setting => Assert.Equal("True", setting.DefaultValue));
        Assert.All(switches, setting => Assert.True(setting.IsVisibleToClients));
        Assert.Equal("Show wind speed",
            context.GetOrNull("Ics.Gantry.WindSpeedVisible").DisplayName.Localize(localizerFactory).Value);
    }
}
