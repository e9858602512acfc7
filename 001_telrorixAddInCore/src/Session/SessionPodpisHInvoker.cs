/*
 * Signs several documents in bulk by running the entry executable again, once per document, each
 * time in a new AppDomain. It asks the server for the document count, builds one startup argument
 * per document, and runs them one after another, because ExecuteAssembly returns only when the
 * executed Main returns. Before each run, any domain left in the shared static field is unloaded
 * in the background, followed by a one-second pause. When the end-of-signing message arrives,
 * OnMessage detaches the current domain, schedules its unload and closes this session.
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
    public class SessionPodpisHInvoker : SessionBase
    {
        /// <summary>
        /// The domain and its guid are static, so they are shared by every instance of this session
        /// type. The guid is renewed with each new domain.
        /// </summary>
        private static object _syncDomainLock = new object();
        private static Guid _lockGuid = Guid.NewGuid();

        /// <summary>
        /// Friendly names of unloaded domains, added by ad_DomainUnload.
        /// </summary>
        private static List<string> UnloadedDomains = new List<string>();
        /// <summary>
        /// Holds the domain of the current run; the same static value is seen by every instance and
        /// is cleared by OnMessage.
        /// </summary>
        public static AppDomain _podpisDomain { get; protected set; }

        public SessionPodpisHInvoker(Autofac.ILifetimeScope container)
            : base(container)
        { }

        public override void Start()
        {
            Log.Debug("start podpisH invoker session");

            try
            {
                List<string> args = new List<string>();

                // Returns 0 when the proxy is invalid or the request failed, so the loop below
                // then runs no invocations.
                var ilosdok = PobierzIloscDokumentow();

                string startupParam = Config.TelrorixParam;

                //Każde odrębne wywołanie elementu Podpisu dla każdego osobnego dokumentu
                for (int i = 0; i < ilosdok; i++)
                {
                    // Each argument marks its document by index. With 3 documents and a parameter
                    // "X\a15Y", the arguments are "X\a16\autoclose\0Y", "X\a16\autoclose\1Y" and
                    // "X\a16\autoclose\2Y". If the parameter has no "\a15", every run gets it
                    // unchanged.
                    args.Add(startupParam.Replace("\\a15", $"\\a16\\autoclose\\{i}"));

                }

                foreach (string singleArg in args)
                {
                    #region close opened invokers

                    // ClosePodpis only queues the unload and returns at once, so the pause gives
                    // the previous domain time to unload before a new one is created.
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
                        // Each domain is named with a fresh GUID string, so names do not repeat
                        // between runs.
                        _podpisDomain = AppDomain.CreateDomain(Guid.NewGuid().ToString());

                        _lockGuid = Guid.NewGuid();
                    }

                    // The new domain runs the same executable as the current process, with the
                    // document's argument.
                    string location = Assembly.GetEntryAssembly().Location;
                    Log.Trace("invoke {0} {1}", location, singleArg);

                    // The UI is hidden before the call because ExecuteAssembly blocks this thread
                    // until the executed Main returns.
                    Container.Resolve<IMonitor>().HideUI();

                    _podpisDomain.ExecuteAssembly(location, new string[] { singleArg });
                    #endregion run invoke process
                }
            }
            catch (SystemThreading.ThreadAbortException ex)
            {
                // After an abort the session is closed, and the remaining documents are not run.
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
        }

        /// <summary>
        /// Records the friendly name of each unloaded domain and logs how many were recorded before
        /// it.
        /// </summary>
        private static void ad_DomainUnload(object sender, EventArgs e)
        {
            var log = global::NLog.LogManager.GetCurrentClassLogger();
            AppDomain domain = (AppDomain)sender;

            log.Trace("domain unload {0} {1}", domain == null ? "[brak]" : domain.FriendlyName, UnloadedDomains.Count);

            UnloadedDomains.Add(domain.FriendlyName);
        }

        public override void OnMessage(string msg)
        {
            // Only the incoming text is lowercased before comparing it with the constant as it
            // stands.
            if (msg.ToLower() == Constants.WM_COPYDATA_PODPISEND)
            {
                // The field is cleared before the unload is scheduled, so a later ClosePodpis call
                // without an argument, or the next Start, does not unload this domain a second
                // time.
                AppDomain d = _podpisDomain;
                _podpisDomain = null;

                SystemThreading.ThreadPool.QueueUserWorkItem(o =>
                {
                    try
                    {
                        SystemThreading.Thread.Sleep(1500);

                        // After 1.5 seconds this message's domain is unloaded; a domain created
                        // in the meantime is another one and stays.
                        ClosePodpis(d);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, "wm thread unload");
                    }
                });

                // The session closes right away, without waiting for the delayed unload.
                CloseSession();
            }
        }

        /// <summary>
        /// Unloads the given domain, or the current one when none is given. The unload runs on a
        /// thread pool thread, so this returns true as soon as it is queued and false when there is
        /// no domain; unload errors are only logged.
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

        private int PobierzIloscDokumentow()
        {
            var result = 0;

            #region Sprawdzenie proxy

            // Same proxy check as the single signing session, but here failure returns a count of
            // 0 instead of ending Start.
            var telrorix = Container.Resolve<Service.ProxyClient>();

            if (!telrorix.IsValid)
            {
                Log.Debug("proxy invalid");
                OnError("Brak możliwości pobrania informacji o wydruku");
                return 0;
            }
            #endregion server

            // --- zdarzenie ---
            Log.Trace("pobieranie informacji z TELRORIX");

            try
            {
                Log.Trace("pobieranie informacji do podpisu hurt");

                #region get info from server

                // --- status ---
                SetSyncState(SyncState.PODPIS_POBIERANIE_DANYCH);

                // The count comes from the Ilosc field of the server's reply to a signing-data
                // request.
                result = telrorix.AddInIloscPodpisow(new addin.proxy.AddInPodpisDaneRequest()).Ilosc;

                #endregion get info from server
            }
            catch (SystemException ex)
            {
                if (ex is SystemThreading.ThreadAbortException)
                    Log.Error(ex, "Przerwano wykonywanie podpisu");
                else
                {
                    Log.Error(ex, "Signature");
                    OnError("Pojawił się problem z pobraniem informacji o podpisie");
                }
            }
            // result stays 0 when the request threw.
            return result;
        }
    }
}
