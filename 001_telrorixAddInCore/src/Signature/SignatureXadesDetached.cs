/*
 * Creates a detached XAdES signature without reading the signed file. The one reference carries
 * the file name as its URI and a base64 digest supplied in InputData. Both MakeSignature overloads
 * build the signer with base-class helpers and add that reference. They then generate the
 * signature and tie the reference and signature value IDs to one GUID. GetSignatureStream
 * serializes the detached signature as UTF-8 XML without a byte-order mark.
 */
using System;
using System.IO;
using SBX509;
using SBXMLCharsets;
using SBXMLCore;
using SBXMLSec;
using SBXMLSig;

namespace telrorix.AddIn.Core.Signature
{

    /// Klasa podpisu
    public class SignatureXadesDetached : SignatureXades
    {

        public SignatureXadesDetached(ISignatureInputData inputData, bool includeTimestampFromTSA) : base(inputData, includeTimestampFromTSA)
        {

        }

        /// Metoda podpisania za pomocą podanego certyfikatu
        protected override void MakeSignature(TElX509Certificate certificate)
        {
            // Differs from the parameterless overload only in handing the caller's certificate to
            // CreateSigner.
            CreateSigner(certificate, 1);

            CreateXadesSigner();
            AddSignatureRole();
            // One GUID feeds both the reference ID ("ID-" + guid) and the signature value ID
            // ("value_" + guid), so the two can be matched in the output.
            var guid = Guid.NewGuid().ToString();
            TElXMLReference reference = new TElXMLReference
            {
                URI = InputData.NazwaPliku,
                ID = $"ID-{guid}"
            };
            // SkrotPliku256 takes precedence, and SkrotPliku is used only when it is null or
            // empty. Whichever is chosen must be valid base64, or FromBase64String throws
            // FormatException.
            if (String.IsNullOrEmpty(InputData.SkrotPliku256))
            {
                reference.DigestValue = Convert.FromBase64String(InputData.SkrotPliku);
                //Algorytm skrótu SHA1
                reference.DigestMethod = 1;
            }
            else
            {
                reference.DigestValue = Convert.FromBase64String(InputData.SkrotPliku256);
                //Algorytm skrótu SHA256
                reference.DigestMethod = 3;
            }
             
           
            XmlComponent.AddComponent(reference);
            XmlComponent.Signer.References.Add(reference);
            // Called once the reference is in the signer's list, so its digest is covered by the
            // generated signature.
            UpdateGenerateSignature(false);
            XmlComponent.Signer.Signature.SignatureValue.ID = "value_" + guid;

            SetUpIds();
        }

        protected override void MakeSignature()
        {
            CreateSigner(1);

            CreateXadesSigner();
            AddSignatureRole();

            var guid = Guid.NewGuid().ToString();
            TElXMLReference reference = new TElXMLReference
            {
                URI = InputData.NazwaPliku,
                ID = $"ID-{guid}"
            };
            if (String.IsNullOrEmpty(InputData.SkrotPliku256))
            {
                reference.DigestValue = Convert.FromBase64String(InputData.SkrotPliku);
                //Algorytm skrótu SHA1
                reference.DigestMethod = 1;
            }
            else
            {
                reference.DigestValue = Convert.FromBase64String(InputData.SkrotPliku256);
                //Algorytm skrótu SHA256
                reference.DigestMethod = 3;
            }

            XmlComponent.AddComponent(reference);
            XmlComponent.Signer.References.Add(reference);
            
            UpdateGenerateSignature(false);

            XmlComponent.Signer.Signature.SignatureValue.ID = "value_" + guid;

            SetUpIds();
        }

        protected override Stream GetSignatureStream(bool saveDocument)
        {
           
            // Written into a fresh MemoryStream that is returned without rewinding. saveDocument
            // is not used.
            MemoryStream ms = new MemoryStream();
            using (var document = XmlComponent.Signer.SaveDetached())
            {
                var codec = new SBXMLCharsets.TElXMLUTF8Codec();
                
                codec.WriteBOM = false;
                document.SaveToStream(ms, 0, codec);

            }
            
            return ms;
        }


    }
}
