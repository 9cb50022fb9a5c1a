/*
 * Criteria for choosing which employees something applies to. They take the form of either a flag
 * that covers everyone or filter lists built from personal attributes, department, designation,
 * location or explicit employee ids. Nationality reuses CountryEnum.
 */
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Shared;

namespace ZENVELIX.EmployeeSvc.Employees;
public class ApplicableEmployeeQueryDto
{
    public bool IsApplicableForAll { get; set; }
    public List<GenderEnum> Genders { get; set; }
    public List<MaritalStatusEnum> MaritalStatuses { get; set; }
    public List<CountryEnum> Nationalities { get; set; }
    public List<ReligionEnum> Religions { get; set; }
    public List<System.Guid> DepartmentIds { get; set; }
    public List<System.Guid> DesignationIds { get; set; }
    public List<System.Guid> LocationIds { get; set; }
    public List<System.Guid> EmployeeIds { get; set; }
}
