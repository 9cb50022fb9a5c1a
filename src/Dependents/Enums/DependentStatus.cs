/*
 * The three residency states a dependent can be recorded with.
 */
namespace ZENVELIX.EmployeeSvc.Dependents.Enums
{
    public enum DependentStatus
    {
        Citizen,
        ActiveVisa,
        OverSeas
    }
}
