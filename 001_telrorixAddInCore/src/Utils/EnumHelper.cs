using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace telrorix.AddIn.Core.Utils
{
    /// <summary>
    /// Helper methods for Enum types and their values
    /// </summary>
    public class EnumHelper
    {
        private static readonly global::NLog.Logger Log = global::NLog.LogManager.GetLogger(Enums.Constants.Log.AppCore);
        /// <summary>
        /// Returns the Description attribute related to the enum
        /// </summary>
        /// <param name="currentEnum"></param>
        /// <returns>Description, ToString when there is none, or an empty string on a controlled exception</returns>
        public static string GetEnumDescription(Enum currentEnum)
        {
            var val = string.Empty;
            try
            {
                // GetField takes the ToString name, so a combined flags value or an undefined
                // number finds no field and throws; that is logged and an empty string is
                // returned.
                var attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(currentEnum.GetType().GetField(currentEnum.ToString()), typeof(DescriptionAttribute));
                if (attribute != null)
                {
                    val = attribute.Description;
                }
                else
                {
                    val = currentEnum.ToString();
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc, string.Empty);
            }
            return val;
        }

        /// <summary>
        /// Returns true if exists T attribute in enum
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="currentEnum"></param>
        /// <returns></returns>
        public static bool IfExistsAttribute<T>(Enum currentEnum) where T : Attribute
        {
            try
            {
                // Fails on the same values as GetEnumDescription; these throw, are logged, and
                // give false.
                var attribute = (T)Attribute.GetCustomAttribute(currentEnum.GetType().GetField(currentEnum.ToString()), typeof(T));
                if (attribute != null)
                {
                    return true;
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc, string.Empty);
            }
            return false;
        }

        /// <summary>
        /// Get a collection with the description of the values of a particular Enum
        /// </summary>
        /// <typeparam name="TEnum"></typeparam>
        /// <returns></returns>
        public static List<string> GetEnumFormattedNames<TEnum>()
        {
            var list = new List<string>();
            try
            {
                var type = typeof(TEnum);
                if (type == typeof(Enum))
                    throw new ArgumentException("typeof(TEnum) == System.Enum", nameof(TEnum));
                if (type.IsEnum == false)
                    throw new ArgumentException(string.Format("typeof({0}).IsEnum == false", type), nameof(TEnum));

                // Each description is looked up through GetEnumDescription, so a failed lookup
                // adds an empty entry rather than stopping the list.
                list.AddRange(Enum.GetValues(type).OfType<TEnum>().ToList().Select(currentEnum => GetEnumDescription(currentEnum as Enum)));
            }
            catch (Exception exc)
            {
                Log.Error(exc, string.Empty);
            }
            return list;
        }

        /// <summary>
        /// Returns a collection that includes a value and its description
        /// </summary>
        /// <typeparam name="TEnum"></typeparam>
        /// <returns></returns>
        public static Dictionary<TEnum, string> GetEnumDescriptedValues<TEnum>()
        {
            var dict = new Dictionary<TEnum, string>();
            try
            {
                var type = typeof (TEnum);
                Check.Ensure(type != typeof (Enum), "typeof(TEnum) == System.Enum");
                Check.Ensure(type.IsEnum, string.Format("typeof({0}).IsEnum == false", type));
                // Enum.GetValues lists one value twice when members share a number; each value is
                // added once.
                foreach (TEnum value in Enum.GetValues(type).OfType<TEnum>().Distinct().ToList())
                    dict.Add(value, GetEnumDescription(value as Enum));
            }
            catch (Exception exc)
            {
                Log.Error(exc, string.Empty);
            }
            return dict;
        }

        /// <summary>
        /// Get a collection of the values of a particular Enum
        /// </summary>
        /// <typeparam name="TEnum"></typeparam>
        /// <returns></returns>
        public static List<TEnum> GetEnumValues<TEnum>()
        {
            var type = typeof(TEnum);
            try
            {
                Check.Ensure(type != typeof(Enum), "typeof(TEnum) == System.Enum");
                Check.Ensure(type.IsEnum, string.Format("typeof({0}).IsEnum == false", type));
                return Enum.GetValues(type).OfType<TEnum>().ToList();
            }
            catch (Exception exc)
            {
                Log.Error(exc, string.Empty);
            }
            // Reached only after a check failed and was logged; calling Enum.GetValues again on a
            // non-enum type throws this time, uncaught.
            return Enum.GetValues(type).OfType<TEnum>().ToList();
        }

        /// <summary>
        /// Validates that TEnum is an enum type; always returns false
        /// </summary>
        /// <typeparam name="TEnum"></typeparam>
        /// <param name="currentEnum">Name of enum value</param>
        /// <returns></returns>
        public static bool ExistsEnumValue<TEnum>(string currentEnum) where TEnum : struct
        {
            try
            {
                var type = typeof(TEnum);
                Check.Ensure(type != typeof(Enum), "typeof(TEnum) == System.Enum");
                Check.Ensure(type.IsEnum, string.Format("typeof({0}).IsEnum == false", type));
            }
            catch (Exception exc)
            {
                Log.Error(exc, string.Empty);
            }
            return false;
        }

        /// <summary>
        /// Convert string value to enum
        /// </summary>
        /// <typeparam name="TEnum"></typeparam>
        /// <param name="currentEnum">Name of enum value</param>
        /// <returns></returns>
        public static TEnum GetEnumValue<TEnum>(string currentEnum) where TEnum : struct
        {
            var type = typeof(TEnum);
            try
            {
                Check.Ensure(type != typeof(Enum), "typeof(TEnum) == System.Enum");
                Check.Ensure(type.IsEnum, string.Format("typeof({0}).IsEnum == false", type));
                // ExistsEnumValue always returns false, so this check always fails and only logs;
                // parsing still happens below.
                Check.Ensure(ExistsEnumValue<TEnum>(currentEnum), "Pased value don't match any value in TEnum");
            }
            catch (Exception exc)
            {
                Log.Error(exc, string.Empty);
            }
            // Enum.Parse runs even when the checks above fail, so a null or unmatched name throws
            // here to the caller instead of being logged.
            return (TEnum)Enum.Parse(type, currentEnum);
        }

        public static bool TryParse<TEnum>(string valueToParse, out TEnum returnValue)
        {
            returnValue = default(TEnum);
            try
            {                
                int number;
                // Only numeric text is accepted: "2" can yield a value, but a member name never
                // does and returns false with the default value.
                if (int.TryParse(valueToParse, out number))
                {
                    // Enum.IsDefined throws when TEnum is not an enum; that is logged and false is
                    // returned.
                    if (Enum.IsDefined(typeof(TEnum), number))
                    {
                        // The boxed int unboxes only to an int-based enum; any other underlying
                        // type throws and is logged, giving false.
                        returnValue = (TEnum)(object)number;
                        return true;
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Error(exc, string.Empty);
            }
            return false;
        }
    }
}
