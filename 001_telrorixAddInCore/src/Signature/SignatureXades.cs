/*
 * Shared steps for XAdES signatures over XML with SecureBlackbox, all acting on the one
 * SignatureXML held in XmlComponent. Subclasses call these steps in order: load the document,
 * create the XML signer with a certificate's key data, attach the XAdES signer, add an optional
 * signer role, then generate. CreateXadesSigner reads XmlComponent.Signer and X509KeyData, so one
 * CreateSigner overload must run before it. AddSignatureRole and UpdateGenerateSignature also need
 * both signers in place. Helper objects created along the way are passed to
 * XmlComponent.AddComponent, and Dispose disposes XmlComponent before calling the base.
 */
using nsoftware.SecureBlackbox;
using System;
using System.IO;
using telrorix.AddIn.Core.Session;
using Conditions;

namespace telrorix.AddIn.Core.Signature
{
    public abstract class SignatureXades : SignatureBase
    {
        protected SignatureXades(ISignatureInputData inputData, bool includeTimestampFromTSA) : base(inputData, includeTimestampFromTSA)
        {
            XmlComponent = new SignatureXML();
        }

        protected SignatureXML XmlComponent
        {
            get;
            private set;
        }

        protected void LoadXmlDocument()
        {
            XmlComponent.Document = new SBXMLCore.TElXMLDOMDocument();
            // Parses InputData.FileByteStream into the document that enveloped references later
            // point at through URINode.
            XmlComponent.Document.LoadFromStream(InputData.FileByteStream);
        }

        /// <summary>
        /// Gets the certificate from GetSignCert using CertyfikatUzytkownika. Unlike the overload
        /// below, it does not compare the certificate's dates with a signing time.
        /// </summary>
        protected void CreateSigner(short signatureType = SBXMLSec.Const.xstEnveloped)
        {
            XmlComponent.X509KeyData = new SBXMLSec.TElXMLKeyInfoX509Data(false);

            var cert = GetSignCert(InputData.CertyfikatUzytkownika);

            XmlComponent.X509KeyData.Certificate = cert;
            XmlComponent.AddComponent(cert);

            // The certificate has already been passed to AddComponent; a null one stops signing
            // here with the given message.
            Condition.Ensures(XmlComponent.X509KeyData.Certificate).IsNotNull("Nie znaleziono certyfikatu użytkownika");

            // The numeric settings are kept as given; this overload sets MACMethod to 1, the other
            // to 3.
            XmlComponent.Signer = new SBXMLSig.TElXMLSigner
            {
                SignatureType = signatureType,
                CanonicalizationMethod = 1,
                SignatureMethodType = 0,
                MACMethod = 1,
                SignatureMethod = 3,
                KeyData = XmlComponent.X509KeyData,
                KeyName = string.Empty,
                IncludeKey = true,
            };
        }

        protected void CreateSigner(SBX509.TElX509Certificate cert, short signatureType = SBXMLSec.Const.xstEnveloped)
        {
            // If DataPodpisu fails to parse, the signing time is now.
            DateTime signTime;
            if (!DateTime.TryParse(InputData.DataPodpisu, out signTime))
                signTime = DateTime.UtcNow;

            // Both bounds are strict, so a signing time equal to ValidFrom or to ValidTo fails its
            // check and stops signing with that message.
            Condition.Ensures(cert.ValidFrom < signTime).IsTrue("Certyfikat użytkownika nie jest jeszcze ważny");
            Condition.Ensures(cert.ValidTo > signTime).IsTrue("Certyfikat użytkownika utracił ważność");

            XmlComponent.X509KeyData = new SBXMLSec.TElXMLKeyInfoX509Data(false);

            XmlComponent.X509KeyData.Certificate = cert;
            XmlComponent.AddComponent(cert);

            Condition.Ensures(XmlComponent.X509KeyData.Certificate).IsNotNull("Nie znaleziono certyfikatu użytkownika");

            XmlComponent.Signer = new SBXMLSig.TElXMLSigner
            {
                SignatureType = signatureType,
                CanonicalizationMethod = 1,
                SignatureMethodType = 0,
                SignatureMethod = 3,
                MACMethod = 3,
                KeyData = XmlComponent.X509KeyData,
                KeyName = string.Empty,
                IncludeKey = true,
            };
        }

