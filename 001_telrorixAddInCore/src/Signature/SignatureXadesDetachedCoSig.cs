/*
 * Adds a countersignature to the last signature of a loaded XAdES file whose root is Signature or
 * Signatures. MakeSignature loads the document, and CreateCoXades picks the target and loads it
 * into an XML verifier paired with a XAdES verifier. A new enveloped signer is then cut down to
 * one reference. That reference points at the target's SignatureValue ID with the
 * countersigned-signature type. The finished signer goes to the XAdES verifier's
 * AddCounterSignature, and both verifiers stay in fields until Dispose.
 */
using System;
using System.IO;
using Conditions;
using SBX509;
using SBXMLAdESIntf;
using SBXMLCore;
using SBXMLSec;
using SBXMLSig;

namespace telrorix.AddIn.Core.Signature
{
    /// Klasa podpisu
    public class SignatureXadesDetachedCoSig : SignatureXadesEnveloped
    {
        /// <summary>
        /// Set by CreateCoXades, read by the MakeSignature steps that follow, and released in
        /// Dispose.
        /// </summary>
        private TElXMLVerifier _xmlVerifier;
        private TElXAdESVerifier _xadesVerifier;

        public SignatureXadesDetachedCoSig(ISignatureInputData inputData, bool includeTimestampFromTSA)
            : base(inputData, includeTimestampFromTSA)
        {
        }

