/*
 * Base for an add-in session: it takes an Autofac lifetime scope, reads SessionConfig from it,
 * sends state changes and error messages to the resolved IMonitor, and sends close requests to
 * SessionManager. The constructor points SignatureHelper.GetCardPin at PobierzPin. PobierzPin
 * waits for a PIN that OnMessage stores from a "pin." message, so PIN entry and signing meet in
 * the currentPIN field. Init must run after construction; it switches to the config's logger and
 * registers the session with SessionProvider. Dispose sets Container to null, so members that
 * resolve services from it only work before that.
 */
using System;
using Autofac;
using NLog;
using telrorix.AddIn.Core.Enums;
using telrorix.AddIn.Core.Utils;
using telrorix.Data.Enums;

namespace telrorix.AddIn.Core.Session
{
    public abstract class SessionBase : IDisposable
    {
        /// <summary>
        /// The session kinds in the order of AddInModes, the mode a link names.
        /// </summary>
        public enum Type
        {
            /// <summary>
            /// Each value equals the numeric AddInModes value, so casting maps one enum to the
            /// other; e.g. (Type)(int)AddInModes.PRINT is PrintBarcode.
            /// </summary>
            File = (int)AddInModes.DEFAULT,
            PrintBarcode = (int)AddInModes.PRINT,
            SignOne = (int)AddInModes.PODPIS,
            Setup = (int)AddInModes.USTAWIENIA,
            SignOneV2 = (int)AddInModes.PODPIS_DOMAIN,
            SignOneH = (int)AddInModes.PODPIS_HURT,
            SignLot = (int)AddInModes.PODPIS_DOMAIN_HURT,
            SignLotV2 = (int)AddInModes.PODPIS_HURT2
        }

        /// <summary>
        /// Set by the first Dispose; later calls only log a warning and return.
        /// </summary>
        private bool IsDiposed;
        /// <summary>
        /// Null until OnMessage receives a "pin." message; PobierzPin polls this field.
        /// </summary>
        private string currentPIN;

        public abstract void Start();

        /// <summary>
        /// Resolved from Container on each read, so it fails once Dispose has set Container to
        /// null.
        /// </summary>
        public Guid SessionId => Container.Resolve<SessionConfig>().SessionId;

        public ILifetimeScope Container { get; protected set; }

        protected SessionConfig Config { get; set; }

        public virtual bool IsLocked => false;

        /// <summary>
        /// The class logger until Init replaces it with one from Config, named after the concrete
        /// type.
        /// </summary>
        protected Logger Log = LogManager.GetCurrentClassLogger();

        protected SessionBase(ILifetimeScope container)
        {
            Container = container;
            Config = container.Resolve<SessionConfig>();

            // From here on, a call through SignatureHelper.GetCardPin runs PobierzPin on this
            // instance.
            SignatureHelper.GetCardPin = PobierzPin;
        }

        public void Init()
        {
            Log = Config.GetLogger(GetType().Name);
            // Makes this instance the SessionProvider's Session.
            Container.Resolve<SessionProvider>().Session = this;
            Log.Debug("session init");
        }

        public virtual void Dispose()
        {
            if (IsDiposed)
            {
                Log.Warn("base disposed");
                return;
            }
            Log.Debug("base dispose");
            // After this, SessionId, GetHashCode and every method that resolves services fail.
            Container = null;
            IsDiposed = true;
        }

        protected void SetSyncState(SyncState state)
        {
            Log.Trace("set state {0}", state.ToString());
            Container.Resolve<IMonitor>().SetState(state);
        }

        /// <summary>
        /// A null or empty message is not shown to the user but is still logged; with closeSession,
        /// SessionManager is then asked to close this session.
        /// </summary>
        public void OnError(string userMessage, bool closeSession = false, Exception exception = null)
        {
            if (!string.IsNullOrEmpty(userMessage))
            {
                Container.Resolve<IMonitor>().ShowError(userMessage);
            }

            if (exception != null)
            {
                Log.Error(exception, userMessage);
            }
            else
            {
                Log.Error(userMessage);
            }

            if (closeSession)
            {
                CloseSession();
            }
        }

        protected void CloseSession()
        {
            Container.Resolve<SessionManager>().CloseSession(this, true);
        }

        /// <summary>
        /// The hash follows SessionId, so it also needs Container and fails after Dispose.
        /// </summary>
        public override int GetHashCode()
        {
            return SessionId.GetHashCode();
        }

        public virtual void OnMessage(string msg)
        {
            // The check is case-insensitive and "pin." must open the message; e.g. "PIN.1234"
            // gives "1234".
            if (msg.ToLower().StartsWith("pin."))
            {
                currentPIN = msg.Substring(4);
            }
        }

        /// <summary>
        /// Looks the value up under the HKLM key, with KeyName upper-cased. A missing key, or a
        /// non-string value whose cast throws, gives an empty string. A missing value gives null,
        /// because GetValue returns null for it.
        /// </summary>
        public string ReadFromRegistry(string KeyName)
        {
            var localKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Classes\\telrorix");
            if (localKey == null)
            {
                return string.Empty;
            }

            try
            {
                return (string)localKey.GetValue(KeyName.ToUpper());
            }
            catch(Exception)
            {
                return String.Empty;
            }
            finally
            {
                // Runs on every path, including the returns from try and catch.
                localKey.Close();
            }
        }

        /// <summary>
        /// CreateSubKey opens the key or creates it if absent; any failure, e.g. no write access to
        /// HKLM, gives false instead of an exception.
        /// </summary>
        public bool WriteToRegistry(string KeyName, object Value)
        {
            try
            {
                using (var localKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Classes\\telrorix"))
                    localKey.SetValue(KeyName.ToUpper(), Value);
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the monitor state to WYBOR_PIN, then blocks the calling thread, checking every 25
        /// ms, until OnMessage has stored a PIN. It then sets PODPIS_SKLADANIE and returns that
        /// PIN.
        /// </summary>
        public string PobierzPin()
        {
            SetSyncState(SyncState.WYBOR_PIN);

            while (currentPIN == null)
            {
                System.Threading.Tasks.Task.Delay(25).Wait();
            }

            SetSyncState(SyncState.PODPIS_SKLADANIE);

            return currentPIN;
        }
    }
}
