/*
 * Reads a configuration section that holds a collection of time-stamp authority entries. Each
 * entry carries a Name, a URL, a regular expression, a request format and an optional policy id.
 * The section exposes the entries as its default collection, and the collection creates each entry
 * and keys it by Name. All values go through the ConfigurationElement indexer, which the
 * configuration system fills from the configuration file.
 */
using System;
using System.Configuration;
using System.Text.RegularExpressions;

namespace telrorix.AddIn.Core.Configuration
{
    public class TimeStampAuthoritySettingsElement : ConfigurationElement
    {
        [ConfigurationProperty("Name", IsRequired = true, IsKey = true)]
        public string Name
        {
            get
            {
                return (string)base["Name"];
            }
            set
            {
                base["Name"] = value;
            }
        }

        [ConfigurationProperty("RegexPattern", IsRequired = true)]
        public string RegexPattern
        {

            get
            {
                return (string)base["RegexPattern"];
            }
            set
            {
                base["RegexPattern"] = value;

            }
        }

        [ConfigurationProperty("Url", IsRequired = true)]
        public string Url
        {
            get
            {
                return (string)base["Url"];
            }
            set
            {
                base["Url"] = value;
            }
        }

        [ConfigurationProperty("RequestFormat", IsRequired = true)]
        public int RequestFormat
        {
            get
            {
                int value;
                // The stored value is turned into text and parsed. Only 1 or 2 are returned; any
                // other number, or text that does not parse, throws ArgumentException at the
                // moment the property is read. For example, "2" returns 2, while "3" or "abc"
                // throws.
                if (int.TryParse(base["RequestFormat"].ToString(), out value))
                {
                    if (value == 2 || value == 1)
                    {
                        return value;
                    }

                }
                throw new ArgumentException("Nieprawidłowa wartość RequRequestFormatestFromat. Dozwolone wartości 1 (RFC3161) lub 2 (CMS)");
            }
            set
            {
                // The value is stored as its text form, which the getter parses back.
                base["RequestFormat"] = value.ToString();
            }
        }
        /// <summary>
        /// Holds the Regex built from RegexPattern on the first read of the Regex property; later
        /// reads reuse the same instance.
        /// </summary>
        private Regex regex;
        public Regex Regex
        {
            get
            {
                if(regex == null)
                {
                    regex = new Regex(this.RegexPattern);
                }
                return regex;
            }
        }

        /// <summary>
        /// Not marked as required, so an entry may leave it out.
        /// </summary>
        [ConfigurationProperty("ReqPolicyId")]
        public string ReqPolicyId
        {
            get
            {
                return (string)base["ReqPolicyId"];
            }
            set
            {
                base["ReqPolicyId"] = value;
            }
        }
    }

    /// <summary>
    /// Creates a TimeStampAuthoritySettingsElement for each child entry, and Name is the key used
    /// to find and compare entries.
    /// </summary>
    public class TimeStampAuthoritySettingsCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new TimeStampAuthoritySettingsElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((TimeStampAuthoritySettingsElement)element).Name;
        }
    }

    public class TimeStampAuthoritySettingsSection : ConfigurationSection
    {
        /// <summary>
        /// The empty name together with IsDefaultCollection puts the entries directly under the
        /// section element, with no wrapping collection element.
        /// </summary>
        [ConfigurationProperty("", IsDefaultCollection = true, IsRequired = true)]
        public TimeStampAuthoritySettingsCollection Instances
        {
            get
            {
                return (TimeStampAuthoritySettingsCollection)base[""];
            }
            set
            {
                base[""] = value;
            }
        }
    }

}
