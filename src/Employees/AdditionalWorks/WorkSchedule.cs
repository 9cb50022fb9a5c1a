/*
 * Links a work schedule by id and carries its name as a string-keyed map of NameProperty values.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.EmployeeSvc.Employees.AdditionalWorks
{
    public class WorkSchedule
    {
        public Guid WorkScheduleId { get; set; }
        public Dictionary<string, NameProperty> WorkScheduleName { get; set; }
    }
}
