/*
 * Looks up enum members by their name text, returning a default value or a false flag when no name
 * matches.
 */
using System;

namespace LorsaDex
{
    public class EnumEx
    {
        /// <summary>
        /// Names are compared ignoring case under the current culture, and the first matching
        /// member wins. A T that is not an enum throws before any lookup.
        /// </summary>
        public static T? Parse<T>(String value, T? defaultValue) where T : struct
        {
            if (!typeof(T).IsEnum)
                throw new InvalidCastException("Cannot convert type " + typeof(T).ToString() + " to type Enum");

            foreach (T k in Enum.GetValues(typeof(T)))
            {
                if (String.Equals(k.ToString(), value, StringComparison.CurrentCultureIgnoreCase))
                    return k;
            }

            return defaultValue;
        }

        public static bool TryParse(Type enumType, string value, out object result)
        {
            foreach (var item in Enum.GetValues(enumType))
            {
                // Unlike Parse, this match is case-sensitive and ordinal.
                if (String.Equals(item.ToString(), value))
                {
                    result = item;
                    return true;
                }
            }
            result = null;
            return false;
        }

        public static T[] GetValues<T>(Type enumType)
            where T : struct
        {
            return (T[])Enum.GetValues(enumType);
        }
    }
}
