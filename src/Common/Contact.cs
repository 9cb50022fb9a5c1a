/*
 * Plain data holders for an address-and-contact record, a labelled phone entry and a phone value.
 * Contact and ContactNumber both embed Phone, and only Phone.Number carries a validation
 * attribute.
 */
using ZENVELIX.Common.Enums.Shared;

namespace ZENVELIX.EmployeeSvc.Common
{
    public class Contact
    {
        public ContactTypeEnum ContactType { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public CountryEnum Country { get; set; }
        public string PinCode { get; set; }
        public Phone Phone { get; set; }
        public string Email { get; set; }
    }

    public class ContactNumber
    {
        /// <summary>
        /// Free text here, unlike Contact's ContactTypeEnum, so any string is accepted.
        /// </summary>
        public string ContactType { get; set; }
        public Phone Phone { get; set; }
    }

    public class Phone
    {
        public string CountryCode { get; set; }
        /// <summary>
        /// Applies to Number below; the blank line does not detach it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Phone]

        public string Number { get; set; }
    }
}
