/*
 * Drives printing end to end. Label links start the shared app and the tests read the .prn files
 * that the print path writes into a per-test folder. A print link run as its own Mono process is
 * checked for its exit code and log. A PrintForm, run on its own STA thread, is checked for its
 * job list. The constructor sets the printer name and output folder through environment variables,
 * and Dispose clears them and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using telrorix.AddIn.Core.Data;
using telrorix.AddIn.Core.Enums;
using telrorix.AddIn.Monitor;
using Xunit;

namespace telrorix.AddIn.Tests
{
    /// <summary>
    /// Job 3 (labels from an a11 link, read back from the label printer stand-in) and job 10 (a
    /// print link stops at the licence check; behind it, PrintForm's job list).
    /// </summary>
    [Collection("app")]
    public sealed class PrintingTests : IDisposable
    {
        private readonly AppFixture _app;
        /// <summary>
        /// A new GUID per test instance keeps each test's print jobs apart from every other test's.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "telrorix-print-" + Guid.NewGuid().ToString("N"));

        public PrintingTests(AppFixture app)
        {
            _app = app;
            // The winspool stand-in reads both with getenv on every job.
            Environment.SetEnvironmentVariable("TELRORIX_PRINT_DIR", _dir);
            Environment.SetEnvironmentVariable("TELRORIX_PRINTER", "Zebra-Test");
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("TELRORIX_PRINTER", null);
            Environment.SetEnvironmentVariable("TELRORIX_PRINT_DIR", null);
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Sorting by the numeric file name keeps job 10 after job 9, where a text sort would not.
        /// A missing folder means nothing was printed yet.
        /// </summary>
        private string[] Jobs() => Directory.Exists(_dir)
            ? Directory.GetFiles(_dir, "*.prn").OrderBy(f => int.Parse(Path.GetFileNameWithoutExtension(f))).Select(File.ReadAllText).ToArray()
            : new string[0];

        private void AssertPrinted(string options, string[] expected)
        {
            // The token "etykiety" selects the label document, and the options carry the mode and
            // data.
            _app.Start(_app.Server.Link("etykiety", options));
            // The result of this wait is not asserted, so the following Assert.Equal gives the
            // readable failure message.
            AppFixture.Wait(() => Jobs().SequenceEqual(expected));
            Assert.Equal(expected, Jobs());
            Assert.Equal("Zebra-Test", _app.OnForm("lblPrint", c => c.Text));
            // The form shows the last job with Windows line ends, so they are turned back into
            // "\n" before comparing with the expected data.
            Assert.Equal(expected.Last(), _app.OnForm("txtPrintData", c => c.Text.Replace("\r\n", "\n")));
        }

        [Fact]
        public void PrintIdLink_PrintsEachLabelTheServerGenerates()
        {
            const int id = 41;
            // For id 41, 41 % 3 + 1 = 3, so three labels are expected, numbered 1/3 to 3/3.
            var count = id % 3 + 1;
            AssertPrinted($"a11\\x1{id}", Enumerable.Range(1, count)
                .Select(i => $"N\nB50,30,0,1,2,6,80,B,\"{id}\"\nA50,140,0,3,1,1,N,\"Wydruk {id} {i}/{count}\"\nP1\n").ToArray());
        }

        [Fact]
        public void LabelDataLink_PrintsTheDataAsOneJob()
        {
            const string data = "N\nA50,0,0,3,1,1,N,\"Etykieta A-7\"\nP1\n";
            // The text after "x1" is the label data itself, newlines included, and it prints as
            // exactly one job.
            AssertPrinted("a11\\x1" + data, new[] { data });
        }

        [Fact]
        public void PrintLink_StopsAtTheLicenceCheck_LogsTheRefusalAndCloses()
        {
            var exe = Path.Combine(ServerFixture.RepoRoot, "002_telrorixAddInMonitor", "bin", "Debug", "net48", "telrorix.AddIn.Monitor.exe");
            // The API address travels Base64-encoded as the last link segment.
            var api = Convert.ToBase64String(Encoding.UTF8.GetBytes(_app.Server.ApiUrl));
            // Single quotes: Mono splits Arguments as a shell does, and keeps them literal.
            var p = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" 'telrorix:\\\\println\\druk-7\\{api}'")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            try
            {
                // The log is a few lines, well within the pipe's buffer.
                Assert.True(p.WaitForExit(30000));
                // CloseForm ends the process with code 1; Mono may instead abort while it shuts down
                // from the worker thread.
                Assert.NotEqual(0, p.ExitCode);
                // Only stdout is redirected, so the exception text must reach the console output.
                Assert.Contains("ServiceStack.LicenseException: This license is invalid", p.StandardOutput.ReadToEnd());
            }
            finally
            {
                // Killing the process here keeps a hung run from outliving the test after
                // WaitForExit timed out.
                if (!p.HasExited) p.Kill();
            }
        }

        [Fact]
        public void PrintFormJobList_KeepsOneElementPerJob()
        {
            PrintForm form = null;
            var ui = new Thread(() =>
            {
                // Reading Handle creates the window before the form is published, so form.Invoke
                // from the test thread works at once.
                var f = new PrintForm();
                var handle = f.Handle;
                form = f;
                Application.Run(f);
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(AppFixture.Wait(() => form != null));
            // Each entry is rendered as "name title status" and sorted, so the comparison does not
            // depend on the order of the controls. The control name is the job id.
            string[] Shown() => (string[])form.Invoke(new Func<string[]>(() => form.Controls["flpPrint"].Controls.Cast<Control>()
                .Select(c => $"{c.Name} {c.Controls["lblPrintFile"].Text} {c.Controls["lblPrintStatus"].Text}").OrderBy(s => s).ToArray()));
            // The ids start with "a" and "b", so after sorting, job a always comes before job b.
            Guid a = new Guid("aaaaaaaa-0000-0000-0000-000000000000"), b = new Guid("bbbbbbbb-0000-0000-0000-000000000000");
            try
            {
                form.AddJob(new PrintJob { JobId = a, FileTitle = "[1]", Status = MultiPrintStatus.Pobieranie });
                form.AddJob(new PrintJob { JobId = b, FileTitle = "[2]", Status = MultiPrintStatus.Oczekiwanie });
                Assert.Equal(new[] { $"{a} [1] Pobieranie", $"{b} [2] Oczekiwanie" }, Shown());

                // ChangeStatus alters only the status label, and the title stays "[1]".
                form.ChangeStatus(a, MultiPrintStatus.Drukowanie);
                Assert.Equal(new[] { $"{a} [1] Drukowanie", $"{b} [2] Oczekiwanie" }, Shown());

                form.UpdateJob(new PrintJob { JobId = a, FileTitle = "[1] a.pdf", Status = MultiPrintStatus.Wydrukowano });
                Assert.Equal(new[] { $"{a} [1] a.pdf Wydrukowano", $"{b} [2] Oczekiwanie" }, Shown());

                // As MultiPrinter moves a job on: remove it, add it again under the same id.
                Assert.True(form.RemoveJob(b));
                form.AddJob(new PrintJob { JobId = b, FileTitle = "[2] b.pdf", Status = MultiPrintStatus.Anulowano });
                Assert.Equal(new[] { $"{a} [1] a.pdf Wydrukowano", $"{b} [2] b.pdf Anulowano" }, Shown());

                Assert.True(form.RemoveJob(a));
                // RemoveJob returns true for an id that is shown and takes away only that entry.
                Assert.Equal(new[] { $"{b} [2] b.pdf Anulowano" }, Shown());
            }
            finally
            {
                // Closing on the UI thread ends Application.Run and lets the background thread
                // finish.
                form.Invoke(new MethodInvoker(form.Close));
            }
        }
    }
}