        /// <summary>
        /// Expects LoadXmlDocument to have run. With no document, it logs and returns, leaving both
        /// verifier fields unset.
        /// </summary>
        void CreateCoXades()
        {
            if (XmlComponent.Document == null)
            {
                Log.Warn("XmlComponent.Document is null");
                return;
            }

            // Only a root whose local name is Signature or Signatures passes, whatever its
            // namespace prefix. Any other root stops with the given message.
            Condition.Ensures(XmlComponent.Document?.DocumentElement?.LocalName == "Signature"
                              || XmlComponent.Document?.DocumentElement?.LocalName == "Signatures")
                .IsTrue(@"Nie znaleziono elementu signature lub signatures");
          
            TElXMLDOMNode documentNode = XmlComponent.Document?.DocumentElement;
            TElXMLNodeSet sigList = null;
            if(XmlComponent.Document?.DocumentElement?.LocalName == "Signature")
            {
                // The absolute path selects the root itself, so the list holds at most that one
                // node.
                sigList = documentNode.SelectNodes("/*[local-name()='Signature']");
                Log.Debug("DocumentElement.LocalName Signature");
            }
            else if(XmlComponent.Document?.DocumentElement?.LocalName == "Signatures")
            {
                // For example, a Signatures root with three Signature children gives a list of
                // three. The node at index 2, the last one, becomes the target.
                sigList = documentNode.SelectNodes("/*[local-name()='Signatures']/*[local-name()='Signature']");
                Log.Debug("DocumentElement.LocalName Signatures");
            }
            
            if (sigList != null && sigList.Count > 0)
                documentNode = sigList[sigList.Count - 1];
            
            TElXMLDOMElement signature = documentNode as TElXMLDOMElement;

            _xmlVerifier = new TElXMLVerifier();
            _xadesVerifier = new TElXAdESVerifier();
            _xmlVerifier.XAdESProcessor = _xadesVerifier;
            _xmlVerifier.Load(signature);
            // A XAdES form above 3 is lowered to 3 by writing the non-public field FXAdESForm
            // through reflection. If the field is absent, GetField returns null and the SetValue
            // call throws.
            if (_xadesVerifier.XAdESForm > 3)
            {
                _xadesVerifier.GetType()
                    .GetField("FXAdESForm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .SetValue(_xadesVerifier, (short)3);
            }

            Condition.Ensures(_xmlVerifier)
                .IsNotNull(@"Brak walidatora XML");

            Condition.Ensures(_xmlVerifier.Signature)
                .IsNotNull(@"Nie znaleziono elementu podpisu");

            Condition.Ensures(_xmlVerifier.Signature.SignatureValue)
                .IsNotNull(@"Nie znaleziono wartości podpisu");
            
            // The chain ends by requiring a non-empty SignatureValue ID, because MakeSignature
            // builds the countersignature reference URI from it.
            Condition.Ensures(_xmlVerifier.Signature.SignatureValue.ID)
                .IsNotNull(@"Nie znaleziono wartości podpisu")
                .IsNotNullOrEmpty(@"Wartość podpisu jest pusta");

        }
        protected override void MakeSignature()
        {
            LoadXmlDocument();
            CreateCoXades();
            CreateSigner(SBXMLSec.Const.xstEnveloped);
            CreateXadesSigner();
            AddSignatureRole();
            UpdateGenerateSignature(true);
            //Usunięcie referencji do całego pliku, gdyż specyfikacja XADES detached rozruzumie tylko jeden obiek
            XmlComponent.Signer.References.Clear();
            var guid = Guid.NewGuid().ToString();

            // The single reference targets "#" plus the existing SignatureValue ID, with the ETSI
            // CountersignedSignature type. Its digest method is 3, the code the detached signer
            // uses in its SHA-256 branch.
            TElXMLReference newReference = new TElXMLReference
            {
                ID = "ID-" + guid,
                RefType = "http://uri.etsi.org/01903#CountersignedSignature",
                URI = "#" + _xmlVerifier.Signature.SignatureValue.ID,
                DigestMethod = 3,
            };
            XmlComponent.AddComponent(newReference);
            XmlComponent.Signer.References.Add(newReference);

            // The new value ID shares its GUID with the reference ID.
            XmlComponent.Signer.Signature.SignatureValue.ID = $"value_{guid}";


            SetUpIds();
            // Comes last, after every ID is set, and attaches the finished signer to the loaded
            // target signature.
            _xadesVerifier.AddCounterSignature(XmlComponent.Signer);

        }

        /// Metoda podpisania za pomocą podanego certyfikatu
        protected override void MakeSignature(TElX509Certificate certificate)
        {
            // Same steps as the parameterless overload, with the caller's certificate passed to
            // CreateSigner.
            LoadXmlDocument();
            CreateCoXades();
            CreateSigner(certificate, SBXMLSec.Const.xstEnveloped);
            
            
            CreateXadesSigner();
            AddSignatureRole();
            UpdateGenerateSignature(true);
            //Usunięcie referencji do całego pliku, gdyż specyfikacja XADES detached rozruzumie tylko jeden obiek
            XmlComponent.Signer.References.Clear();
            var guid = Guid.NewGuid().ToString();

            TElXMLReference newReference = new TElXMLReference
            {
                ID = "ID-" + guid,
                RefType = "http://uri.etsi.org/01903#CountersignedSignature",
                URI = "#" + _xmlVerifier.Signature.SignatureValue.ID,
                DigestMethod = 3,
            };
            XmlComponent.AddComponent(newReference);
            XmlComponent.Signer.References.Add(newReference);

            XmlComponent.Signer.Signature.SignatureValue.ID = $"value_{guid}";

            SetUpIds();
            _xadesVerifier.AddCounterSignature(XmlComponent.Signer);

        }

        public override void Dispose()
        {
            // Each verifier is disposed and then nulled, so a repeated Dispose skips it and goes
            // on to the base class.
            if (_xmlVerifier != null)
            {
                _xmlVerifier.Dispose();
                _xmlVerifier = null;
            }
            if (_xadesVerifier != null)
            {
                _xadesVerifier.Dispose();
                _xadesVerifier = null;
            }
            base.Dispose();
        }

        protected override Stream GetSignatureStream(bool saveDocument)
        {
            // saveDocument is ignored, and the base class always receives false.
            return base.GetSignatureStream(false);
        }
    }
}