        /// <summary>
        /// Links a new XAdES signer to the existing Signer, puts the signing certificate in a
        /// memory store, sets the signing time and calls Generate. It then adds the commitment type
        /// and an octet-stream data object format to the signed properties.
        /// </summary>
        protected void CreateXadesSigner()
        {
            XmlComponent.XadesSigner = new SBXMLAdESIntf.TElXAdESSigner();
            XmlComponent.Signer.XAdESProcessor = XmlComponent.XadesSigner;
            XmlComponent.XadesSigner.XAdESVersion = 3;
            XmlComponent.XadesSigner.Included = 2;
            XmlComponent.XadesSigner.ProductionPlace.CountryName = "Polska";

            // Included is combined bitwise: 2 OR 1 gives 3, and OR-ing 1 again later leaves it at
            // 3.
            XmlComponent.XadesSigner.Included |= 1;

            var commitmentTypeIndication = new SBXMLAdES.TElXMLCommitmentTypeIndication(3);

            XmlComponent.AddComponent(commitmentTypeIndication);

            commitmentTypeIndication.AllSignedDataObjects = true;
            // Referencja do obiektu wskazującego, na jaki typ i podtyp spraw wsparcie podpisującego (wymagany prez PW Tool ze względu na brak podpisania deklaracji roli wsparcia) - wartość wskazująca wsparcie w sprawie pisma
            commitmentTypeIndication.CommitmentTypeId.Identifier = "http://uri.etsi.org/01903/v1.2.2#ProofOfApproval";
            var elMemoryCertStorage = new SBCustomCertStorage.TElMemoryCertStorage();
            elMemoryCertStorage.Add(XmlComponent.X509KeyData.Certificate, false);
            XmlComponent.AddComponent(elMemoryCertStorage);
            XmlComponent.XadesSigner.SigningCertificates = elMemoryCertStorage;
            // Unlike CreateSigner, this parse has no fallback, so an empty or unparsable
            // DataPodpisu throws here. A value without an offset is taken as local time and
            // converted to UTC.
            var signatureDateTime = DateTime.Parse(InputData.DataPodpisu).ToUniversalTime();
            XmlComponent.XadesSigner.SigningTime = signatureDateTime;
            XmlComponent.XadesSigner.SigningCertificatesDigestMethod = 3;
            XmlComponent.XadesSigner.Generate(2);
            XmlComponent.XadesSigner.QualifyingProperties.SignedProperties.SignedDataObjectProperties.CommitmentTypeIndications.Add(commitmentTypeIndication);
            XmlComponent.XadesSigner.QualifyingProperties.XAdESPrefix = "xades";

            // The TSP client is built from the signer's certificate, and only when the constructor
            // flag is true.
            if (IncludeTimestampFromTSA == true)
            {
                XmlComponent.XadesSigner.TSPClient = CreateTSAClient(XmlComponent.X509KeyData.Certificate);
            }

            var dataObjectFormat = new SBXMLAdES.TElXMLDataObjectFormat(XmlComponent.XadesSigner.XAdESVersion);
            dataObjectFormat.MimeType = "application/octet-stream";
            XmlComponent.XadesSigner.QualifyingProperties.SignedProperties.SignedDataObjectProperties.DataObjectFormats.Add(dataObjectFormat);
        }

        /// <summary>
        /// SignatureRoleXml holds Base64 of an XML document. When present, it is decoded, parsed,
        /// added as a claimed signer role, and Included keeps bit 1 set. A null or empty value
        /// skips the role, and invalid Base64 throws FormatException.
        /// </summary>
        protected virtual void AddSignatureRole()
        {
            if (!String.IsNullOrEmpty(InputData.SignatureRoleXml))
            {
                var roleDocument = new SBXMLCore.TElXMLDOMDocument();
                using (var ms = new MemoryStream(Convert.FromBase64String(InputData.SignatureRoleXml)))
                {
                    roleDocument.LoadFromStream(ms);
                    var role = new SBXMLAdES.TElXMLAnyType(XmlComponent.XadesSigner.XAdESVersion)
                    {
                        Value = roleDocument
                    };
                    XmlComponent.AddComponent(role);
                    XmlComponent.AddComponent(roleDocument);
                    XmlComponent.XadesSigner.QualifyingProperties.SignedProperties.SignedSignatureProperties.SignerRole.ClaimedRoles.Add(role);
                    XmlComponent.XadesSigner.Included |= 1;
                }
            }
        }

        protected void SetUpIds()
        {
        }

        /// <summary>
        /// With true, reference digests are recomputed before GenerateSignature; the enveloping
        /// subclasses pass false.
        /// </summary>
        protected void UpdateGenerateSignature(bool updateReferences = true)
        {
            if (updateReferences)
            {
                XmlComponent.Signer.UpdateReferencesDigest();
            }
            XmlComponent.Signer.GenerateSignature();

            // dopasuj do e-Originała
            XmlComponent.Signer.Signature.SignedInfo.SigPropRef.DigestMethod = 3;
        }

        /// <summary>
        /// A second call finds XmlComponent null and goes straight to the base Dispose.
        /// </summary>
        public override void Dispose()
        {
            if (XmlComponent != null)
            {
                XmlComponent.Dispose();
                XmlComponent = null;
            }
            base.Dispose();
        }
    }
}
