using Autofac;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using telrorix.AddIn.Core.Session;
using telrorix.AddIn.Core.Utils;

namespace telrorix.AddIn.Core
{
    /// <summary>
    /// Starts one session per telrorix link, each in its own lifetime scope and on its own STA
    /// thread, hands messages to the running sessions and tells when the application may exit;
    /// the sessions still running end with the container.
    /// </summary>
    public class SessionManager : IDisposable
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        private readonly ILifetimeScope _container;
        private readonly List<SessionBase> _sessions = new List<SessionBase>();

        public SessionManager(ILifetimeScope container)
        {
            _container = container;
        }

        /// <summary>
        /// True when the link that started the last session holds a bare "autoclose" segment.
        /// </summary>
        public bool AutoExit { get; private set; }

        /// <summary>
        /// Called once, when the last locked session unlocks.
        /// </summary>
        public Action OnUnlockedSessions { get; set; }

        public bool CanExit
        {
            get
            {
                lock (_sessions)
                {
                    return !_sessions.Any(s => s.IsLocked);
                }
            }
        }

        public void StartSession(string[] args)
        {
            var scope = _container.BeginLifetimeScope();
            try
            {
                Check.Require(args != null && args.Length > 0, "Brak parametrów uruchomienia");
                var config = scope.Resolve<SessionConfig>();
                config.Load(args[0]);
                AutoExit = config.AutoExit;
                Log.Debug("start session {0} mode {1}", config.SessionId, config.Mode);
                Check.Ensure(Enum.IsDefined(typeof(SessionBase.Type), (int)config.Mode), $"Nieznany tryb uruchomienia: {config.RuntimeMode}");

                var session = scope.ResolveNamed<SessionBase>(Convert.ToString((SessionBase.Type)config.Mode));
                session.Init();
                lock (_sessions)
                {
                    _sessions.Add(session);
                }
                var thread = new Thread(() => Run(session)) { IsBackground = true };
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
            catch (Exception e)
            {
                Log.Error(e, "start session");
                scope.Dispose();
                _container.Resolve<IMonitor>().ShowError(e is PreconditionException || e is PostconditionException
                    ? e.Message
                    : $"Nie udało się uruchomić sesji: {e.GetBaseException().Message}");
            }
        }

        /// <summary>
        /// A failure the session does not handle itself is reported, and the session closed,
        /// instead of ending the application.
        /// </summary>
        private static void Run(SessionBase session)
        {
            try
            {
                session.Start();
            }
            catch (Exception e) when (!(e is ThreadAbortException))
            {
                session.OnError($"Wystąpił nieoczekiwany problem: {e.Message}", true, e);
            }
        }

        public void SendMessage(string msg)
        {
            foreach (var session in Sessions())
            {
                session.OnMessage(msg);
            }
        }

        private SessionBase[] Sessions()
        {
            lock (_sessions)
            {
                return _sessions.ToArray();
            }
        }

        /// <summary>
        /// Removes the session; with dispose set, its lifetime scope is disposed, and the session
        /// with it.
        /// </summary>
        public void CloseSession(SessionBase session, bool dispose)
        {
            lock (_sessions)
            {
                _sessions.Remove(session);
            }
            Log.Debug("close session");
            if (dispose)
            {
                session.Container?.Dispose();
            }
            OnSessionUnlock(session);
        }

        public void OnSessionUnlock(SessionBase session)
        {
            var onUnlocked = OnUnlockedSessions;
            if (onUnlocked != null && CanExit)
            {
                OnUnlockedSessions = null;
                onUnlocked();
            }
        }

        public void Dispose()
        {
            foreach (var session in Sessions())
            {
                CloseSession(session, true);
            }
        }
    }
}
