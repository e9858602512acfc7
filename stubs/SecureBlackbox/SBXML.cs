// Stands in for the commercial SecureBlackbox library: XML DOM, transforms, references and the
// XML signer/verifier. Signatures are computed with the framework's SignedXml
// (System.Security.Cryptography.Xml), so they verify with SignedXml.CheckSignature and the
// signer's certificate. Choices of the stand-in: SignedInfo is always canonicalized with exclusive
// C14N; XPath transforms are written as the standard XPath transform (a verifier has to allow it,
// e.g. SignedXml.SafeCanonicalizationMethods.Add(SignedXml.XmlDsigXPathTransformUrl)); digests and
// the signature value are computed when the signature is written (Save, SaveDetached,
// AddCounterSignature), so settings changed after GenerateSignature are included.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using SBX509;
using SBXMLAdESIntf;
using SBXMLCore;
using SBXMLSec;
using SBXMLTransform;

namespace SBXMLCore
{
    public class TElXMLDOMNode : IDisposable
    {
        internal TElXMLDOMNode(XmlNode node) => Node = node;

        internal XmlNode Node { get; }

        internal static TElXMLDOMNode Wrap(XmlNode node)
        {
            if (node == null) return null;
            if (node is XmlElement e) return new TElXMLDOMElement(e);
            if (node is XmlText t) return new TElXMLDOMText(t);
            return new TElXMLDOMNode(node);
        }

        public string LocalName => Node.LocalName;

        public TElXMLNodeSet SelectNodes(string xpath) => new TElXMLNodeSet(Node.SelectNodes(xpath));

        public void Dispose() { }
    }

    public class TElXMLDOMElement : TElXMLDOMNode
    {
        internal TElXMLDOMElement(XmlElement element) : base(element) { }

        internal XmlElement Element => (XmlElement)Node;

        public TElXMLDOMNodeList GetElementsByTagNameNS(string namespaceURI, string localName) =>
            new TElXMLDOMNodeList(Element.GetElementsByTagName(localName, namespaceURI));
    }

    public class TElXMLDOMText : TElXMLDOMNode
    {
        internal TElXMLDOMText(XmlText text) : base(text) { }
    }

    public class TElXMLDOMNodeList
    {
        private readonly XmlNodeList _list;

        internal TElXMLDOMNodeList(XmlNodeList list) => _list = list;

        public int Length => _list.Count;

        public TElXMLDOMNode this[int index] => TElXMLDOMNode.Wrap(_list[index]);
    }

    public class TElXMLNodeSet
    {
        private readonly XmlNodeList _list;

        internal TElXMLNodeSet(XmlNodeList list) => _list = list;

        public int Count => _list.Count;

        public TElXMLDOMNode this[int index] => TElXMLDOMNode.Wrap(_list[index]);

        public TElXMLDOMElement get_NodeDefault(int index) => TElXMLDOMNode.Wrap(_list[index]) as TElXMLDOMElement;
    }

    public class TElXMLDOMDocument : IDisposable
    {
        public TElXMLDOMDocument() : this(new XmlDocument()) { }

        internal TElXMLDOMDocument(XmlDocument doc)
        {
            doc.PreserveWhitespace = true;
            doc.XmlResolver = null;
            Doc = doc;
        }

        internal XmlDocument Doc { get; }

        public TElXMLDOMElement DocumentElement =>
            Doc.DocumentElement == null ? null : new TElXMLDOMElement(Doc.DocumentElement);

        public TElXMLDOMText CreateTextNode(string text) => new TElXMLDOMText(Doc.CreateTextNode(text));

        public void LoadFromStream(Stream stream) => Doc.Load(stream);

