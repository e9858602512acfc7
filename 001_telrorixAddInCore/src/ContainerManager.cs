/*
 * Builds one process-wide Autofac container that maps each session kind to its class by name and
 * registers the shared services, and tears it down only when SessionManager reports that no
 * session blocks exit. Init must run before Container is read. A caller can add its own
 * registrations through the Init callback, and Dispose can defer itself by handing a callback to
 * SessionManager.
 */
using Autofac;
using telrorix.AddIn.Core.Session;
using telrorix.AddIn.Core.Service;
using System;
using System.Net;
using System.Net.Security;

namespace telrorix.AddIn.Core {

    public static class ContainerManager {

        private static readonly global::NLog.Logger Log = global::NLog.LogManager.GetCurrentClassLogger();
        public static IContainer Container { get; private set; }
        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// After a successful build every later call returns at once, so a second onContainerBuild
        /// is ignored. The caller's registrations are added before the built-in ones, and Autofac
        /// uses the last registration of a service by default, so the built-in types win for any
        /// service registered in both places.
        /// </summary>
        public static void Init(Action<ContainerBuilder> onContainerBuild) {
            if (IsInitialized) {
                Log.Debug("container initialized");
                return;
            }
            Log.Debug("container init");
            var builder = new ContainerBuilder();
            if (onContainerBuild != null) {
                onContainerBuild(builder);
            }
            builder.RegisterType<SessionManager>().AsSelf().SingleInstance();
            // Session classes are keyed by the name of their SessionBase.Type value, e.g.
            // Type.File becomes "File", so resolving SessionBase under that name selects the
            // class; each lifetime scope gets one instance.
            builder.RegisterType<SessionFile>().Named<SessionBase>(Convert.ToString(SessionBase.Type.File)).InstancePerLifetimeScope();
            builder.RegisterType<SessionPrintBarcode>().Named<SessionBase>(Convert.ToString(SessionBase.Type.PrintBarcode)).InstancePerLifetimeScope();
            builder.RegisterType<SessionUstawienia>().Named<SessionBase>(Convert.ToString(SessionBase.Type.Setup)).InstancePerLifetimeScope();
            builder.RegisterType<SessionPodpisInvoker>().Named<SessionBase>(Convert.ToString(SessionBase.Type.SignOne)).InstancePerLifetimeScope();
            builder.RegisterType<SessionPodpis>().Named<SessionBase>(Convert.ToString(SessionBase.Type.SignOneV2)).InstancePerLifetimeScope();
            builder.RegisterType<SessionPodpisHInvoker>().Named<SessionBase>(Convert.ToString(SessionBase.Type.SignOneH)).InstancePerLifetimeScope();
            builder.RegisterType<SessionPodpisHurt>().Named<SessionBase>(Convert.ToString(SessionBase.Type.SignLot)).InstancePerLifetimeScope();
            builder.RegisterType<SessionPodpisHurtV2>().Named<SessionBase>(Convert.ToString(SessionBase.Type.SignLotV2)).InstancePerLifetimeScope();
            builder.RegisterType<SessionConfig>().AsSelf().InstancePerLifetimeScope();
            builder.RegisterType<ProxyClient>().AsSelf().InstancePerLifetimeScope();
            builder.RegisterType<SessionProvider>().AsSelf().InstancePerLifetimeScope();
            // A new DiskFileSession is built on every resolve, so each one gets its own temp
            // folder, file and watcher.
            builder.RegisterType<DiskFileSession>().AsSelf().InstancePerDependency();
            builder.RegisterType<MultiPrinter>().AsSelf().SingleInstance();
            Log.Debug("container build");
            Container = builder.Build();
            IsInitialized = true;
            // Server certificates are accepted only when validation reported no policy errors. The
            // early return above means the handler is added once per successful Init.
            ServicePointManager.ServerCertificateValidationCallback += (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Returns true when the container is gone or never existed; false means it is still there,
        /// its disposal deferred until sessions unlock when a callback is given.
        /// </summary>
        public static bool Dispose(Action onCanExit = null) {
            if (Container != null) {
                // If sessions still block exit and no callback is given, nothing is disposed and
                // the final check returns false.
                if (Container.Resolve<SessionManager>().CanExit) {
                    Log.Debug("container dispose");
                    Container.Dispose();
                    Container = null;
                    IsInitialized = false;
                }
                else if (onCanExit != null) {
                    Log.Trace("container delayed dispose");
                    // This assignment replaces any callback stored by an earlier deferred call.
                    Container.Resolve<SessionManager>().OnUnlockedSessions = onCanExit;
                    return false;
                }
            }
            return Container == null;
        }
    }
}
