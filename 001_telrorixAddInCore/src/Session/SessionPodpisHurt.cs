/*
 * Signs one document per run. It fetches the signing details from the proxy, picks a signature
 * implementation from the response's mode, signs, rewinds the result and uploads it, then notifies
 * the host window and closes the session. The sync state moves through data download, preparation,
 * signing and sending, in that order. Failures inside the flow are reported through OnError. The
 * outer catch blocks turn postcondition and precondition exceptions into OnError calls, and the
 * finally disposes whichever signature object was created.
 */
using System;
using System.Xml;
using Autofac;
using telrorix.AddIn.Core.Data;
using telrorix.AddIn.Core.InterProcess;
using System.IO;
using telrorix.AddIn.Core.Utils;
using telrorix.AddIn.Core.Service;
using Conditions;
using telrorix.AddIn.Core.Signature;

namespace telrorix.AddIn.Core.Session
{
    /// <summary>
    /// The whole signing flow runs synchronously inside Start; the constructor only forwards the
    /// Autofac scope to SessionBase.
    /// </summary>
    public class SessionPodpisHurt : SessionBase
    {
        public SessionPodpisHurt(ILifetimeScope container)
            : base(container)
        {

        }

        /// <summary>
        /// A static constructor runs once per type before first use, so the library licence and the
        /// PDF units are set up before any Start call can create a PAdES signer.
        /// </summary>
        static SessionPodpisHurt()
        {
            SBUtils.Unit.SetLicenseKey("<SECUREBLACKBOX-LICENSE-KEY>");
            SBPDF.Unit.Initialize();
            SBPDFSecurity.Unit.Initialize();
        }

