using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace telrorix.AddIn.Tests
{
    /// <summary>
    /// Jobs 1 and 2 from links, as the running window hands them to the SessionManager, against
    /// the server stand-in and the shell stand-ins.
    /// </summary>
    [Collection("app")]
    public class FileSessionTests
    {
        /// <summary>
        /// Shared by every test of the "app" collection, so the program and server stay up between
        /// tests.
        /// </summary>
        private readonly AppFixture _app;

        public FileSessionTests(AppFixture app)
        {
            _app = app;
            // A test that exited the program leaves this one a fresh run; otherwise Run returns at
            // once.
            _app.Run();
        }

        /// <summary>
        /// Creates the document on the server and starts its link. It then waits for the shell's
        /// "open &lt;path&gt;" line and checks the download against the content. It returns the
        /// local path once the window reports that watching has begun.
        /// </summary>
        private string Open(string name, string content)
        {
            var remote = _app.Server.Document(name, System.Text.Encoding.UTF8.GetBytes(content));
            _app.Start(_app.Server.Link(name, @"a10\c300\b50"));
            var line = AppFixture.ShellStart(name);
            Assert.StartsWith("open ", line);
            // The local copy's path is the rest of the logged line after "open ".
            var local = line.Substring("open ".Length);
            Assert.Equal(content, File.ReadAllText(local));
            // Watching starts just after the document is opened.
            Assert.True(AppFixture.Wait(() => _app.OnForm("txtStan", c => c.Text) == "Monitorowanie zmian w dokumencie"));
            // A short pause after the status text, before the caller writes to the local copy.
            Thread.Sleep(500);
            return local;
        }

        [Fact]
        public void Job1_OpenedDocument_SendsEachChangedSave_AndNothingWhenUnchanged()
        {
            var name = $"pismo{Guid.NewGuid():N}.txt";
            var local = Open(name, "wersja 1");
            var remote = Path.Combine(_app.Server.Folder, name);

            File.WriteAllText(local, "wersja 2");
            Assert.True(AppFixture.Wait(() => File.ReadAllText(remote) == "wersja 2"));

            // The server replaces the file on each upload, so an unchanged write time shows
            // nothing was sent.
            var sent = File.GetLastWriteTimeUtc(remote);
            // Same content as the last send: no upload is expected within the next 3 s.
            File.WriteAllText(local, "wersja 2");
            Thread.Sleep(3000);
            Assert.Equal(sent, File.GetLastWriteTimeUtc(remote));
        }

        [Fact]
        public void Job1_SaveWhileTheEditorStillHoldsTheDocument_IsSentOnceItLetsGo()
        {
            var name = $"blokada{Guid.NewGuid():N}.txt";
            var local = Open(name, "wersja 1");
            var remote = Path.Combine(_app.Server.Folder, name);
            // FileMode.Create truncates the copy, and FileShare.None keeps it locked while the new
            // content is written.
            using (var editor = new FileStream(local, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                var bytes = System.Text.Encoding.UTF8.GetBytes("wersja 2");
                editor.Write(bytes, 0, bytes.Length);
                editor.Flush();
                // The change is seen; the first copy comes 300 ms after it (c300).
                Assert.True(AppFixture.Wait(() => _app.OnForm("txtStan", c => c.Text) == "Weryfikacja zmian w dokumencie"));
                // The lock is held for 1000 ms, well past the 300 ms copy delay, so the first copy
                // is tried while the file is locked.
                Thread.Sleep(1000);
            }
            // The lock is released when the stream is disposed; only then must the save reach the
            // server.
            Assert.True(AppFixture.Wait(() => File.ReadAllText(remote) == "wersja 2"));
        }

        /// <summary>A package whose program is not the editor opens through the shell when .zipx has an open command.</summary>
        [Fact]
        public void Job1_PackageOfAnotherProgram_OpensThroughTheZipxCommand()
        {
            var assoc = Environment.GetEnvironmentVariable("TELRORIX_ASSOC");
            // Replaces EAP.UI.exe in the association value with "open"; the old value is restored
            // in finally.
            Environment.SetEnvironmentVariable("TELRORIX_ASSOC", assoc.Replace("EAP.UI.exe", "open"));
            // An empty .zipx open-command key, whose whole .zipx tree is removed in finally.
            Registry.ClassesRoot.CreateSubKey(@".zipx\shell\Open\Command").Close();
            try
            {
                var name = $"pakiet{Guid.NewGuid():N}.zipx";
                _app.Server.Document(name, new byte[] { 1 });
                _app.Start(_app.Server.Link(name, "a10"));
                Assert.StartsWith("open ", AppFixture.ShellStart(name));
            }
            finally
            {
                Registry.ClassesRoot.DeleteSubKeyTree(".zipx");
                Environment.SetEnvironmentVariable("TELRORIX_ASSOC", assoc);
            }
        }

        [Fact]
        public void Job1_SpreadsheetChange_WaitsOnTheSaveQuestion_AndGoesAfterYes()
        {
            var name = $"arkusz{Guid.NewGuid():N}.xls";
            var local = Open(name, "a;b");
            var remote = Path.Combine(_app.Server.Folder, name);

            File.WriteAllText(local, "a;b;c");
            // Mono reads the creation time as the earlier of the last write and the last status
            // change; a save dated later keeps the two apart, as Windows does.
            File.SetLastWriteTime(local, DateTime.Now.AddMinutes(1));
            // The change must stop at tab 6, and a second later the server copy still holds the
            // old text.
            Assert.True(AppFixture.Wait(() => _app.Tab == 6));
            Thread.Sleep(1000);
            Assert.Equal("a;b", File.ReadAllText(remote));

            // The click runs on the window's thread; the returned 0 only satisfies OnForm's result
            // type.
            _app.OnForm("buttonZapis", c => { ((Button)c).PerformClick(); return 0; });
            Assert.True(AppFixture.Wait(() => File.ReadAllText(remote) == "a;b;c"));
        }

        [Fact]
        public void Job2_BothDocumentsDownloaded_AndTheCompareToolGetsBoth()
        {
            // The compare tool is chosen by extension: pdf gives diffpdf.exe, txt gives comp.vbs.
            foreach (var ext in new[] { "txt", "pdf" })
            {
                var first = _app.Server.Document($"a{Guid.NewGuid():N}.{ext}", new byte[] { 1 });
                var second = _app.Server.Document($"b{Guid.NewGuid():N}.{ext}", new byte[] { 2 });
                _app.Start(_app.Server.Link(Path.GetFileName(first), "a10", Path.GetFileName(second)));

                var line = AppFixture.ShellStart(Path.GetFileName(second));
                // Fields of the logged line are tool, first local path and second local path; the
                // contents 1 and 2 prove the order.
                var paths = line.Split(' ');
                Assert.Equal(ext == "pdf" ? "diffpdf.exe" : "comp.vbs", paths[0]);
                Assert.Equal(new byte[] { 1 }, File.ReadAllBytes(paths[1]));
                Assert.Equal(new byte[] { 2 }, File.ReadAllBytes(paths[2]));
            }
        }

        [Fact]
        public void UnknownToken_EndsWithTheServersMessageOnTheErrorTab()
        {
            // A token that names no file in the server folder gets status 1 and the server's "Nie
            // znaleziono dokumentu" message.
            _app.Start(_app.Server.Link("nieznany.txt", "a10"));
            Assert.True(AppFixture.Wait(() => _app.ErrorText.Contains("Nie znaleziono dokumentu nieznany.txt")));
            // The session ends on tab 2, where the error text is shown.
            Assert.Equal(2, _app.Tab);
        }
    }
}
