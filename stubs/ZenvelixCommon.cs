// Stands in for the maker's ZENVELIX.Common package, which is not served: only the types that this
// service names, without members, as no file here uses one.
namespace ZENVELIX.Common.Enums.Shared
{
    public enum CountryEnum { }
    public enum GenderEnum { }
    public enum MaritalStatusEnum { }
    public enum ReligionEnum { }
}

namespace ZENVELIX.Common.Enums.Employee
{
    public enum DocumentTypeEnum { }
}

namespace ZENVELIX.Common.Objects.Shared
{
    public class NameProperty { }
    public class EmployeeNameProperty { }
}