        /// <summary>Writes the document as UTF-8 (a BOM only when the codec asks for one); the stream stays open, at its end.</summary>
        public void SaveToStream(Stream stream, int options, SBXMLCharsets.TElXMLUTF8Codec codec)
        {
            if (codec != null && codec.WriteBOM)
                stream.Write(new byte[] { 0xEF, 0xBB, 0xBF }, 0, 3);
            if (Doc.FirstChild is XmlDeclaration decl)
            {
                var text = "<?xml version=\"1.0\" encoding=\"UTF-8\"" +
                           (string.IsNullOrEmpty(decl.Standalone) ? "" : " standalone=\"" + decl.Standalone + "\"") + "?>";
                var bytes = Encoding.UTF8.GetBytes(text);
                stream.Write(bytes, 0, bytes.Length);
            }
            var settings = new XmlWriterSettings
            {
                Encoding = new UTF8Encoding(false),
                OmitXmlDeclaration = true,
                CloseOutput = false,
                NewLineHandling = NewLineHandling.None,
            };
            using (var writer = XmlWriter.Create(stream, settings))
            {
                foreach (XmlNode child in Doc.ChildNodes)
                    if (!(child is XmlDeclaration)) child.WriteTo(writer);
            }
        }

        public void Dispose() { }
    }
}

namespace SBXMLCharsets
{
    public class TElXMLUTF8Codec
    {
        public bool WriteBOM { get; set; } = true;
    }
}

namespace SBXMLTransform
{
    public abstract class TElXMLTransform : IDisposable
    {
        internal abstract Transform CreateTransform();

        public void Dispose() { }
    }

    public class TElXMLXPathTransform : TElXMLTransform
    {
        public TElXMLNamespaceMap NamespaceMap { get; } = new TElXMLNamespaceMap();

        public string XPath { get; set; }

        internal override Transform CreateTransform()
        {
            var doc = new XmlDocument();
            var element = doc.CreateElement("XPath", SignedXml.XmlDsigNamespaceUrl);
            doc.AppendChild(element);
            foreach (var ns in NamespaceMap.Map)
                element.SetAttribute("xmlns:" + ns.Key, ns.Value);
            element.InnerText = XPath ?? string.Empty;
            var transform = new XmlDsigXPathTransform();
            transform.LoadInnerXml(doc.SelectNodes("*"));
            return transform;
        }
    }

    public class TElXMLEnvelopedSignatureTransform : TElXMLTransform
    {
        internal override Transform CreateTransform() => new XmlDsigEnvelopedSignatureTransform();
    }

    public class TElXMLNamespaceMap
    {
        internal readonly Dictionary<string, string> Map = new Dictionary<string, string>();

        public void AddNamespace(string prefix, string uri) => Map[prefix] = uri;
    }

    public class TElXMLTransformChain
    {
        internal readonly List<TElXMLTransform> Items = new List<TElXMLTransform>();

        public void Add(TElXMLTransform transform) => Items.Add(transform);
    }
}

namespace SBXMLSec
{
    public static class Const
    {
        public const short xstEnveloping = 2;
        public const short xstEnveloped = 4;
    }

    public class TElXMLKeyInfoData : IDisposable
    {
        public void Dispose() { }
    }

    public class TElXMLKeyInfoX509Data : TElXMLKeyInfoData
    {
        /// <summary>
        /// The ownCertificate argument is ignored here, while in SecureBlackbox it decides whether
        /// this object takes ownership of the certificate it is given.
        /// </summary>
        public TElXMLKeyInfoX509Data(bool ownCertificate) { }

        public TElX509Certificate Certificate { get; set; }
    }

    public class TElXMLReference : IDisposable
    {
        /// <summary>1 = SHA-1, 3 = SHA-256.</summary>
        public int DigestMethod { get; set; } = 3;

        /// <summary>A preset digest, used as is for an external (file) reference, which is never dereferenced.</summary>
        public byte[] DigestValue { get; set; }

        public string ID { get; set; }

        public string RefType { get; set; }

        public TElXMLTransformChain TransformChain { get; } = new TElXMLTransformChain();

        public string URI { get; set; }

        public TElXMLDOMNode URINode { get; set; }

        internal static string DigestUri(int method)
        {
            switch (method)
            {
                case 1: return SecureBlackbox.StandIn.Algorithms.Sha1Uri;
                case 3: return SecureBlackbox.StandIn.Algorithms.Sha256Uri;
                default: throw new NotSupportedException("Digest method " + method + " is not supported by the stand-in");
            }
        }

        public void Dispose() { }
    }

    public class TElXMLReferenceList : IDisposable
    {
        internal readonly List<TElXMLReference> Items = new List<TElXMLReference>();

        public void Add(TElXMLReference reference) => Items.Add(reference);

