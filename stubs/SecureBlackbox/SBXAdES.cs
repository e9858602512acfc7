// Stands in for the commercial SecureBlackbox library: XAdES. The qualifying properties are a
// plain xades:QualifyingProperties element in a ds:Object of the signature, carrying the values
// the caller sets (signing time, signing-certificate digest, production place, claimed roles,
// data object formats, commitment types); a signature time stamp and countersignatures go into
// its UnsignedSignatureProperties.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using SBCustomCertStorage;
using SBTSPClient;
using SBX509;
using SBXMLAdES;
using SBXMLCore;
using SBXMLSig;

namespace SBXMLAdESIntf
{
    public abstract class TElXAdESProcessor : IDisposable
    {
        internal const string Dsig = SignedXml.XmlDsigNamespaceUrl;

        internal static string Namespace(int version)
        {
            switch (version)
            {
                // This stub knows only version 3 (the v1.3.2 namespace), and any other version
                // throws. XAdES also defines the v1.1.1 and v1.2.2 namespaces.
                case 3: return "http://uri.etsi.org/01903/v1.3.2#";
                default: throw new NotSupportedException("XAdES version " + version + " is not supported by the stand-in");
            }
        }

        /// <summary>UnsignedProperties/UnsignedSignatureProperties of a QualifyingProperties element, created when missing.</summary>
        internal static XmlElement UnsignedSignatureProperties(XmlElement qualifyingProperties, string unsignedId, string unsignedSignatureId)
        {
            var unsigned = Child(qualifyingProperties, "UnsignedProperties") ?? Add(qualifyingProperties, "UnsignedProperties");
            if (!string.IsNullOrEmpty(unsignedId)) unsigned.SetAttribute("Id", unsignedId);
            var usp = Child(unsigned, "UnsignedSignatureProperties") ?? Add(unsigned, "UnsignedSignatureProperties");
            if (!string.IsNullOrEmpty(unsignedSignatureId)) usp.SetAttribute("Id", unsignedSignatureId);
            return usp;
        }

        internal static XmlElement Child(XmlElement parent, string localName)
        {
            if (parent == null) return null;
            foreach (XmlNode n in parent.ChildNodes)
                if (n is XmlElement e && e.LocalName == localName) return e;
            return null;
        }

        /// <summary>A child in the parent's (XAdES) namespace and prefix.</summary>
        internal static XmlElement Add(XmlElement parent, string localName)
        {
            var e = parent.OwnerDocument.CreateElement(parent.Prefix, localName, parent.NamespaceURI);
            parent.AppendChild(e);
            return e;
        }

        internal static XmlElement AddDs(XmlElement parent, string localName)
        {
            var e = parent.OwnerDocument.CreateElement("ds", localName, Dsig);
            parent.AppendChild(e);
            return e;
        }

        public void Dispose() { }
    }

    public class TElXAdESSigner : TElXAdESProcessor
    {
        public bool IgnoreTimestampFailure { get; set; }

        /// <summary>Bit 1: the production place and claimed roles are written.</summary>
        public int Included { get; set; }

        public TElXMLSignatureProductionPlace ProductionPlace { get; set; } = new TElXMLSignatureProductionPlace(3);

        public TElXMLQualifyingProperties QualifyingProperties { get; private set; }

        public TElCustomCertStorage SigningCertificates { get; set; }

        /// <summary>1 = SHA-1, 3 = SHA-256.</summary>
        public int SigningCertificatesDigestMethod { get; set; } = 3;

        public DateTime SigningTime { get; set; } = DateTime.UtcNow;

        public TElCustomTSPClient TSPClient { get; set; }

        /// <summary>2 = BES.</summary>
        public int XAdESForm { get; set; } = 2;

        public int XAdESVersion { get; set; } = 3;

        internal bool IsGenerated => QualifyingProperties != null;

        public void Generate() => Generate(XAdESForm);

        public void Generate(int form)
        {
            Namespace(XAdESVersion);
            XAdESForm = form;
            QualifyingProperties = new TElXMLQualifyingProperties();
        }

