/*
 * Holds the SecureBlackbox objects for one XML signature: the document, the signer, the XAdES
 * signer and the X.509 key data. Each setter stores the value in its field and also passes it to
 * AddComponent, so every assigned object is handed to the SignatureData base as well.
 */
using nsoftware.SecureBlackbox;

namespace telrorix.AddIn.Core.Signature
{
    public class SignatureXML : SignatureData
    {
        private SBXMLSig.TElXMLSigner _signer;
        private SBXMLAdESIntf.TElXAdESSigner _xadesSigner;
        private SBXMLCore.TElXMLDOMDocument _document;
        private SBXMLSec.TElXMLKeyInfoX509Data _x509KeyData;

        public SBXMLSig.TElXMLSigner Signer { get => _signer; set => AddComponent(_signer = value); }
        public SBXMLAdESIntf.TElXAdESSigner XadesSigner { get => _xadesSigner; set => AddComponent(_xadesSigner = value); }
        public SBXMLCore.TElXMLDOMDocument Document { get => _document; set => AddComponent(_document = value); }
        public SBXMLSec.TElXMLKeyInfoX509Data X509KeyData { get => _x509KeyData; set => AddComponent(_x509KeyData = value); }
    }
}