        public void Clear() => Items.Clear();

        public void Dispose() { }
    }
}

namespace SBXMLSig
{
    public class TElXMLObject : IDisposable
    {
        public TElXMLObjectDataList DataList { get; } = new TElXMLObjectDataList();

        public string Encoding { get; set; }

        public string ID { get; set; }

        public string MimeType { get; set; }

        internal XmlElement ToXml(XmlDocument doc)
        {
            var element = doc.CreateElement("Object", SignedXml.XmlDsigNamespaceUrl);
            if (!string.IsNullOrEmpty(ID)) element.SetAttribute("Id", ID);
            if (!string.IsNullOrEmpty(MimeType)) element.SetAttribute("MimeType", MimeType);
            if (!string.IsNullOrEmpty(Encoding)) element.SetAttribute("Encoding", Encoding);
            foreach (var node in DataList.Items)
                element.AppendChild(doc.ImportNode(node.Node, true));
            return element;
        }

        public void Dispose() { }
    }

    public class TElXMLObjectDataList
    {
        internal readonly List<TElXMLDOMNode> Items = new List<TElXMLDOMNode>();

        public void Add(TElXMLDOMNode node) => Items.Add(node);
    }

    public class TElXMLObjectList
    {
        internal readonly List<TElXMLObject> Items = new List<TElXMLObject>();

        public void Add(TElXMLObject item) => Items.Add(item);
    }

    public class TElXMLSignatureValue
    {
        public string ID { get; set; }
    }

    public class TElXMLSignedInfo
    {
        /// <summary>Settings of the reference to the XAdES SignedProperties.</summary>
        public TElXMLReference SigPropRef { get; } = new TElXMLReference();
    }

    public class TElXMLSignature
    {
        internal string Id;

        public TElXMLObjectList Objects { get; } = new TElXMLObjectList();

        /// <summary>Stored only: the stand-in writes ds elements in the default namespace.</summary>
        public string SignaturePrefix { get; set; }

        public TElXMLSignatureValue SignatureValue { get; } = new TElXMLSignatureValue();

        public TElXMLSignedInfo SignedInfo { get; } = new TElXMLSignedInfo();
    }

    public class TElXMLSigner : IDisposable
    {
        internal bool Generated;

        public int CanonicalizationMethod { get; set; }

        public bool IncludeKey { get; set; }

        public TElXMLKeyInfoData KeyData { get; set; }

        public string KeyName { get; set; }

        /// <summary>
        /// MACMethod is stored but never read here, and GenerateSignature rejects any
        /// SignatureMethodType other than 0, whereas SecureBlackbox uses it to choose the HMAC
        /// algorithm for MAC signatures.
        /// </summary>
        public int MACMethod { get; set; }

        public TElXMLReferenceList References { get; set; } = new TElXMLReferenceList();

        public TElXMLSignature Signature { get; private set; } = new TElXMLSignature();

        /// <summary>2 = RSA-SHA1, 3 = RSA-SHA256.</summary>
        public int SignatureMethod { get; set; } = 3;

        /// <summary>0 = public-key signature (the only kind the stand-in makes).</summary>
        public int SignatureMethodType { get; set; }

        /// <summary>1 = detached, 2 = enveloping, 4 = enveloped.</summary>
        public short SignatureType { get; set; } = Const.xstEnveloped;

        public TElXAdESProcessor XAdESProcessor { get; set; }

        /// <summary>Digests are taken when the signature is written, so nothing is fixed here.</summary>
        public void UpdateReferencesDigest()
        {
            // Here the loop only checks each reference's DigestMethod and throws
            // NotSupportedException for anything other than 1 or 3, leaving DigestValue untouched,
            // whereas SecureBlackbox computes and stores each reference's digest at this call.
            foreach (var r in References.Items) TElXMLReference.DigestUri(r.DigestMethod);
        }

        public void GenerateSignature()
        {
            if (SignatureMethodType != 0)
                throw new NotSupportedException("Only public-key signatures are supported by the stand-in");
            if (!(KeyData is TElXMLKeyInfoX509Data x509) || x509.Certificate == null)
                throw new InvalidOperationException("No signing certificate: KeyData must be a TElXMLKeyInfoX509Data with a certificate");
            if (XAdESProcessor is TElXAdESSigner xades && !xades.IsGenerated)
                throw new InvalidOperationException("The XAdES signer must be generated before the signature");
            if (Signature.Id == null) Signature.Id = "Signature-" + Guid.NewGuid();
            Generated = true;
        }

