// Stands in for the commercial SecureBlackbox library: distributed signing (a signing server that
// signs hashes sent by a remote party). The stand-in's XML format:
//   <DCAsyncState>
//     <Operation Id="..." Type="X509Sign" HashAlgorithm="SHA256"><Hash>base64 digest</Hash></Operation>
//     ...
//   </DCAsyncState>
// Process signs every pending X509Sign operation with the handler's certificate (RSA PKCS#1 v1.5
// over the given digest) and adds <Signature>base64</Signature> and <Certificate>base64 DER</Certificate>
// to it, with Status="Completed".
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using SBCustomCertStorage;
using SBDC;

namespace SBDC
{
    /// <summary>Encoding of the exchanged documents (the stand-in knows XML only).</summary>
    public class TElDCEncoding
    {
        internal TElDCEncoding() { }

        internal static XmlDocument Read(Stream stream, TElDCEncoding encoding)
        {
            if (encoding == null) throw new ArgumentNullException(nameof(encoding));
            var doc = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            doc.Load(stream);
            if (doc.DocumentElement?.LocalName != "DCAsyncState")
                throw new InvalidDataException("Not a distributed-signing state document");
            return doc;
        }

        internal static void Write(XmlDocument doc, Stream stream, TElDCEncoding encoding)
        {
            if (encoding == null) throw new ArgumentNullException(nameof(encoding));
            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), CloseOutput = false };
            using (var writer = XmlWriter.Create(stream, settings)) doc.Save(writer);
        }
    }

    public class TElDCAsyncState
    {
        private XmlDocument _doc;

        public void LoadFromStream(Stream stream, TElDCEncoding encoding) => _doc = TElDCEncoding.Read(stream, encoding);

        public void SaveToStream(Stream stream, TElDCEncoding encoding)
        {
            if (_doc == null) throw new InvalidOperationException("No state loaded");
            TElDCEncoding.Write(_doc, stream, encoding);
        }
    }

    public abstract class TElDCOperationHandler : IDisposable
    {
        internal abstract string OperationType { get; }

        internal abstract void Handle(XmlElement operation);

        public virtual void Dispose() { }
    }
}

namespace SBDCXMLEnc
{
    public static class __Global
    {
        private static readonly TElDCEncoding Encoding = new TElDCEncoding();

        public static TElDCEncoding DCXMLEncoding() => Encoding;
    }
}

namespace SBDCPKI
{
    public class TElDCX509SignOperationHandler : TElDCOperationHandler
    {
        public TElCustomCertStorage CertStorage { get; set; }

        internal override string OperationType => "X509Sign";

        internal override void Handle(XmlElement operation)
        {
            var certificate = (CertStorage ?? throw new InvalidOperationException("No certificate storage set")).Signer;
            var hashName = operation.GetAttribute("HashAlgorithm");
            if (string.IsNullOrEmpty(hashName)) hashName = "SHA256";
            var hashElement = operation["Hash"] ?? throw new InvalidDataException("The operation has no Hash");
            var hash = Convert.FromBase64String(hashElement.InnerText);
            using (var algorithm = HashAlgorithm.Create(hashName) ?? throw new NotSupportedException("Hash algorithm " + hashName))
                if (hash.Length * 8 != algorithm.HashSize)
                    throw new InvalidDataException("The hash does not match " + hashName);
            var formatter = new RSAPKCS1SignatureFormatter(certificate.GetSigningKey());
            formatter.SetHashAlgorithm(hashName);
            var doc = operation.OwnerDocument;
            operation.AppendChild(doc.CreateElement("Signature")).InnerText = Convert.ToBase64String(formatter.CreateSignature(hash));
            operation.AppendChild(doc.CreateElement("Certificate")).InnerText = Convert.ToBase64String(certificate.X509.RawData);
            operation.SetAttribute("Status", "Completed");
        }
    }
}

namespace SBDCServer
{
    public class TElDCStandardServer : IDisposable
    {
        private readonly List<TElDCOperationHandler> _handlers = new List<TElDCOperationHandler>();

        public void AddOperationHandler(TElDCOperationHandler handler) => _handlers.Add(handler);

        /// <summary>Reads a state, performs its pending operations and writes the result (output left at its end).</summary>
        public void Process(Stream input, Stream output, TElDCEncoding inputEncoding, TElDCEncoding outputEncoding)
        {
            var doc = TElDCEncoding.Read(input, inputEncoding);
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (!(node is XmlElement operation) || operation.LocalName != "Operation") continue;
                if (operation.GetAttribute("Status") == "Completed") continue;
                var type = operation.GetAttribute("Type");
                var handler = _handlers.Find(h => h.OperationType == type)
                              ?? throw new NotSupportedException("No handler for operation " + type);
                handler.Handle(operation);
            }
            TElDCEncoding.Write(doc, output, outputEncoding);
        }

        public void Dispose() => _handlers.Clear();
    }
}
