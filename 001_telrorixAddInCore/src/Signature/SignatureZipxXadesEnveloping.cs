/*
 * Builds an enveloping XAdES signature around a file whose raw bytes are stored as Base64 text in
 * a ds:Object with a zip MIME type. The object and its reference each get an ID from a separate
 * GUID. A DataObjectFormat in the signed properties points at the reference ID and carries
 * NazwaPliku as its description. Both MakeSignature overloads run the same steps and differ only
 * in how the signer gets its certificate. GetSignatureStream writes what SaveDetached returns as
 * UTF-8 without a byte order mark and ignores saveDocument.
 */
using nsoftware.SecureBlackbox;
using telrorix.AddIn.Core.Session;

namespace telrorix.AddIn.Core.Signature
{
    public class SignatureZipxXadesEnveloping : SignatureXadesDetached
    {
        public SignatureZipxXadesEnveloping(ISignatureInputData inputData, bool includeTimestampFromTSA) : base(inputData, includeTimestampFromTSA)
        {
        }

        protected override void MakeSignature()
        {
            CreateSigner(SBXMLSec.Const.xstEnveloping);

            XmlComponent.Signer.SignatureMethod = 3;
            // KeyName becomes the subject common name of the certificate held in the key data.
            XmlComponent.Signer.KeyName = XmlComponent.X509KeyData.Certificate.SubjectName.CommonName;

            CreateXadesSigner();

            AddSignatureRole();

            var guid = System.Guid.NewGuid().ToString();
            string id = string.Format("EZDPUW_{0}", guid); //tworzenie w niej obiektu typu Object

            var document = new SBXMLCore.TElXMLDOMDocument();
            var fileBytes = InputData.FileByteStream.ToArray();
            // Unlike the plain enveloping signature, the bytes are Base64-encoded instead of read
            // as text, so any binary content, a zip archive included, is kept unchanged; an empty
            // stream gives an empty text node.
            var txtFile = document.CreateTextNode(System.Convert.ToBase64String(fileBytes));

            var xmlObject = new SBXMLSig.TElXMLObject
            {
                //do obiektu dodajemy: atrybut id = “obiektid” 
                ID = id,
                //atrybut Encoding=”http://www.w3.org/2000/09/xmldsig#base64”(wartość sygnatury podpisu kodowania base64), 
                Encoding = "http://www.w3.org/2000/09/xmldsig#base64",
                //zawartość base64 w nieprzetworzonej postaci, 
                MimeType = "application/x-zip-compressed"
            };

            xmlObject.DataList.Add(txtFile);

            XmlComponent.AddComponent(txtFile);
            XmlComponent.AddComponent(document);
            XmlComponent.AddComponent(xmlObject);

            // The reference gets its own GUID-based ID for DataObjectFormat to point at.
            var signatureReference = new SBXMLSec.TElXMLReference
            {
                URI = string.Format("#{0}", id), //referencja do obiektu Object używając atrybutu URI
                DigestMethod = 3,
                ID = string.Format("EZDPUW_{0}", System.Guid.NewGuid())
            };

            XmlComponent.Signer.References.Add(signatureReference);

            // ObjectReference is "#" plus the reference's own ID, e.g. "#EZDPUW_" followed by the
            // second GUID, so the format points at the reference and not at the object.
            var xadesDataObjectFormat = new SBXMLAdES.TElXMLDataObjectFormat(3)
            {
                Description = InputData.NazwaPliku,
                MimeType = xmlObject.MimeType,
                ObjectReference = string.Format("#{0}", signatureReference.ID)
            };

            // Added before UpdateGenerateSignature, alongside whatever CreateXadesSigner has
            // already put in DataObjectFormats.
            XmlComponent.XadesSigner.QualifyingProperties.SignedProperties.SignedDataObjectProperties.DataObjectFormats.Add(xadesDataObjectFormat);

            // False skips recomputing reference digests; the object joins the signature only after
            // generation.
            UpdateGenerateSignature(false);

            XmlComponent.Signer.Signature.Objects.Add(xmlObject);

            SetUpIds();
        }

        protected override void MakeSignature(SBX509.TElX509Certificate certificate)
        {
            // Same steps as the overload above, but the signer is built from the given
            // certificate.
            CreateSigner(certificate, SBXMLSec.Const.xstEnveloping);

            XmlComponent.Signer.SignatureMethod = 3;
            XmlComponent.Signer.KeyName = XmlComponent.X509KeyData.Certificate.SubjectName.CommonName;

            CreateXadesSigner();

            AddSignatureRole();

            var guid = System.Guid.NewGuid().ToString();
            string id = string.Format("EZDPUW_{0}", guid); //tworzenie w niej obiektu typu Object

            var document = new SBXMLCore.TElXMLDOMDocument();
            var fileBytes = InputData.FileByteStream.ToArray();
            var txtFile = document.CreateTextNode(System.Convert.ToBase64String(fileBytes));

            var xmlObject = new SBXMLSig.TElXMLObject
            {
                //do obiektu dodajemy: atrybut id = “obiektid” 
                ID = id,
                //atrybut Encoding=”http://www.w3.org/2000/09/xmldsig#base64”(wartość sygnatury podpisu kodowania base64), 
                Encoding = "http://www.w3.org/2000/09/xmldsig#base64",
                //zawartość base64 w nieprzetworzonej postaci,
                MimeType = "application/x-zip-compressed"
            };

            xmlObject.DataList.Add(txtFile);

            XmlComponent.AddComponent(txtFile);
            XmlComponent.AddComponent(document);
            XmlComponent.AddComponent(xmlObject);

            var signatureReference = new SBXMLSec.TElXMLReference
            {
                URI = string.Format("#{0}", id), //referencja do obiektu Object używając atrybutu URI
                DigestMethod = 3,
                ID = string.Format("EZDPUW_{0}", System.Guid.NewGuid())
            };

            XmlComponent.Signer.References.Add(signatureReference);

            var xadesDataObjectFormat = new SBXMLAdES.TElXMLDataObjectFormat(3)
            {
                Description = InputData.NazwaPliku,
                MimeType = xmlObject.MimeType,
                ObjectReference = string.Format("#{0}", signatureReference.ID)
            };

            XmlComponent.XadesSigner.QualifyingProperties.SignedProperties.SignedDataObjectProperties.DataObjectFormats.Add(xadesDataObjectFormat);

            UpdateGenerateSignature(false);

            XmlComponent.Signer.Signature.Objects.Add(xmlObject);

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
