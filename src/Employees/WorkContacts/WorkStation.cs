/*
 * Describes an employee's workstation. All three fields are Required, so validation rejects null
 * or empty strings.
 */
using System.ComponentModel.DataAnnotations;

namespace ZENVELIX.EmployeeSvc.Employees.WorkContacts
{
    public class WorkStation
    {
        [Required]
        public string WorkStationNo { get; set; }
        [Required]
        public string ContactType { get; set; }
        [Required]
        public string ContactNumber { get; set; }
    }
}
