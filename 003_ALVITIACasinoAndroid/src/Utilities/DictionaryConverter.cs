/*
 * Converts dictionary values between .NET and Java objects so they can pass into Java-based native
 * views and back. Each direction walks the source dictionary, maps every value through an ordered
 * type check in a private converter, and copies the key unchanged into a new dictionary. Supported
 * values are string, int, bool, Guid, double, float and decimal and their Java counterparts. Any
 * other value, including null, is stored as null and reported to the optional tracker as a
 * conversion error event.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ALVITIA.Native.Interfaces;
using Java.Lang;
using Java.Math;
using Java.Util;
using Object = Java.Lang.Object;
using String = Java.Lang.String;
using Boolean = Java.Lang.Boolean;
using Double = Java.Lang.Double;

namespace ALVITIA.Casino.Android.Utilities
{
    /// <summary>
    /// Dictionary Utilities
    /// </summary>
    public static class DictionaryConverter
    {
        /// <summary>
        /// Event name shared by both conversion directions.
        /// </summary>
        private const string CONVERSION_ERROR_EVENT = "ObjectConversionError";

        /// <summary>
        /// Extension method to convert object in CSharp collections to Java equivalent 
        /// </summary>
        public static Dictionary<T, Object> ToJavaObjectCompatibleDictionary<T> (this IDictionary<T, object> dictionary, IXamarinTracker xamarinTracker)
        {
            // A new dictionary is always returned and the input is left unchanged; an empty input
            // gives an empty result.
            var newDictionary = new Dictionary<T, Object>();

            foreach (var kvp in dictionary)
            {
                var javaObject = ConvertToJavaObject(kvp.Value, xamarinTracker);
                // Keys come from an existing dictionary, so Add cannot meet a duplicate here. A
                // value that fails to convert still adds its key, with null.
                newDictionary.Add(kvp.Key, javaObject);
            }

            return newDictionary;
        }

        /// <summary>
        /// Extension method to convert object in java collections to CSharp equivalent
        /// </summary>
        public static Dictionary<T, object> ToCSharpObjectCompatibleDictionary<T> (this IDictionary<T, Object> dictionary, IXamarinTracker xamarinTracker)
        {
            var newDictionary = new Dictionary<T, object>();

            foreach (var kvp in dictionary)
            {
                var csharpObject = ConvertToCSharpObject(kvp.Value, xamarinTracker);
                newDictionary.Add(kvp.Key, csharpObject);
            }

            return newDictionary;
        }

        private static object ConvertToCSharpObject(Object javaObject, IXamarinTracker xamarinTracker)
        {
            // Checks run in order and the first matching Java type wins. An Integer becomes int,
            // but a Java Long matches nothing and ends up null.
            if (javaObject is String javaString)
            {
                return javaString.ToString();
            }

            if (javaObject is Integer javaInt)
            {
                return javaInt.IntValue();
            }

            if (javaObject is Boolean javaBoolean)
            {
                return javaBoolean.BooleanValue();
            }

            if (javaObject is UUID uuid)
            {
                // A UUID is rebuilt from its hyphenated text form, which the Guid constructor
                // accepts.
                return new Guid(uuid.ToString());
            }

            if (javaObject is Double doubleValue)
            {
                return doubleValue.DoubleValue();
            }

            if (javaObject is Float floatValue)
            {
                return floatValue.FloatValue();
            }

            if (javaObject is BigDecimal bigDecimalValue)
            {
                var decimalStr = bigDecimalValue.ToString();
                // NumberStyles.Float allows an exponent, so a BigDecimal printed as "1E+3" parses
                // to 1000. The invariant culture keeps "." as the decimal point whatever the
                // device locale.
                return decimal.Parse(decimalStr, NumberStyles.Float, CultureInfo.InvariantCulture);
            }

            // For a null value the message reads "null", because the null-conditional chain falls
            // back to it.
            var errorMsg = $"Unsupported type: {javaObject?.Class?.SimpleName ?? "null"} in {typeof(DictionaryConverter).FullName}.ConvertToCSharpObject";

            var errorProperties = new Dictionary<string, object>
            {
                { "ErrorMessage", errorMsg }
            };

            // With a null tracker the failure is silent, and only the null return shows it.
            xamarinTracker?.TrackEvent(CONVERSION_ERROR_EVENT, errorProperties);

            return null;
        }

        private static Object ConvertToJavaObject(object value, IXamarinTracker xamarinTracker)
        {
            if (value is string str)
            {
                return new String(str);
            }

            if (value is int i)
            {
                return Integer.ValueOf(i);
            }

            if (value is bool b)
            {
                return Boolean.ValueOf(b);
            }

            // A Guid leaves as a Java String, so converting it back yields a .NET string, not a
            // Guid. Only a Java UUID maps back to Guid.
            if (value is Guid guid)
            {
                return new String(guid.ToString());
            }

            if (value is double d)
            {
                return Double.ValueOf(d);
            }

            if (value is float f)
            {
                return Float.ValueOf(f);
            }

            if (value is decimal decimalValue)
            {
                // Convert C# decimal to Java BigDecimal
                var javaBigDecimalStr = decimalValue.ToString(CultureInfo.InvariantCulture);
                // Invariant formatting keeps the scale and the "." separator. For example, 12.50m
                // becomes "12.50", which BigDecimal parses with scale 2.
                return new BigDecimal(javaBigDecimalStr);
            }

            // GetType is reached only for non-null values; a null value makes the message read
            // "null".
            var errorMsg = $"Unsupported type: {value?.GetType()?.FullName ?? "null"} in {typeof(DictionaryConverter).FullName}.ConvertToJavaObject";

            var errorProperties = new Dictionary<string, object>
            {
                { "ErrorMessage", errorMsg }
            };

            xamarinTracker?.TrackEvent(CONVERSION_ERROR_EVENT, errorProperties);

            return null;
        }
    }
}
