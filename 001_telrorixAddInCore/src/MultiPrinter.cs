/*
 * Downloads each attachment listed for a print token from a SOAP service and prints it on the
 * default local printer, reporting every stage on an IPrintForm. Start parses the argument into a
 * token and an API address and asks the service for the attachment ids. It adds one placeholder
 * row per id, then downloads each file into a new temporary folder and hands it to the shell print
 * verb through SendToPrinter. A row changes state by being removed and re-added under the same
 * JobId. Stop only raises a flag that Start checks between steps, and every run ends with a
 * five-second notice before the form is closed.
 */
using System;
using System.IO;
using NLog;
using System.Printing;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Autofac;
using System.ServiceModel;
using telrorix.AddIn.Core.addin.api;
using telrorix.AddIn.Core.Enums;

namespace telrorix.AddIn.Core
{
    public class MultiPrinter
    {
        private readonly Logger Log = LogManager.GetCurrentClassLogger();
        private string Token { get; set; }
        private string ApiUrl { get; set; }
        public IPrintForm MainPrintForm { get; set; }


        /// <summary>
        /// Maps each attachment id to the Guid of its form row, so later stage updates replace the
        /// same row; a duplicate id from the service makes Add throw, which the outer catch in
        /// Start logs before the close sequence.
        /// </summary>
        Dictionary<long, Guid> jobIdsByAttachment = new Dictionary<long, Guid>();

        private static object mainLock = new Object();

        /// <summary>
        /// Set by Stop and read by Start before each placeholder, before each download and right
        /// before each print.
        /// </summary>
        private bool stopRun;

