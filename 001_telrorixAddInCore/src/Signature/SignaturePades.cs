/*
 * Signs a PDF with a PAdES signature of the CMS type and returns the same stream it signed in. A
 * SignatureBase subclass keeps a SignaturePDF holder. MakeSignature opens InputData.FileByteStream
 * and rejects encrypted files. It then adds a signature entry and fills in the time, names and
 * optional role XML. Next it attaches a SHA-256 public-key handler with the signing certificate
 * and an optional TSA client, optionally lays out a visible box, and closes the document with
 * changes kept. GetSignatureStream hands back that input stream, so it reflects the signature only
 * after MakeSignature has run.
 */
using System;
using System.IO;
using System.Text;
using Conditions;
using SBCustomCertStorage;
using SBPAdES;
using SBPDF;
using SBPDFCore;
using SBPDFSecurity;
using SBX509;

namespace telrorix.AddIn.Core.Signature
{

    /// Klasa dla Pades
    public class SignaturePades : SignatureBase
    {
        /// <summary>
        /// Holds the document, certificate store and handler of a signing run. MakeSignature sets
        /// these anew on every call, while the holder itself lives until Dispose.
        /// </summary>
        private SignaturePDF PdfComponent { get; set; }

        /// <summary>
        /// Set only by the three-argument constructor. While false, the signature stays invisible
        /// and no widget is laid out.
        /// </summary>
        private bool _includeGraphic { get; set; }

        /// <summary>
        /// Leaves _includeGraphic at its default false, so signatures made through this constructor
        /// are invisible.
        /// </summary>
        public SignaturePades(ISignatureInputData inputData, bool includeTimestampFromTSA)
            : base(inputData, includeTimestampFromTSA)
        {
            PdfComponent = new SignaturePDF();
        }
        public SignaturePades(ISignatureInputData inputData, bool includeTimestampFromTSA, bool includeGraphic)
            : base(inputData, includeTimestampFromTSA)
        {
            PdfComponent = new SignaturePDF();
            _includeGraphic = includeGraphic;
        }

