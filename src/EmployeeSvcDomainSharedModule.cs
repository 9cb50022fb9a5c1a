/*
 * ABP module that registers this assembly's embedded files, the EmployeeSvc localization resource
 * and the mapping of error codes to that resource. It depends on the validation module so that
 * AbpValidationResource exists to be used as a base.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using ZENVELIX.EmployeeSvc.Localization;

namespace ZENVELIX.EmployeeSvc;

[DependsOn(typeof(AbpValidationModule))]
public class EmployeeSvcDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<EmployeeSvcDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // English is the default culture, and the texts are read from JSON under
            // /Localization/EmployeeSvc, which the AddEmbedded call above makes reachable.
            options.Resources
                .Add<EmployeeSvcResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/EmployeeSvc");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Error codes in the EmployeeSvc namespace, e.g. EmployeeSvc:Name, take their messages
            // from this resource.
            options.MapCodeNamespace("EmployeeSvc", typeof(EmployeeSvcResource));
        });
    }
}