        /// <summary>
        /// pf may be null; Start then resolves the form from the container.
        /// </summary>
        public MultiPrinter(IPrintForm pf)
        {
            MainPrintForm = pf;
        }
        /// <summary>
        /// Created in Start once the API address is decoded, and used for both service calls.
        /// </summary>
        SyncReplyClient syncReplyClient;
        IClientChannel innerChannel;
        OperationContextScope contextScope;
        /// <summary>
        /// Wystartuj drukowanie
        /// </summary>
        /// <param name="argument">Token drukowania telrorix://println/{tokenDruku}/{b64urlApi}</param>
        public void Start(string argument)
        {
            Log.Trace(string.Format("[MuPr] Start print  {0}", argument));
            ServiceStack.Licensing.RegisterLicense("YOUR-SERVICESTACK-LICENSE-KEY");
            try
            {
                // Falls back to the Autofac container when no form was supplied to the
                // constructor.
                if (MainPrintForm == null)
                {
                    MainPrintForm = ContainerManager.Container.Resolve<IPrintForm>();
                }
                if (MainPrintForm == null)
                {
                    Log.Error("IPrintForm not resolved");
                }
                MainPrintForm.Messege = "Wyszukiwanie drukarek";
                // The default queue's name labels all progress text; failing to get it ends the
                // run through the outer catch.
                PrintQueue localPrinter = LocalPrintServer.GetDefaultPrintQueue();
                Log.Trace("Get local printer" + localPrinter.Name ?? string.Empty);
                MainPrintForm.SetMainPrinterName(localPrinter.Name);
                MainPrintForm.Messege = "";
                try
                {
                    MainPrintForm.Messege = "Pobieranie statusu drukarki";
                    // The three status parts are joined with no separator, and a failure here is
                    // only logged and shown, so printing still goes on.
                    MainPrintForm.SetMainPrinterStatus(string.Format("{0}{1}{2}", localPrinter.IsOffline ? "Drukarka offline" : "Drukarka online", localPrinter.IsOutOfPaper ? "Brak papieru" : string.Empty, localPrinter.IsPaperJammed ? "Zablokowany papier" : string.Empty));
                }
                catch (Exception ex)
                {
                    Log.ErrorException(ex.Message, ex);
                    MainPrintForm.Messege = ex.Message;
                }

                // The argument needs at least three pieces after splitting, or indexing throws
                // into the outer catch; for example "scheme\\T1\\<base64>" gives Token "T1" and a
                // third piece that is base64-decoded as UTF-8 into ApiUrl.
                var argumentVar = argument.Split(new string[] { "%5C", "\\", "////" }, StringSplitOptions.RemoveEmptyEntries);
                Token = argumentVar[1];
                ApiUrl = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(argumentVar[2]));
                syncReplyClient = new SyncReplyClient(new System.ServiceModel.BasicHttpBinding() { MaxReceivedMessageSize = int.MaxValue, HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard }, new EndpointAddress(string.Format("{0}{1}", ApiUrl.Replace("soap11", ""), ApiUrl.EndsWith("/") ? "soap11" : "/soap11")));

                MainPrintForm.Messege = string.Format("Pobieranie danych o plikach w koszulce:{0}", Token);
                var identyfikatory = syncReplyClient.AddinPobierzIdentyfikatoryDokumentowDoDruku(new AddinPobierzIdentyfikatoryDokumentowDoDruku() { PrintToken = Token });
                MainPrintForm.Messege = string.Format("Znaleziono:{0}", identyfikatory.IdZalocznikow.Count());
                // folderTemp is the shared PF parent, and folderPath is a fresh Guid-named
                // subfolder for this run, so it normally does not exist yet.
                string folderTemp = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PF");
                string folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PF", Guid.NewGuid().ToString());
                Log.Trace(string.Format("Path folder{0}", folderPath));
                if (!Directory.Exists(folderPath))
                {

                    Log.Debug(string.Format("[MuPr] Create temp folder {0}", folderPath));
                    Directory.CreateDirectory(folderPath);
                }
                else
                {
                    foreach (var file in Directory.GetFiles(folderTemp))
                    {
                        try
                        {
                            Log.Trace(string.Format("[MuPr] Deleting file {0}", file));
                            File.Delete(file);
                        }
                        catch (Exception ex)
                        {

                            Log.ErrorException(string.Format("[MuPr] Deleting file:{0}", file), ex);
                        }
                    }
                }

                // Total for the progress label, taken as 0 when the reply or its list is null.
                var iloscZalacznikow = identyfikatory?.IdZalocznikow?.Count() ?? 0;
                int licznik = 0;
                int nDrukowaneError = 0;
                // First pass: one placeholder row per id is shown before any download, so the
                // whole batch is visible at once.
                foreach (var item in identyfikatory.IdZalocznikow)
                {
                    if (stopRun)
                    {
                        break;
                    }
                    Log.Trace(string.Format("[MuPr] Add to print array{0}", item));
                    var jobId = Guid.NewGuid();
                    MainPrintForm.AddJob(new Data.PrintJob() { FilePath = string.Empty, FileTitle = string.Format("[{0}]Pobieranie załącznika Proszę czekać.", item), Status = MultiPrintStatus.Pobieranie, JobId = jobId });
                    jobIdsByAttachment.Add(item, jobId);
                }
                MainPrintForm.Messege = "";
                // Second pass, in the same order; each id is cast to int here.
                foreach (int idZal in identyfikatory.IdZalocznikow)
                {
                    if (stopRun)
                    {
                        break;
                    }
                    // For printer "P1", id 42, 3 printed of 10 and 1 cancelled, this gives "P1(42)
                    // 3/10 ", a newline, then " ilość anulowanych1"; the cancelled part is empty
                    // while the count is 0.
                    MainPrintForm.SetMainPrinterName(string.Format("{0}({1})  {2}/{3} {5} {4}", localPrinter.Name, idZal, licznik, iloscZalacznikow, nDrukowaneError > 0 ? string.Format("ilość anulowanych{0}", nDrukowaneError) : string.Empty, Environment.NewLine));
                    // Yields Guid.Empty if the id has no entry.
                    var jobId = jobIdsByAttachment.FirstOrDefault(x => x.Key == idZal).Value;
                    MainPrintForm.RemoveJob(jobId);
                    MainPrintForm.AddJob(new Data.PrintJob() { FilePath = string.Empty, FileTitle = string.Format("[{0}] Pobieranie.", idZal), Status = MultiPrintStatus.Pobieranie, JobId = jobId });
                    MainPrintForm.Focus(jobId);
                    var attach = syncReplyClient.AddinPobierzZalcznikDoDruku(new AddinPobierzZalcznikDoDruku() { PrintToken = Token, IdDokumentu = idZal });
                    // A missing reply, name or content marks the row as cancelled, counts it as an
                    // error and moves on to the next id without printing.
                    if (attach == null || attach.NazwaZalcznika == null || attach.Bytes == null)
                    {
                        MainPrintForm.RemoveJob(jobId);
                        MainPrintForm.AddJob(new Data.PrintJob() { JobId = jobId, FilePath = string.Empty, FileTitle = string.Format("[{0}] {1}", idZal, "Brak załącznika lub jest to pismo Niedrukowalne"), Status = MultiPrintStatus.Anulowano, ico = GetIco("") });
                        nDrukowaneError++;
                        continue;
                    }
                    Log.Trace(string.Format("[MuPr]API zalcznik{0}", attach.NazwaZalcznika ?? string.Empty));
                    // This is outside the inner try, so a rejected name throws into the outer
                    // catch and ends the whole batch.
                    var file = GetPathInFolder(folderPath, attach.NazwaZalcznika);
                    // A second attachment with the same file name overwrites the first.
                    File.WriteAllBytes(file, attach.Bytes);
                    MainPrintForm.RemoveJob(jobId);
                    MainPrintForm.AddJob(new Data.PrintJob() { JobId = jobId, FilePath = string.Empty, FileTitle = string.Format("[{0}] {1} ({2})", idZal, attach?.NazwaZalcznika ?? string.Empty, attach?.Bytes?.Length ?? 0), Status = MultiPrintStatus.Oczekiwanie, ico = GetIco(file) });
                    Log.Trace(string.Format("send file to print FILE:{0} HOST:{1}", attach.NazwaZalcznika, localPrinter.Name));
                    MainPrintForm.Focus(jobId);
                    try
                    {
                        Log.Trace(string.Format("Remove await job {0}", jobId));
                        Log.Trace(string.Format("MPF{0}", MainPrintForm) != null);
                        MainPrintForm.RemoveJob(jobId);
                        var printingJob = new Data.PrintJob() { JobId = jobId, FilePath = string.Empty, FileTitle = string.Format("[{0}] {1} ({2})", idZal, attach?.NazwaZalcznika ?? string.Empty, attach?.Bytes?.Length ?? 0), Status = MultiPrintStatus.Drukowanie };
                        // Icon extraction is isolated so that an icon failure cannot cancel a
                        // print.
                        try
                        {
                            printingJob.ico = GetIco(file);
                        }
                        catch (Exception icoEx)
                        {
                            Log.ErrorException("Get ico ", icoEx);
                        }
                        MainPrintForm.AddJob(printingJob);
                        // Breaking here leaves this row shown as printing.
                        if (stopRun)
                        {
                            break;
                        }
                        MainPrintForm.Focus(jobId);
                        // Blocks until the print process exits, or up to ten seconds for PDFs.
                        SendToPrinter(file);
                        // Counts only files sent without an exception.
                        licznik++;
                        MainPrintForm.SetMainPrinterName(string.Format("{0}({1})  {2}/{3} {5} {4}", localPrinter.Name, idZal, licznik, iloscZalacznikow, nDrukowaneError > 0 ? string.Format("ilość anulowanych{0}", nDrukowaneError) : string.Empty, Environment.NewLine));
                        MainPrintForm.RemoveJob(jobId);
                        MainPrintForm.AddJob(new Data.PrintJob() { JobId = jobId, FilePath = string.Empty, FileTitle = string.Format("[{0}] {1} ({2})", idZal, attach.NazwaZalcznika, attach.Bytes.Length), Status = MultiPrintStatus.Wydrukowano, ico = GetIco(file) });
                        MainPrintForm.Focus(jobId);
                        System.Threading.Thread.Sleep(100);
                    }
                    catch (Exception ex)
                    {
                        MainPrintForm.RemoveJob(jobId);
                        MainPrintForm.AddJob(new Data.PrintJob() { JobId = jobId, FilePath = string.Empty, FileTitle = string.Format("[{0}] {1} ({2}){4}{3}", idZal, attach.NazwaZalcznika, attach.Bytes.Length, ex.Message, Environment.NewLine), Status = MultiPrintStatus.Anulowano, ico = GetIco(file) });
                        MainPrintForm.Focus(jobId);
                        Log.ErrorException(string.Format("[MuPr] Wystąpił problem z drukowaniem doumentu {1} {0}", ex.Message, file), ex);
                        nDrukowaneError++;
                        MainPrintForm.SetMainPrinterName(string.Format("{0}({1})  {2}/{3} {5} {4}", localPrinter.Name, idZal, licznik, iloscZalacznikow, nDrukowaneError > 0 ? string.Format("ilość anulowanych{0}", nDrukowaneError) : string.Empty, Environment.NewLine));
                    }

                }
            }
            catch (Exception ex)
            {
                Log.ErrorException(string.Format("Wystąpił problem z drukowaniem {0}", ex.Message), ex);
            }
            // Runs after normal completion, after Stop and after any outer exception alike.
            MainPrintForm.SetMainPrinterStatus("Zamknięcie nastąpi za 5 sekund");
            MainPrintForm.SetMainPrinterName("Zamknięcie nastąpi za 5 sekund");
            System.Threading.Thread.Sleep(5000);