        /// <summary>
        /// Signs with the certificate that GetSignCert resolves from
        /// InputData.CertyfikatUzytkownika. Apart from where the certificate comes from, this
        /// overload sets the same properties as the overload taking a certificate, so a change here
        /// usually belongs there too.
        /// </summary>
        protected override void MakeSignature()
        {

            PdfComponent.PdfDocument = new TElPDFDocument { OwnActivatedSecurityHandlers = true };
            // Opens on the caller's stream, which is the same object GetSignatureStream returns
            // later.
            PdfComponent.PdfDocument.Open(InputData.FileByteStream);
            // An encrypted file stops the run here with the given message, before any signature
            // entry is added.
            Conditions.Condition.Ensures<bool>(PdfComponent.PdfDocument.Encrypted)
                .IsFalse(@"Dokument PDF jest zaszyfrowany");
            // Read before AddSignature so the widget can be placed on the last page further down.
            var pagecount = PdfComponent.PdfDocument.PageInfoCount;
            // The returned index also feeds the widget's horizontal offset, so each further
            // signature in the file is drawn further to the right.
            var newSignatureIndex = PdfComponent.PdfDocument.AddSignature();

            TElPDFSignature signature = PdfComponent.PdfDocument.get_Signatures(newSignatureIndex);
            // The same text is parsed twice. The DateTime only feeds the visible caption, while
            // the DateTimeOffset yields the UTC SigningTime. Either parse throws FormatException
            // if DataPodpisu is not a readable date, and text without an offset is taken as local
            // time.
            DateTime signatureDateTime = System.DateTime.Parse(this.InputData.DataPodpisu);
            DateTimeOffset localTime = System.DateTimeOffset.Parse(this.InputData.DataPodpisu);
            signature.SigningTime = localTime.UtcDateTime;
            signature.Reason = @"";
            signature.Invisible = true;
            // Role XML is stored as UTF-8 bytes only when it is non-empty. With null or empty
            // text, CustomData keeps whatever the library created.
            if (!string.IsNullOrEmpty(InputData.SignatureRoleXml))
            {
                signature.CustomData = Encoding.UTF8.GetBytes(InputData.SignatureRoleXml);
            }
            // Set on every run, whether or not CustomData was filled above.
            signature.CustomDataEncoding = TPDFStringEncoding.SePDFDocEncoding;
            PdfComponent.CertStorage = new TElMemoryCertStorage();
            var signCert = GetSignCert(InputData.CertyfikatUzytkownika);
            // A null certificate stops signing with the given message before its subject name is
            // read.
            Condition.Ensures(signCert).IsNotNull(@"Nie znaleziono certyfikatu użytkownika");
            PdfComponent.CertStorage.Clear();
            PdfComponent.CertStorage.Add(signCert, true);
            // Both the signature name and the author come from the common name of the certificate
            // subject.
            signature.SignatureName = signCert.SubjectName.CommonName;
            signature.AuthorName = signCert.SubjectName.CommonName;
                       
            
            // The signature, the holder and the handler share the same store and handler objects,
            // so settings made on the handler after this line still apply to this signature.
            PdfComponent.KeyHandler = new TElPDFAdvancedPublicKeySecurityHandler();
            signature.Handler = PdfComponent.KeyHandler;
            PdfComponent.KeyHandler.CertStorage = PdfComponent.CertStorage;
            PdfComponent.KeyHandler.HashAlgorithm = SBConstants.Unit.SB_ALGORITHM_DGST_SHA256;

            // Revocation data is neither collected nor embedded, and validation of the complete
            // chain is not forced.
            PdfComponent.KeyHandler.AutoCollectRevocationInfo = false;
            PdfComponent.KeyHandler.ForceCompleteChainValidation = false;
            PdfComponent.KeyHandler.IncludeRevocationInfoToAdbeAttribute = false;


            PdfComponent.KeyHandler.PAdESSignatureType =
                TSBPAdESSignatureType.pstCMS;
            PdfComponent.KeyHandler.SignatureSizeEstimationStrategy = TSBPAdESSignatureSizeEstimationStrategy.sesCustomRanges;
            
            // When a timestamp is requested, CreateTSAClient receives the signing certificate and
            // its client goes onto the handler. Otherwise no timestamp client is set.
            if (IncludeTimestampFromTSA)
            {
                PdfComponent.KeyHandler.TSPClient = CreateTSAClient(signCert);
            }

            //Dodatkowy opis podpisu
            if (_includeGraphic == true)
            {
                // Only this branch makes the widget visible. The default text ends up hidden, and
                // the custom lines below take its place.
                signature.Invisible = false;
                signature.WidgetProps.HideDefaultText = false;
                signature.WidgetProps.HideDefaultText = true;

                TElPDFSimpleFont font1 = new TElPDFSimpleFont();
                font1.BaseFont = @"Helvetica";


                signature.WidgetProps.AddFont(font1);

                Int32 iwidth = 140; //Szerokość w punktach szablonu dla znajdującego s olsowca
                //Stowrzenie  i wysunięcie ze strony tekstu
                signature.WidgetProps.AutoPos = false;
                signature.WidgetProps.PositionAnchor = TSBPDFWidgetPositionAnchor.wpaCenter;
                // Boxes sit side by side: X is 70 plus 140 points per signature index. Index 0
                // starts at 70, index 1 at 210 and index 2 at 350. With AutoPos off, these offsets
                // decide the placement.
                signature.WidgetProps.OffsetX = 70 + (iwidth * newSignatureIndex);
                signature.WidgetProps.OffsetY = 40;

                //Ustawienie stałych wymiarów opisu
                signature.WidgetProps.AutoSize = false;
                // The box is fixed at 140 by 40. AutoSize is off, so these values hold whatever
                // the text length.
                signature.WidgetProps.Height = 40;
                signature.WidgetProps.Width = iwidth;

                signature.WidgetProps.CustomText.Add(@"Podpisano przez:", 1, 31, 5);
                signature.WidgetProps.CustomText.Add(signCert.SubjectName.CommonName, 2, 21, 7);
                signature.WidgetProps.CustomText.Add(@"Data podpisu:", 1, 11, 5);
                // DateTime.ToString() uses the current culture, so the printed date follows the
                // machine's regional settings.
                signature.WidgetProps.CustomText.Add(signatureDateTime.ToString(), 2, 1, 4.89);

                // Page 0 is cleared first and then the last page (pagecount - 1) is set. A
                // five-page file gets index 4. In a one-page file both calls hit index 0, and the
                // later true wins.
                signature.WidgetProps.set_PagesToPlaceOn(0, false);
                signature.WidgetProps.set_PagesToPlaceOn(pagecount - 1, true);
                // Empty captions and info keep the library's signer and algorithm texts out of the
                // box.
                signature.WidgetProps.SignerCaption = @"";
                signature.WidgetProps.SignerInfo = @"";
                signature.WidgetProps.AlgorithmCaption = @"";
                signature.WidgetProps.AlgorithmInfo = @"";
                signature.WidgetProps.BackgroundStyle = TSBPDFWidgetBackgroundStyle.wbsBox;
            }

            // Adobe.PPKLite is the standard filter name that PDF readers expect for public-key
            // signatures.
            PdfComponent.KeyHandler.CustomName = @"Adobe.PPKLite";
            // Chain validation errors do not stop signing, so a certificate whose chain cannot be
            // built is still used.
            PdfComponent.KeyHandler.IgnoreChainValidationErrors = true;
            // Closing with true keeps the changes in the stream opened above, which
            // GetSignatureStream later returns.
            PdfComponent.PdfDocument.Close(true);
        }

