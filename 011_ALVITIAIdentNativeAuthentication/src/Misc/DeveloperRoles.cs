/*
 * Kinds of test account; RegulatorTestAccount is 0, so it is the default value.
 */
namespace ALVITIA.Ident.Native.Authentication.Misc
{
    public enum DeveloperRoles {
        RegulatorTestAccount, EmployeeTestAccount, PartnerTestAccount
    }
}