        /// <summary>Inserts the ds:Signature as the last child of the given element (enveloped signature).</summary>
        public void Save(ref TElXMLDOMNode node)
        {
            if (!(node?.Node is XmlElement parent)) throw new ArgumentException("An element is required", nameof(node));
            XmlSignatureEngine.Sign(this, parent.OwnerDocument, parent);
        }

        /// <summary>A new document holding the standalone ds:Signature.</summary>
        public TElXMLDOMDocument SaveDetached()
        {
            var result = new TElXMLDOMDocument();
            XmlSignatureEngine.Sign(this, result.Doc, null);
            return result;
        }

        public void Dispose() { }
    }

    public class TElXMLVerifier : IDisposable
    {
        public TElXMLSignature Signature { get; private set; }

        public TElXAdESProcessor XAdESProcessor { get; set; }

        /// <summary>Reads a ds:Signature element; false (and no Signature) when it is none.</summary>
        public bool Load(TElXMLDOMElement element)
        {
            // Only the Signature Id and the SignatureValue Id are read here, whereas
            // SecureBlackbox's Load parses the whole signature, including SignedInfo, its
            // references and the key info.
            Signature = null;
            var el = element?.Element;
            if (el == null || el.LocalName != "Signature" || el.NamespaceURI != SignedXml.XmlDsigNamespaceUrl)
                return false;
            XmlElement value = null;
            foreach (XmlNode child in el.ChildNodes)
                if (child is XmlElement c && c.LocalName == "SignatureValue" && c.NamespaceURI == SignedXml.XmlDsigNamespaceUrl)
                    value = c;
            if (value == null) return false;
            var signature = new TElXMLSignature { Id = NullIfEmpty(el.GetAttribute("Id")) };
            signature.SignatureValue.ID = NullIfEmpty(value.GetAttribute("Id")) ?? NullIfEmpty(value.GetAttribute("ID")) ?? NullIfEmpty(value.GetAttribute("id"));
            Signature = signature;
            (XAdESProcessor as TElXAdESVerifier)?.Attach(el);
            return true;
        }

        private static string NullIfEmpty(string s) => string.IsNullOrEmpty(s) ? null : s;

        public void Dispose() { }
    }

    /// <summary>Builds a ds:Signature in place with SignedXml.</summary>
    internal static class XmlSignatureEngine
    {
        private const string Dsig = SignedXml.XmlDsigNamespaceUrl;

