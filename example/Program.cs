/*
 * Starts the application from the employee service's shared module. It then prints the type that
 * "EmployeeSvc" error codes map to and one localized validation text with "Email" filled in. Last,
 * it prints the validation errors of a work station and a phone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;
using ZENVELIX.EmployeeSvc;
using ZENVELIX.EmployeeSvc.Common;
using ZENVELIX.EmployeeSvc.Employees.WorkContacts;
using ZENVELIX.EmployeeSvc.Localization;

using var application = AbpApplicationFactory.Create<EmployeeSvcDomainSharedModule>();
application.Initialize();

var services = application.ServiceProvider;
var mappings = services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings;
// The indexer throws KeyNotFoundException if no module mapped a type to "EmployeeSvc".
Console.WriteLine($"\"EmployeeSvc\" error codes map to {mappings["EmployeeSvc"]}");
Console.WriteLine(services.GetRequiredService<IStringLocalizer<EmployeeSvcResource>>()["The {0} field is required.", "Email"]);
PrintErrors(new WorkStation { WorkStationNo = "WS-12", ContactType = "Desk" });
PrintErrors(new Phone { CountryCode = "+1", Number = "call reception" });

static void PrintErrors(object instance)
{
    var results = new List<ValidationResult>();
    // Passing true checks every validation attribute on the object; with false, only [Required]
    // attributes would be checked. The returned bool is ignored because the collected results are
    // printed instead.
    Validator.TryValidateObject(instance, new ValidationContext(instance), results, true);
    foreach (var result in results)
    {
        Console.WriteLine($"{instance.GetType().Name}: {result.ErrorMessage}");
    }
}
