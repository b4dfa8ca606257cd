using System;

namespace ALVITIA.Native.Utilities
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The display text a member gives in its StringValue attribute.
        /// </summary>
        public static string GetEnumStringValue(this Enum value) => Google.Apis.Util.Utilities.GetEnumStringValue(value);
    }
}
