/*
 * Runs the signing links against the shared server. a13 is exercised both through ProxyClient and
 * as a real Mono process. a12 and a15 are exercised as processes whose stdout is collected line by
 * line. The App helper waits for given text, searching from a given line index, so steps are
 * checked in order. The X11 helper closes the child's error window by title, which lets each
 * autoclose child end before the next one is expected.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using telrorix.AddIn.Core;
using telrorix.AddIn.Core.addin.proxy;
using telrorix.AddIn.Core.Enums;
using telrorix.AddIn.Core.Service;
using Xunit;

namespace telrorix.AddIn.Tests
{
    /// <summary>
    /// The default certificate (a13) and the links that run the program again in a child AppDomain
    /// (a12, a15): the child runs the entry assembly, so the program runs as a process on the test's
    /// display and its console log is read.
    /// </summary>
    [Collection("server")]
    public class SigningLinkTests
    {
        private readonly ServerFixture _server;

        public SigningLinkTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void A13_TheChosenSerialReachesTheProfile_AnEmptyOneGetsStatus1()
        {
            var config = new SessionConfig();
            config.Load(_server.Link("a.txt", "a13"));
            var client = new ProxyClient(config);
            var serial = Guid.NewGuid().ToString("N");

            // Status 0 means the serial was accepted, and the server appends it as the last line
            // of profil.txt.
            Assert.Equal(0, client.AddInProfilUstawienia(new AddInProfilUstawieniaRequest { Certyfikat = serial }).Status);
            Assert.Equal(serial, File.ReadAllLines(Path.Combine(_server.Folder, "profil.txt")).Last());
            // An empty serial is refused with status 1.
            Assert.Equal(1, client.AddInProfilUstawienia(new AddInProfilUstawieniaRequest { Certyfikat = "" }).Status);
        }

        [Fact]
        public void A13_RunsUpToTheSelectionDialog_AndReportsItsFailure()
        {
            // Mono keeps a store as a folder named as opened, case-sensitively: the program opens "MY".
            var home = Directory.CreateDirectory(Path.Combine(_server.Folder, "home", ".mono", "certs", "MY")).Parent.Parent.Parent.FullName;
            using (var app = new App(_server.Link("a.txt", "a13"), home))
            {
                // The first wait checks the error message shown to the user. The second finds the
                // failing selection call in the logged stack.
                app.Wait("Wystąpił nieoczekiwany problem: The method or operation is not implemented");
                app.Wait("X509Certificate2UI.SelectFromCollection");
            }
        }

        [Fact]
        public void A12_RunsOneA14AutocloseChild_WhichStopsAtTheLicenceAndEndsWhenItsErrorIsClosed()
        {
            using (var app = new App(_server.Link("a.txt", "a12")))
            {
                // The parent logs the child's link, which is the same document with a14 and
                // autoclose, followed by "child True".
                ChildEndsAfterTheRefusal(app, app.Wait($"start {_server.Link("a.txt", @"a14\autoclose")} child True"));
            }
        }

        [Fact]
        public void A15_RunsOneA16ChildPerDocumentOfTheLot_EachAfterThePreviousEnded()
        {
            // The lot lists "a.txt", an empty line and "b.txt"; the test expects exactly two
            // children, with indexes 0 and 1.
            File.WriteAllLines(Path.Combine(_server.Folder, "partia.lot"), new[] { "a.txt", "", "b.txt" });
            using (var app = new App(_server.Link("partia.lot", "a15")))
            {
                // Each search starts where the previous child ended, so the second child's start
                // must come after the first child's "container dispose".
                var ended = ChildEndsAfterTheRefusal(app, app.Wait($"start {_server.Link("partia.lot", @"a16\autoclose\0")} child True"));
                ChildEndsAfterTheRefusal(app, app.Wait($"start {_server.Link("partia.lot", @"a16\autoclose\1")} child True", ended));
                // The pause gives a third child time to appear before the count confirms there are
                // exactly two.
                Thread.Sleep(1500);
                Assert.Equal(2, app.Lines.Count(l => l.Contains("child True")));
            }
        }

        [Fact]
        public void A15_WithoutTheServer_ShowsTheErrorAndRunsNoChild()
        {
            // Port 1 on loopback has no listener, and the empty segment before "a15" is the second
            // token.
            using (var app = new App(@"telrorix:\\partia.lot\http://127.0.0.1:1/proxy\\a15"))
            {
                app.Wait("Pojawił się problem z pobraniem informacji o podpisie");
                Thread.Sleep(500);
                Assert.DoesNotContain(app.Lines, l => l.Contains("child True"));
            }
        }

        /// <summary>The child shows the licence refusal; the user closes its window and the autoclose run ends.</summary>
        private static int ChildEndsAfterTheRefusal(App app, int start)
        {
            // Returns line indexes, so each wait looks only after the previous step's line.
            var refused = app.Wait("SecureBlackbox licence key is not accepted", start);
            Thread.Sleep(500); // as a user: once the error is shown
            // Closing the window by title acts like the user's close box and lets the autoclose
            // run finish.
            X11.Close(Constants.PODPIS_TITLE);
            return app.Wait("container dispose", refused);
        }

        private sealed class App : IDisposable
        {
            private readonly Process _process;
            private readonly List<string> _lines = new List<string>();

            public App(string link, string configHome = null)
            {
                var exe = Path.Combine(ServerFixture.RepoRoot, "002_telrorixAddInMonitor", "bin", "Debug", "net48", "telrorix.AddIn.Monitor.exe");
                // Mono splits arguments as sh does; single quotes keep the backslashes.
                var start = new ProcessStartInfo("mono", $"'{exe}' '{link}'") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
                if (configHome != null)
                {
                    start.EnvironmentVariables["XDG_CONFIG_HOME"] = configHome;
                }
                _process = new Process { StartInfo = start };
                // Output lines arrive on a thread-pool thread, so the list is locked here and in
                // Lines. The final null that marks end of stream is skipped.
                _process.OutputDataReceived += (s, e) => { lock (_lines) { if (e.Data != null) _lines.Add(e.Data); } };
                _process.Start();
                _process.BeginOutputReadLine();
                // Stderr is read asynchronously but not kept. Reading it keeps its pipe from
                // filling and stalling the child.
                _process.BeginErrorReadLine();
            }

            public string[] Lines { get { lock (_lines) { return _lines.ToArray(); } } }

            public int Wait(string text, int from = 0)
            {
                int at = -1;
                // Polls for up to 20 seconds for the first line at or after "from" that contains
                // the text. On failure, the message lists the log without "  at" stack-trace
                // lines.
                Assert.True(AppFixture.Wait(() => (at = Array.FindIndex(Lines, from, l => l.Contains(text))) >= 0, 20000),
                    $"no '{text}' in:\n{string.Join("\n", Lines.Where(l => !l.StartsWith("  at")))}");
                return at;
            }

            public void Dispose()
            {
                try { _process.Kill(); } catch (InvalidOperationException) { }
                _process.WaitForExit(5000);
            }
        }

        /// <summary>Closes a top-level window of the display by its title, as its close box does.</summary>
        private static class X11
        {
            private const string Lib = "libX11.so.6";
            [DllImport(Lib)] private static extern IntPtr XOpenDisplay(IntPtr name);
            [DllImport(Lib)] private static extern int XCloseDisplay(IntPtr d);
            [DllImport(Lib)] private static extern IntPtr XDefaultRootWindow(IntPtr d);
            [DllImport(Lib)] private static extern int XQueryTree(IntPtr d, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr children, out int n);
            [DllImport(Lib)] private static extern int XFetchName(IntPtr d, IntPtr w, out IntPtr name);
            [DllImport(Lib)] private static extern IntPtr XInternAtom(IntPtr d, string name, bool onlyIfExists);
            [DllImport(Lib)] private static extern int XSendEvent(IntPtr d, IntPtr w, bool propagate, IntPtr mask, long[] ev);
            [DllImport(Lib)] private static extern int XFree(IntPtr p);

            public static void Close(string title)
            {
                var d = XOpenDisplay(IntPtr.Zero);
                try
                {
                    // XQueryTree returns the root's children in stacking order, bottom first.
                    XQueryTree(d, XDefaultRootWindow(d), out _, out _, out var children, out var n);
                    var windows = Enumerable.Range(0, n).Select(i => Marshal.ReadIntPtr(children, i * IntPtr.Size)).ToArray();
                    XFree(children);
                    // Last picks the topmost window with that exact name. XFetchName returns 0 for
                    // a window without a name.
                    var w = windows.Last(x => XFetchName(d, x, out var name) != 0 && Marshal.PtrToStringAnsi(name) == title);
                    // XClientMessageEvent: type, serial, send_event, display, window, message_type, format, data.
                    var ev = new long[24];
                    // The event is a client message of format 32 on the window, with WM_PROTOCOLS
                    // as its type and WM_DELETE_WINDOW as its first data word. A zero event mask
                    // sends it to the client that created the window.
                    ev[0] = 33; ev[4] = (long)w; ev[5] = (long)XInternAtom(d, "WM_PROTOCOLS", false); ev[6] = 32;
                    ev[7] = (long)XInternAtom(d, "WM_DELETE_WINDOW", false);
                    XSendEvent(d, w, false, IntPtr.Zero, ev);
                }
                finally
                {
                    // Closing the display also flushes the queued XSendEvent request to the
                    // server.
                    XCloseDisplay(d);
                }
            }
        }
    }
}
