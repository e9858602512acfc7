/*
 * Provides the shared signing sequence: a subclass supplies MakeSignature and GetSignatureStream,
 * and the public Sign overloads run PreVerify, the signing step and stream retrieval once per
 * instance, caching the result in SignatureStream. Subclasses get a signing certificate through
 * GetSignCert, which uses a PKCS11CertProvider or the Windows personal certificate store. They
 * build a timestamp client through CreateTSAClient, which matches the timestamp certificate's
 * issuer name against configured or built-in authority settings and applies proxy values read from
 * the registry. Dispose releases the input data, the produced stream and the provider.
 */
using telrorix.AddIn.Core.Configuration;
using telrorix.AddIn.Core.Utils;
using NLog;
using SBMessages;
using SBTSPClient;
using System;
using System.Collections.Generic;
using System.IO;

namespace telrorix.AddIn.Core.Signature
{
    public abstract class SignatureBase : IDisposable
    {
        /// <summary>
        /// Named after the runtime subclass in the constructor, so each concrete signature type
        /// logs under its own name.
        /// </summary>
        protected readonly Logger Log;

        /// <summary>
        /// Created anew by each GetSignCert call and disposed in Dispose; it stays null until
        /// GetSignCert runs, which is why Dispose uses a null-conditional call.
        /// </summary>
        private PKCS11CertProvider pkcsCertProvider;

        /// <summary>
        /// Owned by this instance: Dispose disposes it and clears it, so PreVerify rejects an
        /// instance that has already been disposed.
        /// </summary>
        protected ISignatureInputData InputData { get; private set; }

        protected bool IncludeTimestampFromTSA { get; private set; }

        /// <summary>
        /// Null until a Sign call completes; once set, any later Sign call does nothing.
        /// </summary>
        public Stream SignatureStream { get; private set; }

        /// <summary>
        /// When null or empty, CreateTSAClient searches the built-in list instead; when it has
        /// entries it replaces that list entirely.
        /// </summary>
        public Configuration.TimeStampAuthoritySettingsCollection TimeStampAuthoritySettingsCollection { get; set; }

        /// <summary>
        /// Called by Sign() after PreVerify passes.
        /// </summary>
        protected abstract void MakeSignature();

        /// <summary>
        /// Called by Sign(certificate) with the caller's certificate after PreVerify passes.
        /// </summary>
        protected abstract void MakeSignature(SBX509.TElX509Certificate certificate);

        /// <summary>
        /// Both Sign overloads call this with true after the signing step, and the result becomes
        /// SignatureStream.
        /// </summary>
        protected abstract System.IO.Stream GetSignatureStream(bool saveDocument);

        protected SignatureBase(ISignatureInputData inputData, bool includeTimestampFromTSA)
        {
            this.Log = LogManager.GetLogger("telrorix.AddIn.Podpis." + this.GetType().Name);

            this.InputData = inputData;

            this.IncludeTimestampFromTSA = includeTimestampFromTSA;
        }

        /// <summary>
        /// Runs before either MakeSignature overload; an override that does not call the base loses
        /// the null check.
        /// </summary>
        protected virtual void PreVerify()
        {
            if (this.InputData == null)
            {
                throw new Exception("No signature input data");
            }
        }

        public void Sign()
        {
            // This guard makes signing happen once: if a step throws, SignatureStream stays null
            // and a later call repeats the whole sequence.
            if (this.SignatureStream == null)
            {
                this.PreVerify();

                this.MakeSignature();

                this.SignatureStream = this.GetSignatureStream(true);
            }
        }

        public void Sign(SBX509.TElX509Certificate certificate)
        {
            // Same guard as Sign(): a second call with a different certificate returns without
            // signing again.
            if (this.SignatureStream == null)
            {
                this.PreVerify();

                this.MakeSignature(certificate);

                this.SignatureStream = this.GetSignatureStream(true);
            }
        }

        /// <summary>
        /// InputData and SignatureStream are set to null after disposal, so a second Dispose skips
        /// them.
        /// </summary>
        public virtual void Dispose()
        {
            if (this.InputData != null)
            {
                this.InputData.Dispose();

                this.InputData = null;
            }

            if (this.SignatureStream != null)
            {
                this.SignatureStream.Dispose();

                this.SignatureStream = null;
            }

            this.pkcsCertProvider?.Dispose();

            this.Log.Info("Signature disposed");
        }