        /// <summary>
        /// Every early return before the signature object exists leaves sign null, which the
        /// finally block checks before disposing.
        /// </summary>
        public override void Start()
        {
            Log.Debug("start podpish session");
            SignatureBase sign = null;
            try
            {

                Log.Trace("tworzenie klienta proxyh");
                // The proxy comes from the Autofac scope; an invalid proxy ends the run with an
                // error before any sync state is set.
                var proxy = Container.Resolve<ProxyClient>();
                if (!proxy.IsValid)
                {
                    Log.Debug("proxy invalid");
                    OnError("Brak możliwości pobrania informacji o wydruku");
                    return;
                }
                Log.Trace("pobieranie informacji z TELRORIX");
                // Declared outside the inner try so the checks after it can see whether the fetch
                // produced anything.
                addin.proxy.AddInPodpisDaneResponse signatureDetailRsponse = null;
                try
                {
                    Log.Trace("pobieranie informacji do podpisu hurt");
                    SetSyncState(Enums.SyncState.PODPIS_POBIERANIE_DANYCH);
                    addin.proxy.AddInPodpisDaneRequest request = new addin.proxy.AddInPodpisDaneRequest();
                    signatureDetailRsponse = proxy.AddInPodpisDane(request);
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    Log.Error(ex, "Przerwano wykonywanie podpisu");
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Signature");
                    OnError("Pojawił się problem z pobraniem informacji o podpisie");
                }
                // The response is still null when either catch above ran, so this check is reached
                // with null in that case.
                Check.Ensure(signatureDetailRsponse != null, "Brak informacji o podpisie");
                // The Trim test also rejects whitespace-only values; for example " " passes
                // IsNullOrEmpty but trims to "".
                if (String.IsNullOrEmpty(signatureDetailRsponse.CertyfikatUzytkownika) || String.IsNullOrEmpty(signatureDetailRsponse.CertyfikatUzytkownika.Trim()))
                {
                    OnError("Brak wskazanego certyfikatu użytkownika");
                    return;
                }




                SetSyncState(Enums.SyncState.PODPIS_PRZYGOTOWANIE);

                // Read once and passed unchanged to whichever signature constructor the mode
                // selects.
                bool includeTimestampFromTSA = signatureDetailRsponse.IncludeTimestampFromTSA;

                // Only the enveloped mode goes through SignatureXmlInputData, because it works on
                // XML delivered by the server; the other modes use
                // SignatureInputDataAddInResponse.
                if (signatureDetailRsponse.Tryb == addin.proxy.PROXY_Tryb.XAdES_enveloped)
                {
                    SignatureXmlInputData signatureXmlInput = new SignatureXmlInputData(signatureDetailRsponse);
                    XmlDocument xmlDoc = signatureXmlInput.XmlDocument;
                    Check.Ensure(xmlDoc?.DocumentElement != null, "Nieprawidłowe dane XML podpisu");

                    // The prefixes map to the XMLDSig and XAdES 1.3.2 namespace URIs so the XPath
                    // query can name ds:Signature.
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
                    SignatureInputDataAddInResponse input = new SignatureInputDataAddInResponse(signatureDetailRsponse);

                    // The choice depends on FileLength, not on which of the two detached modes
                    // arrived. For example, mode XAdES_detached with FileLength 1024 still builds
                    // the co-signature variant.
                    if (signatureDetailRsponse.FileLength > 0)
                    {
                        sign = new SignatureXadesDetachedCoSig(input, includeTimestampFromTSA);
                        Log.Trace("XAdES detached cosig");
                    }
                    else
                    {
                        sign = new SignatureXadesDetached(input, includeTimestampFromTSA);
                        Log.Trace("XAdES detached");
                    }
                }
                else if (signatureDetailRsponse.Tryb == addin.proxy.PROXY_Tryb.PAdES)
                {
                    sign = new SignaturePades(new SignatureInputDataAddInResponse(signatureDetailRsponse), includeTimestampFromTSA);
                    Log.Trace("PAdES");
                }
                else if (signatureDetailRsponse.Tryb == addin.proxy.PROXY_Tryb.XAdES_enveloping || signatureDetailRsponse.Tryb == addin.proxy.PROXY_Tryb.XAdES_enveloping_cosig)
                {
                    SignatureInputDataAddInResponse inputs = new SignatureInputDataAddInResponse(signatureDetailRsponse);
                    // For enveloping, the mode alone decides between the plain signature and the
                    // co-signature.
                    if (signatureDetailRsponse.Tryb == addin.proxy.PROXY_Tryb.XAdES_enveloping_cosig)
                    {
                        sign = new SignatureXadesEnvelopingCoSig(inputs, includeTimestampFromTSA);
                        Log.Trace("XAdES enveloping cosig");
                    }
                    else
                    {
                        sign = new SignatureXadesEnveloping(inputs, includeTimestampFromTSA);
                        Log.Trace("XAdES enveloping");
                    }
                }
                else if (signatureDetailRsponse.Tryb == addin.proxy.PROXY_Tryb.PKCS7_ZIPX_XAdES_enveloped)
                {
                    sign = new SignatureZipxXadesEnveloped(new SignatureInputDataAddInResponse(signatureDetailRsponse), includeTimestampFromTSA);
                    Log.Trace("ZIPX XAdES enveloped");
                }
                else if (signatureDetailRsponse.Tryb == addin.proxy.PROXY_Tryb.PKCS7_ZIPX_XAdES_enveloping)
                {
                    sign = new SignatureZipxXadesEnveloping(new SignatureInputDataAddInResponse(signatureDetailRsponse), includeTimestampFromTSA);
                    Log.Trace("ZIPX XAdES enveloping");
                }
                // A mode matched by none of the branches leaves sign null. Ensures then throws a
                // Conditions.PostconditionException, which the outer handler reports with the mode
                // named in the message.
                Condition.Ensures(sign).IsNotNull($"Moduł podpisu nie został utworzony {signatureDetailRsponse.Tryb}");
                SetSyncState(Enums.SyncState.PODPIS_SKLADANIE);
                Log.Trace("podpisywanie");

                // The TSA settings from configuration are assigned before Sign so they are in
                // place when the signature is built.
                sign.TimeStampAuthoritySettingsCollection = Config.TimeStampAuthoritySettingsCollection;
                sign.Sign();
                Log.Trace("podpisano");

                Check.Ensure(sign.SignatureStream != null, "Brak danych wynikowyh podpisu");
                // Rewinding makes the upload read the signature from its first byte, whatever
                // position Sign left the stream at.
                sign.SignatureStream.Seek(0, SeekOrigin.Begin);

                addin.proxy.AddInUploadFileResponse uploadFileResponse = null;
                try
                {
                    SetSyncState(Enums.SyncState.PODPIS_WYSLANIE);

                    addin.proxy.AddInUploadFileRequest request = new addin.proxy.AddInUploadFileRequest { FileByteStream = sign.SignatureStream };
                    if (request.FileByteStream == null)
                    {
                        OnError("Wystąpił problem z odczytaniem danych do podpisu");
                        return;
                    }
                    Log.Trace("wysylanie podpisu");

                    uploadFileResponse = proxy.AddInPodpisUpload(request);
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

                // The response stays null when the upload threw, so both catch paths end here with
                // a second error message.
                if (uploadFileResponse == null)
                {
                    OnError("Wystąpił problem z otrzymaniem potwierdzenia wysłania podpisu");
                    return;
                }

                // Only status 0 counts as success; any other value shows the server's message to
                // the user.
                if (uploadFileResponse.Status != 0)
                {
                    OnError($"Wystąpił problem z wysłaniem podpisu do TELRORIX:{Environment.NewLine}{uploadFileResponse.Message}");
                    return;
                }
                //IP with app ==> podpis.end
                NotifyOnEndPodpis();
                // The session is closed only here and in the thread-abort handler; the OnError
                // paths return without calling CloseSession.
                CloseSession();
                return;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // A thread abort is logged and the session closed, without an OnError message.
                Log.Error(ex, "Przerwano wykonywanie startu");
                CloseSession();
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
            finally
            {
                // This runs on every exit path, including the early returns, so the signer is
                // released after the upload has finished reading its stream.
                if (sign != null)
                {
                    sign.Dispose();
                }
            }
        }

        /// <summary>
        /// Sends the end-of-signing window message with the session id to the host process. Any
        /// exception is logged and swallowed, so a failed notification never stops CloseSession
        /// from running after it.
        /// </summary>
        private void NotifyOnEndPodpis()
        {
            try
            {
                Log.Trace("IP podpis end");
                new IPWin32Client().Send(Enums.Constants.WM_COPYDATA_PODPISEND, Config.SessionId);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "IP podpis end");
            }
        }

        /// <summary>
        /// Adds only a trace line before the base disposal.
        /// </summary>
        public override void Dispose()
        {
            Log.Trace("podpis dispose");
            base.Dispose();
        }
    }
}
