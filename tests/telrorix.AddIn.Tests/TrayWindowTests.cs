/*
 * Exercises the running program's tray window through its private handlers, invoked by reflection
 * on the UI thread. Each test constructor starts the app. The tests cover tray clicks and menu
 * items, a link handed over as WM_COPYDATA, the keyed session registrations that a link's mode
 * selects, and the tab that each SyncState selects.
 */
using Autofac;
using Autofac.Core;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using telrorix.AddIn.Core;
using telrorix.AddIn.Core.Enums;
using telrorix.AddIn.Core.InterProcess;
using telrorix.AddIn.Core.Session;
using telrorix.AddIn.Core.Utils;
using telrorix.AddIn.Monitor;
using telrorix.Data.Enums;
using Xunit;

namespace telrorix.AddIn.Tests
{
    /// <summary>
    /// Jobs 11 and 12 through the real tray window, and the rules they rest on.
    /// </summary>
    [Collection("app")]
    public class TrayWindowTests
    {
        private readonly AppFixture _app;

        public TrayWindowTests(AppFixture app)
        {
            _app = app;
            // Each test gets the app running, started again if an earlier test ended it.
            _app.Run();
        }

        private void OnUi(string method, params object[] args) =>
            _app.Form.Invoke(new Action(() => typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_app.Form, args)));

        private void ClickMenu(TrayMenuItem item) =>
            OnUi("OnMenuClick", null, new ToolStripItemClickedEventArgs(_app.OnForm("menuTrayNotify", c => ((ContextMenuStrip)c).Items.Cast<ToolStripItem>().Single(i => Equals(i.Tag, item)))));

        private void CopyData(string data)
        {
            // The string is marshalled as ANSI, one byte per character, so its length is also its
            // byte count.
            var cds = new Win32Helper.COPYDATASTRUCT { cbData = (IntPtr)data.Length, lpData = Marshal.StringToHGlobalAnsi(data) };
            var ptr = Marshal.AllocHGlobal(Marshal.SizeOf(cds));
            Marshal.StructureToPtr(cds, ptr, false);
            // DefWndProc receives the message directly, as if another instance had sent it to the
            // window.
            OnUi("DefWndProc", Message.Create(_app.Form.Handle, Win32Helper.WM_COPYDATA, IntPtr.Zero, ptr));
        }