        internal static XmlElement Sign(TElXMLSigner signer, XmlDocument doc, XmlElement parent)
        {
            if (!signer.Generated) throw new InvalidOperationException("GenerateSignature has not been called");
            var certificate = ((TElXMLKeyInfoX509Data)signer.KeyData).Certificate;
            var key = certificate.GetSigningKey();
            var signature = signer.Signature;
            var xades = signer.XAdESProcessor as TElXAdESSigner;

            // The ds:Signature is put in place first, with its objects, so that references into it
            // are resolved where they will stay.
            var signatureElement = doc.CreateElement("Signature", Dsig);
            signatureElement.SetAttribute("Id", signature.Id);
            if (parent == null) doc.AppendChild(signatureElement);
            else parent.AppendChild(signatureElement);
            foreach (var o in signature.Objects.Items)
                signatureElement.AppendChild(o.ToXml(doc));
            XmlElement qualifyingProperties = null;
            string signedPropertiesId = null;
            if (xades != null)
            {
                var objectElement = doc.CreateElement("Object", Dsig);
                signatureElement.AppendChild(objectElement);
                qualifyingProperties = xades.WriteQualifyingProperties(doc, objectElement, signature.Id, certificate, out signedPropertiesId);
            }

            var signedXml = new SignedXml(doc) { SigningKey = key };
            signedXml.Signature.Id = signature.Id;
            signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            string hashName;
            switch (signer.SignatureMethod)
            {
                case 2: signedXml.SignedInfo.SignatureMethod = SecureBlackbox.StandIn.Algorithms.RsaSha1Uri; hashName = "SHA1"; break;
                case 3: signedXml.SignedInfo.SignatureMethod = SecureBlackbox.StandIn.Algorithms.RsaSha256Uri; hashName = "SHA256"; break;
                default: throw new NotSupportedException("Signature method " + signer.SignatureMethod + " is not supported by the stand-in");
            }

            var preset = new List<KeyValuePair<int, Reference>>();
            var index = 0;
            foreach (var r in signer.References.Items)
            {
                var reference = new Reference
                {
                    Uri = r.URI ?? string.Empty,
                    Id = r.ID,
                    Type = r.RefType,
                    DigestMethod = TElXMLReference.DigestUri(r.DigestMethod),
                };
                foreach (var t in r.TransformChain.Items)
                    reference.AddTransform(t.CreateTransform());
                if (r.DigestValue != null && IsExternal(r.URI))
                {
                    reference.DigestValue = r.DigestValue;
                    preset.Add(new KeyValuePair<int, Reference>(index, reference));
                }
                else
                {
                    signedXml.AddReference(reference);
                }
                index++;
            }
            if (signedPropertiesId != null)
            {
                var reference = new Reference("#" + signedPropertiesId)
                {
                    Type = "http://uri.etsi.org/01903#SignedProperties",
                    DigestMethod = TElXMLReference.DigestUri(signature.SignedInfo.SigPropRef.DigestMethod),
                };
                reference.AddTransform(new XmlDsigExcC14NTransform());
                signedXml.AddReference(reference);
            }
            if (signedXml.SignedInfo.References.Count + preset.Count == 0)
                throw new InvalidOperationException("The signature has no references");

            var keyInfo = new KeyInfo();
            if (signer.IncludeKey) keyInfo.AddClause(new KeyInfoX509Data(certificate.X509));
            if (!string.IsNullOrEmpty(signer.KeyName)) keyInfo.AddClause(new KeyInfoName(signer.KeyName));
            if (keyInfo.Count > 0) signedXml.KeyInfo = keyInfo;

            if (signedXml.SignedInfo.References.Count > 0)
                signedXml.ComputeSignature();
            if (preset.Count > 0)
            {
                // A preset digest (external file known only by its digest) cannot be recomputed by
                // SignedXml: the reference goes in as given, and SignedInfo is signed again.
                foreach (var p in preset)
                    signedXml.SignedInfo.References.Insert(Math.Min(p.Key, signedXml.SignedInfo.References.Count), p.Value);
                signedXml.Signature.SignatureValue = SignSignedInfo(signedXml.SignedInfo, key, hashName);
            }

            var produced = signedXml.GetXml();
            var firstObject = signatureElement.FirstChild;
            XmlElement signatureValue = null;
            foreach (XmlNode child in produced.ChildNodes)
            {
                var imported = signatureElement.InsertBefore(doc.ImportNode(child, true), firstObject);
                if (imported.LocalName == "SignatureValue") signatureValue = (XmlElement)imported;
            }
            // Without an ID set by the caller the SignatureValue still gets one, so the signature can be countersigned.
            if (string.IsNullOrEmpty(signature.SignatureValue.ID))
                signature.SignatureValue.ID = "SignatureValue-" + Guid.NewGuid();
            signatureValue.SetAttribute("Id", signature.SignatureValue.ID);
            if (xades != null)
                xades.AddSignatureTimeStamp(qualifyingProperties, signatureValue);
            return signatureElement;
        }

        private static bool IsExternal(string uri) => !string.IsNullOrEmpty(uri) && uri[0] != '#';

        private static byte[] SignSignedInfo(SignedInfo signedInfo, RSA key, string hashName)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.AppendChild(doc.ImportNode(signedInfo.GetXml(), true));
            var c14n = new XmlDsigExcC14NTransform();
            c14n.LoadInput(doc);
            byte[] digest;
            using (var hash = HashAlgorithm.Create(hashName))
                digest = hash.ComputeHash((Stream)c14n.GetOutput(typeof(Stream)));
            var formatter = new RSAPKCS1SignatureFormatter(key);
            formatter.SetHashAlgorithm(hashName);
            return formatter.CreateSignature(digest);
        }
    }
}
