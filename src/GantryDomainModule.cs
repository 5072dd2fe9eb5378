/*
 * Declares the gantry domain layer as an ABP module, so ABP sets up the three listed modules
 * before it.
 */
using Zalvotia.Ics.SettingUi;
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Gantry
{
    [DependsOn(
        typeof(AbpDddDomainModule),
        typeof(GantryDomainSharedModule)
    )]
    [DependsOn(typeof(SettingUiDomainModule))]
    public class GantryDomainModule : AbpModule
    {

    }
}