        internal XmlElement WriteQualifyingProperties(XmlDocument doc, XmlElement objectElement, string signatureId,
            TElX509Certificate signingCertificate, out string signedPropertiesId)
        {
            var props = QualifyingProperties;
            var qp = doc.CreateElement(string.IsNullOrEmpty(props.XAdESPrefix) ? "xades" : props.XAdESPrefix,
                "QualifyingProperties", Namespace(XAdESVersion));
            qp.SetAttribute("Target", "#" + signatureId);
            objectElement.AppendChild(qp);

            var signedProperties = Add(qp, "SignedProperties");
            signedPropertiesId = "SignedProperties-" + Guid.NewGuid();
            signedProperties.SetAttribute("Id", signedPropertiesId);

            var ssp = Add(signedProperties, "SignedSignatureProperties");
            var time = SigningTime.Kind == DateTimeKind.Local ? SigningTime.ToUniversalTime() : SigningTime;
            Add(ssp, "SigningTime").InnerText = time.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'");

            var signingCertificateElement = Add(ssp, "SigningCertificate");
            var certificates = SigningCertificates?.Items.Count > 0
                ? SigningCertificates.Items
                : new List<TElX509Certificate> { signingCertificate };
            foreach (var c in certificates)
            {
                var cert = Add(signingCertificateElement, "Cert");
                var digest = Add(cert, "CertDigest");
                string hashName, uri;
                switch (SigningCertificatesDigestMethod)
                {
                    case 1: hashName = "SHA1"; uri = SecureBlackbox.StandIn.Algorithms.Sha1Uri; break;
                    case 3: hashName = "SHA256"; uri = SecureBlackbox.StandIn.Algorithms.Sha256Uri; break;
                    // This stub writes only SHA-1 and SHA-256 certificate digests and throws on
                    // any other code, whereas XAdES allows any XML-DSig digest method in
                    // CertDigest.
                    default: throw new NotSupportedException("Digest method " + SigningCertificatesDigestMethod + " is not supported by the stand-in");
                }
                AddDs(digest, "DigestMethod").SetAttribute("Algorithm", uri);
                using (var h = HashAlgorithm.Create(hashName))
                    AddDs(digest, "DigestValue").InnerText = Convert.ToBase64String(h.ComputeHash(c.X509.RawData));
                var issuerSerial = Add(cert, "IssuerSerial");
                AddDs(issuerSerial, "X509IssuerName").InnerText = c.X509.Issuer;
                var serial = new List<byte>(c.SerialNumber);
                serial.Reverse();
                serial.Add(0);
                AddDs(issuerSerial, "X509SerialNumber").InnerText = new BigInteger(serial.ToArray()).ToString();
            }

            var roles = props.SignedProperties.SignedSignatureProperties.SignerRole.ClaimedRoles.Items;
            if ((Included & 1) != 0 && !string.IsNullOrEmpty(ProductionPlace?.CountryName))
                Add(Add(ssp, "SignatureProductionPlace"), "CountryName").InnerText = ProductionPlace.CountryName;
            if ((Included & 1) != 0 && roles.Count > 0)
            {
                var claimed = Add(Add(ssp, "SignerRole"), "ClaimedRoles");
                foreach (var role in roles)
                {
                    var claimedRole = Add(claimed, "ClaimedRole");
                    var root = role.Value?.Doc.DocumentElement;
                    if (root != null) claimedRole.AppendChild(doc.ImportNode(root, true));
                }
            }

            var dataObjects = props.SignedProperties.SignedDataObjectProperties;
            if (dataObjects.DataObjectFormats.Items.Count + dataObjects.CommitmentTypeIndications.Items.Count > 0)
            {
                var sdop = Add(signedProperties, "SignedDataObjectProperties");
                foreach (var f in dataObjects.DataObjectFormats.Items)
                {
                    var format = Add(sdop, "DataObjectFormat");
                    if (!string.IsNullOrEmpty(f.ObjectReference)) format.SetAttribute("ObjectReference", f.ObjectReference);
                    if (!string.IsNullOrEmpty(f.Description)) Add(format, "Description").InnerText = f.Description;
                    if (!string.IsNullOrEmpty(f.MimeType)) Add(format, "MimeType").InnerText = f.MimeType;
                }
                foreach (var c in dataObjects.CommitmentTypeIndications.Items)
                {
                    var indication = Add(sdop, "CommitmentTypeIndication");
                    Add(Add(indication, "CommitmentTypeId"), "Identifier").InnerText = c.CommitmentTypeId.Identifier;
                    if (c.AllSignedDataObjects) Add(indication, "AllSignedDataObjects");
                }
            }

            var unsigned = props.UnsignedProperties;
            if (!string.IsNullOrEmpty(unsigned.ID) || !string.IsNullOrEmpty(unsigned.UnsignedSignatureProperties.ID))
                UnsignedSignatureProperties(qp, unsigned.ID, unsigned.UnsignedSignatureProperties.ID);
            return qp;
        }

