/*
 * Checks that the shared module starts with the validation module, localizes texts and maps its
 * error codes. It also checks that the phone, work station and record types validate and serialize
 * as expected. The first test switches the UI culture to German and restores it in finally,
 * because CurrentUICulture would otherwise leak into later code on the same thread.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation;
using Xunit;
using ZENVELIX.EmployeeSvc.Common;
using ZENVELIX.EmployeeSvc.Employees.WorkContacts;
using ZENVELIX.EmployeeSvc.Employees.WorkExperiences;
using ZENVELIX.EmployeeSvc.Localization;

namespace ZENVELIX.EmployeeSvc.Tests;

public class EmployeeSvcDomainSharedTests
{
    [Fact]
    public void Application_starts_localizes_and_maps_error_codes()
    {
        using var application = AbpApplicationFactory.Create<EmployeeSvcDomainSharedModule>();
        application.Initialize();
        // Only EmployeeSvcDomainSharedModule is created, so the validation module must arrive
        // through module dependencies.
        Assert.Contains(application.Modules, module => module.Type == typeof(AbpValidationModule));

        var services = application.ServiceProvider;
        var localizer = services.GetRequiredService<IStringLocalizer<EmployeeSvcResource>>();
        var culture = CultureInfo.CurrentUICulture;
        CultureInfo.CurrentUICulture = new CultureInfo("de");
        try
        {
            // Passes only if the lookup under "de" ends in this English text, with {0} replaced by
            // "Email".
            Assert.Equal("The Email field is required.", localizer["The {0} field is required.", "Email"]);
            // An unknown key comes back as the key itself, flagged as not found, rather than null.
            var missing = localizer["NoSuchKey"];
            Assert.Equal("NoSuchKey", missing.Value);
            Assert.True(missing.ResourceNotFound);
        }
        finally
        {
            CultureInfo.CurrentUICulture = culture;
        }

        var mappings = services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings;
        // A localizer is built from the mapped type, so this checks that the mapping points at a
        // resource that holds the phone-number text.
        var codeLocalizer = services.GetRequiredService<IStringLocalizerFactory>().Create(mappings["EmployeeSvc"]);
        Assert.False(codeLocalizer["The {0} field is not a valid phone number."].ResourceNotFound);
    }

    [Fact]
    public void Phone_checks_the_number_but_not_the_country_code()
    {
        var rejected = Validate(new Phone { CountryCode = "+1", Number = "call reception" });
        // Only Number is rejected; the second case shows that CountryCode accepts any text.
        Assert.Equal(["Number"], rejected.SelectMany(result => result.MemberNames));
        Assert.Empty(Validate(new Phone { CountryCode = "not a code", Number = "+1 555 0100" }));
    }

    [Fact]
    public void WorkStation_requires_all_three_fields()
    {
        // An empty ContactType counts as missing, like the two unset fields, because [Required]
        // rejects empty strings by default.
        var errors = Validate(new WorkStation { ContactType = "" }).Select(result => result.ErrorMessage);
        Assert.Equal(
            ["The WorkStationNo field is required.", "The ContactType field is required.", "The ContactNumber field is required."],
            errors);
    }

    [Fact]
    public void Records_round_trip_through_json()
    {
        var contact = JsonSerializer.Deserialize<Contact>(JsonSerializer.Serialize(new Contact { PinCode = "007" }));
        Assert.Equal("007", contact.PinCode);
        // Passes only if Name is a non-null empty string when the JSON leaves it out, since
        // Assert.Empty throws on null.
        Assert.Empty(JsonSerializer.Deserialize<Reference>("{}").Name);
    }

    private static List<ValidationResult> Validate(object instance)
    {
        var results = new List<ValidationResult>();
        // With true, every attribute is checked, not just [Required].
        Validator.TryValidateObject(instance, new ValidationContext(instance), results, true);
        return results;
    }
}
