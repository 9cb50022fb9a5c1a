/*
 * Records one salary entry with its date, frequency, amount, a string Paid status and the time of
 * payment.
 */
using System;

namespace ZENVELIX.EmployeeSvc.Salaries
{
    public class Salary
    {
        public DateTime Date { get; set; }
        public string Frequency { get; set; }
        public double Amount { get; set; }
        public string Paid { get; set; }
        public DateTime PaidDate_Time { get; set; }
    }
}
