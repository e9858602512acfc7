/*
 * Countersigns a signature inside an enveloped XAdES document. MakeSignature loads the XML, and
 * CreateCoXades finds the target through GetSignNode. It then loads that target into paired XML
 * and XAdES verifiers. An enveloped signer is built whose only reference names the target's
 * SignatureValue ID as a countersigned signature, and it is attached through AddCounterSignature.
 * Overriding GetSignNode changes which signature is countersigned.
 */
using System;
using System.IO;
using System.Reflection;
using Conditions;
using SBXMLAdESIntf;
using SBXMLCore;
using SBXMLSec;
using SBXMLSig;

namespace telrorix.AddIn.Core.Signature
{
    /// Klasa podpisu
    public class SignatureXadesEnvelopedCoSig : SignatureXadesEnveloped
    {
        /// <summary>
        /// Set by CreateCoXades, read in MakeSignature, and released in Dispose.
        /// </summary>
        private TElXMLVerifier _xmlVerifier;
        private TElXAdESVerifier _xadesVerifier;

        public SignatureXadesEnvelopedCoSig(ISignatureInputData inputData, bool includeTimestampFromTSA)
            : base(inputData, includeTimestampFromTSA)
        {
        }
               

        /// <summary>
        /// Returns the first element named Signature in the XML-DSig namespace that the root's
        /// GetElementsByTagNameNS reports. It returns null when there is no match or no document.
        /// </summary>
        protected virtual TElXMLDOMNode GetSignNode()
        {
            var signs = XmlComponent.Document?.DocumentElement?.GetElementsByTagNameNS(
                "http://www.w3.org/2000/09/xmldsig#", "Signature");
            return signs?.Length > 0
                ? signs[0]
                : null;
        }



        /// <summary>
        /// Loads the existing signature into the verifiers. If there is no document it only logs,
        /// the verifier stays null, and MakeSignature then fails when it builds the reference; no
        /// signature stops signing with "Brak elementu podpisu".
        /// </summary>
        void CreateCoXades()
        {
            if (XmlComponent.Document == null)
            {
                Log.Warn("XmlComponent.Document is null");
                return;
            }

            var signNode = GetSignNode();
            if (signNode == null)
            {
                Log.Warn("Brak elementu podpisu");
                // Throws with the same message that was just logged.
                Condition.Ensures(signNode).IsNotNull("Brak elementu podpisu");
            }


            // The absolute path matches only a root element named Signature. When it matches, that
            // root replaces the node from GetSignNode; otherwise the node from GetSignNode stays
            // the target.
            TElXMLNodeSet sigList = signNode.SelectNodes("/*[local-name()='Signature']");
            if (sigList != null && sigList.Count > 0)
                signNode = sigList[sigList.Count - 1];
                       

            TElXMLDOMElement signature = signNode as TElXMLDOMElement;
            _xmlVerifier = new TElXMLVerifier();
            _xadesVerifier = new TElXAdESVerifier();
            _xmlVerifier.XAdESProcessor = _xadesVerifier;
            _xmlVerifier.Load(signature);
            // As in the detached countersigner, a form above 3 is forced to 3 through the
            // non-public FXAdESForm field.
            if (_xadesVerifier.XAdESForm > 3)
            {
                _xadesVerifier.GetType()
                    .GetField("FXAdESForm", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(_xadesVerifier, (short)3);
            }

            Condition.Ensures(_xmlVerifier)
                .IsNotNull(@"Brak walidatora XML");

            Condition.Ensures(_xmlVerifier.Signature)
                .IsNotNull(@"Nie znaleziono elementu podpisu");

            Condition.Ensures(_xmlVerifier.Signature.SignatureValue)
                .IsNotNull(@"Nie znaleziono wartości podpisu");

            // A non-empty SignatureValue ID is required because MakeSignature builds the reference
            // URI from it.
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
            // Points at the existing SignatureValue by ID, typed as a countersigned signature,
            // with digest method 3.
            TElXMLReference newReference = new TElXMLReference
            {
                ID = "ID-" + guid,
                RefType = "http://uri.etsi.org/01903#CountersignedSignature",
                URI = "#" + _xmlVerifier.Signature.SignatureValue.ID,
                DigestMethod = 3,
            };
            XmlComponent.Signer.References.Add(newReference);

     


            // Shares its GUID with the reference ID above.
            XmlComponent.Signer.Signature.SignatureValue.ID = $"value_{guid}";


            SetUpIds();
            // Attaches the new signer to the loaded target as a countersignature once every ID is
            // set.
            _xadesVerifier.AddCounterSignature(XmlComponent.Signer);
        }

        protected override Stream GetSignatureStream(bool saveDocument)
        {
            // saveDocument is ignored, and the base class always receives false.
            return base.GetSignatureStream(false);
        }
        public override void Dispose()
        {
            // Each verifier is disposed and nulled, so a second Dispose call only reaches the base
            // class.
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
    }
}
