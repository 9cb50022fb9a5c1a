// Stands in for the Volo.Abp.Validation package, which is not served: the module that registers the
// validation texts as a localization resource.
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Validation
{
    [DependsOn(typeof(AbpLocalizationModule))]
    public class AbpValidationModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options => options.FileSets.AddEmbedded<AbpValidationModule>());
            Configure<AbpLocalizationOptions>(options =>
                options.Resources.Add<AbpValidationResource>("en").AddVirtualJson("/Localization/AbpValidation"));
        }
    }
}

namespace Volo.Abp.Validation.Localization
{
    [LocalizationResourceName("AbpValidation")]
    public class AbpValidationResource
    {
    }
}
