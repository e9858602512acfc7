/*
 * Builds an enveloped XAdES signature that is placed inside the input XML document and covers
 * everything in it except Signature elements. Both MakeSignature overloads run the same order of
 * steps: load, create signer, add reference, add XAdES signer, role, generate. They differ only in
 * where the certificate comes from and whether its dates are checked. GetSignatureStream
 * serializes the document as UTF-8 without a byte order mark.
 */
using System.IO;
using nsoftware.SecureBlackbox;
using telrorix.AddIn.Core.Session;

namespace telrorix.AddIn.Core.Signature
{
    public class SignatureXadesEnveloped : SignatureXades
    {
        public SignatureXadesEnveloped(ISignatureInputData inputData, bool includeTimestampFromTSA) : base(inputData, includeTimestampFromTSA)
        {

        }

        private void AddReferences()
        {
            var refs = new SBXMLSec.TElXMLReferenceList();
            XmlComponent.AddComponent(refs);

            var reference = new SBXMLSec.TElXMLReference();
            XmlComponent.AddComponent(reference);

            var trans = new SBXMLTransform.TElXMLXPathTransform();
            trans.NamespaceMap.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            // Keeps every node outside any ds:Signature element, so signatures in the document,
            // this one included, are left out of the digest.
            trans.XPath = "count(ancestor-or-self::ds:Signature) = 0";
            XmlComponent.AddComponent(trans);

            // An empty URI with URINode set to the root element refers to the whole document.
            reference.URI = "";
            reference.TransformChain.Add(trans);
            reference.DigestMethod = 3;
            reference.URINode = XmlComponent.Document.DocumentElement;
            refs.Add(reference);

            XmlComponent.Signer.References = refs;
        }

        protected override void MakeSignature(SBX509.TElX509Certificate certificate)
        {
            LoadXmlDocument();

            CreateSigner(certificate, SBXMLSec.Const.xstEnveloped);
            AddReferences();
            CreateXadesSigner();

            AddSignatureRole();

            UpdateGenerateSignature();
            SetUpIds();
        }

        protected override void MakeSignature()
        {
            LoadXmlDocument();
            CreateSigner(SBXMLSec.Const.xstEnveloped);
            AddReferences();
            CreateXadesSigner();

            AddSignatureRole();

            UpdateGenerateSignature();
            SetUpIds();
        }

        protected override Stream GetSignatureStream(bool saveDocument)
        {
            // Returns null when no document is loaded, e.g. before MakeSignature or after Dispose.
            if (XmlComponent?.Document?.DocumentElement == null)
            {
                return null;
            }

            SBXMLCore.TElXMLDOMNode outputElement = XmlComponent.Document.DocumentElement;

            if (saveDocument)
            {
                // With saveDocument false, the document is written out without calling Save on the
                // signer.
                XmlComponent.Signer.Save(ref outputElement);
            }

            var result = new MemoryStream();
            var codec = new SBXMLCharsets.TElXMLUTF8Codec
            {
                WriteBOM = false
            };
            XmlComponent.Document.SaveToStream(result, 0, codec);
            return result;
        }
    }
}
