/*
 * Starts a single signing run in a separate AppDomain. Any earlier domain is unloaded first, and
 * the entry executable is run again with the startup parameter switched to auto-closing signing.
 * Start blocks until that run's Main returns. The end-of-signing message handled by OnMessage
 * detaches that domain, schedules its unload after 1.5 seconds and closes this session.
 */
using Autofac;
using telrorix.AddIn.Core.Enums;
using telrorix.AddIn.Core.Utils;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SystemException = System.Exception;
using SystemThreading = System.Threading;

namespace telrorix.AddIn.Core.Session
{
    public class SessionPodpisInvoker : SessionBase
    {
        private static object _syncDomainLock = new object();
        private static Guid _lockGuid = Guid.NewGuid();

        private static List<string> UnloadedDomains = new List<string>();
        public static AppDomain _podpisDomain { get; protected set; }

        public SessionPodpisInvoker(Autofac.ILifetimeScope container)
            : base(container)
        { }

        public override void Start()
        {
            Log.Debug("start podpis invoker session");

            try
            {
                string startupParam = Config.TelrorixParam;

                // Swaps the "\a12" marker for "\a14\autoclose"; a parameter without "\a12" is
                // passed on unchanged.
                startupParam = startupParam.Replace("\\a12", "\\a14\\autoclose");

                #region close opened invokers

                // The unload is only queued, so the one-second pause lets the earlier domain go
                // away before the new one starts.
                if (ClosePodpis())
                {
                    Log.Trace("invoke sleep");
                    SystemThreading.Thread.Sleep(1000);
                }
                #endregion close opened invokers

                Log.Trace("create domain");

                // -- status ---
                SetSyncState(SyncState.PODPIS_INVOKE);

                #region run invoke process

                lock (_syncDomainLock)
                {
                    // The domain is named with a fresh GUID string and stored in the static field
                    // that OnMessage and ClosePodpis read.
                    _podpisDomain = AppDomain.CreateDomain(Guid.NewGuid().ToString());

                    // Each new domain gets a new guid.
                    _lockGuid = Guid.NewGuid();
                }

                string location = Assembly.GetEntryAssembly().Location;
                Log.Trace("invoke {0} {1}", location, startupParam);

                // The UI is hidden before the blocking run, because this thread waits inside
                // ExecuteAssembly until the child Main returns.
                Container.Resolve<IMonitor>().HideUI();

                // Exceptions of types not caught below propagate to the caller of Start.
                _podpisDomain.ExecuteAssembly(location, new string[] { startupParam });
            }
            catch (SystemThreading.ThreadAbortException ex)
            {
                Log.Error(ex, "Przerwano wykonywanie startu");

                CloseSession();
            }
            catch (Conditions.PostconditionException pex)
            {
                OnError(pex.Message, true, pex);
            }
            catch (PostconditionException pex)
            {
                OnError(pex.Message, true, pex);
            }
            catch (PreconditionException pex)
            {
                OnError(pex.Message, true, pex);
            }
            #endregion run invoke process
        }

        private static void ad_DomainUnload(object sender, EventArgs e)
        {
            var log = global::NLog.LogManager.GetCurrentClassLogger();
            AppDomain domain = (AppDomain)sender;

            log.Trace("domain unload {0} {1}", domain == null ? "[brak]" : domain.FriendlyName, UnloadedDomains.Count);

            UnloadedDomains.Add(domain.FriendlyName);
        }

        public override void OnMessage(string msg)
        {
            // Only the incoming text is lowercased; the constant is compared as it stands.
            if (msg.ToLower() == Constants.WM_COPYDATA_PODPISEND)
            {
                // The domain is taken out of the shared field first, so the next Start does not
                // try to unload it again.
                AppDomain d = _podpisDomain;
                _podpisDomain = null;

                // The unload of this message's domain is delayed 1.5 seconds; a domain started
                // after this message is another one and is not unloaded.
                SystemThreading.ThreadPool.QueueUserWorkItem(o =>
                {
                    try
                    {
                        SystemThreading.Thread.Sleep(1500);

                        ClosePodpis(d);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, "wm thread unload");
                    }
                });

                // The session is closed at once, while the unload is still waiting.
                CloseSession();
            }
        }

        /// <summary>
        /// Uses the given domain or else the current one, queues AppDomain.Unload on the thread
        /// pool, and returns true without waiting; it returns false when there is no domain. Unload
        /// failures are only logged.
        /// </summary>
        private bool ClosePodpis(AppDomain domain = null)
        {
            AppDomain cacheDomain = (domain == null) ? _podpisDomain : domain;

            if (cacheDomain != null)
            {
                Log.Trace("unload podpis");

                SystemThreading.ThreadPool.QueueUserWorkItem(o =>
                {
                    try
                    {
                        AppDomain.Unload(cacheDomain);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, "unload podpis");
                    }
                });

                return true;
            }

            Log.Trace("no podpis domain");
            return false;
        }

        public override void Dispose()
        {
            Log.Trace("podpis invoker dispose");

            base.Dispose();
        }
    }
}
