/*
 * Describes a work-experience referee by name, designation, phone and email.
 */
using System.Collections.Generic;
using ZENVELIX.EmployeeSvc.Common;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.EmployeeSvc.Employees.WorkExperiences
{
    public class Reference
    {
        /// <summary>
        /// Starts as an empty dictionary, so entries can be added without a null check.
        /// </summary>
        public Dictionary<string, EmployeeNameProperty> Name { get; set; } = [];
        public string Designation { get; set; }
        public Phone Phone { get; set; }
        public string Email { get; set; }
    }
}
