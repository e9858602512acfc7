/*
 * Signs an XML document with an enveloped XAdES signature after preparing it. System.Xml parses
 * the document, sets the data attribute of its metryka child to the current UTC time, and passes
 * the document to SignatureHelper.RemoveSignature. The result is then reloaded into the
 * SecureBlackbox document. The reference leaves out the Signature, metryka and do-aktu subtrees,
 * so the rewritten time is outside the digest. Only the no-argument MakeSignature is replaced
 * here, and it sets the signer's key name to the certificate's common name.
 */
using System;
using System.IO;
using System.Xml;
using nsoftware.SecureBlackbox;
using telrorix.AddIn.Core.Session;
using telrorix.AddIn.Core.Utils;

namespace telrorix.AddIn.Core.Signature
{
    public class SignatureZipxXadesEnveloped : SignatureXadesEnveloped
    {
        public SignatureZipxXadesEnveloped(ISignatureInputData inputData, bool includeTimestampFromTSA) : base(inputData, includeTimestampFromTSA)
        {
        }

        /// <summary>
        /// Holds the reloaded XML bytes until Dispose disposes them.
        /// </summary>
        MemoryStream _filteredStream;

        private void AddReferences()
        {
            var refs = new SBXMLSec.TElXMLReferenceList();
            XmlComponent.AddComponent(refs);

            var reference = new SBXMLSec.TElXMLReference();
            XmlComponent.AddComponent(reference);

            var trans = new SBXMLTransform.TElXMLXPathTransform
            {
                XPath = "not(ancestor-or-self::*[local-name() = 'Signature']) and not(ancestor-or-self::*[local-name() = 'metryka']) and not(ancestor-or-self::*[local-name() = 'do-aktu'])"
            };
            XmlComponent.AddComponent(trans);

            reference.URI = "";
            reference.TransformChain.Add(trans);
            reference.DigestMethod = 3;
            reference.URINode = XmlComponent.Document.DocumentElement;
            refs.Add(reference);

            XmlComponent.Signer.References = refs;
        }

        private void LoadAndCheckXmlDocument()
        {
            XmlComponent.Document = new SBXMLCore.TElXMLDOMDocument();

            var fileByteStream = InputData.FileByteStream;
            var xmlDocument = new XmlDocument();
            // With no resolver, loading does not fetch external resources such as DTDs.
            xmlDocument.XmlResolver = null;

            xmlDocument.Load(fileByteStream);
            // Only a metryka element directly under the root is checked, with its data attribute
            // in any namespace; if either is absent, nothing is changed.
            var dataAttribute = xmlDocument.DocumentElement.SelectSingleNode("*[local-name()='metryka']/@*[local-name()='data']");
            if (dataAttribute != null)
            {
                var now = DateTime.UtcNow;
                // UTC time is written with a Z suffix, e.g. 2020-01-02T10:00:00Z.
                dataAttribute.Value = String.Format("{0}T{1}Z", now.ToString("yyyy-MM-dd"), now.ToString("HH:mm:ss"));
            }

            SignatureHelper.RemoveSignature(ref xmlDocument);

            // OuterXml of the root drops the XML declaration and anything outside the root
            // element; the text is stored as UTF-8 bytes.
            _filteredStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlDocument.DocumentElement.OuterXml));
            XmlComponent.Document.LoadFromStream(_filteredStream);

        }

        protected override void MakeSignature()
        {
            LoadAndCheckXmlDocument();

            CreateSigner(SBXMLSec.Const.xstEnveloped);

            XmlComponent.Signer.SignatureMethod = 3;
            // Replaces the empty KeyName set by CreateSigner with the certificate's subject common
            // name.
            XmlComponent.Signer.KeyName = XmlComponent.X509KeyData.Certificate.SubjectName.CommonName;

            AddReferences();
            CreateXadesSigner();

            AddSignatureRole();

            UpdateGenerateSignature();
            SetUpIds();
        }

        public override void Dispose()
        {
            if (_filteredStream != null)
            {
                _filteredStream.Dispose();
                _filteredStream = null;
            }

            base.Dispose();
        }
    }
}
