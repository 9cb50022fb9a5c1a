/*
 * Marks a contact as personal or official, as used by Contact.ContactType.
 */
namespace ZENVELIX.EmployeeSvc.Common
{
    public enum ContactTypeEnum
    {
        Personal,
        Official
    }
}