        /// <summary>Adds a SignatureTimeStamp over the (exclusive C14N) SignatureValue when a TSP client is set.</summary>
        internal void AddSignatureTimeStamp(XmlElement qualifyingProperties, XmlElement signatureValue)
        {
            if (TSPClient == null) return;
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.AppendChild(doc.ImportNode(signatureValue, true));
            var c14n = new XmlDsigExcC14NTransform();
            c14n.LoadInput(doc);
            var data = new MemoryStream();
            ((Stream)c14n.GetOutput(typeof(Stream))).CopyTo(data);
            byte[] token;
            try
            {
                token = TSPClient.Timestamp(data.ToArray());
            }
            catch (Exception) when (IgnoreTimestampFailure)
            {
                return;
            }
            var usp = UnsignedSignatureProperties(qualifyingProperties, QualifyingProperties.UnsignedProperties.ID,
                QualifyingProperties.UnsignedProperties.UnsignedSignatureProperties.ID);
            var timestamp = Add(usp, "SignatureTimeStamp");
            timestamp.SetAttribute("Id", "SignatureTimeStamp-" + Guid.NewGuid());
            AddDs(timestamp, "CanonicalizationMethod").SetAttribute("Algorithm", SignedXml.XmlDsigExcC14NTransformUrl);
            // This stub puts the bare DER TSTInfo that its TSP client returns into
            // EncapsulatedTimeStamp. RFC 3161 and XAdES expect a complete time-stamp token, which
            // is a CMS SignedData wrapped around the TSTInfo.
            Add(timestamp, "EncapsulatedTimeStamp").InnerText = Convert.ToBase64String(token);
        }
    }

    public class TElXAdESVerifier : TElXAdESProcessor
    {
        // 1 basic XMLDSig, 2 BES, 3 EPES, 4 T, 5 C, 6 X, 7 X-L, 8 A.
        private short FXAdESForm;

        private XmlElement _signature;
        private XmlElement _qualifyingProperties;

        public short XAdESForm => FXAdESForm;

        internal void Attach(XmlElement signature)
        {
            _signature = signature;
            _qualifyingProperties = null;
            foreach (XmlNode o in signature.ChildNodes)
                if (o is XmlElement e && e.LocalName == "Object" && e.NamespaceURI == Dsig)
                    _qualifyingProperties = _qualifyingProperties ?? Child(e, "QualifyingProperties");
            FXAdESForm = Form(_qualifyingProperties);
        }

        private static short Form(XmlElement qp)
        {
            if (qp == null) return 1;
            short form = 1;
            var ssp = Child(Child(qp, "SignedProperties"), "SignedSignatureProperties");
            if (ssp != null) form = 2;
            if (Child(ssp, "SignaturePolicyIdentifier") != null) form = 3;
            var usp = Child(Child(qp, "UnsignedProperties"), "UnsignedSignatureProperties");
            if (usp == null) return form;
            if (Child(usp, "SignatureTimeStamp") != null) form = 4;
            if (Child(usp, "CompleteCertificateRefs") != null) form = 5;
            if (Child(usp, "SigAndRefsTimeStamp") != null || Child(usp, "RefsOnlyTimeStamp") != null) form = 6;
            if (Child(usp, "CertificateValues") != null || Child(usp, "RevocationValues") != null) form = 7;
            if (Child(usp, "ArchiveTimeStamp") != null) form = 8;
            return form;
        }

        /// <summary>Signs with the given signer and puts the result into the loaded signature's CounterSignature.</summary>
        public void AddCounterSignature(TElXMLSigner signer)
        {
            if (_signature == null) throw new InvalidOperationException("No signature has been loaded");
            if (FXAdESForm > 3)
                throw new InvalidOperationException("A countersignature cannot be added to a XAdES form " + FXAdESForm +
                                                    " signature: its validation data would have to be renewed");
            var doc = _signature.OwnerDocument;
            if (_qualifyingProperties == null)
            {
                var id = _signature.GetAttribute("Id");
                if (string.IsNullOrEmpty(id)) _signature.SetAttribute("Id", id = "Signature-" + Guid.NewGuid());
                var o = doc.CreateElement(_signature.Prefix, "Object", Dsig);
                _signature.AppendChild(o);
                _qualifyingProperties = doc.CreateElement("xades", "QualifyingProperties", Namespace(3));
                _qualifyingProperties.SetAttribute("Target", "#" + id);
                o.AppendChild(_qualifyingProperties);
            }
            var counterSignature = Add(UnsignedSignatureProperties(_qualifyingProperties, null, null), "CounterSignature");
            XmlSignatureEngine.Sign(signer, doc, counterSignature);
        }
    }
}

