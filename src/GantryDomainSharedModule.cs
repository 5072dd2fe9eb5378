using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Gantry
{
    /// <summary>
    /// Holds what the domain and its callers share: the enums and the localization resource.
    /// </summary>
    public class GantryDomainSharedModule : AbpModule
    {

    }
}
