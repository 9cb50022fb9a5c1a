/*
 * Records one bonus payment with its date, its amount as a double and a description.
 */
using System;

namespace ZENVELIX.EmployeeSvc.Salaries
{
    public class Bonus
    {
        public DateTime DateOfBonus { get; set; }
        public double Amount { get; set; }
        public string Description { get; set; }
    }
}
