/*
 * Fills a configuration type's properties from backslash-separated parameters. Each writable
 * public property with a DescriptionAttribute names a prefix; the first parameter starting with
 * it, ignoring case, supplies the remainder, which GetObjectValue converts to bool, int, long or
 * string before assignment. The string overloads split the input, drop its first two segments and
 * pass a null object, so only static properties can be set. Every method catches and logs its own
 * exceptions, so a failure leaves properties unchanged rather than reaching the caller.
 */
using System;
using System.Reflection;
using System.Linq;
using System.ComponentModel;

namespace telrorix.AddIn.Core.Utils
{
    using global::NLog;

    internal static class UrlHelper
    {
        private static readonly Logger Log = LogManager.GetLogger(Enums.Constants.Log.UrlHelper);

        public static void SetUrlParams(string[] urlParams, Type configType, 
            BindingFlags flags, object obj)
        {
            try
            {
                // GetProperties returns public instance and static properties; with a null obj,
                // setting an instance one fails inside SetValue and is only logged.
                PropertyInfo[] infos = configType.GetProperties();
                string configKey = string.Empty;
                string urlParam = string.Empty;

                if (infos != null && infos.Length > 0)
                {
                    foreach (PropertyInfo info in infos)
                    {
                        if (info.CanWrite)
                        {
                            DescriptionAttribute attrib =
                                (DescriptionAttribute)Attribute.GetCustomAttribute(info,
                                typeof(DescriptionAttribute));

                            if (attrib != null)
                            {
                                Log.Trace("pr {0}", info.Name);

                                configKey = attrib.Description;

                                if (!string.IsNullOrEmpty(configKey))
                                {
                                    Type propType = info.PropertyType;

                                    // A prefix match, not an exact one: description "time" also
                                    // matches "timeout=30". Only the first matching parameter is
                                    // used.
                                    urlParam = urlParams.FirstOrDefault(s => s.ToLower().StartsWith(configKey.ToLower()));
                                    
                                    if (!string.IsNullOrEmpty(urlParam))
                                    {
                                        Log.Debug("pr found {0}", configKey);

                                        // The value is whatever follows the description:
                                        // description "timeout=" and parameter "TIMEOUT=30" give
                                        // "30".
                                        urlParam = urlParam.Substring(configKey.Length);

                                        SetValue(propType, urlParam, info, obj);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    Log.Debug("no props infos");
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, string.Empty);
            }
        }

        public static void SetUrlParams(string urlParam, Type configType)
        {
            try
            {
                // Example: "a\b\timeout=30\verbose1" splits into four segments (empty ones from
                // doubled backslashes are dropped). The first two are skipped, and "timeout=30"
                // and "verbose1" are matched against the descriptions.
                UrlHelper.SetUrlParams(
                urlParam
                    .Split(new char[] { '\\' }
                    , StringSplitOptions.RemoveEmptyEntries)
                .Skip<string>(2)
                .ToArray(), configType, BindingFlags.Public | BindingFlags.Static, null);
            }
            catch (Exception ex)
            {
                Log.Error(ex, string.Empty);
            }
        }

        public static void SetUrlParams<T>(string urlParam)
        {
            try
            {
                SetUrlParams(urlParam, typeof(T));
            }
            catch (Exception ex)
            {
                Log.Error(ex, string.Empty);
            }
        }

        private static object GetObjectValue(Type typeOfValue, string value)
        {
            try
            {
                if (typeOfValue == typeof(bool))
                {
                    // Anything other than "true" in any case, or "1", gives false rather than
                    // null, so a bool parameter that is present always overwrites the property.
                    return (value.ToLower().CompareTo("true") == 0) ||
                        value.CompareTo("1") == 0;
                }
                else if (typeOfValue == typeof(int))
                {
                    int val = 0;

                    // An unparsable number falls through to null, leaving the property untouched.
                    if (int.TryParse(value, out val))
                    {
                        return val;
                    }
                }
                else if (typeOfValue == typeof(long))
                {
                    long val = 0;

                    if (long.TryParse(value, out val))
                    {
                        return val;
                    }
                }
                else if (typeOfValue == typeof(string))
                {
                    return value;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, string.Empty);
            }

            // Also reached for property types other than the four handled, so such properties are
            // never set.
            return null;
        }

        /// <summary>
        /// Field counterpart of the property overload below, with the same null-skips-assignment
        /// rule.
        /// </summary>
        private static void SetValue(Type typeOfValue, string value, FieldInfo destinationField, object obj)
        {
            try
            {
                var val = GetObjectValue(typeOfValue, value);

                if (val != null)
                {
                    destinationField.SetValue(obj, val);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, string.Empty);
            }
        }

        private static void SetValue(Type typeOfValue, string value, PropertyInfo destinationProperty, object obj)
        {
            try
            {
                var val = GetObjectValue(typeOfValue, value);

                if (val != null)
                {
                    destinationProperty.SetValue(obj, val, null);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, string.Empty);
            }
        }

        public static string UrlFilter(string url)
        {
            try
            {
                if (string.IsNullOrEmpty(url))
                {
                    return url;
                }

                // Removes one trailing double quote only; a leading quote is left.
                if (url.EndsWith("\""))
                {
                    url = url.Substring(0, url.Length - 1);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, string.Empty);
            }

            return url;
        }

        public static string HtmlEncode(string url)
        {
            try
            {
                if (!string.IsNullOrEmpty(url))
                {
                    if (url.Contains("%"))
                    {
                        // Only %5C is decoded, to a backslash, and other escapes stay: "a%5Cb%20c"
                        // becomes "a\b%20c".
                        return url.Replace("%5C", "\\");
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, string.Empty);
            }

            return url;
        }
    }
}