        /// <summary>
        /// Returns str encoded in code page 1252. The sender argument is not read.
        /// </summary>
        private  byte[ ] UTF16ToWin1252(object sender, string str)
        {

            Encoding win1252 = Encoding.GetEncoding(1252);

            // Convert the string into bytes.
            byte[] bytesUnicode = win1252.GetBytes(str);
            

            return bytesUnicode;
        }


      
          
        /// <summary>
        /// Runs the same steps as the parameterless overload, but uses the caller's certificate. A
        /// null certificate stops at the check below.
        /// </summary>
        protected override void MakeSignature(TElX509Certificate certificate)
        {
            PdfComponent.PdfDocument = new TElPDFDocument { OwnActivatedSecurityHandlers = true };
            PdfComponent.PdfDocument.Open(InputData.FileByteStream);
            Conditions.Condition.Ensures<bool>(PdfComponent.PdfDocument.Encrypted)
                .IsFalse(@"Dokument PDF jest zaszyfrowany");
            var pagecount = PdfComponent.PdfDocument.PageInfoCount;
            // As in the other overload, this index moves the widget 140 points right per
            // signature.
            var newSignatureIndex = PdfComponent.PdfDocument.AddSignature();

            TElPDFSignature signature = PdfComponent.PdfDocument.get_Signatures(newSignatureIndex);
            DateTime signatureDateTime = System.DateTime.Parse(this.InputData.DataPodpisu);
            DateTimeOffset localTime = System.DateTimeOffset.Parse(this.InputData.DataPodpisu);
            signature.SigningTime = localTime.UtcDateTime;
            signature.Reason = @"";
            signature.Invisible = true;
            if (!string.IsNullOrEmpty(InputData.SignatureRoleXml))
            {
                signature.CustomData = Encoding.UTF8.GetBytes(InputData.SignatureRoleXml);
            }
            signature.CustomDataEncoding = TPDFStringEncoding.SePDFDocEncoding;
            PdfComponent.CertStorage = new TElMemoryCertStorage();
            var signCert = certificate;
            Condition.Ensures(signCert).IsNotNull(@"Nie znaleziono certyfikatu użytkownika");
            PdfComponent.CertStorage.Clear();
            PdfComponent.CertStorage.Add(signCert, true);
            signature.SignatureName = signCert.SubjectName.CommonName;
            signature.AuthorName = signCert.SubjectName.CommonName;

         
            PdfComponent.KeyHandler = new TElPDFAdvancedPublicKeySecurityHandler();
            signature.Handler = PdfComponent.KeyHandler;
            PdfComponent.KeyHandler.CertStorage = PdfComponent.CertStorage;
            
            PdfComponent.KeyHandler.SignatureSizeEstimationStrategy = TSBPAdESSignatureSizeEstimationStrategy.sesCustomRanges;

            PdfComponent.KeyHandler.AutoCollectRevocationInfo = false;

            PdfComponent.KeyHandler.ForceCompleteChainValidation = false;

            PdfComponent.KeyHandler.IncludeRevocationInfoToAdbeAttribute = false;


            PdfComponent.KeyHandler.PAdESSignatureType =
                TSBPAdESSignatureType.pstCMS;
            PdfComponent.KeyHandler.HashAlgorithm = SBConstants.Unit.SB_ALGORITHM_DGST_SHA256;
            if (IncludeTimestampFromTSA)
            {
                // The TSA client is built from the caller's certificate.
                PdfComponent.KeyHandler.TSPClient = CreateTSAClient(signCert);
            }

            //Dodatkowy opis podpisu
            if (_includeGraphic == true)
            {
                signature.Invisible = false;
                signature.WidgetProps.HideDefaultText = false;
                signature.WidgetProps.HideDefaultText = true;

                TElPDFSimpleFont font1 = new TElPDFSimpleFont();
                font1.BaseFont = @"Helvetica";


                signature.WidgetProps.AddFont(font1);

                Int32 iwidth = 140; //Szerokość w punktach szablonu dla znajdującego s olsowca
                //Stowrzenie  i wysunięcie ze strony tekstu
                signature.WidgetProps.AutoPos = false;
                signature.WidgetProps.PositionAnchor = TSBPDFWidgetPositionAnchor.wpaCenter;
                signature.WidgetProps.OffsetX = 70 + (iwidth * newSignatureIndex);
                signature.WidgetProps.OffsetY = 40;

                //Ustawienie stałych wymiarów opisu
                signature.WidgetProps.AutoSize = false;
                signature.WidgetProps.Height = 40;
                signature.WidgetProps.Width = iwidth;

                signature.WidgetProps.CustomText.Add(@"Podpisano przez:", 1, 31, 5);
                signature.WidgetProps.CustomText.Add(signCert.SubjectName.CommonName, 2, 21, 7);
                signature.WidgetProps.CustomText.Add(@"Data podpisu:", 1, 11, 5);
                signature.WidgetProps.CustomText.Add(signatureDateTime.ToString(), 2, 1, 4.89);

                signature.WidgetProps.set_PagesToPlaceOn(0, false);
                // Puts the box on the last page, which is page 0 only for a one-page file.
                signature.WidgetProps.set_PagesToPlaceOn(pagecount - 1, true);
                signature.WidgetProps.SignerCaption = @"";
                signature.WidgetProps.SignerInfo = @"";
                signature.WidgetProps.AlgorithmCaption = @"";
                signature.WidgetProps.AlgorithmInfo = @"";
                signature.WidgetProps.BackgroundStyle = TSBPDFWidgetBackgroundStyle.wbsBox;
            }

            PdfComponent.KeyHandler.CustomName = @"Adobe.PPKLite";
            PdfComponent.KeyHandler.IgnoreChainValidationErrors = true;
            // The changes are kept in InputData.FileByteStream.
            PdfComponent.PdfDocument.Close(true);
        }
        

