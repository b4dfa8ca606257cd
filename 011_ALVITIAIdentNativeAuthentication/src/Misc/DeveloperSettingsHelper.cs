/*
 * Tells whether a role string names a DeveloperRoles member; exceptions, such as Enum.IsDefined's
 * on null, become false.
 */
using System;
namespace ALVITIA.Ident.Native.Authentication.Misc
{
    public static class DeveloperSettingsHelper
    {
        public static bool IsDeveloperRole(string role)
        {
            try
            {
                return Enum.IsDefined(typeof(DeveloperRoles), role);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
