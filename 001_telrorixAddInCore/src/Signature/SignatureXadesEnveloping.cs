/*
 * Builds an enveloping XAdES signature: the input file goes inside the signature as a ds:Object,
 * and a reference to that object is signed. Both MakeSignature overloads run the same steps and
 * differ only in how the signer gets its certificate. The object ID comes from a fresh GUID, the
 * reference points at it by "#" plus that ID, and the signature value gets an ID from the same
 * GUID. GetSignatureStream serializes what SaveDetached returns as UTF-8 without a byte order mark
 * and ignores saveDocument.
 */
using nsoftware.SecureBlackbox;
using telrorix.AddIn.Core.Session;

namespace telrorix.AddIn.Core.Signature
{
    public class SignatureXadesEnveloping : SignatureXades
    {
        public SignatureXadesEnveloping(ISignatureInputData inputData, bool includeTimestampFromTSA) : base(inputData, includeTimestampFromTSA)
        {

        }

        protected override void MakeSignature(SBX509.TElX509Certificate certificate)
        {
            CreateSigner(certificate, SBXMLSec.Const.xstEnveloping);
            CreateXadesSigner();
            AddSignatureRole();

            // One GUID per call ties the IDs together: for GUID g, the object is "EZDPUW_" + g and
            // the signature value is "value_" + g.
            var guid = System.Guid.NewGuid().ToString();
            string id = "EZDPUW_" + guid; //tworzenie w niej obiektu typu Object

            var document = new SBXMLCore.TElXMLDOMDocument();
            // ToArray takes the whole stream content regardless of its position. The bytes are
            // read as UTF-8 text, and sequences that are not valid UTF-8 become U+FFFD.
            var fileBytes = InputData.FileByteStream.ToArray();
            var txtFile = document.CreateTextNode(System.Text.Encoding.UTF8.GetString(fileBytes));

            var xmlObject = new SBXMLSig.TElXMLObject
            {
                //do obiektu dodajemy: atrybut id = “obiektid” 
                ID = id,
                //atrybut Encoding=”http://www.w3.org/2000/09/xmldsig#base64”(wartość sygnatury podpisu kodowania base64), 
                Encoding = "http://www.w3.org/2000/09/xmldsig#base64",
            };

            // The match is exact and case-sensitive: only notatka and opinia set a MIME type, and
            // any other name leaves it unset.
            if (InputData.NazwaPliku == "notatka")
                xmlObject.MimeType = "text/plain";
            else if (InputData.NazwaPliku == "opinia")
                xmlObject.MimeType = "application/json";

            xmlObject.DataList.Add(txtFile);

            XmlComponent.AddComponent(txtFile);
            XmlComponent.AddComponent(document);
            XmlComponent.AddComponent(xmlObject);

            var objectReference = new SBXMLSec.TElXMLReference
            {
                URI = "#" + id, //referencja do obiektu Object używając atrybutu URI
                DigestMethod = 3,
            };
            // Added to Signer.References, which this class never replaces, unlike the enveloped
            // variant that assigns its own list.
            XmlComponent.Signer.References.Add(objectReference);

            UpdateGenerateSignature(false);

            // The object joins the signature only after GenerateSignature has run.
            XmlComponent.Signer.Signature.Objects.Add(xmlObject);

            XmlComponent.Signer.Signature.SignatureValue.ID = "value_" + guid;

            SetUpIds();
        }

        protected override void MakeSignature()
        {
            // Same steps as the overload above, but CreateSigner picks the certificate from
            // CertyfikatUzytkownika and does not check its dates.
            CreateSigner(SBXMLSec.Const.xstEnveloping);
            CreateXadesSigner();
            AddSignatureRole();

            var guid = System.Guid.NewGuid().ToString();
            string id = "EZDPUW_" + guid; //tworzenie w niej obiektu typu Object

            var document = new SBXMLCore.TElXMLDOMDocument();
            var fileBytes = InputData.FileByteStream.ToArray();
            var txtFile = document.CreateTextNode(System.Text.Encoding.UTF8.GetString(fileBytes));

            var xmlObject = new SBXMLSig.TElXMLObject
            {
                //do obiektu dodajemy: atrybut id = “obiektid” 
                ID = id,
                //atrybut Encoding=”http://www.w3.org/2000/09/xmldsig#base64”(wartość sygnatury podpisu kodowania base64), 
                Encoding = "http://www.w3.org/2000/09/xmldsig#base64",
            };

            if (InputData.NazwaPliku == "notatka")
                xmlObject.MimeType = "text/plain";
            else if (InputData.NazwaPliku == "opinia")
                xmlObject.MimeType = "application/json";

            xmlObject.DataList.Add(txtFile);

            XmlComponent.AddComponent(txtFile);
            XmlComponent.AddComponent(document);
            XmlComponent.AddComponent(xmlObject);

            var objectReference = new SBXMLSec.TElXMLReference
            {
                URI = "#" + id, //referencja do obiektu Object używając atrybutu URI
                DigestMethod = 3,
            };
            XmlComponent.Signer.References.Add(objectReference);

            UpdateGenerateSignature(false);

            XmlComponent.Signer.Signature.Objects.Add(xmlObject);

            XmlComponent.Signer.Signature.SignatureValue.ID = "value_" + guid;

            SetUpIds();
        }

        protected override System.IO.Stream GetSignatureStream(bool saveDocument)
        {
            var result = new System.IO.MemoryStream();

            using (var document = XmlComponent.Signer.SaveDetached())
            {
                var codec = new SBXMLCharsets.TElXMLUTF8Codec
                {
                    WriteBOM = false
                };
                document.SaveToStream(result, 0, codec);
            }

            return result;
        }
    }
}