        [Fact]
        public void Job11_IconShowsAndHides_LogsShownAndCopied_ExitWaitsForTheUpload()
        {
            var visible = _app.Form.Visible;
            OnUi("OnTrayIconClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.NotEqual(visible, _app.Form.Visible);
            // A right click leaves the visibility as the left click set it; only the left click
            // toggles it.
            OnUi("OnTrayIconClick", null, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Assert.NotEqual(visible, _app.Form.Visible);

            ClickMenu(TrayMenuItem.DEBUG);
            Assert.Equal(4, _app.Tab);
            Assert.Contains("container init", _app.OnForm("txtDebug", c => c.Text));
            ClickMenu(TrayMenuItem.DEBUG);
            Assert.NotEqual(4, _app.Tab);
            ClickMenu(TrayMenuItem.DEBUG_COPY);
            // The clipboard is read inside OnForm, on the UI thread, which is a single-threaded
            // apartment.
            Assert.Contains("container init", _app.OnForm("txtDebug", c => Clipboard.GetText()));

            var name = $"wyjscie{Guid.NewGuid():N}.txt";
            var remote = _app.Server.Document(name, new byte[] { 1 });
            _app.Start(_app.Server.Link(name, @"a10\c3000"));
            // The session opens its local copy with a shell command; the path follows "open ".
            var local = AppFixture.ShellStart(name).Substring("open ".Length);
            Assert.True(AppFixture.Wait(() => _app.OnForm("txtStan", c => c.Text) == "Monitorowanie zmian w dokumencie"));
            // The pause lets monitoring settle before the local copy is changed.
            System.Threading.Thread.Sleep(500);
            File.WriteAllBytes(local, new byte[] { 2 });
            // CanExit turns false once the change is detected and an upload is pending.
            Assert.True(AppFixture.Wait(() => !_app.Sessions.CanExit));

            ClickMenu(TrayMenuItem.EXIT);
            // Exit does not stop the app at once; it ends only after the upload, which the remote
            // bytes then confirm.
            Assert.True(_app.Running);
            Assert.True(AppFixture.Wait(() => !_app.Running));
            Assert.Equal(new byte[] { 2 }, File.ReadAllBytes(remote));
        }

        [Fact]
        public void Job12_HandedOverLinkStartsASession_AndMessagesReachIt()
        {
            var name = $"przekaz{Guid.NewGuid():N}.txt";
            _app.Server.Document(name, new byte[] { 1 });
            CopyData(_app.Server.Link(name, "a10"));
            // The handed-over link starts a session that opens its document, like a link given on
            // the command line.
            Assert.StartsWith("open ", AppFixture.ShellStart(name));

            CopyData("podpis.end");
            System.Threading.Thread.Sleep(1500);
            // Tab 2 is the error tab (see the state map below), so "podpis.end" must not lead to
            // an error.
            Assert.NotEqual(2, _app.Tab);

            // GetCardPin blocks until a PIN is confirmed, so it runs on another thread while the
            // test fills the PIN tab, which is tab 7.
            var pin = Task.Run(() => SignatureHelper.GetCardPin());
            Assert.True(AppFixture.Wait(() => _app.Tab == 7));
            _app.OnForm("txtPin", c => c.Text = "4321");
            _app.OnForm("btnZatwierdzPin", c => { ((Button)c).PerformClick(); return 0; });
            Assert.True(pin.Wait(5000));
            Assert.Equal("4321", pin.Result);
        }

        [Fact]
        public void ModeOfALink_PicksTheSessionRegisteredForIt_AnUnknownModeIsAnError()
        {
            var expected = new[] { typeof(SessionFile), typeof(SessionPrintBarcode), typeof(SessionPodpisInvoker), typeof(SessionUstawienia),
                typeof(SessionPodpis), typeof(SessionPodpisHInvoker), typeof(SessionPodpisHurt), typeof(SessionPodpisHurtV2) };
            for (var mode = 0; mode < expected.Length; mode++)
            {
                var config = new SessionConfig();
                // "a1" followed by a digit gives mode 0 to 7 in turn. The keyed registration is
                // looked up by the mode's SessionBase.Type name.
                config.Load(_app.Server.Link("x", "a1" + mode));
                Assert.True(ContainerManager.Container.ComponentRegistry.TryGetRegistration(
                    new KeyedService(Convert.ToString((SessionBase.Type)config.Mode), typeof(SessionBase)), out var registration));
                Assert.Equal(expected[mode], registration.Activator.LimitType);
            }

            _app.Start(_app.Server.Link("x", "a19"));
            // Mode 9 has no registration, and the app shows it as an error with the number.
            Assert.True(AppFixture.Wait(() => _app.ErrorText == "Nieznany tryb uruchomienia: 9"));
        }

        [Fact]
        public void EachStateASessionSets_SelectsItsTab()
        {
            var tabs = new[] { (SyncState.BLAD, 2), (SyncState.WYBOR, 6), (SyncState.WYBOR_PIN, 7), (SyncState.SCIAGANIE_DOKUMENTU, 0),
                (SyncState.PODPIS_SKLADANIE, 0), (SyncState.POBIERANIE_INFORMACJI_O_DOKUMENCIE, 1), (SyncState.DRUKOWANIE_ETYKIET, 5),
                (SyncState.MONITOROWANIE_ZMIAN_DOKUMENTU, 3) };
            foreach (var (state, tab) in tabs)
            {
                // SetState is public and changes the tab asynchronously, hence the wait. The state
                // name labels any failure.
                _app.Form.SetState(state);
                Assert.True(AppFixture.Wait(() => _app.Tab == tab), state.ToString());
            }
        }
    }
}
