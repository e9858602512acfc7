/*
 * Each test rebuilds the signing class a session would pick for a Tryb (Podpis), feeds it a server
 * answer built from fixed documents (Data, Doc), signs through Out, and checks the output with the
 * test certificate's public key in AssertSigned. Sign() runs through FromStore, which puts the
 * certificate and its key where the user's store is read; Sign(cert) gets a certificate from
 * PKCS11CertProvider or wraps Cert directly. XML output is checked with SignedXml, or by hand for
 * detached references; PDF output is checked per /ByteRange as CMS; Tryb 10 as one raw RSA value
 * over Hash. The licence test goes through the running program of AppFixture.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using telrorix.AddIn.Core;
using telrorix.AddIn.Core.Data;
using telrorix.AddIn.Core.Session;
using telrorix.AddIn.Core.Signature;
using telrorix.AddIn.Core.addin.proxy;
using Xunit;

namespace telrorix.AddIn.Tests
{
    /// <summary>
    /// Jobs 6, 8, 9 behind the licence check: the Signature* class a session builds for the server's Tryb, signed as
    /// it signs (SessionPodpis, SessionPodpisHurt: Sign(), certificate from the user's store; SessionPodpisHurtV2:
    /// Sign(cert) with the token's), checked with Data/signer.pfx; the token; the licence check itself.
    /// </summary>
    [Collection("app")]
    public class SignatureTests
    {
        const string Ds = SignedXml.XmlDsigNamespaceUrl;
        static readonly string Pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "signer.pfx");
        /// <summary>
        /// Exportable lets FromStore export the private parameters and copy them into a key
        /// container.
        /// </summary>
        static readonly X509Certificate2 Cert = new X509Certificate2(Pfx, "1234", X509KeyStorageFlags.Exportable);
        static readonly byte[] Pdf = File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(Pfx), "doc.pdf"));
        /// <summary>
        /// Tryb 10's document carries this hash, and AssertSigned verifies the returned value over
        /// it.
        /// </summary>
        static readonly byte[] Hash = SHA256.Create().ComputeHash(Pdf);
        readonly AppFixture _app;

        /// <summary>
        /// xUnit hands every test of the "app" collection the same fixture, so they share one
        /// running program.
        /// </summary>
        public SignatureTests(AppFixture app) => _app = app;

        [Theory]
        [InlineData(1), InlineData(2), InlineData(3), InlineData(4), InlineData(5)]
        [InlineData(6), InlineData(7), InlineData(8), InlineData(9), InlineData(10)]
        public void Job6_SingleDocument_EachTryb_IsSignedWithTheUsersCertificate(int tryb)
        {
            AssertSigned(tryb, FromStore(Podpis(Data(tryb))));
        }

        /// <summary>SessionPodpisHurt builds SessionPodpis's classes (none for Tryb 9, 10), the co-signature among them.</summary>
        [Fact]
        public void Job8_LotDocument_IsCoSignedWithTheUsersCertificate()
        {
            // Data(3) sends an enveloping signature made from Data(2), so the output must hold
            // that one plus the new one: two in all.
            AssertSigned(3, FromStore(Podpis(Data(3))));
        }

        /// <summary>A date the server leaves out means now.</summary>
        [Fact]
        public void Job6_MissingSigningDate_SignsAtTheCurrentTime()
        {
            var data = Data(10);
            data.DataPodpisu = "";
            // With the date blank, signing must still give a value that verifies over Hash.
            AssertSigned(10, FromStore(Podpis(data)));
        }

        [Fact]
        public void Job8_NoteCoSignatureNotInBase64_StopsAtDecoding()
        {
            // Data(3) would send base64 text; here the stream holds the raw XML of a Tryb 2
            // signature, made with Sign(cert) so no store is needed, and reading it as base64 must
            // throw.
            var data = Data(3);
            data.FileName = B64(U("notatka"));
            data.FileByteStream = new MemoryStream(Out(Podpis(Data(2)), new SBX509.TElX509Certificate(Cert)));
            Assert.IsType<FormatException>(Record.Exception(() => Out(Podpis(data))));
        }

        /// <summary>
        /// SessionPodpisHurtV2 takes the token's certificate with the PIN and calls Sign(cert): Tryb 7 then takes
        /// SignatureXadesEnveloped's path (no ZIPX handling). The co-signature classes sign only through Sign(), so
        /// Tryb 3 is left out.
        /// </summary>
        [Theory]
        [InlineData(1), InlineData(2), InlineData(4), InlineData(5)]
        [InlineData(6), InlineData(7), InlineData(8), InlineData(9)]
        public void Job9_LotWithPin_EachTryb_IsSignedWithTheTokensCertificate(int tryb)
        {
            using (var token = new PKCS11CertProvider())
            {
                // The serial and PIN pick the certificate from the token.
                var cert = token.GetSignCertPKCS(Cert.SerialNumber, "1234", DateTime.UtcNow, Pfx);
                AssertSigned(tryb, Out(Podpis(Data(tryb)), cert));
            }
        }

        /// <summary>The token is the PFX file, given where the code names the PKCS#11 library; the PIN is its password.</summary>
        [Fact]
        public void Token_RightPinGivesTheSigningCertificate_WrongPinIsRefused()
        {
            // The serial in lower case must still find the certificate.
            using (var token = new PKCS11CertProvider())
                Assert.True(token.GetSignCertPKCS(Cert.SerialNumber.ToLowerInvariant(), "1234", DateTime.UtcNow, Pfx).CanSign);
            using (var token = new PKCS11CertProvider())
                Assert.Contains("CKR_PIN_INCORRECT", Assert.ThrowsAny<Exception>(
                    () => token.GetSignCertPKCS(Cert.SerialNumber, "0000", DateTime.UtcNow, Pfx)).Message);
        }

        /// <summary>The lot sessions' static constructors refuse; a link of mode a14 cannot start SessionPodpis.</summary>
        [Fact]
        public void LicenceCheck_RefusesEverySigningSession()
        {
            // RunClassConstructor forces each static constructor; the runtime wraps what it throws
            // in TypeInitializationException, whose inner exception must be a LicenseException.
            var refusals = new[] { typeof(SessionPodpisHurt), typeof(SessionPodpisHurtV2) }.Select(session =>
                Assert.IsType<LicenseException>(Assert.Throws<TypeInitializationException>(
                    () => RuntimeHelpers.RunClassConstructor(session.TypeHandle)).InnerException)).ToList();
            _app.Start(_app.Server.Link("x.pdf", "a14"));
            // The window must show the fixed prefix plus SessionPodpisHurt's refusal text, so a
            // refused start is reported with that same message.
            var expected = "Nie udało się uruchomić sesji: " + refusals[0].Message;
            Assert.True(AppFixture.Wait(() => _app.ErrorText == expected), _app.ErrorText);
        }

        /// <summary>The class SessionPodpis.Start builds for the server's answer (SessionPodpis.cs:121-201).</summary>
        static SignatureBase Podpis(AddInPodpisDaneResponse r)
        {
            // Only Tryb 1 reads its input as XML; the others share one input class.
            if (r.Tryb == 1)
                return new SignatureXadesEnveloped(new SignatureXmlInputData(r), false);
            var data = new SignatureInputDataAddInResponse(r);
            switch (r.Tryb)
            {
                case 2: return new SignatureXadesEnveloping(data, false);
                case 3: return new SignatureXadesEnvelopingCoSig(data, false);
                case 4: case 5:
                    // FileLength picks the class: Data sends no file for 4, giving
                    // SignatureXadesDetached, and a detached signature for 5, giving the
                    // co-signature.
                    return r.FileLength > 0 ? new SignatureXadesDetachedCoSig(data, false) : (SignatureBase)new SignatureXadesDetached(data, false);
                // The flag is true only for Tryb 9, which AssertSigned checks as the visible
                // "Podpisano przez:" text.
                case 6: case 9: return new SignaturePades(data, false, r.Tryb == 9);
                case 7: return new SignatureZipxXadesEnveloped(data, false);
                case 8: return new SignatureZipxXadesEnveloping(data, false);
                // Tryb 10 and any value not listed above land here.
                default: return new SignatureXadesEnvelopedAttachments(data, false);
            }
        }

        /// <summary>The document a Tryb signs; for 4 and 5 the file the detached signature names.</summary>
        static byte[] Doc(int tryb)
        {
            switch (tryb)
            {
                case 1: return U("<pismo xmlns=\"urn:t\"><tresc>Zażółć gęślą jaźń</tresc></pismo>");
                // Trybs 2 and 3 sign base64 text, the UTF-8 bytes of the note encoded once.
                case 2: case 3: return U(B64(U("treść notatki")));
                case 7: return U("<dokument><metryka data=\"2020-01-01T00:00:00Z\"/><tresc>x</tresc><do-aktu/></dokument>");
                case 8: return new byte[] { 0x50, 0x4B, 3, 4, 0, 250 };
                case 10: return U("<DCAsyncState><Operation Id=\"o\" Type=\"X509Sign\" HashAlgorithm=\"SHA256\"><Hash>"
                    + B64(Hash) + "</Hash></Operation></DCAsyncState>");
                // Trybs 4, 5, 6 and 9 sign doc.pdf.
                default: return Pdf;
            }
        }

        /// <summary>
        /// The server's answer, as the server stand-in builds it. To co-sign, Tryb 3 sends an enveloping signature in
        /// base64 (as SignatureXadesEnvelopingCoSig reads it), 5 a detached one; 4 only the file's hashes (FileLength 0).
        /// </summary>
        static AddInPodpisDaneResponse Data(int tryb)
        {
            var doc = Doc(tryb);
            var signer = new SBX509.TElX509Certificate(Cert);
            // Traced: Tryb 3 sends base64 of the Tryb 2 signature, Tryb 5 the raw Tryb 4 detached
            // signature, Tryb 4 nothing, others the document itself.
            var file = tryb == 3 ? U(B64(Out(Podpis(Data(2)), signer))) : tryb == 5 ? Out(Podpis(Data(4)), signer)
                : tryb == 4 ? new byte[0] : doc;
            // For Tryb 4 the hashes are of the PDF although no file is sent; for 5 they are of the
            // sent signature, not of the PDF.
            var hashed = tryb == 4 ? doc : file;
            return new AddInPodpisDaneResponse
            {
                Tryb = tryb, FileByteStream = new MemoryStream(file), FileLength = file.Length,
                FileName = B64(U(tryb == 2 ? "notatka" : tryb == 4 || tryb == 5 ? "umowa.pdf" : "pismo")),
                FileHash = B64(SHA1.Create().ComputeHash(hashed)), FileHash256 = B64(SHA256.Create().ComputeHash(hashed)),
                CertyfikatUzytkownika = Cert.SerialNumber, DataPodpisu = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"),
            };
        }

        static byte[] Out(SignatureBase signature, SBX509.TElX509Certificate cert = null)
        {
            // Disposing the signature after its stream is copied out.
            using (signature)
            {
                if (cert == null) signature.Sign(); else signature.Sign(cert);
                var result = new MemoryStream();
                // Rewound so the copy starts at the first byte whatever position signing left.
                signature.SignatureStream.Position = 0;
                signature.SignatureStream.CopyTo(result);
                return result.ToArray();
            }
        }

        /// <summary>
        /// Sign() with the signer in the user's store, where SignatureBase.GetSignCertCSP looks (Mono keeps the key in
        /// a key container named after the thumbprint); both are removed afterwards.
        /// </summary>
        static byte[] FromStore(SignatureBase signature)
        {
            var key = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = Cert.Thumbprint });
            // The private parameters go into the container named after the thumbprint, and
            // PersistKeyInCsp keeps them there.
            key.ImportParameters(Cert.GetRSAPrivateKey().ExportParameters(true));
            key.PersistKeyInCsp = true;
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(Cert);
            // The finally block removes the certificate and deletes the container even when
            // signing throws.
            try { return Out(signature); }
            finally { store.Remove(Cert); store.Close(); key.PersistKeyInCsp = false; key.Clear(); }
        }

        /// <summary>The output holds the Tryb's signature(s) over its document, each made with the signer's key.</summary>
        static void AssertSigned(int tryb, byte[] output)
        {
            var doc = Doc(tryb);
            if (tryb == 6 || tryb == 9)
            {
                // PDF output must carry exactly one CMS signature, with visible signer text only
                // for Tryb 9.
                Assert.Equal(1, PdfSignatures(output));
                Assert.Equal(tryb == 9, L1(output).Contains("(Podpisano przez:) Tj"));
                return;
            }
            // PreserveWhitespace keeps the bytes the digests were computed over.
            var xml = new XmlDocument { PreserveWhitespace = true };
            xml.Load(new MemoryStream(output));
            if (tryb == 10)
            {
                var value = Convert.FromBase64String(xml.SelectSingleNode("//Operation/Signature").InnerText);
                Assert.True(Cert.GetRSAPublicKey().VerifyHash(Hash, value, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
                return;
            }
            var signatures = xml.GetElementsByTagName("Signature", Ds).Cast<XmlElement>().ToList();
            // Trybs 3 and 5 hold the co-signed signature plus the new one.
            Assert.Equal(tryb == 3 || tryb == 5 ? 2 : 1, signatures.Count);
            foreach (var s in signatures)
                Assert.True(IsDetached(s) ? VerifiesDetached(s, doc) : Verifies(s), s.OuterXml);
            if (tryb == 8)
                Assert.DoesNotContain("xmldsig#sha1", U8(output));
            if (tryb != 4 && tryb != 5)
                Assert.Contains(tryb == 8 ? B64(doc) : tryb == 1 ? "jaźń" : tryb == 7 ? "<tresc>x</tresc>" : U8(doc), U8(output));
        }

        /// <summary>
        /// A Reference URI of "" means the whole document and "#id" an element in it; any other
        /// non-empty URI names an outside file.
        /// </summary>
        static bool IsDetached(XmlElement s) => s["SignedInfo", Ds].GetElementsByTagName("Reference", Ds).Cast<XmlElement>()
            .Any(r => r.GetAttribute("URI").Length > 0 && !r.GetAttribute("URI").StartsWith("#"));

        static bool Verifies(XmlElement s)
        {
            var signed = new SignedXml(s.OwnerDocument);
            // CheckSignature refuses transforms missing from this list, so references using the
            // XPath transform would fail without it.
            signed.SafeCanonicalizationMethods.Add(SignedXml.XmlDsigXPathTransformUrl);
            signed.LoadXml(s);
            // True checks the value and references only, not the certificate's chain.
            return signed.CheckSignature(Cert, true);
        }

        /// <summary>SignedXml cannot fetch a detached file: the value over the canonical SignedInfo, then each digest.</summary>
        static bool VerifiesDetached(XmlElement s, byte[] file)
        {
            var info = s["SignedInfo", Ds];
            var value = Convert.FromBase64String(s["SignatureValue", Ds].InnerText);
            // This assumes RSA with SHA-256 over exclusive C14N of SignedInfo, whatever methods
            // SignedInfo names.
            return Cert.GetRSAPublicKey().VerifyData(C14N(info), value, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
                && info.GetElementsByTagName("Reference", Ds).Cast<XmlElement>().All(r =>
                {
                    var uri = r.GetAttribute("URI");
                    // A "#id" reference is digested as the canonical element with that Id; any
                    // other as the raw file, the PDF for Trybs 4 and 5.
                    var data = uri.StartsWith("#") ? C14N((XmlElement)s.OwnerDocument.SelectSingleNode($"//*[@Id='{uri.Substring(1)}']")) : file;
                    // SHA-1 when the digest algorithm URI ends in "sha1", else SHA-256.
                    var sha1 = r["DigestMethod", Ds].GetAttribute("Algorithm").EndsWith("sha1");
                    var digest = sha1 ? SHA1.Create().ComputeHash(data) : SHA256.Create().ComputeHash(data);
                    return B64(digest) == r["DigestValue", Ds].InnerText;
                });
        }

        static byte[] C14N(XmlElement e)
        {
            var d = new XmlDocument { PreserveWhitespace = true };
            // Copying the element into its own document makes the canonical form cover only that
            // element.
            d.AppendChild(d.ImportNode(e, true));
            var t = new XmlDsigExcC14NTransform();
            t.LoadInput(d);
            return ((MemoryStream)t.GetOutput(typeof(Stream))).ToArray();
        }

        /// <summary>CMS signatures by the signer, each over the whole file but its /Contents (/ByteRange).</summary>
        static int PdfSignatures(byte[] pdf)
        {
            var count = 0;
            // Only ranges starting at 0 with upper-case hex /Contents are counted.
            foreach (Match m in Regex.Matches(L1(pdf), @"/ByteRange \[0 (\d+) (\d+) (\d+)\] /Contents <([0-9A-F]+)>"))
            {
                int before = int.Parse(m.Groups[1].Value), after = int.Parse(m.Groups[2].Value);
                // The second range must end at the file's end: for a 10000-byte file, [0 4000 6000
                // 4000] gives 6000 + 4000 = 10000.
                Assert.Equal(pdf.Length, after + int.Parse(m.Groups[3].Value));
                var hex = m.Groups[4].Value;
                // Each pair of hex digits becomes one byte of the DER.
                var der = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
                // Detached CMS over the bytes before and after /Contents, joined.
                var cms = new SignedCms(new ContentInfo(pdf.Take(before).Concat(pdf.Skip(after)).ToArray()), true);
                cms.Decode(der);
                // True skips chain validation and checks only the signature value.
                cms.CheckSignature(new X509Certificate2Collection(Cert), true);
                Assert.Equal(Cert.Thumbprint, cms.SignerInfos[0].Certificate.Thumbprint);
                count++;
            }
            return count;
        }

        static byte[] U(string s) => Encoding.UTF8.GetBytes(s);
        static string U8(byte[] b) => Encoding.UTF8.GetString(b);
        static string B64(byte[] b) => Convert.ToBase64String(b);
        /// <summary>
        /// Latin-1 maps each byte to one character, so the regex and text checks can read raw PDF
        /// bytes.
        /// </summary>
        static string L1(byte[] b) => Encoding.GetEncoding("iso-8859-1").GetString(b);
    }
}
