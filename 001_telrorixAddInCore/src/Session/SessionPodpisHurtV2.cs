/*
 * Signs a batch of documents once the user has supplied a PIN. Start only moves the state to PIN
 * selection. OnMessage catches a message starting with "pin." and calls Podpis. Podpis asks the
 * proxy how many documents there are, and for each index it fetches the details, loads the
 * certificate from a PKCS#11 token with the PIN, builds a signature implementation from the mode,
 * signs, and uploads the result under the same index. Podpis's finally always disposes the
 * certificate provider, notifies the host window, closes the session, sets SUKCES and hides the
 * monitor UI. Static helpers build an enveloped XMLDSig signer with a XAdES processor and measure
 * stream length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Autofac;
using Conditions;
using telrorix.AddIn.Core.Data;
using telrorix.AddIn.Core.Enums;
using telrorix.AddIn.Core.InterProcess;
using telrorix.AddIn.Core.Signature;
using telrorix.AddIn.Core.Utils;
using telrorix.AddIn.Core.Service;

namespace telrorix.AddIn.Core.Session
{
    /// <summary>
    /// Unlike a single-run session, signing here is driven by a message carrying the PIN rather
    /// than by Start.
    /// </summary>
    public class SessionPodpisHurtV2 : SessionBase
    {
        public SessionPodpisHurtV2(ILifetimeScope container)
            : base(container)
        {

        }

        /// <summary>
        /// Runs once per type before first use, so the licence and the PDF units are ready before
        /// any signer is built.
        /// </summary>
        static SessionPodpisHurtV2()
        {
            SBUtils.Unit.SetLicenseKey("<SECUREBLACKBOX-LICENSE-KEY>");
            SBPDF.Unit.Initialize();
            SBPDFSecurity.Unit.Initialize();
        }

        /// <summary>
        /// No data is fetched here; the flow resumes only when OnMessage receives the PIN.
        /// </summary>
        public override void Start()
        {
            Log.Debug("start podpis session");
            SetSyncState(SyncState.WYBOR_PIN);
        }

        /// <summary>
        /// The pin goes only to the certificate provider, once per document.
        /// </summary>
        private void Podpis(string pin)
        {
            SignatureBase sign = null;
            int size = 0;

            // Created before the try so that the finally can dispose it whatever happens in the
            // loop.
            PKCS11CertProvider certProvider = new PKCS11CertProvider();

            try
            {

                Log.Trace("tworzenie klienta proxy");
                var proxy = Container.Resolve<ProxyClient>();
                if (!proxy.IsValid)
                {
                    Log.Debug("proxy invalid");
                    OnError("Brak możliwości pobrania informacji o wydruku");
                    return;
                }
                Log.Trace("pobieranie informacji z TELRORIX");
                var iloscRequest = new addin.proxy.AddInPodpisDaneRequest();
                // The loop covers indices 0 to size-1; for example, Ilosc 3 gives documents 0, 1
                // and 2. With 0 the loop is skipped and the finally runs at once.
                size = proxy.AddInIloscPodpisow(iloscRequest).Ilosc;
                for (int i = 0; i < size; i++)
                {
                    addin.proxy.AddInPodpisDaneResponse signatureDetailRsponse = null;
                    // Reset on each pass so that a document whose mode matches no branch fails the
                    // null check rather than reusing the previous signer.
                    sign = null;
                    try
                    {
                        Log.Trace("pobieranie informacji do podpisu");
                        addin.proxy.AddInPodpisHDaneRequest request = new addin.proxy.AddInPodpisHDaneRequest();
                        // The same index is sent again with the upload, which pairs each signature
                        // with the document it was fetched for.
                        request.nrDokumentu = i;
                        signatureDetailRsponse = proxy.AddInPodpisHDane(request);
                    }
                    catch (System.Threading.ThreadAbortException ex)
                    {
                        Log.Error(ex, "Przerwano wykonywanie podpisu");
                        continue;
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, "Signature");
                        OnError("Pojawił się problem z pobraniem informacji o podpisie");
                    }
                    // The response is null when the general catch above ran; this check then stops
                    // the whole batch, not just this document.
                    Check.Ensure(signatureDetailRsponse != null, "Brak informacji o podpisie");
                    if (String.IsNullOrEmpty(signatureDetailRsponse.CertyfikatUzytkownika) || String.IsNullOrEmpty(signatureDetailRsponse.CertyfikatUzytkownika.Trim()))
                    {
                        OnError("Brak wskazanego certyfikatu użytkownika");
                        // Returning here leaves the loop, so later documents are not signed; the
                        // finally still runs.
                        return;
                    }

                    SetSyncState(SyncState.PODPIS_PRZYGOTOWANIE);
                    SignatureInputDataAddInResponse signatureInputData = new SignatureInputDataAddInResponse(signatureDetailRsponse);
                    // The certificate is looked up on the token by the user certificate value and
                    // the PIN, once per document; the provider is logged out at the end of each
                    // iteration.
                    SBX509.TElX509Certificate cert = certProvider.GetSignCertPKCS(signatureInputData.CertyfikatUzytkownika, pin);

                    bool includeTimestampFromTSA = signatureDetailRsponse.IncludeTimestampFromTSA;

                    // Mode values: 1 = XAdES enveloped over server XML, 2/3 = enveloping (3 is the
                    // co-signature), 4/5 = detached (co-signature when the server already holds a
                    // file), 6 = PAdES, 9 = PAdES with the graphic flag, 7/8 = ZIP-packaged XAdES.
                    // Any other value leaves sign null.
                    if (signatureDetailRsponse.Tryb == addin.proxy.PROXY_Tryb.XAdES_enveloped)
                    {
                        SignatureXmlInputData signatureXmlInput = new SignatureXmlInputData(signatureDetailRsponse);
                        XmlDocument xmlDoc = signatureXmlInput.XmlDocument;
                        Check.Ensure(xmlDoc?.DocumentElement != null, "Nieprawidłowe dane XML podpisu");

                        XmlNamespaceManager nsmgr = new XmlNamespaceManager(new XmlDocument().NameTable);
                        nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
                        nsmgr.AddNamespace("xades", "http://uri.etsi.org/01903/v1.3.2#");

                        XmlNodeList nodeListSignature = xmlDoc.DocumentElement.SelectNodes("child::ds:Signature", nsmgr);
                        if (nodeListSignature != null)
                        {
                            int ile = nodeListSignature.Count;
                        }


                        sign = new SignatureXadesEnveloped(signatureXmlInput, includeTimestampFromTSA);

                        Log.Trace("XAdES enveloped");
                    }
                    else if (signatureDetailRsponse.Tryb == addin.proxy.PROXY_Tryb.XAdES_detached || signatureDetailRsponse.Tryb == addin.proxy.PROXY_Tryb.XAdES_detached_cosig)
                    {
                        // As with the detached modes generally, FileLength decides the variant: a
                        // positive length gives the co-signature even for mode XAdES_detached.
                        if (signatureDetailRsponse.FileLength > 0)
                        {
                            sign = new SignatureXadesDetachedCoSig(signatureInputData, includeTimestampFromTSA);
                            Log.Trace("XAdES detached cosig");
                        }
                        else
                        {
                            sign = new SignatureXadesDetached(signatureInputData, includeTimestampFromTSA);
                            Log.Trace("XAdES detached");
                        }
                    }
                    else if (signatureDetailRsponse.Tryb == addin.proxy.PROXY_Tryb.PAdES)
                    {
                        sign = new SignaturePades(signatureInputData, includeTimestampFromTSA);
                        Log.Trace("PAdES");
                    }
                    else if (signatureDetailRsponse.Tryb == addin.proxy.PROXY_Tryb.PAdES_GRAPH)
                    {
                        // Uses the same class as plain PAdES, with the extra constructor argument
                        // set to true.
                        sign = new SignaturePades(signatureInputData, includeTimestampFromTSA, true);
                        Log.Trace("PAdES GRAPH");
                    }
                    else if (signatureDetailRsponse.Tryb == addin.proxy.PROXY_Tryb.XAdES_enveloping || signatureDetailRsponse.Tryb == addin.proxy.PROXY_Tryb.XAdES_enveloping_cosig)
                    {
                        if (signatureDetailRsponse.Tryb == addin.proxy.PROXY_Tryb.XAdES_enveloping_cosig)
                        {
                            sign = new SignatureXadesEnvelopingCoSig(signatureInputData, includeTimestampFromTSA);
                            Log.Trace("XAdES enveloping cosig");
                        }
                        else
                        {
                            sign = new SignatureXadesEnveloping(signatureInputData, includeTimestampFromTSA);
                            Log.Trace("XAdES enveloping");
                        }
                    }
                    else if (signatureDetailRsponse.Tryb == addin.proxy.PROXY_Tryb.PKCS7_ZIPX_XAdES_enveloped)
                    {
                        sign = new SignatureZipxXadesEnveloped(signatureInputData, includeTimestampFromTSA);
                        Log.Trace("ZIPX XAdES enveloped");
                    }
                    else if (signatureDetailRsponse.Tryb == addin.proxy.PROXY_Tryb.PKCS7_ZIPX_XAdES_enveloping)
                    {
                        sign = new SignatureZipxXadesEnveloping(signatureInputData, includeTimestampFromTSA);
                        Log.Trace("ZIPX XAdES enveloping");
                    }
                    // A null signer throws a PostconditionException, which the outer handler
                    // reports; this ends the whole batch.
                    Condition.Ensures(sign).IsNotNull($"Moduł podpisu nie został utworzony {signatureDetailRsponse.Tryb}");
                    SetSyncState(SyncState.PODPIS_SKLADANIE);
                    // Shows the user which file is being signed, on a new line after the text.
                    OnMessage($"Trwa podpisywanie dokumentu {Environment.NewLine}{signatureInputData.NazwaPliku}");
                    Log.Trace("podpisywanie h2");

                    sign.TimeStampAuthoritySettingsCollection = Config.TimeStampAuthoritySettingsCollection;
                    // Signs with the certificate taken from the token, not one looked up by the
                    // signer itself.
                    sign.Sign(cert);
                    // Rewinding makes the upload read the signature from its start.
                    sign.SignatureStream.Seek(0, System.IO.SeekOrigin.Begin);

                    Log.Trace("podpisano h2");

                    addin.proxy.AddInUploadFileResponse uploadFileResponse = null;
                    try
                    {
                        SetSyncState(SyncState.PODPIS_WYSLANIE);

                        // nrDokumentu carries the loop index so that the server stores this
                        // signature against the document fetched with the same index.
                        addin.proxy.AddInUploadFileHRequest request = new addin.proxy.AddInUploadFileHRequest { FileByteStream = sign.SignatureStream, nrDokumentu = i };
                        if (request.FileByteStream == null)
                        {
                            OnError("Wystąpił problem z odczytaniem danych do podpisu");
                        }
                        Log.Trace("wysylanie podpisu");

                        uploadFileResponse = proxy.AddInPodpisHUpload(request);
                    }
                    catch (System.Threading.ThreadAbortException ex)
                    {
                        Log.Error(ex, "Przerwano wysyłanie danych podpisu do TELRORIX");
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, "Signature");
                        OnError("Pojawił się problem z wysłaniem danych podpisu do TELRORIX");
                    }

                    // A missing response means the upload threw; returning here stops the batch at
                    // this document.
                    if (uploadFileResponse == null)
                    {
                        OnError("Wystąpił problem z otrzymaniem potwierdzenia wysłania podpisu");
                        return;
                    }

                    // A non-zero status is reported, but the loop still goes on to the next
                    // document. With status 0, the server's message is appended to the user's
                    // view.
                    if (uploadFileResponse.Status != 0)
                    {
                        OnError($"Wystąpił problem z wysłaniem podpisu do TELRORIX:{System.Environment.NewLine}{uploadFileResponse.Message}");
                    }

                    if (uploadFileResponse.Status == 0)
                    {
                        //wysłano do TELRORIX
                        OnMessage($"{Environment.NewLine}{uploadFileResponse.Message}");
                    }

                    // Logs out of the token after each document. Paths that return or throw
                    // earlier skip this and rely on Dispose in the finally.
                    certProvider.Logout();
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // A thread abort is only logged here; the finally still closes the session and
                // hides the UI.
                Log.Error(ex, "Przerwano wykonywanie startu");
                return;
            }
            catch (Conditions.PostconditionException pex)
            {
                OnError(pex.Message, exception: pex);
                return;
            }
            catch (Utils.PostconditionException pex)
            {
                OnError(pex.Message, exception: pex);
                return;
            }
            catch (Utils.PreconditionException pex)
            {
                OnError(pex.Message, exception: pex);
                return;
            }
            catch (Exception ex)
            {
                // Any other exception is reported, then rethrown; the finally block runs before it
                // leaves the method.
                OnError(ex.Message, exception: ex);
                throw;
            }
            finally
            {
                // The order here is to dispose the provider, notify the host, close the session,
                // set SUKCES and hide the UI. The SUKCES state is set on every exit path,
                // including the error ones.
                certProvider.Dispose();
                NotifyOnEndPodpis();
                CloseSession();
                SetSyncState(SyncState.SUKCES);
                Container.Resolve<IMonitor>().HideUI();
            }
        }

        /// <summary>
        /// Sends the end-of-signing message with the session id to the host window; errors are
        /// logged and swallowed so the steps after it in the finally still run.
        /// </summary>
        private void NotifyOnEndPodpis()
        {
            try
            {
                Log.Trace("IP podpis end");
                new IPWin32Client().Send(Constants.WM_COPYDATA_PODPISEND, Config.SessionId);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "IP podpis end");
            }
        }

        public override void Dispose()
        {
            Log.Trace("podpis dispose");
            base.Dispose();
        }


        /// <summary>
        /// Szuka certyfikatu użytkownika wg jego numeru seryjnego
        /// </summary>
        /// <param name="serial"></param>
        /// <returns></returns>
        protected SBX509.TElX509Certificate GetSignCert(string serial)
        {
            // Scans the Windows personal ("MY") store. Each serial is written as hex with the
            // dashes removed and compared ignoring case; for example, bytes 0A 1B become "0a1b"
            // and match "0A1B". The first match is returned, or null if none matches.
            SBWinCertStorage.TElWinCertStorage certStorage = new SBWinCertStorage.TElWinCertStorage();
            certStorage.SystemStores.Text = "MY";
            for (int i = 0; i < certStorage.Count; i++)
            {
                SBX509.TElX509Certificate cert = certStorage.get_Certificates(i);
                if (BitConverter.ToString(cert.SerialNumber).Replace("-", string.Empty).ToLower().Equals(serial, StringComparison.CurrentCultureIgnoreCase))
                {
                    return cert;
                }
            }
            return null;
        }

        /// <summary>
        /// The signing time is taken in UTC at the moment the processor is built. The prefix, the
        /// commitment indication and the IDs are applied to QualifyingProperties after Generate.
        /// </summary>
        private static SBXMLAdESIntf.TElXAdESSigner getXAdESSigner(SBXMLCore.TElXMLDOMDocument doc, SBX509.TElX509Certificate cert)
        {
            try
            {
                SBXMLAdESIntf.TElXAdESSigner xADESSigner = new SBXMLAdESIntf.TElXAdESSigner();
                xADESSigner.XAdESVersion = 3;
                xADESSigner.Included = 2;


                xADESSigner.ProductionPlace = new SBXMLAdES.TElXMLSignatureProductionPlace(3);
                xADESSigner.ProductionPlace.CountryName = "Polska";
                xADESSigner.IgnoreTimestampFailure = true;
                xADESSigner.SigningTime = DateTime.Now.ToUniversalTime();
                xADESSigner.XAdESForm = 2;
                SBXMLAdES.TElXMLCommitmentTypeIndication commitmentTypeIndication = new SBXMLAdES.TElXMLCommitmentTypeIndication(3);
                commitmentTypeIndication.AllSignedDataObjects = true;
                // The commitment indication covers all signed data objects and uses the ETSI
                // proof-of-approval commitment type URI.
                commitmentTypeIndication.CommitmentTypeId.Identifier = "http://uri.etsi.org/01903/v1.2.2#ProofOfApproval";

                xADESSigner.Generate();
                xADESSigner.QualifyingProperties.XAdESPrefix = "xades";
                xADESSigner.QualifyingProperties.SignedProperties.SignedDataObjectProperties.CommitmentTypeIndications.Add(commitmentTypeIndication);
                xADESSigner.QualifyingProperties.UnsignedProperties.ID = "ID-" + Guid.NewGuid().ToString();
                // Each ID is "ID-" plus a new GUID, so every call produces unique identifiers.
                xADESSigner.QualifyingProperties.UnsignedProperties.UnsignedSignatureProperties.ID = "ID-" + Guid.NewGuid().ToString();



                return xADESSigner;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds an enveloped signature over the root element, with the certificate included in
        /// KeyInfo and its common name as the key name. The references and the XAdES processor are
        /// attached first, the digests are computed next, and the signature is generated last. The
        /// prefix and the SignatureValue ID are set afterwards.
        /// </summary>
        public static SBXMLSig.TElXMLSigner GetSigner(SBXMLCore.TElXMLDOMDocument doc, SBX509.TElX509Certificate cert)
        {
            SBXMLSig.TElXMLSigner signer = new SBXMLSig.TElXMLSigner();
            signer.SignatureType = SBXMLSec.Const.xstEnveloped;
            signer.CanonicalizationMethod = 1;
            signer.MACMethod = 1;
            signer.KeyName = cert.SubjectName.CommonName;
            signer.KeyData = new SBXMLSec.TElXMLKeyInfoX509Data(false)
            {
                Certificate = cert
            };
            signer.IncludeKey = true;
            signer.SignatureMethodType = 0;
            signer.SignatureMethod = 2;
            SBXMLSec.TElXMLReferenceList referenceList = new SBXMLSec.TElXMLReferenceList();
            SBXMLSec.TElXMLReference reference = new SBXMLSec.TElXMLReference();
            SBXMLTransform.TElXMLEnvelopedSignatureTransform transform = new SBXMLTransform.TElXMLEnvelopedSignatureTransform();
            // In XMLDSig an empty URI refers to the whole document, and the enveloped-signature
            // transform removes the signature element itself from the digest input.
            reference.URI = "";
            reference.TransformChain.Add(transform);
            reference.DigestMethod = 1;
            reference.URINode = doc.DocumentElement;
            referenceList.Add(reference);
            signer.References = referenceList;
            signer.XAdESProcessor = getXAdESSigner(doc, cert);
            // The digests must be filled in before GenerateSignature, because the signature value
            // covers SignedInfo, which contains them.
            signer.UpdateReferencesDigest();
            signer.GenerateSignature();
            signer.Signature.SignaturePrefix = "ds";
            signer.Signature.SignatureValue.ID = "ID-" + Guid.NewGuid().ToString();
            return signer;
        }

        /// <summary>
        /// Counts bytes by reading the stream to its end in 4096-byte chunks; for example, 10,000
        /// bytes are read as 4096, 4096 and 1808. A seekable stream is counted from position 0 and
        /// has its position restored. A non-seekable stream is counted from its current position
        /// and is left consumed.
        /// </summary>
        public static long GetStreamLength(Stream stream)
        {
            long position = 0L;
            long length = 0L;
            if (stream.CanSeek)
            {
                position = stream.Position;
                stream.Position = 0L;
            }
            try
            {
                byte[] buffer = new byte[4096];
                int read;
                while ((read = stream.Read(buffer, 0, 4096)) > 0)
                {
                    length += read;
                }

                return length;
            }
            finally
            {
                if (stream.CanSeek)
                {
                    stream.Position = position;
                }
            }
        }

        public override void OnMessage(string msg)
        {
            // The check ignores case; the PIN is everything after "pin.", which must open the
            // message.
            if (msg.ToLower().StartsWith("pin."))
            {
                // The check runs on a lowercased copy, but the substring is taken from the
                // original, so "PIN.AbC" yields "AbC". Podpis runs synchronously inside this call.
                var pin = msg.Substring(4);
                SetSyncState(SyncState.PODPIS_POBIERANIE_DANYCH);
                Podpis(pin);
                return;
            }
            // Every other message goes to the base handling unchanged.
            base.OnMessage(msg);
        }


        /// <summary>
        /// Collects matching files in this directory and then recurses into each subdirectory. An
        /// UnauthorizedAccessException at any level is swallowed, and the files already gathered at
        /// that level are kept; for example, the top-level files stay even if listing the
        /// subdirectories fails.
        /// </summary>
        private List<string> GetFiles(string path, string pattern)
        {
            var files = new List<string>();

            try
            {
                files.AddRange(Directory.GetFiles(path, pattern, SearchOption.TopDirectoryOnly));
                foreach (var directory in Directory.GetDirectories(path))
                    files.AddRange(GetFiles(directory, pattern));
            }
            catch (UnauthorizedAccessException) { }

            return files;
        }
    }
}
