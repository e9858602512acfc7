/*
 * RemoveSignature(byte[]) parses bytes through GetXmlDocument, strips root-level XML-DSig
 * Signature elements with the ref overload and re-serializes the root; input that does not parse
 * comes back unchanged. The registry helpers open the telrorix key on each call and close it in
 * finally, reporting failure through return values rather than exceptions. Reads use
 * HKEY_LOCAL_MACHINE, while writes and deletes use HKEY_CURRENT_USER.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace telrorix.AddIn.Core.Utils
{
    /// <summary>
    /// Static helpers for XML signature removal, recursive file listing and access to the telrorix
    /// registry key.
    /// </summary>
    public static class SignatureHelper
    {
        /// <summary>
        /// Set by the host; GetSignCert calls it for a card PIN and treats an unset delegate as no
        /// PIN.
        /// </summary>
        public static Func<string> GetCardPin;

        /// <summary>
        /// XML-DSig namespace URI, bound to the ds prefix for the XPath query in RemoveSignature.
        /// </summary>
        public const string Signature = @"http://www.w3.org/2000/09/xmldsig#";

        public const string Signature_Prefix = @"ds";

        public const string Signature_XAdES = @"http://uri.etsi.org/01903/v1.3.2#";

        public const string Signature_XAdES_Prefix = @"xades";

        public static XmlDocument GetXmlDocument(byte[] dane)
        {
            try
            {
                var retDoc = new XmlDocument();
                // A null resolver stops the loader from fetching external DTDs or entities.
                retDoc.XmlResolver = null;
                using (var ms = new MemoryStream(dane))
                {
                    retDoc.Load(ms);
                }

                return retDoc;
            }
            catch (Exception)
            {
            }

            // Any load failure, including malformed XML or a null array, ends here as null.
            return null;
        }

        public static byte[] RemoveSignature(byte[] data)
        {
            var doc = GetXmlDocument(data);

            RemoveSignature(ref doc);

            if (doc == null || doc.DocumentElement == null)
            {
                return data;
            }

            // Only the root element is serialized, so the XML declaration and any comments or
            // processing instructions outside it are dropped. The result is UTF-8 whatever the
            // input encoding was.
            return Encoding.UTF8.GetBytes(doc.DocumentElement.OuterXml);
        }

        public static void RemoveSignature(ref XmlDocument xmlDoc)
        {
            if (xmlDoc == null)
            {
                return;
            }

            XmlNamespaceManager xmlNsManager;

            xmlNsManager = new System.Xml.XmlNamespaceManager(new System.Xml.XmlDocument().NameTable);

            xmlNsManager.AddNamespace(Signature_Prefix, SignatureHelper.Signature);

            xmlNsManager.AddNamespace(Signature_XAdES_Prefix, Signature_XAdES);

            // child:: limits the match to direct children of the root, so Signature elements
            // nested deeper stay in place.
            var signatures = xmlDoc.DocumentElement.SelectNodes("child::ds:Signature", xmlNsManager);

            if (signatures != null && signatures.Count > 0)
            {
                foreach (XmlNode signature in signatures)
                {
                    signature.ParentNode.RemoveChild(signature);
                }
            }

        }

        /// <summary>
        /// Wyszukiwanie plików w podanym katalogu
        /// </summary>
        /// <param name="path">Katalog do przeszukania</param>
        /// <param name="pattern">Wzorzec wyszukiwanych plików</param>
        /// <returns>Tablica znalezionych plików</returns>
        public static List<string> GetFiles(string path, string pattern)
        {
            // Files of each directory are added before its subdirectories are searched, depth
            // first.
            var items = new List<string>();

            // Access denied ends only the current directory's branch, keeping files already found;
            // other exceptions, such as a missing path, propagate.
            try
            {
                items.AddRange(System.IO.Directory.GetFiles(path, pattern, System.IO.SearchOption.TopDirectoryOnly));

                var directories = System.IO.Directory.GetDirectories(path);

                foreach (var directory in directories)
                {
                    items.AddRange(GetFiles(directory, pattern));
                }
            }
            catch (UnauthorizedAccessException)
            {
            }

            return items;
        }

        public static string ReadFromRegistry(string keyName)
        {
            // The value name is upper-cased. A missing key leaves rk null, and the resulting
            // exception becomes an empty string, as does a non-string value; a missing value
            // returns null.
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes\telrorix");

            try
            {
                return (string)rk.GetValue(keyName.ToUpper());
            }
            catch (Exception)
            {
                return String.Empty;
            }
            finally
            {
                rk?.Dispose();
            }
        }

        public static bool WriteToRegistry(string keyName, object value)
        {
            // Opens the key writable under HKEY_CURRENT_USER; if the key does not exist, rk is
            // null and the method returns false.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Classes\telrorix", true);

            try
            {
                rk.SetValue(keyName, value);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                rk?.Dispose();
            }
        }

        public static bool RemoveFromRegistry(string keyName)
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Classes\telrorix", true);

            try
            {
                // Returns false when the key or the value is absent.
                rk.DeleteValue(keyName);

                return true;
            }
            catch 
            {
                return false;
            }
            finally
            {
                rk?.Dispose();
            }
        }
    }
}
