/*
 * Runs an edit session for a document fetched through ProxyClient. Start reads the document's
 * details, saves it to disk through a DiskFileSession, and then does one of two things: it opens
 * the document for editing, or, when Config.AuthPorownanie is set, it fetches a second document
 * and launches an external comparison tool on the two files. For a read-write document, Open hooks
 * the disk session's change callback, so saves flow through OnFileChanged and CheckUploadFile into
 * StartUploadFile, which runs InternalUploadThread on its own thread. That thread waits for writes
 * to settle and uploads a copy of the file. It ends in OnUploadEnd, which may restart the upload
 * and then tells SessionManager the session is unlocked. LastChangeTime, lastChangeMD5 and
 * _uploadThread are shared between the change callback and the upload thread.
 */
using Autofac;
using telrorix.AddIn.Core.addin.proxy;
using telrorix.AddIn.Core.Enums;
using telrorix.AddIn.Core.Utils;
using telrorix.AddIn.Core.Service;
using Microsoft.Win32;
using NLog;
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace telrorix.AddIn.Core.Session
{
    /// <summary>
    /// Session for one edited file. Dokument1 is the document being edited, and the Dokument2
    /// properties are filled only when Start runs in comparison mode.
    /// </summary>
    public class SessionFile : SessionBase
    {
        /// <summary>
        /// Shell lookup of the program associated with a file. It is used only through the string
        /// wrapper FindExecutable(string) below, which interprets the returned value.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "FindExecutable")]
        private static extern IntPtr FindExecutable(
           string lpFile, string lpDirectory, StringBuilder lpResult);

        public AddInSprawdzDaneResponse Dokument1Info { get; protected set; }
        public DiskFileSession Dokument1DiskSession { get; protected set; }
        public AddInSprawdzDaneResponse Dokument2Info { get; protected set; }
        public DiskFileSession Dokument2DiskSession { get; protected set; }

        /// <summary>
        /// True from the moment StartUploadFile creates the upload thread until OnUploadEnd clears
        /// it, which includes the quiet-time wait before the upload itself.
        /// </summary>
        public override bool IsLocked => _uploadThread != null;

        /// <summary>
        /// Guards creation of _uploadThread in StartUploadFile.
        /// </summary>
        private object syncUploadLock = new object();
        /// <summary>
        /// Guards the isTryUploading flag in CheckUploadFile.
        /// </summary>
        private object syncTryUploadLock = new object();

        /// <summary>
        /// Set while CheckUploadFile is deciding. A change notification arriving meanwhile is
        /// dropped, not queued.
        /// </summary>
        private bool isTryUploading;

        /// <summary>
        /// MD5 of the content last known to be on the server. It is taken at open when
        /// Config.MD5ChangeEnabled is set and replaced after each successful upload. An empty value
        /// turns off both the unchanged-content skip in InternalUploadThread and the recheck in
        /// OnUploadEnd.
        /// </summary>
        private string lastChangeMD5 = string.Empty;

        public SessionFile(ILifetimeScope container) : base(container) { }

        /// <summary>
        /// Steps run in a fixed order: read details, prepare disk space, download, save, then open
        /// or compare. PostconditionException and PreconditionException are reported through
        /// OnError with their message, and a thread abort closes the session; other exception types
        /// leave Start.
        /// </summary>
        public override void Start()
        {
            Log.Debug("start file session");
            try
            {
                Log.Trace("tworzenie klienta proxy");
                var proxyClient = Container.Resolve<ProxyClient>();

                // Without a usable proxy nothing can be fetched, so the session fails before any
                // sync state is set.
                if (!proxyClient.IsValid)
                {
                    Log.Debug("proxy invalid");
                    OnError("Brak możliwości pobrania informacji o dokumencie", true);
                    return;
                }

                Log.Trace("pobieranie informacji z TELRORIX {0}", Config.Auth);
                SetSyncState(SyncState.POBIERANIE_INFORMACJI_O_DOKUMENCIE);
                var sprawdzDaneRequest = new AddInSprawdzDaneRequest();
                Dokument1Info = proxyClient.AddInSprawdzDane(sprawdzDaneRequest);
                Check.Ensure(Dokument1Info != null, "Nie pobrano informacji o dokumencie");
                // Status 0 means success; any other status makes the server's message the error
                // text.
                Check.Ensure(Dokument1Info.Status == 0, Dokument1Info.Message);
                Container.Resolve<IMonitor>().LoadSprawdzDane(Dokument1Info);

                // Document 1 is downloaded in both modes, because comparison also needs it on
                // disk.
                Download1();

                // An empty comparison token means a plain edit session.
                if (string.IsNullOrEmpty(Config.AuthPorownanie))
                {
                    Open();
                }
                else
                {
                    Log.Trace("pobieranie informacji z TELRORIX {0}", Config.AuthPorownanie);
                    // The second document is looked up with its own token, and its download below
                    // reuses the token taken from this request.
                    var sprawdzDaneRequest2 = new AddInSprawdzDaneRequest(Config.AuthPorownanie, string.Empty);
                    Dokument2Info = proxyClient.AddInSprawdzDane(sprawdzDaneRequest2);
                    Check.Ensure(Dokument2Info != null, "Nie pobrano informacji o dokumencie do porównania");
                    Check.Ensure(Dokument2Info.Status == 0, Dokument2Info.Message);
                    Container.Resolve<IMonitor>().LoadSprawdzDane(Dokument2Info);

                    Log.Trace("tworzenie miejsca w systemie 2");
                    SetSyncState(SyncState.TWORZENIE_MIEJSCA_NA_DOKUMENT);
                    Dokument2DiskSession = Container.Resolve<DiskFileSession>();
                    Dokument2DiskSession.Init(Dokument2Info);
                    Check.Ensure(Dokument2DiskSession.IsValid, "Nie udało się przygotować miejsca na dokument do porównania w systemie");

                    Log.Trace("pobieranie dokumentu 2");
                    SetSyncState(SyncState.SCIAGANIE_DOKUMENTU);
                    var downloadRequest2 = new AddInDownloadFileRequest(sprawdzDaneRequest2.AuthToken, string.Empty);
                    var downloadResponse2 = proxyClient.AddInDownloadFile(downloadRequest2);
                    Check.Ensure(downloadResponse2 != null, "Wystąpił problem z pobraniem dokumentu do porównania z TELRORIX");
                    Check.Ensure(downloadResponse2.FileByteStream != null, string.IsNullOrEmpty(downloadResponse2.Message) ? "Pobrany dokument do porównania z TELRORIX jest pusty" : downloadResponse2.Message);

                    Log.Trace("zapis dokumentu 2");
                    SetSyncState(SyncState.ZAPIS_DOKUMENTU);
                    Check.Ensure(Dokument2DiskSession.Save(downloadResponse2), "Wystąpił problem z zapisaniem dokumentu do porównania w systemie");
                    Check.Ensure(Dokument2DiskSession.IsValid, "Zapisany dokument do porównania jest nieprawidłowy lub nie istnieje");

                    Log.Trace("before porownywanie");
                    // The comparison tool is only launched, not awaited. No change monitoring or
                    // upload is set up in this mode.
                    Check.Ensure(porownywanie_dokumentow(Dokument1DiskSession.FilePath, Dokument2DiskSession.FilePath), "Nie udało się uruchomić porównania dokumentów");
                    Log.Trace("after porownywanie");

                    Container.Resolve<IMonitor>().HideUI();
                }

            }
            catch (ThreadAbortException tae)
            {
                // An aborted start closes the session instead of reporting an error.
                Log.Error(tae, "Przerwano wykonywanie startu");
                CloseSession();
            }
            catch (PostconditionException pe)
            {
                OnError(pe.Message, true, pe);
            }
            catch (PreconditionException pe)
            {
                OnError(pe.Message, true, pe);
            }
        }

        /// <summary>
        /// Launches an external tool on two file paths. A first path ending in .pdf (any case) uses
        /// diffpdf.exe from the application's base directory; anything else uses comp.vbs from the
        /// same place.
        /// </summary>
        private bool porownywanie_dokumentow(string dok1, string dok2)
        {
            Log.Trace("exe porownanie {0} {1}", dok1, dok2);

            try
            {
                string fullPath = AppDomain.CurrentDomain.BaseDirectory;

                Process process = new Process();
                if (dok1.ToLower().EndsWith(".pdf"))
                {
                    process.StartInfo.FileName = Path.Combine(fullPath, "diffpdf.exe");
                }
                else {
                    process.StartInfo.FileName = Path.Combine(fullPath, "comp.vbs");
                }
                // Both paths are quoted, so paths with spaces stay single arguments.
                process.StartInfo.Arguments = string.Format(" \"{0}\" \"{1}\"", dok1, dok2);
                bool resExec = process.Start();
                Log.Trace("exe porownanie result {0}", resExec);
                // Returns true whenever Process.Start does not throw, even if it reported false;
                // any exception is logged and gives false.
                return true;
            }
            catch (Exception e)
            {
                Log.Error(e, "Porownywanie in");
            }
            return false;
        }


        /// <summary>
        /// Prepares space for document 1, downloads it and saves it, advancing the sync state at
        /// each stage. It is called only from Start, so anything thrown here reaches Start's catch
        /// blocks.
        /// </summary>
        private void Download1()
        {
            Log.Trace("tworzenie miejsca w systemie");
            SetSyncState(SyncState.TWORZENIE_MIEJSCA_NA_DOKUMENT);
            Dokument1DiskSession = Container.Resolve<DiskFileSession>();
            Dokument1DiskSession.Init(Dokument1Info);
            Check.Ensure(Dokument1DiskSession.IsValid, "Nie udało się przygotować miejsca na dokument w systemie");

            Log.Trace("pobieranie dokumentu");
            SetSyncState(SyncState.SCIAGANIE_DOKUMENTU);
            var proxyClient = Container.Resolve<ProxyClient>();
            var downloadRequest = new AddInDownloadFileRequest();
            var downloadResponse = proxyClient.AddInDownloadFile(downloadRequest);
            Check.Ensure(downloadResponse != null, "Wystąpił problem z pobraniem dokumentu z TELRORIX");
            // A missing stream is reported with the server's message when there is one, otherwise
            // with a generic empty-document message.
            Check.Ensure(downloadResponse.FileByteStream != null, string.IsNullOrEmpty(downloadResponse.Message) ? "Pobrany dokument z TELRORIX jest pusty" : downloadResponse.Message);

            Log.Trace("zapis dokumentu");
            SetSyncState(SyncState.ZAPIS_DOKUMENTU);
            Check.Ensure(Dokument1DiskSession.Save(downloadResponse), "Wystąpił problem z zapisaniem dokumentu w systemie");
            Check.Ensure(Dokument1DiskSession.IsValid, "Zapisany dokument jest nieprawidłowy lub nie istnieje");
        }
       
        /// <summary>
        /// Opens document 1 in the program that handles it and, for read-write documents, starts
        /// change monitoring. The MD5 baseline is taken before the file is opened, so a later
        /// upload can be skipped if the content ends up unchanged.
        /// </summary>
        private void Open()
        {
            if (Config.MD5ChangeEnabled)
            {
                lastChangeMD5 = Dokument1DiskSession.MD5File();
                Log.Info("Initial MD5 checksum: " + lastChangeMD5);
            }

            // Read-only mode marks the file on disk before any program opens it.
            if (Dokument1Info.DokumentTryb == (int)DocFileTryb.ReadOnly)
                Dokument1DiskSession.SetReadOnly();

            Log.Trace("otwieranie dokumentu");
            Process process = null;
            SetSyncState(SyncState.OTWIERANIE_DOKUMENTU);

            // For files other than .zipx, the associated program is looked up only for the log
            // line, and the file itself is started through the shell.
            if (!Dokument1DiskSession.IsZipx())
            {
                string appPath = FindExecutable(Dokument1DiskSession.FilePath);
                Log.Debug("app path isZipx isXml {0} {1} {2} {3}", appPath, Dokument1DiskSession.FilePath, Dokument1DiskSession.IsZipx(), Dokument1DiskSession.IsXml());
                Log.Trace("open file - simple");
                process = Process.Start(Dokument1DiskSession.FilePath);
                // The 100 ms pause is skipped for XML files.
                if (!Dokument1DiskSession.IsXml())
                {
                    Thread.Sleep(100);
                }
            }
            else
            {
                string appPath = FindExecutable(Dokument1DiskSession.FilePath);
                Log.Debug("app path isZipx isXml {0} {1} {2} {3}", appPath, Dokument1DiskSession.FilePath, Dokument1DiskSession.IsZipx(), Dokument1DiskSession.IsXml());
                if (!string.IsNullOrEmpty(appPath))
                {
                    if (File.Exists(appPath))
                    {
                        // The association is used directly only when its path contains
                        // legislator.exe or eap.ui.exe, compared in lower case. The file path is
                        // passed quoted after -updater.
                        if (appPath.ToLower().Contains("legislator.exe") || appPath.ToLower().Contains("eap.ui.exe"))
                        { 
                            Log.Trace("open file - zipx");
                            process = Process.Start(appPath, string.Format("-updater \"{0}\"", Dokument1DiskSession.FilePath));
                        }
                    }

                    // Registry search, reached when no such program was started. It tries, in
                    // order, a .zipx open command, a Legislator.exe application command and the
                    // zipx_auto_file command.
                    if (process == null)
                    {
                        Log.Trace("open file - try reg");
                        var regKey = Registry.ClassesRoot.OpenSubKey(".zipx\\shell\\Open\\Command", false);
                        // A .zipx command means the shell opens the document with it.
                        var zipxCommand = regKey != null;
                        if (regKey == null)
                        {
                            // Tried only when there is no .zipx command. A found key makes both
                            // the zipx_auto_file lookup and the final shell open skip.
                            regKey = Registry.ClassesRoot.OpenSubKey("Applications\\Legislator.exe\\shell\\open\\command", false);

                            if (regKey != null)
                            {
                                // Reads the key's default value, falling back to the literal
                                // "value" when it is missing.
                                var val = regKey.GetValue("", "value").ToString();

                                // Reduces the command to a program path and switches it to
                                // EAP.UI.exe. For example, "<dir>\Legislator.exe" "%1" loses its
                                // quotes, then %1, then the trailing space, giving
                                // <dir>\EAP.UI.exe.
                                string appPath2 = val.Replace("\"", "").Replace("%1", "").TrimEnd(' ').Replace("Legislator.exe", "EAP.UI.exe");

                                string tempFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Temp", "Legislator");

                                // Before starting, every .xml file in
                                // LocalApplicationData\Temp\Legislator is deleted. A failed delete
                                // is rethrown as FileNotFoundException and a missing folder raises
                                // DirectoryNotFoundException; either one stops Open before the
                                // program starts.
                                if (Directory.Exists(tempFolder))
                                {
                                    try
                                    {
                                        string[] filesLeg = Directory.GetFiles(tempFolder, "*.xml");
                                        foreach (var v in filesLeg)
                                        {
                                            File.Delete(v);
                                            Log.Trace($"Deleting {v}");
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        Log.Debug(e.Message);
                                        throw new FileNotFoundException(e.Message);
                                    }
                                }
                                else {
                                    throw new DirectoryNotFoundException($"Brak tymczasowego folderu Legislatora {tempFolder}");
                                }
                                Log.Trace("open file from reg {0}", appPath2);

                                Process.Start(appPath2, string.Format("-updater \"{0}\"", Dokument1DiskSession.FilePath));
                            }
                        }

                        if (regKey == null)
                        {
                            // Third lookup, tried only when both earlier keys are missing.
                            regKey = Registry.ClassesRoot.OpenSubKey("zipx_auto_file\\shell\\Open\\command", false);
                            if (regKey != null)
                            {
                                var val = regKey.GetValue("", "value").ToString();

                                // Here the quoted "%1" is removed as one piece before the other
                                // quotes, so "<dir>\Legislator.exe" "%1" also ends as
                                // <dir>\EAP.UI.exe.
                                string appPath2 = val.Replace("\"%1\"", "").Replace("\"", "").TrimEnd(' ').Replace("Legislator.exe", "EAP.UI.exe");

                                Log.Trace("open file from reg {0}", appPath2);

                                Process.Start(appPath2, string.Format("-updater \"{0}\"", Dokument1DiskSession.FilePath));
                            }
                        }
                        // Shell open runs when none of the three keys exists, or when the .zipx
                        // command exists; in the latter case the two program-specific lookups were
                        // skipped.
                        if (regKey == null || zipxCommand)
                        {
                            Log.Trace("open file - reg simple");
                            Process.Start(Dokument1DiskSession.FilePath);
                        }
                    }
                }
                else 
                {
                    // With no associated program at all, the file path itself is started with
                    // -updater as its argument.
                    Log.Warn("open file - no exec app");
                    process = Process.Start(Dokument1DiskSession.FilePath, "-updater");
                }

            }

            // Disposing releases only this Process object; the started program keeps running.
            if (process != null)
            {
                Log.Debug("file process {0}", process != null);
                process.Dispose();
                process = null;
            }

            // The document mode picks the next state. ReadWrite starts monitoring, ReadOnly idles,
            // and any other value reports an error and returns before HideUI.
            switch ((DocFileTryb)Dokument1Info.DokumentTryb)
            {
                case DocFileTryb.ReadWrite:
                    SetSyncState(SyncState.MONITOROWANIE_ZMIAN_DOKUMENTU);
                    // Spreadsheet changes reach OnEvent only through this debounced handler, with
                    // a two-second span, subscribed to FrequentEvent. Other file types call
                    // CheckUploadFile directly from OnFileChanged.
                    var action = EventExtensions.Debounce(TimeSpan.FromSeconds(2), OnEvent);
                    FrequentEvent += action;
                    Dokument1DiskSession.OnFileChanged = () => OnFileChanged();
                    Dokument1DiskSession.StartMonitoring();
                    break;
                case DocFileTryb.ReadOnly:
                    SetSyncState(SyncState.BEZCZYNNOSC);
                    break;
                default:
                    OnError("Nie rozpoznano tryb dokumentu", true);
                    return;
            }

            Container.Resolve<IMonitor>().HideUI();
        }

        /// <summary>
        /// Raised from a thread-pool work item in OnFileChanged for spreadsheets, and subscribed to
        /// in Open.
        /// </summary>
        private event EventHandler FrequentEvent;

        /// <summary>
        /// Debounced entry point for spreadsheet changes.
        /// </summary>
        public void OnEvent(object obj, EventArgs e)
        {
            CheckUploadFile();
        }

        /// <summary>
        /// Ticks of the latest change notification. OnFileChanged writes it and the upload thread
        /// reads it to measure how long the file has been quiet.
        /// </summary>
        private long LastChangeTime;

        /// <summary>
        /// Wraps the shell call. A 1024-character buffer receives the program path, and a returned
        /// value below 32 is treated as failure, giving an empty string.
        /// </summary>
        static String FindExecutable(string path)
        {
            StringBuilder executable = new StringBuilder(1024);
            if (FindExecutable(path, string.Empty, executable).ToInt64() < 32)
            {
                return string.Empty;
            }
            return executable.ToString();
        }

        /// <summary>
        /// A message of the form yes.&lt;PismoId&gt;.&lt;DokumentId&gt; for document 1 starts an
        /// upload. The incoming text is lower-cased first, so for PismoId 12 and DokumentId 34 both
        /// "yes.12.34" and "YES.12.34" match. Any other message, or one arriving before the details
        /// are loaded, goes to the base class.
        /// </summary>
        public override void OnMessage(string msg)
        {
            if (Dokument1Info != null && msg.ToLower().CompareTo(string.Format("yes.{0}.{1}", Dokument1Info.PismoId, Dokument1Info.DokumentId)) == 0)
            {
                StartUploadFile();
                return;
            }

            base.OnMessage(msg);
        }

        /// <summary>
        /// Stamps LastChangeTime on every notification, even when no upload follows, so a running
        /// upload thread keeps waiting while writes continue. Spreadsheets go through the thread
        /// pool to the debounced FrequentEvent; other files are checked at once on the callback's
        /// thread.
        /// </summary>
        private void OnFileChanged()
        {
            Log.Trace("file changed");
            LastChangeTime = DateTime.Now.Ticks;

            if (Dokument1DiskSession.IsXls())
            {
                Log.Trace("xls frequent event");
                ThreadPool.QueueUserWorkItem(o => FrequentEvent?.Invoke(null, EventArgs.Empty));
            }
            else
            {
                CheckUploadFile();
            }
        }

        /// <summary>
        /// Decides whether a change leads to an upload. isTryUploading is tested outside and again
        /// inside the lock, so concurrent notifications do not both go ahead, and the finally
        /// clears it on every return path.
        /// </summary>
        private void CheckUploadFile()
        {
            if (isTryUploading)
            {
                Log.Trace("already try upload #1");
                return;
            }

            lock (syncTryUploadLock)
            {
                try
                {
                    if (isTryUploading)
                    {
                        Log.Trace("already try upload #2");
                        return;
                    }

                    isTryUploading = true;

                    var fileDetail = new FileInfo(Dokument1DiskSession.FilePath);
                    var length = fileDetail.Length;

                    // The two times are compared as default-formatted strings with whole-second
                    // resolution, so a file written within its creation second counts as
                    // unmodified. A modified spreadsheet or .zipx switches the monitor to the
                    // WYBOR state instead of uploading.
                    if (fileDetail.CreationTime.ToString() != fileDetail.LastWriteTime.ToString())
                    {
                        if (Dokument1DiskSession.IsXls() || Dokument1DiskSession.IsZipx())
                        {
                            Log.Trace("XLS ZIPX choice");
                            var imon = Container.Resolve<IMonitor>();
                            imon.LoadSprawdzDane(Dokument1Info);
                            imon.SetState(SyncState.WYBOR);
                            return;
                        }
                    }

                    // CheckUploadFile uploads only other file types. In the shown code,
                    // spreadsheets and .zipx files reach StartUploadFile only through OnMessage or
                    // the recheck in OnUploadEnd.
                    if (!Dokument1DiskSession.IsXls() && !Dokument1DiskSession.IsZipx())
                    {
                        StartUploadFile();
                    }
                    else {
                        Log.Trace("no upload");
                    }

                    return;
                }
                catch (Exception e)
                {
                    Log.Error(e, "try upload file");
                }
                finally
                {
                    isTryUploading = false;
                }
            }
        }

        /// <summary>
        /// Non-null while an upload is in progress; OnUploadEnd clears it.
        /// </summary>
        private Thread _uploadThread;

        /// <summary>
        /// Starts at most one upload thread at a time, using a double-checked test of
        /// _uploadThread. A request arriving while one runs is dropped; OnUploadEnd's recheck may
        /// pick up such a change afterwards.
        /// </summary>
        private void StartUploadFile()
        {
            try
            {
                if (_uploadThread != null)
                {
                    Log.Trace("already uploading #1");
                    return;
                }

                lock (syncUploadLock)
                {
                    if (_uploadThread == null)
                    {
                        _uploadThread = new Thread(() => InternalUploadThread());
                        Log.Trace("start upload thread");
                        _uploadThread.Start();
                    }
                    else
                    {
                        Log.Trace("already uploading #2");
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error(e, "start upload file");
            }
        }

        /// <summary>
        /// Runs on the upload thread. It waits until the file has been quiet long enough, copies it
        /// to a duplicate, skips when the duplicate's MD5 equals lastChangeMD5, and otherwise
        /// uploads the duplicate. Each return after the duplicate is created deletes it, and
        /// OnUploadEnd always runs last.
        /// </summary>
        private void InternalUploadThread()
        {
            // Stays 0 when the duplicate was never made, so OnUploadEnd treats any recorded change
            // as newer.
            long lastDuplicateTicks = 0;
            try
            {
                Log.Info(() => "upload started");

                // Extra start delay before the quiet-time check: 500 ms for spreadsheets, 1500 ms
                // for .zipx.
                if (Dokument1DiskSession.IsXls())
                {
                    Thread.Sleep(500);
                }
                else
                if (Dokument1DiskSession.IsZipx())
                {
                    Thread.Sleep(1500);
                }

                SetSyncState(SyncState.WYCHWYCONO_ZMIANE_DOKUMENTU);
                var curDateTime = DateTime.Now.Ticks;
                // Milliseconds since the last change, as the tick difference divided by 10,000
                // ticks per millisecond. With SaveCheckMaxTime 1000 and a change 300 ms ago, the
                // loop sleeps SaveCheckInterval and measures again until 1000 ms pass without a
                // new change; each new change restarts the wait.
                var sinceLastFileWrite = (curDateTime - LastChangeTime) / TimeSpan.TicksPerMillisecond;
                Log.Debug("upload last change {0} {1} {2}", sinceLastFileWrite, curDateTime, LastChangeTime);
                while (sinceLastFileWrite < Config.SaveCheckMaxTime)
                {
                    Log.Trace("upload change sleep {0} {1}", sinceLastFileWrite, LastChangeTime);
                    Thread.Sleep(Config.SaveCheckInterval);
                    curDateTime = DateTime.Now.Ticks;
                    sinceLastFileWrite = (curDateTime - LastChangeTime) / TimeSpan.TicksPerMillisecond;
                }

                if (!Dokument1DiskSession.CreateDuplicate())
                {
                    OnError("Wystapił problem z utworzeniem kopii dokumentu", false);
                    return;
                }
                // Taken after the duplicate is made, so OnUploadEnd can tell whether a change
                // arrived after this copy.
                lastDuplicateTicks = DateTime.Now.Ticks;

                string currentChangeMD5 = string.Empty;
                // When MD5 checking is off or there is no baseline, currentChangeMD5 stays empty,
                // and that empty value is what gets stored as lastChangeMD5 after a successful
                // upload.
                if (Config.MD5ChangeEnabled && !string.IsNullOrEmpty(lastChangeMD5))
                {
                    Log.Trace(() => "upload MD5 checking");
                    currentChangeMD5 = Dokument1DiskSession.MD5Duplicate();
                    Log.Info(() => $"currentChangeMD5: {currentChangeMD5} lastChangeMD5: {lastChangeMD5}");
                    // Case-insensitive comparison. Equal hashes mean the server already has this
                    // content, so the upload is skipped and monitoring resumes.
                    if (currentChangeMD5.ToLower().CompareTo(lastChangeMD5.ToLower()) == 0)
                    {
                        Log.Info("upload MD5 already uploaded");

                        var duplicateDeletion = Dokument1DiskSession.DeleteDuplicateFile();
                        Log.Trace(() => $"duplicate deleted: {duplicateDeletion}");

                        SetSyncState(SyncState.MONITOROWANIE_ZMIAN_DOKUMENTU);
                        Container.Resolve<IMonitor>().HideUI();
                        return;
                    }
                }

                var uploadRequest = new AddInUploadFileRequest();
                uploadRequest.FileByteStream = File.OpenRead(Dokument1DiskSession.FileDuplicatePath);

                if (uploadRequest.FileByteStream == null)
                {
                    OnError("Wystąpił problem z odczytaniem kopii dokumentu", false);
                    var duplicateDeletion = Dokument1DiskSession.DeleteDuplicateFile();
                    Log.Trace(() => $"duplicate deleted: {duplicateDeletion}");
                    return;
                }

                Log.Trace(() => "upload file...");
                SetSyncState(SyncState.WYSYLANIE_DOKUMENTU);
                var uploadResponse = Container.Resolve<ProxyClient>().AddInUploadFile(uploadRequest);

                if (uploadResponse == null)
                {
                    uploadRequest.FileByteStream.Close();
                    OnError("Wystąpił problem z otrzymaniem potwierdzenia zaktualizowania dokumentu", false);
                    var duplicateDeletion = Dokument1DiskSession.DeleteDuplicateFile();
                    Log.Trace(() => $"duplicate deleted: {duplicateDeletion}");
                    return;
                }

                // The stream is closed before the status check and before the duplicate is
                // deleted; errors while closing are ignored.
                try
                {
                    uploadRequest.FileByteStream.Close();
                    uploadRequest.FileByteStream.Dispose();
                }
                catch { }

                if (uploadResponse.Status != 0)
                {
                    OnError(string.Format("Wystąpił problem z aktualizacją dokumentu w TELRORIX: {0}{1}", Environment.NewLine, uploadResponse.Message), false);
                    var duplicateDeletion = Dokument1DiskSession.DeleteDuplicateFile();
                    Log.Trace(() => $"duplicate deleted: {duplicateDeletion}");
                    return;
                }

                // A new document takes its server id. For a local DokumentId of 0 and a returned
                // IdDokumentu of 57, DokumentId becomes 57, which also changes the text OnMessage
                // expects.
                if (uploadResponse.IdDokumentu > 0 && Dokument1Info.DokumentId <= 0)
                {
                    Dokument1Info.DokumentId = uploadResponse.IdDokumentu;
                }

                // The uploaded content's hash becomes the new baseline.
                lastChangeMD5 = currentChangeMD5;
                Log.Trace(() => $"upload duplicate md5 {lastChangeMD5}");

                var duplicateDeletion2 = Dokument1DiskSession.DeleteDuplicateFile();
                Log.Trace(() => $"upload delete duplicate {duplicateDeletion2}");

                SetSyncState(SyncState.MONITOROWANIE_ZMIAN_DOKUMENTU);
                Container.Resolve<IMonitor>().HideUI();
            }
            catch (Exception e)
            {
                Log.Error(e, "upload thread");
            }
            finally
            {
                OnUploadEnd(lastDuplicateTicks);
            }
        }

        /// <summary>
        /// Clears _uploadThread first, so IsLocked turns false and StartUploadFile can run again.
        /// The finally calls SessionManager.OnSessionUnlock on every path, including after a
        /// restarted upload.
        /// </summary>
        private void OnUploadEnd(long lastDuplicateTicks)
        {
            try
            {
                _uploadThread = null;

                if (Config.CheckChangeAfterUpload)
                {
                    // Rechecks only when Config.CheckChangeAfterUpload is set, the baseline is
                    // non-empty and a change is newer than the copy. For example,
                    // lastDuplicateTicks 100 and LastChangeTime 150 mean a save came in after the
                    // copy, so a fresh duplicate is hashed and a differing MD5 starts a new
                    // upload.
                    if (!string.IsNullOrEmpty(lastChangeMD5) && lastDuplicateTicks < LastChangeTime)
                    {
                        bool isNewDuplicate = Dokument1DiskSession.CreateDuplicate();
                        if (isNewDuplicate)
                        {
                            string currentChangeMD5 = Dokument1DiskSession.MD5Duplicate();
                            if (!string.IsNullOrEmpty(currentChangeMD5) && lastChangeMD5.ToLower().CompareTo(currentChangeMD5.ToLower()) != 0)
                            {
                                Log.Info(() => $"upload change after upload");
                                StartUploadFile();
                                return;
                            }
                        }
                    }
                }
                Log.Trace("on upload end");
            }
            catch (Exception e)
            {
                Log.Error(e, "on end upload thread");
            }
            finally
            {
                Container.Resolve<SessionManager>().OnSessionUnlock(this);
            }
        }

        /// <summary>
        /// Drops the references to document 1 and both info objects before the base cleanup. After
        /// this, OnMessage passes every message to the base class.
        /// </summary>
        public override void Dispose()
        {
            Log.Trace("file dispose");

            Dokument1DiskSession = null;
            Dokument1Info = null;
            Dokument2Info = null;
            base.Dispose();
        }
    }
}
