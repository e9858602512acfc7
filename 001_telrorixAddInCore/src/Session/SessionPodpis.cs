/*
 * Runs one signing job from start to upload. It gets the signing data from the server through the
 * resolved ProxyClient and picks a signature class from the returned mode. It signs with the
 * configured timestamp-authority settings and uploads the rewound result stream. After an upload
 * with status 0, it sends the end-of-signing message to the add-in window and closes the session.
 * The sync state moves through fetching, preparing, signing and sending in that order. Failures
 * report through OnError, and the created signature object is disposed on every exit.
 */
using Autofac;
using telrorix.AddIn.Core.Data;
using telrorix.AddIn.Core.Enums;
using telrorix.AddIn.Core.Service;
using telrorix.AddIn.Core.Signature;
using telrorix.AddIn.Core.Utils;
using telrorix.AddIn.Core.addin.proxy;
using NLog;
using SystemXml = System.Xml;
using System;
using System.IO;
using SystemException = System.Exception;
using SystemThreading = System.Threading;

namespace telrorix.AddIn.Core.Session
{
    public class SessionPodpis : SessionBase
    {
        public SessionPodpis(Autofac.ILifetimeScope container)
            : base(container)
        { }

        /// <summary>
        /// The static constructor runs once per AppDomain before the first instance is used, so the
        /// license key and both PDF modules are set up before any Start.
        /// </summary>
        static SessionPodpis()
        {
            SBUtils.__Global.SetLicenseKey("YOUR_SECUREBLACKBOX_LICENSE_KEY");
            SBPDF.__Global.Initialize();
            SBPDFSecurity.__Global.Initialize();
        }

