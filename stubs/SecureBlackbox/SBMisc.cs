// Stands in for the commercial SecureBlackbox library (licence units, constants, namespaces the
// project only imports). Written from the project's calls alone.
using System;
using System.ComponentModel;

namespace SBUtils
{
    /// <summary>Licence unit. The stand-in accepts no licence key: every call refuses.</summary>
    public static class __Global
    {
        public static void SetLicenseKey(string key)
        {
            throw Licence.Refuse(typeof(__Global));
        }
    }

    /// <summary>Licence unit (second spelling). The stand-in accepts no licence key: every call refuses.</summary>
    public static class Unit
    {
        public static void SetLicenseKey(string key)
        {
            throw Licence.Refuse(typeof(Unit));
        }
    }

    internal static class Licence
    {
        internal static LicenseException Refuse(Type type)
        {
            return new LicenseException(type, null,
                "The SecureBlackbox licence key is not accepted: this stand-in accepts no licence key.");
        }
    }
}

namespace SBConstants
{
    public static class Unit
    {
        /// <summary>SHA-256.</summary>
        public const int SB_ALGORITHM_DGST_SHA256 = 28932;
    }
}

namespace nsoftware.SecureBlackbox
{
    // Imported by the project, nothing in it is used.
    internal static class NamespacePlaceholder { }
}

namespace SBBaseClasses
{
    // Imported by the project, nothing in it is used.
    internal static class NamespacePlaceholder { }
}

namespace SecureBlackbox.StandIn
{
    internal static class Algorithms
    {
        internal const string Sha1Uri = "http://www.w3.org/2000/09/xmldsig#sha1";
        internal const string Sha256Uri = "http://www.w3.org/2001/04/xmlenc#sha256";
        internal const string RsaSha1Uri = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
        internal const string RsaSha256Uri = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";

        /// <summary>Library hash constant (SB_ALGORITHM_DGST_SHA256) to a framework hash name.</summary>
        internal static string HashName(int algorithm)
        {
            if (algorithm == SBConstants.Unit.SB_ALGORITHM_DGST_SHA256) return "SHA256";
            throw new NotSupportedException("Hash algorithm " + algorithm + " is not supported by the stand-in");
        }
    }
}
