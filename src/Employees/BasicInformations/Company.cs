/*
 * Links a company by id and carries its name as a string-keyed map of NameProperty values.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.EmployeeSvc.Employees.BasicInformations
{
    public class Company
    {
        public Guid CompanyId { get; set; }
        public Dictionary<string, NameProperty> CompanyName { get; set; }
    }
}
