using Autofac;
using NLog;
using System;
using System.Threading;
using System.Windows.Forms;
using telrorix.AddIn.Core;
using telrorix.AddIn.Core.Enums;
using telrorix.AddIn.Core.InterProcess;
using telrorix.AddIn.Core.NLog;

namespace telrorix.AddIn.Monitor
{
    public static class Program
    {
        private static readonly Logger Log = LogManager.GetLogger(Constants.Log.Program);

        /// <summary>
        /// Takes one telrorix link. A print link opens the print window; any other link starts a
        /// session in the tray window, or is handed to the window already running. The signing
        /// invokers run this again in a child AppDomain of the same process.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            var link = args.Length > 0 ? args[0] : null;
            var isChild = !AppDomain.CurrentDomain.IsDefaultAppDomain();
            Log.Debug("start {0} child {1}", link, isChild);
            if (!isChild)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
            }

            var printAt = link?.IndexOf("println", StringComparison.OrdinalIgnoreCase) ?? -1;
            if (printAt >= 0)
            {
                Print(link.Substring(printAt));
                return;
            }

            using (new Mutex(true, Constants.TELRORIX_TITLE, out bool isNewInstance))
            {
                if (!isNewInstance && !isChild)
                {
                    if (link != null)
                    {
                        new IPWin32Client().Send(link, Guid.NewGuid());
                    }
                    return;
                }

                var mainForm = new MainForm(isChild ? Constants.PODPIS_TITLE : Constants.TELRORIX_TITLE, isNewInstance);
                FormStaticTarget.OnMsgWriteCallback = mainForm.OnLogMsg;
                ContainerManager.Init(builder => builder.RegisterInstance(mainForm).As<IMonitor>());
                // The handle makes calls from session threads go through the window's message loop.
                var handle = mainForm.Handle;
                if (link != null)
                {
                    ContainerManager.Container.Resolve<SessionManager>().StartSession(args);
                }
                // An autoclose run may have closed its window already.
                if (!mainForm.IsDisposed)
                {
                    Application.Run(mainForm);
                }
            }
        }

        /// <summary>
        /// The print window runs MultiPrinter on a worker thread; when the run fails, the failure
        /// is logged and the window closes as it does after a run.
        /// </summary>
        private static void Print(string printLink)
        {
            var printForm = new PrintForm();
            ContainerManager.Init(builder => builder.RegisterInstance(printForm).As<IPrintForm>());
            var handle = printForm.Handle;
            new Thread(() =>
            {
                try
                {
                    ContainerManager.Container.Resolve<MultiPrinter>().Start(printLink);
                }
                catch (Exception e)
                {
                    Log.Error(e, "print {0}", printLink);
                    printForm.CloseForm();
                }
            }) { IsBackground = true }.Start();
            Application.Run(printForm);
        }
    }
}