namespace SBXMLAdES
{
    public class TElXMLAnyType : IDisposable
    {
        public TElXMLAnyType(int xadesVersion) { }

        public TElXMLDOMDocument Value { get; set; }

        public void Dispose() { }
    }

    public class TElXMLCommitmentTypeIndication : IDisposable
    {
        public TElXMLCommitmentTypeIndication(int xadesVersion) { }

        public bool AllSignedDataObjects { get; set; }

        public TElXMLObjectIdentifier CommitmentTypeId { get; } = new TElXMLObjectIdentifier();

        public void Dispose() { }
    }

    public class TElXMLObjectIdentifier
    {
        public string Identifier { get; set; }
    }

    /// <summary>
    /// This stub keeps only a description, a MIME type and an object reference. The XAdES
    /// DataObjectFormat element can also carry ObjectIdentifier and Encoding, which are never
    /// written here.
    /// </summary>
    public class TElXMLDataObjectFormat
    {
        public TElXMLDataObjectFormat(int xadesVersion) { }

        public string Description { get; set; }

        public string MimeType { get; set; }

        public string ObjectReference { get; set; }
    }

    public class TElXMLSignatureProductionPlace
    {
        public TElXMLSignatureProductionPlace(int xadesVersion) { }

        /// <summary>
        /// This stub keeps only the country. The XAdES SignatureProductionPlace also has City,
        /// StateOrProvince and PostalCode.
        /// </summary>
        public string CountryName { get; set; }
    }

    public class TElXMLQualifyingProperties
    {
        public TElXMLSignedProperties SignedProperties { get; } = new TElXMLSignedProperties();

        public TElXMLUnsignedProperties UnsignedProperties { get; } = new TElXMLUnsignedProperties();

        public string XAdESPrefix { get; set; } = "xades";
    }

    public class TElXMLSignedProperties
    {
        public TElXMLSignedDataObjectProperties SignedDataObjectProperties { get; } = new TElXMLSignedDataObjectProperties();

        public TElXMLSignedSignatureProperties SignedSignatureProperties { get; } = new TElXMLSignedSignatureProperties();
    }

    public class TElXMLSignedSignatureProperties
    {
        public TElXMLSignerRole SignerRole { get; } = new TElXMLSignerRole();
    }

    public class TElXMLSignerRole
    {
        /// <summary>
        /// This stub holds only claimed roles. The XAdES SignerRole also has CertifiedRoles, which
        /// are neither stored nor written here.
        /// </summary>
        public TElXMLList<TElXMLAnyType> ClaimedRoles { get; } = new TElXMLList<TElXMLAnyType>();
    }

    public class TElXMLSignedDataObjectProperties
    {
        /// <summary>
        /// This stub holds only formats and commitment types. The XAdES SignedDataObjectProperties
        /// also has AllDataObjectsTimeStamp and IndividualDataObjectsTimeStamp, which are never
        /// written here.
        /// </summary>
        public TElXMLList<TElXMLCommitmentTypeIndication> CommitmentTypeIndications { get; } = new TElXMLList<TElXMLCommitmentTypeIndication>();

        public TElXMLList<TElXMLDataObjectFormat> DataObjectFormats { get; } = new TElXMLList<TElXMLDataObjectFormat>();
    }

    public class TElXMLUnsignedProperties
    {
        public string ID { get; set; }

        public TElXMLUnsignedSignatureProperties UnsignedSignatureProperties { get; } = new TElXMLUnsignedSignatureProperties();
    }

    public class TElXMLUnsignedSignatureProperties
    {
        public string ID { get; set; }
    }

    public class TElXMLList<T>
    {
        internal readonly List<T> Items = new List<T>();

        public void Add(T item) => Items.Add(item);
    }
}
