/*
 * Holds one identity document of a dependent: its kind, number, issuer and a Documents string.
 */
using System;
using ZENVELIX.Common.Enums.Employee;

namespace ZENVELIX.EmployeeSvc.Dependents
{
    public class DependentIdDocument
    {
        public DocumentTypeEnum IdentitificationType { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// Both dates are nullable, so a document may lack either.
        /// </summary>
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string IssueBy { get; set; }
        public string Documents { get; set; }
    }
}
