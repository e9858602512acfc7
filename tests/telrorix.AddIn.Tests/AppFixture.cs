using Autofac;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using telrorix.AddIn.Core;
using telrorix.AddIn.Monitor;
using Xunit;

namespace telrorix.AddIn.Tests
{
    /// <summary>
    /// The program as it starts: Program.Main on its own STA thread, with the tray window as
    /// IMonitor, and the server stand-in; links then go to the SessionManager as the window hands
    /// them on.
    /// </summary>
    public sealed class AppFixture : IDisposable
    {
        public ServerFixture Server { get; } = new ServerFixture();
        public MainForm Form => (MainForm)ContainerManager.Container.Resolve<IMonitor>();

        public AppFixture()
        {
            Run();
        }

        /// <summary>
        /// Starts the program unless it runs; a test that exits it leaves the next one a new run.
        /// </summary>
        public void Run()
        {
            if (Running)
            {
                return;
            }
            // An exit that found a session locked again leaves the container to the next run.
            Assert.True(Wait(() => ContainerManager.Dispose() && !ContainerManager.IsInitialized));
            _ui = new Thread(() => Program.Main(new string[0])) { IsBackground = true };
            _ui.SetApartmentState(ApartmentState.STA);
            _ui.Start();
            Assert.True(Wait(() => ContainerManager.IsInitialized, 20000));
            Assert.True(Wait(() => Form.IsHandleCreated, 20000));
        }

        private Thread _ui;

        /// <summary>
        /// True while the window's message loop runs.
        /// </summary>
        public bool Running => _ui != null && _ui.IsAlive;

        public SessionManager Sessions => ContainerManager.Container.Resolve<SessionManager>();

        public void Start(string link) => Sessions.StartSession(new[] { link });

        /// <summary>
        /// A private control of the window, read on its own thread.
        /// </summary>
        public T OnForm<T>(string control, Func<Control, T> read)
        {
            var c = (Control)typeof(MainForm).GetField(control, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
            return (T)Form.Invoke(new Func<T>(() => read(c)));
        }

        public int Tab => OnForm("tabWidoki", c => ((TabControl)c).SelectedIndex);
        public string ErrorText => OnForm("txtErrorMsg", c => c.Text);

        /// <summary>
        /// The line the shell stand-ins (stubs/Shell) recorded for a start that names the text.
        /// </summary>
        public static string ShellStart(string text)
        {
            var log = Environment.GetEnvironmentVariable("TELRORIX_SHELL_LOG") ?? "/tmp/telrorix-shell.log";
            string line = null;
            Wait(() => (line = File.Exists(log) ? File.ReadAllLines(log).LastOrDefault(l => l.Contains(text)) : null) != null);
            return line;
        }

        public static bool Wait(Func<bool> condition, int ms = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Thread.Sleep(50);
            }
            return true;
        }

        public void Dispose()
        {
            if (Running)
            {
                Form.CloseUI();
            }
            Server.Dispose();
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }
}