        protected SBX509.TElX509Certificate GetSignCert(string serial)
        {
            SBX509.TElX509Certificate signingCertificate = null;
            // Replaces any provider from an earlier call; this instance's IsPKCSPreferred decides
            // which source is searched.
            this.pkcsCertProvider = new PKCS11CertProvider();
            // Wyszukaj w bibliotece PKCS
            if (this.pkcsCertProvider.IsPKCSPreferred())
            {
                this.Log.Info("Próba podpisu PKCS");

                string pin = null;

                // GetCardPin is a host-supplied callback. When it is unset, or returns null or
                // empty, only a warning is logged and the lookup still goes ahead with that value.
                if (SignatureHelper.GetCardPin != null)
                {
                    pin = SignatureHelper.GetCardPin();
                }

                if (string.IsNullOrEmpty(pin))
                {
                    this.Log.Warn("Nie podano PINu karty.");
                }

                DateTime d;

                // DataPodpisu is parsed with the current culture; a missing or unparsable value
                // falls back to the current UTC time. The date is passed to the provider along
                // with the serial and PIN.
                if (!DateTime.TryParse(InputData.DataPodpisu, out d))
                {
                    d = DateTime.UtcNow;
                }

                signingCertificate = this.pkcsCertProvider.GetSignCertPKCS(serial, pin, d);
            }
            // Wyszukaj w magazynie certyfikatów Windows
            else
            {
                this.Log.Info("Próba podpisu CSP");
                // Yields null when no certificate in the store has the serial.
                signingCertificate = GetSignCertCSP(serial);
            }

            return signingCertificate;
        }

        /// <summary>
        /// Sprawdzenie, czy certyfikat znajduje się w magazynie certyfikatów Windows.
        /// </summary>
        /// <param name="serial">Numer seryjny certyfikatu.</param>
        /// <returns>Certyfikat posiadający przekazany numer seryjny.</returns>
        public SBX509.TElX509Certificate GetSignCertCSP(string serial)
        {
            SBWinCertStorage.TElWinCertStorage winStorage = new SBWinCertStorage.TElWinCertStorage();

            // Selects the "MY" (personal) system store before the certificates are counted.
            winStorage.SystemStores.Text = "MY";

            for (var i = 0; i < winStorage.Count; i++)
            {
                var certificate = winStorage.get_Certificates(i);

                // Serial bytes are rendered as hex with the dashes removed and compared ignoring
                // case: bytes 0x0A,0xBC become "0A-BC", then "0ABC", which matches "0abc". Only
                // the first matching certificate is checked and returned.
                if (BitConverter.ToString(certificate.SerialNumber).Replace("-", string.Empty).Equals(serial, StringComparison.CurrentCultureIgnoreCase))
                {
                    DateTime dataPodpisu;
                    
                    // A date that is missing or does not parse means now.
                    if (!DateTime.TryParse(InputData.DataPodpisu, out dataPodpisu))
                        dataPodpisu = DateTime.UtcNow;
                    
                    // Both bounds are strict, so a signing date exactly equal to ValidFrom or
                    // ValidTo fails its check.
                    Conditions.Condition.Ensures(certificate.ValidFrom < dataPodpisu).IsTrue("Certyfikat użytkownika nie jest jeszcze ważny");
                    Conditions.Condition.Ensures(certificate.ValidTo > dataPodpisu).IsTrue("Certyfikat użytkownika utracił ważność");

                    return certificate;
                }
            }

            return null;
        }

