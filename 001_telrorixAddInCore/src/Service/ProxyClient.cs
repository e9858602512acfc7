/*
 * Builds one WCF channel in the constructor and reuses it for every call. Each public method fills
 * the request's token and IP fields only when they are empty, then runs the operation through
 * Call. Call turns any exception into a logged null, so callers must test the result. When
 * construction fails, _channel stays null: IsValid is false, and a call then throws a
 * NullReferenceException inside Call, which also gives null. Dispose closes the channel first and
 * then the factory.
 */
using NLog;
using System;
using System.ServiceModel;
using telrorix.AddIn.Core.addin.proxy;
using telrorix.AddIn.Core.Enums;
using telrorix.AddIn.Core.Utils;

namespace telrorix.AddIn.Core.Service
{
    /// <summary>
    /// The session's client of the TELRORIX SOAP service at the proxy URL of its link. Each call
    /// carries the session's auth token, unless the request names another, and the local IP;
    /// a failed call is logged and gives null.
    /// </summary>
    public class ProxyClient : IDisposable
    {
        private static readonly Logger Log = LogManager.GetLogger(Constants.Log.ProxyClient);
        private readonly SessionConfig _config;
        private readonly ChannelFactory<IAddInProxy> _factory;
        private readonly IAddInProxy _channel;
        /// <summary>
        /// Looked up once, when the client is created, and shared by all its calls.
        /// </summary>
        private readonly string _ip = IPHelper.GetComputerIP();

        public ProxyClient(SessionConfig config)
        {
            _config = config;
            try
            {
                // Streamed transfer with an int.MaxValue receive limit lets large file messages
                // through without buffering them whole. The 10-minute send and receive timeouts
                // cover slow transfers.
                var binding = new BasicHttpBinding
                {
                    TransferMode = TransferMode.Streamed,
                    MaxReceivedMessageSize = int.MaxValue,
                    SendTimeout = TimeSpan.FromMinutes(10),
                    ReceiveTimeout = TimeSpan.FromMinutes(10)
                };
                _factory = new ChannelFactory<IAddInProxy>(binding, new EndpointAddress(config.ProxyUrl));
                _channel = _factory.CreateChannel();
            }
            catch (Exception e)
            {
                // Only logged. The constructor does not throw, so callers must check IsValid.
                Log.Error(e, "proxy client {0}", config.ProxyUrl);
            }
        }

        public bool IsValid => _channel != null;

        public AddInSprawdzDaneResponse AddInSprawdzDane(AddInSprawdzDaneRequest r)
        {
            // The caller's request object is changed, so it keeps the filled-in token and IP after
            // the call.
            r.AuthToken = Token(r.AuthToken);
            r.IPAddress = Ip(r.IPAddress);
            return Call(() => _channel.AddInSprawdzDane(r));
        }

        public AddInDownloadFileResponse AddInDownloadFile(AddInDownloadFileRequest r)
        {
            r.AuthToken = Token(r.AuthToken);
            r.IPAddress = Ip(r.IPAddress);
            return Call(() => _channel.AddInDownloadFile(r));
        }

        public AddInUploadFileResponse AddInUploadFile(AddInUploadFileRequest r)
        {
            r.AuthToken = Token(r.AuthToken);
            r.IPAddress = Ip(r.IPAddress);
            return Call(() => _channel.AddInUploadFile(r));
        }

        public AddInPodpisDaneResponse AddInPodpisDane(AddInPodpisDaneRequest r)
        {
            r.AuthToken = Token(r.AuthToken);
            r.IPAddress = Ip(r.IPAddress);
            return Call(() => _channel.AddInPodpisDane(r));
        }

        public AddInUploadFileResponse AddInPodpisUpload(AddInUploadFileRequest r)
        {
            r.AuthToken = Token(r.AuthToken);
            r.IPAddress = Ip(r.IPAddress);
            return Call(() => _channel.AddInPodpisUpload(r));
        }

        public AddInPodpisDaneResponse AddInPodpisHDane(AddInPodpisHDaneRequest r)
        {
            r.AuthToken = Token(r.AuthToken);
            r.IPAddress = Ip(r.IPAddress);
            return Call(() => _channel.AddInPodpisHDane(r));
        }

        public AddInUploadFileResponse AddInPodpisHUpload(AddInUploadFileHRequest r)
        {
            r.AuthToken = Token(r.AuthToken);
            r.IPAddress = Ip(r.IPAddress);
            return Call(() => _channel.AddInPodpisHUpload(r));
        }

        /// <summary>
        /// Reuses the AddInPodpisDaneRequest type but calls the IloscPodpisowHurtowych operation.
        /// </summary>
        public AddinIloscDokumentowRes AddInIloscPodpisow(AddInPodpisDaneRequest r)
        {
            r.AuthToken = Token(r.AuthToken);
            r.IPAddress = Ip(r.IPAddress);
            return Call(() => _channel.IloscPodpisowHurtowych(r));
        }

        /// <summary>
        /// This request type names its fields Token and AdresIP; they get the same defaults.
        /// </summary>
        public GenerujKodyKreskoweRes AddInGenerujKody(GenerujKodyKreskoweReq r)
        {
            r.Token = Token(r.Token);
            r.AdresIP = Ip(r.AdresIP);
            return Call(() => _channel.GenerujKodyKreskowe(r));
        }

        public AddInProfilUstawieniaResponse AddInProfilUstawienia(AddInProfilUstawieniaRequest r)
        {
            r.AuthToken = Token(r.AuthToken);
            r.IPAddress = Ip(r.IPAddress);
            return Call(() => _channel.AddInProfilUstawienia(r));
        }

        /// <summary>
        /// A null or empty token falls back to the session's Auth segment from the link. For
        /// example, AuthToken "" becomes _config.Auth, while "abc" is sent unchanged.
        /// </summary>
        private string Token(string token) => string.IsNullOrEmpty(token) ? _config.Auth : token;

        private string Ip(string ip) => string.IsNullOrEmpty(ip) ? _ip : ip;

        /// <summary>
        /// The class constraint lets null stand for a failed call. The log names the response type,
        /// for example AddInSprawdzDaneResponse.
        /// </summary>
        private T Call<T>(Func<T> call) where T : class
        {
            try
            {
                Log.Trace("call {0}", typeof(T).Name);
                return call();
            }
            catch (Exception e)
            {
                Log.Error(e, "call {0}", typeof(T).Name);
                return null;
            }
        }

        public void Dispose()
        {
            // Closing a faulted channel throws. The catch then aborts the factory instead of
            // closing it.
            try
            {
                ((IClientChannel)_channel)?.Close();
                _factory?.Close();
            }
            catch (Exception e)
            {
                Log.Warn(e, "proxy close");
                _factory?.Abort();
            }
        }
    }
}