            MainPrintForm.CloseForm();
        }

        /// <summary>
        /// Path.GetFileName drops directory parts, and the full path must start with the folder
        /// plus a trailing separator, so the sibling "C:\T2" cannot pass for "C:\T". For folder
        /// "C:\T", "..\x\a.pdf" becomes "C:\T\a.pdf" and is accepted, while ".." resolves to "C:\"
        /// and throws.
        /// </summary>
        private static string GetPathInFolder(string folder, string name)
        {
            var baseFull = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var full = Path.GetFullPath(Path.Combine(folder, Path.GetFileName(name)));
            if (!full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException(string.Format("Nieprawidłowa nazwa załącznika: {0}", name));
            }
            return full;
        }

        /// <summary>
        /// Opens the file with a print verb through a hidden process; the case is chosen by the
        /// extension lower-cased, so ".PDF" takes the PDF branch.
        /// </summary>
        private void SendToPrinter(string file)
        {

            var f = new FileInfo(file);
            ProcessStartInfo info = new ProcessStartInfo(file);
            info.CreateNoWindow = true;
            info.WindowStyle = ProcessWindowStyle.Hidden;
            using (var p = new Process())
            {
                switch (f.Extension.ToLower())
                {
                    case ".pdf":
                        // Picks the registered verb equal to "print" in any case, and leaves Verb
                        // null if there is none.
                        info.Verb = info.Verbs.FirstOrDefault(v => v.ToLower().Equals("print"));
                        p.StartInfo = info;
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        p.Start();
                        // A PDF handler that is still running after ten seconds is asked to close
                        // its window and is then killed.
                        p.WaitForExit(10000);
                        if (!p.HasExited)
                        {
                            p.CloseMainWindow();
                            p.Kill();
                        }
                        break;
                    case ".txt":
                        info.Verb = info.Verbs.FirstOrDefault(v => v.ToLower().Equals("print"));
                        p.StartInfo = info;
                        p.Start();
                        // Text and other files wait with no timeout, so a handler that stays open
                        // blocks Start.
                        p.WaitForExit();
                        break;
                    default:
                        // Other types use the literal "Print" verb without checking the registered
                        // verbs.
                        info.Verb = "Print";
                        p.StartInfo = info;
                        p.Start();
                        p.WaitForExit();
                        break;
                }
            }
        }

        /// <summary>
        /// Only sets the flag, so Start stops at its next check and still runs its close sequence.
        /// </summary>
        public void Stop()
        {
            stopRun = true;
        }


        /// <summary>
        /// Returns SystemIcons.WinLogo unless a file exists at filePath, and in that case returns
        /// the icon associated with it.
        /// </summary>
        public Icon GetIco(string filePath)
        {
            var icn = SystemIcons.WinLogo;
            if (File.Exists(filePath))
            {
                icn = Icon.ExtractAssociatedIcon(new FileInfo(filePath).FullName);
            }

            return icn;
        }
    }
}