        /// <summary>
        /// saveDocument is ignored. The method returns InputData.FileByteStream itself rather than
        /// a copy, with its position wherever the library left it.
        /// </summary>
        protected override Stream GetSignatureStream(bool saveDocument)
        {
            return InputData.FileByteStream;
        }

        /// <summary>
        /// Disposes the PDF holder before the base class.
        /// </summary>
        public override void Dispose()
        {
            PdfComponent.Dispose();
            base.Dispose();
        }
    }

    /// <summary>
    /// Holder for the PDF objects of one signing run. Each setter also passes the new value to
    /// AddComponent of SignatureData.
    /// </summary>
    public class SignaturePDF : SignatureData
    {
        private TElPDFDocument _pdfDocument;
        private TElMemoryCertStorage _certStorage;
        private TElPDFAdvancedPublicKeySecurityHandler _keyHandler;

        public TElPDFDocument PdfDocument
        {
            get
            {
                return _pdfDocument;
            }
            set
            {
                _pdfDocument = value;
                AddComponent(_pdfDocument);
            }
        }

        public TElMemoryCertStorage CertStorage
        {
            get
            {
                return _certStorage;
            }
            set
            {
                _certStorage = value;
                AddComponent(_certStorage);
            }
        }

        public TElPDFAdvancedPublicKeySecurityHandler KeyHandler
        {
            get
            {
                return _keyHandler;
            }
            set
            {
                _keyHandler = value;
                AddComponent(_keyHandler);
            }
        }
    }
}