        protected SBHTTPTSPClient.TElHTTPTSPClient CreateTSAClient(SBX509.TElX509Certificate timestampCertificate)
        {
            // The timestamp certificate is placed alone in a memory storage, which later becomes
            // the client's CertStorage.
            var tsaMemStorage = new SBCustomCertStorage.TElMemoryCertStorage();

            tsaMemStorage.Add(timestampCertificate, false);

            var tspClient = new SBHTTPTSPClient.TElHTTPTSPClient();

            var httpClient = new SBHTTPSClient.TElHTTPSClient();

            tspClient.HTTPClient = httpClient;

            // Kept when nothing in the searched list matches the issuer name; this element's own
            // pattern is never tested.
            TimeStampAuthoritySettingsElement timeStampAuthoritySettings =
                TimeStampAuthoritySettingsDefault; // Default data

            // The issuer's common name, not the subject's, selects the authority settings.
            string tsaCertificateCommonName = timestampCertificate.IssuerName.CommonName;

            // The list is searched in order and the first matching regex wins.
            if (TimeStampAuthoritySettingsCollection != null
                && TimeStampAuthoritySettingsCollection.Count > 0)
            {
                foreach (TimeStampAuthoritySettingsElement element
                    in TimeStampAuthoritySettingsCollection)
                {
                    if (element.Regex.IsMatch(tsaCertificateCommonName))
                    {
                        timeStampAuthoritySettings = element;
                        break;
                    }
                }
            }
            else
            {
                foreach (TimeStampAuthoritySettingsElement element
                    in TimeStampAuthoritySettingsCollectionDefault)
                {
                    if (element.Regex.IsMatch(tsaCertificateCommonName))
                    {
                        timeStampAuthoritySettings = element;
                        break;
                    }
                }
            }

            // SHA-256 is fixed here for the request and again in TSPClient_OnBeforeSign for the
            // signer.
            tspClient.HashAlgorithm = SBConstants.Unit.SB_ALGORITHM_DGST_SHA256;

            tspClient.RequestFormat = timeStampAuthoritySettings.RequestFormat;

            tspClient.URL = timeStampAuthoritySettings.Url;

            tspClient.CertStorage = tsaMemStorage;

            string tspClientURL = string.IsNullOrEmpty(tspClient.URL) ? "brak" : tspClient.URL;

            this.Log.Info(string.Format("serwer znakowania czasem: {0}", tspClientURL));

            string proxyHost = string.Empty;

            int proxyPort = 0;

            string proxyUsed = "brak";

            // ReadFromRegistry already turns its own failures into an empty string; this catch
            // logs anything else and leaves the proxy unset.
            try
            {
                this.Log.Info("znakowanie czasem - sprawdzanie ustawien proxy");

                proxyHost = SignatureHelper.ReadFromRegistry("ProxySerwer");

                // A missing or unparsable port leaves proxyPort at 0, so no port is applied below.
                Int32.TryParse(SignatureHelper.ReadFromRegistry("ProxyPort"), out proxyPort);
            }
            catch (Exception)
            {
                this.Log.Error(@"Blad odczytu wartosci rejestru Komputer\HKEY_LOCAL_MACHINE\SOFTWARE\Classes\telrorix ProxySerwer ProxyPort");
            }

            // The host alone enables the proxy, and the port is applied only when positive. Host
            // "proxy" with port 8080 logs "proxy:8080"; with port 0 it logs "proxy".
            if (!string.IsNullOrEmpty(proxyHost))
            {
                proxyUsed = string.Empty;

                tspClient.HTTPClient.HTTPProxyHost = proxyHost;

                proxyUsed += proxyHost;

                if (proxyPort > 0)
                {
                    tspClient.HTTPClient.HTTPProxyPort = proxyPort;

                    proxyUsed += ":" + proxyPort;
                }

            }

            this.Log.Info("znakowanie czasem - uzyto adresu proxy: " + proxyUsed);

            // Attach event handlers
            tspClient.OnBeforeSign += TSPClient_OnBeforeSign;

            tspClient.OnHTTPError += this.TSPClient_OnHTTPError;

            tspClient.OnTSPError += this.TSPClient_OnTSPError;

            // Jeżeli w kofiguracji jest OID polityki,
            // to znaczy że chcemy jawnie jej użyć (walidacja certyfikatu jest wg innej polityki = wtedy jest OID)
            if (!String.IsNullOrEmpty(timeStampAuthoritySettings.ReqPolicyId))
            {
                tspClient.Options = 1; // request Tsa's certificate

                // The dotted policy OID from the settings is converted to encoded bytes before
                // being sent as the requested policy.
                tspClient.ReqPolicy = OidStringToByteArray(timeStampAuthoritySettings.ReqPolicyId);

                tspClient.IncludeCertificates = true;
            }

            return tspClient;
        }

        /// <summary>
        /// Sets the signer's digest to SHA-256 just before the client signs, using the Signer
        /// argument as a TElMessageSigner.
        /// </summary>
        private static void TSPClient_OnBeforeSign(object Sender, object Signer)
        {
            (Signer as TElMessageSigner).HashAlgorithm = SBConstants.Unit.SB_ALGORITHM_DGST_SHA256; //wymuszenie działania
        }

        /// <summary>
        /// Only logs the HTTP status; nothing is rethrown or recorded elsewhere in this class.
        /// </summary>
        private void TSPClient_OnHTTPError(object Sender, int ResponseCode)
        {
            this.Log.Error("TSPClient_OnHTTPError ResponseCode: " + ResponseCode);
        }

        /// <summary>
        /// StatusString is received but not included in the log line.
        /// </summary>
        private void TSPClient_OnTSPError(object Sender, int ResultCode, int ServerResult, int FailureInfo, string StatusString)
        {
            this.Log.Error("TSPClient_OnTSPError ResultCode:" + ResultCode + " ServerResult:" + ServerResult + " FailureInfo: " + FailureInfo);
        }

