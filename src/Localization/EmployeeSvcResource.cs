/*
 * Marker type that names the EmployeeSvc localization resource and inherits the validation texts.
 */
using Volo.Abp.Localization;
using Volo.Abp.Validation.Localization;

namespace ZENVELIX.EmployeeSvc.Localization;

[LocalizationResourceName("EmployeeSvc")]
[InheritResource(typeof(AbpValidationResource))]
public class EmployeeSvcResource
{

}