        public override void Start()
        {
            Log.Debug("start podpis session");

            // Declared outside the try so the finally block can dispose it on every exit,
            // including the early returns after it is created.
            Signature.SignatureBase signature = null;
            try
            {
                // --- if w przypadku problemu uzyskania wskazania wydruku z servera - zerwanie wykonania ---
                #region server

                Log.Trace("tworzenie klienta proxy");

                var telrorix = Container.Resolve<ProxyClient>();

                // Without a usable proxy there is no data to sign, so the session stops after
                // reporting the error.
                if (!telrorix.IsValid)
                {
                    Log.Debug("proxy invalid");
                    OnError("Brak możliwości pobrania informacji o wydruku");
                    return;
                }
                #endregion server

                // --- zdarzenie ---
                Log.Trace("pobieranie informacji z TELRORIX");

                // --- request + response ---
                AddInPodpisDaneResponse spodpis = null;

                // Fetch failures are handled here instead of by the outer handlers, so spodpis
                // stays null and the check below deals with the missing response.
                try
                {
                    Log.Trace("pobieranie informacji do podpisu");

                    #region get info from server

                    // --- status ---
                    SetSyncState(SyncState.PODPIS_POBIERANIE_DANYCH);

                    // --- create request ---
                    var podpisRequest = new AddInPodpisDaneRequest();

                    // --- run request ---
                    spodpis = telrorix.AddInPodpisDane(podpisRequest);

                    #endregion get info from server
                }
                catch (SystemException ex)
                {
                    // In .NET Framework a ThreadAbortException is raised again at the end of this
                    // catch, so it still reaches the outer handler, which closes the session.
                    if (ex is SystemThreading.ThreadAbortException)
                        Log.Error(ex, "Przerwano wykonywanie podpisu");
                    else
                    {
                        Log.Error(ex, "Signature");
                        OnError("Pojawił się problem z pobraniem informacji o podpisie");
                    }
                }

                // A failed fetch leaves spodpis null, and that case ends here.
                Check.Ensure(spodpis != null, "Brak informacji o podpisie");

                // The second test rejects whitespace-only values: "  " passes IsNullOrEmpty but
                // trims to "", so it is reported as a missing certificate.
                if (string.IsNullOrEmpty(spodpis?.CertyfikatUzytkownika)
                    || string.IsNullOrEmpty(spodpis?.CertyfikatUzytkownika.Trim()))
                {
                    OnError("Brak wskazanego certyfikatu użytkownika");
                    return;
                }

                // --- status ---
                SetSyncState(SyncState.PODPIS_PRZYGOTOWANIE);

                // --- wykonanie podpisu ---
                bool includeTimestampFromTSA = spodpis.IncludeTimestampFromTSA;

                // --- podpis na podstawie trybu ---
                // --- dane do podpisu ---
                if (spodpis.Tryb == PROXY_Tryb.XAdES_enveloped_with_attachments) // --- XAdES_enveloped_with_attachments ---
                {
                    // Each mode branch builds its own input-data wrapper from the same response,
                    // along with the matching signature class; a mode that matches no branch
                    // leaves signature null, which the check after the branches rejects.
                    var data = new SignatureInputDataAddInResponse(spodpis);
                    signature = new SignatureXadesEnvelopedAttachments(data, includeTimestampFromTSA);
                    Log.Trace("XAdES enveloped with attachments");
                }
                else if (spodpis.Tryb == PROXY_Tryb.XAdES_enveloped) // --- XAdES_enveloped ---
                {
                    SignatureXmlInputData data = new SignatureXmlInputData(spodpis);

                    SystemXml.XmlDocument xmlDocument = data.XmlDocument;

                    // The XML enveloped mode needs a parsed document with a root element before a
                    // signature is built over it.
                    Check.Ensure(xmlDocument?.DocumentElement != null, "Nieprawidłowe dane XML podpisu");

                    SystemXml.XmlNamespaceManager nsmgr = new SystemXml.XmlNamespaceManager(
                        new SystemXml.XmlDocument().NameTable);

                    nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
                    nsmgr.AddNamespace("xades", "http://uri.etsi.org/01903/v1.3.2#");

                    // The child:: axis matches only ds:Signature elements directly under the root,
                    // and a null node list counts as 0.
                    SystemXml.XmlNodeList signatureNodes =
                        xmlDocument.DocumentElement?.SelectNodes("child::ds:Signature", nsmgr);
                    int signatureCount = signatureNodes?.Count ?? 0;

                    signature = new SignatureXadesEnveloped(data, includeTimestampFromTSA);
                    Log.Trace("XAdES enveloped");
                }
                else if (spodpis.Tryb == PROXY_Tryb.XAdES_detached_cosig || spodpis.Tryb == PROXY_Tryb.XAdES_detached) // --- XAdES_detached ---
                {
                    SignatureInputDataAddInResponse data = new SignatureInputDataAddInResponse(spodpis);
                    // Here the variant is chosen by FileLength, not by the mode: XAdES_detached
                    // with FileLength 5 gets the co-signature class, and XAdES_detached_cosig with
                    // FileLength 0 gets the plain one.
                    if (spodpis.FileLength > 0)
                    {
                        signature = new SignatureXadesDetachedCoSig(data, includeTimestampFromTSA);
                        Log.Trace("XAdES detached cosig");
                    }
                    else
                    {
                        signature = new SignatureXadesDetached(data, includeTimestampFromTSA);
                        Log.Trace("XAdES detached");
                    }
                }
                else if (spodpis.Tryb == PROXY_Tryb.PAdES)
                {
                    Log.Trace("PAdES");
                    signature = new SignaturePades(new SignatureInputDataAddInResponse(spodpis), includeTimestampFromTSA);
                }
                else if (spodpis.Tryb == PROXY_Tryb.PAdES_GRAPH)
                {
                    Log.Trace("PAdES_GRAPH");
                    // PAdES_GRAPH uses the same class as PAdES, with the extra third argument set
                    // to true.
                    signature = new SignaturePades(new SignatureInputDataAddInResponse(spodpis), includeTimestampFromTSA, true);
                }
                else if (spodpis.Tryb == PROXY_Tryb.XAdES_enveloping_cosig || spodpis.Tryb == PROXY_Tryb.XAdES_enveloping) // --- XAdES_enveloping ---
                {
                    SignatureInputDataAddInResponse data = new SignatureInputDataAddInResponse(spodpis);
                    // For the enveloping modes the variant follows the mode itself.
                    if (spodpis.Tryb == PROXY_Tryb.XAdES_enveloping_cosig)
                    {
                        signature = new SignatureXadesEnvelopingCoSig(data, includeTimestampFromTSA);
                        Log.Trace("XAdES enveloping cosig");
                    }
                    else
                    {
                        signature = new SignatureXadesEnveloping(data, includeTimestampFromTSA);
                        Log.Trace("XAdES enveloping");
                    }
                }
                else if (spodpis.Tryb == PROXY_Tryb.PKCS7_ZIPX_XAdES_enveloped) // --- XAdES_ZIPX_enveloped ---
                {
                    signature = new SignatureZipxXadesEnveloped(new SignatureInputDataAddInResponse(spodpis), includeTimestampFromTSA);
                    Log.Trace("ZIPX XAdES enveloped");
                }
                else if (spodpis.Tryb == PROXY_Tryb.PKCS7_ZIPX_XAdES_enveloping) // --- XAdES_ZIPX_enveloping ---
                {
                    signature = new SignatureZipxXadesEnveloping(new SignatureInputDataAddInResponse(spodpis), includeTimestampFromTSA);
                    Log.Trace("ZIPX XAdES enveloping");
                }

                // --- check ---
                Conditions.ValidatorExtensions.IsNotNull(Conditions.Condition.Ensures(signature),
                    $"Moduł podpisu nie został utworzony {spodpis.Tryb}");

                // --- status ---
                SetSyncState(SyncState.PODPIS_SKLADANIE);

                // --- podpisywanie ---
                Log.Trace("podpisywanie");
                // The timestamp-authority settings are assigned before Sign so they are in place
                // while signing runs.
                signature.TimeStampAuthoritySettingsCollection = Config.TimeStampAuthoritySettingsCollection;
                signature.Sign();
                Log.Trace("podpisano");

                Check.Ensure(signature.SignatureStream != null, "Brak danych wynikowyh podpisu");

                // Rewinds the result so the upload reads it from the first byte instead of from
                // where writing left the position.
                signature.SignatureStream.Seek(0, SeekOrigin.Begin);

                // --- wysłanie wyniku do servera jeżeli podpis się udał ---
                // --- response ---
                AddInUploadFileResponse upload = null;

                try
                {
                    // --- status ---
                    SetSyncState(SyncState.PODPIS_WYSLANIE);

                    // --- create request ---
                    var request = new AddInUploadFileRequest()
                    {
                        FileByteStream = signature.SignatureStream
                    };

                    #region check

                    if (request.FileByteStream == null)
                    {
                        OnError("Wystąpił problem z odczytaniem danych do podpisu");
                        return;
                    }
                    #endregion check

                    Log.Trace("wysylanie podpisu");

                    // --- run request ---
                    upload = telrorix.AddInPodpisUpload(request);
                }
                catch (SystemException ex)
                {
                    if (ex is SystemThreading.ThreadAbortException)
                        Log.Error(ex, "Przerwano wysyłanie danych podpisu do TELRORIX");
                    else
                    {
                        Log.Error(ex, "Signature");
                        OnError("Pojawił się problem z wysłaniem danych podpisu do TELRORIX");
                    }
                }

                #region check

                // upload is still null if the request above threw or the thread was aborted.
                if (upload == null)
                {
                    OnError("Wystąpił problem z otrzymaniem potwierdzenia wysłania podpisu");
                    return;
                }

                // Only status 0 counts as success; any other value shows the server's message to
                // the user.
                if (upload.Status != 0)
                {
                    OnError($"Wystąpił problem z wysłaniem podpisu do TELRORIX:{Environment.NewLine}{upload.Message}");
                    return;
                }
                #endregion check

                // --- wysłanie informacji o ukończonym podpisie na easy draw instance ---
                NotifyOnEndPodpis();

                // --- zamknięcie sesji ---
                CloseSession();
            }
            catch (SystemThreading.ThreadAbortException ex)
            {
                // Aborting still closes the session instead of reporting an error.
                Log.Error(ex, "Przerwano wykonywanie startu");
                CloseSession();
            }
            catch (Conditions.PostconditionException pex)
            {
                // Two distinct postcondition exception types are handled alike, and both report
                // the failure without rethrowing.
                OnError(pex.Message, false, pex);
            }
            catch (PostconditionException pex)
            {
                OnError(pex.Message, false, pex);
            }
            catch (PreconditionException pex)
            {
                OnError(pex.Message, false, pex);
            }
            catch (SystemException ex)
                when (ex.Message.Contains("2148073480") && ex.Message.Contains("Win32"))
            {
                // This filter matches only when the message contains both "2148073480" and
                // "Win32", and it appends the registry settings for PKCS use to the reported text.
                OnError(ex.Message +
                    "\nW celu skorzystania ze standardu PKCS ustawić wartość 'true' w rejestrze SOFTWARE\\Classes\\TELRORIX pod nazwą: PKCS oraz ustawić ścieżkę sterownika w rejestrze SOFTWARE\\Classes\\TELRORIX pod nazwą: CzytnikKartDLL",
                    false, ex);
            }
            catch (SystemException ex)
                when (ex.Message.Contains("error code is 50") || ex.Message.Contains("CKR_TOKEN_NOT_PRESENT"))
            {
                // Matches messages that mention error code 50 or the PKCS#11 CKR_TOKEN_NOT_PRESENT
                // result and adds a hint to select the card reader driver in the registry.
                OnError(ex.Message +
                    "\nWybierz prawidłowy sterownik czytnika kart w rejestrze SOFTWARE\\Classes\\TELRORIX pod nazwą: CzytnikKartDLL",
                    false, ex);
            }
            catch (SystemException ex)
            {
                // Any other exception is reported and then rethrown to the caller, unlike the
                // handled cases above.
                OnError(ex.Message, false, ex);
                throw;
            }
            finally
            {
                // Disposes whatever signature object was created, whether signing succeeded,
                // returned early or threw.
                if (signature != null)
                    signature.Dispose();
            }
        }

        /// <summary>
        /// Send logs its own failures; this catch covers errors thrown before the send, such as
        /// building the client, so signing still ends normally.
        /// </summary>
        private void NotifyOnEndPodpis()
        {
            try
            {
                Log.Trace("IP podpis end");
                var ip = new InterProcess.IPWin32Client();
                // A listener with an IPWin32Server window receives this message, for example the
                // invoker sessions' OnMessage, which then unloads the signing domain.
                ip.Send(Constants.WM_COPYDATA_PODPISEND, Config.SessionId);
            }
            catch (SystemException ex)
            {
                Log.Error(ex, "IP podpis end");
            }
        }

        public override void Dispose()
        {
            Log.Trace("podpis dispose");

            base.Dispose();
        }
    }
}