        /// <summary>
        /// Produces the content octets of an encoded OID, without tag or length bytes. The first
        /// two arcs become 40*first+second. Each later arc below 128 takes one byte; larger arcs
        /// are split into base-128 groups with the high bit set on all but the last.
        /// </summary>
        private static byte[] OidStringToByteArray(string oid)
        {
            // Leading and trailing spaces and dots are trimmed before splitting, so " 1.2.3."
            // yields the arcs 1, 2 and 3.
            string[] oidArray = oid.Trim(new[] { ' ', '.' }).Split('.');

            List<int> ret = new List<int>();

            int firstArc = int.Parse(oidArray[0]);

            // Example "1.2.300": the first byte is 40*1+2 = 42; then 300 becomes 130 (128 +
            // 300/128, which is 2) and 44 (300 % 128), giving 42, 130, 44.
            ret.Add(40 * firstArc + int.Parse(oidArray[1]));

            for (int i = 2; i < oidArray.Length; i++)
            {
                int cur = int.Parse(oidArray[i]);

                if (cur < 128)
                {
                    ret.Add(cur);
                }
                else
                {
                    // The extra leading group is added only for arcs of at least 16384 (128*128).
                    if (cur / 128 / 128 > 0)
                    {
                        ret.Add(128 + cur / 128 / 128);
                    }

                    ret.Add(128 + cur / 128 % 128);

                    ret.Add(cur % 128);
                }
            }

            byte[] output = new byte[ret.Count];

            for (int j = 0; j < ret.Count; j++)
            {
                output[j] = (byte)ret[j];
            }

            return output;
        }

        /// <summary>
        /// Must stay declared before the built-in list: static fields initialize in textual order,
        /// and one list entry copies this field's Url and RequestFormat.
        /// </summary>
        private static Configuration.TimeStampAuthoritySettingsElement TimeStampAuthoritySettingsDefault =
            new Configuration.TimeStampAuthoritySettingsElement
            {
                Name = "TimeStampAuthoritySettingsDefault",
                RegexPattern = "*",
                Url = "http://public-qlts.certum.pl/qts-17",
                RequestFormat = 1
            };

        /// <summary>
        /// Searched in order when no configuration is supplied; the patterns start with (?i), so
        /// matching ignores case. The entry that has a ReqPolicyId makes CreateTSAClient request
        /// that policy and include certificates.
        /// </summary>
        private static IList<Configuration.TimeStampAuthoritySettingsElement> TimeStampAuthoritySettingsCollectionDefault =
            new List<Configuration.TimeStampAuthoritySettingsElement>
            {
                new Configuration.TimeStampAuthoritySettingsElement
                {
                    Name = "SZAFIR",
                    RegexPattern = "(?i).*SZAFIR.*",
                    Url = "http://www.ts.kir.com.pl/HttpTspServer",
                    RequestFormat = 2
                }, // SZAFIR
                new Configuration.TimeStampAuthoritySettingsElement
                {
                    Name = "ENIGMA",
                    RegexPattern = "(?i).*ENIGMA.*",
                    Url = "http://tsp.cencert.pl",
                    RequestFormat = 2
                }, // ENIGMA
                new Configuration.TimeStampAuthoritySettingsElement
                {
                    Name = "Certum TSP", 
                    RegexPattern = "(?i).*CERTUM.*",
                    Url = "http://public-qlts.certum.pl/qts-17",
                    RequestFormat = 1
                }, // Certum 2015
              new Configuration.TimeStampAuthoritySettingsElement
              {
                    Name = "EUROCERT",
                    RegexPattern = "(?i).*EUROCERT.*",
                    Url = TimeStampAuthoritySettingsDefault.Url,
                    RequestFormat = TimeStampAuthoritySettingsDefault.RequestFormat
              }, // Id-Ca
              new Configuration.TimeStampAuthoritySettingsElement
              {
                    Name = "CUZ Sigillum QTSA1",
                    RegexPattern = "(?i).*SIGILLUM.*|.*PWPW.*",
                    Url = "http://tsa.sigillum.pl",
                    RequestFormat = 2,
                    ReqPolicyId = "1.2.616.1.113725.0.0.5"
              }, // Sigillum PWPW
              new Configuration.TimeStampAuthoritySettingsElement
              {
                    Name = "CenCert QTSP CA",
                    RegexPattern = "(?i).*CenCert QTSP CA.*",
                    Url = "http://tsp.cencert.pl",
                    RequestFormat = 2
                }, // CenCert

            };
    }
}
